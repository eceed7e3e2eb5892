#pragma warning disable IL2070

namespace MEKM3
{
    public partial class frmShedulerTask : MekmTranslator.TransForm
    {
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShedulerTask));
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            btnOK = new System.Windows.Forms.Button();
            btnNext = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            btnBack = new System.Windows.Forms.Button();
            panelMain = new System.Windows.Forms.Panel();
            tabPages = new IxleRia.SolreLin.RwInvisibleTabControl();
            Page0 = new System.Windows.Forms.TabPage();
            groupPage0 = new System.Windows.Forms.GroupBox();
            dgvActionList = new IxleRia.RwDataGridView.RwDataGridView();
            colActionImage = new System.Windows.Forms.DataGridViewImageColumn();
            colActionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colActionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Page1a_Type = new System.Windows.Forms.TabPage();
            groupReport = new System.Windows.Forms.GroupBox();
            ReportTreeView = new MekmReportTreeView.ReportTreeView();
            Page1b_Modul = new System.Windows.Forms.TabPage();
            groupPage1Modules = new System.Windows.Forms.GroupBox();
            ModulTreeView = new ctrlModulTreeViewExSave();
            toolStripModules = new IxleRia.SolreLin.RwToolStrip();
            btnSearch = new System.Windows.Forms.ToolStripButton();
            btnSearchPrev = new System.Windows.Forms.ToolStripButton();
            btnSearchNext = new System.Windows.Forms.ToolStripButton();
            lblSelectModul = new System.Windows.Forms.Label();
            Page1c_User = new System.Windows.Forms.TabPage();
            groupPage1Users = new System.Windows.Forms.GroupBox();
            UserTreeView = new BriteRio.UserTreeView();
            lblSelectUser = new System.Windows.Forms.Label();
            Page1d_Battery = new System.Windows.Forms.TabPage();
            groupBatteries = new System.Windows.Forms.GroupBox();
            batteryTreeView1 = new BriteRio.UserTreeView();
            Page1e_Profile = new System.Windows.Forms.TabPage();
            groupProfiles = new System.Windows.Forms.GroupBox();
            tvProfiles = new RenveTix.ProfileTreeView();
            Page1f_CrashProfile = new System.Windows.Forms.TabPage();
            groupCrashProfiles = new System.Windows.Forms.GroupBox();
            tvCrashProfiles = new RenveTix.ProfileTreeView();
            Page1g_KpiProfile = new System.Windows.Forms.TabPage();
            groupKpiProfiles = new System.Windows.Forms.GroupBox();
            tvKpiProfiles = new RenveTix.ProfileTreeView();
            Page1h_FiProfile = new System.Windows.Forms.TabPage();
            groupFinanceProfiles = new System.Windows.Forms.GroupBox();
            tvFiProfiles = new RenveTix.UniversalTreeView();
            Page1i_AlarmProfile = new System.Windows.Forms.TabPage();
            groupAlarmProfiles = new System.Windows.Forms.GroupBox();
            tvAlarmProfiles = new RenveTix.AlarmProfileTreeView();
            Page1j_ModulGroups = new System.Windows.Forms.TabPage();
            groupModulGroups = new System.Windows.Forms.GroupBox();
            modulGroupTreeView1 = new MekmModulTreeView.ModulGroupTreeView();
            Page1k_UserGroups = new System.Windows.Forms.TabPage();
            groupUserGroups = new System.Windows.Forms.GroupBox();
            userGroupTreeView1 = new BriteRio.UserGroupTreeView();
            Page1l_BatteryGroups = new System.Windows.Forms.TabPage();
            groupBatteryGroups = new System.Windows.Forms.GroupBox();
            batteryGroupTreeView1 = new BriteRio.UserGroupTreeView();
            Page1m_Shifts = new System.Windows.Forms.TabPage();
            groupShifts = new System.Windows.Forms.GroupBox();
            tvShift = new VelvaRa.ShiftTreeView();
            Page1n_HolidayLists = new System.Windows.Forms.TabPage();
            groupHolidayLists = new System.Windows.Forms.GroupBox();
            tvHoliday = new VelvaRa.ShiftTreeView();
            Page1o_ModulClasses = new System.Windows.Forms.TabPage();
            groupModulClasses = new System.Windows.Forms.GroupBox();
            modulClassTreeView = new BriteRio.ModulClassTreeView();
            Page1p_TimePeriod = new System.Windows.Forms.TabPage();
            groupTimePeriod = new System.Windows.Forms.GroupBox();
            tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            lblReportTimeDays = new System.Windows.Forms.Label();
            numReportTimespanLastXDays = new System.Windows.Forms.NumericUpDown();
            lblDays = new System.Windows.Forms.Label();
            optReportTimeToday = new System.Windows.Forms.RadioButton();
            optReportTimeYesterday = new System.Windows.Forms.RadioButton();
            optReportTimeNum = new System.Windows.Forms.RadioButton();
            numReportTimespanTillDayY = new System.Windows.Forms.NumericUpDown();
            lblDays2 = new System.Windows.Forms.Label();
            Page1q_TrainingEvents = new System.Windows.Forms.TabPage();
            groupTrainingEvents = new System.Windows.Forms.GroupBox();
            tvTrainingEvents = new BriteRio.TrainingEventTreeView();
            Page2a_Log = new System.Windows.Forms.TabPage();
            groupPage2A_Log = new System.Windows.Forms.GroupBox();
            panelPage2A = new System.Windows.Forms.Panel();
            grpFilter = new System.Windows.Forms.GroupBox();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            chkLogFilterMax = new System.Windows.Forms.CheckBox();
            numLogFilterMax = new System.Windows.Forms.NumericUpDown();
            lblLogFilterMax = new System.Windows.Forms.Label();
            chkFilterCrashOnly = new System.Windows.Forms.CheckBox();
            panelLogSeparator2 = new System.Windows.Forms.Panel();
            grpLog = new System.Windows.Forms.GroupBox();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            optLogFilterNew = new System.Windows.Forms.RadioButton();
            optLogFilterRange = new System.Windows.Forms.RadioButton();
            numReadLogRange = new System.Windows.Forms.NumericUpDown();
            cmbReadLogRangeType = new RwDropDownList();
            optLogFilterAll = new System.Windows.Forms.RadioButton();
            panelLogSeparator1 = new System.Windows.Forms.Panel();
            groupContent = new System.Windows.Forms.GroupBox();
            tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            optBtrOnly = new System.Windows.Forms.RadioButton();
            optBtrAndLog = new System.Windows.Forms.RadioButton();
            optLogOnly = new System.Windows.Forms.RadioButton();
            Page2b_Btr = new System.Windows.Forms.TabPage();
            groupPage2B_Btr = new System.Windows.Forms.GroupBox();
            panelPage2B = new System.Windows.Forms.Panel();
            groupBtr = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            pchkSetBtr1 = new ctrlPictureCheckBox();
            lblSetEff = new System.Windows.Forms.Label();
            pchkSetBtr2 = new ctrlPictureCheckBox();
            lblSetBtr = new System.Windows.Forms.Label();
            pchkSetBtr3 = new ctrlPictureCheckBox();
            pchkSetBtr4 = new ctrlPictureCheckBox();
            pchkSetBtr5 = new ctrlPictureCheckBox();
            lblUserBtr = new System.Windows.Forms.Label();
            numBtr1 = new System.Windows.Forms.NumericUpDown();
            numEff1 = new System.Windows.Forms.NumericUpDown();
            numBtr2 = new System.Windows.Forms.NumericUpDown();
            numEff2 = new System.Windows.Forms.NumericUpDown();
            numBtr3 = new System.Windows.Forms.NumericUpDown();
            numEff3 = new System.Windows.Forms.NumericUpDown();
            numBtr4 = new System.Windows.Forms.NumericUpDown();
            numEff4 = new System.Windows.Forms.NumericUpDown();
            numBtr5 = new System.Windows.Forms.NumericUpDown();
            numEff5 = new System.Windows.Forms.NumericUpDown();
            Page2c_Export = new System.Windows.Forms.TabPage();
            groupPage2C_Export = new System.Windows.Forms.GroupBox();
            panelPage2AutoScroll = new System.Windows.Forms.Panel();
            panelPage2C = new System.Windows.Forms.TableLayoutPanel();
            grpExportPath = new System.Windows.Forms.GroupBox();
            tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            tableUserFtp = new System.Windows.Forms.TableLayoutPanel();
            lblUserFtpUrl = new System.Windows.Forms.Label();
            lblUserFtpUsername = new System.Windows.Forms.Label();
            lblUserFtpPassword = new System.Windows.Forms.Label();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            chkUserFtpLimit = new System.Windows.Forms.CheckBox();
            numUserFtpLimit = new System.Windows.Forms.NumericUpDown();
            lblUserFtpLimitUnit = new System.Windows.Forms.Label();
            txtUserFtpUrl = new IxleRia.SolreLin.RwTextBox();
            txtUserFtpUsername = new IxleRia.SolreLin.RwTextBox();
            txtUserFtpPassword = new IxleRia.SolreLin.RwTextBox();
            chkUserFtpSplit = new System.Windows.Forms.CheckBox();
            numUserFtpSplit = new System.Windows.Forms.NumericUpDown();
            lblUserFtpSplitUnit = new System.Windows.Forms.Label();
            tableCloud = new System.Windows.Forms.TableLayoutPanel();
            lblCloudUsername = new System.Windows.Forms.Label();
            lblCloudPassword = new System.Windows.Forms.Label();
            txtCloudUsername = new IxleRia.SolreLin.RwTextBox();
            txtCloudPassword = new IxleRia.SolreLin.RwTextBox();
            chkCloudSplit = new System.Windows.Forms.CheckBox();
            numCloudSplit = new System.Windows.Forms.NumericUpDown();
            lblCloudSplitUnit = new System.Windows.Forms.Label();
            optBackupFile = new System.Windows.Forms.RadioButton();
            optBackupCloud = new System.Windows.Forms.RadioButton();
            optBackupFtp = new System.Windows.Forms.RadioButton();
            optNoBackup = new System.Windows.Forms.RadioButton();
            linkEasyCloud = new System.Windows.Forms.LinkLabel();
            ExportDirectory = new ctrlShedulerTaskDirectory();
            lblLogDelBackupHint = new IxleRia.SolreLin.RwLabel();
            lblBinaryHint = new IxleRia.SolreLin.RwLabel();
            chkBoxCrypt = new IxleRia.SolreLin.RwGroupCheckBox();
            tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            lblPassword = new System.Windows.Forms.Label();
            txtBackupPassword = new System.Windows.Forms.TextBox();
            lblBackupPasswordWarning = new IxleRia.SolreLin.RwLabel();
            grpExportRange = new System.Windows.Forms.GroupBox();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            optExportAll = new System.Windows.Forms.RadioButton();
            optExportRange = new System.Windows.Forms.RadioButton();
            numExportRange = new System.Windows.Forms.NumericUpDown();
            cmbExportRangeType = new ctrlDropDownDayWeekMonth();
            grpFormat = new System.Windows.Forms.GroupBox();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            optCsv_MEKM3 = new System.Windows.Forms.RadioButton();
            cmbCsvType = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            optExcel_MEKM3 = new System.Windows.Forms.RadioButton();
            chkCsvBinary = new System.Windows.Forms.CheckBox();
            cmbTimeType = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            groupLogDel = new System.Windows.Forms.GroupBox();
            tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            numDelLogCount = new System.Windows.Forms.NumericUpDown();
            cmbLogDelType = new ctrlDropDownDayWeekMonth();
            picLogDel = new IxleRia.SolreLin.RwPictureBox();
            lblLogDel = new IxleRia.SolreLin.RwLabel();
            lblAnonymizeResetter = new System.Windows.Forms.Label();
            numAnonymizeCauser = new System.Windows.Forms.NumericUpDown();
            lblAnonymizeCauser = new System.Windows.Forms.Label();
            cmbAnonymizeCauserType = new ctrlDropDownDayWeekMonth();
            optAnonymizeByMEKMTime = new System.Windows.Forms.RadioButton();
            optAnonymizeByRealAlarmTime = new System.Windows.Forms.RadioButton();
            tableNoBackupPossible = new System.Windows.Forms.TableLayoutPanel();
            picNoBackupWarning = new System.Windows.Forms.PictureBox();
            lblNoBackupPossible = new IxleRia.SolreLin.RwLabel();
            Page2d_Report = new System.Windows.Forms.TabPage();
            groupReportSettings = new System.Windows.Forms.GroupBox();
            panelPage2d_Report = new System.Windows.Forms.Panel();
            tableLayoutPanelPage2d_Report = new System.Windows.Forms.TableLayoutPanel();
            groupReportHeadFoot = new System.Windows.Forms.GroupBox();
            tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            lblReportHeadline = new System.Windows.Forms.Label();
            lblReportFootline = new System.Windows.Forms.Label();
            txtReportHeadline = new System.Windows.Forms.TextBox();
            txtReportFootline = new System.Windows.Forms.TextBox();
            groupReportFilename = new System.Windows.Forms.GroupBox();
            tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            optReportExcel = new ctrlPictureRadioButton();
            optReportPdf = new ctrlPictureRadioButton();
            optReportWord = new ctrlPictureRadioButton();
            lblReportFilename = new System.Windows.Forms.Label();
            chkReportSave = new IxleRia.SolreLin.RwGroupCheckBox();
            ReportDirectory = new ctrlShedulerTaskDirectory();
            chkReportSendMail = new IxleRia.SolreLin.RwGroupCheckBox();
            tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            lblReportEmailAddresses = new System.Windows.Forms.Label();
            lblReportsMailSubject = new System.Windows.Forms.Label();
            txtReportsMailSubject = new System.Windows.Forms.TextBox();
            txtReportEmailAddresses = new System.Windows.Forms.TextBox();
            chkReportSendMailDoReturnReceipt = new System.Windows.Forms.CheckBox();
            txtReportFilename = new System.Windows.Forms.TextBox();
            lblReportFilenameAddDate = new System.Windows.Forms.Label();
            lblReportFilenameHint = new IxleRia.SolreLin.RwLabel();
            Page2e_Tesma = new System.Windows.Forms.TabPage();
            groupBoxTesma = new System.Windows.Forms.GroupBox();
            panelPage2e_Tesma = new System.Windows.Forms.Panel();
            tableLayoutPanelPage2e_Tesma = new System.Windows.Forms.TableLayoutPanel();
            groupBoxTesmaProtocol = new IxleRia.SolreLin.RwGroupCheckBox();
            TesmaDirectory = new ctrlShedulerTaskDirectory();
            lblTesmaUrl = new System.Windows.Forms.Label();
            lblTesmaCustomerID = new System.Windows.Forms.Label();
            lblTesmaUsername = new System.Windows.Forms.Label();
            lblTesmaPassword = new System.Windows.Forms.Label();
            txtTesmaUrl = new System.Windows.Forms.TextBox();
            txtTesmaCustomerID = new System.Windows.Forms.TextBox();
            txtTesmaUsername = new System.Windows.Forms.TextBox();
            txtTesmaPassword = new System.Windows.Forms.TextBox();
            Page2f_Statistic = new System.Windows.Forms.TabPage();
            groupStatisticSettings = new System.Windows.Forms.GroupBox();
            panelPage2f_Statistic = new System.Windows.Forms.Panel();
            tableLayoutPanelPage2f_Statistic = new System.Windows.Forms.TableLayoutPanel();
            cmbImageType = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            lblStatisticFilename = new System.Windows.Forms.Label();
            chkStatisticSave = new IxleRia.SolreLin.RwGroupCheckBox();
            StatisticDirectory = new ctrlShedulerTaskDirectory();
            chkStatisticSendMail = new IxleRia.SolreLin.RwGroupCheckBox();
            tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            lblStatisticEmailAddresses = new System.Windows.Forms.Label();
            lblStatisticMailSubject = new System.Windows.Forms.Label();
            txtStatisticMailSubject = new System.Windows.Forms.TextBox();
            txtStatisticEmailAddresses = new System.Windows.Forms.TextBox();
            chkStatisticSendMailDoReturnReceipt = new System.Windows.Forms.CheckBox();
            lblStatisticSubjectWithDate = new System.Windows.Forms.Label();
            txtStatisticFilename = new System.Windows.Forms.TextBox();
            lblStatisticFilenameAddDate = new System.Windows.Forms.Label();
            lblStatisticFilenameHint = new IxleRia.SolreLin.RwLabel();
            lblStatisticImage = new System.Windows.Forms.Label();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            lblStatisticPeriodSize = new System.Windows.Forms.Label();
            cmblStatisticPeriod = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            numStatisticInterval = new IxleRia.SolreLin.RwNumericUpDown();
            lblStatisticPeriodSize2 = new System.Windows.Forms.Label();
            lblStatisticPeriod = new System.Windows.Forms.Label();
            lblStatisticPeriodHint = new IxleRia.SolreLin.RwLabel();
            flowStatisticImageSize = new System.Windows.Forms.FlowLayoutPanel();
            numImageSize = new System.Windows.Forms.NumericUpDown();
            lblPercent = new System.Windows.Forms.Label();
            lblImageSize = new System.Windows.Forms.Label();
            lblDateFormat = new System.Windows.Forms.Label();
            cmbDateFormat = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            lblTimeFormat = new System.Windows.Forms.Label();
            cmbTimeFormat = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            cmbStatisticData = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            lblStatisticData = new System.Windows.Forms.Label();
            lblStatisticElementList = new System.Windows.Forms.Label();
            cmbStatisticElementList = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            Page3_Time = new System.Windows.Forms.TabPage();
            groupPage3 = new System.Windows.Forms.GroupBox();
            panelPage3 = new System.Windows.Forms.Panel();
            tableLayoutPanelPage3 = new System.Windows.Forms.TableLayoutPanel();
            lblFirstExecuteHint = new IxleRia.SolreLin.RwLabel();
            groupFirstExecute = new System.Windows.Forms.GroupBox();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            dtpFirstExecuteDate = new IxleRia.SolreLin.ctrlDateTimePickerAutoSize();
            dtpFirstExecuteTime = new IxleRia.SolreLin.ctrlDateTimePickerAutoSize();
            label1 = new System.Windows.Forms.Label();
            groupExecuteRepeat = new System.Windows.Forms.GroupBox();
            tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            groupWeekdays = new System.Windows.Forms.GroupBox();
            tableLayoutPanelWeekdays = new System.Windows.Forms.TableLayoutPanel();
            chkRepeatMondays = new System.Windows.Forms.CheckBox();
            chkRepeatTuesdays = new System.Windows.Forms.CheckBox();
            chkRepeatWednesdays = new System.Windows.Forms.CheckBox();
            chkRepeatThursdays = new System.Windows.Forms.CheckBox();
            chkRepeatFridays = new System.Windows.Forms.CheckBox();
            chkRepeatSaturdays = new System.Windows.Forms.CheckBox();
            chkRepeatSundays = new System.Windows.Forms.CheckBox();
            lblMo = new System.Windows.Forms.Label();
            lblTu = new System.Windows.Forms.Label();
            lblWe = new System.Windows.Forms.Label();
            lblTh = new System.Windows.Forms.Label();
            lblFr = new System.Windows.Forms.Label();
            lblSa = new System.Windows.Forms.Label();
            lblSu = new System.Windows.Forms.Label();
            optRepeateNone = new System.Windows.Forms.RadioButton();
            optRepeatMinutes = new System.Windows.Forms.RadioButton();
            optRepeatHours = new System.Windows.Forms.RadioButton();
            optRepeatDays = new System.Windows.Forms.RadioButton();
            optRepeatWeekday = new System.Windows.Forms.RadioButton();
            optRepeatMonthDay = new System.Windows.Forms.RadioButton();
            optRepeatEveryLastDayOfMonth = new System.Windows.Forms.RadioButton();
            numRepeatMinutes = new System.Windows.Forms.NumericUpDown();
            numRepeatHours = new System.Windows.Forms.NumericUpDown();
            numRepeatDays = new System.Windows.Forms.NumericUpDown();
            numRepeatMonthDay = new System.Windows.Forms.NumericUpDown();
            lblRepeatEveryLastDayOfMonth = new System.Windows.Forms.Label();
            lblRepeatMinutes = new System.Windows.Forms.Label();
            lblRepeatHours = new System.Windows.Forms.Label();
            lblRepeatDays = new System.Windows.Forms.Label();
            lblRepeatMonthDay = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            lblName = new System.Windows.Forms.Label();
            txtName = new System.Windows.Forms.TextBox();
            folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanelButtons.SuspendLayout();
            panelMain.SuspendLayout();
            tabPages.SuspendLayout();
            Page0.SuspendLayout();
            groupPage0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvActionList).BeginInit();
            Page1a_Type.SuspendLayout();
            groupReport.SuspendLayout();
            Page1b_Modul.SuspendLayout();
            groupPage1Modules.SuspendLayout();
            toolStripModules.SuspendLayout();
            Page1c_User.SuspendLayout();
            groupPage1Users.SuspendLayout();
            Page1d_Battery.SuspendLayout();
            groupBatteries.SuspendLayout();
            Page1e_Profile.SuspendLayout();
            groupProfiles.SuspendLayout();
            Page1f_CrashProfile.SuspendLayout();
            groupCrashProfiles.SuspendLayout();
            Page1g_KpiProfile.SuspendLayout();
            groupKpiProfiles.SuspendLayout();
            Page1h_FiProfile.SuspendLayout();
            groupFinanceProfiles.SuspendLayout();
            Page1i_AlarmProfile.SuspendLayout();
            groupAlarmProfiles.SuspendLayout();
            Page1j_ModulGroups.SuspendLayout();
            groupModulGroups.SuspendLayout();
            Page1k_UserGroups.SuspendLayout();
            groupUserGroups.SuspendLayout();
            Page1l_BatteryGroups.SuspendLayout();
            groupBatteryGroups.SuspendLayout();
            Page1m_Shifts.SuspendLayout();
            groupShifts.SuspendLayout();
            Page1n_HolidayLists.SuspendLayout();
            groupHolidayLists.SuspendLayout();
            Page1o_ModulClasses.SuspendLayout();
            groupModulClasses.SuspendLayout();
            Page1p_TimePeriod.SuspendLayout();
            groupTimePeriod.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numReportTimespanLastXDays).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numReportTimespanTillDayY).BeginInit();
            Page1q_TrainingEvents.SuspendLayout();
            groupTrainingEvents.SuspendLayout();
            Page2a_Log.SuspendLayout();
            groupPage2A_Log.SuspendLayout();
            panelPage2A.SuspendLayout();
            grpFilter.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numLogFilterMax).BeginInit();
            grpLog.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numReadLogRange).BeginInit();
            groupContent.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            Page2b_Btr.SuspendLayout();
            groupPage2B_Btr.SuspendLayout();
            panelPage2B.SuspendLayout();
            groupBtr.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numBtr1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numEff1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numBtr2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numEff2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numBtr3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numEff3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numBtr4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numEff4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numBtr5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numEff5).BeginInit();
            Page2c_Export.SuspendLayout();
            groupPage2C_Export.SuspendLayout();
            panelPage2AutoScroll.SuspendLayout();
            panelPage2C.SuspendLayout();
            grpExportPath.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            tableUserFtp.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numUserFtpLimit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numUserFtpSplit).BeginInit();
            tableCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numCloudSplit).BeginInit();
            chkBoxCrypt.SuspendLayout();
            tableLayoutPanel14.SuspendLayout();
            grpExportRange.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numExportRange).BeginInit();
            grpFormat.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            groupLogDel.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numDelLogCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picLogDel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numAnonymizeCauser).BeginInit();
            tableNoBackupPossible.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picNoBackupWarning).BeginInit();
            Page2d_Report.SuspendLayout();
            groupReportSettings.SuspendLayout();
            panelPage2d_Report.SuspendLayout();
            tableLayoutPanelPage2d_Report.SuspendLayout();
            groupReportHeadFoot.SuspendLayout();
            tableLayoutPanel16.SuspendLayout();
            groupReportFilename.SuspendLayout();
            tableLayoutPanel17.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            chkReportSave.SuspendLayout();
            chkReportSendMail.SuspendLayout();
            tableLayoutPanel19.SuspendLayout();
            Page2e_Tesma.SuspendLayout();
            groupBoxTesma.SuspendLayout();
            panelPage2e_Tesma.SuspendLayout();
            tableLayoutPanelPage2e_Tesma.SuspendLayout();
            groupBoxTesmaProtocol.SuspendLayout();
            Page2f_Statistic.SuspendLayout();
            groupStatisticSettings.SuspendLayout();
            panelPage2f_Statistic.SuspendLayout();
            tableLayoutPanelPage2f_Statistic.SuspendLayout();
            chkStatisticSave.SuspendLayout();
            chkStatisticSendMail.SuspendLayout();
            tableLayoutPanel23.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numStatisticInterval).BeginInit();
            flowStatisticImageSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numImageSize).BeginInit();
            Page3_Time.SuspendLayout();
            groupPage3.SuspendLayout();
            panelPage3.SuspendLayout();
            tableLayoutPanelPage3.SuspendLayout();
            groupFirstExecute.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            groupExecuteRepeat.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            groupWeekdays.SuspendLayout();
            tableLayoutPanelWeekdays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numRepeatMinutes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numRepeatHours).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numRepeatDays).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numRepeatMonthDay).BeginInit();
            groupBox1.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanelButtons, 0, 1);
            tableLayoutPanel1.Controls.Add(panelMain, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(739, 685);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanelButtons
            // 
            tableLayoutPanelButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanelButtons.AutoSize = true;
            tableLayoutPanelButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanelButtons.ColumnCount = 4;
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanelButtons.Controls.Add(btnOK, 1, 1);
            tableLayoutPanelButtons.Controls.Add(btnNext, 1, 0);
            tableLayoutPanelButtons.Controls.Add(btnCancel, 3, 0);
            tableLayoutPanelButtons.Controls.Add(btnBack, 0, 0);
            tableLayoutPanelButtons.Location = new System.Drawing.Point(467, 616);
            tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            tableLayoutPanelButtons.RowCount = 2;
            tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelButtons.Size = new System.Drawing.Size(269, 66);
            tableLayoutPanelButtons.TabIndex = 0;
            // 
            // btnOK
            // 
            btnOK.AutoSize = true;
            btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnOK.Location = new System.Drawing.Point(86, 36);
            btnOK.Name = "btnOK";
            btnOK.Padding = new System.Windows.Forms.Padding(2);
            btnOK.Size = new System.Drawing.Size(77, 27);
            btnOK.TabIndex = 102;
            btnOK.Text = "Fertigstellen";
            btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // btnNext
            // 
            btnNext.AutoSize = true;
            btnNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNext.Location = new System.Drawing.Point(86, 3);
            btnNext.Name = "btnNext";
            btnNext.Padding = new System.Windows.Forms.Padding(2);
            btnNext.Size = new System.Drawing.Size(52, 27);
            btnNext.TabIndex = 101;
            btnNext.Text = "Weiter";
            btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnNext.UseVisualStyleBackColor = true;
            btnNext.EnabledChanged += btnNext_EnabledChanged;
            btnNext.Click += btnNext_Click;
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCancel.Location = new System.Drawing.Point(189, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Padding = new System.Windows.Forms.Padding(2);
            tableLayoutPanelButtons.SetRowSpan(btnCancel, 2);
            btnCancel.Size = new System.Drawing.Size(73, 27);
            btnCancel.TabIndex = 103;
            btnCancel.Text = "Abbrechen";
            btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnBack
            // 
            btnBack.AutoSize = true;
            btnBack.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnBack.Enabled = false;
            btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBack.Location = new System.Drawing.Point(3, 3);
            btnBack.Name = "btnBack";
            btnBack.Padding = new System.Windows.Forms.Padding(2);
            tableLayoutPanelButtons.SetRowSpan(btnBack, 2);
            btnBack.Size = new System.Drawing.Size(61, 27);
            btnBack.TabIndex = 100;
            btnBack.Text = "  Zurück";
            btnBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnBack.UseVisualStyleBackColor = true;
            btnBack.Click += btnBack_Click;
            // 
            // panelMain
            // 
            panelMain.Controls.Add(tabPages);
            panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMain.Location = new System.Drawing.Point(0, 0);
            panelMain.Margin = new System.Windows.Forms.Padding(0);
            panelMain.Name = "panelMain";
            panelMain.Padding = new System.Windows.Forms.Padding(6, 6, 6, 0);
            panelMain.Size = new System.Drawing.Size(739, 613);
            panelMain.TabIndex = 1;
            // 
            // tabPages
            // 
            tabPages.Controls.Add(Page0);
            tabPages.Controls.Add(Page1a_Type);
            tabPages.Controls.Add(Page1b_Modul);
            tabPages.Controls.Add(Page1c_User);
            tabPages.Controls.Add(Page1d_Battery);
            tabPages.Controls.Add(Page1e_Profile);
            tabPages.Controls.Add(Page1f_CrashProfile);
            tabPages.Controls.Add(Page1g_KpiProfile);
            tabPages.Controls.Add(Page1h_FiProfile);
            tabPages.Controls.Add(Page1i_AlarmProfile);
            tabPages.Controls.Add(Page1j_ModulGroups);
            tabPages.Controls.Add(Page1k_UserGroups);
            tabPages.Controls.Add(Page1l_BatteryGroups);
            tabPages.Controls.Add(Page1m_Shifts);
            tabPages.Controls.Add(Page1n_HolidayLists);
            tabPages.Controls.Add(Page1o_ModulClasses);
            tabPages.Controls.Add(Page1p_TimePeriod);
            tabPages.Controls.Add(Page1q_TrainingEvents);
            tabPages.Controls.Add(Page2a_Log);
            tabPages.Controls.Add(Page2b_Btr);
            tabPages.Controls.Add(Page2c_Export);
            tabPages.Controls.Add(Page2d_Report);
            tabPages.Controls.Add(Page2e_Tesma);
            tabPages.Controls.Add(Page2f_Statistic);
            tabPages.Controls.Add(Page3_Time);
            tabPages.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPages.ItemSize = new System.Drawing.Size(75, 15);
            tabPages.Location = new System.Drawing.Point(6, 6);
            tabPages.Name = "tabPages";
            tabPages.SelectedIndex = 0;
            tabPages.Size = new System.Drawing.Size(727, 607);
            tabPages.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            tabPages.SmartSwitch = false;
            tabPages.TabIndex = 7;
            tabPages.TabOutsideBackColor = System.Drawing.Color.Empty;
            // 
            // Page0
            // 
            Page0.BackColor = System.Drawing.SystemColors.Control;
            Page0.Controls.Add(groupPage0);
            Page0.Location = new System.Drawing.Point(0, 15);
            Page0.Margin = new System.Windows.Forms.Padding(0);
            Page0.Name = "Page0";
            Page0.Size = new System.Drawing.Size(727, 592);
            Page0.TabIndex = 0;
            Page0.Text = "0-Action";
            // 
            // groupPage0
            // 
            groupPage0.Controls.Add(dgvActionList);
            groupPage0.Dock = System.Windows.Forms.DockStyle.Fill;
            groupPage0.Location = new System.Drawing.Point(0, 0);
            groupPage0.Name = "groupPage0";
            groupPage0.Padding = new System.Windows.Forms.Padding(6);
            groupPage0.Size = new System.Drawing.Size(727, 592);
            groupPage0.TabIndex = 0;
            groupPage0.TabStop = false;
            groupPage0.Text = "Aktion auswählen:";
            // 
            // dgvActionList
            // 
            dgvActionList.AllowSelectAll = true;
            dgvActionList.AllowSelectNothing = true;
            dgvActionList.AllowUserToAddRows = false;
            dgvActionList.AllowUserToDeleteRows = false;
            dgvActionList.AllowUserToResizeColumns = false;
            dgvActionList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(215, 221, 228);
            dgvActionList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvActionList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvActionList.BackgroundColor = System.Drawing.SystemColors.Window;
            dgvActionList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvActionList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvActionList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvActionList.ColumnHeadersVisible = false;
            dgvActionList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colActionImage, colActionName, colActionType });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 1, 1, 1);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvActionList.DefaultCellStyle = dataGridViewCellStyle2;
            dgvActionList.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvActionList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvActionList.Location = new System.Drawing.Point(6, 19);
            dgvActionList.MainBackgroundColor = System.Drawing.Color.White;
            dgvActionList.MultiSelect = false;
            dgvActionList.Name = "dgvActionList";
            dgvActionList.NoDataText = "keine Daten verfügbar";
            dgvActionList.NoDataVisible = false;
            dgvActionList.ReadOnly = true;
            dgvActionList.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 227, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dgvActionList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvActionList.RwDisableDoubleBuffered = false;
            dgvActionList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvActionList.Size = new System.Drawing.Size(715, 567);
            dgvActionList.TabIndex = 0;
            dgvActionList.CellDoubleClick += dgvActionList_CellDoubleClick;
            dgvActionList.SelectionChanged += dgvActionList_SelectionChanged;
            // 
            // colActionImage
            // 
            colActionImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            colActionImage.HeaderText = "Image";
            colActionImage.Name = "colActionImage";
            colActionImage.ReadOnly = true;
            colActionImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colActionImage.Width = 5;
            // 
            // colActionName
            // 
            colActionName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colActionName.HeaderText = "ActionName";
            colActionName.Name = "colActionName";
            colActionName.ReadOnly = true;
            colActionName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colActionName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colActionType
            // 
            colActionType.HeaderText = "ActionType";
            colActionType.Name = "colActionType";
            colActionType.ReadOnly = true;
            colActionType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colActionType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colActionType.Visible = false;
            // 
            // Page1a_Type
            // 
            Page1a_Type.BackColor = System.Drawing.SystemColors.Control;
            Page1a_Type.Controls.Add(groupReport);
            Page1a_Type.Location = new System.Drawing.Point(0, 15);
            Page1a_Type.Margin = new System.Windows.Forms.Padding(0);
            Page1a_Type.Name = "Page1a_Type";
            Page1a_Type.Size = new System.Drawing.Size(727, 592);
            Page1a_Type.TabIndex = 1;
            Page1a_Type.Text = "1-Type";
            // 
            // groupReport
            // 
            groupReport.Controls.Add(ReportTreeView);
            groupReport.Dock = System.Windows.Forms.DockStyle.Fill;
            groupReport.Location = new System.Drawing.Point(0, 0);
            groupReport.Name = "groupReport";
            groupReport.Padding = new System.Windows.Forms.Padding(6);
            groupReport.Size = new System.Drawing.Size(727, 592);
            groupReport.TabIndex = 5;
            groupReport.TabStop = false;
            groupReport.Text = "Wählen Sie einen Bericht aus:";
            // 
            // ReportTreeView
            // 
            ReportTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            ReportTreeView.Location = new System.Drawing.Point(6, 19);
            ReportTreeView.Name = "ReportTreeView";
            ReportTreeView.ReadOnly = false;
            ReportTreeView.SelectedReportID = new System.Guid("00000000-0000-0000-0000-000000000000");
            ReportTreeView.Size = new System.Drawing.Size(715, 567);
            ReportTreeView.TabIndex = 0;
            ReportTreeView.SelectionChanged += ReportTreeView_SelectionChanged;
            ReportTreeView.NodeMouseDoubleClick += ReportTreeView_NodeMouseDoubleClick;
            // 
            // Page1b_Modul
            // 
            Page1b_Modul.BackColor = System.Drawing.SystemColors.Control;
            Page1b_Modul.Controls.Add(groupPage1Modules);
            Page1b_Modul.Location = new System.Drawing.Point(0, 15);
            Page1b_Modul.Margin = new System.Windows.Forms.Padding(0);
            Page1b_Modul.Name = "Page1b_Modul";
            Page1b_Modul.Size = new System.Drawing.Size(727, 592);
            Page1b_Modul.TabIndex = 2;
            Page1b_Modul.Text = "1-Module";
            // 
            // groupPage1Modules
            // 
            groupPage1Modules.Controls.Add(ModulTreeView);
            groupPage1Modules.Controls.Add(toolStripModules);
            groupPage1Modules.Controls.Add(lblSelectModul);
            groupPage1Modules.Dock = System.Windows.Forms.DockStyle.Fill;
            groupPage1Modules.Location = new System.Drawing.Point(0, 0);
            groupPage1Modules.Name = "groupPage1Modules";
            groupPage1Modules.Padding = new System.Windows.Forms.Padding(6);
            groupPage1Modules.Size = new System.Drawing.Size(727, 592);
            groupPage1Modules.TabIndex = 4;
            groupPage1Modules.TabStop = false;
            groupPage1Modules.Text = "Modulauswahl:";
            groupPage1Modules.VisibleChanged += groupPage1_VisibleChanged;
            // 
            // ModulTreeView
            // 
            ModulTreeView.AllowKeyASelectAll = false;
            ModulTreeView.AllowKeyEscapeDeselectAll = false;
            ModulTreeView.AllowKeyF2LabelEditing = false;
            ModulTreeView.CheckedNodes = (System.Collections.Hashtable)resources.GetObject("ModulTreeView.CheckedNodes");
            ModulTreeView.Database = null;
            ModulTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            ModulTreeView.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            ModulTreeView.DropInFreeSpace = true;
            ModulTreeView.ExtendedTemporaryMarkingImage = false;
            ModulTreeView.Filter = "";
            ModulTreeView.HideModulType_NoEasyKey = true;
            ModulTreeView.HideSelection = false;
            ModulTreeView.ItemHeight = 26;
            ModulTreeView.Location = new System.Drawing.Point(6, 60);
            ModulTreeView.ModulRight = ValsaRa.SoftwareUser.ScopeRightNames.ModulesView;
            ModulTreeView.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
            ModulTreeView.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            ModulTreeView.Name = "ModulTreeView";
            ModulTreeView.NoRightsColor = System.Drawing.SystemColors.GrayText;
            ModulTreeView.NoRightsColorForParent = false;
            ModulTreeView.ReadOnly = false;
            ModulTreeView.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            ModulTreeView.SelectedID = new System.Guid("00000000-0000-0000-0000-000000000000");
            ModulTreeView.Size = new System.Drawing.Size(715, 526);
            ModulTreeView.Sorted = true;
            ModulTreeView.TabIndex = 1;
            ModulTreeView.SelectedNodeDoubleClick += ModulTreeView_SelectedNodeDoubleClick;
            ModulTreeView.SearchNextEnabledChanged += ModulTreeView_SearchNextEnabledChanged;
            ModulTreeView.AfterSelNodeChanged += ModulTreeView_AfterSelNodeChanged;
            // 
            // toolStripModules
            // 
            toolStripModules.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStripModules.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnSearch, btnSearchPrev, btnSearchNext });
            toolStripModules.Location = new System.Drawing.Point(6, 35);
            toolStripModules.Name = "toolStripModules";
            toolStripModules.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            toolStripModules.Size = new System.Drawing.Size(715, 25);
            toolStripModules.TabIndex = 2;
            toolStripModules.Text = "rwToolStrip1";
            // 
            // btnSearch
            // 
            btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearch.Image = (System.Drawing.Image)resources.GetObject("btnSearch.Image");
            btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearch.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(23, 22);
            btnSearch.Text = "toolStripButton1";
            btnSearch.ToolTipText = "~Suchen...";
            btnSearch.Click += btnSearch_Click;
            // 
            // btnSearchPrev
            // 
            btnSearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearchPrev.Enabled = false;
            btnSearchPrev.Image = (System.Drawing.Image)resources.GetObject("btnSearchPrev.Image");
            btnSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearchPrev.Name = "btnSearchPrev";
            btnSearchPrev.Size = new System.Drawing.Size(23, 22);
            btnSearchPrev.Text = "toolStripButton3";
            btnSearchPrev.ToolTipText = "~Rückwärts suchen...";
            btnSearchPrev.Click += btnSearchPrev_Click;
            // 
            // btnSearchNext
            // 
            btnSearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearchNext.Enabled = false;
            btnSearchNext.Image = (System.Drawing.Image)resources.GetObject("btnSearchNext.Image");
            btnSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearchNext.Name = "btnSearchNext";
            btnSearchNext.Size = new System.Drawing.Size(23, 22);
            btnSearchNext.Text = "toolStripButton2";
            btnSearchNext.ToolTipText = "~Weitersuchen...";
            btnSearchNext.Click += btnSearchNext_Click;
            // 
            // lblSelectModul
            // 
            lblSelectModul.AutoSize = true;
            lblSelectModul.Dock = System.Windows.Forms.DockStyle.Top;
            lblSelectModul.Location = new System.Drawing.Point(6, 19);
            lblSelectModul.Name = "lblSelectModul";
            lblSelectModul.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            lblSelectModul.Size = new System.Drawing.Size(293, 16);
            lblSelectModul.TabIndex = 0;
            lblSelectModul.Text = "Wählen Sie eine Modulgruppe oder ein einzelnes Modul aus:";
            // 
            // Page1c_User
            // 
            Page1c_User.BackColor = System.Drawing.SystemColors.Control;
            Page1c_User.Controls.Add(groupPage1Users);
            Page1c_User.Location = new System.Drawing.Point(0, 15);
            Page1c_User.Margin = new System.Windows.Forms.Padding(0);
            Page1c_User.Name = "Page1c_User";
            Page1c_User.Size = new System.Drawing.Size(727, 592);
            Page1c_User.TabIndex = 3;
            Page1c_User.Text = "1-User";
            // 
            // groupPage1Users
            // 
            groupPage1Users.Controls.Add(UserTreeView);
            groupPage1Users.Controls.Add(lblSelectUser);
            groupPage1Users.Dock = System.Windows.Forms.DockStyle.Fill;
            groupPage1Users.Location = new System.Drawing.Point(0, 0);
            groupPage1Users.Name = "groupPage1Users";
            groupPage1Users.Padding = new System.Windows.Forms.Padding(6);
            groupPage1Users.Size = new System.Drawing.Size(727, 592);
            groupPage1Users.TabIndex = 6;
            groupPage1Users.TabStop = false;
            groupPage1Users.Text = "Benutzerauswahl:";
            // 
            // UserTreeView
            // 
            UserTreeView.AllowNoSelNode = false;
            UserTreeView.AutoDrag = false;
            UserTreeView.DeletedColor = System.Drawing.Color.Red;
            UserTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            UserTreeView.LastnameFirstname = false;
            UserTreeView.Location = new System.Drawing.Point(6, 35);
            UserTreeView.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            UserTreeView.Name = "UserTreeView";
            UserTreeView.NoRightsColor = System.Drawing.SystemColors.GrayText;
            UserTreeView.NoRightsColorForParent = false;
            UserTreeView.Padding = new System.Windows.Forms.Padding(1);
            UserTreeView.SelectedLinkOrGroup = null;
            UserTreeView.Size = new System.Drawing.Size(715, 551);
            UserTreeView.TabIndex = 3;
            UserTreeView.TreeBackColor = System.Drawing.SystemColors.Window;
            UserTreeView.SelectionChanged += UserTreeView_SelectionChanged;
            UserTreeView.NodeDoubleClick += UserTreeView_NodeDoubleClick;
            // 
            // lblSelectUser
            // 
            lblSelectUser.AutoSize = true;
            lblSelectUser.Dock = System.Windows.Forms.DockStyle.Top;
            lblSelectUser.Location = new System.Drawing.Point(6, 19);
            lblSelectUser.Name = "lblSelectUser";
            lblSelectUser.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            lblSelectUser.Size = new System.Drawing.Size(332, 16);
            lblSelectUser.TabIndex = 0;
            lblSelectUser.Text = "Wählen Sie eine Benutzergruppe oder einen einzelnen Benutzer aus:";
            // 
            // Page1d_Battery
            // 
            Page1d_Battery.BackColor = System.Drawing.SystemColors.Control;
            Page1d_Battery.Controls.Add(groupBatteries);
            Page1d_Battery.Location = new System.Drawing.Point(0, 15);
            Page1d_Battery.Margin = new System.Windows.Forms.Padding(0);
            Page1d_Battery.Name = "Page1d_Battery";
            Page1d_Battery.Size = new System.Drawing.Size(727, 592);
            Page1d_Battery.TabIndex = 9;
            Page1d_Battery.Text = "1d-Battery";
            // 
            // groupBatteries
            // 
            groupBatteries.Controls.Add(batteryTreeView1);
            groupBatteries.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBatteries.Location = new System.Drawing.Point(0, 0);
            groupBatteries.Name = "groupBatteries";
            groupBatteries.Padding = new System.Windows.Forms.Padding(6);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
