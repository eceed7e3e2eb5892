/*
 * Label that draws its text rotated to read upward, with its preferred size swapped to match.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    public class RwVerticalLabel : System.Windows.Forms.Label
    {
        public RwVerticalLabel()
            : base()
        {
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            // Swaps the measured text size and ignores proposedSize: text 80 by 15 gives 15 by 80.
            Size size = TextRenderer.MeasureText(Text, Font);
            return new Size(size.Height, size.Width);
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush br = new SolidBrush(ForeColor))
            {
                e.Graphics.TranslateTransform(Width / 2, Height / 2);
                e.Graphics.RotateTransform(-90);
                // After the center translation and quarter turn counterclockwise, this point maps
                // to the bottom left corner, so the text runs upward from there.
                e.Graphics.DrawString(Text, Font, br, -Height / 2, -Width / 2);
            }
        }
    }
}
