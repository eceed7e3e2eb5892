/*
 * Builds the chart gallery catalogue as fifteen named groups of GalleryItem entries, then
 * publishes it through two static views that share the same item instances. Each entry is built
 * with a key, a 2D/3D flag, an integer value, a Gallery value and an Apply method; some entries
 * also get a validation method. After the groups are stored in GroupedGalleryItems, one pass over
 * every item rewrites its Text through Chart.GetCoreString and indexes it by Key in
 * GalleryItemsByName. Keys must be unique across all groups, because that index is filled with
 * Dictionary.Add.
 */
using System.Collections.Generic;

namespace DravoTec.WinForms.Internal.Galleries
{
    public static partial class GalleryItems
    {
        /// <summary>
        /// Builds every gallery item and assigns both static collections, GroupedGalleryItems and
        /// GalleryItemsByName, replacing whatever they held before. It takes no input and returns
        /// nothing. Each call creates new GalleryItem instances, so the Text rewrite near the end
        /// runs once on each fresh item rather than stacking on text already rewritten. Adding an
        /// entry means putting it in one of the arrays below with a Key not used anywhere else. A
        /// repeated Key throws part way through indexing, and a repeated group name throws while
        /// the groups are being built.
        /// </summary>
        private static void BuildGalleryDictionary()
        {
            Dictionary<string, GalleryItem[]> categoryGroups = new Dictionary<string, GalleryItem[]>();

            // NOAXES
            categoryGroups.Add("NOAXES", new GalleryItem[] {
                new GalleryItem("SeriesTwoDPie", "SeriesPie", false, 82, Gallery.Pie, ApplySeriesTwoDPie),
                new GalleryItem("SeriesThreeDPie", "SeriesPie", true, 88, Gallery.Pie, ApplySeriesThreeDPie),
                new GalleryItem("SeriesTwoDDoughnutPie", "TwoDDoughnutPie", false, 86, Gallery.Doughnut, ApplySeriesTwoDDoughnutPie),
                new GalleryItem("SeriesThreeDDoughnut", "ThreeDDoughnut", true, 91, Gallery.Doughnut, ApplySeriesThreeDDoughnut),
                new GalleryItem("SeriesPyramid", "SeriesPyramid", false, 93, Gallery.Pyramid, ApplySeriesPyramid),
                new GalleryItem("SeriesPyramid3D", "SeriesPyramid", true, 99, Gallery.Pyramid, ApplySeriesPyramid3D),
                new GalleryItem("SeriesRadarLinesAndMarkers", "SeriesRadar", false, 115, Gallery.Radar, ApplySeriesRadarLinesAndMarkers),
                new GalleryItem("SeriesPolarLinesAndMarkers", "SeriesPolar", false, 118, Gallery.Radar, ApplySeriesPolarLinesAndMarkers),
                new GalleryItem("SeriesRadarLinesAndMarkers3D", "SeriesRadar", true, 115, Gallery.Radar, ApplySeriesRadarLinesAndMarkers3D),
                new GalleryItem("SeriesPolarLinesAndMarkers3D", "SeriesPolar", true, 118, Gallery.Radar, ApplySeriesPolarLinesAndMarkers3D)
            });

            // USEAXES
            categoryGroups.Add("USEAXES", new GalleryItem[] {
                new GalleryItem("SeriesLineNormal", "SeriesLineNormal", false, 46, Gallery.Lines, ApplySeriesLineNormal),
                new GalleryItem("SeriesLineNormal3D", "SeriesLineNormal", true, 52, Gallery.Lines, ApplySeriesLineNormal3D),
                new GalleryItem("SeriesSideBar", "SeriesSideBar", false, 0, Gallery.Bar, ApplySeriesSideBar),
                new GalleryItem("SeriesSideBar3D", "SeriesSideBar", true, 5, Gallery.Bar, ApplySeriesSideBar3D),
                new GalleryItem("SeriesLineCurve", "SeriesLineCurve", false, 50, Gallery.Curve, ApplySeriesLineCurve),
                new GalleryItem("SeriesLineCurve3D", "SeriesLineCurve", true, 54, Gallery.Curve, ApplySeriesLineCurve3D),
                new GalleryItem("SeriesTwoDArea", "SeriesArea", false, 56, Gallery.Area, ApplySeriesTwoDArea),
                new GalleryItem("SeriesThreeDArea", "SeriesArea", true, 61, Gallery.Area, ApplySeriesThreeDArea),
                new GalleryItem("SeriesTwoDCurveArea", "SeriesCurveArea", false, 67, Gallery.CurveArea, ApplySeriesTwoDCurveArea),
                new GalleryItem("SeriesThreeDCurveArea", "SeriesCurveArea", true, 71, Gallery.CurveArea, ApplySeriesThreeDCurveArea),
                new GalleryItem("SeriesCube", "Cube", false, 4, Gallery.Cube, ApplySeriesCube),
                new GalleryItem("SeriesCube3D", "Cube3D", true, 8, Gallery.Cube, ApplySeriesCube3D),
                new GalleryItem("SeriesSideVertCylinder", "SeriesCylinder", false, 22, Gallery.Bar, ApplySeriesSideVertCylinder),
                new GalleryItem("SeriesSideVertCylinder3D", "SeriesCylinder", true, 28, Gallery.Bar, ApplySeriesSideVertCylinder3D),
                new GalleryItem("SeriesSideVertCones", "SeriesCone", false, 34, Gallery.Bar, ApplySeriesSideVertCones),
                new GalleryItem("SeriesSideVertCones3D", "SeriesCone", true, 40, Gallery.Bar, ApplySeriesSideVertCones3D),
                new GalleryItem("SeriesTwoDScatterSingle", "SeriesScatter", false, 103, Gallery.Scatter, ApplySeriesTwoDScatterSingle),
                new GalleryItem("SeriesThreeDScatterSingle", "SeriesScatter", true, 126, Gallery.Scatter, ApplySeriesThreeDScatterSingle)
            });

            // LINES
            categoryGroups.Add("LINES", new GalleryItem[] {
                new GalleryItem("LineNormal", false, 46, Gallery.Lines, ApplyLineNormal),
                new GalleryItem("LineNoMarkers", false, 48, Gallery.Lines, ApplyLineNoMarkers),
                new GalleryItem("LineMultiStyle", false, 47, Gallery.Lines, ApplyLineMultiStyle),
                new GalleryItem("LineCurve", false, 50, Gallery.Curve, ApplyLineCurve),
                new GalleryItem("LineCurveNoMarkers", false, 131, Gallery.Curve, ApplyLineCurveNoMarkers),
                new GalleryItem("LineCurveMultiStyle", false, 139, Gallery.Lines, ApplyLineCurveMultiStyle),
                new GalleryItem("LineStep", false, 133, Gallery.Step, ApplyLineStep),
                new GalleryItem("LineStepNoMarkers", false, 49, Gallery.Step, ApplyLineStepNoMarkers),
                new GalleryItem("LineNormal3D", true, 52, Gallery.Lines, ApplyLineNormal3D),
                new GalleryItem("LineCurve3D", true, 54, Gallery.Curve, ApplyLineCurve3D),
                new GalleryItem("LineStep3D", true, 53, Gallery.Step, ApplyLineStep3D),
                new GalleryItem("LineOblique", true, 149, Gallery.Lines, ApplyLineOblique),
                new GalleryItem("LineCurveOblique", true, 55, Gallery.Lines, ApplyLineCurveOblique),
                new GalleryItem("LineStepOblique", true, 145, Gallery.Lines, ApplyLineStepOblique)
            });

            // BARS
            categoryGroups.Add("BARS", new GalleryItem[] {
                new GalleryItem("SideBar", false, 0, Gallery.Bar, ApplySideBar),
                new GalleryItem("StackBar", false, 1, Gallery.Bar, ApplyStackBar),
                new GalleryItem("Stack100Bar", false, 2, Gallery.Bar, ApplyStack100Bar),
                new GalleryItem("Cube", false, 4, Gallery.Cube, ApplyCube),
                new GalleryItem("SideBar3D", true, 5, Gallery.Bar, ApplySideBar3D),
                new GalleryItem("StackBar3D", true, 6, Gallery.Bar, ApplyStackBar3D),
                new GalleryItem("Stack100Bar3D", true, 7, Gallery.Bar, ApplyStack100Bar3D),
                new GalleryItem("Cube3D", true, 8, Gallery.Cube, ApplyCube3D),
                new GalleryItem("BarCluster", true, 9, Gallery.Bar, ApplyBarCluster),
                new GalleryItem("BarOblique", true, 10, Gallery.Bar, ApplyBarOblique)
            });

            // HBARS
            categoryGroups.Add("HBARS", new GalleryItem[] {
                new GalleryItem("SideBarHorizontal", false, 11, Gallery.Gantt, ApplySideBarHorizontal),
                new GalleryItem("StackBarHorizontal", false, 13, Gallery.Gantt, ApplyStackBarHorizontal),
                new GalleryItem("Stack100BarHorizontal", false, 14, Gallery.Gantt, ApplyStack100BarHorizontal),
                new GalleryItem("SideBarHorizontal3D", true, 16, Gallery.Gantt, ApplySideBarHorizontal3D),
                new GalleryItem("StackBarHorizontal3D", true, 18, Gallery.Gantt, ApplyStackBarHorizontal3D),
                new GalleryItem("Stack100BarHorizontal3D", true, 19, Gallery.Gantt, ApplyStack100BarHorizontal3D),
                new GalleryItem("BarClusterHorizontal", true, 20, Gallery.Gantt, ApplyBarClusterHorizontal),
                new GalleryItem("BarObliqueHorizontal", true, 148, Gallery.Bar, ApplyBarObliqueHorizontal)
            });

            // CONES
            categoryGroups.Add("CONES", new GalleryItem[] {
                new GalleryItem("SideVertCones", false, 34, Gallery.Bar, ApplySideVertCones),
                new GalleryItem("StackVertCones", false, 35, Gallery.Bar, ApplyStackVertCones),
                new GalleryItem("Stack100VertCones", false, 36, Gallery.Bar, ApplyStack100VertCones),
                new GalleryItem("SideHorizCones", false, 37, Gallery.Gantt, ApplySideHorizCones),
                new GalleryItem("StackHorizCones", false, 38, Gallery.Gantt, ApplyStackHorizCones),
                new GalleryItem("Stack100HorizCones", false, 39, Gallery.Gantt, ApplyStack100HorizCones),
                new GalleryItem("SideVertCones3D", true, 40, Gallery.Bar, ApplySideVertCones3D),
                new GalleryItem("StackVertCones3D", true, 41, Gallery.Bar, ApplyStackVertCones3D),
                new GalleryItem("Stack100VertCones3D", true, 42, Gallery.Bar, ApplyStack100VertCones3D),
                new GalleryItem("SideHorizCones3D", true, 43, Gallery.Gantt, ApplySideHorizCones3D),
                new GalleryItem("StackHorizCones3D", true, 44, Gallery.Gantt, ApplyStackHorizCones3D),
                new GalleryItem("Stack100HorizCones3D", true, 45, Gallery.Gantt, ApplyStack100HorizCones3D),
                new GalleryItem("VertCones3DCluster", true, 153, Gallery.Gantt, ApplyVertCones3DCluster),
                new GalleryItem("HorizCones3DCluster", true, 154, Gallery.Gantt, ApplyHorizCones3DCluster),
                new GalleryItem("VertCones3DOblique", true, 155, Gallery.Gantt, ApplyVertCones3DOblique)
            });

            // AREA
            categoryGroups.Add("AREA", new GalleryItem[] {
                new GalleryItem("TwoDArea", false, 56, Gallery.Area, ApplyTwoDArea),
                new GalleryItem("TwoDStackedArea", false, 57, Gallery.Area, ApplyTwoDStackedArea),
                new GalleryItem("TwoDStackedArea100", false, 58, Gallery.Area, ApplyTwoDStackedArea100),
                new GalleryItem("TwoDCurveArea", false, 67, Gallery.CurveArea, ApplyTwoDCurveArea),
                new GalleryItem("TwoDCurveAreaStacked", false, 68, Gallery.CurveArea, ApplyTwoDCurveAreaStacked),
                new GalleryItem("TwoDCurveAreaStacked100", false, 69, Gallery.CurveArea, ApplyTwoDCurveAreaStacked100),
                new GalleryItem("ThreeDArea", true, 61, Gallery.Area, ApplyThreeDArea),
                new GalleryItem("ThreeDStackedArea", true, 62, Gallery.Area, ApplyThreeDStackedArea),
                new GalleryItem("ThreeDStackedArea100", true, 63, Gallery.Area, ApplyThreeDStackedArea100),
                new GalleryItem("ThreeDCurveArea", true, 75, Gallery.Area, ApplyThreeDCurveArea),
                new GalleryItem("ThreeDStackedCurveArea", true, 72, Gallery.Area, ApplyThreeDStackedCurveArea),
                new GalleryItem("ThreeDStackedCurveArea100", true, 73, Gallery.Area, ApplyThreeDStackedCurveArea100),
                new GalleryItem("ThreeDClusteredArea", true, 66, Gallery.Area, ApplyThreeDClusteredArea),
                new GalleryItem("ThreeDClusteredCurveArea", true, 74, Gallery.Area, ApplyThreeDClusteredCurveArea)
            });

            // BUBBLE
            categoryGroups.Add("BUBBLE", new GalleryItem[] {
                new GalleryItem("TwoDBubble", false, 76, Gallery.Bubble, ApplyTwoDBubble) { ValidationDelegate = ValidateTwoDBubble },
                new GalleryItem("TwoDBubbleMulti", false, 78, Gallery.Bubble, ApplyTwoDBubbleMulti) { ValidationDelegate = ValidateTwoDBubbleMulti },
                new GalleryItem("ThreeDBubble", true, 79, Gallery.Bubble, ApplyThreeDBubble) { ValidationDelegate = ValidateThreeDBubble },
                new GalleryItem("ThreeDBubbleMulti", true, 81, Gallery.Bubble, ApplyThreeDBubbleMulti) { ValidationDelegate = ValidateThreeDBubbleMulti }
            });

            // PIEDOUGHNUT
            categoryGroups.Add("PIEDOUGHNUT", new GalleryItem[] {
                new GalleryItem("TwoDPie", false, 82, Gallery.Pie, ApplyTwoDPie),
                new GalleryItem("TwoDSeparateSlice", false, 84, Gallery.Pie, ApplyTwoDSeparateSlice),
                new GalleryItem("TwoDExplodePie", false, 85, Gallery.Pie, ApplyTwoDExplodePie),
                new GalleryItem("TwoDDoughnutPie", false, 86, Gallery.Doughnut, ApplyTwoDDoughnutPie),
                new GalleryItem("TwoDSeparateSliceDoughnut", false, 87, Gallery.Doughnut, ApplyTwoDSeparateSliceDoughnut),
                new GalleryItem("TwoDExplodeDoughnut", false, 87, Gallery.Doughnut, ApplyTwoDExplodeDoughnut),
                new GalleryItem("ThreeDPie", true, 88, Gallery.Pie, ApplyThreeDPie),
                new GalleryItem("ThreeDSlicePie", true, 89, Gallery.Pie, ApplyThreeDSlicePie),
                new GalleryItem("ThreeDExplodePie", true, 90, Gallery.Pie, ApplyThreeDExplodePie),
                new GalleryItem("ThreeDDoughnut", true, 91, Gallery.Doughnut, ApplyThreeDDoughnut),
                new GalleryItem("ThreeDSliceDoughnut", true, 92, Gallery.Doughnut, ApplyThreeDSliceDoughnut),
                new GalleryItem("ThreeDExplodeDoughnut", true, 92, Gallery.Doughnut, ApplyThreeDExplodeDoughnut)
            });

            // PYRAMID
            categoryGroups.Add("PYRAMID", new GalleryItem[] {
                new GalleryItem("Pyramid", false, 93, Gallery.Pyramid, ApplyPyramid),
                new GalleryItem("PyramidExploded", false, 94, Gallery.Pyramid, ApplyPyramidExploded),
                new GalleryItem("PyramidCone", false, 97, Gallery.Pyramid, ApplyPyramidCone),
                new GalleryItem("PyramidInverted", false, 95, Gallery.Pyramid, ApplyPyramidInverted),
                new GalleryItem("PyramidExplodedInverted", false, 96, Gallery.Pyramid, ApplyPyramidExplodedInverted),
                new GalleryItem("PyramidConeInverted", false, 165, Gallery.Pyramid, ApplyPyramidConeInverted),
                new GalleryItem("FunnelFlat", false, 160, Gallery.Pyramid, ApplyFunnelFlat),
                new GalleryItem("Funnel", false, 130, Gallery.Pyramid, ApplyFunnel),
                new GalleryItem("FunnelExploded", false, 134, Gallery.Pyramid, ApplyFunnelExploded),
                new GalleryItem("Pyramid3D", true, 99, Gallery.Pyramid, ApplyPyramid3D),
                new GalleryItem("PyramidExploded3D", true, 100, Gallery.Pyramid, ApplyPyramidExploded3D),
                new GalleryItem("Pyramid3DCone", true, 138, Gallery.Pyramid, ApplyPyramid3DCone),
                new GalleryItem("PyramidInverted3D", true, 101, Gallery.Pyramid, ApplyPyramidInverted3D),
                new GalleryItem("PyramidExplodedInverted3D", true, 102, Gallery.Pyramid, ApplyPyramidExplodedInverted3D),
                new GalleryItem("PyramidInverted3DCone", true, 137, Gallery.Pyramid, ApplyPyramidInverted3DCone),
                new GalleryItem("Funnel3D", true, 135, Gallery.Pyramid, ApplyFunnel3D),
                new GalleryItem("Funnel3DExploded", true, 136, Gallery.Pyramid, ApplyFunnel3DExploded)
            });

            // SCATTER
            categoryGroups.Add("SCATTER", new GalleryItem[] {
                new GalleryItem("TwoDScatterSingle", false, 103, Gallery.Scatter, ApplyTwoDScatterSingle),
                new GalleryItem("TwoDScatterMultiple", false, 104, Gallery.Scatter, ApplyTwoDScatterMultiple),
                new GalleryItem("ThreeDScatterSingle", true, 157, Gallery.Scatter, ApplyThreeDScatterSingle),
                new GalleryItem("ThreeDScatterMultiple", true, 156, Gallery.Scatter, ApplyThreeDScatterMultiple),
                new GalleryItem("ThreeDScatterSingleOblique", true, 159, Gallery.Scatter, ApplyThreeDScatterSingleOblique),
                new GalleryItem("ThreeDScatterMultipleOblique", true, 158, Gallery.Scatter, ApplyThreeDScatterMultipleOblique)
            });

            // FINANCIAL
            categoryGroups.Add("FINANCIAL", new GalleryItem[] {
                new GalleryItem("TwoDHiLowCloseFin", false, 107, Gallery.HighLowClose, ApplyTwoDHiLowCloseFin) { ValidationDelegate = ValidateTwoDHiLowCloseFin },
                new GalleryItem("TwoDOHLCFin", false, 106, Gallery.OpenHighLowClose, ApplyTwoDOHLCFin) { ValidationDelegate = ValidateTwoDOHLCFin },
                new GalleryItem("TwoDCandleStickFin", false, 108, Gallery.Candlestick, ApplyTwoDCandleStickFin) { ValidationDelegate = ValidateTwoDCandleStickFin },
                new GalleryItem("ThreeDHiLowCloseFin", true, 107, Gallery.HighLowClose, ApplyThreeDHiLowCloseFin) { ValidationDelegate = ValidateThreeDHiLowCloseFin },
                new GalleryItem("ThreeDOHLCFin", true, 106, Gallery.OpenHighLowClose, ApplyThreeDOHLCFin) { ValidationDelegate = ValidateThreeDOHLCFin },
                new GalleryItem("ThreeDCandleStickFin", true, 108, Gallery.Candlestick, ApplyThreeDCandleStickFin) { ValidationDelegate = ValidateThreeDCandleStickFin }
            });

            // SURFACECONTOUR
            categoryGroups.Add("SURFACECONTOUR", new GalleryItem[] {
                new GalleryItem("Surface", true, 109, Gallery.Surface, ApplySurface),
                new GalleryItem("SurfaceWithLines", true, 147, Gallery.Surface, ApplySurfaceWithLines),
                new GalleryItem("SurfaceMulti", true, 110, Gallery.Surface, ApplySurfaceMulti),
                new GalleryItem("SurfaceWireframe", true, 111, Gallery.Surface, ApplySurfaceWireframe),
                new GalleryItem("Contour", false, 112, Gallery.Contour, ApplyContour) { ValidationDelegate = ValidateContour },
                new GalleryItem("ContourWithLines", false, 146, Gallery.Contour, ApplyContourWithLines) { ValidationDelegate = ValidateContourWithLines },
                new GalleryItem("ContourMulti", false, 113, Gallery.Contour, ApplyContourMulti) { ValidationDelegate = ValidateContourMulti },
                new GalleryItem("ContourLines", false, 114, Gallery.Contour, ApplyContourGallery) { ValidationDelegate = CreateSurfaceType }
            });

            // RADARPOLAR
            categoryGroups.Add("RADARPOLAR", new GalleryItem[] {
                new GalleryItem("RadarLines", false, 166, Gallery.Radar, ApplyMarkedClockwiseRadarLines),
                new GalleryItem("RadarDots", false, 162, Gallery.Radar, ApplyClockwiseRadarPoints),
                new GalleryItem("RadarLinesAndMarkers", false, 115, Gallery.Radar, ApplyClockwiseRadarLines),
                new GalleryItem("RadarFilled", false, 116, Gallery.Radar, ApplyMarkedClockwiseRadarArea),
                new GalleryItem("PolarLines", false, 141, Gallery.Radar, ApplyMarkedCounterRadarLines),
                new GalleryItem("PolarDots", false, 143, Gallery.Radar, ApplyCounterRadarPoints),
                new GalleryItem("PolarLinesAndMarkers", false, 118, Gallery.Radar, ApplyCounterRadarLines),
                new GalleryItem("PolarFilled", false, 119, Gallery.Radar, ApplyMarkedCounterRadarArea),
                new GalleryItem("RadarLines3D", true, 163, Gallery.Radar, ApplyShadedClockwiseRadarLines),
                new GalleryItem("RadarDots3D", true, 117, Gallery.Radar, ApplyShadedCounterRadarPoints),
                new GalleryItem("RadarLinesAndMarkers3D", true, 115, Gallery.Radar, ApplyShadedCounterRadarLines),
                new GalleryItem("PolarLines3D", true, 142, Gallery.Radar, ApplyShadedMarkedCircularRadarLines),
                new GalleryItem("PolarDots3D", true, 144, Gallery.Radar, ApplyShadedCircularRadarPoints),
                new GalleryItem("PolarLinesAndMarkers3D", true, 120, Gallery.Radar, ApplyShadedClockwiseCircularRadarLines)
            });

            // COMBINATION
            categoryGroups.Add("COMBINATION", new GalleryItem[] {
                new GalleryItem("TwoDBarAreaCombo", false, 124, Gallery.Bar, ApplyBarAreaCombo),
                new GalleryItem("ThreeDBarAreaCombo", true, 128, Gallery.Bar, ApplyBarAreaCombo3D),
                new GalleryItem("TwoDLineAreaCombo", false, 123, Gallery.Lines, ApplyLineAreaCombo),
                new GalleryItem("ThreeDLineAreaCombo", true, 127, Gallery.Lines, ApplyLineAreaCombo3D),
                new GalleryItem("TwoDBarLineCombo", false, 121, Gallery.Lines, ApplyLineBarCombo),
                new GalleryItem("ThreeDBarLineCombo", true, 125, Gallery.Lines, ApplyLineBarCombo3D),
                new GalleryItem("TwoDScatterLineCombo", false, 122, Gallery.Scatter, ApplyScatterLineCombo),
                new GalleryItem("ThreeDScatterLineCombo", true, 126, Gallery.Scatter, ApplyScatterLineCombo3D),
                new GalleryItem("ThreeDScatterLineComboOblique", true, 167, Gallery.Scatter, ApplyScatterLineCombo3DRotated)
            });

            // The grouped view is published before the name index is built. Both views hold the
            // same GalleryItem objects, so the Text rewrite in the loop below shows up through
            // GroupedGalleryItems as well. If indexing throws on a repeated Key,
            // GroupedGalleryItems is already set while GalleryItemsByName holds only the items
            // added before the failure.
            GroupedGalleryItems = categoryGroups;
            // A new dictionary replaces any earlier index instead of adding to it, so items from
            // an earlier call are no longer reachable by name. Keys use the default case-sensitive
            // ordinal comparison, so a lookup must match the Key's exact casing, as in
            // "LineNormal".
            GalleryItemsByName = new Dictionary<string, GalleryItem>();
            // Every item of every group is visited. The order of the groups plays no part in the
            // result, because each item is handled on its own. The order matters only in deciding
            // which of two items with a repeated Key raises the exception.
            foreach (GalleryItem[] giu in GroupedGalleryItems.Values)
            {
                // Items are visited in array order. The arrays are only read here, never resized,
                // so the catalogue's contents are fixed by the initialisers above.
                foreach (GalleryItem gi in giu)
                {
                    // The resource name is "GALLERYITEM_" followed by the item's Text, or by its
                    // Key when Text is null or empty. For example, an item with Key "LineNormal"
                    // and no Text is looked up as "GALLERYITEM_LineNormal". An item whose Text is
                    // already "X" is looked up as "GALLERYITEM_X", whatever its Key is. The
                    // looked-up string overwrites Text, so Text no longer holds the resource name
                    // afterwards. Two items with the same Text therefore read the same resource
                    // even when their Keys differ.
                    gi.Text = Chart.GetCoreString(string.Format("GALLERYITEM_{0}", string.IsNullOrEmpty(gi.Text) ? gi.Key : gi.Text));
                    // Dictionary.Add throws ArgumentException when a Key is already present, and a
                    // null Key throws ArgumentNullException. Either exception stops the loop,
                    // leaving the items before that point indexed and with their Text already
                    // rewritten. A new entry whose Key copies one in another group, such as a
                    // second "Cube", fails here rather than where the arrays are built.
                    GalleryItemsByName.Add(gi.Key, gi);
                }
            }
        }
    }
}
