using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using MekmTranslator;
using ValsaRa;
using static ValsaRa.DataSetDlLogView;
using static ValsaRa.SoftwareUser;

namespace MEKM3
{
    /// <summary>
    /// Toolbar, filter, time-range and context-menu handlers of the log view.
    /// </summary>
    public partial class ctrlModulLog : InitTransModul
    {
        /// <summary>
        /// Set while FilterSetCheckedStates writes the button states, so the buttons' own
        /// CheckedChanged handlers do not take the half-set states for a user change.
        /// </summary>
        private bool filterCheckedStatesSetting = false;

        #region Filter

        /// <summary>
        /// Hides every action of the filter bar (the four data-quality buttons excepted).
        /// </summary>
        private void FilterActionsAddAll()
        {
            this.FilterActionsNotIn.Clear();
            foreach (var I in tbFilter.Items)
            {
                ToolStripButton ATPB = I as ToolStripButton;
                if (ATPB == null || ATPB.Tag == null) continue;
                if (ATPB == btnXFilterAll || ATPB == btnXFilterInconsistent || ATPB == btnXFilterCorrectables || ATPB == btnXFilterUncorrectables) continue;
                if (ATPB.Tag.GetType() == typeof(LogActions))
                    this.FilterActionsNotIn.Add((LogActions)ATPB.Tag);
                else if (ATPB.Tag.GetType() == typeof(LogActions[]))
                    this.FilterActionsNotIn.AddRange((LogActions[])ATPB.Tag);
            }
        }

        /// <summary>
        /// Writes FilterActionsNotIn and the three view flags into the filter buttons. A checked
        /// button hides its rows, as the exclusion buttons of the correction mode do. Afterwards
        /// the changed filter is offered through the filter panel.
        /// </summary>
        private void FilterSetCheckedStates()
        {
            filterCheckedStatesSetting = true;
            try
            {
                foreach (var I in tbFilter.Items)
                {
                    ToolStripButton ATPB = I as ToolStripButton;
                    if (ATPB == null || ATPB == btnXFilterAll) continue;
                    if (ATPB == btnXFilterInconsistent)
                        ATPB.Checked = !ViewFilteredInconsistentData;
                    else if (ATPB == btnXFilterCorrectables)
                    {
                        // Outside the correction mode both flags are forced off, so the buttons
                        // keep their state for the next time the mode is entered.
                        if (correctionModeActive) ATPB.Checked = !ViewFilteredCorrectableData;
                    }
                    else if (ATPB == btnXFilterUncorrectables)
                    {
                        if (correctionModeActive) ATPB.Checked = !ViewFilteredUncorrectableData;
                    }
                    else if (ATPB.Tag != null && ATPB.Tag.GetType() == typeof(LogActions))
                        ATPB.Checked = FilterActionsNotIn.Contains((LogActions)ATPB.Tag);
                    else if (ATPB.Tag != null && ATPB.Tag.GetType() == typeof(LogActions[]))
                        ATPB.Checked = FilterActionsNotIn.Contains(((LogActions[])ATPB.Tag)[0]);
                }
            }
            finally
            {
                filterCheckedStatesSetting = false;
            }
            btnFilter_CheckedChanged(null, null);
        }

        /// <summary>
        /// True when the filter differs from the one the shown data was loaded with.
        /// </summary>
        private bool FilterChangedSinceLastLoad()
        {
            if (LastFilterActionsNotIn == null) return true;
            if (LastViewFilteredInconsistentData != ViewFilteredInconsistentData ||
                LastViewFilteredCorrectableData != ViewFilteredCorrectableData ||
                LastViewFilteredUncorrectableData != ViewFilteredUncorrectableData) return true;
            if (LastFilterActionsNotIn.Count != FilterActionsNotIn.Count) return true;
            foreach (LogActions a in FilterActionsNotIn)
                if (!LastFilterActionsNotIn.Contains(a)) return true;
            return false;
        }

        /// <summary>
        /// A filter button was toggled (sender set) or the filter was set in code (sender null).
        /// A toggled button rebuilds the exclusion list and shows the filter panel, where the user
        /// applies or drops the new filter. A filter set in code is applied at once.
        /// </summary>
        private void btnFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (filterCheckedStatesSetting || initializing) return;

            if (sender != null)
            {
                FilterActionsNotIn.Clear();
                foreach (var I in tbFilter.Items)
                {
                    ToolStripButton ATPB = I as ToolStripButton;
                    if (ATPB == null || ATPB.Tag == null || !ATPB.Checked) continue;
                    if (ATPB == btnXFilterAll || ATPB == btnXFilterInconsistent || ATPB == btnXFilterCorrectables || ATPB == btnXFilterUncorrectables) continue;
                    if (ATPB.Tag.GetType() == typeof(LogActions))
                        FilterActionsNotIn.Add((LogActions)ATPB.Tag);
                    else if (ATPB.Tag.GetType() == typeof(LogActions[]))
                        FilterActionsNotIn.AddRange((LogActions[])ATPB.Tag);
                }
            }

