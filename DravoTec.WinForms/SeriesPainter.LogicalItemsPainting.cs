/*
 * Turns a range of chart series into per-point logical items and hands them to the gallery
 * painter. PaintSeries walks series from m_firstSeries to m_lastSeries in the direction of
 * m_seriesSign, collecting runs of grouped or side-by-side series. For each scale of a group's Y
 * axis it fills one LogicalItem array per series with value and from-value pixels, an X slot and a
 * Z depth. It then paints them through galleryType.Paint and PaintSeriesPoints. Per-pane slot
 * counters and per-axis stack totals carry state from series to series, and item arrays are reused
 * between scales. In measure-only mode it stops as soon as CanHitTest reports true.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	internal sealed partial class SeriesPainter : DravoTec.WinForms.Internal.PaintMarkBase
	{
		/// <summary>
		/// gExs, when given, holds one graphics object per pane, indexed by pane index; when it is
		/// null, each pane's graphics comes from GetGraphic.
		/// </summary>
		public void PaintSeries(SysaVo.WinForms.Internal.IGraphicsEx[] gExs)
		{
			// Counts the points between the first and last point inclusive, in either direction,
			// e.g. first 5 and last 2 give 4. Item arrays get one extra slot for the
			// ItemsEndMarker written after the last kept item.
			int pointCount = Math.Abs(m_lastPoint - m_firstPoint) + 1;
			LogicalItem[] spareItems = new LogicalItem[pointCount + 1];
			// After each painted scale, the array kept spare is offered here, so the next scale's
			// first series reuses it instead of allocating.
			LogicalItem[] recycledItems = null;
			PaneSlot[] paneSlots = new PaneSlot[PointLabelHost.Panes.Count];
			for (int k = 0; k < paneSlots.Length; k++)
			{
				// When series are walked backwards, depth and side slots start at the last slot of
				// the pane instead of the first.
				paneSlots[k].DepthIndex = (m_seriesSign > 0) ? 0 : m_scaleInfo.m_paneInfo[k].depth - 1;
				paneSlots[k].SideIndex = (m_seriesSign > 0) ? 0 : m_scaleInfo.m_paneInfo[k].sideBySide - 1;
				if (m_scaleInfo.m_paneInfo[k].depth <= 1)
				{
					// For single-row panes, the side slot is moved one step back because the first
					// side-by-side series steps it forward before use. With sign +1 it starts at
					// -1 and becomes 0; with sign -1 and three slots it starts at 3 and becomes 2.
					paneSlots[k].SideIndex -= m_seriesSign;
				}
			}

			DravoTec.WinForms.Internal.IData data = m_scaleInfo.m_data;
			Dictionary<AxisY, StackTotals[]> totalsByAxis = null;
			// Stack totals are built only when some stacking is active, one array per Y axis,
			// indexed in walking order like pointIndex below.
			if (m_attributesGlobal.stacked != Stacked.None || m_scaleInfo.m_multiStacked)
			{
				totalsByAxis = new Dictionary<AxisY, StackTotals[]>();
				Axis[] axes = PointLabelHost.GetAxesY(false);
				for (int i = 0; i < axes.Length; i++)
				{
					AxisY axisYTotals = (AxisY)axes[i];
					StackTotals[] axisTotals = new StackTotals[pointCount];
					// Totals are computed only for 100% stacking and cone or pyramid bars;
					// otherwise every entry stays zero.
					if (m_attributesGlobal.stacked == Stacked.Stacked100 || m_attributesGlobal.barShape == BarShape.Cone || m_attributesGlobal.barShape == BarShape.Pyramid || IsMulti(MultiFlag.BarShape))
					{
						// Without percentage labels, totals are divided by 100, so later
						// value/total gives percent numbers. For example, 25 of a total of 200
						// becomes 25/2 = 12.5 instead of 0.125.
						bool scaleToUnit = m_attributesGlobal.stacked == Stacked.Stacked100 && !m_attributesGlobal.axisY.LabelsFormat.IsPercentage;
						int totalIndex = 0;
						for (int j = m_firstPoint; j * m_pointSign <= m_lastPoint * m_pointSign; j += m_pointSign)
						{
							ComputeStackedTotals(j, axisYTotals, data, out axisTotals[totalIndex].PositiveTotal, out axisTotals[totalIndex].NegativeTotal);
							if (scaleToUnit)
							{
								axisTotals[totalIndex].PositiveTotal /= 100.0;
								axisTotals[totalIndex].NegativeTotal /= 100.0;
							}
							totalIndex++;
						}
					}
					totalsByAxis.Add(axisYTotals, axisTotals);
				}
			}

			// These two ClippingInfo objects are shared by every item built in this call.
			ClippingInfo[] clippingInfoHelper = new ClippingInfo[]
			{
				new ClippingInfo(),
				new ClippingInfo()
			};
			DravoTec.WinForms.Internal.Point3D point3D = default(DravoTec.WinForms.Internal.Point3D);
			if (m_scaleInfo.IsFlag(AttributesFlags.Show3D))
			{
				// The z of this probe point decides below whether an axis's scales are painted in
				// reverse order in 3D.
				m_scaleInfo.m_engine3D.IsVisible(m_scaleInfo.m_horizontalChart ? 100 : 0, m_scaleInfo.m_horizontalChart ? 0 : 100, 0, out point3D);
			}

			bool stopped = false;
			int series = m_firstSeries;
			while (!stopped && series * m_seriesSign <= m_lastSeries * m_seriesSign)
			{
				SeriesAttributes seriesAttributes = PointLabelHost.GetSeries(series);
				int groupCount = seriesAttributes.GetGroupCount();
				// Walking backwards over a grouped series, attributes come from the group's first
				// member.
				if (m_seriesSign < 0 && groupCount > 1)
				{
					seriesAttributes = PointLabelHost.GetSeries(series - (groupCount - 1));
				}
				int seriesCount = 0;
				AxisY axisY = seriesAttributes.AxisY;
				// Series whose axis pane is not among the host's panes are stepped over without
				// painting.
				if (!PointLabelHost.Panes.Contains(axisY.Pane))
				{
					series += m_seriesSign;
					continue;
				}
				int paneIndex = axisY.Pane.Index;
				int depth = Math.Max(m_scaleInfo.m_paneInfo[paneIndex].depth, 1);
				// In 3D with a single depth row, consecutive side-by-side series on the same pane
				// and Y axis are painted as one group. The count stops at the first series that
				// breaks the run or passes m_lastSeries.
				if ((seriesAttributes.TypeProp & GalleryProp.SideBySide) != 0 && PointLabelHost.View3D.Enabled && depth == 1)
				{
					int nextSeries = series;
					SeriesAttributes nextAttributes = PointLabelHost.GetSeries(nextSeries);
					while (nextSeries * m_seriesSign <= m_lastSeries * m_seriesSign && (nextAttributes.TypeProp & GalleryProp.SideBySide) != 0 && nextAttributes.Pane == seriesAttributes.Pane && nextAttributes.AxisY == seriesAttributes.AxisY)
					{
						seriesCount++;
						nextSeries += m_seriesSign;
						nextAttributes = (nextSeries * m_seriesSign > m_lastSeries * m_seriesSign) ? null : PointLabelHost.GetSeries(nextSeries);
					}
				}
				else
				{
					seriesCount = seriesAttributes.GetGroupCount();
				}

				AxisX axisX = seriesAttributes.AxisX;
				GalleryProp typeProp = seriesAttributes.TypeProp;
				bool clipValues = !IsFlag(AttributesFlags.Show3D) || (typeProp & GalleryProp.NoValueClipping) != 0;
				bool forceClipping = (typeProp & GalleryProp.ForceClippingRegion) != 0;
				double volume = seriesAttributes.Volume / 100.0;
				bool singleSeries = seriesCount == 1;
				int sideBySide = m_scaleInfo.m_paneInfo[paneIndex].sideBySide;
				bool centered = (typeProp & GalleryProp.Centered) != 0;
				bool isStacked = m_scaleInfo.IsSeriesStacked(series);
				int depthIndex = paneSlots[paneIndex].DepthIndex;
				// The Z range is split evenly across depth rows, and volume shrinks a series only
				// when there are several rows, centring it in its row. For example, zMax 90, depth
				// 3, volume 0.6 and row 1 give a slot of 30, a size of 18 and a zPixel of 36.
				double depthSlot = (double)m_scaleInfo.m_zMax / (double)depth;
				double depthSize = (depth > 1) ? depthSlot * volume : depthSlot;
				int slotDepth = (int)depthSize;
				int zPixel = (int)(depthIndex * depthSlot + (depthSlot - depthSize) / 2.0);
				bool clipStraight = (typeProp & GalleryProp.Connected) != 0 && (typeProp & GalleryProp.ClipStraight) == 0;
				bool useFromValues = data.YFrom.HasData && (typeProp & GalleryProp.UseIniValues) != 0;
				bool needsRegion = useFromValues || (isStacked && m_scaleInfo.HasSeriesBelow(series));
				int groupFirstSeries = series;
				Collection<AxisScale> scales = axisY.Scales;
				// The pane's graphics is used unless gExs supplies one; if neither yields an
				// object, the default graphics is taken.
				m_gx = GetGraphic(axisY.GetPaneIfPossible());
				if (gExs != null)
				{
					m_gx = gExs[paneIndex];
				}
				if (m_gx == null)
				{
					m_gx = GetGraphic(null);
				}

				bool multipleScales = scales.Count > 1;
				StackTotals[] totals = null;
				StackTotals[] savedTotals = null;
				if (totalsByAxis != null)
				{
					savedTotals = totals = totalsByAxis[axisY];
					// With several scales, a copy keeps the starting sums so each scale stacks
					// from the same totals; the copy is restored at the top of every scale.
					if (multipleScales)
					{
						savedTotals = new StackTotals[pointCount];
						System.Array.Copy(totals, savedTotals, savedTotals.Length);
					}
				}

				int remainingScales = scales.Count;
				// Restored for every scale so each scale places the group's series in the same
				// side slots.
				int savedSideIndex = paneSlots[paneIndex].SideIndex;
				for (int scaleIndex = 0; scaleIndex < scales.Count; scaleIndex++)
				{
					// In 3D, scales are visited last to first when the probe z is non-negative or
					// the axis is inverted.
					bool reversed = m_scaleInfo.IsFlag(AttributesFlags.Show3D) && (point3D.z >= 0 || axisY.Inverted);
					AxisScale axisScale = scales[reversed ? scales.Count - 1 - scaleIndex : scaleIndex];
					remainingScales--;
					if (totals != savedTotals)
					{
						System.Array.Copy(savedTotals, totals, savedTotals.Length);
					}
					Rectangle plotRect;
					Rectangle clipRect;
					CalculateScaleBounds(paneIndex, axisY, axisScale, axisX, out plotRect, out clipRect);
					// A scale with no clip area or an unset range is skipped; on the last scale the
					// series pointer advances, unless a painted scale already moved it past the
					// group, so the outer loop still moves on.
					if (clipRect.IsEmpty || axisScale.From == (DataUnit)double.MaxValue || axisScale.To == (DataUnit)double.MinValue)
					{
						if (remainingScales == 0 && series == groupFirstSeries)
						{
							series += m_seriesSign;
						}
						continue;
					}

					double restValue = axisY.GetScaleMin(m_scaleInfo);
					LogicalItem[][] items = new LogicalItem[seriesCount][];
					AttributesBase[] attributes = new AttributesBase[seriesCount];
					bool useClipRegion = multipleScales || forceClipping;
					// Every scale re-walks the group from its first series.
					series = groupFirstSeries;
					paneSlots[paneIndex].SideIndex = savedSideIndex;
					for (int i = 0; i < seriesCount; i++)
					{
						attributes[i] = GetSeriesAttributes(series);
						if (!attributes[i].IsFlag(AttributesFlags.HideSeries))
						{
							attributes[i].bounds = plotRect;
							isStacked = m_scaleInfo.IsSeriesStacked(series);
							bool sideBySideSlot = !isStacked && depth == 1 && (typeProp & GalleryProp.SideBySide) != 0;
							// The side slot advances once per group of groupCount series, not once
							// per series.
							if (sideBySideSlot && i % groupCount == 0)
							{
								paneSlots[paneIndex].SideIndex += m_seriesSign;
							}
							int slotIndex = paneSlots[paneIndex].SideIndex;
							// A lone bar or Gantt series, not clustered and with no stacked
							// neighbours in a single-slot pane, moves one slot further.
							if ((seriesAttributes.Gallery == Gallery.Bar || seriesAttributes.Gallery == Gallery.Gantt) && !IsFlag(AttributesFlags.Cluster) && !sideBySideSlot && sideBySide == 1 && !m_scaleInfo.HasSeriesAbove(series) && !m_scaleInfo.HasSeriesBelow(series))
							{
								slotIndex += m_seriesSign;
							}
							attributes[i].scaleY = axisScale;
							if (recycledItems != null)
							{
								items[i] = recycledItems;
								recycledItems = null;
							}
							else
							{
								items[i] = new LogicalItem[pointCount + 1];
							}
							LogicalItem[] seriesItems = items[i];
							int itemIndex = 0;
							bool forceBreak = false;
							int pointIndex = 0;
							for (int point = m_firstPoint; point * m_pointSign <= m_lastPoint * m_pointSign; point += m_pointSign, pointIndex++)
							{
								// A hidden point clears the totals for non-stacked series after
								// series 0. Unless hidden points are interpolated, the next kept
								// item is flagged ForceBreak. In multi-series groups the point
								// still takes a Hidden item so item indices stay aligned across
								// series.
								if (data.IsHidden(series, point))
								{
									if (series > 0 && totals != null && !isStacked)
									{
										totals[pointIndex].NegativeSum = 0.0;
										seriesItems[itemIndex].pointTotal = (totals[pointIndex].NegativeTotal = 0.0);
										totals[pointIndex].PositiveSum = 0.0;
										seriesItems[itemIndex].pointTotal = (totals[pointIndex].PositiveTotal = 0.0);
									}
									if (!data.InterpolateHidden)
									{
										forceBreak = true;
									}
									if (!singleSeries)
									{
										seriesItems[itemIndex].flags = LogicalItemFlags.Hidden;
										itemIndex++;
									}
									continue;
								}

								AttributesBase pointAttributes = GetPointAttributes(attributes[i], point);
								volume = pointAttributes.volume / 100.0;
								seriesItems[itemIndex].pointIndex = point;
								seriesItems[itemIndex].clippingInfo = clippingInfoHelper;
								seriesItems[itemIndex].flags = (forceBreak ? LogicalItemFlags.ForceBreak : LogicalItemFlags.None);
								double value = data.Y[series, point];
								double fromValue = 0.0;
								if (isStacked)
								{
									// A stacked value starts from the running sum of its own sign.
									// For example, a positive sum of 10 and a value of 5 give a
									// from-value of 10 and a top of 15.
									fromValue = (value < 0.0) ? totals[pointIndex].NegativeSum : totals[pointIndex].PositiveSum;
									value += fromValue;
								}
								else if (useFromValues && !DataUnit.IsValueHidden(data.YFrom[series, point]))
								{
									fromValue = data.YFrom[series, point];
								}
								else
								{
									fromValue = restValue;
								}

								if (totals != null)
								{
									// Non-stacked series after series 0 zero the totals first, so
									// they do not build on earlier series.
									if (series > 0 && !isStacked)
									{
										totals[pointIndex].NegativeSum = 0.0;
										seriesItems[itemIndex].pointTotal = (totals[pointIndex].NegativeTotal = 0.0);
										totals[pointIndex].PositiveSum = 0.0;
										seriesItems[itemIndex].pointTotal = (totals[pointIndex].PositiveTotal = 0.0);
									}
									// The running sum for the value's sign becomes this item's
									// top, and pointTotal takes that sign's precomputed total.
									if (value < 0.0)
									{
										totals[pointIndex].NegativeSum = value;
										seriesItems[itemIndex].pointTotal = totals[pointIndex].NegativeTotal;
									}
									else
									{
										totals[pointIndex].PositiveSum = value;
										seriesItems[itemIndex].pointTotal = totals[pointIndex].PositiveTotal;
									}
									if (m_attributesGlobal.stacked == Stacked.Stacked100)
									{
										// 100% stacking divides by the full span, positive total
										// minus negative total. For example, 80 and -20 give 100.
										// A zero span is replaced by 1 to avoid dividing by zero.
										double total = totals[pointIndex].PositiveTotal - totals[pointIndex].NegativeTotal;
										if (total == 0.0)
										{
											total = 1.0;
										}
										value /= total;
										fromValue /= total;
									}
								}

								seriesItems[itemIndex].yValue = value;
								seriesItems[itemIndex].yValuePixel = axisY.ComputeScaledOffset(m_scaleInfo, axisScale, value);
								seriesItems[itemIndex].yFromValue = fromValue;
								seriesItems[itemIndex].yFromValuePixel = axisY.ComputeScaledOffset(m_scaleInfo, axisScale, fromValue);
								double x = GetXValue(series, point, axisX, typeProp);
								seriesItems[itemIndex].xValue = x;
								// Centered galleries put the item at the exact X with no width.
								if (centered)
								{
									seriesItems[itemIndex].xValuePixel = axisX.ComputeScaledOffset(m_scaleInfo, axisX.Scale, x);
									seriesItems[itemIndex].slotWidth = 0;
								}
								else
								{
									// The point's unit-wide X slot is shrunk by volume, centred,
									// and split among sideBySide slots. For example, x 3, volume
									// 0.8, 2 slots and slotIndex 1 give a slotSize of 0.4 and a
									// margin of 0.1, so the item spans 3.5 to 3.9.
									double slotSize = volume / sideBySide;
									double margin = (1.0 - volume) / 2.0;
									int left = axisX.ComputeScaledOffset(m_scaleInfo, axisX.Scale, x + margin + slotIndex * slotSize);
									int right = axisX.ComputeScaledOffset(m_scaleInfo, axisX.Scale, x + margin + (slotIndex + 1) * slotSize);
									// On an inverted X axis left comes out greater than right, so
									// the pair is swapped to keep a positive width.
									if (left > right)
									{
										ColorTools.Swap(ref left, ref right);
									}
									seriesItems[itemIndex].xValuePixel = left;
									seriesItems[itemIndex].slotWidth = Math.Abs(right - left);
								}
								seriesItems[itemIndex].zPixel = zPixel;
								seriesItems[itemIndex].slotDepth = slotDepth;
								bool clipBars = (seriesAttributes.Gallery == Gallery.Bar || seriesAttributes.Gallery == Gallery.Gantt) && IsFlag(AttributesFlags.Show3D) && !axisX.IsInvertedAxis(m_scaleInfo);
								bool skipItem;
								// ClipLogicalItem may request a clip region and may drop the item.
								// A dropped item is overwritten by the next point because
								// itemIndex does not advance, and forceBreak carries over to the
								// next kept item.
								useClipRegion |= ClipLogicalItem(clipStraight, ref clipRect, itemIndex, seriesItems, clipValues, needsRegion, clipBars, out skipItem);
								if (!skipItem)
								{
									itemIndex++;
									forceBreak = false;
								}
							}
							seriesItems[itemIndex].flags = LogicalItemFlags.ItemsEndMarker;
						}
						// Stops the group at m_lastSeries even when seriesCount would run past it.
						bool lastSeries = series == m_lastSeries;
						series += m_seriesSign;
						if (lastSeries)
						{
							break;
						}
					}

					// A single hidden series produces no items, so nothing is painted for it.
					if (seriesCount == 1 && attributes[0].IsFlag(AttributesFlags.HideSeries))
					{
						continue;
					}
					// In a rotated 3D view the clip region is dropped unless the gallery forces
					// clipping.
					if (IsFlag(AttributesFlags.Show3D) && m_scaleInfo.m_rotatedView && !forceClipping)
					{
						useClipRegion = false;
					}
					// In measure-only mode points are measured before the gallery, and after each
					// step a hit ends the whole walk through stopped.
					if (m_measureOnly)
					{
						PaintSeriesPoints(attributes, items);
						if (CanHitTest())
						{
							stopped = true;
							break;
						}
						attributes[0].galleryType.Paint(this, attributes, items);
						if (CanHitTest())
						{
							stopped = true;
							break;
						}
					}
					else
					{
						// Only the gallery paint is clipped to the plot rectangle; the region is
						// disposed and cleared before points are painted.
						if (useClipRegion)
						{
							m_gx.Clip = m_gx.CreateRegion((RectangleF)plotRect);
						}
						attributes[0].galleryType.Paint(this, attributes, items);
						if (useClipRegion)
						{
							m_gx.Clip.Dispose();
							m_gx.Clip = null;
						}
						PaintSeriesPoints(attributes, items);
					}
					// The previous spare array becomes available to the next scale, and this
					// scale's first series array is kept as the new spare.
					recycledItems = spareItems;
					spareItems = items[0];
				}
				if (stopped)
				{
					break;
				}
				// Clustered charts move the pane to its next depth row after each group.
				if (IsFlag(AttributesFlags.Cluster))
				{
					paneSlots[paneIndex].DepthIndex += m_seriesSign;
				}
			}

			// Labels gathered during painting are laid out and drawn once, after all series,
			// except when hit testing.
			if (!m_hitTesting && LabelArranger != null)
			{
				LabelArranger.Render(this, (m_attributesGlobal.typeProp & GalleryProp.Connected) != 0);
			}
			if (m_gx.CurrentObject != null)
			{
				m_gx.CurrentObject = null;
				if (m_gx.CurrentObject is SeriesPointIndex)
				{
					m_gx.ReleaseObject();
				}
			}
		}
	}
}
