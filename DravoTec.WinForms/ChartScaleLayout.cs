/*
 * Lays out a chart's scale: it turns pending repaint flags and the chart's series, gallery and 3D
 * settings into margins, plot and pane rectangles, 3D projection values, pixel ranges and drawing
 * directions kept in ScaleInfoBase fields. LayoutScale drives ResizeScale. ResizeScale copies
 * global attributes, consumes pending command and 3D bits, and groups series into panes, clusters
 * and stacks through ComputePaneInfo. It then loops over plot-area, projection, axis and pane
 * sizing until a smaller point page, wider axis margins or the gallery type stop asking for
 * another pass. m_pendingUpdates is the shared state: each step clears the bits it handles, so
 * later calls skip finished work.
 */
using System;
using System.Drawing;

using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;
using SysaVo.WinForms.Internal;

#pragma warning disable 1591

namespace DravoTec.WinForms {

/// <summary>
/// Holds layout state for one Chart; LayoutScale only does work while the SizeChanged bit is
/// pending in m_pendingUpdates.
/// </summary>
internal sealed class ChartScaleLayout : ScaleInfoBase {
	internal ChartScaleLayout(Chart chart) {
		m_chart			= chart;
		m_logicalUnitsX		= m_logicalUnitsY = 0;
		m_scrollPosition	= 0;
		m_zMax			= 0;
		// Every margin, size, layout and command bit starts pending, so the first layout pass
		// computes all four margins and hands the command bits to RepaintToolTip.
		m_pendingUpdates	= RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.SizeChanged | RepaintFlags.RecalcLayout | RepaintFlags.CommandsOther | RepaintFlags.CommandsGallery | RepaintFlags.Commands3D | RepaintFlags.CommandsAxis;
	}

	/// <summary>
	/// Runs ResizeScale at most twice; requestedArea is passed by reference so extensions can
	/// replace the area, and the second pass sees that replacement.
	/// </summary>
	internal void LayoutScale(IGraphicsEx ge, bool paint, ref Rectangle requestedArea) {
		if ((m_pendingUpdates & RepaintFlags.SizeChanged) != 0)
			ResizeScale(ge, ref requestedArea, paint);

		// a resize may request one more pass
		if ((m_pendingUpdates & RepaintFlags.SizeChanged) != 0)
			ResizeScale(ge, ref requestedArea, paint);
	}

