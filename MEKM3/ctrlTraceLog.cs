/*
 * Hosts two grids: trace steps, fed by dtSteps through binding1, and trace log details. The steps
 * grid gets hand-built columns, a newest-first sort and a column layout saved per TreeType.
 * Because the constructor skips InitializeComponent at runtime, Init must run before the control
 * is used. Init builds the designer controls and step columns, restores the saved layout, then
 * uses TreeType to pick the right that governs viewing and to trim the search menu. A ServiceMode
 * event switches the image columns' LogProhibition, and the splitter position is saved only after
 * OnActivated has set and restored it.
 */
using ValsaRa;
using static MEKM3.MekmUserSettings;
using MekmTranslator;
using MekmSession;
using MEKM3;
using MEKM3;
using MWControlSuite;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataSetDt = ValsaRa.DataSetDt;
using MEKMReport2;

namespace MEKM3
{
    public partial class ctrlTraceLog : MEKM3.InitTransMulti
    {
        private Guid ActualStepID = Guid.Empty;
        /// <summary>
        /// Starts as ModulesView, but Init overwrites it for every TreeType; it is null in the
        /// branches that name no scope right.
        /// </summary>
        private ValsaRa.SoftwareUser.ScopeRightNames? treeTypeScopeRight = ValsaRa.SoftwareUser.ScopeRightNames.ModulesView;
        /// <summary>
        /// Feeds the steps grid through binding1. Its DefaultView is sorted newest first in Init.
        /// </summary>
        private ValsaRa.DataSetDt.DtTraceStepsDataTable dtSteps = new ValsaRa.DataSetDt.DtTraceStepsDataTable();
        private DataSetDt.DtTraceLogDataTable dtLog = new ValsaRa.DataSetDt.DtTraceLogDataTable();
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeStamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComputer;
        private IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid> colUser;
        private IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn colAction;
        private IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn colTableName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDummy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogStep;
        private IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<System.Guid> colLogID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogID1DateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogID1MacNr;
        private IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid> colLogID2;
        private IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn colLogID3;
        private IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn colLogColumn;
        private RwDataGridViewImageTextListColumn<System.Guid> colLogOldImageValue;
        private RwDataGridViewImageTextListColumn<Guid> colLogNewImageValue;
        private bool needRefreshFilter = true;
        /// <summary>
        /// Sits between dtSteps and dgvTraceSteps; Init sets its DataSource before handing it to
        /// the grid.
        /// </summary>
        private BindingSource binding1 = new BindingSource();
        /// <summary>
        /// Guid.Empty until SetSingleElement stores an element together with singleScopeID.
        /// </summary>
        private System.Guid singleElementID = Guid.Empty;
        private System.Guid singleScopeID = Guid.Empty;
        private string lastSearchString = "";
        private DataView stepsDataView;
        private DataView logDataView;
        private DataSetMekm3.ProfilesDataTable dtProfilesDataTableDummy = new DataSetMekm3.ProfilesDataTable();
        private bool mayViewPart = true;
        private bool mayViewAll = true;
        private short iTable = 0;
        private int iAction = 0;
        private bool first;
        /// <summary>
        /// Stays false until OnActivated has set the default distance and restored the stored one.
        /// Until then, SplitterMoved events from layout would otherwise save a position the user
        /// never chose.
        /// </summary>
        private bool splitterShown;
        private bool needResizeRows = false;

        private ValsaRa.SoftwareUser actualSoftwareUser;
        /// <summary>
        /// Null for every TreeType except DBSettings and Login, which use ServiceWindowView and set
        /// no scope right.
        /// </summary>
        private ValsaRa.SoftwareUser.GlobalRightNames? treeTypeGlobalRight = null;
        private MekmSession.Session session;
        private ValsaRa.MekmDtStepsView DtStepsView;
        private ValsaRa.MekmDtLogView DtLogView;
        private string FilterProfileTable;

