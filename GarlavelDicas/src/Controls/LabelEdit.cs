/*
 * A Label that sets a single-bit-per-pixel, grid-fitted text hint on the paint Graphics before the
 * base Label paints; CreateGraphics is re-declared and returns the base result.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Garlavel.Controls
{
    public class LabelEdit : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            base.OnPaint(e);
        }

        public new Graphics CreateGraphics()
        {
            return base.CreateGraphics();
        }
    }
}
