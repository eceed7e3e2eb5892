/*
 * Pairs a GraphicsPath with the processing stage that owns it; the path is either built from a
 * rectangle or taken as given, and disposing releases the path.
 */
namespace DravoTec.WinForms.Gauge.Tree
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    internal class ShapePath : IDisposable
    {
        public ShapePath(ProcessingStage owner, RectangleF bounds)
        {
            this.owner = owner;
            this.path = new GraphicsPath();
            this.path.AddRectangle(bounds);
        }

        public ShapePath(ProcessingStage owner, GraphicsPath path)
        {
            // The passed path is kept, not copied, so Dispose releases the caller's instance too.
            this.path = path;
            this.owner = owner;
        }

        public void Dispose()
        {
            this.path.Dispose();
        }

        public GraphicsPath Path
        {
            get { return this.path; }
        }

        public ProcessingStage Owner
        {
            get { return this.owner; }
        }

        private readonly ProcessingStage owner;
        private readonly GraphicsPath path;
    }
}
