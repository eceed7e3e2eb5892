/*
 * Painter for linear brushes that adds nothing to the base class text dump and gradient-stop
 * drawing.
 */
namespace DravoTec.WinForms.Gauge.VectorialEngine.Diagnostics
{
	internal sealed class LinearBrushPainter : BrushPainterBase
	{
		private VectorialLinearBrush m_LinearBrush;

		public LinearBrushPainter(VectorialLinearBrush linear)
			: base(linear)
		{
			this.m_LinearBrush = linear;
		}
	}
}
