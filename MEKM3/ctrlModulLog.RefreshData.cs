/*
 * Loads and refreshes the log view of the selected modules into two grids: a log grid backed by
 * dtLog and a per-module summary grid backed by dtMax. The public RefreshData applies user rights,
 * rebuilds the module session and picks a tab, then forces a full load through the private
 * RefreshData, which retries refreshData once after a deadlock. refreshData compares a server
 * timestamp with the one saved on the previous call and either returns, reloads fully, or appends
 * rows selected by the old timestamp while keeping scroll position and selection. Requests made
 * while the control is not activated are kept in SaveForceReload and forceReloadAll and honoured
 * on the next activated call, and tmrCalcCount grows the grid row count module by module.
 */
using System.Collections.Generic;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using System.Runtime.InteropServices;
using System.Drawing;
using IxleRia.RwDataGridView;

using SortOrder = System.Windows.Forms.SortOrder;

namespace MEKM3
{
    public partial class ctrlModulLog : InitTransModul
    {
        #region Methods
        /// <summary>
        /// Colours a grid row by its consistency cell: consistent rows get the default back colour
        /// and the grid's selection colour, inconsistent rows get inconsistentBackColor and
        /// inconsistentSelectionBackColor. A null or non-bool cell value, such as DBNull, leaves
        /// the row style as it is.
        /// </summary>
        private void FormatRow(DataGridViewRow row)
        {
            object valueObj = row.Cells[colConsistent.Index].Value;
            if((valueObj != null) && (valueObj.GetType() == typeof(bool)))
            {
                bool consistent = (bool)valueObj;
                if(consistent)
                {
                    // Styles are written only when they differ from the target, so calling this
                    // again on an already formatted row changes nothing.
                    if((row.DefaultCellStyle.BackColor != System.Drawing.Color.Empty) ||
                       (row.DefaultCellStyle.SelectionBackColor != dgvData.DefaultCellStyle.SelectionBackColor))
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
                        row.DefaultCellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        row.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                    }
                }
                else
                {
                    if((row.DefaultCellStyle.BackColor != inconsistentBackColor) ||
                       (row.DefaultCellStyle.SelectionBackColor != inconsistentSelectionBackColor))
                    {
                        row.DefaultCellStyle.BackColor = inconsistentBackColor;
                        row.DefaultCellStyle.SelectionBackColor = inconsistentSelectionBackColor;
                        row.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                    }
                }
            }
        }

        /// <summary>
        /// A same-user call with no requested or remembered reload falls through to an incremental
        /// refresh. Any other call rebuilds rights, session and tab state and then forces a full
        /// load.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            // While the control is not activated nothing is loaded. A user change or forced reload
            // is only remembered in SaveForceReload, which makes the next activated call take the
            // full path below.
            if (this.Activated == false) { if ((softwareUser != actualSoftwareUser) || ForceReload) SaveForceReload = true; return; }
            if ((softwareUser == actualSoftwareUser) && (ForceReload == false) && (SaveForceReload == false))
            {
                RefreshData(false);
                return;
            }
            // The remembered request is consumed here so it is not applied again on later calls.
            SaveForceReload = false;
            SetSoftwareRights(softwareUser);
            // Without view rights the session, both loading indicators and all loaded rows are
            // cleared, the tools are disabled and only the no-rights tab is shown.
            if (mayViewPart == false) { 
                dgvData.ContextMenueStripEnabled = false;
                tbConfidentialData.Visible = false;
                session.ClearSession();
                session.RootSelected = false;
                barLoadState.Visible = false;
                prelaodTo = -1;
                dgvData.RowCount = 0;
                dtLog.Clear();
                tablePartlyRights.Visible = false; 
                groupPleaseWait.Visible = false; 
                panelFilter.Visible = false;
                tbMenue.Enabled = tbLogCheck.Enabled = false; 
                InvisibleTab.SelectedTab = tabNoRights;
                tbConfidentialData.Visible = false;
                EnableTools();

                return;
            }
            
            // Neue (unbekannte) Batterien im DxCenterView gesucht???
            if (Database.DxCenterView.RefreshUnknownBatteries() > 0)
                {
                    // Ja => UserID, PkNumber aktualisieren
                    dgvData.InvalidateColumn(colUserID.Index);
                    if (colPkNumber != null)
                        dgvData.InvalidateColumn(colPkNumber.Index);
                }

