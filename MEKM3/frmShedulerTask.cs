/*
 * Builds a wizard dialog for setting up one scheduled task. It declares many designer controls
 * spread over tab pages in an invisible tab control, one init flag per page, and one config object
 * per kind of action. The parameterless constructor builds the controls and registers translation
 * keys with German default texts. The full constructor chains to an overload that takes the user
 * and database, and optionally queues preset node names. It then initialises the first page,
 * chooses the pages, and creates and presets the config objects that the action type needs. Last,
 * it sets PageNum to zero and runs the Next handler once, so the wizard starts the same way a Next
 * click would move it on.
 */
using ElviLix;
using NorlaRix;
using ValsaRa;
using static ValsaRa.MekmDd;
using MekmDocuments;
using SolreVik;
using static ValsaRa.MekmDt;
using static ValsaRa.MekmDsys;
using AlroLor;
using SynoTix;
using MEKM3;
using MekmGlobalException;
using MekmHybrid;
using RenveTix;
using MekmReportTreeView;
using MekmSession;
using VelvaRa;
using MEKM3;
using FenneRix;
using MekmTranslator;
using MekmModulTreeView;
using MEKM3;
using BriteRio;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using IxleRia.RwTreeViews;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
namespace MEKM3
{
    public partial class frmShedulerTask : TransForm
    {
        /// <summary>
        /// Database object for the task. The full constructor hands its Database argument to the
        /// chained overload and does not assign this field in its own body.
        /// </summary>
        private Mekm3Sql Database;
        /// <summary>
        /// Identifier of the task; it is Guid.Empty on a new form, and neither constructor body
        /// here changes it.
        /// </summary>
        private Guid taskID = Guid.Empty;
        /// <summary>
        /// configReadLog, configReadBtr and configExportLog are created as a set by the log-read,
        /// user-battery and log-export branches of the full constructor, although each branch
        /// presets only one of them. The report, Tesma and statistic branches do not create them.
        /// </summary>
        private ConfigReadLogBtr configReadLog;
        private ConfigSetUserBtr configReadBtr;
        private ConfigExportLogBtr configExportLog;
        /// <summary>
        /// Created only in the ReportGenerate branch, where its ReportID is passed to InitPage1A
        /// before page 2D is preset.
        /// </summary>
        private MEKMReport2.ShedulerConfigType configReport;
        /// <summary>
        /// Created only in the TesmaProtocol branch and then handed to PresetValuesPage2E.
        /// </summary>
        private ConfigTesma configTesma;
        /// <summary>
        /// Created only for the three statistic action types. This happens after InitPage2F has
        /// already run with the raw ParamsJson, and then FileName is set from the translated
        /// statistic type.
        /// </summary>
        private ConfigStatistic configStatistic;
        /// <summary>
        /// Current software user. The full constructor passes softwareUser on to the chained
        /// overload and does not set this field in its own body.
        /// </summary>
        private SoftwareUser actualSoftwareUser;
        private editModes editMode;
        /// <summary>
        /// Index of the current wizard page. The initializer gives 1, but the full constructor sets
        /// it to 0 just before calling btnNext_Click, so that first handler run sees 0 rather than
        /// 1.
        /// </summary>
        private int PageNum = 1;
        /// <summary>
        /// Guid.Empty by default; the constructors here do not change it.
        /// </summary>
        private Guid presetID = Guid.Empty;
        /// <summary>
        /// Null unless the full constructor receives SelectedNodeNames, and then it holds exactly
        /// one entry, that list. An empty but non-null list still creates the queue with one empty
        /// entry, and a queue hands entries back first in, first out.
        /// </summary>
        private Queue<IEnumerable<string>> presetNodes;

        /// <summary>
        /// Both lists are created by their initializers, so they are empty rather than null on
        /// every new form.
        /// </summary>
        private List<ITreeViewSelectNodes> UsedTables = new List<ITreeViewSelectNodes>();
        private List<MEKMReport2.ReportDataTypes> UsedDataTypes = new List<MEKMReport2.ReportDataTypes>();
        /// <summary>
        /// Starts as true, not false; any code that reads it before something updates it sees true.
        /// </summary>
        private bool noBackupPossible = true;

