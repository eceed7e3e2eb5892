/*
 * Builds a spreadsheet that compares shifts: for each module of a session it adds up, per
 * configured shift, how long the device was powered, logged in, in event 1 or 2, in garage mode or
 * crash mode, and how often each of these actions occurred. The constructor stores the settings,
 * Shown starts a one-shot timer, and its tick creates the spreadsheet application and runs
 * CreateStatistic. CreateStatistic opens the table adapters and calls Calc, which writes one total
 * row plus one row per shift for each module, then runs a formatting macro. Per-shift results pass
 * through shared long arrays that are refilled for every module. The abort flag, set by Cancel or
 * closing, is polled by IncProgress between steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Runtime.InteropServices;
using SynoTix;
using MekmGlobalException;
using MEKM3;
using MekmSession;
using MEKM3;
using MEKM3;
using MekmTranslator;

namespace MEKMStatistic
{
    /// <summary>
    /// Zusammenfassung für frmShiftCompare.
    /// </summary>
    public class frmShiftCompare : MekmTranslator.TransForm
    {
        /// <summary>
        /// False only while CreateStatistic runs; FormClosing then cancels the close, but it still
        /// sets abort so that the running work stops at its next progress check.
        /// </summary>
        bool mayclose = true;

        /// <summary>
        /// Assigned to all four table adapters in CreateStatistic, so every query of one run uses
        /// this single connection.
        /// </summary>
        SqlConnection Connection;
        /// <summary>
        /// Consistency rows scanned by AddDataAvailable; rows of every module are present, and each
        /// module filters out its own.
        /// </summary>
        DsStat.DstatDataConsistentDataTable DataConsistentTable;
        /// <summary>
        /// Selects the Day, Week or Month branch in Calc that derives the interval count, day count
        /// and range text; any other value makes Calc throw.
        /// </summary>
        IntervalTypes IntervalUnit;
        DateTime IntervalFirst;
        DateTime IntervalLast;
        /// <summary>
        /// Set by Calc to the exclusive end of the evaluated range. Later it bounds the workload
        /// query and is the fallback off time in GetLocalOffTime.
        /// </summary>
        DateTime IntervalEnd;
        Session ModulSession;
        /// <summary>
        /// One row per shift; the row order fixes the index each shift gets in all per-shift
        /// arrays.
        /// </summary>
        DsStat.DuShiftsDataTable dtShifts;
        /// <summary>
        /// Like the other options below, this is only handed to the formatting macro as a string at
        /// the end of Calc.
        /// </summary>
        bool InPercent;
        bool AddSummaryGraphics = false;
        int SummaryGraphicsWidth = 0;
        int SummaryGraphicsHeight = 0;
        /// <summary>
        /// Number of enabled single-diagram options, counted in the main constructor and passed to
        /// the macro.
        /// </summary>
        int AddSingleDiagramsCount = 0;
        int SingleDiagramWidth = 0;
        int SingleDiagramHeight = 0;
        bool AllDurationsInSingleDiagram = false;
        bool AllDurationsInSingleDiagramIncludeCrash = false;
        bool AddSumBar = false;
        bool AddDataDiagram = false;
        bool AddPowerDiagram = false;
        bool AddLoginDiagram = false;
        bool AddEvent1Diagram = false;
        bool AddEvent2Diagram = false;
        bool AddGarageDiagram = false;
        bool AddCrashDiagram = false;
        bool AddPowerCountDiagram = false;
        bool AddLoginCountDiagram = false;
        bool AddEvent1CountDiagram = false;
        bool AddEvent2CountDiagram = false;
        bool AddGarageCountDiagram = false;
        bool AddCrashCountDiagram = false;
        bool NormalizeSummaryDiagrams = false;
        bool NormalizeSingleDiagrams = false;

        /// <summary>
        /// Allocated in Calc with one entry per shift. Index i of every array below belongs to the
        /// same shift.
        /// </summary>
        CInterval[] ShiftInterval;
        String[] ShiftName;
        /// <summary>
        /// Per-shift totals in seconds for the current module. CalcShiftDurations zeroes and
        /// refills these eight arrays before each module's rows are written.
        /// </summary>
        long[] ShiftCountersData;
        long[] ShiftCountersPowerOn;
        long[] ShiftCountersLogOn;
        long[] ShiftCountersEV1On;
        long[] ShiftCountersEV2On;
        long[] ShiftCountersGarageOn;
        long[] ShiftCountersCrashModeOn;
        long[] ShiftCountersCrashRelaisOn;
        /// <summary>
        /// Per-shift action count. Each CalcShiftCounts call overwrites it, and CalcShiftCountsAdd
        /// adds to it, so its value is read right after the call that produced it.
        /// </summary>
        long[] ShiftCounters;

        /// <summary>
        /// One-based spreadsheet column numbers of the result rows. Calc uses ColTimeData as the
        /// first column of the summary block and sizes and resets the summary array with the
        /// crash-count constants.
        /// </summary>
        const int ColModulName    = 1;
        const int ColShiftName    = 2;
        const int ColFrom         = 3;
        const int ColTo           = 4;
        const int ColTimeData     = 5;
        const int ColTimePower    = 6;
        const int ColTimeLogin    = 7;
        const int ColTimeEvent1   = 8;
        const int ColTimeEvent2   = 9;
        const int ColTimeGarage   = 10;
        const int ColTimeCrashMode = 11;
        const int ColTimeCrashModeWithoutRelais = 12;
        const int ColTimeCrashRelais = 13;
        const int ColCountPower    = 14;
        const int ColCountLogin    = 15;
        const int ColCountEvent1   = 16;
        const int ColCountEvent2   = 17;
        const int ColCountGarage   = 18;
        const int ColCountCrashActive = 19;
        const int ColCountCrashActiveI = 20;
        const int ColCountCrashActiveII = 21;
        const int ColCountCrashActiveIII = 22;
        const int ColCountCrashPassive = 23;
        const int ColCountCrashPassiveI = 24;
        const int ColCountCrashPassiveII = 25;
        const int ColCountCrashPassiveIII = 26;
        const int ColCount        = 27;

        /// <summary>
        /// These adapters and tables are created and disposed inside CreateStatistic, so they can
        /// only be used while Calc runs.
        /// </summary>
        private DsStatTableAdapters.DxNmModulSessionTableAdapter taNmModulSession;
        private DsStatTableAdapters.RuntimeModulesSplitsTableAdapter taRuntimeModulesSplits;
        private DsStatTableAdapters.RuntimeModulesCountTableAdapter taRuntimeModulesCount;
        private DsStat.DxNmModulSessionDataTable dtNmModulSession;
        private DsStat.RuntimeModulesSplitsDataTable dtRuntimeModulesSplit;
        private DsStat.RuntimeModulesCountDataTable dtRuntimeModulesCount;
        /// <summary>
        /// Copied from ModulSession before the using block in CreateStatistic disposes the session.
        /// </summary>
        private Guid ModulSessionID;
        private string Event1Name;
        private string Event2Name;

        /// <summary>
        /// Created in tmrStart_Tick. Abort is called on it whenever the run stops early, either
        /// through cancellation, an empty selection or an exception.
        /// </summary>
        private xlApplication xlApp;
        /// <summary>
        /// Set by Cancel and by FormClosing; IncProgress turns it into an early return.
        /// </summary>
        private bool abort = false;

        private DsStatTableAdapters.WorkloadFleetTableAdapter taWorkloadFleet;
        private DsStat.WorkloadFleetDataTable dtWorkloadFleet;

        /// <summary>
        /// Number of shift rows, set in Calc and used as the loop bound of every per-shift helper.
        /// </summary>
        int shiftCount;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer tmrStart;
        private System.Windows.Forms.Button btnCancel;
    
        public frmShiftCompare()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            Translate();

            // Translate is called with each key and its German default text; Calc later calls it
            // again with the same key and default pairs.
            Translate("NoModulesSelected", "Keine Module ausgewählt!");
            Translate("NoShifts", "Keine Schichten konfiguriert!");
            Translate("TotalSheetName", "Gesamt");
            Translate("Range", "Auswertungszeitraum:");
            Translate("ModulColumn", "Modul");
            Translate("ShiftColumn", "Schicht");
            Translate("FromColumn", "von");
            Translate("ToColumns", "bis");
            Translate("DurationPowerOnColumn", "Dauer\nBestromt");
            Translate("DurationLoggedInColumn", "Dauer\nEingeloggt");
            Translate("DurationEventColumn", "Dauer\n{0}");
            Translate("DurationGarageColumn", "Dauer\nWerkstatt");
            Translate("DurationPassiveCrashColumn", "Dauer\nCrash\n(passiv)");
            Translate("DurationActiveCrashColumn", "Dauer\nCrash\n(aktiv)");
            Translate("CountPowerOnColumn", "Anzahl\nBestromt");
            Translate("CountLoggedInColumn", "Anzahl\nEingeloggt");
            Translate("CountEventColumn", "Anzahl\n{0}");
            Translate("CountGarageColumn", "Anzahl\nWerkstatt");
            Translate("CountPassiveCrashColumn", "Anzahl\nCrash\n(passiv)");
            Translate("CountActiveCrashColumn", "Anzahl\nCrash\n(aktiv)");
            Translate("Total", "Gesamt");
            Translate("TabSumTitle", "Gesamtansicht in Stunden");
            Translate("TabPercentName", "Prozent");
            Translate("TabPercentTitle", "Gesamtansicht in Prozent");
            Translate("TabSummarySheet", "Übersicht");
            Translate("TabMainGraphicsSheet", "Übersichtsgrafiken");
            Translate("TabMainGraphicsHeaderShift", "Schicht");
            Translate("TabMainGraphicsHeaderType", "Typ");
            Translate("TabMainGraphicsHeaderName", "Übersichtsgrafik");
            Translate("TabSingleDiagramSheet", "Einzelgrafiken");
            Translate("HeaderDuration", "Dauer");
            Translate("HeaderCount", "Anzahl");
            Translate("HeaderCrash", "Crash");
            Translate("HeaderAverage", "Durschschnitt:");
            Translate("HeaderPerDay", "pro Tag");
            Translate("HeaderPassive", "Passiv");
            Translate("HeaderActive", "Aktiv");
            Translate("HeaderDurationCrash", "Dauer\nCrash");
            Translate("HeaderCountCrash", "Anzahl\nCrash");
            Translate("PageSetupErrorTitle", "Statistik");
            Translate("PageSetupErrorText", "Beim Setzen der Kopf- und Fußzeilen ist ein Fehler aufgetreten!\nSie müssen möglicherweise zuerst einen Drucker installieren!\n\nDie Kopf- und Fußzeilen werden nur beim Drucken verwendet.\nWenn Sie nicht drucken wollen, können Sie diesen Fehler ignorieren.");
            Translate("DurationPowerLogin", "Dauer Bestromt-Eingeloggt");
            Translate("DurationPowerLoginEv1", "Dauer Bestromt-Eingeloggt-{0}");
            Translate("DurationPowerLoginEv2", "Dauer Bestromt-Eingeloggt-{0}");
        }

        /// <summary>
        /// Main constructor: copies the query inputs and the chart options from StatisticValues; no
        /// database or spreadsheet work happens here.
        /// </summary>
        public frmShiftCompare(string Text,
            SqlConnection Connection,
            IntervalTypes IntervalUnit,
            DateTime IntervalFirst,
            DateTime IntervalLast,
            Session ModulSession,
            DsStat.DuShiftsDataTable dtShifts,
            DsStat.DstatDataConsistentDataTable DataConsistentTable,
            StatisticShiftCompareType StatisticValues,
            string Event1Name,
            string Event2Name)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            Translate();
            this.Text = Text;

            this.Connection = Connection;
            this.IntervalUnit = IntervalUnit;
            this.IntervalFirst = IntervalFirst;
            this.IntervalLast = IntervalLast;
            this.ModulSession = ModulSession;
            this.dtShifts = dtShifts;
            this.DataConsistentTable = DataConsistentTable;
            this.Event1Name = Event1Name;
            this.Event2Name = Event2Name;
            this.InPercent = StatisticValues.InPercent;
            this.AddSummaryGraphics = StatisticValues.AddSummaryGraphics;
            // Both widths are stored as one fifth of the given value before they reach the macro,
            // while the heights are kept unchanged.
            this.SummaryGraphicsWidth = StatisticValues.SummaryGraphicsWidth / 5;
            this.SummaryGraphicsHeight = StatisticValues.SummaryGraphicsHeight;
            this.SingleDiagramWidth = StatisticValues.SingleDiagramWidth / 5;
            this.SingleDiagramHeight = StatisticValues.SingleDiagramHeight;
            this.AddSumBar = StatisticValues.AddSumBar;
            this.AllDurationsInSingleDiagram = StatisticValues.AllDurationsInSingleDiagram;
            this.AllDurationsInSingleDiagramIncludeCrash = StatisticValues.AllDurationsInSingleDiagramIncludeCrash;
            this.AddDataDiagram = StatisticValues.AddDataAvailableDiagramm;
            this.AddPowerDiagram = StatisticValues.AddPowerDiagram;
            this.AddLoginDiagram = StatisticValues.AddLoginDiagram;
            this.AddEvent1Diagram = StatisticValues.AddEvent1Diagram;
            this.AddEvent2Diagram = StatisticValues.AddEvent2Diagram;
            this.AddGarageDiagram = StatisticValues.AddGarageDiagram;
            this.AddCrashDiagram = StatisticValues.AddCrashDiagram;
            this.AddPowerCountDiagram = StatisticValues.AddPowerCountDiagram;
            this.AddLoginCountDiagram = StatisticValues.AddLoginCountDiagram;
            this.AddEvent1CountDiagram = StatisticValues.AddEvent1CountDiagram;
            this.AddEvent2CountDiagram = StatisticValues.AddEvent2CountDiagram;
            this.AddGarageCountDiagram = StatisticValues.AddGarageCountDiagram;
            this.AddCrashCountDiagram = StatisticValues.AddCrashCountDiagram;
            this.NormalizeSummaryDiagrams = StatisticValues.NormalizeSummaryDiagrams;
            this.NormalizeSingleDiagrams = StatisticValues.NormalizeSingleDiagrams;
            // Counts the enabled single diagrams. With only the power, login and crash-count
            // options set the result is 3, which the macro receives as AddSingleDiagramsCount.
            AddSingleDiagramsCount = 0;
            if (AddDataDiagram) AddSingleDiagramsCount++;
            if (AddPowerDiagram) AddSingleDiagramsCount++;
            if (AddLoginDiagram) AddSingleDiagramsCount++;
            if (AddEvent1Diagram) AddSingleDiagramsCount++;
            if (AddEvent2Diagram) AddSingleDiagramsCount++;
            if (AddGarageDiagram) AddSingleDiagramsCount++;
            if (AddCrashDiagram) AddSingleDiagramsCount++;
            if (AddPowerCountDiagram) AddSingleDiagramsCount++;
            if (AddLoginCountDiagram) AddSingleDiagramsCount++;
            if (AddEvent1CountDiagram) AddSingleDiagramsCount++;
            if (AddEvent2CountDiagram) AddSingleDiagramsCount++;
            if (AddGarageCountDiagram) AddSingleDiagramsCount++;
            if (AddCrashCountDiagram) AddSingleDiagramsCount++;
        }

        /// <summary>
        /// Centres this form over containerForm and then clamps it into the working area of the
        /// screen that holds the container. Example: a container spanning X 100 to 900 and a form
        /// 456 wide gives X = (100 + 900 - 456) / 2 = 272. If that put the form past the right edge
        /// of the working area, X would become the area's right edge minus 456.
        /// </summary>
        public void CenterFormTo(Form containerForm) 
        {
            Point containerFormLocation 
                = new Point();
            Size containerSize = this.Size;
        
            // center horizontally
            Rectangle workingArea 
                = Screen.GetWorkingArea(containerForm);
            Rectangle containerFormBounds = containerForm.Bounds;
            containerFormLocation.X 
                = (containerFormBounds.Left + containerFormBounds.Right 
                - containerSize.Width) / 2;
            // Left overflow is checked first; only when the form is not too far left is the right
            // edge checked, so a form wider than the working area ends up aligned to the left
            // edge.
            if (containerFormLocation.X < workingArea.X)
                containerFormLocation.X = workingArea.X;
            else 
                if (containerFormLocation.X + containerSize.Width 
                    > workingArea.X + workingArea.Width)
                    containerFormLocation.X 
                        = workingArea.X + workingArea.Width 
                        - containerSize.Width;
        
            // center vertically
            containerFormLocation.Y 
                = (containerFormBounds.Top + containerFormBounds.Bottom 
                - containerSize.Height) / 2;
            // Same clamping vertically; a form taller than the working area ends up aligned to its
            // top.
            if (containerFormLocation.Y < workingArea.Y)
                containerFormLocation.Y = workingArea.Y;
            else 
                if (containerFormLocation.Y + containerSize.Height 
                    > workingArea.Y + workingArea.Height)
                    containerFormLocation.Y 
                        = workingArea.Y + workingArea.Height 
                        - containerSize.Height;
        
            this.Location = containerFormLocation;
        }

        /// <summary>
        /// Always sets abort. While mayclose is false the close is cancelled; the loop in Calc then
        /// returns at its next IncProgress, and tmrStart_Tick calls Close again after mayclose is
        /// restored.
        /// </summary>
        private void frmRuntimeModules_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            abort = true;
            if(mayclose == false)
                e.Cancel = true;
            // Disabled so that a second Cancel or close request has no further effect.
            this.btnCancel.Enabled = false;
        }

        /// <summary>
        /// Cancel does not close the form. It only sets abort, and the work stops at the next
        /// progress check.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            abort = true;
            this.btnCancel.Enabled = false;
        }

        /// <summary>
        /// Advances the bar by count and pumps the message queue so that Cancel clicks and close
        /// requests are handled during the long loop. Once abort is set, it aborts the spreadsheet
        /// and returns false, and every caller in Calc returns immediately.
        /// </summary>
        private bool IncProgress(int count)
        {
            progressBar1.Increment(count);
            System.Windows.Forms.Application.DoEvents();
            if(abort)
            {
                xlApp.Abort();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The work is started from a timer rather than from Shown itself, so the handler returns
        /// and the form is displayed before the long-running calculation begins.
        /// </summary>
        private void frmRuntimeModules_Shown(object sender, System.EventArgs e)
        {
            tmrStart.Enabled = true;
        }

        private void tmrStart_Tick(object sender, System.EventArgs e)
        {
            // Disabled first so the tick runs only once, even though Calc keeps pumping messages
            // for a long time.
            tmrStart.Enabled = false;

            try
            {
                // Failure to create the spreadsheet application shows an error box and closes the
                // form without computing anything.
                this.xlApp = new xlApplication("MekmStatistic.xla");
            }
            catch (SynoTixNotInstalledException ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.ExcelNotInstalled, "Mobile Easykey Manager", ex);
                this.Close();
                return;
            }
            catch (SynoTixException ex)
            {
                // A wrapper error with an inner exception is rethrown to the caller; only one
                // without an inner cause is shown as an error box here.
                if (ex.InnerException != null)
                    throw ex;

                frmErrorBox.ShowDialog(this, ErrorNums.ExcelError, "Mobile Easykey Manager", ex);
                this.Close();
                return;
            }

            // mayclose stays false for the whole calculation. Any exception aborts the spreadsheet
            // before it propagates, and the finally block re-allows closing so the Close below
            // succeeds.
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
            this.Close();
        }

        /// <summary>
        /// Creates the adapters and tables in nested try/finally blocks so that each is disposed in
        /// reverse order of creation, even when a later creation or Calc throws. The session is
        /// disposed last by the using block, and the method always returns true.
        /// </summary>
        private bool CreateStatistic()
        {
            ModulSessionID = ModulSession.SessionID;
            using (ModulSession)
            {
                this.taNmModulSession = new DsStatTableAdapters.DxNmModulSessionTableAdapter();

                try
                {
                    this.taRuntimeModulesSplits = new DsStatTableAdapters.RuntimeModulesSplitsTableAdapter();

                    try
                    {
                        this.taRuntimeModulesCount = new DsStatTableAdapters.RuntimeModulesCountTableAdapter();

                        try
                        {
                            this.dtNmModulSession = new DsStat.DxNmModulSessionDataTable();

                            try
                            {
                                this.dtRuntimeModulesSplit = new DsStat.RuntimeModulesSplitsDataTable();

                                try
                                {
                                    this.dtRuntimeModulesCount = new DsStat.RuntimeModulesCountDataTable();

                                    try
                                    {
                                        this.taWorkloadFleet = new DsStatTableAdapters.WorkloadFleetTableAdapter();

                                        try
                                        {
                                            this.dtWorkloadFleet = new DsStat.WorkloadFleetDataTable();

                                            try
                                            {
                                                // All four adapters share one timeout and the form's
                                                // connection; this must happen before Calc, which
                                                // issues every query.
                                                this.taNmModulSession.Timeout = StatGlobals.Timeout;
                                                this.taRuntimeModulesSplits.Timeout = StatGlobals.Timeout;
                                                this.taRuntimeModulesCount.Timeout = StatGlobals.Timeout;
                                                this.taWorkloadFleet.Timeout = StatGlobals.Timeout;
                                                this.taNmModulSession.Connection = this.Connection;
                                                this.taRuntimeModulesSplits.Connection = this.Connection;
                                                this.taRuntimeModulesCount.Connection = this.Connection;
                                                this.taWorkloadFleet.Connection = this.Connection;
                                                Calc();
                                            }
                                            finally
                                            {
                                                if (this.dtWorkloadFleet != null)
                                                    this.dtWorkloadFleet.Dispose();
                                            }
                                        }
                                        finally
                                        {
                                            if (this.taWorkloadFleet != null)
                                                this.taWorkloadFleet.Dispose();
                                        }
                                    }
                                    finally
                                    {
                                        if (this.dtRuntimeModulesCount != null)
                                            this.dtRuntimeModulesCount.Dispose();
                                    }
                                }
                                finally
                                {
                                    if (this.dtRuntimeModulesSplit != null)
                                        this.dtRuntimeModulesSplit.Dispose();
                                }	
                            }
                            finally
                            {
                                if (this.dtNmModulSession != null)
                                    this.dtNmModulSession.Dispose();
                            }
                        }
                        finally
                        {
                            if (this.taRuntimeModulesCount != null)
                                this.taRuntimeModulesCount.Dispose();
                        }
                    }
                    finally
                    {
                        if (this.taRuntimeModulesSplits != null)
                            this.taRuntimeModulesSplits.Dispose();
                    }
                }
                finally
                {
                    if (this.taNmModulSession != null)
                        this.taNmModulSession.Dispose();
                }	
            }
            
            return true;
        }

        /// <summary>
        /// Does the whole evaluation: validates the inputs, builds the shift intervals, derives the
        /// range, writes headers, fills one block of rows per module and finally runs the
        /// formatting macro. Each early return (missing modules or shifts, or a cancel) leaves the
        /// spreadsheet aborted.
        /// </summary>
        private void Calc()
        {
            // Loads the modules that belong to the session; each row becomes one block in the
            // result sheet.
            this.taNmModulSession.Fill(this.dtNmModulSession, ModulSessionID);
            int ModulCount = this.dtNmModulSession.Rows.Count;
            shiftCount = dtShifts.Count;

            // Without modules or without shifts there is nothing to compute: a warning is shown,
            // the spreadsheet is aborted and no sheet is filled.
            if (ModulCount == 0)
            {
                MessageBox.Show(
                    this,
                    Translate("NoModulesSelected", "Keine Module ausgewählt!"),
                    MekmStatisticCommonTranslations.StatisticTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                xlApp.Abort();
                return;
            }
            if (shiftCount == 0)
            {
                MessageBox.Show(
                    this,
                    Translate("NoShifts", "Keine Schichten konfiguriert!"),
                    MekmStatisticCommonTranslations.StatisticTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                xlApp.Abort();
                return;
            }

            // Maximum is two steps plus thirteen per module; with 3 modules it is 41.
            progressBar1.Maximum = 2 + 13 * ModulCount;

            ShiftCountersData = new long[shiftCount];
            ShiftCountersPowerOn = new long[shiftCount];
            ShiftCountersLogOn = new long[shiftCount];
            ShiftCountersEV1On = new long[shiftCount];
            ShiftCountersEV2On = new long[shiftCount];
            ShiftCountersGarageOn = new long[shiftCount];
            ShiftCountersCrashModeOn = new long[shiftCount];
            ShiftCountersCrashRelaisOn = new long[shiftCount];
            ShiftCounters = new long[shiftCount];
            ShiftName = new string[shiftCount];
            ShiftInterval = new CInterval[shiftCount];
            int i = 0;
            // Builds one CInterval per shift, spanning the chosen range with the shift's start and
            // end time of day. Only the time-of-day part of ShiftStart and ShiftEnd is used.
            foreach (DsStat.DuShiftsRow row in dtShifts.Rows)
            {
                ShiftInterval[i] = new CInterval(
                    IntervalFirst,
                    IntervalLast,
                    IntervalUnit,
                    row.ShiftStart.TimeOfDay,
                    row.ShiftEnd.TimeOfDay);
                ShiftName[i] = row.ShiftName;
                i++;
            }
            if (!IncProgress(1)) return;

            // The range start for the whole sheet is taken from the first shift's interval; the
            // same value is used for every module.
            DateTime IntervalStart = ShiftInterval[0].Start;
            int CountOfIntervals;
            int CountOfDays;
            string RangeStr = "";
            switch (IntervalUnit)
            {
                case IntervalTypes.Day:
                    // Counts whole days between the two bounds, inclusive. Example: First on the
                    // 1st and Last on the 3rd at the same time of day gives 2 days of ticks, plus
                    // 1, so 3 days, and IntervalEnd is IntervalStart plus 3 days.
                    CountOfDays = (int)((IntervalLast.Ticks - IntervalFirst.Ticks)
                        / TimeSpan.TicksPerDay + 1);
                    CountOfIntervals = CountOfDays;
                    IntervalEnd = IntervalStart.AddDays(CountOfDays);
                    if (CountOfDays == 1)
                    {
                        // Range text for one day: only the date when both ends fall on midnight, a
                        // time span within one date, or two full timestamps when the day crosses
                        // midnight.
                        if (IntervalStart.TimeOfDay.Ticks == 0 && IntervalEnd.TimeOfDay.Ticks == 0)
                            RangeStr = IntervalStart.ToString("dd.MM.yyyy");
                        else if (IntervalStart.Date == IntervalEnd.Date)
                            RangeStr = IntervalStart.ToString("dd.MM.yyyy HH:mm") + " - " + IntervalEnd.ToString("HH:mm");
                        else
                            RangeStr = IntervalStart.ToString("dd.MM.yyyy HH:mm") + " - " + IntervalEnd.ToString("dd.MM.yyyy HH:mm");
                    }
                    else
                    {
                        // For ranges that start and end at midnight, the shown last date is the
                        // day before the exclusive IntervalEnd, so 01.–04. midnight displays as
                        // 01. – 03.
                        if (IntervalStart.TimeOfDay.Ticks == 0 && IntervalEnd.TimeOfDay.Ticks == 0)
                            RangeStr = IntervalStart.ToString("dd.MM.yyyy") + " - " + IntervalEnd.AddDays(-1).ToString("dd.MM.yyyy");
                        else
                            RangeStr = IntervalStart.ToString("dd.MM.yyyy HH:mm") + " - " + IntervalEnd.ToString("dd.MM.yyyy HH:mm");
                    }
                    break;
                case IntervalTypes.Week:
                    // Whole weeks, inclusive. Example: 14 days between First and Last gives 14 / 7
                    // + 1 = 3 weeks, so 21 days and an IntervalEnd 21 days after the start.
                    CountOfIntervals = (int)((IntervalLast.Ticks - IntervalFirst.Ticks)
                        / TimeSpan.TicksPerDay / 7 + 1);
                    CountOfDays = CountOfIntervals * 7;
                    IntervalEnd = IntervalStart.AddDays(CountOfIntervals * 7);
                    if (IntervalStart.TimeOfDay.Ticks == 0 && IntervalEnd.TimeOfDay.Ticks == 0)
                        RangeStr = IntervalStart.ToString("dd.MM.yyyy") + " - " + IntervalEnd.AddDays(-1).ToString("dd.MM.yyyy");
                    else
                        RangeStr = IntervalStart.ToString("dd.MM.yyyy HH:mm") + " - " + IntervalEnd.ToString("dd.MM.yyyy HH:mm");
                    break;
                case IntervalTypes.Month:
                    // Counts calendar months, inclusive. Example: January to March of the same
                    // year gives 3 - 1 + 1 = 3. CountOfDays then follows from the real length of
                    // those months, such as 90 or 91 days.
                    CountOfIntervals = IntervalLast.Year * 12 + IntervalLast.Month
                        - IntervalFirst.Year * 12 - IntervalFirst.Month + 1;
                    IntervalEnd = IntervalStart.AddMonths(CountOfIntervals);
                    CountOfDays = (int)((IntervalEnd.Ticks - IntervalStart.Ticks)
                        / TimeSpan.TicksPerDay);
                    // The month range text names the last included month, which is one month
                    // before the exclusive IntervalEnd.
                    if (CountOfIntervals == 1)
                        RangeStr = CommonTranslations.GetMonthName(IntervalStart.Month)
                            + " " + IntervalStart.Year.ToString("0000");
                    else
                        RangeStr = CommonTranslations.GetMonthName(IntervalStart.Month)
                            + " " + IntervalStart.Year.ToString("0000")
                            + " - "
                            + CommonTranslations.GetMonthName(IntervalEnd.AddMonths(-1).Month)
                            + " " + IntervalEnd.AddMonths(-1).Year.ToString("0000");
                    break;
                default:
                    throw new ArgumentException("Unknown IntervalUnit", "IntervalUnit");
            }

            // Row 1 is first filled with 21 translated texts and the range string, and only then
            // is FormatShiftsCompareTranslation run on this sheet. The rows below overwrite row 1
            // afterwards, so this order must be kept.
            xlWorksheet wsShiftList = xlApp.AddWorksheet(Translate("TotalSheetName", "Gesamt"));
            wsShiftList.Cell(1, 1).Value = Translate("TabSumTitle", "Gesamtansicht in Stunden");
            wsShiftList.Cell(1, 2).Value = Translate("TabPercentName", "Prozent");
            wsShiftList.Cell(1, 3).Value = Translate("TabPercentTitle", "Gesamtansicht in Prozent");
            wsShiftList.Cell(1, 4).Value = Translate("TabSummarySheet", "Übersicht");
            wsShiftList.Cell(1, 5).Value = Translate("TabMainGraphicsSheet", "Übersichtsgrafiken").Replace(" ", "_");
            wsShiftList.Cell(1, 6).Value = Translate("TabMainGraphicsHeaderShift", "Schicht");
            wsShiftList.Cell(1, 7).Value = Translate("TabMainGraphicsHeaderType", "Typ");
            wsShiftList.Cell(1, 8).Value = Translate("TabMainGraphicsHeaderName", "Übersichtsgrafik");
            wsShiftList.Cell(1, 9).Value = Translate("TabSingleDiagramSheet", "Einzelgrafiken");
            wsShiftList.Cell(1, 10).Value = Translate("HeaderDurationCrash", "Dauer\nCrash");
            wsShiftList.Cell(1, 11).Value = Translate("HeaderCountCrash", "Anzahl\nCrash");
            wsShiftList.Cell(1, 12).Value = Translate("HeaderAverage", "Durschschnitt:");
            wsShiftList.Cell(1, 13).Value = Translate("HeaderPerDay", "pro Tag");
            wsShiftList.Cell(1, 14).Value = Translate("HeaderPassive", "Passiv");
            wsShiftList.Cell(1, 15).Value = Translate("HeaderActive", "Aktiv");
            wsShiftList.Cell(1, 16).Value = Translate("PageSetupErrorTitle", "Statistik");
            wsShiftList.Cell(1, 17).Value = Translate("PageSetupErrorText", "Beim Setzen der Kopf- und Fußzeilen ist ein Fehler aufgetreten!\nSie müssen möglicherweise zuerst einen Drucker installieren!\n\nDie Kopf- und Fußzeilen werden nur beim Drucken verwendet.\nWenn Sie nicht drucken wollen, können Sie diesen Fehler ignorieren.");
            wsShiftList.Cell(1, 18).Value = Translate("DurationPowerLogin", "Dauer Bestromt-Eingeloggt");
            wsShiftList.Cell(1, 19).Value = string.Format(Translate("DurationPowerLoginEv1", "Dauer Bestromt-Eingeloggt-{0}"), Event1Name);
            wsShiftList.Cell(1, 20).Value = string.Format(Translate("DurationPowerLoginEv2", "Dauer Bestromt-Eingeloggt-{0}"), Event2Name);
            wsShiftList.Cell(1, 21).Value = RangeStr;

            // The sheet name identifies the target sheet for the macro; DoEvents keeps the form
            // responsive afterwards.
            xlApp.DoMacro("FormatShiftsCompareTranslation", wsShiftList.Name);
            System.Windows.Forms.Application.DoEvents();

            // Real header content: row 1 holds the range label and the start and end dates, and
            // row 2 holds the column titles that match the Col constants from ColModulName up to
            // column 26.
            wsShiftList.Cell(1, 1).Value = Translate("Range", "Auswertungszeitraum:");
            wsShiftList.Cell(1, 3).Value = IntervalStart;
            wsShiftList.Cell(1, 4).Value = IntervalEnd;
            wsShiftList.Cell(2, 1).Value = Translate("ModulColumn", "Modul");
            wsShiftList.Cell(2, 2).Value = Translate("ShiftColumn", "Schicht");
            wsShiftList.Cell(2, 3).Value = Translate("FromColumn", "von");
            wsShiftList.Cell(2, 4).Value = Translate("ToColumns", "bis");
            wsShiftList.Cell(2, 5).Value = Translate("DurationDataColumn", "Daten\nverfügbar");
            wsShiftList.Cell(2, 6).Value = Translate("DurationPowerOnColumn", "Dauer\nBestromt");
            wsShiftList.Cell(2, 7).Value = Translate("DurationLoggedInColumn", "Dauer\nEingeloggt");
            wsShiftList.Cell(2, 8).Value = string.Format(Translate("DurationEventColumn", "Dauer\n{0}"), Event1Name);
            wsShiftList.Cell(2, 9).Value = string.Format(Translate("DurationEventColumn", "Dauer\n{0}"), Event2Name);
            wsShiftList.Cell(2, 10).Value = Translate("DurationGarageColumn", "Dauer\nWerkstatt");
            wsShiftList.Cell(2, 11).Value = Translate("DurationCrashColumn", "Dauer\nCrash\n");
            wsShiftList.Cell(2, 12).Value = Translate("DurationCrashWithoutRelaisColumn", "Dauer\nCrash\n(ohne Relais)");
            wsShiftList.Cell(2, 13).Value = Translate("DurationCrashRelaisColumn", "Dauer\nCrash-\nRelais");
            wsShiftList.Cell(2, 14).Value = Translate("CountPowerOnColumn", "Anzahl\nBestromt");
            wsShiftList.Cell(2, 15).Value = Translate("CountLoggedInColumn", "Anzahl\nEingeloggt");
            wsShiftList.Cell(2, 16).Value = string.Format(Translate("CountEventColumn", "Anzahl\n{0}"), Event1Name);
            wsShiftList.Cell(2, 17).Value = string.Format(Translate("CountEventColumn", "Anzahl\n{0}"), Event2Name);
            wsShiftList.Cell(2, 18).Value = Translate("CountGarageColumn", "Anzahl\nWerkstatt");
            // Passive crash counts go to columns 23–26 and active ones to 19–22, matching
            // ColCountCrashPassive… and ColCountCrashActive…; the cells are written in a different
            // order than the columns.
            wsShiftList.Cell(2, 23).Value = Translate("CountPassiveCrashColumn", "Anzahl\nCrash\n(passiv)");
            wsShiftList.Cell(2, 24).Value = Translate("CountPassiveCrashIColumn", "Anzahl\nCrash I\n(passiv)");
            wsShiftList.Cell(2, 25).Value = Translate("CountPassiveCrashIIColumn", "Anzahl\nCrash II\n(passiv)");
            wsShiftList.Cell(2, 26).Value = Translate("CountPassiveCrashIIIColumn", "Anzahl\nCrash III\n(passiv)");
            wsShiftList.Cell(2, 19).Value = Translate("CountActiveCrashColumn", "Anzahl\nCrash\n(aktiv)");
            wsShiftList.Cell(2, 20).Value = Translate("CountActiveCrashIColumn", "Anzahl\nCrash I\n(aktiv)");
            wsShiftList.Cell(2, 21).Value = Translate("CountActiveCrashIIColumn", "Anzahl\nCrash II\n(aktiv)");
            wsShiftList.Cell(2, 22).Value = Translate("CountActiveCrashIIIColumn", "Anzahl\nCrash III\n(aktiv)");
            if (!IncProgress(1)) return;

            // First data row. Each module takes one total row followed by one row per shift; with
            // 3 shifts the first module uses rows 3–6 and the next one starts at row 7.
            int ShiftRow = 3;

            // Holds one summary value per column from ColTimeData (5) to 26, so index k belongs to
            // column k + 5. It is written as one block into the module's total row.
            double[] dSummary = new double[ColCountCrashActiveIII];

            foreach (DsStat.DxNmModulSessionRow row in dtNmModulSession.Rows)
            {
                System.Windows.Forms.Application.DoEvents();

                // Clears every summary entry (indices 0 to 21) before each module, so totals never
                // carry over between modules.
                for (int k = 0; k <= ColCountCrashActiveII; k++)
                {
                    dSummary[k] = 0.0;
                }

                // A single pass over the module's log fills all eight duration arrays; the loops
                // below only copy them into the sheet.
                CalcShiftDurations(row.ModulID, LogActions.DeviceOn, LogActions.LogOnUser, LogActions.Event1On, LogActions.Event2On, LogActions.GarageOn, LogActions.CrashPassiveModeActive, LogActions.CrashActiveModeActive, LogActions.CrashModeOn, LogActions.CrashRelaisOn);

                for (i = 0; i < shiftCount; i++)
                {
                    // Seconds are divided by 86400 to become fractions of a day, the unit of
                    // spreadsheet date and time values. Example: an 8-hour total of 28800 s
                    // becomes 0.333.
                    wsShiftList.Cell(ShiftRow + i + 1, 5).Value = ShiftCountersData[i] / 86400.0;
                    dSummary[0] +=  ShiftCountersData[i] / 86400.0;
                }
                if (!IncProgress(1)) return;
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 6).Value = ShiftCountersPowerOn[i] / 86400.0;
                    dSummary[1] +=ShiftCountersPowerOn[i] / 86400.0;
                }
                if (!IncProgress(1)) return;
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 7).Value = ShiftCountersLogOn[i] / 86400.0;
                    dSummary[2] += ShiftCountersLogOn[i] / 86400.0;
                }
                if (!IncProgress(1)) return;
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 8).Value = ShiftCountersEV1On[i] / 86400.0;
                    dSummary[3] += ShiftCountersEV1On[i] / 86400.0;
                }
                if (!IncProgress(1)) return;
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 9).Value = ShiftCountersEV2On[i] / 86400.0;
                    dSummary[4] += ShiftCountersEV2On[i] / 86400.0;
                }
                if (!IncProgress(1)) return;
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 10).Value = ShiftCountersGarageOn[i] / 86400.0;
                    dSummary[5] += ShiftCountersGarageOn[i] / 86400.0;
                }
                if (!IncProgress(1)) return;
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 11).Value = ShiftCountersCrashModeOn[i] / 86400.0;
                    dSummary[6] += ShiftCountersCrashModeOn[i] / 86400.0;
                }
                if (!IncProgress(1)) return;
                for (i = 0; i < shiftCount; i++)
                {
                    // Crash time without relay is derived as crash-mode time minus relay time.
                    // Example: 3600 s in crash mode with 600 s of relay gives 3000 s, or 0.0347
                    // days.
                    wsShiftList.Cell(ShiftRow + i + 1, 12).Value = (ShiftCountersCrashModeOn[i] - ShiftCountersCrashRelaisOn[i]) / 86400.0;
                    dSummary[7] += (ShiftCountersCrashModeOn[i] - ShiftCountersCrashRelaisOn[i]) / 86400.0;
                }
                if (!IncProgress(1)) return;
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 13).Value = ShiftCountersCrashRelaisOn[i] / 86400.0;
                    dSummary[8] += ShiftCountersCrashRelaisOn[i] / 86400.0;
                }
                if (!IncProgress(1)) return;
                // From here on ShiftCounters is refilled by each count query, so every loop must
                // directly follow the query whose result it writes.
                CalcShiftCounts(row.ModulID, LogActions.DeviceOn);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 14).Value = ShiftCounters[i];
                    dSummary[9] += ShiftCounters[i];
                }
                if (!IncProgress(1)) return;
                CalcShiftCounts(row.ModulID, LogActions.LogOnUser);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 15).Value = ShiftCounters[i];
                    dSummary[10] += ShiftCounters[i];
                }
                if (!IncProgress(1)) return;
                CalcShiftCounts(row.ModulID, LogActions.Event1On);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 16).Value = ShiftCounters[i];
                    dSummary[11] += ShiftCounters[i];
                }
                if (!IncProgress(1)) return;
                CalcShiftCounts(row.ModulID, LogActions.Event2On);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 17).Value = ShiftCounters[i];
                    dSummary[12] += ShiftCounters[i];
                }
                if (!IncProgress(1)) return;
                CalcShiftCounts(row.ModulID, LogActions.GarageOn);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 18).Value = ShiftCounters[i];
                    dSummary[13] += ShiftCounters[i];
                }
                if (!IncProgress(1)) return;
                // The passive total is the count of passive-active actions plus the count of
                // passive relay actions. CalcShiftCountsAdd adds onto what CalcShiftCounts just
                // stored, so the two calls must stay in this order.
                CalcShiftCounts(row.ModulID, LogActions.CrashPassiveModeActive);
                CalcShiftCountsAdd(row.ModulID, LogActions.CrashPassiveModeActiveRelais);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 23).Value = ShiftCounters[i];
                    dSummary[18] += ShiftCounters[i];
                }
                CalcShiftCounts(row.ModulID, LogActions.CrashPassiveModeI);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 24).Value = ShiftCounters[i];
                    dSummary[19] += ShiftCounters[i];
                }
                CalcShiftCounts(row.ModulID, LogActions.CrashPassiveModeII);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 25).Value = ShiftCounters[i];
                    dSummary[20] += ShiftCounters[i];
                }
                CalcShiftCounts(row.ModulID, LogActions.CrashPassiveModeIII);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 26).Value = ShiftCounters[i];
                    dSummary[21] += ShiftCounters[i];
                }
                if (!IncProgress(1)) return;
                // Active crash totals are built the same way, from the active-mode count plus the
                // active relay count.
                CalcShiftCounts(row.ModulID, LogActions.CrashActiveModeActive);
                CalcShiftCountsAdd(row.ModulID, LogActions.CrashActiveModeActiveRelais);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 19).Value = ShiftCounters[i];
                    dSummary[14] += ShiftCounters[i];
                }
                CalcShiftCounts(row.ModulID, LogActions.CrashActiveModeI);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 20).Value = ShiftCounters[i];
                    dSummary[15] += ShiftCounters[i];
                }
                CalcShiftCounts(row.ModulID, LogActions.CrashActiveModeII);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 21).Value = ShiftCounters[i];
                    dSummary[16] += ShiftCounters[i];
                }
                CalcShiftCounts(row.ModulID, LogActions.CrashActiveModeIII);
                for (i = 0; i < shiftCount; i++)
                {
                    wsShiftList.Cell(ShiftRow + i + 1, 22).Value = ShiftCounters[i];
                    dSummary[17] += ShiftCounters[i];
                }
                if (!IncProgress(1)) return;
                // Fills the module's total row. The borders are computed on copies, so
                // IntervalStart and IntervalEnd stay unchanged for the shift rows and for later
                // modules.
                wsShiftList.Cell(ShiftRow, 1).Value = row.Name;
                wsShiftList.Cell(ShiftRow, 2).Value = Translate("Total", "Gesamt");
                DateTime IntervalStart1 = IntervalStart;
                DateTime IntervalEnd1 = IntervalEnd;
                bool Good = GetIntervalBorders(row.ModulID,
                    ref IntervalStart1,
                    ref IntervalEnd1);
                wsShiftList.Cell(ShiftRow, 3).Value = IntervalStart1;
                wsShiftList.Cell(ShiftRow, 4).Value = IntervalEnd1;
                System.Windows.Forms.Application.DoEvents();
                // If no borders were found or the data is inconsistent, both date cells get
                // interior colour index 3. Otherwise only a date that differs from the requested
                // range gets font colour index 3.
                if (!Good)
                {
                    wsShiftList.Range(ShiftRow, 3, ShiftRow, 4).Interior.ColorIndex = 3;
                }
                else
                {
                    if (IntervalStart1 != IntervalStart)
                        wsShiftList.Cell(ShiftRow, 3).Font.ColorIndex = 3;
                    if (IntervalEnd1 != IntervalEnd)
                        wsShiftList.Cell(ShiftRow, 4).Font.ColorIndex = 3;
                }
                // Writes all 22 summary values into columns ColTimeData through 26 of the total
                // row in one call.
                wsShiftList.Range(ShiftRow, ColTimeData, ShiftRow, 26).Value = dSummary;
                for (i = 0; i < shiftCount; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    wsShiftList.Cell(ShiftRow + 1 + i, 1).Value = row.Name;
                    wsShiftList.Cell(ShiftRow + 1 + i, 2).Value = ShiftName[i];
                    // Each shift row shows the shift's start minute on the first day of the range.
                    wsShiftList.Cell(ShiftRow + 1 + i, 3).Value = IntervalStart.Date.AddMinutes(ShiftInterval[i].ShiftStartMinutes);
                    // An end minute below or equal to the start minute means the shift crosses midnight. Its
                    // last occurrence then ends on IntervalEnd's date, otherwise on the day
                    // before. For a range ending at midnight of day N+1, 06:00–14:00 ends at day N
                    // 14:00, and 22:00–06:00 ends at day N+1 06:00.
                    if (ShiftInterval[i].ShiftEndMinutes <= ShiftInterval[i].ShiftStartMinutes)
                        wsShiftList.Cell(ShiftRow + 1 + i, 4).Value = IntervalEnd.Date.AddMinutes(ShiftInterval[i].ShiftEndMinutes);
                    else
                        wsShiftList.Cell(ShiftRow + 1 + i, 4).Value = IntervalEnd.Date.AddDays(-1).AddMinutes(ShiftInterval[i].ShiftEndMinutes);
                }
                // Skips past the total row and this module's shift rows to reach the next module's
                // block.
                ShiftRow += (1 + shiftCount);
                if (!IncProgress(1)) return;
            }

            // Encodes the all-durations option for the macro: 0 when it is off, 1 when it is on
            // without crash, 2 when it is on with crash.
            int AddAdditionalData = 0;
            if (AllDurationsInSingleDiagram)
            {
                if (AllDurationsInSingleDiagramIncludeCrash)
                {
                    AddAdditionalData = 2;
                }
                else
                {
                    AddAdditionalData = 1;
                }
            }

            // The spreadsheet is shown and this form hidden before the final formatting macro
            // runs.
            xlApp.Visible = true;
            this.Visible = false;
            System.Windows.Forms.Application.DoEvents();
            // The macro receives everything as strings in a fixed order, so adding, removing or
            // reordering an argument here must match the macro's parameter list. CountOfDays comes
            // from the interval switch above.
            xlApp.DoMacro(
                "FormatShiftsCompare", 
                wsShiftList.Name, 
                shiftCount.ToString(), 
                dtNmModulSession.Rows.Count.ToString(), 
                InPercent.ToString(), 
                AddSummaryGraphics.ToString(), 
                SummaryGraphicsWidth.ToString(), 
                SummaryGraphicsHeight.ToString(), 
                AddSingleDiagramsCount.ToString(), 
                SingleDiagramWidth.ToString(), 
                SingleDiagramHeight.ToString(), 
                AddAdditionalData.ToString(),
                AddSumBar.ToString(),
                AddDataDiagram.ToString(),
                AddPowerDiagram.ToString(),
                AddLoginDiagram.ToString(),
                AddEvent1Diagram.ToString(),
                AddEvent2Diagram.ToString(),
                AddGarageDiagram.ToString(),
                AddCrashDiagram.ToString(),
                AddPowerCountDiagram.ToString(),
                AddLoginCountDiagram.ToString(),
                AddEvent1CountDiagram.ToString(),
                AddEvent2CountDiagram.ToString(),
                AddGarageCountDiagram.ToString(),
                AddCrashCountDiagram.ToString(),
                CountOfDays.ToString(),
                NormalizeSummaryDiagrams.ToString(),
                NormalizeSingleDiagrams.ToString());
        }
    
        /// <summary>
        /// Narrows start and end to the module's log data. Start becomes the previous log time, or
        /// the next one if there is none, but start only moves later. End becomes the next log
        /// time, or the previous one, but it only moves earlier. Example: with no log before the
        /// 1st at 00:00 and the next one on the 3rd at 08:00, start becomes the 3rd at 08:00. If no
        /// log time can be found, both become NullDate and the result is false.
        /// </summary>
        private bool GetIntervalBorders(Guid ModulID, ref DateTime start, ref DateTime end)
        {
            object objStart;
            objStart = taRuntimeModulesSplits.GetPrevLogTime(ModulID, start);
            if (objStart == null) objStart = taRuntimeModulesSplits.GetNextLogTime(ModulID, start);
            if (objStart == null)
            {
                start = Globals.NullDate;
                end = Globals.NullDate;
                return false;
            }
            if ((DateTime)objStart > start) start = (DateTime)objStart;
            object objEnd = taRuntimeModulesSplits.GetNextLogTime(ModulID, end);
            if (objEnd == null) objEnd = taRuntimeModulesSplits.GetPrevLogTime(ModulID, end);
            if (objEnd == null)
            {
                start = Globals.NullDate;
                end = Globals.NullDate;
                return false;
            }
            if ((DateTime)objEnd < end) end = (DateTime)objEnd;

            // The borders are good only when the inconsistent-record count between the found log
            // times is null or zero.
            object obj = taRuntimeModulesCount.GetInconsistentCount(ModulID, ((DateTime)objStart), ((DateTime)objEnd));
            if (obj == null) return true;
            if ((int)obj == 0) return true;
            return false;
        }

        /// <summary>
        /// Stores, for each shift, how often the action occurred inside that shift over the whole
        /// range. Shifts that cross midnight use a separate query variant. Both query results are
        /// nullable, and .Value throws InvalidOperationException when a result has no value.
        /// </summary>
        private void CalcShiftCounts(Guid ModulID, LogActions Action)
        {
            for (int index = 0; index < shiftCount; index++)
            {
                System.Windows.Forms.Application.DoEvents();

                if (ShiftInterval[index].ShiftOverMidnight == false)
                {
                    ShiftCounters[index] = taRuntimeModulesCount.GetActionCountInShiftNormal(
                        ModulID,
                        (byte)Action,
                        ShiftInterval[index].Start,
                        ShiftInterval[index].End,
                        ShiftInterval[index].ShiftStartMinutes,
                        ShiftInterval[index].ShiftEndMinutes).Value;

                }
                else
                {
                    ShiftCounters[index] = taRuntimeModulesCount.GetActionCountInShiftOverMidnight(
                        ModulID,
                        (byte)Action,
                        ShiftInterval[index].Start,
                        ShiftInterval[index].End,
                        ShiftInterval[index].ShiftStartMinutes,
                        ShiftInterval[index].ShiftEndMinutes).Value;
                }
            }
        }

        /// <summary>
        /// Same queries as CalcShiftCounts, but adds to ShiftCounters instead of replacing it. This
        /// only gives a total when it follows a CalcShiftCounts call for the same module.
        /// </summary>
        private void CalcShiftCountsAdd(Guid ModulID, LogActions Action)
        {
            for (int index = 0; index < shiftCount; index++)
            {
                System.Windows.Forms.Application.DoEvents();

                if (ShiftInterval[index].ShiftOverMidnight == false)
                {
                    ShiftCounters[index] += taRuntimeModulesCount.GetActionCountInShiftNormal(
                        ModulID,
                        (byte)Action,
                        ShiftInterval[index].Start,
                        ShiftInterval[index].End,
                        ShiftInterval[index].ShiftStartMinutes,
                        ShiftInterval[index].ShiftEndMinutes).Value;

                }
                else
                {
                    ShiftCounters[index] += taRuntimeModulesCount.GetActionCountInShiftOverMidnight(
                        ModulID,
                        (byte)Action,
                        ShiftInterval[index].Start,
                        ShiftInterval[index].End,
                        ShiftInterval[index].ShiftStartMinutes,
                        ShiftInterval[index].ShiftEndMinutes).Value;
                }
            }
        }

        /// <summary>
        /// Computes the per-shift seconds of all tracked states for one module. It zeroes the eight
        /// arrays, adds the data-available spans, loads the module's log rows from a start point
        /// that catches states already open at IntervalFirst, and then turns each row into an
        /// on/off span. The nine actions given are the ones loaded, and the switch below handles
        /// each of them.
        /// </summary>
        private void CalcShiftDurations(
            Guid ModulID, 
            LogActions LogAction1,
            LogActions LogAction2,
            LogActions LogAction3,
            LogActions LogAction4,
            LogActions LogAction5,
            LogActions LogAction6,
            LogActions LogAction7,
            LogActions LogAction8,
            LogActions LogAction9)
        {
            for (int index = 0; index < shiftCount; index++)
            {
                ShiftCountersData[index] = 0;
                ShiftCountersPowerOn[index] = 0;
                ShiftCountersLogOn[index] = 0;
                ShiftCountersEV1On[index] = 0;
                ShiftCountersEV2On[index] = 0;
                ShiftCountersGarageOn[index] = 0;
                ShiftCountersCrashModeOn[index] = 0;
                ShiftCountersCrashRelaisOn[index] = 0;
            }

            AddDataAvailable(ShiftCountersData, ModulID);

            // The load starts at the last power-on, reset or login before the range (queried in
            // UTC), so a state that began before IntervalFirst is still seen. If there is none,
            // NullDate is used as the start.
            DateTime? dtStart = (DateTime?)taWorkloadFleet.GetPrevLogTime(
                ModulID, 
                IntervalFirst.ToUniversalTime(), 
                (byte)LogActions.DeviceOn, 
                (byte)LogActions.DeviceReset, 
                (byte)LogActions.LogOnUser);
            if(dtStart == null)
            {
                dtStart = Globals.NullDate;
            }
            else
            {
                // A garage-on before the range with no later garage-off (none at all, or an off
                // older than the on) is still open at IntervalFirst. If it is also older than the
                // start found above, loading begins there so its time is counted.
                DateTime? dtCRStart = taWorkloadFleet.GetPrevLogTimeByAction(ModulID, IntervalFirst.ToUniversalTime(), (byte)LogActions.GarageOn);
                if(dtCRStart != null)
                {
                    DateTime? dtCRStop = taWorkloadFleet.GetPrevLogTimeByAction(ModulID, IntervalFirst.ToUniversalTime(), (byte)LogActions.GarageOff);
                    if(dtCRStop == null || dtCRStop < dtCRStart)
                    {
                        if(dtCRStart < dtStart)
                        {
                            dtStart = (DateTime)dtCRStart;
                        }
                    }
                }
            }

            taWorkloadFleet.Fill(
                dtWorkloadFleet, 
                ModulID, 
                (DateTime)dtStart, 
                IntervalEnd.ToUniversalTime(),
                (byte)LogAction1,
                (byte)LogAction2,
                (byte)LogAction3,
                (byte)LogAction4,
                (byte)LogAction5,
                (byte)LogAction6,
                (byte)LogAction7,
                (byte)LogAction8,
                (byte)LogAction9);

            // The first loaded row, and any inconsistent row that is not a power-on, reset or
            // wake-up, is treated as proof that the device was powered: power-on time is added
            // from that row until the next power-related action. Example: a first row that is a
            // login at 08:00 credits power-on from 08:00.
            bool FirstLog = true;
            foreach (DsStat.WorkloadFleetRow row in dtWorkloadFleet.Rows)
            {
                if ((!row.Consistent
                    ||
                    FirstLog)
                    && 
                    row.LogAction != (byte) LogActions.DeviceOn
                    &&
                    row.LogAction != (byte) LogActions.DeviceReset
                    &&
                    row.LogAction != (byte) LogActions.DeviceWakeUp
                    )
                {
                    AddToShiftCounters(
                        ShiftCountersPowerOn,
                        row.LogTime.ToLocalTime(),
                        GetLocalOffTime(
                            row,
                            LogActions.DeviceOn,
                            LogActions.DeviceReset,
                            LogActions.DeviceWakeUp));
                }
                FirstLog = false;

                // Each state uses the row's Duration when it is usable; otherwise GetLocalOffTime
                // looks up when one of the listed actions ended it. The rules differ: power-on,
                // login and garage look up the end on a null or non-positive Duration, events 1
                // and crash look it up only on null and skip zero or negative values, and event 2
                // looks it up on null or negative values.
                switch ((LogActions)row.LogAction)
                {
                    case LogActions.DeviceOn:
                        if(row.IsDurationNull() || row.Duration <= 0)
                        {
                            AddToShiftCounters(
                                ShiftCountersPowerOn,
                                row.LogTime.ToLocalTime(),
                                GetLocalOffTime(
                                    row,
                                    LogActions.DeviceOn,
                                    LogActions.DeviceReset,
                                    LogActions.DeviceWakeUp));
                        }
                        else
                        {
                            // Log times are converted with ToLocalTime before they are split
                            // across shifts, and the end time is the log time plus Duration
                            // seconds.
                            AddToShiftCounters(
                                ShiftCountersPowerOn,
                                row.LogTime.ToLocalTime(),
                                row.LogTime.AddSeconds(row.Duration).ToLocalTime());
                        }
                        break;
                    case LogActions.LogOnUser:
                        if(row.IsDurationNull() || row.Duration <= 0)
                        {
                            AddToShiftCounters(
                                ShiftCountersLogOn,
                                row.LogTime.ToLocalTime(),
                                GetLocalOffTime(
                                    row,
                                    LogActions.DeviceOn,
                                    LogActions.DeviceReset,
                                    LogActions.DeviceWakeUp,
                                    LogActions.LogOnUser,
                                    LogActions.LogOffUserCommand,
                                    LogActions.LogOffUserTimeout,
                                    LogActions.LogOffUserAnotherUser));
                        }
                        else
                        {
                            AddToShiftCounters(
                                ShiftCountersLogOn,
                                row.LogTime.ToLocalTime(),
                                row.LogTime.AddSeconds(row.Duration).ToLocalTime());
                        }
                        break;
                    case LogActions.Event1On:
                        if(row.IsDurationNull())
                        {
                            AddToShiftCounters(
                                ShiftCountersEV1On,
                                row.LogTime.ToLocalTime(),
                                GetLocalOffTime(
                                    row,
                                    LogActions.DeviceOn,
                                    LogActions.DeviceReset,
                                    LogActions.DeviceWakeUp,
                                    LogActions.LogOnUser,
                                    LogActions.LogOffUserCommand,
                                    LogActions.LogOffUserTimeout,
                                    LogActions.Event1On,
                                    LogActions.Event1Off,
                                    LogActions.LogOffUserAnotherUser));
                        }
                        else if (row.Duration > 0)
                        { 
                            AddToShiftCounters(
                                ShiftCountersEV1On,
                                row.LogTime.ToLocalTime(),
                                row.LogTime.AddSeconds(row.Duration).ToLocalTime());
                        }
                        break;
                    case LogActions.Event2On:
                        if(row.IsDurationNull() || row.Duration < 0)
                        {
                            AddToShiftCounters(
                                ShiftCountersEV2On,
                                row.LogTime.ToLocalTime(),
                                GetLocalOffTime(
                                    row,
                                    LogActions.DeviceOn,
                                    LogActions.DeviceReset,
                                    LogActions.DeviceWakeUp,
                                    LogActions.LogOnUser,
                                    LogActions.LogOffUserCommand,
                                    LogActions.LogOffUserTimeout,
                                    LogActions.Event2On,
                                    LogActions.Event2Off,
                                    LogActions.LogOffUserAnotherUser));
                        }
                        else
                        {

                            // A Duration of 0 reaches this branch for event 2 and adds a
                            // zero-length span, which contributes nothing.
                            AddToShiftCounters(
                                ShiftCountersEV2On,
                                row.LogTime.ToLocalTime(),
                                row.LogTime.AddSeconds(row.Duration).ToLocalTime());
                        }
                        break;
                    case LogActions.GarageOn:
                        if(row.IsDurationNull() || row.Duration <= 0)
                        {
                            AddToShiftCounters(
                                ShiftCountersGarageOn,
                                row.LogTime.ToLocalTime(),
                                GetLocalOffTime(
                                    row,
                                    LogActions.GarageOff));
                        }
                        else
                        {
                            AddToShiftCounters(
                                ShiftCountersGarageOn,
                                row.LogTime.ToLocalTime(),
                                row.LogTime.AddSeconds(row.Duration).ToLocalTime());
                        }
                        break;
                    // Active and passive crash-mode rows both feed the same crash-mode array.
                    case LogActions.CrashActiveModeActive:
                    case LogActions.CrashPassiveModeActive:
                        if(row.IsDurationNull())
                        {
                            AddToShiftCounters(
                                ShiftCountersCrashModeOn,
                                row.LogTime.ToLocalTime(),
                                GetLocalOffTime(
                                    row,
                                    LogActions.LogOnUser,
                                    LogActions.LogOffUserCommand,
                                    LogActions.LogOffUserTimeout,
                                    LogActions.CrashActiveModeActive,
                                    LogActions.CrashPassiveModeActive,
                                    LogActions.CrashModeOff,
                                    LogActions.LogOffUserAnotherUser));
                        }
                        else if (row.Duration > 0)
                        {
                            AddToShiftCounters(
                                ShiftCountersCrashModeOn,
                                row.LogTime.ToLocalTime(),
                                row.LogTime.AddSeconds(row.Duration).ToLocalTime());
                        }
                        break;
                    case LogActions.CrashModeOn:
                        if(row.IsDurationNull())
                        {
                            AddToShiftCounters(
                                ShiftCountersCrashModeOn,
                                row.LogTime.ToLocalTime(),
                                GetLocalOffTime(
                                    row,
                                    LogActions.CrashModeOff,
                                    LogActions.LogOffUserSessionChanged,
                                    LogActions.CrashModeOn));
                        }
                        else if (row.Duration > 0)
                        {
                            AddToShiftCounters(
                                ShiftCountersCrashModeOn,
                                row.LogTime.ToLocalTime(),
                                row.LogTime.AddSeconds(row.Duration).ToLocalTime());
                        }
                        break;
                    // Relay time is tracked separately and later subtracted from crash-mode time
                    // in Calc.
                    case LogActions.CrashRelaisOn:
                        if(row.IsDurationNull())
                        {
                            AddToShiftCounters(
                                ShiftCountersCrashRelaisOn,
                                row.LogTime.ToLocalTime(),
                                GetLocalOffTime(
                                    row,
                                    LogActions.DeviceOn,
                                    LogActions.DeviceReset,
                                    LogActions.DeviceWakeUp,
                                    LogActions.CrashModeOff,
                                    LogActions.CrashRelaisOn));
                        }
                        else if (row.Duration > 0)
                        {
                            AddToShiftCounters(
                                ShiftCountersCrashRelaisOn,
                                row.LogTime.ToLocalTime(),
                                row.LogTime.AddSeconds(row.Duration).ToLocalTime());
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Walks the consistency rows of this module in table order. An inconsistent row records
        /// its time (a later inconsistent row replaces it), and the next consistent row closes a
        /// span from that time to its own. Example: inconsistent at 08:00, inconsistent at 09:00,
        /// consistent at 10:00 adds 09:00–10:00, so 3600 s spread over the shifts. Consistent rows
        /// before any inconsistent one, and a span left open at the end, add nothing.
        /// </summary>
        private void AddDataAvailable(long[] ShiftCounters, Guid ModulID)
        {
            DateTime? StartDataOK = null;

            foreach (DsStat.DstatDataConsistentRow Row in DataConsistentTable.Rows)
            {
                System.Windows.Forms.Application.DoEvents();
                if (ModulID != Row.ModulID) continue;

                if (!Row.Consistent)
                {
                    StartDataOK = Row.LogTime;
                    continue;
                }

                if (StartDataOK == null) continue;

                AddToShiftCounters(
                    ShiftCounters,
                    ((DateTime)StartDataOK).ToLocalTime(),
                    Row.LogTime.ToLocalTime());

                StartDataOK = null;
            }
        }

        /// <summary>
        /// Returns the local end time of the state started by row. A Duration below -1 yields the
        /// row's own time, a zero-length span. Otherwise a log time is looked up from the module,
        /// the row's time (and LogNr when present) and the TillAction list.
        /// </summary>
        private DateTime GetLocalOffTime(DsStat.WorkloadFleetRow row, params LogActions[] TillAction)
        {
            if (!row.IsDurationNull() && row.Duration < -1)
            {
                return row.LogTime.ToLocalTime();
            }

            object objDate;
            if (row.IsLogNrNull())
            {
                objDate = taRuntimeModulesSplits.GetLastConsistentLogTimeX(
                    row.ModulID,
                    row.LogTime,
                    TillAction);
            }
            else
            {
                objDate = taRuntimeModulesSplits.GetLastConsistentLogTimeXByLogNr(
                    row.ModulID,
                    row.LogNr,
                    row.LogTime,
                    TillAction);
            }

            // Without a matching action, the state lasts to the end of the evaluated range. A
            // found time that is not later than the row again yields a zero-length span.
            if (objDate == null) return IntervalEnd;
            if ((DateTime)objDate > row.LogTime) return ((DateTime)objDate).ToLocalTime();
            return row.LogTime.ToLocalTime();
        }

        /// <summary>
        /// Adds the span's seconds to every shift it overlaps, as computed by
        /// GetSecondsInsideThisShift, so a span covering two shifts raises both entries.
        /// </summary>
        private void AddToShiftCounters(long[] ShiftCounters, DateTime localLogTime, DateTime localOffTime)
        {
            for (int i = 0; i < shiftCount; i++)
            {
                ShiftCounters[i] += ShiftInterval[i].GetSecondsInsideThisShift(localLogTime, localOffTime);
            }
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        override protected void Dispose( bool disposing )
        {
            // The components container owns the start timer and is disposed only on an explicit
            // Dispose, not during finalization.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShiftCompare));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(13, 13);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(431, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 0;
            // 
            // tmrStart
            // 
            this.tmrStart.Interval = 10;
            this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.Location = new System.Drawing.Point(371, 52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmShiftCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 91);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShiftCompare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~Statistik berechnen...";
            this.Shown += new System.EventHandler(this.frmRuntimeModules_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRuntimeModules_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
