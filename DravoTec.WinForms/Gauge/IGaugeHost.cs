using System.Drawing;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// What a gauge layout needs to know of the gauge it lays out: its border, its image cache,
	/// the gauge it sits in, and its orientation.
	/// </summary>
	internal interface IGaugeHost
	{
		/// <summary>
		/// True when the gauge draws a border, whose meta data GetBorder returns.
		/// </summary>
		bool HasBorder();

		IMetaDataBorder GetBorder();

		/// <summary>
		/// The cache of the style images of the gauge.
		/// </summary>
		GaugeCache GetTree();

		/// <summary>
		/// The host of the outer gauge, or null for an outer gauge.
		/// </summary>
		IGaugeHost GetParent();

		/// <summary>
		/// The size the gauge asks for inside its outer gauge.
		/// </summary>
		SizeF GetPreferredSize();

		Orientation GetOrientation();

		/// <summary>
		/// True when the default margin of the settings is kept around the drawing.
		/// </summary>
		bool UseDefaultMargin();
	}
}