	private bool ResizeScale(IGraphicsEx graphics, ref Rectangle requestedArea, bool paint) {
		// Cleared first, so the second call in LayoutScale happens only if something reached
		// during this pass sets SizeChanged again.
		m_pendingUpdates &= ~RepaintFlags.SizeChanged;

		// Copies gallery, attribute and data values into fields; later steps in this pass adjust
		// these copies rather than re-reading the chart.
		GlobalAttributes atb = m_chart.AllSeries;

		m_dwTypeProp		= atb.TypeProp;
		m_multiMask		= atb.Attributes.multiMask;
		m_attributesFlags	= atb.Attributes.flags;
		m_useXData		= UseXData;
		m_chartAllowChanges	= m_chart.AllowChanges;
		m_wallWidth		= m_chart.View3D.BoxThickness;
		m_seriesCount		= m_data.Series;
		m_pointCount		= m_data.Points;
		m_stacked		= atb.Stacked;

		// Must run before the cluster and 3D decisions below, because it can rewrite
		// m_attributesFlags from View3D.
		Update3DFlags();
		ProcessCommands();

		m_flags &= ~ScaleFlags.InvalidGallery;

		// Extensions may replace requestedArea here, before any bounds are derived from it.
		PaintRecalcExtensions(graphics, ref requestedArea, paint);

		// Horizontal survives only for galleries whose properties include Horz.
		if ((m_dwTypeProp & GalleryProp.Horz) == 0)
			m_attributesFlags &= ~AttributesFlags.Horizontal;

		Attributes3D view3D = Setup3DView();
		bool multiGallery = IsMulti(MultiFlag.Gallery);

		// First match wins: 2D axis galleries and NoCluster galleries drop clustering; MustCluster
		// galleries turn it on only when series don't mix galleries or the gallery has no axis,
		// and nothing is stacked.
		if (!IsFlag(AttributesFlags.Show3D) && (m_dwTypeProp & GalleryProp.Axis) != 0) {
			m_attributesFlags &= ~AttributesFlags.Cluster;
		} else if ((m_dwTypeProp & GalleryProp.NoCluster) != 0) {
			m_attributesFlags &= ~AttributesFlags.Cluster;
		} else if ((m_dwTypeProp & GalleryProp.MustCluster) != 0) {
			bool canCluster = !multiGallery || (m_dwTypeProp & GalleryProp.Axis) == 0;
			if (canCluster && m_stacked == Stacked.No && !m_multiStacked)
				m_attributesFlags |= AttributesFlags.Cluster;
		}

		if (!multiGallery) {
			if ((m_dwTypeProp & GalleryProp.Stacked) == 0)
				m_stacked = Stacked.No;

			if ((m_dwTypeProp & GalleryProp.AlwaysHorz) != 0)
				m_attributesFlags |= AttributesFlags.Horizontal;

			// Contour is shown as a top-down 3D view: AngleX 90, no perspective, rotated and
			// clustered, with depth taken from the previous pass's chart-area height. On the first
			// pass that height is 0, so the View3D depth stays. m_hideYAxes makes ComputeMargins
			// skip pane margins.
			if (atb.Gallery == Gallery.Contour) {
				view3D = new Attributes3D(null);
				view3D.Enabled = true;
				view3D.AngleX = 90;
				view3D.AngleY = 0;
				view3D.Perspective = 0;
				view3D.Rotated = m_rotatedView = true;
				m_engine3D = new Renderer3D(view3D);
				m_attributesFlags |= AttributesFlags.Show3D | AttributesFlags.Cluster;
				if (m_chartAreaBounds.Height != 0)
					m_depth3D = m_chartAreaBounds.Height;
				m_hideYAxes = true;
			} else {
				m_hideYAxes = false;
			}
		}

		// Without Show3D a default renderer replaces the one built from View3D, so later angle
		// reads and Resize calls use its values.
		if ((m_attributesFlags & AttributesFlags.Show3D) == 0) {
			m_rotatedView = false;
			m_engine3D = Renderer3D.CreateDefault();
		}

		// Needs the final m_engine3D and m_rotatedView chosen above.
		Compute3DSigns();
		m_visibleSeriesCount = m_seriesCount;

		if (m_chart.SeriesAttributes != null)
			m_pivotGroupCount = m_chart.SeriesAttributes.CountMatchingSeries();
		else
			m_pivotGroupCount = 0;

		// Must run before the loop: ComputePlotArea and Compute3DProjection read m_clusterCount
		// and m_sideBySideCount set here.
		ComputePaneInfo();
		RecalculateScaleIfNeeded();

		// Lets AdjustAxisMargins force at most one extra iteration; afterwards the axis and pane
		// Resize calls receive false as their last argument.
		bool axesAdjusted = false;

		// Starts with all points on one page; a scrolled X axis can lower this inside the loop.
		m_pointsPerPage = m_pointCount;

		while (true) {
			if (paint)
				m_flags |= ScaleFlags.Print;
			else
				m_flags &= ~ScaleFlags.Print;

			// Each iteration restarts from requestedArea, so the 3D space subtracted from the plot
			// area in an earlier iteration is not subtracted twice.
			m_chartAreaBounds = requestedArea;
			ComputePlotArea();

			// Without Y data, or for galleries without axes, both axes get a zero-size host and
			// the renderer is sized from the plot width and m_depth3D through ColorTools.a before
			// the pass ends.
			if (!m_data.Y.HasData || (m_dwTypeProp & GalleryProp.Axis) == 0) {
				m_chart.AxisX.UpdateScales(this);
				m_chart.AxisX.IAxisHost(this, 0, 0);
				m_chart.AxisY.UpdateScales(this);
				m_chart.AxisY.IAxisHost(this, 0, 0);
				m_engine3D.Resize(ref m_chartAreaBounds, 0, ColorTools.a(m_plotAreaBounds.Width, m_depth3D, 100), m_clusterCount);
				return false;
			}

			// OneSeries galleries draw only the first series, so the visible range collapses to
			// it.
			if ((m_dwTypeProp & GalleryProp.OneSeries) != 0) {
				m_visibleSeriesCount	= 1;
				m_lastSeries		= m_firstSeries;
			}

			int width = m_plotAreaBounds.Width;
			int height = m_plotAreaBounds.Height;
			if (m_horizontalChart)
				ColorTools.a(ref width, ref height);

			// Removes the 3D projection space from width and height before axes and panes are
			// sized from them.
			Compute3DProjection((int)atb.Attributes.volume, ref width, ref height);
			m_chart.AxisXCollection.Resize(this, graphics, width, height - 1, 0, 0, !axesAdjusted);
			m_chart.PaneCollection.Resize(this, graphics, width - 1, height - 1, !axesAdjusted);
			UpdatePaneBounds();

			// A scrolled category axis shows only Ceiling(max - min) points, e.g. range 3.2 to
			// 13.2 gives 10. If that is below the current page, the loop restarts, because point
			// width in Compute3DProjection depends on m_pointsPerPage.
			if (!m_useXData && m_chart.AxisX.HasScroll) {
				double min, max;
				m_chart.AxisX.GetScaleRange(out min, out max);
				int visiblePoints = (int)Math.Ceiling(max - min);
				bool fewerPoints = visiblePoints < m_pointsPerPage;
				m_pointsPerPage = visiblePoints;
				if (fewerPoints)
					continue;
			}

			// Clamped to 1..m_pointCount; with zero points Min is applied last, so the page holds
			// 0.
			m_pointsPerPage = Math.Max(m_pointsPerPage, 1);
			m_pointsPerPage = Math.Min(m_pointsPerPage, m_pointCount);
			ComputePixelRanges();
			ComputeSigns();

			// With no room to draw, the pass ends after pixel ranges and signs are set.
			if (height <= 0 || width <= 0)
				return false;

			// Label and marker space may widen axis offsets once; the pass then repeats with the
			// new offsets.
			if (!axesAdjusted && AdjustAxisMargins(graphics)) {
				axesAdjusted = true;
				continue;
			}

			// The gallery type asks for another iteration by returning true; a null type or false
			// ends the pass.
			IGalleryTypeEx gte = atb.GalleryTypeEx;
			if (gte == null || !gte.ScaleResize(graphics, ref requestedArea, paint))
				return false;
		}
	}

	/// <summary>
	/// Copies the same global values as the start of ResizeScale, except the series and point
	/// counts, and returns the attributes it read.
	/// </summary>
	private GlobalAttributes ReadGlobalAttributes() {
		GlobalAttributes ga = m_chart.AllSeries;
		
		m_dwTypeProp		= ga.TypeProp;
		m_multiMask		= ga.Attributes.multiMask;
		m_attributesFlags	= ga.Attributes.flags;
		m_useXData		= UseXData;
		m_chartAllowChanges	= m_chart.AllowChanges;
		m_wallWidth		= m_chart.View3D.BoxThickness;
		m_stacked		= ga.Stacked;
		
		return ga;
	}

	/// <summary>
	/// Clears Show3D for No3D galleries and records the View3D depth. It builds m_engine3D from
	/// View3D or, when the gallery has No3DView and View3D is rotated, from fresh enabled
	/// attributes. m_rotatedView follows the Rotated value of the attributes actually used.
	/// </summary>
	private Attributes3D Setup3DView() {
		if ((m_dwTypeProp & GalleryProp.No3D) != 0)
			m_attributesFlags &= ~AttributesFlags.Show3D;

		Attributes3D t3d = m_chart.View3D;
		m_depth3D = t3d.Depth;

		if ((m_dwTypeProp & GalleryProp.No3DView) != 0 && t3d.Rotated) {
			t3d = new Attributes3D(null);
			t3d.Enabled = true;
			m_rotatedView = false;
		}

		m_rotatedView = t3d.Rotated;
		m_engine3D = new Renderer3D(t3d);
		return t3d;
	}

	/// <summary>
	/// Data is attached and refreshed first, because ReorderSeriesIfNeeded reorders m_data and
	/// needs current counts.
	/// </summary>
	internal void Initialize() {
		RefreshData();
		ReorderSeriesIfNeeded();
		AutoLoadPersonalization();
	}

