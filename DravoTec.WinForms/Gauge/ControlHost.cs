using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Base of a gauge surface that is a Windows Forms control: keeps the control and the licence
	/// the gauge was validated with.
	/// </summary>
	internal abstract class ControlHost
	{
		private readonly Control control;

		private readonly ChartLicense license;

		protected ControlHost(Control control, ChartLicense license)
		{
			this.control = control;
			this.license = license;
		}

		public Control GetControl()
		{
			return this.control;
		}

		public ChartLicense GetLicense()
		{
			return this.license;
		}

		/// <summary>
		/// The drawing area is the client area of the control.
		/// </summary>
		public Size GetSize()
		{
			return this.control.ClientSize;
		}
	}
}
