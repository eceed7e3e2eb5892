using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The settings of the raw data the chart puts aside while it shows a derived copy of the data
	/// (the dual data view): the multi mask, the series and point attributes and the X axis label
	/// collections. Turning the copy off puts them back.
	/// </summary>
	internal sealed class ChartSnapshot
	{
		/// <summary>The gallery multi mask of the raw data.</summary>
		internal MultiFlag MultiMask;

		/// <summary>The series attributes of the raw data (also its series legend).</summary>
		internal SeriesAttributesCollection SeriesAttributes;

		/// <summary>The point attributes of the raw data.</summary>
		internal PointAttributesCollection PointAttributes;

		/// <summary>The X axis labels of the raw data.</summary>
		internal LabelCollection Labels;

		/// <summary>The X axis key labels of the raw data.</summary>
		internal LabelCollection KeyLabels;
	}
}