	/// <summary>
	/// Fills m_paneInfo with per-pane series counts, cluster depth and side-by-side slots, and sets
	/// m_clusterCount and m_sideBySideCount to the largest values across panes. It also fills
	/// m_stackedInfo and, while GalleryCheck is pending, checks that multi-series galleries have
	/// the series they require.
	/// </summary>
	private void ComputePaneInfo() {
		m_visibleSeriesCount = m_seriesCount;

		int paneCount = 0;
		if ((m_dwTypeProp & GalleryProp.Axis) != 0 && m_chart.ShouldSerializePanes())
			paneCount = m_chart.Panes.Count;

		bool hasPanes = paneCount > 0;
		// Uses one entry per pane when panes are serialized for an axis gallery, otherwise a
		// single entry that collects every series.
		m_paneInfo = new PaneScaleInfo[hasPanes ? paneCount : 1];

		GlobalAttributes ga = m_chart.AllSeries;
		m_multiStacked = IsMulti(MultiFlag.Stacked);
		m_horizontalChart = ga.ComputeHorizontal();
		bool galleryValid = true;

		// Allocated only when some stacking applies; the per-series code below writes to it only
		// in stacked cases.
		m_stackedInfo = (m_stacked != Stacked.No || m_multiStacked) ? new SeriesStackedFlags[m_seriesCount] : null;

		// A per-series walk is needed when series differ in stacking, Y axis, gallery or
		// visibility, or when panes exist; otherwise all series are handled uniformly in the else
		// branch.
		if (m_multiStacked || IsMulti(MultiFlag.AxisY | MultiFlag.Gallery | MultiFlag.Visible) || hasPanes) {
			Gallery prevGallery = default(Gallery);
			int depth = 0;
			int sideBySide = 0;
			int prevPane = -1;
			AxisY prevAxis = null;

			m_multiStacked = m_multiStacked || IsMulti(MultiFlag.Gallery) && (m_stacked != Stacked.No);

			int reqSer = 0;
			// Steps by RequiredSeries, so each gallery group is read once through its first
			// series.
			for (int series = 0; series < m_seriesCount; series += reqSer) {
				SeriesAttributes sa = m_chart.GetSeries(series);
				Gallery atb_gallery = sa.Gallery;
				GalleryProp atb_prop = sa.TypeProp;
				reqSer = sa.RequiredSeries;

				if ((m_pendingUpdates & RepaintFlags.GalleryCheck) != 0) {		// after importation from Personalize or XML.
					// A group running past the last series, or containing a series with another
					// gallery, invalidates the gallery; e.g. RequiredSeries 3 starting at series 4
					// of 6 gives next_series 7 > 6.
					int next_series = series + reqSer;
					if (next_series > m_seriesCount) {
						galleryValid = false;
						break;
					}
					for (int ser = series + 1; ser < next_series; ser++) {
						if (m_chart.GetSeries(ser).Gallery != atb_gallery) {
							galleryValid = false;
							break;
						}
					}
				}

				// Hidden groups reduce the visible count and take no depth, slot or stacking mark.
				if (!sa.Visible) {
					m_visibleSeriesCount -= reqSer;
					continue;
				}

				AxisY ay = sa.AxisY;
				int paneIndex = ay.Pane.Index;

				// A series stacks only if it is stacked, its gallery supports stacking and it
				// shares gallery, pane and Y axis with the previous visible group. Otherwise it
				// opens a new cluster depth or side-by-side slot.
				bool stackOnPrevious = sa.Stacked && (atb_prop & GalleryProp.Stacked) != 0
					&& atb_gallery == prevGallery && prevPane == paneIndex && prevAxis == ay;

				if (!stackOnPrevious) {
					if (IsFlag(AttributesFlags.Cluster))
						depth++;
					else if ((atb_prop & GalleryProp.SideBySide) != 0)
						sideBySide++;
				} else {
					SeriesStackedFlags below = SeriesStackedFlags.SomethingBelow;
					SeriesStackedFlags above = SeriesStackedFlags.SomethingAbove;
					// On an inverted axis, above and below swap visually, so the marks swap too.
					if (ay.Inverted) {
						below = SeriesStackedFlags.SomethingAbove;
						above = SeriesStackedFlags.SomethingBelow;
					}
					// The series is marked as resting on something, and the index before it as
					// having something on top.
					m_stackedInfo[series] |= below | SeriesStackedFlags.Stacked;
					if (series > 0)
						m_stackedInfo[series - 1] |= above;
				}

				prevGallery = atb_gallery;
				prevPane = paneIndex;
				prevAxis = ay;

				// Without panes, every series counts toward entry 0, whatever pane its axis
				// reports.
				if (!hasPanes)
					paneIndex = 0;

				// depth and sideBySide are 0 or 1 here and are reset after each series, so each
				// pane adds one unit per new cluster or slot.
				m_paneInfo[paneIndex].seriesCount++;
				m_paneInfo[paneIndex].depth += depth;
				m_paneInfo[paneIndex].sideBySide += sideBySide;
				depth = 0;
				sideBySide = 0;
			}

			// Each pane gets at least one depth and one slot; e.g. pane depths 2 and 3 make
			// m_clusterCount 3.
			m_sideBySideCount = m_clusterCount = 1;
			for (int pane = 0; pane < m_paneInfo.Length; pane++) {
				m_paneInfo[pane].depth = Math.Max(m_paneInfo[pane].depth, 1);
				m_paneInfo[pane].sideBySide = Math.Max(m_paneInfo[pane].sideBySide, 1);
				m_clusterCount = Math.Max(m_clusterCount, m_paneInfo[pane].depth);
				m_sideBySideCount = Math.Max(m_sideBySideCount, m_paneInfo[pane].sideBySide);
			}
		} else {
			int reqSeries = ga.RequiredSeries;
			if ((m_pendingUpdates & RepaintFlags.GalleryCheck) != 0) {
				int seriesCount = m_seriesCount;
				// The series count must be a whole multiple of RequiredSeries: 6 series with 2
				// required pass, 5 fail.
				if (reqSeries > seriesCount || seriesCount % reqSeries != 0)
					galleryValid = false;
				m_chart.AllSeries.UpdateGalleryDefaults();
			}

			// Ceiling division: 5 series with 2 required give (5 + 1) / 2 = 3 clusters.
			int clusters = (m_seriesCount + reqSeries - 1) / reqSeries;
			m_paneInfo[0].seriesCount = m_seriesCount;

			// Unstacked clustered charts spread groups in depth; otherwise everything shares one
			// depth.
			if (IsFlag(AttributesFlags.Cluster) && m_stacked == Stacked.No) {
				m_paneInfo[0].depth = m_clusterCount = clusters;
				m_paneInfo[0].sideBySide = m_sideBySideCount = 1;
			} else {
				m_paneInfo[0].depth = m_clusterCount = 1;
				// Side-by-side slots equal the group count only for unstacked SideBySide
				// galleries; e.g. 4 one-series groups give 4 slots.
				m_paneInfo[0].sideBySide = m_sideBySideCount = (m_stacked != Stacked.No || (m_dwTypeProp & GalleryProp.SideBySide) == 0) ? 1 : Math.Max(clusters, 1);
			}

			// All series stack in order; e.g. with 3 series and a normal axis: [0] SomethingAbove,
			// [1] Stacked with SomethingBelow and SomethingAbove, [2] Stacked with SomethingBelow.
			if (m_stacked != Stacked.No && m_seriesCount > 0) {
				SeriesStackedFlags below = SeriesStackedFlags.SomethingBelow;
				SeriesStackedFlags above = SeriesStackedFlags.SomethingAbove;
				if (ga.AxisY.Inverted) {
					below = SeriesStackedFlags.SomethingAbove;
					above = SeriesStackedFlags.SomethingBelow;
				}
				m_stackedInfo[0] = SeriesStackedFlags.None;
				for (int series = 1; series < m_seriesCount; series++) {
					m_stackedInfo[series] = below | SeriesStackedFlags.Stacked;
					m_stackedInfo[series - 1] |= above;
				}
			}
		}

		// ComputeSigns passes this pair to ColorTools.a when its order disagrees with
		// m_seriesSign, and OneSeries galleries narrow it in ResizeScale.
		m_firstSeries = 0;
		m_lastSeries = m_seriesCount - 1;

		// With no points, GalleryCheck stays pending and no invalid mark is set, so the check
		// repeats once data exists.
		if (m_pointCount == 0)
			return;

		if (galleryValid)
			m_pendingUpdates &= ~RepaintFlags.GalleryCheck;
		else
			m_flags |= ScaleFlags.InvalidGallery;
	}

