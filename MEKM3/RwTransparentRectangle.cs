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
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Drawn into the client rectangle. When only part of the panel is invalidated, the
            // ellipse still fits the whole panel and is clipped to that region.
            e.Graphics.FillEllipse(Brushes.Aqua, this.ClientRectangle);
        }

        /// <summary>
        /// Left empty on purpose so that no background fill covers the pixels outside the ellipse.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
    }
}
