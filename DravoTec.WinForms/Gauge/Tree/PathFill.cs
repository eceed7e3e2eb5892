/*
 * Fills a GraphicsPath held by the node with a solid color at a given alpha, and disposes that
 * path when its resources are released.
 */
using System;
using System.Drawing;
using SysaVo.WinForms.Internal;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge.Tree
{
    internal sealed class PathFill : HitTargetNode, IDisposable
    {
        private readonly Color color;
        private readonly GraphicsPath path;
        private readonly int alpha;

        public PathFill(GraphicsPath path, Color color, int alpha)
        {
            this.path = path;
            this.color = color;
            this.alpha = alpha;
        }

        /// <summary>
        /// Once the path is disposed here, the node must not be drawn again.
        /// </summary>
        public override void ReleaseResources()
        {
            path.Dispose();
            base.Dispose();
        }

        protected override void DrawContent(IGraphicsEx graphics)
        {
            Brush brush;
            // Alpha must be 0 to 255 or FromArgb throws; 128 with red gives half-transparent red.
            using (brush = new SolidBrush(Color.FromArgb(this.alpha, color)))
            graphics.PaintPath(brush, null, path);
        }
    }
}