        /// <summary>
        /// Array of tab pages. It is not filled in the constructor bodies shown and stays null
        /// until assigned.
        /// </summary>
        private System.Windows.Forms.TabPage[] Pages;
        /// <summary>
        /// One flag per tab page. The letters match the page fields: Page0, Page1a to Page1q,
        /// Page2a to Page2f and Page3, which gives 25 flags for 25 pages. Each flag is false on a
        /// new form because that is the bool default.
        /// </summary>
        private bool initPage0;
        private bool initPage1A;
        private bool initPage1B;
        private bool initPage1C;
        private bool initPage1D;
        private bool initPage1E;
        private bool initPage1F;
        private bool initPage1G;
        private bool initPage1H;
        private bool initPage1I;
        private bool initPage1J;
        private bool initPage1K;
        private bool initPage1L;
        private bool initPage1M;
        private bool initPage1N;
        private bool initPage1O;
        private bool initPage1P;
        private bool initPage1Q;
        private bool initPage2A;
        /// <summary>
        /// Arrays whose element types match the five numbered pchkSetBtr, numBtr and numEff
        /// designer fields. They are null until assigned.
        /// </summary>
        private ctrlPictureCheckBox[] pchkSetBtr;
        private System.Windows.Forms.NumericUpDown[] numBtr;
        private System.Windows.Forms.NumericUpDown[] numEff;
        private bool initPage2B;
        private bool initPage2C;
        /// <summary>
        /// Separate from configExportLog and not set by either constructor here.
        /// </summary>
        private ConfigExportLogBtr lastConfigExportLog;
        private bool initPage2D;
        private bool initPage2E;
        private bool initPage2F;
        private ShedulerStatistisParams shedulerStatistisParams;
        private bool initPage3;
        /// <summary>
        /// Standard WinForms designer container. The control fields below it are the designer's
        /// controls, created by InitializeComponent in the parameterless constructor.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.GroupBox groupPage0;
        private System.Windows.Forms.GroupBox groupPage2A_Log;
        private RwDataGridView dgvActionList;
        private System.Windows.Forms.GroupBox groupPage2B_Btr;
        private System.Windows.Forms.GroupBox groupPage3;
        private System.Windows.Forms.GroupBox groupPage1Modules;
        private System.Windows.Forms.GroupBox groupPage2C_Export;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grpLog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// These three log filter options, and chkLogFilterMax with numLogFilterMax below, are
        /// public unlike most controls here, so code outside the form can read or set them
        /// directly.
        /// </summary>
        public System.Windows.Forms.RadioButton optLogFilterAll;
        public System.Windows.Forms.RadioButton optLogFilterNew;
        public System.Windows.Forms.RadioButton optLogFilterRange;
        private System.Windows.Forms.Panel panelPage2A;
        private System.Windows.Forms.GroupBox grpFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public System.Windows.Forms.CheckBox chkLogFilterMax;
        public System.Windows.Forms.NumericUpDown numLogFilterMax;
        private System.Windows.Forms.Label lblLogFilterMax;
        private System.Windows.Forms.CheckBox chkFilterCrashOnly;
        private System.Windows.Forms.DataGridViewImageColumn colActionImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActionType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Five numbered picture checkboxes, each followed by a pair of numeric boxes numbered the
        /// same. Their types match the element types of the pchkSetBtr, numBtr and numEff arrays
        /// above.
        /// </summary>
        private ctrlPictureCheckBox pchkSetBtr1;
        private ctrlPictureCheckBox pchkSetBtr2;
        private ctrlPictureCheckBox pchkSetBtr3;
        private ctrlPictureCheckBox pchkSetBtr4;
        private ctrlPictureCheckBox pchkSetBtr5;
        private System.Windows.Forms.Label lblUserBtr;
        private System.Windows.Forms.Label lblSetBtr;
        private System.Windows.Forms.Label lblSetEff;
        private System.Windows.Forms.NumericUpDown numBtr1;
        private System.Windows.Forms.NumericUpDown numEff1;
        private System.Windows.Forms.NumericUpDown numBtr2;
        private System.Windows.Forms.NumericUpDown numEff2;
        private System.Windows.Forms.NumericUpDown numBtr3;
        private System.Windows.Forms.NumericUpDown numEff3;
        private System.Windows.Forms.NumericUpDown numBtr4;
        private System.Windows.Forms.NumericUpDown numEff4;
        private System.Windows.Forms.NumericUpDown numBtr5;
        private System.Windows.Forms.NumericUpDown numEff5;
        private System.Windows.Forms.Panel panelPage2B;
        private System.Windows.Forms.GroupBox groupBtr;
        private System.Windows.Forms.GroupBox grpExportRange;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.RadioButton optExportAll;
        private System.Windows.Forms.RadioButton optExportRange;
        private System.Windows.Forms.NumericUpDown numExportRange;
        private System.Windows.Forms.GroupBox grpFormat;
        private System.Windows.Forms.GroupBox grpExportPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panelLogSeparator1;
        private System.Windows.Forms.NumericUpDown numReadLogRange;
        private RwDropDownList cmbReadLogRangeType;
        private System.Windows.Forms.GroupBox groupExecuteRepeat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        /// <summary>
        /// Repeat choices: none, days, weekday, month day and last day of month, plus hours and
        /// minutes declared further down. Each choice has its own numeric box or checkbox group.
        /// </summary>
        private System.Windows.Forms.RadioButton optRepeateNone;
        private System.Windows.Forms.RadioButton optRepeatDays;
        private System.Windows.Forms.RadioButton optRepeatWeekday;
        private System.Windows.Forms.RadioButton optRepeatMonthDay;
        private System.Windows.Forms.RadioButton optRepeatEveryLastDayOfMonth;
        private System.Windows.Forms.NumericUpDown numRepeatDays;
        /// <summary>
        /// Seven weekday checkboxes, Monday to Sunday, with one short label each below.
        /// </summary>
        private System.Windows.Forms.CheckBox chkRepeatMondays;
        private System.Windows.Forms.CheckBox chkRepeatTuesdays;
        private System.Windows.Forms.CheckBox chkRepeatWednesdays;
        private System.Windows.Forms.CheckBox chkRepeatThursdays;
        private System.Windows.Forms.CheckBox chkRepeatFridays;
        private System.Windows.Forms.CheckBox chkRepeatSaturdays;
        private System.Windows.Forms.CheckBox chkRepeatSundays;
        private System.Windows.Forms.Label lblRepeatEveryLastDayOfMonth;
        private System.Windows.Forms.NumericUpDown numRepeatMonthDay;
        private System.Windows.Forms.RadioButton optRepeatHours;
        private System.Windows.Forms.RadioButton optRepeatMinutes;
        private System.Windows.Forms.NumericUpDown numRepeatHours;
        private System.Windows.Forms.NumericUpDown numRepeatMinutes;
        private System.Windows.Forms.Label lblRepeatMinutes;
        private System.Windows.Forms.Label lblRepeatHours;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWeekdays;
        private System.Windows.Forms.Label lblRepeatDays;
        private System.Windows.Forms.Label lblMo;
        private System.Windows.Forms.Label lblTu;
        private System.Windows.Forms.Label lblWe;
        private System.Windows.Forms.Label lblTh;
        private System.Windows.Forms.Label lblFr;
        private System.Windows.Forms.Label lblSa;
        private System.Windows.Forms.Label lblSu;
        private System.Windows.Forms.GroupBox groupWeekdays;
        private System.Windows.Forms.GroupBox groupFirstExecute;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Two date-time pickers of the same auto-size type, one for the date and one for the time
        /// of the first run.
        /// </summary>
        private ctrlDateTimePickerAutoSize dtpFirstExecuteDate;
        private ctrlDateTimePickerAutoSize dtpFirstExecuteTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPage3;
        private RwLabel lblFirstExecuteHint;
        private System.Windows.Forms.Label lblRepeatMonthDay;
        private System.Windows.Forms.Label lblSelectModul;
        private ctrlModulTreeViewExSave ModulTreeView;
        private System.Windows.Forms.GroupBox groupContent;
        private System.Windows.Forms.Panel panelLogSeparator2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// Public content options for battery only, battery and log, or log only, so they can be
        /// reached from outside the form like the log filter options.
        /// </summary>
        public System.Windows.Forms.RadioButton optBtrOnly;
        public System.Windows.Forms.RadioButton optBtrAndLog;
        public System.Windows.Forms.RadioButton optLogOnly;
        private System.Windows.Forms.GroupBox groupLogDel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.NumericUpDown numDelLogCount;
        private ctrlDropDownDayWeekMonth cmbLogDelType;
        private RwPictureBox picLogDel;
        private RwLabel lblLogDel;
        private ctrlDropDownDayWeekMonth cmbExportRangeType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.RadioButton optExcel_MEKM3;
        private RwToolStrip toolStripModules;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnSearchPrev;
        private System.Windows.Forms.ToolStripButton btnSearchNext;
        private RwLabel lblLogDelBackupHint;
        private System.Windows.Forms.TableLayoutPanel panelPage2C;
        private System.Windows.Forms.Panel panelPage2AutoScroll;
        private System.Windows.Forms.RadioButton optCsv_MEKM3;
        private ctrlDropDownAutoSize cmbCsvType;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox chkCsvBinary;
        private RwLabel lblBinaryHint;
        /// <summary>
        /// Backup target options: none, file, cloud or FTP. The cloud and FTP choices each have
        /// their own table of username and password text boxes, and an optional split size.
        /// </summary>
        private System.Windows.Forms.RadioButton optNoBackup;
        private System.Windows.Forms.RadioButton optBackupFile;
        private System.Windows.Forms.RadioButton optBackupCloud;
        private System.Windows.Forms.RadioButton optBackupFtp;
        private System.Windows.Forms.TableLayoutPanel tableCloud;
        private System.Windows.Forms.Label lblCloudUsername;
        private System.Windows.Forms.Label lblCloudPassword;
        private System.Windows.Forms.TableLayoutPanel tableUserFtp;
        private System.Windows.Forms.Label lblUserFtpUrl;
        private System.Windows.Forms.Label lblUserFtpUsername;
        private System.Windows.Forms.Label lblUserFtpPassword;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.CheckBox chkUserFtpLimit;
        private System.Windows.Forms.NumericUpDown numUserFtpLimit;
        private System.Windows.Forms.Label lblUserFtpLimitUnit;
        private RwTextBox txtCloudUsername;
        private RwTextBox txtCloudPassword;
        private RwTextBox txtUserFtpUrl;
        private RwTextBox txtUserFtpUsername;
        private RwTextBox txtUserFtpPassword;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.LinkLabel linkEasyCloud;
        private System.Windows.Forms.CheckBox chkCloudSplit;
        private System.Windows.Forms.NumericUpDown numCloudSplit;
        private System.Windows.Forms.Label lblCloudSplitUnit;
        private System.Windows.Forms.CheckBox chkUserFtpSplit;
        private System.Windows.Forms.NumericUpDown numUserFtpSplit;
        private System.Windows.Forms.Label lblUserFtpSplitUnit;
        /// <summary>
        /// Group checkbox that frames the backup password box and its warning label.
        /// </summary>
        private RwGroupCheckBox chkBoxCrypt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtBackupPassword;
        private RwLabel lblBackupPasswordWarning;
        private ctrlDropDownAutoSize cmbTimeType;
        private System.Windows.Forms.Label lblAnonymizeResetter;
        private System.Windows.Forms.NumericUpDown numAnonymizeCauser;
        private System.Windows.Forms.Label lblAnonymizeCauser;
        private ctrlDropDownDayWeekMonth cmbAnonymizeCauserType;
        private System.Windows.Forms.GroupBox groupPage1Users;
        private System.Windows.Forms.Label lblSelectUser;
        private UserTreeView UserTreeView;
        private System.Windows.Forms.RadioButton optAnonymizeByMEKMTime;
        private System.Windows.Forms.RadioButton optAnonymizeByRealAlarmTime;
        /// <summary>
        /// Tab control with no visible tabs that holds all the Page fields below. Which pages
        /// appear is decided in code through SetPages, not by the user clicking tabs.
        /// </summary>
        private RwInvisibleTabControl tabPages;
        /// <summary>
        /// The page fields are declared out of order; Page1d to Page1q and Page2e to Page2f come
        /// further down, but they follow the same naming as the init flags.
        /// </summary>
        private System.Windows.Forms.TabPage Page0;
        private System.Windows.Forms.TabPage Page1a_Type;
        private System.Windows.Forms.TabPage Page1b_Modul;
        private System.Windows.Forms.TabPage Page1c_User;
        private System.Windows.Forms.TabPage Page2a_Log;
        private System.Windows.Forms.TabPage Page2b_Btr;
        private System.Windows.Forms.TabPage Page2c_Export;
        private System.Windows.Forms.TabPage Page2d_Report;
        private System.Windows.Forms.TabPage Page3_Time;
        private ReportTreeView ReportTreeView;
        private System.Windows.Forms.GroupBox groupReport;
        private System.Windows.Forms.TabPage Page1d_Battery;
        private System.Windows.Forms.TabPage Page1e_Profile;
        private System.Windows.Forms.TabPage Page1f_CrashProfile;
        private System.Windows.Forms.TabPage Page1g_KpiProfile;
        private System.Windows.Forms.TabPage Page1h_FiProfile;
        private System.Windows.Forms.TabPage Page1i_AlarmProfile;
        private System.Windows.Forms.TabPage Page1j_ModulGroups;
        private System.Windows.Forms.TabPage Page1k_UserGroups;
        private System.Windows.Forms.TabPage Page1l_BatteryGroups;
        private System.Windows.Forms.TabPage Page1m_Shifts;
        private System.Windows.Forms.TabPage Page1n_HolidayLists;
        private System.Windows.Forms.TabPage Page1o_ModulClasses;
        private ModulClassTreeView modulClassTreeView;
        private System.Windows.Forms.TabPage Page1p_TimePeriod;
        private System.Windows.Forms.TabPage Page1q_TrainingEvents;
        private System.Windows.Forms.GroupBox groupBatteries;
        private System.Windows.Forms.GroupBox groupProfiles;
        private System.Windows.Forms.GroupBox groupCrashProfiles;
        private System.Windows.Forms.GroupBox groupKpiProfiles;
        private System.Windows.Forms.GroupBox groupFinanceProfiles;
        private System.Windows.Forms.GroupBox groupAlarmProfiles;
        private System.Windows.Forms.GroupBox groupModulGroups;
        private System.Windows.Forms.GroupBox groupUserGroups;
        private System.Windows.Forms.GroupBox groupBatteryGroups;
        private System.Windows.Forms.GroupBox groupShifts;
        private System.Windows.Forms.GroupBox groupHolidayLists;
        private System.Windows.Forms.GroupBox groupModulClasses;
        private System.Windows.Forms.GroupBox groupTimePeriod;
        private System.Windows.Forms.GroupBox groupTrainingEvents;
        private System.Windows.Forms.GroupBox groupReportSettings;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Panel panelPage3;
        private System.Windows.Forms.Panel panelPage2d_Report;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPage2d_Report;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        /// <summary>
        /// Three picture radio buttons for the report file format: PDF, Excel or Word.
        /// </summary>
        private ctrlPictureRadioButton optReportPdf;
        private ctrlPictureRadioButton optReportExcel;
        private ctrlPictureRadioButton optReportWord;
        private System.Windows.Forms.Label lblReportFilename;
        private System.Windows.Forms.TextBox txtReportFilename;
        private System.Windows.Forms.Label lblReportFilenameAddDate;
        private System.Windows.Forms.TextBox txtReportEmailAddresses;
        /// <summary>
        /// Directory pickers of one shared control type. Export and report use these two, and Tesma
        /// and statistic have their own further down.
        /// </summary>
        private ctrlShedulerTaskDirectory ExportDirectory;
        private ctrlShedulerTaskDirectory ReportDirectory;
        private System.Windows.Forms.GroupBox groupReportHeadFoot;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.Label lblReportHeadline;
        private System.Windows.Forms.Label lblReportFootline;
        private System.Windows.Forms.TextBox txtReportHeadline;
        private System.Windows.Forms.TextBox txtReportFootline;
        private System.Windows.Forms.GroupBox groupReportFilename;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private RwLabel lblReportFilenameHint;
        private ModulGroupTreeView modulGroupTreeView1;
        private UserGroupTreeView userGroupTreeView1;
        private UserGroupTreeView batteryGroupTreeView1;
        private UserTreeView batteryTreeView1;
        private TrainingEventTreeView tvTrainingEvents;
        private ShiftTreeView tvShift;
        private ShiftTreeView tvHoliday;
        private ProfileTreeView tvProfiles;
        private UniversalTreeView tvFiProfiles;
        private AlarmProfileTreeView tvAlarmProfiles;
        private ProfileTreeView tvCrashProfiles;
        private ProfileTreeView tvKpiProfiles;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.Label lblReportTimeDays;
        private System.Windows.Forms.NumericUpDown numReportTimespanLastXDays;
        private System.Windows.Forms.Label lblDays;
        /// <summary>
        /// Report time span options: today, yesterday, or a number of days given by the two numeric
        /// boxes that follow.
        /// </summary>
        private System.Windows.Forms.RadioButton optReportTimeToday;
        private System.Windows.Forms.RadioButton optReportTimeYesterday;
        private System.Windows.Forms.RadioButton optReportTimeNum;
        private System.Windows.Forms.NumericUpDown numReportTimespanTillDayY;
        private System.Windows.Forms.Label lblDays2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblReportsMailSubject;
        private System.Windows.Forms.TextBox txtReportsMailSubject;
        private System.Windows.Forms.CheckBox chkReportSendMailDoReturnReceipt;
        /// <summary>
        /// Group checkbox for sending the report by mail; the address, subject and return-receipt
        /// controls sit with it.
        /// </summary>
        private RwGroupCheckBox chkReportSendMail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.Label lblReportEmailAddresses;
        private RwGroupCheckBox chkReportSave;
        private System.Windows.Forms.TableLayoutPanel tableNoBackupPossible;
        private System.Windows.Forms.PictureBox picNoBackupWarning;
        private RwLabel lblNoBackupPossible;
        /// <summary>
        /// Tesma page, with a group checkbox holding the URL, customer ID, username and password
        /// text boxes.
        /// </summary>
        private System.Windows.Forms.TabPage Page2e_Tesma;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPage2e_Tesma;
        private RwGroupCheckBox groupBoxTesmaProtocol;
        private ctrlShedulerTaskDirectory TesmaDirectory;
        private System.Windows.Forms.Label lblTesmaUrl;
        private System.Windows.Forms.Label lblTesmaCustomerID;
        private System.Windows.Forms.Label lblTesmaUsername;
        private System.Windows.Forms.Label lblTesmaPassword;
        private System.Windows.Forms.TextBox txtTesmaUrl;
        private System.Windows.Forms.TextBox txtTesmaCustomerID;
        private System.Windows.Forms.TextBox txtTesmaUsername;
        private System.Windows.Forms.TextBox txtTesmaPassword;
        private System.Windows.Forms.GroupBox groupBoxTesma;
        private System.Windows.Forms.Panel panelPage2e_Tesma;
        /// <summary>
        /// Statistic page. It has save and mail group checkboxes like the report page, plus period,
        /// image, date and time format drop-downs.
        /// </summary>
        private System.Windows.Forms.TabPage Page2f_Statistic;
        private System.Windows.Forms.GroupBox groupStatisticSettings;
        private System.Windows.Forms.Panel panelPage2f_Statistic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPage2f_Statistic;
        private System.Windows.Forms.Label lblStatisticFilename;
        private RwGroupCheckBox chkStatisticSave;
        private ctrlShedulerTaskDirectory StatisticDirectory;
        private RwGroupCheckBox chkStatisticSendMail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.Label lblStatisticEmailAddresses;
        private System.Windows.Forms.Label lblStatisticMailSubject;
        private System.Windows.Forms.TextBox txtStatisticMailSubject;
        private System.Windows.Forms.TextBox txtStatisticEmailAddresses;
        private System.Windows.Forms.CheckBox chkStatisticSendMailDoReturnReceipt;
        private System.Windows.Forms.TextBox txtStatisticFilename;
        private System.Windows.Forms.Label lblStatisticFilenameAddDate;
        private RwLabel lblStatisticFilenameHint;
        private System.Windows.Forms.Label lblStatisticImage;
        private System.Windows.Forms.Label lblStatisticData;
        private System.Windows.Forms.Label lblStatisticPeriod;
        private System.Windows.Forms.Label lblStatisticSubjectWithDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label lblStatisticPeriodSize;
        private ctrlDropDownAutoSize cmblStatisticPeriod;
        private RwNumericUpDown numStatisticInterval;
        private System.Windows.Forms.Label lblStatisticPeriodSize2;
        private RwLabel lblStatisticPeriodHint;
        private System.Windows.Forms.Label lblStatisticElementList;
        private System.Windows.Forms.FlowLayoutPanel flowStatisticImageSize;
        private ctrlDropDownAutoSize cmbImageType;
        private System.Windows.Forms.NumericUpDown numImageSize;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.Label lblImageSize;
        private System.Windows.Forms.Label lblDateFormat;
        private ctrlDropDownAutoSize cmbDateFormat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTimeFormat;
        private ctrlDropDownAutoSize cmbTimeFormat;
        private ctrlDropDownAutoSize cmbStatisticData;
        private ctrlDropDownAutoSize cmbStatisticElementList;

