/*
 * Builds and fills several pages of the scheduler-task wizard: tree selectors for the report data,
 * a relative time-span page, and the read-log, user-counter and export/backup settings of page 2.
 * Each InitPage method runs only once because of its init flag. The tree pages take the next entry
 * from the shared presetNodes queue, so the order in which these pages are initialised decides
 * which preset goes to which tree. The PresetValuesPage2 methods copy a stored config into
 * controls and need the matching InitPage2 method to have run first. SetValuesPage2C then shows or
 * hides the page-2C controls for the current ActionType.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using MEKM3;

namespace MEKM3
{
    public partial class frmShedulerTask : MekmTranslator.TransForm
    {
        #region Page 1 ComboBox, TreeViews, ...

        private void InitPage1L()
        {
            // The flag makes a second visit to the page a no-op, so the tree is not loaded again
            // and UsedTables and UsedDataTypes do not get duplicate entries.
            if (initPage1L) return;
            initPage1L = true;

            // Sets NoRightsColor to red for this tree, and with NoRightsColorForParent also for
            // parent nodes, before loading, so the loaded nodes pick up the colour.
            batteryGroupTreeView1.NoRightsColor = Color.Red;
            batteryGroupTreeView1.NoRightsColorForParent = true;
            batteryGroupTreeView1.LoadTreeView("tvReportsBatteryGroups", Database.Connection,
                                         Database.Icons, true, ValsaRa.SoftwareUser.ScopeRightNames.ReportsForBatteries, actualSoftwareUser);
            // With the null-conditional, a null presetNodes gives a null count, null > 0 is false,
            // and the root node is selected. An empty queue behaves the same way.
            if (presetNodes?.Count > 0)
            {
                // Dequeue uses up one preset entry, so the next tree page that is initialised gets
                // the following entry and not this one.
                batteryGroupTreeView1.SelectNodes(presetNodes.Dequeue());
            }
            else
            {
                batteryGroupTreeView1.SelectRootNode();
            }

            // Registers the tree and its data type together, so UsedTables and UsedDataTypes gain
            // one entry each per initialised page.
            UsedTables.Add(batteryGroupTreeView1);
            UsedDataTypes.Add(MEKMReport2.ReportDataTypes.BatteryGroups);
        }

        private void batteryGroupTreeView1_SelectionChanged(object sender, EventArgs e)
        {
            // Next is enabled only while the user has the right for every selected node. Selecting
            // a red node without that right blocks the wizard.
            btnNext.Enabled = batteryGroupTreeView1.HasUserRightForAllSelectedNodes();
        }

        /// <summary>
        /// Same pattern as InitPage1L, for shift models loaded under the ReportsForShifts scope
        /// right.
        /// </summary>
        private void InitPage1M()
        {
            if (initPage1M) return;
            initPage1M = true;

            tvShift.NoRightsColor = Color.Red;
            tvShift.NoRightsColorForParent = true;
            tvShift.LoadTreeViewShiftModeslOnly("tvReportShiftModels", Database.Connection,
                                          Database.Icons, ValsaRa.SoftwareUser.ScopeRightNames.ReportsForShifts, actualSoftwareUser);
            if (presetNodes?.Count > 0)
            {
                tvShift.SelectNodes(presetNodes.Dequeue());
            }
            else
            {
                tvShift.SelectRootNode();
            }

            UsedTables.Add(tvShift);
            UsedDataTypes.Add(MEKMReport2.ReportDataTypes.ShiftModels);
        }

        private void tvShift_SelectionChanged(object sender, EventArgs e)
        {
            // This tree checks with HasRightForAllSelectedNodes, while the battery-group and
            // training-event trees call HasUserRightForAllSelectedNodes.
            btnNext.Enabled = tvShift.HasRightForAllSelectedNodes();
        }

        /// <summary>
        /// Holiday lists are loaded under the same ReportsForShifts scope right as the shift
        /// models.
        /// </summary>
        private void InitPage1N()
        {
            if (initPage1N) return;
            initPage1N = true;
            tvHoliday.NoRightsColor = Color.Red;
            tvHoliday.NoRightsColorForParent = true;
            tvHoliday.LoadTreeViewHolidayListsOnly("tvReportHolidayLists", Database.Connection,
                                             Database.Icons, ValsaRa.SoftwareUser.ScopeRightNames.ReportsForShifts, actualSoftwareUser);
            if (presetNodes?.Count > 0)
            {
                tvHoliday.SelectNodes(presetNodes.Dequeue());
            }
            else
            {
                tvHoliday.SelectRootNode();
            }

            UsedTables.Add(tvHoliday);
            UsedDataTypes.Add(MEKMReport2.ReportDataTypes.HolidayLists);
        }

        private void tvHoliday_SelectionChanged(object sender, EventArgs e)
        {
            btnNext.Enabled = tvHoliday.HasRightForAllSelectedNodes();
        }

        /// <summary>
        /// The module-class tree is loaded without a scope right or user, and no red colouring is
        /// set for it.
        /// </summary>
        private void InitPage1O()
        {
            if (initPage1O) return;
            initPage1O = true;
            modulClassTreeView.LoadTreeView("ModulClasses", Database.Connection, Database.Icons, Database.DsysConfig);
            if (presetNodes?.Count > 0)
            {
                modulClassTreeView.SelectNodes(presetNodes.Dequeue());
            }
            else
            {
                modulClassTreeView.SelectRootNode();
            }

            UsedTables.Add(modulClassTreeView);
            UsedDataTypes.Add(MEKMReport2.ReportDataTypes.ModulClasses);
        }

        private void modulClassTreeView_SelectionChanged(object sender, EventArgs e)
        {
            // There is no rights check on this tree, so any selection, even an empty one, enables
            // Next.
            btnNext.Enabled = true;
        }

        private void InitPage1P()
        {
            if (initPage1P) return;
            initPage1P = true;
            // The null-conditional and ?? give 7 days when configReport is null. If the stored
            // value is outside the NumericUpDown Minimum..Maximum, the setter throws and the catch
            // also falls back to 7.
            try
            {
                numReportTimespanLastXDays.Value = configReport?.LastXDays ?? 7;
            }
            catch
            {
                numReportTimespanLastXDays.Value = 7;
            }

            // A null config gives 1, the yesterday choice. 0 and 1 are fixed choices, and any
            // other value is read as a number of days.
            int tillDayYType = configReport?.TillDayY ?? 1;
            switch (tillDayYType)
            {
                case 0: //heute
                    // In the two fixed cases the day counter is still set to 2, so it holds a
                    // default if the user later switches to the numeric option.
                    numReportTimespanTillDayY.Value = 2;
                    optReportTimeToday.Checked = true;
                    break;
                case 1: //gestern
                    numReportTimespanTillDayY.Value = 2;
                    optReportTimeYesterday.Checked = true;
                    break;
                default:
                    try
                    {
                        // Example: TillDayY = 5 shows 5 and checks the numeric option. A value the
                        // control's range rejects throws, and 2 is shown instead.
                        numReportTimespanTillDayY.Value = configReport?.TillDayY ?? 2;
                    }
                    catch
                    {
                        numReportTimespanTillDayY.Value = 2;
                    }
                    optReportTimeNum.Checked = true;
                    break;
            }
        }

        private void optReportTimeNum_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment enables the day counter and its label only while the numeric
            // option is checked.
            numReportTimespanTillDayY.Enabled = lblDays2.Enabled = optReportTimeNum.Checked;
        }

        private void InitPage1Q()
        {
            if (initPage1Q) return;
            initPage1Q = true;
            tvTrainingEvents.NoRightsColor = Color.Red;
            tvTrainingEvents.NoRightsColorForParent = true;
            tvTrainingEvents.LoadTreeView("tvReportTrainingEvents", Database.Connection,
                                    Database.Icons, Database.DsysConfig, ValsaRa.SoftwareUser.ScopeRightNames.ReportsForTrainingEvents, actualSoftwareUser);

            if (presetNodes?.Count > 0)
            {
                tvTrainingEvents.SelectNodes(presetNodes.Dequeue());
            }
            else
            {
                tvTrainingEvents.SelectRootNode();
            }

            UsedTables.Add(tvTrainingEvents);
            UsedDataTypes.Add(MEKMReport2.ReportDataTypes.CounterTrainingEvents);
        }

        private void tvTrainingEvents_SelectionChanged(object sender, EventArgs e)
        {
            btnNext.Enabled = tvTrainingEvents.HasUserRightForAllSelectedNodes();
        }

        #endregion//Page 1

        #region Page2 ComboBox, TreeViews, ...
        private void InitPage2A()
        {
            if (initPage2A) return;
            initPage2A = true;

            // The order of the items is Months = 0, Weeks = 1, Days = 2. PresetValuesPage2A casts
            // IntervalType straight to this index, so the order must stay in step with that enum.
            cmbReadLogRangeType.Items.Add(MekmTranslator.CommonTranslations.Months);
            cmbReadLogRangeType.Items.Add(MekmTranslator.CommonTranslations.Weeks);
            cmbReadLogRangeType.Items.Add(MekmTranslator.CommonTranslations.Days);
            // The combo is resized after the translated texts are added, so its width fits the
            // longest entry.
            cmbReadLogRangeType.DoAutoResize();
            cmbReadLogRangeType.SelectedIndex = 0;
            // Only a minimum width is set for auto-scrolling. A height of 0 sets no vertical
            // minimum.
            panelPage2A.AutoScrollMinSize = new Size(IxleRia.SolreLin.RwSizer.GetAutoSetMinWidth(grpLog, grpFilter), 0);
        }

        /// <summary>
        /// Needs InitPage2A first, because the combo items must already exist for the SelectedIndex
        /// assignment below.
        /// </summary>
        private void PresetValuesPage2A(ValsaRa.ConfigReadLogBtr configReadLog)
        {
            // Any value other than OnlyLog or OnlyBtr selects the combined option.
            switch (configReadLog.ReadLogBtrType)
            {
                case ValsaRa.ConfigReadLogBtr.ReadLogBtrTypes.OnlyLog:
                    optLogOnly.Checked = true;
                    break;
                case ValsaRa.ConfigReadLogBtr.ReadLogBtrTypes.OnlyBtr:
                    optBtrOnly.Checked = true;
                    break;
                default:
                    optBtrAndLog.Checked = true;
                    break;
            }

            // Any value other than Range or All selects the new-entries option.
            switch (configReadLog.ReadLogAmountType)
            {
                case ValsaRa.ConfigReadLogBtr.ReadLogAmountTypes.Range:
                    optLogFilterRange.Checked = true;
                    break;
                case ValsaRa.ConfigReadLogBtr.ReadLogAmountTypes.All:
                    optLogFilterAll.Checked = true;
                    break;
                default:
                    optLogFilterNew.Checked = true;
                    break;
            }

            // Unlike page 1P, these NumericUpDown and SelectedIndex assignments have no catch. A
            // stored value outside the control's range, or an IntervalType beyond index 2, throws
            // ArgumentOutOfRangeException to the caller.
            numReadLogRange.Value = configReadLog.IntervalCount;
            cmbReadLogRangeType.SelectedIndex = (int)configReadLog.IntervalType;
            chkLogFilterMax.Checked = configReadLog.UseMaxRead;
            numLogFilterMax.Value = configReadLog.MaxRead;
        }

        private void optBtrAndLog_CheckedChanged(object sender, EventArgs e)
        {
            // The handler reads optBtrOnly, not the sender. Whichever radio button raises the
            // event, the log and filter groups are disabled exactly when the counter-only option
            // is checked.
            grpLog.Enabled = !optBtrOnly.Checked;
            grpFilter.Enabled = !optBtrOnly.Checked;
        }

        private void optLogFilterRange_CheckedChanged(object sender, EventArgs e)
        {
            // The range count and its unit are only editable while the range filter option is
            // checked.
            numReadLogRange.Enabled = optLogFilterRange.Checked;
            cmbReadLogRangeType.Enabled = optLogFilterRange.Checked;
        }

        private void chkLogFilterMax_CheckedChanged(object sender, EventArgs e)
        {
            numLogFilterMax.Enabled = chkLogFilterMax.Checked;
            lblLogFilterMax.Enabled = chkLogFilterMax.Checked;
        }

        private void InitPage2B()
        {
            if (initPage2B) return;
            initPage2B = true;

            // The three arrays let index i address one counter row. PresetValuesPage2B reads them
            // and throws if they were never built here.
            pchkSetBtr = new ctrlPictureCheckBox[] { pchkSetBtr1, pchkSetBtr2, pchkSetBtr3, pchkSetBtr4, pchkSetBtr5 };
            numBtr = new NumericUpDown[] { numBtr1, numBtr2, numBtr3, numBtr4, numBtr5 };
            numEff = new NumericUpDown[] { numEff1, numEff2, numEff3, numEff4, numEff5 };

            // The loop is fixed at five rows, so UserCounters.Name must have at least five
            // entries.
            for (int i = 0; i < 5; i++)
            {
                pchkSetBtr[i].Image = DbIcons.MekmManagerIcons.OrderSetBtr.ToBitmap();
                // Vertical margins are removed for icons 32 pixels or taller, presumably to keep
                // those rows compact.
                if (MekmUserSettings.UserSettings.IconHeight >= 32)
                {
                    pchkSetBtr[i].Margin = new Padding(3, 0, 3, 0);
                }
                pchkSetBtr[i].Text = ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i];
                // A row is hidden when its counter name is empty or when UserBtr is not valid. In
                // the second case all five rows are hidden.
                if (ValsaRa.MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] == ""
                    || !Database.AutoSums.UserBtr.Valid)
                {
                    pchkSetBtr[i].Visible = false;
                    numBtr[i].Visible = false;
                    numEff[i].Visible = false;
                }
            }
            panelPage2B.AutoScrollMinSize = new Size(IxleRia.SolreLin.RwSizer.GetAutoSetMinWidth(groupBtr), 0);
        }

        /// <summary>
        /// Values are written to hidden rows as well. UseBtr, BtrValue and EffValue need at least
        /// five entries each, and a value outside a NumericUpDown range throws.
        /// </summary>
        private void PresetValuesPage2B(ValsaRa.ConfigSetUserBtr configReadBtr)
        {
            for (int i = 0; i < 5; i++)
            {
                pchkSetBtr[i].Checked = configReadBtr.UseBtr[i];
                numBtr[i].Value = configReadBtr.BtrValue[i];
                numEff[i].Value = configReadBtr.EffValue[i];
            }
        }

        /// <summary>
        /// Each of the five handlers enables its row's two number boxes only while that row's
        /// picture checkbox is checked.
        /// </summary>
        private void pchkSetBtr1_CheckedChanged(object sender, EventArgs e)
        {
            numBtr1.Enabled = pchkSetBtr1.Checked;
            numEff1.Enabled = pchkSetBtr1.Checked;
        }

        private void pchkSetBtr2_CheckedChanged(object sender, EventArgs e)
        {
            numBtr2.Enabled = pchkSetBtr2.Checked;
            numEff2.Enabled = pchkSetBtr2.Checked;
        }

        private void pchkSetBtr3_CheckedChanged(object sender, EventArgs e)
        {
            numBtr3.Enabled = pchkSetBtr3.Checked;
            numEff3.Enabled = pchkSetBtr3.Checked;
        }

        private void pchkSetBtr4_CheckedChanged(object sender, EventArgs e)
        {
            numBtr4.Enabled = pchkSetBtr4.Checked;
            numEff4.Enabled = pchkSetBtr4.Checked;
        }

        private void pchkSetBtr5_CheckedChanged(object sender, EventArgs e)
        {
            numBtr5.Enabled = pchkSetBtr5.Checked;
            numEff5.Enabled = pchkSetBtr5.Checked;
        }

        private void InitPage2C()
        {
            if (initPage2C) return;
            initPage2C = true;

            // Month is the default unit until PresetValuesPage2C overwrites it from the config.
            cmbExportRangeType.CheckState = ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month;
        }

        private void PresetValuesPage2C(ValsaRa.ConfigExportLogBtr configExportLog, string ComputerName)
        {
            // The config object is kept in lastConfigExportLog.
            lastConfigExportLog = configExportLog;

            // Every ExportAmountType other than Range selects the export-everything option.
            if (configExportLog.ExportAmountType == ValsaRa.ConfigExportLogBtr.ExportAmountTypes.Range)
            {
                optExportRange.Checked = true;
            }
            else
            {
                optExportAll.Checked = true;
            }

            numExportRange.Value = configExportLog.IntervalCount;
            // The export range, the log delete interval and the anonymize interval all pass
            // through the same converter from the config interval type to the day/week/month
            // drop-down state.
            cmbExportRangeType.CheckState = ExportLogIntervalType_To_DropDownDayWeekMonth(configExportLog.IntervalType);

            // ExportType sets three controls: CSV or Excel, the cmbCsvType index (0 for BtrCsv, 1
            // for LogCsv, 2 for Both) and the binary checkbox. Example: LogCsvBin gives CSV, index
            // 1 and binary checked.
            switch (configExportLog.ExportType)
            {
                case ValsaRa.ConfigExportLogBtr.ExportTypes.BtrCsv:
                    optExcel_MEKM3.Checked = false;
                    optCsv_MEKM3.Checked = true;
                    cmbCsvType.SelectedIndex = 0;
                    chkCsvBinary.Checked = false;
                    break;
                case ValsaRa.ConfigExportLogBtr.ExportTypes.LogCsv:
                    optExcel_MEKM3.Checked = false;
                    optCsv_MEKM3.Checked = true;
                    cmbCsvType.SelectedIndex = 1;
                    chkCsvBinary.Checked = false;
                    break;
                case ValsaRa.ConfigExportLogBtr.ExportTypes.Both_Csv:
                    optExcel_MEKM3.Checked = false;
                    optCsv_MEKM3.Checked = true;
                    cmbCsvType.SelectedIndex = 2;
                    chkCsvBinary.Checked = false;
                    break;
                case ValsaRa.ConfigExportLogBtr.ExportTypes.BtrCsvBin:
                    optExcel_MEKM3.Checked = false;
                    optCsv_MEKM3.Checked = true;
                    cmbCsvType.SelectedIndex = 0;
                    chkCsvBinary.Checked = true;
                    break;
                case ValsaRa.ConfigExportLogBtr.ExportTypes.LogCsvBin:
                    optExcel_MEKM3.Checked = false;
                    optCsv_MEKM3.Checked = true;
                    cmbCsvType.SelectedIndex = 1;
                    chkCsvBinary.Checked = true;
                    break;
                case ValsaRa.ConfigExportLogBtr.ExportTypes.Both_CsvBin:
                    optExcel_MEKM3.Checked = false;
                    optCsv_MEKM3.Checked = true;
                    cmbCsvType.SelectedIndex = 2;
                    chkCsvBinary.Checked = true;
                    break;
                default:
                    // For Excel and any unknown type, cmbCsvType keeps its previous selection.
                    optCsv_MEKM3.Checked = false;
                    optExcel_MEKM3.Checked = true;
                    chkCsvBinary.Checked = false;
                    break;
            }
            try
            {
                // The enum value is used as the list index. An index the combo does not contain
                // throws, and the catch selects the first entry.
                cmbTimeType.SelectedIndex = (int)configExportLog.TimeType.TimeExportType;
            }
            catch
            {
                cmbTimeType.SelectedIndex = 0;
            }
            ExportDirectory.ExportUseFileCount = configExportLog.UseFileCount;
            ExportDirectory.ExportFileCount = configExportLog.FileCount;
            ExportDirectory.ComputerName = ComputerName;
            ExportDirectory.ExportPath = configExportLog.ExportPath;
            ExportDirectory.ExportProgram = configExportLog.ExecuteProgramname;
            // Running a program after export is switched on when a program name is stored.
            ExportDirectory.DoExportProgram = configExportLog.ExecuteProgramname != "";

            // 0 is a file backup. 1 (cloud) and 2 (FTP) are honoured only when the matching
            // AutoSums feature is valid; otherwise a file backup is selected.
            switch (configExportLog.BackupDest)
            {
                case 0:
                    optBackupFile.Checked = true;
                    break;
                case 1:
                    if (Database.AutoSums.Backup_Cloud.Valid)
                    {
                        optBackupCloud.Checked = true;
                    }
                    else
                    {
                        optBackupFile.Checked = true;
                    }
                    break;
                case 2:
                    if (Database.AutoSums.Backup_FTP.Valid)
                    {
                        optBackupFtp.Checked = true;
                    }
                    else
                    {
                        optBackupFile.Checked = true;
                    }
                    break;
                // 99 means "no backup". It is honoured only for the backup-and-delete or
                // backup-and-anonymize actions, because only those show optNoBackup; every other
                // action falls back to a file backup.
                case 99:
                    if (ActionType == ValsaRa.MekmDs.ActionTypes.LogbookBackupAndAnonymizeLog
                       || ActionType == ValsaRa.MekmDs.ActionTypes.LogbookBackupAndDelAlarmZentrale
                       || ActionType == ValsaRa.MekmDs.ActionTypes.LogbookBackupAndDelUserAlarmZentrale
                       || ActionType == ValsaRa.MekmDs.ActionTypes.LogbookBackupAndDelLog)
                    {
                        optNoBackup.Checked = true;
                    }
                    else
                    {
                        optBackupFile.Checked = true;
                    }
                    break;
                default:
                    optBackupFile.Checked = true;
                    break;
            }

            // This check runs after the switch and overrides its result. The "#ftp#" marker
            // selects cloud, any other non-empty URL selects FTP, and an empty URL keeps the
            // BackupDest choice.
            if (configExportLog.FtpUrl == "#ftp#")
            {
                optBackupCloud.Checked = true;
            }
            else if (configExportLog.FtpUrl != "")
            {
                optBackupFtp.Checked = true;
            }

            // The stored password is never put into the text box. A fixed mask of asterisks only
            // shows that a password exists and turns encryption on. The Tag is cleared in both
            // branches.
            if (configExportLog.BackupPassword.Length > 0)
            {
                txtBackupPassword.Text = "********************";
                txtBackupPassword.Tag = "";
                chkBoxCrypt.Checked = true;
            }
            else
            {
                txtBackupPassword.Text = "";
                txtBackupPassword.Tag = "";
                chkBoxCrypt.Checked = false;
            }

            // Called after all ExportDirectory properties are set, so the path test sees the path,
            // computer name and file-count settings from this config.
            TestExportPath();

            numDelLogCount.Value = configExportLog.DelLogIntervalCount;
            cmbLogDelType.CheckState = ExportLogIntervalType_To_DropDownDayWeekMonth(configExportLog.DelLogIntervalType);

            numAnonymizeCauser.Value = configExportLog.AnonymizeCauserIntervalCount;
            cmbAnonymizeCauserType.CheckState = ExportLogIntervalType_To_DropDownDayWeekMonth(configExportLog.AnonymizeCauserIntervalType);
            // AnonymizeByRealAlarmTime only checks the real-alarm-time option. Its counterpart
            // optAnonymizeByMEKMTime is not set here.
            optAnonymizeByRealAlarmTime.Checked = configExportLog.AnonymizeByRealAlarmTime;
        }

        /// <summary>
        /// Runs two checks in order. When the database cannot make backups, that message wins and
        /// the rights check is skipped. Otherwise a user who lacks the CreateBackup global right
        /// gets the rights message. A null actualSoftwareUser skips the rights check.
        /// </summary>
        private void SetNoBackupPossibleWarning(bool optional)
        {
            if (!Database.BackupPossible)
            {
                picNoBackupWarning.Image = MEKM3.Properties.Resources.Warning48;
                lblNoBackupPossible.Text = Translate("NoDatabase", "Ein automatisches Erstellen von Backups ist leider nicht möglich.")
                    + Environment.NewLine + Translate("IT_Backups1", "Sprechend Sie ggf. mit Ihrer IT um regelmäßige Backups erstellen zu lassen.");
                // The chained assignment keeps the noBackupPossible field and the warning table's
                // visibility equal.
                noBackupPossible = tableNoBackupPossible.Visible = true;
                optBackupFile.Enabled = false;
                optBackupCloud.Enabled = false;
                optBackupFtp.Enabled = false;
                chkBoxCrypt.Enabled = false;
                return;
            }

            if (actualSoftwareUser != null && !actualSoftwareUser.HasGlobalRight(ValsaRa.SoftwareUser.GlobalRightNames.CreateBackup))
            {
                picNoBackupWarning.Image = MEKM3.Properties.Resources.SwLogin48;
                lblNoBackupPossible.Text = Translate("NoBackupRight", "Sie besitzen nicht das nötige Bedienrecht um Backups erstellen zu dürfen.")
                    + Environment.NewLine + Translate("IT_Backups2", "Sprechend Sie ggf. mit Ihrer IT um diese Aktion mit einem automatschen Backup einzurichten.");
                noBackupPossible = tableNoBackupPossible.Visible = true;
                optBackupFile.Enabled = false;
                optBackupCloud.Enabled = false;
                optBackupFtp.Enabled = false;
                chkBoxCrypt.Enabled = false;
                return;
            }

            // When neither check fails, the warning is hidden and the path group and encryption
            // checkbox are enabled. The backup destination options are not re-enabled here.
            noBackupPossible = tableNoBackupPossible.Visible = false;
            grpExportPath.Enabled = true;
            chkBoxCrypt.Enabled = true;
        }

        /// <summary>
        /// Sets which page-2C controls are visible for ActionType. It is meant to follow
        /// PresetValuesPage2C, because several cases replace option states that were loaded from
        /// the config.
        /// </summary>
        private void SetValuesPage2C()
        {
            switch (ActionType)
            {
                #region Backup+Anonymize
                case ValsaRa.MekmDs.ActionTypes.LogbookBackupAndAnonymizeBtrs:
                    grpExportRange.Visible = false;
                    grpFormat.Visible = false;
                    groupLogDel.Visible = false;
                    lblLogDelBackupHint.Visible = false;
                    // optNoBackup is hidden for this action, so a loaded "no backup" choice is
                    // changed to a file backup before the warning check runs. Otherwise an
                    // invisible option would stay selected.
                    if (optNoBackup.Checked)
                    {
                        optBackupFile.Checked = true;
                    }
                    SetNoBackupPossibleWarning(false);
                    ExportDirectory.StartProgramVisible = false;
                    grpExportPath.Text = Translate("DoBackup", "Sicherung erstellen:");
                    lblAnonymizeResetter.Visible = false;
                    lblAnonymizeCauser.Visible = false;
                    numAnonymizeCauser.Visible = false;
                    cmbAnonymizeCauserType.Visible = false;
                    optAnonymizeByMEKMTime.Visible = false;
                    optAnonymizeByRealAlarmTime.Visible = false;
                    optBackupFile.Visible = true;
                    // The cloud option and its link are only shown when the Backup_Cloud feature
                    // is valid, and FTP likewise when Backup_FTP is valid.
                    optBackupCloud.Visible = linkEasyCloud.Visible = Database.AutoSums.Backup_Cloud.Valid;
                    optBackupFtp.Visible = Database.AutoSums.Backup_FTP.Valid;
                    optNoBackup.Visible = false;
                    chkBoxCrypt.Visible = true;
                    cmbTimeType.Visible = false;
                    chkCsvBinary.Visible = false;
                    lblBinaryHint.Visible = false;
                    break;
                #endregion
                #region Backup + Log löschen
                // Deleting log data shows the interval group with delete texts and offers the "no
                // backup" option. The anonymize causer controls stay hidden.
                case ValsaRa.MekmDs.ActionTypes.LogbookBackupAndDelLog:
                    grpExportRange.Visible = false;
                    grpFormat.Visible = false;
                    ExportDirectory.StartProgramVisible = false;
                    cmbTimeType.Visible = false;
                    chkCsvBinary.Visible = false;
                    lblBinaryHint.Visible = false;
                    groupLogDel.Visible = true;
                    lblLogDelBackupHint.Visible = true;
                    grpExportPath.Text = Translate("DoBackup", "Sicherung erstellen:");
                    groupLogDel.Text = Translate("DelLog", "Logbuchdaten löschen") + ":";
                    lblLogDel.Visible = true;
                    lblLogDel.Text = Translate("DelLogBefore", "Logbuchdaten löschen, die älter sind als") + ":";
                    lblLogDelBackupHint.Text = Translate("DelLogBackupHintNeu", "Vor dem Löschen des Logbuchs sollte zur Sicherheit erst ein Backup erstellt werden!");
                    SetNoBackupPossibleWarning(true);
                    lblAnonymizeResetter.Visible = false;
                    lblAnonymizeCauser.Visible = false;
                    numAnonymizeCauser.Visible = false;
                    cmbAnonymizeCauserType.Visible = false;
                    optAnonymizeByMEKMTime.Visible = false;
                    optAnonymizeByRealAlarmTime.Visible = false;
                    optBackupFile.Visible = true;
                    optBackupCloud.Visible = linkEasyCloud.Visible = Database.AutoSums.Backup_Cloud.Valid;
                    optBackupFtp.Visible = Database.AutoSums.Backup_FTP.Valid;
                    optNoBackup.Visible = true;
                    chkBoxCrypt.Visible = true;
                    break;
                #endregion
                #region Backup + Log anonymisieren
                // Same layout as deleting the log, with anonymize texts and a stronger hint,
                // because anonymizing cannot be undone.
                case ValsaRa.MekmDs.ActionTypes.LogbookBackupAndAnonymizeLog:
                    grpExportRange.Visible = false;
                    grpFormat.Visible = false;
                    cmbTimeType.Visible = false;
                    chkCsvBinary.Visible = false;
                    lblBinaryHint.Visible = false;
                    lblLogDelBackupHint.Visible = true;
                    groupLogDel.Visible = true;
                    grpExportPath.Text = Translate("DoBackup", "Sicherung erstellen:");
                    groupLogDel.Text = Translate("AnonymizateLog", "Logbuchdaten anonymisieren") + ":";
                    lblLogDel.Visible = true;
                    lblLogDel.Text = Translate("AnonymizateLogBefore", "Logbuchdaten anonymisieren, die älter sind als") + ":";
                    lblLogDelBackupHint.Text = Translate("AnonymizateLogBackupHint", "Es wird empfohlen, zuerst ein Backup zu erstellen, da das Anonymisieren des Logbuchs nicht rückgängig gemacht werden kann!");
                    SetNoBackupPossibleWarning(true);
                    lblAnonymizeResetter.Visible = false;
                    lblAnonymizeCauser.Visible = false;
                    numAnonymizeCauser.Visible = false;
                    cmbAnonymizeCauserType.Visible = false;
                    optAnonymizeByMEKMTime.Visible = false;
                    optAnonymizeByRealAlarmTime.Visible = false;
                    ExportDirectory.StartProgramVisible = false;
                    optBackupFile.Visible = true;
                    optBackupCloud.Visible = linkEasyCloud.Visible = Database.AutoSums.Backup_Cloud.Valid;
                    optBackupFtp.Visible = Database.AutoSums.Backup_FTP.Valid;
                    optNoBackup.Visible = true;
                    chkBoxCrypt.Visible = true;
                    break;
                #endregion
                #region Backup + Alarme anonymisieren
                // Module alarm anonymization hides the log interval label. It shows the causer
                // interval controls and the choice between MEKM time and real alarm time.
                case ValsaRa.MekmDs.ActionTypes.LogbookBackupAndDelAlarmZentrale:
                    grpExportRange.Visible = false;
                    grpFormat.Visible = false;
                    cmbTimeType.Visible = false;
                    chkCsvBinary.Visible = false;
                    lblBinaryHint.Visible = false;
                    lblLogDelBackupHint.Visible = true;
                    groupLogDel.Visible = true;
                    grpExportPath.Text = Translate("DoBackup", "Sicherung erstellen:");
                    groupLogDel.Text = Translate("AnonymizateModulAlarms", "Modul-Alarmzentrale anonymisieren") + ":";
                    lblLogDel.Visible = false;
                    lblLogDelBackupHint.Text = Translate("AnonymizateAlarmsBackupHint", "Es wird empfohlen, zuerst ein Backup zu erstellen, da das Anonymisieren der Alarmzentrale nicht rückgängig gemacht werden kann!");
                    SetNoBackupPossibleWarning(true);
                    lblAnonymizeResetter.Visible = true;
                    lblAnonymizeCauser.Visible = true;
                    numAnonymizeCauser.Visible = true;
                    cmbAnonymizeCauserType.Visible = true;
                    optAnonymizeByMEKMTime.Visible = true;
                    optAnonymizeByRealAlarmTime.Visible = true;
                    ExportDirectory.StartProgramVisible = false;
                    optBackupFile.Visible = true;
                    optBackupCloud.Visible = linkEasyCloud.Visible = Database.AutoSums.Backup_Cloud.Valid;
                    optBackupFtp.Visible = Database.AutoSums.Backup_FTP.Valid;
                    optNoBackup.Visible = true;
                    chkBoxCrypt.Visible = true;
                    break;
                #endregion
                #region Backup + Benutzeralarme
                // User alarm anonymization shows only the resetter label and the time-basis
                // options. The causer interval controls stay hidden.
                case ValsaRa.MekmDs.ActionTypes.LogbookBackupAndDelUserAlarmZentrale:
                    grpExportRange.Visible = false;
                    grpFormat.Visible = false;
                    cmbTimeType.Visible = false;
                    chkCsvBinary.Visible = false;
                    lblBinaryHint.Visible = false;
                    lblLogDelBackupHint.Visible = true;
                    groupLogDel.Visible = true;
                    grpExportPath.Text = Translate("DoBackup", "Sicherung erstellen:");
                    groupLogDel.Text = Translate("AnonymizatUserAlarms", "Benutzer-Alarmzentrale anonymisieren") + ":";
                    lblLogDel.Visible = false;
                    lblLogDelBackupHint.Text = Translate("AnonymizateAlarmsBackupHint", "Es wird empfohlen, zuerst ein Backup zu erstellen, da das Anonymisieren der Alarmzentrale nicht rückgängig gemacht werden kann!");
                    SetNoBackupPossibleWarning(true);
                    lblAnonymizeResetter.Visible = true;
                    lblAnonymizeCauser.Visible = false;
                    numAnonymizeCauser.Visible = false;
                    cmbAnonymizeCauserType.Visible = false;
                    optAnonymizeByMEKMTime.Visible = true;
                    optAnonymizeByRealAlarmTime.Visible = true;
                    ExportDirectory.StartProgramVisible = false;
                    optBackupFile.Visible = true;
                    optBackupCloud.Visible = linkEasyCloud.Visible = Database.AutoSums.Backup_Cloud.Valid;
                    optBackupFtp.Visible = Database.AutoSums.Backup_FTP.Valid;
                    optNoBackup.Visible = true;
                    chkBoxCrypt.Visible = true;
                    break;
                #endregion
                #region CSV-Dateien
                // CSV export has no backup: noBackupPossible and its table are reset, so a warning
                // from an earlier action type does not carry over. optBackupFile is checked so
                // that no hidden cloud, FTP or no-backup option stays selected.
                case ValsaRa.MekmDs.ActionTypes.SaveCsv:
                    noBackupPossible = false;
                    grpExportRange.Visible = false;
                    grpFormat.Visible = true;
                    groupLogDel.Visible = false;
                    lblLogDelBackupHint.Visible = false;
                    tableNoBackupPossible.Visible = false;
                    grpExportPath.Text = Translate("SaveExportAt", "Speicherort:");
                    ExportDirectory.StartProgramVisible = true;
                    optBackupFile.Visible = false;
                    optBackupCloud.Visible = false;
                    linkEasyCloud.Visible = false;
                    optBackupFtp.Visible = false;
                    optNoBackup.Visible = false;
                    chkBoxCrypt.Visible = false;
                    optBackupFile.Checked = true;
                    ExportDirectory.Margin = new Padding(3, 0, 3, 3);
                    cmbTimeType.Visible = false;
                    chkCsvBinary.Visible = true;
                    lblBinaryHint.Visible = true;
                    break;
                #endregion
                #region alle anderen
                // SaveExportLog and every action type not listed above share this layout: export
                // range, format, time type and the start-program option, with no backup controls.
                case ValsaRa.MekmDs.ActionTypes.SaveExportLog:
                default:
                    noBackupPossible = false;
                    groupLogDel.Visible = false;
                    lblLogDelBackupHint.Visible = false;
                    tableNoBackupPossible.Visible = false;
                    optBackupFile.Visible = false;
                    optBackupCloud.Visible = false;
                    linkEasyCloud.Visible = false;
                    optBackupFtp.Visible = false;
                    optNoBackup.Visible = false;
                    chkBoxCrypt.Visible = false;
                    optBackupFile.Checked = true;
                    ExportDirectory.Margin = new Padding(3, 0, 3, 3);
                    lblBinaryHint.Visible = false;
                    cmbTimeType.Visible = true;
                    chkCsvBinary.Visible = false;
                    grpExportRange.Visible = true;
                    grpFormat.Visible = true;
                    grpExportPath.Text = Translate("SaveExportAt", "Speicherort:");
                    ExportDirectory.StartProgramVisible = true;
                    break;
                    #endregion
            }
            // The export path is tested again after the visibility changes, whichever case ran.
            TestExportPath();
        }
        #endregion//Page2
    }
}
