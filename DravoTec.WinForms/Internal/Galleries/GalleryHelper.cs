/*
 * Decides whether a gallery item fits a chart's current data. ValidateGalleryItem reads the
 * chart's random-data style flags and asks the item's validation delegate, if there is one, for a
 * gallery type. It rejects pivoting combined with an X value field, then checks the plottable
 * field count against the series the gallery needs. Counting uses the data source's visible
 * numeric fields when any are defined, otherwise the measure bindings of AllSeries and of each
 * series.
 */
using SysaVo.WinForms.Data;
using System;
using System.ComponentModel;

namespace DravoTec.WinForms.Internal.Galleries
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class GalleryHelper
	{
		/// <summary>
		/// Returns true only when both the pivoting check and the field-count check pass, and the
		/// count check runs only after the pivoting check passes.
		/// </summary>
		public static bool ValidateGalleryItem(GalleryItem item, Chart chart, IDataAnalysisTransformer transformer)
		{
			bool xValues = false;
			bool fromValues = false;
			bool hasXValueField = false;
			xValues = !((chart.RandomData.Style & RandomDataStyles.XValues) == RandomDataStyles.None);
			bool isValid = true;
			IGalleryType galleryType = null;
			// With no delegate, galleryType stays null, and IsDataCompatible then skips the
			// per-series divisibility check.
			if (item.ValidationDelegate != null)
			{
				galleryType = item.ValidationDelegate(chart);
			}
			fromValues = !((chart.RandomData.Style & RandomDataStyles.FromValues) == RandomDataStyles.None);
			hasXValueField = !((chart.RandomData.Style & RandomDataStyles.XValues) == RandomDataStyles.None);
			// Pivoting counts as active only when there is a transformer holding at least one
			// pivot entry, so a null transformer means no pivoting.
			bool pivoting = transformer != null && transformer.Pivoting.Count > 0;
			isValid = GalleryHelper.IsPivotingAllowed(hasXValueField, pivoting);
			if (isValid)
			{
				isValid = GalleryHelper.IsDataCompatible(chart, galleryType, item.Gallery, xValues, fromValues, hasXValueField);
			}
			return isValid;
		}

		/// <summary>
		/// Rejects only pivoting together with an X value field: (true, true) gives false, while
		/// (true, false) gives true.
		/// </summary>
		private static bool IsPivotingAllowed(bool xValues, bool pivoting)
		{
			if (!pivoting)
			{
				return true;
			}
			return !xValues;
		}

		private static IGalleryType GetGalleryType(GalleryItem item, Chart chart, out bool fromValues, out bool xValues, out Gallery gallery)
		{
			Chart tempChart = new Chart();
			tempChart.Gallery = item.Gallery;
			fromValues = !((tempChart.RandomData.Style & RandomDataStyles.FromValues) == RandomDataStyles.None);
			xValues = !((tempChart.RandomData.Style & RandomDataStyles.XValues) == RandomDataStyles.None);
			gallery = tempChart.Gallery;
			return tempChart.GalleryAttributes as IGalleryType;
		}

		/// <summary>
		/// Example: 7 fields with an X field leaves 6, FromValues needs an even count and halves it
		/// to 3, and a gallery needing 3 series accepts it (3 % 3 == 0) while one needing 2 rejects
		/// it.
		/// </summary>
		private static bool IsDataCompatible(Chart chart, IGalleryType galleryType, Gallery gallery, bool xValues, bool fromValues, bool hasXValueField)
		{
			int numDataFields = 0;
			GalleryHelper.CountDataFields(out numDataFields, chart);
			if (numDataFields == 0)
			{
				return false;
			}
			// The X value field uses up one field, so a chart whose only field is X has nothing
			// left to plot.
			if (hasXValueField)
			{
				numDataFields--;
			}
			if (numDataFields == 0)
			{
				return false;
			}
			if (fromValues)
			{
				if (numDataFields % 2 != 0)
				{
					return false;
				}
				numDataFields /= 2;
			}
			if (galleryType == null)
			{
				return true;
			}
			int numSeries = galleryType.GetNumSeries((int)gallery);
			// Galleries with zero or one series accept any remaining field count.
			if (numSeries <= 1)
			{
				return true;
			}
			return numDataFields % numSeries == 0;
		}

		/// <summary>
		/// Counts the X, Y and YFrom bindings that are measures, giving 0 to 3, and gives 0 for a
		/// null series or one without bindings.
		/// </summary>
		private static int CountMeasureFields(SeriesAttributes series)
		{
			int num = 0;
			if (series != null && series.HasBindings)
			{
				DataField x = series.Bindings.X;
				DataField y = series.Bindings.Y;
				DataField yfrom = series.Bindings.YFrom;
				if (x != null && x.IsMeasure)
				{
					num++;
				}
				if (y != null && y.IsMeasure)
				{
					num++;
				}
				if (yfrom != null && yfrom.IsMeasure)
				{
					num++;
				}
			}
			return num;
		}

		private static void CountDataFields(out int count, Chart chart)
		{
			count = 0;
			// When data fields are defined, only visible NumericDataField entries count and series
			// bindings are ignored.
			if (chart.DataSourceSettings.DataFields.Count > 0)
			{
				foreach (DataField datafield in chart.DataSourceSettings.DataFields)
				{
					if (datafield.Visible && datafield is NumericDataField)
					{
						count++;
					}
				}
				return;
			}
			count = GalleryHelper.CountMeasureFields(chart.AllSeries);
			foreach (SeriesAttributes series in chart.Series)
			{
				int num = GalleryHelper.CountMeasureFields(series);
				// Each series adds at least one, so two series with 0 and 2 measures add 1 + 2.
				count += Math.Max(1, num);
			}
		}
	}
}