            // show warning message if user may only view part of the data
            tablePartlyRights.Visible = (mayViewAll == false);

            dgvData.ContextMenueStripEnabled = false;   // forces automatic creation of the contextmenüstrip
            tbConfidentialData.Visible = false;

            // The grids are emptied before loading so rows from the previous user or module
            // selection are not shown while the wait panel is up.
            prelaodTo = -1;
            barLoadState.Visible = false;
            dgvData.RowCount = 0;
            dtLog.Clear();
            dtMax.Clear();
            dgvData.Refresh();
            dgvMaxData.Refresh();
            toolLabelFilterRange.Text = "";
            panelFilter.Visible = false;
            groupPleaseWait.Visible = true;
            groupPleaseWait.BringToFront();
            // Calls the size-changed handler directly with null arguments, so that handler must
            // not rely on its sender or event args.
            dgvData_SizeChanged(null, null);
            groupPleaseWait.Refresh();
            tbMenue.Enabled = tbLogCheck.Enabled = true;
            
            // The session's module list is rebuilt from scratch; every later count and fill query
            // is keyed by session.SessionID.
            session.ClearSession();
            // Users who may view everything get all selected module IDs in one call plus the root
            // flag. Other users get only modules that are not of type NoEasyKey and for which they
            // hold the LogView scope right.
            if(mayViewAll)
            {
                session.AddItemIDs(SelectedModulRows.ModulIDs);
                session.RootSelected = RootSelected;
                session.HideModulType_NoEasyKey = true;
            }
            else
            {
                foreach (DataSetMekm3.ModulesRow modulRow in SelectedModulRows)
                {
                    if (modulRow.ModulType != (byte)ModulTypes.NoEasyKey)
                    {
                        if (mayViewAll || actualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.LogView, modulRow.ModulID))
                            session.AddItemID(modulRow.ModulID);
                    }
                }
                session.HideModulType_NoEasyKey = true;
            }
            // The oldest entry is converted to local time because FilterStart is kept in local
            // time and only converted with ToUniversalTime for queries. If entries exist before
            // the filter start, the backward navigation buttons are enabled.
            OldestLogEntry = Database.DlLogView.GetOldestLogTimeBySession(session.SessionID).ToLocalTime();

            if (OldestLogEntry < FilterStart)
            {
                toolBtnPrev.Enabled = true;
                toolBtnFirst.Enabled = true;
            }
            else
            {
                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
            }

            try
            {
                // initializing is held for the tab and combo changes below and is reset in finally
                // even if one of them throws.
                this.initializing = true;
                // The tab follows the number of session modules: none shows tabNoData, one shows
                // the log grid, several show the summary grid.
                if (mayViewPart == false) {
                    InvisibleTab.SelectedTab = tabNoRights;
                }
                else if (session.IDs.Count == 0)
                {
                    InvisibleTab.SelectedTab = tabNoData;
                }
                else if (session.IDs.Count == 1)
                {
                    InvisibleTab.SelectedTab = tabLogData;
                    // Combo index 8 is only kept for the multi-module view; a single module moves
                    // it to 7, several modules force it to 8.
                    if (toolCmbHistTime.SelectedIndex == 8) toolCmbHistTime.SelectedIndex = 7;
                }
                else
                {
                    InvisibleTab.SelectedTab = tabMaxData;
                    toolCmbHistTime.SelectedIndex = 8;
                }
            }
            finally
            {
                this.initializing = false;
            }
            EnableTools();
            // Passing true makes refreshData clear and reload the data of the selected tab instead
            // of appending.
            RefreshData(true);
            // A pending scroll target is applied only when exactly one module is shown and it is
            // the target module. The target is cleared either way, so it is used at most once.
            if ((session.IDs.Count == 1) && (ScrollToModulID == session.IDs[0]))
                ScrollTo(ScrollToLogTime, ScrollToMemPos, ScrollToLogNr);
            ScrollToModulID = Guid.Empty;
            tmrSortGlyph.Start();
        }

        /// <summary>
        /// Returns the LogTime of the last row in dtLog's sorted view, or Globals.NullDate when
        /// dtLog is empty. Under the descending sort set in refreshData, that is the row with the
        /// smallest sort key.
        /// </summary>
        DateTime GetLastLogTimeFromDtLog()
        {
            if (dtLog.Rows.Count > 0)
                return (DateTime) dtLog.DefaultView[dtLog.Rows.Count - 1][colLogTime.DataPropertyName];
            else
                return Globals.NullDate;
        }

        /// <summary>
        /// Same as GetLastLogTimeFromDtLog but for LogNr, returning 0 for an empty table; it gives
        /// the starting point when appending for a single module.
        /// </summary>
        long GetLastLogNrFromDtLog()
        {
            if (dtLog.Rows.Count > 0)
                return (long)dtLog.DefaultView[dtLog.Rows.Count - 1][colLogNr.DataPropertyName];
            else
                return 0;
        }
        
        /// <summary>
        /// One-shot timer: it stops on its first tick, then sets the module column's sort glyph to
        /// match dtMax's sort, compared case-insensitively. Any other sort clears the glyph.
        /// </summary>
        private void tmrSortGlyph_Tick(object sender, EventArgs e)
        {
            tmrSortGlyph.Stop();
            string nameAsc = "name asc";
            string nameDesc = "name desc";
            if (dtMax.DefaultView.Sort.ToLowerInvariant() == nameAsc)
                this.colMaxData_ModulID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            else if (dtMax.DefaultView.Sort.ToLowerInvariant() == nameDesc)
                this.colMaxData_ModulID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
            else
                this.colMaxData_ModulID.HeaderCell.SortGlyphDirection = SortOrder.None;
        }

        /// <summary>
        /// Compares two server timestamps byte by byte. Null, different lengths and empty arrays
        /// all count as changed. For example {1,2} against {1,3} returns true at index 1, while
        /// {1,2} against {1,2} returns false.
        /// </summary>
        public bool TimestampChanged(byte[] t1, byte[] t2)
        {
            if ((t1 == null) || (t2 == null))
                return true;
            if (t1.Length != t2.Length)
                return true;
            if (t1.Length == 0)
                return true;
            for (int i = 0; i < t1.Length; i++)
                if (t1[i] != t2[i])
                    return true;

            return false;
        }

        /// <summary>
        /// The timer stops itself before refreshing, so each start of tmrRefreshData causes at most
        /// one incremental refresh.
        /// </summary>
        private void tmrRefreshData_Tick(object sender, EventArgs e)
        {
            this.tmrRefreshData.Stop();
            RefreshData(false);
        }

        /// <summary>
        /// Runs refreshData allowing SQL Server deadlock errors (number 1205) to escape. Any
        /// SqlException reaching here triggers one retry that handles deadlocks inside refreshData,
        /// so a second deadlock is logged or shown instead of thrown.
        /// </summary>
        private void RefreshData(bool FilterChanged)
        {
            try
            {
                refreshData(FilterChanged, true);
            }
            catch(System.Data.SqlClient.SqlException)
            {
                refreshData(FilterChanged, false);
            }
        }

        /// <summary>
        /// Loads data for the visible tab. FilterChanged or a pending forceReloadAll clears and
        /// fully reloads; otherwise the server's maximum timestamp is compared with the one stored
        /// on the last call, and only rows selected by the old timestamp are fetched.
        /// </summary>
        private void refreshData(bool FilterChanged, bool rethrowDeadlocks)
        {
            if (mayViewPart == false)
                return;

            // When not activated, a filter change is only remembered in forceReloadAll; the next
            // activated call picks it up through ForceReload below.
            if (this.Activated == false)
            {
                if (FilterChanged)
                    forceReloadAll = true;
                return;
            }

            // The pending flag is consumed here, before loading, and is not restored if the load
            // fails.
            bool ForceReload = forceReloadAll;
            forceReloadAll = false;
            System.Windows.Forms.Cursor oldCursor = Cursor.Current;
            // The summary tab is handled completely inside this block, which returns on every
            // path.
            if (InvisibleTab.SelectedTab == tabMaxData)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // first get timestamp;
                    byte[] oldTimestamp = LogMinMaxTimestamp;
                    // The previous timestamp is kept in oldTimestamp so an incremental fill can
                    // ask for rows relative to it.
                    LogMinMaxTimestamp = Database.DlLogView.taDxLogMinLogTime.GetMaxTimestamp(session.SessionID);

                    // Returns early only for a plain refresh whose new timestamp is longer than
                    // one byte and equal to the previous one.
                    if ((ForceReload == false) && (FilterChanged == false) && (LogMinMaxTimestamp != null) && (LogMinMaxTimestamp.Length > 1) && (!TimestampChanged(oldTimestamp, LogMinMaxTimestamp)))
                    {
                        // Timestamps have not changed! No need to reload data!
                        return;
                    }

                    // A null timestamp from the server is treated like a forced reload: dtMax is
                    // cleared and refilled. localAdminMode selects the MinMax variant of each
                    // fill.
                    if (ForceReload || FilterChanged || (LogMinMaxTimestamp == null))
                    {
                        dtMax.Clear();
                        dgvMaxData.Refresh();
                        if (localAdminMode) 
                            Database.DlLogView.taDxLogMinLogTime.FillBySessionMinMax(dtMax, session.SessionID);
                        else 
                            Database.DlLogView.taDxLogMinLogTime.FillBySession(dtMax, session.SessionID);
                    }
                    else
                    {
                        // On the incremental path dtMax keeps its rows and is filled with the rows
                        // selected by oldTimestamp.
                        if (localAdminMode) 
                            Database.DlLogView.taDxLogMinLogTime.FillBySessionAndTimestampMinMax(dtMax, session.SessionID, oldTimestamp);
                        else 
                            Database.DlLogView.taDxLogMinLogTime.FillBySessionAndTimestamp(dtMax, session.SessionID, oldTimestamp);
                    }
                    return;
                }
                catch (SqlException e)
                {
                    // Deadlocks are rethrown on the first attempt for the retry in RefreshData.
                    // Other errors go to the console; a dialog appears only for a full reload,
                    // while background refreshes only add a warning to the error log.
                    if ((rethrowDeadlocks) && (e.Number == 1205))
                        throw;
                    Console.WriteLine(DateTime.Now.ToString() + ":  " + e.Message);
                    Console.WriteLine(e.ToString());
                    if (ForceReload || FilterChanged)
                    {
                        frmErrorBox.ShowDialog(this.FindForm(), ErrorNums.DataReadError, "Mobile Easykey Manager", e.Message, e);
                    }
                    else
                    {
                        Database.Derror.AddAutoActionLog(ValsaRa.MekmDx.ErrorLogTypes.Warning, Guid.Empty, Guid.Empty, ValsaRa.MekmDerror.ErrorLogSources.ctrlModulLog__RefreshData, e);
                    }
                    return;
                }
                finally
                {
                    // Restores the cursor and syncs the module column's sort glyph with dtMax's
                    // sort, as tmrSortGlyph_Tick does.
                    Cursor.Current = oldCursor;
                    if (dtMax.DefaultView.Sort.ToLowerInvariant() == "name asc")
                        this.colMaxData_ModulID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    else if (dtMax.DefaultView.Sort.ToLowerInvariant() == "name desc")
                        this.colMaxData_ModulID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    else
                        this.colMaxData_ModulID.HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
            dgvData.ContextMenueStripEnabled = false;   // forces automatic creation of the contextmenüstrip
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A full reload empties the log grid first and updates the filter range label
                // before querying.
                if (ForceReload || FilterChanged)
                {
                    tbConfidentialData.Visible = false;

                    prelaodTo = -1;
                    barLoadState.Visible = false;
                    dgvData.RowCount = 0;
                    dtLog.Clear();
                    dgvData.Refresh();

                    SetFilterRangeText();
                }

                if (session == null) return;

                // first get timestamp;
                byte[] oldTimestamp = LogMaxTimestamp;
                // Same timestamp check as for the summary tab, but against the log view's maximum
                // timestamp kept in LogMaxTimestamp.
                LogMaxTimestamp = Database.DlLogView.taDlLogView.GetMaxTimestamp(session.SessionID);

                if ((ForceReload == false) && (FilterChanged == false) && (LogMaxTimestamp != null) && (LogMaxTimestamp.Length > 1) && (!TimestampChanged(oldTimestamp, LogMaxTimestamp)))
                {
                    // Timestamps have not changed! No need to reload data!
                    return;
                }

                // change order if nessesary
                if (session.IDs.Count == 1)
                {
                    // A single module is ordered by log number, several modules by log time. The
                    // key arrays captured below must list columns in this same order, because
                    // DataView.Find searches by the sort columns.
                    if (dtLog.DefaultView.Sort != "LogNr DESC, CS3Time DESC, ModulID DESC")
                        dtLog.DefaultView.Sort = "LogNr DESC, CS3Time DESC, ModulID DESC";
                }
                else
                {
                    if (dtLog.DefaultView.Sort != "LogTime DESC, ModulID DESC, LogNr DESC, CS3Time DESC")
                        dtLog.DefaultView.Sort = "LogTime DESC, ModulID DESC, LogNr DESC, CS3Time DESC";
                }

                // c is the number of matching log entries on the server, or 0 when the session has
                // no modules.
                int c;
                    c = 0;

                if (session.IDs.Count > 0)
                    c = Database.DlLogView.Count(FilterStart, FilterEnd, session, FilterActionsNotIn, ViewFilteredInconsistentData, ViewFilteredCorrectableData, ViewFilteredUncorrectableData, ViewSegmentgrenzen);

                // The count is capped at MaxLoadValue, and MaxLoad records whether the cap was
                // hit. For example, with a cap of 1000 and 1500 matches, c becomes 1000 and the
                // label is shown.
                if (c > this.MaxLoadValue)
                {
                    lblViewOnlyOneMillion.Visible = true;
                    c = this.MaxLoadValue;
                    MaxLoad = true;
                }
                else
                {
                    lblViewOnlyOneMillion.Visible = false;
                    MaxLoad = false;
                }
                groupPleaseWait.Visible = false;

                // keine Daten vorhanden
                if (c == 0)
                {
                    // With no matching entries, the grid is cleared, export, delete and anonymize
                    // are disabled, and the no-data tab is shown.
                    tbConfidentialData.Visible = false;
                    barLoadState.Visible = false;
                    prelaodTo = -1;
                    dgvData.RowCount = 0;
                    dtLog.Clear();
                    btnExportExcel.Enabled = false;
                    btnDelete.Enabled = false;
                    btnAnonymizate.Enabled = false;
                    if (InvisibleTab.SelectedTab != tabNoData)
                        InvisibleTab.SelectedTab = tabNoData;
                    return;
                }
                if (InvisibleTab.SelectedTab != tabLogData)
                    InvisibleTab.SelectedTab = tabLogData;

                // On a full load the first block of rows is filled by module or by session. The
                // grid row count is then set to the server count c, even when dtLog holds fewer
                // rows, and delete and anonymize follow mayDelete.
                if (ForceReload || FilterChanged)
                {
                    if (session.IDs.Count == 1)
                    {
                            Database.DlLogView.FillByModul(dtLog, 100, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), session, FilterActionsNotIn, localAdminMode, true, ViewFilteredInconsistentData, ViewFilteredCorrectableData, ViewFilteredUncorrectableData, ViewSegmentgrenzen);


                    }
                    else
                    {
                            Database.DlLogView.FillBySession(dtLog, 100, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), session, FilterActionsNotIn, localAdminMode, true, ViewFilteredInconsistentData, ViewFilteredCorrectableData, ViewFilteredUncorrectableData, ViewSegmentgrenzen);

                    }

                    dgvData.RowCount = c;
                    btnExportExcel.Enabled = true;
                    btnDelete.Enabled = mayDelete;
                    btnAnonymizate.Enabled = mayDelete;
                    // With autoPreloadAll, prelaodTo is set to the last row index c - 1; elsewhere
                    // in this file it is reset to -1.
                    totalRefreshNeeded = false;
                    if (autoPreloadAll)
                        prelaodTo = c - 1;
                }
                else
                {
                    // On an incremental load, the sort keys of the first visible row and, in
                    // localAdminMode only, of the selected row are saved before appending, so both
                    // can be found again after new rows shift the indexes.
                    object[] selCellKeys = null;
                    object[] firstDispCellKeys = null;
                    string keyCell1;
                    string keyCell2;
                    string keyCell3;
                    string keyCell4;
                    int addCount = 0;
                    if (session.IDs.Count == 1)
                    {
                        keyCell1 = colLogNr.DataPropertyName; keyCell2 = colCS3Time.DataPropertyName; keyCell3 = colModulID.DataPropertyName;
                        // Keys are saved only when the grid is scrolled away from the top. At
                        // index 0 it stays on the top rows, where the largest sort keys appear
                        // under the descending sort.
                        if (dgvData.FirstDisplayedScrollingRowIndex > 0)
                            // first displayed row in gids
                        {
                            DataGridViewRow firstDisplayedRow = dgvData.Rows[dgvData.FirstDisplayedScrollingRowIndex];
                            firstDispCellKeys = new object[3] { firstDisplayedRow.Cells[keyCell1].Value, firstDisplayedRow.Cells[keyCell2].Value, firstDisplayedRow.Cells[keyCell3].Value };
                        }
                            
                        if (localAdminMode && (dgvData.SelectedRows.Count > 0))
                            // selected row in grids
                        {
                            DataGridViewRow selectedRow = dgvData.SelectedRows[0];
                            selCellKeys = new object[3] { selectedRow.Cells[keyCell1].Value, selectedRow.Cells[keyCell2].Value, selectedRow.Cells[keyCell3].Value };
                        }
                        // Appends rows selected by oldTimestamp, continuing from the last LogNr in
                        // dtLog; addCount is used below only to decide on a repaint.
                        addCount = Database.DlLogView.AppendByModul(dtLog, 0, oldTimestamp, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), GetLastLogNrFromDtLog(), session, FilterActionsNotIn, ValsaRa.MekmDlLogView.AppendTypes.Both, localAdminMode, true, ViewFilteredInconsistentData, ViewFilteredCorrectableData, ViewFilteredUncorrectableData, ViewSegmentgrenzen);
                    }
                    else
                    {
                        keyCell1 = colLogTime.DataPropertyName; keyCell2 = colModulID.DataPropertyName; keyCell3 = colLogNr.DataPropertyName; keyCell4 = colCS3Time.DataPropertyName;
                        if (dgvData.FirstDisplayedScrollingRowIndex > 0)
                            // first displayed row in gids
                        {
                            DataGridViewRow firstDisplayedRow = dgvData.Rows[dgvData.FirstDisplayedScrollingRowIndex];
                            firstDispCellKeys = new object[4] { firstDisplayedRow.Cells[keyCell1].Value, firstDisplayedRow.Cells[keyCell2].Value, firstDisplayedRow.Cells[keyCell3].Value, firstDisplayedRow.Cells[keyCell4].Value };
                        }
                            
                        if (localAdminMode && (dgvData.SelectedRows.Count > 0))
                            // selected row in grids
                        {
                            DataGridViewRow selectedRow = dgvData.SelectedRows[0];
                            selCellKeys = new object[4] { selectedRow.Cells[keyCell1].Value, selectedRow.Cells[keyCell2].Value, selectedRow.Cells[keyCell3].Value, selectedRow.Cells[keyCell4].Value };
                        }
                        // The multi-module variant continues from the last LogTime in dtLog
                        // instead of the last LogNr.
                        addCount = Database.DlLogView.AppendBySession(dtLog, 0, oldTimestamp, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), GetLastLogTimeFromDtLog(), session, FilterActionsNotIn, ValsaRa.MekmDlLogView.AppendTypes.Both, localAdminMode, true, ViewFilteredInconsistentData, ViewFilteredCorrectableData, ViewFilteredUncorrectableData, ViewSegmentgrenzen);
                    }
                    
                    // is there bad data in grid (this should never occur!!!)
                    if (dgvData.RowCount > c) dgvData.RowCount = 0;

                    // Grows the grid to the new server count; a grid larger than c was reset to 0
                    // just before, so in that case it is grown from empty.
                    if (dgvData.RowCount < c) dgvData.RowCount = c;
                    

                    if (firstDispCellKeys != null)
                        // try to jump to nearest row before updating data
                        try
                        {
                            // Find returns -1 when the keys are missing. The scroll is clamped so
                            // a full page stays visible: with 50 rows, 20 displayed and ndx 40, 40
                            // + 20 is not below 50, so the first displayed row becomes 30.
                            int ndx = dtLog.DefaultView.Find(firstDispCellKeys);
                            if (ndx >= 0)
                            {
                                if ((ndx + dgvData.DisplayedRowCount(false)) < dgvData.Rows.Count)
                                    dgvData.FirstDisplayedScrollingRowIndex = ndx;
                                else
                                    dgvData.FirstDisplayedScrollingRowIndex = dgvData.Rows.Count - dgvData.DisplayedRowCount(false);
                            }
                                
                        }
                        catch (Exception exc)
                        {
                            // A failed repositioning is only logged as info, and the refresh
                            // continues.
                            Database.Derror.AddAutoActionLog(ValsaRa.MekmDx.ErrorLogTypes.Info, Guid.Empty, Guid.Empty, ValsaRa.MekmDerror.ErrorLogSources.ctrlModulLog__RefreshData, exc);
                        }

                    if (selCellKeys != null)
                        // try to select the row before updating data
                        try
                        {
                            // The saved selection is restored at its new index, or on the last row
                            // if that index is beyond the grid row count.
                            int ndx = dtLog.DefaultView.Find(selCellKeys);
                            if (ndx >= 0)
                            {
                                if ((ndx) < dgvData.RowCount)
                                    dgvData.Rows[ndx].Selected = true;
                                else
                                    dgvData.Rows[dgvData.Rows.Count - 1].Selected = true;
                            }
                                
                        }
                        catch (Exception exc)
                        {
                            Database.Derror.AddAutoActionLog(ValsaRa.MekmDx.ErrorLogTypes.Info, Guid.Empty, Guid.Empty, ValsaRa.MekmDerror.ErrorLogSources.ctrlModulLog__RefreshData, exc);
                        }

                    // The grid is repainted only when rows were appended.
                    if (addCount > 0)
                        dgvData.Invalidate();
                }

                // The context menu, disabled at the start, is enabled again only once dtLog holds
                // at least c rows, which means the whole counted result is loaded.
                if (dtLog.Rows.Count >= c)
                    dgvData.ContextMenueStripEnabled = true;
                return;
            }
            catch (SqlException excSql)
            {
                // Handled as on the summary tab, except that a command timeout (SqlClient number
                // -2) adds a translated hint to choose fewer modules or a shorter time span.
                if ((rethrowDeadlocks) && (excSql.Number == 1205))
                    throw;
                Console.WriteLine(DateTime.Now.ToString() + ":  " + excSql.Message);
                Console.WriteLine(excSql.ToString());
                if (ForceReload || FilterChanged)
                {
                    if (excSql.Number == -2)
                    {
                        frmErrorBox.ShowDialog(this.FindForm(), ErrorNums.SqlCommandTimeoutExceed, "Mobile Easykey Manager", excSql.Message + "\n\n" + base.Translate("SqlTimeout", "Vermutlich ist die Datenmenge zu hoch!\nWählen sie weniger Module oder eine kürzere Zeitspanne aus"), excSql);
                    }
                    else
                    {
                        frmErrorBox.ShowDialog(this.FindForm(), ErrorNums.DataReadError, "Mobile Easykey Manager", excSql.Message, excSql);
                    }
                }
                else
                {
                    Database.Derror.AddAutoActionLog(ValsaRa.MekmDx.ErrorLogTypes.Warning, Guid.Empty, Guid.Empty, ValsaRa.MekmDerror.ErrorLogSources.ctrlModulLog__RefreshData, excSql);
                }
                return;
            }
            finally
            {
                // The cursor is restored on every exit, including the early returns above.
                Cursor.Current = oldCursor;
            }
            
        }

        /// <summary>
        /// Each tick adds the count of the next module with entries to the grid row count and
        /// restarts the timer. Once AddCalcCount returns 0, the timer stays stopped.
        /// </summary>
        private void tmrCalcCount_Tick(object sender, EventArgs e)
        {
 	        tmrCalcCount.Stop();
            int c = AddCalcCount();
            if (c == 0) return;
            dgvData.RowCount += c;
            tmrCalcCount.Start();
        }

        /// <summary>
        /// Removes module IDs from the front of ModulIDsToCount and counts their log entries within
        /// the filter until one gives a nonzero count, which is returned. Modules with zero entries
        /// are consumed without effect, and a null or exhausted list returns 0. For example, with
        /// counts 0, 0 and 12, one call removes three IDs and returns 12.
        /// </summary>
        private int AddCalcCount()
        {
            int c = 0; 
 	        do
            {
                if ((ModulIDsToCount == null) || (ModulIDsToCount.Count == 0)) return 0;
                Guid modulId = ModulIDsToCount[0]; 
                ModulIDsToCount.Remove(modulId);
                c += Database.DlLogView.CountByModulID(FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), modulId, FilterActionsNotIn, ViewFilteredInconsistentData, ViewFilteredCorrectableData, ViewFilteredUncorrectableData, ViewSegmentgrenzen);
            }
            while (c == 0);
            return c;
        }

        #endregion        
    }
}
