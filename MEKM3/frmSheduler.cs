/*
 * Shows the database's scheduled tasks in a grid and lets the user add, edit, delete and abort
 * them; a second tab holds a change log. The database constructor loads the task view into
 * dtTasks, binds it to the grid that AddColumns builds, and subscribes to notifications,
 * service-mode changes and disposal. Reloads run through one-shot timers: notifications, the
 * toolbar buttons, the refresh button and, while any task shows a running state, the minute timer
 * start tmrUpdateTasks, whose tick refills the table and puts the selection back. The add, edit
 * and delete buttons follow each database change with a manual trace step that records old and new
 * task settings, decoded per action type. CellFormatting turns raw values into readable text and
 * colours, and the selection handler enables the buttons from the selected row's state.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;

using MEKM3.DbIcons;

using IxleRia.SolreLin;
using IxleRia.RwDataGridView;


using ElviLix;
using MEKM3.Properties;
using MekmTranslator;
using ValsaRa;
using static ValsaRa.MekmDt;
using static ValsaRa.MekmDs;
using static ValsaRa.DataSetDs;
using MEKM3;
using MEKMReport2;
using static ValsaRa.ConfigReadLogBtr;


namespace MEKM3
{
    public partial class frmSheduler : TransForm, SoftwareRightsAdjustable
    {

        #region Variablen

        /// <summary>
        /// Database access for loading, changing and tracing tasks. It is null after the
        /// parameterless constructor, which is why AddColumns reaches its tables only through
        /// null-conditional access.
        /// </summary>
        private Mekm3Sql Database;

        /// <summary>
        /// Local copy of the task view and the grid's data source. UpdateTasks refills this same
        /// object, so the binding and the DefaultView sort string stay attached across reloads.
        /// </summary>
        private DsTasksViewDataTable dtTasks = new DsTasksViewDataTable();
        /// <summary>
        /// Module, group and link rows filled by ModulesGroupsLinks_FillByTimestamp, which is
        /// called with the stored timestamp and returns the next one.
        /// </summary>
        private DsElementsGroupsLinksDataTable dtModulesGroupsLinks = new DsElementsGroupsLinksDataTable();
        /// <summary>
        /// Task to select when the form is shown; Guid.Empty means no preselection. Set by
        /// SelectFirstActionType and after a task is added.
        /// </summary>
        private Guid PreselectTask = Guid.Empty;

        /// <summary>
        /// Action icons for the Name column, keyed by action type codes written as text.
        /// </summary>
        private ImageList iListActions2;
        /// <summary>
        /// Hidden column with each row's task ID. Selection restore in UpdateTasks and preselection
        /// in frmSheduler_Shown find tasks through it, so the cast of its value to Guid must hold
        /// for every row.
        /// </summary>
        private DataGridViewTextBoxColumn colTriggerID;
        private RwDataGridViewImageTextListColumn<Guid> colModulLinkOrGroup2;
        private RwDataGridViewImageTextBoxColumn colAction2;
        private DataGridViewTextBoxColumn colLastTrigger;
        private DataGridViewTextBoxColumn colNextTrigger;
        private DataGridViewTextBoxColumn colTriggerType;
        private DataGridViewTextBoxColumn colTriggerInterval;
        private DataGridViewTextBoxColumn colComputerName;
        private DataGridViewTextBoxColumn colTryCount;
        /// <summary>
        /// Bound to LastUpdateSecondsAgo. A non-null value counts as a running state, which drives
        /// the minute refresh and enables the abort button.
        /// </summary>
        private DataGridViewTextBoxColumn colRunningState;
        private DataGridViewTextBoxColumn colPercentDone;
        private RwDataGridViewProgressColumn colProgressBar;
        private DataGridViewTextBoxColumn colMessage;
        /// <summary>
        /// These three email columns are created only outside LightMode; in LightMode they stay
        /// null, and the tooltip handler is skipped under the same flag.
        /// </summary>
        private RwDataGridViewEmailImageColumn colEmailState;
        private DataGridViewTextBoxColumn colEmailKey1;
        private DataGridViewTextBoxColumn colEmailAddresses;
        private DataGridViewTextBoxColumn colDummy;

        /// <summary>
        /// True while the saved column layout is restored, so the width changes caused by that
        /// restore don't save the layout straight back.
        /// </summary>
        private bool Initializing;
        /// <summary>
        /// Last timestamp returned by ModulesGroupsLinks_FillByTimestamp; null before the first
        /// load.
        /// </summary>
        private byte[] ModulesGroupsLinksMaxTimestamp;
        /// <summary>
        /// User passed in by SetSoftwareRights and handed on to the task dialogs and the change
        /// log. It stays null until that call.
        /// </summary>
        private SoftwareUser actualSoftwareUser;

        #endregion


        #region Initialisierung und Dispose

        /// <summary>
        /// Builds the form without a database: only translations and columns are set up, and every
        /// column source that needs Database stays null. The keyed Translate calls use the same
        /// keys and default texts as the delete and abort questions later on.
        /// </summary>
        public frmSheduler()
        {
            InitializeComponent();
            Translate();
            Translate("DeleteQuestionMessage", "Wollen Sie die ausgewählte Aktion jetzt löschen?");
            Translate("DeleteQuestionTitle", "Aktion löschen?");
            Translate("AbortRunningTasks", "Laufende Aktion abbrechen?");
            AddColumns();
            TranslateColumns(dgvSheduler.Columns);
        }


        /// <summary>
        /// Main constructor. The order of steps matters: AddColumns reads Database and its element
        /// table, so it runs after MergeNewElements; the name fill-in loop needs dtTasks filled;
        /// the sort needs the columns. Handlers attached here are detached in frmSheduler_Disposed.
        /// </summary>
        public frmSheduler(Mekm3Sql Database)
        {
            InitializeComponent();
            Translate();
            this.Database = Database;
            // Runs before AddColumns, which binds the scope column to
            // Database.Di.dsDi.DiAllElements.
            Database.Di.MergeNewElements();

            // The designer's toolbar images are replaced by icons at the user's chosen icon size.
            rwToolStrip1.ImageScalingSize = UserSettings.IconSize;
            btnShedulerNew.Image = RessourceIcons.ShedulerNew.ToBitmap();
            btnShedulerEdit.Image = RessourceIcons.ShedulerEdit.ToBitmap();
            btnShedulerDelete.Image = RessourceIcons.Delete.ToBitmap();
            btnAbort.Image = RessourceIcons.Stop.ToBitmap();
            btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();

            // The designer's tab images are dropped and rebuilt at the current icon height. The
            // keys Sheduler and TraceLog must stay as they are, because the tab pages look their
            // images up by those ImageKey values.
            imageList1.Images.Clear();
            rwImageTabControl1.SelectedTab = tabPage1;
            // Tabs are twice the icon height plus 8 wide and the icon height plus 8 tall; for
            // example, an icon height of 16 gives 40 x 24.
            rwImageTabControl1.ItemSize = new Size(RessourceIcons.IconHeight * 2 + 8, RessourceIcons.IconHeight + 8);
            imageList1.ImageSize = new Size(RessourceIcons.IconHeight, RessourceIcons.IconHeight);
            imageList1.Images.Add("Sheduler", RessourceIcons.Sheduler.ToBitmap());
            imageList1.Images.Add("TraceLog", RessourceIcons.TraceLog.ToBitmap());

            // The first load passes the field while it is still null; the returned timestamp is
            // kept for tmrUpdateModulesGroupsLinks_Tick.
            ModulesGroupsLinksMaxTimestamp = Database.Ds.ModulesGroupsLinks_FillByTimestamp(ModulesGroupsLinksMaxTimestamp, dtModulesGroupsLinks);
            
            // DataGridView
            dgvSheduler.RowTemplate.Height = UserSettings.IconHeight + 4;
            // Fixed rows of icon height plus 4 replace the designer's AllCells autosizing; for
            // example, height 16 gives 20-pixel rows.
            dgvSheduler.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            // Columns come only from AddColumns; without this line the bound table would add its
            // own columns as well.
            dgvSheduler.AutoGenerateColumns = false;
            AddColumns();
            TranslateColumns(dgvSheduler.Columns);

            // Tasks
            dgvSheduler.DataSource = dtTasks;
            // Filled after the DataSource is set. The grid then shows this table object, which
            // UpdateTasks later refills in place.
            Database.Ds.taDsTasksView.Fill(dtTasks);
            dtTasks.NameColumn.ReadOnly = false;
            // Blank task names get the translated action type name instead; the same loop runs
            // after every refill in UpdateTasks. The Name column is made writable on the line
            // before, and nothing in this form writes these names back.
            foreach (DsTasksViewRow row in dtTasks)
            {
                if (String.IsNullOrWhiteSpace(row.Name))
                {
                    row.Name = TranslateEnum((ActionTypes)row.ActionType);
                }
            }
            // The matching unsubscribes for this, the notify client and service mode are in
            // frmSheduler_Disposed.
            Disposed += frmSheduler_Disposed;
            Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

            // The grid sort on the next-run column comes first, then the view's sort string is
            // replaced to add LastTrigger descending as a tie breaker. Two tasks due at the same
            // time thus list the one that ran more recently first.
            dgvSheduler.Sort(colNextTrigger, ListSortDirection.Ascending);
            dtTasks.DefaultView.Sort = "NextTrigger ASC, LastTrigger DESC";

            // A static event, so it must be detached on dispose or it would keep calling a
            // disposed form.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;

        }


        /// <summary>
        /// Selects the row of PreselectTask once the grid has its rows. It stops at the first match
        /// and leaves the default selection if no row matches or no task was preset.
        /// </summary>
        private void frmSheduler_Shown(object sender, EventArgs e)
        {
            if (PreselectTask != Guid.Empty)
            {
                foreach (DataGridViewRow row in dgvSheduler.Rows)
                {
                    if ((Guid)row.Cells[colTriggerID.Index].Value == PreselectTask)
                    {
                        row.Selected = true;
                        return;
                    }
                }
            }

        }


        /// <summary>
        /// Remembers the first task in table order with the given action type for frmSheduler_Shown
        /// and returns true; returns false and leaves the preselection unchanged when there is
        /// none. It only has an effect when called before the form is shown.
        /// </summary>
        public bool SelectFirstActionType(ActionTypes ActionType)
        {

            foreach (DsTasksViewRow row in dtTasks)
            {
                if (row.ActionType == (int)ActionType)
                {
                    PreselectTask = row.ID;
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Switches the scope column between the service-mode display rule and the data-protection
        /// default, then repaints only that column.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            colModulLinkOrGroup2.LogProhibition = ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowNothing;
            dgvSheduler.InvalidateColumn(colModulLinkOrGroup2.Index);
        }


        private void frmSheduler_Disposed(object sender, EventArgs e)
        {

            // Detaching itself lets the handler run only once.
            Disposed -= frmSheduler_Disposed;
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;

            // Any exception while detaching from the notify client is swallowed, so disposal goes
            // on.
            try
            {
                if (Database != null)
                {
                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// The change log is activated each time its tab is selected, with the current user. That
        /// user is null until SetSoftwareRights has run.
        /// </summary>
        private void rwImageTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rwImageTabControl1.SelectedTab == tabPage2)
            {
                TraceLog.Activate(Database, actualSoftwareUser);
            }
        }


        /// <summary>
        /// One-shot: the timer is stopped first, so one Start gives one reload. The returned
        /// timestamp replaces the stored one for the next call.
        /// </summary>
        private void tmrUpdateModulesGroupsLinks_Tick(object sender, EventArgs e)
        {
            tmrUpdateModulesGroupsLinks.Stop();
            ModulesGroupsLinksMaxTimestamp = Database.Ds.ModulesGroupsLinks_FillByTimestamp(ModulesGroupsLinksMaxTimestamp, dtModulesGroupsLinks);
        }


        /// <summary>
        /// Runs every minute and only asks for a task reload when at least one row has a running
        /// state, so an idle list isn't reloaded. One running row is enough, so the loop stops at
        /// the first.
        /// </summary>
        private void tmrCyclicRefresh_Tick(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dgvSheduler.Rows)
            {
                object v = row.Cells[colRunningState.Index].Value;
                // DBNull means the task reports no running state.
                if ((v != null) && (v.GetType() != typeof(DBNull)))
                {
                    tmrUpdateTasks.Start();
                    break;
                }
            }

        }


        /// <summary>
        /// A change of another workstation reloads the task list and the module, group and link names,
        /// through the timers that request these refreshes (on the UI thread).
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs eventargs)
        {
            // Only Refresh notifications count. Other modes, and calls that arrive after disposal,
            // are ignored.
            if (IsDisposed || eventargs.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // Calls from another thread are posted to the UI thread and re-enter this method
            // there. If the handle doesn't exist yet, the notification is dropped.
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)(() => MekmNotifyClient_Notify(sender, eventargs)));
                return;
            }
            // Starting a timer that is already running doesn't queue a second tick, so a burst of
            // notifications before the next tick gives a single reload.
            tmrUpdateModulesGroupsLinks.Start();
            tmrUpdateTasks.Start();
        }

        /// <summary>
        /// Stopped before the reload so that the next Start asks for a fresh one. Every refresh
        /// path in the form ends here.
        /// </summary>
        private void tmrUpdateTasks_Tick(object sender, EventArgs e)
        {
            tmrUpdateTasks.Stop();
            UpdateTasks();
        }


        /// <summary>
        /// Reloads dtTasks and puts the selection and the top visible row back on the same tasks,
        /// found by ID, because a refill can change row order and content. Any exception, including
        /// a second failure of Fill, is swallowed without a message.
        /// </summary>
        private void UpdateTasks()
        {

            try
            {

                Guid ID;
                Guid TopID;
                Boolean IDfound;
                Boolean TopIDfound;
                Int32 TopIndex;

                ID = Guid.Empty;
                TopID = Guid.Empty;
                // The old top index is kept as a fallback for when the former top task is gone.
                TopIndex = dgvSheduler.FirstDisplayedScrollingRowIndex;

                if (this.dgvSheduler.SelectedRows.Count > 0)
                {
                    ID = (Guid)dgvSheduler.SelectedRows[0].Cells[colTriggerID.Index].Value;
                }
                // The top task is only captured when the grid is scrolled past its first row. At
                // index 0, or at -1 with no rows, TopID stays empty and only the selection is
                // restored.
                if (this.dgvSheduler.FirstDisplayedScrollingRowIndex > 0)
                {
                    TopID = (Guid)this.dgvSheduler.Rows[this.dgvSheduler.FirstDisplayedScrollingRowIndex].Cells[colTriggerID.Index].Value;
                }


                // - 09.07.2024 Exception beim Tasks aktualisieren ----------------------
                // Deadlock-Meldung
                // 09.07 nochmal versuchen
                try
                {
                    // SQL Server error 1205 marks the deadlock victim. In that case Fill is tried
                    // once more; any other error, or a second failure, reaches the outer catch.
                    Database.Ds.taDsTasksView.Fill(dtTasks);
                }
                catch (System.Data.SqlClient.SqlException sqlEx) when (sqlEx.Number == 1205)
                {
                    Database.Ds.taDsTasksView.Fill(dtTasks);
                }
                // ------------------------------- 09.07.2024 Exception beim Tasks aktualisieren -


                dtTasks.NameColumn.ReadOnly = false;
                // Blank names are filled again after the refill, as in the constructor.
                foreach (DsTasksViewRow row in dtTasks)
                {
                    if (String.IsNullOrWhiteSpace(row.Name))
                    {
                        row.Name = TranslateEnum((ActionTypes)row.ActionType);
                    }
                }

                // Cursor und TopCursor wieder richtig platzieren
                IDfound = false;
                // Both searches share one pass and stop once both tasks are found. If either is
                // missing, the pass runs through every row.
                TopIDfound = false;
                foreach (DataGridViewRow row in dgvSheduler.Rows)
                {
                    if ((Guid)row.Cells[colTriggerID.Index].Value == ID)
                    {
                        row.Selected = true;
                        IDfound = true;
                    }
                    if ((Guid)row.Cells[colTriggerID.Index].Value == TopID)
                    {
                        dgvSheduler.FirstDisplayedScrollingRowIndex = row.Index;
                        TopIDfound = true;
                    }
                    if (IDfound && TopIDfound) break;
                }
                // When the former top task is gone, the view scrolls to one row above the old
                // position; for example, an old top index of 5 becomes 4.
                if ((!TopIDfound) && (TopIndex > 0))
                {
                    dgvSheduler.FirstDisplayedScrollingRowIndex = TopIndex - 1;
                }

            }
            catch (Exception)
            {
                // There is no error translation because Exceptionhandling will probably fail ;)
            }

        }


        
        /// <summary>
        /// Builds the grid columns in display order, then restores the user's saved layout. Each
        /// DataPropertyName must match a field of the task view. The handlers reach the columns
        /// through these fields and their Index, so a column this method doesn't create stays null.
        /// </summary>
        private void AddColumns()
        {

            #region iListActions2 befüllen
            iListActions2 = new ImageList();
            iListActions2.Images.Clear();
            iListActions2.ColorDepth = ColorDepth.Depth32Bit;
            iListActions2.TransparentColor = Color.Transparent;
            iListActions2.ImageSize = UserSettings.IconSize;

            // Keys are action type codes as text, matching the ActionType field named below as the
            // icon key property. Codes 1010, 1011 and 1012 share the statistic icon.
            iListActions2.Images.Add(1.ToString(), NorbeVex.ToolIcons.TaskReadLogBtr);
            iListActions2.Images.Add(2.ToString(), NorbeVex.ToolIcons.TaskSetUserBtr);
            iListActions2.Images.Add(5.ToString(), NorbeVex.ToolIcons.TaskTimeSync);
            iListActions2.Images.Add(3.ToString(), NorbeVex.ToolIcons.TaskUpdateFull);
            iListActions2.Images.Add(4.ToString(), NorbeVex.ToolIcons.TaskUpdateQuick);
            iListActions2.Images.Add(1001.ToString(), NorbeVex.ToolIcons.TaskExportLog);
            iListActions2.Images.Add(1002.ToString(), NorbeVex.ToolIcons.TaskExportDB);
            iListActions2.Images.Add(1003.ToString(), NorbeVex.ToolIcons.TaskDelLog);
            iListActions2.Images.Add(1004.ToString(), NorbeVex.ToolIcons.TaskAnonymizateLog);
            iListActions2.Images.Add(1006.ToString(), NorbeVex.ToolIcons.TaskAnonymizeModulAlarms);
            iListActions2.Images.Add(1007.ToString(), NorbeVex.ToolIcons.TaskAnonymizeUserAlarms);
            iListActions2.Images.Add(1005.ToString(), NorbeVex.ToolIcons.TaskExportBtr);
            iListActions2.Images.Add(1008.ToString(), NorbeVex.ToolIcons.TaskReport);
            iListActions2.Images.Add(1009.ToString(), NorbeVex.ToolIcons.TaskTesma);
            iListActions2.Images.Add(1010.ToString(), NorbeVex.ToolIcons.TaskStatistic);
            iListActions2.Images.Add(1011.ToString(), NorbeVex.ToolIcons.TaskStatistic);
            iListActions2.Images.Add(1012.ToString(), NorbeVex.ToolIcons.TaskStatistic);
            #endregion


            #region colAction2
            colAction2 = new RwDataGridViewImageTextBoxColumn();
            colAction2.Name = "Name";
            colAction2.HeaderText = "Name";
            // Image size is fixed at the icon size, both as minimum and as maximum.
            colAction2.MinImageSize = colAction2.MaxImageSize = UserSettings.IconSize;
            colAction2.ReadOnly = true;
            colAction2.ImageList = iListActions2;
            colAction2.DataPropertyName = "Name";
            colAction2.ReportIconKeyPropertyName = "ActionType";
            dgvSheduler.Columns.Add(colAction2);
            #endregion


            // Modul/Gruppe/Verbindung

            #region colModulLinkOrGroup2
            colModulLinkOrGroup2 = new RwDataGridViewImageTextListColumn<Guid>();
            colModulLinkOrGroup2.Name = "ID1";
            colModulLinkOrGroup2.HeaderText = "Umfang";
            colModulLinkOrGroup2.ReadOnly = true;
            // Without a Database, the icon list and the user table both stay null.
            colModulLinkOrGroup2.ImageList =  Database?.Icons?.iListIcons;
            colModulLinkOrGroup2.DataTableExternal = Database == null ? null : Database.dsMekm3.Users;
            colModulLinkOrGroup2.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colModulLinkOrGroup2.DataTableExternal_XDefault = CommonTranslations.Dataprotection;

            // Service mode shows the users (and the logged ones) under the service-mode rule;
            // otherwise nothing but the data-protection default is shown. ServiceMode_ActiveChanged
            // sets it again when service mode changes.
            if (ServiceMode.Active)
            {
                colModulLinkOrGroup2.LogProhibition = XViewTypes.ServiceMode;
            }
            else
            {
                colModulLinkOrGroup2.LogProhibition = XViewTypes.AllowNothing;
            }

            // These name the fields the column reads from its external tables, icon and text, and
            // set up the X, M and W markers tied to IsValid being false and to IsMaster and
            // IsGarage being true.
            colModulLinkOrGroup2.DataTableExternal_PropertyName_Icon = "XIcon";
            colModulLinkOrGroup2.DataTableExternal_PropertyName_Text = "XName";
            colModulLinkOrGroup2.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colModulLinkOrGroup2.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colModulLinkOrGroup2.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colModulLinkOrGroup2.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colModulLinkOrGroup2.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colModulLinkOrGroup2.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";

            // Further lookup tables for admins, log users including deleted ones, and service
            // partners including deleted ones; each is null when the chain to it is null.
            colModulLinkOrGroup2.DataTableExternalAdmins = Database?.Dg?.dtSwAdmins;
            colModulLinkOrGroup2.DataTableExternalLogPasswortUsers = Database?.DsysPassword?.GetLogUserDataTable_WithDeleted();
            colModulLinkOrGroup2.DataTableExternalX = new DataTable[] { Database?.DsysConfig?.ServicePartners_WithDeleted };

            // Second lookup table, by element Name and Icon; it is filled by the MergeNewElements
            // call in the constructor.
            colModulLinkOrGroup2.DataTableExternal2 = Database?.Di?.dsDi?.DiAllElements;
            colModulLinkOrGroup2.DataTableExternal2_PropertyName_Text = "Name";
            colModulLinkOrGroup2.DataTableExternal2_PropertyName_Icon = "Icon";

            // Fixed entries for IDs that aren't elements: Guid.Empty shows as All, plus entries
            // for the database and for multiple selections. DataErrorIcon is set to the unknown
            // icon.
            colModulLinkOrGroup2.DataListInternalAdd(Guid.Empty, CommonTranslations.All, MekmGuids.GuidDatabaseIcon.ToString());
            colModulLinkOrGroup2.DataListInternalAdd(MekmGuids.GuidDatabaseIcon, CommonTranslations.Database, MekmGuids.GuidDatabaseIcon.ToString());
            colModulLinkOrGroup2.DataListInternalAdd(MekmGuids.GuidMultipleSelections, CommonTranslations.MultipleSelections, MekmGuids.GuidMultipleSelections.ToString());
            colModulLinkOrGroup2.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();

            // Bound to ModulOrGroupID, the task's scope, which the edit dialog also receives.
            colModulLinkOrGroup2.DataPropertyName = "ModulOrGroupID";
            dgvSheduler.Columns.Add(colModulLinkOrGroup2);
            #endregion


            #region colLastTrigger
            colLastTrigger = new DataGridViewTextBoxColumn();
            colLastTrigger.Name = "LastTrigger";
            colLastTrigger.HeaderText = "Letzte Ausführung";
            colLastTrigger.ReadOnly = true;
            // Shows day, month, four-digit year, hours and minutes on a 24-hour clock; LastTrigger
            // and NextTrigger use the same format.
            colLastTrigger.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm";
            colLastTrigger.DataPropertyName = "LastTrigger";
            dgvSheduler.Columns.Add(colLastTrigger);
            #endregion

            
            #region colNextTrigger
            colNextTrigger = new DataGridViewTextBoxColumn();
            colNextTrigger.Name = "NextTrigger";
            colNextTrigger.HeaderText = "Nächste Ausführung";
            colNextTrigger.ReadOnly = true;
            colNextTrigger.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm";
            colNextTrigger.DataPropertyName = "NextTrigger";
            dgvSheduler.Columns.Add(colNextTrigger);
            #endregion


            #region colTriggerType
            colTriggerType = new DataGridViewTextBoxColumn();
            colTriggerType.Name = "TriggerType";
            colTriggerType.HeaderText = "";
            colTriggerType.ReadOnly = true;
            // Hidden; CellFormatting reads it to turn the interval column into text.
            colTriggerType.Visible = false;
            colTriggerType.DataPropertyName = "TriggerType";
            dgvSheduler.Columns.Add(colTriggerType);
            #endregion


            // Intervall
            
            #region colTriggerInterval
            colTriggerInterval = new DataGridViewTextBoxColumn();
            // Bound to TriggerValue, the raw interval count, which CellFormatting combines with
            // the hidden trigger type.
            colTriggerInterval.Name = "TriggerValue";
            colTriggerInterval.HeaderText = "Wiederholungen";
            colTriggerInterval.ReadOnly = true;
            colTriggerInterval.DataPropertyName = "TriggerValue";
            dgvSheduler.Columns.Add(colTriggerInterval);
            #endregion


            #region colComputerName
            colComputerName = new DataGridViewTextBoxColumn();
            colComputerName.Name = "ComputerName";
            colComputerName.HeaderText = "Ausführung nur auf:";
            colComputerName.ReadOnly = true;
            colComputerName.DataPropertyName = "ComputerName";
            dgvSheduler.Columns.Add(colComputerName);
            #endregion


            #region colStatus
            colRunningState = new DataGridViewTextBoxColumn();
            colRunningState.Name = "RunningState";
            colRunningState.HeaderText = "Status";
            colRunningState.ReadOnly = true;
            // The status column carries the seconds since the task's last update; CellFormatting
            // turns this into text.
            colRunningState.DataPropertyName = "LastUpdateSecondsAgo";
            dgvSheduler.Columns.Add(colRunningState);
            #endregion


            #region colPercentDone
            colPercentDone = new DataGridViewTextBoxColumn();
            colPercentDone.Name = "PercentDone";
            colPercentDone.HeaderText = "Fortschritt";
            colPercentDone.ReadOnly = true;
            colPercentDone.DataPropertyName = "PercentDone";
            dgvSheduler.Columns.Add(colPercentDone);
            #endregion

            #region colProgressBar
            colProgressBar = new RwDataGridViewProgressColumn();
            colProgressBar.Name = "ProgressBar";
            colProgressBar.HeaderText = "Fortschrittsbalken";
            // Bound to the same PercentDone field as the text column before it, with 100 as the
            // full bar.
            colProgressBar.Max = 100;
            colProgressBar.ReadOnly = true;
            colProgressBar.DataPropertyName = "PercentDone";
            dgvSheduler.Columns.Add(colProgressBar);
            #endregion


            #region colTryCount
            colTryCount = new DataGridViewTextBoxColumn();
            colTryCount.Name = "TryCount";
            colTryCount.HeaderText = "Anzahl Fehlversuche";
            colTryCount.ReadOnly = true;
            colTryCount.DataPropertyName = "TryCount";
            dgvSheduler.Columns.Add(colTryCount);
            #endregion


            #region colMessage
            colMessage = new DataGridViewTextBoxColumn();
            colMessage.Name = "Message";
            colMessage.HeaderText = "Meldung";
            colMessage.ReadOnly = true;
            colMessage.DataPropertyName = "Message";
            // Sized to the displayed cells, so long messages widen the column.
            colMessage.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvSheduler.Columns.Add(colMessage);
            #endregion


            #region colEmailState
            // Shows one image per email state character: N, S, R and E each have an image, and any
            // other value gets the unknown image.
            if (!GlobalVersion.LightMode)
            {
                colEmailState = new RwDataGridViewEmailImageColumn();
                colEmailState.Name = "EMail";
                colEmailState.HeaderText = "E-Mail";
                colEmailState.ReadOnly = true;
                colEmailState.ImageSize = UserSettings.IconSize;
                colEmailState.Images.Add('N', DbIcons.MekmManagerIcons.Email.ToBitmap());
                colEmailState.Images.Add('S', DbIcons.MekmManagerIcons.EmailSent.ToBitmap());
                colEmailState.Images.Add('R', DbIcons.MekmManagerIcons.EmailRead.ToBitmap());
                colEmailState.Images.Add('E', DbIcons.MekmManagerIcons.EmailError.ToBitmap());
                colEmailState.ImageValueUnknown = DbIcons.MekmManagerIcons.EmailUnknown.ToBitmap();
                colEmailState.DataPropertyName = "EmailState";
                colEmailState.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvSheduler.Columns.Add(colEmailState);
            }
            #endregion

            #region colEmailKey1
            if (!GlobalVersion.LightMode)
            {
                // Hidden; holds the Key1 bytes that the tooltip passes to MekmCrypt to decrypt the
                // addresses.
                colEmailKey1 = new DataGridViewTextBoxColumn();
                colEmailKey1.Name = "Key1";
                colEmailKey1.HeaderText = "";
                colEmailKey1.ReadOnly = true;
                colEmailKey1.Visible = false;
                colEmailKey1.DataPropertyName = "Key1";
                dgvSheduler.Columns.Add(colEmailKey1);
            }
            #endregion

            #region colEmailAddresses
            if (!GlobalVersion.LightMode)
            {
                // Hidden; holds the encrypted recipient list that the tooltip splits and decrypts.
                colEmailAddresses = new DataGridViewTextBoxColumn();
                colEmailAddresses.Name = "EmailAddresses";
                colEmailAddresses.HeaderText = "";
                colEmailAddresses.ReadOnly = true;
                colEmailAddresses.Visible = false;
                colEmailAddresses.DataPropertyName = "EmailAddresses";
                dgvSheduler.Columns.Add(colEmailAddresses);
            }
            #endregion

            #region colID (Task-ID, Gruppen/Module-ID)
            // *immer* letzte Spalte, bzw. eine vor colDummy

            colTriggerID = new DataGridViewTextBoxColumn();
            colTriggerID.Name = "ID";
            colTriggerID.HeaderText = "";
            colTriggerID.ReadOnly = true;
            colTriggerID.Visible = false;
            colTriggerID.DataPropertyName = "ID";
            dgvSheduler.Columns.Add(colTriggerID);
            #endregion


            #region colDummy

            // Spalte zum Füllen des Restraums
            colDummy = new DataGridViewTextBoxColumn();
            // Unbound and not sortable; it only fills the space left over.
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.ReadOnly = true;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvSheduler.Columns.Add(colDummy);
            #endregion


            // The flag is set around the restore so that dgvSheduler_ColumnWidthChanged ignores
            // the width changes the restore makes.
            Initializing = true;
            UserSettings.RestoreDataGridView(dgvSheduler, "ShedulerTasks");
            Initializing = false;

        }


        #endregion


        #region DataGridView-Spalten bearbeiten


        /// <summary>
        /// Each block checks both the column index and the exact type of the boxed value, so DBNull
        /// and unexpected types are shown unformatted. Blocks that set FormattingApplied replace
        /// the value with display text.
        /// </summary>
        private void dgvSheduler_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // For the scope column, a cell whose forecolor isn't WindowText is reset to it, and
            // the row's default text and selection colours are reset to the global window and
            // selection colours.
            if (e.ColumnIndex == colModulLinkOrGroup2.Index)
            {
                if (e.CellStyle.ForeColor != SystemColors.WindowText)
                {
                    e.CellStyle.ForeColor = SystemColors.WindowText;
                    this.dgvSheduler.Rows[e.RowIndex].DefaultCellStyle.ForeColor = GlobalColor.WindowTextColor;
                    this.dgvSheduler.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = GlobalColor.WindowTextColor;
                    this.dgvSheduler.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = GlobalColor.SelectedBackColor;
                }
            }


            // Nächste Ausführung
            if ((e.ColumnIndex == colNextTrigger.Index) &&
                (e.Value != null) && (e.Value.GetType() == typeof(DateTime)))
            {

                // Jahr 9999 steht für "keine Ausführung"
                if (((DateTime)e.Value).Year == 9999)
                {
                    // Values from any other year are left to the column's date format.
                    e.Value = CommonTranslations.None;
                    e.FormattingApplied = true;
                }

            }


            // Intervall
            if ((e.ColumnIndex == colTriggerInterval.Index) &&
                (e.Value != null) && (e.Value.GetType() == typeof(long)))
            {
                // The raw interval count and the hidden trigger type are both needed. If the type
                // cell doesn't hold an Int16, the number is shown as it is.
                long tpVal = (long)e.Value;
                object tyVal = dgvSheduler.Rows[e.RowIndex].Cells[colTriggerType.Index].Value;
                if ((tyVal != null) && (tyVal.GetType() == typeof(Int16)))
                {
                    TriggerTypes enumTrig = (TriggerTypes)tyVal;

                    // FormatTriggerType builds the text from the trigger type and the count
                    // together.
                    e.Value = ValsaRa.MekmDs.FormatTriggerType(enumTrig, tpVal);
                    e.FormattingApplied = true;
                }
            }


            // Status
            if ((e.ColumnIndex == colRunningState.Index) &&
                (e.Value != null) && (e.Value.GetType() == typeof(int)))
            {

                // - 09.07.2024 menschenlesbare Angabe, seit wann was los ist ------------
                if ((int)e.Value < 120)
                {
                    // Under 120 seconds since the last update counts as running, and from 120 on
                    // as waiting; for example, 45 shows Running and 300 shows Wait.
                    e.Value = CommonTranslations.Running;
                }
                else
                {
                    e.Value = CommonTranslations.Wait;
                }
                // ------------ 09.07.2024 menschenlesbare Angabe, seit wann was los ist -

                e.FormattingApplied = true;
            }


            // Fortschritt - 09.07.2024
            if ((e.ColumnIndex == colPercentDone.Index) &&
                (e.Value != null) && (e.Value.GetType() == typeof(int)))
            {

                // Values of -10 and below are shown grey and decoded as -(p + 10); for example,
                // -35 gives 25 % and -10 gives 0 %. Anything above -10, including -5, is shown
                // unchanged in the grid's default colour.
                int pVal = (int)e.Value;
                if (pVal <= -10)
                {

                    e.CellStyle.ForeColor = SystemColors.GrayText;
                    e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                    pVal += 10;
                    pVal = -1 * pVal;

                }
                else
                {
                    // Every other value gets the grid's default text and selection colours set
                    // explicitly.
                    e.CellStyle.ForeColor = dgvSheduler.DefaultCellStyle.ForeColor;
                    e.CellStyle.SelectionForeColor = dgvSheduler.DefaultCellStyle.SelectionForeColor;
                }
                e.Value = pVal.ToString() + " %";
                e.FormattingApplied = true;
            }


            // Anzahl Fehlversuche
            if ((e.ColumnIndex == colTryCount.Index) &&
                (e.Value != null) && (e.Value.GetType() == typeof(int)))
            {
                // bei 0 nichts anzeigen
                if ((int)e.Value == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }


            // Meldung
            if ((e.ColumnIndex == colMessage.Index) &&
                (e.Value != null) && (e.Value.GetType() == typeof(String)))
            {
                // Only string values reach this block; DBNull messages are shown unformatted.
                String v = e.Value.ToString();

                // Letzter Vorgang: Fehler
                // ein führendes ! kennzeichnet einen Fehler
                if (v.StartsWith("!") && (v.Length > 1))
                {
                    // For example, "!Timeout" shows as Timeout in red, with white on red when
                    // selected. A lone "!" has length 1, so it takes the normal branch and is
                    // shown as it is.
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.White;
                    e.CellStyle.SelectionBackColor = Color.Red;
                    e.Value = e.Value.ToString().Substring(1);
                }
                else
                {

                    e.CellStyle.ForeColor = dgvSheduler.DefaultCellStyle.ForeColor;
                    e.CellStyle.SelectionForeColor = dgvSheduler.DefaultCellStyle.SelectionForeColor;
                    e.CellStyle.SelectionBackColor = dgvSheduler.DefaultCellStyle.SelectionBackColor;

                    // Line breaks are turned into spaces so the message stays on one row, e.g.
                    // "a\nb" and "a\r\nb" become "a b".
                    e.Value = e.Value.ToString().Replace("\r\n", "\n").Replace("\n", " ");
                    
                }

                // Set for both branches, so the grid shows the stripped or flattened string.
                e.FormattingApplied = true;

            }

        }
        #endregion


        #region DataGridView Eventhandling

        /// <summary>
        /// Delete needs a selected row whose default forecolor isn't grey. Edit only needs a
        /// selection, and a grey row then opens read-only. Abort needs the selected task to have a
        /// running state. AdjustSwRights also calls this with null arguments, which the method
        /// doesn't use.
        /// </summary>
        private void dgvSheduler_SelectionChanged(object sender, EventArgs e)
        {
            btnShedulerDelete.Enabled = (dgvSheduler.SelectedRows.Count != 0) && (dgvSheduler.SelectedRows[0].DefaultCellStyle.ForeColor != SystemColors.GrayText);
            btnShedulerEdit.Enabled = (dgvSheduler.SelectedRows.Count != 0);

            if (dgvSheduler.SelectedRows.Count > 0)
            {
                object Status = dgvSheduler.SelectedRows[0].Cells[colRunningState.Index].Value;
                if (Status != null && Status.GetType() != typeof(DBNull))
                {
                    btnAbort.Enabled = true;
                }
                else
                {
                    btnAbort.Enabled = false;
                }
            }
            else
            {
                btnAbort.Enabled = false;
            }

        }

        #endregion


        #region LayoutSaving

        /// <summary>
        /// Any width change by the user saves the whole grid layout under the same ShedulerTasks
        /// key that AddColumns restores from.
        /// </summary>
        private void dgvSheduler_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (Initializing) return;
            UserSettings.SaveDataGridView(dgvSheduler, "ShedulerTasks");
        }

        #endregion


        #region Tracing

        /// <summary>
        /// Writes a change step with old and new values: first the task's general settings, then,
        /// per action type, the settings decoded from the old and new parameter strings. Action
        /// types without a case get only the general entries. ActualUser is recorded as the user
        /// who made the change.
        /// </summary>
        private void TraceEditTask(
            Guid TaskID,
            Guid ModulOrGroup,
            DateTime FirstTrigger,
            TriggerTypes TriggerType,
            long TriggerValue,
            ActionTypes ActionType,
            String ActionParam,
            String ComputerName,
            Guid OldModulOrGroup,
            DateTime OldFirstTrigger,
            TriggerTypes OldTriggerType,
            Int64 OldTriggerValue,
            ActionTypes OldActionType,
            String OldActionParam,
            String OldComputerName)
        {


            // Every entry of the step is tagged with the GUID of the new action type.
            Guid ActionGuid = GetActionTypeGuid(ActionType);

            using (ManualStep man = Database.Dt.AddManualStep(ActualUser, TraceActions.Change, Tables.DsTasks))
            {
                man.AddManualTrace(Columns.DsTasks_ID, ActionGuid, TaskID, TaskID);
                // An empty scope is traced as the module-group icon GUID on either side, the same
                // mapping TraceAddTask uses.
                man.AddManualTrace(Columns.DsTasks_ModulID, ActionGuid, OldModulOrGroup == Guid.Empty ? MekmGuids.GuidModulGroupIcon : OldModulOrGroup, ModulOrGroup == Guid.Empty ? MekmGuids.GuidModulGroupIcon : ModulOrGroup);
                // Interval and trigger type are traced together as value|type; for example, value
                // 15 with type 2 gives "15|2".
                man.AddManualTrace(Columns.DsTasks_TriggerValue, ActionGuid, OldTriggerValue.ToString() + "|" + ((int)OldTriggerType).ToString(), TriggerValue.ToString() + "|" + ((int)TriggerType).ToString());
                man.AddManualTrace(Columns.DsTasks_FirstTrigger, ActionGuid, OldFirstTrigger, FirstTrigger);
                man.AddManualTrace(Columns.DsTasks_Computer, ActionGuid, OldComputerName, ComputerName);

                // Old and new parameter strings are both parsed with the new action type's config
                // class, since an edit doesn't change the action type.
                switch (ActionType)
                {

                    // ********************************
                    // LogDateien auf Basis BTR einlesen
                    case ActionTypes.ModulReadLogBtr:

                        ConfigReadLogBtr ReadLogBtr = new ConfigReadLogBtr(ActionParam);
                        ConfigReadLogBtr OldReadLogBtr = new ConfigReadLogBtr(OldActionParam);

                        // ReadLogBtrType ist immer relevant
                        man.AddManualTrace(Columns.DsTasks_Number, ActionGuid,
                            OldReadLogBtr.ReadLogBtrType, ReadLogBtr.ReadLogBtrType);

                        // ist keiner der beiden Records "RESET", werden alte und neue Leseparameter aufgezeichnet
                        if ((ReadLogBtr.ReadLogBtrType != ReadLogBtrTypes.ByONDATAandRESET) &&
                            (OldReadLogBtr.ReadLogBtrType != ReadLogBtrTypes.ByONDATAandRESET))
                        {

                            man.AddManualTrace(Columns.DsTasks_ReadLogAmountType, ActionGuid,
                                    OldReadLogBtr.GetReadLogAmountTypeConfigString(), ReadLogBtr.GetReadLogAmountTypeConfigString());

                            man.AddManualTrace(Columns.DsTasks_MaxRead, ActionGuid,
                                OldReadLogBtr.GetMaxReadConfigString(), ReadLogBtr.GetMaxReadConfigString());

                        }
                        // hierher kommen wir, wenn nur der alte Record "RESET" ist
                        else if ((ReadLogBtr.ReadLogBtrType != ReadLogBtrTypes.ByONDATAandRESET))
                        {

                            // The old side is traced as an empty string, since no read settings
                            // were recorded for a RESET task.
                            man.AddManualTrace(Columns.DsTasks_ReadLogAmountType, ActionGuid,
                                "", ReadLogBtr.GetReadLogAmountTypeConfigString());

                            man.AddManualTrace(Columns.DsTasks_MaxRead, ActionGuid,
                                "", ReadLogBtr.GetMaxReadConfigString());
                        }
                        // ist der neue Record "RESET", werden die Leseparameter nicht aufgezeichnet
                        break;


                    // *************************
                    // Benutzer-BTR setzen
                    case ActionTypes.ModulSetUserBtr:
                        ConfigSetUserBtr SetUserBtr = new ConfigSetUserBtr(ActionParam);
                        ConfigSetUserBtr OldSetUserBtr = new ConfigSetUserBtr(OldActionParam);

                        // Covers five slots. A slot is traced only when it is used on at least one
                        // side: the value goes to Action1+i and the eff value to Action6+i, and an
                        // unused side is an empty string. For example, slot 2 goes to Action1+2
                        // and Action6+2; a slot unused on both sides adds nothing.
                        for (Int32 i = 0; i < 5; i++)
                        {
                            if (SetUserBtr.UseBtr[i] && OldSetUserBtr.UseBtr[i])
                            {
                                man.AddManualTrace(Columns.DsTasks_Action1 + i, ActionGuid,
                                    OldSetUserBtr.BtrValue[i], SetUserBtr.BtrValue[i]);

                                man.AddManualTrace(Columns.DsTasks_Action6 + i, ActionGuid,
                                    OldSetUserBtr.EffValue[i], SetUserBtr.EffValue[i]);


                            }
                            else if (SetUserBtr.UseBtr[i] && !OldSetUserBtr.UseBtr[i])
                            {

                                man.AddManualTrace(Columns.DsTasks_Action1 + i, ActionGuid,
                                    "", SetUserBtr.BtrValue[i]);

                                man.AddManualTrace(Columns.DsTasks_Action6 + i, ActionGuid,
                                    "", SetUserBtr.EffValue[i]);


                            }
                            else if (!SetUserBtr.UseBtr[i] && OldSetUserBtr.UseBtr[i])
                            {

                                man.AddManualTrace(Columns.DsTasks_Action1 + i, ActionGuid,
                                    OldSetUserBtr.BtrValue[i], "");

                                man.AddManualTrace(Columns.DsTasks_Action6 + i, ActionGuid,
                                    OldSetUserBtr.EffValue[i], "");


                            }
                        }

                        break;



                    // *********************************
                    // LogDateien lokal exportieren
                    case ActionTypes.DbExportLog: //Logtabelle exportieren

                        // Four entries: amount type, export type, path and file count.
                        ConfigExportLogBtr ConfigExpLog = new ConfigExportLogBtr(ActionParam);
                        ConfigExportLogBtr OldConfigExpLog = new ConfigExportLogBtr(OldActionParam);
                        // 1=ExportAmountType
                        man.AddManualTrace(Columns.DsTasks_ExportAmountType, ActionGuid,
                            OldConfigExpLog.GetExportAmountTypeConfigString(), ConfigExpLog.GetExportAmountTypeConfigString());
                        // 2=ExportType
                        man.AddManualTrace(Columns.DsTasks_ExportType, ActionGuid,
                            OldConfigExpLog.ExportType, ConfigExpLog.ExportType);
                        // 3=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            OldConfigExpLog.ExportPath, ConfigExpLog.ExportPath);
                        // 4=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            OldConfigExpLog.GetFileCountConfigString(), ConfigExpLog.GetFileCountConfigString());

                        break;

                    // *********************************
                    // BTRs lokal exportieren
                    case ActionTypes.DbExportBtr: //BtrTabelle exportieren

                        // Same as the log export but without the amount type.
                        ConfigExportLogBtr ConfigExpBtr = new ConfigExportLogBtr(ActionParam);
                        ConfigExportLogBtr OldConfigExpBtr = new ConfigExportLogBtr(OldActionParam);

                        // 1=ExportType
                        man.AddManualTrace(Columns.DsTasks_ExportType, ActionGuid,
                            OldConfigExpBtr.ExportType, ConfigExpBtr.ExportType);
                        // 2=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            OldConfigExpBtr.ExportPath, ConfigExpBtr.ExportPath);
                        // 3=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                             OldConfigExpBtr.GetFileCountConfigString(), ConfigExpBtr.GetFileCountConfigString());

                        break;

                    // *********************************
                    // Datenbank als XML Datei lokal exportieren
                    case ActionTypes.XmlExport: //Datenbank-XML exportieren

                        // An XML export only records path and file count.
                        ConfigExportLogBtr ConfigXmlExp = new ConfigExportLogBtr(ActionParam);
                        ConfigExportLogBtr OldConfigXmlExp = new ConfigExportLogBtr(OldActionParam);

                        // 1=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            OldConfigXmlExp.ExportPath, ConfigXmlExp.ExportPath);
                        // 2=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            OldConfigXmlExp.GetFileCountConfigString(), ConfigXmlExp.GetFileCountConfigString());

                        break;

                    // *********************************
                    // Logdaten auf lokalem System löschen (und ggf. exportieren)
                    case ActionTypes.DbExportDelLog: //LogDaten löschen

                        // The delete setting comes from GetDelLogConfigString, then path and file
                        // count follow.
                        ConfigExportLogBtr ConfigDel = new ConfigExportLogBtr(ActionParam);
                        ConfigExportLogBtr OldConfigDel = new ConfigExportLogBtr(OldActionParam);

                        //Read-Out-Modus
                        man.AddManualTrace(Columns.DsTasks_DelLog, ActionGuid,
                            OldConfigDel.GetDelLogConfigString(), ConfigDel.GetDelLogConfigString());
                        // 1=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            OldConfigDel.ExportPath, ConfigDel.ExportPath);
                        // 2=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            OldConfigDel.GetFileCountConfigString(), ConfigDel.GetFileCountConfigString());

                        break;


                    case ActionTypes.AnonymizateLog: //Log Anonymisieren

                        // The anonymize setting is read with GetDelLogConfigString and traced
                        // under DsTasks_AnonymizeLog.
                        ConfigExportLogBtr ConfigAnonLog = new ConfigExportLogBtr(ActionParam);
                        ConfigExportLogBtr OldConfigAnonLog = new ConfigExportLogBtr(OldActionParam);

                        //Read-Out-Modus
                        man.AddManualTrace(Columns.DsTasks_AnonymizeLog, ActionGuid,
                            OldConfigAnonLog.GetDelLogConfigString(), ConfigAnonLog.GetDelLogConfigString());
                        // 1=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            OldConfigAnonLog.ExportPath, ConfigAnonLog.ExportPath);
                        // 2=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            OldConfigAnonLog.GetFileCountConfigString(), ConfigAnonLog.GetFileCountConfigString());

                        break;


                    case ActionTypes.AnonymizateModulAlarms: //Modul-Alarms Anonymisieren

                        // Module alarms record both the resetter and the causer setting; the
                        // user-alarm case below records only the resetter.
                        ConfigExportLogBtr ConfigAnonModul = new ConfigExportLogBtr(ActionParam);
                        ConfigExportLogBtr OldConfigAnonModul = new ConfigExportLogBtr(OldActionParam);

                        //Read-Out-Modus
                        man.AddManualTrace(Columns.DsTasks_AnonymizeResetter, ActionGuid,
                            OldConfigAnonModul.GetAnonymizeResetterConfigString(), ConfigAnonModul.GetAnonymizeResetterConfigString());
                        man.AddManualTrace(Columns.DsTasks_AnonymizeCauser, ActionGuid,
                            OldConfigAnonModul.GetAnonymizeCauserConfigString(), ConfigAnonModul.GetAnonymizeCauserConfigString());
                        // 1=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            OldConfigAnonModul.ExportPath, ConfigAnonModul.ExportPath);
                        // 2=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            OldConfigAnonModul.GetFileCountConfigString(), ConfigAnonModul.GetFileCountConfigString());

                        break;


                    case ActionTypes.AnonymizateUserAlarms: //User-Alarms Anonymisieren

                        ConfigExportLogBtr ConfigAnonUser = new ConfigExportLogBtr(ActionParam);
                        ConfigExportLogBtr OldConfigAnonUser = new ConfigExportLogBtr(OldActionParam);

                        //Read-Out-Modus
                        man.AddManualTrace(Columns.DsTasks_AnonymizeResetter, ActionGuid,
                            OldConfigAnonUser.GetAnonymizeResetterConfigString(), ConfigAnonUser.GetAnonymizeResetterConfigString());
                        // 2=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            OldConfigAnonUser.ExportPath, ConfigAnonUser.ExportPath);
                        // 3=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            OldConfigAnonUser.GetFileCountConfigString(), ConfigAnonUser.GetFileCountConfigString());

                        break;


                    // Reporting
                    case ActionTypes.ReportGeraet:

                        // Report settings are read from XML instead of the config-string classes
                        // used above, and traced under string column keys.
                        ShedulerConfigType ShedulerConfig = ShedulerConfigType.ReadFromXml(ActionParam);

                        ShedulerConfigType OldShedulerConfig = ShedulerConfigType.ReadFromXml(OldActionParam);

                        man.AddManualTrace("DsTasks.Report_HeadLine", ActionGuid, OldShedulerConfig.HeadLine, ShedulerConfig.HeadLine);
                        man.AddManualTrace("DsTasks.Report_FootLine", ActionGuid, OldShedulerConfig.FootLine, ShedulerConfig.FootLine);

                        man.AddManualTrace("DsTasks.Report_ExportType", ActionGuid, OldShedulerConfig.ExportType, ShedulerConfig.ExportType);
                        man.AddManualTrace("DsTasks.Report_FileName", ActionGuid, OldShedulerConfig.FileName, ShedulerConfig.FileName);
                        man.AddManualTrace("DsTasks.Report_Directory", ActionGuid, OldShedulerConfig.Directory, ShedulerConfig.Directory);

                        man.AddManualTrace("DsTasks.Report_SendMail", ActionGuid, OldShedulerConfig.SendMail, ShedulerConfig.SendMail);

                        // Each side's addresses are decrypted with that task's own Key1 and
                        // encrypted again with one MekmCrypt(false) instance. Both entries thus
                        // use the same encryption, whatever the task keys are.
                        using (MekmCrypt oldIv = new MekmCrypt(OldShedulerConfig.Key1))
                        using (MekmCrypt actIv = new MekmCrypt(ShedulerConfig.Key1))
                        using (MekmCrypt crypt = new MekmCrypt(false))
                        {
                            man.AddManualTrace("DsTasks.Report_EmailAddresses", ActionGuid,
                                crypt.EncryptEmail(oldIv.DecryptEmail(OldShedulerConfig.EmailAddresses, false)),
                                crypt.EncryptEmail(actIv.DecryptEmail(ShedulerConfig.EmailAddresses, false)));
                        }

                        man.AddManualTrace("DsTasks.Report_Subject", ActionGuid, OldShedulerConfig.EmailSubject, ShedulerConfig.EmailSubject);


                        // The day range is traced only for the Geraet and Samel report types,
                        // judged by the new config.
                        if ((ShedulerConfig.ReportType == ReportTypes.Geraet) ||
                            (ShedulerConfig.ReportType == ReportTypes.Samel))
                        {
                            man.AddManualTrace("DsTasks.Report_LastXDays", ActionGuid, OldShedulerConfig.LastXDays, ShedulerConfig.LastXDays);
                            man.AddManualTrace("DsTasks.Report_TillDayY", ActionGuid, OldShedulerConfig.TillDayY, ShedulerConfig.TillDayY);
                        }

                        break;


                    // Tesma-Billing
                    case ActionTypes.Tesma_eBilling:

                        // Tesma settings: URL, credentials, protocol flag, export path and file
                        // count.
                        ConfigTesma ConfigTesmaActual = new ConfigTesma(ActionParam);
                        ConfigTesma ConfigTesmaOld = new ConfigTesma(OldActionParam);

                        man.AddManualTrace(Columns.DsTasks_TesmaUrl, ActionGuid,
                            ConfigTesmaOld.Url, ConfigTesmaActual.Url);

                        // Customer ID and user name are compared after decryption and traced only
                        // when they differ, encrypted again with MekmCrypt(false). The password
                        // itself is never traced: a change only adds an entry from empty to "*".
                        using (MekmCrypt crypt = new MekmCrypt("TESMA_CRYPT_KEY_PLACEHOLDER"),
                                         crWi = new MekmCrypt(false))
                        {

                            if (crypt.Decrypt(ConfigTesmaOld.CustomerID, false) != crypt.Decrypt(ConfigTesmaActual.CustomerID, false))
                            {
                                man.AddManualTrace(Columns.DsTasks_TesmaCustomerId, ActionGuid,
                                    crWi.EncryptEmail(crypt.Decrypt(ConfigTesmaOld.CustomerID, false)), crWi.EncryptEmail(crypt.Decrypt(ConfigTesmaActual.CustomerID, false)));
                            }

                            if (crypt.Decrypt(ConfigTesmaOld.Username, false) != crypt.Decrypt(ConfigTesmaActual.Username, false))
                            {
                                man.AddManualTrace(Columns.DsTasks_TesmaUsername, ActionGuid,
                                    crWi.EncryptEmail(crypt.Decrypt(ConfigTesmaOld.Username, false)), crWi.EncryptEmail(crypt.Decrypt(ConfigTesmaActual.Username, false)));
                            }

                            if (crypt.Decrypt(ConfigTesmaOld.Password, false) != crypt.Decrypt(ConfigTesmaActual.Password, false))
                            {
                                man.AddManualTrace(Columns.DsTasks_TesmaPassword, ActionGuid,
                                    "", "*");
                            }

                        }


                        // Protocol, path and file count are traced on every edit, whether they
                        // changed or not.
                        man.AddManualTrace(Columns.DsTasks_TesmaProtocol, ActionGuid,
                            ConfigTesmaOld.DoProtocol, ConfigTesmaActual.DoProtocol);

                        man.AddManualTrace(Columns.DsTasks_TesmaExportPath, ActionGuid,
                            ConfigTesmaOld.ExportPath, ConfigTesmaActual.ExportPath);

                        man.AddManualTrace(Columns.DsTasks_TesmaFileCount, ActionGuid,
                            ConfigTesmaOld.GetFileCountConfigString(), ConfigTesmaActual.GetFileCountConfigString());

                        break;

                }

            }



        }

        /// <summary>
        /// Writes a delete step that holds only the task ID as its old value, tagged with the
        /// action type GUID.
        /// </summary>
        private void TraceDeleteTask(Guid TaskID, ActionTypes ActionType)
        {

            Guid ActionGuid = GetActionTypeGuid(ActionType);

            using (ManualStep man = Database.Dt.AddManualStep(ActualUser,
                TraceActions.Delete, Tables.DsTasks))
            {
                man.AddManualTrace(Columns.DsTasks_ID, ActionGuid, TaskID, "");
            }
        }

        /// <summary>
        /// Writes a new-task step: the old sides are empty ("" or null) and the new sides hold the
        /// dialog's values. The entries and the per-action-type decoding match TraceEditTask, only
        /// without comparisons.
        /// </summary>
        public void TraceAddTask(
            Guid TaskID,
            Guid ModulOrGroup,
            DateTime FirstTrigger,
            TriggerTypes TriggerType,
            long TriggerValue,
            ActionTypes ActionType,
            String ActionParam,
            String ComputerName)
        {

            Guid ActionGuid = GetActionTypeGuid(ActionType);

            using (ManualStep man = Database.Dt.AddManualStep(ActualUser,
                TraceActions.New, Tables.DsTasks))
            {
                man.AddManualTrace(Columns.DsTasks_ID, ActionGuid, "", TaskID);
                man.AddManualTrace(Columns.DsTasks_ModulID, ActionGuid, "", ModulOrGroup == Guid.Empty ? MekmGuids.GuidModulGroupIcon : ModulOrGroup);
                man.AddManualTrace(Columns.DsTasks_TriggerValue, ActionGuid, "", TriggerValue.ToString() + "|" + ((int)TriggerType).ToString());
                man.AddManualTrace(Columns.DsTasks_FirstTrigger, ActionGuid, "", FirstTrigger);
                // The computer is traced only when one is set; TraceEditTask traces it on every
                // edit.
                if (ComputerName != "") man.AddManualTrace(Columns.DsTasks_Computer, ActionGuid, "", ComputerName);

                switch (ActionType)
                {

                    // ***************************
                    // LogDateien auf Basis BTR einlesen
                    case ActionTypes.ModulReadLogBtr:

                        ConfigReadLogBtr ReadLogBtr = new ConfigReadLogBtr(ActionParam);

                        // ReadLogBtrType ist immer relevant
                        man.AddManualTrace(Columns.DsTasks_Number, ActionGuid,
                            "", ReadLogBtr.ReadLogBtrType);

                        // ist der neue Record "RESET", werden die Leseparameter nicht aufgezeichnet
                        if (ReadLogBtr.ReadLogBtrType != ReadLogBtrTypes.ByONDATAandRESET)
                        {

                            man.AddManualTrace(Columns.DsTasks_ReadLogAmountType, ActionGuid,
                            "", ReadLogBtr.GetReadLogAmountTypeConfigString());

                            man.AddManualTrace(Columns.DsTasks_MaxRead, ActionGuid,
                                "", ReadLogBtr.GetMaxReadConfigString());

                        }

                        break;


                    // *******************************
                    // Benutzer-BTR setzen
                    case ActionTypes.ModulSetUserBtr:
                        ConfigSetUserBtr SetUserBtr = new ConfigSetUserBtr(ActionParam);

                        for (Int32 i = 0; i < 5; i++)
                        {
                            // Only used slots are traced, into the same Action1+i and Action6+i
                            // columns as in TraceEditTask.
                            if (SetUserBtr.UseBtr[i])
                            {
                                man.AddManualTrace(Columns.DsTasks_Action1 + i, ActionGuid,
                                    "", SetUserBtr.BtrValue[i]);

                                man.AddManualTrace(Columns.DsTasks_Action6 + i, ActionGuid,
                                    "", SetUserBtr.EffValue[i]);
                                    
                            }
                        }
                        break;

                    // *******************************
                    // LogDateien lokal exportieren
                    case ActionTypes.DbExportLog: //Logtabelle exportieren

                        ConfigExportLogBtr ConfigExpLog = new ConfigExportLogBtr(ActionParam);


                        // 1=ExportAmountType
                        man.AddManualTrace(Columns.DsTasks_ExportAmountType, ActionGuid,
                            "", ConfigExpLog.GetExportAmountTypeConfigString());
                        // 2=ExportType
                        man.AddManualTrace(Columns.DsTasks_ExportType, ActionGuid,
                            "", ConfigExpLog.ExportType);
                        // 3=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            "", ConfigExpLog.ExportPath);
                        // 4=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            "", ConfigExpLog.GetFileCountConfigString());

                        break;


                    // *********************************
                    // BTR-Daten lokal exportieren
                    case ActionTypes.DbExportBtr: //BtrTabelle exportieren

                        ConfigExportLogBtr ConfigExpBtr = new ConfigExportLogBtr(ActionParam);

                        // 1=ExportType
                        man.AddManualTrace(Columns.DsTasks_ExportType, ActionGuid,
                            "", ConfigExpBtr.ExportType);
                        // 2=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            "", ConfigExpBtr.ExportPath);
                        // 3=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            "", ConfigExpBtr.GetFileCountConfigString());

                        break;

                    // *********************************
                    // Datenbank als XML Datei lokal exportieren
                    case ActionTypes.XmlExport: //Datenbank-XML exportieren

                        ConfigExportLogBtr ConfigXmlExp = new ConfigExportLogBtr(ActionParam);

                        // 1=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            "", ConfigXmlExp.ExportPath);
                        // 2=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            "", ConfigXmlExp.GetFileCountConfigString());

                        break;

                    // *********************************
                    // Logdaten auf lokalem System löschen (und ggf. exportieren)
                    case ActionTypes.DbExportDelLog: //LogDaten löschen

                        ConfigExportLogBtr ConfigDel = new ConfigExportLogBtr(ActionParam);

                        //Read-Out-Modus
                        man.AddManualTrace(Columns.DsTasks_DelLog, ActionGuid,
                            "", ConfigDel.GetDelLogConfigString());
                        // 1=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            "", ConfigDel.ExportPath);
                        // 2=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            "", ConfigDel.GetFileCountConfigString());

                        break;


                    case ActionTypes.AnonymizateLog: //Log Anonymisieren

                        ConfigExportLogBtr ConfigAnonLog = new ConfigExportLogBtr(ActionParam);

                        //Read-Out-Modus
                        man.AddManualTrace(Columns.DsTasks_AnonymizeLog, ActionGuid,
                            "", ConfigAnonLog.GetDelLogConfigString());
                        // 1=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            "", ConfigAnonLog.ExportPath);
                        // 2=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            "", ConfigAnonLog.GetFileCountConfigString());

                        break;


                    case ActionTypes.AnonymizateModulAlarms: //Modul-Alarms Anonymisieren

                        ConfigExportLogBtr ConfigAnonModul = new ConfigExportLogBtr(ActionParam);

                        //Read-Out-Modus
                        man.AddManualTrace(Columns.DsTasks_AnonymizeResetter, ActionGuid,
                        "", ConfigAnonModul.GetAnonymizeResetterConfigString());
                        man.AddManualTrace(Columns.DsTasks_AnonymizeCauser, ActionGuid,
                            "", ConfigAnonModul.GetAnonymizeCauserConfigString());
                        // 1=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                        "", ConfigAnonModul.ExportPath);
                        // 2=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            "", ConfigAnonModul.GetFileCountConfigString());

                        break;


                    case ActionTypes.AnonymizateUserAlarms: //User-Alarms Anonymisieren

                        ConfigExportLogBtr ConfigAnonUser = new ConfigExportLogBtr(ActionParam);

                        //Read-Out-Modus
                        man.AddManualTrace(Columns.DsTasks_AnonymizeResetter, ActionGuid,
                            "", ConfigAnonUser.GetAnonymizeResetterConfigString());
                        // 2=Path
                        man.AddManualTrace(Columns.DsTasks_ExportPath, ActionGuid,
                            "", ConfigAnonUser.ExportPath);
                        // 3=FileCount
                        man.AddManualTrace(Columns.DsTasks_FileCount, ActionGuid,
                            "", ConfigAnonUser.GetFileCountConfigString());

                        break;
                        
                    // Reporting
                    case ActionTypes.ReportGeraet:

                        ShedulerConfigType ShedulerConfig = ShedulerConfigType.ReadFromXml(ActionParam);

                        // Report entries pass null instead of "" as the old value.
                        man.AddManualTrace("DsTasks.Report_HeadLine", ActionGuid, null, ShedulerConfig.HeadLine);
                        man.AddManualTrace("DsTasks.Report_FootLine", ActionGuid, null, ShedulerConfig.FootLine);

                        man.AddManualTrace("DsTasks.Report_ExportType", ActionGuid, null, ShedulerConfig.ExportType);
                        man.AddManualTrace("DsTasks.Report_FileName", ActionGuid, null, ShedulerConfig.FileName);
                        man.AddManualTrace("DsTasks.Report_Directory", ActionGuid, null, ShedulerConfig.Directory);

                        man.AddManualTrace("DsTasks.Report_SendMail", ActionGuid, null, ShedulerConfig.SendMail);
                        using (MekmCrypt actIv = new MekmCrypt(ShedulerConfig.Key1))
                        using (MekmCrypt crypt = new MekmCrypt(false))
                        {
                            // The addresses are decrypted with the task's Key1 and encrypted again
                            // with MekmCrypt(false), as in TraceEditTask.
                            man.AddManualTrace("DsTasks.Report_EmailAddresses", ActionGuid,
                                null, crypt.EncryptEmail(actIv.DecryptEmail(ShedulerConfig.EmailAddresses, false)));
                        }
                        man.AddManualTrace("DsTasks.Report_Subject", ActionGuid, null, ShedulerConfig.EmailSubject);


                        if ((ShedulerConfig.ReportType == ReportTypes.Geraet) ||
                            (ShedulerConfig.ReportType == ReportTypes.Samel))
                        {
                            man.AddManualTrace("DsTasks.Report_LastXDays", ActionGuid, null, ShedulerConfig.LastXDays);
                            man.AddManualTrace("DsTasks.Report_TillDayY", ActionGuid, null, ShedulerConfig.TillDayY);
                        }

                        break;

                    case ActionTypes.Tesma_eBilling:

                        ConfigTesma ConfigTesmaActual = new ConfigTesma(ActionParam);

                        man.AddManualTrace(Columns.DsTasks_TesmaUrl, ActionGuid,
                            null, ConfigTesmaActual.Url);

                        using (MekmCrypt crypt = new MekmCrypt("TESMA_CRYPT_KEY_PLACEHOLDER"),
                            crWi = new MekmCrypt(false))
                        { 

                            man.AddManualTrace(Columns.DsTasks_TesmaCustomerId, ActionGuid,
                                null, crWi.EncryptEmail(crypt.Decrypt(ConfigTesmaActual.CustomerID, false)));

                            man.AddManualTrace(Columns.DsTasks_TesmaUsername, ActionGuid,
                                    null, crWi.EncryptEmail(crypt.Decrypt(ConfigTesmaActual.Username, false)));

                            // The "*" marker is written only when the decrypted password isn't
                            // empty or whitespace, so a task without a password leaves no password
                            // entry.
                            if (!String.IsNullOrWhiteSpace(crypt.Decrypt(ConfigTesmaActual.Password, false)))
                            {   
                                man.AddManualTrace(Columns.DsTasks_TesmaPassword, ActionGuid,
                                    null, "*");
                            }

                        }
 

                        man.AddManualTrace(Columns.DsTasks_TesmaProtocol, ActionGuid,
                            null, ConfigTesmaActual.DoProtocol);

                        man.AddManualTrace(Columns.DsTasks_TesmaExportPath, ActionGuid,
                            null, ConfigTesmaActual.ExportPath);

                        man.AddManualTrace(Columns.DsTasks_TesmaFileCount, ActionGuid,
                            null, ConfigTesmaActual.GetFileCountConfigString());

                        break;

                }

            }


        }


        #endregion


        #region Buttons

        /// <summary>
        /// Header clicks (row index -1) are ignored. Otherwise the clicked row is selected so that
        /// the edit handler, which reads the selection, opens that task.
        /// </summary>
        private void dgvSheduler_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            dgvSheduler.Rows[e.RowIndex].Selected = true;
            btnShedulerEdit_Click(null, null);
        }


        /// <summary>
        /// A cancelled dialog returns without a reload. After OK the task is inserted, traced and
        /// preset for selection, and the reload is asked for after the dialog has been disposed.
        /// </summary>
        private void btnShedulerNew_Click(object sender, EventArgs e)
        {
            using (frmShedulerTask frm = new frmShedulerTask(actualSoftwareUser, Database))
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return;

                Database.Ds.taDsTasks.InsertTask(frm.TaskID, frm.TaskName, (int)frm.ActionType, frm.ActionParam, frm.LinkOrGroup,
                    frm.NextTrigger, (short)frm.TriggerType, frm.TriggerValue, frm.ComputerName, frm.SelectedElementNodes1, frm.SelectedElementNodes2);
                // Traced with the same values the insert received from the dialog.
                TraceAddTask(frm.TaskID, frm.LinkOrGroup, frm.NextTrigger, frm.TriggerType, frm.TriggerValue, frm.ActionType, frm.ActionParam, frm.ComputerName);
                PreselectTask = frm.TaskID;
            }
            tmrUpdateTasks.Start();
        }


        /// <summary>
        /// A statistic of the online statistics' tool bar ("add to scheduler") as a new task: the
        /// wizard opens on the statistic's pages; its parameters (ParamsJson) are kept with the task.
        /// </summary>
        public static void AddStatisticTask(IWin32Window owner, SoftwareUser softwareUser, Mekm3Sql Database, string ParamsJson, FenneRix.ShedulerStatisticTypes StatisticType)
        {
            // Opens the wizard with the statistic action type, the JSON parameters and the
            // statistic type already set.
            using (frmShedulerTask frm = new frmShedulerTask(softwareUser, Database, ActionTypes.DoStatisticFiAccounting, ParamsJson, StatisticType))
            {
                if (frm.ShowDialog(owner) != DialogResult.OK) return;

                Database.Ds.taDsTasks.InsertTask(frm.TaskID, frm.TaskName, (int)frm.ActionType, frm.ActionParam, frm.LinkOrGroup,
                    frm.NextTrigger, (short)frm.TriggerType, frm.TriggerValue, frm.ComputerName, frm.SelectedElementNodes1, frm.SelectedElementNodes2);
                // ParamsJson is written by a separate parameterized UPDATE on its own connection,
                // keyed by the dialog's TaskID, after InsertTask has created the row. Being
                // static, the method touches no scheduler window; an open one shows the task only
                // after its next reload.
                using (var con = new System.Data.SqlClient.SqlConnection(Database.SqlConnectionString))
                using (var cmd = new System.Data.SqlClient.SqlCommand("UPDATE DsTasks SET ParamsJson = @ParamsJson WHERE ID = @ID", con))
                {
                    cmd.Parameters.AddWithValue("@ParamsJson", ParamsJson);
                    cmd.Parameters.AddWithValue("@ID", frm.TaskID);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// Opens the selected task in the dialog, and for a changed, editable task writes the
        /// update and the trace, then asks for a reload.
        /// </summary>
        private void btnShedulerEdit_Click(object sender, EventArgs e)
        {
            if (dgvSheduler.SelectedRows.Count == 0) return;
            DsTasksViewRow row = (DsTasksViewRow)((DataRowView)dgvSheduler.SelectedRows[0].DataBoundItem).Row;
            // A greyed row may not be changed (delete is disabled for it too), so it opens read-only.
            bool viewOnly = dgvSheduler.SelectedRows[0].DefaultCellStyle.ForeColor == SystemColors.GrayText;

            // Old values are copied before the dialog, with nulls turned into empty defaults, so
            // the trace compares against the state before the edit.
            Guid oldModulOrGroup = row.IsModulOrGroupIDNull() ? Guid.Empty : row.ModulOrGroupID;
            string oldActionParam = row.IsActionParamNull() ? "" : row.ActionParam;
            string oldComputerName = row.IsComputerNameNull() ? "" : row.ComputerName;
            DateTime oldFirstTrigger = row.FirstTrigger;

            // A null next run is passed as the current time; null names, nodes and JSON become ""
            // or null.
            using (frmShedulerTask frm = new frmShedulerTask(actualSoftwareUser, Database, row.ID, row.IsNameNull() ? "" : row.Name,
                oldModulOrGroup, row.IsSelectedNodes1Null() ? null : row.SelectedNodes1, row.IsSelectedNodes2Null() ? null : row.SelectedNodes2,
                row.IsNextTriggerNull() ? DateTime.Now : row.NextTrigger, row.TriggerType, row.TriggerValue, (short)row.ActionType,
                oldActionParam, row.IsParamsJsonNull() ? null : row.ParamsJson, oldComputerName, viewOnly))
            {
                // A read-only view returns even when closed with OK, so nothing is written.
                if (frm.ShowDialog(this) != DialogResult.OK || viewOnly) return;

                Database.Ds.taDsTasks.UpdateTask(frm.TaskName, frm.ActionParam, frm.LinkOrGroup, frm.NextTrigger, (short)frm.TriggerType,
                    frm.TriggerValue, frm.ComputerName, frm.SelectedElementNodes1, frm.SelectedElementNodes2, row.ID);
                // The old trigger type, interval and action type come from row, which still holds
                // the pre-edit values: only UpdateTasks refills dtTasks, and its timer is started
                // after this call.
                TraceEditTask(row.ID, frm.LinkOrGroup, frm.NextTrigger, frm.TriggerType, frm.TriggerValue, frm.ActionType, frm.ActionParam, frm.ComputerName,
                    oldModulOrGroup, oldFirstTrigger, (TriggerTypes)row.TriggerType, row.TriggerValue, (ActionTypes)row.ActionType, oldActionParam, oldComputerName);
            }
            tmrUpdateTasks.Start();
        }


        /// <summary>
        /// Deletes the selected task after a yes/no question, traces the deletion and asks for a
        /// reload.
        /// </summary>
        private void btnShedulerDelete_Click(object sender, EventArgs e)
        {
            if (dgvSheduler.SelectedRows.Count == 0) return;
            DsTasksViewRow row = (DsTasksViewRow)((DataRowView)dgvSheduler.SelectedRows[0].DataBoundItem).Row;

            if (frmQuestionBox.ShowYesNoDialog(this, Translate("DeleteQuestionTitle", "Aktion löschen?"),
                Translate("DeleteQuestionMessage", "Wollen Sie die ausgewählte Aktion jetzt löschen?")) != DialogResult.Yes) return;

            Database.Ds.taDsTasks.DeleteTask(row.ID);
            // The row is still in dtTasks until the reload, so its ID and action type can be read
            // after the delete.
            TraceDeleteTask(row.ID, (ActionTypes)row.ActionType);
            tmrUpdateTasks.Start();
        }


        /// <summary>
        /// Asks with the form title as caption, then marks the selected task for abort and asks for
        /// a reload.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            if (dgvSheduler.SelectedRows.Count == 0) return;
            DsTasksViewRow row = (DsTasksViewRow)((DataRowView)dgvSheduler.SelectedRows[0].DataBoundItem).Row;

            if (frmQuestionBox.ShowYesNoDialog(this, Text, Translate("AbortRunningTasks", "Laufende Aktion abbrechen?")) != DialogResult.Yes) return;

            // Marks the running task for abort (its progress is then shown greyed, see CellFormatting).
            Database.Ds.taDsTasks.AbortTask(row.ID);
            tmrUpdateTasks.Start();
        }


        /// <summary>
        /// A manual refresh follows the same timer path as every other reload.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            tmrUpdateTasks.Start();
        }


        #endregion


        #region SoftwareRightsAdjustable
        /// <summary>
        /// Stores the user for the dialogs and the change log, then refreshes the grid and the
        /// button states.
        /// </summary>
        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;

            AdjustSwRights();
        }


        /// <summary>
        /// Repaints the grid and works out the button states again from the current selection.
        /// </summary>
        private void AdjustSwRights()
        {
            dgvSheduler.Refresh();
            dgvSheduler_SelectionChanged(null, null);
        }
        #endregion




        /// <summary>
        /// Maps an element ID to scope IDs. Guid.Empty maps to itself; a group climbs its Parent
        /// links to the first group with IsScope set; a module asks Database.Dg for all its scopes;
        /// a link returns its Scope field. Anything else, or a group chain that breaks off, yields
        /// Guid.Empty. For example, a group whose parent is a scope group returns that parent's ID.
        /// </summary>
        private Guid[] GetScopeIDs(Guid ModulOrLinkOrGroupID)
        {
            if (ModulOrLinkOrGroupID == Guid.Empty) return new Guid[] { ModulOrLinkOrGroupID };

            DataSetMekm3.ModulGroupsRow grInfo = Database.dsMekm3.ModulGroups.FindByGroupID(ModulOrLinkOrGroupID);

            if (grInfo != null)
            {

                // The loop ends at the first group marked as scope, which may be the starting
                // group itself.
                while (!(bool)grInfo.IsScope)
                {

                    grInfo = Database.dsMekm3.ModulGroups.FindByGroupID(grInfo.Parent);

                    if (grInfo == null) return new Guid[] { Guid.Empty };
                }

                return new Guid[] { grInfo.GroupID };

            }
            DataSetMekm3.ModulesRow mdInfo = Database.dsMekm3.Modules.FindByModulID(ModulOrLinkOrGroupID);

            if (mdInfo != null)
            {
                // A module can yield more than one scope; the other cases return exactly one ID.
                return Database.Dg.GetScopesFromModulID(mdInfo.ModulID).ToArray();
            }
            DataSetMekm3.ModulLinksRow mlInfo = Database.dsMekm3.ModulLinks.FindByModulLinkID(ModulOrLinkOrGroupID);
            if (mlInfo != null)
            {
                return new Guid[] { mlInfo.Scope };
            }


            return new Guid[] { Guid.Empty };

        }

        /// <summary>
        /// After a click on the next-run header, the view's sort string is set to follow the
        /// direction the grid reports, with LastTrigger kept as the opposite-direction tie breaker.
        /// </summary>
        private void dgvSheduler_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.ColumnIndex == colNextTrigger.Index)
            {

                if (this.dgvSheduler.SortOrder == SortOrder.Descending)
                {
                    dtTasks.DefaultView.Sort = "NextTrigger DESC, LastTrigger ASC";
                }
                else
                {
                    dtTasks.DefaultView.Sort = "NextTrigger ASC, LastTrigger DESC";
                }

            }
        }

        /// <summary>
        /// Builds one line for each index, up to the longer of the state string and the address
        /// list. Each line has a translated label for N, S, R or E, the raw character in brackets
        /// for any other state, or [?] once the states run out, then the decrypted address, or
        /// [Unknown] once the addresses run out. For example, states "SE" with three addresses give
        /// three lines, the last one starting with [?]. Any exception leaves the tooltip unset.
        /// </summary>
        private void dgvSheduler_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {

            if (!GlobalVersion.LightMode)
            {
                try
                {
                    // Tooltip mit E-Mail-Status und Empfängeradressen
                    if ((e.RowIndex >= 0) && (e.ColumnIndex == colEmailState.Index))
                    {
                        // prüfe ob Cellvalue vorhanden
                        object oIv = this.dgvSheduler.Rows[e.RowIndex].Cells[colEmailKey1.Index].Value;
                        // Without Key1 no tooltip text is set, since the addresses can't be
                        // decrypted.
                        if ((oIv != null) && (oIv != DBNull.Value))
                        {
                            byte[] Iv = (byte[])oIv;
                            // Addresses may be separated by commas or semicolons; the state string
                            // holds one character per address in the same order.
                            string[] emailAddresses = this.dgvSheduler.Rows[e.RowIndex].Cells[colEmailAddresses.Index].Value.ToString().Split(',', ';');
                            string emailState = this.dgvSheduler.Rows[e.RowIndex].Cells[colEmailState.Index].Value.ToString();
                            int cMax = Math.Max(emailState.Length, emailAddresses.Length);

                            StringBuilder sTmp = new StringBuilder();
                            using (MekmCrypt crypt = new MekmCrypt(Iv))
                            {
                                for (Int32 c = 0; c < cMax; c++)
                                {
                                    if (emailState.Length > c)
                                    {
                                        switch (emailState.Substring(c, 1))
                                        {
                                            case "N":
                                                sTmp.Append(CommonTranslations.EmailInOutbox + ": ");
                                                break;
                                            case "S":
                                                sTmp.Append(CommonTranslations.EmailSent + ": ");
                                                break;
                                            case "R":
                                                sTmp.Append(CommonTranslations.EmailReturnReceipt + ": ");
                                                break;
                                            case "E":
                                                sTmp.Append(CommonTranslations.EmailError + ": ");
                                                break;
                                            default:
                                                sTmp.Append("[" + emailState.Substring(c, 1) + "]: ");
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        sTmp.Append("[?]: ");
                                    }

                                    if (emailAddresses.Length > c)
                                    {
                                        // Service mode is passed to DecryptEmail along with each
                                        // address.
                                        sTmp.AppendLine(crypt.DecryptEmail(emailAddresses[c], ServiceMode.Active));
                                    }
                                    else
                                    {
                                        sTmp.AppendLine("[" + CommonTranslations.Unknown + "]");
                                    }

                                }
                            }

                            e.ToolTipText = sTmp.ToString();

                        }
                    }
                }
                catch
                {

                }

            }

        }

    }
}