	/// <summary>
	/// Reads each pane's bounds from m_chart.Panes by the same index as m_paneInfo, and marks panes
	/// where any Y axis has more than one scale; AdjustAxisMargins skips those panes.
	/// </summary>
	private void UpdatePaneBounds() {
		for (int paneIndex = 0; paneIndex < m_paneInfo.Length; paneIndex++) {
			Pane pane = m_chart.Panes[paneIndex];
			m_paneInfo[paneIndex].bounds = pane.GetBounds(this);
			m_paneInfo[paneIndex].multipleScales = false;
			foreach (AxisY ay in pane.AxisCollection) {
				if (ay.Scales.Count > 1) {
					m_paneInfo[paneIndex].multipleScales = true;
					break;
				}
			}
		}
	}

	/// <summary>
	/// In a rotated 3D view, AngleY sets depth and wall sides. E.g. AngleY 200 gives m_zSig -1
	/// (between 90 and 270) and m_x3DSig 1 (above 180); other views use 1 and -1.
	/// </summary>
	private void Compute3DSigns() {
		if (IsFlag(AttributesFlags.Show3D)) {
			int angleY = m_engine3D.AngleY;
			m_zSig = (m_rotatedView && angleY > 90 && angleY < 270) ? -1 : 1;
			m_x3DSig = (m_rotatedView && angleY > 180) ? 1 : -1;
		} else {
			m_zSig = 1;
			m_x3DSig = -1;
		}

		int angleX = m_engine3D.AngleX;
		// Rotated views with AngleX above 180 clear the Floor flag; all other views set it.
		if (m_rotatedView && angleX > 180)
			m_flags &= ~ScaleFlags.Floor;
		else
			m_flags |= ScaleFlags.Floor;
	}

	/// <summary>
	/// Example: depth 100, one cluster, 2 side-by-side slots, volume 79 give depthRatio 1 / (2 *
	/// 100 / 80) = 0.4 and clusterSpace 0.4 * 0.35355 = 0.1414. Width 600 with 10 points gives
	/// pointWidth (int)(600 / 10.1414) = 59 and 8 pixels of projection space.
	/// </summary>
	private void Compute3DProjection(int volume, ref int width, ref int height) {
		double clusterSpace = 0;
		double depthRatio = 1;

		if (IsFlag(AttributesFlags.Show3D)) {
			depthRatio = m_depth3D / 100d;
			if (m_clusterCount == 1)
				depthRatio /= m_sideBySideCount * (100d / (volume + 1));
			if (!m_rotatedView)
				clusterSpace = depthRatio * (0.35355 * m_clusterCount);
		}

		int pointWidth;
		// X-data charts use a fixed logical point width of 40 instead of dividing the width by the
		// point count.
		if (m_useXData) {
			pointWidth = LogicalToPhysical(40);
		} else {
			pointWidth = (int)(width / (m_pointsPerPage + clusterSpace));
			// Mixed galleries in one cluster and connected galleries keep at least a logical 40
			// per point.
			if ((m_clusterCount == 1 && IsMulti(MultiFlag.Gallery)) || (m_chart.AllSeries.TypeProp & GalleryProp.Connected) != 0)
				pointWidth = Math.Max(pointWidth, LogicalToPhysical(40));
		}

		int lPixelSpace = (int)(pointWidth * clusterSpace);
		// Projection space is capped at 90% of height; e.g. height 100 caps it at 90. pointWidth
		// is then recomputed as roughly cap / clusterSpace, so pointWidth * clusterSpace lands
		// near the cap.
		int maxPixelSpace = 9 * height / 10;
		if (lPixelSpace != 0 && lPixelSpace > maxPixelSpace) {
			int available = (int)(maxPixelSpace * (m_pointsPerPage + clusterSpace) / clusterSpace);
			pointWidth = (int)(available / (m_pointsPerPage + clusterSpace));
			lPixelSpace = (int)(pointWidth * clusterSpace);
		}

		// The projection space comes off the top and right of the plot area and off the extents
		// used for axes.
		m_plotAreaBounds.Y += lPixelSpace;
		m_plotAreaBounds.Height -= lPixelSpace;
		m_plotAreaBounds.Width -= lPixelSpace;
		m_3DProyectionWaste = lPixelSpace;
		height = height - lPixelSpace;
		width = width - lPixelSpace;

		if (!IsFlag(AttributesFlags.Show3D)) {
			m_zMax = 0;
			m_xWall = m_plotAreaBounds.Left;
			m_zWall = 1;
			return;
		}

		// Depth in pixels: e.g. pointWidth 59, depthRatio 0.4 and one cluster give (int)23.6 = 23.
		// The back wall sits at z 0 when m_zSig is negative, else at m_zMax (at least 1).
		m_zMax = (int)(pointWidth * depthRatio * m_clusterCount);
		if (m_zSig < 0)
			m_zWall = 0;
		else
			m_zWall = Math.Max(m_zMax, 1);

		if (m_x3DSig < 0)
			m_xWall = m_plotAreaBounds.Left;
		else
			m_xWall = m_plotAreaBounds.Right;

		// Renderer and view are extended by the wall thickness on both depth ends, and the view
		// rectangle grows by it on the wall side and on the floor.
		int xOffset = LogicalToPhysical(m_wallWidth);
		m_engine3D.Resize(ref m_chartAreaBounds, -xOffset, m_zMax + xOffset, 1);
		Rectangle rect = m_plotAreaBounds;
		if (HasFloor)
			rect.Height += xOffset;
		rect.Width += xOffset;
		if (m_x3DSig < 0)
			rect.X -= xOffset;
		m_engine3D.SelectView(ref m_chartAreaBounds, ref rect, -xOffset, m_zMax + xOffset);
	}

