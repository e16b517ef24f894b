/*
 * Windows Forms base form that enables double buffering and disposes itself if that setup throws.
 */
using System.Windows.Forms;

namespace MySQL.Forms
{
  public class BufferedForm : Form
  {
    public BufferedForm()
    {
      bool success = false;
      try
      {
        DoubleBuffered = true;

        success = true;
      }
      finally
      {
        // Only runs when setting DoubleBuffered threw, releasing the half-built form.
        if (!success)
          base.Dispose(true);
      }
    }
  }
}
