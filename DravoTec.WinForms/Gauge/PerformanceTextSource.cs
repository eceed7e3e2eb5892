using System.Diagnostics;
using System.Globalization;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The performance caption of a drawn gauge: with UsePerformanceCounter set, the time since the
	/// previous drawing, measured by the performance counter; otherwise no text.
	/// </summary>
	internal static class PerformanceTextSource
	{
		private static readonly Stopwatch watch = new Stopwatch();

		public static string GetText()
		{
			if (!GaugeSettings.GetInstance().GetUsePerformanceCounter())
			{
				watch.Reset();
				return null;
			}
			string text = watch.IsRunning ? string.Format(CultureInfo.InvariantCulture, "{0:0.0} ms", watch.Elapsed.TotalMilliseconds) : null;
			watch.Reset();
			watch.Start();
			return text;
		}
	}
}
