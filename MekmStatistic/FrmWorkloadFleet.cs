/*
 * Builds a fleet workload report in Excel for every module of a session, flagging for each module
 * and time slice whether it had an inconsistent data span, was powered, logged in, in one of two
 * events, crashed, crash-relay off or in the garage. The Shown event starts a one-shot timer whose
 * handler opens Excel and calls CreateStatistic, which opens the table adapters and calls Calc.
 * For each module, Calc resets the shared slice arrays with ClearArrays and fills them through
 * FillDataAvailable and FillActions, which both go through IncIntDataArray and GetArrayIndex. Calc
 * writes the arrays as one sheet column per module and hands the sheets to an Excel macro.
 * IncProgress and RefreshBar update progress and remaining time between steps and stop the run on
 * cancel.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SynoTix;
using MEKM3;
using MekmSession;
using MEKMStatistic.DsStatTableAdapters;

namespace MEKMStatistic
{
    public class frmWorkloadFleet : MekmTranslator.TransForm
    {
        /// <summary>
        /// Parameterless constructor: sets up the controls and the translation keys, each with its
        /// German default, but leaves Connection, ModulSession, SingleInterval and the slice arrays
        /// null, so a run needs the constructor below.
        /// </summary>
        public frmWorkloadFleet()
        {
            InitializeComponent();
            this.Translate();
            this.Translate("TotalSheetName", "Gesamt");
            this.Translate("DataAvailableSheetName", "Data");
            this.Translate("DataAvailableColumn", "Data");
            this.Translate("PowerOnSheetName", "Bestromt");
            this.Translate("PowerOnColumn", "Bestromt");
            this.Translate("LoginSheetName", "Eingeloggt");
            this.Translate("LoginColumn", "Eingeloggt");
            this.Translate("CrashSheetName", "Crash");
            this.Translate("CrashColumn", "Crash");
            this.Translate("CrashRelaisSheetName", "CrashRelais");
            this.Translate("CrashRelaisColumn", "CrashRelais");
            this.Translate("GarageSheetName", "Werkstatt");
            this.Translate("GarageColumn", "Werkstatt");
            this.Translate("StatisticTitle", "Statistik über {0} Modul vom {1} bis {2}");
            this.Translate("StatisticTitleSingleDay", "Statistik über {0} Module vom {1}");
            this.Translate("Diagram", "Grafik");
            this.Translate("ModulCount", "Anzahl Module");
        }


        /// <summary>
        /// Shared by all three table adapters in CreateStatistic; this form only assigns it and
        /// never opens or closes it.
        /// </summary>
        private SqlConnection Connection = null;
        /// <summary>
        /// Report window in local time; GetArrayIndex measures every slice position from its Start,
        /// and IncIntDataArray drops spans that do not overlap Start to End.
        /// </summary>
        private CInterval SingleInterval = null;
        private Session ModulSession = null;
        /// <summary>
        /// Consistency rows for all modules; FillDataAvailable picks out the consecutive rows of
        /// one module from it.
        /// </summary>
        private DsStat.DstatDataConsistentDataTable dtDataConsistent = null;
        private bool UseShift;
        private string ShiftName;
        private DateTime ShiftStart;
        private DateTime ShiftEnd;
        /// <summary>
        /// Half of the AddOn argument, in seconds, used to widen UtcStart and UtcEnd; AddOnTicks
        /// and AddOnTicksSub hold the full AddOn as positive and negative ticks for widening each
        /// span.
        /// </summary>
        private int AddOn;
        private long AddOnTicks;
        private long AddOnTicksSub;
        /// <summary>
        /// Slice length in seconds and number of slices; every per-slice array has TimeSliceCount
        /// rows.
        /// </summary>
        private int TimeSliceSize;
        private int TimeSliceCount;
        private int DayCount;
        /// <summary>
        /// Slices per report day, TimeSliceCount / DayCount; with a shift these cover only the
        /// shift hours, so slice indexes jump from one day's shift to the next.
        /// </summary>
        private int SlidesPerDay;
        /// <summary>
        /// Shift length in seconds, wrapped past midnight; GetArrayIndex treats a time more than
        /// this past the day's shift start as lying outside the shift.
        /// </summary>
        private int ShiftLengthSeconds;
        private bool useEvent1;
        private bool useEvent2;
        /// <summary>
        /// Log actions used in the queries; a disabled event or garage is replaced by PowerOn, so
        /// the queries keep their parameter count.
        /// </summary>
        private LogActions useLogActionEvent1On;
        private LogActions useLogActionEvent2On;
        private LogActions useLogActionGarageOn;
        /// <summary>
        /// Passed to the Excel macro as "1" or "0".
        /// </summary>
        private bool lineMode;

        /// <summary>
        /// Main constructor: derives the day count, the report window and the add-on widths and
        /// allocates the per-slice arrays; the work itself starts later from the Shown timer.
        /// </summary>
        public frmWorkloadFleet(string Text, SqlConnection Connection, IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast,
            Session ModulSession, DsStat.DstatDataConsistentDataTable dtDataConsistent, 
            bool UseShift, string ShiftName, DateTime ShiftStart, DateTime ShiftEnd,
            int AddOn, int TimeSliceSize, int TimeSliceCount, string Event1Name, string Event2Name,
            bool UseGarage,  bool LineMode)
        {
            InitializeComponent();
            this.Translate();
            this.Text = Text;
            this.Connection = Connection;
            this.ModulSession = ModulSession;
            // DayCount is the number of days from IntervalFirst to IntervalLast plus one unit: for
            // Day, first = 1st and last = 3rd give 4th - 1st = 3 days; Week adds 7 days and Month
            // one month to IntervalLast before subtracting.
            switch (IntervalUnit)
            {
                case IntervalTypes.Week:
                    DayCount = (int)((IntervalLast.AddDays(7).Ticks - IntervalFirst.Ticks) / TimeSpan.TicksPerDay);
                    break;
                case IntervalTypes.Month:
                    DayCount = (int)((IntervalLast.AddMonths(+1).Ticks - IntervalFirst.Ticks) / TimeSpan.TicksPerDay);
                    break;
                default:
                    DayCount = (int)((IntervalLast.AddDays(+1).Ticks - IntervalFirst.Ticks) / TimeSpan.TicksPerDay);
                    break;
            }
            // Integer division: 96 slices over 3 days give 32 per day, and any remainder belongs
            // to no day in Calc's shift layout. A DayCount of zero makes this throw.
            SlidesPerDay = TimeSliceCount / DayCount;
            if (UseShift)
            {
                // Overnight shift such as 22:00 to 06:00: the window runs from 22:00 on the first
                // day to 06:00 on IntervalLast, so the last shift ends on IntervalLast's date.
                if (ShiftStart.TimeOfDay > ShiftEnd.TimeOfDay)
                {
                    SingleInterval = new CInterval(IntervalFirst.Add(ShiftStart.TimeOfDay), IntervalLast.Add(ShiftEnd.TimeOfDay), IntervalUnit);
                }
                else
                {
                    // Day shift such as 06:00 to 14:00: the window ends at 14:00 on the day before
                    // IntervalLast, the date on which the last shift both starts and ends.
                    SingleInterval = new CInterval(IntervalFirst.Add(ShiftStart.TimeOfDay), IntervalLast.AddDays(-1).Add(ShiftEnd.TimeOfDay), IntervalUnit);
                }
            }
            else
            {
                // Without a shift the window is the plain interval as CInterval builds it.
                SingleInterval = new CInterval(IntervalFirst, IntervalLast, IntervalUnit);
            }
            this.dtDataConsistent = dtDataConsistent;
            
            this.UseShift = UseShift;
            this.ShiftName = ShiftName;
            this.ShiftStart = ShiftStart;
            this.ShiftEnd = ShiftEnd;
            // The field gets half the argument, while AddOnTicks reads the parameter, which
            // shadows the field here, at full size: with AddOn = 60 the query window grows by 30 s
            // at each end, and each span grows by 60 s, 600,000,000 ticks, at each end.
            this.AddOn = AddOn / 2;
            AddOnTicks = ((long)AddOn) * 10000000L;
            AddOnTicksSub = (-1L) * AddOnTicks;

            this.TimeSliceSize = TimeSliceSize;
            this.TimeSliceCount = TimeSliceCount;
            // Each array has TimeSliceCount rows and two columns, but only column 0 is cleared,
            // set or copied by RotateTable; Calc writes each array into a single sheet column.
            DataAvailable = new int[TimeSliceCount, 2];
            PowerOn = new int[TimeSliceCount, 2];
            Garage = new int[TimeSliceCount, 2];
            Login24 = new int[TimeSliceCount, 2];
            Login = new int[TimeSliceCount, 2];
            Event1 = new int[TimeSliceCount, 2];
            Event2 = new int[TimeSliceCount, 2];
            Crash = new int[TimeSliceCount, 2];
            CrashRelais = new int[TimeSliceCount, 2];
            TimeSliceDate = new DateTime[TimeSliceCount, 2];

            // Query window in UTC: the local report window widened by the halved AddOn on each
            // side.
            UtcStart = SingleInterval.Start.ToUniversalTime().AddSeconds(-1 * this.AddOn);
            UtcEnd = SingleInterval.End.ToUniversalTime().AddSeconds(this.AddOn);
            // An empty event name switches that event off.
            useEvent1 = Event1Name != "";
            useEvent2 = Event2Name != "";
            useGarage = UseGarage;
            event1Name = Event1Name;
            event2Name = Event2Name;
            lineMode = LineMode;

            // Shift length from the time-of-day parts: 22:00 to 06:00 gives 21600 - 79200 =
            // -57600, and adding 86400 yields 28800 s (8 h).
            ShiftLengthSeconds = (int)ShiftEnd.TimeOfDay.TotalSeconds - (int)ShiftStart.TimeOfDay.TotalSeconds;
            if (ShiftLengthSeconds < 0)
            {
                ShiftLengthSeconds = ShiftLengthSeconds + (60 * 60 * 24);
            }
        }

        #region CenterFormTo
        /// <summary>
        /// Centres the form over containerForm, then clamps it into the working area of the screen
        /// holding containerForm; a 400-wide form over a container spanning X 0 to 200 would start
        /// at -100 and is moved to the working area's left edge.
        /// </summary>
        public void CenterFormTo(Form containerForm)
        {
            Point center = new Point();
            Size frameSize = this.Size;
            Rectangle workingArea = Screen.GetWorkingArea(containerForm);

            Rectangle relativeTo = containerForm.Bounds;

            center.X = (relativeTo.Left + relativeTo.Right - frameSize.Width) / 2;
            if (center.X < workingArea.X)
            {
                center.X = workingArea.X;
            }
            else if (center.X + frameSize.Width > workingArea.X + workingArea.Width)
            {
                center.X = workingArea.X + workingArea.Width - frameSize.Width;
            }

            center.Y = (relativeTo.Top + relativeTo.Bottom - frameSize.Height) / 2;
            if (center.Y < workingArea.Y)
            {
                center.Y = workingArea.Y;
            }
            else if (center.Y + frameSize.Height > workingArea.Y + workingArea.Height)
            {
                center.Y = workingArea.Y + workingArea.Height - frameSize.Height;
            }

            Location = center;
        }
        #endregion

        /// <summary>
        /// Defaults for the parameterless constructor; the main constructor overwrites all three.
        /// </summary>
        private bool useGarage = true;
        private string event1Name = "";
        private string event2Name = "";
        /// <summary>
        /// timerStart holds the ticks at which the run began; timerTotal is the estimated total run
        /// time in ticks and stays -1 until IncProgress has an estimate.
        /// </summary>
        private long timerStart;
        private long timerTotal = -1;
        /// <summary>
        /// False while CreateStatistic runs, so a close request then only sets abort and the loop
        /// stops at its next RefreshBar.
        /// </summary>
        private bool mayclose = true;
        /// <summary>
        /// Any close request sets abort; during a run the close is cancelled, the loop sees abort
        /// in RefreshBar and unwinds, and tmrStart_Tick then closes the form once mayclose is true
        /// again.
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
        /// Cancel only raises the flag; the work stops at the next RefreshBar, which runs between
        /// rows and steps.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            abort = true;
            btnCancel.Enabled = false;
        }

        /// <summary>
        /// Shows elapsed time as mm:ss in label1, e.g. 125 s gives 02:05, and, once timerTotal is
        /// known, the remaining time in label2. It pumps the message loop so Cancel and close
        /// clicks get handled; on abort it calls xlApp.Abort and returns false, which the loops
        /// turn into an early return.
        /// </summary>
        private bool RefreshBar()
        {
            long now = DateTime.Now.Ticks - timerStart;
            long ts = now / TimeSpan.TicksPerSecond;
            long tshs = ts % 60;
            long tsm = (ts - tshs) / 60;
            label1.Text = tsm.ToString("00") + ":" + tshs.ToString("00");
            if (timerTotal > 0)
            {
                long tsot = (timerTotal - now) / TimeSpan.TicksPerSecond;
                long tshsot = tsot % 60;
                long tsmot = (tsot - tshsot) / 60;
                label2.Text = tsmot.ToString("00") + ":" + tshsot.ToString("00");
                if (!label2.Visible) label2.Visible = true;
                if (!label1.Visible) label1.Visible = true;
            }
            Application.DoEvents();
            if (abort)
            {
                xlApp.Abort();
                return false;
            }
            progressBar1.Refresh();
            Application.DoEvents();
            return true;
        }

        /// <summary>
        /// Advances the bar and, after 25 s, estimates the total time from the share of bar steps
        /// done: 30 s for 10 of 100 steps gives 300 s. While events have been counted and the bar
        /// is not within 10 of its maximum, the event-based estimate is used if it is larger: time
        /// per processed event times totalEvents, plus 10 s.
        /// </summary>
        private bool IncProgress(int count)
        {
            progressBar1.Increment(count);
            long now = DateTime.Now.Ticks - timerStart;
            if (now > 25 * TimeSpan.TicksPerSecond)
            {
                if (processedEvents <= 0 || progressBar1.Value > progressBar1.Maximum - 10)
                {
                    timerTotal = ((now / progressBar1.Value) * progressBar1.Maximum);
                }
                else
                {
                    long eventTicks = ((now / processedEvents) * totalEvents) + (10 * TimeSpan.TicksPerSecond);
                    long progressTicks = ((now / progressBar1.Value) * progressBar1.Maximum);
                    timerTotal = Math.Max(eventTicks, progressTicks);
                }
            }
            return RefreshBar();
        }

        /// <summary>
        /// Starts the work through tmrStart instead of inside Shown, so this handler returns before
        /// the long run begins.
        /// </summary>
        private void frmRuntimeModules_Shown(object sender, EventArgs e)
        {
            tmrStart.Enabled = true;
        }
        /// <summary>
        /// totalEvents comes from GetSessionCountX for the whole session; processedEvents counts
        /// the rows at or after UtcStart seen by FillActions; both feed the estimate in
        /// IncProgress.
        /// </summary>
        private long totalEvents = 0;
        private long processedEvents = 0;
        private DateTime UtcStart;
        private DateTime UtcEnd;
        /// <summary>
        /// Runs only once because the timer switches itself off first. It opens Excel with the
        /// named add-in file, picks the column limit by Excel version and runs CreateStatistic with
        /// closing blocked; an exception aborts Excel and is rethrown, and otherwise the form
        /// closes itself, after a cancel too.
        /// </summary>
        private void tmrStart_Tick(object sender, EventArgs e)
        {
            tmrStart.Enabled = false;
            timerStart = DateTime.Now.Ticks;
            try 
            {
                xlApp = new xlApplication("MekmStatistic.xla");
            }
            catch (SynoTixNotInstalledException ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.SynoTixNotInstalled, "Mobile Easykey Manager", ex);
                Close();
                return;
            }
            catch (SynoTixException ex)
            {
                // A SynoTix error that carries an inner exception is rethrown; only one without an
                // inner exception goes to the error box.
                if (ex.InnerException != null)
                {
                    throw ex;
                }
                frmErrorBox.ShowDialog(this, ErrorNums.SynoTixErrorUnknown, "Mobile Easykey Manager", ex);
                Close();
                return;
            }
            // Excel before version 12 allows 256 columns per sheet and later versions 16384;
            // maxcol stays a few columns below each limit because module columns and Login90 slice
            // columns start at column 3.
            if (xlApp.Version < 12)
            {
                maxcol = 250;
            }
            else
            {
                maxcol = 16380;
            }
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
        /// Opens the adapters and data tables in using blocks and stores each in a field so Calc
        /// and FillActions can reach them, giving all three adapters the shared connection and
        /// timeout. Once this returns, the fields refer to disposed objects and the session is
        /// disposed as well. It returns true whether Calc finished or stopped early.
        /// </summary>
        private bool CreateStatistic()
        {
            // Read before the using block, which disposes ModulSession when it ends.
            ModulSessionID = ModulSession.SessionID;
            using (ModulSession)
            {
                using (DxNmModulSessionTableAdapter taNmModulSession = new DxNmModulSessionTableAdapter())
                {
                    this.taNmModulSession = taNmModulSession;
                    using (WorkloadFleetTableAdapter taWorkloadFleet = new WorkloadFleetTableAdapter())
                    {
                        this.taWorkloadFleet = taWorkloadFleet;
                        using (RuntimeModulesSplitsTableAdapter taRuntimeModulesSplits = new RuntimeModulesSplitsTableAdapter())
                        {
                            this.taRuntimeModulesSplits = taRuntimeModulesSplits;
                            using (DsStat.DxNmModulSessionDataTable dtNmModulSession = new DsStat.DxNmModulSessionDataTable())
                            {
                                this.dtNmModulSession = dtNmModulSession;
                                using (DsStat.RuntimeModulesSplitsDataTable dtRuntimeModulesSplit = new DsStat.RuntimeModulesSplitsDataTable())
                                {
                                    this.dtRuntimeModulesSplit = dtRuntimeModulesSplit;
                                    taNmModulSession.Timeout = StatGlobals.Timeout;
                                    taWorkloadFleet.Timeout = StatGlobals.Timeout;
                                    taRuntimeModulesSplits.Timeout = StatGlobals.Timeout;
                                    taNmModulSession.Connection = Connection;
                                    taWorkloadFleet.Connection = Connection;
                                    taRuntimeModulesSplits.Connection = Connection;
                                    Calc();
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        private Guid ModulSessionID;
        /// <summary>
        /// Builds the workbook: slice start times, title, a summary sheet, one sheet per measure
        /// and a transposed login sheet, then one column per module, with new continuation sheets
        /// when the column limit is reached, and finally the formatting and the macro call. It
        /// returns early when IncProgress or FillActions report a cancel.
        /// </summary>
        private void Calc()
        {
            try
            {
                // row is the sheet column of the current module: column 1 holds the slice times
                // and data starts at column 3. sheetnr counts the sets of continuation sheets.
                int row = 2;
                int sheetnr = 1;
                // Disabled event or garage slots fall back to PowerOn, so the count query keeps
                // its parameters.
                useLogActionEvent1On = useEvent1 ? LogActions.Event1AndARS : LogActions.PowerOn;
                useLogActionEvent2On = useEvent2 ? LogActions.Event2 : LogActions.PowerOn;
                useLogActionGarageOn = useGarage ? LogActions.SetToGarage : LogActions.PowerOn;
                totalEvents = taWorkloadFleet.GetSessionCountX(ModulSessionID, UtcStart, UtcEnd, 
                    LogActions.PowerOn, LogActions.Login, LogActions.CrashOn, LogActions.Crash, 
                    useLogActionEvent1On, useLogActionEvent2On, 
                    useLogActionGarageOn);
                taNmModulSession.Fill(dtNmModulSession, ModulSessionID);
                // One step per module plus 12 fixed steps, two before the module loop and ten
                // after it, matching the IncProgress calls below.
                progressBar1.Maximum = dtNmModulSession.Count + 12;
                string description;
                DateTime TimeSliceDateSingle;
                // With a shift each day gets SlidesPerDay slices starting at the window start plus
                // i1 days, so off-shift hours get no slices: a 06:00 start with 900 s slices and
                // 32 per day gives 06:00, 06:15 and so on up to 13:45 on each date. Slices past
                // DayCount × SlidesPerDay keep the default DateTime.
                if (UseShift)
                {
                    for (int i1 = 0; i1 < DayCount; i1++)
                    {
                        TimeSliceDateSingle = SingleInterval.Start;
                        TimeSliceDateSingle = TimeSliceDateSingle.AddDays(i1);
                        for (int i = i1 * SlidesPerDay; i < (i1 + 1) * SlidesPerDay; i++)
                        {
                            TimeSliceDate[i, 0] = TimeSliceDateSingle;
                            TimeSliceDateSingle = TimeSliceDateSingle.AddSeconds(TimeSliceSize);
                        }
                    }
                }
                else
                {
                    // Without a shift the slices run back to back from the window start.
                    TimeSliceDateSingle = SingleInterval.Start;
                    for (int i = 0; i < TimeSliceCount; i++)
                    {
                        TimeSliceDate[i, 0] = TimeSliceDateSingle;
                        TimeSliceDateSingle = TimeSliceDateSingle.AddSeconds(TimeSliceSize);
                    }

                }
                // The slice times as one row for the header of the transposed Login90 sheet, cut
                // to maxcol entries.
                TimeSliceDate90 = RotateTable(TimeSliceDate);

                if (UseShift)
                {
                    description = string.Format(Translate("StatisticTitle", "Statistik über {0} Module vom {1} bis {2}"), dtNmModulSession.Count.ToString(), SingleInterval.Start.ToShortDateString(), SingleInterval.End.ToShortDateString())
                            + "\n" + ShiftName + " " + SingleInterval.Start.ToString("HH:mm") + " - " + SingleInterval.End.ToString("HH:mm");
                }
                else
                {
                    // A window exactly one day long gets the single-day title; otherwise the end
                    // date shown is End minus one day, the last day included.
                    if (SingleInterval.Start == SingleInterval.End.AddDays(-1))
                    {
                        description = string.Format(Translate("StatisticTitleSingleDay", "Statistik über {0} Module vom {1}"), dtNmModulSession.Count.ToString(), SingleInterval.Start.ToShortDateString());
                    }
                    else
                    {
                        description = string.Format(Translate("StatisticTitle", "Statistik über {0} Module vom {1} bis {2}"), dtNmModulSession.Count.ToString(), SingleInterval.Start.ToShortDateString(), SingleInterval.End.AddDays(-1).ToShortDateString());
                    }
                }
                // The summary sheet is added and labelled before the per-measure sheets; the
                // Event1, Event2 and Garage sheets exist only when enabled, and their fields stay
                // null otherwise.
                xlSum = xlApp.AddWorksheet(Translate("TotalSheetName", "Gesamt"));
                FormatSumWorksheet();
                if (!IncProgress(1)) return;
                xlDataAvailable = xlApp.AddWorksheet(Translate("DataAvailableSheetName", "Data"));
                xlPowerOn = xlApp.AddWorksheet(Translate("PowerOnSheetName", "Bestromt"));
                xlLogin24 = xlApp.AddWorksheet(Translate("LoginSheetName", "Eingeloggt") + "24");
                xlLogin = xlApp.AddWorksheet(Translate("LoginSheetName", "Eingeloggt"));
                xlLogin90 = xlApp.AddWorksheet(Translate("LoginSheetName", "Eingeloggt") + "90");
                if (useEvent1) xlEvent1 = xlApp.AddWorksheet(event1Name);
                if (useEvent2) xlEvent2 = xlApp.AddWorksheet(event2Name);
                xlCrash = xlApp.AddWorksheet(Translate("CrashSheetName", "Crash"));
                xlCrashRelais = xlApp.AddWorksheet(Translate("CrashRelaisSheetName", "CrashRelais"));
                if (useGarage) xlGarage = xlApp.AddWorksheet(Translate("GarageSheetName", "Werkstatt"));
                if (!IncProgress(1)) return;
                // The names of the first sheet of each kind are taken now because the loop below
                // replaces the sheet fields with continuation sheets; the macro gets these first
                // names plus the number of sets.
                string sheetNameDataAvailableL = xlDataAvailable.Name;
                string sheetNamePowerOnL = xlPowerOn.Name;
                string sheetNameGarageL = xlGarage == null ? "" : xlGarage.Name;
                string sheetNameLoginX24L = xlLogin24.Name;
                string sheetNameLoginL = xlLogin.Name;
                string sheetNameLogin90L = xlLogin90.Name;
                string sheetNameEvent1L = xlEvent1 == null ? "" : xlEvent1.Name;
                string sheetNameEvent2L = xlEvent2 == null ? "" : xlEvent2.Name;
                string sheetNameCrashL = xlCrash.Name;
                string sheetNameCrashRelaisL = xlCrashRelais.Name;
                
                // Each module takes one column on every per-measure sheet and one row on Login90.
                foreach (DsStat.DxNmModulSessionRow dtNmModulSessionRow in dtNmModulSession)
                {
                    // The set is split when the column limit is reached: with maxcol 250, modules
                    // fill columns 3 to 250, so 248 per set. The current sheets get their times
                    // and header formatting, a new numbered sheet of each kind is added, and row
                    // restarts so the next module lands in column 3. Login90 is not split.
                    if (row >= maxcol)
                    {
                        FormatWorksheet(xlDataAvailable, row);
                        FormatWorksheet(xlPowerOn, row);
                        FormatWorksheet(xlLogin24, row);
                        FormatWorksheet(xlLogin, row);
                        if (useEvent1) FormatWorksheet(xlEvent1, row);
                        if (useEvent2) FormatWorksheet(xlEvent2, row);
                        FormatWorksheet(xlCrash, row);
                        FormatWorksheet(xlCrashRelais, row);
                        if (useGarage) FormatWorksheet(xlGarage, row);
                        sheetnr++;
                        xlDataAvailable = xlApp.AddWorksheet(Translate("DataAvailableSheetName", "Data") + sheetnr.ToString(), null, xlDataAvailable);
                        xlPowerOn = xlApp.AddWorksheet(Translate("PowerOnSheetName", "Bestromt") + sheetnr.ToString(), null, xlPowerOn);
                        xlLogin24 = xlApp.AddWorksheet(Translate("LoginSheetName", "Eingeloggt") + "24_" + sheetnr.ToString(), null, xlLogin24);
                        xlLogin = xlApp.AddWorksheet(Translate("LoginSheetName", "Eingeloggt") + sheetnr.ToString(), null, xlLogin);
                        if (useEvent1) xlEvent1 = xlApp.AddWorksheet(event1Name + sheetnr.ToString(), null, xlEvent1);
                        if (useEvent2) xlEvent2 = xlApp.AddWorksheet(event2Name + sheetnr.ToString(), null, xlEvent2);
                        xlCrash = xlApp.AddWorksheet(Translate("CrashSheetName", "Crash") + sheetnr.ToString(), null, xlCrash);
                        xlCrashRelais = xlApp.AddWorksheet(Translate("CrashRelaisSheetName", "CrashRelais") + sheetnr.ToString(), null, xlCrash);
                        if (useGarage) xlGarage = xlApp.AddWorksheet(Translate("GarageSheetName", "Werkstatt") + sheetnr.ToString(), null, xlGarage);
                        row = 2;
                    }
                    row++;
                    // The arrays are shared by all modules, so they are reset before each module
                    // is filled.
                    ClearArrays();
                    FillDataAvailable(dtNmModulSessionRow.ModulID);
                    // A false result means the user cancelled inside FillActions.
                    if (!FillActions(dtNmModulSessionRow.ModulID)) return;
                    xlDataAvailable.Cell(1, row).Value = dtNmModulSessionRow.Name;
                    // The module name goes into row 1 of the module's column and its flags into
                    // rows 3 to TimeSliceCount + 2, next to the times that FormatWorksheet writes
                    // into column 1.
                    xlDataAvailable.Range(3, row, TimeSliceCount + 2, row).Value = (object)DataAvailable;
                    xlPowerOn.Cell(1, row).Value = dtNmModulSessionRow.Name;
                    xlPowerOn.Range(3, row, TimeSliceCount + 2, row).Value = (object)PowerOn;
                    xlLogin24.Cell(1, row).Value = dtNmModulSessionRow.Name;
                    xlLogin24.Range(3, row, TimeSliceCount + 2, row).Value = (object)Login24;
                    xlLogin.Cell(1, row).Value = dtNmModulSessionRow.Name;
                    xlLogin.Range(3, row, TimeSliceCount + 2, row).Value = (object)Login;
                    // Login90 is a single sheet for all sets, so its row continues from earlier
                    // sets: with maxcol 250, the first module of set 2 (row 3) goes to row 3 + 248
                    // = 251. Only the first min(TimeSliceCount, maxcol) slices fit across.
                    xlLogin90.Cell(row + (sheetnr - 1) * (maxcol - 2), 1).Value = dtNmModulSessionRow.Name;
                    xlLogin90.Range(row + (sheetnr - 1) * (maxcol - 2), 3, row + (sheetnr - 1) * (maxcol - 2), Math.Min(TimeSliceCount, maxcol) + 2).Value = RotateTable(Login);
                    if (useEvent1)
                    {
                        xlEvent1.Cell(1, row).Value = dtNmModulSessionRow.Name;
                        xlEvent1.Range(3, row, TimeSliceCount + 2, row).Value = (object)Event1;
                    }
                    if (useEvent2)
                    {
                        xlEvent2.Cell(1, row).Value = dtNmModulSessionRow.Name;
                        xlEvent2.Range(3, row, TimeSliceCount + 2, row).Value = (object)Event2;
                    }
                    xlCrash.Cell(1, row).Value = dtNmModulSessionRow.Name;
                    xlCrash.Range(3, row, TimeSliceCount + 2, row).Value = (object)Crash;
                    xlCrashRelais.Cell(1, row).Value = dtNmModulSessionRow.Name;
                    xlCrashRelais.Range(3, row, TimeSliceCount + 2, row).Value = (object)CrashRelais;
                    if (useGarage)
                    {
                        xlGarage.Cell(1, row).Value = dtNmModulSessionRow.Name;
                        xlGarage.Range(3, row, TimeSliceCount + 2, row).Value = (object)Garage;
                    }
                    if (!IncProgress(1)) return;
                }
                // The last set of sheets is formatted with the final column; each step reports
                // progress and can be cancelled.
                FormatWorksheet(xlDataAvailable, row);
                if (!IncProgress(1)) return;
                FormatWorksheet(xlPowerOn, row);
                if (!IncProgress(1)) return;
                FormatWorksheet(xlLogin24, row);
                if (!IncProgress(1)) return;
                FormatWorksheet(xlLogin, row);
                FormatWorksheet90(xlLogin90, row);
                if (!IncProgress(1)) return;
                if (useEvent1) FormatWorksheet(xlEvent1, row);
                if (!IncProgress(1)) return;
                if (useEvent2) FormatWorksheet(xlEvent2, row);
                if (!IncProgress(1)) return;
                FormatWorksheet(xlCrash, row);
                if (!IncProgress(1)) return;
                FormatWorksheet(xlCrashRelais, row);
                if (!IncProgress(1)) return;
                if (useGarage) FormatWorksheet(xlGarage, row);
                if (!IncProgress(1)) return;
                // Module counts for the macro: with a split, full sets hold maxcol - 2 modules and
                // the last set holds row - 2, so 300 modules with maxcol 250 give 248 and 52.
                // Without a split both are row - 2, and no modules give 0.
                int lastDataColumnLast;
                int lastDataColumn;
                if (sheetnr > 1)
                {
                    lastDataColumnLast = maxcol - 2;
                    lastDataColumn = row - 2;
                }
                else
                {
                    lastDataColumnLast = row - 2;
                    lastDataColumn = row - 2;
                }
                // Slices between axis ticks: TimeSliceCount / 90 rounded, then raised by
                // GetTickSpace to a step whose length is a whole multiple of a unit that grows
                // with the day count, from 15 minutes for one day to 24 hours above 45 days.
                int tickcount = (TimeSliceCount + 45) / 90;
                if (DayCount <= 1)
                {
                    tickcount = GetTickSpace(tickcount, TimeSliceSize, 15 * 60);
                }
                else if (DayCount <= 2)
                {
                    tickcount = GetTickSpace(tickcount, TimeSliceSize, 30 * 60);
                }
                else if (DayCount <= 4)
                {
                    tickcount = GetTickSpace(tickcount, TimeSliceSize, 60 * 60);
                }
                else if (DayCount <= 10)
                {
                    tickcount = GetTickSpace(tickcount, TimeSliceSize, 4 * 60 * 60);
                }
                else if (DayCount <= 20)
                {
                    tickcount = GetTickSpace(tickcount, TimeSliceSize, 8 * 60 * 60);
                }
                else if (DayCount <= 45)
                {
                    tickcount = GetTickSpace(tickcount, TimeSliceSize, 12 * 60 * 60);
                }
                else
                {
                    tickcount = GetTickSpace(tickcount, TimeSliceSize, 24 * 60 * 60);
                }
                for (int i = 0; i < 10; i++)
                {
                    Application.DoEvents();
                }
                xlSum.Cell(1, 1).Value = description;
                // The macro receives its arguments as positional strings, with empty names for
                // disabled sheets, so their order has to stay in step with the macro's parameters.
                xlApp.DoMacro("FormatWorkloadFleet", xlSum.Name, sheetNameDataAvailableL, sheetNamePowerOnL, sheetNameLoginX24L, sheetNameLoginL, sheetNameLogin90L,
                    (xlEvent1 == null ? "" : sheetNameEvent1L), (xlEvent2 == null ? "" : sheetNameEvent2L), (xlGarage == null ? "" : sheetNameGarageL), sheetNameCrashL, sheetNameCrashRelaisL,
                    TimeSliceCount.ToString(), sheetnr.ToString(), lastDataColumnLast.ToString(), lastDataColumn.ToString(),
                    SlidesPerDay.ToString(), DayCount.ToString(), tickcount.ToString(), (lineMode ? "1" : "0"),
                    Translate("Diagram", "Grafik"), Translate("ModulCount", "Anzahl Module"));
                IncProgress(1);
            }
            finally
            {
                // Excel is shown whether the run finished, was cancelled or threw.
                xlApp.Visible = true;
            }
        }
        
        /// <summary>
        /// Header times for Login90, built once in Calc.
        /// </summary>
        private object[] TimeSliceDate90 = null;
        /// <summary>
        /// Copies column 0 of a slice array into a flat row for the transposed sheet, cut to maxcol
        /// entries; 300 slices with maxcol 250 keep the first 250.
        /// </summary>
        private int[] RotateTable(int[,] table)
        {
            int len = Math.Min(table.GetLength(0), maxcol);
            int[] res = new int[len];
            for (int i = 0; i < len; i++)
            {
                res[i] = table[i, 0];
            }
            return res;
        }

        /// <summary>
        /// Same as the int overload, but boxes the times into an object array for the range value.
        /// </summary>
        private object[] RotateTable(DateTime[,] table)
        {
            int len = Math.Min(table.GetLength(0), maxcol);
            object[] res = new object[len];
            for (int i = 0; i < len; i++)
            {
                res[i] = table[i, 0];
            }
            return res;
        }

        /// <summary>
        /// Searches from starttickspace up to 2 × starttickspace - 1 for the first step whose
        /// length in seconds, step × span, is a multiple of round. For 288 slices of 900 s over 3
        /// days: start (288 + 45) / 90 = 3, round 3600; 3 × 900 = 2700 fails and 4 × 900 = 3600
        /// fits, so 4. It returns 0 when nothing fits or when starttickspace is 0, as happens with
        /// fewer than 45 slices.
        /// </summary>
        private int GetTickSpace(int starttickspace, int span, int round)
        {
            for (int i = starttickspace; i < starttickspace * 2; i++)
            {
                if ((i * span) % round == 0)
                {
                    return i;
                }
            }
            return 0;
        }
        /// <summary>
        /// Writes the summary header from column 3 on, in sheet order and without disabled
        /// measures, and turns it upward up to the last label; columns 1 and 2 both get the slice
        /// times from row 2 down.
        /// </summary>
        private void FormatSumWorksheet()
        {
            int col = 2;
            xlSum.Cell(1, ++col).Value = Translate("DataAvailableColumn", "Data");
            xlSum.Cell(1, ++col).Value = Translate("PowerOnColumn", "Bestromt");
            xlSum.Cell(1, ++col).Value = Translate("LoginColumn", "Eingeloggt") + "24";
            xlSum.Cell(1, ++col).Value = Translate("LoginColumn", "Eingeloggt");
            if (useEvent1) xlSum.Cell(1, ++col).Value = event1Name;
            if (useEvent2) xlSum.Cell(1, ++col).Value = event2Name;
            xlSum.Cell(1, ++col).Value = Translate("CrashColumn", "Crash");
            xlSum.Cell(1, ++col).Value = Translate("CrashRelaisColumn", "CrashRelais");
            if (useGarage) xlSum.Cell(1, ++col).Value = Translate("GarageColumn", "Werkstatt");
            xlSum.Range(2, 1, TimeSliceCount + 1, 1).Value = TimeSliceDate;
            xlSum.Range(2, 2, TimeSliceCount + 1, 2).Value = TimeSliceDate;
            xlSum.Range(1, 1, 1, col).Orientation = Interop.Excel9.XlOrientation.xlUpward;
        }

        /// <summary>
        /// Writes the slice times into column 1 from row 3 and turns the header row upward across
        /// columns 1 to col + 2, fitting the row height to the rotated module names; it is called
        /// once per sheet when a set is closed.
        /// </summary>
        private void FormatWorksheet(xlWorksheet worksheet, int col)
        {
            worksheet.Range(3, 1, TimeSliceCount + 2, 1).Value = TimeSliceDate;
            xlRange range = worksheet.Range(1, 1, 1, 2 + col);
            range.Orientation = Interop.Excel9.XlOrientation.xlUpward;
            range.EntireRow.AutoFit();
        }
        
        /// <summary>
        /// Transposed counterpart: slice times go across row 1 from column 3, cut to maxcol, and
        /// the column widths are fitted to the rotated times.
        /// </summary>
        private void FormatWorksheet90(xlWorksheet worksheet, int row)
        {
            worksheet.Range(1, 3, 1, Math.Min(TimeSliceCount, maxcol) + 2).Value = (object)TimeSliceDate90;
            xlRange range = worksheet.Range(1, 1, 1, Math.Min(TimeSliceCount, maxcol) + 2);
            range.Orientation = Interop.Excel9.XlOrientation.xlUpward;
            range.EntireColumn.AutoFit();
        }

        /// <summary>
        /// Current sheet of each kind; on a split the fields move to the newest continuation sheet.
        /// Event1, Event2 and Garage stay null when disabled.
        /// </summary>
        private xlWorksheet xlSum = null;
        private xlWorksheet xlDataAvailable = null;
        private xlWorksheet xlPowerOn = null;
        private xlWorksheet xlGarage = null;
        private xlWorksheet xlLogin24 = null;
        private xlWorksheet xlLogin = null;
        private xlWorksheet xlLogin90 = null;
        private xlWorksheet xlEvent1 = null;
        private xlWorksheet xlEvent2 = null;
        private xlWorksheet xlCrash = null;
        private xlWorksheet xlCrashRelais = null;
        /// <summary>
        /// Resets column 0 of each slice array, the Login24 shift marks included, so flags of one
        /// module do not carry into the next.
        /// </summary>
        private void ClearArrays()
        {
            for (int i = 0; i < TimeSliceCount; i++)
            {
                DataAvailable[i, 0] = 0;
                PowerOn[i, 0] = 0;
                Garage[i, 0] = 0;
                Login24[i, 0] = 0;
                Login[i, 0] = 0;
                Event1[i, 0] = 0;
                Event2[i, 0] = 0;
                Crash[i, 0] = 0;
                CrashRelais[i, 0] = 0;
            }
        }

        /// <summary>
        /// Maps a local time to a slice index. A time at or before the window start gives 0. Whole
        /// days since the start are worth SlidesPerDay slices each, and the seconds into that day
        /// pick the slice; the result is capped at TimeSliceCount, one past the last slice.
        /// ForeignSchichtDayNr gets the day number when the time lies after that day's shift and -1
        /// otherwise; at or before the start it is left unchanged.
        /// </summary>
        private int GetArrayIndex(DateTime time, bool roundDown, ref int ForeignSchichtDayNr)
        {
            if (time.Ticks <= SingleInterval.Start.Ticks)
            {
                return 0;
            }
            long schend = time.Ticks - SingleInterval.Start.Ticks;
            int schDayNr = (int)(schend / TimeSpan.TicksPerDay);
            int dayshift = SlidesPerDay * schDayNr;
            if (dayshift > TimeSliceCount)
            {
                return TimeSliceCount;
            }
            // Without a shift, with a 00:00 start and 900 s slices, 10:20 on day 0 is 37200 s,
            // which is slice 41; with a shift the seconds count from that day's shift start.
            int schdaypart = (int)(schend / TimeSpan.TicksPerSecond) % 86400;
            int shiftpart;
            if (UseShift)
            {
                // After the shift, e.g. 06:00 to 14:00 (28800 s) with 32 slices per day and a time
                // of 16:00 on day 1: an end bound rounds down to that shift's last slice, 32 + 31
                // = 63, and a start bound moves to the next shift's first slice, 32 + 32 = 64.
                if (schdaypart >= ShiftLengthSeconds)
                {
                    ForeignSchichtDayNr = schDayNr;
                    if (roundDown)
                    {
                        shiftpart = (ShiftLengthSeconds / TimeSliceSize) - 1;
                    }
                    else
                    {
                        shiftpart = (ShiftLengthSeconds / TimeSliceSize);
                    }
                }
                else
                {
                    ForeignSchichtDayNr = -1;
                    shiftpart = (schdaypart / TimeSliceSize);
                }
            }
            else
            {
                ForeignSchichtDayNr = -1;
                shiftpart = (schdaypart / TimeSliceSize);
            }
            int res = dayshift + shiftpart;
            if (res > TimeSliceCount)
            {
                return TimeSliceCount;
            }
            return res;
        }

        /// <summary>
        /// Sets to 1 each slice touched by the local span, widened by the full AddOn on both sides,
        /// so the arrays hold flags rather than counts. Spans outside the window are skipped, and a
        /// span that starts and ends in the same day's off-shift gap marks nothing. With IntArray24
        /// given, each flagged slice whose IntArray24 entry is still 0 also flags the whole shift,
        /// or calendar day without a shift, around it.
        /// </summary>
        private void IncIntDataArray(int[,] IntArray, int[,] IntArray24, DateTime StartDate, DateTime EndDate)
        {
            DateTime StartDateX = StartDate.AddTicks(AddOnTicksSub);
            DateTime EndDateX = EndDate.AddTicks(AddOnTicks);
            if (EndDateX > SingleInterval.Start && StartDateX < SingleInterval.End)
            {
                int ForeignSchichtDayNrX = -1;
                int ForeignSchichtDayNrY = -1;
                int IStart = GetArrayIndex(StartDateX, false, ref ForeignSchichtDayNrX);
                int IEnd = GetArrayIndex(EndDateX, true, ref ForeignSchichtDayNrY);
                
                if (ForeignSchichtDayNrX >=0 && ForeignSchichtDayNrX == ForeignSchichtDayNrY)
                {
                    return;
                }
                // GetArrayIndex can return TimeSliceCount, one past the array, so the end is
                // pulled back to the last slice; if IStart is beyond IEnd, the loop marks nothing.
                if (IEnd >= TimeSliceCount)
	            {
                    IEnd = TimeSliceCount - 1;
	            }
                for (int i = IStart; i <= IEnd; i++)
                {
                    IntArray[i, 0] = 1;
                    if ((IntArray24 != null) && (IntArray24[i, 0] == 0))
                    {
                        DateTime StartDay = TimeSliceDate[i, 0];
                        DateTime ShiftStart;
                        DateTime ShiftEnd;
                        // Finds the shift holding the slice start. For 22:00 to 06:00, a slice at
                        // 23:00 on date D belongs to D 22:00 until D+1 06:00, and one at 02:00
                        // belongs to D-1 22:00 until D 06:00. The comparisons are strict, so a
                        // slice starting exactly at 22:00 or 06:00, or between them, matches
                        // neither branch and is skipped.
                        if (UseShift)
                        {
                            if (this.ShiftStart.TimeOfDay > this.ShiftEnd.TimeOfDay) 
                            {
                                if (StartDay.TimeOfDay > this.ShiftStart.TimeOfDay)
                                {
                                    ShiftStart = StartDay.Date.Add(this.ShiftStart.TimeOfDay);
                                    ShiftEnd = StartDay.Date.AddDays(1).Add(this.ShiftEnd.TimeOfDay);
                                }
                                else if (StartDay.TimeOfDay < this.ShiftEnd.TimeOfDay)
                                {
                                    ShiftStart = StartDay.Date.AddDays(-1).Add(this.ShiftStart.TimeOfDay);
                                    ShiftEnd = StartDay.Date.Add(this.ShiftEnd.TimeOfDay);
                                }
                                else
                                {
                                    continue;
                               }
                            }
                            else
                            {
                                
                                // Day shift: only slices that start strictly inside the shift
                                // hours take the shift of their date.
                                if (StartDay.TimeOfDay > this.ShiftStart.TimeOfDay && StartDay.TimeOfDay < this.ShiftEnd.TimeOfDay)
                                {
                                    ShiftStart = StartDay.Date.Add(this.ShiftStart.TimeOfDay);
                                    ShiftEnd = StartDay.Date.Add(this.ShiftEnd.TimeOfDay);
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            // Without a shift the whole calendar day of the slice is marked.
                            ShiftStart = StartDay.Date;
                            ShiftEnd = StartDay.Date.AddDays(1);
                        }
                        // The shift bounds become slice indexes, and the end is exclusive: without
                        // a shift, with 900 s slices and a 00:00 start, a slice on day 0 marks
                        // slices 0 to 95. These calls overwrite the foreign-shift values, which
                        // are not read afterwards.
                        int IStart24 = GetArrayIndex(ShiftStart, false, ref ForeignSchichtDayNrX);
                        int IEnd24 = GetArrayIndex(ShiftEnd, false, ref ForeignSchichtDayNrY);
                        if (IEnd24 >= TimeSliceCount)
                        {
                            IEnd24 = TimeSliceCount;
                        }
                        for (int i24 = IStart24; i24 < IEnd24; i24++)
                        {
                            IntArray24[i24, 0] = 1;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Overload for log rows: the UTC start and the start plus Duration seconds are both turned
        /// into local time before marking.
        /// </summary>
        private void IncIntDataArray(int[,] IntArray, int[,] IntArray24, DateTime UTCStartDate, int Duration)
        {
            IncIntDataArray(IntArray, IntArray24, UTCStartDate.ToLocalTime(), UTCStartDate.AddSeconds(Duration).ToLocalTime());
        }
        
        // Arrays
        private int[,] DataAvailable;
        private int[,] PowerOn;
        private int[,] Garage;
        private int[,] Login24;
        private int[,] Login;
        private int[,] Event1;
        private int[,] Event2;
        private int[,] Crash;
        private int[,] CrashRelais;
        /// <summary>
        /// Local start time of each slice in column 0; written to the sheets and used to find a
        /// slice's shift for Login24.
        /// </summary>
        private DateTime[,] TimeSliceDate;

        /// <summary>
        /// Walks the consistency rows of all modules in table order and, for two consecutive rows
        /// of this module, flags the span from the first to the second when the first is not
        /// consistent. Spans are found only where a module's rows follow each other, and the whole
        /// table is scanned for each module.
        /// </summary>
        private void FillDataAvailable(Guid ModulID)
        {
            DsStat.DstatDataConsistentRow last = null;
            foreach (DsStat.DstatDataConsistentRow dtDataConsistentRow in dtDataConsistent)
            {
                if ((last != null) && (last.ModulID == dtDataConsistentRow.ModulID) && (dtDataConsistentRow.ModulID == ModulID))
                {
                    if (!last.Consistent)
                    {
                        IncIntDataArray(DataAvailable, null, last.LogTime.ToLocalTime(), dtDataConsistentRow.LogTime.ToLocalTime());
                        last = null;
                    }
                }
                last = dtDataConsistentRow;
            }
        }

        /// <summary>
        /// Returns a row's run length in seconds: 0 when Duration is below -1, otherwise the span
        /// up to the end time that the adapter query returns for TillAction, looked up by LogNr
        /// when the row has one. No result means the span lasts until UtcEnd, and a result not
        /// after the row start gives 0; a row at 08:00:00 ending at 08:12:30 gives 750.
        /// </summary>
        private int GetDuration(DsStat.WorkloadFleetRow row, params LogActions[] TillAction)
        {
            if (!row.IsDurationNull() && row.Duration < -1)
            {
                return 0;
            }
            DateTime endLogTime;
            object oEndLogTime;
            if (row.IsLogNrNull())
            {
                oEndLogTime = taRuntimeModulesSplits.GetLastConsistentLogTimeX(row.ModulID, row.LogTime, TillAction);
            }
            else
            {
                oEndLogTime = taRuntimeModulesSplits.GetLastConsistentLogTimeXByLogNr(row.ModulID, row.LogNr, row.LogTime, TillAction);
            }
            if (oEndLogTime == null)
            {
                endLogTime = UtcEnd;
            }
            else if ((DateTime)oEndLogTime > row.LogTime)
            {
                endLogTime = (DateTime)oEndLogTime;
            }
            else
            {
                return 0;
            }
            return (int)((endLogTime.Ticks - row.LogTime.Ticks) / TimeSpan.TicksPerSecond);
        }

        /// <summary>
        /// Loads one module's log rows and flags its slices; it returns false only when RefreshBar
        /// reports a cancel.
        /// </summary>
        private bool FillActions(Guid ModulID)
        {
            long FirstLogNr = -1;
            using (DsStat.WorkloadFleetDataTable dt = new DsStat.WorkloadFleetDataTable())
            {
                // The query starts at the last PowerOn, ChargeARS or Login before the window, so a
                // state already running at UtcStart is read; when there is none, Globals.NullDate
                // is used.
                DateTime? last = (DateTime?)taWorkloadFleet.GetPrevLogTime(ModulID, UtcStart, (byte)LogActions.PowerOn, (byte)LogActions.ChargeARS, (byte)LogActions.Login);
                if (last == null)
                {
                    last = Globals.NullDate;
                }
                else
                {
                    // If the module went into the garage before the window and has not left since
                    // (no LeaveGarage, or an earlier one), and that entry is older than the start
                    // found above, the query starts at the garage entry, so the open garage span
                    // is read.
                    DateTime? last1 = taWorkloadFleet.GetPrevLogTimeByAction(ModulID, UtcStart, (byte)LogActions.SetToGarage);
                    if (last1 != null)
                    {
                        DateTime? last2 = taWorkloadFleet.GetPrevLogTimeByAction(ModulID, UtcStart, (byte)LogActions.LeaveGarage);
                        if (last2 == null || last2 < last1)
                        {
                            if (last1 < last.Value)
                            {
                                last = last1;
                            }
                        }
                    }
                }

                // Fetches rows from the query start to UtcEnd for the listed actions; the Event1
                // and Event2 slots carry PowerOn when those events are disabled.
                taWorkloadFleet.Fill(dt, ModulID, last.Value, UtcEnd,
                    (byte)LogActions.PowerOn,
                    (byte)LogActions.Login,
                    (byte)LogActions.CrashOn,
                    (byte)LogActions.Crash,
                    (byte)useLogActionEvent1On,
                    (byte)useLogActionEvent2On,
                    (byte)LogActions.CrashAndRelaisOn,
                    (byte)LogActions.CrashAndRelaisOff,
                    (byte)LogActions.SetToGarage
                    );
                bool first = true;
                foreach (DsStat.WorkloadFleetRow row in dt.Rows)
                {
                    // Only rows inside the window count for the estimate; FirstLogNr keeps the log
                    // number of the first such row for the crash lookups after the loop.
                    if (row.LogTime >= UtcStart)
                    {
                        processedEvents++;
                        if (FirstLogNr == -1)
                        {
                            FirstLogNr = row.LogNr;
                        }
                    }
                    if (!RefreshBar()) return false;
                    // The first row, and any inconsistent row, that is not PowerOn, ChargeARS or
                    // Shutdown counts as proof of power: PowerOn is flagged from it until the end
                    // GetDuration finds among PowerOn, ChargeARS and Shutdown.
                    if ((!row.Consistent || first) && row.LogAction != (byte)LogActions.PowerOn && row.LogAction != (byte)LogActions.ChargeARS && row.LogAction != (byte)LogActions.Shutdown)
                    {
                        IncIntDataArray(PowerOn, null, row.LogTime, GetDuration(row, LogActions.PowerOn, LogActions.ChargeARS, LogActions.Shutdown));
                    }
                    first = false;
                    // Each action fills its own array, using a stored Duration as is or having
                    // GetDuration look up the end from the listed closing actions. PowerOn and
                    // Login look up when Duration is null or not positive, and Event2 when it is
                    // null or negative. The other actions look up only when it is null and skip
                    // rows whose Duration is 0 or less.
                    switch ((LogActions)row.LogAction)
                    {
                        case LogActions.PowerOn:
                            if (row.IsDurationNull() || row.Duration <= 0)
                            {
                                IncIntDataArray(PowerOn, null, row.LogTime, GetDuration(row, LogActions.PowerOn, LogActions.ChargeARS, LogActions.Shutdown));
                            }
                            else
                            {
                                IncIntDataArray(PowerOn, null, row.LogTime, row.Duration);
                            }
                            break;
                        // Login also fills Login24, so every slice of a shift or day with any
                        // login is marked there.
                        case LogActions.Login:
                            if (row.IsDurationNull() || row.Duration <= 0)
                            {
                                IncIntDataArray(Login, Login24, row.LogTime, GetDuration(row, LogActions.PowerOn, LogActions.ChargeARS, LogActions.Shutdown, LogActions.Login, LogActions.Logoff, LogActions.Error, LogActions.IdleShutdown));
                            }
                            else
                            {
                                IncIntDataArray(Login, Login24, row.LogTime, row.Duration);
                            }
                            break;
                        case LogActions.Event1AndARS:
                            if (row.IsDurationNull())
                            {
                                IncIntDataArray(Event1, null, row.LogTime, GetDuration(row, LogActions.PowerOn, LogActions.ChargeARS, LogActions.Shutdown, LogActions.Login, LogActions.Logoff, LogActions.Error, LogActions.Event1AndARS, LogActions.Event1AndARSStart, LogActions.IdleShutdown));
                            }
                            else if (row.Duration > 0)
                            {
                                IncIntDataArray(Event1, null, row.LogTime, row.Duration);
                            }
                            break;
                        case LogActions.Event2:
                            if (row.IsDurationNull() || row.Duration < 0)
                            {
                                IncIntDataArray(Event2, null, row.LogTime, GetDuration(row, LogActions.PowerOn, LogActions.ChargeARS, LogActions.Shutdown, LogActions.Login, LogActions.Logoff, LogActions.Error, LogActions.Event2, LogActions.Event2Start, LogActions.IdleShutdown));
                            }
                            else
                            {
                                IncIntDataArray(Event2, null, row.LogTime, row.Duration);
                            }
                            break;
                        case LogActions.Crash:
                        case LogActions.CrashOn:
                            if (row.IsDurationNull())
                            {
                                IncIntDataArray(Crash, null, row.LogTime, GetDuration(row, LogActions.Login, LogActions.Logoff, LogActions.Error, LogActions.Crash, LogActions.CrashOn, LogActions.CrashReset, LogActions.IdleShutdown));
                            }
                            else if (row.Duration > 0)
                            {
                                IncIntDataArray(Crash, null, row.LogTime, row.Duration);
                            }
                            break;
                        // CrashAndRelaisOn marks the Crash array, while CrashAndRelaisOff below
                        // marks CrashRelais.
                        case LogActions.CrashAndRelaisOn:
                            if (row.IsDurationNull())
                            {
                                IncIntDataArray(Crash, null, row.LogTime, GetDuration(row, LogActions.CrashReset, LogActions.CrashOff, LogActions.CrashAndRelaisOn));
                            }
                            else if (row.Duration > 0)
                            {
                                IncIntDataArray(Crash, null, row.LogTime, row.Duration);
                            }
                            break;
                        case LogActions.CrashAndRelaisOff:
                            if (row.IsDurationNull())
                            {
                                IncIntDataArray(CrashRelais, null, row.LogTime, GetDuration(row, LogActions.PowerOn, LogActions.ChargeARS, LogActions.Shutdown, LogActions.CrashReset, LogActions.CrashAndRelaisOff));
                            }
                            else if (row.Duration > 0)
                            {
                                IncIntDataArray(CrashRelais, null, row.LogTime, row.Duration);
                            }
                            break;
                        case LogActions.SetToGarage:
                            if (row.IsDurationNull())
                            {
                                IncIntDataArray(Garage, null, row.LogTime, GetDuration(row, LogActions.LeaveGarage));
                            }
                            else if (row.Duration > 0)
                            {
                                IncIntDataArray(Garage, null, row.LogTime, row.Duration);
                            }
                            break;
                    }
                }
            }
            
            // Takes the row that GetFirstConsistentRowBeforeLogNr returns for Crash, CrashOn or
            // CrashAndRelaisOn before the first in-window row and handles it like the loop's
            // cases, so a crash span that started earlier can still reach the window. With no row
            // inside the window, this step is skipped.
            if (FirstLogNr != -1)            
            {
                using (DsStat.WorkloadFleetDataTable dtAddOn = taWorkloadFleet.GetFirstConsistentRowBeforeLogNr(ModulID, FirstLogNr, (byte)LogActions.Crash, (byte)LogActions.CrashOn, (byte)LogActions.CrashAndRelaisOn))
                {
                    if (dtAddOn.Rows.Count > 0)
                    {
                        DsStat.WorkloadFleetRow row = dtAddOn[0];
                        switch ((LogActions)row.LogAction)
                        {
                            case LogActions.Crash:
                            case LogActions.CrashOn:
                                if (row.IsDurationNull())
                                {
                                    IncIntDataArray(Crash, null, row.LogTime, GetDuration(row, LogActions.Login, LogActions.Logoff, LogActions.Error, LogActions.Crash, LogActions.CrashOn, LogActions.CrashReset, LogActions.IdleShutdown));
                                }
                                else if (row.Duration > 0)
                                {
                                    IncIntDataArray(Crash, null, row.LogTime, row.Duration);
                                }
                                break;
                            case LogActions.CrashAndRelaisOn:
                                if (row.IsDurationNull())
                                {
                                    IncIntDataArray(Crash, null, row.LogTime, GetDuration(row, LogActions.CrashReset, LogActions.CrashOff, LogActions.CrashAndRelaisOn));
                                }
                                else if (row.Duration > 0)
                                {
                                    IncIntDataArray(Crash, null, row.LogTime, row.Duration);
                                }
                                break;
                        }
                    }
                }
            }
            
            if (FirstLogNr != -1)            
            {
                // Same lookup for CrashAndRelaisOff; the action is passed three times to fill the
                // query's three action parameters.
                using (DsStat.WorkloadFleetDataTable dtAddOn = taWorkloadFleet.GetFirstConsistentRowBeforeLogNr(ModulID, FirstLogNr, (byte)LogActions.CrashAndRelaisOff, (byte)LogActions.CrashAndRelaisOff, (byte)LogActions.CrashAndRelaisOff))
                {
                    if (dtAddOn.Rows.Count > 0)
                    {
                        DsStat.WorkloadFleetRow row = dtAddOn[0];
                        switch ((LogActions)row.LogAction)
                        {
                            case LogActions.CrashAndRelaisOff:
                                if (row.IsDurationNull())
                                {
                                    IncIntDataArray(CrashRelais, null, row.LogTime, GetDuration(row, LogActions.PowerOn, LogActions.ChargeARS, LogActions.Shutdown, LogActions.CrashReset, LogActions.CrashAndRelaisOff));
                                }
                                else if (row.Duration > 0)
                                {
                                    IncIntDataArray(CrashRelais, null, row.LogTime, row.Duration);
                                }
                                break;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Disposes the designer container; the adapters and tables are disposed by the using
        /// blocks in CreateStatistic, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorkloadFleet));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.progressBar1, 2);
            this.progressBar1.Location = new System.Drawing.Point(3, 3);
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
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.Location = new System.Drawing.Point(362, 57);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.progressBar1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(438, 88);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "00:00";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(401, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "00:00";
            this.label2.Visible = false;
            // 
            // frmWorkloadFleet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 106);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWorkloadFleet";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~Statistik berechnen...";
            this.Shown += new System.EventHandler(this.frmRuntimeModules_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRuntimeModules_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer tmrStart;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Set in CreateStatistic for the duration of Calc.
        /// </summary>
        private DxNmModulSessionTableAdapter taNmModulSession;
        private WorkloadFleetTableAdapter taWorkloadFleet;
        private RuntimeModulesSplitsTableAdapter taRuntimeModulesSplits;
        private DsStat.DxNmModulSessionDataTable dtNmModulSession;
        private DsStat.RuntimeModulesSplitsDataTable dtRuntimeModulesSplit;
        /// <summary>
        /// Excel session for the run, created in tmrStart_Tick; aborted on cancel or error and made
        /// visible in Calc's finally block.
        /// </summary>
        private xlApplication xlApp;
        /// <summary>
        /// Cancel flag set by the button or by closing and polled in RefreshBar.
        /// </summary>
        private bool abort = false;
        /// <summary>
        /// Column limit for the per-measure sheets and for Login90; lowered to 250 for Excel before
        /// version 12.
        /// </summary>
        private int maxcol = 16380;
    }
}
