using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.Designer
{
	/// <summary>
	/// Shows a <see cref="GaugeFont"/> in property grids as its text (family, size and style) with
	/// its properties listed under it.
	/// </summary>
	internal class GaugeFontConverter : ExpandableObjectConverter
	{
	}
}