        private System.ComponentModel.IContainer components;
        private IxleRia.RwDataGridView.RwDataGridView dgvTraceSteps;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblUserAction;
        private System.Windows.Forms.Label lblDetails;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private IxleRia.RwDataGridView.RwDataGridView dgvTraceLog;
        private System.Windows.Forms.Timer tmrShowDetails;
        private System.Windows.Forms.Panel panelLoadingSteps;
        private System.Windows.Forms.Label lblLoadSteps;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelLoadingLog;
        private System.Windows.Forms.Label lblLoadLog;
        private System.Windows.Forms.PictureBox pictureBox2;
        private IxleRia.SolreLin.RwInvisibleTabControl tabHelperControl;
        private System.Windows.Forms.TabPage tabOK;
        private System.Windows.Forms.TabPage tabNoRights;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private IxleRia.SolreLin.RwGroupBox groupNoRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lblNoRight;
        private System.Windows.Forms.PictureBox pictureBox3;
        private IxleRia.SolreLin.RwToolStrip tbMenue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPartlyRights;
        private System.Windows.Forms.PictureBox picPartlyRights;
        private System.Windows.Forms.ToolStripDropDownButton btnColumn;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripDropDownButton btnSetFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ctrlPictureCheckBox chkFilterLog;
        private System.Windows.Forms.ToolStripDropDownButton btnSearch;
        private System.Windows.Forms.ToolStripMenuItem btnSearchText;
        private System.Windows.Forms.ToolStripMenuItem btnSearchModule;
        private System.Windows.Forms.ToolStripMenuItem btnSearchUser;
        private System.Windows.Forms.ToolStripMenuItem btnSearchBattery;
        private System.Windows.Forms.ToolStripMenuItem btnSearchProfile;
        private System.Windows.Forms.ToolStripMenuItem btnSearchAlarmProfile;
        private System.Windows.Forms.ToolStripMenuItem btnSearchFinanceProfile;
        private System.Windows.Forms.ToolStripMenuItem btnSearchShift;
        private System.Windows.Forms.ToolStripMenuItem btnSearchEnd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorSearchEnd;
        private ctrlPictureCheckBox chkSearchLog;
        private System.Windows.Forms.ToolStripMenuItem btnSearchInvoice;
        private System.Windows.Forms.ToolStripMenuItem btnSearchAdmin;
        private System.Windows.Forms.ToolStripMenuItem btnSearchGlobalRight;
        private System.Windows.Forms.ToolStripMenuItem btnSearchScopeRight;
        private System.Windows.Forms.ToolStripButton btnSearchIcon;
        private System.Windows.Forms.ToolStripButton btnFilterIcon;
        private System.Windows.Forms.ToolStripMenuItem btnViewDeletedOnly;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnSearchSwUser;

        /// <summary>
        /// At runtime nothing is built here, and Init creates the controls later. Only in design
        /// mode, or when PreTranslateAll is set, are the designer controls created. With
        /// PreTranslateAll, the same translation, column and toolstrip setup that Init performs
        /// also runs here, without a database; AddStepColumns guards each Database access for that
        /// case.
        /// </summary>
        public ctrlTraceLog()
            : base()
        {
            if (MekmLanguages.PreTranslateAll || this.IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    AddStepColumns();
                    TranslateColumns(dgvTraceSteps.Columns);
                    SetToolStripIcons();
                }
            }
        }
        /// <summary>
        /// Registers each text key with its German default. The entries containing {0} are format
        /// strings that callers fill with a count, for example "{0} Tage vor Ablauf" with 5 gives
        /// "5 Tage vor Ablauf".
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("MekmIntern", "intern");
            Translate("AllModules", "Alle Module");

