/*
 * Builds a per-user time statistic for logged events and writes it to an Excel workbook with a
 * progress form and a cancel button. The Shown event starts a one-shot timer whose tick opens the
 * Excel application and runs CreateStatistic. CreateStatistic sets up the table adapters on the
 * shared connection, then Calc fills per-user, per-interval second counters and Export lays them
 * out as a summary sheet plus one sheet per month or year. The abort flag, set by Cancel or by a
 * close attempt, is polled through TestAbort between steps, and mayclose keeps the form open while
 * the work runs.
 */
using Excel = Interop.Excel9;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SynoTix;
using MekmSession;
using MekmTranslator;
using MEKM3;

namespace MEKMStatistic
{
   /// <summary>
   /// Progress dialog that runs the whole computation and export itself; it must be built through
   /// the parameterized constructor, since the parameterless one leaves Connection, the sessions
   /// and IntervalCount unset.
   /// </summary>
   public class frmRuntimeUsers : TransForm
   {
      private IContainer components;
      private ProgressBar progressBar1;
      private Timer tmrStart;
      private Button btnCancel;
      /// <summary>
      /// Keyed by user ID; each array holds seconds per interval index 0..IntervalCount-1. Calc
      /// creates the arrays, AddInterval and AddSplits add to them, and Export reads them.
      /// </summary>
      private Dictionary<Guid, int[]> UserCounters = new Dictionary<Guid, int[]>();
      /// <summary>
      /// Same keys as UserCounters; Export looks up each user's row here for name, type, PK,
      /// company, department and group.
      /// </summary>
      private Dictionary<Guid, DsStat.DxNmUserSessionRow> UserNames = new Dictionary<Guid, DsStat.DxNmUserSessionRow>();
      /// <summary>
      /// False only while CreateStatistic runs, so FormClosing cancels the close and turns it into
      /// an abort request instead.
      /// </summary>
      private bool mayclose = true;
      private SqlConnection Connection;
      private IntervalTypes IntervalUnit;
      private DateTime IntervalFirst;
      private DateTime IntervalLast;
      private Session ModulSession;
      private Session UserSession;
      /// <summary>
      /// Chooses the event code passed to every query: 1 gives 11, 2 gives 13 and any other value
      /// gives 8, in both AddBeforeFirstInterval and AddInterval.
      /// </summary>
      private int UseEventNr;
      private string EventName;
      /// <summary>
      /// When true, log entries are also spread over interval boundaries through AddSplits, and
      /// entries that start before the first interval are included.
      /// </summary>
      private bool SplitIntervals;
      /// <summary>
      /// Number of intervals between IntervalFirst and IntervalLast inclusive, computed in the
      /// constructor; it sizes every counter array, IntervalStartTimes and the progress bar.
      /// </summary>
      private int IntervalCount;
      /// <summary>
      /// Guid.Empty when no ModulSession was given; Export adds the filter sheet only when this is
      /// not Guid.Empty.
      /// </summary>
      private Guid ModulSessionID;
      private Guid UserSessionID;
      private DsStatTableAdapters.DxNmUserSessionTableAdapter taNmUserSession;
      private DsStatTableAdapters.RuntimeUsersSumTableAdapter taRuntimeUsersSum;
      private DsStatTableAdapters.RuntimeUsersSplitsTableAdapter taRuntimeUsersSplits;
      private DsStat.DxNmUserSessionDataTable dtNmUserSession;
      private DsStat.RuntimeUsersSumDataTable dtRuntimeUsersSum;
      private DsStat.RuntimeUsersSplitsDataTable dtRuntimeUsersSplit;
      private int UserCount;
      /// <summary>
      /// Local start time of each interval, indexed by interval number; filled by Calc and used by
      /// Export to group intervals into sheets and to build column labels.
      /// </summary>
      private DateTime[] IntervalStartTimes;
      private xlApplication xlApp;
      /// <summary>
      /// Set by the cancel button or a close attempt; TestAbort reads it and aborts the Excel
      /// application.
      /// </summary>
      private bool abort;
      /// <summary>
      /// Registers the translation keys with their German default texts; Export passes the same key
      /// and default pairs when it writes the headers.
      /// </summary>
      public frmRuntimeUsers()
      {
         this.InitializeComponent();
         this.Translate();
         this.Translate("SumSheetName", "Summe");
         this.Translate("UserColumn", "Benutzer");
         this.Translate("TypeColumn", "Typ");
         this.Translate("PKColumn", "PK");
         this.Translate("CompanyColumn", "Firma");
         this.Translate("DepartmentColumn", "Abteilung");
         this.Translate("GroupColumn", "Gruppe");
         this.Translate("SumColumn", "Summe");
         this.Translate("Sum", "Summe:");
         this.Translate("IsGarageMaster", "WerkstattMaster");
         this.Translate("IsUserMaster", "Benutzer+Master");
         this.Translate("IsMaster", "Master");
         this.Translate("IsUser", "Benutzer");
         this.Translate("IsBattery", "Batterie");
         this.Translate("FilterSheetName", "Filter");
         this.Translate("FilterGroupColumn", "Gruppe");
         this.Translate("FilterModuleColumn", "Modul");
         this.Translate("FilterText", "In dieser Statistik sind nur die folgenden Module enthalten:");
         this.Translate("PerUser", "pro Benutzer");
      }

