/*
 * Strokes one straight segment between two stored points with a faint, thin black pen.
 */
using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Tree
{
    internal sealed class LineSegment : HitTargetNode
    {
        private readonly PointF start;
        private readonly PointF end;

        public LineSegment(PointF start, PointF end)
        {
            this.start = start;
            this.end = end;
        }

        protected override void DrawContent(IGraphicsEx graphics)
        {
            Pen pen;
            // Alpha 50 of 255 makes the black translucent, and the 0.05 width scales with the
            // world transform.
            using (pen = new Pen(Color.FromArgb(50, Color.Black), 0.05f))
            {
                graphics.DrawLine(pen, start.X, start.Y, this.end.X, this.end.Y);
            }
        }
    }
}
