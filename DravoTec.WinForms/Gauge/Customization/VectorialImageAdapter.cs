/*
 * Adapts a vectorial image state into a gauge element, taking its measured size from the state and
 * letting the state build its render shape.
 */
namespace DravoTec.WinForms.Gauge.Customization
{
    internal class VectorialImageAdapter : GaugeElement
    {
        private readonly VectorialEngine.VectorialImageState imageState;

        public VectorialImageAdapter(VectorialEngine.VectorialImageState state)
        {
            imageState = state;
        }

        public override System.Drawing.SizeF MeasureSize()
        {
            return imageState.Size;
        }

        internal override VectorialEngine.RenderContext CreateShape()
        {
            // The state builds the shape using this element's GetInverted result.
            return imageState.Create(this.GetInverted());
        }
    }
}