      /// <summary>
      /// Stores the query parameters and derives IntervalCount from the unit; throws on a null
      /// UserSession or an unknown unit.
      /// </summary>
      public frmRuntimeUsers(string Text, SqlConnection Connection, IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast, Session ModulSession, Session UserSession, int UseEventNr, string EventName, bool SplitIntervals)
      {
         this.InitializeComponent();
         this.Translate();
         this.Text = Text;
         this.Connection = Connection;
         this.IntervalUnit = IntervalUnit;
         this.IntervalFirst = IntervalFirst;
         this.IntervalLast = IntervalLast;
         this.ModulSession = ModulSession;
         this.UserSession = UserSession;
         this.UseEventNr = UseEventNr;
         this.EventName = EventName;
         this.SplitIntervals = SplitIntervals;
         // A missing ModulSession is allowed; its ID becomes Guid.Empty and is passed to the
         // queries as is.
         if (ModulSession == null)
            this.ModulSessionID = Guid.Empty;
         else
            this.ModulSessionID = ModulSession.SessionID;
         // This check comes after the fields are stored, so a null UserSession fails only once the
         // earlier assignments have run.
         if (UserSession == null)
            throw new ArgumentNullException("UserSession");
         this.UserSessionID = UserSession.SessionID;
         switch (IntervalUnit)
         {
            case IntervalTypes.Day:
               // 864000000000 ticks are one day (10,000,000 ticks per second times 86400). Three
               // days apart gives 3 + 1 = 4 intervals, both ends included; the integer division
               // drops any part day.
               this.IntervalCount = (int)((IntervalLast.Ticks - IntervalFirst.Ticks) / 864000000000L + 1L);
               break;
            case IntervalTypes.Week:
               // Whole weeks between the two dates plus one; 14 days apart gives 14 / 7 + 1 = 3,
               // and 13 days apart gives 13 / 7 + 1 = 2.
               this.IntervalCount = (int)((IntervalLast.Ticks - IntervalFirst.Ticks) / 864000000000L / 7L + 1L);
               break;
            case IntervalTypes.Month:
               // Months counted as year * 12 + month; month 11 of one year to month 2 of the next
               // gives (Y+1)*12 + 2 - Y*12 - 11 + 1 = 4.
               this.IntervalCount = IntervalLast.Year * 12 + IntervalLast.Month - IntervalFirst.Year * 12 - IntervalFirst.Month + 1;
               break;
            default:
               throw new ArgumentException("Unknown IntervalUnit", nameof(IntervalUnit));
         }
      }

      /// <summary>
      /// Centers this form over containerForm's bounds, then pushes it back inside the working area
      /// of the screen that holds containerForm.
      /// </summary>
      public void CenterFormTo(Form containerForm)
      {
         Point location = new Point();
         Size size = this.Size;
         Rectangle workingArea = Screen.GetWorkingArea(containerForm);
         Rectangle bounds = containerForm.Bounds;
         // Midpoint of the container minus half this form's width; a container spanning X 100 to
         // 900 and a form 456 wide give (1000 - 456) / 2 = 272.
         location.X = (bounds.Left + bounds.Right - size.Width) / 2;
         if (location.X < workingArea.X)
            location.X = workingArea.X;
         else if (location.X + size.Width > workingArea.X + workingArea.Width)
            location.X = workingArea.X + workingArea.Width - size.Width;
         // The vertical position follows the same rule: centered first, then clamped to the top
         // and then the bottom of the working area.
         location.Y = (bounds.Top + bounds.Bottom - size.Height) / 2;
         if (location.Y < workingArea.Y)
            location.Y = workingArea.Y;
         else if (location.Y + size.Height > workingArea.Y + workingArea.Height)
            location.Y = workingArea.Y + workingArea.Height - size.Height;
         this.Location = location;
      }

      /// <summary>
      /// Any close attempt also requests an abort, and the cancel button is disabled so the request
      /// cannot be repeated.
      /// </summary>
      private void frmRuntimeUsers_FormClosing(object sender, FormClosingEventArgs e)
      {
         this.abort = true;
         // During the computation the close is refused; the running loop sees abort at its next
         // TestAbort, and tmrStart_Tick closes the form once mayclose is true again.
         if (!this.mayclose)
            e.Cancel = true;
         this.btnCancel.Enabled = false;
      }

      /// <summary>
      /// Only requests the abort; the form stays open until the running step reaches TestAbort and
      /// tmrStart_Tick calls Close.
      /// </summary>
      private void btnCancel_Click(object sender, EventArgs e)
      {
         this.abort = true;
         this.btnCancel.Enabled = false;
      }

      /// <summary>
      /// Called between steps of Calc and Export. When an abort was requested it aborts the Excel
      /// application and returns true so the caller returns at once; xlApp must already exist,
      /// which holds because only code started from tmrStart_Tick calls it.
      /// </summary>
      private bool TestAbort()
      {
         if (this.abort)
         {
            this.xlApp.Abort();
            return true;
         }
         return false;
      }

      /// <summary>
      /// The work is started from the timer instead of from Shown, so the form can paint before the
      /// long run blocks the UI thread.
      /// </summary>
      private void frmRuntimeUsers_Shown(object sender, EventArgs e)
      {
         this.tmrStart.Enabled = true;
      }

      /// <summary>
      /// Runs once per form: it opens the Excel application, runs CreateStatistic with closing
      /// blocked, and closes the form afterwards.
      /// </summary>
      private void tmrStart_Tick(object sender, EventArgs e)
      {
         // Disabling the timer first keeps the tick from firing again while the long computation
         // pumps messages through DoEvents.
         this.tmrStart.Enabled = false;
         try
         {
            // If the add-in cannot be loaded the user gets an error box and the form closes
            // without computing anything.
            this.xlApp = new xlApplication("MekmStatistic.xla");
         }
         catch (SynoTixNotInstalledException ex)
         {
            frmErrorBox.ShowDialog(this, ErrorNums.MsgOutlookNotFound, "Mobile Easykey Manager", ex);
            this.Close();
            return;
         }
         catch (SynoTixException ex)
         {
            // A SynoTixException that wraps another exception is passed on; only one without an
            // inner exception is shown as an error box.
            if (ex.InnerException != null)
               throw ex;
            frmErrorBox.ShowDialog(this, ErrorNums.ErrOutlook, "Mobile Easykey Manager", ex);
            this.Close();
            return;
         }
         // From here until the finally block, close attempts only set abort.
         this.mayclose = false;
         try
         {
            this.CreateStatistic();
         }
         catch
         {
            // On any failure the Excel application is aborted before the exception propagates, so
            // a half-built workbook is not left behind.
            this.xlApp.Abort();
            throw;
         }
         finally
         {
            this.mayclose = true;
         }
         this.Close();
      }

