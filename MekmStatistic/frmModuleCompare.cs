/*
 * Computes per-module durations and event counts for one date range and exports them to two Excel
 * worksheets, plus optional charts, through a SynoTixStatistik instance. The form acts as a modal
 * progress dialog. Its Shown event starts a one-shot timer, and the tick creates the Excel wrapper
 * and runs CreateStatistic. CreateStatistic binds the table adapters to the supplied connection,
 * runs Calc to fill the arrays in ModulStatisticTimes and ModulStatisticCounts, then runs Export
 * to write them. Every long step calls IncProgress, which pumps the message loop so Cancel or
 * closing can set abort. After that each stage returns early, and Export is skipped entirely.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SynoTix;
using MekmTranslator;
using MEKM3;

namespace MEKMStatistic {
	public partial class frmModuleCompare : TransForm {
		
		/// <summary>
		/// Prepended to every chart title. It stays empty unless the constructor receives a group
		/// name that differs from the empty string, in which case it becomes that name followed by
		/// " / ".
		/// </summary>
		private string TitlePrefix = "";
		
		/// <summary>
		/// Handed to every table adapter in CreateStatistic. The shown code does nothing else with
		/// it.
		/// </summary>
		private SqlConnection Connection;
		/// <summary>
		/// Read by AddDataAvailable in row order. An inconsistent row is paired with the next
		/// consistent row of the same module, so the order of rows supplied by the caller decides
		/// which spans are summed.
		/// </summary>
		private DsStat.DstatDataConsistentDataTable DataConsistentTable;
		/// <summary>
		/// IntervalUnit and the two bounds below feed SingleInterval and TotalHours in the
		/// constructor.
		/// </summary>
		private IntervalTypes IntervalUnit;
		private System.DateTime IntervalFirst;
		private System.DateTime IntervalLast;
		
		/// <summary>
		/// Disposed by the using block in CreateStatistic. After one run the session is gone, so
		/// the statistic can be produced only once per form instance.
		/// </summary>
		private MekmSession.Session ModulSession;
		
		/// <summary>
		/// When true, durations are clipped at the interval bounds. Time from events that began
		/// before the start is added by AddBeforeFirstInterval, and the split queries run in
		/// AddInterval. When false, only the non-split sum queries are used.
		/// </summary>
		private bool SplitIntervals;
		/// <summary>
		/// Event1Name and Event2Name fill the {0} and {1} placeholders of every translated header,
		/// title and tab name.
		/// </summary>
		private string Event1Name;
		private string Event2Name;
		/// <summary>
		/// When true, Export scales each module's values up to the full period if its data covers
		/// only part of it, and marks the affected rows with a fill color.
		/// </summary>
		private bool Interpolate;
		/// <summary>
		/// Supplies the sort column and the flags that select which chart sheets Export creates.
		/// </summary>
		private frmStatisticMain.ModulCompareSetting ModulCompare;
		
		/// <summary>
		/// Looks up each entry under the key "SheetName\ColumnN", using the array entry as the
		/// default text, then formats it with the two event names. The array is overwritten in
		/// place and also returned. Example: entry 5 of "TimeSheet" is "{0}"; with Event1Name "V23"
		/// it becomes "V23" unless a translation exists. A translated text containing single braces
		/// that are not placeholders makes string.Format throw.
		/// </summary>
		private string[] TranslateExcelColumns(string SheetName, string[] strArray, string Event1Name, string Event2Name) {
			for (int i = 0; i < strArray.Length; i++) {
				strArray[i] = string.Format(Translate(SheetName + "\\" + "Column" + i.ToString(), strArray[i]), Event1Name, Event2Name);
			}
			return strArray;
		}
		
		/// <summary>
		/// Translates a text and substitutes the current Event1Name and Event2Name for {0} and {1}.
		/// </summary>
		private string ETranslate(string key, string val) {
			return string.Format(Translate(key, val), Event1Name, Event2Name);
		}
		
		/// <summary>
		/// Turns a translated text into a worksheet tab name. The characters Excel rejects in sheet
		/// names, plus spaces and line breaks, become underscores. Because "\r\n" is replaced
		/// before the single characters, a CRLF pair yields one underscore rather than two.
		/// Example: "Anzahl Crash(Rel)" becomes "Anzahl_Crash(Rel)".
		/// </summary>
		private string TabTranslate(string key, string val) {
			string tabname = ETranslate(key, val)
				.Replace(':', '_').Replace('\\', '_').Replace('/', '_').Replace('?', '_')
				.Replace('*', '_').Replace('[', '_').Replace(']', '_').Replace('\'', '_')
				.Replace(' ', '_').Replace("\r\n", "_").Replace('\r', '_').Replace('\n', '_');
			// Excel limits sheet names to 31 characters, so longer names are cut. The same cut
			// name is computed again wherever a tab is referenced later, such as in the Move calls
			// at the end of Export.
			if (tabname.Length > 31) {
				return tabname.Substring(0, 31);
			} else {
				return tabname;
			}
		}
		
		/// <summary>
		/// Length of the whole reporting period in hours. The constructor overwrites it. Export
		/// uses it as the chart axis maximum and, divided by 24, as the period length in days for
		/// interpolation.
		/// </summary>
		private int TotalHours = 24;
		/// <summary>
		/// Built in the constructor from the interval bounds and unit. Its Start and End are local
		/// times and are converted to UTC for every query. Export prints End minus one day as the
		/// last date of the range.
		/// </summary>
		private CInterval SingleInterval;
		
		/// <summary>
		/// Indices into each module's time array; the sheet column is the index plus 3, so index 0
		/// is column C. Entries 0 to 9 hold durations, in seconds during Calc and in days
		/// afterwards. Entries 10 to 14 are ratios to powered time, and 15 to 18 are ratios to
		/// operating time. Example: ColTimePower 1 lands in column D, which matches the "D1:D"
		/// range in the power chart.
		/// </summary>
		private const int ColTimeDataAvailable = 0;
		private const int ColTimePower = 1;
		private const int ColTimeLogin = 2;
		private const int ColTimeEv1 = 3;
		private const int ColTimeEv2 = 4;
		private const int ColTimeGarage = 5;
		private const int ColTimeActiveCrash = 6;
		private const int ColTimePassiveCrash = 7;
		private const int ColTimeFlashLamp = 8;
		private const int ColTimeCrashRelais = 9;
		private const int ColTimeBtrDividePower = 10;
		private const int ColTimeEv1DividePower = 11;
		private const int ColTimeEv2DividePower = 12;
		private const int ColTimeFlashLampDividePower = 13;
		private const int ColTimeCrashRelaisDividePower = 14;
		private const int ColTimeEv1DivideActiveTime = 15;
		private const int ColTimeEv2DivideActiveTime = 16;
		private const int ColTimeFlashLampDivideActiveTime = 17;
		private const int ColTimeCrashRelaisDivideActiveTime = 18;
		/// <summary>
		/// Entries 19 to 27 occupy sheet columns 22 to 30. Export fills them with the same average
		/// vector on every module row.
		/// </summary>
		private const int ColAverageTimeDataAvailable = 19;
		private const int ColAverageTimePower = 20;
		private const int ColAverageTimeLogin = 21;
		private const int ColAverageTimeEv1 = 22;
		private const int ColAverageTimeEv2 = 23;
		private const int ColAverageTimeActiveCrash = 24;
		private const int ColAverageTimePassiveCrash = 25;
		private const int ColAverageTimeFlashLamp = 26;
		private const int ColAverageTimeCrashRelais = 27;
		/// <summary>
		/// Each time array holds 28 doubles, written to sheet columns 3 through 30.
		/// </summary>
		private const int TimeColCount = 28;
		
		/// <summary>
		/// Indices into each module's count array, again offset by 3 in the sheet. Entries 0 to 12
		/// are raw counts in columns C to O, and 13 to 23 are counts per operating hour in columns
		/// P to Z. The chart ranges "H1:O" and "S1:Z" in Export rely on this layout.
		/// </summary>
		private const int ColCountPower = 0;
		private const int ColCountLogin = 1;
		private const int ColCountEv1 = 2;
		private const int ColCountEv2 = 3;
		private const int ColCountGarage = 4;
		private const int ColCountActiveCrash = 5;
		private const int ColCountActiveCrashI = 6;
		private const int ColCountActiveCrashII = 7;
		private const int ColCountActiveCrashIII = 8;
		private const int ColCountPassiveCrash = 9;
		private const int ColCountPassiveCrashI = 10;
		private const int ColCountPassiveCrashII = 11;
		private const int ColCountPassiveCrashIII = 12;
		private const int ColCountLoginsPerActiveHour = 13;
		private const int ColCountEv1PerActiveHour = 14;
		private const int ColCountEv2PerActiveHour = 15;
		private const int ColCountActiveCrashesPerActiveHour = 16;
		private const int ColCountActiveCrashesIPerActiveHour = 17;
		private const int ColCountActiveCrashesIIPerActiveHour = 18;
		private const int ColCountActiveCrashesIIIPerActiveHour = 19;
		private const int ColCountPassiveCrashesPerActiveHour = 20;
		private const int ColCountPassiveCrashesIPerActiveHour = 21;
		private const int ColCountPassiveCrashesIIPerActiveHour = 22;
		private const int ColCountPassiveCrashesIIIPerActiveHour = 23;
		/// <summary>
		/// 24 count columns, so the count sheet spans columns 1 to 26 including the name and group
		/// columns.
		/// </summary>
		private const int CountColCount = ColCountPassiveCrashesIIIPerActiveHour + 1;
		
		/// <summary>
		/// Palette indices assigned to Excel ColorIndex properties and passed as strings to the
		/// chart macros. ColorOff also serves as the dimmed font color of the data-available and
		/// average columns.
		/// </summary>
		private const int ColorAverageLine = 1;
		private const int ColorOff = 15;
		private const int ColorPower = 44;
		private const int ColorLogin = 4;
		private const int ColorEv1 = 33;
		private const int ColorEv2 = 39;
		private const int ColorGarage = 1;
		private const int ColorCrashPassive = 45;
		private const int ColorCrashActive = 3;
		private const int ColorTimeCrashPassive = 40;
		private const int ColorTimeCrashActive = 22;
		private const int ColorTimeFlashLamp = 3;
		private const int ColorTimeCrashRelais = 53;
		private const int ColorCrashActiveI = 38;
		private const int ColorCrashActiveII = 26;
		private const int ColorCrashActiveIII = 13;
		private const int ColorCrashPassiveI = 34;
		private const int ColorCrashPassiveII = 33;
		private const int ColorCrashPassiveIII = 32;
		private const int PatternSolid = 1;
		private const int PatternI = 1;
		private const int PatternII = 1;
		private const int PatternIII = 1;
		
		/// <summary>
		/// One array per ModulID, created zeroed in Calc. Calc's helpers add to it, Calc converts
		/// it to days and ratios, and Export may scale it in place during interpolation.
		/// </summary>
		private Dictionary<System.Guid, double[]> ModulStatisticTimes = new Dictionary<System.Guid, double[]>();
		/// <summary>
		/// One count array per ModulID. Raw counts are assigned by AddActionCounts, and Calc
		/// derives the per-hour entries from the time arrays.
		/// </summary>
		private Dictionary<System.Guid, double[]> ModulStatisticCounts = new Dictionary<System.Guid, double[]>();
		/// <summary>
		/// Session rows keyed by ModulID. Their key set defines the rows of both worksheets and
		/// supplies the name and group cells.
		/// </summary>
		private Dictionary<System.Guid, DsStat.DxNmModulSessionRow> ModulNames = new Dictionary<System.Guid, DsStat.DxNmModulSessionRow>();
		/// <summary>
		/// The adapter and table fields below are created and disposed by the using block in
		/// CreateStatistic. They are usable only while Calc and Export run inside it.
		/// </summary>
		private DsStatTableAdapters.DstatDataConsistentTableAdapter taDataConsistent;
		private DsStatTableAdapters.DxNmModulSessionTableAdapter taNmModulSession;
		private DsStatTableAdapters.RuntimeModulesSumTableAdapter taRuntimeModulesSum;
		private DsStatTableAdapters.RuntimeModulesSplitsTableAdapter taRuntimeModulesSplits;
		private DsStatTableAdapters.RuntimeModulesCountTableAdapter taRuntimeModulesCount;
		/// <summary>
		/// Shared scratch tables, refilled by each query call in the helpers.
		/// </summary>
		private DsStat.DxNmModulSessionDataTable dtNmModulSession;
		private DsStat.RuntimeModulesSumDataTable dtRuntimeModulesSum;
		private DsStat.RuntimeModulesSplitsDataTable dtRuntimeModulesSplit;
		private DsStat.RuntimeModulesCountDataTable dtRuntimeModulesCount;
		/// <summary>
		/// Number of session modules. Data rows run from 2 to ModulCount + 1 because row 1 holds
		/// the headers.
		/// </summary>
		private int ModulCount;
		/// <summary>
		/// Copied from the session before CreateStatistic disposes it, so every query uses this
		/// value.
		/// </summary>
		private Guid ModulSessionID;
		
		/// <summary>
		/// Created in tmrStart_Tick. IncProgress calls Abort on it, so progress must not be
		/// reported before it exists.
		/// </summary>
		private SynoTixStatistik xlApp;
		/// <summary>
		/// Set by the Cancel button and by any close attempt. IncProgress polls it between steps.
		/// </summary>
		private bool abort = false;
		
		/// <summary>
		/// Cleared while CreateStatistic runs, so FormClosing cancels the close until the work has
		/// stopped.
		/// </summary>
		private bool mayclose = true;
		
		public frmModuleCompare()
        {
            InitializeComponent();
            Translate();
            	// Passes each sheet name, title and column key with its German default through
            	// ETranslate, TabTranslate, Translate and TranslateExcelColumns. The results are
            	// discarded. Event1Name and Event2Name are null in this constructor, and
            	// string.Format renders null arguments as empty text.
            	ETranslate("Event1CountRelSheetTitle", "Anzahl {0} / Betriebsstunde");
				ETranslate("Event1RelSheetTitle", "%{0}/Bestromt");
				ETranslate("Event1TimeSheetTitle", "{0}");
				ETranslate("Event2CountRelSheetTitle", "Anzahl {1} / Betriebsstunde");
				ETranslate("Event2RelSheetTitle", "%{1}/Bestromt");
				ETranslate("Event2TimeSheetTitle", "{1}");
				ETranslate("Sum1TimeSheetTitle", "Bestromt-Eingeloggt-{0}");
				ETranslate("Sum2TimeSheetTitle", "Bestromt-Eingeloggt-{1}");
				ETranslate("Sum3TimeSheetTitle", "Bestromt-Eingeloggt-Werkstatt");
				ETranslate("SumGarageTimeSheetTitle", "Werkstatt");
				ETranslate("SumTimeSheetTitle", "Bestromt-Eingeloggt");
				TabTranslate("CrashCountRelSheetName", "Anzahl Crash(Rel)");
				TabTranslate("CrashCountSheetName", "Crash(Anzahl)");
				TabTranslate("CrashRel2SheetName", "Crash(Rel2)");
				TabTranslate("CrashRelSheetName", "Crash(Rel)");
				TabTranslate("CrashTimeSheetName", "Crash(Zeit)");
				TabTranslate("Event1CountRelSheetName", "Anzahl {0}(Rel)");
				TabTranslate("Event1CountSheetName", "{0}(Anzahl)");
				TabTranslate("Event1Rel2SheetName", "{0}(Rel2)");
				TabTranslate("Event1RelSheetName", "{0}(Rel)");
				TabTranslate("Event1TimeSheetName", "{0}(Zeit)");
				TabTranslate("Event2CountRelSheetName", "Anzahl {1}(Rel)");
				TabTranslate("Event2CountSheetName", "{1}(Anzahl)");
				TabTranslate("Event2Rel2SheetName", "{1}(Rel2)");
				TabTranslate("Event2RelSheetName", "{1}(Rel)");
				TabTranslate("Event2TimeSheetName", "{1}(Zeit)");
				TabTranslate("GarageCountSheetName", "Werkstatt(Anzahl)");
				TabTranslate("GarageTimeSheetName", "Werkstatt(Zeit)");
				TabTranslate("LoggedInRelSheetName", "Eingeloggt(Rel)");
				TabTranslate("LoggedInTimeSheetName", "Eingeloggt(Zeit)");
				TabTranslate("LoginCountRelSheetName", "Anzahl Logins(Rel)");
				TabTranslate("LoginCountSheetName", "Eingeloggt(Anzahl)");
				TabTranslate("PowerOnCountSheetName", "Bestromt(Anzahl)");
				TabTranslate("PowerOnTimeSheetName", "Bestromt(Zeit)");
				TabTranslate("Sum1TimeSheetName", "Übersicht1(Zeit)");
				TabTranslate("Sum2TimeSheetName", "Übersicht2(Zeit)");
				TabTranslate("Sum3TimeSheetName", "Übersicht Werkstatt(Zeit)");
				TabTranslate("SumTimeSheetName", "Übersicht(Zeit)");
				Translate("CountSheetname", "Anzahl");
				Translate("CountSheetname", "Anzahl");
				Translate("CrashCountRelSheetName", "Anzahl Crash(Rel)");
				Translate("CrashCountRelSheetTitle", "Anzahl Crash / Betriebsstunde");
				Translate("CrashCountSheetName", "Crash(Anzahl)");
				Translate("CrashCountSheetTitle", "Anzahl Crash");
				Translate("CrashRel2SheetName", "Crash(Rel2)");
				Translate("CrashRel2SheetTitle", "%Crash/Betriebszeit");
				Translate("CrashRelSheetName", "Crash(Rel)");
				Translate("CrashRelSheetTitle", "%Crash/Bestromt");
				Translate("CrashTimeSheetName", "Crash(Zeit)");
				Translate("CrashTimeSheetTitle", "Crash");
				Translate("CrashTimeSheetTitle", "Crash");
				Translate("Event1CountRelSheetName", "Anzahl {0}(Rel)");
				Translate("Event1CountRelSheetTitle", "Anzahl {0} / Betriebsstunde");
				Translate("Event1CountSheetName", "{0}(Anzahl)");
				Translate("Event1CountSheetTitle", "Anzahl {0}");
				Translate("Event1Rel2SheetName", "{0}(Rel2)");
				Translate("Event1Rel2SheetTitle", "%{0}/Betriebszeit");
				Translate("Event1RelSheetName", "{0}(Rel)");
				Translate("Event1RelSheetTitle", "%{0}/Bestromt");
				Translate("Event1TimeSheetName", "{0}(Zeit)");
				Translate("Event1TimeSheetTitle", "{0}");
				Translate("Event2CountRelSheetName", "Anzahl {1}(Rel)");
				Translate("Event2CountRelSheetTitle", "Anzahl {1} / Betriebsstunde");
				Translate("Event2CountSheetName", "{1}(Anzahl)");
				Translate("Event2CountSheetTitle", "Anzahl {1}");
				Translate("Event2Rel2SheetName", "{1}(Rel2)");
				Translate("Event2Rel2SheetTitle", "%{1}/Betriebszeit");
				Translate("Event2RelSheetName", "{1}(Rel)");
				Translate("Event2RelSheetTitle", "%{1}/Bestromt");
				Translate("Event2TimeSheetName", "{1}(Zeit)");
				Translate("Event2TimeSheetTitle", "{1}");
				Translate("GarageTimeSheetTitle", "Werkstatt");
				Translate("LoggedInRelSheetName", "Eingeloggt(Rel)");
				Translate("LoggedInRelSheetTitle", "%Eingeloggt/Bestromt");
				Translate("LoggedInTimeSheetName", "Eingeloggt(Zeit)");
				Translate("LoggedInTimeSheetTitle", "Eingeloggt");
				Translate("LoggedInTimeSheetTitle", "Eingeloggt");
				Translate("LoginCountRelSheetName", "Anzahl Logins(Rel)");
				Translate("LoginCountRelSheetTitle", "Anzahl Logins / Betriebsstunde");
				Translate("LoginCountSheetName", "Eingeloggt(Anzahl)");
				Translate("LoginCountSheetTitle", "Anzahl Eingeloggt");
				Translate("ModulCompare", "Modulvergleich");
				Translate("ModulCompare", "Modulvergleich");
				Translate("PowerOnCountSheetName", "Bestromt(Anzahl)");
				Translate("PowerOnCountSheetTitle", "Anzahl Bestromt");
				Translate("PowerOnTimeSheetName", "Bestromt(Zeit)");
				Translate("PowerOnTimeSheetTitle", "Bestromt");
				Translate("PowerOnTimeSheetTitle", "Bestromt");
				Translate("Sum1TimeSheetName", "Übersicht1(Zeit)");
				Translate("Sum1TimeSheetTitle", "Bestromt-Eingeloggt-{0}");
				Translate("Sum2TimeSheetName", "Übersicht2(Zeit)");
				Translate("Sum2TimeSheetTitle", "Bestromt-Eingeloggt-{1}");
				Translate("SumTimeSheetName", "Übersicht(Zeit)");
				Translate("SumTimeSheetTitle", "Bestromt-Eingeloggt");
				Translate("TimeSheetName", "Zeit");
				Translate("TimeSheetName", "Zeit");
				// TimeSheet columns
				TranslateExcelColumns("TimeSheet", new string[] {
					"Modul", // 0
					"Gruppe", // 1
					"Daten verfügbar", // 2
					"Bestromt", // 3
					"Eingeloggt", // 4
					"{0}", // 5
					"{1}", // 6
					"Werkstatt", // 7
					"Aktiv Crash", // 8
					"Passiv Crash", // 9
					"Crash", // 10
					"Crash Relais", // 11
					"Eingeloggt\n------------\nBestromt",  // 12
					"{0}\n------------\nBestromt", // 13
					"{1}\n------------\nBestromt", // 14
					"Crash\n------------\nBestromt", // 15
					"Crash-Relais\n------------\nBestromt", // 16
					"{0}\n------------\nBetriebszeit", // 17
					"{1}\n------------\nBetriebszeit", // 18
					"Crash\n------------\nBetriebszeit", // 19
					"Crash-Relais\n------------\nBetriebszeit" // 20
				}, "", "");
				// CountSheet columns
				TranslateExcelColumns("CountSheet", new string[] {
					"Modul", // 0
					"Gruppe", // 1
					"Bestromt", // 2
					"Eingeloggt", // 3
					"{0}", // 4
					"{1}", // 5
					"Werkstatt", // 6
					"Aktive Crashes", // 7
					"Aktive Crashes I", // 8
					"Aktive Crashes II", // 9
					"Aktive Crashes III", // 10
					"Passive Crashes", // 11
					"Passive Crashes I", // 12
					"Passive Crashes II", // 13
					"Passive Crashes III", // 14
					"Logins\npro Betriebsstunde", // 15
					"{0}\npro Betriebsstunde", // 16
					"{1}\npro Betriebsstunde", // 17
					"Aktive Crashes\npro Betriebsstunde", // 18
					"Aktive Crashes I\npro Betriebsstunde", // 19
					"Aktive Crashes II\npro Betriebsstunde", // 20
					"Aktive Crashes III\npro Betriebsstunde", // 21
					"Passive Crashes\npro Betriebsstunde", // 22
					"Passive Crashes I\npro Betriebsstunde", // 23
					"Passive Crashes II\npro Betriebsstunde", // 24
					"Passive Crashes III\npro Betriebsstunde" // 25
				}, "", "");

        }
		
		public frmModuleCompare(string Text, System.Data.SqlClient.SqlConnection Connection, IntervalTypes IntervalUnit, System.DateTime IntervalFirst,
		                        System.DateTime IntervalLast, string SelectedGroupName, MekmSession.Session ModulSession, bool SplitIntervals, string Event1Name, string Event2Name,
		                        DsStat.DstatDataConsistentDataTable DataConsistentTable, bool Interpolate, frmStatisticMain.ModulCompareSetting ModulCompare) {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Runs the inherited translation before the caller's Text replaces the caption.
			Translate();
			
			this.Text = Text;
			this.Connection = Connection;
			this.IntervalUnit = IntervalUnit;
			this.IntervalFirst = IntervalFirst;
			this.IntervalLast = IntervalLast;
			// A null group name also passes this test, and TitlePrefix then becomes " / ".
			if (SelectedGroupName != "") {
				TitlePrefix = SelectedGroupName + " / ";
			}
			this.ModulSession = ModulSession;
			this.SplitIntervals = SplitIntervals;
			this.Event1Name = Event1Name;
			this.Event2Name = Event2Name;
			this.DataConsistentTable = DataConsistentTable;
			this.Interpolate = Interpolate;
			this.ModulCompare = ModulCompare;
			
			// SingleInterval is built from the unconverted bounds. The EndTime below adds one unit
			// so TotalHours covers the last unit completely.
			this.SingleInterval = new CInterval(IntervalFirst, IntervalLast, IntervalUnit);
			System.DateTime EndTime = IntervalLast;
			// Units other than Day, Week and Month leave EndTime at IntervalLast.
			switch (IntervalUnit) {
				case IntervalTypes.Day:
					EndTime = EndTime.AddDays (1);
					break;
				case IntervalTypes.Week:
					EndTime = EndTime.AddDays (7);
					break;
				case IntervalTypes.Month:
					EndTime = EndTime.AddMonths (1);
					break;
			}
			// One hour is 3600 seconds × 10,000,000 ticks, which is 36,000,000,000 ticks, and
			// integer division drops partial hours. Example: Week unit with first = last = a
			// Monday gives EndTime seven days later, so 168 hours. Both ends are converted to UTC,
			// so a span crossing a daylight-saving change yields one hour more or less.
			this.TotalHours = (int) ((EndTime.ToUniversalTime().Ticks - IntervalFirst.ToUniversalTime().Ticks) / 36000000000);
			
		}
		
		/// <summary>
		/// Places this form over the center of containerForm, then pushes it back inside the
		/// working area of the screen showing the container. Example: container bounds 0 to 800
		/// wide and this form 456 wide give X = (0 + 800 - 456) / 2 = 172.
		/// </summary>
		public void CenterFormTo(Form containerForm) {
			
			Point newLocation = new Point();
			System.Drawing.Size ownSize = this.Size;
			System.Drawing.Rectangle screen = Screen.GetWorkingArea(containerForm);
			Rectangle containerFormBounds = containerForm.Bounds;
			
			// Center hor
			newLocation.X = (containerFormBounds.Left + containerFormBounds.Right - ownSize.Width) / 2;
			// If the centered position starts left of the working area, it is snapped to the left
			// edge. Otherwise, if it ends past the right edge, it is shifted left so its right
			// side touches that edge.
			if (newLocation.X < screen.X) {
				newLocation.X = screen.X;
			} else if (newLocation.X + ownSize.Width > screen.X + screen.Width) {
				newLocation.X = screen.X + screen.Width - ownSize.Width;
			}
			
			// Center vert
			newLocation.Y = (containerFormBounds.Top + containerFormBounds.Bottom - ownSize.Height) / 2;
			// The vertical position is clamped to the top and bottom edges the same way.
			if (newLocation.Y < screen.Y) {
				newLocation.Y = screen.Y;
			} else if (newLocation.Y + ownSize.Height > screen.Y + screen.Height) {
				newLocation.Y = screen.Y + screen.Height - ownSize.Height;
			}
			
			this.Location = newLocation;
		}
		
		/// <summary>
		/// Any close attempt requests cancellation. While mayclose is false the close is refused,
		/// and the running work stops at its next IncProgress. tmrStart_Tick then calls Close again
		/// after mayclose is reset.
		/// </summary>
		private void frmRuntimeModules_FormClosing(object sender, FormClosingEventArgs e) {
			abort = true;
			if (!mayclose) {
				e.Cancel = true;
			}
			btnCancel.Enabled = false;
		}
		
		/// <summary>
		/// Only raises the flag. The running computation notices it at its next IncProgress call.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e) {
			abort = true;
			btnCancel.Enabled = false;
		}
		
		/// <summary>
		/// Advances the bar and processes pending window messages. That is the only point where
		/// Cancel clicks and close requests reach the form during the synchronous work. On abort it
		/// calls xlApp.Abort and returns false, and every caller then returns at once.
		/// </summary>
		private bool IncProgress(int count) {
			progressBar1.Increment(count);
			Application.DoEvents();
			if (abort) {
				xlApp.Abort();
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Deferring the work to a timer tick lets Shown return and the dialog paint before the
		/// long synchronous run starts.
		/// </summary>
		private void frmRuntimeModules_Shown(object sender, EventArgs e) {
			tmrStart.Enabled = true;
		}
		
        private void tmrStart_Tick(object sender, EventArgs e) {
			// Disabling the timer first makes the tick run the statistic exactly once.
			tmrStart.Enabled = false;
			try {
				xlApp = new SynoTixStatistik("MekmStatistic.xla");
			} catch (SynoTixNotInstalledException ex) {
				MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.SynoTixNotInstalled, "Mobile Easykey Manager", ex);
				this.Close();
				return;
			} catch (SynoTixException ex) {
				// A SynoTix failure with an inner exception propagates to the caller. Without one,
				// the failure is reported in a dialog and the form closes.
				if (ex.InnerException != null) {
					throw ex;
				}
				MEKM3.frmErrorBox.ShowDialog(this, MEKM3.ErrorNums.SynoTixCouldNotCreate, "Mobile Easykey Manager", ex);
				this.Close();
				return;
			}
			// From here until the finally block, FormClosing refuses to close the form.
			mayclose = false;
			try {
				CreateStatistic();
			} catch {
				xlApp.Abort();
				throw;
			} finally {
				mayclose = true;
			}
			// Reached after normal completion and after a user abort. mayclose is already true
			// here, so the close succeeds.
			this.Close();
        }
		
		/// <summary>
		/// Disposes the session, adapters and tables when it finishes, and returns true on every
		/// path that does not throw. The fields assigned in the using headers are the ones Calc,
		/// Export and their helpers read.
		/// </summary>
		private bool CreateStatistic() {
			// The session ID is copied first because the session is disposed when this block ends.
			this.ModulSessionID = ModulSession.SessionID;
			using (this.ModulSession) {
				using (this.taDataConsistent = new DsStatTableAdapters.DstatDataConsistentTableAdapter())
				using (this.taNmModulSession = new DsStatTableAdapters.DxNmModulSessionTableAdapter())
				using (this.taRuntimeModulesSum = new DsStatTableAdapters.RuntimeModulesSumTableAdapter())
				using (this.taRuntimeModulesSplits = new DsStatTableAdapters.RuntimeModulesSplitsTableAdapter())
				using (this.taRuntimeModulesCount = new DsStatTableAdapters.RuntimeModulesCountTableAdapter())
				using (this.dtNmModulSession = new DsStat.DxNmModulSessionDataTable())
				using (this.dtRuntimeModulesSum = new DsStat.RuntimeModulesSumDataTable())
				using (this.dtRuntimeModulesSplit = new DsStat.RuntimeModulesSplitsDataTable())
				using (this.dtRuntimeModulesCount = new DsStat.RuntimeModulesCountDataTable()) {
					// Each adapter gets the shared timeout and the caller's connection before any
					// Fill or scalar query runs.
					this.taDataConsistent.Timeout = StatGlobals.Timeout;
					this.taNmModulSession.Timeout = StatGlobals.Timeout;
					this.taRuntimeModulesSum.Timeout = StatGlobals.Timeout;
					this.taRuntimeModulesSplits.Timeout = StatGlobals.Timeout;
					this.taRuntimeModulesCount.Timeout = StatGlobals.Timeout;
					this.taDataConsistent.Connection = this.Connection;
					this.taNmModulSession.Connection = this.Connection;
					this.taRuntimeModulesSum.Connection = this.Connection;
					this.taRuntimeModulesSplits.Connection = this.Connection;
					this.taRuntimeModulesCount.Connection = this.Connection;
					// Calc returns early on abort without signalling failure, so the abort flag
					// decides whether Export runs.
					Calc();
					if (!abort) {
						Export(IntervalUnit, IntervalFirst, IntervalLast);
					}
				}
			}
			return true;
		}
		
		/// <summary>
		/// Writes the time and count worksheets, then the chart sheets selected in ModulCompare,
		/// then makes Excel visible. Column 1 holds the module name, column 2 the group, and data
		/// starts at column 3. Each abort check returns immediately, leaving a partial workbook.
		/// </summary>
		private void Export(IntervalTypes IntervalUnit, System.DateTime IntervalFirst, System.DateTime IntervalLast) {
			int ColModulName = 1;
			int ColModulGroupName = 2;
			int ColFirstData = 3;
			xlWorksheet wsTime;
			xlWorksheet wsCount;
			xlRange rg;
			
			// The count sheet is looked up under "CountSheetname", a different key spelling from
			// the time sheet.
			wsTime = xlApp.AddWorksheet(Translate("TimeSheetName", "Zeit"));
			wsCount = xlApp.AddWorksheet(Translate("CountSheetname", "Anzahl"));
		    
			// The header spans columns 1 to 3 + 18 = 21, one cell for each of the 21 translated
			// header strings below.
			rg = wsTime.Range(1, 1, 1, ColFirstData + ColTimeCrashRelaisDivideActiveTime);
			rg.Interior.ColorIndex = 6;
			rg.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
			rg.BordersAll = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.HorizontalAlignment = Interop.Excel9.Constants.xlCenter;
			rg.VerticalAlignment = Interop.Excel9.Constants.xlCenter;
			rg.RowHeight = 48;
			
			string[] TimeHeader = TranslateExcelColumns("TimeSheet", new string[] {
					"Modul", // 0
					"Gruppe", // 1
					"Daten verfügbar", // 2
					"Bestromt", // 3
					"Eingeloggt", // 4
					"{0}", // 5
					"{1}", // 6
					"Werkstatt", // 7
					"Aktiv Crash", // 8
					"Passiv Crash", // 9
					"Crash", // 10
					"Crash Relais", // 11
					"Eingeloggt\n------------\nBestromt",  // 12
					"{0}\n------------\nBestromt", // 13
					"{1}\n------------\nBestromt", // 14
					"Crash\n------------\nBestromt", // 15
					"Crash-Relais\n------------\nBestromt", // 16
					"{0}\n------------\nBetriebszeit", // 17
					"{1}\n------------\nBetriebszeit", // 18
					"Crash\n------------\nBetriebszeit", // 19
					"Crash-Relais\n------------\nBetriebszeit" // 20
				}, Event1Name, Event2Name);
			rg.Value = TimeHeader;
			
			// The average header cells are columns 22 to 30. Each is labelled with the common
			// Average text and a matching time header, in a dimmed font.
			rg = wsTime.Range(1, ColFirstData + ColAverageTimeDataAvailable, 1, ColFirstData + ColAverageTimeCrashRelais);
			rg.Interior.ColorIndex = 0;
			rg.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
			rg.Font.ColorIndex = ColorOff;
			rg.BordersAll = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.HorizontalAlignment = Interop.Excel9.Constants.xlCenter;
			rg.VerticalAlignment = Interop.Excel9.Constants.xlCenter;
			rg.RowHeight = 48;
			rg.Value = new string[] {
				CommonTranslations.Average + "\n" + TimeHeader[2],
				CommonTranslations.Average + "\n" + TimeHeader[3],
				CommonTranslations.Average + "\n" + TimeHeader[4],
				CommonTranslations.Average + "\n" + TimeHeader[5],
				CommonTranslations.Average + "\n" + TimeHeader[6],
				CommonTranslations.Average + "\n" + TimeHeader[7],
				CommonTranslations.Average + "\n" + TimeHeader[8],
				CommonTranslations.Average + "\n" + TimeHeader[9],
				CommonTranslations.Average + "\n" + TimeHeader[10],
				CommonTranslations.Average + "\n" + TimeHeader[11]
			};
			
			if (!IncProgress(1)) return;
			
			// The count header spans columns 1 to 3 + 24 - 1 = 26, matching the 26 header strings.
			rg = wsCount.Range(1, 1, 1, ColFirstData + CountColCount - 1);
			rg.Interior.ColorIndex = 6;
			rg.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
		    rg.BordersAll = Interop.Excel9.XlBorderWeight.xlMedium;
		    // Only the data headers are rotated upward. The module and group headers stay
		    // horizontal.
		    wsCount.Range(1, ColFirstData, 1, ColFirstData + CountColCount - 1).Orientation = Interop.Excel9.XlOrientation.xlUpward;
		    rg.HorizontalAlignment = Interop.Excel9.Constants.xlLeft;
		    rg.VerticalAlignment = Interop.Excel9.Constants.xlTop;
		    rg.RowHeight = 300;
			rg.Value = TranslateExcelColumns("CountSheet", new string[] {
					"Modul", // 0
					"Gruppe", // 1
					"Bestromt", // 2
					"Eingeloggt", // 3
					"{0}", // 4
					"{1}", // 5
					"Werkstatt", // 6
					"Aktive Crashes", // 7
					"Aktive Crashes I", // 8
					"Aktive Crashes II", // 9
					"Aktive Crashes III", // 10
					"Passive Crashes", // 11
					"Passive Crashes I", // 12
					"Passive Crashes II", // 13
					"Passive Crashes III", // 14
					"Logins\npro Betriebsstunde", // 15
					"{0}\npro Betriebsstunde", // 16
					"{1}\npro Betriebsstunde", // 17
					"Aktive Crashes\npro Betriebsstunde", // 18
					"Aktive Crashes I\npro Betriebsstunde", // 19
					"Aktive Crashes II\npro Betriebsstunde", // 20
					"Aktive Crashes III\npro Betriebsstunde", // 21
					"Passive Crashes\npro Betriebsstunde", // 22
					"Passive Crashes I\npro Betriebsstunde", // 23
					"Passive Crashes II\npro Betriebsstunde", // 24
					"Passive Crashes III\npro Betriebsstunde" // 25
				}, Event1Name, Event2Name);
		    // After the 300-point starting height, the row is fitted to the rotated text and given
		    // 16 extra points.
		    rg.Rows.AutoFit();
			rg.RowHeight += 16;
			
			if (!IncProgress(1)) return;
			
			// TotalHours / 24 is the period length in days, which is the unit of the time values
			// after Calc. Example: a week gives 168 / 24 = 7.
			double HoursADay = TotalHours / 24.0;
			// Module IDs are copied into an array so they can be sorted together with a parallel
			// key array.
			Guid[] sortedModuls = new Guid[ModulNames.Count];
			ModulNames.Keys.CopyTo(sortedModuls, 0);
			// Sort column 0 orders the modules by name. Array.Sort reorders the IDs in step with
			// the names.
			if ((int) ModulCompare.SortColumn == 0) {
				string[] moduleNames = new string[sortedModuls.Length];
				for (int j = 0; j < sortedModuls.Length; j++) {
					DsStat.DxNmModulSessionRow modulname = ModulNames[sortedModuls[j]];
					moduleNames[j] = modulname.Name;
				}
				Array.Sort(moduleNames, sortedModuls);
			} else {
				// Other sort columns read the time array at index SortColumn - 1.
				// DurationDataAvailable reads index 0 instead. Every key in ModulNames also has a
				// time array, because Calc adds both together.
				double[] sorteddata = new double[sortedModuls.Length];
				for (int j = 0; j < sortedModuls.Length; j++) {
					if (ModulStatisticTimes.ContainsKey(sortedModuls[j])) {
						double[] data = ModulStatisticTimes[sortedModuls[j]];
						double dataavailable = data[0];
						if (ModulCompare.SortColumn == frmStatisticMain.SortColumns.DurationDataAvailable) {
							sorteddata[j] = dataavailable;
						} else {
							double modulvalue = data[(int) ModulCompare.SortColumn - 1];
							// The sort key is scaled exactly as the row will be later. Example: a
							// week gives HoursADay 7, and a module with 3.5 days of data and 2
							// days of power sorts as 2 / 3.5 × 7 = 4 days.
							if (Interpolate && dataavailable > 0 && dataavailable < HoursADay) {
								modulvalue = modulvalue / dataavailable * HoursADay;
							}
							sorteddata[j] = modulvalue;
						}
					}
				}
				// IComparerDoubleDescending orders the keys, and each module ID moves together
				// with its key.
				Array.Sort(sorteddata, sortedModuls, new IComparerDoubleDescending());
			}
			// These nine entries cover time indices 0 to 8. Highs keeps the per-column maximum
			// that later picks the duration format of the single-bar charts.
			double[] Averages = new double[9];
			double[] Highs = new double[9];
			for (int j = 0; j < Averages.Length; j++) {
				Averages[j] = 0.0;
				Highs[j] = 0.0;
			}
			// The data-available column gets the dimmed fill before any rows are written.
			xlSheetColumnColor(wsTime, ColTimeDataAvailable, ColorOff);
			// Module rows start at 2, below the header row.
			int i = 2;
			foreach (Guid modulid in sortedModuls) {
				DsStat.DxNmModulSessionRow modul = ModulNames[modulid];
				wsTime.Cell(i, ColModulName).Value = modul.Name;
				wsTime.Cell(i, ColModulGroupName).Value = modul.IsGroupNameNull() ? "" : modul.GroupName;
				double TimeDataAvailable = 0.0;
				if (ModulStatisticTimes.ContainsKey(modulid)) {
					double[] data = ModulStatisticTimes[modulid];
					// The data-available days are read before interpolation. Only entries 1 to 9
					// are scaled, and the shared array is changed in place, so the written row and
					// the averages both see scaled values.
					TimeDataAvailable = data[ColTimeDataAvailable];
					// Interpolieren
					if (Interpolate)
						if (TimeDataAvailable > 0.0 && TimeDataAvailable < HoursADay) {
							for (int j = ColTimePower; j <= ColTimeCrashRelais; j++) {
								data[j] = data[j] / TimeDataAvailable * HoursADay;
							}
							// Interpolated rows are filled in columns 1 to 3 with one color when
							// coverage is under a quarter of the period, and another color
							// otherwise. Example: for a week, quarter coverage is 1.75 days, so
							// 1.5 days gets the first color.
							if (TimeDataAvailable < HoursADay / 4) {
								rg = wsTime.Range(i, 1, i, ColFirstData);
								rg.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
								rg.Interior.ColorIndex = 3;
							} else {
								rg = wsTime.Range(i, 1, i, ColFirstData);
								rg.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
								rg.Interior.ColorIndex = 6;
							}
						}
					// Averages accumulate the possibly scaled values of entries 0 to 8 across all
					// modules.
					for (int j = 0; j < Averages.Length; j++) {
						Averages[j] += data[j];
						if (data[j] > Highs[j]) Highs[j] = data[j];
					}
					// All 28 entries are written to columns 3 to 30. The average slots are still
					// zero at this point; the second loop overwrites them.
					rg = wsTime.Range(i, ColFirstData, i, ColFirstData + TimeColCount - 1);
					rg.Value = data;
				}
				wsCount.Cell(i, ColModulName).Value = modul.Name;
				wsCount.Cell(i, ColModulGroupName).Value = modul.IsGroupNameNull() ? "" : modul.GroupName;
				// Counts are scaled with the same data-available days taken from the time array.
				// Only raw counts 0 to 12 are scaled, and the per-hour ratios are left unchanged.
				// The row fill on this sheet covers only the name and group cells.
				if (ModulStatisticCounts.ContainsKey(modulid)) {
					double[] data = ModulStatisticCounts[modulid];
					// Interpolieren
					if (Interpolate)
						if (TimeDataAvailable > 0.0 && TimeDataAvailable < HoursADay) {
							for (int j = ColCountPower; j <= ColCountPassiveCrashIII; j++) {
								data[j] = data[j] / TimeDataAvailable * HoursADay;
							}
							if (TimeDataAvailable < HoursADay / 4) {
								rg = wsCount.Range(i, 1, i, ColModulGroupName);
								rg.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
								rg.Interior.ColorIndex = 3;
							} else {
								rg = wsCount.Range(i, 1, i, ColModulGroupName);
								rg.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
								rg.Interior.ColorIndex = 6;
							}
						}
					rg = wsCount.Range(i, ColFirstData, i, ColFirstData + CountColCount - 1);
					rg.Value = data;
				}
				if (!IncProgress(1)) return;
				i++;
			}
			// With no modules the division yields NaN, but no row is written, so nothing reaches
			// the sheet.
			i = 2;
			for (int j = 0; j < Averages.Length; j++) {
				Averages[j] /= (double) sortedModuls.Length;
			}
			// Every module row receives the same average vector in columns 22 to 30.
			foreach (Guid modulid in sortedModuls) {
				rg = wsTime.Range(i, ColFirstData + ColAverageTimeDataAvailable, i, ColFirstData + ColAverageTimeCrashRelais);
				rg.Value = Averages;
				if (!IncProgress(1)) return;
				i++;
			}
			
			// The four-argument overload also sets font color index 2 on that column.
			xlSheetColumnColor(wsCount, ColCountPower, ColorPower);
			xlSheetColumnColor(wsCount, ColCountLogin, ColorLogin);
			xlSheetColumnColor(wsCount, ColCountEv1, ColorEv1);
			xlSheetColumnColor(wsCount, ColCountEv2, ColorEv2);
			xlSheetColumnColor(wsCount, ColCountGarage, ColorGarage, 2);
			xlSheetColumnColor(wsCount, ColCountPassiveCrash, ColorCrashPassive);
			xlSheetColumnColor(wsCount, ColCountActiveCrash, ColorCrashActive);
			xlSheetColumnColor(wsCount, ColCountPassiveCrashI, ColorCrashPassiveI);
			xlSheetColumnColor(wsCount, ColCountPassiveCrashII, ColorCrashPassiveII);
			xlSheetColumnColor(wsCount, ColCountPassiveCrashIII, ColorCrashPassiveIII, 2);
			xlSheetColumnColor(wsCount, ColCountActiveCrashI, ColorCrashActiveI);
			xlSheetColumnColor(wsCount, ColCountActiveCrashII, ColorCrashActiveII);
			xlSheetColumnColor(wsCount, ColCountActiveCrashIII, ColorCrashActiveIII, 2);
			xlSheetColumnColor(wsCount, ColCountLoginsPerActiveHour, ColorLogin);
			xlSheetColumnColor(wsCount, ColCountEv1PerActiveHour, ColorEv1);
			xlSheetColumnColor(wsCount, ColCountEv2PerActiveHour, ColorEv2);
			xlSheetColumnColor(wsCount, ColCountPassiveCrashesPerActiveHour, ColorCrashPassive);
			xlSheetColumnColor(wsCount, ColCountActiveCrashesPerActiveHour, ColorCrashActive);
			xlSheetColumnColor(wsCount, ColCountPassiveCrashesIPerActiveHour, ColorCrashPassiveI);
			xlSheetColumnColor(wsCount, ColCountPassiveCrashesIIPerActiveHour, ColorCrashPassiveII);
			xlSheetColumnColor(wsCount, ColCountPassiveCrashesIIIPerActiveHour, ColorCrashPassiveIII, 2);
			xlSheetColumnColor(wsCount, ColCountActiveCrashesIPerActiveHour, ColorCrashActiveI);
			xlSheetColumnColor(wsCount, ColCountActiveCrashesIIPerActiveHour, ColorCrashActiveII);
			xlSheetColumnColor(wsCount, ColCountActiveCrashesIIIPerActiveHour, ColorCrashActiveIII, 2);
			// Borders frame the name and group block across the header and all data rows.
			rg = wsCount.Range(1, 1, ModulCount + 1, ColModulGroupName);
			rg.BorderLeft = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderRight = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderInsideVertical = Interop.Excel9.XlBorderWeight.xlThin;
			
			if (!IncProgress(1)) return;
			
			// This block spans columns 3 to 11: power, login, both events, garage and the four
			// active-crash counts.
			rg = wsCount.Range(1, ColFirstData, ModulCount + 1, ColFirstData + 8);
			rg.BorderLeft = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderRight = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderInsideVertical = Interop.Excel9.XlBorderWeight.xlThin;
			
			if (!IncProgress(1)) return;
			
			// Interpolated counts become fractional, so all count columns then get two decimals.
			// Otherwise only the per-hour columns 16 to 26 do.
			if (Interpolate)
				rg = wsCount.Range(2, ColFirstData, ModulCount + 1, ColFirstData + 23);
			else
				rg = wsCount.Range(2, ColFirstData + 13, ModulCount + 1, ColFirstData + 23);
			rg.NumberFormat = "0.00";
			rg = wsCount.Range(1, ColFirstData + 13, ModulCount + 1, ColFirstData + 23);
			rg.BorderLeft = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderRight = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderInsideVertical = Interop.Excel9.XlBorderWeight.xlThin;
			
			if (!IncProgress(1)) return;
			
			// Setting a width before AutoFit gives wrapped headers a width to fit against.
			rg = wsCount.Range(1, 1, 1, ColFirstData + CountColCount - 1);
			rg.EntireColumn.ColumnWidth = 33;
			rg.EntireColumn.AutoFit();
			
			if (!IncProgress(1)) return;
			
			xlSheetColumnColor(wsTime, ColTimePower, ColorPower);
			xlSheetColumnColor(wsTime, ColTimeLogin, ColorLogin);
			xlSheetColumnColor(wsTime, ColTimeEv1, ColorEv1);
			xlSheetColumnColor(wsTime, ColTimeEv2, ColorEv2);
			xlSheetColumnColor(wsTime, ColTimeGarage, ColorGarage, 2);
			xlSheetColumnColor(wsTime, ColTimePassiveCrash, ColorTimeCrashPassive);
			xlSheetColumnColor(wsTime, ColTimeActiveCrash, ColorTimeCrashActive);
			xlSheetColumnColor(wsTime, ColTimeFlashLamp, ColorTimeFlashLamp);
			xlSheetColumnColor(wsTime, ColTimeCrashRelais, ColorTimeCrashRelais, 2);
			xlSheetColumnColor(wsTime, ColTimeBtrDividePower, ColorLogin);
			xlSheetColumnColor(wsTime, ColTimeEv1DividePower, ColorEv1);
			xlSheetColumnColor(wsTime, ColTimeEv2DividePower, ColorEv2);
			xlSheetColumnColor(wsTime, ColTimeFlashLampDividePower, ColorTimeFlashLamp);
			xlSheetColumnColor(wsTime, ColTimeCrashRelaisDividePower, ColorTimeCrashRelais, 2);
			xlSheetColumnColor(wsTime, ColTimeEv1DivideActiveTime, ColorEv1);
			xlSheetColumnColor(wsTime, ColTimeEv2DivideActiveTime, ColorEv2);
			xlSheetColumnColor(wsTime, ColTimeFlashLampDivideActiveTime, ColorTimeFlashLamp);
			xlSheetColumnColor(wsTime, ColTimeCrashRelaisDivideActiveTime, ColorTimeCrashRelais, 2);
			rg = wsTime.Range(1, 1, ModulCount + 1, ColModulGroupName);
			rg.BorderLeft = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderRight = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderInsideVertical = Interop.Excel9.XlBorderWeight.xlThin;
			
			if (!IncProgress(1)) return;
			
			// The duration columns 3 to 12 hold days. "[h]" shows total hours beyond 24, so a
			// value of 1.5 displays as 36:00:00.
			rg = wsTime.Range(2, ColFirstData, ModulCount + 1, ColFirstData + 9);
			rg.NumberFormat = "[h]:mm:ss";
			rg = wsTime.Range(1, ColFirstData, ModulCount + 1, ColFirstData + 9);
			rg.BorderLeft = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderRight = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderInsideVertical = Interop.Excel9.XlBorderWeight.xlThin;
			
			if (!IncProgress(1)) return;
			
			// Columns 13 to 21 hold the ratios computed in Calc and are shown as percentages.
			rg = wsTime.Range(2, ColFirstData + ColTimeBtrDividePower, ModulCount + 1, ColFirstData + ColTimeCrashRelaisDivideActiveTime);
			rg.NumberFormat = "0.00%";
			rg = wsTime.Range(1, ColFirstData + ColTimeEv1DivideActiveTime, ModulCount + 1, ColFirstData + ColTimeCrashRelaisDivideActiveTime);
			rg.BorderLeft = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderRight = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderInsideVertical = Interop.Excel9.XlBorderWeight.xlThin;
			
			if (!IncProgress(1)) return;
			
			rg = wsTime.Range(2, ColFirstData + ColAverageTimeDataAvailable, ModulCount + 1, ColFirstData + ColAverageTimeCrashRelais);
			rg.NumberFormat = "[h]:mm:ss";
			rg.Font.ColorIndex = ColorOff;
			rg = wsTime.Range(1, ColFirstData + ColAverageTimeDataAvailable, ModulCount + 1, ColFirstData + ColAverageTimeCrashRelais);
			rg.BorderLeft = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderRight = Interop.Excel9.XlBorderWeight.xlMedium;
			rg.BorderInsideVertical = Interop.Excel9.XlBorderWeight.xlThin;
			
			if (!IncProgress(1)) return;
			
			rg = wsTime.Range(1, 1, 1, ColFirstData + TimeColCount - 1);
			rg.EntireColumn.ColumnWidth = 33;
			rg.EntireColumn.AutoFit();
			
			if (!IncProgress(1)) return;
			
			// Last data row, appended to column letters such as "D1:D" to form the chart source
			// ranges.
			int max = ModulCount + 1;
			string FromTo = MekmStatisticCommonTranslations.FromTo;
			// The printed end date is one day before SingleInterval.End.
			FromTo = " " + string.Format(FromTo, SingleInterval.Start.ToShortDateString(), SingleInterval.End.AddDays( -1).ToShortDateString());
			wsCount.CenterHeader = Translate("ModulCompare", "Modulvergleich") + FromTo;
			wsTime.CenterHeader = Translate("ModulCompare", "Modulvergleich") + FromTo;
			wsTime.Activate();
			// The overview chart receives the time sheet, column numbers as strings, rows 2 to
			// max, a tab name, a title and palette colors. TotalHours is the axis maximum.
			// Whole-hour labels are used when the period exceeds 48 hours; a week gives 168, so
			// "[h]" is passed. This call passes "0" where the three calls below pass a fourth
			// column.
			if (ModulCompare.sum) {
				xlApp.DoMacro_ModulCompareMultiBarParallel(
					wsTime.Name, 
					(ColFirstData + ColTimeDataAvailable).ToString(), (ColFirstData + ColTimePower).ToString(), (ColFirstData + ColTimeLogin).ToString(),
					"0", "2", max.ToString(), TabTranslate("SumTimeSheetName", "Übersicht(Zeit)"),
					TitlePrefix + ETranslate("SumTimeSheetTitle", "Bestromt-Eingeloggt") + FromTo, ColorOff.ToString(), ColorPower.ToString(), ColorLogin.ToString(), ColorEv1.ToString(), "80", TotalHours.ToString(), TotalHours > 48 ? "[h]" : "[h]:mm", "1"
				);
			}
			if (ModulCompare.sumEv1) {
				xlApp.DoMacro_ModulCompareMultiBarParallel(
					wsTime.Name,
					(ColFirstData + ColTimeDataAvailable).ToString(), (ColFirstData + ColTimePower).ToString(), (ColFirstData + ColTimeLogin).ToString(), (ColFirstData + ColTimeEv1).ToString(),
					"2", max.ToString(), TabTranslate("Sum1TimeSheetName", "Übersicht1(Zeit)"),
					TitlePrefix + ETranslate("Sum1TimeSheetTitle", "Bestromt-Eingeloggt-{0}") + FromTo, ColorOff.ToString(), ColorPower.ToString(), ColorLogin.ToString(), ColorEv1.ToString(), "80", TotalHours.ToString(), TotalHours > 48 ? "[h]" : "[h]:mm", "1"
				);
			}
			if (ModulCompare.sumEv2) {
				xlApp.DoMacro_ModulCompareMultiBarParallel(
					wsTime.Name,
					(ColFirstData + ColTimeDataAvailable).ToString(), (ColFirstData + ColTimePower).ToString(), (ColFirstData + ColTimeLogin).ToString(), (ColFirstData + ColTimeEv2).ToString(),
					"2", max.ToString(), TabTranslate("Sum2TimeSheetName", "Übersicht2(Zeit)"),
					TitlePrefix + ETranslate("Sum2TimeSheetTitle", "Bestromt-Eingeloggt-{1}") + FromTo, ColorOff.ToString(), ColorPower.ToString(), ColorLogin.ToString(), ColorEv2.ToString(), "80", TotalHours.ToString(), TotalHours > 48 ? "[h]" : "[h]:mm", "1"
				);
			}
			// The garage overview is created regardless of the ModulCompare flags.
			xlApp.DoMacro_ModulCompareMultiBarParallel(
				wsTime.Name,
				(ColFirstData + ColTimeDataAvailable).ToString(), (ColFirstData + ColTimePower).ToString(), (ColFirstData + ColTimeLogin).ToString(), (ColFirstData + ColTimeGarage).ToString(),
				"2", max.ToString(), TabTranslate("Sum3TimeSheetName", "Übersicht Werkstatt(Zeit)"),
				TitlePrefix + ETranslate("Sum3TimeSheetTitle", "Bestromt-Eingeloggt-Werkstatt") + FromTo, ColorOff.ToString(), ColorPower.ToString(), ColorLogin.ToString(), ColorGarage.ToString(), "80", TotalHours.ToString(), TotalHours > 48 ? "[h]" : "[h]:mm", "1"
			);
			// Records the tab of the first chart created in the order below. At the end the crash
			// sheets are moved relative to it.
			string parent = "";
			if (ModulCompare.DurationPower) {
				// When the Norm flag is set, the axis maximum is TotalHours; otherwise "0" is
				// passed. The duration format is chosen from that maximum or from the column's
				// largest value.
				xlApp.DoMacro_ModulCompareSingleBar(
					wsTime.Name, "D1:D" + max.ToString(), "2", max.ToString(),
					TabTranslate("PowerOnTimeSheetName", "Bestromt(Zeit)"), TitlePrefix + Translate("PowerOnTimeSheetTitle", "Bestromt") + FromTo,
					ColorPower.ToString(), ModulCompare.DurationPowerNorm ? TotalHours.ToString() : "0", (ModulCompare.DurationPowerNorm ? TotalHours : Highs[ColTimePower]) > 48 ? "[h]" : "[h]:mm", (ColTimePower + 22).ToString(),
					"1"
				);
				if (parent == "")
					parent = TabTranslate("PowerOnTimeSheetName", "Bestromt(Zeit)");
			}
			if (!IncProgress(1)) return;
			if (ModulCompare.DurationLogin) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsTime.Name, "E1:E" + max.ToString(), "2", max.ToString(),
					TabTranslate("LoggedInTimeSheetName", "Eingeloggt(Zeit)"), TitlePrefix + Translate("LoggedInTimeSheetTitle", "Eingeloggt") + FromTo,
					ColorLogin.ToString(), ModulCompare.DurationLoginNorm ? TotalHours.ToString() : "0", (ModulCompare.DurationLoginNorm ? TotalHours : Highs[ColTimeLogin]) > 48 ? "[h]" : "[h]:mm", (ColTimeLogin + 22).ToString(),
					"1"
				);
				if (parent == "")
					parent = TabTranslate("LoggedInTimeSheetName", "Eingeloggt(Zeit)");
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.DurationEv1) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsTime.Name, "F1:F" + max.ToString(), "2", max.ToString(),
					TabTranslate("Event1TimeSheetName", "{0}(Zeit)"), TitlePrefix + ETranslate("Event1TimeSheetTitle", "{0}") + FromTo,
					ColorEv1.ToString(), ModulCompare.DurationEv1Norm ? TotalHours.ToString() : "0", (ModulCompare.DurationEv1Norm ? TotalHours : Highs[ColTimeEv1]) > 48 ? "[h]" : "[h]:mm", (ColTimeEv1 + 22).ToString(),
					"1"
				);
				if (parent == "")
					parent = TabTranslate("Event1TimeSheetName", "{0}(Zeit)");
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.DurationEv2) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsTime.Name, "G1:G" + max.ToString(), "2", max.ToString(),
					TabTranslate("Event2TimeSheetName", "{1}(Zeit)"), TitlePrefix + ETranslate("Event2TimeSheetTitle", "{1}") + FromTo,
					ColorEv2.ToString(), ModulCompare.DurationEv2Norm ? TotalHours.ToString() : "0", (ModulCompare.DurationEv2Norm ? TotalHours : Highs[ColTimeEv2]) > 48 ? "[h]" : "[h]:mm", (ColTimeEv2 + 22).ToString(),
					"1"
				);
				if (parent == "")
					parent = TabTranslate("Event2TimeSheetName", "{1}(Zeit)");
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.DurationGarage) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsTime.Name, "H1:H" + max.ToString(), "2", max.ToString(),
					TabTranslate("GarageTimeSheetName", "Werkstatt(Zeit)"), TitlePrefix + Translate("GarageTimeSheetTitle", "Werkstatt") + FromTo,
					ColorGarage.ToString(), ModulCompare.DurationGarageNorm ? TotalHours.ToString() : "0", (ModulCompare.DurationGarageNorm ? TotalHours : Highs[ColTimeGarage]) > 48 ? "[h]" : "[h]:mm", (ColTimeGarage + 22).ToString(),
					"1"
				);
				if (parent == "")
					parent = TabTranslate("GarageTimeSheetName", "Werkstatt(Zeit)");
			}
			if (!IncProgress(1)) return;
			
			// Columns K and L hold combined crash time and crash-relay time. K received the sum of
			// passive, active and flash-lamp time in Calc.
			if (ModulCompare.DurationCrash) {
				xlApp.DoMacro_ModulCompareMultiBar2(
					wsTime.Name, "K1:L" + max.ToString(), max.ToString(),
					TabTranslate("CrashTimeSheetName", "Crash(Zeit)"), TitlePrefix + Translate("CrashTimeSheetTitle", "Crash") + FromTo,
					ColorTimeFlashLamp.ToString(), ColorTimeCrashRelais.ToString(), "[h]:mm"
				);
				if (parent == "")
					parent = TabTranslate("CrashTimeSheetName", "Crash(Zeit)");
			}
			if (!IncProgress(1)) return;
			
			// Columns M, N and O hold the ratios to powered time, charted with a "0%" format.
			if (ModulCompare.Rel1DurationLogin) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsTime.Name, "M1:M" + max.ToString(), "2", max.ToString(),
					TabTranslate("LoggedInRelSheetName", "Eingeloggt(Rel)"), TitlePrefix + Translate("LoggedInRelSheetTitle", "%Eingeloggt/Bestromt") + FromTo,
					ColorLogin.ToString(), "0", "0%", "0",
					"1"
				);
				if (parent == "")
					parent = TabTranslate("LoggedInRelSheetName", "Eingeloggt(Rel)");
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.Rel1DurationEv1) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsTime.Name, "N1:N" + max.ToString(), "2", max.ToString(),
					TabTranslate("Event1RelSheetName", "{0}(Rel)"), TitlePrefix + ETranslate("Event1RelSheetTitle", "%{0}/Bestromt") + FromTo,
					ColorEv1.ToString(), "0", "0%", "0",
					"1"
				);
				if (parent == "")
					parent = TabTranslate("Event1RelSheetName", "{0}(Rel)");
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.Rel1DurationEv2) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsTime.Name, "O1:O" + max.ToString(), "2", max.ToString(),
					TabTranslate("Event2RelSheetName", "{1}(Rel)"), TitlePrefix + ETranslate("Event2RelSheetTitle", "%{1}/Bestromt") + FromTo,
					ColorEv2.ToString(), "0", "0%", "0",
					"1"
				);
				if (parent == "")
					parent = TabTranslate("Event2RelSheetName", "{1}(Rel)");
			}
			if (!IncProgress(1)) return;
			
			// Columns P and Q hold the crash and crash-relay ratios to powered time.
			if (ModulCompare.Rel1DurationCrash) {
				xlApp.DoMacro_ModulCompareMultiBar2(
					wsTime.Name, "P1:Q" + max.ToString(), max.ToString(),
					TabTranslate("CrashRelSheetName", "Crash(Rel)"), TitlePrefix + Translate("CrashRelSheetTitle", "%Crash/Bestromt") + FromTo,
					ColorTimeFlashLamp.ToString(), ColorTimeCrashRelais.ToString(), "0%"
				);
				if (parent == "")
					parent = TabTranslate("CrashRelSheetName", "Crash(Rel)");
			}
			if (!IncProgress(1)) return;
			
			// Columns R, S, and T to U hold the ratios to operating time.
			if (ModulCompare.Rel2DurationEv1) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsTime.Name, "R1:R" + max.ToString(), "2", max.ToString(),
					TabTranslate("Event1Rel2SheetName", "{0}(Rel2)"), TitlePrefix + ETranslate("Event1Rel2SheetTitle", "%{0}/Betriebszeit") + FromTo,
					ColorEv1.ToString(), "0", "0%", "0",
					"1"
				);
				if (parent == "")
					parent = TabTranslate("Event1Rel2SheetName", "{0}(Rel2)");
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.Rel2DurationEv2) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsTime.Name, "S1:S" + max.ToString(), "2", max.ToString(),
					TabTranslate("Event2Rel2SheetName", "{1}(Rel2)"), TitlePrefix + ETranslate("Event2Rel2SheetTitle", "%{1}/Betriebszeit") + FromTo,
					ColorEv2.ToString(), "0", "0%", "0",
					"1"
				);
				if (parent == "")
					parent = TabTranslate("Event2Rel2SheetName", "{1}(Rel2)");
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.Rel2DurationCrash) {
				xlApp.DoMacro_ModulCompareMultiBar2(
					wsTime.Name, "T1:U" + max.ToString(), max.ToString(),
					TabTranslate("CrashRel2SheetName", "Crash(Rel2)"), TitlePrefix + Translate("CrashRel2SheetTitle", "%Crash/Betriebszeit") + FromTo,
					ColorTimeFlashLamp.ToString(), ColorTimeCrashRelais.ToString(), "0%"
				);
				if (parent == "")
					parent = TabTranslate("CrashRel2SheetName", "Crash(Rel2)");
			}
			if (!IncProgress(1)) return;
			
			// The count charts use columns C to G of the count sheet with an integer format.
			if (ModulCompare.CountPower) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsCount.Name, "C1:C" + max.ToString(), "2", max.ToString(),
					TabTranslate("PowerOnCountSheetName", "Bestromt(Anzahl)"), TitlePrefix + Translate("PowerOnCountSheetTitle", "Anzahl Bestromt") + FromTo,
					ColorPower.ToString(), "0", "#0", "0",
					"1"
				);
				if (parent == "")
					parent = TabTranslate("PowerOnCountSheetName", "Bestromt(Anzahl)");
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.CountLogin) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsCount.Name, "D1:D" + max.ToString(), "2", max.ToString(),
					TabTranslate("LoginCountSheetName", "Eingeloggt(Anzahl)"), TitlePrefix + Translate("LoginCountSheetTitle", "Anzahl Eingeloggt") + FromTo,
					ColorLogin.ToString(), "0", "#0", "0",
					"1"
				);
				if (parent == "")
					parent = TabTranslate("LoginCountSheetName", "Eingeloggt(Anzahl)");
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.CountEv1) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsCount.Name, "E1:E" + max.ToString(), "2", max.ToString(),
					TabTranslate("Event1CountSheetName", "{0}(Anzahl)"), TitlePrefix + ETranslate("Event1CountSheetTitle", "Anzahl {0}") + FromTo,
					ColorEv1.ToString(), "0", "#0", "0",
					"1"
				);
				if (parent == "")
					parent = TabTranslate("Event1CountSheetName", "{0}(Anzahl)");
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.CountEv2) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsCount.Name, "F1:F" + max.ToString(), "2", max.ToString(),
					TabTranslate("Event2CountSheetName", "{1}(Anzahl)"), TitlePrefix + ETranslate("Event2CountSheetTitle", "Anzahl {1}") + FromTo,
					ColorEv2.ToString(), "0", "#0", "0",
					"1"
				);
				if (parent == "")
					parent = TabTranslate("Event2CountSheetName", "{1}(Anzahl)");
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.CountGarage) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsCount.Name, "G1:G" + max.ToString(), "2", max.ToString(),
					TabTranslate("GarageCountSheetName", "Werkstatt(Anzahl)"), TitlePrefix + Translate("GarageCountSheetTitle", "Anzahl Werkstatt") + FromTo,
					ColorGarage.ToString(), "0", "#0", "0",
					"1"
				);
				if (parent == "")
					parent = TabTranslate("GarageCountSheetName", "Werkstatt(Anzahl)");
			}
			if (!IncProgress(1)) return;
			
			// Columns H to O are active, active I, II, III, then passive, passive I, II, III. The
			// eight colors are passed in that same order. This chart and the per-hour count charts
			// below never set parent.
			if (ModulCompare.CountCrash) {
				xlApp.DoMacro_ModulCompareMultiBar8(
					wsCount.Name, "H1:O" + max.ToString(), max.ToString(),
					TabTranslate("CrashCountSheetName", "Crash(Anzahl)"), TitlePrefix + Translate("CrashCountSheetTitle", "Anzahl Crash") + FromTo, 
					ColorCrashActive.ToString(), ColorCrashActiveI.ToString(), ColorCrashActiveII.ToString(), ColorCrashActiveIII.ToString(), 
					ColorCrashPassive.ToString(), ColorCrashPassiveI.ToString(), ColorCrashPassiveII.ToString(), ColorCrashPassiveIII.ToString(), "#0"
				);
			}
			if (!IncProgress(1)) return;
			
			// Columns P, Q and R hold logins and event counts per operating hour.
			if (ModulCompare.RelCountLogion) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsCount.Name, "P1:P" + max.ToString(), "2", max.ToString(),
					TabTranslate("LoginCountRelSheetName", "Anzahl Logins(Rel)"), TitlePrefix + Translate("LoginCountRelSheetTitle", "Anzahl Logins / Betriebsstunde") + FromTo,
					ColorLogin.ToString(), "0", "#0", "0",
					"1"
				);
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.RelCountEv1) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsCount.Name, "Q1:Q" + max.ToString(), "2", max.ToString(),
					TabTranslate("Event1CountRelSheetName", "Anzahl {0}(Rel)"), TitlePrefix + ETranslate("Event1CountRelSheetTitle", "Anzahl {0} / Betriebsstunde") + FromTo,
					ColorEv1.ToString(), "0", "#0", "0",
					"1"
				);
			}
			if (!IncProgress(1)) return;
			
			if (ModulCompare.RelCountEv2) {
				xlApp.DoMacro_ModulCompareSingleBar(
					wsCount.Name, "R1:R" + max.ToString(), "2", max.ToString(),
					TabTranslate("Event2CountRelSheetName", "Anzahl {1}(Rel)"), TitlePrefix + ETranslate("Event2CountRelSheetTitle", "Anzahl {1} / Betriebsstunde") + FromTo,
					ColorEv2.ToString(), "0", "#0", "0",
					"1"
				);
			}
			if (!IncProgress(1)) return;
			
			// Columns S to Z hold the eight crash counts per operating hour, charted with one
			// decimal.
			if (ModulCompare.RelCountCrash) {
				xlApp.DoMacro_ModulCompareMultiBar8(
					wsCount.Name, "S1:Z" + max.ToString(), max.ToString(),
					TabTranslate("CrashCountRelSheetName", "Anzahl Crash(Rel)"), TitlePrefix + Translate("CrashCountRelSheetTitle", "Anzahl Crash / Betriebsstunde") + FromTo,
					ColorCrashActive.ToString(), ColorCrashActiveI.ToString(), ColorCrashActiveII.ToString(), ColorCrashActiveIII.ToString(), 
					ColorCrashPassive.ToString(), ColorCrashPassiveI.ToString(), ColorCrashPassiveII.ToString(), ColorCrashPassiveIII.ToString(), "0.0"
				);
			}
			if (!IncProgress(1)) return;
			
			// When at least one chart set parent, both crash sheets are moved relative to it,
			// except a crash sheet that is itself the parent.
			if (parent != "") {
				if (parent != TabTranslate("CrashCountSheetName", "Crash(Anzahl)"))
					xlApp.Move(TabTranslate("CrashCountSheetName", "Crash(Anzahl)"), parent);
				if (parent != TabTranslate("CrashTimeSheetName", "Crash(Zeit)"))
					xlApp.Move(TabTranslate("CrashTimeSheetName", "Crash(Zeit)"), parent);
			}
			
			// Both data sheets are moved to the front and get an autofilter on their header row,
			// with the cursor left in A1.
			wsTime.MoveToBegin();
			wsTime.Range(1, 1, 1, ColFirstData + TimeColCount - 1).DoAutoFilterMacro();
		    wsTime.Range(1, 1, 1, 1).Select();
			
			if (!IncProgress(1)) return;
			
			wsCount.MoveToBegin();
			wsCount.Range(1, 1, 1, ColFirstData + CountColCount - 1).DoAutoFilterMacro();
		    wsCount.Range(1, 1, 1, 1).Select();
			
			if (!IncProgress(1)) return;
			
			// Excel is made visible only after every step has completed.
			xlApp.Visible = true;
		}
		
		/// <summary>
		/// Fills rows 2 to ModulCount + 1 of one data column. The column is a time or count index,
		/// offset by 3 as in Export.
		/// </summary>
		private void xlSheetColumnColor(xlWorksheet xlSheet, int col, int color) {
			int ColFirstData = 3;
			xlRange rg = xlSheet.Range(2, ColFirstData + col, ModulCount + 1, ColFirstData + col);
			rg.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
			rg.Interior.ColorIndex = color;
		}
		
		/// <summary>
		/// Same fill as the overload above, plus a font color for the column's cells.
		/// </summary>
		private void xlSheetColumnColor(xlWorksheet xlSheet, int col, int color, int forecolor) {
			int ColFirstData = 3;
			xlRange rg = xlSheet.Range(2, ColFirstData + col, ModulCount + 1, ColFirstData + col);
			rg.Interior.Pattern = Interop.Excel9.Constants.xlSolid;
			rg.Interior.ColorIndex = color;
			rg.Font.ColorIndex = forecolor;
		}
		
		/// <summary>
		/// Builds a zeroed time array and count array for each session module, then fills
		/// durations, data availability, power corrections and counts. It derives per-hour counts
		/// and ratios last and converts durations to days. Each stage can stop on abort and leaves
		/// the arrays partly filled.
		/// </summary>
		private void Calc() {
			this.taNmModulSession.Fill(dtNmModulSession, this.ModulSessionID);
			foreach (DsStat.DxNmModulSessionRow modul in dtNmModulSession.Rows) {
				System.Windows.Forms.Application.DoEvents();
				double[] v = new double[TimeColCount];
				for (int i = 0; i < TimeColCount; i++) {
					v[i] = 0.0;
				}
				// Dictionary.Add throws if the session table returns the same ModulID twice.
				ModulStatisticTimes.Add(modul.ModulID, v);
				double[] c = new double[CountColCount];
				for (int i = 0; i < CountColCount; i++) {
					c[i] = 0.0;
				}
				ModulStatisticCounts.Add(modul.ModulID, c);
				ModulNames.Add(modul.ModulID, modul);
			}
			this.ModulCount = dtNmModulSession.Rows.Count;
			
			if (SplitIntervals) {
				// The bar's Maximum grows with ModulCount because several stages step once per
				// module, and the split path has more of them.
				progressBar1.Maximum = 14 + TimeColCount * ModulCount + 34 + 2 * ModulCount;
				
				if (!IncProgress(1)) return;
				// Split mode first adds time from events that began before the interval start, one
				// call per time column.
				if (!AddBeforeFirstInterval(LogActions.PowerOnBtr, ColTimePower)) return;
				if (!IncProgress(1)) return;
				if (!AddBeforeFirstInterval(LogActions.LoginView, ColTimeLogin)) return;
				if (!IncProgress(1)) return;
				if (!AddBeforeFirstInterval(LogActions.PowerOnBtrV23, ColTimeEv1)) return;
				if (!IncProgress(1)) return;
				if (!AddBeforeFirstInterval(LogActions.PowerOnBtrV24, ColTimeEv2)) return;
				if (!IncProgress(1)) return;
				if (!AddBeforeFirstInterval(LogActions.GarageOpenBtr, ColTimeGarage)) return;
				if (!IncProgress(1)) return;
				if (!AddBeforeFirstInterval(LogActions.PowerOnBtrOpenCrashMin, ColTimeActiveCrash)) return;
				if (!IncProgress(1)) return;
				if (!AddBeforeFirstInterval(LogActions.PowerOnBtrOpenCrash, ColTimePassiveCrash)) return;
				if (!IncProgress(1)) return;
				if (!AddBeforeFirstInterval(LogActions.CrashOutputBtr, ColTimeFlashLamp)) return;
				if (!IncProgress(1)) return;
				if (!AddBeforeFirstInterval(LogActions.CrashOutputBtrV24, ColTimeCrashRelais)) return;
				if (!IncProgress(1)) return;
			} else {
				progressBar1.Maximum = 48 + 13 * ModulCount;
				if (!IncProgress(1)) return;
			}
			
			// Each call sums one action's durations into one column. The trailing actions are the
			// ones GetDuration accepts as the end of an interval whose duration is missing.
			// Example: login time is ended by a power action, another login, logout, door close or
			// garage open.
			if (!AddInterval(LogActions.PowerOnBtr, ColTimePower,
			                 LogActions.PowerOnBtr, LogActions.PowerOffBtr, LogActions.PowerOnBtrFromStackReset)) return;
			if (!AddInterval(LogActions.LoginView, ColTimeLogin,
			                 LogActions.PowerOnBtr, LogActions.PowerOffBtr, LogActions.PowerOnBtrFromStackReset,
			                 LogActions.LoginView, LogActions.LogoutView, LogActions.CloseDoorView, LogActions.GarageOpenView)) return;
			if (!AddInterval(LogActions.PowerOnBtrV23, ColTimeEv1,
			                 LogActions.PowerOnBtr, LogActions.PowerOffBtr, LogActions.PowerOnBtrFromStackReset,
			                 LogActions.LoginView, LogActions.LogoutView, LogActions.CloseDoorView, LogActions.PowerOnBtrV23, LogActions.PowerOffBtrV23, LogActions.GarageOpenView)) return;
			if (!AddInterval(LogActions.PowerOnBtrV24, ColTimeEv2,
			                 LogActions.PowerOnBtr, LogActions.PowerOffBtr, LogActions.PowerOnBtrFromStackReset,
			                 LogActions.LoginView, LogActions.LogoutView, LogActions.CloseDoorView, LogActions.PowerOnBtrV24, LogActions.PowerOffBtrV24, LogActions.GarageOpenView)) return;
			if (!AddInterval(LogActions.GarageOpenBtr, ColTimeGarage,
			                 LogActions.GarageCloseBtr)) return;
			if (!AddInterval(LogActions.PowerOnBtrOpenCrashMin, ColTimeActiveCrash,
			                 LogActions.LoginView, LogActions.LogoutView, LogActions.CloseDoorView,
			                 LogActions.PowerOnBtrOpenCrashMin, LogActions.PowerOnBtrOpenCrash, LogActions.ShortCircuit, LogActions.GarageOpenView)) return;
			if (!AddInterval(LogActions.PowerOnBtrOpenCrash, ColTimePassiveCrash,
			                 LogActions.LoginView, LogActions.LogoutView, LogActions.CloseDoorView,
			                 LogActions.PowerOnBtrOpenCrashMin, LogActions.PowerOnBtrOpenCrash, LogActions.ShortCircuit, LogActions.GarageOpenView)) return;
			if (!AddInterval(LogActions.CrashOutputBtr, ColTimeFlashLamp,
			                 LogActions.ShortCircuit, LogActions.ShortCircuitRelais, LogActions.CrashOutputBtr)) return;
			if (!AddInterval(LogActions.CrashOutputBtrV24, ColTimeCrashRelais,
			                 LogActions.PowerOnBtr, LogActions.PowerOffBtr, LogActions.PowerOnBtrFromStackReset, LogActions.ShortCircuit, LogActions.CrashOutputBtrV24)) return;
			
			// Bestromt-Uhren
			AddOpenPowerOn();
			if (!IncProgress(1)) return;
			AddDataAvailable();
			
			if (!IncProgress(1)) return;
			
			// Anormales Abschalten von Bestromung
			if (!AddInconsistentPowerOn()) return;
			
			// Anzahl
			AddActionCounts(LogActions.PowerOnBtr, ColCountPower);
			if (!IncProgress(1)) return;
			AddActionCounts(LogActions.LoginView, ColCountLogin);
			if (!IncProgress(1)) return;
			AddActionCounts(LogActions.PowerOnBtrV23, ColCountEv1);
			if (!IncProgress(1)) return;
			AddActionCounts(LogActions.PowerOnBtrV24, ColCountEv2);
			if (!IncProgress(1)) return;
			AddActionCounts(LogActions.GarageOpenBtr, ColCountGarage);
			if (!IncProgress(1)) return;
			// The passive and active crash totals each use the two-action overload, so the count
			// combines two action types into one column.
			AddActionCounts(LogActions.PowerOnBtrOpenCrash, LogActions.OpenCrashView, ColCountPassiveCrash);
			if (!IncProgress(1)) return;
			AddActionCounts(LogActions.PowerOnBtrOpenCrashMin, LogActions.OpenCrashMinView, ColCountActiveCrash);
			if (!IncProgress(1)) return;
			AddActionCounts(LogActions.PowerOnBtrOpenCrashI, ColCountPassiveCrashI);
			if (!IncProgress(1)) return;
			AddActionCounts(LogActions.PowerOnBtrOpenCrashII, ColCountPassiveCrashII);
			if (!IncProgress(1)) return;
			AddActionCounts(LogActions.PowerOnBtrOpenCrashIII, ColCountPassiveCrashIII);
			if (!IncProgress(1)) return;
			AddActionCounts(LogActions.PowerOnBtrOpenCrashMinI, ColCountActiveCrashI);
			if (!IncProgress(1)) return;
			AddActionCounts(LogActions.PowerOnBtrOpenCrashMinII, ColCountActiveCrashII);
			if (!IncProgress(1)) return;
			AddActionCounts(LogActions.PowerOnBtrOpenCrashMinIII, ColCountActiveCrashIII);
			
			if (!IncProgress(1)) return;
			
			// Anzahl pro Betriebsstundestatistik
			foreach (Guid id in ModulStatisticCounts.Keys) {
				System.Windows.Forms.Application.DoEvents();
				if (ModulStatisticTimes.ContainsKey(id)) {
					double[] times = ModulStatisticTimes[id];
					double hours = times[ColTimeLogin] + times[ColTimePassiveCrash] + times[ColTimeActiveCrash];
					if (hours > 0) {
						hours /= 3600;
						double[] counts = ModulStatisticCounts[id];
						counts[ColCountLoginsPerActiveHour] = counts[ColCountLogin] / hours;
						counts[ColCountEv1PerActiveHour] = counts[ColCountEv1] / hours;
						counts[ColCountEv2PerActiveHour] = counts[ColCountEv2] / hours;
						counts[ColCountPassiveCrashesPerActiveHour] = counts[ColCountPassiveCrash] / hours;
						counts[ColCountActiveCrashesPerActiveHour] = counts[ColCountActiveCrash] / hours;
						counts[ColCountPassiveCrashesIPerActiveHour] = counts[ColCountPassiveCrashI] / hours;
						counts[ColCountPassiveCrashesIIPerActiveHour] = counts[ColCountPassiveCrashII] / hours;
						counts[ColCountPassiveCrashesIIIPerActiveHour] = counts[ColCountPassiveCrashIII] / hours;
						counts[ColCountActiveCrashesIPerActiveHour] = counts[ColCountActiveCrashI] / hours;
						counts[ColCountActiveCrashesIIPerActiveHour] = counts[ColCountActiveCrashII] / hours;
						counts[ColCountActiveCrashesIIIPerActiveHour] = counts[ColCountActiveCrashIII] / hours;
					}
				}
			}
			
			if (!IncProgress(1)) return;
			
			// Divisionszeitstatistik
			foreach (Guid id in ModulStatisticTimes.Keys) {
				System.Windows.Forms.Application.DoEvents();
				double[] times = ModulStatisticTimes[id];
				// Create column for crash times
				times[ColTimeFlashLamp] = times[ColTimePassiveCrash] + times[ColTimeActiveCrash] + times[ColTimeFlashLamp];
				// Ratios are taken on seconds. Because they are unit-free, the later conversion
				// leaves them correct, and a zero denominator leaves them at 0.
				if (times[ColTimePower] > 0) {
					times[ColTimeBtrDividePower] = times[ColTimeLogin] / times[ColTimePower];
					times[ColTimeEv1DividePower] = times[ColTimeEv1] / times[ColTimePower];
					times[ColTimeEv2DividePower] = times[ColTimeEv2] / times[ColTimePower];
					times[ColTimeFlashLampDividePower] = times[ColTimeFlashLamp] / times[ColTimePower];
					times[ColTimeCrashRelaisDividePower] = times[ColTimeCrashRelais] / times[ColTimePower];
				}
				double operationtime = times[ColTimeLogin] + times[ColTimePassiveCrash] + times[ColTimeActiveCrash];
				if (operationtime > 0) {
					times[ColTimeEv1DivideActiveTime] = times[ColTimeEv1] / operationtime;
					times[ColTimeEv2DivideActiveTime] = times[ColTimeEv2] / operationtime;
					times[ColTimeFlashLampDivideActiveTime] = times[ColTimeFlashLamp] / operationtime;
					times[ColTimeCrashRelaisDivideActiveTime] = times[ColTimeCrashRelais] / operationtime;
				}
				// To days
				times[ColTimeDataAvailable] /= (double) 86400;
				times[ColTimePower] /= (double) 86400;
				times[ColTimeLogin] /= (double) 86400;
				times[ColTimeEv1] /= (double) 86400;
				times[ColTimeEv2] /= (double) 86400;
				times[ColTimeGarage] /= (double) 86400;
				times[ColTimePassiveCrash] /= (double) 86400;
				times[ColTimeActiveCrash] /= (double) 86400;
				times[ColTimeFlashLamp] /= (double) 86400;
				times[ColTimeCrashRelais] /= (double) 86400;
			}
			IncProgress(1);
		}
		
		/// <summary>
		/// Walks DataConsistentTable and pairs each inconsistent row with the next consistent row
		/// of the same module. The seconds between the two are added to that module's
		/// data-available entry. A newer inconsistent row replaces a pending one, and consistent
		/// rows of other modules leave it pending. Example: inconsistent at 08:00, consistent at
		/// 10:30 adds 9000 seconds.
		/// </summary>
		private void AddDataAvailable() {
			List<Guid> missedmoduls = new List<Guid>(ModulStatisticTimes.Keys);
			Guid conModulID = Guid.Empty;
			System.DateTime conLogTime = Globals.NullDate;
			foreach (DsStat.DstatDataConsistentRow rowDat in DataConsistentTable.Rows) {
				Application.DoEvents();
				
				if (!rowDat.Consistent) {
					conModulID = rowDat.ModulID;
					conLogTime = rowDat.LogTime;
				} else {
					if (conModulID == rowDat.ModulID) {
						// missedmoduls starts as a copy of the dictionary keys and only shrinks,
						// so this test passes exactly for modules that have a time array.
						if (missedmoduls.Contains(rowDat.ModulID) || ModulStatisticTimes.ContainsKey(rowDat.ModulID)) {
							double[] stattimes = ModulStatisticTimes[rowDat.ModulID];
							
							System.DateTime logtime = rowDat.LogTime;
							// Interval-End
							if (SplitIntervals) {
								// In split mode the span is clipped to the interval in UTC. A
								// module whose span reaches past the end is dropped from
								// missedmoduls.
								if (logtime > SingleInterval.End.ToUniversalTime()) {
									logtime = SingleInterval.End.ToUniversalTime();
									missedmoduls.Remove(rowDat.ModulID);
								}
							}
							// Interval-Start
							if (SplitIntervals) {
								if (conLogTime < SingleInterval.Start.ToUniversalTime()) {
									conLogTime = SingleInterval.Start.ToUniversalTime();
								}
							}
							if (logtime > conLogTime) {
								// Ticks divided by 10,000,000 are whole seconds, truncated. Spans
								// that end up empty or reversed after clipping add nothing.
								long datadiff = (logtime.Ticks - conLogTime.Ticks) / 10000000;
								stattimes[ColTimeDataAvailable] += datadiff;
							}
						}
						// The pending start is cleared after any consistent row for the same
						// module, whether or not time was added.
						conModulID = Guid.Empty;
						conLogTime = Globals.NullDate;
					}
				}
			}
		}
		
		/// <summary>
		/// Handles power-on splits with no duration before the interval end. Each one ends at the
		/// next consistent power action found by the adapter, or at the module's last log time if
		/// none is found. The span, clipped in split mode, is added to powered time.
		/// </summary>
		private void AddOpenPowerOn() {
			using(DsStat.RuntimeModulesSplitsDataTable dtMainSticked = new DsStat.RuntimeModulesSplitsDataTable()) {
				System.DateTime intervalstart = SingleInterval.Start.ToUniversalTime();
				List<Guid> missedmoduls = new List<Guid>(ModulStatisticTimes.Keys);
				this.taRuntimeModulesSplits.FillBySessionAndDurationIsNull(dtMainSticked, (byte) LogActions.PowerOnBtr, SingleInterval.End.ToUniversalTime(), this.ModulSessionID);
				foreach (DsStat.RuntimeModulesSplitsRow rowSplit in dtMainSticked.Rows) {
					Application.DoEvents();
					// Interval-Start
					if (missedmoduls.Contains(rowSplit.ModulID)) {
						// Once a row starting before the interval is seen, the module leaves
						// missedmoduls. Its later rows fail the Contains test and are skipped.
						if (rowSplit.LogTime < intervalstart) {
							missedmoduls.Remove(rowSplit.ModulID);
						}
						double[] stattimes = ModulStatisticTimes[rowSplit.ModulID];
						
						object confirmdtime;
						// Rows with a log number use the log-number variant of the lookup. Rows
						// without one fall back to log time alone.
						if (rowSplit.IsLogNrNull()) {
							confirmdtime = this.taRuntimeModulesSplits.GetLastConsistentLogTimeX(rowSplit.ModulID, rowSplit.LogTime, LogActions.PowerOnBtr, LogActions.PowerOffBtr, LogActions.PowerOnBtrFromStackReset);
						} else {
							confirmdtime = this.taRuntimeModulesSplits.GetLastConsistentLogTimeXByLogNr(rowSplit.ModulID, rowSplit.LogNr, rowSplit.LogTime, LogActions.PowerOnBtr, LogActions.PowerOffBtr, LogActions.PowerOnBtrFromStackReset);
						}
						// With no consistent power action after the start, the module's last log
						// time serves as the end.
						if (confirmdtime == null) {
							confirmdtime = this.taRuntimeModulesSplits.GetLastLogTime(rowSplit.ModulID, rowSplit.LogTime);
						}
						if (confirmdtime != null) {
							System.DateTime conLogTime = (System.DateTime) confirmdtime;
							System.DateTime logtime = rowSplit.LogTime;
							// Interval-End
							if (SplitIntervals) {
								if (conLogTime > SingleInterval.End.ToUniversalTime()) {
									conLogTime = SingleInterval.End.ToUniversalTime();
								}
							}
							// Interval-Start
							if (SplitIntervals) {
								if (logtime < SingleInterval.Start.ToUniversalTime()) {
									logtime = SingleInterval.Start.ToUniversalTime();
								}
							}
							// Only a positive span, in whole seconds, is added.
							if (conLogTime > logtime) {
								long datadiff = (conLogTime.Ticks - logtime.Ticks) / 10000000;
								stattimes[ColTimePower] += datadiff;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same end-time lookup and clipping as AddOpenPowerOn, applied to inconsistent power-on
		/// splits of every module with a time array and without the missed-module filter. Returns
		/// false only when the user aborts.
		/// </summary>
		private bool AddInconsistentPowerOn() {
			using(DsStat.RuntimeModulesSplitsDataTable dtSplit = new DsStat.RuntimeModulesSplitsDataTable()) {
				int max = 0;
				int i = 0;
				this.taRuntimeModulesSplits.FillBySessionAndConsistentIsFalse(dtSplit, (byte) LogActions.PowerOnBtr, (byte) LogActions.PowerOffBtr, (byte) LogActions.PowerOnBtrFromStackReset, SingleInterval.End.ToUniversalTime(), this.ModulSessionID);
				foreach (DsStat.RuntimeModulesSplitsRow rowSplit in dtSplit.Rows) {
					Application.DoEvents();
					if (ModulStatisticTimes.ContainsKey(rowSplit.ModulID)) {
						double[] stattimes = ModulStatisticTimes[rowSplit.ModulID];
						
						object confirmdtime;
						if (rowSplit.IsLogNrNull()) {
							confirmdtime = this.taRuntimeModulesSplits.GetLastConsistentLogTimeX(rowSplit.ModulID, rowSplit.LogTime, LogActions.PowerOnBtr, LogActions.PowerOffBtr, LogActions.PowerOnBtrFromStackReset);
						} else {
							confirmdtime = this.taRuntimeModulesSplits.GetLastConsistentLogTimeXByLogNr(rowSplit.ModulID, rowSplit.LogNr, rowSplit.LogTime, LogActions.PowerOnBtr, LogActions.PowerOffBtr, LogActions.PowerOnBtrFromStackReset);
						}
						if (confirmdtime == null) {
							confirmdtime = this.taRuntimeModulesSplits.GetLastLogTime(rowSplit.ModulID, rowSplit.LogTime);
						}
						if (confirmdtime != null) {
							System.DateTime conLogTime = (System.DateTime) confirmdtime;
							System.DateTime logtime = rowSplit.LogTime;
							// Interval-End
							if (SplitIntervals) {
								if (conLogTime > SingleInterval.End.ToUniversalTime()) {
									conLogTime = SingleInterval.End.ToUniversalTime();
								}
							}
							// Interval-Start
							if (SplitIntervals) {
								if (logtime < SingleInterval.Start.ToUniversalTime()) {
									logtime = SingleInterval.Start.ToUniversalTime();
								}
							}
							if (conLogTime > logtime) {
								long datadiff = (conLogTime.Ticks - logtime.Ticks) / 10000000;
								stattimes[ColTimePower] += datadiff;
							}
						}
					}
					i++;
					// Spreads ModulCount progress steps across the rows. Example: ModulCount 10
					// and 4 rows give targets 2, 5, 7, 10, so steps of 2, 3, 2, 3. An empty table
					// never reaches this division.
					int new_max = ModulCount * (i) / dtSplit.Count;
					if (new_max > max) {
						if (!IncProgress(new_max - max)) return false;
						max = new_max;
					}
				}
			}
			return true;
		}
		
		/// <summary>
		/// For each module, loads splits of this action logged before the interval start and adds
		/// their overlap with the interval to column Col. Steps the bar once per module.
		/// </summary>
		private bool AddBeforeFirstInterval(LogActions Action, int Col) {
			foreach (KeyValuePair<Guid, double[]> kvp in ModulStatisticTimes) {
				this.taRuntimeModulesSplits.FillByModulIDLogBeforeStartTime(dtRuntimeModulesSplit, (byte) Action, SingleInterval.Start.ToUniversalTime(), kvp.Key);
				foreach (DsStat.RuntimeModulesSplitsRow rowSplit in dtRuntimeModulesSplit.Rows) {
					Application.DoEvents();
					// Log and off times are converted to local time because SingleInterval's
					// bounds are local.
					AddSplitsBeforeIntervall(ref kvp.Value[Col], SingleInterval, rowSplit.LogTime.ToLocalTime(), rowSplit.OffTime.ToLocalTime());
				}
				if (!IncProgress(1)) return false;
			}
			return true;
		}
		
		/// <summary>
		/// Counts only events that started at or before the interval start. They contribute from
		/// Start until OffTime, or the whole interval if they run past End. Example: start 00:00,
		/// event from 22:00 the day before until 02:00 adds 7200 seconds.
		/// </summary>
		private void AddSplitsBeforeIntervall(ref double StatValue, CInterval Interval, System.DateTime LogTime, System.DateTime OffTime) {
			if (LogTime <= Interval.Start) {
				int diff;
				if (OffTime <= Interval.End) {
					diff = (int) ((OffTime.Ticks - Interval.Start.Ticks) / (long) 10000000);
				} else {
					diff = (int) ((Interval.End.Ticks - Interval.Start.Ticks) / (long) 10000000);
				}
				StatValue += diff;
			}
		}
		
		/// <summary>
		/// Clamps the start to Interval.Start, then adds the seconds from there to Interval.End.
		/// Starts at or after End add nothing. Example: interval ending 24:00 and a log at 18:00
		/// adds 21600 seconds.
		/// </summary>
		private void AddSplits(ref double StatValue, CInterval Interval, System.DateTime LogTime, int Duration) {
			if (LogTime < Interval.Start) {
				LogTime = Interval.Start;
			}
			if (LogTime >= Interval.Start && LogTime < Interval.End) {
				int diff = (int) ((Interval.End.Ticks - LogTime.Ticks) / (long) 10000000);
				StatValue += diff;
			}
		}
		
		/// <summary>
		/// For each module, adds the positive DurationSum values from the split or non-split sum
		/// query. In split mode it then passes each split row of the interval to AddSplits. Rows
		/// are credited to the module named in the row, which must have a time array. Steps the bar
		/// once per module, plus once more in split mode.
		/// </summary>
		private bool AddInterval(LogActions Action, int Col, params LogActions[] TillAction) {
			foreach (KeyValuePair<Guid, double[]> kvp in ModulStatisticTimes) {
				Guid modulid = kvp.Key;
				double[] stattimes = kvp.Value;
				if (SplitIntervals) {
					this.taRuntimeModulesSum.FillCounterSumModulWithSplit(dtRuntimeModulesSum, modulid, (byte) Action, SingleInterval.Start.ToUniversalTime(), SingleInterval.End.ToUniversalTime());
				} else {
					this.taRuntimeModulesSum.FillCounterSumModulWithoutSplit(dtRuntimeModulesSum, modulid, (byte) Action, SingleInterval.Start.ToUniversalTime(), SingleInterval.End.ToUniversalTime());
				}
				foreach (DsStat.RuntimeModulesSumRow rowSum in dtRuntimeModulesSum.Rows) {
					Application.DoEvents();
					stattimes = ModulStatisticTimes[rowSum.ModulID];
					if (!rowSum.IsDurationSumNull() && rowSum.DurationSum > 0) {
						stattimes[Col] += rowSum.DurationSum;
					}
				}
				if (!IncProgress(1)) return false;
				if (SplitIntervals) {
					this.taRuntimeModulesSplits.FillModul(dtRuntimeModulesSplit, kvp.Key, (byte) Action, SingleInterval.Start.ToUniversalTime(), SingleInterval.End.ToUniversalTime());
					foreach (DsStat.RuntimeModulesSplitsRow rowSplit in dtRuntimeModulesSplit.Rows) {
						{
							Application.DoEvents();
							stattimes = ModulStatisticTimes[rowSplit.ModulID];
							if (!rowSplit.IsDurationNull() && rowSplit.Duration > 0) {
								AddSplits(ref stattimes[Col], SingleInterval, rowSplit.LogTime.ToLocalTime(), rowSplit.Duration);
							} else {
								// When the row has no positive duration, GetDuration derives one
								// from the next terminating action.
								AddSplits(ref stattimes[Col], SingleInterval, rowSplit.LogTime.ToLocalTime(), GetDuration(rowSplit, TillAction));
							}
						}
					}
					if (!IncProgress(1)) return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Returns the seconds from the row's log time to the next consistent log time of any
		/// terminating action. It returns 0 when the stored duration is below -1, when no such time
		/// exists, or when that time is not after the log time.
		/// </summary>
		private int GetDuration(DsStat.RuntimeModulesSplitsRow row, params LogActions[] TillAction) {
			if (!row.IsDurationNull()) {
				if (row.Duration < -1) {
					return 0;
				}
			}
			object confirmdtime;
			// Rows with a log number use the log-number variant of the lookup; rows without one
			// use log time alone.
			if (row.IsLogNrNull()) {
				confirmdtime = this.taRuntimeModulesSplits.GetLastConsistentLogTimeX(row.ModulID, row.LogTime, TillAction);
			} else {
				confirmdtime = this.taRuntimeModulesSplits.GetLastConsistentLogTimeXByLogNr(row.ModulID, row.LogNr, row.LogTime, TillAction);
			}
			System.DateTime OffTime;
			if (confirmdtime == null) {
				return 0;
			}
			if ((System.DateTime) confirmdtime > row.LogTime) {
				OffTime = (System.DateTime) confirmdtime;
			} else {
				return 0;
			}
			return (int) ((OffTime.Ticks - row.LogTime.Ticks) / 10000000);
		}
		
		/// <summary>
		/// Assigns rather than adds, so each count column holds this query's value. Modules without
		/// a row keep 0, and rows for modules outside the dictionary are ignored.
		/// </summary>
		private void AddActionCounts(LogActions Action, int Col) {
			this.taRuntimeModulesCount.FillBySession(dtRuntimeModulesCount, (byte) Action, SingleInterval.Start.ToUniversalTime(), SingleInterval.End.ToUniversalTime(), this.ModulSessionID);
			foreach (DsStat.RuntimeModulesCountRow rowCount in dtRuntimeModulesCount.Rows) {
				Application.DoEvents();
				if (ModulStatisticCounts.ContainsKey(rowCount.ModulID)) {
					ModulStatisticCounts[rowCount.ModulID][Col] = rowCount.ActionCount;
				}
			}
		}
		
		/// <summary>
		/// Same as the single-action overload, but one query returns a combined count for two
		/// actions per module.
		/// </summary>
		private void AddActionCounts(LogActions Action1, LogActions Action2, int Col) {
			this.taRuntimeModulesCount.FillBySession2(dtRuntimeModulesCount, (byte) Action1, (byte) Action2, SingleInterval.Start.ToUniversalTime(), SingleInterval.End.ToUniversalTime(), this.ModulSessionID);
			foreach (DsStat.RuntimeModulesCountRow rowCount in dtRuntimeModulesCount.Rows) {
				Application.DoEvents();
				if (ModulStatisticCounts.ContainsKey(rowCount.ModulID)) {
					ModulStatisticCounts[rowCount.ModulID][Col] = rowCount.ActionCount;
				}
			}
		}
    }
}
