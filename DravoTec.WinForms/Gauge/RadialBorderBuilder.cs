using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Lays a round gauge out on its surface: the circle of radius 1 around the origin fills the
	/// smaller side of the surface, centred, with y pointing up.
	/// </summary>
	internal class RadialBorderBuilder : GaugeElementFactoryBase
	{
		private readonly IGaugeHost host;

		public RadialBorderBuilder(IGaugeHost host)
		{
			this.host = host;
		}

		public override IGaugeElement CreateElement(ChartSizing sizing)
		{
			return new RadialLayout(sizing, this.host);
		}

		private class RadialLayout : GaugeElement
		{
			public RadialLayout(ChartSizing sizing, IGaugeHost host)
				: base(sizing, host)
			{
			}

			public override RectangleF ComputeBounds()
			{
				return GaugeElement.FitRectangle(new SizeF(2f, 2f), SizeF.Empty);
			}

			public override Matrix ComputeMatrix(Size size)
			{
				Matrix matrix = this.BuildMatrix(size);
				// The base matrix turns y upwards, so the centre of the surface is at -height / 2.
				matrix.Translate(size.Width / 2f, -size.Height / 2f);
				float scale = Math.Min(size.Width, size.Height) / 2f;
				matrix.Scale(scale, scale);
				return matrix;
			}
		}
	}
}
