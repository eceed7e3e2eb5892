using DravoTec.WinForms;
using MekmTranslator;
using System;
using System.Windows.Forms;
using System.Text.Json;
using System.IO;
using System.Collections.Generic;
using System.Globalization;

namespace FenneRix
{
	public class ShedulerStatistics : TransObject, IDisposable
	{
		public readonly ShedulerStatistisParams Params;
		public readonly byte[] Template;

		/// <summary>
		/// Restores stored parameters and loads their translations at once. The JSON must contain
		/// LanguageSuffix, or LoadTranslations throws.
		/// </summary>
		public static ShedulerStatistisParams GetParamsFromJson(string jsonString)
		{
			var result = JsonSerializer.Deserialize<ShedulerStatistisParams>(jsonString);
			result.LoadTranslations();
			return result;
		}

		/// <summary>
		/// Captures a live chart and grid as a template: chart size, the chart exported as DravoTec
		/// XML bytes, the visible columns, and the current UI language and date and time patterns.
		/// </summary>
		public ShedulerStatistics(ShedulerStatisticTypes ShedulerStatisticType, Chart chart, DataGridView data, ShedulerStatisticIntervalTypes IntervalType, int IntervalCount)
		{
			// Depends on the enum order Day..Year being 0..3.
			if (IntervalType < ShedulerStatisticIntervalTypes.Day || IntervalType > ShedulerStatisticIntervalTypes.Year)
			{
				throw new ArgumentException("0=Days, 1=Weeks, 2=Month, 3=Years");
			}

			if (IntervalCount <= 0)
			{
				throw new ArgumentException("IntervalCount must not be 0 or negative");
			}

			Params = new ShedulerStatistisParams();

			Params.ShedulerStatisticType = ShedulerStatisticType;
			Params.Width = chart.Width;
			Params.Height = chart.Height;
			Params.IntervalType = IntervalType;
			Params.IntervalCount = IntervalCount;

			// DravoTec exports only to a file, so a temp file is used, read back and then deleted.
			string TempFile = Path.GetTempFileName();
			try
			{
				chart.Export(FileFormat.Xml, TempFile);
				Template = File.ReadAllBytes(TempFile);
			}
			finally
			{
				try
				{
					File.Delete(TempFile);
				}
				catch
				{ 
				}
			}

			Params.Columns = new List<ShedulerStatisticsColumn>();
			foreach (DataGridViewColumn Column in data.Columns)
			{
				// Hidden columns and columns without a header are not part of the report.
				if (Column.Visible && !String.IsNullOrWhiteSpace(Column.HeaderText))
				{
					Params.Columns.Add(new ShedulerStatisticsColumn(Column.HeaderText, Column.DataPropertyName, Column.Name));
				}
			}

			// The UI language and culture are taken here so the report later comes out as the user
			// saw it, whatever culture the service runs in.
			Params.LanguageSuffix = MekmLanguages.LanguageID;
			Params.ShortDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
			Params.ShortTimePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
		}

		public void Dispose()
		{
			if (Params != null)
			{
				Params.Columns.Clear();
			}
		}

		public static void PreTranslate()
		{
			PreTranslateEnum(typeof(ShedulerStatisticTypes));
		}
	}
}
