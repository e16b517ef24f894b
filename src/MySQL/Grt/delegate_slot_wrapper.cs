using System;
using MySQL.Base;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace MySQL.Grt
{
  #region DelegateSlotHandle

  /// <summary>
  /// Wrapper for a boost::FunctionN object.
  /// Its usage is internal mainly for signals and slots.
  /// </summary>
  public class DelegateSlotHandle : IDisposable
  {
    private DelegateSlotWrapper delegate_slot_wrapper;
    /// <summary>
    /// Delegate with as many arguments as the native boost::Function specific function pointer has.
    /// </summary>
    /// <param name="a0">The first argument of the delegate signature.</param>
    public delegate void ManagedDelegate(System.Int32 a0);
    /// <summary>
    /// Constructor that takes a managed ManagedDelegate function and creates a boost::Function wrapper for it.
    /// With that wrapper the managed function can be invoked from native code using boost::Function calls.
    /// </summary>
    public DelegateSlotHandle(ManagedDelegate deleg)
    {
      delegate_slot_wrapper = new DelegateSlotWrapper(deleg);
    }

    /// <summary>
    /// Native function pointer with as many arguments as the boost::Function native type has.
    /// </summary>
    /// <param name="a0">A pointer to memory allocated for the first argument to the call.</param>
    public unsafe delegate void WrapperDelegate(int* a0);
    /// <summary>
    /// Access function returning the unmanaged boost::Function object created from a constructor call to this class.
    /// </summary>
    public unsafe boost.NativeDelegateSlot* get_slot()
    {
      return delegate_slot_wrapper.get_slot();
    }

    #region Dispose implementation

    /// <summary>
    /// Implementation of IDisposable for the unmanaged boost::Function object created to invoke a managed function.
    /// </summary>
    ~DelegateSlotHandle()
    {
      // Reached only if Dispose never ran, since Dispose suppresses finalization. Even so, a
      // repeat call is a no-op.
      delegate_slot_wrapper.destroy_slot();
    }
    /// <summary>
    /// A generic Dispose wrapper for the unmanaged boost::Function object created to invoke a managed function.
    /// </summary>
    /// <param name="disposing">Whether this is a dispose (true) or finalize (false) call. Only in a dispose call managed references should be disposed manually by calling Dispose on each of them.</param>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both branches free the same native slot, because it is unmanaged memory and must be
      // released whether or not Dispose was called explicitly.
      if (disposing)
        delegate_slot_wrapper.destroy_slot();
      else
        delegate_slot_wrapper.destroy_slot();
    }
    /// <summary>
    /// Forces the destruction of the referenced unmanaged boost::Function object for this function wrapper class.
    /// </summary>
    private void reset()
    {
      delegate_slot_wrapper.destroy_slot();
    }
    /// <summary>
    /// Forces the destruction of the referenced unmanaged boost::Function object for this function wrapper class.
    /// </summary>
    private void Destruct()
    {
      delegate_slot_wrapper.destroy_slot();
    }
    /// <summary>
    /// Forces the destruction of the referenced unmanaged boost::Function object for this function wrapper class.
    /// </summary>
    private void FinalizeSlot()
    {
      delegate_slot_wrapper.destroy_slot();
    }

    /// <summary>
    /// Destroys the unmanaged boost::Function object managed by this class.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion
  }
  #endregion

  #region DelegateSlotWrapper

  public partial class DelegateSlotWrapper
  {
    private DelegateSlotHandle.ManagedDelegate managed_delegate;
    private DelegateSlotHandle.WrapperDelegate wrapped_delegate;
    private DelegateCallbackInvoker run_wrapped_delegate;
    private unsafe boost.NativeDelegateSlot* native_slot;
    public unsafe DelegateSlotWrapper(DelegateSlotHandle.ManagedDelegate md)
    {
      managed_delegate = md;
      // Starts as null, so destroy_slot does nothing until a slot has been stored.
      native_slot = null;
      // Keeping the invoker in a field keeps the managed delegate reachable for as long as this
      // wrapper lives.
      run_wrapped_delegate = new DelegateCallbackInvoker(managed_delegate);
    }

    public unsafe void destroy_slot()
    {
      // destroy_slot is idempotent. It returns at once when no slot is held and clears native_slot
      // after freeing, so Dispose, the finalizer and the private helpers can all call it in any
      // order.
      if (native_slot == null)
        return;
      // DestroyDelegateSlot runs on the slot before its memory is deleted. Swapping these two
      // calls would touch freed memory.
      global::Module1.DestroyDelegateSlot((boost.OpaqueBlob027*)native_slot);
      global::Module1.delete(native_slot);
      // Clearing the field stops a later call from freeing the same slot twice.
      native_slot = null;
    }
  }

  #endregion

  #region DelegateCallbackBridge

  /// <summary>
  /// Function wrapper for a native calling convention from unmanaged code to a managed function.
  /// </summary>
  public class DelegateCallbackBridge
  {
    private StringBoolDelegateOwner.ManagedDelegate managed_delegate;
    public DelegateCallbackBridge(StringBoolDelegateOwner.ManagedDelegate md)
    {
      managed_delegate = md;
    }

    public unsafe void native_callback(NativeLayouts.NativeText* a1, bool* a2)
    {
      // a2 must point to valid memory. Its value is copied, so the delegate gets a plain bool and
      // cannot write back through a2.
      managed_delegate.Invoke(global::Module1.NativeTextToString(a1), *a2);
    }
  }

  #endregion

  #region DelegateCallbackInvoker

  /// <summary>
  /// Function wrapper for a native calling convention from unmanaged code to a managed function.
  /// </summary>
  public class DelegateCallbackInvoker
  {
    private DelegateSlotHandle.ManagedDelegate managed_delegate;
    public DelegateCallbackInvoker(DelegateSlotHandle.ManagedDelegate md)
    {
      managed_delegate = md;
    }

    public unsafe void native_callback(int* a1)
    {
      // a1 must be non-null. The int is copied before the call, so the delegate cannot change the
      // caller's value.
      managed_delegate.Invoke(*a1);
    }
  }

  #endregion
}
