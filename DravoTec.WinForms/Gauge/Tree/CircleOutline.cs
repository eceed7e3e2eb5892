/*
 * Strokes a closed ellipse inscribed in a stored rectangle with a faint, thin pen in the color
 * given at construction.
 */
using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Tree
{
    internal sealed class CircleOutline : HitTargetNode
    {
        private readonly Color color;
        private readonly RectangleF bounds;

        public CircleOutline(RectangleF bounds, Color color)
        {
            this.bounds = bounds;
            this.color = color;
        }

        protected override void DrawContent(IGraphicsEx graphics)
        {
            Pen pen;
            // Alpha 50 of 255 replaces the color's own alpha, and the 0.05 width is in world
            // units, so it scales with the transform.
            using (pen = new Pen(Color.FromArgb(50, this.color), 0.05f))
            {
                graphics.DrawArc(pen, this.bounds.X, this.bounds.Y, this.bounds.Width, this.bounds.Height, 0d, 360d);
            }
        }
    }
}
