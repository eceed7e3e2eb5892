/*
 * Describes a needle image at one centered location with vertical orientation, and registers
 * rectangular zones on its image that map to draggable indicator parts.
 */
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge.Customization
{
	public sealed class MetaDataNeedle : CenteredMetaDataNonComposite
	{
		public MetaDataNeedle(string location) : base(location, Orientation.Vertical)
		{
		}

		public MetaDataNeedle(MetaDataNeedle needle) : base(needle)
		{
		}

		public override object Clone()
		{
			return new MetaDataNeedle(this);
		}

		public void AddDefaultHitZones()
		{
			// Clearing first means repeated calls leave only these two zones. The top zone spans x
			// 0 to 2 and the bottom zone spans x -2 to 0, both with y -1 to 1.
			Image.ClearHitZones();
			GraphicsPath graphicsPath = new GraphicsPath();
			graphicsPath.AddRectangle(new System.Drawing.RectangleF(new System.Drawing.PointF(0f, -1f), new System.Drawing.SizeF(2f, 2f)));
			this.AddHitZone(IndicatorSubHitTests.IndicatorDraggableTop, graphicsPath);
			GraphicsPath graphicsPath2 = new GraphicsPath();
			graphicsPath2.AddRectangle(new System.Drawing.RectangleF(new System.Drawing.PointF(-2f, -1f), new System.Drawing.SizeF(2f, 2f)));
			this.AddHitZone(IndicatorSubHitTests.IndicatorDraggableBottom, graphicsPath2);
		}

		public void AddHitZone(IndicatorSubHitTests type, GraphicsPath path)
		{
			Image.AddHitZone(new ImageHitZone(type, path));
		}
	}
}
