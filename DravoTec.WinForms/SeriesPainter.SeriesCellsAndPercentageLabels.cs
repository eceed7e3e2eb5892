/*
 * Paints the chart's series, either all at once in the plot area or, when several visible series
 * must be shown one per panel, each in its own cell of a grid sized from the plot area's aspect
 * ratio. PaintSeries drives this: CalcGridColumns picks the column count, LayoutSeriesCells
 * narrows m_plotAreaBounds to a cell and sets the 3D depth fields on m_scaleInfo, and
 * SwapIn3DEngine and SwapOut3DEngine bracket each gallery paint. InitPercentageLabel fills the
 * PercLabelInfo that GetPercentageLabel then reads, so it must run first.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Xml.Serialization;

using DravoTec.WinForms.Internal;
using SysaVo;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms {
	sealed internal partial class SeriesPainter : PaintMarkBase {
		public Color GetHighlightedColor(Color color, HighlightState highlight) {
			// Dimming applies only when the highlight mode includes Dimmed; otherwise the color
			// comes back unchanged whatever the state.
			if ((m_modeHighlight & DravoTec.WinForms.Internal.Highlight.HighlightModes.Dimmed) == 0)
				return color;

			if ((highlight == HighlightState.Dimmed) || (highlight == HighlightState.Never))
				color = DimColorEffect.GetDimmedColor(color);

			return color;
		}

		public static Color DimColor(Color color) {
			return DimColorEffect.GetDimmedColor(color);
		}

		public override string GetAxisLabelFromEvent(Axis axis, string label) {
			// Only axes with the Notify style raise the event, and the handler's text replaces the
			// label only when it sets TextChanged.
			if ((axis.Style & AxisStyles.Notify) == 0)
				return label;
			
			AxisLabelEventArgs ae = new AxisLabelEventArgs(axis, label);
			PointLabelHost.OnGetAxisLabel(ae);

			if (!ae.TextChanged)
				return label;

			return ae.Text;			
		}
		
		void SwapIn3DEngine() {
			// Clearing the saved engine first means SwapOut3DEngine restores only what this call
			// replaced.
			m_engine3DSaved = null;

			if ((m_attributesGlobal.typeProp & GalleryProp.No3D) == 0)
				return;
			if (!IsFlag(AttributesFlags.Show3D))
				return;

			// When the gallery forbids 3D but Show3D is set, the current engine is parked, a
			// default renderer is installed and Show3D is cleared, so the gallery paints flat.
			m_engine3DSaved = m_engine3D;
			m_engine3D = Renderer3D.CreateDefault();
			m_attributesGlobal.flags &= ~AttributesFlags.Show3D;
		}
		void SwapOut3DEngine() {
			// Puts back the flag and the parked engine; the saved field is left set until the next
			// SwapIn3DEngine clears it.
			if (m_engine3DSaved != null) {
				m_attributesGlobal.flags |= AttributesFlags.Show3D;
				m_engine3D = m_engine3DSaved;
			}
		}	
		
		#region Paint

		public void PaintSeries() {
			ILabelCollection labels = null;
			DrawText txtLabels;
			Color seriesColor;
			SeriesAttributes series;
			int i;
			int seriesIndex;
			string strLabel;
			Rectangle rcLabel;

			if (m_scaleInfo.m_visibleSeriesCount == 0)
				return;

			if (PointLabelHost.ShowPanelLabels())
				labels = (object)PointLabelHost.Series as ILabelCollection;

			if (IsStyle(ChartStyles.Monochrome))
				seriesColor = Color.Black;
			else
				seriesColor = ResolveColor(ElementColor.TitlesFore, Color.Empty);

			txtLabels = new DrawText(seriesColor, StringAlignment.Center, StringAlignment.Center);

			// Grid path: more than one visible series, and either a one-series gallery or a
			// multi-gallery chart.
			if ((m_scaleInfo.m_visibleSeriesCount > 1) && (((m_scaleInfo.m_dwTypeProp & GalleryProp.OneSeries) != 0) || IsMulti(MultiFlag.Gallery))) {
				int nColumns = CalcGridColumns();
				int nCell = 0;

				seriesIndex = m_scaleInfo.m_firstSeries;

				while (seriesIndex <= m_scaleInfo.m_lastSeries) {
					series = PointLabelHost.GetSeriesAttributes(seriesIndex);
					// Narrowing the first and last series to this index makes the painter's state
					// describe only the panel being painted.
					m_lastSeries = m_firstSeries = seriesIndex;

					if (!IsFlag(AttributesFlags.HideSeries)) {
						// Volume is taken as the percentage of the cell to keep, and the returned
						// vertical margin becomes the height of the title strip above the panel.
						int percWaste = LayoutSeriesCells(nColumns, nCell, (int)series.Volume);
						SwapIn3DEngine();
						series.GalleryType.Paint(this, new AttributesBase[] {GetSeriesAttributes(seriesIndex)}, null);
						SwapOut3DEngine();

						// Panel titles are drawn only with a single cluster, in the strip just
						// above the shrunken plot area.
						if ((labels != null) && (labels.Count != 0) && (m_scaleInfo.m_clusterCount == 1)) {
							strLabel = labels[seriesIndex];
							rcLabel = new Rectangle(m_plotAreaBounds.X, m_plotAreaBounds.Y - percWaste, m_plotAreaBounds.Width, percWaste);
							txtLabels.DrawString(m_gx, series.PointLabels.Font, strLabel, ref rcLabel);
						}

						// The cell counter advances only for drawn series, so hidden series leave
						// no empty cell.
						nCell++;
					}

					// Steps by the number of series the gallery item consumes, so a multi-series
					// item is painted once.
					seriesIndex += series.GalleryType.GetNumSeries(series.GalleryIndex);
				}
			}
			else {
				AttributesBase[] alAttributes;
				SeriesAttributes attr;

				m_firstSeries = m_scaleInfo.m_firstSeries;
				m_lastSeries = m_scaleInfo.m_lastSeries;

				// A negative cell means the whole plot area with no margins.
				LayoutSeriesCells(1, -1, 100);
				SwapIn3DEngine();
				attr = PointLabelHost.GetSeriesAttributes(m_firstSeries);
				// The array has one slot per series and is indexed by absolute series index, so
				// slots outside first..last stay null.
				alAttributes = new AttributesBase[m_scaleInfo.m_seriesCount];

				for (i = m_firstSeries; i <= m_lastSeries; i++)
					alAttributes[i] = GetSeriesAttributes(i);

				attr.GalleryType.Paint(this, alAttributes, null);
				SwapOut3DEngine();
			}

			m_gx.CurrentObject = null;
			txtLabels.Dispose();
		}

		int CalcGridColumns() {
			int VisibleX;
			double Ratio;
			int nColumns;
			int nRows;

			// Example: a 400x200 plot area gives ratio 2; with 5 visible series and one cluster
			// VisibleX is 5, sqrt(10) rounds up to 4 columns and 2 rows, then the loop drops to 3
			// columns because 2 rows of 3 still hold 5 cells.
			Ratio = (double)m_scaleInfo.m_plotAreaBounds.Width / m_scaleInfo.m_plotAreaBounds.Height;
			
			VisibleX = m_scaleInfo.m_visibleSeriesCount - m_scaleInfo.m_clusterCount + 1;
			nColumns = (int)Math.Ceiling(Math.Sqrt(VisibleX * Ratio));
			nRows = (VisibleX + nColumns - 1) / nColumns;

			// Columns are removed while the remaining ones still hold every cell, so no column is
			// left empty.
			while (nRows * (nColumns - 1) >= VisibleX)
				nColumns--;

			return nColumns;
		}

		int LayoutSeriesCells(int nColumns, int nCell, int perc) {
			int nWidth;
			int nHeight;
			int nOffsetX;
			int nOffsetY;
			int nMarginX;
			int nPosX;
			int nPosY;
			int nRows;
			int VisibleX;
			Rectangle r;
			int PerWaste;

			VisibleX = m_scaleInfo.m_visibleSeriesCount - m_scaleInfo.m_clusterCount + 1;

			if (nCell < 0) {
				r = m_scaleInfo.m_chartAreaBounds;
				m_plotAreaBounds = m_scaleInfo.m_plotAreaBounds;

				PerWaste = 0;
			}
			else {
				nRows = (VisibleX + nColumns - 1) / nColumns;

				// An out-of-range cell index is clamped to the last cell of the grid.
				if (nCell >= nColumns * nRows)
					nCell = nColumns * nRows - 1;

				nWidth = m_scaleInfo.m_plotAreaBounds.Width;
				nHeight = m_scaleInfo.m_plotAreaBounds.Height;

				nOffsetX = nCell % nColumns;
				nOffsetY = nCell / nColumns;
				nMarginX = ColorTools.MulDiv(nWidth, 100 - perc, 200 * nColumns);
				PerWaste = ColorTools.MulDiv(nHeight, 100 - perc, 200 * nRows);
				nPosX = ColorTools.MulDiv(nWidth, nOffsetX, nColumns);
				nPosY = ColorTools.MulDiv(nHeight, nOffsetY, nRows);

				// Each cell's right and bottom edges are computed from the next cell's offset, so
				// neighboring cells share edges.
				r = new Rectangle(m_scaleInfo.m_plotAreaBounds.Left + nPosX, m_scaleInfo.m_plotAreaBounds.Top + nPosY, ColorTools.MulDiv(nWidth, nOffsetX + 1, nColumns) - nPosX, ColorTools.MulDiv(nHeight, nOffsetY + 1, nRows) - nPosY);
				m_plotAreaBounds = r;
				m_plotAreaBounds.Inflate(-nMarginX, -PerWaste);
			}

			// Reset on every layout so a 2D layout leaves no stale projection waste.
			m_scaleInfo.m_3DProyectionWaste = 0;

			if (IsFlag(AttributesFlags.Show3D)) {
				// Depth is taken as m_depth3D percent of the cell's plot width.
				m_scaleInfo.m_zMax = ColorTools.MulDiv(m_plotAreaBounds.Width, m_scaleInfo.m_depth3D, 100);

				if (!m_engine3D.Rotated) {
					m_scaleInfo.m_zMax = (int)(m_scaleInfo.m_zMax / 1.35355);
					m_scaleInfo.m_3DProyectionWaste = (int)(m_scaleInfo.m_zMax * 0.35355);
				}

				// Both rectangles are passed by reference, so the engine may adjust them for the
				// 3D view.
				m_engine3D.SelectView(ref r, ref m_plotAreaBounds, 0, m_scaleInfo.m_zMax);
			}
			else
				m_scaleInfo.m_zMax = 0;

			return PerWaste;
		}		

		public override void InitPercentageLabel(AttributesBase attr, out PercLabelInfo perclab) {
			Size szTextExtent;
			bool bMultiLine;

			perclab = default(PercLabelInfo);
			perclab.m_sb = new StringBuilder(128);
			// For example, 2 decimals on the Y axis gives the format "f2".
			perclab.m_sFormat = "f" + attr.axisY.GetActiveFormat().Decimals;
			perclab.m_pLabel = attr.axisX.ResolveLabels();
			perclab.m_nLabelCount = perclab.m_pLabel.Count;

			if (!attr.pointLabels.visible)
				return;

			// Measures a sample label for 100 percent; index -1 keeps category text out of it.
			perclab.m_szSizeLabel = m_gx.MeasureString(GetPercentageLabel(attr, perclab, 1d, -1), attr.pointLabels.font, 0, false).ToSize();

			// With a legend box shown, labels carry no category text, so no widening is needed.
			if (m_scaleInfo.LegendBoxVisible)
				return;

			szTextExtent = Size.Empty;

			if (perclab.m_nLabelCount != 0)
				szTextExtent = perclab.m_pLabel.GetTextExtent(m_gx, attr.pointLabels.font, false, out bMultiLine);
			else if (m_scaleInfo.m_data.X.HasData && m_scaleInfo.m_data.X.Shared)
				szTextExtent = attr.axisX.MeasureLabels(m_gx, attr.pointLabels.font, true);

			perclab.m_szSizeLabel.Width += szTextExtent.Width;
		}

		public override string GetPercentageLabel(AttributesBase attr, PercLabelInfo perclab, double dValue, int nIndex) {
			StringBuilder sb;

			// A custom label format takes precedence and is expanded with the attribute's series
			// and point index.
			if (attr.pointLabels.format != null)
				return PointLabelHost.ExpandMacrosFromAttributesInternal(attr.pointLabels.format, HitType.Point, attr.seriesIndex, attr.pointIndex, ExpandMacroStyles.None);

			sb = perclab.m_sb;
			// The builder is shared through PercLabelInfo and reset on each call.
			sb.Length = 0;

			// Category text is prefixed only for a real point index and when no legend box is
			// shown.
			if ((nIndex >= 0) && !m_scaleInfo.LegendBoxVisible) {
				if (perclab.m_nLabelCount != 0)
					sb.Append(perclab.m_pLabel[nIndex]);
				else if (m_scaleInfo.m_data.X.HasData && m_scaleInfo.m_data.X.Shared)
					sb.Append(attr.axisX.GetActiveFormat().FormatNumber(m_scaleInfo.m_data.X[nIndex]));
			}

			// With point labels hidden, only the category text is returned.
			if (!attr.pointLabels.visible)
				return sb.ToString();

			if (sb.Length != 0)
				sb.Append(": ");

			// Converts the fraction to percent: 0.256 with "f1" gives "25.6%" in the ambient
			// culture.
			dValue *= 100;
			sb.Append(dValue.ToString(perclab.m_sFormat, ((IStringAmbient)m_stringAmbient).Culture));
			sb.Append("%");

			return sb.ToString();
		}

		public override void SelectSeriesPointUIObject(int iSeries, int iPoint) {
		}
		#endregion
		
		#region PrepareAttributesColors

		public void ApplyMonochrome(AttributesBase attr) {
			// Applies when either the attribute's fill mode or the chart style is monochrome;
			// setting fillMode keeps later checks consistent.
			if ((attr.fillMode != FillMode.Monochrome) && !IsStyle(ChartStyles.Monochrome))
				return;

			attr.alternateColor = Color.White;
			attr.color = Color.Black;
			attr.pointLabels.textColor = Color.Black;
			attr.fillMode = FillMode.Monochrome;
			attr.border.color = Color.Black;
			attr.line.color = Color.Black;
		}

		Color ApplyOpacity(Color color) {
			// Only fully opaque colors take the global series opacity; translucent colors keep
			// their own alpha.
			if (color.A == 255) {
				if (PointLabelHost.AllSeries.Opacity != 255)
					color = Color.FromArgb(PointLabelHost.AllSeries.Opacity, color);
			}
			return color;
		}
		#endregion
	}
}
