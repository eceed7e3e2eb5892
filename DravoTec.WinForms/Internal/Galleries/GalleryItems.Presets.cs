using System;
using DravoTec.WinForms.Galleries;

namespace DravoTec.WinForms.Internal.Galleries
{
	/// <summary>
	/// The presets of the gallery items: each sets the gallery and the view options its name tells
	/// (3D or flat, oblique, clustered, stacked, horizontal, bar shape, markers); the validators
	/// give the gallery object when the data has the series the gallery needs, null otherwise.
	/// </summary>
	public static partial class GalleryItems
	{
		static void ApplyBarCluster(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.View3D.Cluster = true;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyBarClusterHorizontal(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.View3D.Cluster = true;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyBarOblique(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = false;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyBarObliqueHorizontal(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = false;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyContour(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Contour;
			m_chart.View3D.Enabled = false;
			DravoTec.WinForms.Galleries.Surface surface = m_chart.GalleryAttributes as DravoTec.WinForms.Galleries.Surface;
			if (surface != null)
			{
				surface.ShowContourLines = false;
				surface.ShowGridLines = false;
			}
		}

		static void ApplyContourMulti(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Contour;
			m_chart.View3D.Enabled = false;
			DravoTec.WinForms.Galleries.Surface surface = m_chart.GalleryAttributes as DravoTec.WinForms.Galleries.Surface;
			if (surface != null)
			{
				surface.ShowContourLines = false;
				surface.ShowGridLines = false;
			}
		}

		static void ApplyContourWithLines(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Contour;
			m_chart.View3D.Enabled = false;
			DravoTec.WinForms.Galleries.Surface surface = m_chart.GalleryAttributes as DravoTec.WinForms.Galleries.Surface;
			if (surface != null)
			{
				surface.ShowContourLines = true;
				surface.ShowGridLines = true;
			}
		}

		static void ApplyCube(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Cube;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = false;
		}

		static void ApplyCube3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Cube;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = false;
		}

		static void ApplyFunnel(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = false;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = true;
		}

		static void ApplyFunnel3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = true;
		}

		static void ApplyFunnel3DExploded(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = true;
			if (pyramid != null)
				pyramid.Separation = 5;
		}

		static void ApplyFunnelExploded(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = false;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = true;
			if (pyramid != null)
				pyramid.Separation = 5;
		}

		static void ApplyFunnelFlat(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = false;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = true;
		}

		static void ApplyHorizCones3DCluster(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.View3D.Cluster = true;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplyLineCurve(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Curve;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyLineCurve3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Curve;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyLineCurveMultiStyle(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Curve;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyLineCurveNoMarkers(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Curve;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.MarkerShape = MarkerShape.None;
		}

		static void ApplyLineCurveOblique(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Curve;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = false;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyLineMultiStyle(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Lines;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyLineNoMarkers(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Lines;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.MarkerShape = MarkerShape.None;
		}

		static void ApplyLineNormal(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Lines;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyLineNormal3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Lines;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyLineOblique(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Lines;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = false;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyLineStep(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Step;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyLineStep3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Step;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyLineStepNoMarkers(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Step;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.MarkerShape = MarkerShape.None;
		}

		static void ApplyLineStepOblique(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Step;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = false;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyPyramid(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = false;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = false;
		}

		static void ApplyPyramid3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = false;
		}

		static void ApplyPyramid3DCone(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = false;
		}

		static void ApplyPyramidCone(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = false;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = false;
		}

		static void ApplyPyramidConeInverted(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = false;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = true;
		}

		static void ApplyPyramidExploded(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = false;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = false;
			if (pyramid != null)
				pyramid.Separation = 5;
		}

		static void ApplyPyramidExploded3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = false;
			if (pyramid != null)
				pyramid.Separation = 5;
		}

		static void ApplyPyramidExplodedInverted(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = false;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = true;
			if (pyramid != null)
				pyramid.Separation = 5;
		}

		static void ApplyPyramidExplodedInverted3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = true;
			if (pyramid != null)
				pyramid.Separation = 5;
		}

		static void ApplyPyramidInverted(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = false;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = true;
		}

		static void ApplyPyramidInverted3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = true;
		}

		static void ApplyPyramidInverted3DCone(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			Pyramid pyramid = m_chart.GalleryAttributes as Pyramid;
			if (pyramid != null)
				pyramid.Inverted = true;
		}

		static void ApplySeriesCube(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Cube;
			m_chart.View3D.Enabled = false;
		}

		static void ApplySeriesCube3D(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Cube;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplySeriesLineCurve(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Curve;
			m_chart.View3D.Enabled = false;
		}

		static void ApplySeriesLineCurve3D(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Curve;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplySeriesLineNormal(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Lines;
			m_chart.View3D.Enabled = false;
		}

		static void ApplySeriesLineNormal3D(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Lines;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplySeriesPolarLinesAndMarkers(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Radar;
			m_chart.View3D.Enabled = false;
		}

		static void ApplySeriesPolarLinesAndMarkers3D(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Radar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplySeriesPyramid(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = false;
		}

		static void ApplySeriesPyramid3D(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Pyramid;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplySeriesRadarLinesAndMarkers(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Radar;
			m_chart.View3D.Enabled = false;
		}

		static void ApplySeriesRadarLinesAndMarkers3D(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Radar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplySeriesSideBar(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			series.BarShape = BarShape.Rectangle;
		}

		static void ApplySeriesSideBar3D(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			series.BarShape = BarShape.Rectangle;
		}

		static void ApplySeriesSideVertCones(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			series.BarShape = BarShape.Cone;
		}

		static void ApplySeriesSideVertCones3D(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			series.BarShape = BarShape.Cone;
		}

		static void ApplySeriesSideVertCylinder(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			series.BarShape = BarShape.Cylinder;
		}

		static void ApplySeriesSideVertCylinder3D(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			series.BarShape = BarShape.Cylinder;
		}

		static void ApplySeriesThreeDArea(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Area;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplySeriesThreeDCurveArea(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.CurveArea;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplySeriesThreeDDoughnut(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Doughnut;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplySeriesThreeDPie(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Pie;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplySeriesThreeDScatterSingle(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Scatter;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplySeriesTwoDArea(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Area;
			m_chart.View3D.Enabled = false;
		}

		static void ApplySeriesTwoDCurveArea(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.CurveArea;
			m_chart.View3D.Enabled = false;
		}

		static void ApplySeriesTwoDDoughnutPie(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Doughnut;
			m_chart.View3D.Enabled = false;
		}

		static void ApplySeriesTwoDPie(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Pie;
			m_chart.View3D.Enabled = false;
		}

		static void ApplySeriesTwoDScatterSingle(Chart m_chart, SeriesAttributes series)
		{
			series.Gallery = Gallery.Scatter;
			m_chart.View3D.Enabled = false;
		}

		static void ApplySideBar(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplySideBar3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplySideBarHorizontal(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplySideBarHorizontal3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplySideHorizCones(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplySideHorizCones3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplySideVertCones(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplySideVertCones3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplyStack100Bar(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Stacked100;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyStack100Bar3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Stacked100;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyStack100BarHorizontal(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Stacked100;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyStack100BarHorizontal3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Stacked100;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyStack100HorizCones(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Stacked100;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplyStack100HorizCones3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Stacked100;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplyStack100VertCones(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Stacked100;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplyStack100VertCones3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Stacked100;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplyStackBar(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Normal;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyStackBar3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Normal;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyStackBarHorizontal(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Normal;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyStackBarHorizontal3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Normal;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Rectangle;
		}

		static void ApplyStackHorizCones(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Normal;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplyStackHorizCones3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Normal;
			m_chart.AllSeries.Horizontal = true;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplyStackVertCones(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Normal;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplyStackVertCones3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Normal;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplySurface(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Surface;
			m_chart.View3D.Enabled = false;
			DravoTec.WinForms.Galleries.Surface surface = m_chart.GalleryAttributes as DravoTec.WinForms.Galleries.Surface;
			if (surface != null)
			{
				surface.ShowContourLines = false;
				surface.ShowGridLines = false;
			}
		}

		static void ApplySurfaceMulti(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Surface;
			m_chart.View3D.Enabled = false;
			DravoTec.WinForms.Galleries.Surface surface = m_chart.GalleryAttributes as DravoTec.WinForms.Galleries.Surface;
			if (surface != null)
			{
				surface.ShowContourLines = false;
				surface.ShowGridLines = false;
			}
		}

		static void ApplySurfaceWireframe(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Surface;
			m_chart.View3D.Enabled = false;
			DravoTec.WinForms.Galleries.Surface surface = m_chart.GalleryAttributes as DravoTec.WinForms.Galleries.Surface;
			if (surface != null)
			{
				surface.ShowContourLines = true;
				surface.ShowGridLines = true;
			}
		}

		static void ApplySurfaceWithLines(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Surface;
			m_chart.View3D.Enabled = false;
			DravoTec.WinForms.Galleries.Surface surface = m_chart.GalleryAttributes as DravoTec.WinForms.Galleries.Surface;
			if (surface != null)
			{
				surface.ShowContourLines = true;
				surface.ShowGridLines = true;
			}
		}

		static void ApplyThreeDArea(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Area;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyThreeDBubble(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bubble;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDBubbleMulti(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bubble;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDCandleStickFin(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Candlestick;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDClusteredArea(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Area;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.View3D.Cluster = true;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyThreeDClusteredCurveArea(Chart m_chart)
		{
			m_chart.Gallery = Gallery.CurveArea;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.View3D.Cluster = true;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyThreeDCurveArea(Chart m_chart)
		{
			m_chart.Gallery = Gallery.CurveArea;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyThreeDDoughnut(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Doughnut;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDExplodeDoughnut(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Doughnut;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDExplodePie(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pie;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDHiLowCloseFin(Chart m_chart)
		{
			m_chart.Gallery = Gallery.HighLowClose;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDOHLCFin(Chart m_chart)
		{
			m_chart.Gallery = Gallery.OpenHighLowClose;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDPie(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pie;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDScatterMultiple(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Scatter;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDScatterMultipleOblique(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Scatter;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = false;
		}

		static void ApplyThreeDScatterSingle(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Scatter;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDScatterSingleOblique(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Scatter;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = false;
		}

		static void ApplyThreeDSliceDoughnut(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Doughnut;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDSlicePie(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pie;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
		}

		static void ApplyThreeDStackedArea(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Area;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Normal;
		}

		static void ApplyThreeDStackedArea100(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Area;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Normal;
		}

		static void ApplyThreeDStackedCurveArea(Chart m_chart)
		{
			m_chart.Gallery = Gallery.CurveArea;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Normal;
		}

		static void ApplyThreeDStackedCurveArea100(Chart m_chart)
		{
			m_chart.Gallery = Gallery.CurveArea;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.AllSeries.Stacked = Stacked.Normal;
		}

		static void ApplyTwoDArea(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Area;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyTwoDBubble(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bubble;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDBubbleMulti(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bubble;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDCandleStickFin(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Candlestick;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDCurveArea(Chart m_chart)
		{
			m_chart.Gallery = Gallery.CurveArea;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.No;
		}

		static void ApplyTwoDCurveAreaStacked(Chart m_chart)
		{
			m_chart.Gallery = Gallery.CurveArea;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Normal;
		}

		static void ApplyTwoDCurveAreaStacked100(Chart m_chart)
		{
			m_chart.Gallery = Gallery.CurveArea;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Stacked100;
		}

		static void ApplyTwoDDoughnutPie(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Doughnut;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDExplodeDoughnut(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Doughnut;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDExplodePie(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pie;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDHiLowCloseFin(Chart m_chart)
		{
			m_chart.Gallery = Gallery.HighLowClose;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDOHLCFin(Chart m_chart)
		{
			m_chart.Gallery = Gallery.OpenHighLowClose;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDPie(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pie;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDScatterMultiple(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Scatter;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDScatterSingle(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Scatter;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDSeparateSlice(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Pie;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDSeparateSliceDoughnut(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Doughnut;
			m_chart.View3D.Enabled = false;
		}

		static void ApplyTwoDStackedArea(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Area;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Normal;
		}

		static void ApplyTwoDStackedArea100(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Area;
			m_chart.View3D.Enabled = false;
			m_chart.AllSeries.Stacked = Stacked.Normal;
		}

		static void ApplyVertCones3DCluster(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = true;
			m_chart.View3D.Cluster = true;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static void ApplyVertCones3DOblique(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Rotated = false;
			m_chart.AllSeries.Stacked = Stacked.No;
			m_chart.AllSeries.Horizontal = false;
			m_chart.AllSeries.BarShape = BarShape.Cone;
		}

		static IGalleryType ValidateContour(Chart m_chart)
		{
			if (m_chart.Data.Series < 1)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.Contour);
		}

		static IGalleryType ValidateContourMulti(Chart m_chart)
		{
			if (m_chart.Data.Series < 1)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.Contour);
		}

		static IGalleryType ValidateContourWithLines(Chart m_chart)
		{
			if (m_chart.Data.Series < 1)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.Contour);
		}

		static IGalleryType ValidateThreeDBubble(Chart m_chart)
		{
			if (m_chart.Data.Series < 2)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.Bubble);
		}

		static IGalleryType ValidateThreeDBubbleMulti(Chart m_chart)
		{
			if (m_chart.Data.Series < 2)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.Bubble);
		}

		static IGalleryType ValidateThreeDCandleStickFin(Chart m_chart)
		{
			if (m_chart.Data.Series < 4)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.Candlestick);
		}

		static IGalleryType ValidateThreeDHiLowCloseFin(Chart m_chart)
		{
			if (m_chart.Data.Series < 3)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.HighLowClose);
		}

		static IGalleryType ValidateThreeDOHLCFin(Chart m_chart)
		{
			if (m_chart.Data.Series < 4)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.OpenHighLowClose);
		}

		static IGalleryType ValidateTwoDBubble(Chart m_chart)
		{
			if (m_chart.Data.Series < 2)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.Bubble);
		}

		static IGalleryType ValidateTwoDBubbleMulti(Chart m_chart)
		{
			if (m_chart.Data.Series < 2)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.Bubble);
		}

		static IGalleryType ValidateTwoDCandleStickFin(Chart m_chart)
		{
			if (m_chart.Data.Series < 4)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.Candlestick);
		}

		static IGalleryType ValidateTwoDHiLowCloseFin(Chart m_chart)
		{
			if (m_chart.Data.Series < 3)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.HighLowClose);
		}

		static IGalleryType ValidateTwoDOHLCFin(Chart m_chart)
		{
			if (m_chart.Data.Series < 4)
				return null;
			return ((IContainerX)m_chart).GetGalleryObj(Gallery.OpenHighLowClose);
		}

	}
}
