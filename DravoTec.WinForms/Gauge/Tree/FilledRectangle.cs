/*
 * Fills a stored rectangle with a solid brush whose color comes from an IColorable, and hands a
 * hit-test target to the base node.
 */
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Tree
{
    internal sealed class FilledRectangle : HitTargetNode
    {
        private readonly IColorable colorable;
        private readonly RectangleF bounds;

        public FilledRectangle(RectangleF bounds, IHitTestTarget target, IColorable colorable)
            : base(target)
        {
            this.bounds = bounds;
            this.colorable = colorable;
        }

        /// <summary>
        /// Wraps a plain color in FixedColor and passes EmptyHitTarget.Default as the target.
        /// </summary>
        public FilledRectangle(RectangleF bounds, Color color)
            : this(bounds, EmptyHitTarget.Default, new FixedColor(color))
        {
        }

        protected override void DrawContent(IGraphicsEx graphics)
        {
            Brush brush;
            // AppliedColor is read on every draw, so a changed colorable shows at the next paint.
            using (brush = new SolidBrush(this.colorable.AppliedColor))
            {
                graphics.PaintRectangle(brush, null, this.bounds.X, this.bounds.Y, this.bounds.Width, this.bounds.Height);
            }
        }
    }
}
