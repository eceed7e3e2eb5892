/*
 * Read-only text metrics: float ascent, descent and leading, plus a line count.
 */
namespace DravoTec.WinForms.Gauge.Labeling {
	internal interface ILabelMetrics {
		float Ascent { get; }

		float Descent { get; }

		float Leading { get; }

		int LineCount { get; }
	}
}
