/*
 * Drives the history, overview, delegate slot, callback bridge and buffered form wrappers in turn
 * and prints what each reports. Each section creates its native object through Host and wraps it.
 * The using blocks dispose each wrapper before the next section starts, so its native object is
 * released. The slot is disposed by hand so that the live slot count can be printed afterwards.
 */
using System;
using System.Windows.Forms;
using MySQL.Forms;
using MySQL.GUI.Workbench;
using MySQL.Grt;
using MySQL.Workbench;

// Runs each part of the library on a few items, with the stand-in for the native back end as host.
static unsafe class Program
{
  /// <summary>
  /// DoubleBuffered is protected on Control, so this subclass exposes it for printing.
  /// </summary>
  class Window : BufferedForm
  {
    public bool Buffered { get { return DoubleBuffered; } }
  }

  static string Items(Overview overview)
  {
    return "items: " + string.Join(" ", Host.Items(overview));
  }

  static void Main()
  {
    Console.WriteLine("SQL editor history");
    using (var history = new DbSqlEditorHistoryWrapper(new HistoryHandle(Host.make_history())))
      foreach (int entry in new[] { 2, 5 })
      {
        // The overload with an argument sets the entry and the overload without one reads it back,
        // so each pass prints the value it just set.
        history.current_entry(entry);
        Console.WriteLine("  current entry set to {0}, read back: {1}", entry, history.current_entry());
      }

    Console.WriteLine("Overview of 4 items with 3 detail fields");
    using (var overview = new Overview(Host.make_overview(4, 3)))
    {
      Console.WriteLine("  " + Items(overview));
      overview.focus_node(Host.Node(2));
      Console.WriteLine("  focused item 2");
      overview.select_node(Host.Node(0));
      // Between begin and end marking, select_node adds to the selection instead of replacing it,
      // so items 0 and 2 both end up selected.
      overview.begin_selection_marking();
      overview.select_node(Host.Node(2));
      overview.end_selection_marking();
      Console.WriteLine("  selected item 0, then item 2 with selection marking");
      // Node ids are positions, and the add node sits just past the last item, so with 4 items it
      // is Node(4); a request on an ordinary item returns false.
      Console.WriteLine("  add request on the add node (4): {0}", overview.request_add_object(Host.Node(4)));
      Console.WriteLine("  add request on item 1: {0}", overview.request_add_object(Host.Node(1)));
      Console.WriteLine("  " + Items(overview));
      Console.WriteLine("  delete request on item 1: {0}", overview.request_delete_object(Host.Node(1)));
      Console.WriteLine("  " + Items(overview));
      Console.WriteLine("  delete selection: {0}", overview.request_delete_selection());
      Console.WriteLine("  " + Items(overview));
      // The first delete empties the selection, so this one finds nothing and returns false.
      Console.WriteLine("  delete selection again: {0}", overview.request_delete_selection());
      Console.WriteLine("  details field count of item 0: {0}, of the add node: {1}",
        overview.get_details_field_count(Host.Node(0)), overview.get_details_field_count(Host.Node(2)));
    }

    Console.WriteLine("Delegate slot");
    var slot = new DelegateSlotHandle(value => Console.WriteLine("  the slot passed {0}", value));
    // get_slot builds the native slot on its first call and returns that same slot on the second.
    Host.invoke_slot(slot.get_slot(), 7);
    Host.invoke_slot(slot.get_slot(), 42);
    slot.Dispose();
    // Dispose destroys the native slot, so the count drops back to its value before the slot was
    // made.
    Console.WriteLine("  disposed; live slots: {0}", Host.live_slots());

    Console.WriteLine("Delegate callback bridge");
    var bridge = new DelegateCallbackBridge((text, flag) => Console.WriteLine("  \"{0}\" ({1} chars), flag {2}", text, text.Length, flag));
    Host.call_with_text(bridge.native_callback, "short text", true);
    // The longer text exceeds 16 bytes, so NativeTextToString reads it through the heap pointer
    // instead of the inline bytes.
    Host.call_with_text(bridge.native_callback, "a text longer than the sixteen inline bytes", false);

    Console.WriteLine("Buffered form");
    using (var window = new Window { Text = "BufferedForm" })
    {
      window.Show();
      // Pumping pending messages lets the form finish showing before Visible is read.
      Application.DoEvents();
      Console.WriteLine("  shown: {0}, double-buffered: {1}", window.Visible, window.Buffered);
      window.Close();
      Console.WriteLine("  closed: {0}", !window.Visible);
    }
  }
}
