/*
 * Runs the wizard of tab pages in the statistics form. The Back and Next handlers move between the
 * statistic list, the module and time page, an optional user or battery filter page, and the final
 * page kept in LastPage, storing unit, range and checkbox values in StatisticUserSettings on the
 * way. Selecting a statistic row sets selectedStatistic, both filter flags and LastPage, and the
 * Back and Next handlers read them. The module and time page loads consistency rows once, reduces
 * them to change points and builds date blocks with a count per span. Selecting blocks fills the
 * date controls for the chosen unit. The flags initializing, pageinit, StartStopDateSetManually
 * and TRangeCalcRunning keep these handlers from overwriting manual input or calling each other
 * again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;
using IxleRia.SolreLin;
using IxleRia.RwTools;
using IxleRia.RwDataGridView;
using BriteRio;
using MekmGlobalException;
using MekmStatisticUserSettings;
using MekmTranslator;
using MEKM3;
using SynoTix;
using ValsaRa;
using MEKMStatistic.DsStatTableAdapters;

namespace MEKMStatistic
{
    public partial class frmStatisticMain : TransForm
    {
        #region events

        /// <summary>
        /// Steps back one page. The filter pages return to the module and time page. The final
        /// pages return to the filter page their statistic uses, or else to the module and time
        /// page.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabSelectStatistic":
                    // On the first page only the splitter position is kept, and SwitchPage
                    // reselects the same page.
                    StatisticUserSettings.ModulSelectSplitterDistance = this.splitContainer1.SplitterDistance;
                    SwitchPage(tabSelectStatistic);
                    break;
                case "tabModulesTime":
                    // Leaving the module and time page backwards keeps the unit and range length,
                    // so the next forward step from the first page can restore them.
                    StatisticUserSettings.LastUnit = cmbUnit.SelectedIndex;
                    StatisticUserSettings.LastDiffValue = (int)numDiff.Value;
                    StatisticUserSettings.ModulSelectSplitterDistance = this.splitContainer1.SplitterDistance;
                    SwitchPage(tabSelectStatistic);
                    break;
                case "tabUserFilter":
                case "tabBatFilter":
                    SwitchPage(tabModulesTime);
                    break;
                case "tabRuntimeBat":
                case "tabTimeSlices":
                case "tabBtrCompare":
                case "tabRuntime":
                case "tabShiftCompare":
                case "tabModulCompare":
                    // The flags come from dgvStatistics_SelectionChanged. If a row had both set,
                    // the user filter page wins, the same order Next uses.
                    if (this.selectedStatisticUseUsersFilter)
                    {
                        SwitchPage(tabUserFilter);
                    }
                    else if (this.selectedStatisticUseBatFilter)
                    {
                        SwitchPage(tabBatFilter);
                    }
                    else
                    {
                        SwitchPage(tabModulesTime);
                    }
                    break;
                // An unknown tab returns here, before the button reset below, so the buttons and
                // the notice stay as they are.
                default: return;
            }
            // Every page change resets to the normal Next state. The no-rights swap is decided
            // again by tvModules_VisibleChanged, and the confidential notice by btnNext_Click.
            btnNoRights.Visible = false;
            btnNext.Visible = true;
            lblConfidentialData.Visible = false;
        }

        private void btnNoRights_Click(object sender, System.EventArgs e)
        {
            // This button replaces Next when tvModules_VisibleChanged finds a selected module
            // without the needed right.
            MessageBox.Show(this.Translate("NoRight", "Sie haben keine ausreichenden Bedienrechte\num eine Statistik zu erstellen!"), 
                            MekmStatisticCommonTranslations.StatisticTitle, 
                            MessageBoxButtons.OK, 
                            MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Advances one page, or builds the statistic on the final page. The LastPage check comes
        /// first because LastPage can be tabModulesTime, tabUserFilter or tabBatFilter
        /// (RuntimeGarage, UserCompare, BatteryCompare), and a Next press there must start the
        /// statistic instead of moving on.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedTab == LastPage)
            {
                // All five option pages are saved whichever of them is LastPage, then the settings
                // are written. After Start the wizard returns to FirstPage.
                StatisticUserSettings.Saveparams(this.tabTimeSlices);
                StatisticUserSettings.Saveparams(this.tabRuntime);
                StatisticUserSettings.Saveparams(this.tabShiftCompare);
                StatisticUserSettings.Saveparams(this.tabModulCompare);
                StatisticUserSettings.Saveparams(this.tabBtrCompare);
                StatisticUserSettings.SaveSettings();

                Start();
                SwitchPage(FirstPage);
                this.Visible = true;
                return;
            }
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabSelectStatistic":
                    try
                    {
                        // Restores the last unit and range length. A stored unit outside the
                        // combo's items falls back to index 0. A length of zero or less, or above
                        // numDiff.Maximum, gets a default per unit type; for example, a stored 0
                        // with Days selected becomes 30, with Weeks 4, and 1 otherwise.
                        int curUnit = StatisticUserSettings.LastUnit;
                        if (curUnit < 0 || curUnit > cmbUnit.Items.Count - 1) curUnit = 0;
                        int curDiff = StatisticUserSettings.LastDiffValue;
                        if (curDiff <= 0 || curDiff > numDiff.Maximum)
                        {
                            switch ((UnitTypes)cmbUnit.SelectedIndex)
                            {
                                case UnitTypes.Days: curDiff = 30; break;
                                case UnitTypes.Weeks: curDiff = 4; break;
                                case UnitTypes.Month: curDiff = 1; break;
                                case UnitTypes.SingleDay: curDiff = 1; break;
                                case UnitTypes.SingleWeek: curDiff = 1; break;
                                case UnitTypes.SingleMonth: curDiff = 1; break;
                                case UnitTypes.SingleYear: curDiff = 1; break;
                                default: curDiff = 1; break;
                            }
                        }
                        cmbUnit.SelectedIndex = curUnit;
                        numDiff.Value = curDiff;
                    }
                    catch { }
                    SwitchPage(tabModulesTime);
                    break;
                case "tabModulesTime":
                    // Going forward stores the unit, the length and the four data checkboxes, and
                    // writes them with SaveSettings before the next page is chosen.
                    StatisticUserSettings.LastUnit = cmbUnit.SelectedIndex;
                    StatisticUserSettings.LastDiffValue = (int)numDiff.Value;
                    StatisticUserSettings.chkFullData = this.chkFullData.Checked;
                    StatisticUserSettings.chkPartData = this.chkPartData.Checked;
                    StatisticUserSettings.chkNoData = this.chkNoData.Checked;
                    StatisticUserSettings.chkInterpolate = this.chkInterpolate.Checked;
                    StatisticUserSettings.SaveSettings();
                    StatisticUserSettings.ModulSelectSplitterDistance = this.splitContainer1.SplitterDistance;
                    // The filter page comes next if the statistic uses one, with the user filter
                    // checked first. Otherwise the final page follows directly.
                    if (this.selectedStatisticUseUsersFilter) SwitchPage(tabUserFilter);
                    else if (this.selectedStatisticUseBatFilter) SwitchPage(tabBatFilter);
                    else SwitchPage(LastPage);
                    break;
                case "tabUserFilter":
                case "tabBatFilter":
                    // If LastPage were this filter page itself, the check at the top would already
                    // have started the statistic.
                    SwitchPage(LastPage);
                    break;
            }
            // The confidential notice is shown on the final page only for the two user-related
            // statistics, RuntimeUsers and UserCompare.
            if (tabControl1.SelectedTab == LastPage)
            {
                switch (this.StatisticType)
                {
                    case StatisticTypes.RuntimeUsers:
                    case StatisticTypes.UserCompare:
                        lblConfidentialData.Visible = true;
                        break;
                    default:
                        lblConfidentialData.Visible = false;
                        break;
                }
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion

        #region PageSelectStatistic

        /// <summary>
        /// Fills the statistic list with ten fixed entries, but only when the grid is still empty,
        /// so calling it again adds no duplicates. The two boolean arguments of each AddReport call
        /// decide the wizard path: RuntimeUsers, UserCompare and RuntimeGarage use the user filter,
        /// RuntimeBatteries and BatteryCompare use the battery filter, and the rest use neither.
        /// </summary>
        private void PageSelectStatisticInit()
        {
            if (dgvStatistics.Rows.Count == 0)
            {
                AddReport(StatisticIcons.StatisticText.ToBitmap(),
                          TranslateEnum(StatisticTypes.RuntimeUsers),
                          StatisticTypes.RuntimeUsers, true, false);
                AddReport(StatisticIcons.StatisticBars.ToBitmap(),
                          TranslateEnum(StatisticTypes.UserCompare),
                          StatisticTypes.UserCompare, true, false);
                AddReport(StatisticIcons.StatisticText.ToBitmap(),
                          TranslateEnum(StatisticTypes.RuntimeBatteries),
                          StatisticTypes.RuntimeBatteries, false, true);
                AddReport(StatisticIcons.StatisticBars.ToBitmap(),
                          TranslateEnum(StatisticTypes.BatteryCompare),
                          StatisticTypes.BatteryCompare, false, true);
                AddReport(StatisticIcons.StatisticText.ToBitmap(),
                          TranslateEnum(StatisticTypes.RuntimeGarage),
                          StatisticTypes.RuntimeGarage, true, false);
                AddReport(StatisticIcons.StatisticText.ToBitmap(),
                          TranslateEnum(StatisticTypes.RuntimeModules),
                          StatisticTypes.RuntimeModules, false, false);
                AddReport(StatisticIcons.StatisticBars.ToBitmap(),
                          TranslateEnum(StatisticTypes.ModuleCompare),
                          StatisticTypes.ModuleCompare, false, false);
                AddReport(StatisticIcons.StatisticBars.ToBitmap(),
                          TranslateEnum(StatisticTypes.BtrCompare),
                          StatisticTypes.BtrCompare, false, false);
                AddReport(StatisticIcons.StatisticLines.ToBitmap(),
                          TranslateEnum(StatisticTypes.WorkloadFleet_LineChart),
                          StatisticTypes.WorkloadFleet_LineChart, false, false);
                AddReport(StatisticIcons.StatisticBars.ToBitmap(),
                          TranslateEnum(StatisticTypes.Workload_BarChartPerModule),
                          StatisticTypes.Workload_BarChartPerModule, false, false);
            }
            // Row 0 is selected and the handler is then called directly, so selectedStatistic, the
            // filter flags, the title and LastPage match the first row even if selecting it raised
            // no event.
            dgvStatistics.Rows[0].Selected = true;
            dgvStatistics.SelectionChanged += new System.EventHandler(dgvStatistics_SelectionChanged);
            dgvStatistics_SelectionChanged(null, null);
        }

        /// <summary>
        /// The cell order must match the indexes dgvStatistics_SelectionChanged reads: 1 is the
        /// name, 3 the StatisticTypes value, 4 the user filter flag and 5 the battery filter flag.
        /// Cells 3 to 5 are cast back, so they must keep these types.
        /// </summary>
        private void AddReport(Image image, string StatisticName, StatisticTypes StatisticType, bool FilterUser, bool FilterBat)
        {
            dgvStatistics.Rows.Add(new object[]{
                                    image,              // Icon
                                    StatisticName,      // Name
                                    "",                 // Beschreibung
                                    StatisticType,      // Typ
                                    FilterUser,         // UserFilter
                                    FilterBat           // BatFilter
                                    });
        }

        /// <summary>
        /// A row index of -1 is the header row, so only data rows react. Selecting the row first
        /// updates LastPage and the flags through SelectionChanged, and Next then acts on that row.
        /// </summary>
        private void dgvStatistics_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dgvStatistics.Rows[e.RowIndex].Selected = true;
                btnNext_Click(null, null);
            }
        }

        /// <summary>
        /// Reads the selected row's type and filter flags and maps the type to its final page.
        /// DataAvailable and unlisted types keep the LastPage set before. With no selection, Next
        /// is disabled and the type becomes _None, while the filter flags and LastPage keep their
        /// old values.
        /// </summary>
        private void dgvStatistics_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvStatistics.SelectedRows.Count > 0)
            {
                selectedStatistic = (StatisticTypes)(dgvStatistics.SelectedRows[0].Cells[3].Value);
                selectedStatisticUseUsersFilter = (bool)(dgvStatistics.SelectedRows[0].Cells[4].Value);
                selectedStatisticUseBatFilter = (bool)(dgvStatistics.SelectedRows[0].Cells[5].Value);
                this.Text = MekmStatisticCommonTranslations.CreateStatistic + " - " +
                            dgvStatistics.SelectedRows[0].Cells[1].Value.ToString();
                btnNext.Enabled = true;
                switch (selectedStatistic)
                {
                    case StatisticTypes.DataAvailable: break;
                    case StatisticTypes.RuntimeModules: LastPage = tabRuntime; break;
                    case StatisticTypes.RuntimeUsers: LastPage = tabRuntime; break;
                    case StatisticTypes.RuntimeBatteries: LastPage = tabRuntimeBat; break;
                    case StatisticTypes.RuntimeGarage: LastPage = tabModulesTime; break;
                    case StatisticTypes.ModuleCompare: LastPage = tabModulCompare; break;
                    case StatisticTypes.BtrCompare: LastPage = tabBtrCompare; break;
                    case StatisticTypes.UserCompare: LastPage = tabUserFilter; break;
                    case StatisticTypes.BatteryCompare: LastPage = tabBatFilter; break;
                    case StatisticTypes.WorkloadFleet_LineChart: LastPage = tabTimeSlices; break;
                    case StatisticTypes.Workload_BarChartPerModule: LastPage = tabShiftCompare; break;
                    default: break;
                }
            }
            else
            {
                selectedStatistic = StatisticTypes._None;
                btnNext.Enabled = false;
                this.Text = MekmStatisticCommonTranslations.CreateStatistic;
            }
        }
        #endregion

        #region PageModulesTime

        /// <summary>
        /// Loads the module tree with the statistics right for the current user and builds
        /// dtDataConsistent, the list of consistency change points. A first pass from the end fills
        /// in or drops rows without a log time and thins out runs of consistent rows. A second pass
        /// from the start inserts a consistent predecessor between two inconsistent rows of a
        /// module. The view is then sorted by LogTime for ShowDataAvailable.
        /// </summary>
        private void PageModulesTimeInit()
        {
            tvModules.LoadTreeView("tvStatisticModules", Connection, mekmIcons,
                                   SoftwareUser.ScopeRightNames.StatisticForModules,
                                   actualSoftwareUser);
            taDxBtrGetMinMaxDataAvailableCount.Timeout = StatGlobals.Timeout;
            taDxBtrGetMinMaxDataAvailableCount.Connection = this.Connection;
            this.dtDataConsistent = new DsStat.DstatDataConsistentDataTable();
            
            using (DstatDataConsistentTableAdapter taDstatDataConsistent = new DstatDataConsistentTableAdapter())
            {
                taDstatDataConsistent.Timeout = StatGlobals.Timeout;
                taDstatDataConsistent.Connection = this.Connection;
                taDstatDataConsistent.FillWithoutLogTime(this.dtDataConsistent);
                DsStat.DstatDataConsistentRow lastRow = null;
                // Walking from the end lets rows be removed without moving the indexes still to be
                // visited. lastRow is the nearest row kept after the current one in table order.
                for (int i = this.dtDataConsistent.Rows.Count - 1; i >= 0; i--)
                {
                    DsStat.DstatDataConsistentRow row = this.dtDataConsistent[i];
                    if (row.IsLogTimeNull())
                    {
                        // A row without a time that repeats the module, LogNr and Consistent value
                        // of the following kept row is dropped. Otherwise its time is looked up,
                        // and the row is dropped if none is found.
                        if (lastRow != null &&
                            lastRow.ModulID == row.ModulID && lastRow.LogNr == row.LogNr &&
                            lastRow.Consistent == row.Consistent)
                        {
                            this.dtDataConsistent.RemoveDstatDataConsistentRow(row);
                            row = null;
                        }
                        else
                        {
                            DateTime? logTime = (DateTime?)taDstatDataConsistent.GetLogTime(row.ModulID, row.LogNr);
                            if (logTime != null)
                            {
                                row.LogTime = (DateTime)logTime;
                            }
                            else
                            {
                                this.dtDataConsistent.RemoveDstatDataConsistentRow(row);
                                row = null;
                            }
                        }
                    }
                    // For two neighbouring consistent rows of one module, the earlier one is
                    // removed, so a run keeps only its last row. For example, C1, C2, N3 for one
                    // module (C consistent, N not) becomes C2, N3.
                    if (lastRow != null && row != null &&
                        lastRow.ModulID == row.ModulID && lastRow.Consistent && row.Consistent)
                    {
                        this.dtDataConsistent.RemoveDstatDataConsistentRow(row);
                        row = null;
                    }
                    if (row != null) lastRow = row;
                }
                lastRow = null;
                // Count is read on every pass, because inserts make the table grow during the
                // loop.
                for (int i = 0; i < this.dtDataConsistent.Count; i++)
                {
                    DsStat.DstatDataConsistentRow row = this.dtDataConsistent[i];
                    // Two inconsistent rows of the same module in a row trigger a lookup of the
                    // row before the current LogNr. Only a consistent first result is inserted.
                    if (lastRow != null && lastRow.ModulID == row.ModulID &&
                        !lastRow.Consistent && !row.Consistent)
                    {
                        using (DsStat.DstatDataConsistentDataTable dataByPrevLogNr
                            = taDstatDataConsistent.GetDataByPrevLogNr(row.ModulID, row.LogNr))
                        {
                            if (dataByPrevLogNr.Count > 0)
                            {
                                if (dataByPrevLogNr[0].Consistent)
                                {
                                    DsStat.DstatDataConsistentRow newRow = this.dtDataConsistent.NewDstatDataConsistentRow();
                                    newRow.ModulID = dataByPrevLogNr[0].ModulID;
                                    newRow.LogTime = dataByPrevLogNr[0].LogTime;
                                    newRow.Consistent = dataByPrevLogNr[0].Consistent;
                                    newRow.LogNr = dataByPrevLogNr[0].LogNr;
                                    // The new row goes in at index i, ahead of the current row.
                                    // After continue, the current row sits at i+1 and is compared
                                    // with the inserted consistent row, so it does not trigger a
                                    // second insert.
                                    this.dtDataConsistent.Rows.InsertAt(newRow, i);
                                    lastRow = newRow;
                                    continue;
                                }
                            }
                        }
                    }
                    lastRow = row;
                }
                // The sort mixes all modules into one time line, which ShowDataAvailable walks in
                // this order.
                this.dtDataConsistent.DefaultView.Sort = "LogTime";
            }
            cmbUnit_SelectedIndexChanged(null, null);
            // While pageinit is set, dgvDataBlocks_SelectionChanged does not set the start picker
            // or the start year, only the end values.
            pageinit = true;
            tvModules.SelectRootNode();
            pageinit = false;
        }


        /// <summary>
        /// Shows Next when there is no current user or the user has the module right for every
        /// selected node. Otherwise the no-rights button replaces it. Nothing changes while the
        /// tree is hidden.
        /// </summary>
        private void tvModules_VisibleChanged(object sender, System.EventArgs e)
        {
            if (tvModules.Visible)
            {
                if (actualSoftwareUser == null ||
                    tvModules.HasModulRightForAllSelectedNodes())
                {
                    btnNoRights.Visible = false;
                    btnNext.Visible = true;
                }
                else
                {
                    btnNext.Visible = false;
                    btnNoRights.Visible = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the data blocks and the rights state for the new module selection. Unless dates
        /// were set by hand, it selects the latest block whose count reaches MaxCount, and that
        /// selection fills the date controls. If no block reaches it, nothing is selected. The
        /// return still passes through finally, so the cursor is reset.
        /// </summary>
        private void tvModules_SelectionChanged(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                tvModules.ClearAllFonts();
                ShowDataAvailable();
                tvModules_VisibleChanged(null, null);
                if (!this.StartStopDateSetManually)
                {
                    for (int i = dgvDataBlocks.Rows.Count - 1; i >= 0; i--)
                    {
                        if ((int)dgvDataBlocks.Rows[i].Cells[2].Value >= MaxCount)
                        {
                            dgvDataBlocks.ClearSelection();
                            dgvDataBlocks.Rows[i].Selected = true;
                            dgvDataBlocks.CurrentCell = dgvDataBlocks.Rows[i].Cells[0];
                            return;
                        }
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void tmrBindingComplete_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clamps the value into the control's range, because NumericUpDown throws when Value is
        /// set outside Minimum and Maximum. For example, 1999 with Minimum 2000 becomes 2000.
        /// </summary>
        private void SetNumBetweenMinMax(NumericUpDown num, decimal value)
        {
            if (value < num.Minimum)
                num.Value = num.Minimum;
            else if (value > num.Maximum)
                num.Value = num.Maximum;
            else
                num.Value = value;
        }

        /// <summary>
        /// Turns the selected blocks into a date range for the current unit. firstDate comes from
        /// the start cell of the first selected row in grid order, and lastDate from the end cell
        /// of the last one, both cut to whole days. Nothing happens while the dates are marked as
        /// set by hand.
        /// </summary>
        private void dgvDataBlocks_SelectionChanged(object sender, EventArgs e)
        {
            if (!StartStopDateSetManually && dgvDataBlocks.SelectedRows.Count > 0)
            {
                bool hasCounter = false;
                DateTime firstDate = DateTime.Today;
                DateTime lastDate = DateTime.Today;
                foreach (DataGridViewRow row in dgvDataBlocks.Rows)
                {
                    if (row.Selected)
                    {
                        if (!hasCounter)
                        {
                            hasCounter = true;
                            firstDate = ((DateTime)row.Cells[0].Value).Date;
                        }
                        lastDate = ((DateTime)row.Cells[1].Value).Date;
                    }
                }
                bool oldInitializing = initializing;
                // initializing stays true while the date controls are set, so their ValueChanged
                // handlers do not clear the block selection being applied. The old value is put
                // back in finally, which keeps nested calls correct.
                initializing = true;
                try
                {
                    switch ((UnitTypes)cmbUnit.SelectedIndex)
                    {
                        case UnitTypes.Days:
                            // Each end moves one day inward only if the range stays valid. For
                            // example, a 3rd to 10th span becomes 4th to 9th, while a single day
                            // is left as it is.
                            if (lastDate.AddDays(-1) >= firstDate) lastDate = lastDate.AddDays(-1);
                            if (firstDate.AddDays(1) <= lastDate) firstDate = firstDate.AddDays(1);
                            if (!pageinit) dtpFrom.SetValueBetweenMinMax(firstDate, true);
                            dtpTo.SetValueBetweenMinMax(lastDate, true);
                            break;
                        case UnitTypes.SingleDay:
                            // A single day uses the day before the last block end; for example, an
                            // end on the 10th gives the 9th in both pickers.
                            if (lastDate.AddDays(-1) >= firstDate) lastDate = lastDate.AddDays(-1);
                            dtpFrom.SetValueBetweenMinMax(lastDate, true);
                            dtpTo.SetValueBetweenMinMax(lastDate, true);
                            break;
                        case UnitTypes.Weeks:
                            while (firstDate.DayOfWeek != DayOfWeek.Monday) firstDate = firstDate.AddDays(-1);
                            while (lastDate.DayOfWeek != DayOfWeek.Monday) lastDate = lastDate.AddDays(-1);
                            if (lastDate.AddDays(-7) >= firstDate) lastDate = lastDate.AddDays(-7);
                            if (firstDate.AddDays(7) <= lastDate) firstDate = firstDate.AddDays(7);
                            if (!pageinit) SetNumBetweenMinMax(numYearFrom, 
                                                               cmbWeekFrom.SetCalendarWeekStartDate(firstDate));
                            SetNumBetweenMinMax(numYearTo, cmbWeekTo.SetCalendarWeekStartDate(lastDate));
                            // The combos and year boxes were set directly, so both change handlers
                            // are called to carry them into the date pickers.
                            cmbFrom_Changed(null, null);
                            cmbTo_Changed(null, null);
                            break;
                        case UnitTypes.SingleWeek:
                            while (firstDate.DayOfWeek != DayOfWeek.Monday) firstDate = firstDate.AddDays(-1);
                            while (lastDate.DayOfWeek != DayOfWeek.Monday) lastDate = lastDate.AddDays(-1);
                            if (lastDate.AddDays(-7) >= firstDate) lastDate = lastDate.AddDays(-7);
                            SetNumBetweenMinMax(numYearFrom, cmbWeekFrom.SetCalendarWeekStartDate(lastDate));
                            SetNumBetweenMinMax(numYearTo, cmbWeekTo.SetCalendarWeekStartDate(lastDate));
                            cmbFrom_Changed(null, null);
                            cmbTo_Changed(null, null);
                            break;
                        case UnitTypes.Month:
                            // Both ends go to the first of their month and then move one month
                            // inward. For example, 15 Jan to 20 Apr gives 1 Feb to 1 Mar.
                            firstDate = new DateTime(firstDate.Year, firstDate.Month, 1);
                            lastDate = new DateTime(lastDate.Year, lastDate.Month, 1);
                            if (lastDate.AddMonths(-1) >= firstDate) lastDate = lastDate.AddMonths(-1);
                            if (firstDate.AddMonths(1) <= lastDate) firstDate = firstDate.AddMonths(1);
                            if (!pageinit) SetNumBetweenMinMax(numYearFrom, cmbMonthFrom.SetMonthStartDate(firstDate));
                            SetNumBetweenMinMax(numYearTo, cmbMonthTo.SetMonthStartDate(lastDate));
                            cmbFrom_Changed(null, null);
                            cmbTo_Changed(null, null);
                            break;
                        case UnitTypes.SingleMonth:
                            // Single month uses the month before the last block end's month, or
                            // that month itself if the span is shorter, for both ends.
                            firstDate = new DateTime(firstDate.Year, firstDate.Month, 1);
                            lastDate = new DateTime(lastDate.Year, lastDate.Month, 1);
                            if (lastDate.AddMonths(-1) >= firstDate) lastDate = lastDate.AddMonths(-1);
                            SetNumBetweenMinMax(numYearFrom, cmbMonthFrom.SetMonthStartDate(lastDate));
                            SetNumBetweenMinMax(numYearTo, cmbMonthTo.SetMonthStartDate(lastDate));
                            cmbFrom_Changed(null, null);
                            cmbTo_Changed(null, null);
                            break;
                        case UnitTypes.SingleYear:
                            // Single year covers January to December of the year of the last block
                            // end.
                            cmbMonthFrom.SelectedMonthNum = 1;
                            cmbMonthTo.SelectedMonthNum = 12;
                            SetNumBetweenMinMax(numYearFrom, lastDate.Year);
                            SetNumBetweenMinMax(numYearTo, lastDate.Year);
                            cmbFrom_Changed(null, null);
                            cmbTo_Changed(null, null);
                            break;
                        default: break;
                    }
                }
                finally
                {
                    initializing = oldInitializing;
                }
                SetLblConsistentCountValue();
            }
        }

        /// <summary>
        /// Builds the event names and the data blocks for the selected modules; BtrCompare hides
        /// the group and skips both. An event name shared by all selected modules that have one is
        /// used as it is. Differing names give the default name, and a missing name also gives the
        /// default name.
        /// </summary>
        private void ShowDataAvailable()
        {
            if (selectedStatistic == StatisticTypes.BtrCompare)
            {
                groupDataAvailable.Visible = false;
            }
            else
            {
                groupDataAvailable.Visible = true;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    int cnt = 0;
                    int lastIndex = -1;
                    DsStat.DstatDataConsistentRow rowLast = null;
                    DsStat.DstatDataConsistentRow row = null;
                    dgvDataBlocks.Rows.Clear();
                    // MaxCount is reset before the rebuild, so it only holds counts from this
                    // selection.
                    SelectedModulesCount = tvModules.GetSelectedCount();
                    MaxCount = 0;
                    if (SelectedModulesCount > 0)
                    {
                        using (EventNamesTableAdapter taEventNames = new EventNamesTableAdapter())
                        {
                            taEventNames.Timeout = StatGlobals.Timeout;
                            taEventNames.Connection = this.Connection;
                            DsStat.EventNamesDataTable dtEventNames = taEventNames.GetData();
                            string name1 = "";
                            string name2 = "";
                            foreach (Guid modul_ID in tvModules.GetSelectedModules())
                            {
                                DsStat.EventNamesRow eventNamesRow = dtEventNames.FindByModulID(modul_ID);
                                if (eventNamesRow != null)
                                {
                                    if (eventNamesRow.Event1Name.Trim() != "")
                                    {
                                        if (name1 == "")
                                            name1 = eventNamesRow.Event1Name;
                                        else if (name1 != eventNamesRow.Event1Name)
                                            name1 = MekmStatisticCommonTranslations.Event1DefaultName;
                                    }
                                    if (eventNamesRow.Event2Name.Trim() != "")
                                    {
                                        if (name2 == "")
                                            name2 = eventNamesRow.Event2Name;
                                        else if (name2 != eventNamesRow.Event2Name)
                                            name2 = MekmStatisticCommonTranslations.Event2DefaultName;
                                    }
                                }
                            }
                            if (name1 == "")
                                this.Event1Name = MekmStatisticCommonTranslations.Event1DefaultName;
                            else
                                this.Event1Name = name1;
                            if (name2 == "")
                                this.Event2Name = MekmStatisticCommonTranslations.Event2DefaultName;
                            else
                                this.Event2Name = name2;
                        }
                        ((RwDataGridViewProgressColumn)dgvDataBlocks.Columns[3]).Max = SelectedModulesCount;
                        // selectedModuleCount stores, per module, whether that module is counted
                        // in cnt right now. cnt is the number of selected modules whose latest row
                        // so far is inconsistent.
                        Dictionary<Guid, bool> selectedModuleCount = new Dictionary<Guid, bool>();
                        for (int i = 0; i < this.dtDataConsistent.DefaultView.Count; i++)
                        {
                            row = (DsStat.DstatDataConsistentRow)this.dtDataConsistent.DefaultView[i].Row;
                            if (tvModules.IsModulSelected(row.ModulID))
                            {
                                // Each row after the first selected one closes a block from the
                                // previous row's time to its own, holding the count before this
                                // row is applied. For example, A inconsistent at t1, B
                                // inconsistent at t2 and A consistent at t3 give the blocks t1–t2
                                // with 1 and t2–t3 with 2, and MaxCount is 2.
                                if (rowLast != null)
                                {
                                    // Rows with the same local time add no zero-length block.
                                    // Instead, the last block's count is updated, so several
                                    // changes at one moment merge.
                                    if (rowLast.LogTime.ToLocalTime() == row.LogTime.ToLocalTime())
                                    {
                                        if (lastIndex != -1)
                                        {
                                            dgvDataBlocks.Rows[lastIndex].Cells[2].Value = cnt;
                                            dgvDataBlocks.Rows[lastIndex].Cells[3].Value = cnt;
                                        }
                                    }
                                    else
                                    {
                                        // The row gets its values before it is added: Mono adds the
                                        // row given as values first, and selects it, then sets them.
                                        DataGridViewRow block = new DataGridViewRow();
                                        block.CreateCells(dgvDataBlocks, new object[] 
                                        { 
                                                rowLast.LogTime.ToLocalTime(), 
                                                row.LogTime.ToLocalTime(),
                                                cnt,
                                                cnt
                                        });
                                        lastIndex = dgvDataBlocks.Rows.Add(block);
                                    }
                                    if (cnt > MaxCount) MaxCount = cnt;
                                }
                                // A consistent row removes its module from the count only if it
                                // was counted. An inconsistent row adds it only if it was not, so
                                // duplicate rows cannot count a module twice.
                                if (row.Consistent)
                                {
                                    if (selectedModuleCount.ContainsKey(row.ModulID) &&
                                        selectedModuleCount[row.ModulID])
                                    {
                                        selectedModuleCount[row.ModulID] = false;
                                        cnt--;
                                    }
                                }
                                else
                                {
                                    if (selectedModuleCount.ContainsKey(row.ModulID))
                                    {
                                        if (!selectedModuleCount[row.ModulID])
                                        {
                                            selectedModuleCount[row.ModulID] = true;
                                            cnt++;
                                        }
                                    }
                                    else
                                    {
                                        selectedModuleCount.Add(row.ModulID, true);
                                        cnt++;
                                    }
                                }
                                rowLast = row;
                            }
                        }
                    }
                    // When there are more blocks than fit, the grid scrolls so the newest rows at
                    // the bottom are visible.
                    if (dgvDataBlocks.Visible && dgvDataBlocks.Rows.Count > dgvDataBlocks.DisplayedRowCount(false))
                        dgvDataBlocks.FirstDisplayedScrollingRowIndex =
                            dgvDataBlocks.Rows.Count - dgvDataBlocks.DisplayedRowCount(false);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            // The label is refreshed on both paths, including BtrCompare, where the group is
            // hidden.
            SetLblConsistentCountValue();
        }

        /// <summary>
        /// A click in the block grid hands control back to automatic dating, so later block
        /// selections fill the date controls again.
        /// </summary>
        private void dgvDataBlocks_MouseDown(object sender, MouseEventArgs e)
        {
            StartStopDateSetManually = false;
        }

        #endregion

        #region ModuleStatisticSetT

        /// <summary>
        /// Opening a date picker, or the mouse and key handlers below, marks the dates as set by
        /// hand. This stops block selection and tree changes from overwriting them.
        /// </summary>
        private void dtpFrom_DropDown(object sender, System.EventArgs e)
        {
            this.StartStopDateSetManually = true;
        }

        private void dtpTo_DropDown(object sender, System.EventArgs e)
        {
            this.StartStopDateSetManually = true;
        }

        private void Manuall_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.StartStopDateSetManually = true;
        }

        private void Manuall_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            this.StartStopDateSetManually = true;
        }

        #region dtpFromTo + numDiff

        /// <summary>
        /// A change by the user clears the block selection, because the range no longer matches the
        /// blocks. With a single day the end follows the start. The range calculation is skipped
        /// while TRangeCalcRunning is set, so it is not started again from inside itself.
        /// </summary>
        private void dtpFrom_ValueChanged(object sender, System.EventArgs e)
        {
            if (!initializing)
            {
                dgvDataBlocks.ClearSelection();
            }
            if (cmbUnit.SelectedIndex == (int)UnitTypes.SingleDay)
            {
                dtpTo.Value = dtpFrom.Value;
            }
            SetLblConsistentCountValue();
            if (!TRangeCalcRunning) CalcStartDiffEnd(TRanges.From);
        }

        /// <summary>
        /// Same as the start picker, but the range calculation is told that the end changed.
        /// </summary>
        private void dtpTo_ValueChanged(object sender, System.EventArgs e)
        {
            if (!initializing)
            {
                dgvDataBlocks.ClearSelection();
            }
            SetLblConsistentCountValue();
            if (!TRangeCalcRunning) CalcStartDiffEnd(TRanges.To);
        }

        /// <summary>
        /// A change of the range length clears the block selection and recalculates the range from
        /// the length, unless a calculation is already running.
        /// </summary>
        private void numDiff_ValueChanged(object sender, System.EventArgs e)
        {
            if (!initializing)
            {
                dgvDataBlocks.ClearSelection();
            }
            if (!TRangeCalcRunning) CalcStartDiffEnd(TRanges.Diff);
        }

        #endregion

        #region cmbFrom/To

        /// <summary>
        /// Turns the start combo and year into dtpFrom for the week and month units. The single
        /// units also copy the start into dtpTo. Days does nothing here besides the label refresh.
        /// </summary>
        private void cmbFrom_Changed(object sender, EventArgs e)
        {
            switch ((UnitTypes)cmbUnit.SelectedIndex)
            {
                case UnitTypes.Weeks:
                    dtpFrom.SetValueBetweenMinMax(cmbWeekFrom.GetCalendarWeekStartDate
                                                                 ((int)numYearFrom.Value), true);
                    break;
                case UnitTypes.Month:
                    dtpFrom.SetValueBetweenMinMax(cmbMonthFrom.GetMonthStartDate
                                                              ((int)numYearFrom.Value), true);
                    break;
                case UnitTypes.SingleDay:
                    dtpTo.Value = dtpFrom.Value;
                    break;
                case UnitTypes.SingleWeek:
                    dtpFrom.SetValueBetweenMinMax(cmbWeekFrom.GetCalendarWeekStartDate
                                                                 ((int)numYearFrom.Value), true);
                    dtpTo.Value = dtpFrom.Value;
                    break;
                case UnitTypes.SingleMonth:
                    dtpFrom.SetValueBetweenMinMax(cmbMonthFrom.GetMonthStartDate
                                                              ((int)numYearFrom.Value), true);
                    dtpTo.Value = dtpFrom.Value;
                    break;
                // Single year forces January to December and copies the start year to the end
                // year. dtpTo gets the date cmbMonthTo returns for month 12 of that year.
                case UnitTypes.SingleYear:
                    cmbMonthFrom.SelectedMonthNum = 1;
                    cmbMonthTo.SelectedMonthNum = 12;
                    numYearTo.Value = numYearFrom.Value;
                    dtpFrom.SetValueBetweenMinMax(cmbMonthFrom.GetMonthStartDate
                                                                ((int)numYearFrom.Value), true);
                    dtpTo.SetValueBetweenMinMax(cmbMonthTo.GetMonthStartDate
                                                                ((int)numYearFrom.Value), true);
                    break;
                default: break;
            }
            SetLblConsistentCountValue();
        }

        /// <summary>
        /// Turns the end combo and year into dtpTo. Single and multiple weeks share one path, as do
        /// months, while Days and SingleDay leave dtpTo unchanged.
        /// </summary>
        private void cmbTo_Changed(object sender, EventArgs e)
        {
            switch ((UnitTypes)cmbUnit.SelectedIndex)
            {
                case UnitTypes.Weeks:
                case UnitTypes.SingleWeek:
                    dtpTo.SetValueBetweenMinMax(cmbWeekTo.GetCalendarWeekStartDate
                                                             ((int)numYearTo.Value), true);
                    break;
                case UnitTypes.Month:
                case UnitTypes.SingleMonth:
                    dtpTo.SetValueBetweenMinMax(cmbMonthTo.GetMonthStartDate((int)numYearTo.Value), true);
                    break;
                case UnitTypes.SingleYear:
                    // For a single year the end month is forced to December before dtpTo is
                    // computed from the end year.
                    cmbMonthTo.SelectedMonthNum = 12;
                    dtpTo.SetValueBetweenMinMax(cmbMonthTo.GetMonthStartDate((int)numYearTo.Value), true);
                    break;
                default: break;
            }
            SetLblConsistentCountValue();
        }
        #endregion

        #endregion

    }
}
