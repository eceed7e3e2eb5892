using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element with layout attributes.
	/// </summary>
	public interface IHasLayout : IElement, IGaugeServiceProviderContainer {
		/// <summary>
		/// Gets the layout.
		/// </summary>
		LayoutAttributes Layout { get; }
	}
}