      /// <summary>
      /// Creates the three table adapters and three data tables in nested try/finally blocks so
      /// that each one created is disposed even when a later step throws. It runs Calc and then
      /// Export unless an abort came in during Calc, and returns Export's result, or false when
      /// Export did not run.
      /// </summary>
      private bool CreateStatistic()
      {
         bool flag = false;
         try
         {
            // UserSession is disposed when this block ends, and ModulSession in the outer finally,
            // so the form can run a statistic only once.
            using (this.UserSession)
            {
               this.taNmUserSession = new DsStatTableAdapters.DxNmUserSessionTableAdapter();
               try
               {
                  this.taRuntimeUsersSum = new DsStatTableAdapters.RuntimeUsersSumTableAdapter();
                  try
                  {
                     this.taRuntimeUsersSplits = new DsStatTableAdapters.RuntimeUsersSplitsTableAdapter();
                     try
                     {
                        this.dtNmUserSession = new DsStat.DxNmUserSessionDataTable();
                        try
                        {
                           this.dtRuntimeUsersSum = new DsStat.RuntimeUsersSumDataTable();
                           try
                           {
                              this.dtRuntimeUsersSplit = new DsStat.RuntimeUsersSplitsDataTable();
                              try
                              {
                                 // All three adapters share the same timeout and the connection
                                 // handed to the constructor.
                                 this.taNmUserSession.Timeout = StatGlobals.Timeout;
                                 this.taRuntimeUsersSum.Timeout = StatGlobals.Timeout;
                                 this.taRuntimeUsersSplits.Timeout = StatGlobals.Timeout;
                                 this.taNmUserSession.Connection = this.Connection;
                                 this.taRuntimeUsersSum.Connection = this.Connection;
                                 this.taRuntimeUsersSplits.Connection = this.Connection;
                                 // Calc must finish before Export, because Export depends on
                                 // UserCounters, UserCount and IntervalStartTimes filled by Calc.
                                 this.Calc(this.IntervalUnit, this.IntervalFirst, this.IntervalLast);
                                 if (!this.abort)
                                    flag = this.Export(this.IntervalUnit, this.IntervalFirst, this.IntervalLast);
                              }
                              finally
                              {
                                 if (this.dtRuntimeUsersSplit != null)
                                    this.dtRuntimeUsersSplit.Dispose();
                              }
                           }
                           finally
                           {
                              if (this.dtRuntimeUsersSum != null)
                                 this.dtRuntimeUsersSum.Dispose();
                           }
                        }
                        finally
                        {
                           if (this.dtNmUserSession != null)
                              this.dtNmUserSession.Dispose();
                        }
                     }
                     finally
                     {
                        if (this.taRuntimeUsersSplits != null)
                           this.taRuntimeUsersSplits.Dispose();
                     }
                  }
                  finally
                  {
                     if (this.taRuntimeUsersSum != null)
                        this.taRuntimeUsersSum.Dispose();
                  }
               }
               finally
               {
                  if (this.taNmUserSession != null)
                     this.taNmUserSession.Dispose();
               }
            }
         }
         finally
         {
            // ModulSession is optional, so it is disposed only when one was given.
            if (ModulSession != null)
               ModulSession.Dispose();
         }
         return flag;
      }

