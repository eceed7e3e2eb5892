/*
 * Draws a thin crosshair by handing its stored location, size and color to
 * VectorUtils.DrawThinCrosshair on each paint.
 */
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.VectorialEngine;

namespace DravoTec.WinForms.Gauge.Tree
{
    internal sealed class PointMarker : HitTargetNode
    {
        private readonly Color color;
        private readonly float size;
        private readonly PointF location;

        public PointMarker(PointF location, float size, Color color)
        {
            this.location = location;
            this.size = size;
            this.color = color;
        }

        protected override void DrawContent(IGraphicsEx graphics)
        {
            // Nothing is cached, so every paint draws the marker afresh from the three constructor
            // values.
            VectorUtils.DrawThinCrosshair(graphics, this.location, this.size, this.color);
        }
    }
}
