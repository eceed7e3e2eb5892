/*
 * A properties panel shows one set of tab pages for the node selected in a tree. The sets are a
 * shift model, a holiday list, a read-only group, or a placeholder for no selection, missing
 * rights or several selected nodes. Init builds the controls, records every designer page in Tabs
 * and reduces the tab control to the shift model page. RefreshData then reloads the UI tables
 * changed since the last refresh, recomputes rights, swaps in the page set the selection needs and
 * reselects the previous tab if it survived. Tab switches activate the InitTrans controls of the
 * selected page only, and the refreshing flag holds that back until a refresh ends. Notices from
 * other workstations raise a refresh-needed flag and start a blink timer, which the next refresh
 * clears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;
using IxleRia.SolreLin;

namespace MEKM3
{
    public partial class ctrlMainShiftsProp : InitTransProfile
    {
        private DateTime ChangeTime = new DateTime(0);
        /// <summary>
        /// The scope for which mayView and mayEdit were last computed. Together with
        /// actualSoftwareUser it lets SetSoftwareRights skip work when neither has changed.
        /// </summary>
        private Guid actualScope = Guid.Empty;
        /// <summary>
        /// This early start date makes the first refresh pass a low lower bound to every
        /// FillUITable call.
        /// </summary>
        private DateTime LastUpdate = new DateTime(2000, 1, 1);
        /// <summary>
        /// The user stored by SetSoftwareRights. RefreshData and the SelectedIndexChanged handler
        /// pass this user, not their own argument, when activating page controls.
        /// </summary>
        private SoftwareUser actualSoftwareUser;
        /// <summary>
        /// Both rights start granted and keep that value until SetSoftwareRights runs on an
        /// activated panel.
        /// </summary>
        private bool mayView = true;
        private bool mayEdit = true;
        /// <summary>
        /// Maps each page Name to its TabPage. It is filled once in Init, and every later page swap
        /// looks pages up here, because pages removed from ShiftTabs are no longer reachable
        /// through it.
        /// </summary>
        private Dictionary<string, TabPage> Tabs;
        /// <summary>
        /// Set by a Refresh notice and cleared by RefreshData. Nothing in this class reads it
        /// besides those two places.
        /// </summary>
        private bool refresnNeeded;
        private bool refresnNeededBlink;
        private Image RefreshImage;
        private Image RefreshNeededImage;
        /// <summary>
        /// True while RefreshData fills tables and swaps pages. While it is set, the
        /// SelectedIndexChanged overload returns at once and a nested RefreshData returns after
        /// updating rights.
        /// </summary>
        private bool refreshing;

        /// <summary>
        /// Owns the blink timer, so disposing it in Dispose also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RwTabControl ShiftTabs;
        private TabPage tabShiftModel;
        private TabPage tabHolidayList;
        /// <summary>
        /// Runs at the 500 ms interval set in InitializeComponent. A Refresh notice starts it and
        /// RefreshData stops it.
        /// </summary>
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private GroupBox groupGotoFilter;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnGotoModules;
        private Label lblGotoModules;
        private Button btnGotoProgramCenter;
        private Button btnGotoInfoCenter;
        private Button btnGotoCommCenter;
        private Button btnGotoAlarmCenter;
        private PictureBox picFilter;
        private TabPage tabNone;
        private TabPage tabNoRights;
        private TabPage tabGroup;
        private GroupBox groupNoRights;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblNoViewRight;
        private PictureBox pictureBox1;
        private TabPage tabMultiSelect;
        private TableLayoutPanel tableLayoutPanel4;
        private GroupBox grpNoShift;
        private Label lblNoShift;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupMultiSelect;
        private Label lblMultiSelect;
        private ctrlShiftModelProperties ShiftModelProperties;
        private ctrlHolidayListProperties HolidayListProperties;
        private ctrlShiftScopePropertiesReadonly ShiftScopePropertiesReadonly;
        private ctrlShiftModelSettings ShiftModelSettings;
        private ctrlHolidayListSettings HolidayListSettings;
        private TabPage tabTraceLog;
        private ctrlTraceLog TraceLog;

        public ctrlMainShiftsProp()
        {
            // The constructor builds the controls only when pre-translating or in the designer. At
            // runtime, Init calls InitializeComponent itself.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                this.InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        /// <summary>
        /// Init replaces the constructor's InitializeComponent call at runtime. The order matters:
        /// controls must exist before they are translated, and every page must be recorded in Tabs
        /// before ShiftTabs is cleared, or the pages would be lost.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            this.InitializeComponent();
            base.Translate(true);
            try
            {
                Size iconSize = MekmUserSettings.UserSettings.IconSize;

                this.Text = CommonTranslations.Profiles;
                ImageList imagelist = Database.Icons.iListIcons;
                this.lblNoViewRight.Text = CommonTranslations.NoViewRight;

                // These icons replace the images the designer assigned.
                this.btnGotoModules.Image = RessourceIcons.Modules.ToBitmap();
                this.btnGotoInfoCenter.Image = RessourceIcons.InformationCenter.ToBitmap();
                this.btnGotoProgramCenter.Image = RessourceIcons.ProgramCenter.ToBitmap();
                this.btnGotoCommCenter.Image = RessourceIcons.CommunicationCenter.ToBitmap();
                this.btnGotoAlarmCenter.Image = RessourceIcons.AlarmCenter.ToBitmap();

                // In light mode the alarm center jump is disabled.
                if (GlobalVersion.LightMode)
                {
                    btnGotoAlarmCenter.Enabled = false;
                }

                // Every designer page is recorded by name before the pages are cleared from
                // ShiftTabs. From then on this dictionary is the only path to pages that are not
                // shown. Page names must be unique, because Add throws on a duplicate key.
                Tabs = new Dictionary<string, TabPage>();
                for (int i = 0; i < this.ShiftTabs.TabPages.Count; i++)
                {
                    Tabs.Add(this.ShiftTabs.TabPages[i].Name, this.ShiftTabs.TabPages[i]);
                }

                grpNoShift.Visible = true;

                // The goto filter group starts hidden. In RefreshData only an 'X' node makes it
                // visible again.
                groupGotoFilter.Visible = false;
                this.ShiftModelProperties.Visible = false;
                this.ShiftModelSettings.Visible = false;
                this.ShiftScopePropertiesReadonly.Visible = false;

                // Every page swap in RefreshData uses the same sequence: select the first page,
                // clear, then add.
                ShiftTabs.SelectedIndex = 0;
                ShiftTabs.TabPages.Clear();
                ShiftTabs.TabPages.Add(Tabs["tabShiftModel"]);

                // This is unsubscribed in InitDispose.
                Database.MekmNotifyClient.Notify += this.MekmNotifyClient_Notify;

                // The notify handler is attached before base.Init, so it is already in place once
                // base.Init has run.
                base.Init(Database, softwareUser);
                // This activates the controls of the initial shift model page.
                ShiftTabs_SelectedIndexChanged(Database, softwareUser);
            }
            finally
            {

                // Layout is resumed even if initialisation throws.
                base.ResumeAllLayout();
            }
        }

        /// <summary>
        /// Undoes what Init attached to the notify client before the base class tears down.
        /// </summary>
        protected override void InitDispose()
        {
            // Errors while unsubscribing are swallowed so that base.InitDispose always runs.
            try
            {
                // Database can still be null when the panel was never initialised, so there is
                // nothing to unsubscribe.
                if (Database != null)
                {
                    Database.MekmNotifyClient.Notify -= this.MekmNotifyClient_Notify;
                }
            }
            catch
            {
            }
            base.InitDispose();
        }

        public override void Deactivating()
        {
            // Leaving the panel marks it as changed.
            SetChanged(true);
        }

        /// <summary>
        /// A change of another workstation marks the page as outdated and starts the blink timer;
        /// RefreshData stops it. The notice arrives on the notify client's thread.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs eventargs)
        {
            // Notices are dropped before initialisation and for any refresh mode other than
            // Refresh.
            if (!Initialized || eventargs.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // The notice is re-posted to the UI thread. If the window handle does not exist yet,
            // BeginInvoke cannot be used, so the notice is dropped.
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)(() => MekmNotifyClient_Notify(sender, eventargs)));
                return;
            }
            refresnNeeded = true;
            tmrRefreshNeededBlink.Start();
        }

        private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e)
        {
            // This only flips the flag every 500 ms; nothing here repaints.
            refresnNeededBlink = !refresnNeededBlink;
        }

        /// <summary>
        /// RefreshData is the central update path. It recomputes rights, loads changed rows since
        /// LastUpdate, clears the outdated state, chooses the page set from the selection and
        /// activates the final tab once in the finally block.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // An inactive panel does nothing on refresh, not even a rights update.
            if (!Activated)
            {
                return;
            }

            // SetSoftwareRights checks Activated itself and returns early when the user and scope
            // are unchanged, so calling it on each refresh is cheap.
            SetSoftwareRights(softwareUser);

            // This guards against re-entry. Rights are still updated above, even when a refresh is
            // already running.
            if (refreshing)
            {
                return;
            }

            refreshing = true;

            // The previous cursor is restored in the finally block.
            Cursor actualCursor = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This is paired with ResumeDrawing in the finally block, so drawing resumes even
                // if a fill throws.
                SuspendDrawing();
                // This is taken before the fills and becomes LastUpdate for the next refresh only
                // after they have run.
                DateTime newUpdate = DateTime.Now;
                // The single | is deliberate: unlike ||, it does not short-circuit, so all five
                // tables are filled even after one returns true. LinkItemTypes is filled on its
                // own and does not count toward the result.
                bool fillOK = Database.FillUITable(Mekm3DataSet.UITables.ProgramShifts, LastUpdate) |
                    Database.FillUITable(Mekm3DataSet.UITables.Groups, LastUpdate) |
                    Database.FillUITable(Mekm3DataSet.UITables.ShiftScopeGroupTypes, LastUpdate) |
                    Database.FillUITable(Mekm3DataSet.UITables.HolidayListAssignments, LastUpdate) |
                    Database.FillUITable(Mekm3DataSet.UITables.HolidayLists, LastUpdate);
                Database.FillUITable(Mekm3DataSet.UITables.LinkItemTypes, LastUpdate);

                tmrRefreshNeededBlink.Stop();
                refresnNeeded = false;
                refresnNeededBlink = false;
                // If any fill throws, this line is skipped and LastUpdate keeps its old value, so
                // the next refresh asks again from the same point.
                LastUpdate = newUpdate;

                // This is captured before the page set may change, so the same tab can be
                // reselected at the end if it still exists. It relies on at least one page being
                // present, which Init sets up.
                string activeTab = ShiftTabs.SelectedTab.Name;

                // The checks run in this order: no selection, missing view right, multi-select,
                // then the first character of the node name. 'G', 'R' and '0' show the read-only
                // group page, 'X' a shift model, 'H' a holiday list, and anything else the empty
                // page.
                if (SelNode == null)
                {
                    // The page set is rebuilt only when its leading page is missing. Repeated
                    // refreshes on the same kind of node therefore keep the user's current tab.
                    if (!ShiftTabs.TabPages.ContainsKey("tabNone"))
                    {
                        ShiftTabs.SelectedIndex = 0;
                        ShiftTabs.TabPages.Clear();
                        ShiftTabs.TabPages.Add(Tabs["tabNone"]);
                    }

                    groupGotoFilter.Visible = false;
                }
                else
                {
                    if (!mayView)
                    {
                        if (!ShiftTabs.TabPages.ContainsKey("tabNoRights"))
                        {
                            ShiftTabs.SelectedIndex = 0;
                            ShiftTabs.TabPages.Clear();
                            ShiftTabs.TabPages.Add(Tabs["tabNoRights"]);
                        }

                        groupGotoFilter.Visible = false;
                    }
                    else
                    {
                        // The node count is checked before the node name, so with several nodes
                        // selected their kinds do not matter.
                        if (SelNodesCount > 1)
                        {
                            if (!ShiftTabs.TabPages.ContainsKey("tabMultiSelect"))
                            {
                                ShiftTabs.SelectedIndex = 0;
                                ShiftTabs.TabPages.Clear();
                                ShiftTabs.TabPages.Add(Tabs["tabMultiSelect"]);
                            }
                            groupGotoFilter.Visible = false;
                        }
                        else if (SelNode.Name[0] == 'G' || SelNode.Name[0] == 'R' || SelNode.Name[0] == '0')
                        {
                            if (!ShiftTabs.TabPages.ContainsKey("tabGroup"))
                            {
                                ShiftTabs.SelectedIndex = 0;
                                ShiftTabs.TabPages.Clear();
                                ShiftTabs.TabPages.Add(Tabs["tabGroup"]);
                                // Each item page (group, shift model and holiday list) gets the
                                // trace log as its second tab. The placeholder pages stand alone.
                                ShiftTabs.TabPages.Add(Tabs["tabTraceLog"]);
                            }

                            groupGotoFilter.Visible = false;
                        }
                        else if (SelNode.Name[0] == 'X')
                        {
                            if (!ShiftTabs.TabPages.ContainsKey("tabShiftModel"))
                            {
                                ShiftTabs.SelectedIndex = 0;
                                ShiftTabs.TabPages.Clear();
                                ShiftTabs.TabPages.Add(Tabs["tabShiftModel"]);
                                ShiftTabs.TabPages.Add(Tabs["tabTraceLog"]);
                            }

                            // Of all branches, only a shift model shows the goto filter buttons.
                            groupGotoFilter.Visible = true;
                        }
                        else if (SelNode.Name[0] == 'H')
                        {
                            if (!ShiftTabs.TabPages.ContainsKey("tabHolidayList"))
                            {
                                ShiftTabs.SelectedIndex = 0;
                                ShiftTabs.TabPages.Clear();
                                ShiftTabs.TabPages.Add(Tabs["tabHolidayList"]);
                                ShiftTabs.TabPages.Add(Tabs["tabTraceLog"]);
                            }

                            groupGotoFilter.Visible = false;
                        }
                        else
                        {
                            if (!ShiftTabs.TabPages.ContainsKey("tabNone"))
                            {
                                ShiftTabs.SelectedIndex = 0;
                                ShiftTabs.TabPages.Clear();
                                ShiftTabs.TabPages.Add(Tabs["tabNone"]);
                            }

                            groupGotoFilter.Visible = false;
                        }
                    }
                }

                // Example: the user is on the trace log of a holiday list and then picks an 'X'
                // node. The set is rebuilt as shift model plus trace log, and "tabTraceLog" still
                // exists, so it is reselected. Moving to a group node from the trace log works the
                // same way.
                if (ShiftTabs.TabPages.ContainsKey(activeTab))
                {
                    ShiftTabs.SelectTab(activeTab);
                }
            }
            finally
            {
                // The flag must be cleared before this call, because the overload returns at once
                // while refreshing. The Clear, Add and SelectTab calls above raise
                // SelectedIndexChanged, which is ignored during the refresh. The controls of the
                // final tab are then activated exactly once here.
                refreshing = false;
                ShiftTabs_SelectedIndexChanged(Database, actualSoftwareUser);
                ResumeDrawing();
                Cursor.Current = actualCursor;
            }
        }

        /// <summary>
        /// Each tab change goes Deselecting, Selecting, then SelectedIndexChanged. That last
        /// handler always calls DecBusy, even when its overload returns early.
        /// </summary>
        private void ShiftTabs_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // This IncBusy is balanced by the DecBusy in the SelectedIndexChanged handler. Keep
            // the two paired, or the busy count drifts.
            Main.IncBusy(true, false, true);
        }

        /// <summary>
        /// The SelectedIndexChanged overload saves whatever cursor is current and restores it after
        /// activation, so this wait cursor is what it restores.
        /// </summary>
        private void ShiftTabs_Selecting(object sender, TabControlCancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// This is the event path, which also balances the busy count. Init and RefreshData call
        /// the two-argument overload directly and so skip DecBusy.
        /// </summary>
        private void ShiftTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShiftTabs_SelectedIndexChanged(this.Database, actualSoftwareUser);
            Main.DecBusy();
        }

        /// <summary>
        /// Activation runs only for the page that is selected. Controls on other pages stay
        /// deactivated until their page is chosen.
        /// </summary>
        private void ShiftTabs_SelectedIndexChanged(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Mono reports the emptied tab control of Init's TabPages.Clear as a change with no tab.
            if (refreshing || ShiftTabs.SelectedTab == null)
            {
                return;
            }

            Cursor actualCursor = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SuspendDrawing();
                ShiftTabs.SelectedTab.Refresh();

                // Controls on every known page are deactivated, including pages not currently in
                // ShiftTabs. Only the selected page's controls are activated again. Only direct
                // children of each page are checked.
                foreach (TabPage tabpage in Tabs.Values)
                {
                    foreach (object control in tabpage.Controls)
                    {
                        InitTrans initTransInstance = control as InitTrans;
                        if (initTransInstance != null)
                        {
                            initTransInstance.Deactivate();
                        }
                    }
                }

                foreach (object control in ShiftTabs.SelectedTab.Controls)
                {
                    InitTrans initTransInstance = control as InitTrans;
                    if (initTransInstance != null)
                    {
                        initTransInstance.Activate(Database, softwareUser);
                    }
                }
            }
            finally
            {
                ResumeDrawing();
                Cursor.Current = actualCursor;
            }
        }

        /// <summary>
        /// Keeps the settings control on the shift model page in step with edits made in the
        /// properties control beside it.
        /// </summary>
        private void ShiftModelProperties_ShiftCountChanged(object sender, EventArgs e)
        {
            // A change in the shift count reloads the settings control so that its shift data
            // matches.
            ShiftModelSettings.RefreshData();
        }

        /// <summary>
        /// The filter value is the selected shift model's ID. Example: ID 42 gives ShiftModel='42',
        /// which opens the module tree on its properties sub tab.
        /// </summary>
        private void btnGotoModules_Click(object sender, EventArgs e)
        {
            if (SelectedShiftModelRow != null)
            {
                // The filter is built from the row ID, for example ID 42 gives ShiftModel='42'.
                // Nothing happens when no shift model row is selected.
                Main.Goto(ctrlMain.MainTrees.Modules, "ShiftModel='" + SelectedShiftModelRow.ID.ToString() + "'", ctrlMain.SubTabs.Properties);
            }
        }

        /// <summary>
        /// This uses the same filter as the modules button but opens the info center sub tab.
        /// </summary>
        private void btnGotoInfoCenter_Click(object sender, EventArgs e)
        {
            if (SelectedShiftModelRow != null)
            {
                Main.Goto(ctrlMain.MainTrees.Modules, "ShiftModel='" + SelectedShiftModelRow.ID.ToString() + "'", ctrlMain.SubTabs.InfoCenter);
            }
        }

        /// <summary>
        /// This uses the same filter but opens the communication center sub tab.
        /// </summary>
        private void btnGotoCommCenter_Click(object sender, EventArgs e)
        {
            if (SelectedShiftModelRow != null)
            {
                Main.Goto(ctrlMain.MainTrees.Modules, "ShiftModel='" + SelectedShiftModelRow.ID.ToString() + "'", ctrlMain.SubTabs.CommCenter);
            }
        }

        /// <summary>
        /// This uses the same filter but opens the alarm center sub tab. In light mode Init
        /// disables this button.
        /// </summary>
        private void btnGotoAlarmCenter_Click(object sender, EventArgs e)
        {
            if (SelectedShiftModelRow != null)
            {
                Main.Goto(ctrlMain.MainTrees.Modules, "ShiftModel='" + SelectedShiftModelRow.ID.ToString() + "'", ctrlMain.SubTabs.AlarmCenter);
            }
        }

        /// <summary>
        /// Computes mayView and mayEdit for the current user and scope, then pushes them to the
        /// top-level controls of every recorded page. Results are cached in actualSoftwareUser and
        /// actualScope.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated)
            {
                return;
            }

            // Rights are recomputed only when the user or the selected scope has changed.
            if (actualSoftwareUser == softwareUser && actualScope == SelectedScope)
            {
                return;
            }

            actualSoftwareUser = softwareUser;
            actualScope = SelectedScope;

            // A null user is treated like an admin and gets full view and edit rights.
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayView = true;
                mayEdit = true;
            }
            else
            {
                // The user needs the view right for every scope in the selection, not just one of
                // them.
                mayView = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, SelectedScope);
                // Edit implies view: a user without the view right never gets the edit right.
                mayEdit = mayView && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsEdit, SelectedScope);
            }

            // Rights are pushed to the controls of every page, hidden ones too, so a page is
            // already correct when it is swapped in. SoftwareRightsAdjustable takes precedence
            // over SoftwareRightsMayEdit. Any other control is simply enabled or disabled.
            foreach (TabPage tabpage in Tabs.Values)
            {
                // Only direct children are handled. When a plain container is disabled, its nested
                // controls are disabled with it. For example, the goto filter group is disabled
                // when mayEdit is false, and its buttons go with it.
                foreach (Control control in tabpage.Controls)
                {
                    if (control is SoftwareRightsAdjustable)
                    {
                        ((SoftwareRightsAdjustable)control).SetSoftwareRights(actualSoftwareUser);
                    }
                    else if (control is SoftwareRightsMayEdit)
                    {
                        ((SoftwareRightsMayEdit)control).SetMayEdit(mayEdit);
                    }
                    else
                    {
                        control.Enabled = mayEdit;
                    }
                }
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the blink timer created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each page's Name set here is a key that Init and RefreshData look up in Tabs. Renaming a
        /// page makes those lookups throw KeyNotFoundException, and two pages with the same name
        /// make Init's Add throw.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(this.components);
            this.ShiftTabs = new RwTabControl();
            this.tabNone = new TabPage();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.grpNoShift = new GroupBox();
            this.lblNoShift = new Label();
            this.tabMultiSelect = new TabPage();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.groupMultiSelect = new GroupBox();
            this.lblMultiSelect = new Label();
            this.tabNoRights = new TabPage();
            this.groupNoRights = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblNoViewRight = new Label();
            this.pictureBox1 = new PictureBox();
            this.tabShiftModel = new TabPage();
            this.groupGotoFilter = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnGotoModules = new Button();
            this.lblGotoModules = new Label();
            this.btnGotoProgramCenter = new Button();
            this.btnGotoInfoCenter = new Button();
            this.btnGotoCommCenter = new Button();
            this.btnGotoAlarmCenter = new Button();
            this.picFilter = new PictureBox();
            this.ShiftModelSettings = new ctrlShiftModelSettings();
            this.ShiftModelProperties = new ctrlShiftModelProperties();
            this.tabGroup = new TabPage();
            this.ShiftScopePropertiesReadonly = new ctrlShiftScopePropertiesReadonly();
            this.tabHolidayList = new TabPage();
            this.HolidayListSettings = new ctrlHolidayListSettings();
            this.HolidayListProperties = new ctrlHolidayListProperties();
            this.tabTraceLog = new TabPage();
            this.TraceLog = new ctrlTraceLog();
            this.ShiftTabs.SuspendLayout();
            this.tabNone.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grpNoShift.SuspendLayout();
            this.tabMultiSelect.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupMultiSelect.SuspendLayout();
            this.tabNoRights.SuspendLayout();
            this.groupNoRights.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabShiftModel.SuspendLayout();
            this.groupGotoFilter.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFilter)).BeginInit();
            this.tabGroup.SuspendLayout();
            this.tabHolidayList.SuspendLayout();
            this.tabTraceLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 500;
            this.tmrRefreshNeededBlink.Tick += new EventHandler(this.tmrRefreshNeededBlink_Tick);
            // 
            // ShiftTabs
            // 
            this.ShiftTabs.Controls.Add(this.tabNone);
            this.ShiftTabs.Controls.Add(this.tabMultiSelect);
            this.ShiftTabs.Controls.Add(this.tabNoRights);
            this.ShiftTabs.Controls.Add(this.tabShiftModel);
            this.ShiftTabs.Controls.Add(this.tabGroup);
            this.ShiftTabs.Controls.Add(this.tabHolidayList);
            this.ShiftTabs.Controls.Add(this.tabTraceLog);
            this.ShiftTabs.Dock = DockStyle.Fill;
            this.ShiftTabs.Location = new Point(3, 6);
            this.ShiftTabs.Multiline = true;
            this.ShiftTabs.Name = "ShiftTabs";
            this.ShiftTabs.SelectedIndex = 0;
            this.ShiftTabs.Size = new Size(816, 599);
            this.ShiftTabs.SmartSwitch = false;
            this.ShiftTabs.TabIndex = 3;
            this.ShiftTabs.SelectedIndexChanged += new EventHandler(this.ShiftTabs_SelectedIndexChanged);
            this.ShiftTabs.Selecting += new TabControlCancelEventHandler(this.ShiftTabs_Selecting);
            this.ShiftTabs.Deselecting += new TabControlCancelEventHandler(this.ShiftTabs_Deselecting);
            // 
            // tabNone
            // 
            this.tabNone.Controls.Add(this.tableLayoutPanel4);
            this.tabNone.Location = new Point(4, 22);
            this.tabNone.Name = "tabNone";
            this.tabNone.Size = new Size(808, 573);
            this.tabNone.TabIndex = 13;
            this.tabNone.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.grpNoShift, 0, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new Size(808, 573);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // grpNoShift
            // 
            this.grpNoShift.Anchor = AnchorStyles.None;
            this.grpNoShift.Controls.Add(this.lblNoShift);
            this.grpNoShift.Location = new Point(304, 236);
            this.grpNoShift.Name = "grpNoShift";
            this.grpNoShift.Size = new Size(200, 100);
            this.grpNoShift.TabIndex = 3;
            this.grpNoShift.TabStop = false;
            // 
            // lblNoShift
            // 
            this.lblNoShift.Dock = DockStyle.Fill;
            this.lblNoShift.Location = new Point(3, 16);
            this.lblNoShift.Name = "lblNoShift";
            this.lblNoShift.Size = new Size(194, 81);
            this.lblNoShift.TabIndex = 0;
            this.lblNoShift.Text = "Kein Schichtmodell und\r\nkeine Feiertagsliste ausgewählt";
            this.lblNoShift.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabMultiSelect
            // 
            this.tabMultiSelect.Controls.Add(this.tableLayoutPanel3);
            this.tabMultiSelect.Location = new Point(4, 22);
            this.tabMultiSelect.Name = "tabMultiSelect";
            this.tabMultiSelect.Size = new Size(811, 579);
            this.tabMultiSelect.TabIndex = 16;
            this.tabMultiSelect.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupMultiSelect, 0, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new Size(811, 579);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // groupMultiSelect
            // 
            this.groupMultiSelect.Anchor = AnchorStyles.None;
            this.groupMultiSelect.AutoSize = true;
            this.groupMultiSelect.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupMultiSelect.Controls.Add(this.lblMultiSelect);
            this.groupMultiSelect.Location = new Point(267, 227);
            this.groupMultiSelect.Name = "groupMultiSelect";
            this.groupMultiSelect.Padding = new Padding(30);
            this.groupMultiSelect.Size = new Size(277, 125);
            this.groupMultiSelect.TabIndex = 4;
            this.groupMultiSelect.TabStop = false;
            // 
            // lblMultiSelect
            // 
            this.lblMultiSelect.AutoSize = true;
            this.lblMultiSelect.Dock = DockStyle.Fill;
            this.lblMultiSelect.Location = new Point(30, 43);
            this.lblMultiSelect.Name = "lblMultiSelect";
            this.lblMultiSelect.Size = new Size(217, 52);
            this.lblMultiSelect.TabIndex = 0;
            this.lblMultiSelect.Text = "Anzeige nicht möglich!\r\n\r\nEs können nur einzelne Schichtmodelle oder\r\nFeiertagslisten angezeigt werden.";
            this.lblMultiSelect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabNoRights
            // 
            this.tabNoRights.Controls.Add(this.groupNoRights);
            this.tabNoRights.Location = new Point(4, 22);
            this.tabNoRights.Name = "tabNoRights";
            this.tabNoRights.Size = new Size(811, 579);
            this.tabNoRights.TabIndex = 14;
            this.tabNoRights.UseVisualStyleBackColor = true;
            // 
            // groupNoRights
            // 
            this.groupNoRights.Controls.Add(this.tableLayoutPanel2);
            this.groupNoRights.Dock = DockStyle.Fill;
            this.groupNoRights.Location = new Point(0, 0);
            this.groupNoRights.Name = "groupNoRights";
            this.groupNoRights.Size = new Size(811, 579);
            this.groupNoRights.TabIndex = 14;
            this.groupNoRights.TabStop = false;
            this.groupNoRights.Visible = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblNoViewRight, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(805, 560);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // lblNoViewRight
            // 
            this.lblNoViewRight.Anchor = AnchorStyles.Top;
            this.lblNoViewRight.AutoSize = true;
            this.lblNoViewRight.Location = new Point(222, 300);
            this.lblNoViewRight.Name = "lblNoViewRight";
            this.lblNoViewRight.Size = new Size(361, 13);
            this.lblNoViewRight.TabIndex = 0;
            this.lblNoViewRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
            this.lblNoViewRight.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Bottom;
            this.pictureBox1.Image = global::MEKM3.Properties.Resources.SwLogin48;
            this.pictureBox1.Location = new Point(378, 249);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tabShiftModel
            // 
            this.tabShiftModel.AutoScroll = true;
            this.tabShiftModel.Controls.Add(this.groupGotoFilter);
            this.tabShiftModel.Controls.Add(this.ShiftModelSettings);
            this.tabShiftModel.Controls.Add(this.ShiftModelProperties);
            this.tabShiftModel.Location = new Point(4, 22);
            this.tabShiftModel.Name = "tabShiftModel";
            this.tabShiftModel.Padding = new Padding(5, 0, 5, 3);
            this.tabShiftModel.Size = new Size(811, 579);
            this.tabShiftModel.TabIndex = 0;
            this.tabShiftModel.Text = "Schichtmodell";
            this.tabShiftModel.UseVisualStyleBackColor = true;
            // 
            // groupGotoFilter
            // 
            this.groupGotoFilter.AutoSize = true;
            this.groupGotoFilter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupGotoFilter.Controls.Add(this.tableLayoutPanel1);
            this.groupGotoFilter.Dock = DockStyle.Top;
            this.groupGotoFilter.Location = new Point(5, 380);
            this.groupGotoFilter.Margin = new Padding(4);
            this.groupGotoFilter.Name = "groupGotoFilter";
            this.groupGotoFilter.Padding = new Padding(6, 0, 6, 6);
            this.groupGotoFilter.Size = new Size(801, 65);
            this.groupGotoFilter.TabIndex = 2;
            this.groupGotoFilter.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnGotoModules, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGotoModules, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGotoProgramCenter, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGotoInfoCenter, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGotoCommCenter, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGotoAlarmCenter, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.picFilter, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(6, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(789, 46);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnGotoModules
            // 
            this.btnGotoModules.AutoSize = true;
            this.btnGotoModules.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnGotoModules.Image = global::MEKM3.Properties.Resources.GotoModules;
            this.btnGotoModules.Location = new Point(272, 3);
            this.btnGotoModules.Name = "btnGotoModules";
            this.btnGotoModules.Padding = new Padding(1);
            this.btnGotoModules.Size = new Size(40, 40);
            this.btnGotoModules.TabIndex = 0;
            this.btnGotoModules.UseVisualStyleBackColor = true;
            this.btnGotoModules.Click += new EventHandler(this.btnGotoModules_Click);
            // 
            // lblGotoModules
            // 
            this.lblGotoModules.Anchor = AnchorStyles.Left;
            this.lblGotoModules.AutoSize = true;
            this.lblGotoModules.Location = new Point(37, 16);
            this.lblGotoModules.Margin = new Padding(2, 0, 3, 0);
            this.lblGotoModules.Name = "lblGotoModules";
            this.lblGotoModules.Size = new Size(229, 13);
            this.lblGotoModules.TabIndex = 1;
            this.lblGotoModules.Text = "Nach Modulen mit diesem Schichtmodell filtern:";
            // 
            // btnGotoProgramCenter
            // 
            this.btnGotoProgramCenter.AutoSize = true;
            this.btnGotoProgramCenter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnGotoProgramCenter.Location = new Point(318, 3);
            this.btnGotoProgramCenter.Name = "btnGotoProgramCenter";
            this.btnGotoProgramCenter.Padding = new Padding(1);
            this.btnGotoProgramCenter.Size = new Size(22, 25);
            this.btnGotoProgramCenter.TabIndex = 2;
            this.btnGotoProgramCenter.Text = " ";
            this.btnGotoProgramCenter.UseVisualStyleBackColor = true;
            this.btnGotoProgramCenter.Visible = false;
            // 
            // btnGotoInfoCenter
            // 
            this.btnGotoInfoCenter.AutoSize = true;
            this.btnGotoInfoCenter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnGotoInfoCenter.Location = new Point(346, 3);
            this.btnGotoInfoCenter.Name = "btnGotoInfoCenter";
            this.btnGotoInfoCenter.Padding = new Padding(1);
            this.btnGotoInfoCenter.Size = new Size(22, 25);
            this.btnGotoInfoCenter.TabIndex = 4;
            this.btnGotoInfoCenter.Text = " ";
            this.btnGotoInfoCenter.UseVisualStyleBackColor = true;
            this.btnGotoInfoCenter.Click += new EventHandler(this.btnGotoInfoCenter_Click);
            // 
            // btnGotoCommCenter
            // 
            this.btnGotoCommCenter.AutoSize = true;
            this.btnGotoCommCenter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnGotoCommCenter.Location = new Point(374, 3);
            this.btnGotoCommCenter.Name = "btnGotoCommCenter";
            this.btnGotoCommCenter.Padding = new Padding(1);
            this.btnGotoCommCenter.Size = new Size(22, 25);
            this.btnGotoCommCenter.TabIndex = 5;
            this.btnGotoCommCenter.Text = " ";
            this.btnGotoCommCenter.UseVisualStyleBackColor = true;
            this.btnGotoCommCenter.Click += new EventHandler(this.btnGotoCommCenter_Click);
            // 
            // btnGotoAlarmCenter
            // 
            this.btnGotoAlarmCenter.AutoSize = true;
            this.btnGotoAlarmCenter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnGotoAlarmCenter.Location = new Point(402, 3);
            this.btnGotoAlarmCenter.Name = "btnGotoAlarmCenter";
            this.btnGotoAlarmCenter.Padding = new Padding(1);
            this.btnGotoAlarmCenter.Size = new Size(22, 25);
            this.btnGotoAlarmCenter.TabIndex = 6;
            this.btnGotoAlarmCenter.Text = " ";
            this.btnGotoAlarmCenter.UseVisualStyleBackColor = true;
            this.btnGotoAlarmCenter.Click += new EventHandler(this.btnGotoAlarmCenter_Click);
            // 
            // picFilter
            // 
            this.picFilter.Anchor = AnchorStyles.Left;
            this.picFilter.Image = global::MEKM3.Properties.Resources.Filter;
            this.picFilter.Location = new Point(3, 7);
            this.picFilter.Margin = new Padding(3, 0, 0, 0);
            this.picFilter.Name = "picFilter";
            this.picFilter.Size = new Size(32, 32);
            this.picFilter.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picFilter.TabIndex = 7;
            this.picFilter.TabStop = false;
            // 
            // ShiftModelSettings
            // 
            this.ShiftModelSettings.AutoSize = true;
            this.ShiftModelSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ShiftModelSettings.Dock = DockStyle.Top;
            this.ShiftModelSettings.Location = new Point(5, 123);
            this.ShiftModelSettings.Margin = new Padding(4);
            this.ShiftModelSettings.Name = "ShiftModelSettings";
            this.ShiftModelSettings.Size = new Size(801, 257);
            this.ShiftModelSettings.SuspendDrawingWhileDeactivated = true;
            this.ShiftModelSettings.TabIndex = 3;
            this.ShiftModelSettings.Visible = false;
            // 
            // ShiftModelProperties
            // 
            this.ShiftModelProperties.AutoSize = true;
            this.ShiftModelProperties.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ShiftModelProperties.Dock = DockStyle.Top;
            this.ShiftModelProperties.Location = new Point(5, 0);
            this.ShiftModelProperties.Margin = new Padding(4);
            this.ShiftModelProperties.Name = "ShiftModelProperties";
            this.ShiftModelProperties.Size = new Size(801, 123);
            this.ShiftModelProperties.SuspendDrawingWhileDeactivated = true;
            this.ShiftModelProperties.TabIndex = 0;
            this.ShiftModelProperties.Visible = false;
            this.ShiftModelProperties.ShiftCountChanged += new EventHandler(this.ShiftModelProperties_ShiftCountChanged);
            // 
            // tabGroup
            // 
            this.tabGroup.Controls.Add(this.ShiftScopePropertiesReadonly);
            this.tabGroup.Location = new Point(4, 22);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.Padding = new Padding(5, 0, 5, 3);
            this.tabGroup.Size = new Size(811, 579);
            this.tabGroup.TabIndex = 15;
            this.tabGroup.Text = "Gruppe";
            this.tabGroup.UseVisualStyleBackColor = true;
            // 
            // ShiftScopePropertiesReadonly
            // 
            this.ShiftScopePropertiesReadonly.AutoSize = true;
            this.ShiftScopePropertiesReadonly.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ShiftScopePropertiesReadonly.Dock = DockStyle.Top;
            this.ShiftScopePropertiesReadonly.Enabled = false;
            this.ShiftScopePropertiesReadonly.Location = new Point(5, 0);
            this.ShiftScopePropertiesReadonly.Margin = new Padding(4);
            this.ShiftScopePropertiesReadonly.Name = "ShiftScopePropertiesReadonly";
            this.ShiftScopePropertiesReadonly.Size = new Size(801, 91);
            this.ShiftScopePropertiesReadonly.SuspendDrawingWhileDeactivated = true;
            this.ShiftScopePropertiesReadonly.TabIndex = 5;
            this.ShiftScopePropertiesReadonly.Visible = false;
            // 
            // tabHolidayList
            // 
            this.tabHolidayList.AutoScroll = true;
            this.tabHolidayList.Controls.Add(this.HolidayListSettings);
            this.tabHolidayList.Controls.Add(this.HolidayListProperties);
            this.tabHolidayList.Location = new Point(4, 22);
            this.tabHolidayList.Name = "tabHolidayList";
            this.tabHolidayList.Padding = new Padding(5, 0, 5, 3);
            this.tabHolidayList.Size = new Size(811, 579);
            this.tabHolidayList.TabIndex = 2;
            this.tabHolidayList.Text = "Feiertagsliste";
            this.tabHolidayList.UseVisualStyleBackColor = true;
            // 
            // HolidayListSettings
            // 
            this.HolidayListSettings.Dock = DockStyle.Fill;
            this.HolidayListSettings.Location = new Point(5, 95);
            this.HolidayListSettings.Name = "HolidayListSettings";
            this.HolidayListSettings.Size = new Size(801, 481);
            this.HolidayListSettings.SuspendDrawingWhileDeactivated = true;
            this.HolidayListSettings.TabIndex = 1;
            this.HolidayListSettings.Visible = false;
            // 
            // HolidayListProperties
            // 
            this.HolidayListProperties.AutoSize = true;
            this.HolidayListProperties.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.HolidayListProperties.Dock = DockStyle.Top;
            this.HolidayListProperties.Location = new Point(5, 0);
            this.HolidayListProperties.Margin = new Padding(4);
            this.HolidayListProperties.Name = "HolidayListProperties";
            this.HolidayListProperties.Size = new Size(801, 95);
            this.HolidayListProperties.SuspendDrawingWhileDeactivated = true;
            this.HolidayListProperties.TabIndex = 0;
            this.HolidayListProperties.Visible = false;
            // 
            // tabTraceLog
            // 
            this.tabTraceLog.Controls.Add(this.TraceLog);
            this.tabTraceLog.Location = new Point(4, 22);
            this.tabTraceLog.Name = "tabTraceLog";
            this.tabTraceLog.Size = new Size(811, 579);
            this.tabTraceLog.TabIndex = 17;
            this.tabTraceLog.Text = "Änderungsprotokoll";
            this.tabTraceLog.UseVisualStyleBackColor = true;
            // 
            // TraceLog
            // 
            this.TraceLog.Dock = DockStyle.Fill;
            this.TraceLog.Location = new Point(0, 0);
            this.TraceLog.Margin = new Padding(2);
            this.TraceLog.Name = "TraceLog";
            this.TraceLog.Size = new Size(811, 579);
            this.TraceLog.SuspendDrawingWhileDeactivated = true;
            this.TraceLog.TabIndex = 1;
            this.TraceLog.TreeType = TreeTypes.Shifts;
            this.TraceLog.Visible = false;
            // 
            // ctrlMainShiftsProp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ShiftTabs);
            this.Name = "ctrlMainShiftsProp";
            this.Padding = new Padding(3, 6, 0, 0);
            this.Size = new Size(819, 605);
            this.ShiftTabs.ResumeLayout(false);
            this.tabNone.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.grpNoShift.ResumeLayout(false);
            this.tabMultiSelect.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupMultiSelect.ResumeLayout(false);
            this.groupMultiSelect.PerformLayout();
            this.tabNoRights.ResumeLayout(false);
            this.groupNoRights.ResumeLayout(false);
            this.groupNoRights.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabShiftModel.ResumeLayout(false);
            this.tabShiftModel.PerformLayout();
            this.groupGotoFilter.ResumeLayout(false);
            this.groupGotoFilter.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFilter)).EndInit();
            this.tabGroup.ResumeLayout(false);
            this.tabGroup.PerformLayout();
            this.tabHolidayList.ResumeLayout(false);
            this.tabHolidayList.PerformLayout();
            this.tabTraceLog.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
