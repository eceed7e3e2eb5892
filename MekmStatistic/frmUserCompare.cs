/*
 * Runs as a progress dialog that builds a per-user comparison workbook in Excel once the form is
 * shown. The Shown event starts a one-shot timer, whose tick creates the SynoTixStatistik Excel
 * wrapper and calls CreateStatistic. CreateStatistic opens the table adapters and data tables,
 * Calc fills one nine-value array per user from database queries, and Export writes those arrays
 * to a summary sheet with one bar chart per data column and, when a module session was given, a
 * filter sheet. The cancel button, the closing handler and IncProgress share the abort and
 * mayclose flags, so work stops between steps while the form stays open until the work has
 * unwound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MEKMStatistic.DsStatTableAdapters;
using SynoTix;
using MekmSession;
using MekmTranslator;
using MEKM3;
using Excel = Interop.Excel9;

namespace MEKMStatistic
{
	/// <summary>
	/// Compares the usage statistics of multiple users for a modul and does the graphical creation as Excel.
	/// </summary>
	public class frmUserCompare : TransForm
	{
		/// <summary>
		/// Assigned to every table adapter in CreateStatistic and Export before any Fill call.
		/// </summary>
		private SqlConnection Connection;
		private IntervalTypes IntervalUnit;
		private DateTime IntervalFirst;
		private DateTime IntervalLast;
		private Session ModulSession;
		private Session UserSession;
		/// <summary>
		/// Chooses FillWithSplit over FillWithoutSplit in AddInterval, and turns on the extra
		/// before-first-interval and split-row corrections in Calc.
		/// </summary>
		private bool SplitIntervals;
		/// <summary>
		/// Guid.Empty when no module session was passed; in that case Export adds no filter sheet.
		/// </summary>
		private Guid ModulSessionID;
		private Guid UserSessionID;
		private string Event1Name;
		private string Event2Name;
		/// <summary>
		/// Built from the interval bounds in the main constructor; its Start and End bound every
		/// query and the date range shown in the headers.
		/// </summary>
		private CInterval SingleInterval;
		/// <summary>
		/// One-based Excel column numbers on the summary sheet: six descriptive columns, then the
		/// nine data values from column 7 (G) on.
		/// </summary>
		private const int ColExcelName = 1;
		private const int ColExcelTyp = 2;
		private const int ColExcelPk = 3;
		private const int ColExcelCompany = 4;
		private const int ColExcelDepartment = 5;
		private const int ColExcelGroup = 6;
		private const int ColExcelData = 7;
		/// <summary>
		/// Indices into each user's double array, whose length is ColCount. The sheet column of an
		/// index is ColExcelData + index, e.g. ColCountCrash 4 lands in column 11 (K), and the last
		/// index 8 in column 15 (O).
		/// </summary>
		private const int ColTimeLogin = 0;
		private const int ColTimeEv1 = 1;
		private const int ColTimeEv2 = 2;
		private const int ColCountLogin = 3;
		private const int ColCountCrash = 4;
		private const int ColCountCrashPerLoginTime = 5;
		private const int ColCountCrashPerEv1Time = 6;
		private const int ColCountCrashPerEv2Time = 7;
		private const int ColCountCrashPerLoginCount = 8;
		private const int ColCount = 9;	//record length
		/// <summary>
		/// Excel color index values, passed as strings to the chart macro in Export.
		/// </summary>
		private const int ColorLogin = 4;
		private const int ColorEv1 = 41;
		private const int ColorEv2 = 39;
		private const int ColorCrash = 3;
		//TableAdaptery
		private DxNmUserSessionTableAdapter taNmUserSession;
		private RuntimeUsersSumTableAdapter taRuntimeUsersSum;
		private RuntimeUsersSplitsTableAdapter taRuntimeUsersSplits;
		private RuntimeUsersCountTableAdapter taRuntimeUsersCount;
		//Tabellen
		private DsStat.DxNmUserSessionDataTable dtNmUserSession = null;
		private DsStat.RuntimeUsersSumDataTable dtRuntimeUsersSum = null;
		private DsStat.RuntimeUsersSplitsDataTable dtRuntimeUsersSplit = null;
		private DsStat.RuntimeUsersCountDataTable dtRuntimeUsersCount = null;

		/// <summary>
		/// Both dictionaries are keyed by UserID and are filled together in Calc, so they always
		/// hold the same keys. Export walks UserNames to write one row per user.
		/// </summary>
		private Dictionary<Guid, double[]> ModulStatistics = new Dictionary<Guid, double[]>();
		private Dictionary<Guid, DsStat.DxNmUserSessionRow> UserNames = new Dictionary<Guid, DsStat.DxNmUserSessionRow>();
		/// <summary>
		/// Number of users loaded in Calc. It sets the progress maximum, and UserCount + 2 is the
		/// last data row on the summary sheet.
		/// </summary>
		private int UserCount;
		private SynoTixStatistik xlApp;
		/// <summary>
		/// Set by the cancel button and the closing handler, and read by IncProgress. mayclose is
		/// false only while CreateStatistic runs, so a close request during the work is refused.
		/// </summary>
		private bool abort = false;
		private bool mayclose = true;

		private IContainer components;
		private ProgressBar progressBar1;
		private System.Windows.Forms.Timer tmrStart;
		private Button btnCancel;

		/// <summary>
		/// Overwrites each element in place with the translation for key SheetName\Column{i}, using
		/// the element as the default text. It then fills {0} and {1} with the event names and
		/// returns the same array. For example, index 7 "Dauer\n{0}" uses key "SumSheet\Column7". A
		/// translation with any other brace pattern would make String.Format throw a
		/// FormatException.
		/// </summary>
		private string[] TranslateExcelColumns(string SheetName, string[] strArray, string Event1Name, string Event2Name)
		{
			for (int i = 0; i < strArray.Length; i++)
			{
				strArray[i] = String.Format(Translate(SheetName + @"\Column" + i.ToString(), strArray[i]),
					Event1Name, Event2Name);
			}
			return strArray;
		}

		/// <summary>
		/// Same as Translate, but fills {0} and {1} with the two event names, as the chart titles
		/// need.
		/// </summary>
		private string ETranslate(string key, string val)
		{
			return String.Format(Translate(key, val), Event1Name, Event2Name);
		}

		/// <summary>
		/// Turns a translated, event-formatted text into a worksheet name. It replaces characters
		/// that sheet names cannot hold, or that the code avoids, with underscores, and cuts the
		/// result to Excel's 31-character limit. For example, "Anzahl Logins" becomes
		/// "Anzahl_Logins".
		/// </summary>
		private string TabTranslate(string key, string val)
		{
			string tabName;
			tabName = ETranslate(key, val);
			tabName = tabName.Replace(':', '_'); //Excel can't handle ':' in a Filename
			tabName = tabName.Replace('\\', '_'); //Excel can't handle '\' in a Filename
			tabName = tabName.Replace('/', '_'); //Excel can't handle '/' in a Filename
			tabName = tabName.Replace('?', '_'); //Excel can't handle '?' in a Filename
			tabName = tabName.Replace('*', '_'); //Excel can't handle '*' in a Filename
			tabName = tabName.Replace('[', '_'); //Excel can't handle '[' in a Filename
			tabName = tabName.Replace(']', '_'); //Excel can't handle ']' in a Filename
			tabName = tabName.Replace('\'', '_'); //Excel can't handle ''' in a Filename
			tabName = tabName.Replace(' ', '_'); //Excel can't handle ' ' in a Filename
			// The CRLF pair is replaced before the single CR and LF, so a line break becomes one
			// underscore rather than two.
			tabName = tabName.Replace("\r\n", "_"); //Excel can't handle '\r\n' in a Filename
			tabName = tabName.Replace('\r', '_'); //Excel can't handle '\r' in a Filename
			tabName = tabName.Replace('\n', '_'); //Excel can't handle '\n' in a Filename
			if (tabName.Length > 31)
			{
				return tabName.Substring(0, 31);
			}
			return tabName;
		}

		/// <summary>
		/// Calls Translate for each key used later, with its default text, and discards the
		/// results. The event names are still null here, so String.Format leaves the {0} and {1}
		/// placeholders empty.
		/// </summary>
		public frmUserCompare()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Translate();

			Translate("SumSheetName", "Summe");
			TranslateExcelColumns("SumSheet",
				new string[] {"Name",
						 "Typ",
						 "PK",
						 "Firma",
						 "Abteilung",
						 "Gruppe",
						 "Dauer\nEingeloggt",
						 "Dauer\n{0}",
						 "Dauer\n{1}",
						 "Anzahl\nEingeloggt",
						 "Anzahl\nCrashes",
						 "Crashes\npro\nFahrstunde",
						 "Crashes\npro Stunde\n{0}",
						 "Crashes\npro Stunde\n{1}",
						 "Crashes\nPro\nLogin"}, Event1Name, Event2Name);
			Translate("IsGarageMaster", "WerkstattMaster");
			Translate("IsUserMaster", "Benutzer+Master");
			Translate("IsMaster", "Master");
			Translate("IsUser", "Benutzer");
			Translate("IsBattery", "Batterie");

			Translate("CompareUsers", "Benutzervergleich");

			Translate("LoggedInTimeSheetName", "Eingeloggt(Zeit)");
			Translate("LoggedInTimeSheetTitle", "Eingelogt");

			Translate("Event1TimeSheetName", "{0}(Zeit)");
			Translate("Event1TimeSheetTitle", "{0}");

			Translate("Event2TimeSheetName", "{1}(Zeit)");
			Translate("Event2TimeSheetTitle", "{1}");

			Translate("CountLoginsSheetName", "Anzahl Logins");
			Translate("CountLoginsSheetTitle", "Anzahl Logins");

			Translate("CountCrashesSheetName", "Anzahl Crashes");
			Translate("CountCrashesSheetTitle", "Crashes");

			Translate("CountCrashesPerHourSheetName", "Crashes(Rel)");
			Translate("CountCrashesPerHourSheetTitle", "Crashes pro Fahrstunde");

			Translate("CountCrashesPerHourEv1SheetName", "Crashes({0})");
			Translate("CountCrashesPerHourEv1SheetTitle", "Crashes pro Stunde {0}");

			Translate("CountCrashesPerHourEv2SheetName", "Crashes({1})");
			Translate("CountCrashesPerHourEv2SheetTitle", "Crashes pro Stunde {1}");

			Translate("CountCrashesPerLoginSheetName", "Crashes(Login)");
			Translate("CountCrashesPerLoginSheetTitle", "Crashes pro Login");

			Translate("FilterSheetName", "Filter");
			Translate("FilterSheetModulColumn", "Modul");
			Translate("FilterSheetGroupColumn", "Gruppe");
			Translate("FilterText", "In dieser Statistik sind nur die folgenden Module enthalten:");
		}
		
		/// <summary>
		/// Stores the query parameters for later use by Calc and Export. The module session is
		/// optional, but the user session is required.
		/// </summary>
		public frmUserCompare(string Text, SqlConnection Connection,
			IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast,
			Session ModulSession, Session UserSession, bool SplitIntervals,
			string Event1Name, string Event2Name)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Translate();

			//
			// My own constructor code
			//
			this.Text = Text;
			this.Connection = Connection;
			this.IntervalUnit = IntervalUnit;
			this.IntervalFirst = IntervalFirst;
			this.IntervalLast = IntervalLast;
			this.ModulSession = ModulSession;
			this.UserSession = UserSession;
			this.SplitIntervals = SplitIntervals;
			this.Event1Name = Event1Name;
			this.Event2Name = Event2Name;
			// A missing module session leaves ModulSessionID empty, which Export reads as no
			// module filter.
			if (ModulSession != null)
			{
				ModulSessionID = ModulSession.SessionID;
			}
			else
			{ //kein Filter angegeben
				ModulSessionID = Guid.Empty;
			}
			// The fields above are already assigned when this throws.
			if (UserSession == null)
			{
				throw new ArgumentNullException("UserSession");
			}
			UserSessionID = UserSession.SessionID;
			SingleInterval = new CInterval(IntervalFirst, IntervalLast, IntervalUnit);
		}

		/// <summary>
		/// Centers the form over containerForm's bounds, then clamps it into the working area of
		/// that form's screen. Example: parent Left 100 and Right 900 with a form width of 456
		/// gives X = (100 + 900 - 456) / 2 = 272. It is kept there if it fits between the working
		/// area's X and X + Width, and otherwise pushed to the nearer edge.
		/// </summary>
		public void CenterFormTo(Form containerForm)
		{
			Point leftTopLocation;
			leftTopLocation = new Point();

			Size frmSize;
			frmSize = Size;

			Rectangle parentVisibleClientArea =
				Screen.GetWorkingArea(containerForm);

			Rectangle parentBounds = containerForm.Bounds;

			leftTopLocation.X =
				(parentBounds.Left + parentBounds.Right - frmSize.Width)
				/ 2;
			if (leftTopLocation.X < parentVisibleClientArea.X)
			{
				leftTopLocation.X = parentVisibleClientArea.X;
			}
			else if (leftTopLocation.X + frmSize.Width >
				parentVisibleClientArea.X + parentVisibleClientArea.Width)
			{
				leftTopLocation.X = parentVisibleClientArea.X +
					parentVisibleClientArea.Width - frmSize.Width;
			}
			leftTopLocation.Y =
				(parentBounds.Top + parentBounds.Bottom - frmSize.Height)
				/ 2;
			if (leftTopLocation.Y < parentVisibleClientArea.Y)
			{
				leftTopLocation.Y = parentVisibleClientArea.Y;
			}
			else if (leftTopLocation.Y + frmSize.Height >
				parentVisibleClientArea.Y + parentVisibleClientArea.Height)
			{
				leftTopLocation.Y = parentVisibleClientArea.Y +
					parentVisibleClientArea.Height - frmSize.Height;
			}
			Location = leftTopLocation;
		}

		#region Form-Eventhandling
		/// <summary>
		/// Always asks running work to stop. While mayclose is false the close is cancelled; the
		/// work then returns at its next IncProgress, and tmrStart_Tick closes the form after
		/// resetting mayclose.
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

		private void btnCancel_Click(object sender, EventArgs e)
		{
			abort = true;
			btnCancel.Enabled = false;
		}

		/// <summary>
		/// Advances the bar by count and pumps messages with DoEvents, so that cancel clicks and
		/// close requests are handled during the long synchronous work. When abort is set, it tells
		/// Excel to abort and returns false, and every caller returns at once. It needs xlApp,
		/// which tmrStart_Tick creates before any caller runs.
		/// </summary>
		private bool IncProgress(int count)
		{
			progressBar1.Increment(count);
			Application.DoEvents();
			if (abort)
			{
				xlApp.Abort();
				return false;
			}
			return true;
		}

		/// <summary>
		/// The timer interval is 10 ms.
		/// </summary>
		private void frmRuntimeModules_Shown(object sender, EventArgs e)
		{
			//Dialog im "Shown"-Event starten, damit der Dialog im Modal-State ist, wenn der Timer abgelaufen ist.
			tmrStart.Enabled = true;
		}

		/// <summary>
		/// The timer is disabled first, so the statistic is built only once. If Excel or the add-in
		/// cannot be started, an error box is shown and the form closes without doing any work.
		/// </summary>
		private void tmrStart_Tick(object sender, EventArgs e)
		{
			tmrStart.Enabled = false;
			try
			{
				xlApp = new SynoTixStatistik(@"MekmStatistic.xla");
			}
			catch (SynoTixNotInstalledException ex)
			{
				frmErrorBox.ShowDialog(this, ErrorNums.ExcelNotInstalled,
					"Mobile Easykey Manager", ex);
				Close();
				return;
			}
			catch (SynoTixException ex)
			{
				// Exceptions that carry an inner exception are rethrown rather than shown in the
				// error box.
				if (ex.InnerException != null)
				{
					throw ex; //Keine Excel-eigene Fehlermeldung anzeigen
				}
				frmErrorBox.ShowDialog(this, ErrorNums.ExcelError,
					"Mobile Easykey Manager", ex);
				Close();
				return;
			}

			// Any exception from the build aborts Excel and is rethrown. The finally block resets
			// mayclose so that the Close below, or a later close, succeeds.
			mayclose = false;
			try
			{
				CreateStatistic();
			}
			catch
			{
				xlApp.Abort();
				throw;
			}
			finally
			{
				mayclose = true;
			}

			//dlg schließen
			Close();
		}

		#endregion

		/// <summary>
		/// Tablemaster- und DataTabellen erzeugen. 
		/// Auswertung über alle gefundenen DSys berechnen.
		/// </summary>
		private bool CreateStatistic()
		{
			try
			{
				using (UserSession)
				{
					using (taNmUserSession = new DxNmUserSessionTableAdapter())
					{
						using (taRuntimeUsersSum = new RuntimeUsersSumTableAdapter())
						{
							using (taRuntimeUsersSplits = new RuntimeUsersSplitsTableAdapter())
							{
								using (taRuntimeUsersCount = new RuntimeUsersCountTableAdapter())
								{
									using (dtNmUserSession = new DsStat.DxNmUserSessionDataTable())
									{
										using (dtRuntimeUsersSum = new DsStat.RuntimeUsersSumDataTable())
										{
											using (dtRuntimeUsersSplit = new DsStat.RuntimeUsersSplitsDataTable())
											{
												using (dtRuntimeUsersCount = new DsStat.RuntimeUsersCountDataTable())
												{
													taNmUserSession.Timeout = StatGlobals.Timeout;
													taRuntimeUsersSum.Timeout = StatGlobals.Timeout;
													taRuntimeUsersSplits.Timeout = StatGlobals.Timeout;
													taRuntimeUsersCount.Timeout = StatGlobals.Timeout;

													taNmUserSession.Connection = Connection;
													taRuntimeUsersSum.Connection = Connection;
													taRuntimeUsersSplits.Connection = Connection;
													taRuntimeUsersCount.Connection = Connection;

													//Eigentliches Erzeugen der Daten
													Calc();
													if (!abort)
													{
														Export(IntervalUnit, IntervalFirst, IntervalLast);
													}

												} //tableAdapter
											}
										}
									}
								}
							}
						}
					}
				}
			}
			finally
			{
				if (ModulSession != null)
				{
					ModulSession.Dispose();
				}
			}
			return true;
		}

		/// <summary>
		/// Export the statistic to an Excel file
		/// </summary>
		private void Export(IntervalTypes IntervalUnit,
			DateTime IntervalFirst, DateTime IntervalLast)
		{
			xlWorksheet xlSheet;
			xlSheet = xlApp.AddWorksheet(Translate("SumSheetName", "Summe"));
			xlSheet.Cell(1, 1).Value = CommonTranslations.ConfidentialData;
			xlSheet.Cell(1, 1).Font.Bold = true;
			xlRange xlRowTitle = xlSheet.Range(1, 1, 1, 15);
			xlRowTitle.Interior.ColorIndex = 19;
			xlRowTitle.Interior.Pattern = Excel.Constants.xlSolid;
			xlRowTitle.MergeCells = true;
			xlRange xlRowCaption = xlSheet.Range(2, 1, 2, 15);
			xlRowCaption.Interior.ColorIndex = 6;
			xlRowCaption.Interior.Pattern = Excel.Constants.xlSolid;
			xlRowCaption.BordersAll = Excel.XlBorderWeight.xlMedium;
			xlRowCaption.HorizontalAlignment = Excel.Constants.xlCenter;
			xlRowCaption.VerticalAlignment = Excel.Constants.xlCenter;
			xlRowCaption.RowHeight = 48;
			// Uses the same caption list as the parameterless constructor, so the keys
			// SumSheet\Column0 to Column14 match.
			xlRowCaption.Value = TranslateExcelColumns("SumSheet",
				new string[] {"Name",
						 "Typ",
						 "PK",
						 "Firma",
						 "Abteilung",
						 "Gruppe",
						 "Dauer\nEingeloggt",
						 "Dauer\n{0}",
						 "Dauer\n{1}",
						 "Anzahl\nEingeloggt",
						 "Anzahl\nCrashes",
						 "Crashes\npro\nFahrstunde",
						 "Crashes\npro Stunde\n{0}",
						 "Crashes\npro Stunde\n{1}",
						 "Crashes\nPro\nLogin"}, Event1Name, Event2Name);
			if (!IncProgress(1)) { return; }
			int row = 3;
			foreach (Guid key in UserNames.Keys)
			{
				DsStat.DxNmUserSessionRow userRow = UserNames[key];
				string userName;
				// First and last name are joined with a space only when both are present;
				// otherwise whichever part exists is used alone.
				if (userRow.XFirstname.Length > 0 && userRow.XLastname.Length > 0)
				{
					userName = userRow.XFirstname + " " + userRow.XLastname;
				}
				else
				{
					userName = userRow.XFirstname + userRow.XLastname;
				}
				string typName = "";
				// Checks are ordered, and the first match wins. For example, a row with IsMaster,
				// IsUser and IsGarage all set is shown as WerkstattMaster, not Benutzer+Master.
				if (userRow.IsMaster && userRow.IsGarage)
				{
					typName = Translate("IsGarageMaster", "WerkstattMaster");
				}
				else if (userRow.IsMaster && userRow.IsUser)
				{
					typName = Translate("IsUserMaster", "Benutzer+Master");
				}
				else if (userRow.IsMaster)
				{
					typName = Translate("IsMaster", "Master");
				}
				else if (userRow.IsUser)
				{
					typName = Translate("IsUser", "Benutzer");
				}
				else if (userRow.IsBattery)
				{
					typName = Translate("IsBattery", "Batterie");
				}
				else
				{
					typName = CommonTranslations.Unknown;
				}
				string pkNumber = userRow.XPkNumber;
				string company = userRow.XCompany;
				string department = userRow.XDepartment;
				string group = userRow.IsGroupNameNull() ? "" : userRow.GroupName;
				xlSheet.Cell(row, ColExcelName).Value = userName;
				xlSheet.Cell(row, ColExcelTyp).Value = typName;
				xlSheet.Cell(row, ColExcelPk).Value = pkNumber;
				xlSheet.Cell(row, ColExcelCompany).Value = company;
				xlSheet.Cell(row, ColExcelDepartment).Value = department;
				xlSheet.Cell(row, ColExcelGroup).Value = group;
				// Calc adds to both dictionaries together, so this lookup finds the nine values
				// for every user in UserNames.
				if (ModulStatistics.ContainsKey(key))
				{
					double[] modulData = ModulStatistics[key];
					// A one-row range from column 7 to 7 + 9 - 1 = 15 (G to O) receives the whole
					// array in index order.
					xlSheet.Range(row, ColExcelData, row, ColExcelData + ColCount - 1).Value = modulData;
				}
				if (!IncProgress(1)) { return; }
				row++;
			}
			// Three bordered blocks: columns 1 to 6 (user data), 7 to 11 (G to K, times and
			// counts), and 12 to 15 (L to O, crash ratios with two decimals).
			xlRange xlRowRange = xlSheet.Range(3, ColExcelName, UserCount + 2, ColExcelGroup);
			xlRowRange.BorderRight = Excel.XlBorderWeight.xlMedium;
			xlRowRange.BorderLeft = Excel.XlBorderWeight.xlMedium;
			if (!IncProgress(1)) { return; }
			xlRowRange = xlSheet.Range(3, ColExcelData, UserCount + 2, ColExcelData + ColCountCrash);
			xlRowRange.BorderRight = Excel.XlBorderWeight.xlMedium;
			xlRowRange.BorderLeft = Excel.XlBorderWeight.xlMedium;
			if (!IncProgress(1)) { return; }
			xlRowRange = xlSheet.Range(3, ColExcelData + ColCountCrashPerLoginTime, UserCount + 2, ColExcelData + ColCount - 1);
			xlRowRange.BorderRight = Excel.XlBorderWeight.xlMedium;
			xlRowRange.BorderLeft = Excel.XlBorderWeight.xlMedium;
			xlRowRange.NumberFormat = "0.00";
			if (!IncProgress(1)) { return; }
			xlSheet.Range(3, ColExcelData, UserCount + 2, ColExcelData + ColTimeEv2).NumberFormat = "[h]:mm:ss";
			if (!IncProgress(1)) { return; }
			xlRange xlCaptionRange = xlSheet.Range(2, 1, 2, 15);
			// Every used column is widened first and then auto-fitted to its content.
			xlCaptionRange.EntireColumn.ColumnWidth = 33;
			xlCaptionRange.EntireColumn.AutoFit();
			if (!IncProgress(1)) { return; }
			//Diagramme erzeugen
			int LastRow = UserCount + 2;
			// The shown end date is one day before SingleInterval.End.
			string Description = " " + String.Format(MekmStatisticCommonTranslations.FromTo, SingleInterval.Start.ToShortDateString(), SingleInterval.End.AddDays(-1).ToShortDateString());
			xlSheet.CenterHeader = Translate("CompareUsers", "Benutzervergleich") + Description;
			// The confidential line and a CRLF are prepended to every chart title.
			string header = CommonTranslations.ConfidentialData + "\r\n";
			xlApp.DoMacro_ModulCompareSingleBar(xlSheet.Name, "G2:G" + LastRow,
				"3", LastRow.ToString(),
				TabTranslate("LoggedInTimeSheetName", "Eingeloggt(Zeit)"),
				header + Translate("LoggedInTimeSheetTitle", "Eingelogt") + Description,
				ColorLogin.ToString(), "0", "", "0", "1");
			if (!IncProgress(1)) { return; }
			xlApp.DoMacro_ModulCompareSingleBar(xlSheet.Name, "H2:H" + LastRow, "3",
					LastRow.ToString(), TabTranslate("Event1TimeSheetName", "{0}(Zeit)"),
					header + ETranslate("Event1TimeSheetTitle", "{0}") + Description,
					ColorEv1.ToString(), "0", "", "0", "1");
			if (!IncProgress(1)) { return; }
			xlApp.DoMacro_ModulCompareSingleBar(xlSheet.Name, "I2:I" + LastRow, "3",
					LastRow.ToString(), TabTranslate("Event2TimeSheetName", "{1}(Zeit)"),
					header + ETranslate("Event2TimeSheetTitle", "{1}") + Description,
					ColorEv2.ToString(), "0", "", "0", "1");
			if (!IncProgress(1)) { return; }
			xlApp.DoMacro_ModulCompareSingleBar(xlSheet.Name, "J2:J" + LastRow, "3",
					LastRow.ToString(), TabTranslate("CountLoginsSheetName", "Anzahl Logins"),
					header + Translate("CountLoginsSheetTitle", "Anzahl Logins") + Description,
					ColorLogin.ToString(), "0", "#0", "0", "1");
			if (!IncProgress(1)) { return; }
			xlApp.DoMacro_ModulCompareSingleBar(xlSheet.Name, "K2:K" + LastRow, "3",
					LastRow.ToString(), TabTranslate("CountCrashesSheetName", "Anzahl Crashes"),
					header + Translate("CountCrashesSheetTitle", "Crashes") + Description,
					ColorCrash.ToString(), "0", "#0", "0", "1");
			if (!IncProgress(1)) { return; }
			xlApp.DoMacro_ModulCompareSingleBar(xlSheet.Name, "L2:L" + LastRow, "3",
					LastRow.ToString(), TabTranslate("CountCrashesPerHourSheetName", "Crashes(Rel)"),
					header + Translate("CountCrashesPerHourSheetTitle", "Crashes pro Fahrstunde") + Description,
					ColorCrash.ToString(), "0", "0.0", "0", "1");
			if (!IncProgress(1)) { return; }
			xlApp.DoMacro_ModulCompareSingleBar(xlSheet.Name, "M2:M" + LastRow, "3",
					LastRow.ToString(), TabTranslate("CountCrashesPerHourEv1SheetName", "Crashes({0})"),
					header + ETranslate("CountCrashesPerHourEv1SheetTitle", "Crashes pro Stunde {0}") + Description,
					ColorCrash.ToString(), "0", "0.0", "0", "1");
			if (!IncProgress(1)) { return; }
			xlApp.DoMacro_ModulCompareSingleBar(xlSheet.Name, "N2:N" + LastRow, "3",
					LastRow.ToString(), TabTranslate("CountCrashesPerHourEv2SheetName", "Crashes({1})"),
					header + ETranslate("CountCrashesPerHourEv2SheetTitle", "Crashes pro Stunde {1}") + Description,
					ColorCrash.ToString(), "0", "0.0", "0", "1");
			if (!IncProgress(1)) { return; }
			xlApp.DoMacro_ModulCompareSingleBar(xlSheet.Name, "O2:O" + LastRow, "3",
					LastRow.ToString(), TabTranslate("CountCrashesPerLoginSheetName", "Crashes(Login)"),
					header + Translate("CountCrashesPerLoginSheetTitle", "Crashes pro Login") + Description,
					ColorCrash.ToString(), "0", "0.0", "0", "1");
			if (!IncProgress(1)) { return; }
			// Brings the summary sheet to the front, puts an autofilter on its caption row, and
			// selects A2.
			xlSheet.MoveToBegin();
			xlSheet.Range(2, 1, 2, 15).DoAutoFilterMacro();
			xlSheet.Range(2, 1, 2, 1).Select();
			if (!IncProgress(1)) { return; }
			// Only when a module session was given: this sheet lists every module in that session
			// with its group. It has captions in row 3, data from row 4, and the explanation text
			// in A1.
			if (ModulSessionID != Guid.Empty)
			{
				xlWorksheet xlFilterSheet = xlApp.AddWorksheet(Translate("FilterSheetName", "Filter"), xlSheet, null);
				xlFilterSheet.Cell(3, 1).Value = Translate("FilterSheetModulColumn", "Modul");
				xlFilterSheet.Cell(3, 2).Value = Translate("FilterSheetGroupColumn", "Gruppe");
				xlRange range = xlFilterSheet.Range(3, 1, 3, 2);
				range.Interior.ColorIndex = 15;
				range.Interior.Pattern = Excel.Constants.xlSolid;
				range.BordersAll = Excel.XlBorderWeight.xlMedium;
				int filterRow = 4;
				//Alle Module laden
				using (DsStat.DxNmModulSessionDataTable dtModuls = new DsStat.DxNmModulSessionDataTable())
				{
					using (DxNmModulSessionTableAdapter taModuls = new DxNmModulSessionTableAdapter())
					{
						taModuls.Timeout = StatGlobals.Timeout;
						taModuls.Connection = Connection;
						taModuls.Fill(dtModuls, ModulSessionID);
						foreach (DsStat.DxNmModulSessionRow modulRow in dtModuls.Rows)
						{ //Module zeilenweise eintragen
							xlFilterSheet.Cell(filterRow, 1).Value = modulRow.Name;
							xlFilterSheet.Cell(filterRow, 2).Value = modulRow.IsGroupNameNull() ? "" : modulRow.GroupName;
							filterRow++;
						}
					}
				}
				// Columns A and B are auto-fitted before the long explanation goes into A1, so
				// their width follows the module rows.
				xlFilterSheet.Range(1, 1, 1, 2).EntireColumn.AutoFit();
				xlFilterSheet.Cell(1, 1).Value = Translate("FilterText", "In dieser Statistik sind nur die folgenden Module enthalten:");
				xlFilterSheet.Cell(1, 1).Font.Bold = true;
				xlFilterSheet.Cell(3, 3).Select();
			}

			//damit dieses Sheet direkt nach ouvert/ Berechnen angezeigt wird
			xlSheet.Activate();
			// Excel is shown only once the whole workbook is built.
			xlApp.Visible = true;
		}

		/// <summary>
		/// Berechnet die Werte für einen Interval
		/// </summary>
		private void Calc()
		{
			taNmUserSession.Fill(dtNmUserSession, UserSessionID);
			foreach (DsStat.DxNmUserSessionRow userRow in dtNmUserSession.Rows)
			{
				double[] modul = new double[ColCount];
				for (int i = 0; i < ColCount; i++)
				{
					modul[i] = 0;
				}
				ModulStatistics.Add(userRow.UserID, modul);
				UserNames.Add(userRow.UserID, userRow);
			}
			UserCount = dtNmUserSession.Rows.Count;
			// Split mode has three extra steps and a progress maximum three higher.
			if (SplitIntervals)
			{
				progressBar1.Maximum = 45 + UserCount;
				if (!IncProgress(1)) { return; }
				AddBeforeFirstInterval(LogActions.LogIn, ColTimeLogin);
				if (!IncProgress(1)) { return; }
				AddBeforeFirstInterval(LogActions.Event1, ColTimeEv1);
				if (!IncProgress(1)) { return; }
				AddBeforeFirstInterval(LogActions.Event2, ColTimeEv2);
				if (!IncProgress(1)) { return; }
			}
			else
			{
				progressBar1.Maximum = 42 + UserCount;
				if (!IncProgress(1)) { return; }
			}
			//Logins auswerten
			AddInterval(LogActions.LogIn, ColTimeLogin);
			if (!IncProgress(1)) { return; }
			//Event 1
			AddInterval(LogActions.Event1, ColTimeEv1);
			if (!IncProgress(1)) { return; }
			//Event 2
			AddInterval(LogActions.Event2, ColTimeEv2);
			if (!IncProgress(1)) { return; }
			AddActionCounts(LogActions.LogIn, ColCountLogin);
			if (!IncProgress(1)) { return; }
			//Crashes auswerten
			AddActionCounts(LogActions.CrashNone, ColCountCrash);
			AddActionCounts(LogActions.CrashLow, ColCountCrash);
			AddActionCounts(LogActions.CrashMedium, ColCountCrash);
			AddActionCounts(LogActions.CrashHigh, ColCountCrash);
			AddActionCounts(LogActions.CrashFatal, ColCountCrash);
			if (!IncProgress(1)) { return; }
			//Crashes rechnen
			foreach (Guid key in ModulStatistics.Keys)
			{
				if (ModulStatistics.ContainsKey(key))
				{
					double[] modul = ModulStatistics[key];
					// Ratios are computed while times are still in seconds, and a zero denominator
					// leaves the ratio at 0. Example: 3 crashes in 7200 s logged in gives 3 / 7200
					// * 3600 = 1.5 per hour, and 3 crashes over 6 logins gives 0.5 per login.
					if (modul[ColCountLogin] > 0)
					{
						modul[ColCountCrashPerLoginCount] = modul[ColCountCrash] / modul[ColCountLogin];
					}
					if (modul[ColTimeLogin] > 0)
					{
						modul[ColCountCrashPerLoginTime] = modul[ColCountCrash] / modul[ColTimeLogin] * 3600;
					}
					if (modul[ColTimeEv1] > 0)
					{
						modul[ColCountCrashPerEv1Time] = modul[ColCountCrash] / modul[ColTimeEv1] * 3600;
					}
					if (modul[ColTimeEv2] > 0)
					{
						modul[ColCountCrashPerEv2Time] = modul[ColCountCrash] / modul[ColTimeEv2] * 3600;
					}
					//Zeiten von Sekunden in Tage umrechnen
					modul[ColTimeLogin] = modul[ColTimeLogin] / (3600 * 24);
					modul[ColTimeEv1] = modul[ColTimeEv1] / (3600 * 24);
					modul[ColTimeEv2] = modul[ColTimeEv2] / (3600 * 24);
				}
			}
			IncProgress(1);
		}

		/// <summary>
		/// Zeit vor dem ersten Intervall ermitteln und hinzufügen
		/// </summary>
		/// <param name="Action"></param>
		/// <param name="Col"></param>
		private void AddBeforeFirstInterval(LogActions Action, int Col)
		{
			taRuntimeUsersSplits.FillBySessionLogBeforeStartTime(dtRuntimeUsersSplit, (byte)Action,
				SingleInterval.Start.ToUniversalTime(), ModulSessionID, UserSessionID);
			foreach (DsStat.RuntimeUsersSplitsRow splitsRow in dtRuntimeUsersSplit.Rows)
			{
				if (splitsRow.Duration > 0)
				{
					if (ModulStatistics.ContainsKey(splitsRow.UserID))
					{
						double[] modul = ModulStatistics[splitsRow.UserID];
						AddSplitsBeforeIntervall(ref modul[Col], SingleInterval,
							splitsRow.LogTime.ToLocalTime(), splitsRow.OffTime.ToLocalTime());
					}
				}
			}
		}

		/// <summary>
		/// Counts only rows logged at or before Interval.Start. It adds whole seconds from
		/// Interval.Start to the earlier of OffTime and Interval.End; ticks are 100 ns, so dividing
		/// by 10^7 truncates to seconds. Example: start 08:00 and OffTime 09:30 add 5400.
		/// </summary>
		private void AddSplitsBeforeIntervall(ref double StatValue, CInterval Interval, DateTime LogTime, DateTime OffTime)
		{
			if (LogTime <= Interval.Start)
			{
				int iEnd;
				if (OffTime <= Interval.End)
				{ //Die gesplittete Zeit ist keiner Woche voll enthalten, daher nur bis zum Ende vergangener Zeit berücksichtigen
					iEnd = (int)((OffTime.Ticks - Interval.Start.Ticks) / 10000000); //Teiler = 10.000.000 = 10 ^7
				}
				else
				{
					iEnd = (int)((Interval.End.Ticks - Interval.Start.Ticks) / 10000000); //Teiler = 10.000.000 = 10 ^7
				}
				//Zeit zur Statistik addieren
				StatValue += iEnd;
			}
		}

		/// <summary>
		/// Moves a LogTime before the interval up to Interval.Start. If LogTime then lies inside
		/// [Start, End), it adds the whole seconds up to Interval.End. Example: LogTime 22:00 with
		/// End at midnight adds 7200.
		/// </summary>
		private void AddSplits(ref double StatValue, CInterval Interval, DateTime LogTime, int Duration)
		{
			if (LogTime < Interval.Start)
			{
				LogTime = Interval.Start;
			}
			if (LogTime >= Interval.Start && LogTime < Interval.End)
			{
				//Zeit nachberechnen
				int iEnd = (int)((Interval.End.Ticks - LogTime.Ticks) / 10000000); //Teiler = 10.000.000 = 10 ^7
				StatValue += iEnd;
			}
		}

		/// <summary>
		/// Adds the per-user DurationSum for the action to column Col; null sums are skipped, and
		/// users outside the user session are ignored. In split mode it also adds the time of split
		/// rows up to the interval end through AddSplits. Keep the order of the session IDs as
		/// passed: the Sum adapter takes the user ID first, while the Splits and Count adapters
		/// take the module ID first.
		/// </summary>
		private void AddInterval(LogActions Action, int Col)
		{
			if (SplitIntervals)
			{ //aufteilen, Dauer bereits vorhanden
				taRuntimeUsersSum.FillWithSplit(dtRuntimeUsersSum, (byte)Action,
					SingleInterval.Start.ToUniversalTime(), SingleInterval.End.ToUniversalTime(),
					UserSessionID, ModulSessionID);
			}
			else
			{
				taRuntimeUsersSum.FillWithoutSplit(dtRuntimeUsersSum, (byte)Action,
					SingleInterval.Start.ToUniversalTime(), SingleInterval.End.ToUniversalTime(),
					UserSessionID, ModulSessionID);
			}
			foreach (DsStat.RuntimeUsersSumRow sumRow in dtRuntimeUsersSum.Rows)
			{
				if (ModulStatistics.ContainsKey(sumRow.UserID))
				{
					double[] modul = ModulStatistics[sumRow.UserID];

					if (!sumRow.IsDurationSumNull())
					{
						modul[Col] += sumRow.DurationSum;
					}
				}
			}
			if (SplitIntervals)
			{
				taRuntimeUsersSplits.FillBySession(dtRuntimeUsersSplit, (byte)Action,
					SingleInterval.Start.ToUniversalTime(), SingleInterval.End.ToUniversalTime(),
					ModulSessionID, UserSessionID);
				foreach (DsStat.RuntimeUsersSplitsRow splitsRow in dtRuntimeUsersSplit.Rows)
				{
					if (ModulStatistics.ContainsKey(splitsRow.UserID))
					{
						double[] modul = ModulStatistics[splitsRow.UserID];
						AddSplits(ref modul[Col], SingleInterval,
							splitsRow.LogTime.ToLocalTime(), splitsRow.Duration);
					}
				}
			}
		}

		/// <summary>
		/// Adds each user's ActionCount for the action to column Col. Repeated calls with the same
		/// column accumulate, which is how Calc totals the five crash levels.
		/// </summary>
		private void AddActionCounts(LogActions Action, int Col)
		{
			//Crashes bzw Aktionen laden
			taRuntimeUsersCount.FillBySession(dtRuntimeUsersCount, (byte)Action,
				SingleInterval.Start.ToUniversalTime(), SingleInterval.End.ToUniversalTime(),
				ModulSessionID, UserSessionID);
			foreach (DsStat.RuntimeUsersCountRow countRow in dtRuntimeUsersCount.Rows)
			{
				if (ModulStatistics.ContainsKey(countRow.UserID))
				{
					ModulStatistics[countRow.UserID][Col] += countRow.ActionCount;
				}
			}
		}

		/// <summary>
		/// components owns the start timer and is disposed with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the progress bar, the 10 ms start timer and the cancel button, and wires the
		/// Tick, Click, Shown and FormClosing handlers. The timer is left disabled until the Shown
		/// handler enables it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUserCompare));
			this.progressBar1 = new ProgressBar();
			this.tmrStart = new System.Windows.Forms.Timer(this.components);
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new Point(13, 13);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new Size(431, 23);
			this.progressBar1.Step = 1;
			this.progressBar1.Style = ProgressBarStyle.Continuous;
			this.progressBar1.TabIndex = 0;
			// 
			// tmrStart
			// 
			this.tmrStart.Interval = 10;
			this.tmrStart.Tick += new EventHandler(this.tmrStart_Tick);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.AutoSize = true;
			this.btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnCancel.Location = new Point(371, 52);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Padding = new Padding(2);
			this.btnCancel.Size = new Size(73, 27);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// frmUserCompare
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(456, 91);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.progressBar1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUserCompare";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "~Statistik berechnen...";
			this.Shown += new EventHandler(this.frmRuntimeModules_Shown);
			this.FormClosing += new FormClosingEventHandler(this.frmRuntimeModules_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
