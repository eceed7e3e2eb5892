/*
 * Bundles the transform and graphics for one render pass with a controller, and forwards cache
 * lookups, view creation and transform computation to that controller, so handlers reach it only
 * through these calls.
 */
namespace DravoTec.WinForms.Gauge.Tree
{
    using SysaVo.WinForms.Internal;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    internal class RenderEventArgs : EventArgs
    {
        public RenderEventArgs(Matrix transform, IGraphicsEx graphics, GaugeTreeController controller)
        {
            this.transform = transform;
            this.graphics = graphics;
            this.controller = controller;
        }

        public Matrix Transform
        {
            get { return this.transform; }
        }

        internal IGraphicsEx Graphics
        {
            get { return this.graphics; }
        }

        public GaugeCache Context
        {
            // Asks the controller on every read rather than storing the cache here.
            get { return this.controller.GdiCache(); }
        }

        public TreeNodeList Resolve(ElementContainer container)
        {
            return this.controller.CreateView(container);
        }

        public Matrix ComputeTransform(ElementContainer from, ElementContainer to)
        {
            return this.controller.GetTransform(from, to);
        }

        public SizeF MeasureText(string text, GaugeFont font)
        {
            // Measures with the font's GDI font, passing 0 and false straight through to the
            // graphics wrapper.
            return this.graphics.MeasureString(text, font.GdiFont, 0, false);
        }

        private readonly Matrix transform;
        private readonly IGraphicsEx graphics;
        private readonly GaugeTreeController controller;
    }
}
