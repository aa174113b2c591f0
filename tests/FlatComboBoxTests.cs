/*
 * Checks on screen that FlatComboBox draws a black frame. The box is shown on a visible form at
 * the screen's corner, messages are pumped for about one second so painting finishes, and then the
 * box's screen area is copied and two pixels are compared.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SysTrayExample;
using Xunit;

namespace Ixledor.ui.Tests
{
    public class FlatComboBoxTests
    {
        [Fact]
        public void PaintsABlackBorderOverItsDefaultPaint()
        {
            using (Form form = new Form { StartPosition = FormStartPosition.Manual, Location = Point.Empty })
            {
                FlatComboBox combo = new FlatComboBox { Left = 20, Top = 20, Width = 120 };
                form.Controls.Add(combo);
                form.Show();
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Rectangle r = combo.RectangleToScreen(combo.ClientRectangle);
                using (Bitmap shot = new Bitmap(r.Width, r.Height))
                {
                    using (Graphics g = Graphics.FromImage(shot))
                        g.CopyFromScreen(r.Location, Point.Empty, r.Size);
                    // The pixel on the left edge at mid-height must be exactly black, while the
                    // centre must not be, so a box painted all black fails.
                    Assert.Equal(Color.Black.ToArgb(), shot.GetPixel(0, r.Height / 2).ToArgb());
                    Assert.NotEqual(Color.Black.ToArgb(), shot.GetPixel(r.Width / 2, r.Height / 2).ToArgb());
                }
            }
        }
    }
}