	/// <summary>
	/// Vertical charts map Y from bottom to top (sign -1) and X from left to right; horizontal
	/// charts map Y left to right and X bottom to top.
	/// </summary>
	private void ComputePixelRanges() {
		if (m_horizontalChart) {
			m_ySign		= 1;
			m_xSign		= -1;
			m_minYPix	= m_plotAreaBounds.Left;
			m_maxYPix	= m_plotAreaBounds.Right;
			m_minXPix	= m_plotAreaBounds.Bottom;
			m_maxXPix	= m_plotAreaBounds.Top;
		} else {
			m_ySign		= -1;
			m_xSign		= 1;
			m_minYPix	= m_plotAreaBounds.Bottom;
			m_maxYPix	= m_plotAreaBounds.Top;
			m_minXPix	= m_plotAreaBounds.Left;
			m_maxXPix	= m_plotAreaBounds.Right;
		}
	}

	/// <summary>
	/// Binds both data views; RefreshData calls this first, so m_data is current before counts are
	/// read.
	/// </summary>
	internal IDataEx AttachRawData() {
		IDualData d = m_chart;
		IDataEx rawData = d.RawData;
		m_dataRaw = rawData;
		m_data = d.Data;
		return rawData;
	}

	/// <summary>
	/// Margins are recomputed only while a margin bit is pending. The plot area is always rebuilt
	/// from m_chartAreaBounds.
	/// </summary>
	private void ComputePlotArea() {
		int angleY = m_engine3D.AngleY;

		if ((m_pendingUpdates & RepaintFlags.Margins) != 0) {
			if (IsFlag(AttributesFlags.Show3D)) {
				m_zMax = 1;
				if (m_rotatedView && angleY > 90 && angleY < 270)
					m_zWall = 0;
				else
					m_zWall = 1;
			} else {
				m_zWall = 1;
				m_zMax = 0;
			}

			// ComputeMargins measures with the Print flag off; the flag is restored afterwards
			// only if it was set.
			bool printing = IsPrinting;
			m_flags &= ~ScaleFlags.Print;
			ComputeMargins();
			if (printing)
				m_flags |= ScaleFlags.Print;
		}
		// Margins are logical units converted to physical ones; e.g. chart width 500 with margins
		// 35 and 30 leaves 500 - physical(65).
		m_plotAreaBounds.X = m_chartAreaBounds.Left + LogicalToPhysical(m_areaMargins.Left);
		m_plotAreaBounds.Y = m_chartAreaBounds.Top + LogicalToPhysical(m_areaMargins.Top);
		m_plotAreaBounds.Width = m_chartAreaBounds.Width - LogicalToPhysical(m_areaMargins.Right + m_areaMargins.Left);
		m_plotAreaBounds.Height = m_chartAreaBounds.Height - LogicalToPhysical(m_areaMargins.Bottom + m_areaMargins.Top);
	}

	/// <summary>
	/// Command bits are passed to RepaintToolTip together and then cleared, so each set is handled
	/// once.
	/// </summary>
	private void ProcessCommands() {
		if ((m_pendingUpdates & RepaintFlags.CommandsAll) != 0) {
			m_chart.RepaintToolTip(m_pendingUpdates);
			m_pendingUpdates &= ~RepaintFlags.CommandsAll;
		}
	}

	internal bool RefreshData() {
		IDataEx rawData = AttachRawData();
		bool changed = false;

		// The DataBind bit is cleared here outside design mode, so RandomIfNeeded below receives
		// true only in design mode.
		if (!m_chart.IsDesignMode && (m_pendingUpdates & RepaintFlags.DataBind) != 0) {
			m_pendingUpdates &= ~RepaintFlags.DataBind;
			if (m_chart.DataSourceSettings.DataProvider != null) {
				m_chart.DataSourceSettings.ReadData();
				changed = true;
			}
		}

		// Random data is tried only when no provider read happened, and changes are committed only
		// when neither step reported a change.
		if (!changed)
			changed = rawData.RandomIfNeeded((m_pendingUpdates & RepaintFlags.DataBind) != 0);

		if (!changed)
			changed = rawData.CommitChanges();

		if (m_chart.SeriesAttributes != null)
			m_chart.SeriesAttributes.ApplyData(m_data);

		m_seriesCount		= m_data.Series;
		m_pointCount		= m_data.Points;

		// A selection beyond the new point or series count is dropped.
		if (m_chart.Selection.SelectedPoint >= m_pointCount || m_chart.Selection.SelectedSeries >= m_seriesCount)
			m_chart.Selection.ClearSelection();

		return changed;
	}

