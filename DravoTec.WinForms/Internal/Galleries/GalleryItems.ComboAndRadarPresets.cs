/*
 * Each routine switches a Chart to one preset gallery look by changing the chart passed in, and
 * returns nothing, except CreateSurfaceType, which returns a new Surface. The combo presets put
 * the whole chart on one gallery, then give only the last series another, and may turn on
 * clustered 3D. The contour preset sets up the Surface attributes. The radar presets set five
 * flags on the Radar attributes. In each routine the chart-wide Gallery assignment comes first, so
 * the series override or attribute cast that follows acts on the switched chart.
 */
namespace DravoTec.WinForms.Internal.Galleries
{
	using System.Drawing;
	using System.Windows.Forms;

	using DravoTec.WinForms.Galleries;

	using Gallery = DravoTec.WinForms.Gallery;
	using MarkerShape = DravoTec.WinForms.MarkerShape;

	public static partial class GalleryItems
	{
		/// <summary>
		/// The last series is at index Data.Series - 1. With 4 series only Series[3] gets Area;
		/// with zero series the index would be -1.
		/// </summary>
		static void ApplyBarAreaCombo(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.Series[m_chart.Data.Series - 1].Gallery = Gallery.Area;
		}

		/// <summary>
		/// Matches ApplyBarAreaCombo, plus View3D enabled with Cluster on.
		/// </summary>
		static void ApplyBarAreaCombo3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Bar;
			m_chart.Series[m_chart.Data.Series - 1].Gallery = Gallery.Area;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Cluster = true;
		}

		static void ApplyLineAreaCombo(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Lines;
			m_chart.Series[m_chart.Data.Series - 1].Gallery = Gallery.Area;
		}

