using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element of a gauge.
	/// </summary>
	public interface IElement : IGaugeServiceProviderContainer {
		/// <summary>
		/// Gets the related gauge.
		/// </summary>
		BaseGauge RelatedGauge { get; }

		/// <summary>
		/// Invalidates the gauge.
		/// </summary>
		void InvalidateGauge();
	}
}
