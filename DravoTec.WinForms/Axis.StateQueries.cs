/*
 * Answers state questions for a chart axis (categorical, inverted, far side, fixed limits, zero
 * break) from its style bits, scroll-bar flag and scale list, and lays the axis out. IAxisHost
 * works out the axis's total pixel length and splits it among its scales. When the axis is longer
 * than the view, it also fixes the visible ScaleMin/ScaleMax window and scrolls categorical data
 * to match. Several queries feed one another: IsCategorical depends on IsMainXAxis, and
 * ShouldBreakZero depends on IsCategorical.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Internal.Highlight;

namespace DravoTec.WinForms
{
	public abstract partial class Axis : AxisSectionBase, IRequiresIndex, IDisposable, IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, IScrollBarContainer, IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement, IHitTestElement, IHotSpot, ICommandContext, IPropertyManagerContainer
	{
		private void ComputeLabelBounds( System.Drawing.Rectangle[] sections, Axis.AxisLayoutState layout )
		{
			// A value of 100 leaves the measured label width unclamped.
			if (this.maxSizePercentageValue == 100)
			{
				return;
			}
			Rectangle bounds = sections[5];
			// With key labels the limit comes from the section's height, otherwise from its width;
			// e.g. width 400 at 25 percent caps labels at 100 pixels.
			int extent = layout.hasKeyLabels ? bounds.Height : bounds.Width;
			int maxSize = extent * maxSizePercentageValue / 100;
			if (layout.labelSize.Width > maxSize)
			{
				layout.labelSize.Width = maxSize;
				// Ticks stay shown after clamping only when the NotClipped style bit is clear.
				layout.showTicks = ((styles & AxisStyles.NotClipped) == 0L);
			}
			if (bounds.IsEmpty && Ambient != null)
			{
				Ambient.Repaint(repaintFlags);
			}
		}

		private bool IsRangeValid()
		{
            // Returns false when Origin2 equals double.MaxValue, when Increment equals
            // -double.MaxValue, or when the Hide style is set.
            return ( Origin2 != double.MaxValue && (styles & AxisStyles.Hide) == 0 && Increment != -double.MaxValue );
		}

		internal bool IsInvertedAxis( ScaleInfoBase scaleInfo )
		{
			// The result is true exactly when m_horizontalChart and HasScrollBar agree.
			if (scaleInfo.m_horizontalChart)
			{
				return this.HasScrollBar;
			}
			return (!this.HasScrollBar);
		}

        internal bool IsCategorical( bool useXData )
        {
            // The order of checks matters: the ForceNoCategorical style and X data both override
            // the main-X rule. After those, a scroll-bar axis other than the main one is never
            // categorical, and any other axis is categorical only if it has labels.
            if ((styles & AxisStyles.ForceNoCategorical) != 0)
            {
                return false;
            }
            if ( useXData )
            {
                return false;
            }
            if (IsMainXAxis)
            {
                return true;
            }
            if ( HasScrollBar )
            {
                return false;
            }
            return HasLabels;
        }

        private bool IsMainXAxis
        {
            get
            {
                if (!HasScrollBar)
                {
                    return IsMainAxis;
                }
                return false;
            }
        }

		private bool SentToNewPaneVisible
		{
			get
			{
				if (IsY)
				{
					return (!IsMainAxis);
				}
				return false;
			}
		}

		private bool IsOnFarSide(ScaleInfoBase scaleInfo)
		{
			bool far = (Position == AxisPosition.Far);
			// The Far position is reversed only for a non-inverted axis whose m_zSig is negative.
			if (!this.IsInvertedAxis(scaleInfo) && scaleInfo.m_zSig < 0)
			{
				far = !far;
			}
			return far;
		}

		internal bool IsY
		{
			get
			{
				return HasScrollBar;
			}
		}

        private bool IsMainAxis
        {
            get            
            {
                return this.ScaleIndex == 0;
            }
        }

		protected internal virtual Pane GetPaneIfPossible()
		{
			return null;
		}

		internal AxisScaleCollection Scales
		{
			get
			{
				return this.scales;
			}
		}

        private AxisScale FirstScale
        {
            get
            {
                return scales[0];
            }
        }

        private AxisScale LastScale
        {
            get
            {
                // The minimum limit is read from the first scale and the maximum from the last, so
                // both need at least one scale.
                return scales[scales.Count - 1];
            }
        }

        internal bool HasFixedMin
        {
            get
            {
                return FirstScale.ShouldSerializeFrom();
            }
        }

        internal bool HasFixedMax
        {
            get
            {
                return LastScale.ShouldSerializeTo();
            }
        }

		private bool HasLabels
		{
			get
			{
                if (labels == null)
                {
                    return false;
                }
                return (this.labels.Count != 0);
			}
		}

        private bool HasKeyLabels
        {
            get
            {
                if (this.Labels2 == null)
                {
                    return false;
                }
                return (this.Labels2.Count != 0);
            }
        }

		private static bool HasSharedData(ScaleInfoBase scaleInfo)
		{
			return (scaleInfo.m_data.X.HasData && scaleInfo.m_data.X.Shared);
		}
		protected internal int Index 
		{
			get 
			{
				return this.ScaleIndex; 
			}
		}

		internal bool ShouldBreakZero(ScaleInfoBase scaleInfo)
		{
            if ((styles & AxisStyles.BreakZero) == 0)
            {
                return false;
            }
            if (this.IsCategorical(scaleInfo.m_useXData))
            {
                return false;
            }
            // The zero baseline is broken only when the range crosses it: Origin2
            // below the baseline and Increment at or above it.
            return ((Origin2 < baselineValue) && (Increment >= baselineValue));
		}

		/// <summary>
		/// The whole geometry is built, but only its offsetX is returned.
		/// </summary>
		internal int MeasureExtent(ScaleInfoBase scaleInfo, IGraphicsEx graphics, bool measureOnly, Rectangle[] sections)	
		{
            Axis.AxisLayoutState layout = this.BuildGeometry(scaleInfo, graphics, measureOnly, sections);
			return layout.offsetX;
		}

		internal double GetScaleMin(ScaleInfoBase scaleInfo)
		{
			// For example, with baselineValue 0, Origin2 -5 and Increment 10, the scale starts at
			// 0 instead of -5.
			if (this.ShouldBreakZero(scaleInfo))
			{
				return this.baselineValue;
			}
			return this.Origin2;
		}

		private bool HasFixedSize(ScaleInfoBase scaleInfo)
		{
			if ((scaleInfo.m_dwTypeProp & GalleryProp.Axis) == 0)
			{
				return false;
			}
            if (scaleInfo.IsStyle(ChartStyles.AllowScroll) || zoomed)
            {
                // Property 23 counts as a fixed size only when the gallery type has axes and the
                // chart scrolls or is zoomed.
                return propertyManager.IsSet(23);
            }
            return false;
		}

		internal bool FreezeCurrentView
		{
			get
			{
				return NeedsRepaint;
			}

			set
			{
				NeedsRepaint = value;
			}
		}

		internal int IAxisHost( ScaleInfoBase scaleInfo, int visibleSize, int scaleGap )
		{       		
			bool hadScroll;
			int size;
			double offset;
			AxisScale scale;
			int scaleSize;

			// A pixels-per-unit setting with no total yet gives the total from the range; e.g. 2
			// pixels per unit over 0..150 gives 300, which is also stored as property 23.
			if (totalSizeInPixels == 0 && propertyManager.IsSet(22))
			{
				totalSizeInPixels = propertyManager.Set<int>((int)(pixelsPerUnitValue * (Increment - Origin2)), 23);
			}

			// The old scroll state is kept so that a change can trigger a repaint at the end.
			hadScroll = HasScroll;
			VisibleExtent = visibleSize;
			size = visibleSize;

			// When the view is frozen, the total is scaled so that the current ScaleMin..ScaleMax
			// still fills visibleSize; e.g. size 500, visible 500 and a 250-pixel span give 1000.
			// marginCorrection scales minPixel by the same ratio.
			if (NeedsRepaint)
			{
				if (totalSizeInPixels != 0)
				{
					size = totalSizeInPixels;
				}
				int minPixel = this.ValueToPixel2(scaleInfo, ScaleMin);
				int maxPixel = this.ValueToPixel2(scaleInfo, ScaleMax);
				int pixelSpan = System.Math.Abs(maxPixel - minPixel);
				if (pixelSpan > 0)
				{
					TotalSizeInPixels = (size * visibleSize) / pixelSpan;
					this.marginCorrection = propertyManager.Set<int>(System.Math.Max(0, (minPixel * this.totalSizeInPixels) / size), 21);
					size = totalSizeInPixels;
				}
				else
				{
					// If the pixel mapping gives a zero span, the double offsets are used instead,
					// so integer rounding cannot collapse the span.
					double minOffset = this.ValueToOffset(scaleInfo, ScaleMin);
					double maxOffset = this.ValueToOffset(scaleInfo, ScaleMax);
					double offsetSpan = System.Math.Abs(maxOffset - minOffset);
					if (offsetSpan > 0)
					{
						TotalSizeInPixels = (int)((size * visibleSize) / offsetSpan);
						// This uses minOffset from the offset mapping just computed.
						this.marginCorrection = propertyManager.Set<int>((int)System.Math.Max(0, (minOffset * this.totalSizeInPixels) / size), 21);
						size = totalSizeInPixels;
					}
				}
			}
			else if (totalSizeInPixels > visibleSize)
			{
				size = totalSizeInPixels;
			}
			else
			{
				// If the content fits the view, the whole Origin2..Increment range is shown with
				// no scroll margin.
				ScaleMin = Origin2;
				ScaleMax = Increment;				
				marginCorrection = 0;
			}

			ScaleSeparation = scaleGap + 10;
			// The gaps between scales come off the length first; e.g. three scales with a gap of 5
			// lose 2 × 15 = 30 pixels.
			int separation = (scales.Count - 1) * ScaleSeparation;
			size -= separation;

			offset = 0;
			int index;
			for (index = 0;index < scales.Count; index++)
			{
				scale = scales[index];
				// Each scale's share follows its proportion; e.g. 600 pixels split 1:2 gives 200
				// and 400. The first and last scales are then initialized without the end margins,
				// and a single scale loses both.
				scaleSize = (int)(size * (scale.Proportion / totalProportion));
				scale.Size = scaleSize;
				if (index == 0)
				{
					scaleSize -= MarginFromMin; 
				}
				if (index == scales.Count - 1)
				{
					scaleSize -= MarginFromMax;
				}
				scale.Initialize(scaleInfo, Origin2, Increment, scaleSize);
				scale.Offset = (int)offset;
				offset += scale.Size + ScaleSeparation;
			}

            // The returned length excludes both end margins.
            size -= (MarginFromMin + MarginFromMax);

			if (!NeedsRepaint && totalSizeInPixels > visibleSize)
			{
				// hitIndex is taken as the scroll position only when it is non-negative and keeps
				// the view inside the total. Otherwise marginCorrection is clamped; e.g. total
				// 1000, visible 300 and margin 800 become 700, and the old 800 goes into hitIndex.
				if (hitIndex <= -1 || hitIndex + visibleSize > totalSizeInPixels)
				{
					if (marginCorrection + visibleSize > totalSizeInPixels)
					{
						hitIndex = marginCorrection;
						marginCorrection = totalSizeInPixels - visibleSize;
					}
				}
				else
				{
					marginCorrection = hitIndex;
					this.ResetLayoutIndex();
				}

				int pixel = marginCorrection + visibleSize;
				// FindScaleAtOffset takes the pixel by ref, and ComputeValue then turns it into
				// the visible maximum; the same is done at the left edge for the minimum.
				AxisScale found = this.FindScaleAtOffset(scaleInfo, ref pixel);
				ScaleMax = found.ComputeValue(pixel);
				pixel = marginCorrection;
				found = this.FindScaleAtOffset(scaleInfo, ref pixel);
				ScaleMin = found.ComputeValue(pixel);
			}

			if (this.IsCategorical(scaleInfo.m_useXData))
			{
				if (!HasScroll || ForceScroll)
				{
					scaleInfo.ScrollDataTo(0);
				}
				else
				{
					// The first shown point is rounded from the scroll percentage over the points
					// not visible; e.g. 0.5 × (100 − 20) + 0.5 floors to 40.
					scaleInfo.ScrollDataTo((int)System.Math.Floor( ScrollPositionPercentage * (scaleInfo.m_pointCount - (ScaleMax - ScaleMin)) + 0.5));
				}
			}

			if ( HasScroll != hadScroll)
			{ 
				Repaint( repaintFlags );
			}

			return size;
		}
	}
}
