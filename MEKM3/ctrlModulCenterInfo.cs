/*
 * Shows an information grid of modules, filled from session-scoped database queries, and keeps it
 * current while the control is active. Init builds the columns and the toolbar, wires the grid,
 * notify and service-mode events, and creates the query session and the background loader.
 * RefreshData does a full reload when the user or the selection changes. tmrRefreshData_Tick then
 * merges only the rows whose stored timestamps have moved; notify events and the date timer start
 * it. dtData is shared with the background loader and is locked while it is refilled, and
 * dtTimestamps holds the marks for the next incremental query. InitDispose undoes the wiring, logs
 * out a log user who is still logged in, and disposes the loader and the session.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using MEKM3;
using MekmTranslator;
using ValsaRa;
using SolreVik;
using MEKM3.Remote.Client;

namespace MEKM3
{
    public partial class ctrlModulCenterInfo : InitTransMulti
    {
        #region InitDispose
        /// <summary>
        /// Tears down what Init set up, then calls the base last so that base cleanup runs after
        /// this control's timers and handlers are already detached.
        /// </summary>
        protected override void InitDispose()
        {
            // ServiceMode.ActiveChanged is static, so without this unsubscribe the event would
            // keep referencing the disposed control and still call SetAnonymDataTables on it.
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            // Stopping all three timers first means no tick can run against the grid, the session
            // or the background loader while they are being released below.
            tmrRefreshData.Stop();
            tmrDateTimer.Stop();
            tmrAutoSizeModulHWState.Stop();
            // A logout trace is written only when a log user is still logged in, which is shown by
            // a non-empty ActualLogUser.
            if (ActualLogUser != Guid.Empty)
            {
                // Any failure while writing the trace is swallowed so that disposal always goes on
                // and releases the session and the background loader.
                try
                {
                    if (Database != null)
                    {
                        using (var steps=Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.Invalid))
                            steps.AddManualTrace(ValsaRa.MekmDt.Columns.CebAdmLogin_ID, ActualLogUser, CommonTranslations.Logout, "");
                    }
                }
                catch
                {
                }
            }
            // The login state is cleared after the trace, because the trace call still needs
            // ActualLogUser.
            LogToken = Guid.Empty;
            ActualLogUser = Guid.Empty;
            ActualLogUserName = null;
            // These are the same five grid handlers that Init attached, removed in matching pairs.
            dgvData.CellFormatting -= dgvData_CellFormatting;
            dgvData.ColumnWidthChanged -= dgvData_ColumnWidthChanged;
            dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;
            dgvData.CellContentClick -= dgvData_CellContentClick;
            dgvData.SortCompare -= dgvData_SortCompare;
            // The notify client outlives this control, so its Notify handler must be removed or
            // further notifications would reach MekmNotifyClient_Notify after disposal.
            if (Database != null)
                Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            // The handler is detached before Dispose so that an exception raised while the loader
            // shuts down cannot open an error dialog on a control that is being torn down.
            if (Background != null)
            {
                Background.ThreadException -= Background_ThreadException;
                Background.Dispose();
                Background = null;
            }
            if (session != null)
            {
                session.Dispose();
                session = null;
            }
            base.InitDispose();
        }
        #endregion InitDispose

        #region MakeColumnInvisible
        /// <summary>
        /// Hides a column and also blanks its header text; a null column is ignored, so callers can
        /// pass columns that were not created in this mode.
        /// </summary>
        private void MakeColumnInvisible(DataGridViewColumn col)
        {
            if (col != null)
            {
                col.HeaderText = "";
                col.Visible = false;
            }
        }
        #endregion MakeColumnInvisible

        #region Init

        /// <summary>
        /// Builds the control in a fixed order: it chooses the defaults for the counter mode, sets
        /// up the login buttons, creates and hides columns, restores the user layout, and only then
        /// attaches the handlers and starts the data machinery.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            this.InitializeComponent();
            base.Translate(true);
            try
            {
                // While Updating is true, RefreshData exits early, so a refresh request that
                // arrives during setup cannot query into half-built columns.
                Updating = true;
                {
                    // The counter mode picks the default column set. For the two single modes it
                    // also suffixes the grid name and CenterName, so each mode saves and restores
                    // its own column layout; Alle keeps the existing names.
                    switch (Database.DsysConfig.ViewCounterType)
                    {
                        case MekmDsysConfig.ViewCounterTypes.NurEinschaltungen:
                            Defaults = DefaultsAllEinschalt;
                            dgvData.Name += "BtrOnly";
                            CenterName = "InfoCenterBtrOnly";
                            break;
                        case MekmDsysConfig.ViewCounterTypes.NurNutzung:
                            Defaults = DefaultsAllNutzung;
                            dgvData.Name += "EffOnly";
                            CenterName = "InfoCenterEffOnly";
                            break;
                        case MekmDsysConfig.ViewCounterTypes.Alle:
                            Defaults = DefaultsAllList;
                            break;
                    }
                    {
                        // The login buttons are offered only when at least one of the four
                        // HideInfo prohibitions is active; otherwise both buttons are hidden.
                        logProhibitions = Database.DsysPassword.GetLogProhibitions();
                        if (logProhibitions.HideInfoLastGarage > 0 || logProhibitions.HideInfoLastCrashReset > 0 ||
                            logProhibitions.HideInfoLastCrash > 0 || logProhibitions.HideInfoLastUser > 0) 
                        {
                            btnLogin.DropDownItems.Clear();
                            DataSetDsys.DsysLogPasswordUserRow[] rows = Database.DsysPassword.GetLogUserNames();

                            // No log users gives a visible but disabled single button, exactly one
                            // user gives the single button with that row in its Tag, and two or
                            // more give a drop-down with one item per user, each wired to
                            // btnLogin_Click.
                            if (rows.Length == 0)
                            {
                                btnLogin.Visible = false;
                                btnLoginSingle.Visible = true;
                                btnLoginSingle.Enabled = false;
                            }
                            else if (rows.Length == 1)
                            {
                                btnLoginSingle.Visible = true;
                                btnLoginSingle.Enabled = true;
                                btnLoginSingle.Tag = rows[0];
                                btnLogin.Visible = false;
                            }
                            else
                            {
                                btnLoginSingle.Visible = false;
                                btnLogin.Visible = true;
                                foreach (DataSetDsys.DsysLogPasswordUserRow row in rows)
                                {
                                    ToolStripItem ni = btnLogin.DropDownItems.Add(row.XName, RessourceIcons.LogUser.ToBitmap());
                                    ni.Tag = row;
                                    ni.Click += btnLogin_Click;
                                }
                            }
                        }
                        else
                        {
                            btnLogin.Visible = false;
                            btnLoginSingle.Visible = false;
                        }
                    }
                }
                InitImageLists();
                AddColumns(false);
                {
                    // Hides the columns that belong to the other counter type. MakeColumnInvisible
                    // also clears their header text.
                    MekmDsysConfig.ViewCounterTypes mode = Database.DsysConfig.ViewCounterType;
                    switch (mode)
                    {
                        case MekmDsysConfig.ViewCounterTypes.NurEinschaltungen:
                            MakeColumnInvisible(colKpiUsed);
                            MakeColumnInvisible(colLastEffValue);
                            MakeColumnInvisible(colLastRelEffValue);
                            MakeColumnInvisible(colRelEffLimit);
                            MakeColumnInvisible(colLastWorkloadEffValue);
                            break;
                        case MekmDsysConfig.ViewCounterTypes.NurNutzung:
                            MakeColumnInvisible(colKpiLogin);
                            MakeColumnInvisible(colLastBtrValue);
                            MakeColumnInvisible(colLastRelBtrValue);
                            MakeColumnInvisible(colRelBtrLimit);
                            MakeColumnInvisible(colLastWorkloadLoginValue);
                            break;
                    }
                }
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                dgvData.AutoResizeColumns();
                // Visibility is first reset to the mode defaults, and RestoreDataGridView then
                // overrides it with the saved user layout. This order lets saved settings win over
                // the defaults.
                foreach (DataGridViewColumn col in dgvData.Columns)
                {
                    col.Visible = Defaults.Contains(col.Name);
                }
                colModulID.Frozen = true;
                dgvData.AllowUserToOrderColumns = true;
                UserSettings.RestoreDataGridView(dgvData, CenterName);
                // The long device version column follows localAdminMode on every Init, whatever
                // the saved layout says.
                colDeviceVersionLong.Visible = this.localAdminMode;
                // The two admin columns are forced visible only once, because the flag is reset
                // straight after use.
                if (this.localAdminModeActivated)
                {
                    colHybridID.Visible = true;
                    colSmartLockV2Snr.Visible = true;
                    this.localAdminModeActivated = false;
                }
                // A non-sortable, read-only Fill column with an empty header takes up whatever
                // width the real columns leave over.
                colDummy = new DataGridViewTextBoxColumn();
                colDummy.Name = "Dummy";
                colDummy.HeaderText = "";
                colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                colDummy.ReadOnly = true;
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvData.Columns.Add(colDummy);
                lblNoRight.Text = CommonTranslations.NoViewRight;
                dgvData.ColumnDisplayIndexChanged += dgvData_ColumnDisplayIndexChanged;
                SetToolStripIcons();
                AddToolStripMenueItems(dgvData.Columns);
                // The grid handlers are attached only after the columns are configured and
                // restored, so formatting and width or state handlers do not fire during setup.
                dgvData.CellFormatting += dgvData_CellFormatting;
                dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;
                dgvData.CellContentClick += dgvData_CellContentClick;
                dgvData.SortCompare += dgvData_SortCompare;
                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                // The session holds the set of selected IDs that every fill query below is scoped
                // by; RefreshData clears and refills it.
                session = new MekmSession.Session(Database.Connection);
                // Updating is lowered before the background loader is created, so from here on
                // RefreshData can run fully.
                Updating = false;
                Background = new ctrlModulCenterInfoBack(this, Database.MekmNotifyClient, Database.SqlConnectionString, Database.Dsys.DbVersion,
                    Database.Dsys.MaxMasterCount);
                Background.ThreadException += Background_ThreadException;
                // AutoGenerateColumns is turned off before DataSource is set, so binding dtData
                // adds no extra columns beside the designed ones.
                dgvData.AutoGenerateColumns = false;
                dgvData.DataSource = dtData;
                // The nine page buttons map to page numbers 1 to 9, and Activate indexes this
                // array with actualPageNr minus one.
                pages = new ToolStripButton[9] { mnuPage1, mnuPage2, mnuPage3, mnuPage4, mnuPage5, mnuPage6, mnuPage7, mnuPage8, mnuPage9 };
                InitializePages();
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs even if any setup step throws, so layout is resumed in every case.
                ResumeAllLayout();
            }

            // After a database update, the handler below triggers a single redraw of the toolbar
            // icons the first time the toolbar becomes visible.
            if (Database.DatabaseWasUpdated)
                tbMenue.VisibleChanged += TbMenue_VisibleChanged;
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
        }

        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            SetAnonymDataTables();
        }

        private void TbMenue_VisibleChanged(object sender, EventArgs e)
        {
            if (tbMenue.Visible)
                tmrRefreshIcons.Start();
        }

        /// <summary>
        /// One-shot: it stops the timer and unhooks the visibility handler, then hides and shows
        /// the toolbar with AutoSize off. DoEvents lets the hide be processed before the show, and
        /// AutoSize is switched back on at the end.
        /// </summary>
        private void tmrRefreshIcons_Tick(object sender, EventArgs e)
        {
            tmrRefreshIcons.Stop();
            tbMenue.VisibleChanged -= TbMenue_VisibleChanged;
            panelToolBar.AutoSize = false;
            tbMenue.Hide();
            Application.DoEvents();
            tbMenue.Show();
            panelToolBar.AutoSize = true;
        }
        #endregion Init

        #region Background_ThreadException
        /// <summary>
        /// Exceptions from the background loader are shown in an error dialog owned by this
        /// control.
        /// </summary>
        private void Background_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            frmErrorBox.ShowDialog(this, ErrorNums.BackgroundThreadError, "Background Task", e.Exception);
        }
        #endregion Background_ThreadException

        /// <summary>
        /// The toolbar is hidden while the control is inactive, and Activate shows it again.
        /// </summary>
        public override void Deactivating()
        {
            base.Deactivating();
            tbMenue.Visible = false;
        }

        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            base.Activate(Database, softwareUser);
            dgvData.Invalidate();
            tbMenue.Visible = true;
            // When the user settings were changed since this control last built its pages, it
            // rebuilds the pages and re-selects the current one through the same click handler a
            // user would trigger.
            if (UserSettings.ctrlCenterInfo_LastChange != this.LastChange)
            {
                InitializePages();
                ToolStripButton page;
                // An actualPageNr outside 1 to 9 makes the array index throw, and page 1 is used
                // instead; for example actualPageNr 0 gives index -1 and falls back to pages[0].
                try
                {
                    page = pages[this.actualPageNr - 1];
                }
                catch
                {
                    page = pages[0];
                }
                this.mnuPage_Click(page, EventArgs.Empty);
            }
        }

        #region GetDateNrToday
        /// <summary>
        /// Counts whole days from Globals.NullDate to today's date, taken after converting the
        /// local date to UTC. When that count differs from the last one, it disposes dtTimestamps;
        /// the next tmrRefreshData_Tick then finds no timestamps and does a full reload for the new
        /// day.
        /// </summary>
        private short GetDateNrToday()
        {
            short DateNr = (short)((DateTime.Now.Date.ToUniversalTime().Date.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay);
            if (DateNr != lastDateNrToday)
            {
                if (dtTimestamps != null)
                {
                    dtTimestamps.Dispose();
                    dtTimestamps = null;
                }
                lastDateNrToday = DateNr;
            }
            return DateNr;
        }
        #endregion GetDateNrToday

        #region RefreshData
        /// <summary>
        /// Does a full reload of dtData for the current selection, with up to three attempts. Only
        /// a SQL deadlock on attempt 1 or 2 is retried; every other SQL error, or a deadlock on
        /// attempt 3, is rethrown wrapped in an Exception with the same message.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, Boolean ForceReload)
        {
            bool LastRetry = false;
            for (int loop = 1; loop <= 3; loop++)
            {
                // The date timer is stopped for the duration of each attempt. The finally block
                // restarts it only when LastRetry was set, so the inactive, Updating and failed
                // paths leave it stopped.
                tmrDateTimer.Stop();
                try
                {
                    // While the control is not activated, nothing is loaded. A user change or a
                    // forced reload is remembered in SaveForceReload so that the next call made
                    // while active reloads fully.
                    if (!this.Activated)
                    {
                        if (softwareUser != actualSoftwareUser || ForceReload)
                            this.SaveForceReload = true;
                        break;
                    }
                    // When the same user asks without a pending force, a full reload is skipped
                    // and only the incremental refresh timer is started.
                    if (softwareUser == this.actualSoftwareUser && !ForceReload && !SaveForceReload)
                    {
                        this.tmrRefreshData.Start();
                        LastRetry = true;
                        break;
                    }
                    SaveForceReload = false;
                    SetSoftwareRights(softwareUser);
                    // If nothing is selected, the root is selected so that FillSession has
                    // something to scope the query by.
                    if (SelNodesCount == 0)
                        SelectRoot();
                    if (Updating)
                        break;
                    barLoadState.Visible = false;
                    tmrRefreshData.Interval = NormalRefreshIntervall;
                    // In LightMode, RefreshUnknownBatteries is never called. If it reports at
                    // least one change, only the battery column is repainted.
                    if (!GlobalVersion.LightMode && Database.DxCenterView.RefreshUnknownBatteries() > 0)
                    {
                        dgvData.InvalidateColumn(colBatteryID.Index);
                    }
                    if (tabControlHelper.SelectedTab != tabData)
                        tabControlHelper.SelectedTab = tabData;
                    tablePartlyRights.Visible = !mayViewAll;
                    tbMenue.Enabled = true;
                    session.ClearSession();
                    switch (TreeType)
                    {
                        case TreeTypes.ModulesTree:
                            FillSession(session, actualSoftwareUser, SoftwareUser.ScopeRightNames.ModulesView, false);
                            break;
                        case TreeTypes.LocationsTree:
                            FillSession(session, actualSoftwareUser, SoftwareUser.ScopeRightNames.LocationsView, false);
                            break;
                        default:
                            throw new Exception("TreeType not assigned or not possible");
                    }
                    // An empty session means the user may see none of the selected items: the data
                    // is cleared, the no-rights tab is shown when the user lacks view-all, and the
                    // toolbar is disabled.
                    if (session.IDs.Count == 0)
                    {
                        lock (this.dtData)
                        {
                            this.dtData.Clear();
                        }
                        if (!mayViewAll)
                        {
                            tabControlHelper.SelectedTab = tabInfoNoRights;
                        }
                        tablePartlyRights.Visible = false;
                        tbMenue.Enabled = false;
                    }
                    else
                    {
                        // The lock keeps the background loader from reading dtData while it is
                        // cleared and refilled.
                        lock (this.dtData)
                        {
                            this.dtData.Clear();
                            BlinkCells.Clear();
                            // The timestamps are taken together with the full fill, so the first
                            // incremental tick compares against the state of this load.
                            dtTimestamps = Database.DxCenterView.taDxCenterTimestamps.GetData();
                            switch (TreeType)
                            {
                                case TreeTypes.ModulesTree:
                                    Database.DxCenterView.taDxCenterInfo.FillBySession(dtData, session.SessionID, GetDateNrToday());
                                    break;
                                case TreeTypes.LocationsTree:
                                    // In the locations tree the default view keeps only rows whose
                                    // Selected column is 1.
                                    dtData.DefaultView.RowFilter = "Selected=1";
                                    Database.DxCenterView.taDxCenterInfo.FillByLocationSession(dtData, GetDateNrToday(), session.SessionID);
                                    break;
                                default:
                                    throw new Exception("TreeType not assigned or not possible");
                            }
                            // Rows without a crash count for the last full day get their
                            // crash-count alarms tested through the alarm cache of their module.
                            foreach (DataSetDxCenterView.DxCenterInfoRow row in dtData)
                            {
                                if (row.IsCrashCountLastFullDayNull())
                                {
                                    Database.DbAlarm.GetDbAlarmCache(row.ModulID).TestCrashCountAlarms(true);
                                }
                            }
                            SortKpi();

                            // Background.Add returns how many rows it still has to process, and
                            // the bar shows the processed share. For example, 200 rows with 50
                            // remaining gives Maximum 200 and Value 150. If 250 remained, Maximum
                            // is raised to 250 and Value becomes 0.
                            barLoadState.Maximum = dtData.Count;
                            int Remaining = Background.Add(dtData);
                            if (Remaining > 0)
                            {
                                if (Remaining > barLoadState.Maximum)
                                    barLoadState.Maximum = Remaining;
                                barLoadState.Value = barLoadState.Maximum - Remaining;
                                barLoadState.Visible = true;
                                // While the loader still has work, the refresh timer runs at the
                                // long interval.
                                tmrRefreshData.Interval = LongRefreshIntervall;
                            }
                        }
                        // With no sort set, the view sorts by Name ascending. The sort glyph is
                        // placed on the module ID column only for the two Name sorts.
                        if (dtData.DefaultView.Sort == "")
                            dtData.DefaultView.Sort = "[Name]";
                        if (dtData.DefaultView.Sort == "[Name]")
                            colModulID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        else if (dtData.DefaultView.Sort == "[Name] DESC")
                            colModulID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    LastRetry = true;
                    break;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    if (ex.Number == 1205 && loop < 3) // Database deadlock
                    {
                        Console.WriteLine(ex.Message);
                        // A deadlocked attempt waits 10 ms and then goes round the loop again,
                        // which starts the whole reload from the top.
                        System.Threading.Thread.Sleep(10);
                        Console.WriteLine("Retry");
                    }
                    else throw new Exception(ex.Message, ex);
                }
                finally
                {
                    if (LastRetry)
                    {
                        // The date timer's first tick comes after one second; that tick then
                        // switches it to the 30 second rhythm in tmrDateTimer_Tick.
                        tmrDateTimer.Interval = 1000;
                        tmrDateTimer.Start();
                    }
                }
            }
        }
        #endregion RefreshData

        #region tmrFillDateGrid_Tick
        /// <summary>
        /// On a new calendar day it relabels the CO2 columns and starts a data refresh. It then
        /// sets its next tick: every 30 seconds, or, close to midnight, exactly when the new day
        /// has begun.
        /// </summary>
        void tmrDateTimer_Tick(object sender, EventArgs e)
        {
            DateTime t=DateTime.Now;
            if (lastDate != t.Date)
            {
                lastDate = t.Date;
                // On a new day the CO2 headers are renamed only when there is no database or its
                // CO2 sums are valid. The names come from the two previous months; for example, on
                // 5 March they read January and February.
                if (Database == null || Database.AutoSums.CO2.Valid)
                {
                    colCO2MonthBeforeLastQuality.HeaderText = t.AddMonths(-2).ToString("MMMM") + " " + CommonTranslations.CO2Quality;
                    colCO2MonthBeforeLast.HeaderText = t.AddMonths(-2).ToString("MMMM") + " " + CommonTranslations.CO2;
                    colCO2LastMonthQuality.HeaderText = t.AddMonths(-1).ToString("MMMM") + " " + CommonTranslations.CO2Quality;
                    colCO2LastMonth.HeaderText = t.AddMonths(-1).ToString("MMMM") + " " + CommonTranslations.CO2;
                }
                // Starting the refresh timer here lets the incremental tick pick up the day change
                // that GetDateNrToday detects.
                tmrRefreshData.Start();
            }
            // This is the number of seconds until one second after midnight. At 23:59:45,
            // TotalSeconds is 86385, which gives 16, so the timer fires at about 00:00:01 and the
            // date change above is seen promptly.
            int lAutoRefreshFrequency = 86401 - (int)t.TimeOfDay.TotalSeconds;
            if (lAutoRefreshFrequency > 30)
            {
                // When more than 30 seconds remain and the interval is already 30000 ms, the timer
                // is left running untouched.
                if (tmrDateTimer.Interval != 30000)
                {
                    tmrDateTimer.Stop();
                    tmrDateTimer.Interval = 30000;
                    tmrDateTimer.Start();
                    return;
                }
            }
            else
            {
                tmrDateTimer.Stop();
                tmrDateTimer.Interval = lAutoRefreshFrequency*1000;
                tmrDateTimer.Start();
            }

        }
        #endregion tmrFillDateGrid_Tick

        #region tmrRefreshData_Tick
        /// <summary>
        /// A change of the module states, modules or orders starts tmrRefreshData on the UI thread. The notify client calls from its own thread;
        /// several notifications give one refresh.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            // Only Refresh notifications are handled. A null ChangedTables list also leads to a
            // refresh, while a list without any of the four relevant tables is ignored.
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            if (e.ChangedTables != null && !e.ChangedTables.Exists(t => t == MEKM3.Remote.Client.MekmTableChangeFlags.DxModulesState || t == MEKM3.Remote.Client.MekmTableChangeFlags.DxModulesStateT1 || t == MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul || t == MEKM3.Remote.Client.MekmTableChangeFlags.Orders))
                return;
            // BeginInvoke needs a window handle, so notifications that arrive before the handle
            // exists or after disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // IsDisposed is checked again on the UI thread, because the control may have been
                // disposed between queuing and running this delegate.
                if (!IsDisposed) tmrRefreshData.Start();
            });
        }

        /// <summary>
        /// Refreshes dtData under its lock. Without usable timestamps it does a full fill.
        /// Otherwise it queries only rows changed since the stored timestamps into dtDummy and
        /// merges them, keeping the scroll position and a multi-row selection.
        /// </summary>
        private void tmrRefreshData_Tick(object sender, EventArgs e)
        {
            // The timer is stopped at the start, so it runs again only where this method restarts
            // it or a caller starts it.
            tmrRefreshData.Stop();
            try
            {
                int CountRemaining;
                lock (this.dtData)
                {
                    short DateNrToday = GetDateNrToday();
                    // A missing or empty timestamp table, or a null first row, forces a full
                    // reload. This covers the first run, a new day, and the state after a failed
                    // tick.
                    if (dtTimestamps == null || dtTimestamps.Count == 0 || dtTimestamps[0] == null)
                    {
                        this.dtData.Clear();
                        BlinkCells.Clear();
                        dtTimestamps = Database.DxCenterView.taDxCenterTimestamps.GetData();
                        switch (TreeType)
                        {
                            case TreeTypes.ModulesTree:
                                Database.DxCenterView.taDxCenterInfo.FillBySession(this.dtData, session.SessionID, DateNrToday);
                                break;
                            case TreeTypes.LocationsTree:
                                Database.DxCenterView.taDxCenterInfo.FillByLocationSession(this.dtData, DateNrToday, session.SessionID);
                                break;
                            default:
                                throw new Exception("TreeType not assigned or not possible");
                        }
                        SortKpi();
                    }
                    else
                    {
                        // Every null timestamp is passed as NullTimestamp, or as Globals.NullDate
                        // for the program data time.
                        DataSetDxCenterView.DxCenterTimestampsRow rowTS = dtTimestamps[0];
                        // The new timestamps are read before the delta query, and they replace the
                        // stored ones only after the merge.
                        DataSetDxCenterView.DxCenterTimestampsDataTable dtNewTimestamps = Database.DxCenterView.taDxCenterTimestamps.GetData();
                        dtDummy.Clear();
                        switch (TreeType)
                        {
                            case TreeTypes.ModulesTree:
                                if (Database.DxCenterView.taDxCenterInfo.FillBySessionAndTimestamp(this.dtDummy
                                    , session.SessionID
                                    , rowTS.IsModulesTimestampNull() ? NullTimestamp : rowTS.ModulesTimestamp
                                    , rowTS.IsDxModulesStateTimestampNull() ? NullTimestamp : rowTS.DxModulesStateTimestamp
                                    , rowTS.IsDxModulesStateUvvTimestampNull() ? NullTimestamp : rowTS.DxModulesStateUvvTimestamp
                                    , rowTS.IsDxModulesStateProgDataTimeNull() ? Globals.NullDate : rowTS.DxModulesStateProgDataTime
                                    , rowTS.IsStatLog24TimestampNull() ? NullTimestamp : rowTS.StatLog24Timestamp
                                    , rowTS.IsDxModulesStateBtrTimestampNull() ? NullTimestamp : rowTS.DxModulesStateBtrTimestamp
                                    , rowTS.IsStatLogCurrentKpiTimestampNull() ? NullTimestamp : rowTS.StatLogCurrentKpiTimestamp
                                    , rowTS.IsDxModulesStateKpiTimestampNull() ? NullTimestamp : rowTS.DxModulesStateKpiTimestamp
                                    , rowTS.IsKpiProfilesTimestampNull() ? NullTimestamp : rowTS.KpiProfilesTimestamp
                                    , DateNrToday) < 1 )
                                {
                                }
                                break;
                            case TreeTypes.LocationsTree:
                                if (Database.DxCenterView.taDxCenterInfo.FillByLocationSessionAndTimestamp(this.dtDummy
                                    , rowTS.IsModulesTimestampNull() ? NullTimestamp : rowTS.ModulesTimestamp
                                    , rowTS.IsDxModulesStateTimestampNull() ? NullTimestamp : rowTS.DxModulesStateTimestamp
                                    , rowTS.IsDxModulesStateUvvTimestampNull() ? NullTimestamp : rowTS.DxModulesStateUvvTimestamp
                                    , rowTS.IsDxModulesStateProgDataTimeNull() ? Globals.NullDate : rowTS.DxModulesStateProgDataTime
                                    , rowTS.IsStatLog24TimestampNull() ? NullTimestamp : rowTS.StatLog24Timestamp
                                    , rowTS.IsDxModulesStateBtrTimestampNull() ? NullTimestamp : rowTS.DxModulesStateBtrTimestamp
                                    , rowTS.IsStatLogCurrentKpiTimestampNull() ? NullTimestamp : rowTS.StatLogCurrentKpiTimestamp
                                    , rowTS.IsDxModulesStateKpiTimestampNull() ? NullTimestamp : rowTS.DxModulesStateKpiTimestamp
                                    , rowTS.IsKpiProfilesTimestampNull() ? NullTimestamp : rowTS.KpiProfilesTimestamp
                                    , DateNrToday, session.SessionID) < 1 )
                                {
                                }
                                break;
                            default:
                                throw new Exception("TreeType not assigned or not possible");
                        }
                        // The grid is touched only when the delta query returned rows.
                        if (dtDummy.Count > 0)
                        {
                            // Selected rows are remembered by the Guid in the module ID column, so
                            // they can be found again after the merge and re-sort change row
                            // positions.
                            int SavePos = dgvData.FirstDisplayedScrollingRowIndex;
                            Dictionary<Guid, int> Selection = new Dictionary<Guid, int>();
                            foreach (DataGridViewRow row in dgvData.Rows)
                            {
                                if (row.Selected)
                                {
                                    Selection[(Guid)row.Cells[colModulID.Index].Value] = 1;
                                }
                            }
                            this.dtData.Merge(this.dtDummy);
                            SortKpi();

                            // Restoring the scroll position or the selection can throw, for
                            // example when SavePos no longer fits the row count. Such errors are
                            // ignored, so the refresh itself still counts as successful.
                            try
                            {
                                dgvData.FirstDisplayedScrollingRowIndex = SavePos;
                                // The selection is restored only when more than one row was
                                // selected before the merge.
                                if (Selection.Count > 1)
                                {
                                    foreach (DataGridViewRow row in dgvData.Rows)
                                    {
                                        if (Selection.ContainsKey((Guid)row.Cells[colModulID.Index].Value))
                                        {
                                            row.Selected = true;
                                        }
                                    }
                                }
                                Selection.Clear();
                            }
                            catch
                            {
                            }
                        }
                        dtTimestamps = dtNewTimestamps;
                    }
                    // The current data is handed to the background loader after every tick,
                    // whether it was refilled fully or merged.
                    CountRemaining = Background.Add(dtData);
                }
                // The progress bar and the interval follow the remaining count the same way as in
                // RefreshData: the long interval while work remains, the normal interval once it
                // is done.
                if (CountRemaining > 0)
                {
                    if (CountRemaining > barLoadState.Maximum)
                        barLoadState.Maximum = CountRemaining;
                    barLoadState.Value = barLoadState.Maximum - CountRemaining;
                    barLoadState.Visible = true;
                    tmrRefreshData.Interval = LongRefreshIntervall;
                }
                else
                {
                    barLoadState.Visible = false;
                    tmrRefreshData.Interval = NormalRefreshIntervall;
                }
                // A successful tick resets the error count, so only two failures in a row lead to
                // the error dialog.
                tmrRefreshDataErrorCount = 0;
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // On a second failure in a row, the error dialog is shown and the timer is not
                // restarted, which stops automatic refreshing until something starts it again.
                if (tmrRefreshDataErrorCount > 0)
                {
                    tmrRefreshDataErrorCount = 0;

                    try
                    {
                        frmErrorBox.ShowDialog(this, ErrorNums.RefreshError, Translate("RefreshError", "Fehler beim Refreshen der Anzeige"), ex);
                    }
                    catch (ObjectDisposedException)
                    {
                        // If the control is already disposed, the dialog is shown again without an
                        // owner.
                        frmErrorBox.ShowDialog(null, ErrorNums.RefreshError, Translate("RefreshError", "Fehler beim Refreshen der Anzeige"), ex);
                    }
                }
                else
                {
                    // On a first failure, the timestamps are dropped so that the retry does a full
                    // reload, and the timer is restarted at the long interval.
                    dtTimestamps = null;
                    this.tmrRefreshDataErrorCount++;
                    tmrRefreshData.Interval = LongRefreshIntervall;
                    tmrRefreshData.Start();
                }
            }
        }
        #endregion tmrRefreshData_Tick

        /// <summary>
        /// Builds a text with one translated name per line for each flag set in HwState, in the
        /// order of colModulHwState.SortOrderList. Flags whose translation is empty are skipped,
        /// and when no listed flag is set the result is an empty string.
        /// </summary>
        public string GetHwStateNames(ModulHwStateFlags HwState)
        {
            // The unknown value is matched exactly and returns its own translation.
            if (HwState == ModulHwStateFlags.unknown)
                return TranslateEnum(ModulHwStateFlags.unknown);
            StringBuilder s = new StringBuilder();

            foreach (ulong v in colModulHwState.SortOrderList)
            {
                if (((ulong)HwState & v) > 0)
                {
                    string tl = TranslateEnum((ModulHwStateFlags)v);
                    if (tl != "")
                    {
                        // A line break is added only between entries, so a state with two named
                        // flags gives two lines with no trailing newline.
                        if (s.Length > 0)
                            s.AppendLine();
                        s.Append(tl);
                    }
                }
            }
            return s.ToString();
        }


        /// <summary>
        /// Custom comparison for the hybrid ID column only: an empty or null value compares as
        /// greater than a non-empty one, and two empty values compare as equal.
        /// </summary>
        private void dgvData_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (colHybridID != null && e.Column.Index >= 0 && e.Column.Index == colHybridID.Index)
            {
                if (e.CellValue1 == null || e.CellValue1.ToString() == "")
                {
                    if (e.CellValue2 == null || e.CellValue2.ToString() == "")
                    {
                        e.SortResult = 0;
                    }
                    else
                    {
                        e.SortResult = 1;
                    }
                    e.Handled = true;
                }
                else
                {
                    // When both values are non-empty, Handled stays false, so the grid's default
                    // comparison decides their order.
                    if (e.CellValue2 == null || e.CellValue2.ToString() == "")
                    {
                        e.SortResult = -1;
                        e.Handled = true;
                    }
                }
            }
        }
    }
}
