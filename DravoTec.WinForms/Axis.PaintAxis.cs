/*
 * Paints one axis's tick marks, grid lines and labels by walking scale values from the minimum
 * towards the maximum, and optionally back down from a baseline. The method first derives margin
 * placement and label spacing from the layout and repaint flags. It then runs up to two passes, a
 * minor pass first when the minor step differs from the major step, and the major pass last. Each
 * pass asks the step converter for the next step and value, resolves sections, draws through
 * DrawTickLabel and DrawAxisText, and stores the paint state back into the sections.
 */
namespace DravoTec.WinForms {
    using System;

    using System.Drawing;
    using DravoTec.WinForms.Internal;
    using SysaVo.WinForms.Internal;

    public abstract partial class Axis : AxisSectionBase, Internal.IRequiresIndex, IHotSpot {
		private void PaintAxis(PaintMarkBase paintMark, AxisLayoutState layout, AxisScale scale, Rectangle[] bounds, RepaintFlags repaintFlags, DockFlags dock, AxisPaintTarget target) {
			// A current step of zero means there are no tick positions to walk, so nothing is
			// painted.
			if (scale.CurrentStep == 0)
				return;

			SeriesPainter painter = paintMark as SeriesPainter;
			IGraphicsEx gx = painter.m_gx;
			ScaleInfoBase si = painter.m_scaleInfo;
			bool show3d = painter.IsFlag(AttributesFlags.Show3D);
			SmoothFlags smooth = gx.Smooth;

		    #region plot area
			// Ticks and labels sit at the margin when axes are hidden, or in 3D with math-style
			// axes; the repaint flags for the margin on the label side can also force this.
			bool atMargin = painter.m_axesStyle == AxesStyle.None || (show3d && painter.m_axesStyle == AxesStyle.Math);
			if (layout.hasKeyLabels) {
				if (layout.isVertical) {
					if ((repaintFlags & RepaintFlags.TopMargin) != 0)
						atMargin = true;
				} else {
					if ((repaintFlags & RepaintFlags.BottomMargin) != 0)
						atMargin = true;
				}
				// Spacing starts from the last label index; in 3D with a visible label off the z
				// wall, the first label index is added (key labels) or subtracted, scaled by the
				// 3D sign (value labels); otherwise the step count is added.
				layout.minLabelSpacing = layout.lastLabelIndex;
				if (show3d && layout.labelHeight != si.m_zWall && layout.isLabelVisible && layout.firstLabelIndex != 0)
					layout.minLabelSpacing += layout.firstLabelIndex;
				else
					layout.minLabelSpacing += layout.stepCount;
			} else {
				if (layout.isVertical) {
					if ((repaintFlags & RepaintFlags.RightMargin) != 0)
						atMargin = true;
				} else {
					if ((repaintFlags & RepaintFlags.LeftMargin) != 0)
						atMargin = true;
				}
				layout.minLabelSpacing = layout.lastLabelIndex;
				if (show3d && layout.labelHeight != si.m_zWall && layout.isLabelVisible && layout.firstLabelIndex != 0)
					layout.minLabelSpacing -= si.m_x3DSig * layout.firstLabelIndex;
				else
					layout.minLabelSpacing += layout.stepCount;
			}
			#endregion

			double min = Math.Max(ScaleMin, scale.ValidatedMin);
			double max = Math.Min(ScaleMax, scale.ValidatedMax);
			bool atMarginOrMath = atMargin || painter.m_axesStyle == AxesStyle.Math;
			bool categorical = IsCategorical(si.m_useXData);
			double halfUnit = categorical ? 0.5 : 0;
			// Only the major pass runs when there is no separate minor step; otherwise the minor
			// pass runs first and the flag is switched to major at the end of the pass.
			bool isMajor = scale.MinorStep == scale.Step || scale.MinorStep == (DataUnit)0.0;
			bool pendingMajor = true;
			IAxisValueConverter converter = scale.CreateStepStrategy(this, GetLayout(si));
			AxisStyles savedStyle = Style;
			ApplyGroupLabelStyle();

			while (pendingMajor) {
				bool showLabels;
				int firstLabel;
				double delta;
				GridLine grid;
				if (isMajor) {
					showLabels = (Style & AxisStyles.HideText) == 0 && (dock & DockFlags.Top) != 0;
					firstLabel = scale.FirstLabel;
					delta = (double)scale.Step;
					grid = Grids.Major;
					pendingMajor = false;
				} else {
					showLabels = false;
					firstLabel = 0;
					delta = (double)scale.MinorStep;
					grid = Grids.Minor;
				}
				target.Initialize(painter, grid, layout.highlight, IsMainAxis);
				target.isMajor = isMajor;
				// The grid is skipped when only measuring, or when the hover state matches the
				// GridFront style.
				if (painter.m_measureOnly || layout.isHovered == ((Style & AxisStyles.GridFront) != 0))
					target.paintGrid = false;

				layout.anchorY = 0;
				int realTimeOffset = 0;
				if (categorical) {
					realTimeOffset = si.m_data.RealTimeDataOffset;
					layout.anchorY = si.m_data.RealTimeLabelOffset;
				}

			    #region Calculate first/last values
				// When the zero break applies and the baseline lies inside the range, walking
				// starts at the baseline, so values above it are painted first and those below it
				// are painted afterwards in reverse.
				bool breakAtBaseline = ShouldBreakZero(si) && baselineValue >= min && baselineValue <= max;
				double value = breakAtBaseline ? baselineValue : min;
				bool centered = isMajor && (Style & AxisStyles.Centered) != 0;
				double origin = breakAtBaseline ? baselineValue : layout.rotation;
				double startIndex = ((isMajor && layout.isHovered && !painter.m_measureOnly) || layout.isStaggered) ? 0 : -1;
				// The converter may adjust the start value, the centered flag and the start index,
				// and it returns the step to use.
				delta = converter.CalculateStep(value, origin, delta, scale, ref centered, ref startIndex);
				bool showEnds = (Style & AxisStyles.ShowEnds) != 0 || centered;
				int tickLength = layout.stepCount;
				// Minor ticks are drawn half as long as major ticks.
				if (!isMajor)
					tickLength /= 2;
				layout.scaleFactor = 0;
				if (centered) {
					if (categorical)
						layout.scaleFactor = halfUnit;
					// Long ticks add the anchor length in the direction of the step count's sign,
					// and they force an outside tick mark when none is set.
					if ((Style & AxisStyles.LongTick) != 0 && isMajor && !si.m_rotatedView && !layout.isStaggered) {
						layout.isEnabled = true;
						if (target.tickMark == TickMark.None)
							target.tickMark = TickMark.Outside;
						if (layout.stepCount >= 0)
							tickLength += layout.anchorX;
						else
							tickLength -= layout.anchorX;
					}
				}
				if (firstLabel != 0) {
					double firstOffset = firstLabel;
					if ((double)scale.MinorStep > 0)
						firstOffset *= (double)scale.MinorStep;
					// A nonzero first label shifts the first step by that many minor steps, less
					// half a unit on categorical axes.
					delta = categorical ? firstOffset - halfUnit : firstOffset;
				}
				layout.offset = 0;
				if (categorical && realTimeOffset != 0 && layout.anchorY != 0) {
					double currentStep = scale.CurrentStep;
					// Aligns real-time categorical data with the step grid; for example, with
					// offset 7, label offset 2 and step 3, Floor(5/3)=1 gives an offset of 5-3=2,
					// the remainder is 7-6=1, and the first step grows by 3-1=2.
					layout.offset = realTimeOffset - layout.anchorY - AngleConverter.Floor((realTimeOffset - layout.anchorY) / currentStep) * currentStep;
					int remainder = (int)(realTimeOffset - AngleConverter.Floor(realTimeOffset / currentStep) * currentStep);
					if (remainder != 0)
						delta += currentStep - remainder;
				}
				#endregion

				// Centered axes draw an extra tick at the start value with the grid turned off,
				// then restore the grid setting.
				if (centered) {
					int basePosition = ComputeScaledOffset(si, scale, value);
					bool paintGrid = target.paintGrid;
					target.paintGrid = false;
					layout.graphics.ExtraClass = "AxisMajor";
					DrawTickLabel(painter, layout, target, bounds, true, true, tickLength, basePosition);
					target.paintGrid = paintGrid;
					layout.graphics.ExtraClass = string.Empty;
				}
				long index = (long)Math.Ceiling(startIndex + halfUnit);
				// The brush before the first tick is painted only when the rounded start index is
				// even, which matches the parity test used inside the loop.
				if ((index & 1L) == 0) {
					if (sections != null)
						sections.ResetState(false);
					AxisPaintTarget labelTarget = target.Clone();
					PaintLabelBrush(layout, painter, isMajor, delta + layout.scaleFactor, value, false, ref labelTarget);
				}
				if (sections != null)
					sections.ResetState(false);
				value += delta;
				int position = 0;
				int startPosition = centered ? ComputeScaledOffset(painter.m_scaleInfo, scale, min) : 0;
				int firstPosition = startPosition;
				int lastPosition = startPosition;
				bool clampedMin = false;
				bool clampedMax = false;
				int direction = 1;
				bool first = true;

			    #region Draw Labels and Ticks
				// Each iteration draws one tick and possibly one label, then advances by the step
				// the converter returned.
				for (;;) {
					// A signed tolerance of a thousandth of the step absorbs rounding; a step of
					// 10 allows 0.01 past the limit.
					double tolerance = direction * (delta / 1000d);
					bool forceLabel = false;
					if (value + layout.scaleFactor > max + tolerance && direction > 0) {
						// With ShowEnds, one extra tick is clamped to the exact maximum before
						// stopping; after a baseline break the walk instead restarts below the
						// baseline with the step and direction reversed.
						if (!showEnds || clampedMax || value + layout.scaleFactor == max + delta) {
							if (!breakAtBaseline)
								break;
							value = baselineValue - converter.ToLinear(baselineValue);
							delta = -delta;
							direction = -1;
							index = 1;
							if (sections != null) {
								sections.TakePaintState(target);
								sections.ResetState(true);
							}
							continue;
						}
						delta = max - (value - delta);
						clampedMax = true;
						value = max;
						if (!centered)
							value -= halfUnit;
						lastPosition = position;
						forceLabel = true;
					}
					// Going downward mirrors the upper clamp, stopping past the minimum or
					// clamping once to it.
					if (value < min - tolerance && direction < 0) {
						if (!showEnds || clampedMin || value == min + delta)
							break;
						value = min;
						if (!centered)
							value -= halfUnit;
						clampedMin = true;
						lastPosition = position;
						forceLabel = true;
					}

					bool clamped = clampedMin || clampedMax;
					double labelValue = value + layout.anchorY + layout.offset;
					double tickValue = value;
					// Clamped end ticks skip the centering shift so that they land exactly on the
					// range end.
					if (!clamped)
						tickValue += layout.scaleFactor;
					bool overflow;
					bool hasLabel;
					double nextDelta = direction * Math.Max(converter.CalculateMinimum(value, max, out overflow, out hasLabel, ref labelValue), 0d);
					// The label value is rescaled by the scale's label value over its unit before
					// formatting.
					labelValue = labelValue * (double)scale.LabelValue / scale.ScaleUnit;
					string text = null;
					if (showLabels)
						text = converter.FormatValue(labelValue, labelsFormatValue);
					gx.CurrentObject = null;
					if (sections != null)
						layout.section = sections.ResolveSection(painter, this, isMajor, tickValue, ref target);
					// Interactive hovered major axes paint alternating brush bands, chosen by
					// comparing the parity of the index with that of the real-time offset.
					if (isMajor && target.isInteractive && layout.isHovered && !painter.m_measureOnly && (index & 1L) != (realTimeOffset & 1))
						PaintLabelBrush(layout, painter, isMajor, nextDelta, tickValue, centered, ref target);

					position = ComputeScaledOffset(si, scale, tickValue);
					layout.maxLabelSpacing = position;
					// Smoothing is switched off only around the tick drawing and then restored.
					if (target.disableSmoothing)
						gx.Smooth = SmoothFlags.None;
					layout.graphics.ExtraClass = isMajor ? "AxisMajor" : "AxisMinor";
					DrawTickLabel(painter, layout, target, bounds, atMargin, atMarginOrMath, tickLength, position);
					layout.graphics.ExtraClass = string.Empty;
					if (target.disableSmoothing)
						gx.Smooth = smooth;

					// On the first centered tick a label is forced only if the step is nonzero;
					// otherwise its label is suppressed.
					if (centered && first) {
						if (delta != 0)
							forceLabel = true;
						else
							hasLabel = false;
					}
					if (showLabels && hasLabel) {
						if (layout.offset == 0 || value + layout.offset <= max || value + layout.offset >= min) {
							Rectangle labelRect;
							Point labelPoint;
							CalculateLabelBounds(si, scale, layout, value, delta, nextDelta, centered, first, clamped, out labelRect, out labelPoint);
							DrawAxisText(painter, text, ref labelRect, ref labelPoint, layout, target, index, position, ref lastPosition, ref firstPosition, forceLabel, overflow);
							// During hit testing, the first label hit locks the label group and
							// ends the walk.
							if (painter.m_hitTesting && painter.HitTestCheck()) {
								layout.labelGroup |= DockFlags.Locked;
								break;
							}
						}
					}
					index++;
					delta = nextDelta;
					value += delta;
					first = false;
				}
				#endregion

				if (sections != null)
					sections.TakePaintState(target);
				// The pen is disposed at the end of each pass, after the sections have taken the
				// paint state.
				if (target.pen != null)
					target.pen.Dispose();
				isMajor = true;
			}
			styles = savedStyle;
		}
    }
}
