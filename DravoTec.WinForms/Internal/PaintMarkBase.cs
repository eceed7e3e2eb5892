using System;
using System.Collections.Generic;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal.Highlight;
using DravoTec.WinForms.Adornments.Internal;

namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// Painting context handed to the galleries: the graphics, the 3D renderer, the scale layout,
    /// the painted series and point range and the highlight state of one paint. The galleries
    /// paint through it; SeriesPainter is the implementation.
    /// </summary>
    public abstract class PaintMarkBase
    {
        /// <summary>Key of the graphics every element without a surface of its own paints on.</summary>
        internal const string a = "Default";

        // graphics
        internal IGraphicsEx m_gx;
        internal Stack<IGraphicsEx> re;
        internal Dictionary<string, IGraphicsEx> m_graphicStore;
        internal Renderer3D m_engine3D;
        internal Renderer3D m_engine3DSaved;
        internal PaintBar m_paintBarFlags;
        internal Brush aur;
        internal Pen aus;

        // chart and layout
        internal Chart PointLabelHost;
        internal IAmbient aun;
        internal ScaleInfoBase m_scaleInfo;
        internal AttributesBase m_attributesGlobal;
        internal Rectangle m_plotAreaBounds;
        internal ChartStyles m_dwTypeExVal;
        internal AxesStyle m_axesStyle;
        internal bool m_hasAxes;

        // painted range
        internal int m_firstSeries;
        internal int m_lastSeries;
        internal int m_seriesSign = 1;
        internal int m_firstPoint;
        internal int m_lastPoint;
        internal int m_pointSign = 1;

        // hit testing
        internal bool m_measureOnly;
        internal bool m_hitTesting;
        internal Point m_hitTestPoint;
        internal Bitmap auu;
        internal bool aut;
        internal Brush m_hitTestBrush = Brushes.Black;
        internal Brush m_brushClipped;
        internal PointAttributesUIObject auv;

        // highlighting
        internal IHighlightManager m_highlightManager;
        internal HighlightModes m_modeHighlight;
        internal HighlightState m_highlightState;
        internal PaintMarkFlags m_flags;
        internal int m_highlightedSeries = -1;

        /// <summary>Gets the chart the painter paints.</summary>
        internal Chart auo
        {
            get { return PointLabelHost; }
        }

        /// <summary>Gets the ambient that serves strings and graphics preparation.</summary>
        internal IAmbient m_sis
        {
            get { return aun; }
        }

        /// <summary>Gets the ambient that serves the string tables.</summary>
        internal IStringAmbient m_stringAmbient
        {
            get { return aun; }
        }

        /// <summary>Tests a bit of the global attributes of this paint.</summary>
        public bool IsFlag(AttributesFlags flag)
        {
            return m_attributesGlobal != null && (m_attributesGlobal.flags & flag) != 0;
        }

        /// <summary>Tests a chart style of this paint (monochrome while measuring).</summary>
        public bool IsStyle(ChartStyles style)
        {
            return (m_dwTypeExVal & style) != 0;
        }

        /// <summary>Tests whether series differ in one of the given attributes.</summary>
        public bool IsMulti(MultiFlag flag)
        {
            return m_attributesGlobal != null && (m_attributesGlobal.multiMask & flag) != 0;
        }

        /// <summary>
        /// Gets whether consecutive points that fall on the same X pixel are merged into one
        /// vertical run: only on a flat chart with more points than pixels, and never while hit
        /// testing, which needs every point.
        /// </summary>
        public bool ShouldCompressEqualXPixels()
        {
            if (m_hitTesting || m_scaleInfo == null || IsFlag(AttributesFlags.Show3D))
                return false;
            int points = (m_lastPoint - m_firstPoint) * m_pointSign + 1;
            int pixels = IsFlag(AttributesFlags.Horizontal) ? m_plotAreaBounds.Height : m_plotAreaBounds.Width;
            return pixels > 0 && points > pixels;
        }

        public abstract Color BackColor { get; }
        public abstract Color ForeColor { get; }

        public abstract AttributesBase GetSeriesAttributes(int series);
        public abstract AttributesBase GetPointAttributes(AttributesBase attributes, int point);
        public abstract double GetXValue(int series, int point, AxisX axis, GalleryProp typeProp);

        public abstract Brush GetFillBrush(AttributesBase attributes);
        public abstract Brush GetMarkerBrush(AttributesBase attributes);
        public abstract Pen GetBorderPen(AttributesBase attributes);
        public abstract Pen GetMarkerPen(AttributesBase attributes);
        public abstract Pen CreatePenWithDimming(Line line, HighlightState state);

        public abstract bool DimOrHighlight(AttributesBase attributes, int series, int point, bool inBetween);
        public abstract void ApplyHighlight(HighlightState state, AttributesBase attributes);

        public abstract void EnumerateLogicalItems(LogicalItem[] logical, AttributesBase series, LogicalItemPainterDelegate painter);
        public abstract void EnumerateSegments(LogicalItem[] logical, AttributesBase series, SegmentPainterDelegate painter, SegmentBreakTestDelegate fsegmentBreakTest);

        public abstract void PaintPointLabelAtLocation(AttributesBase attributes, StringAlignment alignment, StringAlignment lineAlignment, string label, Point p1);
        public abstract void PaintPointMarkerAtLocation(AttributesBase attributes, Point p1);
        public abstract string GetAxisLabelFromEvent(Axis axis, string label);
        public abstract string GetPointLabelFromEvent(Axis axis, string text, int seriesIndex, int pointIndex);
        public abstract void InitPercentageLabel(AttributesBase attr, out PercLabelInfo perclab);
        public abstract string GetPercentageLabel(AttributesBase attr, PercLabelInfo perclab, double dValue, int nIndex);

        public abstract bool HitTestCheck();
        public abstract bool HitTestPoint(int series, int point);
        public abstract bool HitTestPointSegment(int series, int point, bool segment);
        public abstract IHitTestElement SetHitPoint(int series, int point, bool marker, GalleryProp typeProp);
        public abstract void ResetHitTest();

        public abstract void SelectSeriesUIObject(int series);
        public abstract void SelectPointUIObject(int point);
        public abstract void SelectSeriesPointUIObject(int iSeries, int iPoint);
        public abstract void SelectSeriesPointUIObject(int series, int point, bool select);
    }
}
