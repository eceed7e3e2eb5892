/*
 * Shadow renderer that draws each cached shape as a semi-transparent black silhouette, with alpha
 * 0x50 out of 255.
 */
using System;
using System.Drawing.Drawing2D;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge
{
    internal class ShadowGaugeRenderer : GaugeRendererBase
    {
        public ShadowGaugeRenderer(BaseGauge owner)
            : base(owner)
        {
        }

        protected override void RenderElement(RenderedShape shape, IGraphicsEx graphics)
        {
            DrawElement(shape, graphics);
        }

        protected override Byte GetAlpha()
        {
            return 0x50; 
        }
    }
}
