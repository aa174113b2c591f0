/*
 * A flat-style combo box that draws a 2-pixel black border around its client area after each paint
 * message.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SysTrayExample
{
    [ToolboxBitmap(typeof(ComboBox))]
    public class FlatComboBox : ComboBox
    {
        public FlatComboBox()
        {
            this.FlatStyle = FlatStyle.Flat;
        }
        protected override void WndProc(ref Message m)
        {
            // The base control paints first, so the border drawn afterwards stays on top instead
            // of being painted over.
            base.WndProc(ref m);
            // 0x000F is WM_PAINT.
            if (m.Msg == 0x000F) {
                using (Graphics g = CreateGraphics())
                using (Pen p = new Pen(Brushes.Black, 2))
                    g.DrawRectangle(p, ClientRectangle);
            }
        }
    }
}
