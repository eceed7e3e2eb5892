/*
 * Turns the control values of a scheduler task dialog into one parameter string for the current
 * action type, and decides which tab pages that type shows. The ActionParam getter switches on
 * ActionType, copies the matching controls into one of several config objects held as fields, and
 * returns that object's serialized text. All the export and backup types write into the same
 * configExportLog object, so each case resets the fields it does not use. ComputerName picks, for
 * the same action types, the directory picker whose computer name goes with that string. SetPages
 * is called with an action type and fills Pages, the ordered tab list, and sets the selection mode
 * of the trees.
 */
using System;
using MekmTranslator;

namespace MEKM3
{
    public partial class frmShedulerTask : TransForm
    {
        /// <summary>
        /// Each read copies the current control values into the config object for ActionType and
        /// returns its serialized form. It is not a plain getter: it writes config fields, can
        /// create config objects, and for reports and statistics can update user settings.
        /// </summary>
        public string ActionParam
        {
            get
            {
                // configReadLog, configReadBtr and configExportLog are dereferenced without a null
                // check, so they must already exist when their action types are read. The report,
                // Tesma and statistic configs are created here on first use.
                switch (ActionType)
                {
                    //siehe frmLogFilter

                    case ValsaRa.MekmDs.ActionTypes.ReadLogFromDevice:

                        // Each radio group is tested in order and the first checked option wins.
                        // When none of the named options is checked, the final else supplies the
                        // default, here LogAndBtr.
                        if (optBtrOnly.Checked)
                        {
                            configReadLog.ReadLogBtrType = ValsaRa.ConfigReadLogBtr.ReadLogBtrTypes.BtrLogOnly;
                        }
                        else if (optLogOnly.Checked)
                        {
                            configReadLog.ReadLogBtrType = ValsaRa.ConfigReadLogBtr.ReadLogBtrTypes.LogOnly;
                        }
                        else //Beide(alle) => Standard
                        {
                            configReadLog.ReadLogBtrType = ValsaRa.ConfigReadLogBtr.ReadLogBtrTypes.LogAndBtr;
                        }

                        // With neither the range option nor the all option checked, the amount
                        // type falls back to Standard.
                        if (optLogFilterRange.Checked) //Zeitbereich
                        {
                            configReadLog.ReadLogAmountType = ValsaRa.ConfigReadLogBtr.ReadLogAmountTypes.LogRange;
                        }
                        else if (optLogFilterAll.Checked) //Alle
                        {
                            configReadLog.ReadLogAmountType = ValsaRa.ConfigReadLogBtr.ReadLogAmountTypes.LogAll;
                        }
                        else //Navi_Btr_Diff
                        {
                            configReadLog.ReadLogAmountType = ValsaRa.ConfigReadLogBtr.ReadLogAmountTypes.Standard;
                        }

                        configReadLog.IntervalCount = (int)numReadLogRange.Value; //Anzahl
                        // SelectedIndex is cast straight to the enum, so the combo items must be
                        // listed in the enum's order. An index of -1, meaning nothing is selected,
                        // becomes an undefined enum value rather than an error.
                        configReadLog.IntervalType = (ValsaRa.ConfigReadLogBtr.IntervalTypes)cmbReadLogRangeType.SelectedIndex; //Einheit (Tag/Woche/Monat/Jahr)

                        // MaxRead is written whether or not UseMaxRead is set, so the count is
                        // kept in the string either way.
                        configReadLog.UseMaxRead = chkLogFilterMax.Checked;
                        configReadLog.MaxRead = (int)numLogFilterMax.Value;

                        return configReadLog.ToString();

                    case ValsaRa.MekmDs.ActionTypes.ReadBtrFromDevice:

                        // Copies five slots by index. pchkSetBtr, numBtr, numEff and the three
                        // configReadBtr arrays each need at least five elements, or the loop
                        // throws IndexOutOfRangeException.
                        for (int i = 0; i < 5; i++)
                        {
                            configReadBtr.UseBtr[i] = pchkSetBtr[i].Checked;
                            configReadBtr.BtrValue[i] = numBtr[i].Value;
                            configReadBtr.EffValue[i] = numEff[i].Value;
                        }
                        return configReadBtr.ToString();

                    case ValsaRa.MekmDs.ActionTypes.ExportLogToCsv:

                        // IntervalCount and IntervalType below are written in both branches, so
                        // the span is stored even when ExportAll is chosen.
                        if (optExportAll.Checked) //Alle
                        {
                            configExportLog.ExportAmountType = ValsaRa.ConfigExportLogBtr.ExportAmountTypes.ExportAll;
                        }
                        else //Nur die vergangene x Tage
                        {
                            configExportLog.ExportAmountType = ValsaRa.ConfigExportLogBtr.ExportAmountTypes.ExportLast;
                        }

                        configExportLog.IntervalCount = (int)numExportRange.Value; //Anzahl
                        // The unit comes from the drop-down's CheckState through
                        // DropDownDayWeekMonth_To_ExportLogIntervalType, not from an index cast as
                        // in the read-log case.
                        configExportLog.IntervalType = DropDownDayWeekMonth_To_ExportLogIntervalType(cmbExportRangeType.CheckState); //Einheit (Tag/Woche/Monat/Jahr)

                        if (optCsv_MEKM3.Checked)
                        {
                            // The CSV type combo needs a selection here. A null SelectedItem makes
                            // the cast or the ExportType access throw.
                            configExportLog.ExportType = ((ValsaRa.ConfigExportLogBtr.CsvType)cmbCsvType.SelectedItem).ExportType;
                        }
                        else
                        {
                            configExportLog.ExportType = ValsaRa.ConfigExportLogBtr.ExportTypes.Standard;
                        }

                        configExportLog.TimeType = (ValsaRa.ConfigExportLogBtr.CsvTimeType)cmbTimeType.SelectedItem; //Zeitformat

                        // File count, path and follow-up program come from the ExportDirectory
                        // picker, the same picker ComputerName reports for these action types.
                        configExportLog.UseFileCount = ExportDirectory.ExportUseFileCount;
                        configExportLog.FileCount = ExportDirectory.ExportFileCount;
                        configExportLog.ExportPath = ExportDirectory.ExportPath;

                        // The delete span is written even though UseDelLog is false here, so the
                        // string carries the dialog's values for every export type.
                        configExportLog.UseDelLog = false;
                        configExportLog.DelLogIntervalCount = (int)numDelLogCount.Value; //Anzahl für Log löschen
                        configExportLog.DelLogIntervalType = DropDownDayWeekMonth_To_ExportLogIntervalType(cmbLogDelType.CheckState); //Einheit (Tag/Woche/Monat/Jahr)

                        configExportLog.ExecuteProgramname = ExportDirectory.ExportProgram;

                        // configExportLog is shared with the backup cases, so the FTP, destination
                        // and split fields are reset to neutral values here. Without this,
                        // credentials or a cloud destination set by an earlier read for a backup
                        // type would be serialized with a plain export.
                        configExportLog.FtpUrl = "";
                        configExportLog.FtpUsername = "";
                        configExportLog.FtpPassword = "";
                        configExportLog.FtpUseContentLimit = false;
                        configExportLog.FtpContentLimitGB = 0;

                        configExportLog.BackupDest = 0;
                        configExportLog.FtpUseSplit = false;
                        configExportLog.FtpSplitMB = 100;


                        return configExportLog.ToString();

                    // This case takes ExportAmountType and the range fields from the dialog, as
                    // the plain CSV export does.
                    case ValsaRa.MekmDs.ActionTypes.ExportLogToCsv_Alarm_9:

                        if (optExportAll.Checked) //Alle
                        {
                            configExportLog.ExportAmountType = ValsaRa.ConfigExportLogBtr.ExportAmountTypes.ExportAll;
                        }
                        else //Nur die vergangene x Tage
                        {
                            configExportLog.ExportAmountType = ValsaRa.ConfigExportLogBtr.ExportAmountTypes.ExportLast;
                        }

                        configExportLog.IntervalCount = (int)numExportRange.Value; //Anzahl
                        configExportLog.IntervalType = DropDownDayWeekMonth_To_ExportLogIntervalType(cmbExportRangeType.CheckState); //Einheit (Tag/Woche/Monat/Jahr)

                        if (optCsv_MEKM3.Checked)
                        {
                            // With the binary box checked, the three hex alarm types are swapped
                            // for their binary counterparts. For example, Alarm_Deleted_Hex
                            // becomes Alarm_DeletedOnly_Binary. Any other selected type is used
                            // unchanged, and an unchecked box keeps the selected type.
                            if (chkCsvBinary.Checked)
                            {
                                switch (((ValsaRa.ConfigExportLogBtr.CsvType)cmbCsvType.SelectedItem).ExportType)
                                {
                                    case ValsaRa.ConfigExportLogBtr.ExportTypes.Alarm_Normal_Hex:
                                        configExportLog.ExportType = ValsaRa.ConfigExportLogBtr.ExportTypes.Alarm_NormalOnly_Binary;
                                        break;
                                    case ValsaRa.ConfigExportLogBtr.ExportTypes.Alarm_Deleted_Hex:
                                        configExportLog.ExportType = ValsaRa.ConfigExportLogBtr.ExportTypes.Alarm_DeletedOnly_Binary;
                                        break;
                                    case ValsaRa.ConfigExportLogBtr.ExportTypes.Alarm_Test_Hex:
                                        configExportLog.ExportType = ValsaRa.ConfigExportLogBtr.ExportTypes.Alarm_TestOnly_Binary;
                                        break;
                                    default:
                                        configExportLog.ExportType = ((ValsaRa.ConfigExportLogBtr.CsvType)cmbCsvType.SelectedItem).ExportType;
                                        break;
                                }
                            }
                            else
                            {
                                configExportLog.ExportType = ((ValsaRa.ConfigExportLogBtr.CsvType)cmbCsvType.SelectedItem).ExportType;
                            }
                        }
                        else
                        {
                            configExportLog.ExportType = ValsaRa.ConfigExportLogBtr.ExportTypes.Standard;
                        }

                        // Apart from the binary mapping, this case matches the plain CSV export,
                        // including clearing the FTP fields of the shared config.
                        configExportLog.UseFileCount = ExportDirectory.ExportUseFileCount;
                        configExportLog.FileCount = ExportDirectory.ExportFileCount;
                        configExportLog.ExportPath = ExportDirectory.ExportPath;

                        configExportLog.UseDelLog = false;
                        configExportLog.DelLogIntervalCount = (int)numDelLogCount.Value; //Anzahl für Log löschen
                        configExportLog.DelLogIntervalType = DropDownDayWeekMonth_To_ExportLogIntervalType(cmbLogDelType.CheckState); //Einheit (Tag/Woche/Monat/Jahr)

                        configExportLog.ExecuteProgramname = ExportDirectory.ExportProgram;

                        configExportLog.FtpUrl = "";
                        configExportLog.FtpUsername = "";
                        configExportLog.FtpPassword = "";
                        configExportLog.FtpUseContentLimit = false;
                        configExportLog.FtpContentLimitGB = 0;

                        configExportLog.BackupDest = 0;
                        configExportLog.FtpUseSplit = false;
                        configExportLog.FtpSplitMB = 100;

                        return configExportLog.ToString();

                    case ValsaRa.MekmDs.ActionTypes.BackupLogToCsv:

                        // A backup always exports everything. The interval fields are still filled
                        // from the dialog so the string stays complete.
                        configExportLog.ExportAmountType = ValsaRa.ConfigExportLogBtr.ExportAmountTypes.ExportAll;

                        configExportLog.IntervalCount = (int)numExportRange.Value; //Anzahl
                        configExportLog.IntervalType = DropDownDayWeekMonth_To_ExportLogIntervalType(cmbExportRangeType.CheckState); //Einheit (Tag/Woche/Monat/Jahr)

                        configExportLog.ExportType = ValsaRa.ConfigExportLogBtr.ExportTypes.Standard;

                        configExportLog.UseFileCount = ExportDirectory.ExportUseFileCount;
                        configExportLog.FileCount = ExportDirectory.ExportFileCount;

                        // Destination codes are file 0, cloud 1 and own FTP 2. When no destination
                        // option is checked, this case falls back to the file settings with code
                        // 0. The delete variants below use 99 and an empty path instead.
                        if (optBackupFile.Checked)
                        {
                            configExportLog.ExportPath = ExportDirectory.ExportPath;
                            configExportLog.FtpUrl = "";
                            configExportLog.FtpUsername = "";
                            configExportLog.FtpPassword = "";
                            configExportLog.FtpUseContentLimit = false;
                            configExportLog.FtpContentLimitGB = 0;
                            configExportLog.BackupDest = 0;
                            configExportLog.FtpUseSplit = false;
                            configExportLog.FtpSplitMB = 100;
                        }
                        else if (optBackupCloud.Checked)
                        {
                            configExportLog.ExportPath = "";
                            // The cloud branch stores the fixed marker string as FtpUrl instead of
                            // an address typed by the user. It always turns the content limit on
                            // and takes the limit from the username through GetCloudLimit.
                            configExportLog.FtpUrl = "#ftp#";
                            configExportLog.FtpUsername = txtCloudUsername.Text;
                            // FTP passwords go through ParamToBase64 with the same key string and
                            // number in every backup case. The backup password further down uses a
                            // different numeric argument.
                            configExportLog.FtpPassword = ParamToBase64(txtCloudPassword.Text, "<PARAM_KEY>", 55382985L);
                            configExportLog.FtpUseContentLimit = true;
                            configExportLog.FtpContentLimitGB = GetCloudLimit();
                            configExportLog.BackupDest = 1;
                            configExportLog.FtpUseSplit = chkCloudSplit.Checked;
                            configExportLog.FtpSplitMB = (int)numCloudSplit.Value;
                        }
                        else if (optBackupFtp.Checked)
                        {
                            configExportLog.ExportPath = "";
                            // The own-FTP branch takes the URL, user, limit and split values
                            // straight from the dialog. FtpUseContentLimit follows
                            // chkUserFtpLimit, while the GB value is stored either way.
                            configExportLog.FtpUrl = txtUserFtpUrl.Text;
                            configExportLog.FtpUsername = txtUserFtpUsername.Text;
                            configExportLog.FtpPassword = ParamToBase64(txtUserFtpPassword.Text, "<PARAM_KEY>", 55382985L);
                            configExportLog.FtpUseContentLimit = chkUserFtpLimit.Checked;
                            configExportLog.FtpContentLimitGB = (int)numUserFtpLimit.Value;
                            configExportLog.BackupDest = 2;
                            configExportLog.FtpUseSplit = chkUserFtpSplit.Checked;
                            configExportLog.FtpSplitMB = (int)numUserFtpSplit.Value;
                        }
                        else
                        {
                            configExportLog.ExportPath = ExportDirectory.ExportPath;
                            configExportLog.FtpUrl = "";
                            configExportLog.FtpUsername = "";
                            configExportLog.FtpPassword = "";
                            configExportLog.FtpUseContentLimit = false;
                            configExportLog.FtpContentLimitGB = 0;
                            configExportLog.BackupDest = 0;
                            configExportLog.FtpUseSplit = false;
                            configExportLog.FtpSplitMB = 100;
                        }

                        configExportLog.UseDelLog = false;
                        configExportLog.DelLogIntervalCount = (int)numDelLogCount.Value; //Anzahl für Log löschen
                        configExportLog.DelLogIntervalType = DropDownDayWeekMonth_To_ExportLogIntervalType(cmbLogDelType.CheckState); //Einheit (Tag/Woche/Monat/Jahr)

                        // The backup password is rewritten only when the text box's Tag is "*";
                        // otherwise configExportLog keeps the BackupPassword it already held, and
                        // a null Tag makes ToString throw. The value is empty unless encryption is
                        // checked, optNoBackup is unchecked and the box holds text.
                        if (txtBackupPassword.Tag.ToString() == "*")
                        {
                            configExportLog.BackupPassword = (chkBoxCrypt.Checked && !optNoBackup.Checked && txtBackupPassword.Text.Length > 0) ? ParamToBase64(txtBackupPassword.Text, "<PARAM_KEY>", 37556285L) : ""; //wird übertragen zu globaler toBackupPassword
                        }

                        return configExportLog.ToString();

                    case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete:

                        // Same steps as BackupLogToCsv, but here UseDelLog is set and the fallback
                        // destination is different.
                        configExportLog.ExportAmountType = ValsaRa.ConfigExportLogBtr.ExportAmountTypes.ExportAll;

                        configExportLog.IntervalCount = (int)numExportRange.Value; //Anzahl
                        configExportLog.IntervalType = DropDownDayWeekMonth_To_ExportLogIntervalType(cmbExportRangeType.CheckState); //Einheit (Tag/Woche/Monat/Jahr)

                        configExportLog.ExportType = ValsaRa.ConfigExportLogBtr.ExportTypes.Standard;

                        configExportLog.UseFileCount = ExportDirectory.ExportUseFileCount;
                        configExportLog.FileCount = ExportDirectory.ExportFileCount;

                        // Here the cloud option is tested first, then FTP, then file. The first
                        // checked option decides the destination fields.
                        if (optBackupCloud.Checked)
                        {
                            configExportLog.FtpUrl = "#ftp#";
                            configExportLog.FtpUsername = txtCloudUsername.Text;
                            configExportLog.FtpPassword = ParamToBase64(txtCloudPassword.Text, "<PARAM_KEY>", 55382985L);
                            configExportLog.FtpUseContentLimit = true;
                            configExportLog.FtpContentLimitGB = GetCloudLimit();
                            configExportLog.BackupDest = 1;
                            configExportLog.FtpUseSplit = chkCloudSplit.Checked;
                            configExportLog.FtpSplitMB = (int)numCloudSplit.Value;
                        }
                        else if (optBackupFtp.Checked)
                        {
                            configExportLog.FtpUrl = txtUserFtpUrl.Text;
                            configExportLog.FtpUsername = txtUserFtpUsername.Text;
                            configExportLog.FtpPassword = ParamToBase64(txtUserFtpPassword.Text, "<PARAM_KEY>", 55382985L);
                            configExportLog.FtpUseContentLimit = chkUserFtpLimit.Checked;
                            configExportLog.FtpContentLimitGB = (int)numUserFtpLimit.Value;
                            configExportLog.BackupDest = 2;
                            configExportLog.FtpUseSplit = chkUserFtpSplit.Checked;
                            configExportLog.FtpSplitMB = (int)numUserFtpSplit.Value;
                        }
                        else if (optBackupFile.Checked)
                        {
                            configExportLog.ExportPath = ExportDirectory.ExportPath;
                            configExportLog.FtpUrl = "";
                            configExportLog.FtpUsername = "";
                            configExportLog.FtpPassword = "";
                            configExportLog.FtpUseContentLimit = false;
                            configExportLog.FtpContentLimitGB = 0;
                            configExportLog.BackupDest = 0;
                            configExportLog.FtpUseSplit = false;
                            configExportLog.FtpSplitMB = 100;
                        }
                        else
                        {
                            // With no destination checked, this case stores BackupDest 99 with
                            // empty path and FTP fields, rather than falling back to the file
                            // export as BackupLogToCsv does.
                            configExportLog.ExportPath = "";
                            configExportLog.FtpUrl = "";
                            configExportLog.FtpUsername = "";
                            configExportLog.FtpPassword = "";
                            configExportLog.FtpUseContentLimit = false;
                            configExportLog.FtpContentLimitGB = 0;
                            configExportLog.BackupDest = 99;
                            configExportLog.FtpUseSplit = false;
                            configExportLog.FtpSplitMB = 100;
                        }

                        // UseDelLog is true only in the AndDelete action types. The delete span
                        // comes from numDelLogCount and cmbLogDelType.
                        configExportLog.UseDelLog = true;
                        configExportLog.DelLogIntervalCount = (int)numDelLogCount.Value; //Anzahl für Log löschen
                        configExportLog.DelLogIntervalType = DropDownDayWeekMonth_To_ExportLogIntervalType(cmbLogDelType.CheckState); //Einheit (Tag/Woche/Monat/Jahr)

                        if (txtBackupPassword.Tag.ToString() == "*")
                        {
                            configExportLog.BackupPassword = (chkBoxCrypt.Checked && !optNoBackup.Checked && txtBackupPassword.Text.Length > 0) ? ParamToBase64(txtBackupPassword.Text, "<PARAM_KEY>", 37556285L) : ""; //wird übertragen zu globaler toBackupPassword
                        }

                        return configExportLog.ToString();

                    // These three action types share one body. TB_1007 and Alarm_10 write the same
                    // fields as BackupLogToCsvAndDelete, and only Alarm_11 adds the anonymize
                    // settings below.
                    case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete_TB_1007:
                    case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete_Alarm_10:
                    case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete_Alarm_11:

                        configExportLog.ExportAmountType = ValsaRa.ConfigExportLogBtr.ExportAmountTypes.ExportAll;

                        configExportLog.IntervalCount = (int)numExportRange.Value; //Anzahl
                        configExportLog.IntervalType = DropDownDayWeekMonth_To_ExportLogIntervalType(cmbExportRangeType.CheckState); //Einheit (Tag/Woche/Monat/Jahr)

                        configExportLog.ExportType = ValsaRa.ConfigExportLogBtr.ExportTypes.Standard;

                        configExportLog.UseFileCount = ExportDirectory.ExportUseFileCount;
                        configExportLog.FileCount = ExportDirectory.ExportFileCount;

                        if (optBackupCloud.Checked)
                        {
                            configExportLog.FtpUrl = "#ftp#";
                            configExportLog.FtpUsername = txtCloudUsername.Text;
                            configExportLog.FtpPassword = ParamToBase64(txtCloudPassword.Text, "<PARAM_KEY>", 55382985L);
                            configExportLog.FtpUseContentLimit = true;
                            configExportLog.FtpContentLimitGB = GetCloudLimit();
                            configExportLog.BackupDest = 1;
                            configExportLog.FtpUseSplit = chkCloudSplit.Checked;
                            configExportLog.FtpSplitMB = (int)numCloudSplit.Value;
                        }
                        else if (optBackupFtp.Checked)
                        {
                            configExportLog.FtpUrl = txtUserFtpUrl.Text;
                            configExportLog.FtpUsername = txtUserFtpUsername.Text;
                            configExportLog.FtpPassword = ParamToBase64(txtUserFtpPassword.Text, "<PARAM_KEY>", 55382985L);
                            configExportLog.FtpUseContentLimit = chkUserFtpLimit.Checked;
                            configExportLog.FtpContentLimitGB = (int)numUserFtpLimit.Value;
                            configExportLog.BackupDest = 2;
                            configExportLog.FtpUseSplit = chkUserFtpSplit.Checked;
                            configExportLog.FtpSplitMB = (int)numUserFtpSplit.Value;
                        }
                        else if (optBackupFile.Checked)
                        {
                            configExportLog.ExportPath = ExportDirectory.ExportPath;
                            configExportLog.FtpUrl = "";
                            configExportLog.FtpUsername = "";
                            configExportLog.FtpPassword = "";
                            configExportLog.FtpUseContentLimit = false;
                            configExportLog.FtpContentLimitGB = 0;
                            configExportLog.BackupDest = 0;
                            configExportLog.FtpUseSplit = false;
                            configExportLog.FtpSplitMB = 100;
                        }
                        else
                        {
                            configExportLog.ExportPath = "";
                            configExportLog.FtpUrl = "";
                            configExportLog.FtpUsername = "";
                            configExportLog.FtpPassword = "";
                            configExportLog.FtpUseContentLimit = false;
                            configExportLog.FtpContentLimitGB = 0;
                            configExportLog.BackupDest = 99;
                            configExportLog.FtpUseSplit = false;
                            configExportLog.FtpSplitMB = 100;
                        }

                        configExportLog.UseDelLog = true;
                        configExportLog.DelLogIntervalCount = (int)numDelLogCount.Value; //Anzahl für Log löschen
                        configExportLog.DelLogIntervalType = DropDownDayWeekMonth_To_ExportLogIntervalType(cmbLogDelType.CheckState); //Einheit (Tag/Woche/Monat/Jahr)

                        // Add anonymize options for Alarm_Action_Advanced_Backup_11
                        if (ActionType == ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete_Alarm_11)
                        {
                            // For TB_1007 and Alarm_10 these anonymize fields are not written, so
                            // they keep whatever values configExportLog already had.
                            configExportLog.AnonymizeCauserIntervalCount = (int)numAnonymizeCauser.Value;
                            configExportLog.AnonymizeCauserIntervalType = DropDownDayWeekMonth_To_ExportLogIntervalType(cmbAnonymizeCauserType.CheckState);
                            configExportLog.AnonymizeByRealAlarmTime = optAnonymizeByRealAlarmTime.Checked;
                        }

                        if (txtBackupPassword.Tag.ToString() == "*")
                        {
                            configExportLog.BackupPassword = (chkBoxCrypt.Checked && !optNoBackup.Checked && txtBackupPassword.Text.Length > 0) ? ParamToBase64(txtBackupPassword.Text, "<PARAM_KEY>", 37556285L) : ""; //wird übertragen zu globaler toBackupPassword
                        }

                        return configExportLog.ToString();

                    case ValsaRa.MekmDs.ActionTypes.ReportVirtualAlarm:

                        // The report config is created on first use and then kept, so Key1 and
                        // other values from earlier reads carry over.
                        if (configReport == null)
                        {
                            configReport = new MEKMReport2.ShedulerConfigType();
                        }

                        configReport.ReportID = ReportTreeView.SelectedReportID;

                        configReport.ReportType = ReportType;
                        configReport.HeadLine = txtReportHeadline.Text;
                        configReport.FootLine = txtReportFootline.Text;

                        // Word and Excel are chosen explicitly. Anything else, including neither
                        // option checked, gives Pdf.
                        if (optReportWord.Checked)
                        {
                            configReport.ExportType = MEKMReport2.ShedulerConfigType.RptExportType.Word;
                        }
                        else if (optReportExcel.Checked)
                        {
                            configReport.ExportType = MEKMReport2.ShedulerConfigType.RptExportType.Excel;
                        }
                        else
                        {
                            configReport.ExportType = MEKMReport2.ShedulerConfigType.RptExportType.Pdf;
                        }

                        configReport.FileName = txtReportFilename.Text;
                        // Directory is null when saving is off, and the picker's path otherwise.
                        configReport.Directory = (chkReportSave.Checked) ? ReportDirectory.ExportPath : null;

                        // && binds tighter than ||, so this reads as (save and UNC path) or (save
                        // and the picker's computer is this machine). Only then, and only if the
                        // directory exists as seen from here, is it stored as LastReportDirectory,
                        // so a local path picked for another computer is not remembered.
                        if (chkReportSave.Checked && ReportDirectory.ExportPath.StartsWith(@"\\") || chkReportSave.Checked && ReportDirectory.ComputerName == System.Windows.Forms.SystemInformation.ComputerName)
                        {
                            if (System.IO.Directory.Exists(ReportDirectory.ExportPath))
                            {
                                MekmUserSettings.UserSettings.LastReportDirectory = ReportDirectory.ExportPath;
                            }
                        }

                        configReport.SendMail = chkReportSendMail.Checked;
                        configReport.SendMailDoReturnReceipt = chkReportSendMailDoReturnReceipt.Checked;

                        // The first read creates a MekmCrypt with true and keeps its Key in Key1.
                        // Later reads rebuild MekmCrypt from Key1, so the addresses are always
                        // encrypted with the key stored beside them in the config.
                        if (configReport.Key1 == null)
                        {
                            using (var crypt = new ElviLix.MekmCrypt(true))
                            {
                                configReport.Key1 = crypt.Key;
                                configReport.EmailAddresses = crypt.EncryptEmail(txtReportEmailAddresses.Text);
                            }
                        }
                        else
                        {
                            using (var crypt = new ElviLix.MekmCrypt(configReport.Key1))
                            {
                                configReport.EmailAddresses = crypt.EncryptEmail(txtReportEmailAddresses.Text);
                            }
                        }

                        configReport.EmailSubject = txtReportsMailSubject.Text;

                        // LastXDays and TillDayY give the report span. TillDayY is 0 for today, 1
                        // for yesterday, and otherwise the numeric value; for example, 7 days with
                        // yesterday checked stores 7 and 1.
                        configReport.LastXDays = (int)numReportTimespanLastXDays.Value;

                        if (optReportTimeToday.Checked)
                        {
                            configReport.TillDayY = 0;
                        }
                        else if (optReportTimeYesterday.Checked)
                        {
                            configReport.TillDayY = 1;
                        }
                        else
                        {
                            configReport.TillDayY = (int)numReportTimespanTillDayY.Value;
                        }

                        // The report config serializes through GetXmlString, not through ToString
                        // like the other configs.
                        return configReport.GetXmlString();

                    case ValsaRa.MekmDs.ActionTypes.TesmaExport:

                        if (configTesma == null)
                        {
                            configTesma = new ValsaRa.ConfigTesma();
                        }

                        // A MekmCrypt built from a fixed key string encrypts the customer ID,
                        // username and password, while the URL and directory settings are stored
                        // as entered. The using block disposes the crypt object after the
                        // assignments.
                        using (var mekmcrypt = new ElviLix.MekmCrypt("<TESMA_KEY>"))
                        {
                            configTesma.Url = txtTesmaUrl.Text;
                            configTesma.CustomerID = mekmcrypt.Encrypt(txtTesmaCustomerID.Text, true);
                            configTesma.Username = mekmcrypt.Encrypt(txtTesmaUsername.Text, true);
                            configTesma.Password = mekmcrypt.Encrypt(txtTesmaPassword.Text, true);
                            configTesma.DoProtocol = groupBoxTesmaProtocol.Checked;
                            configTesma.ExportPath = TesmaDirectory.ExportPath;
                            configTesma.UseFileCount = TesmaDirectory.ExportUseFileCount;
                            configTesma.FileCount = TesmaDirectory.ExportFileCount;
                        }

                        return configTesma.ToString();

                    case ValsaRa.MekmDs.ActionTypes.StatisticVirtualAlarm:
                    case ValsaRa.MekmDs.ActionTypes.StatisticVirtualUser:
                    case ValsaRa.MekmDs.ActionTypes.StatisticVirtualBattery:

                        // All three statistic types fill the same config object.
                        if (configStatistic == null)
                        {
                            configStatistic = new ValsaRa.ConfigStatistic();
                        }

                        // Image type, data, list and time format are stored as combo indices, so
                        // their meaning depends on the item order in those combos.
                        configStatistic.ExportImage = cmbImageType.SelectedIndex;
                        configStatistic.Scale = (int)numImageSize.Value;
                        configStatistic.ExportData = cmbStatisticData.SelectedIndex;
                        configStatistic.ExportList = cmbStatisticElementList.SelectedIndex;
                        // DateFormat is the selected item's text. With no selection SelectedItem
                        // is null, and ToString throws.
                        configStatistic.DateFormat = cmbDateFormat.SelectedItem.ToString();
                        configStatistic.TimeFormat = cmbTimeFormat.SelectedIndex;
                        configStatistic.FileName = txtStatisticFilename.Text;
                        configStatistic.Directory = (chkStatisticSave.Checked) ? StatisticDirectory.ExportPath : null;
                        // The follow-up program is stored only when the picker's DoExportProgram
                        // is set; otherwise it is null.
                        configStatistic.ExecuteProgramname = (StatisticDirectory.DoExportProgram) ? StatisticDirectory.ExportProgram : null;

                        // Same rule as for reports: a UNC path, or a path on this machine that
                        // exists, is remembered as LastStatisticDirectory.
                        if (chkStatisticSave.Checked && StatisticDirectory.ExportPath.StartsWith(@"\\") || chkStatisticSave.Checked && StatisticDirectory.ComputerName == System.Windows.Forms.SystemInformation.ComputerName)
                        {
                            if (System.IO.Directory.Exists(StatisticDirectory.ExportPath))
                            {
                                MekmUserSettings.UserSettings.LastStatisticDirectory = StatisticDirectory.ExportPath;
                            }
                        }

                        configStatistic.SendMail = chkStatisticSendMail.Checked;
                        configStatistic.SendMailDoReturnReceipt = chkStatisticSendMailDoReturnReceipt.Checked;

                        // Same key handling as the report: a new key is created once and kept in
                        // Key1, and that key is reused on later reads.
                        if (configStatistic.Key1 == null)
                        {
                            using (var crypt = new ElviLix.MekmCrypt(true))
                            {
                                configStatistic.Key1 = crypt.Key;
                                configStatistic.EmailAddresses = crypt.EncryptEmail(txtStatisticEmailAddresses.Text);
                            }
                        }
                        else
                        {
                            using (var crypt = new ElviLix.MekmCrypt(configStatistic.Key1))
                            {
                                configStatistic.EmailAddresses = crypt.EncryptEmail(txtStatisticEmailAddresses.Text);
                            }
                        }

                        configStatistic.EmailSubject = txtStatisticMailSubject.Text;

                        // TillY comes from ShedulerStatisticTillY rather than from a control read
                        // in this getter.
                        configStatistic.TillY = ShedulerStatisticTillY;

                        return configStatistic.ToString();

                    // Action types not listed, such as the module backups, get an empty parameter
                    // string.
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Reads a limit in GB from the last underscore-separated part of the cloud username; for
        /// example, "abc_def_50" gives 50. An empty name, a name without '_', or a last part that
        /// is not an integer ("abc_", "abc_x") gives Globals.MobileEasykeyCloudDefaultLimit.
        /// int.TryParse accepts a sign, so "abc_-5" returns -5.
        /// </summary>
        private int GetCloudLimit()
        {
            if (this.txtCloudUsername.Text == "" || !txtCloudUsername.Text.Contains("_")) return Globals.MobileEasykeyCloudDefaultLimit;
            string[] parts = this.txtCloudUsername.Text.Split(new char[] { '_' });
            int limit = 0;
            if (int.TryParse(parts[parts.Length - 1], out limit))
            {
                return limit;
            }
            return Globals.MobileEasykeyCloudDefaultLimit;
        }

        /// <summary>
        /// Returns the computer name from the directory picker that ActionParam uses for the same
        /// action type. Types that use no picker, such as the device reads, get an empty string.
        /// </summary>
        public string ComputerName
        {
            get
            {
                switch (ActionType)
                {

                    case ValsaRa.MekmDs.ActionTypes.ExportLogToCsv:
                    case ValsaRa.MekmDs.ActionTypes.ExportLogToCsv_Alarm_9:
                    case ValsaRa.MekmDs.ActionTypes.BackupLogToCsv:
                    case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete:
                    case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete_TB_1007:
                    case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete_Alarm_10:
                    case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete_Alarm_11:
                        return ExportDirectory.ComputerName;

                    case ValsaRa.MekmDs.ActionTypes.ReportVirtualAlarm:
                        return ReportDirectory.ComputerName;

                    case ValsaRa.MekmDs.ActionTypes.TesmaExport:
                        return TesmaDirectory.ComputerName;

                    case ValsaRa.MekmDs.ActionTypes.StatisticVirtualAlarm:
                    case ValsaRa.MekmDs.ActionTypes.StatisticVirtualUser:
                    case ValsaRa.MekmDs.ActionTypes.StatisticVirtualBattery:
                        return StatisticDirectory.ComputerName;

                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// The parameter shadows the class's ActionType, so everything here uses the value passed
        /// in. The method sets the tree selection modes, may fill a default task name, and builds
        /// Pages for that type.
        /// </summary>
        private void SetPages(ValsaRa.MekmDs.ActionTypes ActionType)
        {
            if (ActionType == ValsaRa.MekmDs.ActionTypes.ReportVirtualAlarm
                || ActionType == ValsaRa.MekmDs.ActionTypes.StatisticVirtualAlarm
                || ActionType == ValsaRa.MekmDs.ActionTypes.StatisticVirtualUser
                || ActionType == ValsaRa.MekmDs.ActionTypes.StatisticVirtualBattery)
            {
                // Report and statistic tasks allow several modules, users or batteries to be
                // selected. For all other types only the module and user trees are set back to
                // Classic, and the battery tree keeps its current mode.
                ModulTreeView.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
                UserTreeView.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
                batteryTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            }
            else
            {
                ModulTreeView.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
                UserTreeView.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;

                // The translated action name is filled in only when the name box is blank. A name
                // typed by the user, or one filled by an earlier call, stays when the type
                // changes.
                if (string.IsNullOrWhiteSpace(txtName.Text)) //nur automatische Texte ... nicht bei Eigentextern; Suche nach ==Task==
                {
                    txtName.Text = TranslateEnum(ActionType); //MekmTranslator
                }
            }

            switch (ActionType)
            {
                //siehe Server: clsMekmShedulerGlobals, Mekmtypes: Enums ShedulerTypesNew

                case ValsaRa.MekmDs.ActionTypes.ReadLogFromDevice:

                    // Each array lists the tabs in order, with Page0 first. The read-log and
                    // read-battery tasks differ only in their settings page.
                    Pages = new System.Windows.Forms.TabPage[] { Page0, Page1b_Modul, Page2a_Log, Page3_Time };
                    break;


                case ValsaRa.MekmDs.ActionTypes.ReadBtrFromDevice:

                    Pages = new System.Windows.Forms.TabPage[] { Page0, Page1b_Modul, Page2b_Btr, Page3_Time };
                    break;

                case ValsaRa.MekmDs.ActionTypes.BackupModulAlarm: //3
                case ValsaRa.MekmDs.ActionTypes.BackupModulSurvey: //4
                case ValsaRa.MekmDs.ActionTypes.BackupModulCounter: //5

                    // These backup types, the time sync and the updates of the modules offered on
                    // Page0 need only a module and a time, no settings page.
                    Pages = new System.Windows.Forms.TabPage[] { Page0, Page1b_Modul, Page3_Time };
                    break;

                case ValsaRa.MekmDs.ActionTypes.BackupLogToCsv: // 1002
                    // BackupLogToCsv has no module page, while the other export types below
                    // include Page1b_Modul.
                    Pages = new System.Windows.Forms.TabPage[] { Page0, Page2c_Export, Page3_Time };
                    break;

                case ValsaRa.MekmDs.ActionTypes.ExportLogToCsv: // 1001
                case ValsaRa.MekmDs.ActionTypes.ExportLogToCsv_Alarm_9: // 1005
                case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete: //kann bei allen Modulen laufen
                case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete_Alarm_10: //kann bei allen Modulen laufen
                case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete_Alarm_11: //kann bei allen Modulen laufen
                    Pages = new System.Windows.Forms.TabPage[] { Page0, Page1b_Modul, Page2c_Export, Page3_Time };
                    break;

                case ValsaRa.MekmDs.ActionTypes.BackupLogToCsvAndDelete_TB_1007: //Aktion testbit 1007
                    // TB_1007 shows the user tree page in place of the module page.
                    Pages = new System.Windows.Forms.TabPage[] { Page0, Page1c_User, Page2c_Export, Page3_Time };
                    break;

                case ValsaRa.MekmDs.ActionTypes.ReportVirtualAlarm:
                    // The report task shows the report type page and the time page but no settings
                    // page of its own.
                    Pages = new System.Windows.Forms.TabPage[] { Page0, Page1a_Type, Page3_Time };
                    break;

                case ValsaRa.MekmDs.ActionTypes.TesmaExport:
                    Pages = new System.Windows.Forms.TabPage[] { Page0, Page2e_Tesma, Page3_Time };
                    break;

                case ValsaRa.MekmDs.ActionTypes.StatisticVirtualAlarm:
                    // The statistic types put the time page before the statistic settings page,
                    // and each uses its own selection page for modules, users or batteries.
                    Pages = new System.Windows.Forms.TabPage[] { Page0, Page1b_Modul, Page3_Time, Page2f_Statistic };
                    break;
                case ValsaRa.MekmDs.ActionTypes.StatisticVirtualUser:
                    Pages = new System.Windows.Forms.TabPage[] { Page0, Page1c_User, Page3_Time, Page2f_Statistic };
                    break;
                case ValsaRa.MekmDs.ActionTypes.StatisticVirtualBattery:
                    Pages = new System.Windows.Forms.TabPage[] { Page0, Page1d_Battery, Page3_Time, Page2f_Statistic };
                    break;

                default:
                    // Action types not listed leave Pages null.
                    Pages = null;
                    break;
            }
        }
    }
}