      /// <summary>
      /// Writes the workbook. Columns 1 to 6 hold user data, column 7 the sum and columns from 8 on
      /// one value per interval, or per sheet on the summary sheet. Row 1 holds the title and
      /// totals, row 2 the headers, and rows from 3 on one user each. Times are written as seconds
      /// / 86400, so Excel reads them as fractions of a day. It returns false as soon as TestAbort
      /// reports an abort, and true after the workbook has been made visible.
      /// </summary>
      private bool Export(IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast)
      {
         // Fixed column layout shared by the summary sheet and every period sheet.
         int userColumn = 1;
         int typeColumn = 2;
         int pkColumn = 3;
         int companyColumn = 4;
         int departmentColumn = 5;
         int groupColumn = 6;
         int sumColumn = 7;
         int firstIntervalColumn = 8;
         // Title used for the page header of every sheet: the event name followed by the
         // translated "per user".
         string title = this.EventName + " " + this.Translate("PerUser", "pro Benutzer");
         xlWorksheet summarySheet = this.xlApp.AddWorksheet(this.Translate("SumSheetName", "Summe"));
         int sheetCount;
         switch (IntervalUnit)
         {
            case IntervalTypes.Day:
               DateTime firstMonth = new DateTime(IntervalFirst.Year, IntervalFirst.Month, 1);
               DateTime lastMonth = new DateTime(IntervalLast.Year, IntervalLast.Month, 1);
               // For the Day unit there is one sheet per calendar month touched, so sheetCount counts
               // months, not days.
               sheetCount = lastMonth.Year * 12 + lastMonth.Month - (firstMonth.Year * 12 + firstMonth.Month) + 1;
               // Row 1 columns 1 to 6 are merged for the range text; column 7 onward of row 1
               // later receives the totals.
               summarySheet.Range(1, 1, 1, sumColumn - 1).MergeCells = true;
               summarySheet.Cell(1, 1).Value = (object)(IntervalFirst.ToShortDateString() + " " + CommonTranslations.To + " " + IntervalLast.ToShortDateString() + "   (" + CommonTranslations.ConfidentialData + ")");
               summarySheet.CenterHeader = title + " " + string.Format(MekmStatisticCommonTranslations.FromTo, (object)IntervalFirst.ToShortDateString(), (object)IntervalLast.ToShortDateString());
               break;
            case IntervalTypes.Week:
               DateTimeKW firstWeek = new DateTimeKW(IntervalFirst);
               DateTimeKW lastWeek = new DateTimeKW(IntervalLast);
               // One sheet per week year as reported by DateTimeKW, so a range whose ends lie in
               // two week years gives two sheets.
               sheetCount = lastWeek.Year - firstWeek.Year + 1;
               summarySheet.Range(1, 1, 1, sumColumn - 1).MergeCells = true;
               summarySheet.Cell(1, 1).Value = (object)(CommonTranslations.CalendarWeekShort + " " + firstWeek.ToString() + " " + CommonTranslations.To + " " + lastWeek.ToString() + "   (" + CommonTranslations.ConfidentialData + ")");
               summarySheet.CenterHeader = title + " " + string.Format(MekmStatisticCommonTranslations.FromTo, (object)(CommonTranslations.CalendarWeekShort + " " + firstWeek.ToString()), (object)lastWeek.ToString());
               break;
            case IntervalTypes.Month:
               // For the Month unit there is one sheet per calendar year touched.
               sheetCount = IntervalLast.Year - IntervalFirst.Year + 1;
               summarySheet.Range(1, 1, 1, sumColumn - 1).MergeCells = true;
               summarySheet.Cell(1, 1).Value = (object)(CommonTranslations.GetMonthShortName(IntervalFirst.Month) + "/" + IntervalFirst.Year.ToString() + " " + CommonTranslations.To + " " + CommonTranslations.GetMonthShortName(IntervalLast.Month) + "/" + IntervalLast.Year.ToString() + "   (" + CommonTranslations.ConfidentialData + ")");
               summarySheet.CenterHeader = title + " " + string.Format(MekmStatisticCommonTranslations.FromTo, (object)(CommonTranslations.GetMonthShortName(IntervalFirst.Month) + "/" + IntervalFirst.Year.ToString()), (object)(CommonTranslations.GetMonthShortName(IntervalLast.Month) + "/" + IntervalLast.Year.ToString()));
               break;
            default:
               throw new Exception("Unknown IntervalUnit");
         }
         // sheetFirstIntervals[i] is the index of the first interval on sheet i. The entry sheetFirstIntervals[sheetCount] =
         // IntervalCount is a sentinel, so sheetFirstIntervals[i+1] - sheetFirstIntervals[i] is always the interval
         // count of sheet i. For example, 40 days starting on the 10th of a month give 0, 22, 40.
         int[] sheetFirstIntervals = new int[sheetCount + 1];
         xlWorksheet[] sheets = new xlWorksheet[sheetCount];
         int nextSheet = 0;
         sheetFirstIntervals[sheetCount] = this.IntervalCount;
         int currentSheetKey = 0;
         // A new sheet opens whenever the month (Day unit) or the year (Week and Month units)
         // changes. currentSheetKey starts at 0, which no month or year equals, so the first interval always
         // opens sheet 0. This relies on IntervalStartTimes being fully filled by Calc.
         for (int intervalIndex = 0; intervalIndex < this.IntervalCount; ++intervalIndex)
         {
            switch (IntervalUnit)
            {
               case IntervalTypes.Day:
                  if (currentSheetKey != this.IntervalStartTimes[intervalIndex].Month)
                  {
                     currentSheetKey = this.IntervalStartTimes[intervalIndex].Month;
                     sheetFirstIntervals[nextSheet] = intervalIndex;
                     string name = CommonTranslations.GetMonthShortName(this.IntervalStartTimes[intervalIndex].Month) + "-" + this.IntervalStartTimes[intervalIndex].Year.ToString();
                     sheets[nextSheet] = this.xlApp.AddWorksheet(name);
                     sheets[nextSheet].Cell(2, sumColumn).Value = (object)name;
                     summarySheet.Cell(2, firstIntervalColumn + nextSheet).Value = (object)name;
                     ++nextSheet;
                  }
                  break;
               case IntervalTypes.Week:
                  DateTimeKW week = new DateTimeKW(this.IntervalStartTimes[intervalIndex]);
                  if (currentSheetKey != week.Year)
                  {
                     currentSheetKey = week.Year;
                     sheetFirstIntervals[nextSheet] = intervalIndex;
                     string name = week.Year.ToString();
                     sheets[nextSheet] = this.xlApp.AddWorksheet(name);
                     sheets[nextSheet].Cell(2, sumColumn).Value = (object)name;
                     summarySheet.Cell(2, firstIntervalColumn + nextSheet).Value = (object)name;
                     ++nextSheet;
                  }
                  break;
               case IntervalTypes.Month:
                  if (currentSheetKey != this.IntervalStartTimes[intervalIndex].Year)
                  {
                     currentSheetKey = this.IntervalStartTimes[intervalIndex].Year;
                     sheetFirstIntervals[nextSheet] = intervalIndex;
                     string name = this.IntervalStartTimes[intervalIndex].Year.ToString();
                     sheets[nextSheet] = this.xlApp.AddWorksheet(name);
                     sheets[nextSheet].Cell(2, sumColumn).Value = (object)name;
                     summarySheet.Cell(2, firstIntervalColumn + nextSheet).Value = (object)name;
                     ++nextSheet;
                  }
                  break;
               default:
                  throw new Exception("Unknown IntervalUnit");
            }
            Application.DoEvents();
            if (this.TestAbort())
               return false;
         }
         // The summary sheet has the same six user columns and sum column as the period sheets,
         // followed by one column per period sheet.
         summarySheet.Cell(2, userColumn).Value = (object)this.Translate("UserColumn", "Benutzer");
         summarySheet.Cell(2, typeColumn).Value = (object)this.Translate("TypeColumn", "Typ");
         summarySheet.Cell(2, pkColumn).Value = (object)this.Translate("PKColumn", "PK");
         summarySheet.Cell(2, companyColumn).Value = (object)this.Translate("CompanyColumn", "Firma");
         summarySheet.Cell(2, departmentColumn).Value = (object)this.Translate("DepartmentColumn", "Abteilung");
         summarySheet.Cell(2, groupColumn).Value = (object)this.Translate("GroupColumn", "Gruppe");
         summarySheet.Cell(2, sumColumn).Value = (object)this.Translate("SumColumn", "Summe");
         // The last column is sumColumn + sheetCount, that is, 7 fixed columns plus one per sheet.
         summarySheet.Range(1, 1, 2, sheetCount + sumColumn).BordersAll = Excel.XlBorderWeight.xlMedium;
         xlRange headerRange = summarySheet.Range(2, 1, 2, sheetCount + sumColumn);
         headerRange.Interior.ColorIndex = 6;
         headerRange.Interior.Pattern = Excel.Constants.xlSolid;
         headerRange.HorizontalAlignment = Excel.Constants.xlCenter;
         headerRange.VerticalAlignment = Excel.Constants.xlCenter;
         headerRange.RowHeight = 48.0;
         headerRange.DoAutoFilterMacro();
         xlRange titleRange = summarySheet.Range(1, 1, 1, sheetCount + sumColumn);
         titleRange.Interior.ColorIndex = 15;
         titleRange.Interior.Pattern = Excel.Constants.xlSolid;
         titleRange.BorderRight = Excel.XlBorderWeight.xlMedium;
         titleRange.BorderInsideVertical = Excel.XlBorderWeight.xlMedium;
         titleRange.Font.Bold = true;
         // The sum column is shaded from the title row down to the last user row, which is
         // UserCount + 2.
         xlRange sumColumnRange = summarySheet.Range(1, sumColumn, this.UserCount + 2, sumColumn);
         sumColumnRange.Interior.ColorIndex = 15;
         sumColumnRange.Interior.Pattern = Excel.Constants.xlSolid;
         sumColumnRange.BorderLeft = Excel.XlBorderWeight.xlMedium;
         sumColumnRange.BorderRight = Excel.XlBorderWeight.xlMedium;
         sumColumnRange.Font.Bold = true;
         // Times are stored as day fractions; "[h]:mm:ss" lets the hours go past 24, so 5400
         // seconds, written as 0.0625, show as 1:30:00.
         summarySheet.Range(1, sumColumn, 1, sheetCount + sumColumn).NumberFormat = "[h]:mm:ss";
         summarySheet.Range(3, sumColumn, this.UserCount + 2, sheetCount + sumColumn).NumberFormat = "[h]:mm:ss";
         for (int sheet = 0; sheet < sheetCount; ++sheet)
         {
            // Uses the sentinel entry so that the last sheet also gets its interval count.
            int sheetIntervalCount = sheetFirstIntervals[sheet + 1] - sheetFirstIntervals[sheet];
            string[] intervalLabels = new string[sheetIntervalCount];
            for (int intervalOnSheet = 0; intervalOnSheet < sheetIntervalCount; ++intervalOnSheet)
            {
               DateTime intervalStart = this.IntervalStartTimes[sheetFirstIntervals[sheet] + intervalOnSheet];
               switch (IntervalUnit)
               {
                  case IntervalTypes.Day:
                     intervalLabels[intervalOnSheet] = intervalStart.ToShortDateString();
                     break;
                  case IntervalTypes.Week:
                     DateTimeKW week = new DateTimeKW(intervalStart);
                     intervalLabels[intervalOnSheet] = CommonTranslations.CalendarWeekShort + " " + week.ToString();
                     break;
                  case IntervalTypes.Month:
                     intervalLabels[intervalOnSheet] = CommonTranslations.GetMonthShortName(intervalStart.Month) + "/" + intervalStart.Year.ToString();
                     break;
                  default:
                     throw new Exception("Unknown IntervalUnit");
               }
            }
            sheets[sheet].CenterHeader = title;
            sheets[sheet].Range(1, 1, 1, sumColumn - 1).MergeCells = true;
            sheets[sheet].Cell(1, 1).Value = (object)(this.Translate("Sum", "Summe") + "   (" + CommonTranslations.ConfidentialData + ")");
            sheets[sheet].Cell(2, userColumn).Value = (object)this.Translate("UserColumn", "Benutzer");
            sheets[sheet].Cell(2, typeColumn).Value = (object)this.Translate("TypeColumn", "Typ");
            sheets[sheet].Cell(2, pkColumn).Value = (object)this.Translate("PKColumn", "PK");
            sheets[sheet].Cell(2, companyColumn).Value = (object)this.Translate("CompanyColumn", "Firma");
            sheets[sheet].Cell(2, departmentColumn).Value = (object)this.Translate("DepartmentColumn", "Abteilung");
            sheets[sheet].Cell(2, groupColumn).Value = (object)this.Translate("GroupColumn", "Gruppe");
            sheets[sheet].Cell(2, sumColumn).Value = (object)this.Translate("SumColumn", "Summe");
            // The labels are written in one call as an array across columns 8 to 7 + sheetIntervalCount.
            sheets[sheet].Range(2, firstIntervalColumn, 2, sumColumn + sheetIntervalCount).Value = (object)intervalLabels;
            sheets[sheet].Range(1, 1, 2, sheetIntervalCount + sumColumn).BordersAll = Excel.XlBorderWeight.xlMedium;
            xlRange sheetHeaderRange = sheets[sheet].Range(2, 1, 2, sheetIntervalCount + sumColumn);
            sheetHeaderRange.Interior.ColorIndex = 6;
            sheetHeaderRange.Interior.Pattern = Excel.Constants.xlSolid;
            sheetHeaderRange.HorizontalAlignment = Excel.Constants.xlCenter;
            sheetHeaderRange.VerticalAlignment = Excel.Constants.xlCenter;
            sheetHeaderRange.RowHeight = 48.0;
            sheetHeaderRange.DoAutoFilterMacro();
            xlRange sheetTitleRange = sheets[sheet].Range(1, 1, 1, sheetIntervalCount + sumColumn);
            sheetTitleRange.Interior.ColorIndex = 15;
            sheetTitleRange.Interior.Pattern = Excel.Constants.xlSolid;
            sheetTitleRange.BorderRight = Excel.XlBorderWeight.xlMedium;
            sheetTitleRange.BorderInsideVertical = Excel.XlBorderWeight.xlMedium;
            sheetTitleRange.Font.Bold = true;
            xlRange sheetSumColumnRange = sheets[sheet].Range(1, sumColumn, this.UserCount + 2, sumColumn);
            sheetSumColumnRange.Interior.ColorIndex = 15;
            sheetSumColumnRange.Interior.Pattern = Excel.Constants.xlSolid;
            sheetSumColumnRange.BorderLeft = Excel.XlBorderWeight.xlMedium;
            sheetSumColumnRange.BorderRight = Excel.XlBorderWeight.xlMedium;
            sheetSumColumnRange.Font.Bold = true;
            sheets[sheet].Range(1, sumColumn, 1, sheetIntervalCount + sumColumn).NumberFormat = "[h]:mm:ss";
            sheets[sheet].Range(3, sumColumn, this.UserCount + 2, sheetIntervalCount + sumColumn).NumberFormat = "[h]:mm:ss";
            Application.DoEvents();
            if (this.TestAbort())
               return false;
         }
         // Sum over all users for each interval, built up in the user loop and written to row 1 of
         // each period sheet afterwards.
         int[] intervalTotals = new int[this.IntervalCount];
         for (int intervalIndex = 0; intervalIndex < this.IntervalCount; ++intervalIndex)
            intervalTotals[intervalIndex] = 0;
         int userRow = 0;
         // Users go into rows in the order the dictionary enumerates them, and each user gets the
         // same row number on every sheet.
         foreach (KeyValuePair<Guid, int[]> userCounter in this.UserCounters)
         {
            DsStat.DxNmUserSessionRow userName = this.UserNames[userCounter.Key];
            string userFullName;
            // A space goes between the names only when both are non-empty, so a missing part
            // leaves no stray space.
            if (userName.XFirstname.Length > 0 && userName.XLastname.Length > 0)
               userFullName = userName.XFirstname + " " + userName.XLastname;
            else
               userFullName = userName.XFirstname + userName.XLastname;
            string userType = "";
            // The first matching case wins: master with garage, master with user, master alone,
            // user, battery, otherwise the translated "unknown".
            if (userName.IsMaster && userName.IsGarage)
               userType = this.Translate("IsGarageMaster", "WerkstattMaster");
            else if (userName.IsMaster && userName.IsUser)
               userType = this.Translate("IsUserMaster", "Benutzer+Master");
            else if (userName.IsMaster)
               userType = this.Translate("IsMaster", "Master");
            else if (userName.IsUser)
               userType = this.Translate("IsUser", "Benutzer");
            else if (userName.IsBattery)
               userType = this.Translate("IsBattery", "Batterie");
            else
               userType = CommonTranslations.Unknown;
            string xpkNumber = userName.XPkNumber;
            string xcompany = userName.XCompany;
            string xdepartment = userName.XDepartment;
            // GroupName can be null in the row, so it is checked before access and replaced with
            // an empty string.
            string groupName = !userName.IsGroupNameNull() ? userName.GroupName : "";
            summarySheet.Cell(3 + userRow, userColumn).Value = (object)userFullName;
            summarySheet.Cell(3 + userRow, typeColumn).Value = (object)userType;
            summarySheet.Cell(3 + userRow, pkColumn).Value = (object)xpkNumber;
            summarySheet.Cell(3 + userRow, companyColumn).Value = (object)xcompany;
            summarySheet.Cell(3 + userRow, departmentColumn).Value = (object)xdepartment;
            summarySheet.Cell(3 + userRow, groupColumn).Value = (object)groupName;
            // userTotal collects the whole range for the summary sum column; sheetUserTotal is
            // reset for each sheet.
            int userTotal = 0;
            int sheetUserTotal = 0;
            int[] userIntervals = userCounter.Value;
            for (int sheet = 0; sheet < sheetCount; ++sheet)
            {
               sheets[sheet].Cell(3 + userRow, userColumn).Value = (object)userFullName;
               sheets[sheet].Cell(3 + userRow, typeColumn).Value = (object)userType;
               sheets[sheet].Cell(3 + userRow, pkColumn).Value = (object)xpkNumber;
               sheets[sheet].Cell(3 + userRow, companyColumn).Value = (object)xcompany;
               sheets[sheet].Cell(3 + userRow, departmentColumn).Value = (object)xdepartment;
               sheets[sheet].Cell(3 + userRow, groupColumn).Value = (object)groupName;
               sheetUserTotal = 0;
               int sheetIntervalCount = sheetFirstIntervals[sheet + 1] - sheetFirstIntervals[sheet];
               object[] cellValues = new object[sheetIntervalCount];
               int valueIndex = 0;
               for (int intervalIndex = sheetFirstIntervals[sheet]; intervalIndex < sheetFirstIntervals[sheet + 1]; ++intervalIndex)
               {
                  // Zero intervals become empty strings so those cells stay blank instead of
                  // showing 0:00:00; only positive values reach the totals.
                  if (userIntervals[intervalIndex] > 0)
                  {
                     sheetUserTotal += userIntervals[intervalIndex];
                     cellValues[valueIndex] = (object)((double)userIntervals[intervalIndex] / 86400.0);
                     intervalTotals[intervalIndex] += userIntervals[intervalIndex];
                  }
                  else
                     cellValues[valueIndex] = (object)"";
                  ++valueIndex;
               }
               // A whole row of interval values is written in one range assignment instead of cell
               // by cell.
               sheets[sheet].Range(3 + userRow, firstIntervalColumn, 3 + userRow, sumColumn + sheetIntervalCount).Value = (object)cellValues;
               sheets[sheet].Cell(3 + userRow, sumColumn).Value = (object)((double)sheetUserTotal / 86400.0);
               userTotal += sheetUserTotal;
               // The summary sheet gets one cell per sheet holding the user's total for that month
               // or year, left blank when it is zero.
               if (sheetUserTotal > 0)
                  summarySheet.Cell(3 + userRow, firstIntervalColumn + sheet).Value = (object)((double)sheetUserTotal / 86400.0);
               else
                  summarySheet.Cell(3 + userRow, firstIntervalColumn + sheet).Value = (object)"";
               this.progressBar1.Increment(sheetIntervalCount);
               Application.DoEvents();
               if (this.TestAbort())
                  return false;
            }
            summarySheet.Cell(3 + userRow, sumColumn).Value = (object)((double)userTotal / 86400.0);
            ++userRow;
         }
         // Fills row 1 with totals: per interval and per sheet on the period sheets, per sheet and
         // grand total on the summary sheet.
         int grandTotal = 0;
         int sheetTotal = 0;
         for (int sheet = 0; sheet < sheetCount; ++sheet)
         {
            sheetTotal = 0;
            int sheetIntervalCount = sheetFirstIntervals[sheet + 1] - sheetFirstIntervals[sheet];
            object[] cellValues = new object[sheetIntervalCount];
            int valueIndex = 0;
            for (int intervalIndex = sheetFirstIntervals[sheet]; intervalIndex < sheetFirstIntervals[sheet + 1]; ++intervalIndex)
            {
               sheetTotal += intervalTotals[intervalIndex];
               cellValues[valueIndex] = (object)((double)intervalTotals[intervalIndex] / 86400.0);
               ++valueIndex;
            }
            // Row 1 from column 8 on gets the interval totals; zero totals are written as 0 here,
            // unlike the blank cells in the user rows.
            sheets[sheet].Range(1, firstIntervalColumn, 1, sumColumn + sheetIntervalCount).Value = (object)cellValues;
            sheets[sheet].Cell(1, sumColumn).Value = (object)((double)sheetTotal / 86400.0);
            grandTotal += sheetTotal;
            // The period sheet's total also goes into its column on summary row 1, while
            // grandTotal gathers it for the summary sum cell.
            summarySheet.Cell(1, firstIntervalColumn + sheet).Value = (object)((double)sheetTotal / 86400.0);
            sheets[sheet].Range(1, 1, 1, sumColumn + sheetIntervalCount).EntireColumn.AutoFit();
            this.progressBar1.Increment(sheetIntervalCount);
            Application.DoEvents();
            if (this.TestAbort())
               return false;
         }
         summarySheet.Cell(1, sumColumn).Value = (object)((double)grandTotal / 86400.0);
         summarySheet.Range(1, 1, 1, sumColumn + sheetCount).EntireColumn.AutoFit();
         // The filter sheet lists the modules of the module session, and is added only when a
         // ModulSession was given.
         if (this.ModulSessionID != Guid.Empty)
         {
            // Column 1 gets the module name and column 2 its group, from row 4 on; row 3 holds the
            // headers.
            xlWorksheet filterSheet = this.xlApp.AddWorksheet(this.Translate("FilterSheetName", "Filter"), summarySheet, (xlWorksheet)null);
            filterSheet.Cell(3, 1).Value = (object)this.Translate("FilterModuleColumn", "Modul");
            filterSheet.Cell(3, 2).Value = (object)this.Translate("FilterGroupColumn", "Gruppe");
            xlRange filterHeaderRange = filterSheet.Range(3, 1, 3, 2);
            filterHeaderRange.Interior.ColorIndex = 15;
            filterHeaderRange.Interior.Pattern = Excel.Constants.xlSolid;
            filterHeaderRange.BordersAll = Excel.XlBorderWeight.xlMedium;
            int filterRow = 4;
            using (DsStat.DxNmModulSessionDataTable sessionDataTable = new DsStat.DxNmModulSessionDataTable())
            {
               using (DsStatTableAdapters.DxNmModulSessionTableAdapter modulSessionTableAdapter = new DsStatTableAdapters.DxNmModulSessionTableAdapter())
               {
                  modulSessionTableAdapter.Timeout = StatGlobals.Timeout;
                  modulSessionTableAdapter.Connection = this.Connection;
                  modulSessionTableAdapter.Fill(sessionDataTable, this.ModulSessionID);
                  foreach (DsStat.DxNmModulSessionRow row in sessionDataTable.Rows)
                  {
                     filterSheet.Cell(filterRow, 1).Value = (object)row.Name;
                     filterSheet.Cell(filterRow, 2).Value = (object)(!row.IsGroupNameNull() ? row.GroupName : "");
                     ++filterRow;
                  }
               }
            }
            // The columns are autofitted before the long explanation text goes into cell (1,1), so
            // that text plays no part in the width of column 1.
            filterSheet.Range(1, 1, 1, 2).EntireColumn.AutoFit();
            filterSheet.Cell(1, 1).Value = (object)this.Translate("FilterText", "In dieser Statistik sind nur die folgenden Module enthalten:");
            filterSheet.Cell(1, 1).Font.Bold = true;
            filterSheet.Cell(3, 3).Select();
         }
         // The summary sheet is activated and Excel shown only at the end, after every sheet is
         // complete.
         summarySheet.Activate();
         this.xlApp.Visible = true;
         return true;
      }

