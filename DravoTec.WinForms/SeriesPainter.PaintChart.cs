/*
 * Paints one chart frame. TryGetStatusText decides whether there is anything to draw.
 * TryPrepareRendering sets the point and series ranges, the label arranger and the style pool.
 * PaintChart then raises the pre-paint event and draws the backgrounds, panes and titles, then
 * either calls InvalidateLayout (with axes) or PaintSeries (without). After that it draws the axis
 * layer, calls FinishPaint, raises the post-paint event, and adds the licence notice and
 * watermark. FinishPaint runs only when preparation succeeded, so BeginPaint/EndPaint and
 * ResetLabels/ReleaseLabels stay paired.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Adornments.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    internal sealed partial class SeriesPainter: PaintMarkBase
	{
		/// <summary>
		/// Runs the checks in a fixed order and stops at the first failure: licence, then no data,
		/// then gallery inconsistency, then read error. On failure it returns false, and when
		/// getMessage is true it also gives the matching string-table text. Otherwise message stays
		/// null.
		/// </summary>
		private bool TryGetStatusText(bool getMessage, out string message)
		{
			bool visible;
			message = null;
			if (!PointLabelHost.IsValidLicense)
			{
				if (getMessage)
				{
					string argument;
					string key = PointLabelHost.GetLicenseMessageKey(out argument);
					// The argument is formatted in only when the table returns text for the key,
					// so a missing entry leaves message null.
					message = ((IStringAmbient)m_sis).GetStringFromTable(key);
					if (message != null)
						message = string.Format(((IStringAmbient)m_sis).Culture, message, argument);
				}
				return false;
			}
			// A null attribute collection counts as visible; otherwise at least one series must be
			// visible.
			visible = (PointLabelHost.SeriesAttributes == null);
			if (!visible)
			{
				foreach(SeriesAttributes sa in PointLabelHost.SeriesAttributes)
				{
					visible |= sa.Visible;
				}
			}
			if (PointLabelHost.IsSerializing || (this.m_scaleInfo.m_seriesCount == 0) || !visible || (m_scaleInfo.m_pointCount == 0))
			{
				if (getMessage)
					message = ((IStringAmbient)m_sis).GetStringFromTable("NoData");
				return false;
			}
			if ((m_scaleInfo.m_flags & ScaleFlags.InvalidGallery) != 0)
			{
				if (getMessage)
					message = ((IStringAmbient)m_sis).GetStringFromTable("GalleryInconsistency");
				return false;
			}
			if (PointLabelHost.DataSourceSettings.ReadError)
			{
				if (getMessage)
					message = ((IStringAmbient)m_sis).GetStringFromTable("ReadError");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Runs the same checks as TryGetStatusText without looking up any text.
		/// </summary>
		private bool CheckStatusText()
		{
			string message;
			return TryGetStatusText(false, out message);
		}

        internal void PaintChart()
        {
            string message;
            // The status is evaluated before the early returns below, so the message is ready if
            // the status label has to be drawn.
            bool canPaint = TryGetStatusText(true, out message);
            if (IsStyle(ChartStyles.PaintNoChart))
                return;
            if (m_scaleInfo.m_plotAreaBounds.Width <= 0)
                return;
            if (m_scaleInfo.m_plotAreaBounds.Height <= 0)
                return;
            m_sis.PrepareGraphics(m_gx);
            foreach (KeyValuePair<string, IGraphicsEx> gxStore in m_graphicStore)
            {
                m_sis.PrepareGraphics(gxStore.Value);
            }
            DockFlags to = DockFlags.None;
            bool hasAxes = ( m_scaleInfo.m_dwTypeProp & GalleryProp.Axis ) != 0;
            bool show3d = IsFlag(AttributesFlags.Show3D);
            bool painted = false;
            // Rendering is prepared only when the status checks pass. The prepared flag later
            // decides whether FinishPaint runs.
            bool prepared = canPaint ? TryPrepareRendering(hasAxes) : false;
            // The notice is captured here and cleared further down when the status label is drawn,
            // so the two never overlap.
            string noticeText = PointLabelHost.License.GetNoticeText();
            CustomPaintEventArgs te = new CustomPaintEventArgs(m_gx.Graphics, m_scaleInfo.m_chartAreaBounds.Width, m_scaleInfo.m_chartAreaBounds.Height);
            PointLabelHost.OnPrePaint(te);
            // A handler that sets Handled skips all plot drawing. The post-paint event, notice and
            // watermark are still processed.
            if (!te.Handled)
            {
                if (canPaint)
                {
                    to = PaintPlotElements(show3d, hasAxes);
                    painted = true;
                    if (hasAxes)
                        InvalidateLayout();
                    else
                        PaintSeries();
                }
                else if (PointLabelHost.CanDrawText(m_gx) && !PointLabelHost.License.HidesStatusMessage())
                {
                    DrawCenteredLabel(PointLabelHost.Font, message);
                    noticeText = null;
                }
            }
            // painted is true only when the plot was drawn, so the axis layer is never drawn over
            // a status message.
            if (painted)
                PaintAxisLayer(show3d, hasAxes, to);
            if (prepared)
                FinishPaint();
            PointLabelHost.OnPostPaint(te);
            if (noticeText != null && !PointLabelHost.License.IsLicensed(true))
            {
                Font font = ((IDisplayAmbient)m_sis).AmbientFont;
                Brush brush = new SolidBrush(((IDisplayAmbient)m_sis).GetElementColor(ElementColor.TitlesFore));
                Rectangle bounds = m_scaleInfo.m_chartAreaBounds;
                int height = font.Height;
                // Puts the notice in a band one font-height tall at the bottom of the chart area.
                // For a chart area with Y 0 and height 300 and a font height of 15, the band
                // starts at Y 285 and is 15 high.
                bounds.Y = bounds.Bottom - height;
                bounds.Height = height;
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                object currentObject = m_gx.CurrentObject;
                // The notice is drawn with no current object, and the previous object is restored
                // afterwards.
                m_gx.CurrentObject = null;
                m_gx.DrawString(noticeText, font, brush, bounds, format);
                m_gx.CurrentObject = currentObject;
                brush.Dispose();
            }
            if ((PointLabelHost.License.GetRenderOptions() & RenderOptions.Emboss) != 0)
                WatermarkRenderer.DrawWatermark(m_gx, PointLabelHost, 0f);
        }

        /// <summary>
        /// Draws the layers under the series. With axes, and unless OnlyChart is set, it draws the
        /// pane and X-axis backgrounds, then the panes and axes. Titles and PaintBefore extensions
        /// are drawn in every case. Returns the union of the dock flags reported by the pane and
        /// axis painters.
        /// </summary>
        private DockFlags PaintPlotElements(bool show3d, bool hasAxes)
        {
	        PaneCollection panes = null;
            Rectangle[] bounds;
            DockFlags to = DockFlags.None;

            bounds = m_scaleInfo.GetMarginsArray();
            if (hasAxes && !IsStyle(ChartStyles.OnlyChart))
            {
                PointLabelHost.PaneCollection.PaintBackground(this, PointLabelHost.PlotAreaBackground as IAdornment, !m_scaleInfo.m_hideYAxes);
                PointLabelHost.AxisXCollection.PaintBackground(this);
		        panes = PointLabelHost.PaneCollection;
				// When Y axes are hidden, only the pane background is painted.
				to = panes.Paint(this, bounds, (m_scaleInfo.m_hideYAxes) ? DockFlags.Background : (DockFlags.Left | DockFlags.Right | DockFlags.Top | DockFlags.Bottom | DockFlags.Center | DockFlags.Background));
                to |= PointLabelHost.AxisXCollection.Paint(this, bounds, DockFlags.Left | DockFlags.Right | DockFlags.Top | DockFlags.Bottom | DockFlags.Center | DockFlags.Floating);
                // Z-axis labels are drawn only for clustered 3D charts.
                if (show3d && IsFlag(AttributesFlags.Cluster))
                    DrawZAxisLabels();
                // First grid-line pass. PaintAxisLayer makes the second pass with false after the
                // series.
                DrawGridLines(show3d, true);
            }
            if (PointLabelHost.TitleCollection != null)
                PointLabelHost.TitleCollection.PaintTitles(this, bounds);
            if (PointLabelHost.ShouldSerializeExtensions())
            {
                PointLabelHost.Extensions.Call(PointAlignment.Center, IPaintXMethod.PaintBefore, new object[] { m_gx, m_scaleInfo.m_chartAreaBounds, m_scaleInfo.IsPrinting, m_scaleInfo.m_logicalUnitsX, m_scaleInfo.m_logicalUnitsY });
            }
            return to;
        }

        /// <summary>
        /// Draws the layers above the series: the second grid-line pass, any axes and panes whose
        /// dock flags include Hidden, point marks, and PaintAfter extensions.
        /// </summary>
        private void PaintAxisLayer(bool show3d, bool hasAxes, DockFlags to)
		{
            Rectangle[] bounds;

            if (hasAxes)
            {
                DrawGridLines(show3d, false);
                if ((to & DockFlags.Hidden) != 0)
                {
                    bounds = m_scaleInfo.GetMarginsArray();
                    PointLabelHost.AxisXCollection.Paint(this, bounds, to);
                    // Hidden Y axes pass None, so panes draw nothing in this pass.
                    PointLabelHost.PaneCollection.Paint(this, bounds, (m_scaleInfo.m_hideYAxes) ? DockFlags.None : to);
                }
                DrawPointMarks();
            }
            if (PointLabelHost.ShouldSerializeExtensions())
            {
                PointLabelHost.Extensions.Call(PointAlignment.Center, IPaintXMethod.PaintAfter, new object[] { m_gx, m_scaleInfo.m_chartAreaBounds, m_scaleInfo.IsPrinting, m_scaleInfo.m_logicalUnitsX, m_scaleInfo.m_logicalUnitsY });
            }
		}

		/// <summary>
		/// An explicit colour wins. Color.Empty falls back to the ambient colour for the element.
		/// </summary>
		internal Color ResolveColor(ElementColor element, Color color)
		{
			if (!color.IsEmpty)
				return color;
			return ((IDisplayAmbient)m_sis).GetElementColor(element);
		}

		/// <summary>
		/// Returns false when there is nothing to render. In all cases it creates a new
		/// GraphicsStyles pool, which FinishPaint disposes.
		/// </summary>
		public bool TryPrepareRendering(bool hasAxes)
		{
			int index;

			GraphicsStyles = new AttributePool();
			if (m_engine3D!=null)
				m_engine3D.BeginPaint();
			m_hasAxes = hasAxes;
			m_plotAreaBounds = m_scaleInfo.m_plotAreaBounds;
			// Without axes, the range covers the whole page (points 0 to pointsPerPage-1) in
			// forward order, and none of the checks below run.
			if (!hasAxes)
			{
				m_firstSeries    = m_scaleInfo.m_firstSeries;
				m_lastSeries     = m_scaleInfo.m_lastSeries;
				m_firstPoint     = 0;
				m_lastPoint      = m_scaleInfo.m_pointsPerPage-1;
				m_pointSign      = 1;
				m_seriesSign     = 1;
				return true;
			}
			if ((m_scaleInfo.m_pointsPerPage == 0) || (m_scaleInfo.m_visibleSeriesCount == 0))
				return false;
			if (!CheckStatusText())
				return false;

			// Counts the points left on the page. Example: 10 per page, 25 points, scroll 5 gives
			// index 10, first 5 and last 14. The steps below widen this to 4..15 so the neighbours
			// just off the page are included.
			index = System.Math.Min(m_scaleInfo.m_pointsPerPage, m_scaleInfo.m_pointCount - m_scaleInfo.m_scrollPosition);
			m_pointSign        = m_scaleInfo.m_pointSign;
			m_seriesSign       = m_scaleInfo.m_seriesSign;
			m_firstSeries      = m_scaleInfo.m_firstSeries;
			m_lastSeries       = m_scaleInfo.m_lastSeries;
			m_firstPoint       = m_scaleInfo.m_scrollPosition;
			m_lastPoint        = m_firstPoint + (index-1);
			if (m_scaleInfo.m_scrollPosition > 0)
				m_firstPoint--;
			if (index + m_scaleInfo.m_scrollPosition < m_scaleInfo.m_pointCount)
				m_lastPoint++;
			// A negative point sign walks the points from last to first.
			if (m_pointSign < 0)
				ValueSwapper.Swap(ref m_firstPoint,ref m_lastPoint);

			// Hit testing walks the points in reverse of paint order. It also reverses the series
			// unless the chart is stacked or multi-stacked.
			if (m_hitTesting)
			{
				ValueSwapper.Swap(ref m_firstPoint,ref m_lastPoint);
				m_pointSign  = -m_pointSign;
				if ((m_attributesGlobal.stacked == 0) && !m_scaleInfo.m_multiStacked)
				{
					m_seriesSign =  -m_seriesSign;
					ValueSwapper.Swap(ref m_firstSeries,ref m_lastSeries);
				}
				m_brushClipped = m_hitTestBrush;
			}
			else
				m_brushClipped = Brushes.Gray;

			// The organizer is kept only when enabled and is reset for this frame. FinishPaint
			// releases it.
			LabelArranger = PointLabelHost.AllSeries.PointLabelOrganizer;
			if (LabelArranger.Enabled)
				LabelArranger.ResetLabels();
			else
				LabelArranger = null;
			return true;
		}

		/// <summary>
		/// Ends the 3D pass, releases the labels and disposes the style pool. It relies on
		/// TryPrepareRendering having created GraphicsStyles.
		/// </summary>
		public void FinishPaint()
		{
			if (m_engine3D!=null)
				m_engine3D.EndPaint();

			if (LabelArranger!=null)
			{
				LabelArranger.ReleaseLabels();
				LabelArranger = null;
			}
			GraphicsStyles.Dispose();
        }

		/// <summary>
		/// Highlight is enabled
		/// </summary>
		public bool HasHighlightMode
		{
			get
			{
				return (m_modeHighlight != DravoTec.WinForms.Internal.Highlight.HighlightModes.None);
			}
		}
	}
}
