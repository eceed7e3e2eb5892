namespace DravoTec.WinForms
{
	using System;
	using System.Drawing;
	using SysaVo.WinForms.Internal;
	using DravoTec.WinForms.Internal.Highlight;
	using DravoTec.WinForms.Internal;

	/// <summary>
	/// Represents the axis of a chart.
	/// </summary>
	public abstract partial class Axis : AxisSectionBase, IRequiresIndex, IDisposable, IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, IScrollBarContainer, IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement, IHitTestElement, IHotSpot, ICommandContext, IPropertyManagerContainer
	{
		#region Public Methods

		/// <summary>Returns the pixel distance between a value and the axis origin.</summary>
		/// <param name="value">The value to measure.</param>
		/// <returns>The distance in pixels.</returns>
		internal int GetPixelSpan(DataUnit value)
		{
			// Negative when the value lies below the origin in pixel terms.
			return ValueToPixel(value) - ValueToPixel((DataUnit)Origin2);
		}

		#endregion

		#region Layout Routines

		/// <summary>Arranges the axis within the available space.</summary>
		/// <param name="scaleInfo">The scale information.</param>
		/// <param name="graphics">The graphics used to measure labels.</param>
		/// <param name="width">The available width.</param>
		/// <param name="height">The available height.</param>
		/// <param name="leadingMargin">The leading margin.</param>
		/// <param name="trailingMargin">The trailing margin.</param>
		/// <param name="scrollContainer">The scroll bar container.</param>
		/// <param name="resetMargins">Whether negative value margins are reset to zero.</param>
		internal void Arrange(ScaleInfoBase scaleInfo, IGraphicsEx graphics, int width, int height, int leadingMargin, int trailingMargin, IScrollBarContainer scrollContainer, bool resetMargins)
		{
			// Negative value margins survive unless a reset is asked for; they are clamped to
			// zero, not dropped.
			if (resetMargins)
			{
				if (marginFromMinValue < 0)
					marginFromMinValue = 0;
				if (marginFromMaxValue < 0)
					marginFromMaxValue = 0;
			}

			UpdateScales(scaleInfo);
			DockTitle(scaleInfo);
			// The layout is rebuilt on every arrange so changes to labels or format take effect.
			Layout = CreateLayout(scaleInfo, null);
			LeadingMargin = leadingMargin;
			TrailingMargin = trailingMargin;

			// With a scroll bar the available length is the height, not the width; both margins
			// are then taken off.
			int length = HasScrollBar ? height : width;
			length -= LeadingMargin + TrailingMargin;

			Size labelSize;
			ILabelCollection labelCollection = MeasureLabels(graphics, false, out labelSize);
			// On an inverted axis labels stack horizontally, so the width is the extent across the
			// axis; otherwise the height is.
			int labelExtent = IsInvertedAxis(scaleInfo) ? labelSize.Width : labelSize.Height;
			IAxisHost(scaleInfo, length, labelExtent);

			if (Visible)
			{
				// A forced scroll skips label layout and scroll bar setup, since the scroll state
				// is already set.
				if (!ForceScroll)
					LayoutLabels(scaleInfo, graphics, length, labelCollection, labelSize);

				if (NeedsScrollBar(scaleInfo) && !ForceScroll)
					InitScrollBar(scaleInfo, length, scrollContainer);
			}

			// The margins this axis affects are ORed in so other axes keep their flags;
			// repaintFlags comes from the last ApplyMargins call.
			scaleInfo.m_usedMargins = (UsedMargins)((int)scaleInfo.m_usedMargins | (int)repaintFlags);
		}

		#endregion

		#region Scale calculation methods

		/// <summary>Returns the current layout, creating it when needed.</summary>
		/// <param name="scaleInfo">The scale information.</param>
		/// <returns>The <see cref="IAxisValueConverter"/></returns>
		private IAxisValueConverter GetLayout(ScaleInfoBase scaleInfo)
		{
			if (Layout == null)
				Layout = CreateLayout(scaleInfo, null);
			return Layout;
		}

		/// <summary>Clears the current layout.</summary>
		private void ResetLayout()
		{
			Layout = null;
		}

		/// <summary>Creates the layout that matches the labels and the format of the axis.</summary>
		/// <param name="scaleInfo">The scale information.</param>
		/// <param name="data">The data to use, or null to use the chart data.</param>
		/// <returns>The <see cref="IAxisValueConverter"/></returns>
		internal IAxisValueConverter CreateLayout(ScaleInfoBase scaleInfo, IData data)
		{
			IAxisValueConverter layout = null;
			ILabelCollection labelCollection = ResolveLabels();
			// A non-empty label set always wins over the data, so text labels replace any numeric
			// or date scale.
			if (!labelCollection.IsEmpty)
			{
				layout = new LabelAxis(this, labelCollection);
			}
			else
			{
				IDataElement element;
				int points;
				if (data != null)
				{
					element = data.X;
					points = data.Points;
				}
				else
				{
					// Only the main X axis reads the X values, and only when the chart is not
					// already using X data; any other axis gets a null element.
					element = (IsMainXAxis && !scaleInfo.m_useXData) ? scaleInfo.m_data.X : null;
					points = scaleInfo.m_pointCount;
				}

				// Format values below 5 get a linear numeric scale; TimeSpan gets the auto scale;
				// every other format is treated as a date scale.
				if ((int)labelsFormatValue.Format < 5)
					layout = new LinearAxis(this, element, points);
				else if (labelsFormatValue.Format != AxisFormat.TimeSpan)
					layout = new DateTimeScale(this, element, points);
				else
					layout = new AutoScaleAxis(this, element, points);
			}
			return layout;
		}

		/// <summary>Returns the format currently in use.</summary>
		/// <returns>The <see cref="ValueFormat"/></returns>
		internal ValueFormat GetActiveFormat()
		{
			// A data format, when set, overrides the labels format.
			if (dataFormatValue == null)
				return labelsFormatValue;
			return dataFormatValue;
		}

		/// <summary>Sets the margins affected by the axis.</summary>
		/// <param name="scaleInfo">The scale information.</param>
		private void ApplyMargins(ScaleInfoBase scaleInfo)
		{
			bool inverted = IsInvertedAxis(scaleInfo);
			bool farSide = IsOnFarSide(scaleInfo);
			if (farSide)
				repaintFlags = inverted ? RepaintFlags.Top : RepaintFlags.Right;
			else
				repaintFlags = inverted ? RepaintFlags.Bottom : RepaintFlags.Left;

			labelsFormatValue.AffectedMargins = repaintFlags;
			if (dataFormatValue != null)
				dataFormatValue.AffectedMargins = repaintFlags;
		}

		/// <summary>Updates the bounds and the decorator for the given repaint flags.</summary>
		/// <param name="scaleInfo">The scale information.</param>
		/// <param name="graphics">The graphics used to measure.</param>
		/// <param name="bounds">The bounds to adjust.</param>
		/// <param name="flags">The repaint flags.</param>
		internal void Draw(ScaleInfoBase scaleInfo, IGraphicsEx graphics, ref Rectangle bounds, RepaintFlags flags)
		{
			// Margins are set before the flag test so repaintFlags reflects the current side and
			// inversion.
			ApplyMargins(scaleInfo);
			// Only redraws when one of the requested margins is one this axis occupies.
			if ((repaintFlags & flags) == 0)
				return;

			UpdateScales(scaleInfo);
			RectangleLayout.AdjustForRepaint(ref bounds, repaintFlags, GetSize(scaleInfo, graphics));
			if (Layout2 != null)
				Layout2.a(scaleInfo, this, flags, ref bounds, graphics);
		}

		/// <summary>Requests a repaint of the affected margins.</summary>
		private void RequestRepaint()
		{
			Repaint(repaintFlags | RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
		}

		#endregion

		#region Draw routines

		/// <summary>Returns the size taken by the axis.</summary>
		/// <param name="scaleInfo">The scale information.</param>
		/// <param name="graphics">The graphics used to measure.</param>
		/// <returns>The <see cref="int"/></returns>
		internal int GetSize(ScaleInfoBase scaleInfo, IGraphicsEx graphics)
		{
			// An invalid range takes no space at all.
			if (!IsRangeValid())
				return 0;

			Rectangle[] margins = scaleInfo.GetMarginsArray();
			AxisLayoutState state = BuildGeometry(scaleInfo, graphics, scaleInfo.IsFlag(AttributesFlags.Show3D), margins);
			return state.order;
		}

		#endregion
		#region Additional Layout Routines
		/// <summary>Returns the labels used by the axis.</summary>
		/// <returns>The <see cref="ILabelCollection"/></returns>
		internal ILabelCollection ResolveLabels()
		{
			ILabelCollection result = null;
			// Axis-level labels are used only when the secondary set is null or empty;
			// IgnoreLabels drops both.
			if ((styles & AxisStyles.IgnoreLabels) == 0)
			{
				result = Labels2;
				bool hasLabels = Labels2 != null && !Labels2.IsEmpty;
				if (!hasLabels)
					result = labels;
			}

			// Callers never get null; an empty shared collection is returned instead.
			if (result == null)
				result = EmptyLabelCollection.GetInstance();
			return result;
		}

		/// <summary>Returns the labels used by the axis and measures them.</summary>
		/// <param name="graphics">The graphics used to measure.</param>
		/// <param name="extended">Passed on when the labels are measured from the values.</param>
		/// <param name="size">The measured size.</param>
		/// <returns>The <see cref="ILabelCollection"/></returns>
		private ILabelCollection MeasureLabels(IGraphicsEx graphics, bool extended, out Size size)
		{
			ILabelCollection labelCollection = ResolveLabels();
			if (!labelCollection.IsEmpty)
			{
				bool truncated;
				size = labelCollection.GetTextExtent(graphics, Font, true, out truncated);
			}
			else
			{
				// Without text labels the size comes from measuring the formatted values.
				size = MeasureLabels(graphics, Font, extended);
			}
			return labelCollection;
		}

		#endregion

		#region Additional Private Methods
		/// <summary>Builds the geometry of the axis.</summary>
		/// <param name="scaleInfo">The scale information.</param>
		/// <param name="graphics">The graphics used to measure.</param>
		/// <param name="show3D">Whether the chart is drawn in 3D.</param>
		/// <param name="margins">The margin rectangles.</param>
		/// <returns>The <see cref="AxisLayoutState"/></returns>
		private AxisLayoutState BuildGeometry(ScaleInfoBase scaleInfo, IGraphicsEx graphics, bool show3D, Rectangle[] margins)
		{
			AxisLayoutState state = new AxisLayoutState();
			state.graphics = graphics;
			state.isHighlighted = show3D;
			state.labelGroup = DockFlags.None;
			state.isVertical = Position == AxisPosition.Far;
			state.hasKeyLabels = IsInvertedAxis(scaleInfo);
			state.isSelected = NeedsScrollBar(scaleInfo);
			state.isRotated = state.isSelected && show3D && scaleInfo.IsStyle(ChartStyles.ScrollBars) && !state.isVertical && IsMainAxis;
			state.lastLabelIndex = scaleInfo.LogicalToPhysical(1);
			state.maxWidth = scaleInfo.LogicalToPhysical(separationValue);

			int scrollGap = state.isSelected ? 8 : 0;
			int gap = state.isRotated ? 0 : scrollGap;
			int wallWidth = scaleInfo.LogicalToPhysical(scaleInfo.m_wallWidth);

			// In 3D with a rotated scroll bar the first label starts past the wall, at least 8
			// logical units in, and no tick is drawn.
			if (show3D && state.isRotated)
			{
				state.stepCount = 0;
				state.firstLabelIndex = scaleInfo.LogicalToPhysical(Math.Max(scaleInfo.m_wallWidth, 8));
			}
			else if (show3D)
			{
				state.firstLabelIndex = wallWidth;
				// A 3D chart with zero wall width still gets a 6 unit tick; otherwise the wall
				// itself gives the offset.
				state.stepCount = state.firstLabelIndex == 0 ? scaleInfo.LogicalToPhysical(6) : 0;
			}
			else
			{
				state.firstLabelIndex = 0;
				state.stepCount = scaleInfo.LogicalToPhysical(6);
			}

			state.isClipped = false;
			if (state.hasKeyLabels)
			{
				if (state.isVertical)
				{
					state.labelHeight = scaleInfo.m_zWall;
					state.stepCount = -state.stepCount;
					state.offsetX = 1;
					state.labelWidth = margins[state.offsetX].Bottom - gap;
					// Labels count as visible only when this margin touches the plot area, one
					// pixel apart.
					state.isLabelVisible = margins[1].Bottom + 1 == margins[4].Top;
				}
				else
				{
					state.labelHeight = scaleInfo.HasFloor ? (scaleInfo.m_zSig > 0 ? 0 : scaleInfo.m_zMax) : scaleInfo.m_zWall;
					state.offsetX = 3;
					state.labelWidth = margins[state.offsetX].Top + gap;
					state.isLabelVisible = margins[3].Top - 1 == margins[4].Bottom;
				}
			}
			else
			{
				if (state.isVertical)
				{
					state.labelWidth = margins[2].Left + gap;
					state.stepCount = -state.stepCount;
					state.offsetX = 2;
					state.isLabelVisible = margins[2].Left - 1 == margins[4].Right;
				}
				else
				{
					state.labelWidth = margins[0].Right - gap;
					state.offsetX = 0;
					state.isLabelVisible = margins[0].Right + 1 == margins[4].Left;
				}

				// This compares the first-pass far side with the sign of the depth before that
				// flag is replaced by the real far-side test on the next line.
				state.isClipped = state.isVertical != (scaleInfo.m_zSig < 0);
				state.isVertical = IsOnFarSide(scaleInfo);
				state.labelHeight = (scaleInfo.m_x3DSig > 0) != state.isVertical ? scaleInfo.m_zMax : 0;
			}

			// The tick sign follows the step sign, so far-side axes measure outward in the
			// negative direction.
			state.lastLabelIndex = state.stepCount < 0 ? -state.lastLabelIndex : state.lastLabelIndex;
			if (AxisTitle == null)
				state.offsetY = 0;
			else
				state.offsetY = AxisTitle.GetHeight(graphics);

			state.isStaggered = (styles & AxisStyles.Show2Levels) != 0;
			state.showTicks = (styles & AxisStyles.NotClipped) == 0 && (!FirstScale.IsAutoStep || FirstScale.CustomSteps != null);
			state.precision = state.isVertical ? -1 : 1;
			state.labelCollection = MeasureLabels(graphics, false, out state.labelSize);
			ComputeLabelBounds(margins, state);
			if (LabelAngle != 0)
				ComputeRotatedSize(state.hasKeyLabels, ref state.labelSize, LabelAngle);

			state.isReversed = !state.labelCollection.IsEmpty;
			state.anchorX = state.hasKeyLabels ? state.labelSize.Height : state.labelSize.Width;
			state.anchorY = 0;
			state.rotation = Origin2 < Increment ? Origin2 : Increment;
			state.minLabelSpacing = 0;
			state.scaleFactor = 0d;
			state.offset = 0d;
			state.order = state.anchorX;

			// Hidden text reserves no label space, but ticks, separation and title are still added
			// below.
			if ((styles & AxisStyles.HideText) != 0)
				state.order = 0;
			// Two-level labels stack two rows, so the label extent is doubled before the fixed
			// parts are added.
			if ((styles & AxisStyles.Show2Levels) != 0)
				state.order *= 2;
			// The scroll bar takes 8 extra pixels unless it is drawn along the rotated 3D wall.
			if (!state.isRotated && state.isSelected)
				state.order += 8;

			// The reserved size adds the separation, the tick length and the title height to the
			// label extent, for example a 30 pixel label with a 6 pixel tick, a 2 pixel separation
			// and no title reserves 38 pixels.
			state.order += state.maxWidth + Math.Abs(state.lastLabelIndex) + Math.Abs(state.stepCount) + state.offsetY;
			return state;
		}

		#endregion
	}
}