      /// <summary>
      /// Loads the users of the user session, then walks the intervals from IntervalFirst to
      /// IntervalLast, recording each start time and adding each user's durations through
      /// AddInterval. It returns early on an abort, leaving the counters partly filled, and
      /// CreateStatistic then skips Export.
      /// </summary>
      private void Calc(IntervalTypes IntervalUnit, DateTime IntervalFirst, DateTime IntervalLast)
      {
         // Each row is one user; Dictionary.Add throws if a user ID appears twice in the result.
         this.taNmUserSession.Fill(this.dtNmUserSession, this.UserSessionID);
         foreach (DsStat.DxNmUserSessionRow row in this.dtNmUserSession.Rows)
         {
            int[] numArray = new int[this.IntervalCount];
            for (int index = 0; index < this.IntervalCount; ++index)
               numArray[index] = 0;
            // Both dictionaries get the same key for each user, which Export needs when it looks
            // up UserNames while walking UserCounters.
            this.UserCounters.Add(row.UserID, numArray);
            this.UserNames.Add(row.UserID, row);
         }
         Application.DoEvents();
         if (this.TestAbort())
            return;
         this.UserCount = this.dtNmUserSession.Rows.Count;
         // Calc adds UserCount per interval and Export adds sheetIntervalCount per user and sheet. Each of these
         // adds up to IntervalCount * UserCount, which is why the Maximum is twice that.
         this.progressBar1.Maximum = this.IntervalCount * this.UserCount * 2;
         // The interval object starts at number 0 on IntervalFirst; its IntervalNr is used
         // directly as the index into IntervalStartTimes and every counter array.
         CInterval interval = new CInterval(0, IntervalFirst, IntervalUnit);
         this.IntervalStartTimes = new DateTime[this.IntervalCount];
         // With splitting on, entries logged before the first interval that run into it are
         // counted first.
         if (this.SplitIntervals)
            this.AddBeforeFirstInterval(interval);
         // The loop ends once the next interval starts after IntervalLast, which should leave
         // IntervalNr at IntervalCount.
         while (interval.Start <= IntervalLast)
         {
            // Export needs every one of these start times to group intervals into sheets and label
            // columns.
            this.IntervalStartTimes[interval.IntervalNr] = interval.Start;
            this.AddInterval(interval);
            this.progressBar1.Increment(this.UserCount);
            Application.DoEvents();
            if (!this.TestAbort())
               interval.Next();
            else
               break;
         }
      }

