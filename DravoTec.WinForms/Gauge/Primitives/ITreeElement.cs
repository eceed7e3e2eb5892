using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element in the element tree.
	/// </summary>
	public interface ITreeElement : IElement, IGaugeServiceProviderContainer {
		/// <summary>
		/// Gets the root.
		/// </summary>
		object Root { get; }
	}
}
