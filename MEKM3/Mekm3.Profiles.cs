using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using MekmTranslator;

using MEKM3;

using ValsaRa;

using MEKM3.Remote.Client;


namespace MEKM3
{
    public partial class ctrlMainTreeProfiles : InitTrans
    {

        #region profile default constants

        /// <summary>
        /// Used only by the crash duo and crash remote add handlers, as their DM_T2 value; every
        /// other new profile type gets 0 in that column, and copies take the value from their
        /// source row.
        /// </summary>
        public const int DefaultDM_T2    = 3;
        /// <summary>
        /// The three CrashCV defaults are bytes because the ProfilesRow columns they fill take
        /// bytes; every add handler passes all three unchanged.
        /// </summary>
        public const byte DefaultCrashCV1 = 17;
        public const byte DefaultCrashCV2 = 51;
        public const byte DefaultCrashCV3 = 221;
        public const int DefaultDM_T7    = 3;
        public const int DefaultDM_T8    = 10;
        public const int DefaultDM_T9    = 10;
        public const byte DefaultVDISeat = 1;
        public const int DefaultGPSTick = 0;
        /// <summary>
        /// Heartbeat default for every new ProfilesRow; the add handlers pass it directly and
        /// nothing in this class changes it later.
        /// </summary>
        public const int DefaultHeartbeat = 900;
        public const int DefaultGPSCompressionDistance = 1;
        public const int DefaultGPSCompressionTime = 300;
        public const int DefaultEventD5 = 0;
        public const int DefaultEvUsedLogMode = 0;
        public const int DefaultLoadSensorMode = 0;
        public const bool DefaultUseGPSCompression2 = false;
        /// <summary>
        /// Passed three times by every Profiles add handler: as GPSCompression2AfterDays, as DM_T5
        /// and, cast to byte, as Ev1HystOff, so all three start at 60. Because the byte cast is
        /// applied to a constant, a value above 255 here would stop the code from compiling instead
        /// of wrapping.
        /// </summary>
        public const int DefaultGPSCompression2AfterDays = 60;
        public const int DefaultGPSCompression2Distance = 1000;
        public const int DefaultGPSCompression2Time = 3600;

        #endregion

        #region Klassenvariablen

        /// <summary>
        /// Created in Init as a regular and an italic copy of the tree's font, after
        /// InitializeComponent has set that font.
        /// </summary>
        private System.Drawing.Font   ValidNodeFont;
        private System.Drawing.Font   InvalidNodeFont;
        /// <summary>
        /// After RefreshData at most one of these five item row fields is non-null, matching the
        /// kind of the selected node; FillSession, btnDelete_Click and Database_UITableChanged test
        /// them in this order, so the first non-null one decides what they act on.
        /// </summary>
        private DataSetMekm3.ProfilesRow selectedProfileRow;
        private DataSetMekm3.KpiProfilesRow selectedKpiProfileRow;
        private DataSetMekm3.FiProfileRow selectedFiProfileRow;
        private DataSetMekm3.ShiftModelsRow selectedShiftModelRow;
        private DataSetMekm3.HolidayListRow selectedHolidayListRow;
        /// <summary>
        /// Set when the selected node is an ordinary group or a scope group; it stays null for the
        /// root node and for items.
        /// </summary>
        private DataSetMekm3.ProfileGroupsRow selectedProfileGroupRow;
        private DateTime ChangeTime = new DateTime(0);
        /// <summary>
        /// Installed as the tree's sorter in Init: scope nodes ('R') come before group nodes ('G'),
        /// those before everything else, then the TreeNodeEx SortType decides and the node text
        /// breaks ties.
        /// </summary>
        private ProfileNodeSorter MyNodeSorter = new ProfileNodeSorter();
        /// <summary>
        /// A null user counts as unrestricted: every rights check in this class has the form
        /// "actualSoftwareUser != null &amp;&amp; !HasRight", so with null the check passes.
        /// </summary>
        private SoftwareUser actualSoftwareUser;
        /// <summary>
        /// Guid of the selected item, kept apart from the row so Database_UITableChanged can look
        /// the row up again after its table is refilled.
        /// </summary>
        private Guid SelectedProfileGuid = Guid.Empty;
        /// <summary>
        /// Guid of the selected ordinary or scope group, used the same way for the ProfileGroups
        /// table.
        /// </summary>
        private Guid SelectedProfileGroupGuid = Guid.Empty;
        /// <summary>
        /// Both are set by tvProfiles_AfterSelNodeChanged; new groups and items are created under
        /// selectedGroup with selectedScope as their ParentScope, and EnableSoftwareRights checks
        /// the rights against selectedScope.
        /// </summary>
        private Guid selectedGroup = Guid.Empty;
        private Guid selectedScope = Guid.Empty;
        /// <summary>
        /// Number of item nodes shown in the control title as "Profiles (n)"; LoadProfiles returns
        /// a fresh count and the add handlers add one each.
        /// </summary>
        private int actualProfileCount;
        /// <summary>
        /// Set when a drag starts so the first DragLeave afterwards triggers one
        /// RefreshData(false).
        /// </summary>
        private bool CatchDragLeave;
        /// <summary>
        /// Set to true by each add and copy method just before it selects its new node.
        /// </summary>
        public bool isNewNode = false;
        /// <summary>
        /// Makes CheckProfileGroupScopes do its pass over the ProfileGroups table only once for the
        /// lifetime of this control.
        /// </summary>
        private bool checkedProfileGroupScopes;
        /// <summary>
        /// Time handed to FillUITable so it can load only what changed since the last reload; it
        /// starts at a fixed early value so the first refresh covers everything.
        /// </summary>
        private DateTime LastUpdate = new DateTime(2000, 1, 1);
        /// <summary>
        /// Re-entry guard for LoadProfiles; a nested call returns the old count instead of clearing
        /// the tree a second time.
        /// </summary>
        private bool loading;
        /// <summary>
        /// True when the tree is known to be outdated, either after a notification from another
        /// client or after an edit that moves or deletes nodes; SetChanged reloads while it is set
        /// and RefreshData clears it.
        /// </summary>
        private bool refresnNeeded;
        /// <summary>
        /// Toggled by the blink timer to swap the refresh button between its two images.
        /// </summary>
        private bool refresnNeededBlink;
        /// <summary>
        /// The nine rights flags start as true and are recomputed by EnableSoftwareRights for the
        /// selected scope; add and delete flags are only true when the matching view flag is.
        /// </summary>
        private bool mayViewProfiles = true;
        private bool mayAddProfiles = true;
        private bool mayDeleteProfiles = true;
        private bool mayViewShiftsModels = true;
        private bool mayAddShiftModels = true;
        private bool mayDeleteShiftModels = true;
        private bool mayViewInvoiceProfiles = true;
        private bool mayAddInvoiceProfiles = true;
        private bool mayDeleteInvoiceProfiles = true;
        private System.Drawing.Image RefreshImage;
        private System.Drawing.Image RefreshNeededImage;
        /// <summary>
        /// Maps a group Guid to its tree node; Guid.Empty maps to the root. A key whose value is
        /// null stands for a group hidden by rights, and AddProfileToTreeView and
        /// AddProfileGroupToTreeView return null for rows that point at such a key, so their
        /// subtree is left out.
        /// </summary>
        private Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();
        /// <summary>
        /// Re-entry guard for RefreshData; drag start and drag complete are also refused while it
        /// is set.
        /// </summary>
        private bool refreshing;
        /// <summary>
        /// Stored lower-cased, so CompareNode only has to lower-case the node text.
        /// </summary>
        private string searchString = "";
        private frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.StartsWith;

        #endregion

        #region Klassenkonstruktoren/-destruktoren

