/*
 * Formats and refreshes the alarm grid of a module alarm centre. Cell formatting turns packed
 * 64-bit trigger values into readable text, chosen by the alarm group of each row. Rows and cells
 * are coloured from the alarm level and state. Loading goes from the rights check in the public
 * RefreshData to the private RefreshData, which either reloads the first 100 alarms after a filter
 * or sort change, or appends rows changed since the last database timestamp while keeping the
 * scroll position and selection. Database errors during background refreshes are retried through
 * one-shot timers before being logged.
 */
using ValsaRa;
using MekmTranslator;
using BriteRio;
using System;
using System.Drawing;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Services;
using System.Text;
using System.Windows.Forms;
using DbAlarmGroup = ValsaRa.ValsaRaAlarm_T.DbAlarmGroup;

namespace MEKM3
{
    public partial class ctrlModulCenterAlarm : InitTransMulti
    {
        /// <summary>
        /// Formats the trigger cell of a row from its raw long value. The alarm group read from the
        /// same row selects the layout, so the group column must already hold a Guid. Groups
        /// matching no branch keep the grid's default formatting.
        /// </summary>
        private void FormatTrigger(DataGridViewRow row, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception, such as a level or group cell not holding the expected type, is
            // swallowed and the cell simply keeps its unformatted value.
            try
            {
                // Only boxed long values are decoded; null and any other type fall through
                // untouched.
                if (e.Value != null && e.Value.GetType() == typeof(long))
                {
                    long Value = (long)e.Value;
                    DbAlarmLevel AlarmLevel = (DbAlarmLevel)row.Cells[colAlarmLevel.Index].Value;
                    Guid AlarmGroup = (Guid)row.Cells[colAlarmGroup.Index].Value;

                    // These groups carry no meaningful trigger number, so the cell is shown empty.
                    if (AlarmGroup == DbAlarmGroup.Crash || AlarmGroup == DbAlarmGroup.Garage || AlarmGroup == DbAlarmGroup.Elektrolyt
                        || AlarmGroup == DbAlarmGroup.DepartureControl || AlarmGroup == DbAlarmGroup.Event1 || AlarmGroup == DbAlarmGroup.Event2)
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGroup == DbAlarmGroup.LoadSensorBatteryCapacity)
                    {
                        e.Value = Value.ToString() + "%";
                        e.FormattingApplied = true;
                    }
                    //CrashIntPassive, CrashIntActive
                    else if (AlarmGroup == DbAlarmGroup.CrashIntPassive || AlarmGroup == DbAlarmGroup.CrashIntActive)
                    {
                        // The long packs five fields: bits 52–55 type, 48–51 level, 32–47 value,
                        // 16–31 maximum, 0–15 duration. For example 0x0012_0064_00C8_01F4 gives
                        // type 1, level 2, value 100, maximum 200 and duration 500, shown as "500
                        // ms" followed by each level text and its number.
                        int CrashType = (int)((Value & 0xF0000000000000L) >> 52);
                        int CrashLevel = (int)((Value & 0xF000000000000L) >> 48);
                        int CrashValue = (int)((Value & 0xFFFF00000000L) >> 32);
                        int CrashValueMax = (int)((Value & 0xFFFF0000L) >> 16);
                        int CrashDuration = (int)(Value & 0xFFFFL);
                        e.Value = CrashDuration.ToString() + " ms  " +
                            FormatLevel(CrashType) + CrashValue.ToString() + "  " +
                            FormatLevel(CrashLevel) + CrashValueMax.ToString();
                        e.FormattingApplied = true;
                    }
                    //RelBtr, RelEff
                    else if (AlarmGroup == DbAlarmGroup.RelBtr || AlarmGroup == DbAlarmGroup.RelEff)
                    {
                        // Low 32 bits hold the sum and high 32 bits the day count. The percentage
                        // is Sum / (Days × 864), so Sum 43200 over 1 day gives 50.0%.
                        int Sum = (int)(Value & 0xFFFFFFFFL);
                        int Days = (int)(Value >> 32);
                        double Value2 = Sum / (Days * 864d);
                        e.Value = MekmUserSettings.UserSettings.FormatBtr(Sum) + " / " + Days.ToString() + " " + CommonTranslations.Days + " (" + Value2.ToString("0.0") + "%)";
                        e.FormattingApplied = true;
                    }
                    //WorkloadEff, WorkloadLogin, WorkloadPower
                    else if (AlarmGroup == DbAlarmGroup.WorkloadEff || AlarmGroup == DbAlarmGroup.WorkloadLogin || AlarmGroup == DbAlarmGroup.WorkloadPower)
                    {
                        // Same split as above: the low half is the load difference and the high
                        // half the detection count, both passed to the translated format string.
                        int LoadDiff = (int)(Value & 0xFFFFFFFFL);
                        int Detection = (int)(Value >> 32);
                        e.Value = string.Format(CommonTranslations.WorkloadValueShort, LoadDiff, Detection);
                        e.FormattingApplied = true;
                    }
                    //CrashCountI, CrashCountII, CrashCountIII
                    else if (AlarmGroup == DbAlarmGroup.CrashCountI || AlarmGroup == DbAlarmGroup.CrashCountII || AlarmGroup == DbAlarmGroup.CrashCountIII)
                    {
                        int CrashCount = (int)(Value & 0xFFFFFFFFL);
                        int CrashDetections = (int)(Value >> 32);
                        e.Value = string.Format(CommonTranslations.CrashCountAlarmValueShort, CrashCount, CrashDetections);
                        e.FormattingApplied = true;
                    }
                    //RelCrashCountI, RelCrashCountII, RelCrashCountIII
                    else if (AlarmGroup == DbAlarmGroup.RelCrashCountI || AlarmGroup == DbAlarmGroup.RelCrashCountII || AlarmGroup == DbAlarmGroup.RelCrashCountIII)
                    {
                        // The low half is the crash count in hundredths. The high half packs a
                        // signed percentage in its low 16 bits and the detection count in its
                        // upper 16 bits.
                        int CrashCount = (int)(Value & 0xFFFFFFFFL);
                        int CrashCountModified = (int)(Value >> 32);
                        int CrashCountPercentC = CrashCountModified & 0xFFFF;
                        string CrashCountPercentS;
                        // The percentage uses a sign bit at 32768 and tenths of a percent. 32893
                        // becomes −12.5%, 250 becomes +25.0%, and exactly 32767 is shown as an up
                        // arrow instead of a number.
                        if (CrashCountPercentC > 32767)
                        {
                            CrashCountPercentC -= 32768;
                            CrashCountPercentS = "−" + (CrashCountPercentC / 10.0).ToString("0.0") + "%";
                        }
                        else if (CrashCountPercentC == 32767)
                        {
                            CrashCountPercentS = "↑";
                        }
                        else
                        {
                            CrashCountPercentS = "+" + (CrashCountPercentC / 10.0).ToString("0.0") + "%";
                        }
                        int CrashCountDetections = CrashCountModified >> 16;
                        // A count of 1234 is shown as "12.34".
                        e.Value = string.Format(CommonTranslations.RelCrashCountAlarmValuePercentShort, (CrashCount / 100d).ToString("0.00"), CrashCountDetections, CrashCountPercentS);
                        e.FormattingApplied = true;
                    }
                    //BatChange, BatLoad
                    else if (AlarmGroup == DbAlarmGroup.BatChange || AlarmGroup == DbAlarmGroup.BatLoad)
                    {
                        e.Value = MekmUserSettings.UserSettings.FormatBtr(Value);
                        e.FormattingApplied = true;
                    }
                    //Btr1 - Btr10
                    else if (AlarmGroup == DbAlarmGroup.Btr1 || AlarmGroup == DbAlarmGroup.Btr2 || AlarmGroup == DbAlarmGroup.Btr3 ||
                        AlarmGroup == DbAlarmGroup.Btr4 || AlarmGroup == DbAlarmGroup.Btr5 || AlarmGroup == DbAlarmGroup.Btr6 ||
                        AlarmGroup == DbAlarmGroup.Btr7 || AlarmGroup == DbAlarmGroup.Btr8 || AlarmGroup == DbAlarmGroup.Btr9 ||
                        AlarmGroup == DbAlarmGroup.Btr10)
                    {
                        e.Value = MekmUserSettings.UserSettings.FormatBtr(Value);
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGroup == DbAlarmGroup.State)
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGroup == DbAlarmGroup.GPS)
                    {
                        // The value is divided by 1000 and shown with one decimal, so 15300
                        // becomes "15.3" followed by the km text.
                        e.Value = (Value / 1000d).ToString("0.0") + " " + CommonTranslations.km;
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGroup == DbAlarmGroup.LongPower)
                    {
                        e.Value = MekmUserSettings.UserSettings.FormatBtr(Value);
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGroup == DbAlarmGroup.LongLogin)
                    {
                        e.Value = MekmUserSettings.UserSettings.FormatBtr(Value);
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGroup == DbAlarmGroup.FinanceAvgBtr || AlarmGroup == DbAlarmGroup.FinanceAvgEff ||
                        AlarmGroup == DbAlarmGroup.FinanceMonthBtr || AlarmGroup == DbAlarmGroup.FinanceMonthEff)
                    {
                        // Amounts are stored in hundredths: 1999 becomes "19.99" followed by the
                        // currency sign and the per-hours unit.
                        e.Value = (Value / 100d).ToString("0.00") + MekmDatabaseSettings.FinanceCurrencySign + "/" + CommonTranslations.BtrHoursUnit;
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGroup == DbAlarmGroup.FinanceAvg || AlarmGroup == DbAlarmGroup.FinanceMonth || AlarmGroup == DbAlarmGroup.FinanceTotal)
                    {
                        e.Value = (Value / 100d).ToString("0.00") + MekmDatabaseSettings.FinanceCurrencySign;
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGroup == DbAlarmGroup.HybridBat)
                    {
                        // The value is in tenths of a year: −15 shows "- 1.5" and 15 shows "+
                        // 1.5". The sign is written separately from the magnitude.
                        if (Value < 0)
                        {
                            e.Value = "- " + (-0.1 * Value).ToString("0.0") + " " + CommonTranslations.Years;
                        }
                        else
                        {
                            e.Value = "+ " + (0.1 * Value).ToString("0.0") + " " + CommonTranslations.Years;
                        }
                        e.FormattingApplied = true;
                    }
                    else if (AlarmGroup == DbAlarmGroup.HwClock)
                    {
                        if (Value < 0)
                        {
                            // The sign is split off so FormatBtr always receives a non-negative
                            // magnitude.
                            e.Value = "- " + MekmUserSettings.UserSettings.FormatBtr(-1L * Value);
                        }
                        else
                        {
                            e.Value = "+ " + MekmUserSettings.UserSettings.FormatBtr(Value);
                        }
                        e.FormattingApplied = true;
                    }
                    //Expiration
                    else if (DbAlarmGroup.GetExpirationIndex(AlarmGroup) >= 0 || DbAlarmGroup.GetBatExpirationIndex(AlarmGroup) >= 0)
                    {
                        // The value is treated as DateTime ticks. ToLocalTime treats the
                        // unspecified kind as UTC and converts it to local time; the grey text
                        // marks these date-style triggers.
                        DateTime st = new DateTime(Value).ToLocalTime();
                        e.Value = st.ToShortDateString() + " " + st.ToLongTimeString();
                        e.CellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                        e.FormattingApplied = true;
                    }

                    //Uvv
                    else if (DbAlarmGroup.GetUvvIndex(AlarmGroup) >= 0)
                    {
                        DateTime st = new DateTime(Value).ToLocalTime();
                        e.Value = st.ToShortDateString() + " " + st.ToLongTimeString();
                        e.CellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                        e.FormattingApplied = true;
                    }
                    else if (Database.IsModulClass(AlarmGroup))
                    {
                        DateTime st = new DateTime(Value).ToLocalTime();
                        e.Value = st.ToShortDateString() + " " + st.ToLongTimeString();
                        e.CellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                        e.FormattingApplied = true;
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Splits a second count into minutes and zero-padded seconds: 125 gives "2:05". Minutes
        /// are not capped at 59, so 3725 gives "62:05".
        /// </summary>
        internal string FormatTimeMMSS(long totalseconds)
        {
            long seconds = totalseconds % 60;
            long minutes = (totalseconds - seconds) / 60;
            StringBuilder sb = new StringBuilder();
            sb.Append(minutes.ToString());
            sb.Append(':');
            sb.Append(seconds.ToString("00"));
            return sb.ToString();
        }

        /// <summary>
        /// Convenience overload for callers that do not need the icon Guid.
        /// </summary>
        private string GetAlarmTypeName(DbAlarmLevel AlarmLevel, Guid AlarmGroup, System.Windows.Forms.DataGridViewRow row)
        {
            Guid icon;
            return GetAlarmTypeName(AlarmLevel, AlarmGroup, row, out icon);
        }

        /// <summary>
        /// Resolves the display name and icon through the database, passing the row's owner when
        /// one can be read.
        /// </summary>
        private string GetAlarmTypeName(DbAlarmLevel AlarmLevel, Guid AlarmGroup, System.Windows.Forms.DataGridViewRow row, out Guid icon)
        {
            Guid? OwnerID = null;
            // An empty or non-Guid owner cell throws on the cast, which is caught so OwnerID stays
            // null.
            try { OwnerID = (Guid)row.Cells[colOwnerID.Index].Value; }
            catch { }
            return Database.GetDbAlarmTypeName(AlarmLevel, AlarmGroup, OwnerID, out icon);
        }

        /// <summary>
        /// Picks the background colour for a level, with crash groups getting their own colours at
        /// warning and alarm level. Returns true only for overdue alarms that are not resetted, so
        /// the caller can track them for blinking.
        /// </summary>
        private bool SetAlarmTypeColors(System.Windows.Forms.DataGridViewCellStyle style, DbAlarmLevel AlarmLevel, Guid AlarmGroup, DbAlarmState state)
        {
            Color BackColor;
            bool isBlinking = false;
            //Ok
            switch (AlarmLevel)
            {
                case DbAlarmLevel.Ok:
                    {
                        BackColor = MekmColors.AlarmOkGreen;
                        break;
                    }
                //Warnung
                case DbAlarmLevel.Warning:
                    {
                        if (AlarmGroup == DbAlarmGroup.Crash)
                            BackColor = MekmColors.CrashPassive;
                        else
                            BackColor = MekmColors.AlarmWarning;
                        break;
                    }
                //Fällig
                case DbAlarmLevel.Alarm:
                    {
                        if (AlarmGroup == DbAlarmGroup.Crash || AlarmGroup == DbAlarmGroup.CrashIntActive || AlarmGroup == DbAlarmGroup.CrashIntPassive)
                            BackColor = MekmColors.CrashActive;
                        else
                            BackColor = MekmColors.AlarmDue;
                        break;
                    }
                //Überfällig
                case DbAlarmLevel.Overdue:
                    {
                        // BlinkState alternates the overdue colour. Resetted alarms never use the
                        // blink colour.
                        if (BlinkState && state != DbAlarmState.Resetted)
                            BackColor = MekmColors.AlarmOverdueBlink;
                        else
                            BackColor = MekmColors.AlarmOverdue;
                        isBlinking = (state != DbAlarmState.Resetted);
                        break;
                    }
                //Inaktiv beendet
                case DbAlarmLevel.Reset_NoAlarm:
                    {
                        BackColor = MekmColors.AlarmInactive;
                        break;
                    }
                //Inaktiv
                case DbAlarmLevel.Inactive:
                default:
                    {
                        BackColor = MekmColors.AlarmInactive;
                        break;
                    }
            }
            // Resetted alarms get no bold or colour changes here. Otherwise selection colours are
            // set equal to the normal colours, so a selected alarm keeps its level colour.
            if (state == DbAlarmState.Resetted)
                style = null;
            else
            {
                style.Font = FontBold;
                style.BackColor = BackColor;
                style.SelectionBackColor = BackColor;
                style.SelectionForeColor = style.ForeColor;
            }
            return isBlinking;
        }

        /// <summary>
        /// Lightens a colour by keeping a quarter of each channel's distance from 255. R = 0 gives
        /// 255 − 63 = 192, and R = 200 gives 255 − 13 = 242. The overdue colour maps to a fixed
        /// pale value instead.
        /// </summary>
        private Color Light(Color color)
        {
            if (color == MekmColors.AlarmOverdue) return Color.FromArgb(255, 231, 255);
            int R = 255 - color.R;
            int G = 255 - color.G;
            int B = 255 - color.B;
            R /= 4;
            G /= 4;
            B /= 4;
            return Color.FromArgb(255 - R, 255 - G, 255 - B);
        }

        /// <summary>
        /// Sets the whole-row style from the alarm state. Resetted rows get a pale green
        /// background, with a darker selection colour only in local admin mode.
        /// </summary>
        private void FormatRow(DataGridViewRow row)
        {
            DbAlarmState state = 0;
            try
            {
                // A missing state cell becomes state 0. A cast failure is caught and also leaves
                // 0.
                state = (DbAlarmState)((row.Cells[colState.Index].Value) ?? ((DbAlarmState)0));
            }
            catch { }
            if (state == DbAlarmState.Resetted)
            {
                row.DefaultCellStyle.BackColor = Color.FromArgb(240, 250, 240);
                row.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
                if (LocalAdminMode)
                {
                    row.DefaultCellStyle.SelectionBackColor = Color.FromArgb(105, 120, 105);
                    row.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                }
                else
                {
                    row.DefaultCellStyle.SelectionBackColor = Color.FromArgb(240, 250, 240);
                    row.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
                }
            }
            else
            {
                // Color.Empty lets the row inherit the grid's styles again, so a row whose state
                // is no longer resetted loses the green.
                row.DefaultCellStyle.BackColor = Color.Empty;
                row.DefaultCellStyle.ForeColor = Color.Empty;
                row.DefaultCellStyle.SelectionBackColor = Color.Empty;
                row.DefaultCellStyle.SelectionForeColor = Color.Empty;
            }
        }

        /// <summary>
        /// Entry point when the user or selection changes. While the control is inactive it only
        /// remembers that a reload is due. For the same user with no reload pending it does an
        /// incremental refresh. Otherwise it reapplies rights, rebuilds the session ID list and
        /// performs a full reload.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated)
            {
                // SaveForceReload carries a user change or forced reload across the inactive
                // period, so the first call after activation still reloads fully.
                if (softwareUser != actualSoftwareUser || ForceReload) SaveForceReload = true;
                return;
            }
            if (softwareUser == actualSoftwareUser && !ForceReload && !SaveForceReload)
            {
                RefreshData(false, false);
                return;
            }
            SaveForceReload = false;
            SetSoftwareRights(softwareUser);

            // Cached scope tables are dropped so they are rebuilt for the new rights.
            if (dtModulScopes != null) dtModulScopes.Clear();
            dtModulScopes = null;
            if (dtUserScopes != null) dtUserScopes.Clear();
            dtUserScopes = null;

            // Without view rights everything loaded is cleared, the session emptied and the
            // no-rights tab shown with filter and menu disabled.
            if (!mayViewPart)
            {
                prelaodTo = -1;
                barLoadState.Visible = false;
                dgvData.RowCount = 0;
                BlinkCells.Clear();
                dtAlarmsView.Clear();
                dgvData.Refresh();
                SetFilterRangeText();
                session.ClearSession();
                tablePartlyRights.Visible = false;
                tabControlHelper.SelectedTab = tabAlarmNoRights;

                tbFilter.Visible = false;
                tbMenue.Enabled = false;
            }
            else
            {
                if (tabControlHelper.SelectedTab != tabData) tabControlHelper.SelectedTab = tabData;
                tablePartlyRights.Visible = !mayViewAll;
                tbMenue.Enabled = true;
                Cursor SaveCursor = Cursor.Current;
                try
                {
                    System.Collections.Generic.List<Guid> IDs = new System.Collections.Generic.List<Guid>();
                    Cursor.Current = Cursors.WaitCursor;
                    // The session is cleared before the IDs are added, so it holds only the
                    // current selection.
                    session.ClearSession();

                    // Collects the IDs of the rows selected in the active tree, keeping only those
                    // the user may view unless they may view all. Battery and software-user trees
                    // also contribute user IDs.
                    switch (TreeType)
                    {
                        case TreeTypes.ModulesTree:
                            foreach (DataSetMekm3.ModulesRow row in SelectedModulRows)
                            {
                                if (mayViewAll || actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.AlarmCenterView, row.ModulID))
                                {
                                    IDs.Add(row.ModulID);
                                }
                            }
                            break;
                        case TreeTypes.UsersTree:
                            foreach (DataSetMekm3.UsersRow row in SelectedUserRows)
                            {
                                if (mayViewAll || actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.AlarmCenterView, row.UserID))
                                {
                                    IDs.Add(row.UserID);
                                }
                            }
                            break;
                        case TreeTypes.BatteryTree:
                            foreach (DataSetMekm3.UsersRow row in SelectedBatteryRows)
                            {
                                if (mayViewAll || actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.AlarmCenterView, row.UserID))
                                {
                                    IDs.Add(row.UserID);
                                }
                            }
                            break;
                        case TreeTypes.SwUsersTree:
                            foreach (DataSetMekm3.UsersRow row in SelectedSwUserRows)
                            {
                                if (mayViewAll || actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.AlarmCenterView, row.UserID))
                                {
                                    IDs.Add(row.UserID);
                                }
                            }
                            break;
                        default:
                            throw new Exception("Unexpected TreeType");
                    }
                    session.AddItemIDs(IDs);
                    // Root selection counts only for users who may view all.
                    session.RootSelected = RootSelected && mayViewAll;
                    RefreshData(true, true);
                }
                finally
                {
                    Cursor.Current = SaveCursor;
                }
            }

        }

        /// <summary>
        /// The view is sorted descending by OrderBy, so its last row holds the oldest loaded order
        /// value. With no rows, NullDate is returned.
        /// </summary>
        private DateTime GetLastAlarmTimeFromDtAlarmsView()
        {
            if (dtAlarmsView.DefaultView.Count > 0)
                return (DateTime)dtAlarmsView.DefaultView[dtAlarmsView.DefaultView.Count - 1][OrderBy];
            return Globals.NullDate;
        }

        private void tmrRefreshWithFilter_Tick(object sender, EventArgs e)
        {
            // Each timer is stopped first so it fires only once per Start, giving a single delayed
            // retry.
            tmrRefreshWithFilter.Stop();
            RefreshData(true, false);
        }

        private void tmrRefreshWithoutFilter_Tick(object sender, EventArgs e)
        {
            tmrRefreshWithoutFilter.Stop();
            RefreshData(false, false);
        }

        /// <summary>
        /// Loads alarms for the session. A filter change clears the grid and loads the first 100
        /// rows. Otherwise only rows changed since the previous MaxTimeStamp are appended, and the
        /// top row and selection are restored afterwards.
        /// </summary>
        private void RefreshData(bool FilterChanged, bool SortOrderChanged)
        {
            if (closing) return;
            int newCount = 0;
            try
            {
                // A new sort order invalidates the loaded rows, so it always implies a full
                // reload.
                if (SortOrderChanged)
                {
                    FilterChanged = true;
                }
                if (FilterChanged)
                {
                    this.Cursor = Cursors.WaitCursor;
                    prelaodTo = -1;
                    barLoadState.Visible = false;
                    dgvData.RowCount = 0;
                    BlinkCells.Clear();
                    dtAlarmsView.Clear();
                    dgvData.Refresh();
                    SetFilterRangeText();
                }
                byte[] oldTimeStamp;
                if (SortOrderChanged)
                {
                    // The oldest alarm time, or oldest begin time, of the session decides whether
                    // paging back to earlier entries is possible.
                    OldestEntry = Globals.NullDate;
                    try
                    {
                        if (OrderBy == "AlarmTime")
                        {
                            object tmp = DbAlarmLogView.taAlarmView.GetOldestAlarmTimeBySession(session.SessionID);
                            if (tmp != null && tmp.GetType() == typeof(DateTime)) OldestEntry = ((DateTime)tmp).ToLocalTime();
                        }
                        else
                        {
                            object tmp = DbAlarmLogView.taAlarmView.GetOldestAlarmBeginTimeBySession(session.SessionID);
                            if (tmp != null && tmp.GetType() == typeof(DateTime)) OldestEntry = ((DateTime)tmp).ToLocalTime();
                        }
                    }
                    catch { }
                    if (OldestEntry < FilterStart)
                    {
                        toolBtnPrev.Enabled = true;
                        toolBtnFirst.Enabled = true;
                    }
                    else
                    {
                        toolBtnPrev.Enabled = false;
                        toolBtnFirst.Enabled = false;
                    }
                }


                // With no session IDs newCount stays 0, which clears the grid below.
                if (session.IDs.Count > 0)
                {
                    if (toolCmbHistTimeVisible)
                        newCount = DbAlarmLogView.Count(this.session, FilterStart, FilterEnd, AlarmGroupsFilter, AlarmLevelsFilter, OrderBy);
                    else
                        newCount = DbAlarmLogView.Count(this.session, null, null, AlarmGroupsFilter, AlarmLevelsFilter, OrderBy);
                }

                // When the history time range is not shown, only states below 4 are kept in the
                // view. Both modes sort descending by OrderBy.
                if (toolCmbHistTimeVisible)
                {
                    if (dtAlarmsView.DefaultView.RowFilter != "")
                        dtAlarmsView.DefaultView.RowFilter = "";
                    if (dtAlarmsView.DefaultView.Sort != OrderBy + " DESC")
                        dtAlarmsView.DefaultView.Sort = OrderBy + " DESC";
                }
                else
                {
                    if (dtAlarmsView.DefaultView.RowFilter != "State < 4")
                        dtAlarmsView.DefaultView.RowFilter = "State < 4";

                    if (dtAlarmsView.DefaultView.Sort != OrderBy + " DESC")
                        dtAlarmsView.DefaultView.Sort = OrderBy + " DESC";
                }

                // With nothing to show, the grid and cache are emptied and delete is disabled
                // before any further database call.
                if (newCount == 0)
                {
                    barLoadState.Visible = false;
                    prelaodTo = -1;
                    dgvData.RowCount = 0;
                    BlinkCells.Clear();
                    dtAlarmsView.Clear();
                    btnDelete.Enabled = false;
                    return;
                }

                LoadAdmins(false);

                // The previous and new maximum timestamps bound the incremental append, so only
                // rows changed in between are fetched.
                oldTimeStamp = MaxTimeStamp;
                MaxTimeStamp = DbAlarmLogView.taAlarmView.GetMaxTimestamp();

                if (FilterChanged)
                {
                    if (toolCmbHistTimeVisible)
                        DbAlarmLogView.FillBySession(this.dtAlarmsView, 100, this.session, FilterStart, FilterEnd, AlarmGroupsFilter, AlarmLevelsFilter, OrderBy);
                    else
                        DbAlarmLogView.FillBySession(this.dtAlarmsView, 100, this.session, null, null, AlarmGroupsFilter, AlarmLevelsFilter, OrderBy);
                    dgvData.RowCount = newCount;

                    btnDelete.Enabled = true;
                    // With auto preload, prelaodTo is set to the last row index.
                    if (autoPreloadAll) prelaodTo = newCount - 1;
                    btnDeselectAll_Click(null, null);
                }
                else
                {
                    object SaveFirstAlarmID = null;
                    object SaveSelectedAlarmID = null;
                    DateTime SaveFirstOrderValue = Globals.NullDate;
                    DateTime SaveSelectedOrderValue = Globals.NullDate;
                    // The top row is only remembered when scrolled past the first row. It is
                    // identified by ID and order value so it can be found after rows shift.
                    if (dgvData.FirstDisplayedScrollingRowIndex > 0)
                    {
                        DataGridViewRow SaveFirstRow;
                        SaveFirstRow = dgvData.Rows[dgvData.FirstDisplayedScrollingRowIndex];
                        SaveFirstAlarmID = SaveFirstRow.Cells["AlarmID"].Value;
                        SaveFirstOrderValue = (DateTime)SaveFirstRow.Cells[OrderBy].Value;
                    }
                    if (LocalAdminMode && dgvData.SelectedRows.Count > 0)
                    {
                        DataGridViewRow SaveSelectedRow;
                        SaveSelectedRow = dgvData.SelectedRows[0];
                        SaveSelectedAlarmID = SaveSelectedRow.Cells["AlarmID"].Value;
                        SaveSelectedOrderValue = (DateTime)SaveSelectedRow.Cells[OrderBy].Value;
                    }

                    // When the count shrank, appending cannot remove rows, so the cache is rebuilt
                    // from the first 100 rows instead.
                    if (dgvData.RowCount > newCount && !toolCmbHistTimeVisible)
                    {
                        //Umfang an Zeilen hat sich verkleinert
                        dgvData.RowCount = 0;
                        dtAlarmsView.Clear();
                        if (toolCmbHistTimeVisible)
                            DbAlarmLogView.FillBySession(dtAlarmsView, 100, this.session, FilterStart, FilterEnd, AlarmGroupsFilter, AlarmLevelsFilter, OrderBy);
                        else
                            DbAlarmLogView.FillBySession(dtAlarmsView, 100, this.session, null, null, AlarmGroupsFilter, AlarmLevelsFilter, OrderBy);
                    }
                    else
                    {
                        //Nachladen der Daten
                        if (toolCmbHistTimeVisible)
                            DbAlarmLogView.AppendBySession(this.dtAlarmsView, 0, oldTimeStamp, this.session, FilterStart, FilterEnd, AlarmGroupsFilter, AlarmLevelsFilter, GetLastAlarmTimeFromDtAlarmsView(), ValsaRaAlarmLogView.AppendTypes.Auto, OrderBy);
                        else
                            DbAlarmLogView.AppendBySession(this.dtAlarmsView, 0, oldTimeStamp, this.session, null, null, AlarmGroupsFilter, AlarmLevelsFilter, GetLastAlarmTimeFromDtAlarmsView(), ValsaRaAlarmLogView.AppendTypes.Auto, OrderBy);
                    }

                    // A too-high row count is first reset to 0 and then set again by the next
                    // check, so the grid drops its cached rows before taking the new count.
                    if (dgvData.RowCount > newCount)
                    {
                        dgvData.RowCount = 0;
                    }
                    if (dgvData.RowCount < newCount)
                    {
                        dgvData.RowCount = newCount;
                    }

                    if (SaveFirstAlarmID != null)
                    {
                        int i = FindAlarmID(SaveFirstOrderValue, SaveFirstAlarmID);
                        if (i >= 0) //TopRow sollte sich bewegen
                        {
                            // Keeps a full page visible: with 500 rows and 20 displayed, a found
                            // index 490 scrolls to 480 instead.
                            if (i + dgvData.DisplayedRowCount(false) < dgvData.Rows.Count)
                            {
                                dgvData.FirstDisplayedScrollingRowIndex = i;
                            }
                            else
                            {
                                dgvData.FirstDisplayedScrollingRowIndex = dgvData.Rows.Count - dgvData.DisplayedRowCount(false);
                            }
                        }
                    }
                    if (SaveSelectedAlarmID != null)
                    {
                        int i = FindAlarmID(SaveSelectedOrderValue, SaveSelectedAlarmID);
                        if (i >= 0)
                        {
                            if (i < dgvData.Rows.Count)
                            {
                                dgvData.Rows[i].Selected = true;
                            }
                            else
                            {
                                dgvData.Rows[dgvData.Rows.Count - 1].Selected = true;
                            }
                        }
                    }
                }
                // A successful pass resets the retry counter.
                refreshTryCount = 0;
            }
            catch (System.Data.SqlClient.SqlException SqlFx)
            {
                Console.WriteLine(DateTime.Now.ToString() + ":  " + SqlFx.Message);
                Console.WriteLine(SqlFx.ToString());
                if (FilterChanged)
                {
                    // Number −2 is SqlClient's timeout code, reported with a hint that too much
                    // data was requested.
                    if (SqlFx.Number == -2)
                    {
                        frmErrorBox.ShowDialog(this.FindForm(), ErrorNums.ErrorRefreshAlarms, "Mobile Easykey Manager", SqlFx.Message + "\n\n" + "Vermutlich ist die Datenmenge zu hoch!" + "\n" + "Wählen sie weniger Module oder eine kürzere Zeitspanne aus", SqlFx);
                    }
                    else
                    {
                        frmErrorBox.ShowDialog(this.FindForm(), ErrorNums.ErrorRefreshAlarmsDatabase, "Mobile Easykey Manager", SqlFx.Message, SqlFx);
                    }
                }
                else
                {
                    // Background refresh failures retry through a timer three times; the fourth
                    // consecutive failure is logged instead. The counter resets only on success.
                    if (refreshTryCount++ < 3)
                    {
                        if (FilterChanged)
                        {
                            tmrRefreshWithFilter.Start();
                        }
                        else
                        {
                            tmrRefreshWithoutFilter.Start();
                        }
                    }
                    else
                    {
                        Database.Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.DatabaseError, Guid.Empty, Guid.Empty, MekmDerror.ErrorLogSources.ModulCenterAlarm, SqlFx);
                    }
                }
            }
            catch (Exception ex)
            {
                Database.Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.DatabaseError, Guid.Empty, Guid.Empty, MekmDerror.ErrorLogSources.ModulCenterAlarm, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// One-shot repaint of the menu bar after it is started elsewhere.
        /// </summary>
        private void tmrRefreshMenueBar_Tick(object sender, EventArgs e)
        {
            tmrRefreshMenueBar.Stop();
            tbMenue.Focus();
            tbMenue.Invalidate();
            tbMenue.Refresh();
        }

        /// <summary>
        /// Finds a row's index in the sorted view by its order value and AlarmID. Because several
        /// alarms can share the same time, the search starts at the row DataView.Find returns for
        /// that key and scans forwards, then backwards, while the time still matches. It returns −1
        /// if no row has that ID.
        /// </summary>
        private int FindAlarmID(DateTime date, object ID)
        {
            // Find searches on the view's sort key, which is OrderBy, so the date must match that
            // column exactly.
            int rowAct = dtAlarmsView.DefaultView.Find(date);
            if (rowAct < 0) return -1;
            for (int i = rowAct; i < dtAlarmsView.Count; i++)
            {
                if (Equals(dtAlarmsView.DefaultView[i].Row["AlarmID"], ID)) return i;
                if ((DateTime)dtAlarmsView.DefaultView[i].Row[OrderBy] != date) break; //nichts mehr gleich
            }
            // The backward scan starts just before the found row, since the forward scan already
            // checked it.
            for (int i = rowAct - 1; i > 0; i--)
            {
                if (Equals(dtAlarmsView.DefaultView[i].Row["AlarmID"], ID)) return i;
                if ((DateTime)dtAlarmsView.DefaultView[i].Row[OrderBy] != date) break; //nichts mehr gleich
            }
            //nicht gefunden
            return -1;
        }
    }
}