      /// <summary>
      /// Fetches log entries from before the first interval's start and spreads each positive
      /// duration of a known user over the intervals from the first one on.
      /// </summary>
      private void AddBeforeFirstInterval(CInterval Interval)
      {
         // Queries take UTC times, so the local interval start is converted before it is passed.
         switch (this.UseEventNr)
         {
            case 1:
               this.taRuntimeUsersSplits.FillBySessionLogBeforeStartTime(this.dtRuntimeUsersSplit, (byte)11, Interval.Start.ToUniversalTime(), this.ModulSessionID, this.UserSessionID);
               break;
            case 2:
               this.taRuntimeUsersSplits.FillBySessionLogBeforeStartTime(this.dtRuntimeUsersSplit, (byte)13, Interval.Start.ToUniversalTime(), this.ModulSessionID, this.UserSessionID);
               break;
            default:
               this.taRuntimeUsersSplits.FillBySessionLogBeforeStartTime(this.dtRuntimeUsersSplit, (byte)8, Interval.Start.ToUniversalTime(), this.ModulSessionID, this.UserSessionID);
               break;
         }
         // Entries with no positive duration, or of users outside the user session, are skipped.
         foreach (DsStat.RuntimeUsersSplitsRow row in this.dtRuntimeUsersSplit.Rows)
         {
            if (row.Duration > 0 && this.UserCounters.ContainsKey(row.UserID))
            {
               int[] userCounter = this.UserCounters[row.UserID];
               // LogTime is turned back to local time to match the interval bounds, and a clone is
               // passed because AddSplits moves the interval forward with Next.
               this.AddSplits(userCounter, Interval.Clone(), row.LogTime.ToLocalTime(), row.Duration);
            }
         }
      }

