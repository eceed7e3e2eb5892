using System;

namespace DravoTec.WinForms.Gauge.Designer.Services {
	/// <summary>
	/// Represents an interface for style editor attribute.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	public interface IStyleEditorAttribute {

		/// <summary>
		/// Gets the name of the rendering option service for determing visibility of components for this style editor.
		/// </summary>
		/// <value>The name of the rendering option service.</value>
		String RenderingOptionServiceName { get; }

		/// <summary>
		/// Gets the number of columns in this style editor.
		/// </summary>
		/// <value>The number of columns.</value>
		Int32 Columns { get; }

		/// <summary>
		/// Gets the number of rows that are shown at the same moment.
		/// </summary>
		/// <value>Thw number of rows.</value>
		Int32 DisplayedRows { get; }

				/// <summary>
		/// Gets the ratio height between width of the preview object.
		/// </summary>
		/// <value>The ratio.</value>
		float SvgRatioBetweenHeightAndWidth { get; }

		/// <summary>
		/// Gets the rendering options.
		/// </summary>
		/// <value>The rendering options.</value>
		String[] RenderingOptions { get; }
	}
}
