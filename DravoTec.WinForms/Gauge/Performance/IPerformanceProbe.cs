/*
 * Base contract reporting whether a probe is enabled and its context name.
 */
namespace DravoTec.WinForms.Gauge.Performance {
	internal interface IPerformanceProbe {
		bool IsEnabled { get; }

		string ContextName { get; }
	}
}