        #region constructor
        /// <summary>
        /// Parameterless constructor. It builds the designer controls first, so that every
        /// Translate call after it runs on a fully created form.
        /// </summary>
        public frmShedulerTask()
        {
            InitializeComponent();

            // The Translate call with no arguments comes before the keyed calls. Each keyed call
            // then pairs a lookup key with a German default text.
            base.Translate();

            base.Translate("SheduledAction"                        , "Geplante Aktion");

            // Label text for the backup choice.
            base.Translate("DoBackup"                              , "Sicherung erstellen:");

            // Texts for deleting and anonymising log data, each with a variant for entries older
            // than a given age. They are followed by two hints recommending a backup first.
            base.Translate("DelLog"                                , "Logbuchdaten löschen");
            base.Translate("DelLogBefore"                          , "Logbuchdaten löschen, die älter sind als");
            base.Translate("AnonymizateLog"                        , "Logbuchdaten anonymisieren");
            base.Translate("AnonymizateLogBefore"                  , "Logbuchdaten anonymisieren, die älter sind als");
            base.Translate("DelLogBackupHintNeu"                   , "Vor dem Löschen des Logbuchs sollte zur Sicherheit erst ein Backup erstellt werden!");
            base.Translate("AnonymizateLogBackupHint"              , "Es wird empfohlen, zuerst ein Backup zu erstellen, da das Anonymisieren des Logbuchs nicht rückgängig gemacht werden kann!");

            base.Translate("SaveExportAt"                          , "Speicherort:");

            // Texts for anonymising the module and user alarm centres, plus their own backup hint.
            base.Translate("AnonymizateModulAlarms"                , "Modul-Alarmzentrale anonymisieren");
            base.Translate("AnonymizatUserAlarms"                  , "Benutzer-Alarmzentrale anonymisieren");
            base.Translate("AnonymizateAlarmsBackupHint"           , "Es wird empfohlen, zuerst ein Backup zu erstellen, da das Anonymisieren der Alarmzentrale nicht rückgängig gemacht werden kann!");

            // Two pairs of hint texts for the case where no automatic backup can be made. One pair
            // is for a missing database, and one is for a user without the right to make backups.
            base.Translate("NoDatabase"                            , "Ein automatisches Erstellen von Backups ist leider nicht möglich.");
            base.Translate("IT_Backups1"                           , "Sprechend Sie ggf. mit Ihrer IT um regelmäßige Backups erstellen zu lassen.");

            base.Translate("NoBackupRight"                         , "Sie besitzen nicht das nötige Bedienrecht um Backups erstellen zu dürfen.");
            base.Translate("IT_Backups2"                           , "Sprechend Sie ggf. mit Ihrer IT um diese Aktion mit einem automatschen Backup einzurichten.");

            // Texts for adding a list of modules, users or batteries to a statistic.
            base.Translate("StatisticElementListModul"             , "Liste der Module anfügen");
            base.Translate("StatisticElementListUser"              , "Liste der Benutzer anfügen");
            base.Translate("StatisticElementListBattery"           , "Liste der Batterien anfügen");
        }

