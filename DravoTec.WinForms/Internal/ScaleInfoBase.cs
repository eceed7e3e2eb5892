using System;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms;

namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// Layout of one chart paint: the chart and plot areas, the 3D projection, the series and
    /// point ranges and the gallery snapshot. ChartScaleLayout fills it; the axes, the painter and
    /// the galleries read it.
    /// </summary>
    public abstract class ScaleInfoBase
    {
        /// <summary>Screen resolution the logical units of the chart refer to.</summary>
        internal const int ScreenDpi = 96;

        internal Chart m_chart;
        internal IData m_data;
        internal IDataEx m_dataRaw;

        // areas
        internal Rectangle m_chartAreaBounds;
        internal Rectangle m_plotAreaBounds;
        internal AreaMargins m_areaMargins;
        internal UsedMargins m_usedMargins;
        internal PaneScaleInfo[] m_paneInfo;
        internal int m_3DProyectionWaste;
        internal int m_minXPix;
        internal int m_maxXPix;
        internal int m_minYPix;
        internal int m_maxYPix;

        // pending work and state
        internal RepaintFlags m_pendingUpdates;
        internal ScaleFlags m_flags;

        // gallery snapshot
        internal GalleryProp m_dwTypeProp;
        internal MultiFlag m_multiMask;
        internal AttributesFlags m_attributesFlags;
        internal AllowChanges m_chartAllowChanges;
        internal Stacked m_stacked;
        internal bool m_multiStacked;
        internal SeriesStackedFlags[] m_stackedInfo;
        internal bool m_useXData;
        internal bool m_horizontalChart;
        internal bool m_hideYAxes;
        /// <summary>The chart's styles as the layout last took them.</summary>
        internal ChartStyles m_chartStyleMask;

        // series and points
        internal int m_seriesCount;
        internal int m_pointCount;
        internal int m_visibleSeriesCount;
        internal int m_firstSeries;
        internal int m_lastSeries;
        internal int m_pointsPerPage;
        internal int m_scrollPosition;
        internal int m_clusterCount;
        internal int m_sideBySideCount;
        internal int m_pivotGroupCount;

        // 3D
        internal Renderer3D m_engine3D;
        internal bool m_rotatedView;
        internal int m_wallWidth;
        internal int m_depth3D;
        internal int m_zMax;
        internal int m_zWall;
        internal int m_xWall;
        internal int m_xSign;
        internal int m_ySign;
        internal int m_zSig;
        internal int m_x3DSig;
        internal int m_seriesSign;
        internal int m_pointSign;

        // printing: printer resolution in dots per inch, 0 on screen
        internal short m_logicalUnitsX;
        internal short m_logicalUnitsY;

        /// <summary>Gets whether the layout is for a printer page.</summary>
        internal bool IsPrinting
        {
            get { return m_logicalUnitsX != 0 || m_logicalUnitsY != 0; }
        }

        /// <summary>
        /// Turns a size in logical (screen) units into device units. On screen the value is kept;
        /// on a printer it is scaled from 96 dpi to the printer resolution.
        /// </summary>
        internal int LogicalToPhysical(int value)
        {
            if (m_logicalUnitsX == 0)
                return value;
            return (int)Math.Round((double)value * m_logicalUnitsX / ScreenDpi);
        }

        /// <summary>Gets whether the chart uses the X values of the data.</summary>
        internal bool UseXData
        {
            get { return IsDataDriven(); }
        }

        /// <summary>Gets whether the 3D view draws a floor (the X axis is horizontal).</summary>
        internal bool HasFloor
        {
            get { return (m_attributesFlags & AttributesFlags.Show3D) != 0 && !m_horizontalChart; }
        }

        /// <summary>Gets whether the legend box is shown.</summary>
        internal bool LegendBoxVisible
        {
            get { return IsLegendVisible(); }
        }

        /// <summary>Tests a bit of the gallery attributes snapshot.</summary>
        internal bool IsFlag(AttributesFlags flag)
        {
            return (m_attributesFlags & flag) != 0;
        }

        /// <summary>Tests a style of the chart.</summary>
        internal bool IsStyle(ChartStyles style)
        {
            return m_chart != null && (m_chart.ExtraStyle & style) != 0;
        }

        /// <summary>Tests whether series differ in one of the given attributes.</summary>
        internal bool IsMulti(MultiFlag flag)
        {
            return (m_multiMask & flag) != 0;
        }

        /// <summary>Gets whether the series is part of a stack.</summary>
        internal bool IsSeriesStacked(int series)
        {
            return GetStackedInfo(series, SeriesStackedFlags.Stacked);
        }

        /// <summary>Gets whether a stacked series lies below this one.</summary>
        internal bool HasSeriesBelow(int series)
        {
            return GetStackedInfo(series, SeriesStackedFlags.SomethingBelow);
        }

        /// <summary>Gets whether a stacked series lies above this one.</summary>
        internal bool HasSeriesAbove(int series)
        {
            return GetStackedInfo(series, SeriesStackedFlags.SomethingAbove);
        }

        private bool GetStackedInfo(int series, SeriesStackedFlags flag)
        {
            if (m_stackedInfo == null || series < 0 || series >= m_stackedInfo.Length)
                return false;
            return (m_stackedInfo[series] & flag) != 0;
        }

        /// <summary>Gets whether the X axis is laid out from the X values of the data.</summary>
        public abstract bool IsDataDriven();

        /// <summary>Gets the margin rectangles around the plot area.</summary>
        public abstract Rectangle[] GetMarginsArray();

        /// <summary>Gets the first and last series painted in a pane.</summary>
        public abstract void GetSeriesRange(int pane, out int min, out int max);

        /// <summary>Gets whether the legend box is visible.</summary>
        public abstract bool IsLegendVisible();

        /// <summary>Gets the labels of the Z axis of a clustered chart, null for none.</summary>
        public abstract ILabelCollection GetZAxisLabels();

        /// <summary>Scrolls the painted points to start at the given point.</summary>
        public abstract void ScrollDataTo(int pos);
    }
}
