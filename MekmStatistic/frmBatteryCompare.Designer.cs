using Stats = MEKMStatistic;

namespace MEKMStatistic
{
    public class frmBatteryCompare : global::MekmTranslator.TransForm
    {
        private System.Data.SqlClient.SqlConnection Connection;
        private readonly System.Collections.Generic.Dictionary<System.Guid, double[]> ModulStatistics = new System.Collections.Generic.Dictionary<System.Guid, double[]>();
        private readonly System.Collections.Generic.Dictionary<System.Guid, Stats.DsStat.DxNmUserSessionRow> BatteryNames = new System.Collections.Generic.Dictionary<System.Guid, Stats.DsStat.DxNmUserSessionRow>();

        private IntervalTypes IntervalUnit;
        private System.DateTime IntervalFirst;
        private System.DateTime IntervalLast;
        private global::MekmSession.Session ModulSession;
        private global::MekmSession.Session BatterySession;
        private bool SplitIntervals;
        private System.Guid ModulSessionID;
        private System.Guid BatterySessionID;

        private global::MEKMStatistic.CInterval SingleInterval;

        private const int ColExcelName = 1;
        private const int ColExcelId = 2;
        private const int ColExcelCompany = 3;
        private const int ColExcelDepartment = 4;
        private const int ColExcelData = 5;

        private const int ColCountUsed = 0;
        private const int ColTimeUsed = 1;
        private const int ColTimeUsedEff = 2;
        private const int ColTimeUsedPercent = 3;
        private const int ColTimeUsedEffPercent = 4;
        private const int ColTimeUsedPerCount = 5;
        private const int ColTimeUsedEffPerCount = 6;
        private const int ColCount = 7;

        private const int ColorUsedCount = 16;
        private const int ColorUsedTime = 44;
        private const int ColorUsedEff = 41;

        private double MaxUsedTime = 0;
        private double MaxUsedEffTime = 0;
        private double MaxUsedRelTime = 0;
        private double MaxUsedEffRelTime = 0;


        private Stats.DsStatTableAdapters.DxNmUserSessionTableAdapter taNmUserSession = null;
        private Stats.DsStatTableAdapters.RuntimeUsersSumTableAdapter taRuntimeUsersSum = null;
        private Stats.DsStatTableAdapters.RuntimeUsersSplitsTableAdapter taRuntimeUsersSplits = null;
        private Stats.DsStatTableAdapters.RuntimeUsersCountTableAdapter taRuntimeUsersCount = null;

        private Stats.DsStat.DxNmUserSessionDataTable dtNmUserSession = null;
        private Stats.DsStat.RuntimeUsersSumDataTable dtRuntimeUsersSum = null;
        private Stats.DsStat.RuntimeUsersSumDataTable dtRuntimeUsersSumEff = null;
        private Stats.DsStat.RuntimeUsersSplitsDataTable dtRuntimeUsersSplit = null;
        private Stats.DsStat.RuntimeUsersCountDataTable dtRuntimeUsersCount = null;

        private int UserCount = 0;

        private global::SynoTix.SynoTixStatistik xlApp = null;

        private bool abort = false;
        private bool mayclose = true;

        private string[] TranslateExcelColumns(string SheetName, string[] strArray)
        {
            for (int ix = 0; ix < strArray.Length; ix++)
            {
                strArray[ix] = Translate(SheetName + "\\Column" + ix.ToString(), strArray[ix]);
            }
            return strArray;
        }

        private string TabTranslate(string key, string val)
        {
            string str = Translate(key, val).Replace(':', '_').Replace('\\', '_').Replace('/', '_').Replace('?', '_').Replace('*', '_').Replace('[', '_').Replace(']', '_').Replace('\'', '_').Replace(' ', '_').Replace("\r\n", "_").Replace('\r', '_').Replace('\n', '_');
            if (str.Length > 31)
                return str.Substring(00, 31);
            return str;
        }

