/*
 * Checks that the history wrapper reads back the current entry it was given and tolerates a null
 * handle.
 */
using MySQL.GUI.Workbench;
using MySQL.Grt;
using Xunit;

namespace BackEnd.Tests
{
  public unsafe class HistoryTests
  {
    [Fact]
    public void TheCurrentEntryReadsBackAsSet()
    {
      using (var history = new DbSqlEditorHistoryWrapper(new HistoryHandle(Host.make_history())))
      {
        history.current_entry(3);
        Assert.Equal(3, history.current_entry());
        history.current_entry(1);
        Assert.Equal(1, history.current_entry());
      }
    }

    [Fact]
    public void AWrapperWithANullHandleDisposes()
    {
      // Passes if Dispose throws nothing when no handle was given.
      new DbSqlEditorHistoryWrapper(null).Dispose();
    }
  }
}
