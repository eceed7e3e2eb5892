/*
 * Builds the drawing attributes a series painter uses and adjusts them for highlighting.
 * Per-series attributes start as a clone of the global attributes and then receive default color,
 * pattern and alpha, scaling, opacity, monochrome, user per-series settings and finally dimming or
 * highlighting, in that order. Highlight state comes from series and point codes passed to the
 * highlight manager and is then applied to attributes or to pen colors. Static predicates that
 * share one signature compare two attribute objects by border and fill style, and a helper appends
 * step-line points for items that share one x pixel.
 */
namespace DravoTec.WinForms
{
	internal sealed partial class SeriesPainter : DravoTec.WinForms.Internal.PaintMarkBase
	{
		/// <summary>
		/// Appends up to four points at the x pixel of items[lastIndex]: the y of the run's first
		/// item, firstExtreme when count &gt; 3, secondExtreme when count &gt; 2, and the last
		/// item's y when count &gt; 1. For example, count 2 adds the first y and then the last y,
		/// and count 1 adds only one point.
		/// </summary>
		private static void AddStepLinePoints(DravoTec.WinForms.Internal.LogicalItem[] items, int lastIndex, int count, int firstExtreme, int secondExtreme, System.Collections.Generic.List<System.Drawing.Point> points, DravoTec.WinForms.Internal.GetYPixelDelegate getYPixel)
		{
			int x = items[lastIndex].xValuePixel;
			// The run's first item is at lastIndex - count + 1, so count must not exceed lastIndex
			// + 1; with count 1 this is items[lastIndex] itself.
			points.Add(new System.Drawing.Point(x, getYPixel(ref items[lastIndex - count + 1])));
			if (count > 3)
			{
				points.Add(new System.Drawing.Point(x, firstExtreme));
			}
			if (count > 2)
			{
				points.Add(new System.Drawing.Point(x, secondExtreme));
			}
			if (count > 1)
			{
				points.Add(new System.Drawing.Point(x, getYPixel(ref items[lastIndex])));
			}
		}
		/// <summary>
		/// Returns false whatever it is given; like the next method it keeps the shared predicate
		/// signature so it can be passed where the comparison predicates are.
		/// </summary>
		public static bool IsAttributeChangeSkipped(DravoTec.WinForms.Internal.PaintMarkBase painter, DravoTec.WinForms.Internal.AttributesBase first, DravoTec.WinForms.Internal.AttributesBase second, DravoTec.WinForms.Internal.LogicalItem[] items, int fromIndex, int toIndex)
		{
			return false;
		}
		public static bool IsAttributeChangeForced(DravoTec.WinForms.Internal.PaintMarkBase painter, DravoTec.WinForms.Internal.AttributesBase first, DravoTec.WinForms.Internal.AttributesBase second, DravoTec.WinForms.Internal.LogicalItem[] items, int fromIndex, int toIndex)
		{
			return true;
		}
		/// <summary>
		/// True only when the two attribute objects are different references and
		/// HaveSameBorderStyle reports different borders; passing one object twice always gives
		/// false.
		/// </summary>
		public static bool HasAttributeMismatch(DravoTec.WinForms.Internal.PaintMarkBase painter, DravoTec.WinForms.Internal.AttributesBase first, DravoTec.WinForms.Internal.AttributesBase second, DravoTec.WinForms.Internal.LogicalItem[] items, int fromIndex, int toIndex)
		{
			if (second != first)
			{
				return !SeriesPainter.HaveSameBorderStyle(first, second);
			}
			return false;
		}
		/// <summary>
		/// Same reference check as above, but it compares fill style instead of border style.
		/// </summary>
		public static bool HasAttributeChange(DravoTec.WinForms.Internal.PaintMarkBase painter, DravoTec.WinForms.Internal.AttributesBase first, DravoTec.WinForms.Internal.AttributesBase second, DravoTec.WinForms.Internal.LogicalItem[] items, int fromIndex, int toIndex)
		{
			if (second != first)
			{
				return !SeriesPainter.HaveSameFillStyle(first, second);
			}
			return false;
		}
		/// <summary>
		/// True only when the references differ and both the border styles and the fill styles
		/// differ.
		/// </summary>
		public static bool IsAttributeDifferent(DravoTec.WinForms.Internal.PaintMarkBase painter, DravoTec.WinForms.Internal.AttributesBase first, DravoTec.WinForms.Internal.AttributesBase second, DravoTec.WinForms.Internal.LogicalItem[] items, int fromIndex, int toIndex)
		{
			if (second == first || SeriesPainter.HaveSameBorderStyle(first, second))
			{
				return false;
			}
			return !SeriesPainter.HaveSameFillStyle(first, second);
		}
		/// <summary>
		/// Cloning keeps the global attributes unchanged, and pointIndex -1 marks the result as
		/// series-level. User per-series settings are applied after the defaults and scaling so
		/// they take precedence, and highlighting runs last so dimming acts on the final colors.
		/// </summary>
		public override DravoTec.WinForms.Internal.AttributesBase GetSeriesAttributes(int series)
		{
			DravoTec.WinForms.Internal.AttributesBase attributesBase = base.m_attributesGlobal.Clone();
			attributesBase.seriesIndex = series;
			attributesBase.pointIndex = -1;
			if (!attributesBase.IsFlag(DravoTec.WinForms.Internal.AttributesFlags.EachBar))
			{
				this.ApplySeriesStyling(attributesBase, attributesBase.seriesIndex);
			}
			this.ApplyAttributeScaling(attributesBase);
			if (base.auo.SeriesAttributes != null)
			{
				base.auo.SeriesAttributes.ApplyAt(series, attributesBase);
			}
			if ((base.m_flags & DravoTec.WinForms.Internal.PaintMarkFlags.HighlightSeries) == DravoTec.WinForms.Internal.PaintMarkFlags.None)
			{
				return attributesBase;
			}
			// Point -2 is negative, so ResolveHighlightState asks the manager about the whole
			// series rather than one point.
			this.DimOrHighlight(attributesBase, attributesBase.seriesIndex, -2, false);
			return attributesBase;
		}
		private void ApplyAttributeScaling(DravoTec.WinForms.Internal.AttributesBase attributes)
		{
			// Converts the marker size from logical to physical units and then truncates it to
			// short.
			attributes.markerSize = (short)base.m_scaleInfo.LogicalToPhysical((int)attributes.markerSize);
			// Gallery types without the Stacked property are forced to Stacked.No.
			if ((attributes.typeProp & DravoTec.WinForms.Internal.GalleryProp.Stacked) == DravoTec.WinForms.Internal.GalleryProp.None)
			{
				attributes.stacked = Stacked.No;
			}
			attributes.color = this.ApplyOpacity(attributes.color);
			attributes.alternateColor = this.ApplyOpacity(attributes.alternateColor);
			if (attributes.pointLabels.font == null)
			{
				attributes.pointLabels.font = ((DravoTec.WinForms.Internal.IDisplayAmbient)base.aun).AmbientFont;
			}
			// Monochrome runs last so it sees the colors after opacity has been applied.
			this.ApplyMonochrome(attributes);
		}
		private void ApplySeriesStyling(DravoTec.WinForms.Internal.AttributesBase attributes, int series)
		{
			// By default the pattern and color indices both equal the series index, with full
			// alpha.
			int patternIndex = series;
			int colorIndex = series;
			int alpha = 255;
			SeriesAttributesCollection seriesAttributes = base.auo.SeriesAttributes;
			if (series >= 0 && seriesAttributes != null)
			{
				// Example: with a pivot group count of 3, series 7 gives group 2 and series 1, so
				// the color index is 1 and the pattern index is 2. If that series reports
				// groupCount 4, alpha = 255 - 2*128/4 = 191, clamped at 0.
				if (base.m_scaleInfo.m_pivotGroupCount > 1)
				{
					int group = series / base.m_scaleInfo.m_pivotGroupCount;
					series %= base.m_scaleInfo.m_pivotGroupCount;
					colorIndex = series;
					patternIndex = group;
					int groupCount;
					((System.Collections.ObjectModel.Collection<SeriesAttributes>)seriesAttributes)[series].GetGroupCount(out groupCount);
					alpha = System.Math.Max(0, 255 - group * 128 / groupCount);
					// Marker galleries get a shape chosen by group; pen-drawn galleries instead
					// cycle through the DashStyle values 0 to 4 by group.
					if ((attributes.typeProp & DravoTec.WinForms.Internal.GalleryProp.Marker) != DravoTec.WinForms.Internal.GalleryProp.None && attributes.markerShape != MarkerShape.None)
					{
						attributes.markerShape = ResolveMarkerShape(group, MarkerShape.Many, attributes.fillMode);
					}
					else if ((attributes.typeProp & DravoTec.WinForms.Internal.GalleryProp.NeedPen) != DravoTec.WinForms.Internal.GalleryProp.None)
					{
						attributes.line.dashStyle = (System.Drawing.Drawing2D.DashStyle)(group % 5);
					}
				}
				// After the pivot split, series holds the reduced index, so the collection is
				// indexed by the group-local position.
				if (((System.Collections.ObjectModel.Collection<SeriesAttributes>)seriesAttributes)[series].HasBindings)
				{
					SysaVo.WinForms.Data.DataField dataField = ((System.Collections.ObjectModel.Collection<SeriesAttributes>)base.auo.SeriesAttributes)[series].Bindings.Y;
					if (dataField != null)
					{
						// A bound Y field may advance the series index through its extended
						// settings; both indices then take that value and replace any pivot split.
						DataFieldChartExtensions.GetChartExtendedSettings(dataField).AdvanceColorIndex(ref series);
						patternIndex = colorIndex = series;
					}
				}
				else if (((System.Collections.ObjectModel.Collection<SeriesAttributes>)seriesAttributes).Count > 0)
				{
					// Unbound series use the OriginalPosition found by the unreduced
					// attributes.seriesIndex.
					patternIndex = colorIndex = base.auo.GetSeriesAttributes(attributes.seriesIndex).OriginalPosition;
				}
			}
			this.ApplyPatternAndColor(attributes, patternIndex, colorIndex, alpha);
		}
		private void ApplySeriesColor(DravoTec.WinForms.Internal.AttributesBase attributes, int series)
		{
			this.ApplyPatternAndColor(attributes, series, series, 255);
		}
		private void ApplyPatternAndColor(DravoTec.WinForms.Internal.AttributesBase attributes, int patternIndex, int colorIndex, int alpha)
		{
			// Flags color, pattern and border color as varying per series.
			attributes.multiMask |= (DravoTec.WinForms.Internal.MultiFlag.Color | DravoTec.WinForms.Internal.MultiFlag.Pattern | DravoTec.WinForms.Internal.MultiFlag.BorderColor);
			// Only an unset, negative pattern gets a default, at patternIndex + 6, so pattern
			// index 0 gives hatch value 6.
			if (attributes.pattern < (System.Drawing.Drawing2D.HatchStyle)0)
			{
				attributes.pattern = (System.Drawing.Drawing2D.HatchStyle)(patternIndex + 6);
			}
			// The color is always replaced by the default series color, and alpha is applied only
			// when it is below full.
			attributes.color = base.aun.GetDefaultSeriesColor(colorIndex);
			if (alpha != 255)
			{
				attributes.color = ColorTools.a(attributes.color, alpha);
			}
			DravoTec.WinForms.Internal.AttributesBase attributesBase = attributes;
			System.Drawing.Color alternateColor;
			// Uses the global alternate color when one is set; otherwise it derives a border color
			// from the new series color using the Opposite effect.
			if (!base.m_attributesGlobal.alternateColor.IsEmpty)
			{
				alternateColor = base.m_attributesGlobal.alternateColor;
			}
			else
			{
				alternateColor = GetBorderColor(BorderEffect.Opposite, attributes.color);
			}
			attributesBase.alternateColor = alternateColor;
		}
		/// <summary>
		/// Markers count as connected only when both the Connected and Marker properties are set.
		/// Returns true whenever the resolved state is not Normal.
		/// </summary>
		public override bool DimOrHighlight(DravoTec.WinForms.Internal.AttributesBase attributes, int series, int point, bool inBetween)
		{
			bool flag;
			if ((attributes.typeProp & DravoTec.WinForms.Internal.GalleryProp.Connected) != DravoTec.WinForms.Internal.GalleryProp.None)
			{
				flag = ((attributes.typeProp & DravoTec.WinForms.Internal.GalleryProp.Marker) != DravoTec.WinForms.Internal.GalleryProp.None);
			}
			else
			{
				flag = false;
			}
			HighlightState highlightState = this.ResolveHighlightState(series, point, inBetween, flag);
			ApplyHighlight(highlightState, attributes);
			return highlightState != HighlightState.Normal;
		}
		/// <summary>
		/// Measure-only painting gets a plain black pen of the line width and skips color handling.
		/// Monochrome forces black before the highlight adjustment, and highlighted pens are one
		/// unit wider. The caller owns the returned Pen.
		/// </summary>
		public override System.Drawing.Pen CreatePenWithDimming(Line line, HighlightState state)
		{
			if (base.m_measureOnly)
			{
				return new System.Drawing.Pen(System.Drawing.Color.Black, (float)line.Width);
			}
			System.Drawing.Color color = line.Color;
			if (IsStyle(ChartStyles.Monochrome))
			{
				color = System.Drawing.Color.Black;
			}
			color = this.GetHighlightedColor(color, state);
			System.Drawing.Pen pen = line.CreatePen(color);
			if (state == HighlightState.Highlighted)
			{
				pen.Width += 1f;
			}
			return pen;
		}
		/// <summary>
		/// Series -3 always gives Normal and -2 always gives Highlighted without asking the
		/// manager. Series -1 queries a single point, a series with point &gt;= 0 queries that
		/// series point, and any other case queries the whole series.
		/// </summary>
		private HighlightState ResolveHighlightState(int series, int point, bool inBetween, bool connectedMarkers)
		{
			if (series == -3)
			{
				return HighlightState.Normal;
			}
			if (series == -2)
			{
				return HighlightState.Highlighted;
			}
			DravoTec.WinForms.Internal.Highlight.HighlightType highlightType;
			DravoTec.WinForms.Internal.Highlight.SeriesPointInfo info = new DravoTec.WinForms.Internal.Highlight.SeriesPointInfo();
			info.ConnectedMarkers = connectedMarkers;
			if (series == -1)
			{
				highlightType = DravoTec.WinForms.Internal.Highlight.HighlightType.Point;
				info.Point = point;
			}
			else if (point >= 0)
			{
				highlightType = DravoTec.WinForms.Internal.Highlight.HighlightType.SeriesPoint;
				info.Series = series;
				info.Point = point;
				info.InBetween = inBetween;
			}
			else
			{
				highlightType = DravoTec.WinForms.Internal.Highlight.HighlightType.Series;
				info.Series = series;
			}
			return base.m_highlightManager.GetState(highlightType, info);
		}
		/// <summary>
		/// Highlighted attributes are changed by the manager unless the NoHighlightAttr flag is
		/// set. Dimming happens only in Dimmed mode with a Dimmed state, so Normal leaves the
		/// attributes untouched.
		/// </summary>
		public override void ApplyHighlight(HighlightState state, DravoTec.WinForms.Internal.AttributesBase attributes)
		{
			if (state == HighlightState.Highlighted)
			{
				if ((base.m_flags & DravoTec.WinForms.Internal.PaintMarkFlags.NoHighlightAttr) == DravoTec.WinForms.Internal.PaintMarkFlags.None)
				{
					base.m_highlightManager.ApplyHighlight(attributes);
				}
				return;
			}
			if ((base.m_modeHighlight & DravoTec.WinForms.Internal.Highlight.HighlightModes.Dimmed) == DravoTec.WinForms.Internal.Highlight.HighlightModes.None || state != HighlightState.Dimmed)
			{
				return;
			}
			// One-series galleries use amount 96 and others use 32; transparency is allowed unless
			// the global type has NoTransparency.
			int amount = (base.m_attributesGlobal.typeProp & DravoTec.WinForms.Internal.GalleryProp.OneSeries) != DravoTec.WinForms.Internal.GalleryProp.None ? 96 : 32;
			DimColorEffect.ApplyDimColor(attributes, amount, (base.m_attributesGlobal.typeProp & DravoTec.WinForms.Internal.GalleryProp.NoTransparency) == DravoTec.WinForms.Internal.GalleryProp.None);
		}
		/// <summary>
		/// Delegates to ResolvePointAttributes with its third argument set to true.
		/// </summary>
		public override DravoTec.WinForms.Internal.AttributesBase GetPointAttributes(DravoTec.WinForms.Internal.AttributesBase attributes, int point)
		{
			return this.ResolvePointAttributes(attributes, point, true);
		}
	}
}
