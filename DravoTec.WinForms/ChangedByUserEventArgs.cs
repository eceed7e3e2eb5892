using System;

namespace DravoTec.WinForms
{
	/// <summary>
	///	Represents the EventArgs passed to the ChartArea.ChangedByUser event
	/// </summary>
	public sealed class ChangedByUserEventArgs : EventArgs
	{
		/// <summary>
		/// Carries no data; the event only signals that the user changed the chart.
		/// </summary>
		public ChangedByUserEventArgs() : base()
		{
		}
	}
}
