using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The surface of an export: the gauge is laid out at the size of the bitmap it is drawn
	/// into, smoothed or not as the export asks.
	/// </summary>
	internal sealed class BitmapRenderOperation : GaugeLayoutBase
	{
		private readonly Bitmap bitmap;

		private readonly bool antialias;

		public BitmapRenderOperation(Bitmap bitmap, ChartLicense license, bool antialias)
			: base(license)
		{
			this.bitmap = bitmap;
			this.antialias = antialias;
			this.xw = bitmap.Size;
		}

		public override Size GetSize()
		{
			return this.xw;
		}

		public override IGraphicsEx GetGraphics()
		{
			IGraphicsEx graphics = new GraphicsEx(Graphics.FromImage(this.bitmap));
			graphics.Smooth = this.antialias ? SmoothFlags.All : SmoothFlags.None;
			return graphics;
		}
	}
}
