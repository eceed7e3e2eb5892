/*
 * Shows a small progress dialog that totals module runtimes over day, week or month intervals and
 * writes them to Excel workbook sheets through the SynoTix xlApplication wrapper. The constructor
 * stores the query parameters and derives IntervalCount. Shown starts tmrStart, whose single tick
 * creates the workbook and runs CreateStatistic. CreateStatistic sets up the table adapters, lets
 * Calc fill ModulCounters and IntervalStartTimes, and then lets Export write a sum sheet plus one
 * sheet per month or year. The Cancel button and form closing set the shared abort flag, which the
 * long loops check through TestAbort after each Application.DoEvents; mayclose keeps the form open
 * while the work is still running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MEKM3;
using SynoTix;
using MekmSession;
using MekmTranslator;
using Interop.Excel9;

namespace MEKMStatistic
{
	/// <summary>
	/// Modal worker form: all of its work runs on the UI thread, so it stays responsive only
	/// through the DoEvents calls inside the loops.
	/// </summary>
	public class frmRuntimeModules : TransForm
	{
		/// <summary>
		/// Created in CreateStatistic and disposed in its finally block, so it is only valid while
		/// Calc and Export run; the same holds for the other adapters and tables below.
		/// </summary>
		private DsStatTableAdapters.DxNmModulSessionTableAdapter taNmModulSession;

		private DsStatTableAdapters.RuntimeModulesSumTableAdapter taRuntimeModulesSum;

		private DsStatTableAdapters.RuntimeModulesSplitsTableAdapter taRuntimeModulesSplits;

		/// <summary>
		/// Holds one row per module of the session; Calc fills it once, and its rows are kept in
		/// ModulNames.
		/// </summary>
		private DsStat.DxNmModulSessionDataTable dtNmModulSession;

		private DsStat.RuntimeModulesSumDataTable dtRuntimeModulesSum;

		/// <summary>
		/// Reused by AddBeforeFirstInterval and AddInterval; each Fill reloads it before its rows
		/// are read.
		/// </summary>
		private DsStat.RuntimeModulesSplitsDataTable dtRuntimeModulesSplit;

		/// <summary>
		/// Maps each module ID to an array of runtime seconds, one entry per interval index. Calc
		/// fills it, and Export reads it, which sets the row order of the sheets.
		/// </summary>
		private Dictionary<Guid, int[]> ModulCounters = new Dictionary<Guid, int[]>();

		/// <summary>
		/// Same keys as ModulCounters; Export takes each module's Name and GroupName from here.
		/// </summary>
		private Dictionary<Guid, DsStat.DxNmModulSessionRow> ModulNames = new Dictionary<Guid, DsStat.DxNmModulSessionRow>();

		/// <summary>
		/// Number of module rows; Export uses ModulCount + 2 as the last data row, because rows 1
		/// and 2 hold totals and headers.
		/// </summary>
		private int ModulCount;

		/// <summary>
		/// Start time of each interval, indexed by interval number; filled in Calc's main loop and
		/// used by Export to split the intervals into sheets and label the columns.
		/// </summary>
		private DateTime[] IntervalStartTimes;

		/// <summary>
		/// Copied from ModulSession before CreateStatistic disposes that session, so Calc can still
		/// query by it.
		/// </summary>
		private Guid ModulSessionID;

		private xlApplication xlApp;

		/// <summary>
		/// Calls Translate with each key and the German default text that Export later fetches
		/// under the same keys. The statistic parameters are not set here, so IntervalCount stays
		/// 0.
		/// </summary>
		public frmRuntimeModules()
		{
			InitializeComponent();
			base.Translate();
			base.Translate("SumSheetName", "Summe");
			base.Translate("ModuleColumn", "Modul");
			base.Translate("GroupColumn", "Gruppe");
			base.Translate("SumColumn", "Summe");
			base.Translate("Sum", "Summe:");
			base.Translate("PerModule", "pro Modul");
		}

		/// <summary>
		/// Stores the report parameters and counts the intervals between IntervalFirst and
		/// IntervalLast, both inclusive. An unknown unit throws ArgumentException.
		/// </summary>
		public frmRuntimeModules(string Text, SqlConnection Connection, IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast, Session ModulSession, int UseEventNr, string EventName, bool SplitIntervals)
		{
			InitializeComponent();
			base.Translate();
			base.Text = Text;
			this.Connection = Connection;
			this.IntervalUnit = IntervalUnit;
			this.IntervalFirst = IntervalFirst;
			this.IntervalLast = IntervalLast;
			this.ModulSession = ModulSession;
			this.UseEventNr = UseEventNr;
			this.EventName = EventName;
			this.SplitIntervals = SplitIntervals;
			switch (IntervalUnit)
			{
				case IntervalTypes.Day:
					// Whole days only, because the integer division truncates: first and last two
					// days apart at the same time of day give 2 + 1 = 3 intervals.
					IntervalCount = (int)(((IntervalLast.Ticks - IntervalFirst.Ticks) / TimeSpan.TicksPerDay) + 1);
					return;
				case IntervalTypes.Week:
					// Whole weeks from the day count: 19 days apart gives 19 / 7 = 2, plus 1 = 3
					// intervals.
					IntervalCount = (int)(((IntervalLast.Ticks - IntervalFirst.Ticks) / TimeSpan.TicksPerDay / 7) + 1);
					return;
				case IntervalTypes.Month:
					// Counts calendar months regardless of the day: from month 11 of year Y to
					// month 2 of year Y+1 gives (Y+1)*12 + 2 - Y*12 - 11 + 1 = 4.
					IntervalCount = (((IntervalLast.Year * 12) + IntervalLast.Month) - (IntervalFirst.Year * 12) - IntervalFirst.Month) + 1;
					return;
				default:
					throw new ArgumentException("Unknown IntervalUnit", "IntervalUnit");
			}
		}

		/// <summary>
		/// Centers this form at center of containerform. Part of them adopted from the .net-framework!
		/// </summary>
		/// <param name="containerForm">Parents Form</param>
		public void CenterFormTo(Form containerForm)
		{
			// The left and top clamps are checked first, so a form larger than the working area
			// stays aligned to its left or top edge.
			Point location = default(Point);
			// Work with a copy of the forms size.

			Size size = base.Size;
			// Get the working area.
			Rectangle workingArea = Screen.GetWorkingArea(containerForm);
			// Get the area of the container to work with.
			Rectangle bounds = containerForm.Bounds;
			// For the X coordinate of the form, start at the display container's 
			// X coordinate and add half the display container's width to that.
			// Then subtract half the width of the form to get its staring X coordinate.
			// This should place the middle of the form at the middle of the display continer.
			location.X = (bounds.Left + bounds.Right - size.Width) / 2;
			// Make sure the form doesn't go outside the form's working area to the left.
			if (location.X < workingArea.X)
			{
				location.X = workingArea.X;
			}
			else
			{
				// Other wise, make sure the form doesn't go outside the forms working
				// area to the right.
				if (location.X + size.Width > workingArea.X + workingArea.Width)
				{
					location.X = (workingArea.X + workingArea.Width) - size.Width;
				}
			}
			// Same as the above, except for the Y coordinate and the top/bottom.
			location.Y = (bounds.Top + bounds.Bottom - size.Height) / 2;
			if (location.Y < workingArea.Y)
			{
				location.Y = workingArea.Y;
			}
			else if (location.Y + size.Height > workingArea.Y + workingArea.Height)
			{
				location.Y = (workingArea.Y + workingArea.Height) - size.Height;
			}
			base.Location = location;
		}

		/// <summary>
		/// Sets abort so the running loop stops at its next TestAbort. The close is cancelled while
		/// mayclose is false; tmrStart_Tick closes the form itself once the work has returned.
		/// </summary>
		private void frmRuntimeModules_FormClosing(object sender, FormClosingEventArgs e)
		{
			abort = true;
			if (!mayclose)
			{
				e.Cancel = true;
			}
			btnCancel.Enabled = false;
		}

		/// <summary>
		/// Only sets the flag; the form is closed by tmrStart_Tick after Calc or Export has
		/// returned early.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			abort = true;
			btnCancel.Enabled = false;
		}

		/// <summary>
		/// Polled after DoEvents by Calc, AddBeforeFirstInterval's caller and Export. On abort it
		/// also calls xlApp.Abort, and every caller returns at once. xlApp is assigned before any
		/// of these run.
		/// </summary>
		private bool TestAbort()
		{
			if (abort)
			{
				xlApp.Abort();
				return true;
			}
			return false;
		}

		private void frmRuntimeModules_Shown(object sender, EventArgs e)
		{
			// The Shown-Event is triggered at each call of Form.Show(). In modal-mode this is counterintuitive. This is why tmrStart is, and we "use" tmrStart.

			tmrStart.Enabled = true;
		}

		/// <summary>
		/// Disabling the timer first makes this tick run only once. The workbook is opened with the
		/// add-in name before any data is read, so a missing SynoTix install ends the dialog
		/// without touching the database.
		/// </summary>
		private void tmrStart_Tick(object sender, EventArgs e)
		{
			tmrStart.Enabled = false;
			try
			{
				xlApp = new xlApplication("MekmStatistic.xla");
			}
			catch (SynoTixNotInstalledException ex)
			{
				frmErrorBox.ShowDialog(this, ErrorNums.XlsExportCancelled, "Mobile Easykey Manager", ex);
				base.Close();
				return;
			}
			catch (SynoTixException ex2)
			{
				// A SynoTix error that wraps an inner exception propagates; only one without an
				// inner exception is shown in the error box before the form closes.
				if (ex2.InnerException != null)
				{
					throw ex2;
				}

				frmErrorBox.ShowDialog(this, ErrorNums.XlsExportRuntimeError, "Mobile Easykey Manager", ex2);
				base.Close();
				return;
			}

			// While false, FormClosing cancels any close request; the finally block restores it,
			// so the Close below and user closes work again.
			mayclose = false;
			try
			{
				CreateStatistic();
			}
			catch
			{
				// On any exception the workbook is aborted before the exception is rethrown.
				xlApp.Abort();
				throw;
			}
			finally
			{
				mayclose = true;
			}

			// Closes whether the export finished, was cancelled or returned false.
			base.Close();
		}

		/// <summary>
		/// Returns true only when Calc finished without abort and Export wrote every sheet.
		/// </summary>
		private bool CreateStatistic()
		{
			bool ret = false;

			this.ModulSessionID = this.ModulSession.SessionID;

			// Disposes ModulSession when the block ends, which is why its ID was copied first.
			using (this.ModulSession)
			{

				this.taNmModulSession = new DsStatTableAdapters.DxNmModulSessionTableAdapter();
				this.taRuntimeModulesSum = new DsStatTableAdapters.RuntimeModulesSumTableAdapter();
				this.taRuntimeModulesSplits = new DsStatTableAdapters.RuntimeModulesSplitsTableAdapter();

				this.dtNmModulSession = new DsStat.DxNmModulSessionDataTable();
				this.dtRuntimeModulesSum = new DsStat.RuntimeModulesSumDataTable();
				this.dtRuntimeModulesSplit = new DsStat.RuntimeModulesSplitsDataTable();

				try
				{
					/////////////////////////////////////////////////////////////////
					//
					// Prepare all datatables.
					//

					taNmModulSession.Timeout = StatGlobals.Timeout;
					// Timeout and connection have to be set before Calc issues its first Fill.
					taRuntimeModulesSum.Timeout = StatGlobals.Timeout;
					taRuntimeModulesSplits.Timeout = StatGlobals.Timeout;

					taNmModulSession.Connection = Connection;
					taRuntimeModulesSum.Connection = Connection;
					taRuntimeModulesSplits.Connection = Connection;

					///////////////////////////////////////////////////////////////
					//
					// Calculate all rows.
					//
					this.Calc(IntervalUnit, IntervalFirst, IntervalLast);

					///////////////////////////////////////////////////////////////////
					//
					// Create Excel-Sheet.
					//
					if (!abort)
					{
						// Export runs only if Calc was not cancelled; otherwise ret stays false.
						ret = Export(IntervalUnit, IntervalFirst, IntervalLast);
					}
				}
				finally
				{
					// Tables and adapters are disposed even if Calc or Export throws.
					dtNmModulSession?.Dispose();
					dtRuntimeModulesSum?.Dispose();
					dtRuntimeModulesSplit?.Dispose();
					taRuntimeModulesSplits?.Dispose();
					taRuntimeModulesSum?.Dispose();
					taNmModulSession?.Dispose();
				}
			}
			return ret;
		}

		/// <summary>
		/// Writes the sum sheet and one sheet per month (Day), per calendar-week year (Week) or per
		/// year (Month), one row per module starting at row 3. Row 1 holds the totals and row 2 the
		/// headers. Runtimes are written as fractions of a day. Needs Calc to have filled
		/// IntervalStartTimes and ModulCounters.
		/// </summary>
		private bool Export(IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast)
		{
			// Column layout shared by all sheets: module name, group, sum, then one data column
			// per interval (or per sheet on the sum sheet).
			const int colModul = 1;
			const int colGroup = 2;
			const int colSum = 3;
			const int colData = 4;

			string SheetName;

			string Description = EventName + " " + Translate("PerModule", "pro Modul");
			xlWorksheet sheetSum = xlApp.AddWorksheet(Translate("SumSheetName", "Summe"));
			int Count;

			int[] SheetOffsets;
			xlWorksheet[] Sheets;

			int Pos, Sum;
			int ModulSum;
			int[] SumCounters;
			int Row, SumColumn;
			int Columns;
			int IntervalPos;
			DateTime SheetFirst;
			SynoTix.xlRange ColorRange;

			// Count is the number of sheets besides the sum sheet, and the sum sheet's row 1 gets
			// the merged range caption.
			switch (IntervalUnit)
			{
				case IntervalTypes.Day:
					SheetFirst = new DateTime(IntervalFirst.Year, IntervalFirst.Month, 1);
					DateTime SheetLast = new DateTime(IntervalLast.Year, IntervalLast.Month, 1);
					// One sheet per calendar month touched: from month 11 of year Y to month 2 of
					// year Y+1 gives 4 sheets.
					Count = ((SheetLast.Year * 12) + SheetLast.Month) - (SheetFirst.Year * 12) - SheetFirst.Month + 1;
					sheetSum.Range(1, 1, 1, colSum - 1).MergeCells = true;
					sheetSum.Cell(1, 1).Value = IntervalFirst.ToShortDateString() + " " + CommonTranslations.To + " " + IntervalLast.ToShortDateString();
					sheetSum.CenterHeader = Description + " " + string.Format(MekmStatisticCommonTranslations.FromTo, IntervalFirst.ToShortDateString(), IntervalLast.ToShortDateString());
					break;
				case IntervalTypes.Week:
					DateTimeKW KwFirst = new DateTimeKW(IntervalFirst);
					DateTimeKW KwLast = new DateTimeKW(IntervalLast);
					// The week-based year of the last interval start is used, so the count matches
					// the years that the split loop below finds.
					Count = new DateTimeKW(IntervalStartTimes[IntervalCount - 1]).Year - KwFirst.Year + 1;
					sheetSum.Range(1, 1, 1, colSum - 1).MergeCells = true;
					sheetSum.Cell(1, 1).Value = CommonTranslations.CalendarWeekShort + " " + KwFirst + " " + CommonTranslations.To + " " + KwLast;
					sheetSum.CenterHeader = Description + " " + string.Format(MekmStatisticCommonTranslations.FromTo, CommonTranslations.CalendarWeekShort + " " + KwFirst.ToString(), KwLast.ToString());
					break;
				case IntervalTypes.Month:
					Count = IntervalLast.Year - IntervalFirst.Year + 1;
					sheetSum.Range(1, 1, 1, colSum - 1).MergeCells = true;
					sheetSum.Cell(1, 1).Value = CommonTranslations.GetMonthShortName(IntervalFirst.Month) + "/" + IntervalFirst.Year + " " + CommonTranslations.To + " " + CommonTranslations.GetMonthShortName(IntervalLast.Month) + "/" + IntervalLast.Year;
					sheetSum.CenterHeader = Description + " " + string.Format(MekmStatisticCommonTranslations.FromTo, CommonTranslations.GetMonthShortName(IntervalFirst.Month) + "/" + IntervalFirst.Year, CommonTranslations.GetMonthShortName(IntervalLast.Month) + "/" + IntervalLast.Year);
					break;
				default:
					throw new Exception("Unknown IntervalUnit");
			}

			// SheetOffsets[p] is the first interval index of sheet p, and the extra last entry is
			// IntervalCount, so SheetOffsets[p+1] - SheetOffsets[p] is that sheet's column count.
			// Example: intervals 0..29 in one month and 30..40 in the next give {0, 30, 41}.
			SheetOffsets = new int[Count + 1];
			Sheets = new xlWorksheet[Count];
			Pos = 0;
			SheetOffsets[Count] = IntervalCount;
			// SumColumn holds the month or year key of the previous interval here; starting at 0
			// makes the first interval always open a sheet.
			SumColumn = 0;
			for (IntervalPos = 0; IntervalPos < IntervalCount; IntervalPos++)
			{
				switch (IntervalUnit)
				{
					case IntervalTypes.Day:
						if (SumColumn != IntervalStartTimes[IntervalPos].Month)
						{
							SumColumn = IntervalStartTimes[IntervalPos].Month;
							SheetOffsets[Pos] = IntervalPos;
							SheetName = CommonTranslations.GetMonthShortName(IntervalStartTimes[IntervalPos].Month) + "-" + IntervalStartTimes[IntervalPos].Year;
							Sheets[Pos] = xlApp.AddWorksheet(SheetName);
							// Row 2, column 3 is the sum column's header on each sheet, labelled
							// with the sheet name; the same name becomes that sheet's column
							// header on the sum sheet.
							Sheets[Pos].Cell(2, 3).Value = SheetName;
							sheetSum.Cell(2, colData + Pos).Value = SheetName;
							Pos++;
						}
						break;
					case IntervalTypes.Week:
						DateTimeKW KW = new DateTimeKW(IntervalStartTimes[IntervalPos]);
						if (SumColumn != KW.Year)
						{
							SumColumn = KW.Year;
							SheetOffsets[Pos] = IntervalPos;
							SheetName = KW.Year.ToString();
							Sheets[Pos] = xlApp.AddWorksheet(SheetName);
							Sheets[Pos].Cell(2, 3).Value = SheetName;
							sheetSum.Cell(2, colData + Pos).Value = SheetName;
							Pos++;
						}
						break;
					case IntervalTypes.Month:
						if (SumColumn != IntervalStartTimes[IntervalPos].Year)
						{
							SumColumn = IntervalStartTimes[IntervalPos].Year;
							SheetOffsets[Pos] = IntervalPos;
							SheetName = IntervalStartTimes[IntervalPos].Year.ToString();
							Sheets[Pos] = xlApp.AddWorksheet(SheetName);
							Sheets[Pos].Cell(2, 3).Value = SheetName;
							sheetSum.Cell(2, colData + Pos).Value = SheetName;
							Pos++;
						}
						break;
					default:
						throw new Exception("Unknown IntervalUnit");
				}

				// DoEvents lets Cancel and close requests be handled; on abort Export returns
				// false with the workbook left incomplete.
				Application.DoEvents(); if (TestAbort()) return false;
			}

			sheetSum.Cell(2, colModul).Value = Translate("ModuleColumn", "Modul");
			sheetSum.Cell(2, colGroup).Value = Translate("GroupColumn", "Gruppe");
			sheetSum.Cell(2, colSum).Value = Translate("SumColumn", "Summe");

			// Count + colSum is the last sum-sheet column, since the per-sheet columns run from
			// colData to colData + Count - 1.
			sheetSum.Range(1, 1, 2, Count + colSum).BordersAll = XlBorderWeight.xlMedium;
			ColorRange = sheetSum.Range(2, 1, 2, Count + colSum);
			ColorRange.Interior.ColorIndex = 6;
			ColorRange.Interior.Pattern = Constants.xlSolid;
			ColorRange.HorizontalAlignment = Constants.xlCenter;
			ColorRange.VerticalAlignment = Constants.xlCenter;
			ColorRange.RowHeight = 48;
			ColorRange.DoAutoFilterMacro();
			ColorRange = sheetSum.Range(1, 1, 1, Count + colSum);
			ColorRange.Interior.ColorIndex = 15;
			ColorRange.Interior.Pattern = Constants.xlSolid;
			ColorRange.BorderRight = XlBorderWeight.xlMedium;
			ColorRange.BorderInsideVertical = XlBorderWeight.xlMedium;
			ColorRange.Font.Bold = true;
			ColorRange = sheetSum.Range(1, colSum, ModulCount + 2, colSum);
			ColorRange.Interior.ColorIndex = 15;
			ColorRange.Interior.Pattern = Constants.xlSolid;
			ColorRange.BorderLeft = XlBorderWeight.xlMedium;
			ColorRange.BorderRight = XlBorderWeight.xlMedium;
			ColorRange.Font.Bold = true;
			// Values are stored as fractions of a day, and [h]:mm:ss lets the hours go past 24
			// instead of wrapping.
			sheetSum.Range(1, colSum, 1, Count + colSum).NumberFormat = "[h]:mm:ss";
			sheetSum.Range(3, colSum, ModulCount + 2, Count + colSum).NumberFormat = "[h]:mm:ss";
			for (Pos = 0; Pos < Count; Pos++)
			{
				Columns = SheetOffsets[Pos + 1] - SheetOffsets[Pos]; // COUNT OF INTERVALS OF THIS YEAR/MONTH/WEEK OF TIME.
				string[] ColumnHead = new string[Columns];
				for (int ic = 0; ic < Columns; ic++)
				{
					// Column ic of sheet Pos is the interval at SheetOffsets[Pos] + ic.
					DateTime dtm = IntervalStartTimes[SheetOffsets[Pos] + ic];
					switch (IntervalUnit)
					{
						case IntervalTypes.Day:
							ColumnHead[ic] = dtm.ToShortDateString();
							break;
						case IntervalTypes.Week:
							DateTimeKW KW = new DateTimeKW(dtm);
							ColumnHead[ic] = CommonTranslations.CalendarWeekShort + " " + KW.ToString();
							break;
						case IntervalTypes.Month:
							ColumnHead[ic] = CommonTranslations.GetMonthShortName(dtm.Month) + "/" + dtm.Year;
							break;
						default:
							throw new Exception("Unknown IntervalUnit");
					}
				}
				Sheets[Pos].CenterHeader = Description;
				Sheets[Pos].Range(1, 1, 1, colSum - 1).MergeCells = true;
				Sheets[Pos].Cell(1, 1).Value = Translate("Sum", "Summe:");
				Sheets[Pos].Cell(2, colModul).Value = Translate("ModuleColumn", "Modul");
				Sheets[Pos].Cell(2, colGroup).Value = Translate("GroupColumn", "Gruppe");
				// colData through colSum + Columns spans exactly Columns cells, matching the
				// length of ColumnHead.
				Sheets[Pos].Range(2, colData, 2, colSum + Columns).Value = ColumnHead;

				Sheets[Pos].Range(1, 1, 2, Columns + colSum).BordersAll = XlBorderWeight.xlMedium;
				ColorRange = Sheets[Pos].Range(2, 1, 2, Columns + colSum);
				ColorRange.Interior.ColorIndex = 6;
				ColorRange.Interior.Pattern = Constants.xlSolid;
				ColorRange.HorizontalAlignment = Constants.xlCenter;
				ColorRange.VerticalAlignment = Constants.xlCenter;
				ColorRange.RowHeight = 48;
				ColorRange.DoAutoFilterMacro();
				ColorRange = Sheets[Pos].Range(1, 1, 1, Columns + colSum);
				ColorRange.Interior.ColorIndex = 15;
				ColorRange.Interior.Pattern = Constants.xlSolid;
				ColorRange.BorderRight = XlBorderWeight.xlMedium;
				ColorRange.BorderInsideVertical = XlBorderWeight.xlMedium;
				ColorRange.Font.Bold = true;
				ColorRange = Sheets[Pos].Range(1, colSum, ModulCount + 2, colSum);
				ColorRange.Interior.ColorIndex = 15;
				ColorRange.Interior.Pattern = Constants.xlSolid;
				ColorRange.BorderLeft = XlBorderWeight.xlMedium;
				ColorRange.BorderRight = XlBorderWeight.xlMedium;
				ColorRange.Font.Bold = true;
				Sheets[Pos].Range(1, colSum, 1, Columns + colSum).NumberFormat = "[h]:mm:ss";
				Sheets[Pos].Range(3, colSum, ModulCount + 2, Columns + colSum).NumberFormat = "[h]:mm:ss";

				Application.DoEvents(); if (TestAbort()) return false;
			}

			// Totals over all modules per interval; filled in the module loop and written to row 1
			// afterwards.
			SumCounters = new int[IntervalCount];
			for (IntervalPos = 0; IntervalPos < IntervalCount; IntervalPos++) { SumCounters[IntervalPos] = 0; }
			Row = 0;

			// Row follows the enumeration order of ModulCounters and is shared by every sheet, so
			// a module sits on the same row on all of them.
			foreach (Guid ModulID in ModulCounters.Keys)
			{
				//
				// Export Runtime per Module for each year/month
				//
				DsStat.DxNmModulSessionRow ModulSession = ModulNames[ModulID];
				string ModulName = ModulSession.Name;
				// A null group is written as an empty cell.
				string GroupName = ModulSession.IsGroupNameNull() ? "" : ModulSession.GroupName;
				sheetSum.Cell(3 + Row, colModul).Value = ModulName;
				sheetSum.Cell(3 + Row, colGroup).Value = GroupName;
				Sum = 0; // Gesamtlaufzeit Pro Modul Über Alle Intervalle.
				ModulSum = 0; // Laufzeit Des Moduls Im Sheet
				int[] Counters = (int[])ModulCounters[ModulID]; // Sum Per Interval par Modul 
				for (int ifs = 0; ifs < Count; ifs++)
				{
					//
					// processing for one sheet (year or month)
					//
					Sheets[ifs].Cell(3 + Row, colModul).Value = ModulName;
					Sheets[ifs].Cell(3 + Row, colGroup).Value = GroupName;
					ModulSum = 0;
					Columns = SheetOffsets[ifs + 1] - SheetOffsets[ifs];
					object[] Values = new object[Columns];
					int ic = 0;
					for (IntervalPos = SheetOffsets[ifs]; IntervalPos < SheetOffsets[ifs + 1]; IntervalPos++)
					{
						////////////////////////////////////////////////////////////////////
						//
						// Runtime for a Module and a Interval.
						//
						if (Counters[IntervalPos] > 0)
						{
							ModulSum += Counters[IntervalPos];
							// Seconds to a day fraction: 3600 s gives 3600 / 86400 = 0.041666…,
							// shown as 1:00:00.
							Values[ic] = Convert.ToDouble((double)Counters[IntervalPos] / 86400);
							SumCounters[IntervalPos] += Counters[IntervalPos];
						}
						else
						{
							// Zero or negative counters are shown as an empty cell and are left
							// out of ModulSum and SumCounters.
							Values[ic] = "";
						}
						ic++;
					}

					Sheets[ifs].Range(3 + Row, colData, 3 + Row, colSum + Columns).Value = Values;
					Sheets[ifs].Cell(3 + Row, colSum).Value = Convert.ToDouble((double)ModulSum / 86400);
					Sum += ModulSum;
					if (ModulSum > 0)
					{
						// The sum sheet gets one column per sheet, holding this module's total for
						// that month or year.
						sheetSum.Cell(3 + Row, colData + ifs).Value = Convert.ToDouble((double)ModulSum / 86400);
					}
					else
					{
						sheetSum.Cell(3 + Row, colData + ifs).Value = "";
					}
					// Over all sheets this adds IntervalCount per module, the second ModulCount *
					// IntervalCount share of the progress maximum set in Calc.
					progressBar1.Increment(Columns);

					Application.DoEvents(); if (TestAbort()) return false;
				}
				sheetSum.Cell(3 + Row, colSum).Value = Convert.ToDouble((double)Sum / 86400);
				Row++;
			}

			Sum = 0;
			ModulSum = 0;

			// Writes the totals row 1 of each sheet from SumCounters; unlike module rows, zero
			// totals are written as 0, not as empty cells.
			for (Pos = 0; Pos < Count; Pos++)
			{
				ModulSum = 0;
				Columns = SheetOffsets[Pos + 1] - SheetOffsets[Pos];
				object[] Values = new object[Columns];
				int ic = 0;
				for (IntervalPos = SheetOffsets[Pos]; IntervalPos < SheetOffsets[Pos + 1]; IntervalPos++)
				{
					ModulSum += SumCounters[IntervalPos];
					Values[ic] = Convert.ToDouble((double)SumCounters[IntervalPos] / 86400);
					ic++;
				}
				Sheets[Pos].Range(1, colData, 1, colSum + Columns).Value = Values;
				Sheets[Pos].Cell(1, colSum).Value = Convert.ToDouble((double)ModulSum / 86400);
				Sum += ModulSum;
				sheetSum.Cell(1, colData + Pos).Value = Convert.ToDouble((double)ModulSum / 86400);
				Sheets[Pos].Range(1, 1, 1, colSum + Columns).EntireColumn.AutoFit();
				progressBar1.Increment(Columns);
				Application.DoEvents();
				if (TestAbort()) return false;
			}
			// Grand total over all sheets, modules and intervals.
			sheetSum.Cell(1, colSum).Value = Convert.ToDouble((double)Sum / 86400);
			sheetSum.Range(1, 1, 1, colSum + Count).EntireColumn.AutoFit();

			// Excel is made visible only after every sheet is complete, with the sum sheet in
			// front.
			sheetSum.Activate();
			xlApp.Visible = true;

			return true;
		}

		/// <summary>
		/// Calculates Statistic for each time interval and each modules.
		/// </summary>
		private void Calc(IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast)
		{
			// Fills one counter array per module from a single query on the session ID;
			// Dictionary.Add throws if a module ID appears twice.
			this.taNmModulSession.Fill(this.dtNmModulSession, this.ModulSessionID);

			foreach (DsStat.DxNmModulSessionRow session in this.dtNmModulSession.Rows)
			{
				int[] Counters = new int[this.IntervalCount];
				int IntervalPos;
				for (IntervalPos = 0; IntervalPos < this.IntervalCount; IntervalPos++)
				{
					Counters[IntervalPos] = 0;
				}
				this.ModulCounters.Add(session.ModulID, Counters);
				this.ModulNames.Add(session.ModulID, session);
			}

			Application.DoEvents(); if (TestAbort()) return;

			this.ModulCount = this.dtNmModulSession.Rows.Count;
			// The progress maximum counts one step per module and interval here, the same again in
			// Export, plus one per module for the splits before the first interval.
			this.progressBar1.Maximum = this.IntervalCount * this.ModulCount * 2 + (this.SplitIntervals ? this.ModulCount : 0);
			CInterval I = new CInterval(0, IntervalFirst, IntervalUnit);

			this.IntervalStartTimes = new DateTime[this.IntervalCount];
			if (this.SplitIntervals)
			{
				// Runtime entries that began before the first interval have to be distributed
				// before the loop adds the interval sums.
				this.AddBeforeFirstInterval(I);
			}
			// Stores each start time by IntervalNr, so the steps taken here have to stay within
			// the IntervalCount computed in the constructor.
			while (I.Start <= IntervalLast)
			{
				this.IntervalStartTimes[I.IntervalNr] = I.Start;
				foreach (KeyValuePair<Guid, int[]> pair in this.ModulCounters)
				{
					this.AddInterval(I, pair.Key, pair.Value);
					this.progressBar1.Increment(1);
				}
				Application.DoEvents(); if (TestAbort()) return;

				I.Next();
			}
		}

		/// <summary>
		/// For each module, loads the split entries logged before the first interval's start and
		/// spreads their remaining duration over the intervals from the first one on. The event
		/// code passed depends on UseEventNr: 1 and 2 have their own codes, and anything else uses
		/// the default.
		/// </summary>
		private void AddBeforeFirstInterval(CInterval Interval)
		{
			foreach (KeyValuePair<Guid, int[]> pair in this.ModulCounters)
			{
				switch (UseEventNr)
				{
					case 1:
						this.taRuntimeModulesSplits.FillByModulIDLogBeforeStartTime(this.dtRuntimeModulesSplit, 11, Interval.Start.ToUniversalTime(), pair.Key);
						break;
					case 2:
						this.taRuntimeModulesSplits.FillByModulIDLogBeforeStartTime(this.dtRuntimeModulesSplit, 13, Interval.Start.ToUniversalTime(), pair.Key);
						break;
					default:
						this.taRuntimeModulesSplits.FillByModulIDLogBeforeStartTime(this.dtRuntimeModulesSplit, 8, Interval.Start.ToUniversalTime(), pair.Key);
						break;
				}
				foreach (DsStat.RuntimeModulesSplitsRow row in this.dtRuntimeModulesSplit.Rows)
				{
					if (row.Duration > 0)
					{
						// Query times are sent as UTC and log times converted back to local time.
						// Clone is passed because AddSplits moves its interval forward with Next.
						this.AddSplits(pair.Value, Interval.Clone(), row.LogTime.ToLocalTime(), row.Duration);
						Application.DoEvents();
					}
				}
				this.progressBar1.Increment(1);
			}
		}

		/// <summary>
		/// Spreads Duration seconds of an entry starting at LogTime over consecutive intervals,
		/// adding to IntervalCounters at each interval number. Interval is advanced, so callers
		/// pass a clone.
		/// </summary>
		private void AddSplits(int[] IntervalCounters, CInterval Interval, DateTime LogTime, int Duration)
		{
			if (LogTime < Interval.Start)
			{
				// Drops the part before the interval start: LogTime 100 s early with Duration 250
				// leaves 150 s, counted from Start.
				Duration -= (int)((Interval.Start.Ticks - LogTime.Ticks) / TimeSpan.TicksPerSecond);
				LogTime = Interval.Start;
			}

			if (LogTime > Interval.Start)
			{
				// An entry starting inside the interval is credited from LogTime up to the
				// interval's end, and the rest continues in the next interval.
				int GapDuration = (int)((Interval.End.Ticks - LogTime.Ticks) / TimeSpan.TicksPerSecond);
				IntervalCounters[Interval.IntervalNr] += GapDuration;
				Duration -= GapDuration;
				Interval.Next();
			}

			// Fills whole intervals, then the remainder: 5000 s with 3600-s intervals adds 3600
			// and then 1400. Anything past the last counter is dropped.
			while (Duration > 0 && Interval.IntervalNr < IntervalCounters.Length)
			{
				if (Duration > Interval.IntervalLength)
				{
					IntervalCounters[Interval.IntervalNr] += Interval.IntervalLength;
					Duration -= Interval.IntervalLength;
				}
				else
				{
					IntervalCounters[Interval.IntervalNr] += Duration;
					Duration = 0;
				}
				Interval.Next();
			}
		}

		/// <summary>
		/// Adds one interval's runtime for one module: first the summed durations from the query,
		/// with or without split handling according to SplitIntervals, then, if splitting, the
		/// split entries in this interval distributed by AddSplits.
		/// </summary>
		private void AddInterval(CInterval Interval, Guid ModulID, int[] IntervalCounters)
		{

			switch (UseEventNr)
			{
				case 1:
					if (SplitIntervals)
					{
						this.taRuntimeModulesSum.FillCounterSumModulWithSplit(this.dtRuntimeModulesSum, ModulID, 11, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime());
					}
					else
					{
						this.taRuntimeModulesSum.FillCounterSumModulWithoutSplit(this.dtRuntimeModulesSum, ModulID, 11, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime());
					}
					break;
				case 2:
					if (SplitIntervals)
					{
						this.taRuntimeModulesSum.FillCounterSumModulWithSplit(this.dtRuntimeModulesSum, ModulID, 13, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime());
					}
					else
					{
						this.taRuntimeModulesSum.FillCounterSumModulWithoutSplit(this.dtRuntimeModulesSum, ModulID, 13, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime());
					}
					break;
				default:
					if (SplitIntervals)
					{
						this.taRuntimeModulesSum.FillCounterSumModulWithSplit(this.dtRuntimeModulesSum, ModulID, 8, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime());
					}
					else
					{
						this.taRuntimeModulesSum.FillCounterSumModulWithoutSplit(this.dtRuntimeModulesSum, ModulID, 8, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime());
					}
					break;
			}

			foreach (DsStat.RuntimeModulesSumRow row in this.dtRuntimeModulesSum.Rows)
			{
				// A null DurationSum means nothing was logged in the interval and adds nothing.
				if (!row.IsDurationSumNull())
				{
					IntervalCounters[Interval.IntervalNr] += row.DurationSum;
				}
			}

			if (SplitIntervals)
			{
				switch (UseEventNr)
				{
					case 1:
						this.taRuntimeModulesSplits.FillModul(this.dtRuntimeModulesSplit, ModulID, 11, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime());
						break;
					case 2:
						this.taRuntimeModulesSplits.FillModul(this.dtRuntimeModulesSplit, ModulID, 13, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime());
						break;
					default:
						this.taRuntimeModulesSplits.FillModul(this.dtRuntimeModulesSplit, ModulID, 8, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime());
						break;
				}
				foreach (DsStat.RuntimeModulesSplitsRow row in this.dtRuntimeModulesSplit.Rows)
				{
					if (row.Duration > 0)
					{
						// A clone again, so the caller's interval keeps its position for the next
						// module.
						this.AddSplits(IntervalCounters, Interval.Clone(), row.LogTime.ToLocalTime(), row.Duration);
					}
				}
			}
		}

		/// <summary>
		/// Releases the resources used by the Form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be diposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The timer's 10 ms interval only delays the start until after Shown; Shown and
		/// FormClosing are wired up here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRuntimeModules));
			progressBar1 = new ProgressBar();
			tmrStart = new Timer(components);
			btnCancel = new Button();
			SuspendLayout();
			progressBar1.Location = new Point(13, 13);
			progressBar1.Name = "progressBar1";
			progressBar1.Size = new Size(431, 23);
			progressBar1.Step = 1;
			progressBar1.Style = ProgressBarStyle.Continuous;
			progressBar1.TabIndex = 0;
			tmrStart.Interval = 10;
			tmrStart.Tick += new EventHandler(tmrStart_Tick);
			btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			btnCancel.AutoSize = true;
			btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnCancel.Location = new Point(371, 52);
			btnCancel.Name = "btnCancel";
			btnCancel.Padding = new Padding(2);
			btnCancel.Size = new Size(73, 27);
			btnCancel.TabIndex = 1;
			btnCancel.Text = "Abbrechen";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(456, 91);
			base.Controls.Add(btnCancel);
			base.Controls.Add(progressBar1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "frmRuntimeModules";
			StartPosition = FormStartPosition.CenterParent;
			Text = "~Statistik berechnen...";
			base.Shown += new EventHandler(frmRuntimeModules_Shown);
			FormClosing += new FormClosingEventHandler(frmRuntimeModules_FormClosing);
			ResumeLayout(false);
			PerformLayout();
		}

		#region Instance Fields

		private SqlConnection Connection;

		private IntervalTypes IntervalUnit;

		private DateTime IntervalFirst;

		private DateTime IntervalLast;

		private Session ModulSession;

		/// <summary>
		/// Selects the event code for every query: 1 and 2 pick their own codes, and any other
		/// value the default.
		/// </summary>
		private int UseEventNr;

		private string EventName;

		/// <summary>
		/// When true, the queries split entries at interval borders through AddSplits, and
		/// AddBeforeFirstInterval also runs.
		/// </summary>
		private bool SplitIntervals;

		/// <summary>
		/// Set once by the parameterized constructor; it sizes every counter array,
		/// IntervalStartTimes and the progress maximum.
		/// </summary>
		private int IntervalCount;

		/// <summary>
		/// Set by Cancel or closing and never reset, so each form instance runs one statistic.
		/// </summary>
		private bool abort = false;

		private IContainer components;

		private ProgressBar progressBar1;

		private Timer tmrStart;

		private Button btnCancel;

		#endregion

		/// <summary>
		/// True whenever no statistic is being computed; FormClosing uses it to allow or cancel a
		/// close.
		/// </summary>
		private bool mayclose = true;
	}
}