	internal bool AutoLoadPersonalization() {
		// AutoLoaded makes this run once per instance; PersLoading is set only while Load runs.
		if (m_chart.Personalize.AutoLoad && (m_flags & ScaleFlags.AutoLoaded) == 0 && !m_chart.IsDesignMode) {
			m_chart.Personalize.SetAsDefault();
			m_flags |= ScaleFlags.AutoLoaded | ScaleFlags.PersLoading;
			m_chart.Personalize.Load();
			m_flags &= ~ScaleFlags.PersLoading;
			return true;
		}
		return false;
	}

	/// <summary>
	/// IgnoreInvalDraw is set while extensions run. When the extension call reports true, r is
	/// rebuilt from the frame's inside rectangle through ColorTools.a.
	/// </summary>
	private bool PaintRecalcExtensions(IGraphicsEx ge, ref Rectangle r, bool paint) {
		if (m_chart.ShouldSerializeExtensions()) {
			m_flags |= ScaleFlags.IgnoreInvalDraw;
			if (m_chart.Extensions.a(PointAlignment.Center, IPaintXMethod.PaintRecalc, new object[] { ge, r, paint })) {
				Rectangle insideRect = m_chart.Frame.InsideRectangle;
				ColorTools.a(out r, ref insideRect);
			}
			m_flags &= ~ScaleFlags.IgnoreInvalDraw;
		}
		return false;
	}