            Translate("Monostable", "Monostabil");
            Translate("Bistable", "Bistabil");
            Translate("BtrWarningText", "{0} Betriebsstunden vor Ablauf");
            Translate("BtrOverdueText", "{0} Betriebsstunden nach Ablauf");
            Translate("UvvWarningText", "{0} Tage vor Ablauf");
            Translate("UvvOverdueText", "{0} Tage nach Ablauf");
            Translate("Action", "Aktion");
            Translate("Field", "Feld");
            Translate("OldValue", "alter Wert");
            Translate("NewValue", "neuer Wert");
            Translate("CSIII_Trigger", "Auslösung bei");
            Translate("Mic", "Mic");
            Translate("Vib", "Vib");
            Translate("CSIII_ThresholdsAxis", "Auslöseschwellen Achsen");
            Translate("CSIII_ThresholdsMic", "Auslöseschwellen Mikrofon");
            Translate("CSIII_Crashlevel", "Blitzlampe/Abschaltung ab Stufe {0}");
            Translate("CSIII_Para2_TAxis", "Grenzwert (Achsen)");
            Translate("CSIII_Para2_TMic", "Grenzwert (Mikrofon)");
            Translate("CSIII_Para2_MG", "Mikrofonverstärkung");
            Translate("InclusiveToday", "bis einschließlich Heute");
            Translate("InclusiveYesterday", "bis einschließlich Gestern");
            Translate("InclusiveXDays", "bis vor {0} Tagen");
        }
        #region Single Element Log
        /// <summary>
        /// Returns Guid.Empty unless SetSingleElement has been called.
        /// </summary>
        public Guid SingleElementID
        {
            get
            {
                return singleElementID;
            }
        }
        public Guid SingleScopeID
        {
            get
            {
                return singleScopeID;
            }
        }
        /// <summary>
        /// Stores both IDs only. Nothing is reloaded or refiltered here.
        /// </summary>
        public void SetSingleElement(Guid elementID, Guid scopeID)
        {
            singleElementID = elementID;
            singleScopeID = scopeID;
        }
        #endregion

        /// <summary>
        /// The order of steps matters. InitializeComponent comes first because the constructor
        /// skips it at runtime. Columns must exist before TranslateColumns, AddToolStripMenueItems
        /// and RestoreDataGridView act on them. Rights and menu visibility are set before
        /// base.Init. The finally block resumes layout even when setup throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();

            splitContainer1.SplitterWidth = 12;
            Translate(true);
            try
            {
                lblNoRight.Text = CommonTranslations.NoViewRight;

                DtStepsView = new ValsaRa.MekmDtStepsView(Database.Connection);
                DtLogView = new ValsaRa.MekmDtLogView(Database.Connection);
                dgvTraceSteps.AutoGenerateColumns = false;
                // Step rows have a fixed height of the icon size plus 4 pixels; an IconHeight of
                // 16 gives 20-pixel rows. The log grid instead sizes only its displayed rows to
                // their content.
                dgvTraceSteps.RowTemplate.Height = UserSettings.IconHeight + 4;
                dgvTraceSteps.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvTraceLog.AutoGenerateColumns = false;
                dgvTraceLog.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
                AddStepColumns();
                TranslateColumns(dgvTraceSteps.Columns);
                stepsDataView = dtSteps.DefaultView;
                // Newest steps come first, and SubTime orders steps that share a TimeStamp. Two
                // steps at 10:00:00 with SubTime 2 and 1 show the SubTime 2 row first.
                stepsDataView.Sort = "TimeStamp DESC, SubTime DESC";

                session = new Session(Database.Connection);
                SetToolStripIcons();
                AddToolStripMenueItems(dgvTraceSteps.Columns);

                first = true;

                binding1.DataSource = dtSteps;
                dgvTraceSteps.DataSource = binding1;

                // Runs after the columns and binding exist so the saved order and widths can
                // apply. The key includes the tree type, for example "TraceSteps+ModulesTree", so
                // each tree keeps its own layout.
                UserSettings.RestoreDataGridView(dgvTraceSteps, "TraceSteps+" + TreeType.ToString());
                panelLoadingSteps.Visible = false;
                // With no steps loaded, the log overlay is hidden as well, so neither loading
                // panel covers an empty grid.
                if (dtSteps.Rows.Count == 0)
                {
                    panelLoadingLog.Visible = false;
                }

                // These items depend only on AutoSums here. The switch below may hide them but
                // never shows them again.
                btnSearchBattery.Visible = Database.AutoSums.Battery.Valid;
                btnSearchFinanceProfile.Visible = btnSearchInvoice.Visible = Database.AutoSums.Finance.Valid;
                
                // Chooses the right that guards viewing for this tree and hides search items that
                // do not apply to it. The default case clears both rights and leaves the menu as
                // it is.
                switch (TreeType)
                {
                    // Page 1 - Device-Administration
                    case TreeTypes.ModulesTree:
                        treeTypeGlobalRight = null;
                        treeTypeScopeRight = ValsaRa.SoftwareUser.ScopeRightNames.ModulesView;
                        break;
                    // Page 2 - Device-Profile
                    case TreeTypes.ProfilesTree:
                        treeTypeGlobalRight = null;
                        treeTypeScopeRight = ValsaRa.SoftwareUser.ScopeRightNames.ProfilesView;

                        btnSearchBattery.Visible = false;
                        btnSearchProfile.Visible = false;
                        btnSearchFinanceProfile.Visible = false;
                        btnSearchInvoice.Visible = false;
                        btnSearchShift.Visible = false;
                        break;
                    // Shifts keeps the whole search menu as set above.
                    case TreeTypes.Shifts:
                        treeTypeGlobalRight = null;
                        treeTypeScopeRight = ValsaRa.SoftwareUser.ScopeRightNames.ShiftModelsView;
                        break;
                    // Page 3 - Device-Administration-Profile
                    case TreeTypes.Invoice:
                        treeTypeGlobalRight = null;
                        treeTypeScopeRight = ValsaRa.SoftwareUser.ScopeRightNames.InvoiceProfilesView;

                        btnSearchModule.Visible = false;
                        btnSearchBattery.Visible = false;
                        btnSearchAlarmProfile.Visible = false;
                        btnSearchProfile.Visible = false;
                        btnSearchInvoice.Visible = false;
                        btnSearchShift.Visible = false;
                        break;
                    // Page 4 - Device-Device-Management
                    case TreeTypes.LocationsTree:
                        treeTypeGlobalRight = null;
                        treeTypeScopeRight = ValsaRa.SoftwareUser.ScopeRightNames.ModulesView;

                        btnSearchProfile.Visible = false;
                        btnSearchFinanceProfile.Visible = false;
                        btnSearchInvoice.Visible = false;
                        btnSearchShift.Visible = false;
                        break;
                    // Page 5 - Device-Alarm-Management
                    case TreeTypes.AlarmProfilesTree:
                        treeTypeGlobalRight = null;
                        treeTypeScopeRight = ValsaRa.SoftwareUser.ScopeRightNames.AlarmProfilesView;

                        btnSearchModule.Visible = false;
                        btnSearchBattery.Visible = false;
                        btnSearchAlarmProfile.Visible = false;
                        btnSearchFinanceProfile.Visible = false;
                        btnSearchInvoice.Visible = false;
                        btnSearchShift.Visible = false;
                        break;
                    // Page 6 - Device-Dataprotection
                    case TreeTypes.ConfidentialLog:
                        treeTypeGlobalRight = null;
                        treeTypeScopeRight = ValsaRa.SoftwareUser.ScopeRightNames.LogUserView;

                        btnSearchModule.Visible = false;
                        btnSearchBattery.Visible = false;
                        btnSearchProfile.Visible = false;
                        btnSearchFinanceProfile.Visible = false;
                        btnSearchInvoice.Visible = false;
                        btnSearchShift.Visible = false;
                        break;
                    // Page 7 - user administration
                    case TreeTypes.SwRightsTree:
                        // This is the only branch that shows the global-right and scope-right
                        // search items; neither right is required here.
                        treeTypeGlobalRight = null;
                        treeTypeScopeRight = null;

                        btnSearchModule.Visible = false;
                        btnSearchBattery.Visible = false;
                        btnSearchProfile.Visible = false;
                        btnSearchAlarmProfile.Visible = false;
                        btnSearchFinanceProfile.Visible = false;
                        btnSearchInvoice.Visible = false;
                        btnSearchShift.Visible = false;
                        btnSearchGlobalRight.Visible = true;
                        btnSearchScopeRight.Visible = true;
                        break;
                    // These three trees need no right and also hide the deleted-only item together
                    // with its separator.
                    case TreeTypes.UsersTree:
                    case TreeTypes.BatteryTree:
                    case TreeTypes.Sheduler:
                        treeTypeGlobalRight = null;
                        treeTypeScopeRight = null;
                        btnViewDeletedOnly.Visible = false;
                        toolStripSeparator1.Visible = false;

                        btnSearchModule.Visible = false;
                        btnSearchBattery.Visible = false;
                        btnSearchProfile.Visible = false;
                        btnSearchAlarmProfile.Visible = false;
                        btnSearchFinanceProfile.Visible = false;
                        btnSearchInvoice.Visible = false;
                        btnSearchShift.Visible = false;
                        break;

                        // Page 11 - Modul-Status-Liste
                    case TreeTypes.BackupExportLog:
                        // Uses the module view right but hides the same items as the user trees.
                        treeTypeGlobalRight = null;
                        treeTypeScopeRight = ValsaRa.SoftwareUser.ScopeRightNames.ModulesView;

                        btnViewDeletedOnly.Visible = false;
                        toolStripSeparator1.Visible = false;
                        btnSearchModule.Visible = false;
                        btnSearchBattery.Visible = false;
                        btnSearchProfile.Visible = false;
                        btnSearchAlarmProfile.Visible = false;
                        btnSearchFinanceProfile.Visible = false;
                        btnSearchInvoice.Visible = false;
                        btnSearchShift.Visible = false;
                        break;

                    // Page 12 - Mekm3Config
                    case TreeTypes.DBSettings:
                    // This is the only case that requires a global right rather than a scope
                    // right.
                    case TreeTypes.Login:
                        treeTypeGlobalRight = ValsaRa.SoftwareUser.GlobalRightNames.ServiceWindowView;
                        treeTypeScopeRight = null;
                        btnViewDeletedOnly.Visible = false;
                        toolStripSeparator1.Visible = false;
                        btnSearchModule.Visible = false;
                        btnSearchBattery.Visible = false;
                        btnSearchProfile.Visible = false;
                        btnSearchAlarmProfile.Visible = false;
                        btnSearchFinanceProfile.Visible = false;
                        btnSearchInvoice.Visible = false;
                        btnSearchShift.Visible = false;
                        break;

                    default:
                        treeTypeGlobalRight = null;
                        treeTypeScopeRight = null;
                        break;
                }

                // Runs last inside the try, after the rights and the menu visibility have been
                // set.
                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
            // Subscribed after the try, so the handler is attached only when setup did not throw;
            // InitDispose removes it.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
        }

        /// <summary>
        /// Sets every image-text list column that exists to ServiceMode prohibition while service
        /// mode is active, and to AllowAll otherwise. The null checks are needed because colUser is
        /// null when software rights are off, and the log columns may not exist yet. Invalidating
        /// both grids makes the change show at once without reloading data.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            if (ServiceMode.Active)
            {
                if (colUser != null)
                {
                    colUser.LogProhibition = XViewTypes.ServiceMode;
                }
                if (colLogID1 != null)
                {
                    colLogID1.LogProhibition = XViewTypes.ServiceMode;
                }
                if (colLogID2 != null)
                {
                    colLogID2.LogProhibition = XViewTypes.ServiceMode;
                }
                if (colLogOldImageValue != null)
                {
                    colLogOldImageValue.LogProhibition = XViewTypes.ServiceMode;
                }
                if (colLogNewImageValue != null)
                {
                    colLogNewImageValue.LogProhibition = XViewTypes.ServiceMode;
                }
            }
            else
            {
                if (colUser != null)
                {
                    colUser.LogProhibition = XViewTypes.AllowAll;
                }
                if (colLogID1 != null)
                {
                    colLogID1.LogProhibition = XViewTypes.AllowAll;
                }
                if (colLogID2 != null)
                {
                    colLogID2.LogProhibition = XViewTypes.AllowAll;
                }
                if (colLogOldImageValue != null)
                {
                    colLogOldImageValue.LogProhibition = XViewTypes.AllowAll;
                }
                if (colLogNewImageValue != null)
                {
                    colLogNewImageValue.LogProhibition = XViewTypes.AllowAll;
                }
            }
            dgvTraceSteps.Invalidate();
            dgvTraceLog.Invalidate();
        }
        /// <summary>
        /// Unsubscribes first so that a later service-mode change cannot reach this control's
        /// grids. Both views are disposed and set to null, so a second call finds nothing left to
        /// dispose.
        /// </summary>
        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            if (DtLogView != null)
            {
                DtLogView.Dispose();
            }
            DtLogView = null;
            if (DtStepsView != null)
            {
                DtStepsView.Dispose();
            }
            DtStepsView = null;
            base.InitDispose();
        }

        /// <summary>
        /// Builds the step columns in display order. This runs both from the constructor without a
        /// database and from Init, so every Database access is null-guarded.
        /// </summary>
        private void AddStepColumns()
        {
            // Zeit
            this.colTimeStamp = new DataGridViewTextBoxColumn();
            this.colTimeStamp.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            this.colTimeStamp.Name = "TimeStamp";
            this.colTimeStamp.HeaderText = "Zeit";
            this.colTimeStamp.DataPropertyName = "TimeStamp";
            dgvTraceSteps.Columns.Add(colTimeStamp);

            // SubTime
            DataGridViewTextBoxColumn colTable = new DataGridViewTextBoxColumn();
            colTable.Name = "SubTime";
            colTable.HeaderText = "";
            colTable.DataPropertyName = "SubTime";
            colTable.Visible = false;
            dgvTraceSteps.Columns.Add(colTable);

            // Computer
            colComputer = new DataGridViewTextBoxColumn();
            colComputer.Name = "Computer";
            colComputer.HeaderText = "Computer";
            colComputer.DataPropertyName = "ActualPC";
            // Only the user tree shows the computer name.
            colComputer.Visible = TreeType == TreeTypes.UsersTree;
            dgvTraceSteps.Columns.Add(colComputer);

            // The user column is added when there is no database (pre-translation) or when
            // software rights are both valid and active. Otherwise colUser stays null, and
            // ServiceMode_ActiveChanged checks for that.
            if (Database == null ||
                (Database.AutoSums.SoftwareRights.Valid && Database.Dg.SoftwareRightsActive))
            {
                colUser = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
                colUser.Name = "UserID";
                colUser.HeaderText = "Benutzer";
                colUser.ReadOnly = true; 
                
                
                colUser.ImageList = Database?.Icons.iListIcons;
                // Fixed GUIDs that are not real users get their own text and icon key: Guid.Empty
                // shows as not logged in. Check-in and check-out both use the training event icon.
                colUser.DataListInternalAdd(Guid.Empty, CommonTranslations.NotLoggedIn, MekmGuids.GuidLockedIcon.ToString());

                colUser.DataListInternalAdd(MekmGuids.GuidMekm, "MEKM " + Translate("MekmIntern", "intern"), MekmGuids.GuidMekm.ToString());
                colUser.DataListInternalAdd(MekmGuids.GuidMekmDatabaseConfig, "Mobile Easykey Database Configurator", MekmGuids.GuidMekmDatabaseConfig.ToString());
                colUser.DataListInternalAdd(MekmGuids.GuidMekmServiceConfig, "Mobile Easykey Service Configurator", MekmGuids.GuidMekmServiceConfig.ToString());
                colUser.DataListInternalAdd(MekmGuids.GuidShedulerTasks, CommonTranslations.Sheduler, MekmGuids.GuidShedulerTasks.ToString());
                colUser.DataListInternalAdd(MekmGuids.GuidAutoImportUserDriverIcon, CommonTranslations.AutoUserImport, MekmGuids.GuidAutoImportUserDriverIcon.ToString());
                colUser.DataListInternalAdd(MekmGuids.GuidCheckIn, CommonTranslations.CheckIn, MekmGuids.GuidTrainingEvent.ToString());
                colUser.DataListInternalAdd(MekmGuids.GuidCheckOut, CommonTranslations.CheckOut, MekmGuids.GuidTrainingEvent.ToString());

                // Users are looked up in this table. A value found in none of the sources shows
                // the anonymous user icon with the data protection text.
                colUser.DataTableExternal = Database?.dsMekm3?.Users;
                colUser.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                colUser.DataTableExternal_XDefault = CommonTranslations.Dataprotection;

                if (ServiceMode.Active)
                {
                    colUser.LogProhibition = XViewTypes.ServiceMode;
                }
                else
                    colUser.LogProhibition = XViewTypes.AllowAll;
                // Names the Users columns for icon and text, and pairs the IsValid, IsMaster and
                // IsGarage flags with the marker values X, M and W that the column uses to vary
                // the icon.
                colUser.DataTableExternal_PropertyName_Icon = "XIcon";
                colUser.DataTableExternal_PropertyName_Text = "XName";
                colUser.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                colUser.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                colUser.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
                colUser.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
                colUser.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
                colUser.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";

                // A second lookup table, for training events, with its own icon and name columns.
                colUser.DataTableExternal2 = Database?.dsMekm3?.TrainingEvents;
                colUser.DataTableExternal2_PropertyName_Icon = "TrainingEventIcon";
                colUser.DataTableExternal2_PropertyName_Text = "TrainingEventName";

                // Software administrators are a further lookup source for the same column.
                colUser.DataTableExternalAdmins = Database?.Dg?.dtSwAdmins;

                colUser.DataPropertyName = "ActualUser";
                dgvTraceSteps.Columns.Add(colUser);
            }
            else
            {
                colUser = null;
            }

            // Aktion
            colAction = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
            colAction.Name = "Action";
            colAction.HeaderText = "Aktion";

            colAction.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colAction.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colAction.ShowComboButton = false;
            colAction.ReadOnly = true;
            colAction.RwImageCombo.ImageList = Database?.Icons.iListIcons;
            colAction.RwImageCombo.AutoFitImages = false;
            colAction.RwImageCombo.DataSource = Database?.Di.dsDi.DiTraceActions;
            colAction.RwImageCombo.ValueMember = "ID";
            colAction.RwImageCombo.DisplayMember = "Name";
            colAction.RwImageCombo.ImageIndexMember = "Icon";

            colAction.DataPropertyName = "Action";

            dgvTraceSteps.Columns.Add(colAction);

            // Tabelle
            colTableName = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
            colTableName.Name = "Table";
            colTableName.HeaderText = "Tabelle";
            colTableName.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colTableName.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colTableName.ShowComboButton = false;
            colTableName.ReadOnly = true;

            colTableName.RwImageCombo.ImageList = Database?.Icons.iListIcons;
            colTableName.RwImageCombo.AutoFitImages = false;
            colTableName.RwImageCombo.DataSource = Database?.Di.dsDi.DiTables;
            colTableName.RwImageCombo.ValueMember = "ID";
            colTableName.RwImageCombo.DisplayMember = "Name";
            colTableName.RwImageCombo.ImageIndexMember = "Icon";

            // In the rights tree, a TableNr missing from DiTables shows the default value instead
            // of an error value.
            if (TreeType == TreeTypes.SwRightsTree)
            {
                colTableName.ShowErrorValue = IxleRia.RwDataGridView.RwDataGridViewComboBoxErrorValueTypes.ShowDefaultValue;
            }
            colTableName.DataPropertyName = "TableNr";
            dgvTraceSteps.Columns.Add(colTableName);

            // ID
            colID = new DataGridViewTextBoxColumn();
            colID.Name = "ID";
            colID.HeaderText = "";
            colID.Visible = false;
            colID.DataPropertyName = "ID";
            dgvTraceSteps.Columns.Add(colID);

            // An unbound fill column that takes up the remaining width, so the real columns keep
            // their own widths.
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = " ";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            dgvTraceSteps.Columns.Add(colDummy);
        }
        protected override void OnActivated()
        {
            // The default split gives the step grid two thirds in the user tree and half
            // elsewhere; a width of 900 gives 600 or 450.
            splitContainer1.SplitterDistance = TreeType == TreeTypes.UsersTree ?
                splitContainer1.Width * 2 / 3 :
                splitContainer1.Width / 2;

            // The stored position for this tree type can replace the default; saving is enabled
            // only after this, through splitterShown.
            UserSettings.RestoreSplitter(splitContainer1, "TraceLog+" + TreeType.ToString());
            splitterShown = true;

            base.OnActivated();
        }


        /// <summary>
        /// Saves the whole layout under the same key that Init restores, each time a column's state
        /// changes.
        /// </summary>
        private void dgvTraceSteps_ColumnStateChanged(object sender, System.Windows.Forms.DataGridViewColumnStateChangedEventArgs e)
        {
            UserSettings.SaveDataGridView(dgvTraceSteps, "TraceSteps+" + TreeType.ToString());
        }

        /// <summary>
        /// Same save as for state changes, so resizing a column is kept too.
        /// </summary>
        private void dgvTraceSteps_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            UserSettings.SaveDataGridView(dgvTraceSteps, "TraceSteps+" + TreeType.ToString());
        }

        /// <summary>
        /// Moves caused by layout before activation are ignored; after that, each move is saved
        /// under the "TraceLog+" key that OnActivated restores.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            if (!splitterShown)
            {
                return;
            }
            UserSettings.SaveSplitter(splitContainer1, "TraceLog+" + TreeType.ToString());
        }
    }
}
