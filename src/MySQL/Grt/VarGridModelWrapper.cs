namespace MySQL.Grt
{
  /// <summary>
  /// Grid model of the SQL editor history's entries and details (DbSqlEditorHistoryWrapper).
  /// </summary>
  public class VarGridModelWrapper
  {
  }
}