        /// <summary>
        /// The constructor builds the controls only for pre-translation runs or design mode; in
        /// normal use InitializeComponent runs later in Init.
        /// </summary>
        public ctrlMainTreeProfiles()
            : base()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                // InitializeComponent assigns this control the name "ctrlMainTreeProfiles", so a
                // name given before it runs is saved here and put back afterwards.
                string Name = base.Name;
                this.InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    if (Name != "")
                        base.Name = Name;
                    Translate();
                }
            }
        }

        /// <summary>
        /// Registers the text keys this control uses together with their German default text;
        /// btnDelete_Click and GetNewFolderName pass the same keys with a default again when they
        /// need the text.
        /// </summary>
        protected override void PreTranslate()
        {
            base.Translate("DeleteProfileQuestion", "Profil {0} löschen");
            base.Translate("DeleteUsedProfileQuestion", "Dieses Profil ist derzeit {0} Modulen zugewiesen!");
            base.Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?");
            base.Translate("UnknownProfileType", "Unbekannter Profiltyp");
            base.Translate("Profilegroup", "Profilgruppe");
            base.Translate("GroupNotEmpty", "Die Gruppe ist nicht leer!\nNur leere Gruppen können gelöscht werden.");
            base.Translate("GroupNotFound", "Gruppe nicht gefunden!");
            base.Translate("DeleteProfileGroupQuestion", "Profilgruppe '{0}' löschen");
            base.Translate("DeleteUsedShiftQuestion", "Dieses Schichtmodell ist derzeit {0} Modulen zugewiesen!");
            base.Translate("DeleteShiftModelNevertheless", "Das Schichtmodell '{0}' jetzt trotzdem löschen?");
            base.Translate("DeleteShiftModelQuestion", "Schichtmodell {0} löschen");
            base.Translate("DeleteUsedHolidayListQuestion", "Diese Feiertagsliste ist derzeit {0} Schichten zugewiesen!");
            base.Translate("DeleteHolidayListNevertheless", "Die Feiertagsliste '{0}' jetzt trotzdem löschen?");
            base.Translate("DeleteHolidayListQuestion", "Feiertagsliste {0} löschen");
        }

        /// <summary>
        /// Runs once with the database and user: builds the controls, applies icons, translations
        /// and light-mode visibility, subscribes to database notices, computes rights and finally
        /// loads the tree. Layout resumes in the finally block even when a step throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Same save and restore of the control name as in the constructor, because
            // InitializeComponent overwrites it.
            string Name = base.Name;
            this.InitializeComponent();
            if (Name != "")
                base.Name = Name;
            base.Translate(true);

            try
            {

                // Prefixes the tree's name with the owning main control's name, so two instances
                // of this control inside different main controls carry different tree names.
                this.tvProfiles.Name = this.Main.Name + "-" + this.tvProfiles.Name;

                System.Drawing.Size iconSize = MekmUserSettings.UserSettings.IconSize;
                this.Text = CommonTranslations.Profiles;
                ImageList SaveImageList = Database.Icons.iListIcons;
                // Rows are two pixels taller than the user's icon height.
                tvProfiles.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                // Overrides the Move-only mode set in InitializeComponent; tvProfiles_DragStart
                // then narrows each drag to Move or Copy depending on node kind and rights.
                tvProfiles.AllowDrag = MWControlSuite.DragDropMode.Copy | MWControlSuite.DragDropMode.Move;
                ValidNodeFont = new System.Drawing.Font(tvProfiles.Font, System.Drawing.FontStyle.Regular);
                InvalidNodeFont = new System.Drawing.Font(tvProfiles.Font, System.Drawing.FontStyle.Italic);
                toolStripProfiles.ImageScalingSize = iconSize;
                btnAdd.Image = NorbeVex.ToolIcons.NewElement.ToBitmap();
                btnNewHybrid.Image = NorbeVex.ToolIcons.StdProfileBasic.ToBitmap();
                btnNewModularPro.Image = NorbeVex.ToolIcons.StdProfileModularPro.ToBitmap();
                btnNewSmartLock.Image = NorbeVex.ToolIcons.StdProfileSmartLock.ToBitmap();
                btnDelete.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
                // The manual refresh image is kept in RefreshImage because the blink timer and
                // RefreshData switch back to it.
                btnRefresh.Image = RefreshImage = RessourceIcons.RefreshMan.ToBitmap();
                RefreshNeededImage = RessourceIcons.RefreshAuto.ToBitmap();
                btnSearch.ToolTipText = DialogTranslations.Search;
                btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
                btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
                btnSearchExit.ToolTipText = DialogTranslations.SearchExit;
                btnRefresh.ToolTipText = CommonTranslations.Refresh;
                btnCopySettings.Image = NorbeVex.ToolIcons.CopySettings.ToBitmap();
                contextMenu.ImageScalingSize = iconSize;
                // In light mode only the smart lock, shift model and holiday list entries of the
                // add drop-down stay visible, and the context menu is removed from the tree
                // entirely.
                if (GlobalVersion.LightMode)
                {
                    btnAddFolder.Visible = false;
                    toolStripSeparatorBtnAddFolder.Visible = false;
                    toolStripSeparator2.Visible = false;
                    btnNewHybrid.Visible = false;
                    btnNewModularPro.Visible = false;
                    btnNewCrashPlusLegacy.Visible = false;
                    btnNewCrashDuo.Visible = false;
                    btnNewCrashRemote.Visible = false;
                    mnuNewKpiThresholdsProfile.Visible = false;
                    mnuNewFinanceProfile.Visible = false;
                    mnuNewHybrid.Visible = false;
                    mnuNewModularPro.Visible = false;
                    mnuNewCrashPlusLegacy.Visible = false;
                    mnuNewCrashDuo.Visible = false;
                    mnuNewCrashRemote.Visible = false;
                    btnNewKpiThresholdsProfile.Visible = false;
                    btnNewFinanceProfile.Visible = false;
                    tvProfiles.ContextMenuStrip = null;
                    toolStripSeparatorKpi.Visible = false;
                    toolStripSeparatorKpi2.Visible = false;
                    toolStripSeparatorFinance.Visible = false;
                    toolStripSeparatorFinance2.Visible = false;
                    toolStripSeparatorShift.Visible = false;
                    toolStripSeparatorShift2.Visible = false;
                }
                else
                {
                    // Outside light mode the modular pro entries are shown in both menus and the
                    // type icons are loaded.
                    btnNewModularPro.Visible = mnuNewModularPro.Visible = true;
                    btnAddFolder.Image = NorbeVex.ToolIcons.FolderProfileNew.ToBitmap();
                    btnNewCrashPlusLegacy.Image = NorbeVex.ToolIcons.StdProfileCrash.ToBitmap();
                    btnNewCrashDuo.Image = NorbeVex.ToolIcons.StdProfileCrashR2.ToBitmap();
                    btnNewCrashRemote.Image = NorbeVex.ToolIcons.StdProfileCrashR2C3.ToBitmap();
                    btnNewKpiThresholdsProfile.Image = NorbeVex.ToolIcons.StdProfileKpi.ToBitmap();
                    // The legacy crash+ entries are hidden unless the database settings allow
                    // them.
                    if (MekmDatabaseSettings.DatabaseSettins.Settings.AllowLegacyCrashPlus == false)
                    {
                        btnNewCrashPlusLegacy.Visible = false;
                        mnuNewCrashPlusLegacy.Visible = false;
                    }
                    // Finance entries get an icon when the finance totals are valid; otherwise the
                    // finance entries and their separators are hidden in both menus, and
                    // LoadProfiles also skips the FiProfile table.
                    if (Database.AutoSums.Finance.Valid == true)
                        btnNewFinanceProfile.Image = NorbeVex.ToolIcons.StdProfileFinance.ToBitmap();
                    else
                        toolStripSeparatorFinance.Visible = toolStripSeparatorFinance2.Visible =
                            btnNewFinanceProfile.Visible = mnuNewFinanceProfile.Visible = false;
                    btnNewShiftModel.Image = NorbeVex.ToolIcons.ShiftModelNew.ToBitmap();
                    btnNewHolidayList.Image = NorbeVex.ToolIcons.HolidayListNew.ToBitmap();
                }
                // Copies image and text from each add drop-down entry to the context menu entry at
                // the same index. This relies on both lists holding the same 16 entries in the
                // same order: folder, separator, three basic profile types, separator, three crash
                // types, separator, KPI, separator, finance, separator, shift model, holiday list.
                // Reordering one list without the other puts wrong texts and images on the context
                // menu. Visibility is not copied.
                int i = 0;
                foreach (ToolStripItem btnItem in btnAdd.DropDownItems)
                {
                    contextMenu.Items[i].Image = btnItem.Image;
                    contextMenu.Items[i++].Text = btnItem.Text;
                }
                // Delete, move and copy entries take their text and image from their toolbar
                // counterparts, which replaces the placeholder texts set in InitializeComponent.
                mnuDelete.Image = btnDelete.Image;
                mnuDelete.Text = btnDelete.Text;
                mnuMove.Image = NorbeVex.ToolIcons.Move.ToBitmap();
                mnuMove.Text = CommonTranslations.Move;
                mnuCopySettings.Image = btnCopySettings.Image;
                mnuCopySettings.Text = btnCopySettings.Text;
                tvProfiles.ImageList = SaveImageList;
                // Both handlers are removed again in InitDispose.
                Database.MekmNotifyClient.Notify += new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
                Database.UITableChanged += new EventHandler<Mekm3Sql.UITableChangedEventArgs>(Database_UITableChanged);
                // Rights are computed before the tree is loaded, so flags such as
                // mayViewInvoiceProfiles are current when the AddProfileToTreeView overloads
                // filter nodes.
                SetSoftwareRights(softwareUser);
                EnableSoftwareRights();
                // The sorter must be installed before LoadProfiles, because LoadProfiles calls
                // Sort on the tree.
                tvProfiles.TreeViewNodeSorter = MyNodeSorter;

                // LoadProfiles returns only the item nodes it actually added, so items hidden by
                // rights are not counted in the title.
                actualProfileCount = LoadProfiles();
                AdjustSoftwareRightsInTree();
                this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
                // Restores the expand and selection state saved by Closing for this database.
                MekmUserSettings.UserSettings.RestoreRwTreeView(Database.DatabaseName, tvProfiles);

                // LoadProfileGroups always adds the root node, so Nodes[0] exists on the following
                // lines.
                if (tvProfiles.Nodes.Count > 0)
                    tvProfiles.Nodes[0].EnsureVisible();
                if (tvProfiles.SelNode == null)
                    tvProfiles.SelectSingleNode(tvProfiles.Nodes[0], true);
                tvProfiles.Nodes[0].Expand();


            }
            finally
            {
                base.ResumeAllLayout();
            }
        }

        /// <summary>
        /// Each event is removed in its own try block, so a failure on the first one does not keep
        /// the second subscription alive.
        /// </summary>
        protected override void InitDispose()
        {
            try
            {
                if (Database != null)
                    Database.UITableChanged -= new EventHandler<Mekm3Sql.UITableChangedEventArgs>(Database_UITableChanged);
            }
            catch { }
            try
            {
                if (Database != null)
                    Database.MekmNotifyClient.Notify -= new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
            }
            catch { }
            base.InitDispose();
        }

        /// <summary>
        /// Saves the tree state per database name; Init restores it with RestoreRwTreeView.
        /// </summary>
        public override void Closing()
        {
            if (Database != null && tvProfiles != null)
                MekmUserSettings.UserSettings.SaveRwTreeView(Database.DatabaseName, tvProfiles);
        }

        #endregion

        #region Properties

        /// <summary>
        /// SelNode and SelNodes come from the multi-select tree; SelNode may be null when nothing
        /// is selected.
        /// </summary>
        public TreeNode   SelNode          { get { return tvProfiles.SelNode; } }
        public int        SelNodesCount    { get { return tvProfiles.SelNodes.Count; } }

        /// <summary>
        /// Returns the full node names, prefix included, such as "X:" followed by a profile Guid.
        /// </summary>
        public List<string> SelectedNodeNames
        {
            get
            {
                List<string> res = new List<string>();
                foreach (TreeNode pn in tvProfiles.SelNodes.Keys)
                    res.Add(pn.Name);
                return res;
            }
        }

        /// <summary>
        /// Items are replaced by the name of their parent node and duplicates are dropped; for
        /// example two selected profiles in group "G:a" plus group "G:a" itself yield the single
        /// entry "G:a".
        /// </summary>
        public List<string> SelectedGroupNodeNames
        {
            get
            {
                List<string> res = new List<string>();
                foreach (TreeNode pn in tvProfiles.SelNodes.Keys)
                {
                    string name = pn.Name;
                    // Only one level is climbed: a profile inside a nested group yields that
                    // group's name, not the outer group's.
                    if (name.StartsWith("X:") && pn.Parent != null)
                        name = pn.Parent.Name;
                    if (!res.Contains(name))
                        res.Add(name);
                }
                return res;
            }
        }

        /// <summary>
        /// Like SelectedGroupNodeNames, but ordinary groups are also replaced by their parent's
        /// name; an item inside "G:b" whose parent is "R:s" yields "G:b", and "G:b" itself yields
        /// "R:s".
        /// </summary>
        public List<string> SelectedScopeNodeNames
        {
            get
            {
                List<string> res = new List<string>();
                foreach (TreeNode pn in tvProfiles.SelNodes.Keys)
                {
                    string name = pn.Name;
                    if (name.StartsWith("X:") || name.StartsWith("G:"))
                    {
                        if (pn.Parent != null)
                            name = pn.Parent.Name;
                    }
                    if (!res.Contains(name))
                        res.Add(name);
                }
                return res;
            }
        }

        #endregion

        #region SelectionChanged

        /// <summary>
        /// Raised by OnSelectionChanged after every RefreshData and after each relevant table
        /// reload in Database_UITableChanged.
        /// </summary>
        public event EventHandler<MainTreeSelectionChangedEventArgs> SelectionChanged;

        /// <summary>
        /// Handlers run while the main control's busy counter is raised; the finally block lowers
        /// it even when a handler throws.
        /// </summary>
        private void OnSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                try
                {
                    Main.IncBusy(true, false, true);
                    SelectionChanged(this, new MainTreeSelectionChangedEventArgs(SelNode, SelNodesCount));
                }
                finally
                {
                    Main.DecBusy();
                }
            }
        }

        #endregion

        #region Changes from Main - ctrlMain.TreeModuleChangedCriticalProperties

        /// <summary>
        /// Called by the main control when a node's text or icon changed elsewhere; with no node
        /// given it falls back to a full forced reload.
        /// </summary>
        public void ChangeTreeNodeIconName(MainTreeCriticalDataChangedEventArgs e)
        {
            if (e.Node != null)
            {
                if (e.NewText != null)
                    tvProfiles.ChangeText(e.Node, e.NewText);
                if (e.NewIcon != null)
                    tvProfiles.ChangeImageKeys(e.Node, e.NewIcon, e.NewIcon);
            }
            else
            {
                RefreshData(true);
            }
        }

        /// <summary>
        /// Adds or removes the "X" prefix on the node's image key and passes the change up to its
        /// groups. Example: image key "Xk" becomes "k" when the node turns valid, and "k" becomes
        /// "Xk" when it turns invalid.
        /// </summary>
        public void ChangeNodeIsValid(TreeNode node, bool IsValid)
        {
            if (node != null)
            {
                if (IsValid == true)
                {
                    if (node.ImageKey.StartsWith("X"))
                    {
                        string key = node.ImageKey.Substring(1);
                        tvProfiles.ChangeImageKeys(node, key, key);
                    }
                    // A valid node can clear the mark of its parent only if no other child is
                    // still marked; SetGroupValid checks that.
                    SetGroupValid(node.Parent);
                }
                else
                {
                    if (node.ImageKey.StartsWith("X") == false)
                    {
                        string key = "X" + node.ImageKey;
                        tvProfiles.ChangeImageKeys(node, key, key);
                    }
                    SetGroupInvalid(node.Parent);
                }
                // For items, every module whose Profile column holds this Guid has its IsValid
                // recomputed, since a module's validity depends on its profile.
                if (node.Name.StartsWith("X:"))
                {
                    Guid guid = ((TreeNodeEx)node.Tag).Guid;
                    foreach (DataSetMekm3.ModulesRow mRow in
                                (DataSetMekm3.ModulesRow[])Database.dsMekm3.Modules.Select("Profile = '" + guid.ToString() + "'"))
                    {
                        mRow.IsValid = Database.IsModulValid(mRow, false);
                    }
                }
            }
        }

        #endregion

        #region AddToSession

        /// <summary>
        /// Adds the Guids of a node and its subtree to the session. Items are checked against the
        /// scope passed in; root and scope nodes are checked against their own Guid and pass that
        /// Guid down as the scope for their children; ordinary groups are checked against and pass
        /// on the inherited scope. Group Guids themselves are only added when AddGroups is set, but
        /// their children are visited either way.
        /// </summary>
        private void AddToSession(TreeNode node, Guid Scope, MekmSession.Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight, bool AddGroups)
        {
            Guid guid = ((TreeNodeEx)node.Tag).Guid;
            string name = node.Name;
            if (name.StartsWith("X:")) // Profile
            {
                // A missing user or missing right name skips the check, so everything is added.
                if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, Scope))
                    session.AddItemID(guid);
            }
            else if (name.StartsWith("0:") || name.StartsWith("R:"))
            {
                if (AddGroups)
                {
                    if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, guid))
                        session.AddItemID(guid);
                }
                foreach (TreeNode pn in node.Nodes)
                    AddToSession(pn, guid, session, SwUser, SwRight, AddGroups);
            }
            else
            {
                if (AddGroups)
                {
                    if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, Scope))
                        session.AddItemID(guid);
                }
                foreach (TreeNode pn in node.Nodes)
                    AddToSession(pn, Scope, session, SwUser, SwRight, AddGroups);
            }
        }

        /// <summary>
        /// Clears the session and fills it from the current selection: a resolved item row adds
        /// just its ID, otherwise the selected node's whole subtree is added through AddToSession.
        /// RootSelected is only true when the selected node has no parent. With AddDeleted, IDs of
        /// deleted elements in each selected scope are added too.
        /// </summary>
        public void FillSession(MekmSession.Session session,
                                SoftwareUser       SwUser,
                                SoftwareUser.ScopeRightNames?
                                                   SwRight,
                                bool               AddGroups,
                                bool               AddDeleted)
        {
            session.ClearSession();
            // The item rows are tested in the same order as in btnDelete_Click;
            // SelectedFiProfileRow has no branch here, so a selected finance profile is handled by
            // the SelNode branch below.
            if (SelectedProfileRow != null)
            {
                if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, SelectedScope))
                    session.AddItemID(SelectedProfileRow.ProfileID);
                session.RootSelected = false;
            }
            else if (SelectedKpiProfileRow != null)
            {
                if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, SelectedScope))
                    session.AddItemID(SelectedKpiProfileRow.ProfileID);
                session.RootSelected = false;
            }
            else if (SelectedShiftModelRow != null)
            {
                if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, SelectedScope))
                    session.AddItemID(SelectedShiftModelRow.ID);
                session.RootSelected = false;
            }
            else if (SelectedHolidayListRow != null)
            {
                if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, SelectedScope))
                    session.AddItemID(SelectedHolidayListRow.ID);
                session.RootSelected = false;
            }
            else if (tvProfiles.SelNode != null)
            {
                if (tvProfiles.SelNode.Parent == null)
                    session.RootSelected = true;
                AddToSession(tvProfiles.SelNode, this.SelectedScope, session, SwUser, SwRight, AddGroups);
            }

            // SelectedScopes is only non-empty when the root or a scope node is selected, so
            // deleted elements are only added for those selections.
            if (AddDeleted)
            {
                using (ValsaRa.DataSetDt.DtDeletedElementsDataTable table =
                            new ValsaRa.DataSetDt.DtDeletedElementsDataTable())
                {
                    foreach (Guid guid in SelectedScopes)
                    {
                        // This check uses HasScopeRightForOneScope, while every other check in
                        // this class uses HasScopeRightForAllScopes.
                        if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForOneScope(SwRight.Value, guid))
                        {
                            // The table is cleared for each scope, so rows of the previous scope
                            // are not added again.
                            table.Clear();
                            // The six fixed table numbers and the scope Guid are passed through as
                            // they are; their meaning is defined by FillByTableNr6AndScope.
                            Database.Dt.taDeletedElements.FillByTableNr6AndScope(table, 4, 30, 21, 14, 15, 18, guid);
                            foreach (ValsaRa.DataSetDt.DtDeletedElementsRow dRow in table.Rows)
                                session.AddItemID(dRow.ID);
                        }
                    }
                }
            }
        }

        #endregion

        #region Selection Properties

        /// <summary>
        /// These read-only properties return the rows resolved by RefreshData and refreshed by
        /// Database_UITableChanged; each is null when the selection is of another kind.
        /// </summary>
        public DataSetMekm3.ProfilesRow SelectedProfileRow
        {
            get { return selectedProfileRow; }
        }

        public DataSetMekm3.KpiProfilesRow SelectedKpiProfileRow
        {
            get { return selectedKpiProfileRow; }
        }

        public DataSetMekm3.FiProfileRow SelectedFiProfileRow
        {
            get { return selectedFiProfileRow; }
        }

        public DataSetMekm3.ShiftModelsRow SelectedShiftModelRow
        {
            get { return selectedShiftModelRow; }
        }

        public DataSetMekm3.HolidayListRow SelectedHolidayListRow
        {
            get { return selectedHolidayListRow; }
        }

        public DataSetMekm3.ProfileGroupsRow SelectedProfileGroupRow
        {
            get { return selectedProfileGroupRow; }
        }


        public Guid SelectedScope
        {
            get { return selectedScope; }
        }

        /// <summary>
        /// Always returns a list with exactly one entry, the selected scope, even when that scope
        /// is Guid.Empty.
        /// </summary>
        public List<Guid> Scopes
        {
            get
            {
                List<Guid> list = new List<Guid>();
                list.Add(selectedScope);
                return list;
            }
        }

        /// <summary>
        /// Collects the Guid of the selected node and of every nested scope node when the selection
        /// is the root or a scope node; for any other selection the list is empty. Example: root
        /// selected with scopes A and B under it gives Guid.Empty, A, B.
        /// </summary>
        public List<Guid> SelectedScopes
        {
            get
            {
                List<Guid> scopes = new List<Guid>();
                AddSelectedScopeNode(scopes, tvProfiles.SelNode);
                return scopes;
            }
        }

        /// <summary>
        /// Recursion continues only through root and scope nodes; an ordinary group and everything
        /// below it is skipped.
        /// </summary>
        private void AddSelectedScopeNode(List<Guid> scopes, TreeNode node)
        {
            if (node == null) return;
            if (node.Name.StartsWith("0:") || node.Name.StartsWith("R:"))
            {
                scopes.Add(((TreeNodeEx)node.Tag).Guid);
                foreach (TreeNode snode in node.Nodes)
                    AddSelectedScopeNode(scopes, snode);
            }
        }

        /// <summary>
        /// Reads the profile type stored in the selected item's TreeNodeEx; any failure of the cast
        /// is caught and reported as none, as are non-item selections.
        /// </summary>
        public HybridProfileTypes SelectedProfileType
        {
            get
            {
                if (tvProfiles.SelNode == null)
                    return HybridProfileTypes.none;
                try
                {
                    if (tvProfiles.SelNode.Name.StartsWith("X:"))
                        return (HybridProfileTypes)((TreeNodeEx)tvProfiles.SelNode.Tag).Type;
                }
                catch { }
                return HybridProfileTypes.none;
            }
        }

        #endregion

        #region Database Change

        /// <summary>
        /// When a dataset table was refilled, the matching selected row field is looked up again by
        /// its saved Guid so it refers to the row now in the table; FindBy returns null when the
        /// row is gone. Each match raises SelectionChanged so the detail view can reload.
        /// </summary>
        private void Database_UITableChanged(object sender, Mekm3Sql.UITableChangedEventArgs e)
        {
            if (e.UITable == Mekm3DataSet.UITables.Profiles && selectedProfileRow != null)
            {
                selectedProfileRow = Database.dsMekm3.Profiles.FindByProfileID(SelectedProfileGuid);
                OnSelectionChanged();
            }
            if (e.UITable == Mekm3DataSet.UITables.KpiProfiles && selectedKpiProfileRow != null)
            {
                selectedKpiProfileRow = Database.dsMekm3.KpiProfiles.FindByProfileID(SelectedProfileGuid);
                OnSelectionChanged();
            }
            if (e.UITable == Mekm3DataSet.UITables.FiProfile && selectedFiProfileRow != null)
            {
                selectedFiProfileRow = Database.dsMekm3.FiProfile.FindByID(SelectedProfileGuid);
                OnSelectionChanged();
            }
            if (e.UITable == Mekm3DataSet.UITables.ShiftModels && selectedShiftModelRow != null)
            {
                selectedShiftModelRow = Database.dsMekm3.ShiftModels.FindByID(SelectedProfileGuid);
                OnSelectionChanged();
            }
            // The shifts are reloaded after their model: the shift model page takes their new rows.
            if (e.UITable == Mekm3DataSet.UITables.Shift && selectedShiftModelRow != null)
                OnSelectionChanged();
            if (e.UITable == Mekm3DataSet.UITables.HolidayList && selectedHolidayListRow != null)
            {
                selectedHolidayListRow = Database.dsMekm3.HolidayList.FindByID(SelectedProfileGuid);
                OnSelectionChanged();
            }
            if (e.UITable == Mekm3DataSet.UITables.ProfileGroups && selectedProfileGroupRow != null)
            {
                selectedProfileGroupRow = Database.dsMekm3.ProfileGroups.FindByGroupID(SelectedProfileGroupGuid);
                OnSelectionChanged();
            }

        }

        #endregion

        #region Public

        /// <summary>
        /// Selects the node for a Guid: Guid.Empty selects the root, otherwise an item, an ordinary
        /// group and a scope group are tried in that order, searching all levels. Returns false
        /// when no node carries the Guid, for example when it was hidden by rights.
        /// </summary>
        public bool GotoProfile(Guid ProfileID)
        {
            if (ProfileID == Guid.Empty)
            {
                tvProfiles.SelectSingleNode(tvProfiles.Nodes[0], true);
                return true;
            }
            TreeNode[] list = tvProfiles.Nodes.Find("X:" + ProfileID.ToString(), true);
            if (list.Length > 0)
            {
                tvProfiles.SelectSingleNode(list[0], true);
                return true;
            }
            list = tvProfiles.Nodes.Find("G:" + ProfileID.ToString(), true);
            if (list.Length > 0)
            {
                tvProfiles.SelectSingleNode(list[0], true);
                return true;
            }
            list = tvProfiles.Nodes.Find("R:" + ProfileID.ToString(), true);
            if (list.Length > 0)
            {
                tvProfiles.SelectSingleNode(list[0], true);
                return true;
            }
            return false;
        }

        #endregion

        #region private - AdjustTreeViewNodes

        /// <summary>
        /// Marks a group and its ancestors invalid by prefixing "X" to the image key; it stops at
        /// the first ancestor already marked, since a marked group's ancestors were marked on the
        /// same walk up. This sets the keys directly instead of through ChangeImageKeys.
        /// </summary>
        private void SetGroupInvalid(TreeNode group)
        {
            if (group == null) return;
            if (group.ImageKey.StartsWith("X") == false)
            {
                string key = "X" + group.ImageKey;
                group.ImageKey = key;
                group.SelectedImageKey = key;
                SetGroupInvalid(group.Parent);
            }
        }

        /// <summary>
        /// Clears the mark on a group only when none of its children is still marked, then repeats
        /// for its parent. Example: a group with two invalid profiles stays marked when the first
        /// one becomes valid and is cleared when the second one does.
        /// </summary>
        private void SetGroupValid(TreeNode group)
        {
            if (group == null) return;
            foreach (TreeNode node in group.Nodes)
            {
                if (node.ImageKey.StartsWith("X"))
                    return;
            }
            if (group.ImageKey.StartsWith("X"))
            {
                string key = group.ImageKey.Substring(1);
                tvProfiles.ChangeImageKeys(group, key, key);
            }
            SetGroupValid(group.Parent);
        }

        /// <summary>
        /// Same as SetGroupValid, but ignores removingNode, which is still a child while it is
        /// being moved out; higher ancestors are handled by the one-argument overload.
        /// </summary>
        private void SetGroupValid(TreeNode group, TreeNode removingNode)
        {
            if (group == null) return;
            foreach (TreeNode node in group.Nodes)
            {
                if (node != removingNode && node.ImageKey.StartsWith("X"))
                    return;
            }
            if (group.ImageKey.StartsWith("X"))
            {
                string key = group.ImageKey.Substring(1);
                tvProfiles.ChangeImageKeys(group, key, key);
            }
            SetGroupValid(group.Parent);
        }

        #endregion

        #region Contextmenu

        /// <summary>
        /// Rebuilds the move and copy submenus each time the menu opens. Delete and move are hidden
        /// for the root and for scope nodes, and copy is also hidden for ordinary groups.
        /// </summary>
        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Old submenu entries hold references to tree nodes of an earlier load, so they
                // are cleared before anything else.
                mnuMove.DropDownItems.Clear();
                mnuCopySettings.DropDownItems.Clear();
                bool showMenu = tvProfiles.SelectedNode != null &&
                               tvProfiles.SelectedNode.Parent != null &&
                              !(tvProfiles.SelectedNode.Name[0] == 'R');
                bool showMenuCopy = showMenu &&
                                   !(tvProfiles.SelectedNode.Name[0] == 'G');
                toolStripSeparatorAdd.Visible = showMenu;
                mnuDelete.Visible = showMenu;
                toolStripSeparatorDelete.Visible = showMenu;
                mnuMove.Visible = showMenu;
                mnuCopySettings.Visible = showMenuCopy;
                if (showMenu)
                {
                    // Only top-level nodes are walked here, and LoadProfileGroups adds only the
                    // root at that level, so the first submenu level is just the root entry;
                    // deeper levels are built when an entry opens.
                    foreach (TreeNode tn in tvProfiles.Nodes)
                    {
                        if (tn.Name[0] == 'G' ||
                            tn.Name[0] == 'R' ||
                            tn.Name[0] == '0')
                        {
                            // An ampersand marks a mnemonic in menu text, so it is doubled to show
                            // the group name unchanged.
                            ToolStripMenuItem item = (ToolStripMenuItem)mnuMove.DropDownItems.Add(
                                                                        tn.Text.Replace("&", "&&"),
                                                                        tvProfiles.ImageList.Images[tn.ImageKey]);
                            item.ShowShortcutKeys = false;
                            item.Tag = tn;
                            // Each entry builds its own children only when it opens, so the
                            // submenu is created one level at a time.
                            item.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                            if (showMenuCopy)
                            {
                                ToolStripMenuItem itemCopy = (ToolStripMenuItem)mnuCopySettings.DropDownItems.Add(
                                                                            tn.Text.Replace("&", "&&"),
                                                                            tvProfiles.ImageList.Images[tn.ImageKey]);
                                itemCopy.ShowShortcutKeys = false;
                                itemCopy.Tag = tn;
                                itemCopy.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                            }
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Called when a submenu opens; for each of its entries it builds that entry's child
        /// entries, one level ahead, so entries with child groups show an arrow before they are
        /// opened. It also decides whether each entry is a valid target.
        /// </summary>
        private void newMnuItem_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem mnuItem in ((ToolStripMenuItem)sender).DropDownItems)
            {
                TreeNode node = (TreeNode)mnuItem.Tag;
                mnuItem.DropDownItems.Clear();
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (subNode.Name[0] == 'G' ||
                        subNode.Name[0] == 'R' ||
                        subNode.Name[0] == '0')
                    {
                        ToolStripMenuItem item = (ToolStripMenuItem)mnuItem.DropDownItems.Add(
                                                                    subNode.Text.Replace("&", "&&"),
                                                                    tvProfiles.ImageList.Images[subNode.ImageKey]);
                        item.ShowShortcutKeys = false;
                        item.Tag = subNode;
                        item.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                    }
                }
                // The click handler is removed before it may be added again, so an entry opened
                // twice does not run the move or copy twice.
                mnuItem.Click -= new EventHandler(newMnuItem_Click);
                // IsCopy tells from the owning top-level entry whether this entry belongs to the
                // copy tree or the move tree.
                if (IsCopy(mnuItem))
                {
                    if (mayCopy(tvProfiles.SelectedNode, node))
                        mnuItem.Click += new EventHandler(newMnuItem_Click);
                    else
                    {
                        // An entry that is not a valid target stays in the list but gets grey
                        // text, a no-drop icon and no click handler, so clicking it does nothing.
                        mnuItem.ForeColor = SystemColors.GrayText;
                        mnuItem.Image = NorbeVex.ToolIcons.FolderNoDrop.ToBitmap();
                    }
                }
                else
                {
                    if (mayMove(tvProfiles.SelectedNode, node))
                        mnuItem.Click += new EventHandler(newMnuItem_Click);
                    else
                    {
                        mnuItem.ForeColor = SystemColors.GrayText;
                        mnuItem.Image = NorbeVex.ToolIcons.FolderNoDrop.ToBitmap();
                    }

                }
            }
        }

        /// <summary>
        /// Checks whether the source node may be moved into dest. The target must be the root, a
        /// scope or a group; scope nodes never move; an item may not move into its current parent.
        /// Then the user needs the edit right for the source's kind in the target's scope.
        /// </summary>
        private bool mayMove(TreeNode source, TreeNode dest)
        {
            if (dest.Name[0] != 'G' &&
                dest.Name[0] != 'R' &&
                dest.Name[0] != '0')
                return false;
            if (source.Name[0] == 'R')
                return false;
            if (source.Name[0] == 'G')
            {
                // cycle
                for (TreeNode node = dest; node != null; node = node.Parent)
                    if (node == source)
                        return false;
            }
            else if (source.Parent == dest)
                return false;
            // The default label sits among the other cases, so kpi, hybrid and any type not listed
            // use ProfilesEdit.
            switch ((HybridProfileTypes)((TreeNodeEx)source.Tag).Type)
            {
                case HybridProfileTypes.finance:
                    if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesEdit, FindScope(dest)))
                        return false;
                    break;
                case HybridProfileTypes.kpi:
                case HybridProfileTypes.hybrid:
                default:
                    if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesEdit, FindScope(dest)))
                        return false;
                    break;
                case HybridProfileTypes.shiftmodel:
                case HybridProfileTypes.holidaylist:
                    if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsEdit, FindScope(dest)))
                        return false;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Same target and rights rules as mayMove, but groups and scope nodes can never be copied,
        /// and copying into the current parent is allowed.
        /// </summary>
        private bool mayCopy(TreeNode source, TreeNode dest)
        {
            if (dest.Name[0] != 'G' &&
                dest.Name[0] != 'R' &&
                dest.Name[0] != '0')
                return false;
            if (source.Name[0] == 'R')
                return false;
            if (source.Name[0] == 'G')
            {
                return false;
            }
            switch ((HybridProfileTypes)((TreeNodeEx)source.Tag).Type)
            {
                case HybridProfileTypes.finance:
                    if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesEdit, FindScope(dest)))
                        return false;
                    break;
                case HybridProfileTypes.kpi:
                case HybridProfileTypes.hybrid:
                default:
                    if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesEdit, FindScope(dest)))
                        return false;
                    break;
                case HybridProfileTypes.shiftmodel:
                case HybridProfileTypes.holidaylist:
                    if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsEdit, FindScope(dest)))
                        return false;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Walks up the chain of owning items until it reaches the move or the copy entry; an entry
        /// owned by neither counts as a move.
        /// </summary>
        private bool IsCopy(ToolStripMenuItem mnuItem)
        {
            ToolStripItem item = mnuItem.OwnerItem;
            while (item != null && item != mnuMove && item != mnuCopySettings)
                item = item.OwnerItem;
            return item == null ? false : item == mnuCopySettings;
        }

        /// <summary>
        /// Runs the move or copy chosen from the submenus. The target scope is looked up in the
        /// dataset through FindScope(Guid): the root gives Guid.Empty and a scope group gives its
        /// own Guid. A group is re-parented together with the scope of its subtree; an item is
        /// moved or copied through the row of its kind.
        /// </summary>
        private void newMnuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mnuItem = (ToolStripMenuItem)sender;
            TreeNode dest = (TreeNode)mnuItem.Tag;
            Guid guidDest = ((TreeNodeEx)dest.Tag).Guid;
            // The menu is closed first, because the SetChanged call further down can rebuild the
            // tree.
            contextMenu.Close();
            TreeNode selNode = tvProfiles.SelectedNode;
            Guid guid;
            guid = guidDest;
            Guid scope = FindScope(guid);
            // Scope values under the group are rewritten before the group row itself is changed.
            if (selNode.Name[0] == 'G')
            {
                SetScopeInSubNodes(selNode, scope);
                DataSetMekm3.ProfileGroupsRow grow = Database.dsMekm3.ProfileGroups.FindByGroupID(
                                                            ((TreeNodeEx)selNode.Tag).Guid);
                grow.Parent = guid;
                grow.ParentScope = scope;
                // refresnNeeded makes SetChanged reload the tree, which puts the moved nodes under
                // their new parent.
                refresnNeeded = true;
                SetChanged();
            }
            else if (selNode.Name[0] == 'X')
            {
                switch ((HybridProfileTypes)((TreeNodeEx)selNode.Tag).Type)
                {
                    case HybridProfileTypes.CrashPlus:
                    case HybridProfileTypes.hybrid:
                    case HybridProfileTypes.smartlock:
                    case HybridProfileTypes.basicsmart:
                    case HybridProfileTypes.modularPro:
                    case HybridProfileTypes.crashduo:
                    case HybridProfileTypes.crashremote:
                        {
                            DataSetMekm3.ProfilesRow prow = Database.dsMekm3.Profiles.FindByProfileID(((TreeNodeEx)selNode.Tag).Guid);
                            if (prow != null)
                            {
                                // Copies keep the source untouched and create a new row in the
                                // target; moves only rewrite the two parent columns.
                                if (IsCopy(mnuItem))
                                    CopyProfile(prow, guid, scope);
                                else
                                {
                                    prow.ParentGroup = guid;
                                    prow.ParentScope = scope;
                                }
                            }
                        }
                        break;
                    case HybridProfileTypes.kpi:
                        {
                            DataSetMekm3.KpiProfilesRow prow = Database.dsMekm3.KpiProfiles.FindByProfileID(((TreeNodeEx)selNode.Tag).Guid);
                            if (prow != null)
                            {
                                if (IsCopy(mnuItem))
                                    CopyProfile(prow, guid, scope);
                                else
                                {
                                    prow.ParentGroup = guid;
                                    prow.ParentScope = scope;
                                }
                            }
                        }
                        break;
                    case HybridProfileTypes.finance:
                        {
                            DataSetMekm3.FiProfileRow prow = Database.dsMekm3.FiProfile.FindByID(((TreeNodeEx)selNode.Tag).Guid);
                            if (prow != null)
                            {
                                if (IsCopy(mnuItem))
                                    CopyProfile(prow, guid, scope);
                                else
                                {
                                    prow.ParentGroup = guid;
                                    prow.ParentScope = scope;
                                }
                            }
                        }
                        break;
                    case HybridProfileTypes.shiftmodel:
                        {
                            DataSetMekm3.ShiftModelsRow prow = Database.dsMekm3.ShiftModels.FindByID(((TreeNodeEx)selNode.Tag).Guid);
                            if (prow != null)
                            {
                                if (IsCopy(mnuItem))
                                    CopyProfile(prow, guid, scope);
                                else
                                {
                                    prow.ParentGroup = guid;
                                    prow.ParentScope = scope;
                                }
                            }
                        }
                        break;
                    case HybridProfileTypes.holidaylist:
                        {
                            DataSetMekm3.HolidayListRow prow = Database.dsMekm3.HolidayList.FindByID(((TreeNodeEx)selNode.Tag).Guid);
                            if (prow != null)
                            {
                                if (IsCopy(mnuItem))
                                    CopyProfile(prow, guid, scope);
                                else
                                {
                                    prow.ParentGroup = guid;
                                    prow.ParentScope = scope;
                                }
                            }
                        }
                        break;

                }

                refresnNeeded = true;
                SetChanged();
            }
            // When an invalid node leaves its group, the old parent may lose its mark (ignoring
            // the leaving node) and the target group is marked.
            if (selNode.ImageKey.StartsWith("X"))
            {
                SetGroupValid(selNode.Parent, selNode);
                SetGroupInvalid(dest);
            }
        }

        #endregion

        #region Groups

        /// <summary>
        /// Builds the group part of the tree in a fixed order: fix the ParentScope columns, clear
        /// the Guid map, add the root, add the scope groups, drop the scopes the user may not view,
        /// then add the ordinary groups. Ordinary groups come last, so the rights pruning has
        /// already put null into the map for hidden scopes and groups below them are then left out.
        /// </summary>
        private void LoadProfileGroups()
        {
            CheckProfileGroupScopes();
            GroupNodesQuickSearch.Clear();
            TreeNodeCollection nodeCollection = tvProfiles.Nodes;
            TreeNode node = nodeCollection.Add("0:" + Guid.Empty.ToString(),
                                               CommonTranslations.Profiles,
                                               MekmGuids.GuidProfileIcon.ToString(),
                                               MekmGuids.GuidProfileIcon.ToString());
            // The root has Guid.Empty both as its Guid and as its scope, so items with an empty
            // ParentGroup land here.
            node.Tag = new TreeNodeEx(Guid.Empty, node, Guid.Empty);
            GroupNodesQuickSearch.Add(Guid.Empty, node);
            LoadProfileGroups(true);
            RemoveScopes(tvProfiles.Nodes[0]);
            LoadProfileGroups(false);
        }

        /// <summary>
        /// Sets each ordinary group's ParentScope to its nearest scope ancestor, following the
        /// Parent column, and saves only if a value changed. Example: group G1 under G2 under scope
        /// S gets S; a group whose chain ends without a scope gets Guid.Empty.
        /// </summary>
        private void CheckProfileGroupScopes()
        {
            bool updated = false;
            // The checkedProfileGroupScopes flag makes this pass run once per control instance,
            // although LoadProfileGroups calls it on every reload.
            if (checkedProfileGroupScopes) return;
            foreach (DataSetMekm3.ProfileGroupsRow pRow in Database.dsMekm3.ProfileGroups)
            {
                if (pRow.IsScope == false)
                {
                    DataSetMekm3.ProfileGroupsRow parentRow = Database.dsMekm3.ProfileGroups.FindByGroupID(pRow.Parent);
                    while (parentRow != null && !parentRow.IsScope)
                        parentRow = Database.dsMekm3.ProfileGroups.FindByGroupID(parentRow.Parent);
                    Guid parentScope = parentRow == null ? Guid.Empty : parentRow.GroupID;
                    if (pRow.ParentScope != parentScope)
                    {
                        updated = true;
                        pRow.ParentScope = parentScope;
                    }
                }
            }
            checkedProfileGroupScopes = true;
            if (updated)
                Database.Update();
        }

        /// <summary>
        /// Visits children before their parent, from last to first, so removing a child does not
        /// shift the indices still to be visited. Only the root and scope nodes are checked: when
        /// the user has none of the three view rights for that scope, a scope node without children
        /// left is removed and the Guid's map entry becomes null.
        /// </summary>
        private void RemoveScopes(TreeNode node)
        {
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                    RemoveScopes(node.Nodes[i]);
                TreeNodeEx tExNode = (TreeNodeEx)node.Tag;
                if (actualSoftwareUser != null && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesView, tExNode.Guid) == false &&
                    actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesView, tExNode.Guid) == false &&
                    actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, tExNode.Guid) == false)
                {
                    // A scope node that still has child scopes stays in the tree, but its map
                    // entry is nulled, so no groups or items are added under it.
                    if (node.Nodes.Count == 0 && (node.Name[0] == 'R'))
                        node.Remove();
                    // For the root this nulls the Guid.Empty entry, so items with an empty
                    // ParentGroup are not added; top-level groups still are, because
                    // LoadProfileGroups(bool) uses Nodes[0] directly for rows whose Parent is
                    // empty.
                    GroupNodesQuickSearch[tExNode.Guid] = null;
                }
            }
        }


        /// <summary>
        /// Remembers a group node placed under the root because its parent was not in the map yet,
        /// together with its row, so it can be moved once all nodes of the pass exist.
        /// </summary>
        struct unattachedItem
        {
            public DataSetMekm3.ProfileGroupsRow row;
            public TreeNode node;
        }

        /// <summary>
        /// Adds one node per ProfileGroups row, scope rows when ScopesOnly is set and ordinary rows
        /// otherwise. A row whose parent has no node yet, because of the table's row order, is
        /// placed under the root and moved to its real parent at the end of the pass. A scope whose
        /// parent is an ordinary group therefore stays under the root, because ordinary groups do
        /// not exist during the scopes pass.
        /// </summary>
        private void LoadProfileGroups(bool ScopesOnly)
        {
            TreeNode tn, parent;
            List<unattachedItem> unattached = new List<unattachedItem>();
            foreach (DataSetMekm3.ProfileGroupsRow row in Database.dsMekm3.ProfileGroups.Rows)
            {
                bool HasNoParent = false;
                // TryGetValue also succeeds for keys whose value is null, so parent can be null
                // after this branch.
                if (row.Parent == Guid.Empty)
                    parent = tvProfiles.Nodes[0];
                else if (GroupNodesQuickSearch.TryGetValue(row.Parent, out parent) == false)
                {
                    parent = tvProfiles.Nodes[0];
                    HasNoParent = true;
                }
                if (ScopesOnly)
                {
                    if (row.IsScope == false)
                        continue;
                    tn = parent.Nodes.Add("R:" + row.GroupID.ToString(),
                                           row.Name,
                                           row.Icon.ToString(),
                                           row.Icon.ToString());
                    // A scope node is its own scope, so its Guid is stored in both slots of its
                    // TreeNodeEx.
                    tn.Tag = new TreeNodeEx(row.GroupID, tn, row.GroupID);
                }
                else
                {
                    if (row.IsScope == true)
                        continue;
                    // The parent was hidden by rights, so this group is hidden too; its null entry
                    // hides its own children in turn.
                    if (parent == null)
                    {
                        GroupNodesQuickSearch.Add(row.GroupID, null);
                        continue;
                    }

                    tn = parent.Nodes.Add("G:" + row.GroupID.ToString(),
                                           row.Name,
                                           row.Icon.ToString(),
                                           row.Icon.ToString());
                    // Ordinary groups take their scope from the ParentScope column that
                    // CheckProfileGroupScopes has just corrected.
                    tn.Tag = new TreeNodeEx(row.ParentScope, tn, row.GroupID);
                }
                GroupNodesQuickSearch.Add(row.GroupID, tn);
                if (HasNoParent)
                {
                    unattachedItem uitem;
                    uitem.row = row;
                    uitem.node = tn;
                    unattached.Add(uitem);
                }
            }
            // Second step for the nodes placed under the root: move each one under its real parent
            // once the whole pass has run.
            foreach (unattachedItem uitem in unattached)
            {
                if (uitem.row != null && uitem.row.Parent != Guid.Empty && GroupNodesQuickSearch.TryGetValue(uitem.row.Parent, out parent))
                {
                    // When the intended parent is the node itself or one of its descendants, the
                    // parent chain in the data forms a cycle; the row's Parent is reset to
                    // Guid.Empty in the dataset and the node stays under the root.
                    for (TreeNode n = parent; n != null; n = n.Parent)
                        if (n == uitem.node)
                        {
                            uitem.row.Parent = Guid.Empty;
                            break;
                        }
                    if (uitem.row.Parent != Guid.Empty)
                    {
                        // When the parent's map entry is null, the node is removed and not added
                        // again, so it disappears from the tree like any group under a hidden
                        // parent.
                        uitem.node.Remove();
                        if (parent != null)
                            parent.Nodes.Add(uitem.node);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the node for a newly created ordinary group; the scope is taken from the parent
        /// node's TreeNodeEx. Returns null when the parent is hidden by rights.
        /// </summary>
        private TreeNode AddProfileGroupToTreeView(DataSetMekm3.ProfileGroupsRow row)
        {
            TreeNode parent;
            if (GroupNodesQuickSearch.TryGetValue(row.Parent, out parent) == false)
                parent = tvProfiles.Nodes[0];
            if (parent == null) return null;
            TreeNode newNode = parent.Nodes.Add("G:" + row.GroupID.ToString(),
                                             row.Name,
                                             row.Icon.ToString(),
                                             row.Icon.ToString());
            newNode.Tag = new TreeNodeEx(((TreeNodeEx)parent.Tag).Scope, newNode, row.GroupID);
            GroupNodesQuickSearch.Add(row.GroupID, newNode);
            return newNode;
        }

        #endregion

        #region Profiles

        /// <summary>
        /// Adds the node for one Profiles row under its ParentGroup node, or under the root when
        /// that group is not in the map. It returns null when the parent is hidden or the user
        /// lacks ProfilesView in the parent's scope. Validity is computed here and shown as an "X"
        /// prefix on the image key, for example "X" followed by the icon Guid for an invalid row.
        /// </summary>
        private TreeNode AddProfileToTreeView(DataSetMekm3.ProfilesRow row,
                                              bool checkScope = false)
        {
            TreeNode parent;
            if (GroupNodesQuickSearch.TryGetValue(row.ParentGroup, out parent) == false)
                parent = tvProfiles.Nodes[0];
            if (parent == null) return null;
            Guid scope = ((TreeNodeEx)parent.Tag).Scope;
            if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesView, scope))
                return null;
            bool isValid = GlobalProfileTypes.IsProfileValid(row);
            string ikey = isValid ? "" : "X";
            TreeNode newNode = parent.Nodes.Add("X:" + row.ProfileID.ToString(),
                                             row.Name,
                                             ikey + row.Icon.ToString(),
                                             ikey + row.Icon.ToString());
            // With checkScope, a ParentScope column that disagrees with the tree is overwritten
            // with the scope of the parent node; LoadProfiles passes true, the add and copy
            // methods do not.
            if (checkScope && row.ParentScope != scope)
                row.ParentScope = scope;
            newNode.Tag = new TreeNodeEx(row.ParentScope, newNode, row.ProfileID,(HybridProfileTypes) row.ProfileType);
            // An invalid profile marks its group and all ancestors invalid.
            if (!isValid)
                SetGroupInvalid(parent);
            // The IsValid column is written only when it differs, so unchanged rows are not
            // touched.
            if (row.IsValid != isValid)
                row.IsValid = isValid;
            return newNode;
        }

        /// <summary>
        /// KPI rows follow the same placement and scope rules but have no validity check, so they
        /// never carry the "X" mark.
        /// </summary>
        private TreeNode AddProfileToTreeView(DataSetMekm3.KpiProfilesRow row,
                                              bool                        checkScope = false)
        {
            TreeNode parent;
            if (GroupNodesQuickSearch.TryGetValue(row.ParentGroup, out parent) == false)
                parent = tvProfiles.Nodes[0];
            if (parent == null) return null;
            Guid scope = ((TreeNodeEx)parent.Tag).Scope;
            if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesView, scope))
                return null;
            TreeNode newNode = parent.Nodes.Add("X:" + row.ProfileID.ToString(),
                                             row.Name,
                                             row.Icon.ToString(),
                                             row.Icon.ToString());
            if (checkScope && row.ParentScope != scope)
                row.ParentScope = scope;
            newNode.Tag = new TreeNodeEx(row.ParentScope, newNode, row.ProfileID, (HybridProfileTypes) row.ProfileType);
            return newNode;
        }

        /// <summary>
        /// Finance rows are skipped entirely when the flag for the selected scope denies viewing,
        /// and after that also checked against InvoiceProfilesView in their own parent's scope.
        /// </summary>
        private TreeNode AddProfileToTreeView(DataSetMekm3.FiProfileRow row,
                                              bool                      checkScope = false)
        {
            if (!mayViewInvoiceProfiles) return null;
            TreeNode parent;
            if (GroupNodesQuickSearch.TryGetValue(row.ParentGroup, out parent) == false)
                parent = tvProfiles.Nodes[0];
            if (parent == null) return null;
            Guid scope = ((TreeNodeEx)parent.Tag).Scope;
            if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesView, scope))
                return null;
            TreeNode newNode = parent.Nodes.Add("X:" + row.ID.ToString(),
                                             row.Name,
                                             row.Icon.ToString(),
                                             row.Icon.ToString());
            if (checkScope && row.ParentScope != scope)
                row.ParentScope = scope;
            newNode.Tag = new TreeNodeEx(row.ParentScope, newNode, row.ID, HybridProfileTypes.finance);
            return newNode;
        }

        /// <summary>
        /// Shift models need ShiftModelsView in the parent's scope; the ShiftModelsRow column order
        /// differs from Profiles, but the placement logic is the same.
        /// </summary>
        private TreeNode AddProfileToTreeView(DataSetMekm3.ShiftModelsRow row,
                                              bool checkScope = false)
        {
            TreeNode parent;
            if (GroupNodesQuickSearch.TryGetValue(row.ParentGroup, out parent) == false)
                parent = tvProfiles.Nodes[0];
            if (parent == null) return null;
            Guid scope = ((TreeNodeEx)parent.Tag).Scope;
            if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, scope))
                return null;
            TreeNode newNode = parent.Nodes.Add("X:" + row.ID.ToString(),
                                             row.Name,
                                             row.Icon.ToString(),
                                             row.Icon.ToString());
            if (checkScope && row.ParentScope != scope)
                row.ParentScope = scope;
            newNode.Tag = new TreeNodeEx(row.ParentScope, newNode, row.ID, HybridProfileTypes.shiftmodel);
            return newNode;
        }

        /// <summary>
        /// Holiday lists are checked with ShiftModelsView, the same right as shift models.
        /// </summary>
        private TreeNode AddProfileToTreeView(DataSetMekm3.HolidayListRow row,
                                              bool checkScope = false)
        {
            TreeNode parent;
            if (GroupNodesQuickSearch.TryGetValue(row.ParentGroup, out parent) == false)
                parent = tvProfiles.Nodes[0];
            if (parent == null) return null;
            Guid scope = ((TreeNodeEx)parent.Tag).Scope;
            if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, scope))
                return null;
            TreeNode newNode = parent.Nodes.Add("X:" + row.ID.ToString(),
                                             row.Name,
                                             row.Icon.ToString(),
                                             row.Icon.ToString());
            if (checkScope && row.ParentScope != scope)
                row.ParentScope = scope;
            newNode.Tag = new TreeNodeEx(row.ParentScope, newNode, row.ID, HybridProfileTypes.holidaylist);
            return newNode;
        }

        /// <summary>
        /// Rebuilds the whole tree from the dataset and returns how many item nodes were added. The
        /// current expand and selection states are saved before the clear and restored after
        /// ExpandAll, so restored collapsed nodes win over the full expansion.
        /// </summary>
        private int LoadProfiles()
        {
            if (loading)
                return actualProfileCount;
            int profileCount = 0;
            loading = true;
            try
            {
                // LastUpdate becomes the time of this rebuild; the next RefreshData passes it to
                // FillUITable.
                LastUpdate = DateTime.Now;
                tvProfiles.SaveCurrentStates();
                tvProfiles.BeginUpdate();
                tvProfiles.clearSelNodes();
                tvProfiles.Nodes.Clear();
                // Groups must exist before items, because every AddProfileToTreeView call looks
                // its parent up in the Guid map filled here.
                LoadProfileGroups();
                // Rows with an empty Guid are skipped, and a row counts only when a node was
                // actually created for it.
                foreach (DataSetMekm3.ProfilesRow row in Database.dsMekm3.Profiles.Rows)
                    if (row.ProfileID != Guid.Empty && AddProfileToTreeView(row, checkScope: true) != null)
                        ++profileCount;

                foreach (DataSetMekm3.KpiProfilesRow row in Database.dsMekm3.KpiProfiles.Rows)
                    if (row.ProfileID != Guid.Empty && AddProfileToTreeView(row, checkScope: true) != null)
                        ++profileCount;

                // The FiProfile table is read only when the finance totals are valid, matching the
                // hidden finance menu entries in Init.
                if (Database.AutoSums.Finance.Valid == true)
                    foreach (DataSetMekm3.FiProfileRow row in Database.dsMekm3.FiProfile.Rows)
                        if (row.ID != Guid.Empty && AddProfileToTreeView(row, checkScope: true) != null)
                            ++profileCount;
                foreach (DataSetMekm3.ShiftModelsRow row in Database.dsMekm3.ShiftModels.Rows)
                    if (row.ID != Guid.Empty && AddProfileToTreeView(row, checkScope: true) != null)
                        ++profileCount;
                foreach (DataSetMekm3.HolidayListRow row in Database.dsMekm3.HolidayList.Rows)
                    if (row.ID != Guid.Empty && AddProfileToTreeView(row, checkScope: true) != null)
                        ++profileCount;

                // Sort uses the ProfileNodeSorter installed in Init.
                tvProfiles.Sort();
                tvProfiles.ExpandAll();
                tvProfiles.RestoreCurrentStates();
                tvProfiles.EndUpdate();
            }
            finally
            {
                loading = false;
            }
            return profileCount;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Saves every dataset change with Database.Update; when refresnNeeded is set, it also
        /// reloads the tree without forcing a rebuild.
        /// </summary>
        private void SetChanged()
        {
            Database.Update();
            if (refresnNeeded)
                RefreshData(false);
        }

        /// <summary>
        /// Without a pending notification the button forces a full rebuild; with one,
        /// RefreshData(false) rebuilds only if a table actually reloaded.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData(!refresnNeeded);
        }

        /// <summary>
        /// A change of another workstation marks the tree as outdated: the refresh button blinks until
        /// the user refreshes. The notice arrives on the notify client's thread.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs eventargs)
        {
            // Only notifications with the Refresh mode count, and only once Init has run.
            if (!Initialized || eventargs.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // The notice can arrive on another thread, so the call is posted to the UI thread;
            // without a window handle it is dropped.
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)(() => MekmNotifyClient_Notify(sender, eventargs)));
                return;
            }
            refresnNeeded = true;
            tmrRefreshNeededBlink.Start();
        }

        /// <summary>
        /// With the timer's 500 ms interval the button image switches twice a second until
        /// RefreshData stops the timer.
        /// </summary>
        private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e)
        {
            refresnNeededBlink = !refresnNeededBlink;
            btnRefresh.Image = refresnNeededBlink ? RefreshNeededImage : RefreshImage;
        }

        #endregion

        #region Activated and Refresh

        /// <summary>
        /// Called by the main control, for example when the user changes; it does nothing while the
        /// control is not activated. Rights are updated every time, but the reload is skipped while
        /// a refresh is already running. A different user forces a full rebuild; otherwise only a
        /// pending notification triggers a reload.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser,
                                         bool         ForceReload)
        {
            if (!this.Activated)
                return;
            bool changedUser = SetSoftwareRights(softwareUser);
            EnableSoftwareRights();
            if (refreshing)
                return;
            if (changedUser)
                RefreshData(true);
            else if (refresnNeeded)
                RefreshData(false);
        }

        /// <summary>
        /// Refills the dataset tables changed since LastUpdate, rebuilds the tree when any of them
        /// reloaded or forceRepaint is set, then resolves the selected node back to its dataset
        /// row. SelectionChanged is raised after the finally block, so handlers see refreshing
        /// already reset to false.
        /// </summary>
        public void RefreshData(bool forceRepaint)
        {
            if (refreshing) return;
            refreshing = true;
            Cursor saveCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Captured before any fill, so the next refresh asks for changes since this moment
                // rather than since the end of the fills.
                DateTime ReloadTime = DateTime.Now;

                // Icons and session are refilled too, but their results do not decide whether the
                // tree is rebuilt.
                Database.FillUITable(Mekm3DataSet.UITables.Icons, LastUpdate);
                Database.FillUITable(Mekm3DataSet.UITables.Session, LastUpdate);

                bool Reloaded = Database.FillUITable(Mekm3DataSet.UITables.Profiles, LastUpdate);
                // The bool |= operator does not short-circuit, so every table is filled even after
                // an earlier one reported a reload.
                Reloaded |= Database.FillUITable(Mekm3DataSet.UITables.KpiProfiles, LastUpdate);
                Reloaded |= Database.FillUITable(Mekm3DataSet.UITables.FiProfile, LastUpdate);
                Reloaded |= Database.FillUITable(Mekm3DataSet.UITables.ShiftModels, LastUpdate);
                Reloaded |= Database.FillUITable(Mekm3DataSet.UITables.HolidayList, LastUpdate);
                Reloaded |= Database.FillUITable(Mekm3DataSet.UITables.ProfileGroups, LastUpdate);
                // Any pending notification counts as handled by this refresh, so the blinking
                // stops and the normal image comes back.
                tmrRefreshNeededBlink.Stop();
                refresnNeeded = false;
                refresnNeededBlink = false;
                btnRefresh.Image = RefreshImage;
                if (Reloaded || forceRepaint)
                {
                    LastUpdate = ReloadTime;
                    actualProfileCount = LoadProfiles();
                    this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
                    AdjustSoftwareRightsInTree();
                }

                // All selected-row fields are reset first, so at most the one matching the
                // selected node's kind is set again below.
                selectedProfileGroupRow = null;
                selectedProfileRow = null;
                selectedKpiProfileRow = null;
                selectedFiProfileRow = null;
                selectedShiftModelRow = null;
                selectedHolidayListRow = null;
                SelectedProfileGuid = Guid.Empty;
                SelectedProfileGroupGuid = Guid.Empty;
                // SelectedNode is the standard tree property, read here instead of SelNode; with
                // an empty tree there is no selection.
                TreeNode selNode = tvProfiles.Nodes.Count == 0 ? null : tvProfiles.SelectedNode;
                if (selNode != null)
                {
                    Guid guid = ((TreeNodeEx)selNode.Tag).Guid;
                    // The root leaves every selected field null and every selected Guid empty.
                    if (selNode.Name[0] != '0')
                        if (selNode.Name[0] == 'G' || selNode.Name[0] == 'R')
                        {
                            SelectedProfileGroupGuid = guid;
                            selectedProfileGroupRow = Database.dsMekm3.ProfileGroups.FindByGroupID(guid);

                        }
                        else
                        {
                            SelectedProfileGuid = guid;
                            // The five basic and three crash types share the Profiles table; the
                            // other kinds each have their own table.
                            switch ((HybridProfileTypes)((TreeNodeEx)selNode.Tag).Type)
                            {
                                case HybridProfileTypes.hybrid:
                                case HybridProfileTypes.smartlock:
                                case HybridProfileTypes.basicsmart:
                                case HybridProfileTypes.modularPro:
                                case HybridProfileTypes.CrashPlus:
                                case HybridProfileTypes.crashduo:
                                case HybridProfileTypes.crashremote:
                                    selectedProfileRow = Database.dsMekm3.Profiles.FindByProfileID(guid);
                                    break;
                                case HybridProfileTypes.kpi:
                                    selectedKpiProfileRow = Database.dsMekm3.KpiProfiles.FindByProfileID(guid);
                                    break;
                                case HybridProfileTypes.finance:
                                    selectedFiProfileRow = Database.dsMekm3.FiProfile.FindByID(guid);
                                    break;
                                case HybridProfileTypes.shiftmodel:
                                    selectedShiftModelRow = Database.dsMekm3.ShiftModels.FindByID(guid);
                                    break;
                                case HybridProfileTypes.holidaylist:
                                    selectedHolidayListRow = Database.dsMekm3.HolidayList.FindByID(guid);
                                    break;
                            }

                        }
                }
            }
            finally
            {
                Cursor.Current = saveCursor;
                refreshing = false;
            }
            OnSelectionChanged();
        }

        /// <summary>
        /// Enables toolbar buttons and context menu entries for the current selection and the
        /// rights flags. With no selection everything is disabled; otherwise the delete, copy and
        /// move rules are chosen by the selected node's type, and each add entry is enabled by the
        /// string in its Tag.
        /// </summary>
        private void EnableDelete()
        {
            
            if (tvProfiles.SelNode == null)
            {
                btnDelete.Enabled = btnAdd.Enabled = btnCopySettings.Enabled = false;
                foreach (ToolStripItem mnu in contextMenu.Items)
                {
                    // The exact type check skips separators, which cannot be enabled or disabled
                    // in a useful way.
                    if (mnu.GetType() == typeof(ToolStripMenuItem))
                        mnu.Enabled = false;
                }
            }
            else
            {
                btnAdd.Enabled = true;
                // A folder can be added when the user may add any of the three kinds in the
                // selected scope.
                btnAddFolder.Enabled = mnuAddFolder.Enabled = mayAddInvoiceProfiles || mayAddProfiles || mayAddShiftModels;
                switch ((HybridProfileTypes)((TreeNodeEx)tvProfiles.SelNode.Tag).Type)
                {
                    case HybridProfileTypes.finance:
                        // Delete needs the delete right, a node that is neither the root nor a
                        // scope, and exactly one selected node.
                        btnDelete.Enabled =
                        mnuDelete.Enabled = mayDeleteInvoiceProfiles && tvProfiles.SelNode.Parent != null && tvProfiles.SelNode.Name[0] != 'R' && tvProfiles.SelNodes.Count == 1;
                        // The copy button needs the add right, while the copy menu only needs the
                        // view right; both need an item node.
                        btnCopySettings.Enabled = mayAddInvoiceProfiles && tvProfiles.SelNode.Parent != null && tvProfiles.SelNode.Name[0] == 'X';
                        mnuCopySettings.Enabled = mayViewInvoiceProfiles && tvProfiles.SelNode.Parent != null && tvProfiles.SelNode.Name[0] == 'X';
                        // Moving needs the delete right and applies to items and ordinary groups.
                        mnuMove.Enabled = mayDeleteInvoiceProfiles && tvProfiles.SelNode.Parent != null && (tvProfiles.SelNode.Name[0] == 'X' || tvProfiles.SelNode.Name[0] == 'G');
                        break;
                    case HybridProfileTypes.kpi:
                    case HybridProfileTypes.hybrid:
                    // Group nodes and all profile types not listed take this branch.
                    default:
                        btnDelete.Enabled =
                        mnuDelete.Enabled = mayDeleteProfiles && tvProfiles.SelNode.Parent != null && tvProfiles.SelNode.Name[0] != 'R' && tvProfiles.SelNodes.Count == 1;
                        btnCopySettings.Enabled = mayAddProfiles && tvProfiles.SelNode.Parent != null && tvProfiles.SelNode.Name[0] == 'X';
                        mnuCopySettings.Enabled = mayViewProfiles && tvProfiles.SelNode.Parent != null && tvProfiles.SelNode.Name[0] == 'X';
                        mnuMove.Enabled = mayDeleteProfiles && tvProfiles.SelNode.Parent != null && (tvProfiles.SelNode.Name[0] == 'X' || tvProfiles.SelNode.Name[0] == 'G');
                        break;
                    case HybridProfileTypes.shiftmodel:
                    case HybridProfileTypes.holidaylist:
                        btnDelete.Enabled =
                        mnuDelete.Enabled = mayDeleteShiftModels && tvProfiles.SelNode.Parent != null && tvProfiles.SelNode.Name[0] != 'R' && tvProfiles.SelNodes.Count == 1;
                        btnCopySettings.Enabled = mayAddShiftModels && tvProfiles.SelNode.Parent != null && tvProfiles.SelNode.Name[0] == 'X';
                        mnuCopySettings.Enabled = mayViewShiftsModels && tvProfiles.SelNode.Parent != null && tvProfiles.SelNode.Name[0] == 'X';
                        mnuMove.Enabled = mayDeleteShiftModels && tvProfiles.SelNode.Parent != null && (tvProfiles.SelNode.Name[0] == 'X' || tvProfiles.SelNode.Name[0] == 'G');
                        break;
                }
                foreach(ToolStripItem mnu in contextMenu.Items)
                {
                    if (mnu.GetType() == typeof(ToolStripMenuItem))
                    {
                        
                        // The Tag strings "Profile", "InvoiceProfile" and "ShiftModel" are set on
                        // the add entries in InitializeComponent; entries without a Tag, such as
                        // delete or move, are left as the branches above set them.
                        switch (mnu.Tag?.ToString() ?? "")
                        {
                            case "Profile":
                                mnu.Enabled = mayAddProfiles;
                                break;
                            case "InvoiceProfile":
                                mnu.Enabled = mayAddInvoiceProfiles;
                                break;
                            case "ShiftModel":
                                mnu.Enabled = mayAddShiftModels;
                                break;
                        }
                    }
                }
                foreach (ToolStripItem mnu in btnAdd.DropDownItems)
                {

                    switch (mnu.Tag?.ToString() ?? "")
                    {
                        case "Profile":
                            mnu.Enabled = mayAddProfiles;
                            break;
                        case "InvoiceProfile":
                            mnu.Enabled = mayAddInvoiceProfiles;
                            break;
                        case "ShiftModel":
                            mnu.Enabled = mayAddShiftModels;
                            break;
                    }
                }
            }
            
        }

        #endregion

        #region Select Profile

        /// <summary>
        /// Empty handler: no selection change is ever cancelled.
        /// </summary>
        private void tvProfiles_BeforeSelNodeChanged(object sender, MWControlSuite.MWCancelEventArgs e)
        {
        }

        /// <summary>
        /// Works out the group and scope that new elements will be created in, based on the kind of
        /// the newly selected node, then refreshes and recomputes the rights for that scope.
        /// </summary>
        private void tvProfiles_AfterSelNodeChanged(object sender, MWControlSuite.MWPropertyEventArgs e)
        {
            try
            {
                Main.IncBusy(true, false, true);
                if (tvProfiles.SelNode == null)
                {
                    selectedGroup = Guid.Empty;
                    selectedScope = Guid.Empty;
                }
                else if (tvProfiles.SelNode.Name[0] == 'X')
                {
                    // For an item the group is its parent node, which always exists because items
                    // are added under the root or a group.
                    selectedGroup = ((TreeNodeEx)tvProfiles.SelNode.Parent.Tag).Guid;
                    // FindScope(Guid) follows the ProfileGroups rows up to the nearest scope; for
                    // the root's Guid.Empty it returns Guid.Empty.
                    selectedScope = FindScope(selectedGroup);
                }
                else if (tvProfiles.SelNode.Name[0] == 'G')
                {
                    selectedGroup = ((TreeNodeEx)tvProfiles.SelNode.Tag).Guid;
                    selectedScope = FindScope(selectedGroup);
                }
                else if (tvProfiles.SelNode.Name[0] == 'R')
                {
                    selectedGroup = ((TreeNodeEx)tvProfiles.SelNode.Tag).Guid;
                    // A scope group is its own scope.
                    selectedScope = selectedGroup;
                }
                else
                {
                    selectedGroup = Guid.Empty;
                    selectedScope = Guid.Empty;
                }
                // RefreshData resolves the selected row and raises SelectionChanged; rights are
                // recomputed afterwards for the scope set above.
                RefreshData(false);
                EnableSoftwareRights();
            }
            finally
            {
                Main.DecBusy();
            }

        }

        #endregion

        #region btnAddFolder

        /// <summary>
        /// Returns the first free name of the form translated group word, a space and a number,
        /// starting at 1. Example: with groups numbered 1 and 2 present it returns the one numbered
        /// 3.
        /// </summary>
        private string GetNewFolderName()
        {
            int i = 0;
            string newName;
            do
            {
                ++i;
                newName = base.Translate("Profilegroup", "Profilgruppe") + " " + i.ToString();
            } while (Database.dsMekm3.ProfileGroups.Select("Name = '" +
                                    newName.Replace("'", "''") + "'").Length > 0);
            return newName;
        }

        /// <summary>
        /// Same numbering for items: type name, a space, the translated profile word, a space and
        /// the first number not used by any row of the given table.
        /// </summary>
        public static string GetNewProfileName(DataTable profiles, string profileTypeName)
        {
            int i = 0;
            string newName;
            do
            {
                ++i;
                newName = profileTypeName + " " + CommonTranslations.Profile + " " + i.ToString();
            } while (profiles.Select("Name = '" +
                                    newName.Replace("'", "''") + "'").Length > 0);
            return newName;
        }

        /// <summary>
        /// Creates an ordinary group under the selected group and scope, saves it and selects the
        /// new node; the main view switches to the properties tab first.
        /// </summary>
        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            string newName = GetNewFolderName();
            DataSetMekm3.ProfileGroupsRow row = Database.dsMekm3.ProfileGroups.AddProfileGroupsRow(guid, null,
                        MekmGuids.GuidProfileGroupIcon, newName, "", selectedGroup, false, selectedScope);
            // Returns null when the parent group is hidden by rights; the row is saved anyway.
            TreeNode newNode = AddProfileGroupToTreeView(row);
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        #endregion

        #region btnNewProfile

        /// <summary>
        /// Creates a smart lock profile with default values under the selected group and scope,
        /// saves it and selects its node. IsValid starts false, but AddProfileToTreeView computes
        /// the real validity and writes it back. Compared with the hybrid handler, this one sets
        /// both event log modes to 0 and SmartLockV2Cfg to 1.
        /// </summary>
        private void btnNewSmartLock_Click(object sender, EventArgs e)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            // Numbering runs over the whole Profiles table, but only names with this type's prefix
            // can collide.
            string newName = GetNewProfileName(Database.dsMekm3.Profiles, TranslateEnum(HybridProfileTypes.smartlock));
            DataSetMekm3.ProfilesRow row = Database.dsMekm3.Profiles.AddProfilesRow
                                        (
                                          guid, // ProfileID 
                                          null, // XmlResult 
                                          false, // IsValid
                                          DateTime.Now, // XmlModified 
                                          Globals.NullDate, // XmlRead 
                                          (int)HybridProfileTypes.smartlock, // ProfileType 
                                          MekmGuids.GuidProfileSmartLockIcon, // Icon 
                                          newName, // Name 
                                          "", // Description 
                                          100, // UserCount 
                                          0, // LogCount 
                                          false, // PassiveCrash 
                                          true, // UseClock 
                                          false, // LockWithCrash 
                                          true, // LoginWithoutSeat 
                                          1, // RelaisMode 
                                          5, // RelaisTime 
                                          0, // DM_T1
                                          0, // DM_T2 
                                          0, // DM_T3 
                                          0, // DM_T4 
                                          DefaultGPSCompression2AfterDays, // DM_T5 
                                          "", // GsmPhoneHome 
                                          false, // GsmUsePermissions
                                          "", // GsmPermissions
                                          false, // GsmCallHome 
                                          false, // GsmSendSms
                                          "", // GsmSmsHome
                                          System.Guid.Empty, // SmsChannel1
                                          System.Guid.Empty, // SmsChannel2 
                                          System.Guid.Empty, // SmsChannel3 
                                          System.Guid.Empty, // SmsChannel4 
                                          System.Guid.Empty, // SmsChannel5 
                                          System.Guid.Empty, // SmsChannel6 
                                          false, // R2ActiveFlash 
                                          true, // R2ActiveRelais 
                                          true, // R2PassiveFlash 
                                          true, // R2PassiveRelais 
                                          0, // DM_T6 
                                          "", // CS_SetText 
                                          "", // CS_Para1 
                                          "", // CS_Para2 
                                          "", // CS_MaxValues 
                                          Globals.NullDate, //CS_Para2TeachDate
                                          "", // CS_Para2Teach 
                                          "", // CS_Description 
                                          0, // DM_T6_1a10 
                                          "", // CS_ShowSetText 
                                          MekmTranslator.CommonTranslations.Event + " 1 ", // Ev1Name 
                                          "", // Ev1Description 
                                          (byte)0, // Ev1LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.On, // Ev1TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[0], // Ev1IconOn 
                                          (byte)0, // Ev1HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.Off, // Ev1TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[0], // Ev1IconOff 
                                          (byte)DefaultGPSCompression2AfterDays, // Ev1HystOff 
                                          MekmTranslator.CommonTranslations.Event + " 2 ", // Ev2Name 
                                          "", // Ev2Description 
                                          (byte)0, // Ev2LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.On, // Ev2TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[1], // Ev2IconOn 
                                          (byte)0, // Ev2HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.Off, // Ev2TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[1], // Ev2IconOff 
                                          (byte)30, // Ev2HystOff 
                                          false, // UseBatteryLog 
                                          false, // UseBatteryRelease
                                          selectedGroup, //parentGroup
                                          selectedScope, //parentScope
                                          (byte)1, // SmartLockV2Cfg
                                          DefaultCrashCV1, // CrashCV1
                                          DefaultCrashCV2, // CrashCV2
                                          DefaultCrashCV3, // CrashCV3
                                          DefaultDM_T7, // DM_T7
                                          DefaultDM_T8, // DM_T8
                                          DefaultDM_T9, // DM_T9
                                          DefaultVDISeat, // VDISeat
                                          DefaultGPSTick, // GPSTick
                                          DefaultHeartbeat, // Heartbeat
                                          true, // UseGPSCompression
                                          DefaultGPSCompressionDistance, // GPSCompressionDistance
                                          DefaultGPSCompressionTime, // GPSCompressionTime
                                          DefaultEventD5, // EventD5
                                          DefaultEvUsedLogMode, // EvUsedLogMode
                                          DefaultLoadSensorMode, // LoadSensorMode
                                          DefaultUseGPSCompression2, // UseGPSCompression2
                                          DefaultGPSCompression2AfterDays, // GPSCompression2AfterDays
                                          DefaultGPSCompression2Distance, // GPSCompression2Distance
                                          DefaultGPSCompression2Time, // GPSCompression2Time
                                          (byte)255 // SmartLockSleepMode
                                        );
            // Adds the node without checkScope, so the row keeps selectedScope as its ParentScope.
            TreeNode newNode = AddProfileToTreeView(row);
            actualProfileCount++;
            this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
            // SetChanged saves the new row; the tree is not rebuilt unless a refresh was already
            // pending.
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Creates a modular pro profile; apart from type and icon the values match the smart lock
        /// handler, including log modes 0 and SmartLockV2Cfg 1.
        /// </summary>
        private void btnNewModularPro_Click(object sender, EventArgs e)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            string newName = GetNewProfileName(Database.dsMekm3.Profiles, TranslateEnum(HybridProfileTypes.modularPro));
            DataSetMekm3.ProfilesRow row = Database.dsMekm3.Profiles.AddProfilesRow
                                        (
                                          guid, // ProfileID 
                                          null, // XmlResult 
                                          false, // IsValid
                                          DateTime.Now, // XmlModified 
                                          Globals.NullDate, // XmlRead 
                                          (int)HybridProfileTypes.modularPro, // ProfileType 
                                          MekmGuids.GuidProfileModularProIcon, // Icon 
                                          newName, // Name 
                                          "", // Description 
                                          100, // UserCount 
                                          0, // LogCount 
                                          false, // PassiveCrash 
                                          true, // UseClock 
                                          false, // LockWithCrash 
                                          true, // LoginWithoutSeat 
                                          1, // RelaisMode 
                                          5, // RelaisTime 
                                          0, // DM_T1
                                          0, // DM_T2 
                                          0, 0, // DM_T4 
                                          DefaultGPSCompression2AfterDays, // DM_T5 
                                          "", // GsmPhoneHome 
                                          false, // GsmUsePermissions
                                          "", // GsmPermissions
                                          false, // GsmCallHome 
                                          false, // GsmSendSms
                                          "", // GsmSmsHome
                                          System.Guid.Empty, // SmsChannel1
                                          System.Guid.Empty, // SmsChannel2 
                                          System.Guid.Empty, // SmsChannel3 
                                          System.Guid.Empty, // SmsChannel4 
                                          System.Guid.Empty, // SmsChannel5 
                                          System.Guid.Empty, // SmsChannel6 
                                          false, // R2ActiveFlash 
                                          true, // R2ActiveRelais 
                                          true, // R2PassiveFlash 
                                          true, // R2PassiveRelais 
                                          0, // DM_T6 
                                          "", // CS_SetText 
                                          "", // CS_Para1 
                                          "", // CS_Para2 
                                          "", // CS_MaxValues 
                                          Globals.NullDate, //CS_Para2TeachDate
                                          "", // CS_Para2Teach 
                                          "", // CS_Description 
                                          0, // DM_T6_1a10 
                                          "", // CS_ShowSetText 
                                          MekmTranslator.CommonTranslations.Event + " 1 ", // Ev1Name 
                                          "", // Ev1Description 
                                          (byte)0, // Ev1LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.On, // Ev1TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[0], // Ev1IconOn 
                                          (byte)0, // Ev1HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.Off, // Ev1TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[0], // Ev1IconOff 
                                          (byte)DefaultGPSCompression2AfterDays, // Ev1HystOff 
                                          MekmTranslator.CommonTranslations.Event + " 2 ", // Ev2Name 
                                          "", // Ev2Description 
                                          (byte)0, // Ev2LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.On, // Ev2TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[1], // Ev2IconOn 
                                          (byte)0, // Ev2HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.Off, // Ev2TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[1], // Ev2IconOff 
                                          (byte)30, // Ev2HystOff 
                                          false, // UseBatteryLog 
                                          false, // UseBatteryRelease
                                          selectedGroup, //parentGroup
                                          selectedScope, //parentScope
                                          (byte)1, // SmartLockV2Cfg
                                          DefaultCrashCV1, // CrashCV1
                                          DefaultCrashCV2, // CrashCV2
                                          DefaultCrashCV3, // CrashCV3
                                          DefaultDM_T7, // DM_T7
                                          DefaultDM_T8, // DM_T8
                                          DefaultDM_T9, // DM_T9
                                          DefaultVDISeat, // VDISeat
                                          DefaultGPSTick, // GPSTick
                                          DefaultHeartbeat, // Heartbeat
                                          true, // UseGPSCompression
                                          DefaultGPSCompressionDistance, // GPSCompressionDistance
                                          DefaultGPSCompressionTime, // GPSCompressionTime
                                          DefaultEventD5, // EventD5
                                          DefaultEvUsedLogMode, // EvUsedLogMode
                                          DefaultLoadSensorMode, // LoadSensorMode
                                          DefaultUseGPSCompression2, // UseGPSCompression2
                                          DefaultGPSCompression2AfterDays, // GPSCompression2AfterDays
                                          DefaultGPSCompression2Distance, // GPSCompression2Distance
                                          DefaultGPSCompression2Time, // GPSCompression2Time
                                          (byte)255 // SmartLockSleepMode
                                        );
            TreeNode newNode = AddProfileToTreeView(row);
            actualProfileCount++;
            this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Bound to the modular entries; it creates a row of type basicsmart with the basic icon.
        /// Both event log modes are 3 and SmartLockV2Cfg is 0.
        /// </summary>
        private void btnNewHybrid_Click(object sender, EventArgs e)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            string newName = GetNewProfileName(Database.dsMekm3.Profiles, TranslateEnum(HybridProfileTypes.basicsmart));
            DataSetMekm3.ProfilesRow row = Database.dsMekm3.Profiles.AddProfilesRow
                                        (
                                          guid, // ProfileID 
                                          null, // XmlResult 
                                          false, // IsValid
                                          DateTime.Now, // XmlModified 
                                          Globals.NullDate, // XmlRead 
                                          (int)HybridProfileTypes.basicsmart, // ProfileType 
                                          MekmGuids.GuidProfileBasicIcon, // Icon 
                                          newName, // Name 
                                          "", // Description 
                                          100, // UserCount 
                                          0, // LogCount 
                                          false, // PassiveCrash 
                                          true, // UseClock 
                                          false, // LockWithCrash 
                                          true, // LoginWithoutSeat 
                                          1, // RelaisMode 
                                          5, // RelaisTime 
                                          0, // DM_T1
                                          0, // DM_T2 
                                          0, 0, // DM_T4 
                                          DefaultGPSCompression2AfterDays, // DM_T5 
                                          "", // GsmPhoneHome 
                                          false, // GsmUsePermissions
                                          "", // GsmPermissions
                                          false, // GsmCallHome 
                                          false, // GsmSendSms
                                          "", // GsmSmsHome
                                          System.Guid.Empty, // SmsChannel1
                                          System.Guid.Empty, // SmsChannel2 
                                          System.Guid.Empty, // SmsChannel3 
                                          System.Guid.Empty, // SmsChannel4 
                                          System.Guid.Empty, // SmsChannel5 
                                          System.Guid.Empty, // SmsChannel6 
                                          false, // R2ActiveFlash 
                                          true, // R2ActiveRelais 
                                          true, // R2PassiveFlash 
                                          true, // R2PassiveRelais 
                                          0, // DM_T6 
                                          "", // CS_SetText 
                                          "", // CS_Para1 
                                          "", // CS_Para2 
                                          "", // CS_MaxValues 
                                          Globals.NullDate, //CS_Para2TeachDate
                                          "", // CS_Para2Teach 
                                          "", // CS_Description 
                                          0, // DM_T6_1a10 
                                          "", // CS_ShowSetText 
                                          MekmTranslator.CommonTranslations.Event + " 1 ", // Ev1Name 
                                          "", // Ev1Description 
                                          (byte)3, // Ev1LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.On, // Ev1TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[0], // Ev1IconOn 
                                          (byte)0, // Ev1HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.Off, // Ev1TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[0], // Ev1IconOff 
                                          (byte)DefaultGPSCompression2AfterDays, // Ev1HystOff 
                                          MekmTranslator.CommonTranslations.Event + " 2 ", // Ev2Name 
                                          "", // Ev2Description 
                                          (byte)3, // Ev2LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.On, // Ev2TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[1], // Ev2IconOn 
                                          (byte)0, // Ev2HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.Off, // Ev2TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[1], // Ev2IconOff 
                                          (byte)30, // Ev2HystOff 
                                          false, // UseBatteryLog 
                                          false, // UseBatteryRelease
                                          selectedGroup, //parentGroup
                                          selectedScope, //parentScope
                                          (byte)0, // SmartLockV2Cfg
                                          DefaultCrashCV1, // CrashCV1
                                          DefaultCrashCV2, // CrashCV2
                                          DefaultCrashCV3, // CrashCV3
                                          DefaultDM_T7, // DM_T7
                                          DefaultDM_T8, // DM_T8
                                          DefaultDM_T9, // DM_T9
                                          DefaultVDISeat, // VDISeat
                                          DefaultGPSTick, // GPSTick
                                          DefaultHeartbeat, // Heartbeat
                                          true, // UseGPSCompression
                                          DefaultGPSCompressionDistance, // GPSCompressionDistance
                                          DefaultGPSCompressionTime, // GPSCompressionTime
                                          DefaultEventD5, // EventD5
                                          DefaultEvUsedLogMode, // EvUsedLogMode
                                          DefaultLoadSensorMode, // LoadSensorMode
                                          DefaultUseGPSCompression2, // UseGPSCompression2
                                          DefaultGPSCompression2AfterDays, // GPSCompression2AfterDays
                                          DefaultGPSCompression2Distance, // GPSCompression2Distance
                                          DefaultGPSCompression2Time, // GPSCompression2Time
                                          (byte)255 // SmartLockSleepMode
                                        );
            TreeNode newNode = AddProfileToTreeView(row);
            actualProfileCount++;
            this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Creates a modular pro row with the values of the hybrid handler: event log modes 3 and
        /// SmartLockV2Cfg 0.
        /// </summary>
        private void btnNewModulX_Click(object sender, EventArgs e)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            string newName = GetNewProfileName(Database.dsMekm3.Profiles, TranslateEnum(HybridProfileTypes.modularPro));
            DataSetMekm3.ProfilesRow row = Database.dsMekm3.Profiles.AddProfilesRow
                                        (
                                          guid, // ProfileID 
                                          null, // XmlResult 
                                          false, // IsValid
                                          DateTime.Now, // XmlModified 
                                          Globals.NullDate, // XmlRead 
                                          (int)HybridProfileTypes.modularPro, // ProfileType 
                                          MekmGuids.GuidProfileModularProIcon, // Icon 
                                          newName, // Name 
                                          "", // Description 
                                          100, // UserCount 
                                          0, // LogCount 
                                          false, // PassiveCrash 
                                          true, // UseClock 
                                          false, // LockWithCrash 
                                          true, // LoginWithoutSeat 
                                          1, // RelaisMode 
                                          5, // RelaisTime 
                                          0, // DM_T1
                                          0, // DM_T2 
                                          0, 0, // DM_T4 
                                          DefaultGPSCompression2AfterDays, // DM_T5 
                                          "", // GsmPhoneHome 
                                          false, // GsmUsePermissions
                                          "", // GsmPermissions
                                          false, // GsmCallHome 
                                          false, // GsmSendSms
                                          "", // GsmSmsHome
                                          System.Guid.Empty, // SmsChannel1
                                          System.Guid.Empty, // SmsChannel2 
                                          System.Guid.Empty, // SmsChannel3 
                                          System.Guid.Empty, // SmsChannel4 
                                          System.Guid.Empty, // SmsChannel5 
                                          System.Guid.Empty, // SmsChannel6 
                                          false, // R2ActiveFlash 
                                          true, // R2ActiveRelais 
                                          true, // R2PassiveFlash 
                                          true, // R2PassiveRelais 
                                          0, // DM_T6 
                                          "", // CS_SetText 
                                          "", // CS_Para1 
                                          "", // CS_Para2 
                                          "", // CS_MaxValues 
                                          Globals.NullDate, //CS_Para2TeachDate
                                          "", // CS_Para2Teach 
                                          "", // CS_Description 
                                          0, // DM_T6_1a10 
                                          "", // CS_ShowSetText 
                                          MekmTranslator.CommonTranslations.Event + " 1 ", // Ev1Name 
                                          "", // Ev1Description 
                                          (byte)3, // Ev1LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.On, // Ev1TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[0], // Ev1IconOn 
                                          (byte)0, // Ev1HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.Off, // Ev1TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[0], // Ev1IconOff 
                                          (byte)DefaultGPSCompression2AfterDays, // Ev1HystOff 
                                          MekmTranslator.CommonTranslations.Event + " 2 ", // Ev2Name 
                                          "", // Ev2Description 
                                          (byte)3, // Ev2LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.On, // Ev2TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[1], // Ev2IconOn 
                                          (byte)0, // Ev2HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.Off, // Ev2TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[1], // Ev2IconOff 
                                          (byte)30, // Ev2HystOff 
                                          false, // UseBatteryLog 
                                          false, // UseBatteryRelease
                                          selectedGroup, //parentGroup
                                          selectedScope, //parentScope
                                          (byte)0, // SmartLockV2Cfg
                                          DefaultCrashCV1, // CrashCV1
                                          DefaultCrashCV2, // CrashCV2
                                          DefaultCrashCV3, // CrashCV3
                                          DefaultDM_T7, // DM_T7
                                          DefaultDM_T8, // DM_T8
                                          DefaultDM_T9, // DM_T9
                                          DefaultVDISeat, // VDISeat
                                          DefaultGPSTick, // GPSTick
                                          DefaultHeartbeat, // Heartbeat
                                          true, // UseGPSCompression
                                          DefaultGPSCompressionDistance, // GPSCompressionDistance
                                          DefaultGPSCompressionTime, // GPSCompressionTime
                                          DefaultEventD5, // EventD5
                                          DefaultEvUsedLogMode, // EvUsedLogMode
                                          DefaultLoadSensorMode, // LoadSensorMode
                                          DefaultUseGPSCompression2, // UseGPSCompression2
                                          DefaultGPSCompression2AfterDays, // GPSCompression2AfterDays
                                          DefaultGPSCompression2Distance, // GPSCompression2Distance
                                          DefaultGPSCompression2Time, // GPSCompression2Time
                                          (byte)255 // SmartLockSleepMode
                                        );
            TreeNode newNode = AddProfileToTreeView(row);
            actualProfileCount++;
            this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Creates a KPI profile whose five threshold columns start from the defaults in
        /// MekmDsysConfig; unlike Profiles rows it starts as valid.
        /// </summary>
        private void btnNewKpiThresholds_Click(object sender, EventArgs e)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            string newName = GetNewProfileName(Database.dsMekm3.KpiProfiles, TranslateEnum(HybridProfileTypes.kpi));
            DataSetMekm3.KpiProfilesRow row = Database.dsMekm3.KpiProfiles.AddKpiProfilesRow
                                                  (
                                                    guid, // ProfileID 
                                                    null, // XmlResult 
                                                    true, // IsValid
                                                    DateTime.Now, // XmlModified 
                                                    Globals.NullDate, // XmlRead
                                                    (int)HybridProfileTypes.kpi, // ProfileType 
                                                    MekmGuids.GuidKpiProfileIcon, // Icon 
                                                    newName, // Name 
                                                    "", // Description 
                                                    selectedGroup, //ParentGroup
                                                    selectedScope, //ParentScope
                                                    MekmDsysConfig.sPowerThresholds, // Power
                                                    MekmDsysConfig.sLoginThresholds, // Login
                                                    MekmDsysConfig.sUsedThresholds, // Used
                                                    MekmDsysConfig.sBlsThresholds, // Bls
                                                    MekmDsysConfig.sTotalThresholds // Total
                                                  );
            TreeNode newNode = AddProfileToTreeView(row);
            actualProfileCount++;
            this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Creates a finance profile with all cost and profit options off, all amounts 0 and all
        /// four type columns 1.
        /// </summary>
        private void btnNewFiProfile_Click(object sender, EventArgs e)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            string newName = GetNewProfileName(Database.dsMekm3.FiProfile, TranslateEnum(HybridProfileTypes.finance));
            DataSetMekm3.FiProfileRow row = Database.dsMekm3.FiProfile.AddFiProfileRow
                                                  (
                                                    guid, // ID 
                                                    null, // XmlResult 
                                                    DateTime.Now, // XmlModified 
                                                    Globals.NullDate, // XmlRead 
                                                    MekmGuids.GuidFinanceProfileIcon, // Icon 
                                                    newName, // Name 
                                                    "", // Description 
                                                    selectedGroup, // ParentGroup 
                                                    selectedScope, // ParentScope 
                                                    false, // UseCostPerLoginHour 
                                                    false, // UseCostPerUsedHour 
                                                    false, // UseProfitPerLoginHour 
                                                    false, // UseProfitPerUsedHour 
                                                    0, // CostPerLoginHour 
                                                    0, // CostPerUsedHour 
                                                    0, // ProfitPerLoginHour 
                                                    0, // ProfitPerUsedHour 
                                                    1, // CostTypeLoginHour 
                                                    1, // CostTypeUsedHour 
                                                    1, // ProfitTypeLoginHour 
                                                    1  // ProfitTypeUsedHour 

                                                  );
            TreeNode newNode = AddProfileToTreeView(row);
            actualProfileCount++;
            this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// The ShiftModelsRow takes ParentScope before ParentGroup, the reverse of the Profiles
        /// rows.
        /// </summary>
        private void btnNewShiftModelProfile_Click(object sender, EventArgs e)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            string newName = GetNewProfileName(Database.dsMekm3.ShiftModels, TranslateEnum(HybridProfileTypes.shiftmodel));
            DataSetMekm3.ShiftModelsRow row = Database.dsMekm3.ShiftModels.AddShiftModelsRow
                                                  (
                                                    guid, // ID 
                                                    null, // XmlResult 
                                                    MekmGuids.GuidShiftModelIcon, // Icon 
                                                    newName, // Name 
                                                    "", // Description 
                                                    selectedScope, // ParentScope 
                                                    selectedGroup // ParentGroup 
                                                  );
            TreeNode newNode = AddProfileToTreeView(row);
            actualProfileCount++;
            this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Public so other code can create a holiday list with a given Guid. The parameter
        /// selectedScope hides the field of the same name and is written to both ParentScope and
        /// ParentGroup, so the list is placed under that scope's node, or under the root for
        /// Guid.Empty, rather than under a selected ordinary group.
        /// </summary>
        public void AddDefaultHollidayList(Guid selectedScope, Guid NewGuid)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            string newName = GetNewProfileName(Database.dsMekm3.HolidayList, TranslateEnum(HybridProfileTypes.holidaylist));
            DataSetMekm3.HolidayListRow row = Database.dsMekm3.HolidayList.AddHolidayListRow
                                                  (
                                                    NewGuid, // ID 
                                                    null, // XmlResult 
                                                    MekmGuids.GuidHolidayListIcon, // Icon 
                                                    newName, // Name 
                                                    "", // Description 
                                                    selectedScope, // ParentScope 
                                                    selectedScope // ParentGroup 
                                                  );
            TreeNode newNode = AddProfileToTreeView(row);
            actualProfileCount++;
            this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }
        /// <summary>
        /// Passes the selected scope and a new Guid; the selected ordinary group is not used.
        /// </summary>
        private void btnNewHolidayListProfile_Click(object sender, EventArgs e)
        {
            AddDefaultHollidayList(selectedScope, Guid.NewGuid());
        }

        /// <summary>
        /// Creates a legacy crash+ profile: PassiveCrash and R2ActiveFlash are true, the event log
        /// modes are 3 and SmartLockV2Cfg is 0.
        /// </summary>
        private void btnNewCrashPlusLegacy_Click(object sender, EventArgs e)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            string newName = GetNewProfileName(Database.dsMekm3.Profiles, TranslateEnum(HybridProfileTypes.CrashPlus));
            DataSetMekm3.ProfilesRow row = Database.dsMekm3.Profiles.AddProfilesRow
                                        (
                                          guid, // ProfileID 
                                          null, // XmlResult 
                                          false, // IsValid
                                          DateTime.Now, // XmlModified 
                                          Globals.NullDate, // XmlRead 
                                          (int)HybridProfileTypes.CrashPlus, // ProfileType 
                                          MekmGuids.GuidProfileCrashIcon, // Icon 
                                          newName, // Name 
                                          "", // Description 
                                          100, // UserCount 
                                          0, // LogCount 
                                          true, // PassiveCrash 
                                          true, // UseClock 
                                          false, // LockWithCrash 
                                          true, // LoginWithoutSeat 
                                          1, // RelaisMode 
                                          5, // RelaisTime 
                                          0, // DM_T1
                                          0, // DM_T2 
                                          0, 0, // DM_T4 
                                          DefaultGPSCompression2AfterDays, // DM_T5 
                                          "", // GsmPhoneHome 
                                          false, // GsmUsePermissions
                                          "", // GsmPermissions
                                          false, // GsmCallHome 
                                          false, // GsmSendSms
                                          "", // GsmSmsHome
                                          System.Guid.Empty, // SmsChannel1
                                          System.Guid.Empty, // SmsChannel2 
                                          System.Guid.Empty, // SmsChannel3 
                                          System.Guid.Empty, // SmsChannel4 
                                          System.Guid.Empty, // SmsChannel5 
                                          System.Guid.Empty, // SmsChannel6 
                                          true, // R2ActiveFlash 
                                          true, // R2ActiveRelais 
                                          true, // R2PassiveFlash 
                                          true, // R2PassiveRelais 
                                          0, // DM_T6 
                                          "", // CS_SetText 
                                          "", // CS_Para1 
                                          "", // CS_Para2 
                                          "", // CS_MaxValues 
                                          Globals.NullDate, //CS_Para2TeachDate
                                          "", // CS_Para2Teach 
                                          "", // CS_Description 
                                          0, // DM_T6_1a10 
                                          "", // CS_ShowSetText 
                                          MekmTranslator.CommonTranslations.Event + " 1 ", // Ev1Name 
                                          "", // Ev1Description 
                                          (byte)3, // Ev1LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.On, // Ev1TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[0], // Ev1IconOn 
                                          (byte)0, // Ev1HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.Off, // Ev1TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[0], // Ev1IconOff 
                                          (byte)DefaultGPSCompression2AfterDays, // Ev1HystOff 
                                          MekmTranslator.CommonTranslations.Event + " 2 ", // Ev2Name 
                                          "", // Ev2Description 
                                          (byte)3, // Ev2LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.On, // Ev2TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[1], // Ev2IconOn 
                                          (byte)0, // Ev2HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.Off, // Ev2TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[1], // Ev2IconOff 
                                          (byte)30, // Ev2HystOff 
                                          false, // UseBatteryLog 
                                          false, // UseBatteryRelease
                                          selectedGroup, //parentGroup
                                          selectedScope, //parentScope
                                          (byte)0, // SmartLockV2Cfg
                                          DefaultCrashCV1, // CrashCV1
                                          DefaultCrashCV2, // CrashCV2
                                          DefaultCrashCV3, // CrashCV3
                                          DefaultDM_T7, // DM_T7
                                          DefaultDM_T8, // DM_T8
                                          DefaultDM_T9, // DM_T9
                                          DefaultVDISeat, // VDISeat
                                          DefaultGPSTick, // GPSTick
                                          DefaultHeartbeat, // Heartbeat
                                          true, // UseGPSCompression
                                          DefaultGPSCompressionDistance, // GPSCompressionDistance
                                          DefaultGPSCompressionTime, // GPSCompressionTime
                                          DefaultEventD5, // EventD5
                                          DefaultEvUsedLogMode, // EvUsedLogMode
                                          DefaultLoadSensorMode, // LoadSensorMode
                                          DefaultUseGPSCompression2, // UseGPSCompression2
                                          DefaultGPSCompression2AfterDays, // GPSCompression2AfterDays
                                          DefaultGPSCompression2Distance, // GPSCompression2Distance
                                          DefaultGPSCompression2Time, // GPSCompression2Time
                                          (byte)255 // SmartLockSleepMode
                                        );
            TreeNode newNode = AddProfileToTreeView(row);
            actualProfileCount++;
            this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Like the legacy crash+ handler, except that DM_T2 gets DefaultDM_T2 and the crash duo
        /// icon is used.
        /// </summary>
        private void btnNewCrashDuo_Click(object sender, EventArgs e)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            string newName = GetNewProfileName(Database.dsMekm3.Profiles, TranslateEnum(HybridProfileTypes.crashduo));
            DataSetMekm3.ProfilesRow row = Database.dsMekm3.Profiles.AddProfilesRow
                                        (
                                          guid, // ProfileID 
                                          null, // XmlResult 
                                          false, // IsValid
                                          DateTime.Now, // XmlModified 
                                          Globals.NullDate, // XmlRead 
                                          (int)HybridProfileTypes.crashduo, // ProfileType 
                                          MekmGuids.GuidProfileCrash2RIcon, // Icon 
                                          newName, // Name 
                                          "", // Description 
                                          100, // UserCount 
                                          0, // LogCount
                                          true, // PassiveCrash 
                                          true, // UseClock 
                                          false, // LockWithCrash 
                                          true, // LoginWithoutSeat 
                                          1, // RelaisMode 
                                          5, // RelaisTime 
                                          0, DefaultDM_T2, // DM_T2 
                                          0, 0, // DM_T4 
                                          DefaultGPSCompression2AfterDays, // DM_T5 
                                          "", // GsmPhoneHome 
                                          false, // GsmUsePermissions
                                          "", // GsmPermissions
                                          false, // GsmCallHome 
                                          false, // GsmSendSms
                                          "", // GsmSmsHome
                                          System.Guid.Empty, // SmsChannel1
                                          System.Guid.Empty, // SmsChannel2 
                                          System.Guid.Empty, // SmsChannel3 
                                          System.Guid.Empty, // SmsChannel4 
                                          System.Guid.Empty, // SmsChannel5 
                                          System.Guid.Empty, // SmsChannel6 
                                          true, // R2ActiveFlash 
                                          true, // R2ActiveRelais 
                                          true, // R2PassiveFlash 
                                          true, // R2PassiveRelais 
                                          0, // DM_T6 
                                          "", // CS_SetText 
                                          "", // CS_Para1 
                                          "", // CS_Para2 
                                          "", // CS_MaxValues 
                                          Globals.NullDate, //CS_Para2TeachDate
                                          "", // CS_Para2Teach 
                                          "", // CS_Description 
                                          0, // DM_T6_1a10 
                                          "", // CS_ShowSetText 
                                          MekmTranslator.CommonTranslations.Event + " 1 ", // Ev1Name 
                                          "", // Ev1Description 
                                          (byte)3, // Ev1LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.On, // Ev1TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[0], // Ev1IconOn 
                                          (byte)0, // Ev1HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.Off, // Ev1TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[0], // Ev1IconOff 
                                          (byte)DefaultGPSCompression2AfterDays, // Ev1HystOff 
                                          MekmTranslator.CommonTranslations.Event + " 2 ", // Ev2Name 
                                          "", // Ev2Description 
                                          (byte)3, // Ev2LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.On, // Ev2TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[1], // Ev2IconOn 
                                          (byte)0, // Ev2HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.Off, // Ev2TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[1], // Ev2IconOff 
                                          (byte)30, // Ev2HystOff 
                                          false, // UseBatteryLog 
                                          false, // UseBatteryRelease
                                          selectedGroup, //parentGroup
                                          selectedScope, //parentScope
                                          (byte)0, // SmartLockV2Cfg
                                          DefaultCrashCV1, // CrashCV1
                                          DefaultCrashCV2, // CrashCV2
                                          DefaultCrashCV3, // CrashCV3
                                          DefaultDM_T7, // DM_T7
                                          DefaultDM_T8, // DM_T8
                                          DefaultDM_T9, // DM_T9
                                          DefaultVDISeat, // VDISeat
                                          DefaultGPSTick, // GPSTick
                                          DefaultHeartbeat, // Heartbeat
                                          true, // UseGPSCompression
                                          DefaultGPSCompressionDistance, // GPSCompressionDistance
                                          DefaultGPSCompressionTime, // GPSCompressionTime
                                          DefaultEventD5, // EventD5
                                          DefaultEvUsedLogMode, // EvUsedLogMode
                                          DefaultLoadSensorMode, // LoadSensorMode
                                          DefaultUseGPSCompression2, // UseGPSCompression2
                                          DefaultGPSCompression2AfterDays, // GPSCompression2AfterDays
                                          DefaultGPSCompression2Distance, // GPSCompression2Distance
                                          DefaultGPSCompression2Time, // GPSCompression2Time
                                          (byte)255 // SmartLockSleepMode
                                        );
            TreeNode newNode = AddProfileToTreeView(row);
            actualProfileCount++;
            this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Like the crash duo handler, but CS_Para1 and CS_Para2 start with fixed parameter strings
        /// instead of empty text.
        /// </summary>
        private void btnNewCrashRemote_Click(object sender, EventArgs e)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            string newName = GetNewProfileName(Database.dsMekm3.Profiles, TranslateEnum(HybridProfileTypes.crashremote));
            DataSetMekm3.ProfilesRow row = Database.dsMekm3.Profiles.AddProfilesRow
                                        (
                                          guid, // ProfileID 
                                          null, // XmlResult 
                                          false, // IsValid
                                          DateTime.Now, // XmlModified 
                                          Globals.NullDate, // XmlRead 
                                          (int)HybridProfileTypes.crashremote, // ProfileType 
                                          MekmGuids.GuidProfileCrash2RC3Icon, // Icon 
                                          newName, // Name 
                                          "", // Description 
                                          100, // UserCount 
                                          0, // LogCount
                                          true, // PassiveCrash 
                                          true, // UseClock 
                                          false, // LockWithCrash 
                                          true, // LoginWithoutSeat 
                                          1, // RelaisMode 
                                          5, // RelaisTime 
                                          0, DefaultDM_T2, // DM_T2 
                                          0, 0, // DM_T4 
                                          DefaultGPSCompression2AfterDays, // DM_T5 
                                          "", // GsmPhoneHome 
                                          false, // GsmUsePermissions
                                          "", // GsmPermissions
                                          false, // GsmCallHome 
                                          false, // GsmSendSms
                                          "", // GsmSmsHome
                                          System.Guid.Empty, // SmsChannel1
                                          System.Guid.Empty, // SmsChannel2 
                                          System.Guid.Empty, // SmsChannel3 
                                          System.Guid.Empty, // SmsChannel4 
                                          System.Guid.Empty, // SmsChannel5 
                                          System.Guid.Empty, // SmsChannel6 
                                          true, // R2ActiveFlash 
                                          true, // R2ActiveRelais 
                                          true, // R2PassiveFlash 
                                          true, // R2PassiveRelais 
                                          0, // DM_T6 
                                          "", // CS_SetText 
                                          "S:9;X:4;Y:4;Z:0;M:9;V:0;C1:0|0|0|0|0;C2:30|30|30|30|30;C3:70|70|70|70|70;CO:3|3|3|3|3;", // CS_Para1
                                          "TX:1388;TY:1388;TZ:1388;TM:C8;SXYZ:2255100;SXY:17D7840;SXZ:17D7840;SYZ:17D7840;MG:9;POS:1;MOD:1;SDT:DBBA0;EVTO:1388;EVTR:1F4;",// CS_Para2 
                                          "", // CS_MaxValues 
                                          Globals.NullDate, //CS_Para2TeachDate
                                          "", // CS_Para2Teach 
                                          "", // CS_Description 
                                          0, // DM_T6_1a10 
                                          "", // CS_ShowSetText 
                                          MekmTranslator.CommonTranslations.Event + " 1 ", // Ev1Name 
                                          "", // Ev1Description 
                                          (byte)3, // Ev1LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.On, // Ev1TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[0], // Ev1IconOn 
                                          (byte)0, // Ev1HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 1 " + MekmTranslator.CommonTranslations.Off, // Ev1TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[0], // Ev1IconOff 
                                          (byte)DefaultGPSCompression2AfterDays, // Ev1HystOff 
                                          MekmTranslator.CommonTranslations.Event + " 2 ", // Ev2Name 
                                          "", // Ev2Description 
                                          (byte)3, // Ev2LogMode 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.On, // Ev2TextOn 
                                          MekmGuids.GuidSmsActionOnIcon[1], // Ev2IconOn 
                                          (byte)0, // Ev2HystOn 
                                          MekmTranslator.CommonTranslations.Event + " 2 " + MekmTranslator.CommonTranslations.Off, // Ev2TextOff 
                                          MekmGuids.GuidSmsActionOffIcon[1], // Ev2IconOff 
                                          (byte)30, // Ev2HystOff 
                                          false, // UseBatteryLog 
                                          false, // UseBatteryRelease
                                          selectedGroup, //parentGroup
                                          selectedScope, //parentScope
                                          (byte)0, // SmartLockV2Cfg
                                          DefaultCrashCV1, // CrashCV1
                                          DefaultCrashCV2, // CrashCV2
                                          DefaultCrashCV3, // CrashCV3
                                          DefaultDM_T7, // DM_T7
                                          DefaultDM_T8, // DM_T8
                                          DefaultDM_T9, // DM_T9
                                          DefaultVDISeat, // VDISeat
                                          DefaultGPSTick, // GPSTick
                                          DefaultHeartbeat, // Heartbeat
                                          true, // UseGPSCompression
                                          DefaultGPSCompressionDistance, // GPSCompressionDistance
                                          DefaultGPSCompressionTime, // GPSCompressionTime
                                          DefaultEventD5, // EventD5
                                          DefaultEvUsedLogMode, // EvUsedLogMode
                                          DefaultLoadSensorMode, // LoadSensorMode
                                          DefaultUseGPSCompression2, // UseGPSCompression2
                                          DefaultGPSCompression2AfterDays, // GPSCompression2AfterDays
                                          DefaultGPSCompression2Distance, // GPSCompression2Distance
                                          DefaultGPSCompression2Time, // GPSCompression2Time
                                          (byte)255 // SmartLockSleepMode
                                        );
            TreeNode newNode = AddProfileToTreeView(row);
            actualProfileCount++;
            this.Text = CommonTranslations.Profiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        #endregion

        #region btnDelete

        /// <summary>
        /// Deletes the selected group or item after a confirmation. The root and scope nodes are
        /// never deleted, and a group only when it has no children. Before a node is removed, the
        /// next sibling, else the previous sibling, else the parent is selected, so the selection
        /// does not point at a removed node.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tvProfiles.SelectedNode.Parent != null && tvProfiles.SelectedNode.Name[0] != 'R')
            {
                if (tvProfiles.SelectedNode.Name[0] == 'G')
                {
                    if (tvProfiles.SelectedNode.Nodes.Count > 0)
                    {
                        frmInfoBox.ShowDialog(this, CommonTranslations.DeleteGroup, base.Translate("GroupNotEmpty", "Die Gruppe ist nicht leer!\nNur leere Gruppen können gelöscht werden."), frmInfoBox.InfoIcons.Warning);
                        return;
                    }
                    DataSetMekm3.ProfileGroupsRow grow = Database.dsMekm3.ProfileGroups.FindByGroupID(
                                                            ((TreeNodeEx)tvProfiles.SelectedNode.Tag).Guid);
                    if (grow == null)
                    {
                        
                        frmInfoBox.ShowDialog(this, CommonTranslations.DeleteGroup, base.Translate("GroupNotFound", "Gruppe nicht gefunden!"), frmInfoBox.InfoIcons.Warning);
                        return;
                    }

                    if (frmQuestionBox.ShowYesNoDialog(this, CommonTranslations.DeleteGroup,
                                    String.Format(
                                        base.Translate("DeleteProfileGroupQuestion", "Profilgruppe '{0}' löschen"),
                                        tvProfiles.SelectedNode.Text)) == DialogResult.Yes)
                    {
                        TreeNode profileNode = tvProfiles.SelectedNode;
                        if (profileNode.NextNode != null)
                            tvProfiles.SelectSingleNode(profileNode.NextNode, true);
                        else if (profileNode.PrevNode != null)
                            tvProfiles.SelectSingleNode(profileNode.PrevNode, true);
                        else if (profileNode.Parent != null)
                            tvProfiles.SelectSingleNode(profileNode.Parent, true);

                        // The node is removed before the row is deleted, and refresnNeeded makes
                        // SetChanged save and then rebuild the tree.
                        profileNode.Remove();
                        grow.Delete();

                        refresnNeeded = true;
                        SetChanged();
                    }
                }
                else
                {
                    string text;
                    Guid guid;
                    int count = 0;

                    // The selected row fields decide the kind; when none is set, for example
                    // because the row was not resolved, the method returns without asking.
                    if (selectedProfileRow != null)
                    {
                        text = selectedProfileRow.Name;
                        guid = selectedProfileRow.ProfileID;
                        // A profile counts as used when a module refers to it as Profile or as
                        // CrashProfile; the count only changes the question text.
                        count = Database.dsMekm3.Modules.Select("(Profile = '" +
                                                guid.ToString() + "') OR (CrashProfile = '" +
                                                guid.ToString() + "')").Length;
                        if (count > 0)
                            text = String.Format(
                                         base.Translate("DeleteUsedProfileQuestion", "Dieses Profil ist derzeit {0} Modulen zugewiesen!"),
                                         count.ToString()) + "\n" +
                                   String.Format(
                                         base.Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?"), text);
                        else
                            text = String.Format(
                                         base.Translate("DeleteProfileQuestion", "Profil '{0}' löschen"), text);
                    }
                    else if (selectedKpiProfileRow != null)
                    {
                        text = selectedKpiProfileRow.Name;
                        guid = selectedKpiProfileRow.ProfileID;
                        count = Database.dsMekm3.Modules.Select("KpiProfile = '" + guid.ToString() + "'").Length;
                        if (count > 0)
                            text = String.Format(
                                         base.Translate("DeleteUsedProfileQuestion", "Dieses Profil ist derzeit {0} Modulen zugewiesen!"),
                                         count.ToString()) + "\n" +
                                   String.Format(
                                         base.Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?"), text);
                        else
                            text = String.Format(
                                         base.Translate("DeleteProfileQuestion", "Profil '{0}' löschen"), text);
                    }
                    else if (selectedFiProfileRow != null)
                    {
                        text = selectedFiProfileRow.Name;
                        guid = selectedFiProfileRow.ID;
                        count = Database.dsMekm3.Modules.Select("FinanceProfile = '" + guid.ToString() + "'").Length;
                        if (count > 0)
                            text = String.Format(
                                         base.Translate("DeleteUsedProfileQuestion", "Dieses Profil ist derzeit {0} Modulen zugewiesen!"),
                                         count.ToString()) + "\n" +
                                   String.Format(
                                         base.Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?"), text);
                        else
                            text = String.Format(
                                         base.Translate("DeleteProfileQuestion", "Profil '{0}' löschen"), text);
                    }
                    else if (selectedShiftModelRow != null)
                    {
                        text = selectedShiftModelRow.Name;
                        guid = selectedShiftModelRow.ID;
                        count = Database.dsMekm3.Modules.Select("ShiftModel = '" + guid.ToString() + "'").Length;
                        if (count > 0)
                            text = String.Format(
                                         base.Translate("DeleteUsedShiftQuestion", "Dieses Schichtmodell ist derzeit {0} Modulen zugewiesen!"),
                                         count.ToString()) + "\n" +
                                   String.Format(
                                         base.Translate("DeleteShiftModelNevertheless", "Das Schichtmodell '{0}' jetzt trotzdem löschen?"), text);
                        else
                            text = String.Format(
                                         base.Translate("DeleteShiftModelQuestion", "Schichtmodell {0} löschen"), text);
                    }
                    else if (selectedHolidayListRow != null)
                    {
                        text = selectedHolidayListRow.Name;
                        guid = selectedHolidayListRow.ID;
                        // Holiday lists are counted by the Shift rows that use them, not by
                        // modules.
                        count = Database.dsMekm3.Shift.Select("HolidayList = '" + guid.ToString() + "'").Length;
                        if (count > 0)
                            text = String.Format(
                                         base.Translate("DeleteUsedHolidayListQuestion", "Diese Feiertagsliste ist derzeit {0} Schichten zugewiesen!"),
                                         count.ToString()) + "\n" +
                                   String.Format(
                                         base.Translate("DeleteHolidayListNevertheless", "Die Feiertagsliste '{0}' jetzt trotzdem löschen?"), text);
                        else
                            text = String.Format(
                                         base.Translate("DeleteHolidayListQuestion", "Feiertagsliste {0} löschen"), text);
                    }
                    else
                        return;
                    if (frmQuestionBox.ShowYesNoDialog(this, CommonTranslations.DeleteProfile, text) == DialogResult.Yes)
                    {
                        if (selectedProfileRow != null)
                        {
                            // After the row is deleted, every module that referred to it gets
                            // Guid.Empty in the matching column, using the Guid saved before the
                            // deletion.
                            selectedProfileRow.Delete();
                            foreach (DataRow mRow in Database.dsMekm3.Modules.Select("Profile = '" + guid.ToString() + "'"))
                                ((DataSetMekm3.ModulesRow)mRow).ProfileGuid = Guid.Empty;
                            foreach (DataRow mRow in Database.dsMekm3.Modules.Select("CrashProfile = '" + guid.ToString() + "'"))
                                ((DataSetMekm3.ModulesRow)mRow).CrashProfileGuid = Guid.Empty;

                            // Only plain profiles mark the module programming state dirty.
                            Database.DxCenterView.taDxModulesStateProg.SetDirtyByProfile(guid);
                        }
                        else if (selectedKpiProfileRow != null)
                        {
                            selectedKpiProfileRow.Delete();
                            foreach (DataRow mRow in Database.dsMekm3.Modules.Select("KpiProfile = '" + guid.ToString() + "'"))
                                ((DataSetMekm3.ModulesRow)mRow).KpiProfileGuid = Guid.Empty;
                        }
                        else if (selectedFiProfileRow != null)
                        {
                            selectedFiProfileRow.Delete();
                            foreach (DataRow mRow in Database.dsMekm3.Modules.Select("FinanceProfile = '" + guid.ToString() + "'"))
                                ((DataSetMekm3.ModulesRow)mRow).FinanceProfileGuid = Guid.Empty;
                        }
                        else if (selectedShiftModelRow != null)
                        {
                            // The shifts of the model are deleted through the taShift adapter
                            // before the model row.
                            Database.taShift.DeleteByShiftModelID(guid);
                            selectedShiftModelRow.Delete();
                            foreach (DataRow mRow in Database.dsMekm3.Modules.Select("ShiftModel = '" + guid.ToString() + "'"))
                                ((DataSetMekm3.ModulesRow)mRow).ShiftModel = Guid.Empty;
                        }
                        else if (selectedHolidayListRow != null)
                        {
                            // The holidays go first; shifts that used the list get a null
                            // HolidayList instead of Guid.Empty.
                            Database.taHolidays.DeleteByHolidayListID(guid);
                            selectedHolidayListRow.Delete();
                            foreach (DataRow mRow in Database.dsMekm3.Shift.Select("HolidayList = '" + guid.ToString() + "'"))
                                ((DataSetMekm3.ShiftRow)mRow).SetHolidayListNull();

                        }

                        TreeNode ptfPNode = tvProfiles.SelectedNode;
                        TreeNode selNode = ptfPNode;
                        if (ptfPNode.NextNode != null)
                            selNode = ptfPNode.NextNode;
                        else if (ptfPNode.PrevNode != null)
                            selNode = ptfPNode.PrevNode;
                        else if (ptfPNode.Parent != null)
                            selNode = ptfPNode.Parent;
                        ptfPNode.Remove();
                        // When selecting the neighbour throws, the changes are still saved and the
                        // tree is rebuilt in full.
                        try
                        {
                            if (selNode != null)
                                tvProfiles.SelectSingleNode(selNode, true);
                            refresnNeeded = true;
                            SetChanged();
                        }
                        catch
                        {
                            refresnNeeded = true;
                            SetChanged();
                            RefreshData(true);

                        }


                    }
                }
            }
        }


        #endregion

        #region CopySettings

        /// <summary>
        /// Copies the selected item into its own group and scope. The Guid is looked up in Profiles
        /// first, then in KpiProfiles; when neither holds it, the click does nothing.
        /// </summary>
        private void btnCopySettings_Click(object sender, EventArgs e)
        {
            if (tvProfiles.SelNode == null)
                return;
            Guid guid = ((TreeNodeEx)tvProfiles.SelNode.Tag).Guid;
            DataSetMekm3.ProfilesRow sRow = Database.dsMekm3.Profiles.FindByProfileID(guid);
            if (sRow != null)
            {
                CopyProfile(sRow, sRow.ParentGroup, sRow.ParentScope);
                return;
            }
            DataSetMekm3.KpiProfilesRow kpiProfRow = Database.dsMekm3.KpiProfiles.FindByProfileID(guid);
            if (kpiProfRow != null)
                CopyProfile(kpiProfRow, kpiProfRow.ParentGroup, kpiProfRow.ParentScope);
        }

        /// <summary>
        /// Creates a copy of a Profiles row under the given group and scope with a free copy name.
        /// An existing copy prefix is stripped first, so copying "Copy 2 of Pump" does not yield
        /// "Copy of Copy 2 of Pump"; here and below, "Copy of" and "Copy {0} of" are sample values
        /// of CopyOf and CopyXOf.
        /// </summary>
        private void CopyProfile(DataSetMekm3.ProfilesRow sRow, Guid ParentGroup, Guid ParentScope)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            string name = sRow.Name;
            string tpl = CommonTranslations.CopyXOf;
            try
            {
                // Form one: the name starts with CopyOf, and the rest after a single space is
                // kept.
                if (name.StartsWith(CommonTranslations.CopyOf))
                {
                    name = name.Substring(CommonTranslations.CopyOf.Length);
                    if (name.StartsWith(" "))
                        name = name.Substring(1);
                }
                else
                {
                    // Form two: CopyXOf split around its "{0}" slot. With the sample template,
                    // prefix is "Copy " and suffix is " of", so "Copy 2 of Pump" leaves "Pump".
                    string prefix = tpl.Substring(0, tpl.IndexOf("{0}"));
                    string suffix = tpl.Substring(tpl.IndexOf("{0}") + 3);
                    if (name.StartsWith(prefix))
                    {
                        string rest = name.Substring(prefix.Length);
                        int pos = rest.IndexOf(suffix);
                        if (pos > -1)
                        {
                            name = rest.Substring(pos + suffix.Length);
                            if (name.StartsWith(" "))
                                name = name.Substring(1);
                        }
                    }
                }
            }
            catch { }
            // The copy name is cut to 40 characters; the number sits at the front, so cutting the
            // end keeps numbered names apart.
            string testName = CommonTranslations.CopyOf + " " + name;
            if (testName.Length > 40)
                testName = testName.Substring(0, 40);
            // When the plain copy name is taken, numbers from 2 upwards are tried: "Copy 2 of
            // Pump", "Copy 3 of Pump" and so on, until no row of the same table has that name.
            if (Database.dsMekm3.Profiles.Select("Name = '" + testName.Replace("'", "''") + "'").Length > 0)
            {
                int next = 1;
                do
                {
                    ++next;
                    testName = String.Format(tpl, next.ToString()) + " " + name;
                    if (testName.Length > 40)
                        testName = testName.Substring(0, 40);
                } while (Database.dsMekm3.Profiles.Select("Name = '" + testName.Replace("'", "''") + "'").Length > 0);
            }

            // Every setting is taken from the source; only the Guid, the name, the parent columns,
            // XmlResult (null), XmlModified (now) and XmlRead (null date) are new.
            DataSetMekm3.ProfilesRow row = Database.dsMekm3.Profiles.AddProfilesRow(Guid.NewGuid(), // ProfileID
                                          null, // XmlResult 
                                          sRow.IsValid, // IsValid, 
                                          DateTime.Now, // XmlModified 
                                          Globals.NullDate, // XmlRead 
                                          sRow.ProfileType, // ProfileType 
                                          sRow.Icon, // Icon 
                                          testName, // Name 
                                          sRow.Description, // Description 
                                          sRow.UserCount, // UserCount 
                                          sRow.LogCount, // LogCount 
                                          sRow.PassiveCrash, // PassiveCrash 
                                          sRow.UseClock, // UseClock 
                                          sRow.LockWithCrash, // LockWithCrash 
                                          sRow.LoginWithoutSeat, // LoginWithoutSeat 
                                          sRow.RelaisMode, // RelaisMode 
                                          sRow.RelaisTime, // RelaisTime 
                                          sRow.DM_T1, // DM_T1 
                                          sRow.DM_T2, // DM_T2 
                                          sRow.DM_T3, // DM_T3 
                                          sRow.DM_T4, // DM_T4 
                                          sRow.DM_T5, // DM_T5
                                          sRow.GsmPhoneHome, // GsmPhoneHome
                                          sRow.GsmUsePermissions, // GsmUsePermissions
                                          sRow.GsmPermissions, // GsmPermissions
                                          sRow.GsmCallHome, // GsmCallHome
                                          sRow.GsmSendSms, // GsmSendSms
                                          sRow.GsmSmsHome, // GsmSmsHome
                                          sRow.SmsChannel1, // SmsChannel1
                                          sRow.SmsChannel2, // SmsChannel2
                                          sRow.SmsChannel3, // SmsChannel3
                                          sRow.SmsChannel4, // SmsChannel4
                                          sRow.SmsChannel5, // SmsChannel5
                                          sRow.SmsChannel6, // SmsChannel6
                                          sRow.R2ActiveFlash, // R2ActiveFlash
                                          sRow.R2ActiveRelais, // R2ActiveRelais
                                          sRow.R2PassiveFlash, // R2PassiveFlash
                                          sRow.R2PassiveRelais, // R2PassiveRelais
                                          sRow.DM_T6, // DM_T6
                                          sRow.CS_SetText, // CS_SetText
                                          sRow.CS_Para1, // CS_Para1
                                          sRow.CS_Para2, // CS_Para2
                                          sRow.CS_MaxValues, // CS_MaxValues
                                          sRow.CS_Para2TeachDate, // CS_Para2TeachDate
                                          sRow.CS_Para2Teach, // CS_Para2Teach
                                          sRow.CS_Description, // CS_Description
                                          sRow.DM_T6_1a10, // DM_T6_1a10
                                          sRow.CS_SetTextDescription, // CS_ShowSetText
                                          sRow.Ev1Name, // Ev1Name 
                                          sRow.Ev1Description, // Ev1Description 
                                          sRow.Ev1LogMode, // Ev1LogMode 
                                          sRow.Ev1TextOn, // Ev1TextOn 
                                          sRow.Ev1IconOn, // Ev1IconOn 
                                          sRow.Ev1HystOn, // Ev1HystOn 
                                          sRow.Ev1TextOff, // Ev1TextOff 
                                          sRow.Ev1IconOff, // Ev1IconOff 
                                          sRow.Ev1HystOff, // Ev1HystOff 
                                          sRow.Ev2Name, // Ev2Name 
                                          sRow.Ev2Description, // Ev2Description 
                                          sRow.Ev2LogMode, // Ev2LogMode 
                                          sRow.Ev2TextOn, // Ev2TextOn 
                                          sRow.Ev2IconOn, // Ev2IconOn 
                                          sRow.Ev2HystOn, // Ev2HystOn 
                                          sRow.Ev2TextOff, // Ev2TextOff 
                                          sRow.Ev2IconOff, // Ev2IconOff 
                                          sRow.Ev2HystOff, // Ev2HystOff 
                                          sRow.UseBatteryLog, // UseBatteryLog 
                                          sRow.UseBatteryRelease, // UseBatteryRelease
                                          ParentGroup, // ParentGroup 
                                          ParentScope, // ParentScope 
                                          sRow.SmartLockV2Cfg, // SmartLockV2Cfg
                                          sRow.CrashCV1, // CrashCV1
                                          sRow.CrashCV2, // CrashCV2
                                          sRow.CrashCV3, // CrashCV3
                                          sRow.DM_T7, // DM_T7
                                          sRow.DM_T8, // DM_T8
                                          sRow.DM_T9, // DM_T9
                                          sRow.VDISeat, // VDISeat
                                          sRow.GPSTick, // GPSTick
                                          sRow.Heartbeat, // Heartbeat
                                          sRow.UseGPSCompression, // UseGPSCompression
                                          sRow.GPSCompressionDistance, // GPSCompressionDistance
                                          sRow.GPSCompressionTime, // GPSCompressionTime
                                          sRow.EventD5, // EventD5
                                          sRow.EvUsedLogMode, // EvUsedLogMode
                                          sRow.LoadSensorMode, // LoadSensorMode
                                          sRow.UseGPSCompression2, // UseGPSCompression2
                                          sRow.GPSCompression2AfterDays, // GPSCompression2AfterDays
                                          sRow.GPSCompression2Distance, // GPSCompression2Distance
                                          sRow.GPSCompression2Time, // GPSCompression2Time
                                          sRow.SmartLockSleepMode // SmartLockSleepMode
                                        );
            // Unlike the add handlers, this does not change actualProfileCount or the title.
            TreeNode newNode = AddProfileToTreeView(row);
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Same naming rules as the Profiles copy, checked against KpiProfiles; the copy always
        /// starts as valid and takes the five threshold columns from the source.
        /// </summary>
        private void CopyProfile(DataSetMekm3.KpiProfilesRow sRow, Guid ParentGroup, Guid ParentScope)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            string name = sRow.Name;
            string tpl = CommonTranslations.CopyXOf;
            try
            {
                if (name.StartsWith(CommonTranslations.CopyOf))
                {
                    name = name.Substring(CommonTranslations.CopyOf.Length);
                    if (name.StartsWith(" "))
                        name = name.Substring(1);
                }
                else
                {
                    string prefix = tpl.Substring(0, tpl.IndexOf("{0}"));
                    string suffix = tpl.Substring(tpl.IndexOf("{0}") + 3);
                    if (name.StartsWith(prefix))
                    {
                        string rest = name.Substring(prefix.Length);
                        int pos = rest.IndexOf(suffix);
                        if (pos > -1)
                        {
                            name = rest.Substring(pos + suffix.Length);
                            if (name.StartsWith(" "))
                                name = name.Substring(1);
                        }
                    }
                }
            }
            catch { }
            string testName = CommonTranslations.CopyOf + " " + name;
            if (testName.Length > 40)
                testName = testName.Substring(0, 40);
            if (Database.dsMekm3.KpiProfiles.Select("Name = '" + testName.Replace("'", "''") + "'").Length > 0)
            {
                int next = 1;
                do
                {
                    ++next;
                    testName = String.Format(tpl, next.ToString()) + " " + name;
                    if (testName.Length > 40)
                        testName = testName.Substring(0, 40);
                } while (Database.dsMekm3.KpiProfiles.Select("Name = '" + testName.Replace("'", "''") + "'").Length > 0);
            }

            DataSetMekm3.KpiProfilesRow row = Database.dsMekm3.KpiProfiles.AddKpiProfilesRow
                                              (
                                                  Guid.NewGuid(), // ProfileID 
                                                  null, // XmlResult 
                                                  true, // IsValid 
                                                  DateTime.Now, // XmlModified 
                                                  Globals.NullDate, // XmlRead 
                                                  sRow.ProfileType, // ProfileType 
                                                  sRow.Icon, // Icon 
                                                  testName, // Name 
                                                  sRow.Description, // Description 
                                                  ParentGroup, //ParentGroup
                                                  ParentScope, //ParentScope
                                                  sRow.Power, // Power
                                                  sRow.Login, // Login
                                                  sRow.Used, // Used
                                                  sRow.Bls, // Bls
                                                  sRow.Total // Total
                                              );
            TreeNode newNode = AddProfileToTreeView(row);
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Same naming rules, checked against FiProfile; every cost and profit setting is taken
        /// from the source.
        /// </summary>
        private void CopyProfile(DataSetMekm3.FiProfileRow sRow, Guid ParentGroup, Guid ParentScope)
        {
            Main.Goto(ctrlMain.MainTrees.Profiles, ctrlMain.SubTabs.Properties);
            string name = sRow.Name;
            string tpl = CommonTranslations.CopyXOf;
            try
            {
                if (name.StartsWith(CommonTranslations.CopyOf))
                {
                    name = name.Substring(CommonTranslations.CopyOf.Length);
                    if (name.StartsWith(" "))
                        name = name.Substring(1);
                }
                else
                {
                    string prefix = tpl.Substring(0, tpl.IndexOf("{0}"));
                    string suffix = tpl.Substring(tpl.IndexOf("{0}") + 3);
                    if (name.StartsWith(prefix))
                    {
                        string rest = name.Substring(prefix.Length);
                        int pos = rest.IndexOf(suffix);
                        if (pos > -1)
                        {
                            name = rest.Substring(pos + suffix.Length);
                            if (name.StartsWith(" "))
                                name = name.Substring(1);
                        }
                    }
                }
            }
            catch { }
            string testName = CommonTranslations.CopyOf + " " + name;
            if (testName.Length > 40)
                testName = testName.Substring(0, 40);
            if (Database.dsMekm3.FiProfile.Select("Name = '" + testName.Replace("'", "''") + "'").Length > 0)
            {
                int next = 1;
                do
                {
                    ++next;
                    testName = String.Format(tpl, next.ToString()) + " " + name;
                    if (testName.Length > 40)
                        testName = testName.Substring(0, 40);
                } while (Database.dsMekm3.FiProfile.Select("Name = '" + testName.Replace("'", "''") + "'").Length > 0);
            }

            DataSetMekm3.FiProfileRow row = Database.dsMekm3.FiProfile.AddFiProfileRow(Guid.NewGuid(),
                                                  null, // XmlResult 
                                                  DateTime.Now, // XmlModified 
                                                  Globals.NullDate, // XmlRead 
                                                  sRow.Icon, // Icon 
                                                  testName, // Name 
                                                  sRow.Description, // Description 
                                                  ParentGroup, // ParentGroup 
                                                  ParentScope, // ParentScope 
                                                  sRow.UseCostPerLoginHour, // UseCostPerLoginHour 
                                                  sRow.UseCostPerUsedHour, // UseCostPerUsedHour 
                                                  sRow.UseProfitPerLoginHour, // UseProfitPerLoginHour 
                                                  sRow.UseProfitPerUsedHour, // UseProfitPerUsedHour 
                                                  sRow.CostPerLoginHour, // CostPerLoginHour 
                                                  sRow.CostPerUsedHour, // CostPerUsedHour 
                                                  sRow.ProfitPerLoginHour, // ProfitPerLoginHour 
                                                  sRow.ProfitPerUsedHour, // ProfitPerUsedHour 
                                                  sRow.CostTypeLoginHour, // CostTypeLoginHour 
                                                  sRow.CostTypeUsedHour, // CostTypeUsedHour 
                                                  sRow.ProfitTypeLoginHour, // ProfitTypeLoginHour 
                                                  sRow.ProfitTypeUsedHour  // ProfitTypeUsedHour 
                                              );
            TreeNode newNode = AddProfileToTreeView(row);
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Copies a shift model with the default icon and an empty description, then adds one Shift
        /// row per source shift pointing at the new model. The copied shifts keep their
        /// HolidayList, so the copy uses the same holiday lists as the source. This copy does not
        /// switch the main view to the properties tab.
        /// </summary>
        private void CopyProfile(DataSetMekm3.ShiftModelsRow sRow, Guid ParentGroup, Guid ParentScope)
        {
            string name = sRow.Name;
            string tpl = CommonTranslations.CopyXOf;
            try
            {
                if (name.StartsWith(CommonTranslations.CopyOf))
                {
                    name = name.Substring(CommonTranslations.CopyOf.Length);
                    if (name.StartsWith(" "))
                        name = name.Substring(1);
                }
                else
                {
                    string prefix = tpl.Substring(0, tpl.IndexOf("{0}"));
                    string suffix = tpl.Substring(tpl.IndexOf("{0}") + 3);
                    if (name.StartsWith(prefix))
                    {
                        string rest = name.Substring(prefix.Length);
                        int pos = rest.IndexOf(suffix);
                        if (pos > -1)
                        {
                            name = rest.Substring(pos + suffix.Length);
                            if (name.StartsWith(" "))
                                name = name.Substring(1);
                        }
                    }
                }
            }
            catch { }
            string testName = CommonTranslations.CopyOf + " " + name;
            if (testName.Length > 40)
                testName = testName.Substring(0, 40);
            if (Database.dsMekm3.ShiftModels.Select("Name = '" + testName.Replace("'", "''") + "'").Length > 0)
            {
                int next = 1;
                do
                {
                    ++next;
                    testName = String.Format(tpl, next.ToString()) + " " + name;
                    if (testName.Length > 40)
                        testName = testName.Substring(0, 40);
                } while (Database.dsMekm3.ShiftModels.Select("Name = '" + testName.Replace("'", "''") + "'").Length > 0);
            }
            DataSetMekm3.ShiftModelsRow row = Database.dsMekm3.ShiftModels.AddShiftModelsRow
                                                  (
                                                    Guid.NewGuid(), // ID 
                                                    null, // XmlResult 
                                                    MekmGuids.GuidShiftModelIcon, // Icon 
                                                    testName, // Name 
                                                    "", // Description 
                                                    ParentScope, // ParentScope 
                                                    ParentGroup // ParentGroup 
                                                  );
            // The source shifts are found by their ShiftModelID column; the new rows take the new
            // model's ID and the same values otherwise.
            foreach (DataRow sProgRow in Database.dsMekm3.Shift.Select("ShiftModelID='" + sRow.ID.ToString() + "'"))
            {
                DataSetMekm3.ShiftRow r = (DataSetMekm3.ShiftRow)sProgRow;
                Database.dsMekm3.Shift.AddShiftRow(
                                                    row.ID, r.Nr, null, r.Icon, r.Name, r.StartTimeQ, r.EndTimeQ,
                                                    r.Monday, r.Tuesday, r.Wednesday, r.Thursday, r.Friday, r.Saturday, r.Sunday,
                                                    r.HolidayList, r.PauseTime
                                                  );
            }

            TreeNode newNode = AddProfileToTreeView(row);
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        /// <summary>
        /// Copies a holiday list with default icon and empty description and duplicates every
        /// Holidays row of the source under the new list's ID.
        /// </summary>
        private void CopyProfile(DataSetMekm3.HolidayListRow sRow, Guid ParentGroup, Guid ParentScope)
        {
            string name = sRow.Name;
            string tpl = CommonTranslations.CopyXOf;
            try
            {
                if (name.StartsWith(CommonTranslations.CopyOf))
                {
                    name = name.Substring(CommonTranslations.CopyOf.Length);
                    if (name.StartsWith(" "))
                        name = name.Substring(1);
                }
                else
                {
                    string prefix = tpl.Substring(0, tpl.IndexOf("{0}"));
                    string suffix = tpl.Substring(tpl.IndexOf("{0}") + 3);
                    if (name.StartsWith(prefix))
                    {
                        string rest = name.Substring(prefix.Length);
                        int pos = rest.IndexOf(suffix);
                        if (pos > -1)
                        {
                            name = rest.Substring(pos + suffix.Length);
                            if (name.StartsWith(" "))
                                name = name.Substring(1);
                        }
                    }
                }
            }
            catch { }
            string testName = CommonTranslations.CopyOf + " " + name;
            if (testName.Length > 40)
                testName = testName.Substring(0, 40);
            if (Database.dsMekm3.HolidayList.Select("Name = '" + testName.Replace("'", "''") + "'").Length > 0)
            {
                int next = 1;
                do
                {
                    ++next;
                    testName = String.Format(tpl, next.ToString()) + " " + name;
                    if (testName.Length > 40)
                        testName = testName.Substring(0, 40);
                } while (Database.dsMekm3.HolidayList.Select("Name = '" + testName.Replace("'", "''") + "'").Length > 0);
            }
            DataSetMekm3.HolidayListRow row = Database.dsMekm3.HolidayList.AddHolidayListRow
                                                  (
                                                    Guid.NewGuid(), // ID 
                                                    null, // XmlResult 
                                                    MekmGuids.GuidHolidayListIcon, // Icon 
                                                    testName, // Name 
                                                    "", // Description 
                                                    ParentScope, // ParentScope 
                                                    ParentGroup // ParentGroup 
                                                  );
            foreach (DataRow sProgRow in Database.dsMekm3.Holidays.Select("HolidayListID='" + sRow.ID.ToString() + "'"))
            {
                DataSetMekm3.HolidaysRow r = (DataSetMekm3.HolidaysRow)sProgRow;
                Database.dsMekm3.Holidays.AddHolidaysRow(
                                                    row.ID, r.Date, null, r.Name
                                                  );
            }

            TreeNode newNode = AddProfileToTreeView(row);
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(newNode, true);
        }

        #endregion

        #region drag and drop

        /// <summary>
        /// A right click first selects the node under the mouse, so the context menu acts on it;
        /// clicking empty space gives no selected node. A Ctrl+Shift click while a profile is
        /// selected waits 100 ms without blocking the UI thread and then runs the refresh button
        /// handler.
        /// </summary>
        private async void tvProfiles_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tvProfiles.SelectedNode = tvProfiles.GetNodeAt(e.Location);
            }
            else if (SelectedProfileRow != null && (ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                await System.Threading.Tasks.Task.Delay(100);
                btnRefresh_Click(null, null);
            }
        }

        /// <summary>
        /// The Delete key follows the same rules as the delete button, because it is only honoured
        /// while that button is enabled.
        /// </summary>
        private void tvProfiles_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && btnDelete.Enabled)
            {
                btnDelete_Click(null, null);
            }
        }

        /// <summary>
        /// Decides whether a node may be dragged and whether as a move or only a copy. The view
        /// right in the node's scope is needed to drag at all; the root, scope nodes and drags
        /// during a refresh are refused. Groups need the delete right and can only be moved; items
        /// without the delete right can only be copied.
        /// </summary>
        private void tvProfiles_DragStart(object sender, IxleRia.RwTreeViews.DragStartExEventArgs e)
        {
            SoftwareUser.ScopeRightNames right, moveRight;
            switch ((HybridProfileTypes)((TreeNodeEx)e.Node.Tag).Type)
            {
                case HybridProfileTypes.finance:
                    right = SoftwareUser.ScopeRightNames.InvoiceProfilesView;
                    moveRight = SoftwareUser.ScopeRightNames.InvoiceProfilesDelete;
                    break;
                case HybridProfileTypes.kpi:
                case HybridProfileTypes.hybrid:
                    right = SoftwareUser.ScopeRightNames.ProfilesView;
                    moveRight = SoftwareUser.ScopeRightNames.ProfilesDelete;
                    break;
                case HybridProfileTypes.shiftmodel:
                case HybridProfileTypes.holidaylist:
                    right = SoftwareUser.ScopeRightNames.ShiftModelsView;
                    moveRight = SoftwareUser.ScopeRightNames.ShiftModelsDelete;
                    break;
                default:
                    right = SoftwareUser.ScopeRightNames.ProfilesView;
                    moveRight = SoftwareUser.ScopeRightNames.ProfilesDelete;
                    break;
            }

            if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(right, FindScope(e.Node)))
            {
                e.Cancel = true;
                return;
            }
            // Only the root carries Guid.Empty in its TreeNodeEx, so this refuses dragging the
            // root.
            if (((TreeNodeEx)e.Node.Tag).Guid == Guid.Empty)
            {
                e.Cancel = true;
                return;
            }
            if (e.Node.Name[0] == 'R')
            {
                e.Cancel = true;
                return;
            }
            if (refreshing)
            {
                e.Cancel = true;
                return;
            }
            if (e.Node.Name[0] == 'G')
            {
                if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(moveRight, FindScope(e.Node)))
                {
                    e.Cancel = true;
                    return;
                }
                e.AllowDrag = MWControlSuite.DragDropMode.Move;

                return;

            }
            else if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(moveRight, FindScope(e.Node)))
            {
                e.AllowDrag = MWControlSuite.DragDropMode.Copy;
            }
            // After a drag is accepted, the rights flags and enabled states are recomputed, and
            // the next DragLeave will refresh the tree once.
            EnableSoftwareRights();
            CatchDragLeave = true;
        }

        /// <summary>
        /// Runs the refresh only for the first DragLeave after an accepted drag start.
        /// </summary>
        private void tvProfiles_DragLeave(object sender, EventArgs e)
        {
            if (CatchDragLeave)
            {
                CatchDragLeave = false;
                RefreshData(false);
            }
        }

        private void tvProfiles_MultiDragComplete(object sender, MWControlSuite.RWMultiDragCompleteEventArgs e)
        {
            tvProfiles.SelectedNode.EnsureVisible();
        }

        /// <summary>
        /// Allows a drop only on the root, a scope or a group, and only when the user has the
        /// matching edit right in that target's scope. The right is chosen from the Type stored in
        /// the target node's own TreeNodeEx.
        /// </summary>
        private void tvProfiles_MayDrop(object sender, MWControlSuite.RWDragMayDropEventArgs e)
        {
            if (e.Node == null)
            {
                e.MayDrop = false;
                return;
            }
            if (e.Node.Name[0] != 'G' &&
                e.Node.Name[0] != 'R' &&
                e.Node.Name[0] != '0')
            {
                e.MayDrop = false;
                return;
            }
            switch ((HybridProfileTypes)((TreeNodeEx)e.Node.Tag).Type)
            {
                case HybridProfileTypes.finance:
                    if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesEdit, FindScope(e.Node)))
                    {
                        e.MayDrop = false;
                        return;
                    }
                    break;
                case HybridProfileTypes.kpi:
                case HybridProfileTypes.hybrid:
                default:
                    if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesEdit, FindScope(e.Node)))
                    {
                        e.MayDrop = false;
                        return;
                    }
                    break;
                case HybridProfileTypes.shiftmodel:
                case HybridProfileTypes.holidaylist:
                    if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsEdit, FindScope(e.Node)))
                    {
                        e.MayDrop = false;
                        return;
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes a new ParentScope into all group rows below the node, depth first, and into the
        /// Profiles rows of its items; an item whose Guid is not a Profiles row is skipped. Scope
        /// nodes inside keep their own scope and are not descended into.
        /// </summary>
        private void SetScopeInSubNodes(TreeNode node, Guid ScopeID)
        {
            foreach (TreeNode snode in node.Nodes)
            {
                if (snode.Name[0] == 'G')
                {
                    SetScopeInSubNodes(snode, ScopeID);
                    DataSetMekm3.ProfileGroupsRow grow = Database.dsMekm3.ProfileGroups.FindByGroupID(
                                                                        ((TreeNodeEx)snode.Tag).Guid);
                    grow.ParentScope = ScopeID;
                }
                else if (snode.Name[0] == 'X')
                {
                    DataSetMekm3.ProfilesRow srow = Database.dsMekm3.Profiles.FindByProfileID(
                                                                ((TreeNodeEx)snode.Tag).Guid);
                    if (srow != null)
                        srow.ParentScope = ScopeID;
                }
            }
        }

        /// <summary>
        /// Applies a finished drag to the dataset. The target's group Guid and scope are derived
        /// from its kind: none or the root gives Guid.Empty for both, a scope node gives its own
        /// Guid for both, and a group gives its Guid and FindScope of it. Drops onto items and
        /// drags of scope nodes are cancelled.
        /// </summary>
        private void tvProfiles_DragComplete(object sender, MWControlSuite.RWDragCompleteEventArgs e)
        {
            if (refreshing)
            {
                e.Cancel = true;
                return;
            }
            Guid guidDest, scope;
            TreeNode destScopeNode;
            if (e.DestNode == null || e.DestNode.Name[0] == '0')
            {
                guidDest = Guid.Empty;
                scope = Guid.Empty;
                destScopeNode = tvProfiles.Nodes[0];
            }
            else if (e.DestNode.Name[0] == 'R')
            {
                guidDest = ((TreeNodeEx)e.DestNode.Tag).Guid;
                scope = guidDest;
                destScopeNode = e.DestNode;
            }
            else if (e.DestNode.Name[0] == 'G')
            {
                guidDest = ((TreeNodeEx)e.DestNode.Tag).Guid;
                scope = FindScope(guidDest);
                destScopeNode = e.DestNode;
            }
            else
            {
                e.Cancel = true;
                return;
            }
            if (e.SourceNode.Name[0] == 'R')
            {
                e.Cancel = true;
                return;
            }
            if (e.SourceNode.Name[0] == 'G')
            {
                // Group drags are checked again with mayMove, which refuses moves into the group's
                // own subtree and moves without the edit right.
                if (mayMove(e.SourceNode, destScopeNode))
                {
                    SetScopeInSubNodes(e.SourceNode, scope);
                    DataSetMekm3.ProfileGroupsRow grow = Database.dsMekm3.ProfileGroups.FindByGroupID(
                                                                ((TreeNodeEx)e.SourceNode.Tag).Guid);
                    grow.Parent = guidDest;
                    grow.ParentScope = scope;
                    SetChanged();
                }
            }
            else
            {
                switch ((HybridProfileTypes)((TreeNodeEx)e.SourceNode.Tag).Type)
                {
                    case HybridProfileTypes.CrashPlus:
                    case HybridProfileTypes.hybrid:
                    case HybridProfileTypes.smartlock:
                    case HybridProfileTypes.basicsmart:
                    case HybridProfileTypes.modularPro:
                    case HybridProfileTypes.crashduo:
                    case HybridProfileTypes.crashremote:
                        {
                            DataSetMekm3.ProfilesRow srow = Database.dsMekm3.Profiles.FindByProfileID(
                                                                            ((TreeNodeEx)e.SourceNode.Tag).Guid);
                            if (srow != null)
                            {
                                // Items are copied or moved depending on the effect the drag ended
                                // with, which tvProfiles_DragStart limited to Copy when the user
                                // lacks the delete right.
                                if (e.Effects == DragDropEffects.Copy)
                                    CopyProfile(srow, guidDest, scope);
                                else
                                {
                                    srow.ParentGroup = guidDest;
                                    srow.ParentScope = scope;
                                }
                            }
                        }
                        break;
                    case HybridProfileTypes.kpi:
                        {
                            DataSetMekm3.KpiProfilesRow srow = Database.dsMekm3.KpiProfiles.FindByProfileID(
                                                                            ((TreeNodeEx)e.SourceNode.Tag).Guid);
                            if (srow != null)
                            {
                                if (e.Effects == DragDropEffects.Copy)
                                    CopyProfile(srow, guidDest, scope);
                                else
                                {
                                    srow.ParentGroup = guidDest;
                                    srow.ParentScope = scope;
                                }
                            }
                        }
                        break;
                    case HybridProfileTypes.finance:
                        {
                            DataSetMekm3.FiProfileRow srow = Database.dsMekm3.FiProfile.FindByID(
                                                                            ((TreeNodeEx)e.SourceNode.Tag).Guid);
                            if (srow != null)
                            {
                                if (e.Effects == DragDropEffects.Copy)
                                    CopyProfile(srow, guidDest, scope);
                                else
                                {
                                    srow.ParentGroup = guidDest;
                                    srow.ParentScope = scope;
                                }
                            }
                        }
                        break;
                    case HybridProfileTypes.shiftmodel:
                        {
                            DataSetMekm3.ShiftModelsRow srow = Database.dsMekm3.ShiftModels.FindByID(
                                                                            ((TreeNodeEx)e.SourceNode.Tag).Guid);
                            if (srow != null)
                            {

                                if (e.Effects == DragDropEffects.Copy)
                                    CopyProfile(srow, guidDest, scope);
                                else
                                {
                                    srow.ParentGroup = guidDest;
                                    srow.ParentScope = scope;
                                }
                            }
                        }
                        break;
                    case HybridProfileTypes.holidaylist:
                        {
                            DataSetMekm3.HolidayListRow srow = Database.dsMekm3.HolidayList.FindByID(
                                                                            ((TreeNodeEx)e.SourceNode.Tag).Guid);
                            if (srow != null)
                            {
                                if (e.Effects == DragDropEffects.Copy)
                                    CopyProfile(srow, guidDest, scope);
                                else
                                {
                                    srow.ParentGroup = guidDest;
                                    srow.ParentScope = scope;
                                }
                            }
                        }
                        break;

                }
                // SetChanged saves the change; without a pending refresh the tree is not rebuilt
                // here.
                SetChanged();
            }
            // Moves the invalid mark as in newMnuItem_Click: the old parent is checked without the
            // dragged node and the target is marked.
            if (e.SourceNode.ImageKey.StartsWith("X"))
            {
                SetGroupValid(e.SourceNode.Parent, e.SourceNode);
                SetGroupInvalid(destScopeNode);
            }
        }

        #endregion

        #region helpers
        /// <summary>
        /// Returns the Guid of the nearest scope node above or at this node, by walking up the
        /// tree. Example: an item in a group under scope node S returns S; the root and anything
        /// directly below it return Guid.Empty.
        /// </summary>
        private Guid FindScope(TreeNode node)
        {
            if (node.Name[0] == '0' || node.Parent == null)
                return Guid.Empty;
            if (node.Name[0] == 'R')
                return ((TreeNodeEx)node.Tag).Guid;
            return FindScope(node.Parent);
        }

        /// <summary>
        /// Same search through the ProfileGroups rows instead of the tree: it follows Parent until
        /// it reaches a row with IsScope. An unknown Guid or Guid.Empty gives Guid.Empty.
        /// </summary>
        private Guid FindScope(Guid groupID)
        {
            if (groupID == Guid.Empty)
                return Guid.Empty;
            DataSetMekm3.ProfileGroupsRow pRow = Database.dsMekm3.ProfileGroups.FindByGroupID(groupID);
            if (pRow == null)
                return Guid.Empty;
            if (pRow.IsScope)
                return groupID;
            return FindScope(pRow.Parent);
        }

        #endregion

        #region search

        /// <summary>
        /// Asks for the search text and mode, shows the next, previous and stop buttons, and jumps
        /// to the first match after the current node.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (tvProfiles.Nodes.Count == 0)
                return;
            using (frmGetSearchValue f = new frmGetSearchValue(DialogTranslations.SearchModul, searchString, frmGetSearchValue.SearchOrigins.Profiles))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    btnSearchNext.Visible = btnSearchPrev.Visible = btnSearchExit.Visible = true;
                    searchString = f.SearchString.ToLower();
                    searchType = f.SearchType;
                    btnSearchNext_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Expands only the direct parent before selecting the match.
        /// </summary>
        private TreeNode ShowNode(TreeNode node)
        {
            if (node.Parent != null && !node.Parent.IsExpanded)
                node.Parent.Expand();
            tvProfiles.SelectSingleNode(node, true);
            return node;
        }

        /// <summary>
        /// Both sides are compared in lower case; searchString was lowered once when the search
        /// started. An unknown search type never matches.
        /// </summary>
        private bool CompareNode(TreeNode node)
        {
            switch (searchType)
            {
                case frmGetSearchValue.SearchTypes.StartsWith:
                    return node.Text.ToLower().StartsWith(searchString);
                case frmGetSearchValue.SearchTypes.EndsWith:
                    return node.Text.ToLower().EndsWith(searchString);
                case frmGetSearchValue.SearchTypes.Contains:
                    return node.Text.ToLower().Contains(searchString);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the next node in top-down tree order: first child, else next sibling, else the
        /// next sibling of the nearest ancestor that has one. Returns null after the last node.
        /// </summary>
        private TreeNode GetNextNode(TreeNode node)
        {
            if (node.Nodes.Count > 0)
                return node.Nodes[0];
            if (node.NextNode != null)
                return node.NextNode;
            do
            {
                node = node.Parent;
            } while (node != null && node.NextNode == null);
            if (node == null)
                return null;
            return node.NextNode;
        }

        /// <summary>
        /// Checks the nodes after the given one in order until one matches; the start node itself
        /// is not checked.
        /// </summary>
        private TreeNode ShowNextNode(TreeNode node)
        {
            TreeNode cNode = node;
            do
            {
                cNode = GetNextNode(cNode);
                if (cNode != null && CompareNode(cNode))
                    return ShowNode(cNode);
            } while (cNode != null);
            return null;
        }

        /// <summary>
        /// Searches forward from the selection; at the end it asks whether to continue from the
        /// top. A search from the root never checks the root itself. When the second pass also
        /// fails, the search buttons are hidden and a not-found notice is shown. The &amp;&amp;
        /// chain stops as soon as one step succeeds or the user answers no.
        /// </summary>
        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            if (ShowNextNode(tvProfiles.SelNode ?? tvProfiles.Nodes[0]) == null &&
                frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchEndReached) == DialogResult.Yes &&
                ShowNextNode(tvProfiles.Nodes[0]) == null)
            {
                btnSearchNext.Visible = btnSearchPrev.Visible = btnSearchExit.Visible = false;
                frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
            }
        }

        /// <summary>
        /// Reverse of GetNextNode: the deepest last descendant of the previous sibling, else the
        /// parent. Returns null above the root.
        /// </summary>
        private TreeNode GetPrevNode(TreeNode node)
        {
            if (node.PrevNode != null)
            {
                node = node.PrevNode;
                while (node.Nodes.Count > 0)
                    node = node.Nodes[node.Nodes.Count - 1];
                return node;
            }
            return node.Parent;
        }
        private TreeNode ShowPrevNode(TreeNode node)
        {
            TreeNode cNode = node;
            do
            {
                cNode = GetPrevNode(cNode);
                if (cNode != null && CompareNode(cNode))
                    return ShowNode(cNode);
            } while (cNode != null);
            return null;
        }

        /// <summary>
        /// Searches backward from the selection; at the beginning it offers to wrap to the last
        /// node in tree order, checks that node, and then searches backward from it. Unlike the
        /// forward search, this can reach and match the root.
        /// </summary>
        private void btnSearchPrev_Click(object sender, EventArgs e)
        {
            if (ShowPrevNode(tvProfiles.SelNode ?? tvProfiles.Nodes[0]) == null &&
                frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchBeginReached) == DialogResult.Yes)
            {
                TreeNode lastNode = tvProfiles.Nodes[0];
                while (lastNode.Nodes.Count > 0)
                    lastNode = lastNode.Nodes[lastNode.Nodes.Count - 1];
                if (CompareNode(lastNode))
                    ShowNode(lastNode);
                else
                {
                    if (ShowPrevNode(lastNode) == null)
                    {
                        btnSearchNext.Visible = btnSearchPrev.Visible = btnSearchExit.Visible = false;
                        frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        private void btnSearchExit_Click(object sender, EventArgs e)
        {
            btnSearchNext.Visible = btnSearchPrev.Visible = btnSearchExit.Visible = false;
        }

        #endregion

        #region SoftwareRights
        /// <summary>
        /// Stores a new user and reports whether it changed; RefreshData uses the result to force a
        /// full rebuild. While the control is not activated it reports a change without storing the
        /// user, so the next call reports it again. Only admin or missing users set the flags here;
        /// restricted users get theirs from EnableSoftwareRights.
        /// </summary>
        private bool SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (actualSoftwareUser == softwareUser)
                return false;
            if (!Activated)
                return true;
            actualSoftwareUser = softwareUser;
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayViewProfiles = true;
                mayAddProfiles = true;
                mayDeleteProfiles = true;
                mayViewShiftsModels = true;
                mayAddShiftModels = true;
                mayDeleteShiftModels = true;
                mayViewInvoiceProfiles = true;
                mayAddInvoiceProfiles = true;
                mayDeleteInvoiceProfiles = true;
            }
            return true;
        }

        /// <summary>
        /// Computes the nine rights flags for the selected scope and then updates enabled states
        /// through EnableDelete. Add and delete require the view right of the same kind; for
        /// example, a user with ProfilesEdit but without ProfilesView in the scope gets
        /// mayAddProfiles false.
        /// </summary>
        private void EnableSoftwareRights()
        {
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayViewProfiles = true;
                mayAddProfiles = true;
                mayDeleteProfiles = true;
                mayViewShiftsModels = true;
                mayAddShiftModels = true;
                mayDeleteShiftModels = true;
                mayViewInvoiceProfiles = true;
                mayAddInvoiceProfiles = true;
                mayDeleteInvoiceProfiles = true;
            }
            else
            {

                mayViewProfiles = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesView, selectedScope);
                mayAddProfiles = mayViewProfiles && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesEdit, selectedScope);
                mayDeleteProfiles = mayViewProfiles && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesDelete, selectedScope);
                mayViewShiftsModels = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, selectedScope);
                mayAddShiftModels = mayViewShiftsModels && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsEdit, selectedScope);
                mayDeleteShiftModels = mayViewShiftsModels && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsDelete, selectedScope);
                mayViewInvoiceProfiles = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesView, selectedScope);
                mayAddInvoiceProfiles = mayViewInvoiceProfiles && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesEdit, selectedScope);
                mayDeleteInvoiceProfiles = mayViewInvoiceProfiles && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesDelete, selectedScope);
            }
            EnableDelete();
        }

        /// <summary>
        /// Greys out the nodes of scopes the user may not view instead of removing them; admins and
        /// missing users get normal colour throughout. The root is judged by the rights for
        /// Guid.Empty.
        /// </summary>
        private void AdjustSoftwareRightsInTree()
        {
            if (tvProfiles.Nodes.Count == 0)
                return;
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                EnableAllNodes(tvProfiles.Nodes[0]);
                return;
            }
            AdjustSubNodes(tvProfiles.Nodes[0], actualSoftwareUser == null ||
                                                actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesView, Guid.Empty) ||
                                                actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, Guid.Empty) ||
                                                actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesView, Guid.Empty));
        }

        /// <summary>
        /// Colours a group and its subtree: each scope node is judged again by the rights for its
        /// own Guid, while the root's children, groups and items inherit the right of their parent.
        /// Example: a scope the user may view inside a greyed root is shown normally, with its
        /// groups and items.
        /// </summary>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight)
        {
            if (hasRight)
                tvProfiles.ChangeForeColor(groupnode, SystemColors.ControlText);
            else
                tvProfiles.ChangeForeColor(groupnode, SystemColors.GrayText);
            foreach (TreeNode node in groupnode.Nodes)
            {
                if (node.Name[0] == '0')
                    AdjustSubNodes(node, hasRight);
                else if (node.Name[0] == 'R')
                {
                    TreeNodeEx tExNode = (TreeNodeEx)node.Tag;
                    AdjustSubNodes(node, actualSoftwareUser == null ||
                                         actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ProfilesView, tExNode.Guid) ||
                                         actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, tExNode.Guid) ||
                                         actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesView, tExNode.Guid));
                }
                else if (node.Name[0] == 'G')
                {
                    AdjustSubNodes(node, hasRight);
                }
                else
                {
                    if (hasRight)
                        tvProfiles.ChangeForeColor(node, SystemColors.ControlText);
                    else
                        tvProfiles.ChangeForeColor(node, SystemColors.GrayText);
                }
            }
        }

        /// <summary>
        /// Sets the normal text colour on the node and every descendant.
        /// </summary>
        private void EnableAllNodes(TreeNode node)
        {
            tvProfiles.ChangeForeColor(node, SystemColors.ControlText);
            foreach (TreeNode subnode in node.Nodes)
                EnableAllNodes(subnode);
        }
        #endregion
    }
}
