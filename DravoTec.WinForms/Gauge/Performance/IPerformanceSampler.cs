/*
 * A probe extended with Start and Stop; it inherits IsEnabled and ContextName.
 */
namespace DravoTec.WinForms.Gauge.Performance {
	internal interface IPerformanceSampler : IPerformanceProbe {
		void Start();

		void Stop();
	}
}
