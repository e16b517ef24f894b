using System;

namespace MySQL.Grt
{
  /// <summary>
  /// Owns the native DbSqlEditorHistory that a DbSqlEditorHistoryWrapper reads and sets.
  /// </summary>
  public class HistoryHandle : IDisposable
  {
    private unsafe DbSqlEditorHistory* history;

    public unsafe HistoryHandle(DbSqlEditorHistory* history)
    {
      this.history = history;
    }

    public unsafe DbSqlEditorHistory* op_MemberSelection()
    {
      return history;
    }

    /// <summary>
    /// The cleanup of a history whose DbSqlEditorHistoryWrapper was never disposed.
    /// </summary>
    ~HistoryHandle()
    {
      Dispose();
    }

    /// <summary>
    /// Releases the native history; a second call does nothing.
    /// </summary>
    public unsafe void Dispose()
    {
      if (history == null)
        return;
      global::Module1.delete(history);
      history = null;
      GC.SuppressFinalize(this);
    }
  }
}