	/// <summary>
	/// Recalculates the data scale once per RecalcScale request.
	/// </summary>
	private bool RecalculateScaleIfNeeded() {
		if ((m_pendingUpdates & RepaintFlags.RecalcScale) != 0) {
			((IDataEx)m_data).RecalculateScale();
			m_pendingUpdates &= ~RepaintFlags.RecalcScale;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Writes View3D's enabled and cluster settings into the chart's attributes, then refreshes the
	/// local copy of the flags.
	/// </summary>
	private void Update3DFlags() {
		if ((m_pendingUpdates & RepaintFlags.Update3D) != 0) {
			AttributesBase atb = m_chart.AllSeries.Attributes;
			atb.SetFlag(AttributesFlags.Show3D, m_chart.View3D.Enabled);
			atb.SetFlag(AttributesFlags.Cluster, m_chart.View3D.Cluster);
			m_attributesFlags = atb.flags;
			m_pendingUpdates &= ~RepaintFlags.Update3D;
		}
	}

	/// <summary>
	/// Example: series numbers [2, 0, 1] in collection order become positions 0, 1, 2, with order =
	/// [2, 0, 1]. Because the positions changed, the SeriesOrder flag is set and m_data is
	/// reordered by that array.
	/// </summary>
	internal void ReorderSeriesIfNeeded() {
		if ((m_pendingUpdates & RepaintFlags.ReorderSeries) == 0 || m_chart.SeriesAttributes == null)
			return;

		m_pendingUpdates &= ~RepaintFlags.ReorderSeries;
		int[] order = new int[m_chart.SeriesAttributes.Count];
		int position = 0;
		bool ordered = true;
		bool atOriginal = true;
		foreach (SeriesAttributes sa in m_chart.SeriesAttributes) {
			int sn = sa.Series;
			if (sn != position) {
				sa.Series = position;
				ordered = false;
			}
			order[position++] = sn;
			if (sn != sa.OriginalPosition)
				atOriginal = false;
		}

		// The flag is set when positions changed and cleared only when every series is at its
		// original position; otherwise it is left as it was.
		if (!ordered) {
			m_chart.AllSeries.Attributes.multiMask |= MultiFlag.SeriesOrder;
			((IDataEx)m_data).ReorderSeries(order);
		} else if (atOriginal) {
			m_chart.AllSeries.Attributes.multiMask &= ~MultiFlag.SeriesOrder;
		}
	}

	/// <summary>
	/// ForceDataDriven wins; otherwise the chart is data driven only when it has X data and an XY
	/// gallery.
	/// </summary>
	public override bool IsDataDriven() {
		if ((m_chart.ExtraStyle & ChartStyles.ForceDataDriven) != 0)
			return true;
		if (!m_data.X.HasData)
			return false;
		return (m_chart.AllSeries.TypeProp & GalleryProp.XY) != 0;
	}

	/// <summary>
	/// Splits the chart area around the plot area, passing NagMessageHeight along.
	/// </summary>
	public override Rectangle[] GetMarginsArray() {
		Rectangle chartArea = m_chartAreaBounds;
		Rectangle plotArea = m_plotAreaBounds;
		return RectangleLayout.SplitAroundRectangle(ref chartArea, ref plotArea, m_chart.NagMessageHeight);
	}

	public override void GetSeriesRange(int pane, out int min, out int max) {
		m_chart.GetSeriesSlot(pane, out min, out max);
	}

	/// <summary>
	/// The pending bits are captured before Margins is cleared, so collections and titles see which
	/// sides were requested, and only those sides are updated.
	/// </summary>
	private void ComputeMargins() {
		IGraphicsEx graphics = GraphicsEx.CreateMeasuringGraphics();
		RepaintFlags current = m_pendingUpdates;
		m_pendingUpdates &= ~RepaintFlags.Margins;

		Rectangle zones = new Rectangle(0, 0, 0, 0);

		bool appreciateYAxis = (m_chart.AllSeries.TypeProp & GalleryProp.Axis) != 0;

		if (appreciateYAxis) {
			if (!m_hideYAxes)
				m_chart.PaneCollection.AdjustMargins(this, graphics, current, ref zones);

			m_chart.AxisXCollection.AdjustMargins(this, graphics, current, ref zones);

			// 3D adds wall thickness on the wall side and on the floor. Axes with AutoScroll take
			// at least 8 when ScrollBars is set. Non-rotated views add 0.35355 of it to the top
			// and right.
			if (IsFlag(AttributesFlags.Show3D)) {
				int hWidth = LogicalToPhysical(m_wallWidth);
				int addedSize = hWidth;
				if (IsStyle(ChartStyles.ScrollBars)) {
					addedSize = Math.Max(hWidth, 8);
				}

				if (m_x3DSig < 0)
					zones.X = zones.X + (m_chart.AxisY.AutoScroll ? addedSize : hWidth);
				else
					zones.Width = zones.Width + (m_chart.AxisY.AutoScroll ? addedSize : hWidth);

				if (HasFloor)
					zones.Height = zones.Height + (m_chart.AxisX.AutoScroll ? addedSize : hWidth);

				if (!m_rotatedView) {
					int dz = (int)(hWidth * 0.35355);
					zones.Y += dz;
					zones.Width += dz;
				}

				// Z-axis labels widen the right margin by their text width, converted unless the
				// extent is reported as partial.
				ILabelCollection zAxisLabels = GetZAxisLabels();
				if (zAxisLabels != null) {
					bool partial;
					Size textSize = zAxisLabels.GetTextExtent(graphics, m_chart.AxisX.Font, false, out partial);

					if (!partial)
						textSize.Width = LogicalToPhysical(textSize.Width);

					zones.Width += textSize.Width;
				}
			}
		}

		if (m_chart.TitleCollection != null)
			m_chart.TitleCollection.PaintWithFlags(graphics, current, ref zones);

		AreaMargins cMargins = m_chart.Frame.Margins;
		AreaMargins defaults;

		if (appreciateYAxis) {
			defaults = new AreaMargins(35, 30, 30, 30);
		} else {
			defaults = new AreaMargins(30, 30, 30, 30);
		}

		// Example: PlotAreaMargin.Left 0, frame margin 10 and zones.X 40 give 50. With a zero
		// frame margin the default 35 is used, and Max(35, 40) gives 40.
		int cand;
		if ((current & RepaintFlags.LeftMargin) != 0) {
			cand = m_chart.PlotAreaMargin.Left;
			if (cand == 0) {
				cand = cMargins.Left;
				if (cand != 0)
					cand += zones.X;
				else
					cand = defaults.Left;
			}
			m_areaMargins.Left = Math.Max(cand, zones.X);
		}
		if ((current & RepaintFlags.TopMargin) != 0) {
			cand = m_chart.PlotAreaMargin.Top;
			if (cand == 0) {
				cand = cMargins.Top;
				if (cand != 0)
					cand += zones.Y;
				else
					cand = defaults.Top;
			}
			m_areaMargins.Top = Math.Max(cand, zones.Y);
		}
		if ((current & RepaintFlags.RightMargin) != 0) {
			cand = m_chart.PlotAreaMargin.Right;
			if (cand == 0) {
				cand = cMargins.Right;
				if (cand != 0)
					cand += zones.Width;
				else
					cand = defaults.Right;
			}
			m_areaMargins.Right = Math.Max(cand, zones.Width);
		}
		if ((current & RepaintFlags.BottomMargin) != 0) {
			// The bottom zone also reserves NagMessageHeight.
			zones.Height += m_chart.NagMessageHeight;
			cand = m_chart.PlotAreaMargin.Bottom;
			if (cand == 0) {
				cand = cMargins.Bottom;
				if (cand != 0)
					cand += zones.Height;
				else
					cand = defaults.Bottom;
			}
			m_areaMargins.Bottom = Math.Max(cand, zones.Height);
		}
		((IDisposable)graphics).Dispose();
	}

	/// <summary>
	/// Computes pending margins on demand and returns them in logical units.
	/// </summary>
	internal void GetPlotMargins(IGraphicsEx ge, ref System.Drawing.Size marginsLeftTop, ref System.Drawing.Size marginsRightBottom) {
		if ((m_pendingUpdates & RepaintFlags.Margins) != 0) {
			ComputeMargins();
		}
		marginsLeftTop.Width = m_areaMargins.Left;
		marginsLeftTop.Height = m_areaMargins.Top;
		marginsRightBottom.Width = m_areaMargins.Right;
		marginsRightBottom.Height = m_areaMargins.Bottom;
	}

	/// <summary>
	/// Sets drawing directions for points and series, then orders m_firstSeries and m_lastSeries to
	/// match m_seriesSign.
	/// </summary>
	private void ComputeSigns() {
		m_seriesSign = m_pointSign = 1;

		Point3D probe;
		if (m_rotatedView) {
			// Rotated views probe the renderer at -100 on the category direction; a true result
			// reverses the points. Clusters reverse when +100 depth is not visible.
			bool pointsReversed = m_horizontalChart
				? m_engine3D.IsVisible(0, -100, 0, out probe)
				: m_engine3D.IsVisible(-100, 0, 0, out probe);
			if (pointsReversed)
				m_pointSign = -1;

			if (m_clusterCount > 1 && !m_engine3D.IsVisible(0, 0, 100, out probe))
				m_seriesSign = -1;
			else if (m_clusterCount == 1 && m_sideBySideCount > 1)
				m_seriesSign = m_pointSign;
		} else if (m_clusterCount > 1 || (!IsFlag(AttributesFlags.Show3D) && m_stacked == Stacked.No && !m_multiStacked)) {
			m_seriesSign = -1;
		}

		if ((m_firstSeries < m_lastSeries) != (m_seriesSign > 0))
			ColorTools.a(ref m_firstSeries, ref m_lastSeries);

		// An inverted X axis flips point order after the series decision, so series order ignores
		// axis inversion.
		if (m_chart.AxisX.Inverted)
			m_pointSign = (short)-m_pointSign;
	}

	/// <summary>
	/// Makes room for point labels and markers at the ends of each Y axis. A true result from any
	/// axis makes ResizeScale repeat once.
	/// </summary>
	private bool AdjustAxisMargins(IGraphicsEx ge) {
		bool result = false;
		int onePixel = LogicalToPhysical(1);
		AttributesBase atb = m_chart.AllSeries.Attributes;

		// For simple labels the space is estimated from one label; otherwise the series are
		// measured by painting them.
		bool simpleLabels = m_stacked == Stacked.No && !m_multiStacked
			&& (atb.multiMask & (MultiFlag.MarkerShape | MultiFlag.MarkerSize | MultiFlag.PointLabelAlignment | MultiFlag.PointLabelAngle | MultiFlag.AxisY | MultiFlag.Gallery | MultiFlag.PointLabels | MultiFlag.PointLabelBorderWidth | MultiFlag.PointLabelFont | MultiFlag.MarkerFont)) == 0
			&& !m_chart.AllSeries.PointLabelOrganizer.AutoArrange
			&& atb.pointLabels.format == null
			&& atb.GetReqSeries() <= 1;

		if (simpleLabels) {
			foreach (AxisY axis in m_chart.GetAxes(false)) {
				// Scrolled axes, axes without data and axes with a fixed min or max keep their
				// offsets.
				if (axis.HasScroll || !axis.HasData || axis.HasFixedMin || axis.HasFixedMax)
					continue;

				int minOffset = 0;
				int maxOffset = 0;

				if (atb.pointLabels.visible) {
					Point labelOffset = SeriesPainter.GetLabelOffset(atb, false, m_ySign, false);
					StringAlignment alignmentHorz, alignmentVert;
					SeriesPainter.GetLabelAlignment(atb, false, out alignmentHorz, out alignmentVert);
					// Formats the axis's DataMax divided by the last scale's unit to measure label
					// size.
					string label = atb.axisY.GetActiveFormat().FormatNumber(atb.axisY.DataMax / atb.axisY.Scales[atb.axisY.Scales.Count - 1].ScaleUnit);
					DrawText drawText = new DrawText(atb.pointLabels.textColor, alignmentHorz, alignmentVert, DrawTextStyles.NoClipping, atb.pointLabels.angle * 10);
					Font labelFont = atb.pointLabels.font ?? m_chart.Font;
					Rectangle bounds;
					drawText.GetTextBounds(ge, labelFont, label, Point.Empty, out bounds);
					drawText.Dispose();
					bounds.Offset(labelOffset);

					// Without a zero break, label space is needed at both ends; with one, only at
					// the end the labels face, which depends on inversion.
					if (m_horizontalChart) {
						int left = -bounds.Left + onePixel;
						int right = bounds.Right + onePixel;
						if (!axis.ShouldBreakZero(this)) {
							maxOffset = right;
							minOffset = left;
						} else {
							minOffset = maxOffset = axis.Inverted ? left : right;
						}
					} else {
						int top = -bounds.Top + onePixel;
						int bottom = bounds.Bottom + onePixel;
						if (!axis.ShouldBreakZero(this)) {
							maxOffset = top;
							minOffset = bottom;
						} else {
							minOffset = maxOffset = axis.Inverted ? bottom : top;
						}
					}
				}

				// Markers need their size plus one pixel each side at both ends.
				if ((atb.galleryType.GetProperties((int)atb.gallery) & GalleryProp.Marker) != 0 && atb.markerShape != MarkerShape.None) {
					int markerExtent = atb.markerSize + onePixel * 2;
					maxOffset = Math.Max(maxOffset, markerExtent);
					minOffset = Math.Max(minOffset, markerExtent);
				}

				result |= axis.UpdateScrollOffsets(this, minOffset, maxOffset, true);
			}
			return result;
		}

		// 3D charts and a scrolled X axis are left as they are.
		if (IsFlag(AttributesFlags.Show3D) || m_chart.AxisX.HasScroll)
			return false;

		// Paints the series in measure-only mode into one bounds collector per pane.
		SeriesPainter painter = new SeriesPainter(m_chart, (IGraphicsEx)null, default(PaintBar));
		painter.m_measureOnly = true;
		MeasureBoundsGraphics[] measures = new MeasureBoundsGraphics[m_paneInfo.Length];
		for (int i = 0; i < measures.Length; i++)
			measures[i] = new MeasureBoundsGraphics();

		if (painter.TryPrepareRendering(true)) {
			painter.PaintSeries(measures);
			painter.FinishPaint();
		}

		Axis[] axes = m_chart.GetAxes(false);
		bool[] skipPane = new bool[m_paneInfo.Length];
		// A pane is skipped if any of its axes can't move.
		foreach (AxisY axis in axes) {
			int pane = axis.Pane.Index;
			if (axis.HasScroll || !axis.HasData || axis.HasFixedMin || axis.HasFixedMax || m_paneInfo[pane].multipleScales)
				skipPane[pane] = true;
		}

		// Overflow past pane edges becomes offset; e.g. pane bottom 400 with painted bottom 410
		// gives a min offset of 10 plus one pixel.
		foreach (AxisY axis in axes) {
			int pane = axis.Pane.Index;
			if (skipPane[pane])
				continue;

			Rectangle paneBounds = m_paneInfo[pane].bounds;
			Rectangle paintedBounds = measures[pane].Bounds;
			int minExtra, maxExtra;
			if (m_horizontalChart) {
				minExtra = paneBounds.Left - paintedBounds.Left;
				maxExtra = paintedBounds.Right - paneBounds.Right;
			} else {
				minExtra = paintedBounds.Bottom - paneBounds.Bottom;
				maxExtra = paneBounds.Top - paintedBounds.Top;
			}
			minExtra = Math.Max(0, minExtra);
			maxExtra = Math.Max(0, maxExtra);
			result |= axis.UpdateScrollOffsets(this, minExtra + onePixel, maxExtra + onePixel, false);
		}
		return result;
	}

	public override bool IsLegendVisible() {
		// No legend box serialized means no legend.
		if (m_chart.ShouldSerializeLegendBox()) {
			return m_chart.LegendBox.Visible;
		}
		return false;
	}

	public override ILabelCollection GetZAxisLabels() {
		// Z labels are used only for more than one cluster, with Z labels not hidden and no
		// visible legend box.
		if (!IsFlag(AttributesFlags.Cluster) || m_clusterCount <= 1 || IsStyle(ChartStyles.HideZLabels) || LegendBoxVisible)
			return null;

		ILabelCollection labelCollection = null;
		if (m_chart.HasMultiFlag())
			labelCollection = m_chart.Series as ILabelCollection;

		if (labelCollection == null || labelCollection.Count == 0)
			return null;

		return labelCollection;
	}

	/// <summary>
	/// X-data charts store position 0. Negative positions are made positive before being sent to a
	/// data grid that follows the chart size.
	/// </summary>
	public override void ScrollDataTo(int pos) {
		if (pos == m_scrollPosition)
			return;

		m_scrollPosition = m_useXData ? 0 : pos;

		if (pos < 0)
			pos = -pos;

		if (m_chart.ShouldSerializeDataGrid() && m_chart.DataGrid.UseChartSize)
			m_chart.DataGrid.ScrollPosition = pos;

		if (m_chart.ShouldSerializeLegendBox() && ((ILegendItemCollection)m_chart.AxisX).ShowInLegend)
			m_chart.RepaintChart(RepaintFlags.LegendBox);
	}
}

}