        public frmBatteryCompare()
        {
            InitializeComponent();

            Translate();

            Translate("SumSheetName", "Summe");
            TranslateExcelColumns("SumSheet", new string[] { "Name", "ID", "Firma", "Abteilung", "Anzahl\nEinsatz", "Dauer\nEinsatz", "Dauer\nNutzung", "%\nEinsatz", "%\nNutzung", "Dauer\npro\nEinsatz", "Nutzung\npro\nEinsatz" });

            Translate("CompareBatteries", "Batterievergleich");

            Translate("FilterSheetName", "Filter");
            Translate("FilterSheetModulColumn", "Modul");

            Translate("FilterText", "In dieser Statistik sind nur die folgenden Module enthalten:");
        }

        public frmBatteryCompare(string Text, System.Data.SqlClient.SqlConnection Connection, IntervalTypes IntervalUnit, System.DateTime IntervalFirst, System.DateTime IntervalLast, global::MekmSession.Session ModulSession, global::MekmSession.Session BatterySession, bool SplitIntervals)
        {
            InitializeComponent();

            Translate();

            this.Text = Text;
            this.Connection = Connection;
            this.IntervalUnit = IntervalUnit;
            this.IntervalFirst = IntervalFirst;
            this.IntervalLast = IntervalLast;
            this.ModulSession = ModulSession;
            this.BatterySession = BatterySession;
            this.SplitIntervals = SplitIntervals;

            if (ModulSession == null)
            {
                this.ModulSessionID = System.Guid.Empty;
            }
            else
            {
                this.ModulSessionID = ModulSession.SessionID;
            }

            if (BatterySession == null)
            {
                throw new System.ArgumentNullException("BatterySession");
            }

            this.BatterySessionID = BatterySession.SessionID;

            SingleInterval = new CInterval(IntervalFirst, IntervalLast, IntervalUnit);
        }

        public void CenterFormTo(System.Windows.Forms.Form containerForm)
        {
            System.Drawing.Point formTopLeft = new System.Drawing.Point();

            // Centering in X direction.
            System.Drawing.Size s = this.Size;
            System.Drawing.Rectangle screen = System.Windows.Forms.Screen.GetWorkingArea(containerForm);
            System.Drawing.Rectangle container = containerForm.Bounds;
            formTopLeft.X = (container.Left + container.Right - s.Width) / 2;
            if (formTopLeft.X < screen.X)
                formTopLeft.X = screen.X;
            else
            if (formTopLeft.X + s.Width > screen.X + screen.Width)
                formTopLeft.X = screen.X + screen.Width - s.Width;

            // Centering in Y direction.
            formTopLeft.Y = (container.Top + container.Bottom - s.Height) / 2;
            if (formTopLeft.Y < screen.Y)
                formTopLeft.Y = screen.Y;
            else
            if (formTopLeft.Y + s.Height > screen.Y + screen.Height)
                formTopLeft.Y = screen.Y + screen.Height - s.Height;

            // Explicit set because we do NOT have a StartPosition of Windows.Forms.Manual.
            this.Location = formTopLeft;
        }

        private void frmBatteryCompare_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            abort = true;
            if (mayclose == false)
                e.Cancel = true;
            btnCancel.Enabled = false;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            abort = true;
            btnCancel.Enabled = false;
        }

        private bool IncProgress(int count)
        {
            this.progressBar1.Increment(count);
            System.Windows.Forms.Application.DoEvents();
            if (abort)
            {
                xlApp.Abort();
                return false;
            }
            return true;
        }

        private void frmBatteryCompare_Shown(object sender, System.EventArgs e)
        {
            this.tmrStart.Enabled = true;
        }

