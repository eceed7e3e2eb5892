using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// A zone of an image, in the image's units, and the part of the element a hit in it stands
	/// for.
	/// </summary>
	internal sealed class ImageHitZone
	{
		private readonly IndicatorSubHitTests type;

		private readonly GraphicsPath path;

		public ImageHitZone(IndicatorSubHitTests type, GraphicsPath path)
		{
			this.type = type;
			this.path = path;
		}

		public IndicatorSubHitTests Type
		{
			get { return this.type; }
		}

		public GraphicsPath Path
		{
			get { return this.path; }
		}
	}
}
