namespace MySQL.Workbench
{
  public partial class Overview
  {
    /// <summary>
    /// The user interface of the native overview.
    /// </summary>
    public class OverviewUIForm : MySQL.Base.UIForm
    {
      public unsafe OverviewUIForm(bec.UIForm* inner)
        : base(inner)
      {
      }
    }

    /// <summary>
    /// Wraps a native overview, which this object then owns, and its user interface.
    /// </summary>
    public unsafe Overview(wb.OverviewBE* overview)
      : base(overview)
    {
      uiform = new OverviewUIForm((bec.UIForm*)overview);
    }
  }
}
