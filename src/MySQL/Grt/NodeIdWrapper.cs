using System;
using System.Runtime.InteropServices;

namespace MySQL.Grt
{
  /// <summary>
  /// A copy of a native bec.NodeId in storage of its own.
  /// </summary>
  public class NodeIdWrapper : IDisposable
  {
    internal unsafe void* unmanaged_object;

    public unsafe NodeIdWrapper(bec.NodeId* node)
    {
      unmanaged_object = global::Module1.@new((ulong)sizeof(bec.NodeId));
      bec.NodeId.AssignFrom((bec.NodeId*)unmanaged_object, node);
    }

    ~NodeIdWrapper()
    {
      Dispose(false);
    }

    /// <summary>
    /// Releases the node id, then its storage, and clears the pointer, so a repeat call does nothing.
    /// </summary>
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (unmanaged_object == null)
        return;
      bec.NodeId.ReleaseNode((bec.NodeId*)unmanaged_object);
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