            if (!FilterChangedSinceLastLoad())
            {
                panelFilter.Visible = false;
                return;
            }

            if (sender == null || !tbFilter.Visible)
            {
                UseFilterNow();
            }
            else
            {
                panelFilter.Visible = true;
                panelFilter.BringToFront();
                dgvData_SizeChanged(null, null);
            }
        }

        private void UseFilterNow()
        {
            panelFilter.Visible = false;
            LastFilterActionsNotIn = new List<LogActions>(FilterActionsNotIn);
            LastViewFilteredInconsistentData = ViewFilteredInconsistentData;
            LastViewFilteredCorrectableData = ViewFilteredCorrectableData;
            LastViewFilteredUncorrectableData = ViewFilteredUncorrectableData;
            RefreshData(true);
        }

        private void btnUseFilterNow_Click(object sender, EventArgs e)
        {
            UseFilterNow();
        }

        /// <summary>
        /// Drops the toggled buttons and returns to the filter the shown data was loaded with.
        /// </summary>
        private void btnAbortFilter_Click(object sender, EventArgs e)
        {
            FilterActionsNotIn.Clear();
            if (LastFilterActionsNotIn != null)
            {
                FilterActionsNotIn.AddRange(LastFilterActionsNotIn);
                ViewFilteredInconsistentData = LastViewFilteredInconsistentData;
                ViewFilteredCorrectableData = LastViewFilteredCorrectableData;
                ViewFilteredUncorrectableData = LastViewFilteredUncorrectableData;
            }
            else
            {
                FilterActionsNotIn.AddRange(DefaultFilter);
            }
            panelFilter.Visible = false;
            FilterSetCheckedStates();
        }

        private void btnFilterInconsistent_CheckedChanged(object sender, EventArgs e)
        {
            if (filterCheckedStatesSetting) return;
            ViewFilteredInconsistentData = !btnXFilterInconsistent.Checked;
            btnFilter_CheckedChanged(sender, e);
        }

        private void btnFilterCorrectables_CheckedChanged(object sender, EventArgs e)
        {
            if (filterCheckedStatesSetting) return;
            ViewFilteredCorrectableData = !btnXFilterCorrectables.Checked && correctionModeActive;
            btnFilter_CheckedChanged(sender, e);
        }

        private void btnFilterUncorrectables_CheckedChanged(object sender, EventArgs e)
        {
            if (filterCheckedStatesSetting) return;
            ViewFilteredUncorrectableData = !btnXFilterUncorrectables.Checked && correctionModeActive;
            btnFilter_CheckedChanged(sender, e);
        }

        #endregion

        #region Search

        private void btnSearchNextInconsistent_Click(object sender, EventArgs e)
        {
            SearchNextInconsistentCorrection(SearchCorrectionModeEnum.inconsistent);
        }

        private void btnSearchNextCorrectable_Click(object sender, EventArgs e)
        {
            SearchNextInconsistentCorrection(SearchCorrectionModeEnum.correctables);
        }

        private void btnSearchPrevCorrectable_Click(object sender, EventArgs e)
        {
            SearchPrevInconsistentCorrection(SearchCorrectionModeEnum.correctables);
        }

        private void btnSearchNextUncorrectable_Click(object sender, EventArgs e)
        {
            SearchNextInconsistentCorrection(SearchCorrectionModeEnum.not_correctables);
        }

        private void btnSearchPrevUncorrectable_Click(object sender, EventArgs e)
        {
            SearchPrevInconsistentCorrection(SearchCorrectionModeEnum.not_correctables);
        }

        #endregion

        #region Time range

