/*
 * Builds the toolbar of the alarm center grid from database settings and turns toolbar clicks into
 * a time window and filter lists. The window is kept in FilterStart and FilterEnd, with FilterEnd
 * as an exclusive bound and Globals.MaxDate meaning open-ended. A block type ("d", "w", "m", "y",
 * "a", "u") and a block count, both taken from the history combo, decide how the window is
 * computed and stepped. Handlers first set the window or the filter buttons, then call
 * RefreshData. The supressFilterRefresh flag lets code change several Checked states without one
 * reload per change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using IxleRia.RwDataGridView;
using ValsaRa;
using DravoTec.WinForms;
using System.Linq;

namespace MEKM3
{
    public partial class ctrlModulCenterAlarm : InitTransMulti
    {
        #region Init
        /// <summary>
        /// Shows the toggle button for a BTR alarm slot only when that slot is active, with its
        /// icon and tooltip. An inactive slot's button is forced to checked while
        /// supressFilterRefresh is set, so handlers that check the flag do not reload, and is then
        /// hidden.
        /// </summary>
        private void SetToolStripButtonBtr(ToolStripButton btn, int btr)
        {
            if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.Active[btr])
            {
                btn.Image = Database.Icons.GetIconFromListOrDB(MekmDatabaseSettings.DatabaseSettins.BtrAlarm.IconID[btr]);
                btn.Visible = true;
                btn.ToolTipText = string.Format(CommonTranslations.ToggleView, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[btr]);

            }
            else
            {
                // The finally block resets the flag even if setting Checked throws, so a failed
                // assignment cannot leave later filter refreshes blocked.
                try
                {
                    supressFilterRefresh = true;
                    btn.Checked = true;
                }
                finally
                {
                    supressFilterRefresh = false;
                }

                btn.Visible = false;
            }
        }

        /// <summary>
        /// Same scheme as the BTR variant, but a UVV slot counts as configured when its alarm name
        /// is not empty, because no Active flag is read here.
        /// </summary>
        private void SetToolStripButtonUvv(ToolStripButton btn, int uvv)
        {
            if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[uvv] != "")
            {
                btn.Image = Database.Icons.GetIconFromListOrDB(MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[uvv]);
                btn.Visible = true;
                btn.ToolTipText = string.Format(CommonTranslations.ToggleView, MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[uvv]);
            }
            else
            {
                try
                {
                    supressFilterRefresh = true;
                    btn.Checked = true;
                }
                finally
                {
                    supressFilterRefresh = false;
                }
                btn.Visible = false;
            }
        }

        /// <summary>
        /// Expiration-date slots follow the UVV rule: a slot with an empty name is treated as
        /// unused, so its button is checked without a reload and then hidden.
        /// </summary>
        private void SetToolStripButtonExpiration(ToolStripButton btn, int nr)
        {
            if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[nr] != "")
            {
                btn.Image = Database.Icons.GetIconFromListOrDB(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.IconID[nr]);
                btn.Visible = true;
                btn.ToolTipText = string.Format(CommonTranslations.ToggleView, MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[nr]);
            }
            else
            {
                try
                {
                    supressFilterRefresh = true;
                    btn.Checked = true;
                }
                finally
                {
                    supressFilterRefresh = false;
                }

                btn.Visible = false;
            }
        }

        /// <summary>
        /// Battery expiration slots use the same empty-name rule and the same suppressed
        /// check-then-hide sequence as the other slot kinds.
        /// </summary>
        private void SetToolStripButtonBatExpiration(ToolStripButton btn, int nr)
        {
            if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[nr] != "")
            {
                btn.Image = Database.Icons.GetIconFromListOrDB(MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.IconID[nr]);
                btn.Visible = true;
                btn.ToolTipText = string.Format(CommonTranslations.ToggleView, MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[nr]);
            }
            else
            {
                try
                {
                    supressFilterRefresh = true;
                    btn.Checked = true;
                }
                finally
                {
                    supressFilterRefresh = false;
                }
                btn.Visible = false;
            }
        }

        /// <summary>
        /// Derives FilterEnd from FilterStart as ActualFilterBlockCount blocks of the current type.
        /// For example, "w" with a count of 2 and a Monday start gives an end 14 days later, the
        /// following Monday, as an exclusive bound. It also enables Prev and First only while older
        /// entries exist before the window.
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
                // "All" returns at once, so the button states below are not touched for this type.
                case "a":
                    FilterEnd = Globals.MaxDate;
                    return;
            }
            // A window that reaches the present becomes open-ended. toolBtnNext_Click relies on
            // MaxDate to stop stepping forward.
            if (FilterEnd >= DateTime.Now)
            {
                FilterEnd = Globals.MaxDate;
            }
            // Types not handled by the switch, such as "u", keep their FilterEnd but still go
            // through the clamp and this button update.
            if (this.OldestEntry < FilterStart)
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

        /// <summary>
        /// Shows the step buttons only when the history combo is visible and the block type can be
        /// stepped. A "u" range still shows the range button and the label, while "a" hides all of
        /// them.
        /// </summary>
        private void ViewHistoryTools()
        {
            bool bVisibleHistTime = this.toolCmbHistTimeVisible && ActualFilterBlockType != "a";

            bool bVisibleAll = bVisibleHistTime && ActualFilterBlockType != "u";
            toolBtnLast.Visible = bVisibleAll;
            toolBtnNext.Visible = bVisibleAll;
            toolBtnPrev.Visible = bVisibleAll;
            toolBtnFirst.Visible = bVisibleAll;
            btnUserDefinedRange.Visible = bVisibleHistTime;
            toolLabelFilterRange.Visible = bVisibleHistTime;
        }

        /// <summary>
        /// Resets the window to the newest block ending at MaxDate. This is the state that Last and
        /// a new combo selection return to. The default button states assume older data exists, and
        /// callers recheck them against OldestEntry afterwards.
        /// </summary>
        protected void CalcDefaultFilter()
        {
            FilterEnd = Globals.MaxDate;
            toolBtnLast.Enabled = false;
            toolBtnNext.Enabled = false;
            toolBtnPrev.Enabled = true;
            toolBtnFirst.Enabled = true;
            try
            {
                switch (ActualFilterBlockType)
                {
                    case "d":
                        FilterStart = DateTime.Now.Date;
                        break;
                    case "w":
                        FilterStart = DateTime.Now.Date;
                        // Steps back day by day until Monday. A Sunday takes six steps.
                        while (FilterStart.DayOfWeek != System.DayOfWeek.Monday)
                        {
                            FilterStart = FilterStart.AddDays(-1);
                        }
                        break;
                    case "m":
                        FilterStart = DateTime.Now.Date;
                        FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
                        // The count picks how many months back the start goes. A count of 2 starts
                        // on the first day of the previous month, and a count of 3 starts two
                        // months back. Any other count starts in the current month.
                        if (this.ActualFilterBlockCount == 2)
                        {
                            FilterStart = FilterStart.AddMonths(-1);
                        }
                        else if (this.ActualFilterBlockCount == 3)
                        {
                            FilterStart = FilterStart.AddMonths(-2);
                        }
                        break;
                    case "y":
                        FilterStart = new DateTime(DateTime.Now.Year, 1, 1);
                        break;
                    case "a":
                        FilterStart = Globals.NullDate;
                        toolBtnPrev.Enabled = false;
                        toolBtnFirst.Enabled = false;
                        break;
                    case "u":
                    default:
                        // For "u" and unknown types, a range dialog opens, seeded with the current
                        // window.
                        using (frmLogDateRangeFilter frm = new frmLogDateRangeFilter(FilterStart, FilterEnd))
                        {
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                FilterStart = frm.StartTime;
                                // The chosen end date is taken as inclusive, so one day is added
                                // to make it the exclusive bound used everywhere else.
                                FilterEnd = frm.EndTime.AddDays(1);
                                toolBtnPrev.Enabled = false;
                                toolBtnFirst.Enabled = false;
                            }
                            else 
                            {
                                // Cancelling falls back to the first combo entry. When the index
                                // changes, SelectedIndexChanged runs again and recomputes the
                                // window for that entry.
                                toolCmbHistTime.SelectedIndex = 0;
                            }
                        }
                        break;
                }
            }
            catch
            {
                // Any exception during the calculation also resets the combo to its first entry.
                // The index check avoids setting an unchanged value.
                if (toolCmbHistTime.SelectedIndex != 0)
                {
                    toolCmbHistTime.SelectedIndex = 0;
                }
            }
        }
        #endregion Init

        #region ToolstripMenuereinträge um Spalten einzublenden
        /// <summary>
        /// Adds one menu item per column with a non-empty header. The item's Name is the column
        /// name, because toolStripMenuItem_CheckedChanged finds the column by that name in dgvData.
        /// The Tag holds the column for btnColumn_DropDownOpening.
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            foreach (DataGridViewColumn Col in Columns)
            {
                if (Col.HeaderText != "")
                {
                    ToolStripMenuItem tsmi = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
                    // Checked is set before the handler is attached, so building the menu does not
                    // change column visibility.
                    tsmi.Checked = Col.Visible;
                    tsmi.Name = Col.Name;
                    // Line breaks in a header become spaces, so a two-line header fits on one menu
                    // line.
                    tsmi.Text = Col.HeaderText.Replace("\n", " ");
                    tsmi.CheckOnClick = true;
                    tsmi.CheckedChanged += new System.EventHandler(toolStripMenuItem_CheckedChanged);
                    btnColumn.DropDownItems.Add(tsmi);
                    tsmi.Tag = Col;
                }
            }
        }

        /// <summary>
        /// Syncs the check marks with the columns' current visibility each time the menu opens,
        /// since visibility can change outside this menu. A changed mark raises CheckedChanged,
        /// which writes back the same visibility.
        /// </summary>
        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in btnColumn.DropDownItems)
            {
                DataGridViewColumn col = item.Tag as DataGridViewColumn;
                if (col != null)
                {
                    item.Checked = col.Visible;
                }
            }
        }

        /// <summary>
        /// Shows or hides the column with the same name as the clicked item.
        /// </summary>
        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem ToolStripMenuItem = (ToolStripMenuItem)sender;
            dgvData.Columns[ToolStripMenuItem.Name].Visible = ToolStripMenuItem.Checked;
        }
        #endregion ToolstripMenuereinträge um Spalten einzublenden
        #region Allgemeine Interface-Eventhandler
        /// <summary>
        /// Besides clearing the grid selection, records that nothing is selected. dgvData_CellClick
        /// clears that flag again.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            dgvData.ClearSelection();
            bNothingSelected = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Ignored while the control is initializing. Otherwise it shows or hides the history combo
        /// and restores the saved combo index when switching on.
        /// </summary>
        private void btnHistory_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing)
            {
                return;
            }

            if (btnHistory.Checked)
            {
                // A negative saved index selects the last entry. A saved index beyond the list
                // falls back to the first entry.
                if (ctrlCenterAlarm_HistIndex < 0)
                {
                    toolCmbHistTime.SelectedIndex = toolCmbHistTime.Items.Count - 1;
                }
                else if (ctrlCenterAlarm_HistIndex < toolCmbHistTime.Items.Count)
                {
                    toolCmbHistTime.SelectedIndex = ctrlCenterAlarm_HistIndex;
                }
                else
                {
                    toolCmbHistTime.SelectedIndex = 0;
                }
                toolCmbHistTime.Visible = true;
                toolCmbHistTimeVisible = true;
            }
            else
            {
                toolCmbHistTime.Visible = false;
                toolCmbHistTimeVisible = false;
            }
            ctrlCenterAlarm_HistEnabled = toolCmbHistTimeVisible;
            // The handler is called directly because setting an unchanged SelectedIndex raises no
            // event. It also has to run when history is switched off, to reload the data and hide
            // the history tools.
            toolCmbHistTime_SelectedIndexChanged(null, null);

        }

        /// <summary>
        /// Writes a readable description of the current window into toolLabelFilterRange, in a form
        /// that depends on the block type.
        /// </summary>
        private void SetFilterRangeText()
        {
            string sStart = "", sEnd = "";
            // FilterEnd is exclusive, so one second is taken off to reach the last included
            // moment. A month window ending on the first of the next month thus shows the last day
            // of the month, which still lies in that month.
            DateTime regardEnd = FilterEnd.AddSeconds(-1);
            switch (ActualFilterBlockType)
            {
                case "d":
                default:

                    sStart = FilterStart.ToShortDateString();
                    sEnd = regardEnd.ToShortDateString();

                    break;
                case "w":
                    // Week windows build their own label with calendar week numbers from
                    // Week.GetWeekNum and return early. An open end is written as the literal
                    // "heute".
                    if (ActualFilterBlockCount == 1)
                    {
                        if (FilterEnd >= Globals.MaxDate)
                        {
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " +
                                Week.GetWeekNum(FilterStart).ToString() + "  (" + FilterStart.ToShortDateString() + " - heute)";

                        }
                        else
                        {
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + "  (" +
                                FilterStart.ToShortDateString() + " - " + FilterStart.AddDays(6).ToShortDateString() + ")";
                        }

                    }
                    else
                    {
                        if (FilterEnd >= Globals.MaxDate)
                        {
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + 
                                Week.GetWeekNum(FilterStart).ToString() + " - heute  (" + FilterStart.ToShortDateString()  + " - heute)";
                        }
                        else
                        {
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + " - " +
                                CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterEnd).ToString() + "  (" +
                                FilterStart.ToShortDateString() + " - " + FilterEnd.AddDays(6).ToShortDateString() + ")";
                        }
                        
                    }
                    return;
                case "m":
                    sStart = Month.GetMonthName(FilterStart) + " " + FilterStart.Year.ToString();
                    sEnd = Month.GetMonthName(regardEnd) + " " + regardEnd.Year.ToString();
                    break;
                case "y":
                    sStart = FilterStart.Year.ToString();
                    sEnd = regardEnd.Year.ToString();
                    break;
                case "a":
                    toolLabelFilterRange.Text = "Alles";
                    return;
            }
            // An open-ended window shows only the start and "Ende". A single block shows just its
            // start, and several blocks show start and end.
            if (FilterEnd >= Globals.MaxDate)
            {
                toolLabelFilterRange.Text = sStart + " - Ende";
                return;
            }
            if (ActualFilterBlockCount == 1)
            {
                toolLabelFilterRange.Text = sStart;
                return;
            }
            toolLabelFilterRange.Text = sStart + " - " + sEnd;
        }

        /// <summary>
        /// Applies the selected history entry. The type and count start at one day as defaults; if
        /// the index is outside FilterBlockCount or FilterBlockType, the exception is swallowed and
        /// the defaults, or the parts already read, are kept.
        /// </summary>
        private void toolCmbHistTime_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (toolCmbHistTimeVisible)
            {
                ctrlCenterAlarm_HistIndex = toolCmbHistTime.SelectedIndex;
                ActualFilterBlockCount = 1;
                ActualFilterBlockType = "d";
                try
                {
                    ActualFilterBlockCount = FilterBlockCount[toolCmbHistTime.SelectedIndex];
                    ActualFilterBlockType = FilterBlockType[toolCmbHistTime.SelectedIndex];
                }
                catch
                { 
                }
                CalcDefaultFilter();
                // This overrides the button states set by CalcDefaultFilter. In the "u" dialog
                // path, for example, Prev and First are enabled again whenever OldestEntry lies
                // before the chosen start.
                if (this.OldestEntry < FilterStart)
                {
                    toolBtnPrev.Enabled = true;
                    toolBtnFirst.Enabled = true;
                }
                else
                {
                    toolBtnPrev.Enabled = false;
                    toolBtnFirst.Enabled = false;
                }
                if (!initializing)
                {
                    RefreshData(true, false);
                }
                // Focus goes back to the grid so that keyboard input reaches the data after a
                // combo choice.
                dgvData.Focus();
            }
            else if (!initializing)
            {
                RefreshData(true, false);
            }
            // Runs in both branches, so the step buttons follow both the combo visibility and the
            // new block type.
            ViewHistoryTools();
        }

        /// <summary>
        /// Opens a free date range dialog. On OK it copies the range both into the active window
        /// and into the ctrlCenterAlarm_FilterStart/End fields, then reloads.
        /// </summary>
        private void btnSetFilter_Click(object sender, EventArgs e)
        {
            using (frmDateRangeFilter frm = new frmDateRangeFilter(this.FilterStart, this.FilterEnd))
            {
                toolLabelFilterRange.Text = frm.RangeString;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.FilterStart = frm.StartTime;
                    this.FilterEnd = frm.EndTime;

                    ctrlCenterAlarm_FilterStart = this.FilterStart;
                    ctrlCenterAlarm_FilterEnd = this.FilterEnd;

                    toolLabelFilterRange.Text = frm.RangeString;
                    RefreshData(true, false);
                }
            }
        }
        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                bNothingSelected = false;
                dgvData.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Moves the window to the block that contains the oldest entry. For "a" and "u"
        /// FilterStart stays unchanged. For the stepped types the new start is never later than
        /// OldestEntry, so CalcEndFilter disables Prev and First again.
        /// </summary>
        private void toolBtnFirst_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                    FilterStart = OldestEntry.Date;
                    break;
                case "w":
                    FilterStart = OldestEntry.Date;
                    // Steps back to the Monday on or before the oldest entry, so the week grid
                    // matches the one used by CalcDefaultFilter.
                    while (FilterStart.DayOfWeek != System.DayOfWeek.Monday)
                    {
                        FilterStart = FilterStart.AddDays(-1);
                    }
                    break;
                case "m":
                    FilterStart = new DateTime(OldestEntry.Year, OldestEntry.Month, 1);
                    break;
                case "y":
                    FilterStart = new DateTime(OldestEntry.Year, 1, 1);
                    break;
            }
            CalcEndFilter();
            RefreshData(true, false);
            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
        }

        /// <summary>
        /// Moves the start back by a whole window. For example, "m" with a count of 3 moves it
        /// three months back. CalcEndFilter then rebuilds the end and the Prev/First states.
        /// </summary>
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
            }
            CalcEndFilter();
            RefreshData(true, false);
            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
        }

        /// <summary>
        /// The next window starts at the old exclusive end, so consecutive windows join without gap
        /// or overlap. When the window is already open-ended, nothing happens.
        /// </summary>
        private void toolBtnNext_Click(object sender, EventArgs e)
        {
            if (FilterEnd < Globals.MaxDate)
            {
                FilterStart = FilterEnd;
                CalcEndFilter();
                RefreshData(true, false);
            }
        }

        /// <summary>
        /// Jumps back to the newest block, the same way a new combo choice does, but without
        /// changing the combo.
        /// </summary>
        private void toolBtnLast_Click(object sender, EventArgs e)
        {
            CalcDefaultFilter();
            if (this.OldestEntry < FilterStart)
            {
                toolBtnPrev.Enabled = true;
                toolBtnFirst.Enabled = true;
            }
            else
            {
                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
            }
            ViewHistoryTools();
            RefreshData(true, false);

        }

        /// <summary>
        /// For stepped types it opens a picker limited to the range from OldestEntry to now, and
        /// uses the chosen date as the new start.
        /// </summary>
        private void btnUserDefinedRange_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                case "w":
                case "m":
                case "y":
                    using (frmViewRangeSelect frm = new frmViewRangeSelect(OldestEntry, DateTime.Now, ActualFilterBlockType, FilterStart))
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            FilterStart = frm.Date;
                            CalcEndFilter();
                            RefreshData(true, false);
                        }
                    }
                    break;
                case "u":
                    // For "u" it selects the user-defined combo entry again. When that entry is
                    // already selected, no event would fire, so the handler is called directly;
                    // this reopens the range dialog through CalcDefaultFilter.
                    if (toolCmbHistTime.SelectedIndex != UserDefinedIndexValue)
                    {
                        toolCmbHistTime.SelectedIndex = UserDefinedIndexValue;
                    }
                    else
                    {
                        toolCmbHistTime_SelectedIndexChanged(null, null);
                    }
                    break;
                case "a":
                    break;
            }
        }

        /// <summary>
        /// Works as a one-shot timer: it stops itself and then repaints only the alarm level
        /// column.
        /// </summary>
        private void tmrRefreshColAlarmLevelBlink_Tick(object sender, EventArgs e)
        {
            tmrRefreshColAlarmLevelBlink.Stop();
            dgvData.InvalidateColumn(colAlarmLevel.Index);
        }

        /// <summary>
        /// Flips BlinkState on each tick and repaints the blinking cells that are on screen. The
        /// BlinkCells and RemoveBlinkCells lists are only touched while holding SyncBlink.
        /// </summary>
        private void tmrBlink_Tick(object sender, EventArgs e)
        {
            lock (SyncBlink)
            {
                BlinkState = !BlinkState;
                // invalidate all known
                foreach (var cell in RemoveBlinkCells)
                {
                    // A cell is dropped only if it was off screen on the previous tick and is
                    // still off screen now. A cell that scrolled back into view in between stays
                    // in the list.
                    if (!cell.Displayed)
                    {
                        BlinkCells.Remove(cell);
                    }
                }
                RemoveBlinkCells.Clear();

                foreach (var cell in BlinkCells)
                {
                    if (cell.Displayed)
                    {
                        dgvData.InvalidateCell(cell);
                    }
                    else
                    {
                        // Cells not on screen are only marked here and get their second check on
                        // the next tick.
                        RemoveBlinkCells.Add(cell);
                    }
                }

            }
        }
        #endregion Allgemeine Interface-Eventhandler

        #region Rechtevergabe
        /// <summary>
        /// Compares the selected scopes with the scopes that were used for the last rights
        /// calculation: first the counts, then whether every selected ID is among the stored ones.
        /// </summary>
        private bool ActualScopesEqual()
        {
           if (SelectedScopes.Count != actualScopes.Count)
            {
                return false;
            }
            foreach (var id in SelectedScopes)
            {
                if (!actualScopes.Contains(id))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Works out the view rights for the given user and the selected scopes. It does nothing
        /// while the control is not activated. The result is reused while both the user reference
        /// and the scope set are unchanged.
        /// </summary>
        private void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            if (!Activated)
            {
                return;
            }
            if (actualSoftwareUser == softwareUser && ActualScopesEqual())
            {
                return;
            }
            actualSoftwareUser = softwareUser;
            actualScopes.Clear();
            actualScopes.AddRange(SelectedScopes);

            // A null user and an admin both get every view right without any scope check.
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayViewAll = true;
                mayViewPart = true;
                mayViewCauserAll = true;
                mayViewCauserPart = true;
                mayViewResetterAll = true;
                mayViewResetterPart = true;
                return;
            }

            // Each right has an "All" flag for the case that every selected scope grants it and a
            // "Part" flag for the case that at least one does. "All" implies "Part", so the
            // single-scope check only runs when "All" is false.
            mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.AlarmCenterView, SelectedScopes);
            if (mayViewAll) { mayViewPart = true; }
            else
            { this.mayViewPart = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.AlarmCenterView, SelectedScopes); }
            mayViewCauserAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.AlarmCenterViewAlarmCauser, SelectedScopes);
            if (mayViewCauserAll) { mayViewCauserPart = true; }
            else { this.mayViewCauserPart = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.AlarmCenterViewAlarmCauser, SelectedScopes); }
            mayViewResetterAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.AlarmCenterViewResetCauser, SelectedScopes);
            if (mayViewResetterAll) { mayViewResetterPart = true; }
            else
            { this.mayViewResetterPart = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.AlarmCenterViewResetCauser, SelectedScopes); }
        }
        #endregion Rechtevergabe

        private void dgvData_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Switches the sort between the alarm begin time and the alarm time. A click on the column
        /// that already sorts does nothing. The column that does not sort is greyed out, while the
        /// sorting column shows a descending glyph and falls back to the default style.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == colAlarmBeginTime.Index)
            {
                if (this.OrderBy != "AlarmBeginTime")
                {
                    ctrlCenterAlarm_OrderByMekmTime = false;
                    this.OrderBy = "AlarmBeginTime";
                    colAlarmTime.HeaderCell.SortGlyphDirection = SortOrder.None;
                    colAlarmTime.CellTemplate.Style.ForeColor = SystemColors.GrayText;
                    // In local admin mode, selected cells of the greyed column keep the grid's
                    // normal selection color. Otherwise the grey is kept even when selected.
                    if (LocalAdminMode)
                    {
                        colAlarmTime.CellTemplate.Style.SelectionForeColor = dgvData.DefaultCellStyle.SelectionForeColor;
                    }
                    else
                    {
                        colAlarmTime.CellTemplate.Style.SelectionForeColor = SystemColors.GrayText;
                    }
                    colAlarmBeginTime.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    colAlarmBeginTime.CellTemplate.Style = null;
                    RefreshData(true, true);
                }
            }
            else if (e.ColumnIndex == colAlarmTime.Index)
            {
                if (this.OrderBy != "AlarmTime")
                {
                    ctrlCenterAlarm_OrderByMekmTime = true;
                    this.OrderBy = "AlarmTime";
                    colAlarmBeginTime.HeaderCell.SortGlyphDirection = SortOrder.None;
                    colAlarmBeginTime.CellTemplate.Style.ForeColor = SystemColors.GrayText;
                    if (LocalAdminMode)
                    {
                        colAlarmBeginTime.CellTemplate.Style.SelectionForeColor = dgvData.DefaultCellStyle.SelectionForeColor;
                    }
                    else
                    {
                        colAlarmBeginTime.CellTemplate.Style.SelectionForeColor = SystemColors.GrayText;
                    }
                    colAlarmTime.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    colAlarmTime.CellTemplate.Style = null;
                    RefreshData(true, true);
                }
            }
        }
        #region Filter Alarms
        /// <summary>
        /// Returns at once while the flag suppresses refreshes. Otherwise it shows the filter bar
        /// to match the button, rebuilds the level and group lists, and reloads.
        /// </summary>
        private void btnSetFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (supressFilterRefresh)
            {
                return;
            }
            tbFilter.Visible = btnSetFilter.Checked;
            SetAlarmLevelsFilter();
            SetAlarmGroupsFilter();
            RefreshData(true, false);
        }

        /// <summary>
        /// Returns null while the filter button is unchecked. Otherwise it returns the shared list
        /// built by SetAlarmLevelsFilter, which is the same list object each time.
        /// </summary>
        private List<byte> AlarmLevelsFilter
        {
            get
            {
                if (!btnSetFilter.Checked)
                {
                    return null;
                }
                return alarmLevelsFilter;
            }
        }
        /// <summary>
        /// Flips the Warning button and copies its new state to the other level buttons. If Warning
        /// was checked, all five end up unchecked. The flag prevents five reloads, and the final
        /// call reloads once.
        /// </summary>
        private void btnFilterAllLevel_Click(object sender, EventArgs e)
        {
            supressFilterRefresh = true;
            try
            {
                btnFilterWarning.Checked = !btnFilterWarning.Checked;
                btnFilterAlarm.Checked = btnFilterWarning.Checked;
                btnFilterOverdue.Checked = btnFilterWarning.Checked;
                btnFilterReset.Checked = btnFilterWarning.Checked;
                btnFilterChangeLimit.Checked = btnFilterWarning.Checked;
            }
            finally
            {
                supressFilterRefresh = false;
            }
            btnFilterLevel_CheckedChanged(null, null);
        }

        /// <summary>
        /// The list holds the levels whose buttons are unchecked, which are the levels to leave
        /// out. If only Alarm is unchecked, the list is {Alarm}. With all buttons checked, it is
        /// empty.
        /// </summary>
        private void SetAlarmLevelsFilter()
        {
            alarmLevelsFilter.Clear();
            if (!btnFilterWarning.Checked)
            {
                alarmLevelsFilter.Add((byte)DbAlarmLevel.Warning);
            }
            if (!btnFilterAlarm.Checked)
            {
                alarmLevelsFilter.Add((byte)DbAlarmLevel.Alarm);
            }
            if (!btnFilterOverdue.Checked)
            {
                alarmLevelsFilter.Add((byte)DbAlarmLevel.Overdue);
            }
            if (!btnFilterReset.Checked)
            {
                alarmLevelsFilter.Add((byte)DbAlarmLevel.Reset_NoAlarm);
            }
            if (!btnFilterChangeLimit.Checked)
            {
                alarmLevelsFilter.Add((byte)DbAlarmLevel.LimitChanged);
            }
        }


        /// <summary>
        /// A single level toggle rebuilds the list and reloads, unless a batch change has set
        /// supressFilterRefresh.
        /// </summary>
        private void btnFilterLevel_CheckedChanged(object sender, EventArgs e)
        {
            if (!supressFilterRefresh)
            {
                SetAlarmLevelsFilter();
                RefreshData(true, false);
            }
        }

        /// <summary>
        /// A right click shows only the clicked level by checking it and unchecking all other
        /// buttons, then reloads the data once. This works only while the filter bar is visible.
        /// </summary>
        private void btnFilterLevel_MouseUp(object sender, MouseEventArgs e)
        {
            if (tbFilter.Visible
                && e.Button == MouseButtons.Right)
            {
                try
                {
                    // The flag stays set through RefreshData as well, and is reset in finally.
                    // This keeps the five Checked assignments from starting their own reloads.
                    supressFilterRefresh = true;
                    btnFilterWarning.Checked = (btnFilterWarning == sender);
                    btnFilterAlarm.Checked = (btnFilterAlarm == sender);
                    btnFilterOverdue.Checked = (btnFilterOverdue == sender);
                    btnFilterReset.Checked = (btnFilterReset == sender);
                    btnFilterChangeLimit.Checked = (btnFilterChangeLimit == sender);
                    SetAlarmLevelsFilter();
                    RefreshData(true, false);
                }
                finally
                {
                    supressFilterRefresh = false;
                }
            }
        }

        /// <summary>
        /// Same pattern as AlarmLevelsFilter: null while the filter button is unchecked, otherwise
        /// the shared group list.
        /// </summary>
        private List<Guid> AlarmGroupsFilter
        {
            get
            {
                if (!btnSetFilter.Checked)
                {
                    return null;
                }
                return alarmGroupsFilter;
            }
        }
        #endregion Filter Alarms
    }

}
