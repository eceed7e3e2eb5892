/*
 * Paints a series' point markers and point labels, and works out where line segments cross the
 * edges of a clipping rectangle. PaintSeriesPoints walks each series' logical items and sends each
 * visible point through ComputeMarkerLocation and PaintPointMarker, or through a marker-location
 * check during hit testing, and then through PaintPointLabel. Label drawing either goes straight
 * to m_gx or is passed to LabelArranger when one is set. ClipLineSegments stores up to two
 * edge-crossing points for a segment in the current ClippingInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	#region class SeriesPainter
	internal sealed partial class SeriesPainter: PaintMarkBase
	{					
		#region private methods
		private void PaintSeriesPoints(AttributesBase[] attributesList, LogicalItem[][] items)
		{
			// All series in attributesList are indexed from the first entry's seriesIndex, so
			// entry i stands for series seriesIndex + i.
			int seriesIndex = attributesList[0].seriesIndex;
			SeriesAttributes sAttributes = PointLabelHost.GetSeries(seriesIndex);
			int interval = sAttributes.GetGroupSize();
			for(int i = 0; i < items.Length; i++)
			{
				// Only series whose offset index is a multiple of the group size are painted. For
				// example, with seriesIndex 0 and a group size of 3, entries 0, 3 and 6 are
				// painted.
				if((seriesIndex + i) % interval != 0) continue;
				if(items[i] == null) continue;
				// Each item array must end with an end-marker item, because the loop stops only
				// there.
				for(int j = 0; !items[i][j].IsEndMarker; j++)
				{
					LogicalItem lItem = items[i][j];
					if((lItem.flags & (LogicalItemFlags.NoDataPoint | LogicalItemFlags.Hidden)) != 0) continue;
					int pointIndex = lItem.pointIndex;
					AttributesBase attributes = ResolvePointAttributes(attributesList[i], pointIndex, false);
					attributes.pointIndex = pointIndex;
					bool bPaintMarkers = false;
					// Markers are drawn only when the gallery type supports them, the shape is not
					// None and markers are not hidden on the chart. In 3D they are drawn only when
					// the type does not need a pen.
					if((!IsFlag(AttributesFlags.Show3D) || (attributes.typeProp & GalleryProp.NeedPen) == 0) &&
						(attributes.typeProp & GalleryProp.Marker) != 0 && attributes.markerShape != MarkerShape.None)
						bPaintMarkers = (attributes.typeProp & GalleryProp.HideMarkersOnChart) == 0;
					if(bPaintMarkers)
					{
						Point p1 = PaintPointMarker(ref items[i][j], attributes);
						if(TryBeginMarkerDrag(attributesList[i], pointIndex, p1, false))
							break;
					}
					else if(m_hitTesting)
					{
						Point p1 = ComputeMarkerLocation(ref items[i][j], attributes);
						bool isHit = AngleConverter.a(m_hitTestPoint, p1) < 5d;
						if(TryBeginMarkerDrag(attributesList[i], pointIndex, p1, isHit))
							break;
					}
					// The label is painted only when no drag started for this point;
					// PaintPointLabel itself does nothing during hit testing.
					PaintPointLabel(ref items[i][j], attributes);
				}
			}
		}
		/// <summary>
		/// Returns the 2D marker position. In 3D it adds the item's depth, plus slotDepth when the
		/// engine reports the probe point as visible, and projects the result.
		/// </summary>
		private Point ComputeMarkerLocation(ref LogicalItem lItem, AttributesBase attributes)
		{
			Point p = lItem.GetMarkerLocation(attributes.IsFlag(AttributesFlags.Horizontal));
			bool is3D = attributes.IsFlag(AttributesFlags.Show3D);
			if(is3D)
			{
				int z = lItem.zPixel;
				Point3D visiblePoint;
				if(m_engine3D.IsVisible(0, 0, 100, out visiblePoint))
					z += lItem.slotDepth;
				Point3D fp = new Point3D(p.X, p.Y, z);
				p = m_engine3D.Project(ref fp);
			}
			return p;
		}
		private Point PaintPointMarker(ref LogicalItem lItem, AttributesBase attributes)
		{
			// Point.Empty stands in for a location when there is no marker to paint.
			if (attributes.markerShape == MarkerShape.None)
				return Point.Empty;
			Point p = this.ComputeMarkerLocation(ref lItem, attributes);
			PaintPointMarkerAtLocation(attributes, p);
			return p;
		}
		/// <summary>
		/// When only measuring, a plain Rect shape is used instead of resolving the series' real
		/// shape.
		/// </summary>
		public override void PaintPointMarkerAtLocation(AttributesBase attributes, Point p1)
		{
			string extraClass = " Marker";
			MarkerShape markerShape = MarkerShape.Rect;
			if (!m_measureOnly) markerShape = ResolveMarkerShape(attributes.seriesIndex, attributes.markerShape, attributes.fillMode);
			Brush fillBrush = GetMarkerBrush(attributes);
			Pen linePen = GraphicsStyles.GetLinePen(attributes);
			Pen strokePen = GraphicsStyles.GetStrokePen(attributes);
			if((attributes.markerStyle & MarkerStyle.Hollow) != 0)
			{
				extraClass += " MarkerHollow";
			}
			// The class tag is set only while this marker is drawn and is cleared afterwards, so
			// later drawing is not tagged as a marker.
			m_gx.ExtraClass = extraClass;
			if(markerShape == MarkerShape.Template)
			{
				PaintTemplateMarker(m_gx, p1.X, p1.Y, (int)attributes.markerSize, fillBrush, linePen, strokePen, IsStyle(ChartStyles.Monochrome), attributes.markerTemplate);
			}
			else
			{
				PaintMarkerShape(m_gx, p1.X, p1.Y, (int)attributes.markerSize, markerShape, fillBrush, linePen, strokePen, IsStyle(ChartStyles.Monochrome), GraphicsStyles.GetMarkerFont(attributes), attributes.image, attributes.color);
			}
			m_gx.ExtraClass = string.Empty;
		}
		private void PaintPointLabel(ref LogicalItem lItem, AttributesBase attributes)
		{
			if(m_hitTesting) return;
			if(!attributes.pointLabels.visible) return;
			// isUp is true when the value lies below its starting value. It controls both the
			// label offset and the label alignment.
			bool isUp = lItem.yValue < lItem.yFromValue;
			bool autoArrange = LabelArranger != null && LabelArranger.AutoArrange;
			Point p2 = GetLabelOffset(attributes, isUp, m_scaleInfo.m_ySign, autoArrange);
			StringAlignment alignment, lineAlignment;
			GetLabelAlignment(attributes, isUp, out alignment, out lineAlignment);
			Point p1 = lItem.GetMarkerLocation(attributes.IsFlag(AttributesFlags.Horizontal));
			// Centred labels on unconnected types that use starting values are moved to the
			// midpoint between the value pixel and the projected starting-value pixel. For
			// example, a value at Y=100 and a start at Y=60 give Y=80.
			if((attributes.typeProp & GalleryProp.Connected) == 0 && (attributes.typeProp & GalleryProp.UseIniValues) != 0 &&
				attributes.pointLabels.alignment == StringAlignment.Center && attributes.pointLabels.lineAlignment == StringAlignment.Center)
			{
				Point3D fp = new Point3D();
				if(m_scaleInfo.m_horizontalChart)
				{
					fp.x = lItem.yFromValuePixel;
					fp.y = p1.Y;
				}
				else
				{
					fp.x = p1.X;
					fp.y = lItem.yFromValuePixel;
				}
				fp.z = lItem.zPixel;
				Point p3 = m_engine3D.Project(ref fp);
				if(m_scaleInfo.m_horizontalChart) p1.X = (p1.X + p3.X) / 2;
				else p1.Y = (p1.Y + p3.Y) / 2;
			}
			else if(IsFlag(AttributesFlags.Show3D))
			{
				Point3D fp2 = new Point3D(p1.X, p1.Y, lItem.zPixel);
				p1 = m_engine3D.Project(ref fp2);
			}
			// The offset is added only after projection, so it is applied in screen pixels.
			p1.Y += p2.Y;
			p1.X += p2.X;
			string label = this.FormatPointLabel(attributes, lItem.pointIndex);
			if(label != null)
				PaintPointLabelAtLocation(attributes, alignment, lineAlignment, label, p1);
		}
		public override void PaintPointLabelAtLocation(AttributesBase attributes, StringAlignment alignment, StringAlignment lineAlignment, string label, Point p1)
		{
			// When an arranger is present, the label is queued for it to place, and nothing is
			// drawn here.
			if(LabelArranger != null)
			{
				LabelArranger.AddLabel(label, p1, attributes, alignment, lineAlignment);
				return;
			}
			object currentObject = m_gx.CurrentObject;
			// CurrentObject is cleared while the label is drawn and restored at the end, so the
			// caller's object is kept afterwards.
			m_gx.CurrentObject = null;
			DrawText drawText = GraphicsStyles.CreateDrawText(attributes, alignment, lineAlignment);
			// The background and border are painted before the text so the text is drawn on top of
			// them. A null polygon means the bounds rectangle is used instead.
			if(!attributes.pointLabels.backColor.IsEmpty || !attributes.pointLabels.borderColor.IsEmpty)
			{
				Rectangle bounds;
				Point[] polygon = drawText.GetTextBounds(m_gx, attributes.pointLabels.font, label, p1, out bounds);
				if(polygon == null)
					m_gx.PaintRectangle(GraphicsStyles.CreateLabelBackBrush(attributes), GraphicsStyles.CreateLabelBorderPen(attributes), bounds);
				else
					m_gx.PaintPolygon(GraphicsStyles.CreateLabelBackBrush(attributes), GraphicsStyles.CreateLabelBorderPen(attributes), polygon);
			}
			drawText.DrawString(m_gx, attributes.pointLabels.font, label, p1);
			m_gx.CurrentObject = currentObject;
		}
		#endregion
		/// <summary>
		/// Records where the segment from item index-1 to item index crosses the edges of clipRect,
		/// storing the points in current.breaks.
		/// </summary>
		private static void ClipLineSegments(LogicalItem[] items, int index, ref Rectangle clipRect, ClippingInfo previous, ClippingInfo current, GetYPixelDelegate getYPixel)
		{
			// The first item has no segment before it, and an unchanged zone set means no edge was
			// crossed; in both cases current.breaks is left as it is.
			if(index == 0) return;
			if(previous.zones == current.zones) return;
			Point p3 = new Point(items[index - 1].xValuePixel, getYPixel(ref items[index - 1]));
			Point p4 = new Point(items[index].xValuePixel, getYPixel(ref items[index]));
			// rect is the segment's bounding box limited to clipRect, with both ends included. For
			// example, p3=(10,50), p4=(30,-20) and clipRect (0,0,100,100) give X=10, Y=0, Width=21
			// and Height=51.
			Rectangle rect = new Rectangle();
			int top = Math.Min(p3.Y, p4.Y);
			int bottom = Math.Max(p3.Y, p4.Y);
			rect.X = Math.Max(clipRect.Left, Math.Min(p3.X, p4.X));
			rect.Y = Math.Max(clipRect.Top, top);
			rect.Width = Math.Min(clipRect.Right, Math.Max(p3.X, p4.X)) + 1 - rect.Left;
			rect.Height = Math.Min(clipRect.Bottom, bottom) + 1 - rect.Top;
			List<Point> coords = new List<Point>(2);
			// An edge is tested only when the two points lie on different sides of it.
			if((current.zones & ClippingZones.Top) != (previous.zones & ClippingZones.Top))
				IntersectHorizontalEdge(ref p3, ref p4, rect, coords, clipRect.Top);
			if((current.zones & ClippingZones.Bottom) != (previous.zones & ClippingZones.Bottom))
				IntersectHorizontalEdge(ref p3, ref p4, rect, coords, clipRect.Bottom);
			if((current.zones & ClippingZones.Left) != (previous.zones & ClippingZones.Left))
				IntersectVerticalEdge(ref p3, ref p4, rect, coords, clipRect.Left);
			if((current.zones & ClippingZones.Right) != (previous.zones & ClippingZones.Right))
				IntersectVerticalEdge(ref p3, ref p4, rect, coords, clipRect.Right);
			// With two crossings, they are reordered so that the one nearer p3 in X comes first.
			if(coords.Count == 2 && Math.Abs(coords[0].X - p3.X) > Math.Abs(coords[1].X - p3.X))
			{
				Point p6 = coords[0];
				coords.RemoveAt(0);
				coords.Add(p6);
			}
			Point[] breaks;
			if(coords.Count != 0) breaks = coords.ToArray();
			else breaks = null;
			current.breaks = breaks;
		}
		private static bool IntersectHorizontalEdge(ref Point start, ref Point end, Rectangle rect, ICollection<Point> points, int edge)
		{
			// Adds at most two points. A segment parallel to the edge gives no crossing, and a
			// crossing outside rect's range is rejected.
			if(points.Count >= 2) return false;
			if(start.Y == end.Y) return false;
			int x = start.X + ColorTools.a(end.X - start.X, edge - start.Y, end.Y - start.Y);
			if(x < Math.Min(rect.Left, rect.Right)) return false;
			if(x > Math.Max(rect.Left, rect.Right)) return false;
			points.Add(new Point(x, edge));
			return true;
		}
		private static bool IntersectVerticalEdge(ref Point start, ref Point end, Rectangle rect, ICollection<Point> points, int edge)
		{
			// Does the same as IntersectHorizontalEdge, with X and Y swapped, for a vertical edge.
			if(points.Count >= 2) return false;
			if(start.X == end.X) return false;
			int y = start.Y + ColorTools.a(end.Y - start.Y, edge - start.X, end.X - start.X);
			if(y < Math.Min(rect.Top, rect.Bottom)) return false;
			if(y > Math.Max(rect.Top, rect.Bottom)) return false;
			points.Add(new Point(edge, y));
			return true;
		}
	}
	#endregion
}
