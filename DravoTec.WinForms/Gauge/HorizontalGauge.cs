using System.ComponentModel;
using System.Drawing;
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// A linear gauge whose scales run from left to right.
	/// </summary>
	[ToolboxItem(true)]
	public class HorizontalGauge : LinearGauge
	{
		public HorizontalGauge()
		{
		}

		internal override Orientation GaugeOrientation
		{
			get { return Orientation.Horizontal; }
		}

		protected override Size DefaultSizeInPixels
		{
			get { return new Size(300, 100); }
		}
	}
}
