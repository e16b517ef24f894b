// The host's part of the stand-in for the native back end (stubs/backend.c), through which the
// tests and the example create back-end objects as the real host would. The library never calls it.
using System.Runtime.InteropServices;

internal static unsafe class Host
{
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  internal delegate void TextCallback(NativeLayouts.NativeText* text, bool* flag);

  [DllImport("backend")]
  internal static extern DbSqlEditorHistory* make_history();

  [DllImport("backend")]
  internal static extern wb.OverviewBE* make_overview(int items, int fields);

  [DllImport("backend")]
  internal static extern int overview_item(wb.OverviewBE* overview, int index);

  [DllImport("backend")]
  internal static extern void make_node_id(bec.NodeId* node, int index);

  [DllImport("backend")]
  internal static extern void invoke_slot(boost.NativeDelegateSlot* slot, int value);

  [DllImport("backend")]
  internal static extern int live_slots();

  [DllImport("backend")]
  internal static extern void call_with_text(TextCallback callback, [MarshalAs(UnmanagedType.LPUTF8Str)] string text, [MarshalAs(UnmanagedType.U1)] bool flag);

  /// <summary>
  /// A node id wrapper for the item (or add node) at index.
  /// </summary>
  internal static MySQL.Grt.NodeIdWrapper Node(int index)
  {
    bec.NodeId node;
    make_node_id(&node, index);
    return new MySQL.Grt.NodeIdWrapper(&node);
  }

  /// <summary>
  /// The ids of the overview's items, in order.
  /// </summary>
  internal static int[] Items(MySQL.Workbench.Overview overview)
  {
    var ids = new System.Collections.Generic.List<int>();
    for (int id; (id = overview_item(overview.get_unmanaged_object(), ids.Count)) >= 0; )
      ids.Add(id);
    return ids.ToArray();
  }
}