		static void ApplyLineAreaCombo3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Lines;
			m_chart.Series[m_chart.Data.Series - 1].Gallery = Gallery.Area;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Cluster = true;
		}

		static void ApplyLineBarCombo(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Lines;
			m_chart.Series[m_chart.Data.Series - 1].Gallery = Gallery.Bar;
		}

		static void ApplyLineBarCombo3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Lines;
			m_chart.Series[m_chart.Data.Series - 1].Gallery = Gallery.Bar;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Cluster = true;
		}

		static void ApplyScatterLineCombo(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Scatter;
			m_chart.Series[m_chart.Data.Series - 1].Gallery = Gallery.Lines;
		}

		static void ApplyScatterLineCombo3D(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Scatter;
			m_chart.Series[m_chart.Data.Series - 1].Gallery = Gallery.Lines;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Cluster = true;
		}

		/// <summary>
		/// This is the only preset that sets View3D.Rotated; otherwise it matches
		/// ApplyScatterLineCombo3D.
		/// </summary>
		static void ApplyScatterLineCombo3DRotated(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Scatter;
			m_chart.Series[m_chart.Data.Series - 1].Gallery = Gallery.Lines;
			m_chart.View3D.Enabled = true;
			m_chart.View3D.Cluster = true;
			m_chart.View3D.Rotated = true;
		}

		/// <summary>
		/// Returns a new Surface on each call and does not read the chart argument.
		/// </summary>
		static IGalleryType CreateSurfaceType(Chart m_chart)
		{
			return new Surface();
		}

		static void ApplyContourGallery(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Contour;
			// The as cast yields null instead of throwing, and the next line dereferences the
			// result. So this relies on Contour exposing Surface attributes once Gallery is set.
			Surface surface = (m_chart.GalleryAttributes as Surface);
			// A single Transparent entry replaces the colour array, grid lines are turned off and
			// contour lines are turned on.
			surface.Colors = new Color[] { Color.Transparent };
			surface.ShowGridLines = false;
			surface.ShowContourLines = true;
		}

		/// <summary>
		/// MarkerShape.None is applied to AllSeries before the Radar attributes are fetched. The
		/// flags are clockwise, polygonal (Circular false), unfilled, with lines and no shadows.
		/// </summary>
		static void ApplyMarkedClockwiseRadarLines(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;
			m_chart.AllSeries.MarkerShape = MarkerShape.None;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Shadows = false;
			radar.Clockwise = true;
			radar.Circular = false;
			radar.FillArea = false;
			radar.ShowLines = true;
		}

		/// <summary>
		/// Sets the same flags as ApplyClockwiseRadarLines except ShowLines, and leaves markers
		/// unchanged.
		/// </summary>
		static void ApplyClockwiseRadarPoints(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Shadows = false;
			radar.Clockwise = true;
			radar.Circular = false;
			radar.FillArea = false;
			radar.ShowLines = false;
		}

		static void ApplyClockwiseRadarLines(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Shadows = false;
			radar.Clockwise = true;
			radar.Circular = false;
			radar.FillArea = false;
			radar.ShowLines = true;
		}

		/// <summary>
		/// Filled and without lines; Circular is assigned last here.
		/// </summary>
		static void ApplyMarkedClockwiseRadarArea(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;
			m_chart.AllSeries.MarkerShape = MarkerShape.None;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Shadows = false;
			radar.Clockwise = true;
			radar.FillArea = true;
			radar.ShowLines = false;
			radar.Circular = false;
		}

		/// <summary>
		/// The unshaded counter presets pair Clockwise false with Circular true. The shaded counter
		/// presets below keep Circular false.
		/// </summary>
		static void ApplyMarkedCounterRadarLines(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;
			m_chart.AllSeries.MarkerShape = MarkerShape.None;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Shadows = false;
			radar.Clockwise = false;
			radar.Circular = true;
			radar.FillArea = false;
			radar.ShowLines = true;
		}

		static void ApplyCounterRadarPoints(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Shadows = false;
			radar.Clockwise = false;
			radar.Circular = true;
			radar.FillArea = false;
			radar.ShowLines = false;
		}

		static void ApplyMarkedCounterRadarArea(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;
			m_chart.AllSeries.MarkerShape = MarkerShape.None;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Shadows = false;
			radar.Clockwise = false;
			radar.Circular = true;
			radar.FillArea = true;
			radar.ShowLines = false;
		}

		/// <summary>
		/// The shaded presets turn Shadows on and also set the chart's PlotAreaColor to White.
		/// </summary>
		static void ApplyShadedClockwiseRadarLines(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;
			m_chart.PlotAreaColor = Color.White;
			m_chart.AllSeries.MarkerShape = MarkerShape.None;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Shadows = true;
			radar.Clockwise = true;
			radar.Circular = false;
			radar.FillArea = false;
			radar.ShowLines = true;
		}

		/// <summary>
		/// Sets the same flags as ApplyShadedCounterRadarLines except ShowLines is false.
		/// </summary>
		static void ApplyShadedCounterRadarPoints(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;
			m_chart.PlotAreaColor = Color.White;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Clockwise = false;
			radar.Circular = false;
			radar.FillArea = false;
			radar.ShowLines = false;
			radar.Shadows = true;
		}

		static void ApplyShadedCounterRadarLines(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;
			m_chart.PlotAreaColor = Color.White;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Clockwise = false;
			radar.Circular = false;
			radar.FillArea = false;
			radar.ShowLines = true;
			radar.Shadows = true;
		}

		/// <summary>
		/// Sets the same five flags as ApplyShadedClockwiseCircularRadarLines, and also applies
		/// MarkerShape.None.
		/// </summary>
		static void ApplyShadedMarkedCircularRadarLines(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;
			m_chart.AllSeries.MarkerShape = MarkerShape.None;
			m_chart.PlotAreaColor = Color.White;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Shadows = true;
			radar.Clockwise = true;
			radar.Circular = true;
			radar.FillArea = false;
			radar.ShowLines = true;
		}

		/// <summary>
		/// This is the only shaded preset with Circular true and Clockwise false.
		/// </summary>
		static void ApplyShadedCircularRadarPoints(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;
			m_chart.PlotAreaColor = Color.White;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Clockwise = false;
			radar.Circular = true;
			radar.FillArea = false;
			radar.ShowLines = false;
			radar.Shadows = true;
		}

		static void ApplyShadedClockwiseCircularRadarLines(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;
			m_chart.PlotAreaColor = Color.White;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Shadows = true;
			radar.Clockwise = true;
			radar.Circular = true;
			radar.FillArea = false;
			radar.ShowLines = true;
		}

		/// <summary>
		/// Sets the same flags as ApplyCounterRadarPoints but with ShowLines true.
		/// </summary>
		static void ApplyCounterRadarLines(Chart m_chart)
		{
			m_chart.Gallery = Gallery.Radar;

			Radar radar = (m_chart.GalleryAttributes as Radar);
			radar.Shadows = false;
			radar.Clockwise = false;
			radar.Circular = true;
			radar.FillArea = false;
			radar.ShowLines = true;
		}
	}
}
