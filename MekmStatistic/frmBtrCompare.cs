/*
 * Builds an Excel workbook that compares switch-on and usage hours per module over a chosen
 * interval, while this small dialog shows progress and lets the user cancel. The constructor turns
 * the interval into query bounds and an hour count. When the form is shown, a one-shot timer
 * starts the work: it loads one statistics row per module from SQL Server into a typed table.
 * Export then writes a header row, one data row per module, formatting and the chosen charts.
 * Progress increments pump the message loop, so Cancel and a window close can set the shared abort
 * flag, which each step checks before going on. At the end the Excel instance is either aborted or
 * made visible.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using MEKM3;
using MekmSession;
using SynoTix;
using Excel = Interop.Excel9;

namespace MEKMStatistic {
	public partial class frmBtrCompare : MekmTranslator.TransForm {
		/// <summary>
		/// Set only by the parameterized constructor. from is the inclusive start and to the
		/// exclusive end of the interval; both are converted to UTC for the query.
		/// </summary>
		SqlConnection Connection;
		DateTime from, to;
		Session ModulSession;
		/// <summary>
		/// Chooses the sort order of the data rows and which charts are built, each chart with its
		/// own normalization flag.
		/// </summary>
		MEKMStatistic.frmStatisticMain.BtrCompareSetting BtrCompare;

		/// <summary>
		/// 1-based Excel column numbers of the data sheet, so object arrays written to a row use
		/// index Col - 1. Columns 1 to 12 hold per-module values, 13 to 18 repeat the averages, and
		/// ColCount equals the last column.
		/// </summary>
		static int ColName = 1;
		static int ColExactDataAvailable = 2;
		static int ColDataStart = 3;
		static int ColDataEnd = 4;
		static int ColBtrAccuracy = 5;
		static int ColBtrMin = 6;
		static int ColBtr = 7;
		static int ColBtrMax = 8;
		static int ColEffAccuracy = 9;
		static int ColEffMin = 10;
		static int ColEff = 11;
		static int ColEffMax = 12;
		static int ColBtrMinAvg = 13;
		static int ColBtrAvg = 14;
		static int ColBtrMaxAvg = 15;
		static int ColEffMinAvg = 16;
		static int ColEffAvg = 17;
		static int ColEffMaxAvg = 18;
		static int ColCount = 18;

		/// <summary>
		/// Excel palette indices passed to Interior.ColorIndex and, as strings, to the chart
		/// macros; both accuracy columns share one value.
		/// </summary>
		static int ColorAverageLine = 1;
		static int ColorBtrAccuracy = 15;
		static int ColorBtrMin = 35;
		static int ColorBtr = 4;
		static int ColorBtrMax = 50;
		static int ColorEffAccuracy = 15;
		static int ColorEffMin = 20;
		static int ColorEff = 33;
		static int ColorEffMax = 41;

		/// <summary>
		/// Assigned inside CreateStatistic's using blocks so Export can reach them through fields;
		/// both are disposed when CreateStatistic leaves.
		/// </summary>
		MEKMStatistic.DsStatTableAdapters.DxBtrGetMinMaxStatisticTableAdapter taDxBtrGetMinMaxStatistic;
		DsStat.DxBtrGetMinMaxStatisticDataTable dtMinMaxStatistic;
		/// <summary>
		/// Number of module rows; data occupy sheet rows 2 to ModulCount + 1.
		/// </summary>
		int ModulCount;

		/// <summary>
		/// Replaces each entry in place by its translation under the key SheetName\ColumnN, where N
		/// is the 0-based index and the entry is the default, then returns the same array.
		/// </summary>
		string[] TranslateExcelColumns(string SheetName, string[] strArray) {
			for(int i = 0; i < strArray.Length; i++) {
				strArray[i] = Translate(SheetName + @"\Column" + i.ToString(), strArray[i]);
			} // for, i
			return strArray;
		} // TranslateExcelColumns

		/// <summary>
		/// Holds the group name followed by " / " when a group is selected, and is prefixed to
		/// every chart title.
		/// </summary>
		string TitlePrefix = "";

		/// <summary>
		/// Interval length in whole hours. It sets the maximum written for rows without min/max
		/// data, the chart normalization and the chart time format.
		/// </summary>
		int TotalHours = 24;

		/// <summary>
		/// The parameterless constructor runs the same Translate calls as the working code, with
		/// their default texts. It keeps none of the results and sets up no connection, session or
		/// interval.
		/// </summary>
		public frmBtrCompare() {
			InitializeComponent();
			Translate();
			Translate("BtrSheetName", "Tabelle");
			Translate("BtrCompare", "Betriebsstundenvergleich");
			Translate("SumTimeSheetName", "Übersicht");
			Translate(@"SumTimeSheetTitle", "Übersicht");
			Translate("BtrTimeSheetName", "Einschalt");
			Translate("BtrTimeSheetTitle", "Einschaltstunden");
			Translate("EffTimeSheetName", "Nutzung");
			Translate("EffTimeSheetTitle", "Nutzungsstunden");
			Translate("BtrMinMaxTimeSheetName", "Einschalt MinMax");
			Translate("BtrMinmaxTimeSheetTitle", "Einschaltstunden");
			Translate("EffMinMaxTimeSheetName", "Nutzung MinMax");
			Translate("EffMinMaxTimeSheetTitle", "Nutzungsstunden");
			Translate(@"EffMinMaxTimeSheetTitle", "Nutzungsstunden");
			Translate(@"BtrMinmaxTimeSheetTitle", "Einschaltstunden");
			Translate(@"BtrTimeSheetTitle", "Einschaltstunden");
			Translate(@"EffTimeSheetTitle", "Nutzungsstunden");
			// Translate Spaltenüberschriften
			TranslateExcelColumns("BtrCompareSheet", new string[] {
				"Modul",
				"Exakte Daten\nüber",
				"Daten von",
				"Daten bis", 
				"Einschalt-\nstunden\nGenauigkeit", 
				 "Einschalt-\nstunden\n(Min)",
				"Einschalt-\nstunden\n",
				"Einschalt-\nstunden\n(Max)",
				"Nutzungs-\nstunden\nGenauigkeit", 
				 "Nutzungs-\nstunden\n(Min)",
				"Nutzungs-\nstunden\n",
				"Nutzungs-\nstunden\n(Max)"} );
		} // frmBtrCompare

		public frmBtrCompare(string Text, SqlConnection Connection,
			IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast,
			string SelectedGroupName,
			Session ModulSession, MEKMStatistic.frmStatisticMain.BtrCompareSetting BtrCompare) {
			InitializeComponent();
			Translate();
			this.Text = Text;
			this.Connection = Connection;
			if(SelectedGroupName!="") TitlePrefix = SelectedGroupName + " / ";
			// Session
			this.ModulSession = ModulSession;
			this.BtrCompare = BtrCompare;
			// Zeitraum
			from = IntervalFirst;
			// The end is moved one Day, Week or Month past IntervalLast to give an exclusive
			// bound; any other interval type uses IntervalLast as it is.
			switch(IntervalUnit) {
			case IntervalTypes.Day:		to = IntervalLast.AddDays(1); break;
			case IntervalTypes.Week:	to = IntervalLast.AddDays(7); break;
			case IntervalTypes.Month:	to = IntervalLast.AddMonths(1); break;
			default:					to = IntervalLast; break;
			} // switch
			// Ticks are 100 ns, so 3600 × 10,000,000 ticks make one hour, and the int cast drops
			// any partial hour. Example: Week with IntervalLast equal to IntervalFirst spans 7
			// days, giving 168. Comparing in UTC counts a local daylight-saving change as the 167
			// or 169 hours that actually pass.
			TotalHours = (int)((to.ToUniversalTime().Ticks - from.ToUniversalTime().Ticks) / (3600L * 10000000L));
		} // frmBtrCompare

		/// <summary>
		/// Centers this form over containerForm's bounds, then pushes it back inside the working
		/// area of the screen holding containerForm; the left and top edges win. Example: a
		/// container from x 0 to 800 and a form 456 wide gives x = (0 + 800 - 456) / 2 = 172.
		/// </summary>
		public void CenterFormTo(Form containerForm) {
			Point centerPoint = new Point();
			Size thisSize = this.Size;
			Rectangle workingArea = System.Windows.Forms.Screen.GetWorkingArea(containerForm);
			Rectangle container = containerForm.Bounds;
			centerPoint.X = (container.Left + container.Right - thisSize.Width) / 2;
			if(centerPoint.X < workingArea.X) centerPoint.X = workingArea.X;
			else if(centerPoint.X + thisSize.Width > workingArea.X + workingArea.Width)
				centerPoint.X = workingArea.X + workingArea.Width - thisSize.Width;
			centerPoint.Y = (container.Top + container.Bottom - thisSize.Height) / 2;
			if(centerPoint.Y < workingArea.Y) centerPoint.Y = workingArea.Y;
			else if(centerPoint.Y + thisSize.Height > workingArea.Y + workingArea.Height)
				centerPoint.Y = workingArea.Y + workingArea.Height - thisSize.Height;
			this.Location = centerPoint;
		} // CenterFormTo

		/// <summary>
		/// Any close request also cancels the run. While mayclose is false the close is refused, so
		/// the window stays until the export stops at its next progress check and tmrStart_Tick
		/// closes it.
		/// </summary>
		private void frmBtrCompare_FormClosing(object sender, FormClosingEventArgs e) {
			abort = true;
			if(!mayclose) e.Cancel = true;
			btnCancel.Enabled = false;
		} // frmBtrCompare_FormClosing

		/// <summary>
		/// Only sets the flag; the running export notices it at its next IncProgress call.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e) {
			abort = true;
			btnCancel.Enabled = false;
		} // btnCancel_Click

		/// <summary>
		/// Advances the bar and pumps pending messages, so clicks and close requests are handled
		/// during the long synchronous run. It returns false once abort is set, and each caller in
		/// Export then returns.
		/// </summary>
		private bool IncProgress(int count) {
			progressBar1.Increment(count);
			Application.DoEvents();
			return !abort;
		} // IncProgress

		/// <summary>
		/// Starts the work through a 10 ms timer rather than directly, so Shown returns and the
		/// dialog is painted before the blocking run begins.
		/// </summary>
		private void frmBtrCompare_Shown(object sender, EventArgs e) {
			tmrStart.Enabled = true;
			return;
		} // frmBtrCompare_Shown

		private void tmrStart_Tick(object sender, EventArgs e) {
			// Disabled first so the timer fires only once.
			tmrStart.Enabled = false;
			try {
				// Opens the Excel automation with the named add-in. If that fails, an error is
				// shown and the form closes before any query runs.
				xlApp = new SynoTixStatistik("MekmStatistic.xla");
			} catch(SynoTixNotInstalledException exc) {
				MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.SynoTixNotInstalled, "Mobile Easykey Manager", exc);
				this.Close();
				return;
			} catch(SynoTixException exc) {
				// SynoTix errors that carry an inner exception are passed on to the caller; the
				// others are reported and end the dialog.
				if(exc.InnerException != null) throw exc;
				MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.SynoTixErrorUnknown, "Mobile Easykey Manager", exc);
				this.Close();
				return;
			} // try/catch
			// Excel starten
			mayclose = false;
			// mayclose stays false until CreateStatistic ends, so FormClosing turns a close into a
			// cancel. The finally resets it even on error, so the Close below and any later close
			// succeed.
			try {
				CreateStatistic();
			} catch {
				// On failure the Excel instance is aborted before the exception continues upward.
				xlApp.Abort();
				throw;
			} finally {
				mayclose = true;
			} // try/finally
			this.Close();
		} // tmrStart_Tick

		Guid ModulSessionID;
		SynoTixStatistik xlApp;
		bool abort;
		bool mayclose = true;

		/// <summary>
		/// Loads the statistics and runs Export, disposing the session, adapter and table on every
		/// path. The finally decides what happens to Excel: it is aborted if the user cancelled,
		/// otherwise shown with whatever was built. Always returns true.
		/// </summary>
		bool CreateStatistic() {
			try {
				ModulSessionID = ModulSession.SessionID;
				using(ModulSession) {
					using(MEKMStatistic.DsStatTableAdapters.DxBtrGetMinMaxStatisticTableAdapter taDxBtrGetMinMaxStatistic = this.taDxBtrGetMinMaxStatistic = new MEKMStatistic.DsStatTableAdapters.DxBtrGetMinMaxStatisticTableAdapter()) {
						using(DsStat.DxBtrGetMinMaxStatisticDataTable dtMinMaxStatistic = this.dtMinMaxStatistic = new DsStat.DxBtrGetMinMaxStatisticDataTable()) {
							taDxBtrGetMinMaxStatistic.Timeout = StatGlobals.Timeout;
							taDxBtrGetMinMaxStatistic.Connection = Connection;
							// Query bounds are passed in UTC, and the session ID selects the
							// modules; each returned row describes one module.
							taDxBtrGetMinMaxStatistic.Fill(this.dtMinMaxStatistic, ModulSession.SessionID, from.ToUniversalTime(), to.ToUniversalTime(), 30);
							ModulCount = dtMinMaxStatistic.Rows.Count;
							// Anzahl Zeilen in Progress-Bars einbringen
							progressBar1.Maximum = ColEffAvg + ModulCount;
							if(!abort) Export();
						} // using
					} // using
				} // using
			} finally {
				if(abort) xlApp.Abort();
				else xlApp.Visible = true;
			} // try/finally
			return true;
		}

		/// <summary>
		/// Writes the worksheet in order: header row, sorted data rows with precomputed averages,
		/// column fills, borders and number formats, then the charts chosen in BtrCompare. Finally
		/// it moves the sheet to the front and adds an autofilter. A false IncProgress returns at
		/// once, leaving a partly built workbook for CreateStatistic to abort.
		/// </summary>
		void Export() {
			SynoTix.xlRange Range;
			// Workseet anlegen
			SynoTix.xlWorksheet xlSheet = xlApp.AddWorksheet(TabTranslate("BtrSheetName", "Tabelle"));
			// Titelzeile holen
			Range = xlSheet.Range(1, 1, 1, ColEffMax);
			// Hintergrundfarbe der Titelzeile setzen
			Range.Interior.ColorIndex = 6;
			Range.Interior.Pattern = Excel.Constants.xlSolid;
			// Rand
			Range.BordersAll = Excel.XlBorderWeight.xlMedium;
			// Ausrichtung
			Range.HorizontalAlignment = Excel.Constants.xlCenter;
			Range.VerticalAlignment = Excel.Constants.xlCenter;
			// Höhe
			Range.RowHeight = 64;
			// Spaltenüberschriften
			string[] strColNames = TranslateExcelColumns("BtrCompareSheet", new string[] {
				"Modul",
				"Exakte Daten\nüber",
				"Daten von",
				"Daten bis", 
				"Einschalt-\nstunden\nGenauigkeit", 
				 "Einschalt-\nstunden\n(Min)",
				"Einschalt-\nstunden\n",
				"Einschalt-\nstunden\n(Max)",
				"Nutzungs-\nstunden\nGenauigkeit", 
				 "Nutzungs-\nstunden\n(Min)",
				"Nutzungs-\nstunden\n",
				"Nutzungs-\nstunden\n(Max)"}
			);
			// The twelve names fill columns 1 to ColEffMax of the header row; the array is kept to
			// build the average headings.
			Range.Value = strColNames;
			// Durschnitt-Überschriften
			Range = xlSheet.Range(1, ColBtrMinAvg, 1, ColCount);
			Range.Interior.ColorIndex = 0;
			Range.Interior.Pattern = Excel.Constants.xlSolid;
			Range.Font.ColorIndex = 15;
			Range.BordersAll = Excel.XlBorderWeight.xlMedium;
			// Ausrichtung
			Range.HorizontalAlignment = Excel.Constants.xlCenter;
			Range.VerticalAlignment = Excel.Constants.xlCenter;
			// Höhe
			Range.RowHeight = 64;
			// Average headings reuse the translated names of the matching value columns. For
			// example, index ColBtrMin - 1 = 5 supplies the heading for column 13.
			Range.Value = new string[] {
					MekmTranslator.CommonTranslations.Average + "\n" + strColNames[ColBtrMin-1],
					MekmTranslator.CommonTranslations.Average + "\n" + strColNames[ColBtr-1],
					MekmTranslator.CommonTranslations.Average + "\n" + strColNames[ColBtrMax-1],
					MekmTranslator.CommonTranslations.Average + "\n" + strColNames[ColEffMin-1],
					MekmTranslator.CommonTranslations.Average + "\n" + strColNames[ColEff-1],
					MekmTranslator.CommonTranslations.Average + "\n" + strColNames[ColEffMax-1]
				};
			if(!IncProgress(1)) return;
			// Daten sortieren
			switch(BtrCompare.BtrCompareSortColumn) {
			// Unknown sort settings fall back to the module name; every other choice sorts
			// descending on the matching column. The sort affects only the DefaultView used to
			// write rows, not the average loop, which walks the table itself.
			default:
			case MEKMStatistic.frmStatisticMain.BtrCompareSortColumns.Modulname: 
				dtMinMaxStatistic.DefaultView.Sort = @"Name";
				break;
			case MEKMStatistic.frmStatisticMain.BtrCompareSortColumns.DurationBtr:
				dtMinMaxStatistic.DefaultView.Sort = @"RuntimeCounterExt DESC";
				break;
			case MEKMStatistic.frmStatisticMain.BtrCompareSortColumns.DurationEffBtr: 
				dtMinMaxStatistic.DefaultView.Sort = @"EffectiveCounterExt DESC";
				break;
			case MEKMStatistic.frmStatisticMain.BtrCompareSortColumns.DurationBtrMin:
				dtMinMaxStatistic.DefaultView.Sort = @"RuntimeCounterMin DESC";
				break;
			case MEKMStatistic.frmStatisticMain.BtrCompareSortColumns.DurationBtrMax:
				dtMinMaxStatistic.DefaultView.Sort = @"RuntimeCounterMax DESC";
				break;
			case MEKMStatistic.frmStatisticMain.BtrCompareSortColumns.DurationBtrAccuracy:
				dtMinMaxStatistic.DefaultView.Sort = @"RuntimeAccuracy DESC";
				break;
			case MEKMStatistic.frmStatisticMain.BtrCompareSortColumns.DurationEffBtrMin:
				dtMinMaxStatistic.DefaultView.Sort = @"EffectiveCounterMin DESC";
				break;
			case MEKMStatistic.frmStatisticMain.BtrCompareSortColumns.DurationEffBtrMax:
				dtMinMaxStatistic.DefaultView.Sort = @"EffectiveCounterMax DESC";
				break;
			case MEKMStatistic.frmStatisticMain.BtrCompareSortColumns.DurationEffBtrAccuracy:
				dtMinMaxStatistic.DefaultView.Sort = @"EffectiveAccuracy DESC";
				break;
			} // switch

			// Durchschnittswerte berechnen
			double totalHours = TotalHours / 24.0;
			// Six running sums in the order Btr min, Btr, Btr max, Eff min, Eff, Eff max, matching
			// columns 13 to 18. Counters are seconds, so dividing by 24 and 3600 yields days,
			// Excel's time unit. totalHours already holds the interval length in days; for
			// example, 168 hours gives 7.0.
			double[] Avg = new double[6];
			for(int x = 0; x < Avg.Length; x++) Avg[x] = 0.0;
			foreach(DsStat.DxBtrGetMinMaxStatisticRow row in dtMinMaxStatistic) {
				// A row lacking accuracy, min or max counts as 0 for the min and as the whole
				// interval for the max, the same values its cells receive below. A missing Ext
				// counter counts as 0.
				if(row.IsRuntimeAccuracyNull() || row.IsRuntimeCounterMinNull() || row.IsRuntimeCounterMaxNull()) {
					Avg[0] += 0;
					Avg[2] += totalHours;
				} else {
					Avg[0] += row.RuntimeCounterMin / 24.0 / 3600.0;
					Avg[2] += row.RuntimeCounterMax / 24.0 / 3600.0;
				} // if
				Avg[1] += (double)(row.IsRuntimeCounterExtNull() ? 0 : row.RuntimeCounterExt) / 24.0 / 3600.0;
				if(row.IsEffectiveAccuracyNull() || row.IsEffectiveCounterMinNull() || row.IsEffectiveCounterMaxNull()) {
					Avg[3] += 0.0;
					Avg[5] += totalHours;
				} else {
					Avg[3] += row.EffectiveCounterMin / 24.0 / 3600.0;
					Avg[5] += row.EffectiveCounterMax / 24.0 / 3600.0;
				} // if
				Avg[4] += (double)(row.IsEffectiveCounterExtNull() ? 0 : row.EffectiveCounterExt) / 24.0 / 3600.0;
			} // foreach
			// Divides by the row count. With no rows the doubles become NaN, but then no data row
			// is written either.
			for(int x = 0; x < Avg.Length; x++) Avg[x] /= ModulCount;
			// Daten in Datenzeilen schreiben
			int RowNr = 2;
			// Rows come out in the chosen sort order, starting at sheet row 2.
			foreach(System.Data.DataRowView RowView in dtMinMaxStatistic.DefaultView) {
				DsStat.DxBtrGetMinMaxStatisticRow row = (DsStat.DxBtrGetMinMaxStatisticRow)RowView.Row;
				object[] strRow = new object[ColCount];
				strRow[ColName - 1] = row.Name;
				// Seconds become days for the [h]:mm:ss format; for example, 5400 s gives 0.0625,
				// shown as 1:30:00.
				if(row.IsTimespanNull()) strRow[ColExactDataAvailable - 1] = 0.0;
				else strRow[ColExactDataAvailable - 1] = row.Timespan / 24.0 / 3600.0;

				// The start falls back from MinBtrTime to PrevBtrTime and then to an empty cell,
				// passed through ToLocalTime. The end below uses MaxBtrTime, then NextBtrTime, the
				// same way.
				if(row.IsMinBtrTimeNull()) if(row.IsPrevBtrTimeNull()) strRow[ColDataStart - 1] = ""; else strRow[ColDataStart - 1] = row.PrevBtrTime.ToLocalTime();
				else strRow[ColDataStart - 1] = row.MinBtrTime.ToLocalTime();

				if(row.IsMaxBtrTimeNull()) if(row.IsNextBtrTimeNull()) strRow[ColDataEnd - 1] = ""; else strRow[ColDataEnd - 1] = row.NextBtrTime.ToLocalTime();
				else strRow[ColDataEnd - 1] = row.MaxBtrTime.ToLocalTime();

				if(row.IsRuntimeAccuracyNull() || row.IsRuntimeCounterMinNull() || row.IsRuntimeCounterMaxNull()) {
					strRow[ColBtrAccuracy - 1] = 0;
					strRow[ColBtrMin - 1] = 0;
					strRow[ColBtrMax - 1] = (double)totalHours;
				} else {
					// Accuracy is divided by 1000 and shown with the 0.0% format; for example, 975
					// becomes 0.975, shown as 97.5%.
					strRow[ColBtrAccuracy - 1] = row.RuntimeAccuracy / 1000.0;
					strRow[ColBtrMin - 1] = row.RuntimeCounterMin / 24.0 / 3600.0;
					strRow[ColBtrMax - 1] = row.RuntimeCounterMax / 24.0 / 3600.0;
				} // if
				// A missing Ext counter leaves the cell blank, whereas the average above counted
				// it as 0.
				if(row.IsRuntimeCounterExtNull()) strRow[ColBtr - 1] = "";
				else strRow[ColBtr - 1] = row.RuntimeCounterExt / 24.0 / 3600.0;

				if(row.IsEffectiveAccuracyNull() || row.IsEffectiveCounterMinNull() || row.IsEffectiveCounterMaxNull()) {
					strRow[ColEffAccuracy - 1] = 0;
					strRow[ColEffMin - 1] = 0;
					strRow[ColEffMax - 1] = (double)totalHours;
				} else {
					strRow[ColEffAccuracy - 1] = row.EffectiveAccuracy / 1000.0;
					strRow[ColEffMin - 1] = row.EffectiveCounterMin / 24.0 / 3600.0;
					strRow[ColEffMax - 1] = row.EffectiveCounterMax / 24.0 / 3600.0;
				} // if
				if(row.IsEffectiveCounterExtNull()) strRow[ColEff - 1] = "";
				else strRow[ColEff - 1] = row.EffectiveCounterExt / 24.0 / 3600.0;

				// Durchschnitt
				strRow[ColBtrMinAvg - 1] = Avg[0];
				// Every row repeats the same averages, so each average column forms a flat series
				// next to the modules' values.
				strRow[ColBtrAvg - 1] = Avg[1];
				strRow[ColBtrMaxAvg - 1] = Avg[2];
				strRow[ColEffMinAvg - 1] = Avg[3];
				strRow[ColEffAvg - 1] = Avg[4];
				strRow[ColEffMaxAvg - 1] = Avg[5];

				// In Datenzeile schreiben
				Range = xlSheet.Range(RowNr, ColName, RowNr, ColCount);
				// One Value assignment writes all 18 cells of the row.
				Range.Value = strRow;
				if(!IncProgress(1)) return;
				++RowNr;
			} // foreach

			// Hintergrund der Eff/Btr-Spalten eintönen
			xlSheetColumnColor(xlSheet, ColBtrAccuracy, ColorBtrAccuracy);
			xlSheetColumnColor(xlSheet, ColBtrMin, ColorBtrMin);
			xlSheetColumnColor(xlSheet, ColBtr, ColorBtr);
			xlSheetColumnColor(xlSheet, ColBtrMax, ColorBtrMax);
			xlSheetColumnColor(xlSheet, ColEffAccuracy, ColorEffAccuracy);
			xlSheetColumnColor(xlSheet, ColEffMin, ColorEffMin);
			xlSheetColumnColor(xlSheet, ColEff, ColorEff);
			xlSheetColumnColor(xlSheet, ColEffMax, ColorEffMax);

			// Medium outer borders and thin inner lines frame four column groups over the header
			// and data rows: 1 to 4, 5 to 8, 9 to 12, and the average columns 13 to 18.
			Range = xlSheet.Range(1, 1, ModulCount + 1, 4);
			Range.BorderLeft = Excel.XlBorderWeight.xlMedium;
			Range.BorderRight = Excel.XlBorderWeight.xlMedium;
			Range.BorderInsideVertical = Excel.XlBorderWeight.xlThin;
			if(!IncProgress(1)) return;
			Range = xlSheet.Range(1, 5, ModulCount + 1, 8);
			Range.BorderLeft = Excel.XlBorderWeight.xlMedium;
			Range.BorderRight = Excel.XlBorderWeight.xlMedium;
			Range.BorderInsideVertical = Excel.XlBorderWeight.xlThin;
			if(!IncProgress(1)) return;
			Range = xlSheet.Range(1, 9, ModulCount + 1, ColEffMax);
			Range.BorderLeft = Excel.XlBorderWeight.xlMedium;
			Range.BorderRight = Excel.XlBorderWeight.xlMedium;
			Range.BorderInsideVertical = Excel.XlBorderWeight.xlThin;
			if(!IncProgress(1)) return;
			Range = xlSheet.Range(1, ColBtrMinAvg, ModulCount + 1, ColCount);
			Range.BorderLeft = Excel.XlBorderWeight.xlMedium;
			Range.BorderRight = Excel.XlBorderWeight.xlMedium;
			Range.BorderInsideVertical = Excel.XlBorderWeight.xlThin;
			if(!IncProgress(1)) return;
			Range = xlSheet.Range(2, ColExactDataAvailable, ModulCount + 1, ColExactDataAvailable);
			// The [h] format keeps counting hours past 24 instead of wrapping to the next day.
			Range.NumberFormat = @"[h]:mm:ss";
			if(!IncProgress(1)) return;
			Range = xlSheet.Range(2, ColBtrAccuracy, ModulCount + 1, ColBtrAccuracy);
			Range.NumberFormat = @"0.0%";
			if(!IncProgress(1)) return;
			Range = xlSheet.Range(2, ColBtrMin, ModulCount + 1, ColBtrMax);
			Range.NumberFormat = @"[h]:mm:ss";
			if(!IncProgress(1)) return;
			Range = xlSheet.Range(2, ColEffAccuracy, ModulCount + 1, ColEffAccuracy);
			Range.NumberFormat = @"0.0%";
			if(!IncProgress(1)) return;
			Range = xlSheet.Range(2, ColEffMin, ModulCount + 1, ColEffMax);
			Range.NumberFormat = @"[h]:mm:ss";
			if(!IncProgress(1)) return;
			Range = xlSheet.Range(2, ColBtrMinAvg, ModulCount + 1, ColCount);
			Range.NumberFormat = @"[h]:mm:ss";
			Range.Font.ColorIndex = 15;
			if(!IncProgress(1)) return;
			// Spaltenbreiten
			Range = xlSheet.Range(1, 1, 1, ColCount);
			Range.EntireColumn.ColumnWidth = ColorEff;
			Range.EntireColumn.AutoFit();
			if(!IncProgress(1)) return;
			// Diagramme erstellen
			int NextRow = ModulCount + 1;
			// to is exclusive, so subtracting one day shows the last covered day in the heading.
			string DateRange = " " + string.Format(MekmStatisticCommonTranslations.FromTo, from.ToShortDateString(), to.AddDays(-1).ToShortDateString());
			xlSheet.CenterHeader = Translate("BtrCompare", "Betriebsstundenvergleich") + DateRange;
			xlSheet.Activate();
			// Charts read data rows 2 through NextRow, which equals ModulCount + 1, the last data
			// row. Each chart's Norm flag passes TotalHours as the scale, otherwise 0, and
			// intervals over 48 hours use an hours-only axis format.
			if(BtrCompare.sum) xlApp.DoMacro_ModulCompareMultiBarParallel(xlSheet.Name,
				ColBtr.ToString(), ColEff.ToString(),
				"0", "0", "2", NextRow.ToString(),
				TabTranslate("SumTimeSheetName", "Übersicht"), TitlePrefix + Translate("SumTimeSheetTitle", "Übersicht") + DateRange,
				ColorBtr.ToString(), ColorEff.ToString(), "0", "0", "80",
				(BtrCompare.sumNorm?TotalHours:0).ToString(), (TotalHours>48?"[h]":"[h]:mm"),
				"1");	// Kategorie wie Zeile
			if(BtrCompare.DurationBtr)
				xlApp.DoMacro_ModulCompareSingleBar(xlSheet.Name,
					ColBtr.ToString(), "2", NextRow.ToString(),
					Translate("BtrTimeSheetName", "Btr"), TitlePrefix + Translate("BtrTimeSheetTitle", "Einschaltstunden") + DateRange,
					ColorBtr.ToString(),
					(BtrCompare.DurationBtrNorm?TotalHours:0).ToString(), (TotalHours>48?"[h]":"[h]:mm"),
					ColBtrAvg.ToString(), @"1"	// Durchschnittslinie
				);
			if(!IncProgress(1)) return;
			if(BtrCompare.DurationEffBtr)
				xlApp.DoMacro_ModulCompareSingleBar(xlSheet.Name,
					ColEff.ToString(), "2", NextRow.ToString(),
					Translate("EffTimeSheetName", "Eff"), TitlePrefix + Translate("EffTimeSheetTitle", "Nutzungsstunden") + DateRange,
					ColorEff.ToString(),
					(BtrCompare.DurationEffBtrNorm?TotalHours:0).ToString(), (TotalHours>48?"[h]":"[h]:mm"),
					ColEffAvg.ToString(), "1"	// Durchschnittslinie
				);
			if(!IncProgress(1)) return;
			// The min/max charts combine the max, value and min columns with their three matching
			// average columns.
			if(BtrCompare.DurationBtrMinMax) xlApp.DoMacro_ModulCompareMultiBarParallelAvg(xlSheet.Name,
				ColBtrMax.ToString(), ColBtr.ToString(), ColBtrMin.ToString(),
				"0", "2", NextRow.ToString(),
				Translate("BtrMinMaxTimeSheetName", "Btr MinMax"), TitlePrefix + Translate("BtrMinmaxTimeSheetTitle", "Einschaltstunden") + DateRange,
				ColorBtrMax.ToString(), ColorBtr.ToString(), ColorBtrMin.ToString(),
				"0", "80", (BtrCompare.DurationBtrMinMaxNorm?TotalHours:0).ToString(), (TotalHours>48?"[h]":"[h]:mm"),
				"1", // Dicke Linie für Basisdiagramm
				ColBtrMaxAvg.ToString(), ColBtrAvg.ToString(), ColBtrMinAvg.ToString(), "0", "1", "1", "1", "0");
			if(!IncProgress(1)) return;
			if(BtrCompare.DurationEffBtrMinMax) xlApp.DoMacro_ModulCompareMultiBarParallelAvg(xlSheet.Name,
				ColEffMax.ToString(), ColEff.ToString(), ColEffMin.ToString(),
				"0", "2", NextRow.ToString(),
				Translate("EffMinMaxTimeSheetName", "Eff MinMax"), TitlePrefix + Translate("EffMinMaxTimeSheetTitle", "Nutzungsstunden") + DateRange,
				ColorEffMax.ToString(), ColorEff.ToString(), ColorEffMin.ToString(),
				"0", "80", (BtrCompare.DurationEffBtrMinMaxNorm?TotalHours:0).ToString(), (TotalHours>48?"[h]":"[h]:mm"),
				"1", // Dicke Linie für Basisdiagramm
				ColEffMaxAvg.ToString(), ColEffAvg.ToString(), ColEffMinAvg.ToString(), "0", "1", "1", "1", "0");
			if(!IncProgress(1)) return;
			// Worksheet an den Anfang verschieben
			xlSheet.MoveToBegin();
			// Titelzeile mit Autofilter versehen
			xlSheet.Range(1, 1, 1, ColCount).DoAutoFilterMacro();
			// Leaves the selection on the first header cell.
			xlSheet.Range(1, 1, 1, 1).Select();
			IncProgress(1);
		} // Export

		/// <summary>
		/// Fills only the data cells of one column, rows 2 to ModulCount + 1, so the header row
		/// keeps its own colour.
		/// </summary>
		void xlSheetColumnColor(SynoTix.xlWorksheet xlSheet, int col, int color) {
			SynoTix.xlRange Range = xlSheet.Range(2, col, ModulCount+1, col);
			Range.Interior.Pattern = Excel.Constants.xlSolid;
			Range.Interior.ColorIndex = color;
		} // xlSheetColumnColor

		/// <summary>
		/// Makes a translated text usable as a sheet name. Characters Excel forbids in sheet names,
		/// plus apostrophes, spaces and line breaks, become underscores, with a CRLF pair replaced
		/// by a single underscore before lone CR or LF. The result is cut to Excel's 31-character
		/// limit.
		/// </summary>
		string TabTranslate(string key, string val) {
			string Tab = Translate(key, val);
			Tab = Tab.Replace(':', '_')
				.Replace('\\', '_')
				.Replace('/', '_')
				.Replace('?', '_')
				.Replace('*', '_')
				.Replace('[', '_')
				.Replace(']', '_')
				.Replace('\'', '_')
				.Replace(' ', '_')
				.Replace("\r\n", "_")
				.Replace('\r', '_')
				.Replace('\n', '_');
			if(Tab.Length > 31) return Tab.Substring(0, 31); else return Tab;
		}

	} // partial class frmBtrCompare
} // namespace MEKMStatistic
