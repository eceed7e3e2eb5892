/*
 * Produces point-label text and placement, and walks a series' logical items to hand them to
 * caller-supplied painter delegates one at a time, merged by x column, or as runs. Label text
 * comes from a label format or from the scaled Y value, then passes through
 * GetPointLabelFromEvent, which may replace or suppress it. The alignment and offset helpers flip
 * their results for inverted axes, stacking, top marks and horizontal layout. The logical arrays
 * are read up to their first end-marker item. Point and segment enumeration stop as soon as a hit
 * test on a painted point or segment succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	sealed partial class SeriesPainter : PaintMarkBase
	{
		/// <summary>
		/// Without a label format, the raw Y value is divided by the unit of the axis scale that
		/// contains it, so 2500 with a unit of 1000 is formatted as 2.5. The result can be null
		/// when an event handler marks the label handled.
		/// </summary>
		string FormatPointLabel(AttributesBase attr, int pointIndex)
		{
			string text;
			if (attr.pointLabels.format != null)
			{
				text = PointLabelHost.FormatPoint(attr.pointLabels.format, HitType.Point, attr.seriesIndex, pointIndex, ExpandMacroStyles.None);
			}
			else
			{
				double value = this.m_scaleInfo.m_data.Y[attr.seriesIndex, pointIndex];
				value /= attr.axisY.FindScaleAtValue(value).ScaleUnit;
				text = attr.axisY.GetActiveFormat().FormatNumber(value);
			}
			return GetPointLabelFromEvent(attr.axisY, text, attr.seriesIndex, pointIndex);
		}

		/// <summary>
		/// An inverted Y axis flips both alignments, and stacking flips the line alignment once
		/// more, so an inverted, stacked series keeps its configured line alignment.
		/// </summary>
		internal static void GetLabelAlignment(AttributesBase attr, bool topMark, out StringAlignment pointAlignment, out StringAlignment lineAlignment)
		{
			pointAlignment = attr.pointLabels.alignment;
			lineAlignment = attr.pointLabels.lineAlignment;

			if (attr.axisY.Inverted)
			{
				pointAlignment = InvertAlignment(pointAlignment);
				lineAlignment = InvertAlignment(lineAlignment);
			}

			if (attr.stacked != Stacked.No)
				lineAlignment = InvertAlignment(lineAlignment);

			if (!topMark)
				return;

			// Top marks get one further flip: the line alignment when the layout is vertical with
			// angle 0 or horizontal with a nonzero angle, and the point alignment otherwise.
			if (attr.IsFlag(AttributesFlags.Horizontal) != (attr.pointLabels.angle == 0))
				lineAlignment = InvertAlignment(lineAlignment);
			else
				pointAlignment = InvertAlignment(pointAlignment);
		}

		/// <summary>
		/// Near and Far swap, and Center is returned unchanged.
		/// </summary>
		static StringAlignment InvertAlignment(StringAlignment alignment)
		{
			switch (alignment)
			{
				case StringAlignment.Far:
					alignment = StringAlignment.Near;
					break;

				case StringAlignment.Near:
					alignment = StringAlignment.Far;
					break;
			}
			return alignment;
		}

		internal static Point GetLabelOffset(AttributesBase attr, bool topMark, int sign, bool marker)
		{
			int x = 0;
			int y = 0;

			// The sign is only used in the angle 0 case below.
			if (attr.axisY.Inverted)
				sign = -sign;

			// The label is pushed clear of the marker only when the marker itself isn't being
			// labelled, the gallery supports markers, a shape is set and the line alignment isn't
			// Center.
			if (!marker && (attr.typeProp & GalleryProp.Marker) != 0 && attr.markerShape != MarkerShape.None && attr.pointLabels.lineAlignment != StringAlignment.Center)
			{
				if (attr.pointLabels.angle != 0)
				{
					double angle = AngleConverter.ToRadians(attr.pointLabels.angle);
					// The label is moved markerSize + 1 pixels along the label angle; at 90
					// degrees this gives x = -(markerSize + 1) and y = 0, since the int cast drops
					// the tiny cosine.
					x = (int)(-Math.Sin(angle) * (attr.markerSize + 1));
					y = (int)(-Math.Cos(angle) * (attr.markerSize + 1));
				}
				else
				{
					x = 0;
					y = sign * (attr.markerSize + 1);
				}

				// The push is reversed for Far line alignment on top marks and for Near alignment
				// otherwise.
				if (attr.pointLabels.lineAlignment == (topMark ? StringAlignment.Far : StringAlignment.Near))
				{
					x = -x;
					y = -y;
				}
			}

			x += attr.pointLabels.offset.X;
			// The user offset is added to x but subtracted from y, so a positive Y offset lowers
			// the pixel y.
			y -= attr.pointLabels.offset.Y;

			// The swap runs after all other adjustments, so a horizontal layout gets the whole
			// vertical offset on x.
			if (attr.IsFlag(AttributesFlags.Horizontal))
				ValueSwapper.Swap(ref x, ref y);

			return new Point(x, y);
		}

		public override string GetPointLabelFromEvent(Axis axis, string text, int seriesIndex, int pointIndex)
		{
			// The event is raised only for axes with the Notify style.
			if ((axis.Style & AxisStyles.Notify) == 0)
				return text;

			PointLabelEventArgs e = new PointLabelEventArgs(text, seriesIndex, pointIndex, axis);
			PointLabelHost.OnGetPointLabel(e);
			if (e.TextChanged)
				text = e.Text;
			// A handled event suppresses the label with null, even if it also changed the text.
			if (e.Handled)
				return null;
			return text;
		}

		public override void EnumerateLogicalItems(LogicalItem[] logical, AttributesBase series, LogicalItemPainterDelegate painter)
		{
			if (ShouldCompressEqualXPixels())
			{
				PaintCompressedPoints(logical, series, painter);
				return;
			}

			PaintPoints(logical, series, painter);
		}

		void PaintPoints(LogicalItem[] logical, AttributesBase series, LogicalItemPainterDelegate painter)
		{
			int pointIndex;
			AttributesBase pointAtt;
			// The array must contain an end-marker item, because there is no length check.
			for (int i = 0; !logical[i].IsEndMarker; i++)
			{
				pointIndex = logical[i].pointIndex;
				pointAtt = GetPointAttributes(series, pointIndex);

				painter(this, pointAtt, ref logical[i]);

				if (HitTestPoint(series.seriesIndex, pointIndex))
					return;
			}
		}

		/// <summary>
		/// Consecutive items in one x column with matching attributes are merged into one item that
		/// spans all of their y values, and no hit test is done here.
		/// </summary>
		void PaintCompressedPoints(LogicalItem[] logical, AttributesBase series, LogicalItemPainterDelegate painter)
		{
			if (logical[0].IsEndMarker)
				return;

			LogicalItem li = logical[0];
			AttributesBase attr = GetPointAttributes(series, logical[0].pointIndex);
			for (int end = 1; !logical[end].IsEndMarker; end++)
			{
				AttributesBase previous = attr;
				attr = GetPointAttributes(series, logical[end].pointIndex);
				if (IsSegmentBreakNeeded(previous, attr, logical, end - 1, end))
				{
					painter(this, previous, ref li);

					li = logical[end];
					continue;
				}

				// The merged span runs from the smallest to the largest of both y fields; items
				// (40,60) and (30,50) in one column give 30..60.
				li.yValuePixel = Math.Min(li.yValuePixel, logical[end].yValuePixel);
				li.yValuePixel = Math.Min(li.yValuePixel, logical[end].yFromValuePixel);
				li.yFromValuePixel = Math.Max(li.yFromValuePixel, logical[end].yFromValuePixel);
				li.yFromValuePixel = Math.Max(li.yFromValuePixel, logical[end].yValuePixel);
			}

			// The last group is always painted once the end marker is reached.
			painter(this, attr, ref li);
		}

		public bool IsSegmentBreakNeeded(AttributesBase current, AttributesBase next, LogicalItem[] logical, int currentIndex, int nextIndex)
		{
			// Items in different x pixels always break, whatever their attributes.
			if (logical[currentIndex].xValuePixel != logical[nextIndex].xValuePixel)
				return true;
			return IsAttributeDifferent(this, current, next, logical, currentIndex, nextIndex);
		}

		public override void EnumerateSegments(LogicalItem[] logical, AttributesBase series, SegmentPainterDelegate painter, SegmentBreakTestDelegate fsegmentBreakTest)
		{
			// In measure-only mode the caller's break test is replaced, using
			// IsAttributeChangeForced when hit testing and IsAttributeChangeSkipped otherwise.
			if (m_measureOnly)
			{
				if (m_hitTesting)
					fsegmentBreakTest = IsAttributeChangeForced;
				else
					fsegmentBreakTest = IsAttributeChangeSkipped;
			}

			AttributesBase from = GetPointAttributes(series, logical[0].pointIndex);
			AttributesBase to;
			int fi = 0, toi;
			bool isEnd, isSeg, isLine;

			isEnd = (logical[0].flags & LogicalItemFlags.EndMarker) != 0;
			isSeg = (logical[0].flags & LogicalItemFlags.EndSegment) != 0;
			isLine = (logical[0].flags & LogicalItemFlags.EndLine) != 0;

			if (logical[0].IsEndMarker)
				return;

			// Inside a run, the end flags of every item are combined. A break paints fi..toi with
			// the attributes of item toi-1, and the next run starts at toi, so adjacent runs share
			// their joining item.
			for (toi = 1; !logical[toi].IsEndMarker; toi++)
			{
				if ((logical[toi].flags & LogicalItemFlags.EndMarker) != 0)
					isEnd = true;
				if ((logical[toi].flags & LogicalItemFlags.EndSegment) != 0)
					isSeg = true;
				if ((logical[toi].flags & LogicalItemFlags.EndLine) != 0)
					isLine = true;

				to = GetPointAttributes(series, logical[toi].pointIndex);

				if (logical[toi].ForceBreak || fsegmentBreakTest(this, from, to, logical, fi, toi))
				{
					if (PaintSegment(series, logical, from, painter, fi, toi, isEnd, isSeg, isLine))
						return;

					fi = toi;
					isEnd = (logical[toi].flags & LogicalItemFlags.EndMarker) != 0;
					isSeg = (logical[toi].flags & LogicalItemFlags.EndSegment) != 0;
					isLine = (logical[toi].flags & LogicalItemFlags.EndLine) != 0;
				}

				from = to;
			}

			// The final run ends at the last item before the end marker.
			PaintSegment(series, logical, from, painter, fi, toi - 1, isEnd, isSeg, isLine);
		}

		bool PaintSegment(AttributesBase series, LogicalItem[] logical, AttributesBase from, SegmentPainterDelegate painter, int li, int hi, bool isEnd, bool isSeg, bool isLine)
		{
			// When the last item forces a break, the segment stops one item earlier. Runs with
			// fewer than two items are skipped and return false, so enumeration goes on.
			int effectivePointIndex = logical[hi].ForceBreak ? hi - 1 : hi;
			if (li >= effectivePointIndex)
				return false;

			if (isEnd)
				logical[li].flags |= LogicalItemFlags.PaintEnd;
			if (isSeg)
				logical[li].flags |= LogicalItemFlags.PaintEndSegment;
			if (isLine)
				logical[li].flags |= LogicalItemFlags.PaintEndLine;

			painter(this, from, logical, li, effectivePointIndex);

			// PaintEndSegment and PaintEndLine are cleared after painting, but PaintEnd stays set
			// on the first item.
			logical[li].flags &= ~(LogicalItemFlags.PaintEndSegment | LogicalItemFlags.PaintEndLine);

			return HitTestPointSegment(series.seriesIndex, logical[effectivePointIndex].pointIndex, (series.typeProp & GalleryProp.Marker) != 0);
		}

		/// <summary>
		/// Consecutive items are grouped by x pixel while their count and y range are tracked. Each
		/// column is then emitted through AddStepLinePoints with the index of its last item: x
		/// 5,5,6 with y 10,20,15 gives a column of 2 items spanning 10..20, then one at 15. The end
		/// index must not be less than start.
		/// </summary>
		public static List<Point> BuildLinePoints(LogicalItem[] logical, int start, int end, GetYPixelDelegate yGetter)
		{
			// The first y is read from logical[start].
			int count = 1, yMax, yMin = yMax = yGetter(ref logical[start]);
			// Room is reserved for four points per item.
			var outline = new List<Point>((end - start + 1) * 4);
			int i = start + 1;
			while (i <= end)
			{
				if (logical[i].xValuePixel != logical[i - 1].xValuePixel)
				{
					AddStepLinePoints(logical, i - 1, count, yMin, yMax, outline, yGetter);
					count = 1;
					yMin = yMax = yGetter(ref logical[i]);
				}
				else
				{
					// Within a shared column the y of the item at i widens the range.
					int y = yGetter(ref logical[i]);
					count++;
					if (y < yMin)
						yMin = y;
					if (y > yMax)
						yMax = y;
				}
				i++;
			}
			AddStepLinePoints(logical, end, count, yMin, yMax, outline, yGetter);
			return outline;
		}
	}
}
