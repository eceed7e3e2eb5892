/*
 * Computes each module's runtime totals over a run of day, week or month intervals and writes them
 * into an Excel workbook opened through xlApplication, showing a progress bar and a cancel button
 * meanwhile. Showing the form starts a one-shot timer whose tick opens Excel, runs CreateStatistic
 * and closes the form. CreateStatistic creates the table adapters and tables; Calc fills one
 * seconds-per-interval array per module from the database, and Export lays those arrays out on a
 * summary sheet plus one sheet per year, or per month for day intervals. The adapters, tables and
 * session held in fields are usable only inside CreateStatistic, which disposes them at its end.
 * Long loops call Application.DoEvents and then TestAbort, so Cancel or closing the window sets
 * abort and stops the work at the next check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using MEKM3;

using MEKMStatistic.DsStatTableAdapters;

using SynoTix;
using Interop.Excel9;

using MekmTranslator;

using MekmSession;

namespace MEKMStatistic    
{
    public partial class frmRuntimeGarage : TransForm
    {
        /// <summary>
        /// Supplied by the caller and only handed to the three table adapters; nothing here
        /// disposes it.
        /// </summary>
        private SqlConnection Connection;
        
        /// <summary>
        /// Unit and inclusive bounds of the reporting range, treated as local time because every
        /// query bound is converted with ToUniversalTime.
        /// </summary>
        private IntervalTypes IntervalUnit;
        private DateTime      IntervalFirst;
        private DateTime      IntervalLast;

        /// <summary>
        /// Once passed in, this session is disposed by CreateStatistic, so its SessionID is copied
        /// into ModulSessionID before that happens.
        /// </summary>
        private Session ModulSession;
        private Guid    ModulSessionID;
        /// <summary>
        /// When true, runtime logged as split entries is spread over every interval it covers, and
        /// entries logged before the first interval are included as well; see AddSplits.
        /// </summary>
        private bool    SplitIntervals;

        /// <summary>
        /// Number of intervals in the range, fixed in the constructor; it sizes IntervalStartTimes
        /// and every per-module counter array.
        /// </summary>
        private int IntervalCount;

        /// <summary>
        /// Created and disposed inside CreateStatistic, so they are valid only while Calc and
        /// Export run from there.
        /// </summary>
        private DxNmModulSessionTableAdapter taNmModulSession;
        private RuntimeModulesSumTableAdapter taRuntimeModulesSum;
        private RuntimeModulesSplitsTableAdapter taRuntimeModulesSplits;

        private DsStat.DxNmModulSessionDataTable dtNmModulSession;
        private DsStat.RuntimeModulesSumDataTable dtRuntimeModulesSum;
        private DsStat.RuntimeModulesSplitsDataTable dtRuntimeModulesSplit;

        /// <summary>
        /// Number of session rows; it sets the progress maximum and the last data row, ModulCount +
        /// 2, used by Export's formatting.
        /// </summary>
        private int ModulCount;

        /// <summary>
        /// Start of each interval, filled by Calc in interval order and read by Export to find
        /// group breaks and build column titles.
        /// </summary>
        private DateTime[] IntervalStartTimes;

        /// <summary>
        /// Runtime in seconds per module, keyed by ModulID; index j of the array is interval j.
        /// </summary>
        private Dictionary<Guid, int[]> ModulCounters = new Dictionary<Guid, int[]>();
        /// <summary>
        /// Session row per ModulID, giving Export the module and group names.
        /// </summary>
        private Dictionary<Guid, DsStat.DxNmModulSessionRow> ModulNames = new Dictionary<Guid, DsStat.DxNmModulSessionRow>();

        /// <summary>
        /// Created in tmrStart_Tick before CreateStatistic runs; TestAbort calls its Abort.
        /// </summary>
        private xlApplication xlApp;
        /// <summary>
        /// Set by Cancel or by closing the window; the work loops check it through TestAbort after
        /// each DoEvents.
        /// </summary>
        private bool abort = false;

        /// <summary>
        /// False while CreateStatistic runs, so FormClosing cancels the close and only requests an
        /// abort.
        /// </summary>
        private bool mayclose = true;

        /// <summary>
        /// Besides translating the designer controls, calls the keyed Translate for each key Export
        /// asks for later, each with the same German default.
        /// </summary>
        public frmRuntimeGarage()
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


        // Konstruktor mit Parametern
        public frmRuntimeGarage(string Text,
            SqlConnection Connection,
            IntervalTypes IntervalUnit,
            DateTime IntervalFirst,
            DateTime IntervalLast,
            Session ModulSession,
            bool SplitIntervals)
        {
            // The session passed in is disposed by CreateStatistic, so the caller must not use it
            // after the run.
            InitializeComponent();
            base.Translate();

            this.Text = Text;

            this.Connection = Connection;
            
            this.IntervalUnit  = IntervalUnit;
            this.IntervalFirst = IntervalFirst;
            this.IntervalLast  = IntervalLast;

            this.ModulSession  = ModulSession;
            this.SplitIntervals = SplitIntervals;

            // IntervalCount counts both ends. Example: a first and last day two days apart gives 2
            // + 1 = 3 days. In weeks, thirteen days apart gives 13 / 7 = 1 by integer division, +
            // 1 = 2 weeks.
            switch (IntervalUnit)
            {
                case IntervalTypes.Day:
                    IntervalCount = (int)((IntervalLast.Ticks - IntervalFirst.Ticks) / TimeSpan.TicksPerDay + 1);
                    break;
                case IntervalTypes.Week:
                    IntervalCount = (int)((IntervalLast.Ticks - IntervalFirst.Ticks) / TimeSpan.TicksPerDay / 7 + 1);
                    break;
                case IntervalTypes.Month:
                    // Months are numbered Year * 12 + Month, so the difference carries over a year
                    // end: November to February of the next year gives 12 + 2 - 11 + 1 = 4.
                    IntervalCount = IntervalLast.Year * 12 + IntervalLast.Month - IntervalFirst.Year * 12 - IntervalFirst.Month + 1;
                    break;
                default:
                    throw new ArgumentException("Unknown IntervalUnit", "IntervalUnit");
            }
        }

        #region CenterFormTo

        /// <summary>
        /// Centres this form over containerForm, then pushes it back inside the working area of the
        /// screen showing containerForm if it would stick out. Example: container Left 100 and
        /// Right 900 with an own width of 400 give X = (100 + 900 - 400) / 2 = 300.
        /// </summary>
        public void CenterFormTo(Form containerForm)
        {
            Point pos = new Point();
            // Größe diese Forms (in Pixel)
            Size size = this.Size;

            // Fensterbereich des übergeordneten Fensters
            Rectangle containerWorkingArea =
               Screen.GetWorkingArea(containerForm);
            // Rahmen des übergeordneten Fensters
            Rectangle containerBounds = containerForm.Bounds;

            // X-Position in der Mitte des übergeordneten Fensters
            pos.X = (containerBounds.Left +
               containerBounds.Right - size.Width) / 2;

            // X-Position an Bildschirmgrenzen
            if (pos.X < containerWorkingArea.X)
                pos.X = containerWorkingArea.X;
            else if ((pos.X + size.Width) >
              (containerWorkingArea.X + containerWorkingArea.Width))
                pos.X = containerWorkingArea.X +
                  containerWorkingArea.Width - size.Width;
            // Y-Position in der Mitte des übergeordneten Fensters
            pos.Y = (containerBounds.Top +
               containerBounds.Bottom - size.Height) / 2;
            // Y-Position an Bildschirmgrenzen
            if (pos.Y < containerWorkingArea.Y)
                pos.Y = containerWorkingArea.Y;
            else if ((pos.Y + size.Height) >
              (containerWorkingArea.Y + containerWorkingArea.Height))
                pos.Y = containerWorkingArea.Y +
                  containerWorkingArea.Height - size.Height;

            // Neue Position des untergeordneten Fensters
            this.Location = pos;
        }

        #endregion

        /// <summary>
        /// Any close request asks the work to stop. While mayclose is false the close is cancelled,
        /// and the form stays open until tmrStart_Tick closes it after CreateStatistic has
        /// returned.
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
        /// Only sets the flag; the running loop notices it at its next TestAbort, and the button is
        /// disabled so it cannot be pressed again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            abort = true;
            btnCancel.Enabled = false;
        }

        #region TestAbort

        /// <summary>
        /// Called after each Application.DoEvents. On abort it calls xlApp.Abort and returns true
        /// so the caller returns early, which means xlApp must already exist.
        /// </summary>
        private bool TestAbort()
        {
            if (abort)
            {
                xlApp.Abort();
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Starting the work from a timer lets the Shown handler return first, so the form is drawn
        /// before the long run on the UI thread begins.
        /// </summary>
        private void frmRuntimeModules_Shown(object sender, EventArgs e)
        {
            tmrStart.Enabled = true;
        }

        private void tmrStart_Tick(object sender, EventArgs e)
        {
            // Disabled at once so the tick runs the statistic only one time.
            tmrStart.Enabled = false;

            try
            {
                // If Excel support cannot be started, the error is shown and the form closes
                // without computing anything.
                xlApp = new xlApplication("MekmStatistic.xla");
            }
            catch (SynoTixNotInstalledException ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.ExcelError, "Mobile Easykey Manager", ex);
                this.Close();
                return;
            }
            catch (SynoTixException ex)
            {
                // A SynoTixException that carries an inner exception is rethrown instead of being
                // shown.
                if (ex.InnerException != null)
                {
                    throw ex;
                }
                frmErrorBox.ShowDialog(this, ErrorNums.ErrFormsInternalError, "Mobile Easykey Manager", ex);
                this.Close();
                return;
            }

            // From here until the finally block, closing the window only sets abort.
            mayclose = false;
            try
            {
                CreateStatistic();
            }
            catch
            {
                // On any exception the Excel session is aborted before the exception goes on to
                // the caller; the finally block still allows closing again.
                xlApp.Abort();
                throw;
            }
            finally
            {
                mayclose = true;
            }
            // Reached after a finished run and after an aborted one.
            this.Close();
        }

        #region CreateStatistic

        /// <summary>
        /// Returns true only when Export finished, false when the run was aborted. The using block
        /// disposes the session, adapters and tables on every exit, so these are usable only from
        /// the Calc and Export calls made here.
        /// </summary>
        private bool CreateStatistic()
        {
            bool Result = false;

            // Read before the using block, because the session is disposed at its end.
            ModulSessionID = ModulSession.SessionID;
            using (ModulSession)
            using (taNmModulSession = new DxNmModulSessionTableAdapter())
            using (taRuntimeModulesSum = new RuntimeModulesSumTableAdapter())
            using (taRuntimeModulesSplits = new RuntimeModulesSplitsTableAdapter())
            using (dtNmModulSession = new DsStat.DxNmModulSessionDataTable())
            using (dtRuntimeModulesSum = new DsStat.RuntimeModulesSumDataTable())
            using (dtRuntimeModulesSplit = new DsStat.RuntimeModulesSplitsDataTable())
            {
                // All three adapters share the caller's connection and the global timeout.
                taNmModulSession.Timeout = StatGlobals.Timeout;
                taRuntimeModulesSum.Timeout = StatGlobals.Timeout;
                taRuntimeModulesSplits.Timeout = StatGlobals.Timeout;

                taNmModulSession.Connection = Connection;
                taRuntimeModulesSum.Connection = Connection;
                taRuntimeModulesSplits.Connection = Connection;

                // Calc must run first, because Export reads IntervalStartTimes, ModulCounters and
                // ModulCount from it.
                Calc(IntervalUnit, IntervalFirst, IntervalLast);

                // An abort during Calc leaves the counters partly filled, so nothing is exported.
                if (!abort)
                {
                    Result = Export(IntervalUnit, IntervalFirst, IntervalLast);
                }
            }
            return Result;
        }

        #endregion

        #region Export
        
        /// <summary>
        /// Writes a summary sheet with one column per group, plus one sheet per group with one
        /// column per interval. A group is a year for week and month intervals and a month for day
        /// intervals. Columns are module, group, sum, then data from FirstCol; row 1 holds totals,
        /// row 2 headers, and modules start at row 3. Durations are seconds divided by 86400 to
        /// give day fractions shown as [h]:mm:ss, e.g. 5400 s gives 0.0625, shown as 1:30:00.
        /// </summary>
        private bool Export(IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast)
        {
            int ReferenceCol = 1;
            int GroupCol = 2;
            int SumCol = 3;
            int FirstCol = 4;

            string PerModule = Translate("PerModule", "pro Modul");
            
            // Export

            xlWorksheet ws = xlApp.AddWorksheet(Translate("SumSheetName", "Summe"));

            int YearCount;
            int[] YearBreaks;
            xlWorksheet[] wsYears;

            // Each case sets YearCount, the number of groups, and the summary title. YearCount
            // sizes YearBreaks and wsYears, so it must match the number of breaks the next loop
            // finds.
            switch (IntervalUnit)
            {
                case IntervalTypes.Day:
                    DateTime d1 = new DateTime(IntervalFirst.Year, IntervalFirst.Month, 1);
                    DateTime d2 = new DateTime(IntervalLast.Year, IntervalLast.Month, 1);

                    // For day intervals the groups are months, counted as in the constructor's
                    // month case.
                    YearCount = d2.Year * 12 + d2.Month - d1.Year * 12 - d1.Month + 1;

                    ws.Range(1, 1, 1, SumCol - 1).MergeCells = true;
                    ws.Cell(1, 1).Value = IntervalFirst.ToShortDateString() + " " + CommonTranslations.To + " " + IntervalLast.ToShortDateString();
                    ws.CenterHeader = PerModule + " " + 
                        string.Format(MekmStatisticCommonTranslations.FromTo, IntervalFirst.ToShortDateString(), IntervalLast.ToShortDateString());

                    break;
                case IntervalTypes.Week:
                    DateTimeKW dkw1 = new DateTimeKW(IntervalFirst);
                    DateTimeKW dkw2 = new DateTimeKW(IntervalLast);

                    // Week groups use DateTimeKW's Year, both for this count and for the breaks
                    // found below.
                    YearCount = dkw2.Year - dkw1.Year + 1;

                    ws.Range(1, 1, 1, SumCol - 1).MergeCells = true;
                    ws.Cell(1, 1).Value = CommonTranslations.CalendarWeekShort + " " + dkw1.ToString() + " " + CommonTranslations.To + " " + dkw2.ToString();
                    ws.CenterHeader = PerModule + " " +
                        string.Format(MekmStatisticCommonTranslations.FromTo, CommonTranslations.CalendarWeekShort + " " + dkw1.ToString(), dkw2.ToString());

                    break;
                case IntervalTypes.Month:
                    YearCount = IntervalLast.Year - IntervalFirst.Year + 1;

                    ws.Range(1, 1, 1, SumCol - 1).MergeCells = true;
                    ws.Cell(1, 1).Value = CommonTranslations.GetMonthShortName(IntervalFirst.Month) + "/" + IntervalFirst.Year + " " + CommonTranslations.To +
                        " " + CommonTranslations.GetMonthShortName(IntervalLast.Month) + "/" + IntervalLast.Year;
                    ws.CenterHeader = PerModule + " " +
                        string.Format(MekmStatisticCommonTranslations.FromTo, CommonTranslations.GetMonthShortName(IntervalFirst.Month) + "/" + IntervalFirst.Year,
                        CommonTranslations.GetMonthShortName(IntervalLast.Month) + "/" + IntervalLast.Year);
                    break;
                default:
                    throw new Exception("Unknown IntervalUnit");
            }

            // YearBreaks[k] is the first interval index of group k. The extra last slot holds
            // IntervalCount, so YearBreaks[k + 1] - YearBreaks[k] gives the size of every group,
            // the last one included. Example: months from November to February give YearCount 2
            // and breaks 0, 2, 4.
            YearBreaks = new int[YearCount + 1];
            wsYears = new xlWorksheet[YearCount];

            int AddedYears = 0;

            YearBreaks[YearCount] = IntervalCount;

            // Starts at 0, which no month or year value equals, so interval 0 always opens the
            // first group.
            int LastYear = 0;
            for (int i = 0; i < IntervalCount; i++)
            {
                switch (IntervalUnit)
                {
                    case IntervalTypes.Day:
                        // In this case LastYear holds the month, and each change of month starts a
                        // new sheet named month-year.
                        if (LastYear != IntervalStartTimes[i].Month)
                        {
                            LastYear = IntervalStartTimes[i].Month;
                            YearBreaks[AddedYears] = i;
                            string YearName = CommonTranslations.GetMonthShortName(IntervalStartTimes[i].Month) + "-" + IntervalStartTimes[i].Year;
                            wsYears[AddedYears] = xlApp.AddWorksheet(YearName);
                            // On group sheets the sum column header is the group's name; on the
                            // summary sheet that cell later gets the translated sum heading.
                            wsYears[AddedYears].Cell(2, SumCol).Value = YearName;
                            ws.Cell(2, FirstCol + AddedYears).Value = YearName;
                            AddedYears++;
                        }
                        break;
                    case IntervalTypes.Week:
                        DateTimeKW dkw = new DateTimeKW(IntervalStartTimes[i]);
                        if (LastYear != dkw.Year)
                        {
                            LastYear = dkw.Year;
                            YearBreaks[AddedYears] = i;
                            string YearName = dkw.Year.ToString();
                            wsYears[AddedYears] = xlApp.AddWorksheet(YearName);
                            wsYears[AddedYears].Cell(2, SumCol).Value = YearName;
                            ws.Cell(2, FirstCol + AddedYears).Value = YearName;
                            AddedYears++;
                        }
                        break;
                    case IntervalTypes.Month:
                        if (LastYear != IntervalStartTimes[i].Year)
                        {
                            LastYear = IntervalStartTimes[i].Year;
                            YearBreaks[AddedYears] = i;
                            string YearName = IntervalStartTimes[i].Year.ToString();
                            wsYears[AddedYears] = xlApp.AddWorksheet(YearName);
                            wsYears[AddedYears].Cell(2, SumCol).Value = YearName;
                            ws.Cell(2, FirstCol + AddedYears).Value = YearName;
                            AddedYears++;
                        }
                        break;
                    default:
                        throw new Exception("Unknown IntervalUnit");
                }
                Application.DoEvents();
                if (TestAbort())
                {
                    return false;
                }
            }

            ws.Cell(2, ReferenceCol).Value = Translate("ModuleColumn", "Modul");
            ws.Cell(2, GroupCol).Value = Translate("GroupColumn", "Gruppe");
            ws.Cell(2, SumCol).Value = Translate("SumColumn", "Summe");
            
            // SumCol + YearCount is the last summary column, because group columns start at
            // FirstCol = SumCol + 1; e.g. YearCount 2 fills columns 4 and 5.
            ws.Range(1, 1, 2, YearCount + SumCol).BordersAll = XlBorderWeight.xlMedium;

            xlRange Range = ws.Range(2, 1, 2, YearCount + SumCol);
            Range.Interior.ColorIndex = 6;
            Range.Interior.Pattern = Constants.xlSolid;
            Range.HorizontalAlignment = Constants.xlCenter;
            Range.VerticalAlignment = Constants.xlCenter;
            Range.RowHeight = 48;
            Range.DoAutoFilterMacro();

            Range = ws.Range(1, 1, 1, YearCount + SumCol);
            Range.Interior.ColorIndex = 15;
            Range.Interior.Pattern = Constants.xlSolid;
            Range.BorderRight = XlBorderWeight.xlMedium;
            Range.BorderInsideVertical = XlBorderWeight.xlMedium;
            Range.Font.Bold = true;

            // The sum column is highlighted from the title row down to the last module row,
            // ModulCount + 2.
            Range = ws.Range(1, SumCol, this.ModulCount + 2, SumCol);
            Range.Interior.ColorIndex = 15;
            Range.Interior.Pattern = Constants.xlSolid;
            Range.BorderLeft = XlBorderWeight.xlMedium;
            Range.BorderRight = XlBorderWeight.xlMedium;
            Range.Font.Bold = true;

            // Row 1 and the rows from 3 down hold durations as day fractions; row 2 holds text
            // headers and is left out.
            ws.Range(1, SumCol, 1, YearCount + SumCol).NumberFormat = "[h]:mm:ss";
            ws.Range(3, SumCol, this.ModulCount + 2, YearCount + SumCol).NumberFormat = "[h]:mm:ss";

            // Builds the header layout of each group sheet; the data rows follow in the module
            // loop.
            for (int i = 0; i < YearCount; i++)
            {
                int IntervalsPerYear = YearBreaks[i + 1] - YearBreaks[i];

                string[] Titel = new string[IntervalsPerYear];

                for (int j = 0; j < IntervalsPerYear; j++)
                {
                    DateTime d = IntervalStartTimes[YearBreaks[i] + j];
                    switch (IntervalUnit)
                    {
                        case IntervalTypes.Day:
                            Titel[j] = d.ToShortDateString();
                            break;
                        case IntervalTypes.Week:
                            DateTimeKW dkw = new DateTimeKW(d);
                            Titel[j] = CommonTranslations.CalendarWeekShort + " " + dkw.ToString();
                            break;
                        case IntervalTypes.Month:
                            Titel[j] = CommonTranslations.GetMonthShortName(d.Month) + "/" + d.Year;
                            break;
                        default:
                            throw new Exception("Unknown IntervalUnit");
                    }
                }

                wsYears[i].CenterHeader = PerModule;
                wsYears[i].Range(1, 1, 1, SumCol - 1).MergeCells = true;
                wsYears[i].Cell(1, 1).Value = Translate("Sum", "Summe:");
                wsYears[i].Cell(2, ReferenceCol).Value = Translate("ModuleColumn", "Modul");
                wsYears[i].Cell(2, GroupCol).Value = Translate("GroupColumn", "Gruppe");
                // Titel has IntervalsPerYear entries, matching columns FirstCol through SumCol +
                // IntervalsPerYear.
                wsYears[i].Range(2, FirstCol, 2, SumCol + IntervalsPerYear).Value = Titel;
                wsYears[i].Range(1, 1, 2, IntervalsPerYear + SumCol).BordersAll = XlBorderWeight.xlMedium;

                Range = wsYears[i].Range(2, 1, 2, IntervalsPerYear + SumCol);
                Range.Interior.ColorIndex = 6;
                Range.Interior.Pattern = Constants.xlSolid;
                Range.HorizontalAlignment = Constants.xlCenter;
                Range.VerticalAlignment = Constants.xlCenter;
                Range.RowHeight = 48;
                Range.DoAutoFilterMacro();

                Range = wsYears[i].Range(1, 1, 1, IntervalsPerYear + SumCol);
                Range.Interior.ColorIndex = 15;
                Range.Interior.Pattern = Constants.xlSolid;
                Range.BorderRight = XlBorderWeight.xlMedium;
                Range.BorderInsideVertical = XlBorderWeight.xlMedium;
                Range.Font.Bold = true;

                Range = wsYears[i].Range(1, SumCol, this.ModulCount + 2, SumCol);
                Range.Interior.ColorIndex = 15;
                Range.Interior.Pattern = Constants.xlSolid;
                Range.BorderLeft = XlBorderWeight.xlMedium;
                Range.BorderRight = XlBorderWeight.xlMedium;
                Range.Font.Bold = true;

                wsYears[i].Range(1, SumCol, 1, IntervalsPerYear + SumCol).NumberFormat = "[h]:mm:ss";
                wsYears[i].Range(3, SumCol, this.ModulCount + 2, IntervalsPerYear + SumCol).NumberFormat = "[h]:mm:ss";

                Application.DoEvents();
                if (TestAbort())
                {
                    return false;
                }
            }

            // Per-interval totals over all modules; they are filled while the module rows are
            // written and fill row 1 of the group sheets.
            int[] SumCounters = new int[IntervalCount];
            for (int i = 0; i < IntervalCount; i++)
            {
                SumCounters[i] = 0;
            }

            int RowNr = 0;
            // A single RowNr puts each module on the same row of the summary sheet and of every
            // group sheet.
            foreach (Guid ModulID in ModulCounters.Keys)
            {
                DsStat.DxNmModulSessionRow ModulNameRow = ModulNames[ModulID];
                string ModulName = ModulNameRow.Name;
                // A null group name is written as an empty cell.
                string GroupName = ModulNameRow.IsGroupNameNull() ? "" : ModulNameRow.GroupName;

                ws.Cell(3 + RowNr, 1).Value = ModulName;
                ws.Cell(3 + RowNr, 2).Value = GroupName;
                int SumSeconds = 0;

                int SumModul = 0;
                int[] Counters = ModulCounters[ModulID];
                for (int i = 0; i < YearCount; i++)
                {
                    wsYears[i].Cell(3 + RowNr, 1).Value = ModulName;
                    wsYears[i].Cell(3 + RowNr, 2).Value = GroupName;

                    // SumModul is the module's total for group i only; SumSeconds collects it over
                    // all groups for the summary's sum column.
                    SumModul = 0;

                    int IntervalsPerYear = YearBreaks[i + 1] - YearBreaks[i];

                    object[] tasks = new object[IntervalsPerYear];

                    int JCount = 0;
                    for (int j = YearBreaks[i]; j < YearBreaks[i + 1]; j++)
                    {
                        // Zero intervals are written as empty cells rather than 0:00:00, and only
                        // positive counts reach SumCounters.
                        if (Counters[j] > 0)
                        {
                            SumModul += Counters[j];
                            tasks[JCount] = Counters[j] / 86400d;
                            SumCounters[j] += Counters[j];
                        }
                        else
                        {
                            tasks[JCount] = "";
                        }
                        JCount++;
                    }
                    wsYears[i].Range(3 + RowNr, FirstCol, 3 + RowNr, SumCol + IntervalsPerYear).Value = tasks;
                    // The group sheet's sum cell is written even when it is zero, while the
                    // summary cell below is left empty for zero.
                    wsYears[i].Cell(3 + RowNr, SumCol).Value = SumModul / 86400d;
                    SumSeconds += SumModul;
                    if (SumModul > 0)
                    {
                        ws.Cell(3 + RowNr, FirstCol + i).Value = SumModul / 86400d;
                    }
                    else
                    {
                        ws.Cell(3 + RowNr, FirstCol + i).Value = "";
                    }

                    // Over all groups this adds IntervalCount per module, the Export share of the
                    // progress maximum set in Calc.
                    progressBar1.Increment(IntervalsPerYear);

                    Application.DoEvents();
                    if (TestAbort())
                    {
                        return false;
                    }
                }
                ws.Cell(3 + RowNr, SumCol).Value = SumSeconds / 86400d;
                RowNr++;
            }

            // Fills the totals: per interval in row 1 of each group sheet, and per group plus
            // overall in row 1 of the summary; zero totals here are written as 0, not left blank.
            int Sum = 0;
            int SumModulTotal = 0;
            
            for (int i = 0; i < YearCount; i++)
            {
                SumModulTotal = 0;
                int IntervalsPerYear = YearBreaks[i + 1] - YearBreaks[i];

                object[] tasks = new object[IntervalsPerYear];

                int JCount = 0;
                for (int j = YearBreaks[i]; j < YearBreaks[i + 1]; j++)
                {
                    SumModulTotal += SumCounters[j];
                    tasks[JCount] = SumCounters[j] / 86400d;
                    JCount++;
                }
                wsYears[i].Range(1, FirstCol, 1, SumCol + IntervalsPerYear).Value = tasks;
                wsYears[i].Cell(1, SumCol).Value = SumModulTotal / 86400d;
                Sum += SumModulTotal;

                ws.Cell(1, FirstCol + i).Value = SumModulTotal / 86400d;

                // AutoFit works on whole columns, so it sizes them to every row already written.
                wsYears[i].Range(1, 1, 1, SumCol + IntervalsPerYear).EntireColumn.AutoFit();

                progressBar1.Increment(IntervalsPerYear);

                Application.DoEvents();
                if (TestAbort())
                {
                    return false;
                }
            }

            ws.Cell(1, SumCol).Value = Sum / 86400d;
            ws.Range(1, 1, 1, SumCol + YearCount).EntireColumn.AutoFit();
            ws.Activate();

            // Excel is shown only after a complete export.
            xlApp.Visible = true;
            return true;
        }

        #endregion

        #region Calc

        /// <summary>
        /// Loads the session's modules and gives each an all-zero counter array. It then walks the
        /// intervals from IntervalFirst up to IntervalLast and adds each module's runtime per
        /// interval through AddInterval. The walk must produce exactly IntervalCount intervals,
        /// because IntervalNr indexes IntervalStartTimes and every counter array. On abort it
        /// returns with the counters partly filled.
        /// </summary>
        private void Calc(IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast)
        {
            taNmModulSession.Fill(this.dtNmModulSession, ModulSessionID);

            foreach(DsStat.DxNmModulSessionRow Row in dtNmModulSession.Rows)
            {
                int[] Counters = new int[IntervalCount];
                for (int i = 0; i < IntervalCount; i++)
                {
                    Counters[i] = 0;
                }

                // Dictionary.Add throws on a ModulID that appears twice among the session rows, so
                // each module must be listed once.
                ModulCounters.Add(Row.ModulID, Counters);
                ModulNames.Add(Row.ModulID, Row);
            }

            Application.DoEvents();
            if (TestAbort())
            {
                return;
            }

            ModulCount = dtNmModulSession.Rows.Count;

            // The maximum counts one step per module and interval for this walk, the same amount
            // again for Export's module rows, and one step per module for AddBeforeFirstInterval
            // when splitting.
            progressBar1.Maximum = IntervalCount * ModulCount * 2;
            if (SplitIntervals)
            {
                progressBar1.Maximum += ModulCount;
            }

            
            // A single CInterval, numbered 0 and starting at IntervalFirst, is moved through the
            // whole range by Next; AddBeforeFirstInterval and AddInterval use it before it moves
            // on.
            CInterval Interval = new CInterval(0, IntervalFirst, IntervalUnit);

            // Intervalle mit Berechnen

            IntervalStartTimes = new DateTime[IntervalCount];

            if (SplitIntervals)
            {
                // Runs before the walk, so split entries logged before the range can add their
                // overlapping part to the first intervals.
                AddBeforeFirstInterval(Interval);
            }

            while (Interval.Start <= IntervalLast)
            {
                IntervalStartTimes[Interval.IntervalNr] = Interval.Start;
                
                foreach (KeyValuePair<Guid, int[]> kvp in ModulCounters)
                {
                    AddInterval(Interval, kvp.Key, kvp.Value);
                    progressBar1.Increment(1);
                }

                Application.DoEvents();
                if (TestAbort())
                {
                    return;
                }

                Interval.Next();
            }
        }

        #endregion

        #region AddBeforeFirstInterval

        /// <summary>
        /// For each module, loads the split entries logged before the first interval starts, and
        /// lets AddSplits drop the part before that start and spread the rest from interval 0
        /// onward. Adds one progress step per module.
        /// </summary>
        private void AddBeforeFirstInterval(CInterval Interval)
        {
            foreach (KeyValuePair<Guid, int[]> kvp in ModulCounters)
            {
                // The query takes the start in UTC, and LogTime is turned back into local time
                // below so it compares with the local interval bounds.
                this.taRuntimeModulesSplits.FillByModulIDLogBeforeStartTime(
                    dtRuntimeModulesSplit,
                    103, 
                    Interval.Start.ToUniversalTime(),
                    kvp.Key);

                foreach (DsStat.RuntimeModulesSplitsRow RowSplit in dtRuntimeModulesSplit.Rows)
                {
                    if (RowSplit.Duration > 0)
                    {
                        // A clone is passed because AddSplits calls Next on it, and the shared
                        // interval must stay at number 0 for the walk in Calc.
                        AddSplits(kvp.Value, Interval.Clone(), 
                            RowSplit.LogTime.ToLocalTime(), 
                            RowSplit.Duration);

                        Application.DoEvents();
                    }
                }
                progressBar1.Increment(1);
            }
        }

        #endregion

        #region AddSplits

        /// <summary>
        /// Verteilt die Laufzeit eines Moduls auf die passenden Intervalle.
        /// </summary>
        /// <param name="Interval">Das Intervall, das von der RuntimeModulesSplits-Zeit berührt wird.</param>
        private void AddSplits(int[] IntervalCounters, CInterval Interval, DateTime LogTime, int Duration)
        {
            // Adds Duration seconds, starting at LogTime, to the counter of Interval and to the
            // following ones, stopping at the end of the counter array. Example: 1000 s logged 600
            // s before Start leaves 400 s from Start; a Duration of 600 or less leaves nothing, so
            // the loop below adds nothing.
            if (LogTime < Interval.Start)
            {
                // Logzeitpunkt liegt vor dem Intervallanfang, also wird die Laufzeit so gekürzt,
                // dass sie am Intervallanfang beginnt.

                Duration -= (int)((Interval.Start.Ticks - LogTime.Ticks) / TimeSpan.TicksPerSecond);
                // After trimming, LogTime equals Start, so the partial-interval step below is
                // skipped.
                LogTime = Interval.Start;
            }

            // Ticks holds seconds: the rest of the current interval after LogTime. Example: with
            // day intervals, LogTime two hours before End and Duration 10800, this interval gets
            // 7200, leaving 3600, which the loop then adds to the next interval.
            if (LogTime > Interval.Start)
            {
                // Innerhalb eines Intervalls, das früher begonnen hat.

                int Ticks = (int)((Interval.End.Ticks - LogTime.Ticks) / TimeSpan.TicksPerSecond);

                IntervalCounters[Interval.IntervalNr] += Ticks;
                Duration -= Ticks; // Laufzeit kürzen

                Interval.Next();
            }

            // Each whole interval takes IntervalLength seconds and the last one takes the
            // remainder; runtime past the last interval of the range is dropped once IntervalNr
            // reaches the array length.
            while ((Duration > 0) && (Interval.IntervalNr < IntervalCounters.Length))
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

        #endregion

        #region AddInterval (nach SQL_DateTime)

        /// <summary>
        /// Fügt die Laufzeitsumme eines Moduls innerhalb eines bestimmten Intervalls hinzu.
        /// </summary>
        /// <param name="Interval">Dient zur Bestimmung des Intervals.</param>
        /// <param name="IntervalCounters">Enthält die Intervallsummen.</param>
        /// <param name="ModulID">Identifiziert das Modul.</param>
        private void AddInterval(CInterval Interval, Guid ModulID, int[] IntervalCounters)
        {
            // The module's sum for the interval comes from one of two queries, chosen by
            // SplitIntervals; both take the bounds in UTC.
            if (SplitIntervals)
            {
                this.taRuntimeModulesSum.FillCounterSumModulWithSplit(dtRuntimeModulesSum,
                    ModulID,
                    103,
                    Interval.Start.ToUniversalTime(),
                    Interval.End.ToUniversalTime());
            }
            else
            {
                this.taRuntimeModulesSum.FillCounterSumModulWithoutSplit(dtRuntimeModulesSum,
                    ModulID,
                    103,
                    Interval.Start.ToUniversalTime(),
                    Interval.End.ToUniversalTime());
            }


            // Rows with a null DurationSum add nothing.
            foreach (DsStat.RuntimeModulesSumRow Row in dtRuntimeModulesSum.Rows)
            {
                if (!Row.IsDurationSumNull())
                {
                    IntervalCounters[Interval.IntervalNr] += Row.DurationSum;
                }
            }

            
            // With splitting on, entries logged inside this interval are also spread by AddSplits
            // over it and the following intervals.
            if (SplitIntervals)
            {
                this.taRuntimeModulesSplits.FillModul(dtRuntimeModulesSplit,
                    ModulID,
                    103,
                    Interval.Start.ToUniversalTime(),
                    Interval.End.ToUniversalTime());

                foreach (DsStat.RuntimeModulesSplitsRow RowSplits in dtRuntimeModulesSplit.Rows)
                {
                    if (RowSplits.Duration > 0)
                    {
                        // The clone keeps the caller's interval in place for the next module and
                        // for the walk in Calc.
                        AddSplits(IntervalCounters, 
                            Interval.Clone(), 
                            RowSplits.LogTime.ToLocalTime(), 
                            RowSplits.Duration);
                    }
                }
            }
        }

        #endregion
    }
}
