using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element with a value format.
	/// </summary>
	public interface IHasFormat : IElement, IGaugeServiceProviderContainer {
		/// <summary>
		/// Gets the format.
		/// </summary>
		ValueFormat Format { get; }

		/// <summary>
		/// Gets the linked format.
		/// </summary>
		IHasFormat FormatLink { get; }

		BaseSection RelatedBaseSection { get; }
	}
}