      /// <summary>
      /// Spreads Duration seconds, starting at LogTime, over the counters from Interval onward. It
      /// modifies the interval it is given, so callers pass a clone.
      /// </summary>
      private void AddSplits(int[] IntervalCounters, CInterval Interval, DateTime LogTime, int Duration)
      {
         // The part before the interval start is cut off: an entry 1 hour (3600 s) before Start
         // with 5400 s keeps 1800 s and starts at Start. An entry that ended before Start ends up
         // with no positive duration, so nothing is added.
         if (LogTime < Interval.Start)
         {
            Duration -= (int)((Interval.Start.Ticks - LogTime.Ticks) / 10000000L);
            LogTime = Interval.Start;
         }
         // An entry that starts inside the interval gets the seconds from LogTime to the interval
         // end, and counting moves on to the next interval. With daily intervals, 22:00 with 10800
         // s adds 7200 s here and leaves 3600 s.
         if (LogTime > Interval.Start)
         {
            int num = (int)((Interval.End.Ticks - LogTime.Ticks) / 10000000L);
            IntervalCounters[Interval.IntervalNr] += num;
            Duration -= num;
            Interval.Next();
         }
         // Each following interval takes at most its IntervalLength seconds, and the last one
         // takes the rest. The loop stops when the duration is used up or past the last counter,
         // so time beyond the range is dropped.
         for (; Duration > 0 && Interval.IntervalNr < IntervalCounters.Length; Interval.Next())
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
         }
      }

