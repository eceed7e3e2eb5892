/*
 * Builds a runtime-per-battery report in Excel while a small progress window with a cancel button
 * is shown. The Shown event starts a one-shot timer, and its tick opens the workbook host and runs
 * CreateStatistic, which calls Calc and then Export. Calc loads the batteries of the user session
 * and queries their runtime records. It splits each record's seconds over day, week or month
 * intervals and keeps them in UserCounters and IntervalStartTimes. Export reads that shared state
 * to write one summary sheet, one sheet per month or year, and an optional module filter sheet.
 * Application.DoEvents calls between steps let Cancel and closing set abort, which TestAbort
 * checks to stop the run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SynoTix;
using MekmTranslator;
using MEKM3;

namespace MEKMStatistic
{
	/// <summary> Run Time Battery Statistics Form </summary>
	public class frmRuntimeBatteries : TransForm
	{
		private SqlConnection Connection;
		private IntervalTypes IntervalUnit;
		private DateTime IntervalFirst;
		private DateTime IntervalLast;
		private MekmSession.Session ModulSession;
		private MekmSession.Session UserSession;
		private bool UseEff;
		private bool SplitIntervals;
		/// <summary>
		/// Number of report intervals, derived in the parameterised constructor; it sizes every
		/// per-battery counter array, IntervalStartTimes and the progress bar maximum.
		/// </summary>
		private int IntervalCount;
		private Guid ModulSessionID;
		private Guid UserSessionID;
		private DsStatTableAdapters.DxNmUserSessionTableAdapter taNmUserSession;
		private DsStatTableAdapters.RuntimeUsersSplitsTableAdapter taRuntimeUsersSplits;
		private DsStat.DxNmUserSessionDataTable dtNmUserSession;
		private DsStat.RuntimeUsersSplitsDataTable dtRuntimeUsersSplit;
		private int UserCount;
		/// <summary>
		/// Start time of each interval by index, filled by Calc as it walks the intervals and read
		/// by Export for sheet grouping and column captions.
		/// </summary>
		private DateTime[] IntervalStartTimes;
		/// <summary>
		/// Seconds of runtime per battery and interval, keyed by the battery's UserID; Calc adds
		/// one array per battery row, so a repeated UserID would make Add throw.
		/// </summary>
		private Dictionary<Guid, double[]> UserCounters = new Dictionary<Guid, double[]>();
		/// <summary>
		/// The query row of each battery, giving Export the name, ID, company and department for
		/// the same keys as UserCounters.
		/// </summary>
		private Dictionary<Guid, DsStat.DxNmUserSessionRow> UserNames = new Dictionary<Guid, DsStat.DxNmUserSessionRow>();
		
		/// <summary>
		/// Workbook host created in tmrStart_Tick; TestAbort and the error path in the tick call
		/// Abort on it.
		/// </summary>
		private xlApplication xlApp;
		
		/// <summary>
		/// Set by Cancel or by a close attempt and polled by TestAbort after each DoEvents call, so
		/// a long run stops at the next check.
		/// </summary>
		private bool abort;
		/// <summary>
		/// Cleared while CreateStatistic runs, so FormClosing cancels a close that arrives through
		/// DoEvents; the tick sets it back before its own Close call.
		/// </summary>
		private bool mayclose = true;
		private IContainer components;
		private ProgressBar progressBar1;
		private Timer tmrStart;
		private Button btnCancel;

		/// <summary> Create form </summary>
		public frmRuntimeBatteries()
		{
			InitializeComponent();
			Translate();

			// Calls Translate with each key and German default text that Export asks for later;
			// the returned texts are not kept here.
			Translate("SumSheetName", "Summe");
			Translate("BatteryColumn", "Batterie");
			Translate("IDColumn", "ID");
			Translate("CompanyColumn", "Firma");
			Translate("DepartmentColumn", "Abteilung");
			Translate("SumColumn", "Summe");
			Translate("Sum", "Summe:");
			Translate("FilterSheetName", "Filter");
			Translate("FilterGroupColumn", "Gruppe");
			Translate("FilterModuleColumn", "Modul");
			Translate("FilterText", "In dieser Statistik sind nur die folgenden Module enthalten:");
			Translate("PerBattery", "pro Batterie");
		}

		// 121.0.1 #1587:
		/// <summary> Create form </summary>
		public frmRuntimeBatteries(string Text, SqlConnection Connection, IntervalTypes IntervalUnit,
		                           DateTime IntervalFirst, DateTime IntervalLast,
		                           MekmSession.Session ModulSession, MekmSession.Session UserSession,
		                           bool UseEff, bool SplitIntervals)
		{
			InitializeComponent();
			Translate();

			this.Text = Text;
			this.Connection = Connection;
			this.IntervalUnit = IntervalUnit;
			this.IntervalFirst = IntervalFirst;
			this.IntervalLast = IntervalLast;
			this.ModulSession = ModulSession;
			this.UserSession = UserSession;
			this.UseEff = UseEff;
			this.SplitIntervals = SplitIntervals;

			// A null module session becomes Guid.Empty, which the runtime query gets as its module
			// argument and which makes Export skip the filter sheet.
			if (ModulSession == null)
			{
				ModulSessionID = Guid.Empty;
			}
			else
			{
				ModulSessionID = ModulSession.SessionID;
			}

			// The battery session is required, because Calc loads the batteries from its
			// SessionID.
			if (UserSession == null)
			{
				throw new ArgumentNullException("UserSession");
			}

			UserSessionID = UserSession.SessionID;

			switch (IntervalUnit)
			{
				case IntervalTypes.Day:
					// 864000000000 ticks make one day, so the count is the whole days between the
					// bounds plus one, e.g. bounds ten days apart give 11 intervals.
					IntervalCount = (int)(((IntervalLast.Ticks - IntervalFirst.Ticks) / 864000000000) + 1);
					break;
				case IntervalTypes.Week:
					// Whole days divided by seven plus one, e.g. bounds 20 days apart give 20 / 7
					// = 2, plus 1, so 3 weekly intervals.
					IntervalCount = (int)(((IntervalLast.Ticks - IntervalFirst.Ticks) / 864000000000) / 7 + 1);
					break;
				case IntervalTypes.Month:
					// Counts calendar months inclusively on a Year * 12 + Month scale, e.g.
					// November of one year to February of the next gives 14 − 11 + 1 = 4.
					IntervalCount = IntervalLast.Year * 12 + IntervalLast.Month - IntervalFirst.Year * 12 - IntervalFirst.Month + 1;
					break;
				default:
					throw new ArgumentException("Unknown IntervalUnit", "IntervalUnit");
			}
		}
		
		/// <summary> Hilfsfunktion: Zentriert dieses Form auf ein anderes Form. </summary>
		/// <param name="containerForm"> Das Form, zu dem dieses Form zentriert werden soll </param>
		public void CenterFormTo(Form containerForm)
		{
			// Centers this form over containerForm's bounds, then clamps each axis to the working
			// area of the screen showing that form. For example, a container spanning X 0 to 800
			// and a 456-wide form give X = (0 + 800 − 456) / 2 = 172.
			Point NewLocation;
			NewLocation = new Point();

			Size MyForm = Size;
			Rectangle ScreenRect = Screen.GetWorkingArea(containerForm);
			Rectangle ContainerFormRect = containerForm.Bounds;

			// If the centered form would stick out on the left it is moved to the area's left
			// edge, and on the right it is moved so its right edge meets the area's edge.
			NewLocation.X = (ContainerFormRect.Left + ContainerFormRect.Right - MyForm.Width) / 2;
			if (NewLocation.X < ScreenRect.X)
			{
				NewLocation.X = ScreenRect.X;
			}
			else if (NewLocation.X + MyForm.Width > ScreenRect.X + ScreenRect.Width)
			{
				NewLocation.X = ScreenRect.X + ScreenRect.Width - MyForm.Width;
			}

			NewLocation.Y = (ContainerFormRect.Top + ContainerFormRect.Bottom - MyForm.Height) / 2;
			if (NewLocation.Y < ScreenRect.Y)
			{
				NewLocation.Y = ScreenRect.Y;
			}
			else if (NewLocation.Y + MyForm.Height > ScreenRect.Y + ScreenRect.Height)
			{
				NewLocation.Y = ScreenRect.Y + ScreenRect.Height - MyForm.Height;
			}

			Location = NewLocation;
		}

		private void frmRuntimeUsers_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Every close attempt requests an abort, and while a run is active the close itself is
			// cancelled. The run then stops at its next TestAbort and the tick closes the form.
			abort = true;
			if (mayclose == false)
			{
				e.Cancel = true;
			}
			btnCancel.Enabled = false;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			abort = true;
			btnCancel.Enabled = false;
		}

		/// <summary> Prüft, ob das Abfragethread abgebrochen werden soll </summary>
		/// <returns> Liefert true, wenn das Abfragethread abgebrochen werden soll </returns>
		private bool TestAbort()
		{
			// On abort, the workbook is also told to abort, so callers only have to return.
			if (abort == true)
			{
				xlApp.Abort();
				return true;
			}
			return false;
		}

		private void frmRuntimeUsers_Shown(object sender, EventArgs e)
		{
			// Starts the work from a timer instead of the Shown handler, so the form has appeared
			// and the message loop is running before the long run begins.
			tmrStart.Enabled = true;
		}

		/// <summary> Startet Excel, erstellt die Statistik und schließt danach das Form </summary>
		private void tmrStart_Tick(object sender, EventArgs e)
		{
			// Disables the timer first so the tick runs once, even though DoEvents calls later
			// pump messages.
			tmrStart.Enabled = false;

			try
			{
				// If the workbook host cannot be created, the matching error box is shown and the
				// form closes without computing anything.
				xlApp = new xlApplication("MekmStatistic.xla");
			}
			catch (SynoTixNotInstalledException ExcelNotInstalledException)
			{
				frmErrorBox.ShowDialog(this, ErrorNums.ExcelNotInstalled, "Mobile Easykey Manager", ExcelNotInstalledException);
				Close();
				return;
			}
			catch (SynoTixException SynoTixException)
			{
				// A SynoTixException with an inner exception propagates; only one without shows
				// the startup error box.
				if (SynoTixException.InnerException != null)
				{
					throw SynoTixException;
				}

				frmErrorBox.ShowDialog(this, ErrorNums.ExcelCannotStart, "Mobile Easykey Manager", SynoTixException);
				Close();
				return;
			}

			// From here until the finally block, closing the form only requests an abort.
			mayclose = false;

			try
			{
				CreateStatistic();
			}
			catch
			{
				// On any failure the workbook is aborted before the exception continues up the
				// stack.
				xlApp.Abort();
				throw;
			}
			finally
			{
				mayclose = true;
			}
			
			Close();
		}

		/// <summary> Erstellt die gesamte Statistik. </summary>
		/// <returns> Liefert "True", wenn die Statistik erstellt wurde. </returns>
		private bool CreateStatistic()
		{
			// The using blocks dispose both sessions, the table adapters and the data tables when
			// the run ends, so one form instance supports a single run.
			using (ModulSession)
			{
				using (UserSession)
				{
					using (taNmUserSession = new DsStatTableAdapters.DxNmUserSessionTableAdapter())
					{
						using (taRuntimeUsersSplits = new DsStatTableAdapters.RuntimeUsersSplitsTableAdapter())
						{
							using (dtNmUserSession = new DsStat.DxNmUserSessionDataTable())
							{
								using (dtRuntimeUsersSplit = new DsStat.RuntimeUsersSplitsDataTable())
								{
									// Both adapters share the caller's connection and the common
									// timeout. Calc and Export read them through the fields
									// assigned in the using headers.
									taNmUserSession.Timeout = StatGlobals.Timeout;
									taRuntimeUsersSplits.Timeout = StatGlobals.Timeout;

									taNmUserSession.Connection = Connection;
									taRuntimeUsersSplits.Connection = Connection;

									// Calc must run first, because Export relies on
									// IntervalStartTimes, UserCounters, UserNames and UserCount
									// that it fills.
									Calc(IntervalUnit, IntervalFirst, IntervalLast);

									Application.DoEvents();
									if (TestAbort() == true)
									{
										return false;
									}

									return Export(IntervalUnit, IntervalFirst, IntervalLast);
								}
							}
						}
					}
				}
			}
		}

		/// <summary> Exportiert die berechneten Daten nach Excel </summary>
		/// <param name="IntervalUnit"> Das IntervalUnit für den Export nach Excel </param>
		/// <param name="IntervalFirst"> Das Startdatum für den Export nach Excel </param>
		/// <param name="IntervalLast"> Das Enddatum für den Export nach Excel </param>
		/// <returns> Liefert true, wenn das Erstellen erfolgreich ist </returns>
		private bool Export(IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast)
		{
			// Fixed layout of every sheet: four descriptive columns, a sum column, then one column
			// per interval (on the summary sheet, one per month or year sheet). Row 1 holds
			// totals, row 2 captions and row 3 onward one battery each.
			const int BatteryColumn = 1;
			const int IDColumn = 2;
			const int CompanyColumn = 3;
			const int DepartmentColumn = 4;
			const int SumColumn = 5;
			const int FirstIntervalColumn = 6;

			string sSum = Translate("PerBattery", "pro Batterie");

			// 81.0.1 #878:
			xlWorksheet xlSht = xlApp.AddWorksheet(Translate("SumSheetName", "Summe"));

			int SheetCount; int[] MonthCol; xlWorksheet[] xlTab;
			// SheetCount is the number of detail sheets. For Day it is the number of calendar
			// months touched, for Week the number of week-based years, and for Month the number of
			// calendar years.
			switch (IntervalUnit)
			{
				case IntervalTypes.Day:
					DateTime MonthsBorderLastDay = new DateTime(IntervalFirst.Year, IntervalFirst.Month, 1);
					DateTime MonthsBorderLastMonth = new DateTime(IntervalLast.Year, IntervalLast.Month, 1);
					SheetCount = MonthsBorderLastMonth.Year * 12 + MonthsBorderLastMonth.Month
					           - MonthsBorderLastDay.Year * 12 - MonthsBorderLastDay.Month + 1;

					xlSht.Range(1, 1, 1, SumColumn - 1).MergeCells = true;
					xlSht.Cell(1, 1).Value = IntervalFirst.ToShortDateString() + " " + CommonTranslations.To + " " + IntervalLast.ToShortDateString();
					xlSht.CenterHeader = sSum + " " + string.Format(MekmStatisticCommonTranslations.FromTo,
					                                                IntervalFirst.ToShortDateString(), IntervalLast.ToShortDateString());
					break;
				case IntervalTypes.Week:
					DateTimeKW KWFirstDate = new DateTimeKW(IntervalFirst);
					DateTimeKW KWLastDate = new DateTimeKW(IntervalLast);

					SheetCount = KWLastDate.Year - KWFirstDate.Year + 1;

					xlSht.Range(1, 1, 1, SumColumn - 1).MergeCells = true;
					xlSht.Cell(1, 1).Value = CommonTranslations.CalendarWeekShort + " "
					                         + KWFirstDate + " " + CommonTranslations.To + " " + KWLastDate;
					xlSht.CenterHeader = sSum + " "
					                     + string.Format(MekmStatisticCommonTranslations.FromTo,
					                                     CommonTranslations.CalendarWeekShort + " " + KWFirstDate,
					                                     KWLastDate);
					break;
				case IntervalTypes.Month:
					SheetCount = IntervalLast.Year - IntervalFirst.Year + 1;

					xlSht.Range(1, 1, 1, SumColumn - 1).MergeCells = true;
					xlSht.Cell(1, 1).Value = CommonTranslations.GetMonthShortName(IntervalFirst.Month) + "/" + IntervalFirst.Year
						+ " " + CommonTranslations.To + " "
						+ CommonTranslations.GetMonthShortName(IntervalLast.Month) + "/" + IntervalLast.Year;
					xlSht.CenterHeader = sSum + " "
					                     + string.Format(MekmStatisticCommonTranslations.FromTo,
					                                     CommonTranslations.GetMonthShortName(IntervalFirst.Month) + "/" + IntervalFirst.Year,
					                                     CommonTranslations.GetMonthShortName(IntervalLast.Month) + "/" + IntervalLast.Year);
					break;
				default:
					throw new Exception("Unknown IntervalUnit");
			}

			// MonthCol[k] is the first interval index of sheet k, and MonthCol[SheetCount] =
			// IntervalCount closes the last group. The interval count of sheet k is MonthCol[k +
			// 1] − MonthCol[k].
			MonthCol = new int[SheetCount + 1];
			xlTab = new xlWorksheet[SheetCount + 1];
			int SheetNr = 0;

			MonthCol[SheetCount] = IntervalCount;
			// Holds the month (Day) or year (Week, Month) of the current group. A change starts a
			// new sheet, records its first interval index and labels the matching summary column.
			int _Month_ = 0;
			for (int i = 0; i < IntervalCount; i++)
			{
				switch (IntervalUnit)
				{
					case IntervalTypes.Day:
						if (_Month_ != IntervalStartTimes[i].Month)
						{
							_Month_ = IntervalStartTimes[i].Month;
							MonthCol[SheetNr] = i;
							string sSheetName = CommonTranslations.GetMonthShortName(IntervalStartTimes[i].Month) + "-" + IntervalStartTimes[i].Year;
							xlTab[SheetNr] = xlApp.AddWorksheet(sSheetName);
							xlTab[SheetNr].Cell(2, SumColumn).Value = sSheetName;
							xlSht.Cell(2, FirstIntervalColumn + SheetNr).Value = sSheetName;
							SheetNr++;
						}
						break;
					case IntervalTypes.Week:
						DateTimeKW KW = new DateTimeKW(IntervalStartTimes[i]);
						if (_Month_ != KW.Year)
						{
							_Month_ = KW.Year;
							MonthCol[SheetNr] = i;
							string sSheetName = "" + KW.Year;
							xlTab[SheetNr] = xlApp.AddWorksheet(sSheetName);
							xlTab[SheetNr].Cell(2, SumColumn).Value = sSheetName;
							xlSht.Cell(2, FirstIntervalColumn + SheetNr).Value = sSheetName;
							SheetNr++;
						}
						break;
					case IntervalTypes.Month:
						if (_Month_ != IntervalStartTimes[i].Year)
						{
							_Month_ = IntervalStartTimes[i].Year;
							MonthCol[SheetNr] = i;
							string sSheetName = "" + IntervalStartTimes[i].Year;
							xlTab[SheetNr] = xlApp.AddWorksheet(sSheetName);
							xlTab[SheetNr].Cell(2, SumColumn).Value = sSheetName;
							xlSht.Cell(2, FirstIntervalColumn + SheetNr).Value = sSheetName;
							SheetNr++;
						}
						break;
					default:
						throw new Exception("Unknown IntervalUnit");
				}

				Application.DoEvents();
				if (TestAbort() == true)
				{
					return false;
				}
			}

			xlSht.Cell(2, BatteryColumn).Value = Translate("BatteryColumn", "Batterie");
			xlSht.Cell(2, IDColumn).Value = Translate("IDColumn", "ID");
			xlSht.Cell(2, CompanyColumn).Value = Translate("CompanyColumn", "Firma");
			xlSht.Cell(2, DepartmentColumn).Value = Translate("DepartmentColumn", "Abteilung");
			xlSht.Cell(2, SumColumn).Value = Translate("SumColumn", "Summe");
			// Formats the two header rows of the summary sheet, from column 1 to the last
			// per-sheet column (SumColumn + SheetCount).
			xlSht.Range(1, 1, 2, SheetCount + SumColumn).BordersAll = Interop.Excel9.XlBorderWeight.xlMedium;
			xlRange xlField = xlSht.Range(2, 1, 2, SheetCount + SumColumn);
			xlField.Interior.ColorIndex = 6;
			xlField.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
			xlField.HorizontalAlignment = Interop.Excel9.Constants.xlCenter;
			xlField.VerticalAlignment = Interop.Excel9.Constants.xlCenter;
			xlField.RowHeight = 48;
			xlField.DoAutoFilterMacro();

			xlField = xlSht.Range(1, 1, 1, SheetCount + SumColumn);
			xlField.Interior.ColorIndex = 15;
			xlField.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
			xlField.BorderRight = Interop.Excel9.XlBorderWeight.xlMedium;
			xlField.BorderInsideVertical = Interop.Excel9.XlBorderWeight.xlMedium;
			xlField.Font.Bold = true;

			xlField = xlSht.Range(1, SumColumn, UserCount + 2, SumColumn);
			xlField.Interior.ColorIndex = 15;
			xlField.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
			xlField.BorderLeft = Interop.Excel9.XlBorderWeight.xlMedium;
			xlField.BorderRight = Interop.Excel9.XlBorderWeight.xlMedium;
			xlField.Font.Bold = true;

			// Values are written as fractions of a day, so this format shows hours beyond 24, e.g.
			// 0.0625 appears as 1:30:00.
			xlSht.Range(1, SumColumn, 1, SheetCount + SumColumn).NumberFormat = "[h]:mm:ss";
			xlSht.Range(3, SumColumn, UserCount + 2, SheetCount + SumColumn).NumberFormat = "[h]:mm:ss";

			for (int i = 0; i < SheetCount; i++)
			{
				// Builds the interval captions of sheet i (date, week label or month/year) from
				// IntervalStartTimes and writes them as one range across row 2.
				int Count = MonthCol[i + 1] - MonthCol[i];
				string[] sMonth = new string[Count];
				for (int j = 0; j < Count; j++)
				{
					DateTime time = IntervalStartTimes[MonthCol[i] + j];
					switch (IntervalUnit)
					{
						case IntervalTypes.Day:
							sMonth[j] = time.ToShortDateString();
							break;
						case IntervalTypes.Week:
							DateTimeKW KW = new DateTimeKW(time);
							sMonth[j] = CommonTranslations.CalendarWeekShort + " " + KW;
							break;
						case IntervalTypes.Month:
							sMonth[j] = CommonTranslations.GetMonthShortName(time.Month) + "/" + time.Year;
							break;
						default:
							throw new Exception("Unknown IntervalUnit");
					}
				}
				xlTab[i].CenterHeader = sSum;
				xlTab[i].Range(1, 1, 1, SumColumn - 1).MergeCells = true;
				xlTab[i].Cell(1, 1).Value = Translate("Sum", "Summe");
				xlTab[i].Cell(2, BatteryColumn).Value = Translate("BatteryColumn", "Batterie");
				xlTab[i].Cell(2, IDColumn).Value = Translate("IDColumn", "ID");
				xlTab[i].Cell(2, CompanyColumn).Value = Translate("CompanyColumn", "Firma");
				xlTab[i].Cell(2, DepartmentColumn).Value = Translate("DepartmentColumn", "Abteilung");
				xlTab[i].Cell(2, SumColumn).Value = Translate("SumColumn", "Summe");
				xlTab[i].Range(2, FirstIntervalColumn, 2, SumColumn + Count).Value = sMonth;
				xlTab[i].Range(1, 1, 2, Count + SumColumn).BordersAll = Interop.Excel9.XlBorderWeight.xlMedium;
				xlField = xlTab[i].Range(2, 1, 2, Count + SumColumn);
				xlField.Interior.ColorIndex = 6;
				xlField.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
				xlField.HorizontalAlignment = Interop.Excel9.Constants.xlCenter;
				xlField.VerticalAlignment = Interop.Excel9.Constants.xlCenter;
				xlField.RowHeight = 48;
				xlField.DoAutoFilterMacro();

				xlField = xlTab[i].Range(1, 1, 1, Count + SumColumn);
				xlField.Interior.ColorIndex = 15;
				xlField.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
				xlField.BorderRight = Interop.Excel9.XlBorderWeight.xlMedium;
				xlField.BorderInsideVertical = Interop.Excel9.XlBorderWeight.xlMedium;
				xlField.Font.Bold = true;

				xlField = xlTab[i].Range(1, SumColumn, UserCount + 2, SumColumn);
				xlField.Interior.ColorIndex = 15;
				xlField.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
				xlField.BorderLeft = Interop.Excel9.XlBorderWeight.xlMedium;
				xlField.BorderRight = Interop.Excel9.XlBorderWeight.xlMedium;
				xlField.Font.Bold = true;

				xlTab[i].Range(1, SumColumn, 1, Count + SumColumn).NumberFormat = "[h]:mm:ss";
				xlTab[i].Range(3, SumColumn, UserCount + 2, Count + SumColumn).NumberFormat = "[h]:mm:ss";

				Application.DoEvents();
				if (TestAbort() == true)
				{
					return false;
				}
			}

			// Per-interval total over all batteries, added in the battery loop and written into
			// row 1 of each detail sheet afterwards.
			double[] MonthSum = new double[IntervalCount];
			for (int i = 0; i < IntervalCount; i++)
			{
				MonthSum[i] = 0;
			}

			int RowCounter = 0;
			foreach (Guid UserID in UserCounters.Keys)
			{
				DsStat.DxNmUserSessionRow _User = UserNames[UserID];
				string sName;
				// First and last name are joined with a space only when both are present;
				// otherwise whichever exists, or an empty string, is used.
				if ((_User.Firstname.Length > 0) && (_User.Lastname.Length > 0))
				{
					sName = _User.Firstname + " " + _User.Lastname;
				}
				else
				{
					sName = _User.Firstname + _User.Lastname;
				}
				string sPkNr = _User.PkNumber;
				string sCompany = _User.Company;
				string sDepartment = _User.Department;
				xlSht.Cell(3 + RowCounter, BatteryColumn).Value = sName;
				xlSht.Cell(3 + RowCounter, IDColumn).Value = sPkNr;
				xlSht.Cell(3 + RowCounter, CompanyColumn).Value = sCompany;
				xlSht.Cell(3 + RowCounter, DepartmentColumn).Value = sDepartment;
				double UserSum = 0.0;
				double[] _User_ = UserCounters[UserID];
				for (int i = 0; i < SheetCount; i++)
				{
					xlTab[i].Cell(3 + RowCounter, BatteryColumn).Value = sName;
					xlTab[i].Cell(3 + RowCounter, IDColumn).Value = sPkNr;
					xlTab[i].Cell(3 + RowCounter, CompanyColumn).Value = sCompany;
					xlTab[i].Cell(3 + RowCounter, DepartmentColumn).Value = sDepartment;

					double UserCounter2 = 0.0;
					int Count = MonthCol[i + 1] - MonthCol[i];
					object[] sMonth = new object[Count];
					int Month = 0;
					// Walks this sheet's slice of the battery's counters. Positive seconds become
					// a day fraction and add to the sheet subtotal and the interval total; zero is
					// written as an empty cell.
					for (int j = MonthCol[i]; j < MonthCol[i + 1]; j++)
					{
						if (_User_[j] > 0.0)
						{
							UserCounter2 += _User_[j];
							sMonth[Month] = _User_[j] / (60 * 60 * 24);
							MonthSum[j] += _User_[j];
						}
						else
						{
							sMonth[Month] = "";
						}
						Month++;
					}
					xlTab[i].Range(3 + RowCounter, FirstIntervalColumn, 3 + RowCounter, SumColumn + Count).Value = sMonth;
					xlTab[i].Cell(3 + RowCounter, SumColumn).Value = UserCounter2 / (60 * 60 * 24);

					UserSum += UserCounter2;
					if (UserCounter2 > 0.0)
					{
						xlSht.Cell(3 + RowCounter, FirstIntervalColumn + i).Value = UserCounter2 / (60 * 60 * 24);
					}
					else
					{
						xlSht.Cell(3 + RowCounter, FirstIntervalColumn + i).Value = "";
					}

					Application.DoEvents();
					if (TestAbort() == true)
					{
						return false;
					}
				}

				// Export adds IntervalCount steps per battery, matching the IntervalCount steps
				// Calc takes per battery when its walk reaches the last interval. Together they
				// fill the maximum of IntervalCount * UserCount * 2.
				progressBar1.Increment(IntervalCount - 1);
				progressBar1.PerformStep();
				Application.DoEvents();
				if (TestAbort() == true)
				{
					return false;
				}

				xlSht.Cell(3 + RowCounter, SumColumn).Value = UserSum / (60 * 60 * 24);
				RowCounter++;
			}

			// Fills the total row: each detail sheet gets per-interval totals and its subtotal,
			// the summary sheet gets one subtotal per sheet, and TotalSum collects them for the
			// summary's sum cell.
			double TotalSum = 0.0;
			for (int i = 0; i < SheetCount; ++i)
			{
				double SheetUserSum = 0;

				int Count = MonthCol[i + 1] - MonthCol[i];
				object[] sMonth = new object[Count];
				int Month = 0;
				for (int j = MonthCol[i]; j < MonthCol[i + 1]; j++)
				{
					SheetUserSum = SheetUserSum + MonthSum[j];
					sMonth[Month] = MonthSum[j] / (60 * 60 * 24);
					Month++;
				}
				xlTab[i].Range(1, FirstIntervalColumn, 1, SumColumn + Count).Value = sMonth;
				xlTab[i].Cell(1, SumColumn).Value = SheetUserSum / (60 * 60 * 24);
				TotalSum += SheetUserSum;
				xlSht.Cell(1, FirstIntervalColumn + i).Value = SheetUserSum / (60 * 60 * 24);
				xlTab[i].Range(1, 1, 1, SumColumn + Count).EntireColumn.AutoFit();

				Application.DoEvents();
				if (TestAbort() == true)
				{
					return false;
				}
			}

			xlSht.Cell(1, SumColumn).Value = TotalSum / (60 * 60 * 24);

			xlSht.Range(1, 1, 1, SumColumn + SheetCount).EntireColumn.AutoFit();

			// The filter sheet is added only when a module session was given, listing the names of
			// the modules loaded for that session ID.
			if (ModulSessionID != Guid.Empty)
			{
				xlWorksheet xlShtFilter = xlApp.AddWorksheet(Translate("FilterSheetName", "Filter"), xlSht, null);
				xlShtFilter.Cell(3, 1).Value = Translate("FilterModuleColumn", "Modul");
				xlField = xlShtFilter.Range(3, 1, 3, 1);
				xlField.Interior.ColorIndex = 15;
				xlField.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
				xlField.BordersAll = Interop.Excel9.XlBorderWeight.xlMedium;
				int FilterRow = 4;
				using (DsStat.DxNmModulSessionDataTable dtNmModulSession = new DsStat.DxNmModulSessionDataTable())
				{
					using (DsStatTableAdapters.DxNmModulSessionTableAdapter taDxNmModulSession = new DsStatTableAdapters.DxNmModulSessionTableAdapter())
					{
						taDxNmModulSession.Timeout = StatGlobals.Timeout;
						taDxNmModulSession.Connection = Connection;
						taDxNmModulSession.Fill(dtNmModulSession, ModulSessionID);
						foreach (DsStat.DxNmModulSessionRow _Modul in dtNmModulSession.Rows)
						{
							xlShtFilter.Cell(FilterRow, 1).Value = _Modul.Name;
							FilterRow++;
						}
					}
				}
				xlShtFilter.Cell(1, 1).EntireColumn.AutoFit();
				xlShtFilter.Cell(1, 1).Value = Translate("FilterText", "In dieser Statistik sind nur die folgenden Module enthalten:");
				xlShtFilter.Cell(1, 1).Font.Bold = true;
				xlShtFilter.Cell(1, 1).EntireColumn.AutoFit();
				xlShtFilter.Cell(1, 1).Select();
			}

			// The summary sheet is activated and the workbook shown only after every sheet has
			// been written; an aborted run returns before this point.
			xlSht.Activate();

			xlApp.Visible = true;
			return true;
		}

		/// <summary> Berechnet die Statistik anhand des SessionID der Gruppe und des SessionID des Moduls </summary>
		/// <param name="IntervalUnit"> IntervalUnit des Laufzeitbenutzerberichtes </param>
		/// <param name="IntervalFirst"> Startdatum des Intervalls </param>
		/// <param name="IntervalLast"> Enddatum des Intervalls </param>
		private void Calc(IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast)
		{
			// The end of the interval containing IntervalLast is the upper bound of every runtime
			// query.
			CInterval IntervalLastTime = new CInterval(0, IntervalLast, IntervalUnit);
			IntervalStartTimes = new DateTime[IntervalCount];

			taNmUserSession.Fill(dtNmUserSession, UserSessionID);
			UserCount = dtNmUserSession.Rows.Count;
			// One step per battery after its query plus one per interval advance, so Calc takes
			// IntervalCount steps per battery. Export adds the same again.
			progressBar1.Maximum = IntervalCount * UserCount * 2;

			foreach (DsStat.DxNmUserSessionRow _User in dtNmUserSession.Rows)
			{
				double[] _IntervalCounters = new double[IntervalCount];
				for (int i = 0; i < IntervalCount; i++)
				{
					_IntervalCounters[i] = 0;
				}
				// Every battery gets a zeroed counter array, even when it has no runtime records.
				UserCounters.Add(_User.UserID, _IntervalCounters);
				UserNames.Add(_User.UserID, _User);
				CInterval _Interval = new CInterval(0, IntervalFirst, IntervalUnit);
				// Each battery restarts at interval 0, and every battery writes the same start
				// times into IntervalStartTimes. The query takes UTC bounds, start of the first
				// interval to end of the last; the rows are turned back to local time below.
				IntervalStartTimes[_Interval.IntervalNr] = _Interval.Start;

				// 121.0.1 #1587:
				taRuntimeUsersSplits.FillByUserIDBetweenStartAndEnd(dtRuntimeUsersSplit, 127,
				                                                    _Interval.Start.ToUniversalTime(),
				                                                    IntervalLastTime.End.ToUniversalTime(),
				                                                    ModulSessionID, _User.UserID);
				progressBar1.PerformStep();
				Application.DoEvents();
				if (TestAbort() == true)
				{
					return;
				}

				foreach (DsStat.RuntimeUsersSplitsRow _Runtime in dtRuntimeUsersSplit.Rows)
				{
					// The records are converted back to local time so they compare with the local
					// interval bounds. The while loop skips intervals that end before this record
					// starts, recording each start time it passes.
					DateTime RuntimeStart = _Runtime.LogTime.ToLocalTime();
					DateTime RuntimeEnd = _Runtime.OffTime.ToLocalTime();
					while ((RuntimeStart > _Interval.End) && (_Interval.Start < IntervalLast))
					{
						_Interval.Next();
						IntervalStartTimes[_Interval.IntervalNr] = _Interval.Start;
						progressBar1.PerformStep();
						Application.DoEvents();
						if (TestAbort() == true)
						{
							return;
						}
					}
					do
					{
						// Duration is in seconds, and the parts before the interval start or after
						// its end are cut off (ticks / 10000000 = seconds). For example, a 7200 s
						// record from 23:00 to 01:00 under daily intervals ending at midnight
						// counts about 3600 s in each day.
						int ComputedRuntime = _Runtime.Duration;
						if (RuntimeStart < _Interval.Start)
						{
							ComputedRuntime -= (int)((_Interval.Start.Ticks - RuntimeStart.Ticks) / 10000000);
						}
						if (RuntimeEnd > _Interval.End)
						{
							ComputedRuntime -= (int)((RuntimeEnd.Ticks - _Interval.End.Ticks) / 10000000);
						}
						if (UseEff == true)
						{
							// With UseEff, the effective duration is scaled by the share of the
							// record inside this interval, e.g. DurationEff 3600 of Duration 7200
							// with 3600 s inside adds 1800.
							_IntervalCounters[_Interval.IntervalNr] += (double)_Runtime.DurationEff * ComputedRuntime / _Runtime.Duration;
						}
						else
						{
							_IntervalCounters[_Interval.IntervalNr] += ComputedRuntime;
						}
						// A record that runs past the interval end moves on to the next interval
						// and is clipped again, until it ends or the last interval is reached.
						// Records are assumed to arrive in start order, since the walk never goes
						// back.
						if ((RuntimeEnd > _Interval.End) && (_Interval.Start < IntervalLast))
						{
							_Interval.Next();
							IntervalStartTimes[_Interval.IntervalNr] = _Interval.Start;
							progressBar1.PerformStep();
							Application.DoEvents();
						}
						else
						{
							break;
						}
						if (TestAbort() == true)
						{
							return;
						}
					}
					while (true);
				}
				// After the last record the remaining intervals are walked, so IntervalStartTimes
				// is complete even for batteries without late records.
				while (_Interval.Start < IntervalLast)
				{
					_Interval.Next();
					IntervalStartTimes[_Interval.IntervalNr] = _Interval.Start;
					progressBar1.PerformStep();
					Application.DoEvents();
					if (TestAbort() == true)
					{
						return;
					}
				}
			}
		}

		/// <summary> Clean up any resources being used. </summary>
		/// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which owns the start timer, and then the base form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the progress bar (step 1), the 10 ms start timer and the cancel button. It also
		/// connects the Shown, FormClosing, Tick and Click handlers that drive the run.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRuntimeUsers));
			progressBar1 = new ProgressBar();
			tmrStart = new Timer(components);
			btnCancel = new Button();
			SuspendLayout();
			// 
			// progressBar1
			// 
			progressBar1.Location = new Point(13, 13);
			progressBar1.Name = "progressBar1";
			progressBar1.Size = new Size(431, 23);
			progressBar1.Step = 1;
			progressBar1.Style = ProgressBarStyle.Continuous;
			progressBar1.TabIndex = 0;
			// 
			// tmrStart
			// 
			tmrStart.Interval = 10;
			tmrStart.Tick += new EventHandler(tmrStart_Tick);
			// 
			// btnCancel
			// 
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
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
			// 
			// frmRuntimeBatteries
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(456, 91);
			Controls.Add(btnCancel);
			Controls.Add(progressBar1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmRuntimeUsers";
			StartPosition = FormStartPosition.CenterParent;
			Text = "~Statistik berechnen...";
			Shown += new EventHandler(frmRuntimeUsers_Shown);
			FormClosing += new FormClosingEventHandler(frmRuntimeUsers_FormClosing);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
