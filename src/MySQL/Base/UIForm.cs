using System;

namespace MySQL.Base
{
  /// <summary>
  /// The user interface of a back-end form (bec.UIForm), which it does not own.
  /// </summary>
  public class UIForm : IDisposable
  {
    private unsafe bec.UIForm* inner;

    public unsafe UIForm(bec.UIForm* inner)
    {
      init(inner);
    }

    /// <summary>
    /// Points this wrapper at a native form; null resets it.
    /// </summary>
    public unsafe void init(bec.UIForm* inner)
    {
      this.inner = inner;
    }

    public unsafe void Dispose()
    {
      init(null);
    }
  }
}
