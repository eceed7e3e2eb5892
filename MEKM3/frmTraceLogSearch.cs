/*
 * Shows a modal dialog where the user picks one object of a chosen kind, such as a module, user,
 * profile, invoice, shift or right, and returns it as a filter value. The three-argument
 * constructor loads only the control that belongs to the requested kind, shows its page and keeps
 * that control's inner tree in tv so the tree state can be restored. Each SelectionChanged handler
 * writes name, id and icon into three shared fields and enables OK for a single selection. After
 * the dialog closes, the caller reads those fields through SearchString, SearchValue and
 * SearchImage. FormClosing saves the window position and, when a tree was loaded, its state.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;
using MEKM3;
using IxleRia.RwTreeViews;

namespace MEKM3
{
    /// <summary>
    /// Modal picker for one audit-log filter object. The constructor shows one page of the
    /// invisible tab control per SearchObject. After OK, the caller reads the result through
    /// SearchString, SearchValue and SearchImage.
    /// </summary>
    public class frmTraceLogSearch : TransForm
    {
        /// <summary>
        /// Each value picks a page and a tree control. User, Battery and SwUser share UserTreeView1
        /// and differ only in UserTypes and the display scope right.
        /// </summary>
        public enum SearchObjects
        {
            Modul,
            User,
            Battery,
            Profile,
            AlarmProfile,
            FinanceProfile,
            /// <summary>
            /// Invoice is the only value served by two controls: a module tree on the left and
            /// Finance1 on the right of a split page.
            /// </summary>
            Invoice,
            Shift,
            SwAdmin,
            SwGlobalRight,
            SwScopeRight,
            SwUser
        }

        /// <summary>
        /// Only the three-argument constructor sets this. SearchImage and the tree-state save in
        /// FormClosing read it.
        /// </summary>
        private Mekm3Sql Database;

        //------------------------------------------------------------
        // Einstellungen für Fenster
        //------------------------------------------------------------

        // Ausgewähltes Objekt
        System.Guid selectedIcon = System.Guid.Empty;
        /// <summary>
        /// Until a tree reports a single selection these stay at their initial values. OK starts
        /// disabled in the designer.
        /// </summary>
        string selectedName = "";
        /// <summary>
        /// Each SelectionChanged handler writes all three selection fields in one call, so after
        /// any handler runs they describe the same element.
        /// </summary>
        Guid selectedID = Guid.Empty;

        #region "Properties"

        /// <summary>
        /// This is computed on every read, so each access repeats the icon lookup instead of
        /// returning a cached image.
        /// </summary>
        public System.Drawing.Image SearchImage
        {
            get
            {
                // With no icon selected, this returns null. Otherwise the image comes from the
                // icon list or the database.
                if (selectedIcon == System.Guid.Empty)
                {
                    return null;
                }
                else
                {
                    return (System.Drawing.Image)Database.Icons.GetIconFromListOrDB(selectedIcon);
                }
            }
        }

        /// <summary>
        /// Returns the name from the last SelectionChanged, or the initial empty value if no
        /// handler has run.
        /// </summary>
        public string SearchString
        {
            get { return selectedName; }
        }

        public string SearchValue
        {
            // The id is returned as text, so the caller gets a Guid string rather than a Guid.
            get { return selectedID.ToString(); }
        }

        #endregion

        //-----------------------------------------------------------

        public frmTraceLogSearch()
        {
            // This only builds and translates the form. No tree is loaded and Database is not set.
            InitializeComponent();
            this.Translate();
        }

        /// <summary>
        /// Each instance loads one control. The other pages and their controls are created by
        /// InitializeComponent but stay unloaded for the life of the dialog.
        /// </summary>
        public frmTraceLogSearch(Mekm3Sql Database, SoftwareUser ActualSoftwareUser, SearchObjects SearchObject)
        {
            InitializeComponent();
            this.Translate();
            // Window position is restored here and saved again in FormClosing.
            UserSettings.RestoreWindowPosition(this);

            // The parameter shadows the field, so inside this constructor Database means the
            // argument. This assignment is what keeps it for SearchImage and FormClosing.
            this.Database = Database;

            // Each tree case follows the same three steps: load the tree with its own name string,
            // keep its inner tree in tv, and show its page.
            switch (SearchObject)
            {
                case SearchObjects.Modul:
                    // Deleted entries are allowed for the module and user-type trees only. The
                    // profile, shift and rights trees load without this.
                    this.ModulTreeView1.AllowShowDeleted();
                    this.ModulTreeView1.LoadTreeView("tvTraceLogSearchModul", Database.Connection, Database.Icons, SoftwareUser.ScopeRightNames.ModulesView, ActualSoftwareUser);
                    this.tv = ModulTreeView1.tv;
                    this.tabHelper.SelectedTab = this.tabPageModule;
                    break;

                case SearchObjects.User:
                    this.UserTreeView1.AllowShowDeleted();
                    // User and SwUser both pass UsersView and false, and differ only in UserTypes.
                    // Battery alone passes BatteryView.
                    this.UserTreeView1.LoadTreeView("tvTraceLogSearchUser", Database.Connection, Database.Icons, Database.DsysConfig, UserTypes.User, false, SoftwareUser.ScopeRightNames.UsersView, ActualSoftwareUser);
                    this.tv = UserTreeView1.tv;
                    this.tabHelper.SelectedTab = this.tabPageUser;
                    break;

                case SearchObjects.Battery:
                    this.UserTreeView1.AllowShowDeleted();
                    this.UserTreeView1.LoadTreeView("tvTraceLogSearchBattery", Database.Connection, Database.Icons, Database.DsysConfig, UserTypes.Battery, false, SoftwareUser.ScopeRightNames.BatteryView, ActualSoftwareUser);
                    this.tv = UserTreeView1.tv;
                    // Battery shares tabPageUser, whose designer text is User/Battery, because it
                    // uses the same UserTreeView1.
                    this.tabHelper.SelectedTab = this.tabPageUser;
                    break;

                case SearchObjects.Profile:
                    // The profile-type trees receive their group and item tables from dsMekm3
                    // instead of a scope right name.
                    this.ProfileTreeView1.LoadTreeView("tvTraceLogSearchProfile", Database.Connection, Database.Icons, Database.dsMekm3.ProfileGroups, Database.dsMekm3.Profiles, ActualSoftwareUser);
                    this.tv = ProfileTreeView1.tv;
                    this.tabHelper.SelectedTab = this.tabPageProfile;
                    break;

                case SearchObjects.AlarmProfile:
                    this.AlarmProfileTreeView1.LoadTreeView("tvTraceLogSearchAlarmProfile", Database.Connection, Database.Icons, Database.dsMekm3.UI_AlarmProfileGroups, Database.dsMekm3.UI_AlarmProfiles, ActualSoftwareUser);
                    this.tv = AlarmProfileTreeView1.tv;
                    this.tabHelper.SelectedTab = this.tabPageAlarmProfile;
                    break;

                case SearchObjects.FinanceProfile:
                    this.FiProfileTreeView1.LoadTreeView("tvTraceLogSearchFiProfile", Database.Connection, Database.Icons, Database.dsMekm3.FiProfileGroups, Database.dsMekm3.FiProfile, ActualSoftwareUser);
                    this.tv = FiProfileTreeView1.tv;
                    this.tabHelper.SelectedTab = this.tabPageFinanceProfile;
                    break;

                case SearchObjects.Invoice:
                    // The invoice page keeps its layout through the splitter distance rather than
                    // through tv.
                    this.InvoiceSplitContainer.SplitterDistance = UserSettings.SearchInvoiceSplitterDistance;
                    // Finance1 is handed the module tree before its own Activate. Keep
                    // MainTreeModules activated first and passed in before Finance1 is activated.
                    this.MainTreeModules.Activate(Database, ActualSoftwareUser);
                    this.Finance1.SetMainTreeModules(MainTreeModules);
                    this.Finance1.Activate(Database, ActualSoftwareUser);
                    this.tabHelper.SelectedTab = this.tabPageInvoice;
                    break;

                case SearchObjects.Shift:
                    // The shift, admin and rights trees receive only connection, icons and user.
                    // Their kind comes from the UniversalTreeViewType set in the designer.
                    this.ShiftTreeView1.LoadTreeView("tvTraceLogSearchShift", Database.Connection, Database.Icons, ActualSoftwareUser);
                    this.tv = ShiftTreeView1.tv;
                    this.tabHelper.SelectedTab = this.tabPageShift;
                    break;

                case SearchObjects.SwAdmin:
                    this.SwAdminTreeView1.LoadTreeView("tvTraceLogSearchSwAdmin", Database.Connection, Database.Icons, ActualSoftwareUser);
                    this.tv = SwAdminTreeView1.tv;
                    this.tabHelper.SelectedTab = this.tabPageSwAdmin;
                    break;

                case SearchObjects.SwUser:
                    // SwUser reuses UserTreeView1 and tabPageUser, so its selection arrives
                    // through UserTreeView1_SelectionChanged.
                    this.UserTreeView1.AllowShowDeleted();
                    this.UserTreeView1.LoadTreeView("tvTraceLogSearchSwUser", Database.Connection, Database.Icons, Database.DsysConfig, UserTypes.SwUser, false, SoftwareUser.ScopeRightNames.UsersView, ActualSoftwareUser);
                    this.tv = UserTreeView1.tv;
                    this.tabHelper.SelectedTab = this.tabPageUser;
                    break;

                case SearchObjects.SwGlobalRight:
                    this.GlobalRightTreeView1.LoadTreeView("tvTraceLogSearchGlobalRight", Database.Connection, Database.Icons, ActualSoftwareUser);
                    this.tv = GlobalRightTreeView1.tv;
                    this.tabHelper.SelectedTab = this.tabPageSwGlobalRight;
                    break;

                case SearchObjects.SwScopeRight:
                    this.ScopeRightTreeView1.LoadTreeView("tvTraceLogSearchScopeRight", Database.Connection, Database.Icons, ActualSoftwareUser);
                    this.tv = ScopeRightTreeView1.tv;
                    this.tabHelper.SelectedTab = this.tabPageSwScopeRight;
                    break;

                // An unlisted value loads nothing. The designer's default page (SelectedIndex 0)
                // stays shown, and OK stays disabled.
                default:
                    break;
            }

            // Only the tree-view cases set tv. Invoice and the default case leave it null, so no
            // tree state is restored here or saved on closing.
            if (this.tv != null)
            {
                // This runs after LoadTreeView, so the saved state is applied to the nodes just
                // loaded. It is stored per database name.
                UserSettings.RestoreRwTreeView(Database.DatabaseName, this.tv);
                try
                {
                    // Nodes[0] throws when the loaded tree has no nodes. The empty catch keeps the
                    // dialog usable with an empty tree.
                    this.tv.Nodes[0].Expand();
                }
                catch { }
            }
        }

        /// <summary>
        /// Window position is always saved. Tree state is saved only when a tree was loaded, and
        /// the invoice splitter is saved on each move instead.
        /// </summary>
        private void frmTraceLogSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, whether by OK, Cancel or the window's close box.
            UserSettings.SaveWindowPosition(this);

            if (this.tv != null)
            {
                // This saves under the same database name that the constructor used to restore, so
                // each database keeps its own tree state.
                UserSettings.SaveRwTreeView(Database.DatabaseName, this.tv);
            }
        }

        #region "Controls"

        /// <summary>
        /// Inner tree of whichever control the constructor loaded. It is used only for restoring
        /// and saving tree state.
        /// </summary>
        private RwTreeViewExSave tv;

        private void ModulTreeView1_SelectionChanged(object sender, EventArgs e)
        {
            // OK is enabled only while exactly one element is selected. Being out arguments, the
            // selection fields are always overwritten, even when OK is disabled.
            this.btnOK.Enabled = ModulTreeView1.GetSingleSelectedElement(out this.selectedName, out this.selectedID, out this.selectedIcon);
        }

        private void UserTreeView1_SelectionChanged(object sender, EventArgs e)
        {
            // UserTreeView1 serves User, Battery and SwUser, so this one handler reports all three
            // kinds.
            this.btnOK.Enabled = UserTreeView1.GetSingleSelectedElement(out this.selectedName, out this.selectedID, out this.selectedIcon);
        }

        private void ProfileTreeView1_SelectionChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = ProfileTreeView1.GetSingleSelectedElement(out this.selectedName, out this.selectedID, out this.selectedIcon);
        }

        private void AlarmProfileTreeView1_SelectionChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = AlarmProfileTreeView1.GetSingleSelectedElement(out this.selectedName, out this.selectedID, out this.selectedIcon);
        }

        private void FiProfileTreeView1_SelectionChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = FiProfileTreeView1.GetSingleSelectedElement(out this.selectedName, out this.selectedID, out this.selectedIcon);
        }

        private void InvoiceSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // This is saved on every move rather than at closing, so the next dialog opens with
            // the last distance.
            UserSettings.SearchInvoiceSplitterDistance = this.InvoiceSplitContainer.SplitterDistance;
        }

        private void Finance1_SelectionChanged(object sender, EventArgs e)
        {
            // The invoice selection comes from Finance1, not from MainTreeModules. Only Finance1
            // raises SelectionChanged here.
            this.btnOK.Enabled = this.Finance1.GetSingleSelectedElement(out this.selectedName, out this.selectedID, out this.selectedIcon);
        }

        private void ShiftTreeView1_SelectionChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = ShiftTreeView1.GetSingleSelectedElement(out this.selectedName, out this.selectedID, out this.selectedIcon);
        }

        private void SwAdminTreeView1_SelectionChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = SwAdminTreeView1.GetSingleSelectedElement(out this.selectedName, out this.selectedID, out this.selectedIcon);
        }

        private void GlobalRightTreeView1_SelectionChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = GlobalRightTreeView1.GetSingleSelectedElement(out this.selectedName, out this.selectedID, out this.selectedIcon);
        }

        private void ScopeRightTreeView1_SelectionChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = ScopeRightTreeView1.GetSingleSelectedElement(out this.selectedName, out this.selectedID, out this.selectedIcon);
        }

        #endregion

        #region "Designer"

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Cancel closes the form with that result, but the properties still return whatever the
        /// last selection wrote. Only the dialog result tells the two outcomes apart.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// DialogResult OK makes a click close the form with that result. This class has no click
        /// handler for it.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Pages are chosen by code through SelectedTab. The designer starts at index 0, the module
        /// page, and the default case leaves that in place.
        /// </summary>
        private IxleRia.SolreLin.RwInvisibleTabControl tabHelper;
        private System.Windows.Forms.TabPage tabPageModule;
        private System.Windows.Forms.TabPage tabPageUser;
        private System.Windows.Forms.TabPage tabPageProfile;
        private System.Windows.Forms.TabPage tabPageAlarmProfile;
        private System.Windows.Forms.TabPage tabPageFinanceProfile;
        private System.Windows.Forms.TabPage tabPageInvoice;
        private System.Windows.Forms.TabPage tabPageShift;
        private System.Windows.Forms.TabPage tabPageSwAdmin;
        private System.Windows.Forms.TabPage tabPageSwGlobalRight;
        private System.Windows.Forms.TabPage tabPageSwScopeRight;
        private MekmModulTreeView.ModulTreeView ModulTreeView1;
        private BriteRio.UserTreeView UserTreeView1;
        private RenveTix.UniversalTreeView FiProfileTreeView1;
        /// <summary>
        /// Unlike the other trees, this one uses MultiSameBranchAndLevel, so a multiple selection
        /// is limited to one branch and level.
        /// </summary>
        private RenveTix.UniversalTreeView ProfileTreeView1;
        private RenveTix.UniversalTreeView AlarmProfileTreeView1;
        /// <summary>
        /// FixedPanel is Panel1, so when the form resizes the module tree keeps its width and
        /// Finance1 takes the change. The designer distance of 200 is replaced by the saved setting
        /// in the Invoice case.
        /// </summary>
        private System.Windows.Forms.SplitContainer InvoiceSplitContainer;
        /// <summary>
        /// This is read-only in the designer and has no SelectionChanged handler here. Its only
        /// part in the selection is being handed to Finance1.
        /// </summary>
        private ctrlMainTreeModules MainTreeModules;
        /// <summary>
        /// This is read-only in the designer, and its SelectionChanged is the only source of an
        /// invoice selection.
        /// </summary>
        private ctrlFinance Finance1;
        private RenveTix.UniversalTreeView ShiftTreeView1;
        private RenveTix.UniversalTreeView SwAdminTreeView1;
        private RenveTix.UniversalTreeView GlobalRightTreeView1;
        private RenveTix.UniversalTreeView ScopeRightTreeView1;

        /// <summary>
        /// Disposes components only on an explicit Dispose with disposing true. The base call then
        /// disposes the form and the controls it contains.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all ten tab pages with their controls on every construction, even though only one
        /// is loaded later. Layout is suspended on each container, then controls are configured and
        /// added, then layout is resumed in the same order so no intermediate layout passes run.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTraceLogSearch));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabHelper = new IxleRia.SolreLin.RwInvisibleTabControl();
            this.tabPageModule = new System.Windows.Forms.TabPage();
            this.ModulTreeView1 = new MekmModulTreeView.ModulTreeView();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.UserTreeView1 = new BriteRio.UserTreeView();
            this.tabPageProfile = new System.Windows.Forms.TabPage();
            this.ProfileTreeView1 = new RenveTix.UniversalTreeView();
            this.tabPageAlarmProfile = new System.Windows.Forms.TabPage();
            this.AlarmProfileTreeView1 = new RenveTix.UniversalTreeView();
            this.tabPageFinanceProfile = new System.Windows.Forms.TabPage();
            this.FiProfileTreeView1 = new RenveTix.UniversalTreeView();
            this.tabPageInvoice = new System.Windows.Forms.TabPage();
            this.InvoiceSplitContainer = new System.Windows.Forms.SplitContainer();
            this.MainTreeModules = new ctrlMainTreeModules();
            this.Finance1 = new ctrlFinance();
            this.tabPageShift = new System.Windows.Forms.TabPage();
            this.ShiftTreeView1 = new RenveTix.UniversalTreeView();
            this.tabPageSwAdmin = new System.Windows.Forms.TabPage();
            this.tabPageSwGlobalRight = new System.Windows.Forms.TabPage();
            this.tabPageSwScopeRight = new System.Windows.Forms.TabPage();
            this.SwAdminTreeView1 = new RenveTix.UniversalTreeView();
            this.GlobalRightTreeView1 = new RenveTix.UniversalTreeView();
            this.ScopeRightTreeView1 = new RenveTix.UniversalTreeView();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabHelper.SuspendLayout();
            this.tabPageModule.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.tabPageProfile.SuspendLayout();
            this.tabPageAlarmProfile.SuspendLayout();
            this.tabPageFinanceProfile.SuspendLayout();
            this.tabPageInvoice.SuspendLayout();
            this.InvoiceSplitContainer.Panel1.SuspendLayout();
            this.InvoiceSplitContainer.Panel2.SuspendLayout();
            this.InvoiceSplitContainer.SuspendLayout();
            this.tabPageShift.SuspendLayout();
            this.tabPageSwAdmin.SuspendLayout();
            this.tabPageSwGlobalRight.SuspendLayout();
            this.tabPageSwScopeRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(870, 483);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(709, 447);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(158, 33);
            this.tableLayoutPanel4.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(82, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2);
            this.btnOK.Size = new System.Drawing.Size(73, 27);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.tabHelper);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(6, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBox1.Size = new System.Drawing.Size(858, 438);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tabHelper
            // 
            this.tabHelper.Controls.Add(this.tabPageModule);
            this.tabHelper.Controls.Add(this.tabPageUser);
            this.tabHelper.Controls.Add(this.tabPageProfile);
            this.tabHelper.Controls.Add(this.tabPageAlarmProfile);
            this.tabHelper.Controls.Add(this.tabPageFinanceProfile);
            this.tabHelper.Controls.Add(this.tabPageInvoice);
            this.tabHelper.Controls.Add(this.tabPageShift);
            this.tabHelper.Controls.Add(this.tabPageSwAdmin);
            this.tabHelper.Controls.Add(this.tabPageSwGlobalRight);
            this.tabHelper.Controls.Add(this.tabPageSwScopeRight);
            this.tabHelper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabHelper.ItemSize = new System.Drawing.Size(75, 15);
            this.tabHelper.Location = new System.Drawing.Point(6, 13);
            this.tabHelper.Name = "tabHelper";
            this.tabHelper.SelectedIndex = 0;
            this.tabHelper.Size = new System.Drawing.Size(846, 419);
            this.tabHelper.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabHelper.TabIndex = 0;
            // 
            // tabPageModule
            // 
            this.tabPageModule.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageModule.Controls.Add(this.ModulTreeView1);
            this.tabPageModule.Location = new System.Drawing.Point(0, 15);
            this.tabPageModule.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageModule.Name = "tabPageModule";
            this.tabPageModule.Size = new System.Drawing.Size(846, 404);
            this.tabPageModule.TabIndex = 0;
            this.tabPageModule.Text = "Module";
            // 
            // ModulTreeView1
            // 
            this.ModulTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModulTreeView1.HideModulType_NoEasyKey = false;
            this.ModulTreeView1.Location = new System.Drawing.Point(0, 0);
            this.ModulTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.ModulTreeView1.Name = "ModulTreeView1";
            this.ModulTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.ModulTreeView1.Size = new System.Drawing.Size(846, 404);
            this.ModulTreeView1.TabIndex = 0;
            this.ModulTreeView1.SelectionChanged += new System.EventHandler(this.ModulTreeView1_SelectionChanged);
            // 
            // tabPageUser
            // 
            this.tabPageUser.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageUser.Controls.Add(this.UserTreeView1);
            this.tabPageUser.Location = new System.Drawing.Point(0, 15);
            this.tabPageUser.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageUser.Size = new System.Drawing.Size(846, 404);
            this.tabPageUser.TabIndex = 1;
            this.tabPageUser.Text = "User/Battery";
            // 
            // UserTreeView1
            // 
            this.UserTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserTreeView1.LastnameFirstname = false;
            this.UserTreeView1.Location = new System.Drawing.Point(0, 0);
            this.UserTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.UserTreeView1.Name = "UserTreeView1";
            this.UserTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.UserTreeView1.Size = new System.Drawing.Size(846, 404);
            this.UserTreeView1.TabIndex = 0;
            this.UserTreeView1.SelectionChanged += new System.EventHandler(this.UserTreeView1_SelectionChanged);
            // 
            // tabPageProfile
            // 
            this.tabPageProfile.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageProfile.Controls.Add(this.ProfileTreeView1);
            this.tabPageProfile.Location = new System.Drawing.Point(0, 15);
            this.tabPageProfile.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageProfile.Name = "tabPageProfile";
            this.tabPageProfile.Size = new System.Drawing.Size(846, 404);
            this.tabPageProfile.TabIndex = 3;
            this.tabPageProfile.Text = "Profile";
            // 
            // ProfileTreeView1
            // 
            this.ProfileTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProfileTreeView1.Location = new System.Drawing.Point(0, 0);
            this.ProfileTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.MultiSameBranchAndLevel;
            this.ProfileTreeView1.Name = "ProfileTreeView1";
            this.ProfileTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.ProfileTreeView1.Size = new System.Drawing.Size(846, 404);
            this.ProfileTreeView1.TabIndex = 0;
            this.ProfileTreeView1.UniversalTreeViewType = RenveTix.UniversalTreeView.UniversalTreeViewTypes.Profile;
            this.ProfileTreeView1.SelectionChanged += new System.EventHandler(this.ProfileTreeView1_SelectionChanged);
            // 
            // tabPageAlarmProfile
            // 
            this.tabPageAlarmProfile.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAlarmProfile.Controls.Add(this.AlarmProfileTreeView1);
            this.tabPageAlarmProfile.Location = new System.Drawing.Point(0, 15);
            this.tabPageAlarmProfile.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageAlarmProfile.Name = "tabPageAlarmProfile";
            this.tabPageAlarmProfile.Size = new System.Drawing.Size(846, 404);
            this.tabPageAlarmProfile.TabIndex = 4;
            this.tabPageAlarmProfile.Text = "AlarmProfile";
            // 
            // AlarmProfileTreeView1
            // 
            this.AlarmProfileTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlarmProfileTreeView1.Location = new System.Drawing.Point(0, 0);
            this.AlarmProfileTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.AlarmProfileTreeView1.Name = "AlarmProfileTreeView1";
            this.AlarmProfileTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.AlarmProfileTreeView1.Size = new System.Drawing.Size(846, 404);
            this.AlarmProfileTreeView1.TabIndex = 0;
            this.AlarmProfileTreeView1.UniversalTreeViewType = RenveTix.UniversalTreeView.UniversalTreeViewTypes.AlarmProfile;
            this.AlarmProfileTreeView1.SelectionChanged += new System.EventHandler(this.AlarmProfileTreeView1_SelectionChanged);
            // 
            // tabPageFinanceProfile
            // 
            this.tabPageFinanceProfile.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageFinanceProfile.Controls.Add(this.FiProfileTreeView1);
            this.tabPageFinanceProfile.Location = new System.Drawing.Point(0, 15);
            this.tabPageFinanceProfile.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageFinanceProfile.Name = "tabPageFinanceProfile";
            this.tabPageFinanceProfile.Size = new System.Drawing.Size(846, 404);
            this.tabPageFinanceProfile.TabIndex = 5;
            this.tabPageFinanceProfile.Text = "FinProfile";
            // 
            // FiProfileTreeView1
            // 
            this.FiProfileTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FiProfileTreeView1.Location = new System.Drawing.Point(0, 0);
            this.FiProfileTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.FiProfileTreeView1.Name = "FiProfileTreeView1";
            this.FiProfileTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.FiProfileTreeView1.Size = new System.Drawing.Size(846, 404);
            this.FiProfileTreeView1.TabIndex = 0;
            this.FiProfileTreeView1.UniversalTreeViewType = RenveTix.UniversalTreeView.UniversalTreeViewTypes.FinanceProfile;
            this.FiProfileTreeView1.SelectionChanged += new System.EventHandler(this.FiProfileTreeView1_SelectionChanged);
            // 
            // tabPageInvoice
            // 
            this.tabPageInvoice.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageInvoice.Controls.Add(this.InvoiceSplitContainer);
            this.tabPageInvoice.Location = new System.Drawing.Point(0, 15);
            this.tabPageInvoice.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageInvoice.Name = "tabPageInvoice";
            this.tabPageInvoice.Size = new System.Drawing.Size(846, 404);
            this.tabPageInvoice.TabIndex = 6;
            this.tabPageInvoice.Text = "Invoice";
            // 
            // InvoiceSplitContainer
            // 
            this.InvoiceSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InvoiceSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InvoiceSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.InvoiceSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.InvoiceSplitContainer.Name = "InvoiceSplitContainer";
            this.InvoiceSplitContainer.Panel1.Controls.Add(this.MainTreeModules);
            this.InvoiceSplitContainer.Panel2.Controls.Add(this.Finance1);
            this.InvoiceSplitContainer.Size = new System.Drawing.Size(846, 404);
            this.InvoiceSplitContainer.SplitterDistance = 200;
            this.InvoiceSplitContainer.TabIndex = 0;
            this.InvoiceSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.InvoiceSplitContainer_SplitterMoved);
            // 
            // MainTreeModules
            // 
            this.MainTreeModules.BackColor = System.Drawing.SystemColors.Window;
            this.MainTreeModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeModules.Location = new System.Drawing.Point(0, 0);
            this.MainTreeModules.Margin = new System.Windows.Forms.Padding(0);
            this.MainTreeModules.Name = "MainTreeModules";
            this.MainTreeModules.ReadOnly = true;
            this.MainTreeModules.Size = new System.Drawing.Size(198, 402);
            this.MainTreeModules.SuspendDrawingWhileDeactivated = true;
            this.MainTreeModules.TabIndex = 0;
            this.MainTreeModules.Visible = false;
            // 
            // Finance1
            // 
            this.Finance1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Finance1.BackgroundImage")));
            this.Finance1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Finance1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Finance1.Location = new System.Drawing.Point(0, 0);
            this.Finance1.Name = "Finance1";
            this.Finance1.ReadOnly = true;
            this.Finance1.Size = new System.Drawing.Size(640, 402);
            this.Finance1.SuspendDrawingWhileDeactivated = true;
            this.Finance1.TabIndex = 0;
            this.Finance1.Visible = false;
            this.Finance1.SelectionChanged += new System.EventHandler(this.Finance1_SelectionChanged);
            // 
            // tabPageShift
            // 
            this.tabPageShift.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageShift.Controls.Add(this.ShiftTreeView1);
            this.tabPageShift.Location = new System.Drawing.Point(0, 15);
            this.tabPageShift.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageShift.Name = "tabPageShift";
            this.tabPageShift.Size = new System.Drawing.Size(846, 404);
            this.tabPageShift.TabIndex = 7;
            this.tabPageShift.Text = "Shift";
            // 
            // ShiftTreeView1
            // 
            this.ShiftTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShiftTreeView1.Location = new System.Drawing.Point(0, 0);
            this.ShiftTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.ShiftTreeView1.Name = "ShiftTreeView1";
            this.ShiftTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.ShiftTreeView1.Size = new System.Drawing.Size(846, 404);
            this.ShiftTreeView1.TabIndex = 0;
            this.ShiftTreeView1.UniversalTreeViewType = RenveTix.UniversalTreeView.UniversalTreeViewTypes.Shift;
            this.ShiftTreeView1.SelectionChanged += new System.EventHandler(this.ShiftTreeView1_SelectionChanged);
            // 
            // tabPageSwAdmin
            // 
            this.tabPageSwAdmin.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSwAdmin.Controls.Add(this.SwAdminTreeView1);
            this.tabPageSwAdmin.Location = new System.Drawing.Point(0, 15);
            this.tabPageSwAdmin.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageSwAdmin.Name = "tabPageSwAdmin";
            this.tabPageSwAdmin.Size = new System.Drawing.Size(846, 404);
            this.tabPageSwAdmin.TabIndex = 8;
            this.tabPageSwAdmin.Text = "SwAdmin";
            // 
            // tabPageSwGlobalRight
            // 
            this.tabPageSwGlobalRight.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSwGlobalRight.Controls.Add(this.GlobalRightTreeView1);
            this.tabPageSwGlobalRight.Location = new System.Drawing.Point(0, 15);
            this.tabPageSwGlobalRight.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageSwGlobalRight.Name = "tabPageSwGlobalRight";
            this.tabPageSwGlobalRight.Size = new System.Drawing.Size(846, 404);
            this.tabPageSwGlobalRight.TabIndex = 9;
            this.tabPageSwGlobalRight.Text = "GlobalRight";
            // 
            // tabPageSwScopeRight
            // 
            this.tabPageSwScopeRight.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSwScopeRight.Controls.Add(this.ScopeRightTreeView1);
            this.tabPageSwScopeRight.Location = new System.Drawing.Point(0, 15);
            this.tabPageSwScopeRight.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageSwScopeRight.Name = "tabPageSwScopeRight";
            this.tabPageSwScopeRight.Size = new System.Drawing.Size(846, 404);
            this.tabPageSwScopeRight.TabIndex = 10;
            this.tabPageSwScopeRight.Text = "ScopeRight";
            // 
            // SwAdminTreeView1
            // 
            this.SwAdminTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SwAdminTreeView1.Location = new System.Drawing.Point(0, 0);
            this.SwAdminTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.SwAdminTreeView1.Name = "SwAdminTreeView1";
            this.SwAdminTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.SwAdminTreeView1.Size = new System.Drawing.Size(846, 404);
            this.SwAdminTreeView1.TabIndex = 0;
            this.SwAdminTreeView1.UniversalTreeViewType = RenveTix.UniversalTreeView.UniversalTreeViewTypes.SwAdmin;
            this.SwAdminTreeView1.SelectionChanged += new System.EventHandler(this.SwAdminTreeView1_SelectionChanged);
            // 
            // GlobalRightTreeView1
            // 
            this.GlobalRightTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GlobalRightTreeView1.Location = new System.Drawing.Point(0, 0);
            this.GlobalRightTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.GlobalRightTreeView1.Name = "GlobalRightTreeView1";
            this.GlobalRightTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.GlobalRightTreeView1.Size = new System.Drawing.Size(846, 404);
            this.GlobalRightTreeView1.TabIndex = 0;
            this.GlobalRightTreeView1.UniversalTreeViewType = RenveTix.UniversalTreeView.UniversalTreeViewTypes.GlobalRight;
            this.GlobalRightTreeView1.SelectionChanged += new System.EventHandler(this.GlobalRightTreeView1_SelectionChanged);
            // 
            // ScopeRightTreeView1
            // 
            this.ScopeRightTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScopeRightTreeView1.Location = new System.Drawing.Point(0, 0);
            this.ScopeRightTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.ScopeRightTreeView1.Name = "ScopeRightTreeView1";
            this.ScopeRightTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.ScopeRightTreeView1.Size = new System.Drawing.Size(846, 404);
            this.ScopeRightTreeView1.TabIndex = 0;
            this.ScopeRightTreeView1.UniversalTreeViewType = RenveTix.UniversalTreeView.UniversalTreeViewTypes.ScopeRight;
            this.ScopeRightTreeView1.SelectionChanged += new System.EventHandler(this.ScopeRightTreeView1_SelectionChanged);
            // 
            // frmTraceLogSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 483);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTraceLogSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Suchen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTraceLogSearch_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabHelper.ResumeLayout(false);
            this.tabPageModule.ResumeLayout(false);
            this.tabPageUser.ResumeLayout(false);
            this.tabPageProfile.ResumeLayout(false);
            this.tabPageAlarmProfile.ResumeLayout(false);
            this.tabPageFinanceProfile.ResumeLayout(false);
            this.tabPageInvoice.ResumeLayout(false);
            this.InvoiceSplitContainer.Panel1.ResumeLayout(false);
            this.InvoiceSplitContainer.Panel2.ResumeLayout(false);
            this.InvoiceSplitContainer.ResumeLayout(false);
            this.tabPageShift.ResumeLayout(false);
            this.tabPageSwAdmin.ResumeLayout(false);
            this.tabPageSwGlobalRight.ResumeLayout(false);
            this.tabPageSwScopeRight.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
