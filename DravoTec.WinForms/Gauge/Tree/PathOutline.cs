/*
 * Strokes the outline of a GraphicsPath held by the node with a pen of given color and width, and
 * hands a hit-test target to the base node.
 */
using System;
using System.Drawing;
using SysaVo.WinForms.Internal;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Gauge.HitDetection;

namespace DravoTec.WinForms.Gauge.Tree
{
    internal sealed class PathOutline : HitTargetNode, IDisposable
    {
        private readonly Color color;
        private readonly GraphicsPath path;
        private readonly float width;

        public PathOutline(IHitTestTarget target, GraphicsPath path, Color color, float width)
            : base(target)
        {
            this.path = path;
            this.color = color;
            this.width = width;
        }

        public override void ReleaseResources()
        {
            // The path is disposed here, so this node must not be drawn afterwards.
            path.Dispose();
        }

        protected override void DrawContent(IGraphicsEx graphics)
        {
            Pen pen;
            // The color's own alpha is kept, unlike the fixed-alpha nodes, and the width scales
            // with the world transform.
            using (pen = new Pen(color, this.width))
            {
                graphics.PaintPath(null, pen, path);
            }
        }
    }
}