        /// <summary>
        /// FilterEnd is exclusive: start plus ActualFilterBlockCount periods. "a" and "x" are open
        /// to MaxSqlSmallDate, "u" keeps the end chosen in the dialog.
        /// </summary>
        protected void CalcEndFilter()
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                    FilterEnd = FilterStart.AddDays(ActualFilterBlockCount);
                    break;
                case "w":
                    FilterEnd = FilterStart.AddDays(7 * ActualFilterBlockCount);
                    break;
                case "m":
                    FilterEnd = FilterStart.AddMonths(ActualFilterBlockCount);
                    break;
                case "y":
                    FilterEnd = FilterStart.AddYears(ActualFilterBlockCount);
                    break;
                case "a":
                case "x":
                    FilterEnd = Globals.MaxSqlSmallDate;
                    return;
                case "u":
                    toolBtnPrev.Enabled = false;
                    toolBtnFirst.Enabled = false;
                    return;
            }

            if (FilterEnd >= Globals.MaxSqlSmallDate)
                FilterEnd = Globals.MaxSqlSmallDate;

            // Paging back is offered only while older log entries exist.
            toolBtnPrev.Enabled = toolBtnFirst.Enabled = OldestLogEntry < FilterStart;
            toolBtnNext.Enabled = toolBtnLast.Enabled = FilterEnd < Globals.MaxSqlSmallDate;
        }

        /// <summary>
        /// Sets the current period of the chosen block type, open to the end. "u" asks for the
        /// range in the date-range dialog; cancelling it returns to the month view.
        /// </summary>
        protected void CalcDefaultFilter()
        {
            DateTime EndFilter = FilterEnd;
            FilterEnd = Globals.MaxSqlSmallDate;
            toolBtnLast.Enabled = false;
            toolBtnNext.Enabled = false;
            toolBtnPrev.Enabled = true;
            toolBtnFirst.Enabled = true;

            bool allData = ActualFilterBlockType == "a" || ActualFilterBlockType == "x";
            toolBtnLast.Visible = toolBtnNext.Visible = toolBtnPrev.Visible = toolBtnFirst.Visible = !allData;
            btnUserDefinedRange.Visible = toolLabelFilterRange.Visible = !allData;

            try
            {
                switch (ActualFilterBlockType)
                {
                    case "d":
                        FilterStart = DateTime.Now.Date;
                        return;
                    case "a":
                    case "x":
                        FilterStart = Globals.NullDate;
                        toolBtnPrev.Enabled = false;
                        toolBtnFirst.Enabled = false;
                        return;
                    case "w":
                        FilterStart = DateTime.Now.Date;
                        while (FilterStart.DayOfWeek != DayOfWeek.Monday)
                            FilterStart = FilterStart.AddDays(-1);
                        return;
                    case "m":
                        FilterStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                        // Two- and three-month blocks end with the current month.
                        if (ActualFilterBlockCount > 1) FilterStart = FilterStart.AddMonths(1 - ActualFilterBlockCount);
                        return;
                    case "y":
                        FilterStart = new DateTime(DateTime.Now.Year, 1, 1);
                        return;
                }
            }
            catch
            {
                if (toolCmbHistTime.SelectedIndex != 2)
                    toolCmbHistTime.SelectedIndex = 2;
                return;
            }

            // "u": the previous end is offered again; an open end is capped to today.
            FilterEnd = EndFilter;
            if (FilterEnd >= Globals.MaxSqlSmallDate && FilterStart <= DateTime.Today)
                FilterEnd = DateTime.Today;
            if (FilterStart <= Globals.NullDate)
                FilterStart = DateTime.Today;

            using (frmLogDateRangeFilter frmLogDateRange = new frmLogDateRangeFilter(FilterStart, FilterEnd))
            {
                if (frmLogDateRange.ShowDialog(this) == DialogResult.OK)
                {
                    FilterStart = frmLogDateRange.StartTime;
                    // The dialog's end date is inclusive, FilterEnd is exclusive.
                    FilterEnd = frmLogDateRange.EndTime.AddDays(1);
                    if (FilterEnd >= Globals.MaxSqlSmallDate)
                        FilterEnd = Globals.MaxSqlSmallDate;
                    toolBtnPrev.Enabled = false;
                    toolBtnFirst.Enabled = false;
                }
                else
                {
                    toolCmbHistTime.SelectedIndex = 2;
                }
            }
        }

        private void SetFilterRangeText()
        {
            string DateFrom;
            string DateTo;
            DateTime tmpDate = FilterEnd.AddSeconds(-1);
            switch (ActualFilterBlockType)
            {
                case "a":
                case "x":
                    toolLabelFilterRange.Text = DialogTranslations.ViewDataAll;
                    return;
                case "w":
                    if (FilterEnd >= Globals.MaxSqlSmallDate)
                        toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart) + "  (" +
                            FilterStart.ToShortDateString() + " - " + DialogTranslations.ViewDataEnd + ")";
                    else
                        toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart) +
                            (ActualFilterBlockCount > 1 ? " - " + CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(tmpDate) : "") + "  (" +
                            FilterStart.ToShortDateString() + " - " + tmpDate.ToShortDateString() + ")";
                    return;
                case "m":
                    DateFrom = Month.GetMonthName(FilterStart) + " " + FilterStart.Year;
                    DateTo = Month.GetMonthName(tmpDate) + " " + tmpDate.Year;
                    break;
                case "y":
                    DateFrom = FilterStart.Year.ToString();
                    DateTo = tmpDate.Year.ToString();
                    break;
                default:
                    DateFrom = FilterStart.ToShortDateString();
                    DateTo = tmpDate.ToShortDateString();
                    break;
            }

            if (FilterEnd >= Globals.MaxSqlSmallDate)
                toolLabelFilterRange.Text = DateFrom + " - " + DialogTranslations.ViewDataEnd;
            else if (DateFrom == DateTo)
                toolLabelFilterRange.Text = DateFrom;
            else
                toolLabelFilterRange.Text = DateFrom + " - " + DateTo;
        }

        /// <summary>
        /// Column menu, export, delete and anonymize work on the log grid, so they are enabled only
        /// while it is shown.
        /// </summary>
        private void EnableTools()
        {
            bool logData = InvisibleTab.SelectedTab == tabLogData;
            btnColumn.Enabled = logData;
            btnExportExcel.Enabled = logData;
            btnDelete.Enabled = logData && mayDelete;
            btnAnonymizate.Enabled = logData && mayDelete;
            btnSetFilter.Enabled = InvisibleTab.SelectedTab != tabNoRights && InvisibleTab.SelectedTab != tabMaxData;
        }

        /// <summary>
        /// Index 8 is the summary of several modules (min/max grid); every other index shows the
        /// log itself. During initialization only the range and its label are computed.
        /// </summary>
        private void toolCmbHistTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualFilterBlockCount = 1;
            ActualFilterBlockType = "d";
            if (toolCmbHistTime.SelectedIndex == 8)
            {
                ActualFilterBlockCount = int.MaxValue;
                ActualFilterBlockType = "x";
            }
            else
            {
                try
                {
                    ActualFilterBlockCount = this.FilterBlockCount[toolCmbHistTime.SelectedIndex];
                    ActualFilterBlockType = this.FilterBlockType[toolCmbHistTime.SelectedIndex];
                }
                catch
                { }
            }

            CalcDefaultFilter();
            toolBtnPrev.Enabled = toolBtnFirst.Enabled = OldestLogEntry < FilterStart && ActualFilterBlockType != "a" && ActualFilterBlockType != "x" && ActualFilterBlockType != "u";
            SetFilterRangeText();

            if (!initializing)
            {
                if (toolCmbHistTime.SelectedIndex == 8)
                {
                    if (InvisibleTab.SelectedTab != tabMaxData) InvisibleTab.SelectedTab = tabMaxData;
                }
                else if (InvisibleTab.SelectedTab == tabMaxData)
                {
                    InvisibleTab.SelectedTab = tabLogData;
                }
                EnableTools();
                RefreshData(true);
                dgvData.Focus();
            }
        }

        private void toolBtnFirst_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                    FilterStart = OldestLogEntry.Date;
                    break;
                case "w":
                    FilterStart = OldestLogEntry.Date;
                    while (FilterStart.DayOfWeek != DayOfWeek.Monday)
                        FilterStart = FilterStart.AddDays(-1);
                    break;
                case "m":
                    FilterStart = new DateTime(OldestLogEntry.Year, OldestLogEntry.Month, 1);
                    break;
                case "y":
                    FilterStart = new DateTime(OldestLogEntry.Year, 1, 1);
                    break;
                default:
                    return;
            }
            CalcEndFilter();
            SetFilterRangeText();
            RefreshData(true);
        }

        private void toolBtnPrev_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                    FilterStart = FilterStart.AddDays(-1 * ActualFilterBlockCount);
                    break;
                case "w":
                    FilterStart = FilterStart.AddDays(-7 * ActualFilterBlockCount);
                    break;
                case "m":
                    FilterStart = FilterStart.AddMonths(-1 * ActualFilterBlockCount);
                    break;
                case "y":
                    FilterStart = FilterStart.AddYears(-1 * ActualFilterBlockCount);
                    break;
                default:
                    return;
            }
            CalcEndFilter();
            SetFilterRangeText();
            RefreshData(true);
        }

        private void toolBtnNext_Click(object sender, EventArgs e)
        {
            // The next range starts at the current exclusive end; an open end has none.
            if (FilterEnd < Globals.MaxSqlSmallDate)
            {
                FilterStart = FilterEnd;
                CalcEndFilter();
                SetFilterRangeText();
                RefreshData(true);
            }
        }

        private void toolBtnLast_Click(object sender, EventArgs e)
        {
            CalcDefaultFilter();
            toolBtnPrev.Enabled = toolBtnFirst.Enabled = OldestLogEntry < FilterStart;
            SetFilterRangeText();
            RefreshData(true);
        }

        #endregion

        #region Toolbar

        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            btnColumn.DropDownItems.Clear();
            foreach (DataGridViewColumn c in Columns)
            {
                // Columns with an empty header are kept out of the menu.
                if (c.HeaderText != "")
                {
                    ToolStripMenuItem i = new RwToolStripMenuItem_DontClose();
                    i.Checked = c.Visible;
                    i.Name = c.Name;
                    i.Text = c.HeaderText.Replace("\r\n", " ").Replace('\n', ' ');
                    i.CheckOnClick = true;
                    i.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);
                    i.Tag = c;
                    btnColumn.DropDownItems.Add(i);
                }
            }
        }

        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in btnColumn.DropDownItems)
            {
                ToolStripMenuItem i = item as ToolStripMenuItem;
                DataGridViewColumn c = i?.Tag as DataGridViewColumn;
                if (c != null) i.Checked = c.Visible;
            }
        }

        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            DataGridViewColumn c = item.Tag as DataGridViewColumn;
            if (c != null) c.Visible = item.Checked;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData(true);
        }

        /// <summary>
        /// Ctrl+Shift+right click on the toolbar shows the admin button that removes log entries
        /// dated in the future (crash remote units with a wrong clock).
        /// </summary>
        private void tbMenue_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && localAdminMode &&
                (ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                btnDeleteCrashRemoteFutureData.Visible = !btnDeleteCrashRemoteFutureData.Visible;
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            if (session == null || session.IDs.Count == 0) return;
            using (frmLogExportToExcel frm = new frmLogExportToExcel(Database, session, FilterStart, FilterEnd, this, FilterActionsNotIn, actualSoftwareUser, logProhibitions, localAdminMode))
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// True when the user may correct (delete, anonymize) the log of every selected module;
        /// otherwise the reason is shown.
        /// </summary>
        private bool CheckMayCorrectLog(string Caption)
        {
            if (SelectedModulRows.Count == 0 || session == null)
            {
                frmInfoBox.ShowDialog(FindForm(), Caption, Translate("NoModulesSelected", "Es sind keine Module ausgewählt!\nWählen Sie zuerst ein Modul in der Baumansicht aus."));
                return false;
            }
            if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForAllScopes(ScopeRightNames.LogDelete, SelectedModulRows.Scopes))
            {
                frmInfoBox.ShowDialog(FindForm(), Caption, SelectedModulRows.Count == 1
                    ? Translate("NoRightForThisModulLog", "Sie haben nicht das notwendige Bedienrecht\num Logbuch-Einträge dieses Moduls zu ändern!")
                    : Translate("NoRightForAllModulesLog", "Sie haben nicht das notwendige Bedienrecht\num Logbuch-Einträge aller ausgewählter Module zu ändern!"), frmInfoBox.InfoIcons.Stop);
                return false;
            }
            return true;
        }

        private DlLogViewRow GetSelectedLogRow()
        {
            if (dgvData.SelectedRows.Count == 0) return null;
            int index = dgvData.SelectedRows[0].Index;
            if (index < 0 || index >= dtLog.DefaultView.Count) return null;
            return (DlLogViewRow)dtLog.DefaultView[index].Row;
        }

        /// <summary>
        /// Deletes the log entries of the shown modules older than a chosen day, or in admin mode
        /// the one selected entry. Older entries go block by block from the oldest LogNr on.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string caption = Translate("DeleteLog", "Logbuch löschen");
            if (!CheckMayCorrectLog(caption)) return;

            using (frmLogDeleteRange f = new frmLogDeleteRange(caption, Translate("DeleteOlderLogQuestion", "Alle Logbuch-Daten der angezeigten\nModule löschen, die älter sind als:"), localAdminMode, dgvData.SelectedRows.Count))
            {
                if (f.ShowDialog(this) != DialogResult.OK) return;

                if (f.SelectedEntryOnly)
                {
                    DlLogViewRow row = GetSelectedLogRow();
                    if (row == null) return;
                    if (frmQuestionBox.ShowYesNoDialog(caption, String.Format(Translate("DeleteLogAt", "Ausgewählten Logbucheintrag vom {0} löschen?"), row.LogTime.ToLocalTime().ToString())) != DialogResult.Yes)
                        return;
                    using (var step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Delete, MekmDt.Tables.DlLogView))
                    {
                        step.AddManualTrace(MekmDt.Columns.DlLogView_LogTime, row.ModulID, "", row.LogTime);
                        step.AddManualTrace(MekmDt.Columns.ComputerName, Guid.Empty, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                    }
                    try
                    {
                        if (Database.Dx.taDxLog.DeleteWithLogNr(row.ModulID, row.MemPos, row.LogTime, row.LogNr) == 0)
                            frmInfoBox.ShowDialog(caption, Translate("DeleteLogError", "Fehler beim Löschen des Eintrags!"));
                    }
                    catch (Exception ex)
                    {
                        frmErrorBox.ShowDialog(this, ErrorNums.SqlDelete, Globals.MekmLongTitle, Translate("DeleteLogError", "Fehler beim Löschen des Eintrags!") + "\n" + ex.Message, ex);
                    }
                    RefreshData(true);
                    return;
                }

                DateTime deleteTimeUtc = f.DeleteTime.ToUniversalTime();
                if (frmQuestionBox.ShowYesNoDialog(caption, String.Format(Translate("DeleteLogQuestion", "Alle Logbuch-Einträge vor dem {0}\naus {1} Modulen löschen?"), f.DeleteTime.ToShortDateString(), session.IDs.Count)) != DialogResult.Yes)
                    return;

                Cursor = Cursors.WaitCursor;
                try
                {
                    using (var step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Delete, MekmDt.Tables.DlLogView))
                    {
                        foreach (Guid mid in session.IDs)
                            step.AddManualTrace(MekmDt.Columns.ModulID, mid, "", deleteTimeUtc);
                        step.AddManualTrace(MekmDt.Columns.ComputerName, Guid.Empty, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                    }
                    foreach (Guid mid in session.IDs)
                        DeleteLogOlderThan(Database.Dl.taDxLog, mid, deleteTimeUtc);
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(this, ErrorNums.SqlDelete, Globals.MekmLongTitle, Translate("DeleteLogError", "Fehler beim Löschen des Eintrags!") + "\n" + ex.Message, ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
                OldestLogEntry = Database.DlLogView.GetOldestLogTimeBySession(session.SessionID).ToLocalTime();
                RefreshData(true);
            }
        }

        /// <summary>
        /// Deletes the entries of one module older than DeleteTimeUtc, in LogNr order: a block of
        /// the oldest 1000 goes whole while its newest entry is older, else the block is cut at the
        /// first entry that is not older (also the scheduler's log deletion). The count deleted.
        /// </summary>
        internal static int DeleteLogOlderThan(ValsaRa.DataSetDlTableAdapters.DxLogTableAdapter taDxLog, Guid ModulID, DateTime DeleteTimeUtc)
        {
            int count = 0;
            while (true)
            {
                long? blockNr = taDxLog.GetLogNr1000(ModulID);
                if (!blockNr.HasValue) return count;
                DateTime? newestInBlock = (DateTime?)taDxLog.GetMaxDateBeforeLogNr(ModulID, blockNr.Value);
                if (newestInBlock.HasValue && newestInBlock.Value < DeleteTimeUtc)
                {
                    int deleted = taDxLog.DeleteAllBeforeLogNr(ModulID, blockNr.Value);
                    if (deleted == 0) return count;
                    count += deleted;
                    continue;
                }
                long lastNr = -1;
                foreach (DataSetDl.DxLogRow r in taDxLog.GetDataBeforeLogNr(ModulID, blockNr.Value))
                {
                    if (r.LogTime >= DeleteTimeUtc) break;
                    lastNr = r.LogNr;
                }
                if (lastNr >= 0)
                    count += taDxLog.DeleteAllBeforeLogNr(ModulID, lastNr);
                return count;
            }
        }

        /// <summary>
        /// Removes the person (UserID) from the log entries of the shown modules older than a
        /// chosen day; the log is read page by page (1000 entries) in LogNr order.
        /// </summary>
        private void btnAnonymizate_Click(object sender, EventArgs e)
        {
            string caption = Translate("AnonymizeLog", "Logbuch anonymisieren");
            if (!CheckMayCorrectLog(caption)) return;

            using (frmLogDeleteRange f = new frmLogDeleteRange(caption, Translate("AnonymizeOlderLogQuestion", "Alle Logbuch-Daten der angezeigten\nModule anonymisieren, die älter sind als:"), false, 0))
            {
                if (f.ShowDialog(this) != DialogResult.OK) return;
                DateTime timeUtc = f.DeleteTime.ToUniversalTime();
                if (frmQuestionBox.ShowYesNoDialog(caption, String.Format(Translate("AnonymizeLogQuestion", "Alle Logbuch-Einträge vor dem {0}\naus {1} Modulen anonymisieren?"), f.DeleteTime.ToShortDateString(), session.IDs.Count)) != DialogResult.Yes)
                    return;

                int count = 0;
                Cursor = Cursors.WaitCursor;
                try
                {
                    using (var step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Change, MekmDt.Tables.DlLogView))
                    {
                        foreach (Guid mid in session.IDs)
                            step.AddManualTrace(MekmDt.Columns.ModulID, mid, "", timeUtc);
                        step.AddManualTrace(MekmDt.Columns.ComputerName, Guid.Empty, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                    }
                    foreach (Guid mid in session.IDs)
                        count += AnonymizeLogOlderThan(Database.Dx.taDxLog, mid, timeUtc);
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(this, ErrorNums.SqlWriteError, Globals.MekmLongTitle, ex.Message, ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
                frmInfoBox.ShowDialog(caption, String.Format(Translate("AnonymizedLog", "{0} Logbuch-Einträge wurden anonymisiert."), count));
                RefreshData(true);
            }
        }

        /// <summary>
        /// Removes the person from the entries of one module older than TimeUtc (also the
        /// scheduler's log anonymisation). The count anonymised.
        /// </summary>
        internal static int AnonymizeLogOlderThan(ValsaRa.DataSetDxTableAdapters.DxLogTableAdapter taDxLog, Guid ModulID, DateTime TimeUtc)
        {
            int count = 0;
            DataSetDx.DxLogDataTable page = new DataSetDx.DxLogDataTable();
            long lastLogNr = -1;
            while (taDxLog.FillByNext1000HybridOnly(page, ModulID, lastLogNr) > 0)
            {
                long pageLast = lastLogNr;
                foreach (DataSetDx.DxLogRow r in page)
                {
                    if (r.LogNr > pageLast) pageLast = r.LogNr;
                    if (r.LogTime < TimeUtc && !r.IsNull("UserID") && r.UserID != Guid.Empty)
                        count += taDxLog.SetUserID(Guid.Empty, r.ModulID, r.MemPos, r.LogTime);
                }
                if (pageLast <= lastLogNr) break;
                lastLogNr = pageLast;
            }
            return count;
        }

        /// <summary>
        /// Deletes the log entries of the shown modules dated after now (crash remote units with a
        /// wrong clock).
        /// </summary>
        private void btnDeleteCrashRemoteFutureData_Click(object sender, EventArgs e)
        {
            string caption = Translate("DeleteFutureLog", "Lösche Crash-Zukunfts-Daten");
            if (!CheckMayCorrectLog(caption)) return;
            DateTime nowUtc = DateTime.UtcNow;
            // The whole log of the shown modules is read page by page (1000 entries, LogNr order).
            List<DataSetDx.DxLogRow> rows = new List<DataSetDx.DxLogRow>();
            foreach (Guid mid in session.IDs)
            {
                long lastLogNr = -1;
                DataSetDx.DxLogDataTable page = new DataSetDx.DxLogDataTable();
                while (Database.Dx.taDxLog.FillByNext1000HybridOnly(page, mid, lastLogNr) > 0)
                {
                    long pageLast = lastLogNr;
                    foreach (DataSetDx.DxLogRow r in page)
                    {
                        if (r.LogNr > pageLast) pageLast = r.LogNr;
                        if (r.LogTime > nowUtc) rows.Add(r);
                    }
                    if (pageLast <= lastLogNr) break;
                    lastLogNr = pageLast;
                    page = new DataSetDx.DxLogDataTable();
                }
            }
            if (rows.Count == 0)
            {
                frmInfoBox.ShowDialog(caption, Translate("NoDataFound", "Im angegebenen Bereich sind\nkeine Daten vorhanden."));
                return;
            }
            if (frmQuestionBox.ShowYesNoDialog(caption, String.Format(Translate("DeleteFutureLogQuestion", "{0} Logbuch-Einträge mit einem Datum in der Zukunft löschen?"), rows.Count)) != DialogResult.Yes)
                return;
            using (var step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Delete, MekmDt.Tables.DlLogView))
            {
                foreach (DataSetDx.DxLogRow row in rows)
                    step.AddManualTrace(MekmDt.Columns.DlLogView_LogTime, row.ModulID, "", row.LogTime);
                step.AddManualTrace(MekmDt.Columns.ComputerName, Guid.Empty, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
            }
            try
            {
                foreach (DataSetDx.DxLogRow row in rows)
                    Database.Dx.taDxLog.DeleteWithLogNr(row.ModulID, row.MemPos, row.LogTime, row.LogNr);
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.SqlDelete, Globals.MekmLongTitle, ex.Message, ex);
            }
            RefreshData(true);
        }

        #endregion

        #region Grid

        /// <summary>
        /// In the correction mode a double click on a correctable entry asks whether it is to be
        /// marked as inconsistent, a possibly consistent entry whether it is to be joined to the
        /// entry before it; the answer is stored as a manual correction.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !tbLogCheck.Visible || !mayDelete) return;
            if (e.RowIndex >= dtLog.DefaultView.Count) return;
            object tag = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
            if (!(tag is LogCorrectionModes) || (LogCorrectionModes)tag < LogCorrectionModes._Correctable) return;

            DlLogViewRow row = (DlLogViewRow)dtLog.DefaultView[e.RowIndex].Row;
            DataGridViewRow prev = dgvData.Rows[Math.Min(e.RowIndex + 1, dgvData.RowCount - 1)];
            DataGridViewRow next = dgvData.Rows[e.RowIndex];
            bool join = (LogCorrectionModes)tag == LogCorrectionModes.MayBeConsistent;
            try
            {
                using (Form frm = join ? (Form)new frmCorrectionMayBeConsistent(prev, next, LogCorrectionModes.MayBeConsistent, false) : new frmCorrectionSetInconsistent(prev, next))
                {
                    if (frm.ShowDialog(this) != DialogResult.OK) return;
                }
            }
            catch (ArgumentException ex)
            {
                // A column the dialog shows (e.g. PkNumber) is switched off in the settings.
                frmErrorBox.ShowDialog(this, ErrorNums.SqlWriteError, Globals.MekmLongTitle, ex.Message, ex);
                return;
            }
            using (var step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Change, MekmDt.Tables.DlLogView))
            {
                step.AddManualTrace(MekmDt.Columns.DlLogView_LogTime, row.ModulID, "", row.LogTime);
                step.AddManualTrace(MekmDt.Columns.ComputerName, Guid.Empty, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
            }
            // Joined as the log check joins two entries: the entry before no longer ends its chain.
            DlLogViewRow prevRow = (DlLogViewRow)dtLog.DefaultView[Math.Min(e.RowIndex + 1, dtLog.DefaultView.Count - 1)].Row;
            if (join && prevRow != row && prevRow.ModulID == row.ModulID)
                Database.Dx.taDxLog.SetLastConsistent(false, prevRow.ModulID, prevRow.MemPos, prevRow.LogTime);
            Database.Dx.taDxLog.SetConsistent(join, row.ModulID, row.MemPos, row.LogTime);
            Database.Dx.taDxLog.SetCorrectionMode((byte)(join ? LogCorrectionModes._CorrectedSetConsistentManually : LogCorrectionModes._CorrectedSetInconsistentManually), row.ModulID, row.MemPos, row.LogTime);
            RefreshData(true);
        }

        /// <summary>
        /// A click on a column header lies outside the cells: an open comment edit is committed,
        /// as a click elsewhere in the grid does.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvData.CurrentCell?.IsInEditMode ?? false)
            {
                dgvData.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
                dgvData.EndEdit();
                dgvData.CurrentCell = null;
            }
        }

        #endregion

        #region Context menu

        /// <summary>
        /// Reads the questions of one departure-control entry: the top three bits of RawData[1]
        /// times 5 give the number of the first question, bytes 2 to 11 hold five results.
        /// </summary>
        private static void AddDepartureControlQuestions(byte[] Raw, Dictionary<int, int> Questions)
        {
            if (Raw == null || Raw.Length < 12) return;
            int nr = (Raw[1] >> 5) * 5;
            for (int i = 2; i <= 10; i += 2)
            {
                int value = (Raw[i] << 8) + Raw[i + 1];
                if (value > 0 && !Questions.ContainsKey(++nr))
                    Questions.Add(nr, value);
            }
        }

        private static bool IsDepartureControlAction(byte LogAction)
        {
            return LogAction >= 139 && LogAction <= 141;
        }

        private void ShowDepartureControl(Dictionary<int, int> Questions)
        {
            DataGridViewRow gridRow = dgvData.Rows[contextMenueRowIndex];
            RwDataGridViewImageTextListCell<Guid> modulCell = gridRow.Cells[colModulID.Index] as RwDataGridViewImageTextListCell<Guid>;
            RwDataGridViewImageTextListCell<Guid> userCell = gridRow.Cells[colUserID.Index] as RwDataGridViewImageTextListCell<Guid>;
            bool dataprotection = HasAnyRight(ScopeRightNames.LogUserView, SelectedModulRows.GetScopeListByModulID(contextMenueRow.ModulID)) != HasRightTypes.OK;
            // The low two bits of RawData[1] give the language the check ran in.
            int language = contextMenueRow.RawData[1] & 0x03;
            using (frmModulLogViewDepartureControl frm = new frmModulLogViewDepartureControl(Database,
                modulCell?.FormattedImage, modulCell?.FormattedValue?.ToString() ?? "", contextMenueRow.LogTime.ToLocalTime(),
                dataprotection ? Guid.Empty : contextMenueRow.UserID, userCell?.FormattedImage, userCell?.FormattedValue?.ToString() ?? "",
                dataprotection, language, Questions))
            {
                frm.ShowDialog(this);
            }
        }

        private void mnuViewDepartureControlThis_Click(object sender, EventArgs e)
        {
            if (contextMenueRow == null) return;
            Dictionary<int, int> questions = new Dictionary<int, int>();
            AddDepartureControlQuestions(contextMenueRow.RawData, questions);
            ShowDepartureControl(questions);
        }

        /// <summary>
        /// A departure control with more than five questions writes several adjacent entries of
        /// the same module; all of them are read.
        /// </summary>
        private void mnuViewDepartureControlAll_Click(object sender, EventArgs e)
        {
            if (contextMenueRow == null) return;
            Dictionary<int, int> questions = new Dictionary<int, int>();
            AddDepartureControlQuestions(contextMenueRow.RawData, questions);
            for (int step = -1; step <= 1; step += 2)
            {
                for (int i = contextMenueRowIndex + step; i >= 0 && i < dtLog.DefaultView.Count; i += step)
                {
                    DlLogViewRow r = (DlLogViewRow)dtLog.DefaultView[i].Row;
                    if (r.ModulID != contextMenueRow.ModulID || !IsDepartureControlAction((byte)r.LogAction)) break;
                    AddDepartureControlQuestions(r.RawData, questions);
                }
            }
            ShowDepartureControl(questions);
        }

        /// <summary>
        /// Assigns the unknown battery of the clicked entry to a battery of the battery tree.
        /// </summary>
        private void mnuIdentifyBattery_Click(object sender, EventArgs e)
        {
            if (contextMenueUnknownBatRow == null) return;
            long mac;
            string macName = contextMenueUnknownBatRow.MacAddressName ?? "";
            if (!long.TryParse(macName.Replace(":", "").Replace("-", "").Trim(), System.Globalization.NumberStyles.HexNumber, null, out mac))
                mac = 0;
            using (frmUnknownBattery frm = new frmUnknownBattery(Database, Main, contextMenueUnknownBatRow.ID, mac, macName, Guid.Empty, actualSoftwareUser))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    if (Database.DxCenterView.RefreshUnknownBatteries() > 0)
                        dgvData.InvalidateColumn(colUserID.Index);
                }
            }
        }

        #endregion
    }
}
