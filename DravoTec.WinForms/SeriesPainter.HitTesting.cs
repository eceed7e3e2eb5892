/*
 * Finds which chart element lies under a given pixel. It draws into a 1x1 white bitmap whose
 * origin is shifted onto the tested point, then reads that pixel back. HitTestSeries and
 * HitTestGallery check titles, axes and panes through HitTestLayout and HitTestPanes, then hand
 * series attributes to the gallery type. Each drawing call that marks the pixel non-white makes
 * HitTestPoint, HitTestPointSegment or TryBeginMarkerDrag store a PointAttributesUIObject in auv,
 * which the entry points return. CreateHitTestGraphics must run before painting and HitTestCheck,
 * and DisposeHitTestGraphics after.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms {

    internal sealed partial class SeriesPainter : PaintMarkBase {

        /// <summary>
        /// Titles are tested first; because includePlot is false, HitTestLayout skips axes and
        /// panes here.
        /// </summary>
        private IHitTestElement HitTestSeries(bool checkSeries, int x, int y) {
            IHitTestElement hitTestElement = HitTestLayout(checkSeries, x, y, false);
            if (hitTestElement != null) {
                return hitTestElement;
            }
            if (!checkSeries) {
                return null;
            }
            int seriesCount = m_scaleInfo.m_seriesCount;
            int columns;
            int cell;
            // In gallery layouts each visible series gets its own grid cell, so the point's cell
            // decides which series to test.
            if (m_scaleInfo.m_visibleSeriesCount > 1 && ((m_scaleInfo.m_dwTypeProp & GalleryProp.OneSeries) != 0 || IsMulti(MultiFlag.Gallery))) {
                // Example: 4 visible series and 1 cluster give 4 cells; with CalcGridColumns
                // returning 2, rows = (4 + 2 - 1) / 2 = 2, and a click in the lower right cell
                // gives cell = 1 * 2 + 1 = 3.
                int cellCount = m_scaleInfo.m_visibleSeriesCount - m_scaleInfo.m_clusterCount + 1;
                columns = CalcGridColumns();
                int rows = (cellCount + columns - 1) / columns;
                int cellWidth = m_scaleInfo.m_plotAreaBounds.Width / columns;
                int cellHeight = m_scaleInfo.m_plotAreaBounds.Height / rows;
                int column = (x - m_scaleInfo.m_plotAreaBounds.Left) / cellWidth;
                int row = (y - m_scaleInfo.m_plotAreaBounds.Top) / cellHeight;
                cell = row * columns + column;
                int series = 0;
                // When every series is visible and there is no multi-gallery, cells map straight
                // to series in steps of the required series count. Otherwise the loop walks the
                // series, counts only the visible ones and advances by each series' RequiredSeries
                // until the cell's visible index is reached.
                if (!IsMulti(MultiFlag.Gallery) && m_scaleInfo.m_visibleSeriesCount == seriesCount) {
                    series = cell * m_attributesGlobal.GetReqSeries();
                }
                else {
                    int visibleIndex = 0;
                    while (series < seriesCount) {
                        SeriesAttributes seriesAttributes = auo.GetSeries(series);
                        if (seriesAttributes.Visible) {
                            if (visibleIndex >= cell) {
                                break;
                            }
                            visibleIndex++;
                        }
                        series += seriesAttributes.RequiredSeries;
                    }
                }
                // A single cell covers every series from the found one up to the last. Several
                // cells each cover one series.
                if (cellCount != 1) {
                    m_lastSeries = (m_firstSeries = series);
                }
                else {
                    m_firstSeries = series;
                    m_lastSeries = seriesCount - 1;
                }
                // A point in an empty trailing cell of the grid maps past the last series and hits
                // nothing.
                if (series >= seriesCount) {
                    return null;
                }
            }
            else {
                m_firstSeries = m_scaleInfo.m_firstSeries;
                m_lastSeries = m_scaleInfo.m_lastSeries;
                columns = 1;
                cell = -1;
            }
            // The range may run backwards. With first 3 and last 1 the step is -1, the array has 3
            // slots, and series 3, 2, 1 go to slots 0, 1, 2.
            AttributesBase[] attributes = new AttributesBase[Math.Abs(m_lastSeries - m_firstSeries) + 1];
            int seriesIndex = m_firstSeries;
            int seriesStep = m_lastSeries >= m_firstSeries ? 1 : -1;
            while (seriesIndex != m_lastSeries + seriesStep) {
                attributes[Math.Abs(seriesIndex - m_firstSeries)] = GetSeriesAttributes(seriesIndex);
                seriesIndex += seriesStep;
            }
            IGalleryType galleryType = attributes[0].galleryType;
            IGalleryTypeHitTest galleryTypeHitTest = galleryType as IGalleryTypeHitTest;
            // Without hit-test support, the gallery is painted in full into the 1x1 bitmap. Any
            // hit recorded during that paint is left in auv.
            if (galleryTypeHitTest == null) {
                m_hasAxes = false;
                SwapIn3DEngine();
                galleryType.Paint(this, attributes, null);
                SwapOut3DEngine();
                return auv;
            }
            int i = 0;
            while (i < attributes.Length) {
                AttributesBase attributesBase = attributes[i];
                // Each series is laid out in its cell and tested alone. The first element found
                // wins.
                LayoutSeriesCells(columns, cell, (int)attributesBase.volume);
                IHitTestElement result = galleryTypeHitTest.HitTest(this, new AttributesBase[]
				{
					attributesBase
				}, x, y);
                if (result != null) {
                    return result;
                }
                i++;
            }
            return auv;
        }

        /// <summary>
        /// Axes and panes are only tested when includePlot is set and the chart style is not
        /// OnlyChart. Titles are skipped when both checkSeries and includePlot are set.
        /// </summary>
        private IHitTestElement HitTestLayout(bool checkSeries, int x, int y, bool includePlot) {
            Rectangle[] marginsArray = m_scaleInfo.GetMarginsArray();
            IHitTestElement hitTestElement;
            if (includePlot && !IsStyle(ChartStyles.OnlyChart)) {
                hitTestElement = auo.AxisXCollection.HitTest(this, marginsArray, x, y, false);
                if (hitTestElement != null) {
                    return hitTestElement;
                }
                hitTestElement = auo.PaneCollection.HitTest(this, marginsArray, x, y, false);
                if (hitTestElement != null) {
                    return hitTestElement;
                }
            }
            if (checkSeries && includePlot) {
                return null;
            }
            if (auo.TitleCollection == null) {
                return null;
            }
            return auo.TitleCollection.HitTest(this, marginsArray);
        }

        /// <summary>
        /// Returns null when titles is false or the style is OnlyChart. Otherwise the X axes are
        /// tried before the panes.
        /// </summary>
        private IHitTestElement HitTestPanes(int x, int y, bool titles) {
            Rectangle[] marginsArray = m_scaleInfo.GetMarginsArray();
            if (!titles) {
                return null;
            }
            if (IsStyle(ChartStyles.OnlyChart)) {
                return null;
            }
            IHitTestElement hitTestElement = auo.AxisXCollection.HitTest(this, marginsArray, x, y, true);
            if (hitTestElement != null) {
                return hitTestElement;
            }
            return auo.PaneCollection.HitTest(this, marginsArray, x, y, true);
        }

        /// <summary>
        /// Panes win over series. Series are then tested in order from m_firstSeries, stepping by
        /// m_seriesSign. Layout elements are tried only when no series hit is stored in auv.
        /// </summary>
        private IHitTestElement HitTestGallery(bool checkSeries, int x, int y) {
            IHitTestElement hitTestElement = null;
            hitTestElement = HitTestPanes(x, y, true);
            if (hitTestElement != null) {
                return hitTestElement;
            }
            // aut records whether the chart is stacked; CanHitTest then refuses hits and clears
            // the pixel.
            if (m_attributesGlobal.stacked != 0 || m_scaleInfo.m_multiStacked) {
                aut = true;
            }
            else {
                aut = false;
            }
            IGalleryTypeHitTest galleryTypeHitTest;
            if ((galleryTypeHitTest = auo.AllSeries.GalleryType as IGalleryTypeHitTest) != null) {
                AttributesBase[] array = new AttributesBase[m_scaleInfo.m_seriesCount];
                int series = m_firstSeries;
                int i = 0;
                while (i < m_scaleInfo.m_seriesCount) {
                    array[i] = GetSeriesAttributes(series);
                    series += m_seriesSign;
                    i++;
                }
                hitTestElement = galleryTypeHitTest.HitTest(this, array, x, y);
                if (hitTestElement != null) {
                    return hitTestElement;
                }
            }
            if (checkSeries && (m_attributesGlobal.typeProp & GalleryProp.NoDetect) == 0) {
                ResetGraphicsState();
            }
            if (auv != null) {
                return auv;
            }
            return HitTestLayout(checkSeries, x, y, true);
        }

        /// <summary>
        /// True only while hit testing, with a stored hit and an unstacked chart.
        /// </summary>
        private bool CanHitTest() {
            if (!m_hitTesting || auv == null) {
                return false;
            }
            if (aut) {
                ResetHitTest();
                return false;
            }
            return true;
        }

        /// <summary>
        /// A hit counts only if earlier drawing turned the probe pixel non-white.
        /// </summary>
        public override bool HitTestPoint(int series, int point) {
            if (m_hitTesting && HitTestCheck()) {
                auv = new PointAttributesUIObject(auo, series, point, true, false);
                return true;
            }
            return false;
        }

        public override bool HitTestPointSegment(int series, int point, bool segment) {
            if (!m_hitTesting || !HitTestCheck()) {
                return false;
            }
            // With a positive point direction, a segment hit on the first point is recorded
            // against the point before it. For example, m_firstPoint 5 is stored as 4.
            if (point == m_firstPoint && m_pointSign > 0) {
                point--;
            }
            auv = new PointAttributesUIObject(auo, series, point, false, segment);
            return true;
        }

        /// <summary>
        /// Records the hit with no pixel check. The last flag is true only when both Connected and
        /// Marker are set in typeProp.
        /// </summary>
        public override IHitTestElement SetHitPoint(int series, int point, bool marker, GalleryProp typeProp) {
            auv = new PointAttributesUIObject(auo, series, point, marker, (typeProp & (GalleryProp.Connected | GalleryProp.Marker)) == (GalleryProp.Connected | GalleryProp.Marker));
            return auv;
        }

        /// <summary>
        /// force skips the pixel check. The drag rectangle is centred on location with half-size
        /// markerSize. For example, size 4 at (100, 50) gives (96, 46, 8, 8).
        /// </summary>
        private bool TryBeginMarkerDrag(AttributesBase attributes, int point, Point location, bool force) {
            if (m_hitTesting && (force || HitTestCheck())) {
                auv = new PointAttributesUIObject(auo, attributes.seriesIndex, point, true, !((attributes.typeProp & (GalleryProp.Connected | GalleryProp.Marker)) == (GalleryProp.Connected | GalleryProp.Marker)));
                short markerSize = attributes.markerSize;
                int height = markerSize;
                int width = markerSize;
                Rectangle r = new Rectangle(location.X - width, location.Y - height, width * 2, height * 2);
                auv.PrepareMarkerForDragging(r, attributes.typeProp, attributes.markerSize);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Selection requests are accepted and do nothing in this painter.
        /// </summary>
        public override void SelectSeriesPointUIObject(int series, int point, bool select) {
        }

        public override void SelectSeriesUIObject(int series) {
        }

        public override void SelectPointUIObject(int point) {
        }

        /// <summary>
        /// Translating by (-x, -y) maps the tested point onto pixel (0, 0), so only drawing that
        /// covers that point changes it. Smoothing is turned off, so edge blending does not tint
        /// the pixel.
        /// </summary>
        private IGraphicsEx CreateHitTestGraphics(int x, int y) {
            auu = new Bitmap(1, 1);
            auu.SetPixel(0, 0, Color.White);
            m_gx = GraphicsEx.FromImage(auu, false);
            m_gx.TranslateTransform((float)(-x), (float)(-y), MatrixOrder.Prepend);
            m_gx.Smooth = SmoothFlags.None;
            m_hitTestPoint = new Point(x, y);
            return m_gx;
        }

        /// <summary>
        /// Releases the bitmap and graphics made by CreateHitTestGraphics. Both must exist, or the
        /// calls throw.
        /// </summary>
        private void DisposeHitTestGraphics() {
            auu.Dispose();
            m_gx.Dispose();
        }

        /// <summary>
        /// Any colour other than pure white counts as a hit; alpha is ignored.
        /// </summary>
        public override bool HitTestCheck() {
            Color color = auu.GetPixel(0, 0);
            return color.R != 255 || color.G != 255 || color.B != 255;
        }

        /// <summary>
        /// Restores white so the next drawing call starts from a clean probe pixel.
        /// </summary>
        public override void ResetHitTest() {
            auu.SetPixel(0, 0, Color.White);
        }

        private sealed partial class AttributePool : IDisposable {
            /// <summary>
            /// The pool starts with room for two entries.
            /// </summary>
            public AttributePool() {
                entries = new PooledAttribute[2];
            }
        }
    }
}
