/*
 * Paints one area series as a filled shape between its value line and its from-value line, and
 * keeps a persisted Template setting. Paint chooses segment painters and hands them to the
 * painter's EnumerateSegments, which calls them once per run of items. In 2D a segment becomes one
 * polygon, or is drawn by a data template when one is set. In 3D the segment's points are first
 * clipped into ClipPoint lists by ClippingSegmentEnumerable and GetClipPoints. Break faces, end
 * caps, baseline faces, the front polygon and the vertical edges are then drawn in that order. The
 * template sits in property-manager slot 0, and the parsed DataTemplate is cached until the
 * template changes or is loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;

using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Internal.Vector;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries 
{
	public sealed class Area : IPropertyManagerContainer, IGalleryType, IGallery, IExtension, IPersistable, IGalleryDefaults
	{
		/// <summary>
		/// Slot names for the property manager; index 0 is "Template", the slot that Set, Reset and
		/// ShouldSerialize use below. The static constructor fills it before any instance field
		/// initializer reads it.
		/// </summary>
		private static readonly string[] propertyNames;

		/// <summary>
		/// Keyed by slot index 0; nested state is saved and restored through GetContainers.
		/// </summary>
		private PropertyManager pm = new PropertyManager(propertyNames, new int[0]);

		private VectorAreaValue template;
		/// <summary>
		/// Parsed form of template.Template, built on first use; the setter and LoadCore set it to
		/// null so the next read parses the new text.
		/// </summary>
		private DataTemplate dataTemplate;

		public Area() 
		{
			this.template = (VectorAreaValue)VectorAreaTemplate.Default;
		}

		/// <summary>
		/// Always asks for a single series, whatever count is passed in.
		/// </summary>
		int IGalleryType.GetNumSeries(int numSeries) 
		{
			return 1;
		}

		GalleryProp IGalleryType.GetProperties(int numSeries) 
		{
			return GalleryProp.Connected |
				GalleryProp.MustCluster | GalleryProp.Stacked |
				GalleryProp.XY | GalleryProp.Centered |
				GalleryProp.Axis | GalleryProp.UseIniValues;
		}

		/// <summary>
		/// Highlight maps to the Bar gallery; every other attribute returns null.
		/// </summary>
		object IGalleryType.GetAttr(int iSeries, GalleryAttribute attr, object defAttr, PaintMarkBase pm) 
		{
			switch (attr) 
			{
				case GalleryAttribute.Highlight:
					return Gallery.Bar;
				default:
					return null;
			}
		}

		/// <summary>
		/// Gives null when there is no template, when the template converts to 0, or when its text
		/// is empty. Otherwise it parses the text once and returns the cached result on later
		/// reads.
		/// </summary>
		private DataTemplate DataTemplate
		{
			get
			{
				if (this.template == null 
					|| (int)(VectorAreaTemplate)this.template == 0 
					|| string.IsNullOrEmpty(this.template.Template))
				{
					return null;
				}
				if (this.dataTemplate == null)
				{
					this.dataTemplate = new DataTemplate(this.template.Template, new ResourceDictionary.ResourceKeyParser(TemplateBinder.ResourceKeyParser));
				}
				return this.dataTemplate;
			}
		}

		/// <summary>
		/// Defaults come only from a template; with none set, both lookups return null.
		/// </summary>
		object IGalleryDefaults.GetAttribute(AttributeCode attributeCode)
		{
			if (this.DataTemplate != null)
			{
				return this.DataTemplate.GetDefaultValue(attributeCode);
			}
			return null;
		}

		IEnumerator IGalleryDefaults.GetAttributeKeys()
		{
			if (this.DataTemplate != null)
			{
				return this.DataTemplate.GetDefaultValueKeys();
			}
			return null;
		}

		[DefaultValue(VectorAreaTemplate.Default)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public VectorAreaValue Template 
		{
			get 
			{
				return this.template;
			}
			set 
			{
				// Routes the value through slot 0 so the manager tracks it. Dropping the cache
				// makes the DataTemplate property parse the new text on its next read.
				this.template = this.pm.Set<VectorAreaValue>(value, 0);
				this.dataTemplate = null;
			}
		}

		public override string ToString() 
		{
			return "Area";
		}

		/// <summary>
		/// The template is the only nested container, at slot 0; the cast requires the template
		/// value to implement IPropertyManagerContainer.
		/// </summary>
		private PropertyManager.ContainerCollection GetContainers()
		{
			PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
			containers.Add((IPropertyManagerContainer)this.template, 0);
			return containers;
		}

		/// <summary>
		/// Writes this manager's state, then the template's at level + 1. Both flags start false
		/// and can only be raised by the nested call.
		/// </summary>
		private void ResolveNestedPropertiesCore(System.IO.BinaryWriter writer, int level, int index, bool forceAll, out bool hasChanges, out bool hasNested)
		{
			this.pm.SaveState(writer, level, index);
			hasNested = hasChanges = false;
			this.GetContainers().ResolveNestedProperties(ref this.pm, writer, level + 1, 0, forceAll, ref hasChanges, ref hasNested);
		}

		void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter writer, int level, int index, bool forceAll, out bool hasChanges, out bool hasNested)
		{
			this.ResolveNestedPropertiesCore(writer, level, index, forceAll, out hasChanges, out hasNested);
		}

		/// <summary>
		/// Reads in the same order ResolveNestedPropertiesCore writes: own state first, then the
		/// nested template at level + 1.
		/// </summary>
		private void RestorePropertyManagersCore(System.IO.BinaryReader reader, int level, int index, bool forceAll)
		{
			this.pm.RestoreFromState(reader, level, index);
			this.GetContainers().RestorePropertyManagers(ref this.pm, reader, level + 1, 0, forceAll);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader reader, int level, int index, bool forceAll)
		{
			this.RestorePropertyManagersCore(reader, level, index, forceAll);
		}

		private void ResetDirtyCore()
		{
			this.GetContainers().ResetDirty(ref this.pm);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			this.ResetDirtyCore();
		}

		private void MakeSetDirtyCore()
		{
			this.GetContainers().MakeSetDirty(ref this.pm);
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			this.MakeSetDirtyCore();
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			this.SaveCore(writer);
		}

		/// <summary>
		/// The manager writes first; the "Template" entry is written only when slot 0 is marked for
		/// serialization.
		/// </summary>
		private void SaveCore(IPersistWriter writer)
		{
			this.pm.Save(writer);
			if (this.pm.ShouldSerialize(writer, 0))
			{
				writer.WriteObject("Template", this.template, typeof(VectorAreaValue));
			}
		}

		void IPersistable.Load(IPersistReader reader)
		{
			this.LoadCore(reader);
		}

		private void LoadCore(IPersistReader reader)
		{
			this.pm.Load(reader);
			IPersistBase persistBase = (IPersistBase)reader;
			// With bit 0 of the reader's style clear, a template absent from the input is reset to
			// the default. For example, style 0 with no "Template" entry yields Default, while
			// style 1 keeps the current value.
			bool resetMissing = ((int)persistBase.Style & 1) == 0;
			bool found = false;
			if (this.pm.ShouldSerialize(reader, 0))
			{
				VectorAreaValue value = (VectorAreaValue)reader.ReadObject("Template", this.template, typeof(VectorAreaValue), out found);
				if (found)
				{
					this.template = this.pm.Set<VectorAreaValue>(value, 0);
				}
			}
			if (resetMissing && !found)
			{
				this.template = this.pm.Reset<VectorAreaValue>(0, (VectorAreaValue)VectorAreaTemplate.Default);
			}
			// Cleared on every load, whether or not the template changed, so the cache can never
			// describe text that has been replaced.
			this.dataTemplate = null;
		}

		void IGalleryType.Paint(PaintMarkBase pm, AttributesBase[] sAttr, LogicalItem[][] data)
		{
			int seriesIndex = sAttr[0].seriesIndex;
			// The fill needs a lower edge of its own when a stacked series lies below or the data
			// carries from-values; otherwise the lower edge is the flat from-pixel of each item.
			bool hasFromValues = pm.m_scaleInfo.HasSeriesBelow(seriesIndex) || pm.m_scaleInfo.m_data.YFrom.HasData;
			SegmentPainterDelegate painterDelegate;
			// In 3D the outline lines are enumerated before the fill pass, with break tests on y
			// or from-y clipping so line runs split at clip boundaries.
			if (pm.IsFlag(AttributesFlags.Show3D))
			{
				if (hasFromValues)
				{
					Point3D viewPoint;
					// When the upward visibility test disagrees with the axis inversion, the
					// bottom line is drawn before the top line; otherwise the top line goes first.
					// Each line is skipped when another stacked series shares that edge.
					if (pm.m_engine3D.IsVisible(0, 100, 0, out viewPoint) != sAttr[0].axisY.Inverted)
					{
						if (!pm.m_scaleInfo.HasSeriesBelow(seriesIndex))
						{
							pm.EnumerateSegments(data[0], sAttr[0], new SegmentPainterDelegate(Area.PaintBottomLine), new SegmentBreakTestDelegate(Area.IsYFromValueBreak));
						}
						if (!pm.m_scaleInfo.HasSeriesAbove(seriesIndex))
						{
							pm.EnumerateSegments(data[0], sAttr[0], new SegmentPainterDelegate(Area.PaintTopLine), new SegmentBreakTestDelegate(Area.IsYValueBreak));
						}
					}
					else
					{
						if (!pm.m_scaleInfo.HasSeriesAbove(seriesIndex))
						{
							pm.EnumerateSegments(data[0], sAttr[0], new SegmentPainterDelegate(Area.PaintTopLine), new SegmentBreakTestDelegate(Area.IsYValueBreak));
						}
						if (!pm.m_scaleInfo.HasSeriesBelow(seriesIndex))
						{
							pm.EnumerateSegments(data[0], sAttr[0], new SegmentPainterDelegate(Area.PaintBottomLine), new SegmentBreakTestDelegate(Area.IsYFromValueBreak));
						}
					}
				}
				else
				{
					// Without from-values only the top line is drawn, and PaintTopLineIfTopmost
					// skips it per segment when a series is stacked above.
					pm.EnumerateSegments(data[0], sAttr[0], new SegmentPainterDelegate(Area.PaintTopLineIfTopmost), new SegmentBreakTestDelegate(Area.IsYValueBreak));
				}
				if (hasFromValues)
				{
					painterDelegate = new SegmentPainterDelegate(Area.PaintRangeArea3D);
				}
				else
				{
					painterDelegate = new SegmentPainterDelegate(Area.PaintArea3D);
				}
			}
			else
			{
				// The template is attached to the attributes only in 2D; the 3D painters never
				// read m_template.
				if (this.template != null && !string.IsNullOrEmpty(this.template.Template))
				{
					sAttr[0].m_template = this.DataTemplate;
				}
				if (hasFromValues)
				{
					painterDelegate = new SegmentPainterDelegate(Area.PaintRangeArea);
				}
				else
				{
					painterDelegate = new SegmentPainterDelegate(Area.PaintArea);
				}
			}
			// The fill pass splits segments wherever consecutive items' attributes differ, so each
			// painter call sees one set of brushes.
			pm.EnumerateSegments(data[0], sAttr[0], painterDelegate, new SegmentBreakTestDelegate(SeriesPainter.IsAttributeDifferent));
		}

		/// <summary>
		/// Both break tests forward to Line.a and differ only in the clipping member passed.
		/// </summary>
		private static bool IsYValueBreak(PaintMarkBase pm, AttributesBase attr, AttributesBase prevAttr, LogicalItem[] items, int start, int end)
		{
			return Line.a(pm, attr, prevAttr, items, start, end, ClippingMember.YValues);
		}

		private static bool IsYFromValueBreak(PaintMarkBase pm, AttributesBase attr, AttributesBase prevAttr, LogicalItem[] items, int start, int end)
		{
			return Line.a(pm, attr, prevAttr, items, start, end, ClippingMember.YFromValues);
		}

		/// <summary>
		/// The polygon is the top line followed by two closing points at the from-pixels of end and
		/// then start. For example, start 3 and end 5 uncompressed give
		/// (x3,y3),(x4,y4),(x5,y5),(x5,from5),(x3,from3).
		/// </summary>
		private static void PaintArea(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, int start, int end)
		{
			Point[] points;
			if (pm.ShouldCompressEqualXPixels())
			{
				// When equal x pixels are compressed, the top line comes from BuildLinePoints, so
				// its length, not end - start + 1, sizes the array.
				List<Point> linePoints = SeriesPainter.BuildLinePoints(items, start, end, LogicalItem.GetYValuePixelDelegate);
				points = new Point[linePoints.Count + 2];
				linePoints.CopyTo(points, 0);
			}
			else
			{
				points = new Point[end - start + 1 + 2];
				for (int i = start; i <= end; i++)
				{
					points[i - start] = new Point(items[i].xValuePixel, items[i].yValuePixel);
				}
			}
			points[points.Length - 2] = new Point(items[end].xValuePixel, items[end].yFromValuePixel);
			points[points.Length - 1] = new Point(items[start].xValuePixel, items[start].yFromValuePixel);
			// With a template, the top points and the two closing points are handed to the
			// bindings; the default fill and border are not drawn.
			if (attr.m_template != null)
			{
				Point[] topPoints = new Point[points.Length - 2];
				for (int i = 0; i < topPoints.Length; i++)
				{
					topPoints[i] = points[i];
				}
				Point[] bottomPoints = new Point[2];
				bottomPoints[0] = points[points.Length - 2];
				bottomPoints[1] = points[points.Length - 1];
				Area.PaintTemplateBindings(pm, attr, items, points, topPoints, bottomPoints);
				return;
			}
			// The polygon is filled and outlined with the same border pen that DrawSegmentBorder
			// then uses for the per-item lines.
			Pen borderPen = pm.GetBorderPen(attr);
			pm.m_gx.PaintPolygon(pm.GetFillBrush(attr), borderPen, points);
			Area.DrawSegmentBorder(pm, attr, items, start, end, borderPen);
		}

		/// <summary>
		/// The polygon runs along the top line from start to end, then back along the bottom line
		/// from end to start, so it closes without crossing itself.
		/// </summary>
		private static void PaintRangeArea(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, int start, int end)
		{
			Point[] points;
			Point[] topPoints;
			Point[] bottomPoints;
			if (pm.ShouldCompressEqualXPixels())
			{
				List<Point> topLine = SeriesPainter.BuildLinePoints(items, start, end, LogicalItem.GetYValuePixelDelegate);
				List<Point> bottomLine = SeriesPainter.BuildLinePoints(items, start, end, LogicalItem.GetYFromValuePixelDelegate);
				points = new Point[topLine.Count + bottomLine.Count];
				topPoints = new Point[topLine.Count];
				bottomPoints = new Point[bottomLine.Count];
				topLine.CopyTo(points, 0);
				topLine.CopyTo(topPoints, 0);
				bottomLine.CopyTo(bottomPoints, 0);
				// target starts at the last slot and walks backward, so the bottom line lands
				// reversed after the top line. With 3 top and 2 bottom points, bottom[0] goes to
				// slot 4 and bottom[1] to slot 3.
				int target = topLine.Count + bottomLine.Count - 1;
				for (int i = 0; i < bottomLine.Count; i++)
				{
					points[target] = bottomLine[i];
					target--;
				}
			}
			else
			{
				// For count 3, slots 0 to 2 hold the top at items start..end and slots 3 to 5 hold
				// the from-values at items end..start.
				int count = end - start + 1;
				points = new Point[count * 2];
				topPoints = new Point[count];
				bottomPoints = new Point[count];
				int index = 0;
				for (int i = start; i <= end; i++)
				{
					points[index] = new Point(items[i].xValuePixel, items[i].yValuePixel);
					topPoints[index] = points[index];
					index++;
				}
				int bottomIndex = 0;
				for (int i = end; i >= start; i--)
				{
					points[index] = new Point(items[i].xValuePixel, items[i].yFromValuePixel);
					bottomPoints[bottomIndex] = points[index];
					index++;
					bottomIndex++;
				}
			}
			// Template painting is skipped during a measure-only pass; the default polygon path
			// runs instead.
			if (!pm.m_measureOnly && attr.m_template != null)
			{
				Area.PaintTemplateBindings(pm, attr, items, points, topPoints, bottomPoints);
				return;
			}
			Pen borderPen = pm.GetBorderPen(attr);
			pm.m_gx.PaintPolygon(pm.GetFillBrush(attr), borderPen, points);
			Area.DrawSegmentBorder(pm, attr, items, start, end, borderPen);
		}

		/// <summary>
		/// Draws a 3D band between two clipped lines. If no top points survive clipping, nothing is
		/// drawn. Break faces come first, then the end caps using the first and last top and bottom
		/// points, then the front polygon, then the vertical edges at the near depth.
		/// </summary>
		private static void PaintRangeArea3D(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, int start, int end)
		{
			Pen borderPen = pm.GetBorderPen(attr);
			Brush fillBrush = pm.GetFillBrush(attr);
			pm.m_engine3D.SelectColor(pm.m_gx, fillBrush, attr.color, attr.borderEffect);
			int nearZ;
			int farZ;
			Area.GetSegmentDepthRange(pm.m_engine3D, ref items[start], out nearZ, out farZ);
			int topCount;
			ClipPoint[] topPoints = Area.GetClipPoints(attr.bounds, items, start, end, ClippingMember.YValues, nearZ, farZ, pm.m_pointSign, out topCount);
			if (topCount == 0)
			{
				return;
			}
			int bottomCount;
			ClipPoint[] bottomPoints = Area.GetClipPoints(attr.bounds, items, start, end, ClippingMember.YFromValues, nearZ, farZ, pm.m_pointSign, out bottomCount);
			Area.PaintBreakFaces(pm, topPoints, topCount, items, ClippingMember.YValues, nearZ, farZ);
			Area.PaintBreakFaces(pm, bottomPoints, bottomCount, items, ClippingMember.YValues, nearZ, farZ);
			Area.PaintLateralSegments(pm, items, start, end, topPoints[0].position.x, topPoints[0].position.y, bottomPoints[0].position.y, topPoints[topCount - 1].position.x, topPoints[topCount - 1].position.y, bottomPoints[bottomCount - 1].position.y);
			Point[] polygon = new Point[topCount + bottomCount];
			ClipPoint.ProjectPoints(pm.m_engine3D, topPoints, polygon, topCount, 0, 1);
			// Bottom points are projected backward from the last slot. With topCount 3 and
			// bottomCount 2, bottom[0] lands in slot 4 and bottom[1] in slot 3, which closes the
			// polygon along the bottom.
			ClipPoint.ProjectPoints(pm.m_engine3D, bottomPoints, polygon, bottomCount, topCount + bottomCount - 1, -1);
			pm.m_gx.PaintPolygon(fillBrush, borderPen, polygon);
			Area.DrawVerticalEdges(pm, attr, items, start, end, borderPen, nearZ);
		}

		/// <summary>
		/// Draws a 3D area whose lower edge is the flat from-pixel. Break faces, the out-of-range
		/// fill faces, end caps and the baseline face are drawn before the front polygon so it
		/// paints over them. The vertical edges come last.
		/// </summary>
		private static void PaintArea3D(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, int start, int end)
		{
			Pen borderPen = pm.GetBorderPen(attr);
			Brush fillBrush = pm.GetFillBrush(attr);
			int nearZ;
			int farZ;
			Area.GetSegmentDepthRange(pm.m_engine3D, ref items[start], out nearZ, out farZ);
			int count;
			ClipPoint[] clipPoints = Area.GetClipPoints(attr.bounds, items, start, end, ClippingMember.YValues, nearZ, farZ, pm.m_pointSign, out count);
			// Nothing is drawn for a segment lying wholly outside the bounds, which yields no
			// points.
			if (count == 0)
			{
				return;
			}
			// The start item's from-pixel serves as the flat base for the whole segment.
			int fromY = items[start].yFromValuePixel;
			pm.m_engine3D.SelectColor(pm.m_gx, fillBrush, attr.color, attr.borderEffect);
			Area.PaintBreakFaces(pm, clipPoints, count, items, ClippingMember.YValues, nearZ, farZ);
			Area.PaintSegmentFill(pm, attr, items, start, end, clipPoints[0].position.x, clipPoints[count - 1].position.x);
			Area.PaintLateralSegments(pm, items, start, end, clipPoints[0].position.x, clipPoints[0].position.y, fromY, clipPoints[count - 1].position.x, clipPoints[count - 1].position.y, fromY);
			Area.PaintBaselineFace(pm, attr, items, start, end, clipPoints[0].position.x, clipPoints[count - 1].position.x);
			// Holds the projected top points followed by two base corners: one under the last x,
			// then one under the first x.
			Point[] projected = new Point[count + 2];
			ClipPoint.ProjectPoints(pm.m_engine3D, clipPoints, projected, count, 0, 1);
			Point3D corner = clipPoints[count - 1].position;
			corner.y = fromY;
			projected[count] = pm.m_engine3D.Project(ref corner);
			corner.x = clipPoints[0].position.x;
			projected[count + 1] = pm.m_engine3D.Project(ref corner);
			// baseY is the projected height of the base corner under the first x, the height the
			// loop treats as lying on the base.
			int baseY = projected[count + 1].Y;
			int polygonStart = 0;
			bool painted = false;
			// Splits the front polygon wherever two neighbouring projected points both lie on the
			// base, so each raised run is painted alone. painted marks a run already drawn, and
			// the next raised point starts a new run at index - 1.
			for (int index = 1; index <= count; index++)
			{
				bool onBase = projected[index].Y == projected[index - 1].Y && projected[index].Y == baseY;
				if (onBase || index == count)
				{
					if (!painted)
					{
						Point[] polygon = projected;
						// A run spanning all count points uses the whole projected array, base
						// corners included.
						if (index - polygonStart != count)
						{
							// The first run copies projected[0..index-1] and closes at (first x,
							// baseY). For count 5 with a flat pair at index 3, that gives
							// projected[0..2] plus one closing point.
							if (polygonStart == 0)
							{
								polygon = new Point[index - polygonStart + 1];
								for (int i = 0; i < polygon.Length - 1; i++)
								{
									polygon[i] = projected[polygonStart + i];
								}
								polygon[polygon.Length - 1] = new Point(polygon[0].X, baseY);
							}
							else if (index == count)
							{
								polygon = new Point[index - polygonStart + 1];
								for (int i = 0; i < polygon.Length - 1; i++)
								{
									polygon[i] = projected[polygonStart + i];
								}
								polygon[polygon.Length - 1] = new Point(projected[polygonStart + polygon.Length - 1].X, baseY);
							}
							else
							{
								// A middle run starts and ends on the base, so its copied points
								// need no extra closing point.
								polygon = new Point[index - polygonStart];
								for (int i = 0; i < polygon.Length; i++)
								{
									polygon[i] = projected[polygonStart + i];
								}
							}
						}
						pm.m_gx.PaintPolygon(fillBrush, borderPen, polygon);
						painted = true;
					}
				}
				else if (painted)
				{
					polygonStart = index - 1;
					painted = false;
				}
			}
			Area.DrawVerticalEdges(pm, attr, items, start, end, borderPen, nearZ);
		}

		/// <summary>
		/// Near depth is the item's z pixel and far depth adds the slot depth, swapped when
		/// (0,0,-100) is not visible. For example, zPixel 20 and slotDepth 10 give 20 and 30, or 30
		/// and 20 after the swap.
		/// </summary>
		internal static Point3D GetSegmentDepthRange(IEngine3D engine, ref LogicalItem item, out int nearZ, out int farZ)
		{
			nearZ = item.zPixel;
			farZ = nearZ + item.slotDepth;
			Point3D viewPoint;
			if (!engine.IsVisible(0, 0, -100, out viewPoint))
			{
				int swap = nearZ;
				nearZ = farZ;
				farZ = swap;
			}
			return viewPoint;
		}

		/// <summary>
		/// Returns the 3D points of one line clipped to the bounds, with edge points added where
		/// the ends are clipped. Positive pointSign puts the start margin on the left and the end
		/// margin on the right; otherwise the margins flip. count gives the filled length, which
		/// can be less than the array length.
		/// </summary>
		private static ClipPoint[] GetClipPoints(Rectangle bounds, LogicalItem[] items, int start, int end, ClippingMember member, int nearZ, int farZ, int pointSign, out int count)
		{
			bool isYFromValues = member == ClippingMember.YFromValues;
			count = 0;
			ClippingInfo startInfo = items[start].GetClippingInfo(member);
			ClippingInfo endInfo = items[end].GetClippingInfo(member);
			int startMargin;
			int endMargin;
			if (pointSign > 0)
			{
				startMargin = bounds.Left;
				endMargin = bounds.Right;
			}
			else
			{
				startMargin = bounds.Right;
				endMargin = bounds.Left;
			}
			ClippingSegmentEnumerable segment = new ClippingSegmentEnumerable(items, start, end, member, nearZ);
			IEnumerator<ClipPoint> enumerator = segment.GetEnumerator();
			if (!enumerator.MoveNext())
			{
				// The enumerator's bounds are only set once iteration reaches its end, which the
				// failed MoveNext has just done.
				Rectangle clippedBounds = segment.GetBounds();
				bool intersects = bounds.IntersectsWith(clippedBounds);
				// Returns null with count 0 only when the clipped box lies entirely beyond the
				// left or the right side.
				if (!intersects && (clippedBounds.Right < bounds.Left || clippedBounds.Left > bounds.Right))
				{
					count = 0;
					return null;
				}
				ClipPoint[] edgePoints = new ClipPoint[2];
				int y;
				// When every point is clipped, the line is pinned flat at the top edge if the last
				// unclipped item is over the area, else at the bottom edge. Its ends sit at the
				// margins or at the item x.
				if ((items[segment.GetLastIndex()].GetClippingZones(member) & ClippingZones.Over) != 0)
				{
					y = bounds.Top;
				}
				else
				{
					y = bounds.Bottom;
				}
				edgePoints[0] = new ClipPoint
				{
					IsBreak = true,
					IsClipped = true,
					LogicalIndex = segment.GetLastIndex(),
					position = new Point3D(startInfo.IsClippedHorizontal ? startMargin : items[start].xValuePixel, y, nearZ)
				};
				edgePoints[1] = new ClipPoint
				{
					IsBreak = true,
					IsClipped = true,
					LogicalIndex = segment.GetEndIndex(),
					position = new Point3D(endInfo.IsClippedHorizontal ? endMargin : items[end].xValuePixel, y, nearZ)
				};
				count = 2;
				return edgePoints;
			}
			bool hasClippedY = isYFromValues ? items[start].SegmentHasClippedYFromItems : items[start].SegmentHasClippedYItems;
			int size;
			// Any clipping reserves room for break points and two edge points. For example, start
			// 2 and end 5 reserve 10 slots when clipped and 4 when not.
			if (hasClippedY || items[start].SegmentHasClippedXItems)
			{
				size = (end - start + 1) * 2 + 2;
			}
			else
			{
				size = end - start + 1;
			}
			ClipPoint[] points = new ClipPoint[size];
			ClipPoint first = enumerator.Current;
			// Adds any start edge point before the first yielded point; the end edge point goes
			// after the last.
			Area.AddEdgePoint(startInfo, startMargin, items[start].xValuePixel, ref first, points, ref count);
			points[count++] = first;
			ClipPoint last = first;
			while (enumerator.MoveNext())
			{
				last = enumerator.Current;
				points[count++] = last;
			}
			Area.AddEdgePoint(endInfo, endMargin, items[end].xValuePixel, ref last, points, ref count);
			return points;
		}

		/// <summary>
		/// Adds nothing for an unclipped end. A horizontally clipped end gets a copy of the point
		/// moved to the margin, unless the point already sits there; a vertically clipped end gets
		/// a copy at the item's x. A point inserted at slot 0 refers to the item before the one it
		/// was copied from.
		/// </summary>
		private static void AddEdgePoint(ClippingInfo info, int marginX, int itemX, ref ClipPoint point, ClipPoint[] points, ref int count)
		{
			if (!info.IsClipped)
			{
				return;
			}
			if (info.IsClippedHorizontal)
			{
				if (point.position.x == marginX)
				{
					return;
				}
				points[count] = point;
				points[count].position.x = marginX;
				points[count].IsClipped = true;
			}
			else
			{
				points[count] = point;
				points[count].position.x = itemX;
				points[count].IsClipped = true;
			}
			if (count == 0)
			{
				points[count].LogicalIndex = points[count].LogicalIndex - 1;
			}
			count = count + 1;
		}

		/// <summary>
		/// Draws a flat face for each pair of consecutive break points, at the earlier point's y,
		/// reaching from far depth to near depth with the clipped brush. Pairs from one item are
		/// skipped when neither point is clipped, and so are faces IsBreakFaceVisible rejects.
		/// </summary>
		private static void PaintBreakFaces(PaintMarkBase pm, ClipPoint[] points, int count, LogicalItem[] items, ClippingMember member, int nearZ, int farZ)
		{
			Point3D viewPoint;
			bool visibleFromTop = pm.m_engine3D.IsVisible(0, 100, 0, out viewPoint);
			for (int i = 1; i < count; i++)
			{
				if (!points[i - 1].IsBreak || !points[i].IsBreak)
				{
					continue;
				}
				if (points[i - 1].LogicalIndex == points[i].LogicalIndex && !points[i - 1].IsClipped && !points[i].IsClipped)
				{
					continue;
				}
				int itemIndex = points[i - 1].LogicalIndex;
				if (!Area.IsBreakFaceVisible(ref items[itemIndex], items[itemIndex].GetClippingInfo(member), visibleFromTop))
				{
					continue;
				}
				int y = points[i - 1].position.y;
				Point3D[] face = new Point3D[4];
				face[0] = new Point3D(points[i - 1].position.x, y, farZ);
				face[1] = new Point3D(points[i].position.x, y, farZ);
				face[2] = new Point3D(face[1].x, face[0].y, nearZ);
				face[3] = new Point3D(face[0].x, face[0].y, nearZ);
				pm.m_engine3D.Polygon3D(pm.m_gx, face, 4, pm.m_brushClipped, null);
			}
		}

		/// <summary>
		/// Compares only the over/under zones of the item's top and bottom values; equal zones give
		/// no face. For example, top Over, bottom Under: visible from the top gives false, from
		/// below gives true.
		/// </summary>
		private static bool IsBreakFaceVisible(ref LogicalItem item, ClippingInfo info, bool visibleFromTop)
		{
			ClippingZones topZones = item.GetClippingInfo(ClippingMember.YValues).zones & (ClippingZones.Over | ClippingZones.Under);
			ClippingZones bottomZones = item.GetClippingInfo(ClippingMember.YFromValues).zones & (ClippingZones.Over | ClippingZones.Under);
			if ((topZones ^ bottomZones) == 0)
			{
				return false;
			}
			if (visibleFromTop == (topZones == ClippingZones.Under))
			{
				return true;
			}
			return visibleFromTop == (bottomZones == ClippingZones.Over);
		}

		/// <summary>
		/// Draws faces only when the baseline lies outside the axis range or the scale range, for
		/// example a baseline of 0 on an axis running from 10 to 50. It walks pairs of items, and
		/// each time the value pixel swaps sides with the from pixel it starts or ends a face at
		/// the crossing x.
		/// </summary>
		internal static void PaintSegmentFill(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, int start, int end, int startX, int endX)
		{
			double baseline = attr.axisY.Baseline;
			int sign = attr.axisY.Inverted ? -1 : 1;
			double min;
			double max;
			attr.axisY.GetScaleRange(out min, out max);
			bool belowRange = baseline < min || baseline < attr.scaleY.From;
			bool aboveRange = baseline > max || baseline > attr.scaleY.To;
			if (!belowRange && !aboveRange)
			{
				return;
			}
			int nearZ;
			int farZ;
			Area.GetSegmentDepthRange(pm.m_engine3D, ref items[start], out nearZ, out farZ);
			Point3D viewPoint;
			bool visibleFromTop = pm.m_engine3D.IsVisible(0, 100, 0, out viewPoint);
			int y = items[start].yFromValuePixel;
			int faceStartX = 0;
			bool inFace = false;
			if (Area.IsFaceCandidate(ref items[start], baseline, sign, aboveRange, visibleFromTop))
			{
				faceStartX = startX;
				inFace = true;
			}
			Brush shadowBrush;
			Brush lateralBrush;
			Pen shadowPen;
			Pen lateralPen;
			pm.m_engine3D.GetShadowGDIObjects(out shadowBrush, out lateralBrush, out shadowPen, out lateralPen);
			for (int i = start; i < end; i++)
			{
				bool crosses = !(items[i].yValuePixel < items[i].yFromValuePixel == items[i + 1].yValuePixel < items[i + 1].yFromValuePixel);
				if (!crosses)
				{
					continue;
				}
				// Linear interpolation of where the top line reaches y. For y 100, y-pixels 80
				// then 120, and x-pixels 10 then 30, it gives 20 / 40 * 20 + 10 = 20.
				int crossX = (int)(((double)y - (double)items[i].yValuePixel) / (items[i + 1].yValuePixel - items[i].yValuePixel) * (items[i + 1].xValuePixel - items[i].xValuePixel)) + items[i].xValuePixel;
				// The crossing is clamped between startX and endX whichever way they are ordered,
				// so faces never leave the clipped segment.
				if (startX >= endX)
				{
					crossX = Math.Max(crossX, endX);
					crossX = Math.Min(crossX, startX);
				}
				else
				{
					crossX = Math.Min(crossX, endX);
					crossX = Math.Max(crossX, startX);
				}
				if (!inFace)
				{
					faceStartX = crossX;
					inFace = true;
				}
				else
				{
					if (Area.IsFaceCandidate(ref items[i], baseline, sign, aboveRange, visibleFromTop) && faceStartX != crossX)
					{
						Point3D[] face = new Point3D[4];
						face[0] = new Point3D(faceStartX, y, nearZ);
						face[1] = new Point3D(crossX, y, nearZ);
						face[2] = new Point3D(crossX, y, farZ);
						face[3] = new Point3D(faceStartX, y, farZ);
						pm.m_engine3D.Polygon3D(pm.m_gx, face, 4, pm.m_brushClipped, null);
					}
					inFace = false;
				}
			}
			if (inFace && Area.IsFaceCandidate(ref items[end], baseline, sign, aboveRange, visibleFromTop))
			{
				Point3D[] face = new Point3D[4];
				face[0] = new Point3D(faceStartX, y, nearZ);
				face[1] = new Point3D(endX, y, nearZ);
				face[2] = new Point3D(endX, y, farZ);
				face[3] = new Point3D(faceStartX, y, farZ);
				pm.m_engine3D.Polygon3D(pm.m_gx, face, 4, pm.m_brushClipped, null);
			}
		}

		/// <summary>
		/// The sign factor flips the comparison on an inverted axis. The item qualifies only when
		/// being below the baseline matches both the top visibility and aboveRange.
		/// </summary>
		private static bool IsFaceCandidate(ref LogicalItem item, double baseline, int sign, bool aboveRange, bool visibleFromTop)
		{
			bool below = item.yValue * sign < baseline * sign;
			if (below != visibleFromTop)
			{
				return false;
			}
			return below == aboveRange;
		}

		/// <summary>
		/// Draws end caps only at true series ends: at start when it is the first item or the
		/// previous item forces a break, and at end when the next item is an end marker or forces a
		/// break. items[end + 1] must therefore exist.
		/// </summary>
		internal static void PaintLateralSegments(PaintMarkBase pm, LogicalItem[] items, int start, int end, int startX, int startTopY, int startBottomY, int endX, int endTopY, int endBottomY)
		{
			Brush shadowBrush;
			Brush lateralBrush;
			Pen shadowPen;
			Pen lateralPen;
			pm.m_engine3D.GetShadowGDIObjects(out shadowBrush, out lateralBrush, out shadowPen, out lateralPen);
			int nearZ;
			int farZ;
			Area.GetSegmentDepthRange(pm.m_engine3D, ref items[start], out nearZ, out farZ);
			Point3D viewPoint;
			if (start == 0 || items[start - 1].ForceBreak)
			{
				// Which x direction is tested depends on the sign of m_pointSign, so the start and
				// end caps each test opposite sides.
				if (pm.m_engine3D.IsVisible(pm.m_pointSign < 0 ? 100 : -100, 0, 0, out viewPoint))
				{
					Area.PaintLateral(pm, startX, startTopY, startBottomY, nearZ, farZ, lateralPen, lateralBrush);
				}
			}
			if (items[end + 1].IsEndMarker || items[end + 1].ForceBreak)
			{
				if (pm.m_engine3D.IsVisible(pm.m_pointSign >= 0 ? 100 : -100, 0, 0, out viewPoint))
				{
					Area.PaintLateral(pm, endX, endTopY, endBottomY, nearZ, farZ, lateralPen, lateralBrush);
				}
			}
		}

		/// <summary>
		/// Draws the shadowed face along the from-pixel, but only when that pixel lies inside the
		/// vertical bounds and the baseline lies within both the scale and the axis range. Faces
		/// start and end where values cross the baseline.
		/// </summary>
		internal static void PaintBaselineFace(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, int start, int end, int startX, int endX)
		{
			if (items[start].yFromValuePixel > attr.bounds.Bottom || items[start].yFromValuePixel < attr.bounds.Top)
			{
				return;
			}
			double baseline = attr.axisY.Baseline;
			int sign = attr.axisY.Inverted ? -1 : 1;
			double min;
			double max;
			attr.axisY.GetScaleRange(out min, out max);
			if (baseline < attr.scaleY.From || baseline > attr.scaleY.To || baseline < min || baseline > max)
			{
				return;
			}
			int nearZ;
			int farZ;
			Area.GetSegmentDepthRange(pm.m_engine3D, ref items[start], out nearZ, out farZ);
			Point3D viewPoint;
			bool visibleFromTop = pm.m_engine3D.IsVisible(0, 100, 0, out viewPoint);
			int y = items[start].yFromValuePixel;
			int faceStartX = 0;
			bool inFace = false;
			// A face is already open at the start when being sign-adjusted below the from-value
			// matches the upward visibility.
			if (items[start].yValue * sign < items[start].yFromValue * sign == visibleFromTop)
			{
				faceStartX = startX;
				inFace = true;
			}
			Brush shadowBrush;
			Brush lateralBrush;
			Pen shadowPen;
			Pen lateralPen;
			pm.m_engine3D.GetShadowGDIObjects(out shadowBrush, out lateralBrush, out shadowPen, out lateralPen);
			for (int i = start; i < end; i++)
			{
				// The crossing test compares raw values with the baseline, without the inversion
				// sign; the crossing x is still interpolated in pixels.
				bool crosses = !(items[i].yValue < baseline == items[i + 1].yValue < baseline);
				if (!crosses)
				{
					continue;
				}
				int crossX = (int)(((double)y - (double)items[i].yValuePixel) / (items[i + 1].yValuePixel - items[i].yValuePixel) * (items[i + 1].xValuePixel - items[i].xValuePixel)) + items[i].xValuePixel;
				if (startX >= endX)
				{
					crossX = Math.Max(crossX, endX);
					crossX = Math.Min(crossX, startX);
				}
				else
				{
					crossX = Math.Min(crossX, endX);
					crossX = Math.Max(crossX, startX);
				}
				if (!inFace)
				{
					faceStartX = crossX;
					inFace = true;
				}
				else
				{
					if (items[i].yValuePixel > items[i].yFromValuePixel == visibleFromTop)
					{
						Point3D[] face = new Point3D[4];
						face[0] = new Point3D(faceStartX, y, nearZ);
						face[1] = new Point3D(crossX, y, nearZ);
						face[2] = new Point3D(crossX, y, farZ);
						face[3] = new Point3D(faceStartX, y, farZ);
						pm.m_engine3D.Polygon3D(pm.m_gx, face, 4, shadowBrush, shadowPen);
					}
					inFace = false;
				}
			}
			if (inFace && items[end].yValuePixel > items[end].yFromValuePixel == visibleFromTop)
			{
				Point3D[] face = new Point3D[4];
				face[0] = new Point3D(faceStartX, y, nearZ);
				face[1] = new Point3D(endX, y, nearZ);
				face[2] = new Point3D(endX, y, farZ);
				face[3] = new Point3D(faceStartX, y, farZ);
				pm.m_engine3D.Polygon3D(pm.m_gx, face, 4, shadowBrush, shadowPen);
			}
		}

		/// <summary>
		/// A cap of zero height is skipped. The others are drawn as a quad in the plane at x,
		/// tagged "Lateral" while drawing, with the tag cleared afterwards.
		/// </summary>
		private static void PaintLateral(PaintMarkBase pm, int x, int topY, int bottomY, int nearZ, int farZ, Pen pen, Brush brush)
		{
			if (topY == bottomY)
			{
				return;
			}
			Point3D[] array = new Point3D[4];
			array[0] = new Point3D(x, topY, nearZ);
			array[1] = new Point3D(x, bottomY, nearZ);
			array[2] = new Point3D(x, bottomY, farZ);
			array[3] = new Point3D(x, topY, farZ);
			pm.m_gx.ExtraClass = "Lateral";
			pm.m_engine3D.Polygon3D(pm.m_gx, array, 4, brush, pen);
			pm.m_gx.ExtraClass = string.Empty;
		}

		/// <summary>
		/// Checks per segment whether a stacked series lies above; if one does, the top line is
		/// left to that series.
		/// </summary>
		private static void PaintTopLineIfTopmost(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, int start, int end)
		{
			if (!pm.m_scaleInfo.HasSeriesAbove(attr.seriesIndex))
			{
				Line.a(pm, attr, items, start, end, ClippingMember.YValues, false);
			}
		}

		private static void PaintTopLine(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, int start, int end)
		{
			Line.a(pm, attr, items, start, end, ClippingMember.YValues, false);
		}

		private static void PaintBottomLine(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, int start, int end)
		{
			Line.a(pm, attr, items, start, end, ClippingMember.YFromValues, false);
		}

		/// <summary>
		/// Only with the InternalBorder flag: draws a vertical line at each item from its
		/// from-pixel up to its value-pixel.
		/// </summary>
		internal static void DrawSegmentBorder(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, int start, int end, Pen pen)
		{
			if (!attr.IsFlag(AttributesFlags.InternalBorder))
			{
				return;
			}
			for (int i = start; i <= end; i++)
			{
				pm.m_gx.DrawLine(pen, items[i].xValuePixel, items[i].yFromValuePixel, items[i].xValuePixel, items[i].yValuePixel);
			}
		}

		/// <summary>
		/// The 3D form of DrawSegmentBorder: items outside the horizontal bounds are skipped, and
		/// both ends are clamped into the vertical bounds before projection at depth z.
		/// </summary>
		internal static void DrawVerticalEdges(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, int start, int end, Pen pen, int z)
		{
			if (!attr.IsFlag(AttributesFlags.InternalBorder))
			{
				return;
			}
			for (int i = start; i <= end; i++)
			{
				Point3D bottom = new Point3D(items[i].xValuePixel, items[i].yFromValuePixel, z);
				Point3D top = new Point3D(items[i].xValuePixel, items[i].yValuePixel, z);
				if (bottom.x > attr.bounds.Right || bottom.x < attr.bounds.Left)
				{
					continue;
				}
				// For example, with Top 10 and Bottom 200, y 250 becomes 200 and y -5 becomes 10.
				bottom.y = Math.Max(Math.Min(bottom.y, attr.bounds.Bottom), attr.bounds.Top);
				top.y = Math.Max(Math.Min(top.y, attr.bounds.Bottom), attr.bounds.Top);
				Point projectedBottom = pm.m_engine3D.Project(ref bottom);
				Point projectedTop = pm.m_engine3D.Project(ref top);
				pm.m_gx.DrawLine(pen, projectedBottom.X, projectedBottom.Y, projectedTop.X, projectedTop.Y);
			}
		}

		/// <summary>
		/// Fills the template's bindings, where short and long names are aliases for the same point
		/// arrays. Any other binding goes to ResourceKeyParser with items[0]. The template is then
		/// painted with empty bounds at scale 1.
		/// </summary>
		internal static void PaintTemplateBindings(PaintMarkBase pm, AttributesBase attr, LogicalItem[] items, Point[] polygonPoints, Point[] topPoints, Point[] bottomPoints)
		{
			DataTemplate itemTemplate = attr.m_template;
			RectangleF bounds = RectangleF.Empty;
			foreach (SysaVo.WinForms.Internal.Vector.Binding binding in itemTemplate.Bindings)
			{
				switch (binding.Name)
				{
					case "P":
					case "PointsPolygon":
						binding.Value = polygonPoints;
						break;
					case "PT":
					case "PointsTop":
						binding.Value = topPoints;
						break;
					case "PB":
					case "PointsBottom":
						binding.Value = bottomPoints;
						break;
					default:
						TemplateBinder.ResourceKeyParser(itemTemplate, binding, pm, attr, items[0]);
						break;
				}
			}
			itemTemplate.Paint(pm.m_gx, bounds, 1f, (DataTemplatePaintFlags)2);
		}

		static Area()
		{
			Area.propertyNames = new string[]
			{
				"Template"
			};
		}

		/// <summary>
		/// Yields one line's clip points lazily and records, as a side effect, the last not
		/// horizontally clipped index and a bounding box of the clipped items. Each GetEnumerator
		/// call resets these, and the bounds are set only when iteration finishes.
		/// </summary>
		private sealed class ClippingSegmentEnumerable : IEnumerable<ClipPoint>, IEnumerable
		{
			private LogicalItem[] items;
			private int startIndex;
			private int endIndex;
			private ClippingMember member;
			private int depth;
			private Rectangle bounds;
			private int firstIndex;
			private int lastIndex;

			public ClippingSegmentEnumerable(LogicalItem[] items, int startIndex, int endIndex, ClippingMember member, int depth)
			{
				this.items = items;
				this.startIndex = startIndex;
				this.endIndex = endIndex;
				this.member = member;
				this.depth = depth;
			}

			public Rectangle GetBounds()
			{
				return this.bounds;
			}

			public int GetLastIndex()
			{
				return this.lastIndex;
			}

			public int GetEndIndex()
			{
				return this.lastIndex;
			}

			public IEnumerator<ClipPoint> GetEnumerator()
			{
				// Reset at the start of each enumeration, so a second enumeration recomputes them
				// from scratch.
				this.bounds = new Rectangle(int.MaxValue, int.MaxValue, 0, 0);
				bool isYFromValues = this.member == ClippingMember.YFromValues;
				this.lastIndex = this.startIndex;
				this.firstIndex = this.startIndex;
				int segmentStartX = int.MaxValue;
				int minYPixel = int.MaxValue;
				int maxXPixel = int.MinValue;
				int maxYPixel = int.MinValue;
				for (int currentIndex = this.startIndex; currentIndex <= this.endIndex; currentIndex++)
				{
					ClippingInfo clippingInfo = this.items[currentIndex].GetClippingInfo(this.member);
					Point[] breakPoints = clippingInfo.breaks;
					int xPixel = this.items[currentIndex].xValuePixel;
					int yPixel = isYFromValues ? this.items[currentIndex].yFromValuePixel : this.items[currentIndex].yValuePixel;
					// lastIndex follows the last item not clipped horizontally; GetClipPoints
					// reads it to choose the pinned edge and the edge points' indices.
					if (!clippingInfo.IsClippedHorizontal)
					{
						this.lastIndex = currentIndex;
						if (this.firstIndex == this.startIndex)
						{
							this.firstIndex = currentIndex;
						}
					}
					// Break points of the start item are never yielded; those of later items come
					// before that item's own point.
					if (currentIndex != this.startIndex && breakPoints != null)
					{
						for (int breakIndex = 0; breakIndex < breakPoints.Length; breakIndex++)
						{
							ClipPoint breakPoint = default(ClipPoint);
							breakPoint.position = new Point3D(breakPoints[breakIndex].X, breakPoints[breakIndex].Y, this.depth);
							breakPoint.IsBreak = true;
							breakPoint.LogicalIndex = currentIndex;
							yield return breakPoint;
						}
					}
					// Unclipped items yield their own point; clipped items only widen the bounding
					// box.
					if (!clippingInfo.IsClipped)
					{
						ClipPoint clipPoint = default(ClipPoint);
						clipPoint.position = new Point3D(xPixel, yPixel, this.depth);
						clipPoint.IsBreak = false;
						clipPoint.LogicalIndex = currentIndex;
						yield return clipPoint;
					}
					else
					{
						if (xPixel < segmentStartX)
						{
							segmentStartX = xPixel;
						}
						if (xPixel > maxXPixel)
						{
							maxXPixel = xPixel;
						}
						if (yPixel < minYPixel)
						{
							minYPixel = yPixel;
						}
						if (yPixel > maxYPixel)
						{
							maxYPixel = yPixel;
						}
					}
				}
				// The size is inclusive, so clipped x pixels from 5 to 9 give a width of 5.
				this.bounds = new Rectangle(segmentStartX, minYPixel, maxXPixel - segmentStartX + 1, maxYPixel - minYPixel + 1);
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<ClipPoint>)this).GetEnumerator();
			}
		}

		/// <summary>
		/// One point of a clipped line: a 3D position, whether it is a clip break, the item index
		/// it belongs to, and whether it sits on a clip edge.
		/// </summary>
		[DebuggerDisplay("{logicalItemIndex}: ({point.x},{point.y}) {isBreak}")]
		internal struct ClipPoint
		{
			public Point3D position;
			public bool IsBreak;
			public int LogicalIndex;
			public bool IsClipped;

			/// <summary>
			/// Projects count points into target starting at slot start and moving by step. A step
			/// of -1 writes them in reverse, which closes the range polygon.
			/// </summary>
			internal static void ProjectPoints(IEngine3D engine, ClipPoint[] points, Point[] target, int count, int start, int step)
			{
				int index = start;
				for (int i = 0; i < count; i++)
				{
					target[index] = engine.Project(ref points[i].position);
					index += step;
				}
			}
		}
	}
}
