using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MEKM3
{
    /// <summary>
    /// Paints only an aqua ellipse. The background is never painted, so whatever was there before
    /// shows through around the ellipse.
    /// </summary>
    public class RwTransparentRectangle : Panel
    {
        public RwTransparentRectangle()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Drawn into the clip rectangle. When only part of the panel is invalidated, the
            // ellipse fits that region rather than the whole panel.
            e.Graphics.FillEllipse(Brushes.Aqua, e.ClipRectangle);
        }

        /// <summary>
        /// Left empty on purpose so that no background fill covers the pixels outside the ellipse.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
    }
}
