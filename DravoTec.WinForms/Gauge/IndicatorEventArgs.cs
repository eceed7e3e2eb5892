using System;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Data of the events raised for an indicator.
	/// </summary>
	public class IndicatorEventArgs : EventArgs
	{
		private readonly Indicator indicator;

		public IndicatorEventArgs(Indicator indicator)
		{
			this.indicator = indicator;
		}

		/// <summary>
		/// The indicator the event is about.
		/// </summary>
		public Indicator Indicator
		{
			get { return this.indicator; }
		}
	}
}
