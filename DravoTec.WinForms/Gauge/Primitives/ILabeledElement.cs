using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element with a label.
	/// </summary>
	[EldevexDocumentation(true)]
	public interface ILabeledElement : IElement, IGaugeServiceProviderContainer, ISizeable, IColorable, IViewable, IHasPosition {
		/// <summary>
		/// Gets the formatter.
		/// </summary>
		IHasFormat Formatter { get; }

		BaseSection RelatedBaseSection { get; }

		LabelAttributes Label { get; }
	}
}
