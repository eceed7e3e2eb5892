using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SortOrder = System.Windows.Forms.SortOrder;
using MekmSession;
using MekmTranslator;
using SynoTix;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// The export was aborted by the user.
    /// </summary>
    public class MekmAutoErrorAbortException : Exception
    {
        public MekmAutoErrorAbortException() : base("Export aborted")
        {
        }
    }

    /// <summary>
    /// Excel could be found but no application or workbook could be created.
    /// </summary>
    public class MekmAutoErrorCannotCreateExcelApp : Exception
    {
        public MekmAutoErrorCannotCreateExcelApp(Exception innerException)
            : base(CommonTranslations.CannotStartExcel, innerException)
        {
        }
    }

    /// <summary>
    /// Exports the log entries of a session (time range, action filter, days of the week) to an
    /// Excel sheet or a CSV file. The entries are loaded in blocks of 1000 like the log view does;
    /// the columns a user may not see (log prohibitions, rights) stay empty.
    /// </summary>
    public class MEKMAutoLogExportToExcel : IDisposable
    {
        public class ProgressEventArgs : EventArgs
        {
            public int Value { get; private set; }
            public int Max { get; private set; }

            public ProgressEventArgs(int Value, int Max)
            {
                this.Value = Value;
                this.Max = Max;
            }
        }

        /// <summary>
        /// More rows than one sheet holds: the handler picks which rows to keep (Ascending: the
        /// oldest, Descending: the newest) or sets Abort.
        /// </summary>
        public class ExportLimitEventArgs : EventArgs
        {
            public int RowCount { get; private set; }
            public SortOrder SortOrder { get; set; } = SortOrder.Descending;
            public bool Abort { get; set; }

            public ExportLimitEventArgs(int RowCount)
            {
                this.RowCount = RowCount;
            }
        }

        /// <summary>The data rows of one Excel sheet, below the header row.</summary>
        public const int MaxExcelRows = 1048575;
        private const int BlockSize = 1000;

        public event EventHandler<ExportLimitEventArgs> ExportLimit;
        public event EventHandler<ProgressEventArgs> ProgressLoad;
        public event EventHandler<ProgressEventArgs> ProgressExport;

        private readonly MekmDlLogView dlLogView;
        private readonly SoftwareUser softwareUser;
        private readonly LogProhibitions logProhibitions;
        private volatile bool aborted;
        private xlApplication xlApp;

        public MEKMAutoLogExportToExcel(SqlConnection Connection, SoftwareUser SoftwareUser, LogProhibitions LogProhibitions)
        {
            dlLogView = new MekmDlLogView(Connection);
            softwareUser = SoftwareUser;
            logProhibitions = LogProhibitions;
        }

        public void Abort()
        {
            aborted = true;
        }

        private void CheckAbort()
        {
            if (aborted)
                throw new MekmAutoErrorAbortException();
        }

        #region Loading

        private static bool Hidden(LogProhibitionTypes Prohibition)
        {
            return Prohibition != LogProhibitionTypes.Visible;
        }

        /// <summary>
        /// Loads the entries newest first, block by block, until the data ends or Limit rows are
        /// loaded; then keeps only the entries on the chosen days of the week.
        /// </summary>
        private List<DataSetDlLogView.DlLogViewRow> Load(Session session, DateTime StartTime, DateTime EndTime, List<LogActions> FilterActionsNotIn, List<DayOfWeek> DayOfWeekFilter, bool DayOfWeekWithEndTime, bool ViewRaw, bool Limited)
        {
            DateTime startUtc = StartTime.ToUniversalTime();
            DateTime endUtc = EndTime.ToUniversalTime();
            List<LogActions> notIn = FilterActionsNotIn ?? new List<LogActions>();

            int total = dlLogView.Count(StartTime, EndTime, session, notIn, true, false, false, false);
            SortOrder keep = SortOrder.Descending;
            int limit = int.MaxValue;
            if (Limited && total > MaxExcelRows)
            {
                ExportLimitEventArgs e = new ExportLimitEventArgs(total);
                ExportLimit?.Invoke(this, e);
                if (e.Abort)
                    throw new MekmAutoErrorAbortException();
                keep = e.SortOrder;
                limit = MaxExcelRows;
            }

            DataSetDlLogView.DlLogViewDataTable dt = new DataSetDlLogView.DlLogViewDataTable();
            dt.DefaultView.Sort = "LogTime DESC, ModulID DESC, LogNr DESC, CS3Time DESC";
            int loaded = dlLogView.FillBySession(dt, BlockSize, startUtc, endUtc, session, notIn, ViewRaw, true, true, false, false, false);
            ProgressLoad?.Invoke(this, new ProgressEventArgs(loaded, Math.Max(total, 1)));
            int appended = loaded;
            // The oldest rows are wanted: everything is loaded, the newest are cut afterwards.
            while (appended >= BlockSize && (keep == SortOrder.Ascending || dt.Count < limit))
            {
                CheckAbort();
                DateTime last = (DateTime)dt.DefaultView[dt.DefaultView.Count - 1]["LogTime"];
                appended = dlLogView.AppendBySession(dt, BlockSize, null, startUtc, endUtc, last, session, notIn, MekmDlLogView.AppendTypes.Preload, ViewRaw, true, true, false, false, false);
                ProgressLoad?.Invoke(this, new ProgressEventArgs(dt.Count, Math.Max(total, dt.Count)));
            }
            CheckAbort();

            List<DataSetDlLogView.DlLogViewRow> rows = new List<DataSetDlLogView.DlLogViewRow>();
            for (int i = dt.DefaultView.Count - 1; i >= 0; i--)
            {
                DataSetDlLogView.DlLogViewRow row = (DataSetDlLogView.DlLogViewRow)dt.DefaultView[i].Row;
                if (DayOfWeekFilter != null)
                {
                    bool match = DayOfWeekFilter.Contains(row.LogTime.ToLocalTime().DayOfWeek);
                    if (!match && DayOfWeekWithEndTime && !row.IsEndTimeNull())
                        match = DayOfWeekFilter.Contains(row.EndTime.ToLocalTime().DayOfWeek);
                    if (!match) continue;
                }
                rows.Add(row);
            }
            // rows run oldest first now.
            if (rows.Count > limit)
            {
                if (keep == SortOrder.Ascending)
                    rows.RemoveRange(limit, rows.Count - limit);
                else
                    rows.RemoveRange(0, rows.Count - limit);
            }
            return rows;
        }

        #endregion

        #region Columns

        private List<string> Headers(bool ViewRaw, bool WithOffTime)
        {
            List<string> h = new List<string>
            {
                CommonTranslations.Modul,
                CommonTranslations.Date,
                MekmLanguages.Translate("MEKM3.MEKMAutoLogExportToExcel.Action", "Aktion"),
                CommonTranslations.Duration,
                CommonTranslations.User,
                MekmDatabaseSettings.DatabaseSettins.LogComment1.ViewName ?? CommonTranslations.LogComment,
                MekmDatabaseSettings.DatabaseSettins.LogComment2.ViewName ?? CommonTranslations.LogComment2,
            };
            if (WithOffTime) h.Add(CommonTranslations.Duration + " (" + CommonTranslations.Off + ")");
            if (ViewRaw) h.Add("Raw");
            return h;
        }

        private bool MayViewUser(Guid ModulID)
        {
            if (Hidden(logProhibitions?.HideUserID ?? LogProhibitionTypes.Visible)) return false;
            return softwareUser == null || softwareUser.IsAdmin || softwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.LogUserView, ModulID);
        }

        private static string ModulName(Guid ModulID)
        {
            DataSetMekm3.ModulesRow m = Mekm3Sql.Database?.GetModuleByGuid(ModulID);
            return m == null ? ModulID.ToString() : m.Name;
        }

        private static string UserName(Guid UserID)
        {
            if (UserID == Guid.Empty) return "";
            DataSetMekm3.UsersRow u = Mekm3Sql.Database?.dsMekm3.Users.FindByUserID(UserID);
            return u == null ? UserID.ToString() : (u.XLastname + " " + u.XFirstname).Trim();
        }

        private static string FormatDuration(int Seconds, ConfigExportLogBtr.TimeExportTypes TimeType)
        {
            switch (TimeType)
            {
                case ConfigExportLogBtr.TimeExportTypes.Format_Hours:
                    return (Seconds / 3600.0).ToString("0.####", CultureInfo.CurrentCulture);
                case ConfigExportLogBtr.TimeExportTypes.Format_Minutes:
                    return (Seconds / 60.0).ToString("0.##", CultureInfo.CurrentCulture);
                case ConfigExportLogBtr.TimeExportTypes.Format_Seconds:
                    return Seconds.ToString(CultureInfo.CurrentCulture);
                default:
                    return (Seconds < 0 ? "-" : "") + (Math.Abs(Seconds) / 3600).ToString() + ":" + (Math.Abs(Seconds) / 60 % 60).ToString("00") + ":" + (Math.Abs(Seconds) % 60).ToString("00");
            }
        }

        /// <summary>
        /// One row of values; the off time is the gap to the next entry of the same module.
        /// </summary>
        private object[] Values(DataSetDlLogView.DlLogViewRow row, DataSetDlLogView.DlLogViewRow nextOfModul, bool ViewRaw, bool WithOffTime, ConfigExportLogBtr.TimeExportTypes TimeType, bool Excel)
        {
            List<object> v = new List<object>();
            v.Add(ModulName(row.ModulID));
            DateTime local = row.LogTime.ToLocalTime();
            if (Hidden(logProhibitions?.HideLogTime ?? LogProhibitionTypes.Visible)) v.Add("");
            else v.Add(Excel ? (object)local : local.ToShortDateString() + " " + local.ToLongTimeString());
            v.Add(Hidden(logProhibitions?.HideLogAction ?? LogProhibitionTypes.Visible) ? "" : MekmLanguages.TranslateEnum((LogActions)row.LogAction));
            v.Add(Hidden(logProhibitions?.HideDuration ?? LogProhibitionTypes.Visible) || row.IsDurationNull() ? "" : FormatDuration(row.Duration, TimeType));
            v.Add(MayViewUser(row.ModulID) && !row.IsUserIDNull() ? UserName(row.UserID) : "");
            bool hideComment = Hidden(logProhibitions?.HideComment ?? LogProhibitionTypes.Visible);
            v.Add(hideComment || row.IsCommentNull() ? "" : row.Comment);
            v.Add(hideComment || row.IsComment2Null() ? "" : row.Comment2);
            if (WithOffTime)
            {
                if (nextOfModul != null && !row.IsEndTimeNull() && nextOfModul.LogTime > row.EndTime)
                    v.Add(FormatDuration((int)(nextOfModul.LogTime - row.EndTime).TotalSeconds, TimeType));
                else
                    v.Add("");
            }
            if (ViewRaw)
                v.Add(row.IsRawDataNull() ? "" : BitConverter.ToString(row.RawData).Replace('-', '.'));
            return v.ToArray();
        }

        private static DataSetDlLogView.DlLogViewRow[] NextOfModul(List<DataSetDlLogView.DlLogViewRow> rows)
        {
            DataSetDlLogView.DlLogViewRow[] next = new DataSetDlLogView.DlLogViewRow[rows.Count];
            Dictionary<Guid, int> lastIndex = new Dictionary<Guid, int>();
            for (int i = 0; i < rows.Count; i++)
            {
                int prev;
                if (lastIndex.TryGetValue(rows[i].ModulID, out prev))
                    next[prev] = rows[i];
                lastIndex[rows[i].ModulID] = i;
            }
            return next;
        }

        #endregion

        #region Export

        /// <summary>
        /// Writes the entries into a new Excel sheet and shows it.
        /// </summary>
        public void StartExportToExcel(Session session, DateTime StartTime, DateTime EndTime, List<LogActions> FilterActionsNotIn, List<DayOfWeek> DayOfWeekFilter, bool DayOfWeekWithEndTime, bool WithOffTime, bool ViewRaw)
        {
            List<DataSetDlLogView.DlLogViewRow> rows = Load(session, StartTime, EndTime, FilterActionsNotIn, DayOfWeekFilter, DayOfWeekWithEndTime, ViewRaw, true);
            DataSetDlLogView.DlLogViewRow[] next = NextOfModul(rows);

            try
            {
                xlApp = new xlApplication("FormatMekm3.xla");
            }
            catch (SynoTixException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new MekmAutoErrorCannotCreateExcelApp(ex);
            }

            try
            {
                xlWorksheet sheet = xlApp.AddWorksheet("Log");
                List<string> headers = Headers(ViewRaw, WithOffTime);
                sheet.Range(1, 1, 1, headers.Count).Value = headers.ToArray();
                for (int i = 0; i < rows.Count; i++)
                {
                    CheckAbort();
                    sheet.Range(i + 2, 1, i + 2, headers.Count).Value = Values(rows[i], next[i], ViewRaw, WithOffTime, ConfigExportLogBtr.TimeExportTypes.Format_HHMMSS, true);
                    if ((i % 100) == 0 || i == rows.Count - 1)
                        ProgressExport?.Invoke(this, new ProgressEventArgs(i + 1, rows.Count));
                }
                sheet.Range(1, 1, 1, headers.Count).EntireColumn.AutoFit();
                sheet.Range(1, 1, 1, headers.Count).DoAutoFilterMacro();
                xlApp.Visible = true;
                xlApp = null;
            }
            catch
            {
                xlApp?.Abort();
                xlApp = null;
                throw;
            }
        }

        private static string CsvField(object Value, string Separator)
        {
            string s = Value == null ? "" : Value.ToString();
            if (s.Contains(Separator) || s.Contains("\"") || s.Contains("\n") || s.Contains("\r"))
                s = "\"" + s.Replace("\"", "\"\"") + "\"";
            return s;
        }

        /// <summary>
        /// Writes the entries into a CSV file (UTF-8 with byte order mark, so Excel reads the
        /// umlauts). FileName comes back as written.
        /// </summary>
        public void StartExportToCsv(Session session, DateTime StartTime, DateTime EndTime, ref string FileName, List<LogActions> FilterActionsNotIn, List<DayOfWeek> DayOfWeekFilter, bool WithHeader, string Separator, ConfigExportLogBtr.CsvTimeType TimeType, bool ViewRaw)
        {
            if (string.IsNullOrWhiteSpace(FileName) || FileName.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                throw new ArgumentOutOfRangeException("Filename", FileName, CommonTranslations.Invalid);

            List<DataSetDlLogView.DlLogViewRow> rows = Load(session, StartTime, EndTime, FilterActionsNotIn, DayOfWeekFilter, false, ViewRaw, false);
            DataSetDlLogView.DlLogViewRow[] next = NextOfModul(rows);
            ConfigExportLogBtr.TimeExportTypes timeType = TimeType?.TimeExportType ?? ConfigExportLogBtr.TimeExportTypes.Format_HHMMSS;

            using (StreamWriter w = new StreamWriter(FileName, false, new UTF8Encoding(true)))
            {
                List<string> line = new List<string>();
                if (WithHeader)
                {
                    foreach (string h in Headers(ViewRaw, false))
                        line.Add(CsvField(h, Separator));
                    w.WriteLine(string.Join(Separator, line));
                }
                for (int i = 0; i < rows.Count; i++)
                {
                    CheckAbort();
                    line.Clear();
                    foreach (object v in Values(rows[i], next[i], ViewRaw, false, timeType, false))
                        line.Add(CsvField(v, Separator));
                    w.WriteLine(string.Join(Separator, line));
                    if ((i % 100) == 0 || i == rows.Count - 1)
                        ProgressExport?.Invoke(this, new ProgressEventArgs(i + 1, rows.Count));
                }
            }
        }

        /// <summary>
        /// Writes the counter readings (DxBtr) of the session's modules in the time range into a CSV
        /// file as the log export writes the log: module, time, operating and effective hours in
        /// the chosen time format. The count of readings written.
        /// </summary>
        public static int StartExportBtrToCsv(SqlConnection Connection, Session session, DateTime StartTime, DateTime EndTime, string FileName, string Separator, ConfigExportLogBtr.CsvTimeType TimeType)
        {
            ConfigExportLogBtr.TimeExportTypes timeType = TimeType?.TimeExportType ?? ConfigExportLogBtr.TimeExportTypes.Format_HHMMSS;
            DataSetDl.DlBtrViewDataTable rows = new DataSetDl.DlBtrViewDataTable();
            using (MekmDl dl = new MekmDl(Connection))
            {
                dl.taDlBtrView.FillBySessionAndFilterTop(rows, int.MaxValue, session.SessionID, StartTime.ToUniversalTime(), EndTime.ToUniversalTime());
            }
            using (StreamWriter w = new StreamWriter(FileName, false, new UTF8Encoding(true)))
            {
                w.WriteLine(string.Join(Separator, new[] { CommonTranslations.Modul, CommonTranslations.Date, CommonTranslations.OperatingHoursCounter, CommonTranslations.OperatingHoursEffective }));
                foreach (DataSetDl.DlBtrViewRow row in rows)
                {
                    w.WriteLine(string.Join(Separator, CsvField(row["Name"], Separator), CsvField(((DateTime)row["BtrTime"]).ToLocalTime(), Separator),
                        CsvField(row.IsNull("RuntimeCounter") ? "" : FormatDuration((int)Convert.ToInt64(row["RuntimeCounter"]), timeType), Separator),
                        CsvField(row.IsNull("EffectiveCounter") ? "" : FormatDuration((int)Convert.ToInt64(row["EffectiveCounter"]), timeType), Separator)));
                }
            }
            return rows.Count;
        }

        #endregion

        public void Dispose()
        {
            xlApp?.Abort();
            xlApp = null;
            dlLogView.Dispose();
        }
    }
}
