using System;

namespace DravoTec.WinForms
{
	/// <summary>Extra drawing options of a <see cref="CustomGridLine"/>.</summary>
	[Flags]
	public enum CustomGridLineStyles
	{
		None = 0,
		/// <summary>The line is drawn in front of the series.</summary>
		Front = 1,
		/// <summary>The title is drawn even when the line is outside the visible range.</summary>
		TitleAlways = 2,
		/// <summary>The line is not listed in the legend.</summary>
		HideInLegend = 64,
		/// <summary>The title is drawn inside the plot area next to the line.</summary>
		TitleInside = 128,
	}
}
