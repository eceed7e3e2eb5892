using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element that is stored in a collection.
	/// </summary>
	public interface IElementItem : ITreeElement, IElement, IGaugeServiceProviderContainer {
		/// <summary>
		/// Gets the collection.
		/// </summary>
		ElementItemCollection Collection { get; }

		/// <summary>
		/// Sets the collection and index of the element.
		/// </summary>
		/// <param name="collection">The collection.</param>
		/// <param name="index">The index.</param>
		void SetCollection(ElementItemCollection collection, int index);
	}
}
