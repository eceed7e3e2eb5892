/*
 * Represents one value band in the surface legend, holding its level index, the total level count
 * and its "low - high" label. GetAttributes starts from series 0 attributes, clears the marker,
 * makes sure the surface's shared color blender matches the series colors and level count, then
 * swaps in that band's level color. The legend swatch therefore uses the same color as the painted
 * band.
 */
using System;

using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data;

using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries
{
	public sealed partial class Surface
	{
		private sealed class LegendEntry : ILegendItem
		{
			private Surface surface;
			private int index;
			private int levelCount;
			private string text;

			LegendItemReference ILegendItem.Parent { get { return null; } }
			bool ILegendItem.ContinousMarker { get { return true; } }
			string ILegendItem.KeyText { get { return null; } }
			string ILegendItem.LegendText { get { return text; } }
			int ILegendItem.Index { get { return index; } }
			ILegendItemCollection ILegendItem.Collection { get { return surface; } }
			bool ILegendItem.Paint(PaintMarkBase paintMark, AttributesBase attributes, int x, int y, int width)
			{
				return false;
			}
			AttributesBase ILegendItem.GetAttributes(PaintMarkBase paintMark)
			{
				// The attributes of series 0 are the base for every entry; only the marker shape
				// and color are changed below.
				AttributesBase datum = paintMark.GetSeriesAttributes(0);
				datum.markerShape = MarkerShape.None;

				ColorBlender colorBlender = surface.colorBlender;
				// The blender is shared with painting. It is rebuilt only when its step count or
				// end colors differ, and PrepareColorBlender itself leaves it alone when a Colors
				// array is in use.
				if(colorBlender == null || colorBlender.StepCount != levelCount || colorBlender.ColorFrom != datum.color || colorBlender.ColorTo != datum.alternateColor)
					surface.PrepareColorBlender(datum.color, datum.alternateColor, levelCount);

				// The stored index is the level, not the legend position, so the color matches the
				// band drawn by PaintCell.
				datum.color = surface.GetLevelColor(index);

				return datum;
			}
			bool ILegendItem.ShouldDrawLine(AttributesBase attributes) { return false; }
			public LegendEntry(int index, int levelCount, string text, Surface surface)
			{
				this.index = index;
				this.levelCount = levelCount;
				this.text = text;
				this.surface = surface;
			}
		}
	}
}