        private void tmrStart_Tick(object sender, System.EventArgs e)
        {
            tmrStart.Enabled = false;

            try
            {
                xlApp = new global::SynoTix.SynoTixStatistik("MekmStatistic.xla");
            }
            catch (global::SynoTix.SynoTixNotInstalledException ex)
            {
                global::MEKM3.frmErrorBox.ShowDialog(this, global::MEKM3.ErrorNums.ExcelError, "Mobile Easykey Manager", ex);
                Close();
                return;
            }
            catch (global::SynoTix.SynoTixException ex)
            {
                if (ex.InnerException != null)
                {
                    throw ex;
                }
                global::MEKM3.frmErrorBox.ShowDialog(this, global::MEKM3.ErrorNums.SaveFileError, "Mobile Easykey Manager", ex);
                Close();
                return;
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

        private bool CreateStatistic()
        {
            try
            {
                using (this.BatterySession)
                {
                    using (taNmUserSession = new Stats.DsStatTableAdapters.DxNmUserSessionTableAdapter())
                    {
                        using (taRuntimeUsersSum = new Stats.DsStatTableAdapters.RuntimeUsersSumTableAdapter())
                        {
                            using (taRuntimeUsersSplits = new Stats.DsStatTableAdapters.RuntimeUsersSplitsTableAdapter())
                            {
                                using (taRuntimeUsersCount = new Stats.DsStatTableAdapters.RuntimeUsersCountTableAdapter())
                                {
                                    using (dtNmUserSession = new Stats.DsStat.DxNmUserSessionDataTable())
                                    {
                                        using (dtRuntimeUsersSum = new Stats.DsStat.RuntimeUsersSumDataTable())
                                        {
                                            using (dtRuntimeUsersSumEff = new Stats.DsStat.RuntimeUsersSumDataTable())
                                            {
                                                using (dtRuntimeUsersSplit = new Stats.DsStat.RuntimeUsersSplitsDataTable())
                                                {
                                                    using (dtRuntimeUsersCount = new Stats.DsStat.RuntimeUsersCountDataTable())
                                                    {
                                                        taNmUserSession.Timeout = global::MEKMStatistic.StatGlobals.Timeout;
                                                        taRuntimeUsersSum.Timeout = global::MEKMStatistic.StatGlobals.Timeout;
                                                        taRuntimeUsersSplits.Timeout = global::MEKMStatistic.StatGlobals.Timeout;
                                                        taRuntimeUsersCount.Timeout = global::MEKMStatistic.StatGlobals.Timeout;
                                                        taNmUserSession.Connection = this.Connection;
                                                        taRuntimeUsersSum.Connection = this.Connection;
                                                        taRuntimeUsersSplits.Connection = this.Connection;
                                                        taRuntimeUsersCount.Connection = this.Connection;

                                                        Calc();
                                                        if (!abort)
                                                            Export(this.IntervalUnit, this.IntervalFirst, this.IntervalLast);
                                                    }
                                                }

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
                if (this.ModulSession != null)
                {
                    this.ModulSession.Dispose();
                }
            }

            return true;
        }

        private void Export(IntervalTypes IntervalUnit, System.DateTime IntervalFirst, System.DateTime IntervalLast)
        {
            // Summe
            global::SynoTix.xlWorksheet wsSum = xlApp.AddWorksheet(Translate("SumSheetName", "Summe"));

            global::SynoTix.xlRange range = wsSum.Range(1, 1, 1, 11);
            range.Interior.ColorIndex = 6;
            range.Interior.Pattern = global::Interop.Excel9.Constants.xlSolid;
            range.BordersAll = global::Interop.Excel9.XlBorderWeight.xlMedium;
            range.HorizontalAlignment = global::Interop.Excel9.Constants.xlCenter;
            range.VerticalAlignment = global::Interop.Excel9.Constants.xlCenter;
            range.RowHeight = 48.0;
            range.Value = TranslateExcelColumns("SumSheet", new string[] { "Name", "ID", "Firma", "Abteilung", "Anzahl\nEinsatz", "Dauer\nEinsatz", "Dauer\nNutzung", "%\nEinsatz", "%\nNutzung", "Dauer\npro\nEinsatz", "Nutzung\npro\nEinsatz" });

            if (!IncProgress(1))
                return;

            int row = 2;

            foreach (System.Guid ID in BatteryNames.Keys)
            {
                Stats.DsStat.DxNmUserSessionRow r = BatteryNames[ID];
                string name;
                if (r.Firstname.Length > 0 && r.Lastname.Length > 0)
                {
                    name = r.Firstname + " " + r.Lastname;
                }
                else
                {
                    name = r.Firstname + r.Lastname;
                }
                string number = r.PkNumber;
                string company = r.Company;
                string department = r.Department;
                string usergroup = r.IsGroupNameNull() ? string.Empty : r.GroupName;

                wsSum.Cell(row, ColExcelName).Value = name;
                wsSum.Cell(row, ColExcelId).Value = number;
                wsSum.Cell(row, ColExcelCompany).Value = company;
                wsSum.Cell(row, ColExcelDepartment).Value = department;

                if (ModulStatistics.ContainsKey(ID))
                {
                    double[] arr = ModulStatistics[ID];

                    wsSum.Range(row, ColExcelData, row, ColExcelData + ColCount - 1).Value = arr;
                }

                if (!IncProgress(1))
                    return;

                row++;
            }

            wsSum.Range(2, ColExcelName, UserCount + 1, ColExcelDepartment).BorderRight = global::Interop.Excel9.XlBorderWeight.xlMedium;
            wsSum.Range(2, ColExcelName, UserCount + 1, ColExcelDepartment).BorderLeft = global::Interop.Excel9.XlBorderWeight.xlMedium;
            if (!IncProgress(1))
                return;

            wsSum.Range(2, ColExcelData, UserCount + 1, ColExcelData + ColCount - 1).BorderRight = global::Interop.Excel9.XlBorderWeight.xlMedium;
            wsSum.Range(2, ColExcelData, UserCount + 1, ColExcelData + ColCount - 1).BorderLeft = global::Interop.Excel9.XlBorderWeight.xlMedium;
            if (!IncProgress(1))
                return;

            wsSum.Range(2, ColExcelData + ColTimeUsed, UserCount + 1, ColExcelData + ColTimeUsedEff).NumberFormat = "[h]:mm:ss";
            if (!IncProgress(1))
                return;

            wsSum.Range(2, ColExcelData + ColTimeUsedPercent, UserCount + 1, ColExcelData + ColTimeUsedEffPercent).NumberFormat = "0.00%";
            if (!IncProgress(1))
                return;

            wsSum.Range(2, ColExcelData + ColTimeUsedPerCount, UserCount + 1, ColExcelData + ColTimeUsedEffPerCount).NumberFormat = "[h]:mm:ss";
            if (!IncProgress(1))
                return;

            range = wsSum.Range(1, ColExcelName, 1, ColExcelData + ColCount - 1);
            range.EntireColumn.ColumnWidth = 33.0;
            range.EntireColumn.AutoFit();

            if (!IncProgress(1))
                return;

            int lastrow = this.UserCount + 1;
            string confidential = MekmTranslator.CommonTranslations.ConfidentialData + "\r\n";

            string srange = " " + string.Format(MekmStatisticCommonTranslations.FromTo, SingleInterval.Start.ToShortDateString(), SingleInterval.End.AddDays(-1.0).ToShortDateString());

            wsSum.CenterHeader = Translate("CompareBatteries", "Batterievergleich") + srange;

            xlApp.DoMacro_ModulCompareMultiBar2(wsSum.Name, "F1:G" + lastrow.ToString(), lastrow.ToString(), TabTranslate("BatteryOverview", "Übersicht"), Translate("CompareBatteries", "Batterievergleich") + srange, ColorUsedTime.ToString(), ColorUsedEff.ToString(), this.MaxUsedTime > 2.0 ? "[h]" : "[h]:mm");
            if (!IncProgress(1))
                return;

            xlApp.DoMacro_ModulCompareMultiBar2(wsSum.Name, "H1:I" + lastrow.ToString(), lastrow.ToString(), TabTranslate("BatteryOverview%", "Übersicht%"), Translate("CompareBatteries", "Batterievergleich") + srange, ColorUsedTime.ToString(), ColorUsedEff.ToString(), "0%");
            if (!IncProgress(1))
                return;

            xlApp.DoMacro_ModulCompareMultiBar2(wsSum.Name, "J1:K" + lastrow.ToString(), lastrow.ToString(), TabTranslate("BatteryOverviewRel", "ÜbersichtRel"), Translate("CompareBatteries", "Batterievergleich") + srange, ColorUsedTime.ToString(), ColorUsedEff.ToString(), "[h]:mm");
            if (!IncProgress(1))
                return;

            xlApp.DoMacro_ModulCompareSingleBar(wsSum.Name, "E2:E" + lastrow.ToString(), "2", lastrow.ToString(), TabTranslate("BatteryCountTab", "Anzahl"), Translate("BatteryCount", "Anzahl Einsätze") + srange, ColorUsedCount.ToString(), "0", "0", "0", "1");
            if (!IncProgress(1))
                return;

            xlApp.DoMacro_ModulCompareSingleBar(wsSum.Name, "G2:G" + lastrow.ToString(), "2", lastrow.ToString(), TabTranslate("BatteryUsedEffTab", "Nutzung"), Translate("BatteryUsedEff", "Nutzungsdauer") + srange, ColorUsedEff.ToString(), "0", this.MaxUsedEffTime > 2.0 ? "[h]" : "[h]:mm", "0", "1");
            if (!IncProgress(1))
                return;

            xlApp.DoMacro_ModulCompareSingleBar(wsSum.Name, "K2:K" + lastrow.ToString(), "2", lastrow.ToString(), TabTranslate("BatteryUsedEffRelTab", "Nutzung pro Einsatz"), Translate("BatteryUsedEffRel", "Nutzungsdauer pro Einatz") + srange, ColorUsedEff.ToString(), "0", "[h]:mm", "0", "1");
            if (!IncProgress(1))
                return;

            wsSum.MoveToBegin();
            wsSum.Range(1, ColExcelName, 1, ColExcelData + ColCount - 1).DoAutoFilterMacro();
            wsSum.Range(ColExcelName, ColExcelName, ColExcelName, ColExcelName).Select();

            if (!IncProgress(1))
                return;

            if (this.ModulSessionID != System.Guid.Empty)
            {
                // Filter
                global::SynoTix.xlWorksheet wsFilter = xlApp.AddWorksheet(Translate("FilterSheetName", "Filter"), wsSum);
                wsFilter.Cell(2, 1).Value = Translate("FilterSheetModulColumn", "Modul");
                range = wsFilter.Range(2, 1, 2, 1);
                range.Interior.ColorIndex = 15;
                range.Interior.Pattern = global::Interop.Excel9.Constants.xlSolid;
                range.BordersAll = global::Interop.Excel9.XlBorderWeight.xlMedium;
                int rownr = 3;
                using (Stats.DsStat.DxNmModulSessionDataTable dt = new Stats.DsStat.DxNmModulSessionDataTable())
                {
                    using (Stats.DsStatTableAdapters.DxNmModulSessionTableAdapter ta = new Stats.DsStatTableAdapters.DxNmModulSessionTableAdapter())
                    {
                        ta.Timeout = global::MEKMStatistic.StatGlobals.Timeout;
                        ta.Connection = this.Connection;

                        ta.Fill(dt, this.ModulSessionID);

                        foreach (Stats.DsStat.DxNmModulSessionRow modulRow in dt.Rows)
                        {
                            wsFilter.Cell(rownr, 1).Value = modulRow.Name;
                            rownr++;
                        }
                    }
                }
                wsFilter.Cell(1, 1).Value = Translate("FilterText", "In dieser Statistik sind nur die folgenden Module enthalten:");
                wsFilter.Cell(1, 1).EntireColumn.AutoFit();
                wsFilter.Cell(1, 1).Font.Bold = true;
                wsFilter.Cell(1, 1).Select();
            }

            wsSum.Activate();
            this.xlApp.Visible = true;
        }

        private void Calc()
        {
            taNmUserSession.Fill(dtNmUserSession, this.BatterySessionID);
            foreach (Stats.DsStat.DxNmUserSessionRow row in dtNmUserSession.Rows)
            {
                double[] StatArr = new double[ColCount];
                for (int ix = 0; ix < ColCount; ix++)
                {
                    StatArr[ix] = 0;
                }
                ModulStatistics.Add(row.UserID, StatArr);
                BatteryNames.Add(row.UserID, row);
            }

            UserCount = dtNmUserSession.Rows.Count;

            if (SplitIntervals)
            {
                progressBar1.Maximum = 23;
                if (!IncProgress(1))
                    return;

                AddBeforeFirstInterval(global::MEKM3.LogActions.OpenUserFor_AuthModulElementsBox | global::MEKM3.LogActions.OpenUserFor_RegisterSession | global::MEKM3.LogActions.OpenUserFor_RefreshUsedModuls, ColCountUsed, ColTimeUsed, ColTimeUsedEff);
                if (!IncProgress(1))
                    return;
            }
            else
            {
                progressBar1.Maximum = 21;
                if (!IncProgress(1))
                    return;
            }

            AddInterval(global::MEKM3.LogActions.OpenUserFor_AuthModulElementsBox | global::MEKM3.LogActions.OpenUserFor_RegisterSession | global::MEKM3.LogActions.OpenUserFor_RefreshUsedModuls, ColCountUsed, ColTimeUsed, ColTimeUsedEff);
            if (!IncProgress(1))
                return;

            long timeDelta;
            timeDelta = unchecked(SingleInterval.End.Ticks - SingleInterval.Start.Ticks) / System.TimeSpan.TicksPerSecond;
            double delta = timeDelta;
            delta = delta / 86400; // convert to days;


            foreach (System.Guid ID in this.ModulStatistics.Keys)
            {
                if (ModulStatistics.ContainsKey(ID))
                {
                    double[] arr = ModulStatistics[ID];

                    arr[ColTimeUsed] = arr[ColTimeUsed] / 86400;        // time in days, so Excel does automatic conversion to time
                    arr[ColTimeUsedEff] = arr[ColTimeUsedEff] / 86400;  // time in days, so Excel does automatic conversion to time

                    if (arr[ColCountUsed] > 0)
                    {
                        arr[ColTimeUsedPerCount] = arr[ColTimeUsed] / arr[ColCountUsed];  // time in days, so Excel does automatic conversion to time
                        arr[ColTimeUsedEffPerCount] = arr[ColTimeUsedEff] / arr[ColCountUsed];  // time in days, so Excel does automatic conversion to time
                    }
                    arr[ColTimeUsedPercent] = arr[ColTimeUsed] / delta;
                    arr[ColTimeUsedEffPercent] = arr[ColTimeUsedEff] / delta;

                    MaxUsedTime = System.Math.Max(MaxUsedTime, arr[ColTimeUsed]);
                    MaxUsedEffTime = System.Math.Max(MaxUsedEffTime, arr[ColTimeUsedEff]);
                    MaxUsedRelTime = System.Math.Max(MaxUsedRelTime, arr[ColTimeUsedPerCount]);
                    MaxUsedEffRelTime = System.Math.Max(MaxUsedEffRelTime, arr[ColTimeUsedEffPerCount]);
                }
            }

            IncProgress(1);
        }

        private void AddBeforeFirstInterval(global::MEKM3.LogActions Action, int ColCount, int Col, int ColEff)
        {
            taRuntimeUsersSplits.FillBySessionLogBeforeStartTime(dtRuntimeUsersSplit, (byte)Action, SingleInterval.Start.ToUniversalTime(), this.ModulSessionID, this.BatterySessionID);

            foreach (Stats.DsStat.RuntimeUsersSplitsRow row in dtRuntimeUsersSplit.Rows)
            {
                if (row.Duration > 0 && ModulStatistics.ContainsKey(row.UserID))
                {
                    double[] arr = ModulStatistics[row.UserID];
                    AddSplitsBeforeIntervall(ref (arr)[ColCount], ref (arr)[Col], ref (arr)[ColEff], SingleInterval, row.LogTime.ToLocalTime(), row.OffTime.ToLocalTime(), row.DurationEff);
                }
            }
        }

        private void AddSplitsBeforeIntervall(ref double StatValueCount, ref double StatValue, ref double StatValueEff, global::MEKMStatistic.CInterval Interval, System.DateTime LogTime, System.DateTime OffTime, int eff)
        {
            if (LogTime <= Interval.Start)
            {
                long duration; // duration of change
                if (OffTime <= Interval.End)
                {
                    duration = unchecked(OffTime.Ticks - Interval.Start.Ticks) / System.TimeSpan.TicksPerSecond; // sekunds longer than START
                }
                else
                {
                    duration = unchecked(Interval.End.Ticks - Interval.Start.Ticks) / System.TimeSpan.TicksPerSecond;
                }
                StatValue += unchecked((int)duration);
                long interp;
                interp = unchecked(OffTime.Ticks - LogTime.Ticks) / System.TimeSpan.TicksPerSecond;
                if (interp > 0)
                {
                    if (eff > 0)
                        StatValueEff += unchecked((int)(eff * duration / interp));
                    StatValueCount += (double)duration / interp;
                }
            }
        }

        private void AddInterval(global::MEKM3.LogActions Action, int ColCount, int Col, int ColEff)
        {
            if (SplitIntervals)
            {
                taRuntimeUsersSum.FillWithSplit(dtRuntimeUsersSum, (byte)Action, this.SingleInterval.Start.ToUniversalTime(), this.SingleInterval.End.ToUniversalTime(), this.BatterySessionID, this.ModulSessionID);
                taRuntimeUsersSum.FillEffWithSplit(dtRuntimeUsersSumEff, (byte)Action, this.SingleInterval.Start.ToUniversalTime(), this.SingleInterval.End.ToUniversalTime(), this.BatterySessionID, this.ModulSessionID);
            }
            else
            {
                taRuntimeUsersSum.FillWithoutSplit(dtRuntimeUsersSum, (byte)Action, this.SingleInterval.Start.ToUniversalTime(), this.SingleInterval.End.ToUniversalTime(), this.BatterySessionID, this.ModulSessionID);
                taRuntimeUsersSum.FillEffWithoutSplit(dtRuntimeUsersSumEff, (byte)Action, this.SingleInterval.Start.ToUniversalTime(), this.SingleInterval.End.ToUniversalTime(), this.BatterySessionID, this.ModulSessionID);
            }

            foreach (Stats.DsStat.RuntimeUsersSumRow row in dtRuntimeUsersSum.Rows)
            {
                if (ModulStatistics.ContainsKey(row.UserID))
                {
                    double[] arr = ModulStatistics[row.UserID];
                    if (!row.IsActionCountNull() && row.ActionCount > 0)
                        arr[ColCount] += row.ActionCount;
                    if (!row.IsDurationSumNull())
                        arr[Col] += row.DurationSum;
                }
            }
            foreach (Stats.DsStat.RuntimeUsersSumRow row in dtRuntimeUsersSumEff.Rows)
            {
                if (ModulStatistics.ContainsKey(row.UserID))
                {
                    double[] arr = ModulStatistics[row.UserID];
                    if (!row.IsDurationSumNull())
                        arr[ColEff] += row.DurationSum;
                }
            }

            if (SplitIntervals)
            {
                taRuntimeUsersSplits.FillBySession(dtRuntimeUsersSplit, (byte)Action, this.SingleInterval.Start.ToUniversalTime(), this.SingleInterval.End.ToUniversalTime(), this.ModulSessionID, this.BatterySessionID);

                foreach (Stats.DsStat.RuntimeUsersSplitsRow row in dtRuntimeUsersSplit.Rows)
                {
                    if (ModulStatistics.ContainsKey(row.UserID))
                    {
                        double[] arr = ModulStatistics[row.UserID];
                        AddSplits(ref (arr)[ColCount], ref (arr)[Col], ref (arr)[ColEff], SingleInterval, row.LogTime.ToLocalTime(), row.Duration, row.DurationEff);
                    }
                }

                IncProgress(1);
            }
        }

        private void AddSplits(ref double StatValueCount, ref double StatValue, ref double StatValueEff, global::MEKMStatistic.CInterval Interval, System.DateTime LogTime, int Duration, int DurationEff)
        {
            if (Duration > 0)
            {
                if (LogTime < Interval.Start)
                {
                    LogTime = Interval.Start;
                }
                if (LogTime >= Interval.Start && LogTime < Interval.End)
                {
                    long duration; // duration of change
                    duration = unchecked((int)((Interval.End.Ticks - LogTime.Ticks) / System.TimeSpan.TicksPerSecond));
                    StatValue += unchecked((int)duration);
                    StatValueCount += (double)duration / Duration;
                    if (DurationEff > 0)
                        StatValueEff += unchecked((int)(DurationEff * duration / Duration));
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserCompare));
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
            // frmUserCompare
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
            this.Name = "frmUserCompare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~Statistik berechnen...";
            this.Shown += new System.EventHandler(this.frmBatteryCompare_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBatteryCompare_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer tmrStart;
        private System.Windows.Forms.Button btnCancel;
        #endregion
    }
}
