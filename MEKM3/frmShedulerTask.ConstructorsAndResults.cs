/*
 * Builds the dialog that creates, edits or only shows a scheduled task, and exposes the user's
 * choices through read-only properties. Both constructors call Init first, which creates the
 * controls and fills the fixed lists, and then tie the masking of a few text boxes to the static
 * service-mode flag. The editing constructor turns the stored action parameters into the config
 * object for that action type, prepares and presets the matching page, presets the trigger page
 * and locks the action list. It then steps forward with btnNext_Click. Callers read the result
 * back through the properties below, most of which read live control state or the UsedTables
 * lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ValsaRa;
using static ValsaRa.MekmDs;
using AlroLor;
using MEKM3;
using RenveTix;
using MekmReportTreeView;
using MekmSession;
using VelvaRa;
using NorbeVex;
using ToolIcons = NorbeVex.ToolIcons;
using MEKM3;
using MekmTranslator;
using MEKMReport2;
using BriteRio;
using IxleRia.SolreLin;
using IxleRia.RwTreeViews;
using IxleRia.RwDataGridView;

namespace MEKM3
{
    public partial class frmShedulerTask : TransForm
    {
        /// <summary>
        /// Bearbeitungsmodes: Neuanlegen, Bearbeiten oder Anzeigen
        /// </summary>
        private enum editModes { newTask, editTask, viewTask };

        /// <summary>
        /// Dialog zum Erstellen neuer Aufgaben
        /// </summary>
        public frmShedulerTask(SoftwareUser softwareUser, Mekm3Sql Database)
        {
            // Both fields are set ahead of Init, so they already hold their values while Init and
            // the page setup it starts are running.
            this.actualSoftwareUser = softwareUser;
            this.editMode = editModes.newTask;
            // Init must come before any control is touched, because it calls InitializeComponent;
            // the directory and date presets below rely on the controls it creates.
            Init(Database);

            // ServiceMode is static, so its event keeps a reference to this form; the Disposed
            // handler removes that subscription again so no callback reaches a disposed form.
            this.Disposed += FrmShedulerTask_Disposed;
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
            // Called once by hand so the masking matches the current service mode before the first
            // change event fires.
            ServiceMode_ActiveChanged(null, null);

            // A new task gets a fresh ID, while the editing constructor keeps the stored one. All
            // three config objects start empty, so each exists before any action is chosen.
            this.taskID = Guid.NewGuid();
            this.configReadLog = new ConfigReadLogBtr();
            this.configReadBtr = new ConfigSetUserBtr();
            this.configExportLog = new ConfigExportLogBtr();

            // The export page is preset from an empty config with an empty computer name.
            PresetValuesPage2C(this.configExportLog, "");

            #region Verzeichnisse vorbelegen

            // A remembered directory is only used if it is not blank and still exists on disk;
            // otherwise the export control keeps its default path.
            if (!string.IsNullOrWhiteSpace(MekmUserSettings.UserSettings.LastReportDirectory) && Directory.Exists(MekmUserSettings.UserSettings.LastReportDirectory))
            {
                this.ReportDirectory.ExportPath = MekmUserSettings.UserSettings.LastReportDirectory;
            }

            if (!string.IsNullOrWhiteSpace(MekmUserSettings.UserSettings.LastStatisticDirectory) && Directory.Exists(MekmUserSettings.UserSettings.LastStatisticDirectory))
            {
                this.StatisticDirectory.ExportPath = MekmUserSettings.UserSettings.LastStatisticDirectory;
            }

            #endregion

            #region Ausgabetermin vorbelegen
            // DateTime.Now is read once so that both pickers agree. The date picker gets midnight
            // of today and the time picker gets the full timestamp. NextTrigger later joins the
            // date with the hour and minute, so 14:37:22 gives today at 14:37:00.
            var nun = DateTime.Now;
            this.dtpFirstExecuteDate.Value = nun.Date;
            this.dtpFirstExecuteTime.Value = nun;
            #endregion
        }

        /// <summary>
        /// Dialog zum Bearbeiten vorhandener Aufgaben
        /// </summary>
        /// <param name="Database">Datenbankverbindung</param>
        /// <param name="softwareUser">Softwarebenutzer</param>
        public frmShedulerTask(SoftwareUser softwareUser
            , Mekm3Sql Database
            , Guid ID
            , string Name
            , Guid ModulOrGroup
            , string SelectedNodes1
            , string SelectedNodes2
            , DateTime NextTrigger
            , short TriggerType 
            , long TriggerValue
            , short ActionType
            , string ActionParams
            , string ParamsJson
            , string ComputerName 
            , bool ViewOnly)
        {
            // These are interim values only. PageNum is set back to 0 before the closing
            // btnNext_Click calls.
            this.PageNum = 1;
            presetID = Guid.Empty;

            // Both lists start empty, and the result properties treat an empty list as "nothing
            // selected". UsedDataTypes[i] belongs to UsedTables[i].
            this.UsedTables = new List<ITreeViewSelectNodes>();
            this.UsedDataTypes = new List<ReportDataTypes>();

            this.noBackupPossible = true;

            this.actualSoftwareUser = softwareUser;
            // ViewOnly picks view mode, which greys out the page groups further down.
            this.editMode = ViewOnly ? editModes.viewTask : editModes.editTask;
            Init(Database);

            this.Disposed += FrmShedulerTask_Disposed;
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
            ServiceMode_ActiveChanged(null, null);

            this.taskID = ID;
            this.txtName.Text = Name;
            // SetPages receives the ActionType property, which is read back from the selected grid
            // row and not from the raw parameter.
            InitPage0((ActionTypes)ActionType);
            SetPages(this.ActionType);

            // Holds the stored module or group ID so the page setup can preselect it.
            this.presetID = ModulOrGroup;

            // Stored node selections are tab-separated, and each list becomes one queue entry in
            // table order; "a\tb" becomes {"a","b"}. The second list is only queued when the first
            // is present.
            if (!string.IsNullOrWhiteSpace(SelectedNodes1))
            {
                presetNodes = new Queue<IEnumerable<string>>();
                presetNodes.Enqueue(SelectedNodes1.Split('\t'));

                if (!string.IsNullOrWhiteSpace(SelectedNodes2))
                {
                    presetNodes.Enqueue(SelectedNodes2.Split('\t'));
                }
            }

            // Each branch decodes ActionParams into the config for its action type and leaves the
            // other configs empty. It then runs the matching Init, Preset and (where present)
            // SetValues steps for that page, in that order.
            switch (this.ActionType)
            {
                case ActionTypes.ReadLog:
                    #region Datenbankmodul Stundenstände-Log
                    // For log reading, ActionParams holds the ConfigReadLogBtr settings.
                    this.configReadLog = new ConfigReadLogBtr(ActionParams);
                    this.configReadBtr = new ConfigSetUserBtr();
                    this.configExportLog = new ConfigExportLogBtr();
                    InitPage2A();
                    PresetValuesPage2A(this.configReadLog);
                    #endregion
                    break;
                case ActionTypes.ReadBtr:
                    #region Datenbankmodul Benutzerdatenbank
                    this.configReadLog = new ConfigReadLogBtr();
                    this.configReadBtr = new ConfigSetUserBtr(ActionParams);
                    this.configExportLog = new ConfigExportLogBtr();
                    InitPage2B();
                    PresetValuesPage2B(this.configReadBtr);
                    #endregion
                    break;
                // Every computer and user export type shares page 2C and the ConfigExportLogBtr
                // parameter format.
                case ActionTypes.ReadComputer:
                case ActionTypes.ReadInactiveComputer:
                case ActionTypes.ExportUserUploadCsv:
                case ActionTypes.ExportUserUploadTesma:
                case ActionTypes.ExportUserFtpCsv:
                case ActionTypes.ExportUserFtpIntern:
                case ActionTypes.ExportUserCloud:
                    #region Export

                    this.configReadLog = new ConfigReadLogBtr();
                    this.configReadBtr = new ConfigSetUserBtr();
                    this.configExportLog = new ConfigExportLogBtr(ActionParams);
                    InitPage2C();
                    PresetValuesPage2C(this.configExportLog, ComputerName);
                    SetValuesPage2C();

                    #endregion
                    break;
                case ActionTypes.Report:

                    #region Datenbankmodul Berichtsversand

                    // Report parameters are XML. The ReportID taken from them selects the report
                    // on page 1A, and the report tree is then made read-only so the chosen report
                    // stays fixed while editing.
                    this.configReport = ShedulerConfigType.ReadFromXml(ActionParams);

                    InitPage1A(this.configReport.ReportID);

                    this.ReportTreeView.ReadOnly = true;
                    InitPage2D();
                    PresetValuesPage2D(this.configReport, ComputerName);
                    SetValuesPage2D();

                    #endregion
                    break;
                case ActionTypes.Tesma:

                    #region Datenbankmodul Tesma-Versand

                    // Tesma parameters are parsed by the ConfigTesma constructor.
                    this.configTesma = new ConfigTesma(ActionParams);

                    this.InitPage2E();
                    this.PresetValuesPage2E(this.configTesma, ComputerName);
                    this.SetValuesPage2E();

                    #endregion
                    break;
                case ActionTypes.ExportStatistic:
                case ActionTypes.Datapipeline:
                case ActionTypes.ExportSignals:

                    #region Datenbankmodul Statistik-Versand

                    // Statistic, data pipeline and signal export share page 2F; ParamsJson is used
                    // only on this branch.
                    this.configStatistic = ConfigStatistic.Create(ActionParams);

                    InitPage2F(ParamsJson);
                    this.PresetValuesPage2F(this.configStatistic, ComputerName);
                    this.SetValuesPage2F();

                    #endregion
                    break;
            }

            // The trigger page is preset last. The stored short and long values are cast to
            // TriggerTypes and used directly.
            PresetValuesPage3(NextTrigger, (TriggerTypes)TriggerType, (long)TriggerValue);

            // The action type of an existing task cannot be changed, so the action list is
            // disabled and drawn in grey.
            this.dgvActionList.Enabled = false;
            this.dgvActionList.BackgroundColor = SystemColors.ControlLight;
            this.dgvActionList.DefaultCellStyle.BackColor = SystemColors.ControlLight;
            this.dgvActionList.DefaultCellStyle.SelectionBackColor = SystemColors.ControlDarkDark;
            this.dgvActionList.DefaultCellStyle.ForeColor = SystemColors.GrayText;
            this.dgvActionList.DefaultCellStyle.SelectionForeColor = SystemColors.ControlLight;

            // View mode also disables the groups of pages 0, 1, 2A, 2B, 2C and 3.
            if (editMode == editModes.viewTask)
            {
                this.groupPage0.Enabled = false;
                this.groupPage1Modules.Enabled = false;
                this.groupPage1Users.Enabled = false;
                this.groupPage2A_Log.Enabled = false;
                this.groupPage2B_Btr.Enabled = false;
                this.groupPage2C_Export.Enabled = false;
                this.groupPage3.Enabled = false;
            }

            // With PageNum at 0, a simulated Next click moves past the first page. Report tasks
            // get one more click, so they move one page further.
            this.PageNum = 0;
            this.btnNext_Click(null, null);

            if (this.ActionType == ActionTypes.Report)
            {
                this.btnNext_Click(null, null);
            }
        }

        private void FrmShedulerTask_Disposed(object sender, EventArgs e)
        {
            // Removes the static subscription made in the constructors.
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
        }

        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            // While service mode is active, the e-mail address boxes and the Tesma user name and
            // customer ID show '*' for every character. '\0' switches WinForms masking off again.
            if (ServiceMode.Active)
            {
                this.txtReportEmailAddresses.PasswordChar = '*';

                this.txtTesmaUsername.PasswordChar = '*';
                this.txtTesmaCustomerID.PasswordChar = '*';

                this.txtStatisticEmailAddresses.PasswordChar = '*';
            }
            else
            {

                this.txtReportEmailAddresses.PasswordChar = '\0';

                this.txtTesmaUsername.PasswordChar = '\0';
                this.txtTesmaCustomerID.PasswordChar = '\0';

                this.txtStatisticEmailAddresses.PasswordChar = '\0';
            }
        }

        private void Init(Mekm3Sql Database)
        {
            // The connection is stored before InitializeComponent and the page setup that follows.
            this.Database = Database;

            InitializeComponent();

            // Mono's GroupBox counts its caption twice when it measures itself: an auto-sized group
            // with a filling child grew on every layout pass until its page could not be painted.
            // Under Mono the groups keep their designed size.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // keepSize is declared as null first so the lambda can call itself recursively. It
                // walks every nested control and turns off AutoSize on each GroupBox at any depth.
                Action<Control> keepSize = null;
                keepSize = parent => { foreach (Control control in parent.Controls) { if (control is GroupBox) control.AutoSize = false; keepSize(control); } };
                keepSize(this);
            }

            // The fixed start size of 500x620 can be replaced by a stored window size on the next
            // line.
            this.Size = new System.Drawing.Size(500, 620);

            MekmUserSettings.UserSettings.RestoreWindowSize(this);

            // Runs after InitializeComponent, so the controls to be translated already exist.
            Translate();

            this.txtBackupPassword.Dock = DockStyle.Fill;
            this.txtBackupPassword.GotFocus += (a, b) => { this.txtBackupPassword.SelectAll(); };
            this.txtBackupPassword.MouseClick += (a, b) => { this.txtBackupPassword.SelectAll(); };
            // Tag becomes "*" on any text change, including one made by code. It is never cleared
            // here.
            this.txtBackupPassword.TextChanged += (a, b) => { this.txtBackupPassword.Tag = "*"; };

            #region Einheiten

            this.lblUserFtpLimitUnit.Text = CommonTranslations.GB;
            this.lblCloudSplitUnit.Text = CommonTranslations.MB;
            this.lblUserFtpSplitUnit.Text = CommonTranslations.MB;

            #endregion

            #region Csv-Formate
            // Tab, semicolon and comma delimiters, each tied to its ExportTypes value. Index 0
            // makes tab the default.
            this.cmbCsvType.ItemsAdd(new ConfigExportLogBtr.CsvType(CommonTranslations.Tab, "\t", ConfigExportLogBtr.ExportTypes.CsvTab), true);
            this.cmbCsvType.ItemsAdd(new ConfigExportLogBtr.CsvType(CommonTranslations.Semikolon + " ( ; )", ";", ConfigExportLogBtr.ExportTypes.CsvSemikolon), true);
            this.cmbCsvType.ItemsAdd(new ConfigExportLogBtr.CsvType(CommonTranslations.Kolon + " ( , )", ",", ConfigExportLogBtr.ExportTypes.CsvKomma), true);
            this.cmbCsvType.SelectedIndex = 0;

            // The time column formats; index 0 makes HH:MM:SS the default.
            this.cmbTimeType.ItemsAdd(new object[]
            {
                new ConfigExportLogBtr.CsvTimeType("HH:MM:SS", ConfigExportLogBtr.TimeExportTypes.Format_HHMMSS)
                , new ConfigExportLogBtr.CsvTimeType(CommonTranslations.Hours, ConfigExportLogBtr.TimeExportTypes.Format_Hours)
                , new ConfigExportLogBtr.CsvTimeType(CommonTranslations.Minutes, ConfigExportLogBtr.TimeExportTypes.Format_Minutes)
                , new ConfigExportLogBtr.CsvTimeType(CommonTranslations.Seconds, ConfigExportLogBtr.TimeExportTypes.Format_Seconds)
            });

            this.cmbTimeType.SelectedIndex = 0;
            #endregion

            #region Aktionsliste
            // The action list is first built with Ready; the editing constructor later calls
            // InitPage0 again with the stored type.
            this.InitPage0(ActionTypes.Ready);
            #endregion

            #region ToobStrip1
            this.toolStripModules.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            this.btnSearch.Image = RessourceIcons.Search.ToBitmap();
            this.btnSearchNext.Image = RessourceIcons.SearchNext.ToBitmap();
            this.btnSearchPrev.Image = RessourceIcons.SearchPrev.ToBitmap();

            this.btnSearch.ToolTipText = DialogTranslations.Search;
            this.btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
            this.btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
            #endregion

            this.btnBack.Image = ToolIcons.Prev.ToBitmap();
            this.btnNext.Image = ToolIcons.Next.ToBitmap();
            this.btnCancel.Image = ToolIcons.Exit.ToBitmap();

            this.btnOK.Image = RessourceIcons.Sheduler.ToBitmap();

            // All four buttons get the size of the largest one. The minimum width is the button
            // panel width plus 16, and a minimum height of 0 means no height limit.
            RwSizer.SetAllToMaxSize(new[] { this.btnBack, this.btnNext, this.btnCancel, btnOK });

            this.MinimumSize = new Size(this.tableLayoutPanelButtons.Width + 16, 0);

            // Starts on the first page with the OK button hidden.
            this.PageNum = 0;
            this.tabPages.SelectedIndex = 0;

            btnOK.Visible = false;

            this.txtName.Dock = DockStyle.Fill;
        }
        private void frmShedulerTask_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Either the fresh ID from the new-task constructor or the stored ID passed to the editing
        /// one.
        /// </summary>
        public Guid TaskID
        {
            get
            {
                return this.taskID;
            }
        }
        public string TaskName { get { return this.txtName.Text; } }
        /// <summary>
        /// Fixed icon IDs are returned for inactive-computer reads and Tesma, and the cloud export
        /// uses the user tree (Empty when it has no selection). The report-style types need exactly
        /// one selected ID in the first used table. Zero IDs, several IDs or no table give the
        /// multiple-selection ID. For one ID the part after the first colon is parsed: "a:b" throws
        /// in Guid.Parse and an ID without a colon throws on [1], and both return Empty. Every
        /// other type returns the module tree selection.
        /// </summary>
        public Guid LinkOrGroup
        {
            get
            {
                switch (this.ActionType)
                {
                    case ActionTypes.ReadInactiveComputer:
                        return MekmGuids.GuidDatabaseIcon;
                    case ActionTypes.Tesma:
                        return MekmGuids.GuidDatabaseIcon;
                    case ActionTypes.ExportUserCloud:
                        return UserTreeView.SelectedLinkOrGroup ?? Guid.Empty;
                    case ActionTypes.Report:
                    case ActionTypes.ExportStatistic:
                    case ActionTypes.Datapipeline:
                    case ActionTypes.ExportSignals:
                        if ((this.UsedTables?.Count ?? 0) > 0)
                        {
                            string id = null;
                            // The loop stops at the second item, so a large selection is not
                            // enumerated in full.
                            foreach (var item in this.UsedTables[0].GetSelectedIDs())
                            {
                                if (id != null)
                                {
                                    return MekmGuids.GuidMultipleSelections;
                                }
                                id = item;
                            }

                            if (id == null)
                            {
                                return MekmGuids.GuidMultipleSelections;
                            }

                            try
                            {
                                return Guid.Parse(id.Split(':')[1]);
                            }
                            catch
                            { return Guid.Empty; }
                        }
                        else
                        {
                            return MekmGuids.GuidMultipleSelections;
                        }
                    default:
                        return this.ModulTreeView.SelectedID;
                }
            }
        }
        /// <summary>
        /// Uses the same rules as LinkOrGroup, but takes the user-or-group and module IDs of the
        /// trees. For report-style types both properties therefore return the same value.
        /// </summary>
        public Guid ElementOrGroup
        {
            get
            {
                switch (this.ActionType)
                {
                    case ActionTypes.ReadInactiveComputer:
                        return MekmGuids.GuidDatabaseIcon;
                    case ActionTypes.Tesma:
                        return MekmGuids.GuidDatabaseIcon;
                    case ActionTypes.ExportUserCloud:
                        return UserTreeView.SelectedUserOrGroup ?? Guid.Empty;
                    case ActionTypes.Report:
                    case ActionTypes.ExportStatistic:
                    case ActionTypes.Datapipeline:
                    case ActionTypes.ExportSignals:
                        if ((this.UsedTables?.Count ?? 0) > 0)
                        {
                            string id = null;
                            foreach (var item in this.UsedTables[0].GetSelectedIDs())
                            {
                                if (id != null)
                                {
                                    return MekmGuids.GuidMultipleSelections;
                                }
                                id = item;
                            }

                            if (id == null)
                            {
                                return MekmGuids.GuidMultipleSelections;
                            }

                            try
                            {
                                return Guid.Parse(id.Split(':')[1]);
                            }
                            catch { return Guid.Empty; }
                        }
                        else
                        {
                            return MekmGuids.GuidMultipleSelections;
                        }
                    default:
                        return this.ModulTreeView.SelectedModulID;
                }
            }
        }

        /// <summary>
        /// The main group comes from the first used table, or is Empty when there is none.
        /// </summary>
        public Guid SelectedMainGroup { get { return (this.UsedTables?.Count ?? 0) > 0 ? this.UsedTables[0].SelectedMainGroup : Guid.Empty; } }

        /// <summary>
        /// IDs are joined with tabs. This is null, not an empty string, when fewer tables are in
        /// use than the index needs.
        /// </summary>
        public string SelectedElementIDs1 { get { return (this.UsedTables?.Count ?? 0) >= 1 ? string.Join("\t", this.UsedTables[0].GetSelectedIDs()) : null; } }

        public string SelectedElementIDs2 { get { return (this.UsedTables?.Count ?? 0) >= 2 ? string.Join("\t", this.UsedTables[1].GetSelectedIDs()) : null; } }

        /// <summary>
        /// The tab-joined node lists use the same format that the editing constructor splits back
        /// into presetNodes.
        /// </summary>
        public string SelectedElementNodes1 { get { return (this.UsedTables?.Count ?? 0) >= 1 ? string.Join("\t", this.UsedTables[0].GetSelectedNodes()) : null; } }

        public string SelectedElementNodes2 { get { return (this.UsedTables?.Count ?? 0) >= 2 ? string.Join("\t", this.UsedTables[1].GetSelectedNodes()) : null; } }

        /// <summary>
        /// Null when no data type is recorded at that position.
        /// </summary>
        public ReportDataTypes? SelectedElementNodes1Type { get { return (this.UsedDataTypes?.Count ?? 0) >= 1 ? this.UsedDataTypes[0] : (ReportDataTypes?)null; } }

        public ReportDataTypes? SelectedElementNodes2Type { get { return (this.UsedDataTypes?.Count ?? 0) >= 2 ? this.UsedDataTypes[1] : (ReportDataTypes?)null; } }

        /// <summary>
        /// Seconds are dropped and the date part comes only from the date picker.
        /// </summary>
        public DateTime NextTrigger { get { var time = new TimeSpan(this.dtpFirstExecuteTime.Value.Hour, this.dtpFirstExecuteTime.Value.Minute, 0); var dt = this.dtpFirstExecuteDate.Value.Date; return dt.Add(time); } }
        /// <summary>
        /// The first checked option wins, in the order listed here; with none of them checked the
        /// task does not repeat.
        /// </summary>
        public TriggerTypes TriggerType
        {
            get
            {
                if (this.optRepeatMinutes.Checked) { return MekmDs.TriggerTypes.Minutes; }
                if (this.optRepeatHours.Checked) { return MekmDs.TriggerTypes.Hours; }
                if (this.optRepeatDays.Checked) { return MekmDs.TriggerTypes.Days; }
                if (this.optRepeatWeekday.Checked) { return MekmDs.TriggerTypes.Weeks; }
                if (this.optRepeatMonthDay.Checked) { return MekmDs.TriggerTypes.Months; }
                if (this.optRepeatEveryLastDayOfMonth.Checked) { return MekmDs.TriggerTypes.EveryLastDay; }

                return MekmDs.TriggerTypes.NotRepeat;
            }
        }
        /// <summary>
        /// Weeks returns the weekday set from TriggerWeekDays as a number. NotRepeat and
        /// EveryLastDay carry no value and return 0.
        /// </summary>
        public long TriggerValue
        {
            get
            {
                switch (TriggerType)
                {
                    case TriggerTypes.NotRepeat: return 0;
                    case TriggerTypes.Minutes: return (long)this.numRepeatMinutes.Value;
                    case TriggerTypes.Hours: return (long)this.numRepeatHours.Value;
                    case TriggerTypes.Days: return (long)this.numRepeatDays.Value;
                    case TriggerTypes.Weeks: return (long)this.TriggerWeekDays;
                    case TriggerTypes.Months: return (long)this.numRepeatMonthDay.Value;
                    case TriggerTypes.EveryLastDay: return 0;
                    default: return 1;
                }
            }
        }
        /// <summary>
        /// The getter returns Ready when no row is selected. Otherwise it casts the action-type
        /// cell of the first selected row.
        /// </summary>
        public ActionTypes ActionType
        {
            get
            {
                if (this.dgvActionList.SelectedRows.Count == 0) { return ActionTypes.Ready; }
                return (ActionTypes)this.dgvActionList.SelectedRows[0].Cells[colActionType.Index].Value;
            }
            // Selects the first row whose action type matches and stops there; with no match the
            // selection is left as it was.
            set
            {
                foreach (DataGridViewRow row in this.dgvActionList.Rows)
                {
                    if ((ActionTypes)row.Cells[colActionType.Index].Value == value) { row.Selected = true; return; }
                }
            }
        }

        public MEKMReport2.ReportTypes ReportType { get { return this.ReportTreeView.SelectedReportType; } }

        /// <summary>
        /// Empty string when no row is selected.
        /// </summary>
        public string ActionName { get { if (this.dgvActionList.SelectedRows.Count == 0) { return ""; } return (string)this.dgvActionList.SelectedRows[0].Cells[colActionName.Index].Value; } }

        /// <summary>
        /// Maps the drop-down period to the export interval type, falling back to Days for any
        /// other value.
        /// </summary>
        private ConfigExportLogBtr.IntervalTypes DropDownDayWeekMonth_To_ExportLogIntervalType(ctrlDropDownDayWeekMonth.DropDownDayWeekMonth DropDownDayWeekMonth)
        {
            switch (DropDownDayWeekMonth)
            {
                case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day: return ConfigExportLogBtr.IntervalTypes.Days;
                case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month: return ConfigExportLogBtr.IntervalTypes.Months;
                case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Week: return ConfigExportLogBtr.IntervalTypes.Weeks;

                default: return ConfigExportLogBtr.IntervalTypes.Days;
            }
        }
        /// <summary>
        /// The inverse mapping, also falling back to Day, so a Days, Weeks or Months value comes
        /// back unchanged after a round trip.
        /// </summary>
        private ctrlDropDownDayWeekMonth.DropDownDayWeekMonth ExportLogIntervalType_To_DropDownDayWeekMonth(ConfigExportLogBtr.IntervalTypes IntervalType)
        {
            switch (IntervalType)
            {
                case ConfigExportLogBtr.IntervalTypes.Days: return ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
                case ConfigExportLogBtr.IntervalTypes.Weeks: return ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Week;
                case ConfigExportLogBtr.IntervalTypes.Months: return ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month;

                default: return ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            }
        }
    }
}
