/*
 * Produces a text summary and creates samplers per target and recorders per scope.
 */
namespace DravoTec.WinForms.Gauge.Performance {
	internal interface IPerformanceReporter {
		string Summary();

		IPerformanceSampler CreateSampler(PerformanceTarget target);

		IPerformanceRecorder CreateRecorder(PerformanceScope scope);
	}
}
