/*
 * CheckBox that draws its text with single-bit, grid-fitted rendering, so glyphs come out sharp
 * rather than smoothed.
 */
using System.Windows.Forms;
using System.Drawing.Text;

namespace Garlavel.Controls
{
    public class CheckBoxEdit : CheckBox
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            base.OnPaint(e);
        }
    }
}