      /// <summary>
      /// Adds the summed durations of each user for one interval and, with splitting on, also
      /// spreads over the intervals the entries that start in this interval.
      /// </summary>
      private void AddInterval(CInterval Interval)
      {
         // The event code comes from UseEventNr as in AddBeforeFirstInterval, and the Split or
         // WithoutSplit query is chosen by SplitIntervals.
         switch (this.UseEventNr)
         {
            case 1:
               if (this.SplitIntervals)
               {
                  this.taRuntimeUsersSum.FillWithSplit(this.dtRuntimeUsersSum, (byte)11, Interval.Start.ToUniversalTime(), new DateTime?(Interval.End.ToUniversalTime()), this.UserSessionID, this.ModulSessionID);
                  break;
               }
               this.taRuntimeUsersSum.FillWithoutSplit(this.dtRuntimeUsersSum, (byte)11, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime(), this.UserSessionID, this.ModulSessionID);
               break;
            case 2:
               if (this.SplitIntervals)
               {
                  this.taRuntimeUsersSum.FillWithSplit(this.dtRuntimeUsersSum, (byte)13, Interval.Start.ToUniversalTime(), new DateTime?(Interval.End.ToUniversalTime()), this.UserSessionID, this.ModulSessionID);
                  break;
               }
               this.taRuntimeUsersSum.FillWithoutSplit(this.dtRuntimeUsersSum, (byte)13, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime(), this.UserSessionID, this.ModulSessionID);
               break;
            default:
               if (this.SplitIntervals)
               {
                  this.taRuntimeUsersSum.FillWithSplit(this.dtRuntimeUsersSum, (byte)8, Interval.Start.ToUniversalTime(), new DateTime?(Interval.End.ToUniversalTime()), this.UserSessionID, this.ModulSessionID);
                  break;
               }
               this.taRuntimeUsersSum.FillWithoutSplit(this.dtRuntimeUsersSum, (byte)8, Interval.Start.ToUniversalTime(), Interval.End.ToUniversalTime(), this.UserSessionID, this.ModulSessionID);
               break;
         }
         // Sums of users outside the user session are ignored, as are null sums.
         foreach (DsStat.RuntimeUsersSumRow row in this.dtRuntimeUsersSum.Rows)
         {
            if (this.UserCounters.ContainsKey(row.UserID))
            {
               int[] userCounter = this.UserCounters[row.UserID];
               // DurationSum is added to this interval only; DurationSum is read only when it is
               // not null.
               if (!row.IsDurationSumNull())
                  userCounter[Interval.IntervalNr] += row.DurationSum;
            }
         }
         // Without splitting, the sum query is the only source of the counts.
         if (!this.SplitIntervals)
            return;
         switch (this.UseEventNr)
         {
            case 1:
               this.taRuntimeUsersSplits.FillBySession(this.dtRuntimeUsersSplit, 11, Interval.Start.ToUniversalTime(), new DateTime?(Interval.End.ToUniversalTime()), this.ModulSessionID, this.UserSessionID);
               break;
            case 2:
               this.taRuntimeUsersSplits.FillBySession(this.dtRuntimeUsersSplit, 13, Interval.Start.ToUniversalTime(), new DateTime?(Interval.End.ToUniversalTime()), this.ModulSessionID, this.UserSessionID);
               break;
            default:
               this.taRuntimeUsersSplits.FillBySession(this.dtRuntimeUsersSplit, 8, Interval.Start.ToUniversalTime(), new DateTime?(Interval.End.ToUniversalTime()), this.ModulSessionID, this.UserSessionID);
               break;
         }
         // Each entry found for this interval is spread from its local log time through AddSplits,
         // starting with a clone of the current interval.
         foreach (DsStat.RuntimeUsersSplitsRow row in this.dtRuntimeUsersSplit.Rows)
         {
            if (this.UserCounters.ContainsKey(row.UserID))
            {
               int[] userCounter = this.UserCounters[row.UserID];
               // The clone keeps Calc's interval where it is; AddSplits may advance its own copy
               // into later intervals.
               this.AddSplits(userCounter, Interval.Clone(), row.LogTime.ToLocalTime(), row.Duration);
            }
         }
      }

      /// <summary>
      /// Disposes the designer container, which owns the start timer, before the base form is
      /// disposed.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && this.components != null)
            this.components.Dispose();
         base.Dispose(disposing);
      }

      /// <summary>
      /// Builds the progress bar, the cancel button and the 10 ms start timer owned by components,
      /// and wires the Tick, Click, Shown and FormClosing handlers that drive the run.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new Container();
         ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmRuntimeUsers));
         this.progressBar1 = new ProgressBar();
         this.tmrStart = new Timer(this.components);
         this.btnCancel = new Button();
         this.SuspendLayout();
         this.progressBar1.Location = new Point(13, 13);
         this.progressBar1.Name = "progressBar1";
         this.progressBar1.Size = new Size(431, 23);
         this.progressBar1.Step = 1;
         this.progressBar1.Style = ProgressBarStyle.Continuous;
         this.progressBar1.TabIndex = 0;
         this.tmrStart.Interval = 10;
         this.tmrStart.Tick += new EventHandler(this.tmrStart_Tick);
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
         this.AutoScaleDimensions = new SizeF(6f, 13f);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.ClientSize = new Size(456, 91);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.progressBar1);
         this.FormBorderStyle = FormBorderStyle.FixedSingle;
         this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = nameof(frmRuntimeUsers);
         this.StartPosition = FormStartPosition.CenterParent;
         this.Text = "~Statistik berechnen...";
         this.Shown += new EventHandler(this.frmRuntimeUsers_Shown);
         this.FormClosing += new FormClosingEventHandler(this.frmRuntimeUsers_FormClosing);
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