        /// <summary>
        /// Full entry point. It chains to the overload taking softwareUser and Database, so that
        /// body runs before anything here. ParamsJson and shedulerStatisticTypes are used only by
        /// the statistic branch, and shedulerStatisticTypes defaults to Fuhrparkauslastung. So a
        /// statistic task opened without that argument takes that type's translated name for its
        /// file name, mail subject and task name.
        /// </summary>
        public frmShedulerTask(SoftwareUser softwareUser, Mekm3Sql Database, MekmDs.ActionTypes ActionType, String ParamsJson = null, FenneRix.ShedulerStatisticTypes shedulerStatisticTypes = FenneRix.ShedulerStatisticTypes.Fuhrparkauslastung, List<String> SelectedNodeNames = null) :
            this(softwareUser, Database)
        {
            // Without names there is no queue at all, so presetNodes stays null rather than empty.
            if (SelectedNodeNames != null)
            {
                presetNodes = new Queue<IEnumerable<string>>();
                presetNodes.Enqueue(SelectedNodeNames);
            }

            // InitPage0 receives the parameter. SetPages and the switch below read the member
            // this.ActionType, which the parameter name hides here, so the pages and the branch
            // follow whatever value that member holds after InitPage0.
            InitPage0(ActionType);
            SetPages(this.ActionType);

            // Action types not listed below create no config object and preset no second page.
            // Only Page0 setup, page selection and the final Next call apply to them.
            switch (this.ActionType)
            {
                // Log reading creates all three log and battery configs but presets only page 2A
                // from configReadLog.
                case MekmDs.ActionTypes.ReadLog: //Logbuch auslesen
                    configReadLog  = new ConfigReadLogBtr();
                    configReadBtr  = new ConfigSetUserBtr();
                    configExportLog = new ConfigExportLogBtr();
                    PresetValuesPage2A(configReadLog);
                    break;

                // Setting the user battery also creates all three configs and presets only page
                // 2B, from configReadBtr.
                case MekmDs.ActionTypes.SetUserBtr:  //Benutzerbatterie setzen
                    configReadLog  = new ConfigReadLogBtr();
                    configReadBtr  = new ConfigSetUserBtr();
                    configExportLog = new ConfigExportLogBtr();
                    PresetValuesPage2B(configReadBtr);
                    break;

                // All seven export formats, CSV and XML in three variants each plus XLSX, share
                // one branch. Page 2C is preset from configExportLog and the computer name, and
                // SetValuesPage2C is called afterwards, so the preset values are already there
                // when it runs.
                case MekmDs.ActionTypes.ExportLogFileCsvRaw:
                case MekmDs.ActionTypes.ExportLogFileCsvMrg:
                case MekmDs.ActionTypes.ExportLogFileCsvAmrg:
                case MekmDs.ActionTypes.ExportLogFileXmlRaw:
                case MekmDs.ActionTypes.ExportLogFileXmlMrg:
                case MekmDs.ActionTypes.ExportLogFileXmlAmrg:
                case MekmDs.ActionTypes.ExportLogFileXlsx:
                    configReadLog  = new ConfigReadLogBtr();
                    configReadBtr  = new ConfigSetUserBtr();
                    configExportLog = new ConfigExportLogBtr();
                    PresetValuesPage2C(configExportLog, ComputerName);
                    SetValuesPage2C();
                    break;

                // A new report config supplies the ReportID that InitPage1A uses. The report tree
                // is then made read-only, and page 2D is preset and set in the same
                // preset-then-set order as the other pages.
                case MekmDs.ActionTypes.ReportGenerate:
                    configReport = new MEKMReport2.ShedulerConfigType();
                    InitPage1A(configReport.ReportID);
                    ReportTreeView.ReadOnly = true;
                    PresetValuesPage2D(configReport, ComputerName);
                    SetValuesPage2D();
                    break;

                // Tesma follows the same pattern: new config, preset with the computer name, then
                // SetValuesPage2E.
                case MekmDs.ActionTypes.TesmaProtocol:
                    configTesma = new ConfigTesma();
                    PresetValuesPage2E(configTesma, ComputerName);
                    SetValuesPage2E();
                    break;

                // Three statistic types share this branch.
                case MekmDs.ActionTypes.Statistic_BtrPerModulOrUser:
                case MekmDs.ActionTypes.Statistic_BtrSentPerDay:
                case MekmDs.ActionTypes.Statistic_Alarms:
                    // InitPage2F runs first, with ParamsJson still raw and possibly null, before
                    // configStatistic is created in this branch.
                    InitPage2F(ParamsJson);
                    configStatistic = new ConfigStatistic();
                    // The file name and the mail subject both take the same translated statistic
                    // type name.
                    configStatistic.FileName = TranslateEnum(shedulerStatisticTypes);
                    txtStatisticMailSubject.Text = TranslateEnum(shedulerStatisticTypes);

                    // The task name joins the translated type with the period label text, read
                    // after InitPage2F has run. For example, type text "Alarms" and label text
                    // "Week" give the name "Alarms (Week)".
                    txtName.Text = TranslateEnum(shedulerStatisticTypes)+" ("+ lblStatisticPeriodSize.Text+")";

                    // Preset then set, as for the other pages, using the statistic config that was
                    // just filled in.
                    PresetValuesPage2F(configStatistic, ComputerName);
                    SetValuesPage2F();
                    break;
            }

            // PageNum is set to 0 here even though the field starts at 1. btnNext_Click then runs
            // once with null sender and null args, as if Next had been clicked from page zero. Any
            // use of those arguments in the handler would see null.
            PageNum = 0;
            btnNext_Click(null, null);
        }
        #endregion
    }
}
