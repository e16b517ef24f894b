/*
 * Checks that deriving from BufferedForm alone turns on double buffering.
 */
using MySQL.Forms;
using Xunit;

namespace BackEnd.Tests
{
  public class BufferedFormTests
  {
    class Window : BufferedForm
    {
      public bool Buffered { get { return DoubleBuffered; } }
    }

    [Fact]
    public void AFormBuiltOnBufferedFormIsDoubleBuffered()
    {
      using (var window = new Window())
        Assert.True(window.Buffered);
    }
  }
}
