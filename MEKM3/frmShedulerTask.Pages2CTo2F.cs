/*
 * Event handlers and helpers for several wizard pages of the scheduler task form: choosing a
 * backup target (file, cloud, user FTP or none), the report page 2D, page 2E and the statistics
 * page 2F. Each page follows the same pattern: an InitPage method runs once behind its init flag,
 * a PresetValues method fills controls from a stored configuration, and an EnableNext method
 * recomputes btnNext.Enabled from the current control state. Handlers on pages 2D and 2E return
 * early unless their own tab is selected, so filling controls while another tab is shown leaves
 * btnNext alone. The statistics handlers read shedulerStatistisParams, which InitPage2F assigns,
 * so that method has to run before the image size or period hint handlers fire.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using System.IO;

namespace MEKM3
{
    public partial class frmShedulerTask  // event handling
    {
        /// <summary>
        /// Shows only the panel for the checked backup target and fills empty credential fields.
        /// The values come from lastConfigExportLog when it matches the target, otherwise from
        /// MekmUserSettings. It ends by calling TestExportPath so btnNext follows the new target.
        /// </summary>
        private void optBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (optBackupFile.Checked)
            { // Datei
                tableCloud.Visible = false;
                tableUserFtp.Visible = false;
                ExportDirectory.Visible = true;
                // The file target takes its path from lastConfigExportLog every time it is
                // selected, replacing whatever ExportDirectory held before.
                ExportDirectory.ExportPath = lastConfigExportLog.ExportPath;
                chkBoxCrypt.Enabled = true;
            }
            else if (optBackupCloud.Checked)
            { // EasyKey-Cloud
                ExportDirectory.Visible = false;
                tableUserFtp.Visible = false;
                tableCloud.Visible = true;
                txtCloudUsername.Dock = DockStyle.Fill;
                txtCloudPassword.Dock = DockStyle.Fill;

                // Presetting happens only when both fields are empty, so text the user typed
                // survives switching between the options and back.
                if (txtCloudUsername.Text == "" && txtCloudPassword.Text == "") {
                    // An FtpUrl of "#ftp#" marks the last export log as a cloud export. The FTP
                    // branch below tests the opposite, so the stored log prefills at most one of
                    // the two panels, and the other falls back to the user settings.
                    if (lastConfigExportLog.FtpUrl == "#ftp#")
                    {
                        txtCloudUsername.Text = lastConfigExportLog.FtpUsername;
                        // The stored password goes through Base64ToParam before it is put into the
                        // password box; the FTP branches below do the same.
                        txtCloudPassword.Text = Base64ToParam(lastConfigExportLog.FtpPassword, "PLACEHOLDER_PARAM_KEY", 55382985);
                        chkCloudSplit.Checked = lastConfigExportLog.FtpUseSplit;
                        // Setting 100 first means that if assigning the stored value throws, for
                        // example because it lies outside the control's range, the empty catch
                        // leaves 100 in place rather than the previous value.
                        numCloudSplit.Value = 100;
                        try
                        {
                            numCloudSplit.Value = lastConfigExportLog.FtpSplitMB;
                        }
                        catch { }
						}
                    else
                    {
                        // No cloud log is stored, so the last cloud values saved in the per-user
                        // settings are used instead.
                        txtCloudUsername.Text = MekmUserSettings.UserSettings.LastBackupCloudUsername;
                        txtCloudPassword.Text = Base64ToParam(MekmUserSettings.UserSettings.LastBackupCloudPassword, "PLACEHOLDER_PARAM_KEY", 55382985);
                        chkCloudSplit.Checked = MekmUserSettings.UserSettings.LastBackupCloudUseSplit;
                        numCloudSplit.Value = 100;
                        try
                        {
                            numCloudSplit.Value = MekmUserSettings.UserSettings.LastBackupCloudSplitMB;
                        }
                        catch { }
                    }
				}
                chkBoxCrypt.Enabled = true;
            }
            else if (optBackupFtp.Checked)
            { // fremder FTP
                ExportDirectory.Visible = false;
                tableCloud.Visible = false;
                tableUserFtp.Visible = true;
                txtUserFtpUrl.Dock = DockStyle.Fill;
                txtUserFtpUsername.Dock = DockStyle.Fill;
                txtUserFtpPassword.Dock = DockStyle.Fill;
                // All three FTP fields must be empty before anything is preset, again to keep user
                // input across option switches.
                if (txtUserFtpUrl.Text == "" && txtUserFtpUsername.Text == "" && txtUserFtpPassword.Text == "") {
                    // A non-empty URL that is not the cloud marker means the last export went to a
                    // user FTP server.
                    if (lastConfigExportLog.FtpUrl != "" && lastConfigExportLog.FtpUrl != "#ftp#")
                    {
                        txtUserFtpUrl.Text = lastConfigExportLog.FtpUrl;
                        txtUserFtpUsername.Text = lastConfigExportLog.FtpUsername;
                        txtUserFtpPassword.Text = Base64ToParam(lastConfigExportLog.FtpPassword, "PLACEHOLDER_PARAM_KEY", 55382985);
                        chkUserFtpLimit.Checked = lastConfigExportLog.FtpUseContentLimit;
                        // Defaults are 5 for the limit and 100 for the split. They stay in place
                        // whenever the stored value cannot be assigned.
                        numUserFtpLimit.Value = 5;
                        try
                        {
                            numUserFtpLimit.Value = lastConfigExportLog.FtpContentLimitGB;
                        }
                        catch { }
                        chkUserFtpSplit.Checked = lastConfigExportLog.FtpUseSplit;
                        numUserFtpSplit.Value = 100;
                        try
                        {
                            numUserFtpSplit.Value = lastConfigExportLog.FtpSplitMB;
                        }
                        catch { }
                    }
                    else
                    {
                        // Fallback when the export log holds no user FTP target: the per-user
                        // settings supply URL, credentials, limit and split.
                        txtUserFtpUrl.Text = MekmUserSettings.UserSettings.LastBackupUserFTP;
                        txtUserFtpUsername.Text = MekmUserSettings.UserSettings.LastBackupUserFtpUsername;
                        txtUserFtpPassword.Text = Base64ToParam(MekmUserSettings.UserSettings.LastBackupUserFtpPassword, "PLACEHOLDER_PARAM_KEY", 55382985);
                        chkUserFtpLimit.Checked = MekmUserSettings.UserSettings.LastBackupUserFtpUseLimit;
                        numUserFtpLimit.Value = 5;
                        try
                        {
                            numUserFtpLimit.Value = MekmUserSettings.UserSettings.LastBackupUserFtpLimitGB;
                        }
                        catch
                        {
                        }
                        chkUserFtpSplit.Checked = MekmUserSettings.UserSettings.LastBackupUserFtpUseSplit;
                        numUserFtpSplit.Value = 100;
                        try
                        {
                            numUserFtpSplit.Value = MekmUserSettings.UserSettings.LastBackupUserFtpSplitMB;
                        }
                        catch
                        {
                        }
                    }
                }
                chkBoxCrypt.Enabled = true;
            }
            else // keines
            {       
                // With no backup target, every panel is hidden and the crypt checkbox is disabled
                // because nothing is exported.
                ExportDirectory.Visible = false;
                tableCloud.Visible = false;
                tableUserFtp.Visible = false;
                chkBoxCrypt.Enabled = false;
            }
            // Runs after every branch so btnNext and the directory hints always match the panel
            // now shown.
            TestExportPath();
        }

        /// <summary>
        /// Handles a CancelEventArgs event from the cloud/FTP text boxes. It never sets e.Cancel,
        /// so focus can always leave the box, and the Next state is rechecked.
        /// </summary>
        private void txtFtpCloud_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TestExportPath();
        }

        private void chkUserFtpLimit_CheckedChanged(object sender, EventArgs e)
        {
            // A chained assignment: the limit number box and its unit label are enabled together,
            // only while the limit checkbox is checked.
            numUserFtpLimit.Enabled = lblUserFtpLimitUnit.Enabled = chkUserFtpLimit.Checked;
        }

        private void linkEasyCloud_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a URL hands it to the system's default handler, normally the
            // browser.
            System.Diagnostics.Process.Start(Globals.MobileEasykeyCloudHttpUrl);
        }

        private void ExportDirectory_Changed(object sender, EventArgs e)
        {
            TestExportPath();
        }

        /// <summary>
        /// Reacts to the directory control's own validity only for the file target.
        /// noBackupPossible overrides ExportDirectory.Next and keeps btnNext off.
        /// </summary>
        private void ExportDirectory_NextChanged(object sender, EventArgs e)
        {
            if (optBackupFile.Checked)
            {
                if (noBackupPossible)
                {
                    btnNext.Enabled = false;
                    return;
                }
                btnNext.Enabled = ExportDirectory.Next;
            }
        }

        /// <summary>
        /// Recomputes btnNext and the directory hints for the checked target. Cloud needs username
        /// and password, FTP needs URL, username and password, and noBackupPossible blocks all of
        /// these. "No backup" always allows Next. For the file target this method only ever
        /// disables btnNext.
        /// </summary>
        private void TestExportPath()
        {
            if (optBackupFile.Checked)
            {
                if (noBackupPossible)
                {
                    btnNext.Enabled = false;
                }
                // else handled by ExportDirectory_NextChanged
                ExportDirectory.HintsEnabled = true;

            }
            else if (optBackupCloud.Checked)
            {
                if (noBackupPossible)
                {
                    btnNext.Enabled = false;
                }
                else
                {
                    // The fields are compared with "" only, so a field holding just spaces counts
                    // as filled here.
                    btnNext.Enabled = txtCloudUsername.Text != "" && txtCloudPassword.Text != "";
                }
                ExportDirectory.HintsEnabled = false;
            }
            else if (optBackupFtp.Checked)
            {
                if (noBackupPossible)
                {
                    btnNext.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = txtUserFtpUrl.Text != "" && txtUserFtpUsername.Text != "" && txtUserFtpPassword.Text != "";
                }
                ExportDirectory.HintsEnabled = false;
            }
            else if (optNoBackup.Checked)
            {
                // Next is allowed with no backup even when noBackupPossible is set, because
                // nothing has to be written.
                btnNext.Enabled = true;
                ExportDirectory.HintsEnabled = false;
            }
            else
            {
                // Reached when no option is checked at all.
                btnNext.Enabled = false;
                ExportDirectory.HintsEnabled = false;
            }
        }

        private void optExport_CheckedChanged(object sender, EventArgs e)
        {
            // The range number and range type are usable only while the range option is selected.
            numExportRange.Enabled = optExportRange.Checked;
            cmbExportRangeType.Enabled = optExportRange.Checked;
        }

        /// <summary>
        /// Runs its body only on the first call. AutoScrollMinSize is taken from the table's
        /// designed size before the table is docked Fill, since after docking its Size follows the
        /// panel and the scroll size would shrink to the visible area.
        /// </summary>
        private void InitPage2D()
        {
            if (initPage2D)
            {
                return;
            }

            initPage2D = true;

            panelPage2d_Report.AutoScrollMinSize = tableLayoutPanelPage2d_Report.Size;
            tableLayoutPanelPage2d_Report.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Fills page 2D from the task's stored config. The report's own ReportConfig decides
        /// whether headline and footline come from the task and stay editable, or come from the
        /// report and are locked.
        /// </summary>
        private void PresetValuesPage2D(MEKMReport2.ShedulerConfigType shedulerConfigType, string computername)
        {
            // The report config is read from the running-task data for the report currently
            // selected in ReportTreeView.
            MEKMReport2.ReportConfig reportconfig = MEKMReport2.ReportConfig.GetReportConfig(Database.Ds.taDsRunningTasks.GetReportData(ReportTreeView.SelectedReportID));
            if (reportconfig.HeadlineAllowChange)
            {
                // A null stored headline is shown as an empty box; the footline below is handled
                // the same way.
                txtReportHeadline.Text = shedulerConfigType.HeadLine ?? "";
                lblReportHeadline.Enabled = true;
                txtReportHeadline.Enabled = true;
            }
            else
            {
                txtReportHeadline.Text = reportconfig.Headline ?? "";
                lblReportHeadline.Enabled = false;
                txtReportHeadline.Enabled = false;
            }

            if (reportconfig.FootlineAllowChange)
            {
                txtReportFootline.Text = shedulerConfigType.FootLine ?? "";
                lblReportFootline.Enabled = true;
                txtReportFootline.Enabled = true;
            }
            else
            {
                txtReportFootline.Text = reportconfig.Footline ?? "";
                lblReportFootline.Enabled = false;
                txtReportFootline.Enabled = false;
            }

            // PDF is the fallback, so any export type other than Word or Excel checks the PDF
            // option.
            switch (shedulerConfigType.ExportType)
            {
                case MEKMReport2.ShedulerConfigType.RptExportType.Word:
                    optReportWord.Checked = true;
                    break;
                case MEKMReport2.ShedulerConfigType.RptExportType.Excel:
                    optReportExcel.Checked = true;
                    break;
                case MEKMReport2.ShedulerConfigType.RptExportType.PDF:
                default:
                    optReportPdf.Checked = true;
                    break;
            }
            // Saving counts as on only when a directory is stored and it is not blank. A null
            // directory or one like "   " leaves the checkbox off.
            chkReportSave.Checked = shedulerConfigType.Directory != null && shedulerConfigType.Directory.Trim() != "";
            txtReportFilename.Text = shedulerConfigType.FileName ?? "";
            chkReportSendMail.Checked = shedulerConfigType.SendMail;
            chkReportSendMailDoReturnReceipt.Checked = shedulerConfigType.SendMailDoReturnReceipt;
            // The e-mail addresses are stored in encrypted form under the task's Key1. The crypt
            // object is disposed by the using block as soon as they have been read.
            using (ElviLix.MekmCrypt mekmCrypt = new ElviLix.MekmCrypt(shedulerConfigType.Key1))
            {
                txtReportEmailAddresses.Text = mekmCrypt.DecryptEmail(shedulerConfigType.EmailAddresses, ServiceMode.Active);
            }
            txtReportsMailSubject.Text = shedulerConfigType.EmailSubject;

            ReportDirectory.ComputerName = computername;
            ReportDirectory.ExportPath = shedulerConfigType.Directory;
        }

        /// <summary>
        /// Enables the export formats allowed by the report's form type. Only Form_list_with_save
        /// allows Excel. The headline/footline group is hidden for graph and aggregation lists and
        /// shown for the rest.
        /// </summary>
        private void SetValuesPage2D()
        {
            switch (MEKMReport2.ReportData.GetReportForm(ReportType))
            {
                case MEKMReport2.ReportFormTypes.Form_list_with_save:
                    optReportExcel.Enabled = true;
                    optReportPdf.Enabled = true;
                    optReportWord.Enabled = true;
                    groupReportHeadFoot.Visible = true;
                    break;
                case MEKMReport2.ReportFormTypes.Graph_list:
                    optReportPdf.Enabled = true;
                    optReportExcel.Enabled = false;
                    optReportWord.Enabled = false;
                    groupReportHeadFoot.Visible = false;
                    break;
                case MEKMReport2.ReportFormTypes.Aggregation_list:
                    optReportPdf.Enabled = true;
                    optReportWord.Enabled = true;
                    optReportExcel.Enabled = false;
                    groupReportHeadFoot.Visible = false;
                    break;
                default:
                    optReportPdf.Enabled = true;
                    optReportWord.Enabled = true;
                    optReportExcel.Enabled = false;
                    groupReportHeadFoot.Visible = true;
                    break;
            }

            // The format choice does not change the rules, but Next is rechecked once the page is
            // set up.
            Page2DEnableNext();
        }

        /// <summary>
        /// Marks the filename hint light red while the filename is blank and grey otherwise, then
        /// rechecks Next. The tab guard keeps presetting on other tabs from touching btnNext.
        /// </summary>
        private void txtReport_TextChanged(object sender, EventArgs e)
        {
            if (tabPages.SelectedTab != Page2d_Report) return;
            if (string.IsNullOrWhiteSpace(txtReportFilename.Text))
            {
                lblReportFilenameHint.BackColor = Color.FromArgb(255, 222, 222);
                lblReportFilenameHint.ForeColor = SystemColors.ControlText;
            }
            else
            {
                // Color.Empty lets the label take its background from its parent again.
                lblReportFilenameHint.BackColor = Color.Empty;
                lblReportFilenameHint.ForeColor = SystemColors.GrayText;
            }
            Page2DEnableNext();
        }

        private void chkReportSendMail_CheckedChanged(object sender, EventArgs e)
        {
            if (tabPages.SelectedTab != Page2d_Report) return;
            Page2DEnableNext();
        }

        private void chkReportSave_CheckedChanged(object sender, EventArgs e)
        {
            if (tabPages.SelectedTab != Page2d_Report) return;
            // Directory hints are shown only when saving is enabled, since the path is ignored
            // otherwise.
            ReportDirectory.HintsEnabled = chkReportSave.Checked;
            Page2DEnableNext();
        }

        private void ReportDirectory_NextChanged(object sender, EventArgs e)
        {
            if (tabPages.SelectedTab != Page2d_Report) return;
            Page2DEnableNext();
        }

        /// <summary>
        /// Next on page 2D needs three things: a filename that is not blank, a valid directory when
        /// saving is on, and at least one way out for the report (saving, or mailing to addresses
        /// that are not blank). Example: save off and mail on with "a@b" gives Next on; the same
        /// with blank addresses gives Next off.
        /// </summary>
        private void Page2DEnableNext()
        {
            if (string.IsNullOrWhiteSpace(txtReportFilename.Text))
            {
                btnNext.Enabled = false;
                return;
            }
            if (chkReportSave.Checked && !ReportDirectory.Next)
            {
                btnNext.Enabled = false;
                return;
            }
            // True when there is no usable mail delivery; then only saving can make the page
            // complete.
            if (!chkReportSendMail.Checked || string.IsNullOrWhiteSpace(txtReportEmailAddresses.Text))
            {
                if (!chkReportSave.Checked)
                {
                    btnNext.Enabled = false;
                    return;
                }
            }
            btnNext.Enabled = true;
        }





        /// <summary>
        /// The same once-only layout setup as page 2D, applied to page 2E's panel and table.
        /// </summary>
        private void InitPage2E()
        {
            if (initPage2E)
            {
                return;
            }

            initPage2E = true;

            panelPage2e_Tesma.AutoScrollMinSize = tableLayoutPanelPage2e_Tesma.Size;
            tableLayoutPanelPage2e_Tesma.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Fills page 2E from the stored config. The URL is shown as stored. Customer ID, username
        /// and password pass through mekmCrypt.Decrypt with one fixed key. DoProtocol drives the
        /// group box checkbox and the directory hints.
        /// </summary>
        private void PresetValuesPage2E(ValsaRa.ConfigTesma configTesma, string computername)
        {
            using (ElviLix.MekmCrypt mekmCrypt = new ElviLix.MekmCrypt("PLACEHOLDER_TESMA_KEY"))
            {
                txtTesmaUrl.Text = configTesma.Url;
                txtTesmaCustomerID.Text = mekmCrypt.Decrypt(configTesma.CustomerID);
                txtTesmaUsername.Text = mekmCrypt.Decrypt(configTesma.Username);
                txtTesmaPassword.Text = mekmCrypt.Decrypt(configTesma.Password);
            }
            groupBoxTesmaProtocol.Checked = configTesma.DoProtocol;

            TesmaDirectory.ComputerName = computername;
            TesmaDirectory.ExportPath = configTesma.ExportPath;
            TesmaDirectory.ExportUseFileCount = configTesma.UseFileCount;
            TesmaDirectory.ExportFileCount = configTesma.FileCount;
            // Hints follow the protocol group's checkbox, the same rule chkTesma_CheckedChanged
            // applies later.
            TesmaDirectory.HintsEnabled = groupBoxTesmaProtocol.Checked;
        }

        private void SetValuesPage2E()
        {
            Page2EEnableNext();
        }

        private void txtTesma_TextChanged(object sender, EventArgs e)
        {
            if (tabPages.SelectedTab != Page2e_Tesma) return;
            Page2EEnableNext();
        }

        /// <summary>
        /// Toggling the protocol group turns the directory hints on or off and rechecks Next.
        /// </summary>
        private void chkTesma_CheckedChanged(object sender, EventArgs e)
        {
            if (tabPages.SelectedTab != Page2e_Tesma) return;
            TesmaDirectory.HintsEnabled = groupBoxTesmaProtocol.Checked;
            Page2EEnableNext();
        }

        private void TesmaDirectory_NextChanged(object sender, EventArgs e)
        {
            if (tabPages.SelectedTab != Page2e_Tesma) return;
            Page2EEnableNext();
        }

        /// <summary>
        /// Next on page 2E needs URL, customer ID, username and password all not blank. When the
        /// protocol group is checked, the protocol directory must also be valid. The checks stop at
        /// the first failure.
        /// </summary>
        private void Page2EEnableNext()
        {
            if (string.IsNullOrWhiteSpace(txtTesmaUrl.Text))
            {
                btnNext.Enabled = false;
                return;
            }
            if (string.IsNullOrWhiteSpace(txtTesmaCustomerID.Text))
            {
                btnNext.Enabled = false;
                return;
            }
            if (string.IsNullOrWhiteSpace(txtTesmaUsername.Text))
            {
                btnNext.Enabled = false;
                return;
            }
            if (string.IsNullOrWhiteSpace(txtTesmaPassword.Text))
            {
                btnNext.Enabled = false;
                return;
            }
            if (groupBoxTesmaProtocol.Checked && !TesmaDirectory.Next)
            {
                btnNext.Enabled = false;
                return;
            }
            btnNext.Enabled = true;
        }





        /// <summary>
        /// Parses the statistics parameters and fills the page's combo boxes and period labels. The
        /// init flag means later calls, even with different JSON, change nothing.
        /// </summary>
        private void InitPage2F(string ParamsJson)
        {
            if (initPage2F)
            {
                return;
            }

            initPage2F = true;
            // This object is read later by numImageSize_ValueChanged and
            // CalcShedulerStatisticIntervalHint.
            shedulerStatistisParams = FenneRix.ShedulerStatistics.GetParamsFromJson(ParamsJson);

            // Index 0 in the image, data and element-list combos is "None". The handlers below
            // rely on this order: the image size shows for index other than 0, and date/time
            // formats show from index 2 on, the CSV variants.
            cmbImageType.ItemsAdd(CommonTranslations.None,  "PNG", "BMP", "JPG");
            cmbStatisticData.ItemsAdd(CommonTranslations.None, "EXCEL", CommonTranslations.CSV_Comma, CommonTranslations.CSV_Semicolor, CommonTranslations.CSV_Tab);
            cmbStatisticElementList.ItemsAdd(CommonTranslations.None, "EXCEL", CommonTranslations.CSV_Comma, CommonTranslations.CSV_Semicolor, CommonTranslations.CSV_Tab);
            cmbDateFormat.ItemsAdd("DD.MM.YYYY", "MM/DD YYYY", "YYYY-MM-DD");
            // Each entry shows an example of the same duration, so the user sees what each time
            // format looks like.
            cmbTimeFormat.ItemsAdd(CommonTranslations.InSeconds + " (" + CommonTranslations.eg + " 12420)", "HH:MM:SS (" + CommonTranslations.eg + " 3:27:00)", CommonTranslations.InHours + " (" + CommonTranslations.eg + " 3,45)", CommonTranslations.InHours + " (" + CommonTranslations.eg + " 3.45)");

            lblStatisticElementList.Text = Translate("StatisticElementListModul", "Liste der Module") + ":";

            // The period label shows the count and the unit when the count is above 1, for example
            // 3 with Week gives "3 " plus the weeks word. A count of 1 uses the single-period
            // word.
            switch (shedulerStatistisParams.IntervalType)
            {
                case FenneRix.ShedulerStatisticIntervalTypes.Day:
                    if (shedulerStatistisParams.IntervalCount > 1)
                    {
                        lblStatisticPeriodSize.Text = shedulerStatistisParams.IntervalCount.ToString() + " " + CommonTranslations.Days;
                    }
                    else
                    {
                        lblStatisticPeriodSize.Text = CommonTranslations.SingleDay;
                    }
                    lblStatisticPeriodSize2.Text = CommonTranslations.Daysn;
                    // The three entries map to ShedulerStatisticTillY by position: the current
                    // period gives 0, the last period gives 1, and the "Till" entry takes the
                    // number from numStatisticInterval.
                    cmblStatisticPeriod.ItemsAdd(CommonTranslations.TillThisDay, CommonTranslations.TillLastDay, CommonTranslations.Till);
                    break;
                case FenneRix.ShedulerStatisticIntervalTypes.Week:
                    if (shedulerStatistisParams.IntervalCount > 1)
                    {
                        lblStatisticPeriodSize.Text = shedulerStatistisParams.IntervalCount.ToString() + " " + CommonTranslations.Weeks;
                    }
                    else
                    {
                        lblStatisticPeriodSize.Text = CommonTranslations.SingleWeek;
                    }
                    lblStatisticPeriodSize2.Text = CommonTranslations.Weeks;
                    cmblStatisticPeriod.ItemsAdd(CommonTranslations.TillThisWeek, CommonTranslations.TillLastWeek, CommonTranslations.Till);
                    break;
                case FenneRix.ShedulerStatisticIntervalTypes.Month:
                    if (shedulerStatistisParams.IntervalCount > 1)
                    {
                        lblStatisticPeriodSize.Text = shedulerStatistisParams.IntervalCount.ToString() + " " + CommonTranslations.Months;
                    }
                    else
                    {
                        lblStatisticPeriodSize.Text = CommonTranslations.SingleMonth;
                    }
                    lblStatisticPeriodSize2.Text = CommonTranslations.Monthsn;
                    cmblStatisticPeriod.ItemsAdd(CommonTranslations.TillThisMonth, CommonTranslations.TillLastMonth, CommonTranslations.Till);
                    break;
                case FenneRix.ShedulerStatisticIntervalTypes.Year:
                    if (shedulerStatistisParams.IntervalCount > 1)
                    {
                        lblStatisticPeriodSize.Text = shedulerStatistisParams.IntervalCount.ToString() + " " + CommonTranslations.Years;
                    }
                    else
                    {
                        lblStatisticPeriodSize.Text = CommonTranslations.SingleYear;
                    }
                    lblStatisticPeriodSize2.Text = CommonTranslations.Yearsn;
                    cmblStatisticPeriod.ItemsAdd(CommonTranslations.TillThisYear, CommonTranslations.TillLastYear, CommonTranslations.Till);
                    break;
                // For an unknown interval type no period entries are added and both labels read
                // "unknown".
                default:
                    lblStatisticPeriodSize.Text = lblStatisticPeriodSize2.Text = "unknown";
                    break;
            }

            // As on the other pages, the scroll size is captured before docking changes the
            // table's size.
            panelPage2f_Statistic.AutoScrollMinSize = tableLayoutPanelPage2f_Statistic.Size;
            tableLayoutPanelPage2f_Statistic.Dock = DockStyle.Top;
        }

        private void cmbImageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The size controls are hidden when "None" (index 0) is chosen, since no image is
            // produced.
            flowStatisticImageSize.Visible = cmbImageType.SelectedIndex != 0;
            Page2FEnableNext();
        }

        private void cmbStatisticElementList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Page2FEnableNext();
        }

        private void numImageSize_ValueChanged(object sender, EventArgs e)
        {
            // Shows the image size in pixels for the chosen percentage, for example width 800 and
            // height 600 at 150 gives "(1200 * 900)".
            lblImageSize.Text = "(" + (shedulerStatistisParams.Width * (long)numImageSize.Value / 100) + " * " + (shedulerStatistisParams.Height * (long)numImageSize.Value / 100) + ")";
        }

        private void cmbStatisticData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Date and time formats are visible only for the CSV entries (index 2 and above);
            // "None" and "EXCEL" hide them.
            lblDateFormat.Visible = cmbDateFormat.Visible = cmbStatisticData.SelectedIndex >= 2;
            lblTimeFormat.Visible = cmbTimeFormat.Visible = cmbStatisticData.SelectedIndex >= 2;
            Page2FEnableNext();
        }

        private void cmbStatisticPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The interval number and its unit label appear only for the third entry, "Till".
            numStatisticInterval.Visible = lblStatisticPeriodSize2.Visible = cmblStatisticPeriod.SelectedIndex == 2;
            CalcShedulerStatisticIntervalHint();
        }

        private void numStatisticInterval_ValueChanged(object sender, EventArgs e)
        {
            CalcShedulerStatisticIntervalHint();
        }

        /// <summary>
        /// Builds text like a weekday name, a comma, then the short date in the current culture.
        /// </summary>
        private string FormatDateWithWeekday(DateTime date)
        {
            return CommonTranslations.GetWeekDayName(date.DayOfWeek) + ", " + date.ToShortDateString();
        }


        /// <summary>
        /// Turns the period selection into the offset passed to CalcFromTo: 0 for the current
        /// period, 1 for the last one, else the number box. With nothing selected (index -1) the
        /// default case also reads the number box.
        /// </summary>
        private int ShedulerStatisticTillY
        {
            get
            {
                switch (cmblStatisticPeriod.SelectedIndex)
                {
                    case 0:
                        return 0;
                    case 1:
                        return 1;
                    default:
                        return (int)numStatisticInterval.Value;
                }
            }
        }


        /// <summary>
        /// Builds the hint that shows which range the first run will cover. It passes the first
        /// execution date and ShedulerStatisticTillY to CalcFromTo, then formats the result per
        /// interval type. Day and week use dates with weekdays, month uses month name and year, and
        /// year uses years only. For an unknown interval type the hint text stays as it was.
        /// </summary>
        private void CalcShedulerStatisticIntervalHint()
        {
            DateTime FromDate, ToDate;
            switch (shedulerStatistisParams.IntervalType)
            {
                case FenneRix.ShedulerStatisticIntervalTypes.Day:
                    shedulerStatistisParams.CalcFromTo(dtpFirstExecuteDate.Value, ShedulerStatisticTillY, out FromDate, out ToDate);
                    // A one-day interval names just the start day; longer intervals show the start
                    // and end days.
                    if (shedulerStatistisParams.IntervalCount == 1)
                    {
                        lblStatisticPeriodHint.Text = string.Format(Translate("StatisticIntervalHintOneDay", "Bei der ersten Ausführung am {0} wird die Statistik vom {1} berechnet."),
                            FormatDateWithWeekday(dtpFirstExecuteDate.Value), FormatDateWithWeekday(FromDate));
                    }
                    else
                    {
                        lblStatisticPeriodHint.Text = string.Format(Translate("StatisticIntervalHintDays", "Bei der ersten Ausführung am {0} wird die Statistik vom {1} bis zum {2} berechnet."),
                            FormatDateWithWeekday(dtpFirstExecuteDate.Value), FormatDateWithWeekday(FromDate), FormatDateWithWeekday(ToDate));
                    }
                    // Index 0 means the current, still running period, so a warning that its data
                    // is incomplete is added on a new line.
                    if (cmblStatisticPeriod.SelectedIndex == 0)
                    { // laufearbeit
                        lblStatisticPeriodHint.Text += "\r\n" + Translate("StatisticIntervalHintActualDay", "Beachten Sie, dass für den aktuellen Tag noch nicht alle Daten zur Verfügung stehen. Die Statistik wird also unvollständig sein!");
                    }
                    break;
                case FenneRix.ShedulerStatisticIntervalTypes.Week:
                    // Weeks always use the range form, whatever the interval count.
                    shedulerStatistisParams.CalcFromTo(dtpFirstExecuteDate.Value, ShedulerStatisticTillY, out FromDate, out ToDate);
                    {
                        lblStatisticPeriodHint.Text = string.Format(Translate("StatisticIntervalHintWeek", "Bei der ersten Ausführung am {0} wird die Statistik von {1} bis {2} berechnet."),
                            FormatDateWithWeekday(dtpFirstExecuteDate.Value), FormatDateWithWeekday(FromDate), FormatDateWithWeekday(ToDate));
                    }

                    
                    if (cmblStatisticPeriod.SelectedIndex == 0)
                    { // laufearbeit
                        lblStatisticPeriodHint.Text += "\r\n" + Translate("StatisticIntervalHintActualWeek", "Beachten Sie, dass für die aktuelle Woche noch nicht alle Daten zur Verfügung stehen. Die Statistik wird also unvollständig sein!");
                    }
                    break;
                case FenneRix.ShedulerStatisticIntervalTypes.Month:
                    shedulerStatistisParams.CalcFromTo(dtpFirstExecuteDate.Value, ShedulerStatisticTillY, out FromDate, out ToDate);
                    // For one month only FromDate's month and year are shown; longer intervals
                    // show both ends as month and year.
                    if (shedulerStatistisParams.IntervalCount == 1)
                    {
                        lblStatisticPeriodHint.Text = string.Format(Translate("StatisticIntervalHintOneMonth", "Bei der ersten Ausführung am {0} wird die Statistik vom {1} berechnet."),
                            FormatDateWithWeekday(dtpFirstExecuteDate.Value), CommonTranslations.GetMonthName(FromDate.Month) + " " + FromDate.Year.ToString());
                    }
                    else
                    {
                        lblStatisticPeriodHint.Text = string.Format(Translate("StatisticIntervalHintMonths", "Bei der ersten Ausführung am {0} wird die Statistik von {1} bis {2} berechnet."),
                            FormatDateWithWeekday(dtpFirstExecuteDate.Value), CommonTranslations.GetMonthName(FromDate.Month) + " " + FromDate.Year.ToString(), CommonTranslations.GetMonthName(ToDate.Month) + " " + ToDate.Year.ToString());
                    }


                    if (cmblStatisticPeriod.SelectedIndex == 0)
                    { // laufearbeit
                        lblStatisticPeriodHint.Text += "\r\n" + Translate("StatisticIntervalHintActualMonth", "Beachten Sie, dass für den aktuellen Monat noch nicht alle Daten zur Verfügung stehen. Die Statistik wird also unvollständig sein!");
                    }
                    break;
                case FenneRix.ShedulerStatisticIntervalTypes.Year:
                    shedulerStatistisParams.CalcFromTo(dtpFirstExecuteDate.Value, ShedulerStatisticTillY, out FromDate, out ToDate);
                    // Years are passed as numbers straight into string.Format, so only the year of
                    // each date appears.
                    if (shedulerStatistisParams.IntervalCount == 1)
                    {
                        lblStatisticPeriodHint.Text = string.Format(Translate("StatisticIntervalHintOneYear", "Bei der ersten Ausführung am {0} wird die Statistik von {1} berechnet."),
                            FormatDateWithWeekday(dtpFirstExecuteDate.Value), FromDate.Year);
                    }
                    else
                    {
                        lblStatisticPeriodHint.Text = string.Format(Translate("StatisticIntervalHintYears", "Bei der ersten Ausführung am {0} wird die Statistik von {1} bis {2} berechnet."),
                            FormatDateWithWeekday(dtpFirstExecuteDate.Value), FromDate.Year, ToDate.Year);
                    }

                    if (cmblStatisticPeriod.SelectedIndex == 0)
                    { // laufearbeit
                        lblStatisticPeriodHint.Text += "\r\n" + Translate("StatisticIntervalHintActualYear", "Beachten Sie, dass für das aktueller Jahr noch nicht alle Daten zur Verfügung stehen. Die Statistik wird also unvollständig sein!");
                    }
                    break;
            }
            if (Visible)
            {
                lblStatisticPeriodHint.Dock = DockStyle.Top;
            }
        }
    }
}
