using System.ComponentModel;
using System.Drawing;
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// A linear gauge whose scales run from bottom to top.
	/// </summary>
	[ToolboxItem(true)]
	public class VerticalGauge : LinearGauge
	{
		public VerticalGauge()
		{
		}

		internal override Orientation GaugeOrientation
		{
			get { return Orientation.Vertical; }
		}

		protected override Size DefaultSizeInPixels
		{
			get { return new Size(100, 300); }
		}
	}
}
