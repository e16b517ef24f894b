using System;
using System.Runtime.InteropServices;

namespace MySQL.Grt
{
  /// <summary>
  /// Base of the wrappers over a native tree model, which it owns.
  /// </summary>
  public class TreeModelWrapper : IDisposable
  {
    internal unsafe void* unmanaged_object;

    public unsafe TreeModelWrapper(void* tree_model)
    {
      unmanaged_object = tree_model;
    }

    ~TreeModelWrapper()
    {
      Dispose(false);
    }

    /// <summary>
    /// Releases the native tree model and clears the pointer, so a repeat call does nothing.
    /// </summary>
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (unmanaged_object == null)
        return;
      global::Module1.delete(unmanaged_object);
      unmanaged_object = null;
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
