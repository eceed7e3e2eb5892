/*
 * A probe that adds Reset; it inherits IsEnabled and ContextName.
 */
namespace DravoTec.WinForms.Gauge.Performance {
	internal interface IPerformanceRecorder : IPerformanceProbe {
		void Reset();
	}
}
