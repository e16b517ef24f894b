using System.Runtime.InteropServices;

namespace MySQL.Grt
{
  public partial class DelegateSlotWrapper
  {
    /// <summary>
    /// The native slot that calls the managed delegate, built on the first call and kept until
    /// destroy_slot.
    /// </summary>
    public unsafe boost.NativeDelegateSlot* get_slot()
    {
      if (native_slot == null)
      {
        // The field keeps the delegate alive for as long as native code may call it.
        wrapped_delegate = new DelegateSlotHandle.WrapperDelegate(run_wrapped_delegate.native_callback);
        // 32 bytes hold the native slot object.
        boost.OpaqueBlob027* slot = (boost.OpaqueBlob027*)global::Module1.@new(32UL);
        global::Module1.ConstructDelegateSlot(slot, Marshal.GetFunctionPointerForDelegate(wrapped_delegate));
        native_slot = (boost.NativeDelegateSlot*)slot;
      }
      return native_slot;
    }
  }

  /// <summary>
  /// Owner of the managed delegate type that DelegateCallbackBridge hands a native string and flag to.
  /// </summary>
  public class StringBoolDelegateOwner
  {
    public delegate void ManagedDelegate(string a0, bool a1);
  }
}
