/*
 * Paints chart point markers and the zero-baseline grid marks for a series painter.
 * DrawPointMarker resolves the marker shape with ResolveMarkerShape and picks brushes and pens
 * from the series attributes. It then calls PaintMarkerItem, which either paints a flat bar or
 * tags the graphics with ExtraClass, may draw a line through the marker, and hands off to
 * PaintTemplateMarker or PaintMarkerShape. Those methods share one box around (x, y) whose side is
 * 2*(size+1). DrawGridLines decides, for each axis, whether its baseline mark belongs to the pass
 * before or after the series.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Internal.Vector;

using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Internal;
using Binding = SysaVo.WinForms.Internal.Vector.Binding;

namespace DravoTec.WinForms {
    internal sealed partial class SeriesPainter : PaintMarkBase {
        /// <summary>
        /// Builds a DataTemplate from the template string and binds its "Fill" binding to the fill
        /// (black when monochrome) and its "Stroke" binding to the pen; it leaves any other binding
        /// as it is.
        /// </summary>
        public static void PaintTemplateMarker(IGraphicsEx g, int x, int y, int size, Brush fill, Pen pen, Pen highlightPen, bool monochrome, string template) {
			Brush brush;
			DataTemplate dateTemplate;
			if (monochrome) {
				brush = Brushes.Black;
			}
			else {
				brush = fill;
			}
			dateTemplate = new DataTemplate();
			dateTemplate.Template = template;
			foreach (Binding binding in dateTemplate.Bindings) {
				if (binding.Name != "Fill") {
					if (binding.Name == "Stroke") {
						binding.Value = pen;
					}
				}
				else {
					binding.Value = brush;
				}
			}
			// Uses the same box as PaintMarkerShape; for example, size 3 at x = 10 gives left 6
			// and width 8.
			int width = 2 * (size + 1);
			int left = x - size - 1;
			int top = y - size - 1;
			dateTemplate.Paint(g, new Rectangle(left, top, width, width), 1f, DataTemplatePaintFlags.TransformAware);
		}

		public static void PaintMarkerShape(IGraphicsEx g, int x, int y, int size, MarkerShape shape, Brush fill, Pen pen, Pen highlightPen, bool monochrome, Font font, Image image, Color color) {
			Brush brush;
			int diameter;
			int left;
			int top;
			int right;
			int bottom;
			Point[] points;
			string text;
			StringFormat stringFormat;
			Brush textBrush;
			// With size 3 and x = 10, diameter is 8, left is 6 and right is 14, so the box spans
			// size+1 pixels on each side of the center.
			diameter = 2 * (size + 1);
			if (monochrome) {
				brush = Brushes.Black;
			}
			else {
				brush = fill;
			}
			left = x - size - 1;
			top = y - size - 1;
			right = left + diameter;
			bottom = top + diameter;
			switch (shape) {
			case MarkerShape.None:
				return;
			case MarkerShape.Picture:
			case MarkerShape.Rect:
				// Picture falls through to the square when no image is given; the image box is
				// centered and runs from x-size to x+size inclusive.
				if (shape == MarkerShape.Picture && image != null) {
					g.DrawImage(image, new Rectangle(x - size, y - size, size * 2 + 1, size * 2 + 1));
					return;
				}
				// When pen and highlightPen are the same object, PaintRectangle draws the outline.
				// Otherwise the square is filled without an outline and given a bevel: highlight
				// on the inner top and left edges, pen on the bottom and right edges.
				g.PaintRectangle(brush, pen == highlightPen ? pen : null, left, top, diameter, diameter);
				if (pen != highlightPen) {
					g.DrawLine(highlightPen, left + 1, top + 1, left + 1, bottom);
					g.DrawLine(highlightPen, left + 1, top + 1, right, top + 1);
					g.DrawLine(pen, left, bottom, right, bottom);
					g.DrawLine(pen, right, top, right, bottom);
				}
				return;
			case MarkerShape.Circle:
				g.PaintEllipse(brush, pen, left, top, diameter, diameter);
				return;
			case MarkerShape.Diamond:
				// Diamond, triangle and cross grow by 2, so for size 3 the vertices sit 5 pixels
				// from the center.
				size += 2;
				points = new Point[4];
				points[0].X = x;
				points[0].Y = y - size;
				points[1].X = x + size;
				points[1].Y = y;
				points[2].X = x;
				points[2].Y = y + size;
				points[3].X = x - size;
				points[3].Y = y;
				g.PaintPolygon(brush, pen, points);
				if (pen != highlightPen) {
					// Draws the highlight one pixel inside the upper-left edge, from the top
					// vertex to the left vertex.
					g.DrawLine(highlightPen, points[0].X, points[0].Y + 1, points[3].X + 1, points[3].Y);
				}
				return;
			case MarkerShape.Triangle:
				size += 2;
				points = new Point[3];
				points[0].X = x;
				points[0].Y = y - size;
				points[1].X = x - size;
				points[1].Y = y + size;
				points[2].X = x + size;
				points[2].Y = y + size;
				g.PaintPolygon(brush, pen, points);
				if (pen != highlightPen) {
					g.DrawLine(highlightPen, points[0].X, points[0].Y, points[1].X, points[1].Y);
				}
				return;
			case MarkerShape.Cross:
				{
					// Saves the smoothing setting, turns it off while the cross outline is filled
					// and restores it afterwards.
					SmoothFlags smooth = g.Smooth;
					g.Smooth = SmoothFlags.OFF;
					size += 2;
					// Twelve-point outline of a plus sign whose arms are 2 pixels wide (x-1 to
					// x+1) and reach size pixels from the center.
					Point[] apt = new Point[12]
					{
						new Point(x - 1, y - size),
						new Point(x + 1, y - size),
						new Point(x + 1, y - 1),
						new Point(x + size, y - 1),
						new Point(x + size, y + 1),
						new Point(x + 1, y + 1),
						new Point(x + 1, y + size),
						new Point(x - 1, y + size),
						new Point(x - 1, y + 1),
						new Point(x - size, y + 1),
						new Point(x - size, y - 1),
						new Point(x - 1, y - 1)
					};
					g.PaintPolygon(brush, pen, apt);
					g.Smooth = smooth;
					return;
				}
			case MarkerShape.X:
				{
					// Each diagonal is drawn three times: the pen at offsets -1 and +1 and a pen
					// made from the fill in the middle. Short horizontal strokes then close the
					// four ends.
					Pen innerPen = new Pen(brush);
					g.DrawLine(pen, left - 1, top, right - 1, bottom);
					g.DrawLine(innerPen, left, top, right, bottom);
					g.DrawLine(pen, left + 1, top, right + 1, bottom);
					g.DrawLine(pen, right - 1, top, left - 1, bottom);
					g.DrawLine(innerPen, right, top, left, bottom);
					g.DrawLine(pen, right + 1, top, left + 1, bottom);
					g.DrawLine(pen, left - 1, top, left + 1, top);
					g.DrawLine(pen, left - 1, bottom, left + 1, bottom);
					g.DrawLine(pen, right - 1, top, right + 1, top);
					g.DrawLine(pen, right - 1, bottom, right + 1, bottom);
					innerPen.Dispose();
					return;
				}
			case MarkerShape.Many:
				// Draws three overlapping markers one size smaller: a gray square shifted up and
				// left, a gray circle shifted down and right, and a triangle in the series colors
				// shifted down.
				PaintMarkerShape(g, x - 1, y - 1, size - 1, MarkerShape.Rect, Brushes.Gray, Pens.Black, highlightPen, monochrome, font, image, color);
				PaintMarkerShape(g, x + 1, y + 1, size - 1, MarkerShape.Circle, Brushes.Gray, Pens.Black, highlightPen, monochrome, font, image, color);
				PaintMarkerShape(g, x, y + 2, size - 1, MarkerShape.Triangle, fill, pen, highlightPen, monochrome, font, image, color);
				return;
			case MarkerShape.VerticalLine:
				// Bar 2 pixels wide that runs from one pixel above the box to one pixel below it.
				g.PaintRectangle(brush, pen, x - 1, top - 1, 2, diameter + 2);
				return;
			case MarkerShape.InvertedTriangle:
				// The apex points down to y+size after the growth, while the top corners use left
				// and top from the box computed before size changed.
				size += 2;
				points = new Point[3];
				points[0].X = x;
				points[0].Y = y + size;
				points[1].X = left;
				points[1].Y = top;
				points[2].X = x + size;
				points[2].Y = top;
				g.PaintPolygon(brush, pen, points);
				if (pen != highlightPen) {
					g.DrawLine(highlightPen, left + 1, top + 1, points[2].X - 1, top + 1);
				}
				return;
			case MarkerShape.HorizontalLine:
				// Bar 2 pixels high that runs from one pixel left of the box to one pixel right of
				// it.
				g.PaintRectangle(brush, pen, left - 1, y - 1, diameter + 2, 2);
				return;
			case MarkerShape.Marble:
				Renderer3D.PaintSphereGradient(g, left, top, diameter, diameter, brush, pen, true, color);
				return;
			default:
				// Other non-negative values draw nothing. A negative value -N draws the character
				// with code N, centered on (x, y), in the given font and the pen's color.
				if (shape >= 0) {
					return;
				}
				text = new string((char)Math.Abs((int)shape), 1);
				stringFormat = new StringFormat();
				stringFormat.Alignment = StringAlignment.Center;
				stringFormat.LineAlignment = StringAlignment.Center;
				// The text brush is released in finally even if DrawString throws; the string
				// format is released only after a normal return.
				textBrush = new SolidBrush(pen.Color);
				try {
					g.DrawString(text, font, textBrush, x, y, stringFormat);
				} finally {
					if (textBrush != null) {
						textBrush.Dispose();
					}
				}
				stringFormat.Dispose();
				return;
			}
		}

		public void DrawPointMarker(int x, int y, int lineWidth, bool showLine, AttributesBase attributes) {
			// Resolves the shape first, so Many and Marble reach the painter already replaced.
			MarkerShape markerShape = ResolveMarkerShape(attributes.seriesIndex, attributes.markerShape, attributes.fillMode);
			// Marker colors apply only when the series type has the Marker property and is not 3D.
			// In that case the highlight pen is white for a raised border. Otherwise it equals the
			// marker pen or border pen, which turns off the bevel lines in PaintMarkerShape.
			bool useMarker = ((attributes.typeProp & GalleryProp.Marker) != 0) && !attributes.IsFlag(AttributesFlags.Show3D);
			PaintMarkerItem(m_gx, markerShape, x, y, (int)attributes.markerSize, lineWidth, showLine ? GetBorderPen(attributes) : null, useMarker ? GetMarkerBrush(attributes) : GetFillBrush(attributes), useMarker ? GetMarkerPen(attributes) : GetBorderPen(attributes), useMarker ? attributes.borderEffect == BorderEffect.Raised ? Pens.White : GetMarkerPen(attributes) : GetBorderPen(attributes), attributes.markerFont, useMarker ? IsStyle(ChartStyles.Monochrome) : false, attributes.image, attributes.color, attributes.markerTemplate, (attributes.markerStyle & MarkerStyle.Hollow) != 0);
		}

		public static void PaintMarkerItem(IGraphicsEx g, MarkerShape shape, int x, int y, int size, int lineWidth, Pen linePen, Brush fill, Pen pen, Pen highlightPen, Font font, bool monochrome, Image image, Color color, string template, bool hollow) {
			// A nonzero lineWidth paints only a filled bar, for example size 4 and lineWidth 3
			// give a rectangle at (x-4, y-1) of 8 by 3. It returns before ExtraClass is touched.
			if (lineWidth != 0) {
				g.PaintRectangle(fill, null, x - size, y - lineWidth / 2, size * 2, lineWidth);
				return;
			}
			if (shape != MarkerShape.Picture) {
				// Character markers (negative shapes) never get the line through them.
				if ((linePen == null) || ((int)shape < 0)) {
					g.ExtraClass = "MarkerItem";
				}
				else {
					// Shrinks the marker to two thirds with integer division before drawing the
					// line, so size 4 becomes 2 and the line runs from x-11 to x+11.
					size = 2 * size / 3;
					g.ExtraClass = "BorderItem";
					g.DrawLine(linePen, x - size * 5 - 1, y, x + size * 5 + 1, y);
					g.ExtraClass = "BorderMarkerItem";
				}
			}
			if (hollow) {
				g.ExtraClass += " MarkerHollow";
			}
			if (shape == MarkerShape.Template) {
				PaintTemplateMarker(g, x, y, size, fill, pen, highlightPen, monochrome, template);
			}
			else if (shape != MarkerShape.None) {
				PaintMarkerShape(g, x, y, size, shape, fill, pen, highlightPen, monochrome, font, image, color);
			}
			// Clears the tag so that drawing after this call is not labeled as a marker.
			g.ExtraClass = null;
		}

		public static MarkerShape ResolveMarkerShape(int seriesIndex, MarkerShape shape, FillMode fillMode) {
			// Cycles through shape values 1 to 11 by series index; for example, index 12 gives 1 +
			// 12 % 11 = 2.
			if (shape == MarkerShape.Many) {
				shape = (MarkerShape)(1 + seriesIndex % 11);
			}
			// Marble is kept only when fillMode is zero; any other fill mode falls back to a
			// circle.
			if (shape == MarkerShape.Marble && (int)fillMode != 0) {
				shape = MarkerShape.Circle;
			}
			return shape;
		}

		private void DrawGridLines(bool paintAll, bool afterSeries) {
			// With paintAll false, the Y baseline mark is drawn in the pass after the series when
			// the axis has GridFront, and before it when it does not. In either case it is drawn
			// only if ShouldBreakZero holds.
			if (paintAll || afterSeries != ((m_attributesGlobal.axisY.Style & AxisStyles.GridFront) != 0)) {
				if (m_attributesGlobal.axisY.ShouldBreakZero(m_scaleInfo)) {
					this.FindMarkPosition(afterSeries, m_attributesGlobal.axisY.Baseline, m_attributesGlobal.axisY, m_scaleInfo.m_horizontalChart, m_attributesGlobal.axisX.Line, true, HighlightState.Always);
				}
			}
			if (!m_scaleInfo.m_useXData) {
				return;
			}
			// The X baseline follows the same rule, with the orientation flag inverted and the Y
			// axis line passed in.
			if (paintAll || afterSeries != ((m_attributesGlobal.axisX.Style & AxisStyles.GridFront) != 0)) {
				if (m_attributesGlobal.axisX.ShouldBreakZero(m_scaleInfo)) {
					this.FindMarkPosition(afterSeries, m_attributesGlobal.axisX.Baseline, m_attributesGlobal.axisX, !m_scaleInfo.m_horizontalChart, m_attributesGlobal.axisY.Line, true, HighlightState.Always);
				}
			}
		}
	}
}
