/*
 * Builds the pens and marker font that the attribute pool keeps for a series, from its attributes
 * and border effect, and disposes of them together when the pool is disposed. Border colours all
 * go through one resolver, so line, border and marker pens follow the same fill or effect rules. A
 * lazy iterator also yields the plot rectangles of the panes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace DravoTec.WinForms
{
	using Internal;
	sealed internal partial class SeriesPainter : PaintMarkBase
	{
		sealed private partial class AttributePool : IDisposable
		{
			private static Pen CreateSeriesPen(AttributesBase attributes)
			{
				// A line pen is wanted only for non-3D series whose gallery type sets NeedPen.
				bool needPen = !attributes.IsFlag(AttributesFlags.Show3D) && (attributes.typeProp & GalleryProp.NeedPen) != 0;
				bool hasBorders = !attributes.IsFlag(AttributesFlags.NoBorders);
				if (!needPen && !hasBorders)
				{
					// Neither lines nor borders are drawn, so an invisible pen still gives callers
					// a non-null pen.
					return new Pen(Color.Transparent);
				}
				LineInfo line = needPen ? attributes.line : attributes.border;
				// Lines take the fill colour unless UseBorderForLines is set.
				line.color = ResolveBorderColor(attributes, needPen && !attributes.IsFlag(AttributesFlags.UseBorderForLines));
				Pen pen = line.CreatePen();
				if ((attributes.typeProp & GalleryProp.Connected) == 0)
				{
					// Unconnected shapes get right alignment, while connected lines get rounded
					// joins.
					pen.Alignment = PenAlignment.Right;
				}
				else
				{
					pen.LineJoin = LineJoin.Round;
				}
				return pen;
			}
			private Pen CreateMarkerPen(AttributesBase attributes, ref Pen borderPen)
			{
				bool useFillColor = attributes.markerStyle == MarkerStyle.Hollow && attributes.border.color.IsEmpty;
				Color color = ResolveBorderColor(attributes, attributes.IsFlag(AttributesFlags.NoBorders) || useFillColor);
				Pen pen = new Pen(color, (float)attributes.markerWidth);
				if (attributes.borderEffect != BorderEffect.Raised)
				{
					borderPen = pen;
				}
				else
				{
					// A raised effect pairs the marker pen with the stock white pen as its border
					// pen.
					borderPen = Pens.White;
				}
				return pen;
			}
			private static Color ResolveBorderColor(AttributesBase attributes, bool useFillColor)
			{
				if (useFillColor)
				{
					return attributes.color;
				}
				if (attributes.borderEffect == BorderEffect.None)
				{
					return attributes.border.color;
				}
				// Any other effect derives its colour from the fill colour.
				return SeriesPainter.GetBorderColor(attributes.borderEffect, attributes.color);
			}
			private bool MatchesFontEntry(AttributesBase attributes, int index)
			{
				if (attributes.markerFont.Name != entries[index].FontName)
				{
					return false;
				}
				if (attributes.markerFont.Style != entries[index].FontStyle)
				{
					return false;
				}
				// An entry matches only when font name, style and marker size all agree.
				return attributes.markerSize == entries[index].MarkerSize;
			}
			private Font CreateMarkerFont(AttributesBase attributes)
			{
				// A font is made only when a marker font is set and the marker shape is negative.
				if (attributes.markerFont == null || attributes.markerShape >= 0)
				{
					return null;
				}
				string name = attributes.markerFont.Name;
				FontStyle style = attributes.markerFont.Style;
				// For example, marker size 4 gives a font size of 9.
				int size = attributes.markerSize * 2 + 1;
				return new Font(name, (float)size, style);
			}
			private void DisposeFontEntry(int index)
			{
				if (entries[index].Brush != null)
				{
					entries[index].Brush.Dispose();
				}
				if (entries[index].BorderPen != null)
				{
					entries[index].BorderPen.Dispose();
				}
				if (entries[index].LinePen != null)
				{
					entries[index].LinePen.Dispose();
				}
				if (entries[index].Font != null)
				{
					entries[index].Font.Dispose();
				}
			}
			public void Dispose()
			{
				for (int i = 0; i < entries.Length; i++)
				{
					this.DisposeFontEntry(i);
				}
			}
		}
		private static IEnumerable<Rectangle> EnumeratePaneRectangles(IEnumerable<Pane> panes, ScaleInfoBase scaleInfo)
		{
			// With no panes, the whole plot area is yielded once.
			if (panes == null)
			{
				yield return scaleInfo.m_plotAreaBounds;
				yield break;
			}
			foreach (Pane pane in panes)
			{
				// Panes with zero proportion get no rectangle.
				if (pane.Proportion != 0.0)
				{
					yield return pane.GetBounds(scaleInfo);
				}
			}
		}
	}
}
