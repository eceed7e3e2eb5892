/*
 * Shows finance profiles and their groups as a tree and keeps the selection, the user's scope
 * rights and the rows of Database.dsMekm3 in step with it. Init builds the tree through
 * LoadFiProfiles. That method clears the view, adds the root and the scope groups, prunes scopes
 * the user may not view, then adds ordinary groups and finally profiles, sorting with
 * ProfileNodeSorter. Each node name is a one-character prefix ("0:" root, "R:" scope group, "G:"
 * ordinary group, "X:" profile) followed by the row Guid, and most handlers branch on that first
 * character. Edits made through buttons, the context menu or drag and drop change dataset rows and
 * then call SetChanged, which writes them with Database.Update and rebuilds the tree when
 * refresnNeeded is set. Selection changes recompute selectedGroup and selectedScope, which drive
 * both the rights checks and where new items are placed.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;
using MEKM3;
using NorbeVex;
using MEKM3;
using MekmSession;
using IxleRia.SolreLin;
using MWControlSuite;
using IxleRia.RwTreeViews;
using MEKM3;

namespace MEKM3
{
    public partial class ctrlMainTreeFinance : InitTrans
    {
        /// <summary>
        /// Occurs when selection changed.
        /// </summary>
        public event EventHandler<MainTreeSelectionChangedEventArgs> SelectionChanged;

        #region Properties

        #region Accessor properties for treenodeSelected
 
        /// <summary>
        /// Set only by RefreshData, from the selected node, and re-found by
        /// Database_UITableChanged. It stays null unless the selected node is a profile.
        /// FillSession treats a non-null value as "add just this one profile" instead of walking
        /// the selected subtree.
        /// </summary>
        private DataSetMekm3.FiProfileRow selectedFiProfileRow;

        /// <summary>
        /// Read-only view of the profile row. It is current after each selection change, because
        /// tvProfiles_AfterSelNodeChanged calls RefreshData, which resolves the row again.
        /// </summary>
        public DataSetMekm3.FiProfileRow SelectedFiProfileRow
        {
            get
            {
                return selectedFiProfileRow;
            }
        }
 
        /// <summary>
        /// Filled by RefreshData when the selected node is an ordinary group ("G") or a scope group
        /// ("R"). Both kinds are rows of the FiProfileGroups table.
        /// </summary>
        private DataSetMekm3.FiProfileGroupsRow selectedFiProfileGroupRow;

        public DataSetMekm3.FiProfileGroupsRow SelectedFiProfileGroupRow
        {
            get
            {
                return selectedFiProfileGroupRow;
            }
        }
        #endregion
        #region Scopes
        /// <summary>
        /// Gets the selected scope.
        /// If the root node is selected, than Guid.Empty will be returned.
        /// </summary>
        /// <value>The selected scope.</value>
        public Guid SelectedScope
        {
            // The backing field is set in tvProfiles_AfterSelNodeChanged. A scope node gives its
            // own Guid. A group or profile walks up the group rows through FindScope(Guid). The
            // root or an empty selection gives Guid.Empty.
            get
            {
                return selectedScope;
            }
        }
        /// <summary>
        /// Returns a list of all associated scopes. Reference to selected node.
        /// </summary>
        /// <value>List of Scopes.</value>
        public List<Guid> Scopes
        {
            get
            {
                // Always returns a list with exactly one entry, even when that entry is Guid.Empty
                // because the root is selected.
                return new List<Guid>() { selectedScope };
            }
        }
        /// <summary>
        /// Returns a list of all scopes from all selected nodes.
        /// </summary>
        /// <value>List of Scopes.</value>
        public List<Guid> SelectedScopes
        {
            get
            {
                List<Guid> scopes = new List<Guid>();
                // Only the primary SelNode is examined, not the other nodes of a multi-selection.
                // The list stays empty when nothing is selected or when the selection is a group
                // or profile, because AddSelectedScopeNode collects only root and scope nodes.
                AddSelectedScopeNode(scopes, tvProfiles.SelNode);
                return scopes;
            }
        }

        /// <summary>
        /// Adds the selected scope node to the list of scopes.
        /// </summary>
        /// <param name="scopes">Scope list.</param>
        /// <param name="node">Node to explore for scopes.</param>
        private void AddSelectedScopeNode(List<Guid> scopes, TreeNode node)
        {
            // A null node adds nothing, which keeps the SelectedScopes getter usable with an empty
            // selection.
            if (node == null) return;
            // Only the root and scope nodes contribute, and recursion never descends into "G" or
            // "X" children, so just the chain of scope nodes is gathered. Selecting a root with
            // scope children A and B yields [Guid.Empty, A, B], because the root's Tag carries
            // Guid.Empty.
            if (node.Name.StartsWith("0:") || node.Name.StartsWith("R:"))
            {
                scopes.Add(((TreeNodeEx)node.Tag).Guid);
                foreach (TreeNode subNode in node.Nodes) AddSelectedScopeNode(scopes, subNode);
            }
        }

        #endregion

        private DateTime ChangeTime = new DateTime(0);

        /// <summary>
        /// Installed as tvProfiles.TreeViewNodeSorter in Init, before the first load, so the
        /// tvProfiles.Sort call in LoadFiProfiles orders nodes through it.
        /// </summary>
        private ProfileNodeSorter MyNodeSorter = new ProfileNodeSorter();

        public TreeNode SelNode { get { return tvProfiles.SelNode; } }
        /// <summary>
        /// SelNodes is a keyed collection. Its Keys are the selected TreeNodes, which the name
        /// lists below iterate.
        /// </summary>
        public int SelNodesCount { get { return tvProfiles.SelNodes.Count; } }

        /// <summary>
        /// The two Guids of the selected profile or group are kept apart from the row references.
        /// Database_UITableChanged can then look the rows up again after a table reload has
        /// replaced them.
        /// </summary>
        private Guid SelectedFiProfileGuid = Guid.Empty;
        private Guid SelectedFiProfileGroupGuid = Guid.Empty;
        /// <summary>
        /// selectedGroup is the Guid of the group that receives new groups and profiles. For a
        /// selected profile it is the parent node's Guid, so a new item lands beside the profile.
        /// </summary>
        private Guid selectedGroup = Guid.Empty;
        private Guid selectedScope = Guid.Empty;

        /// <summary>
        /// Returns a list of selected node names.
        /// </summary>
        /// <value>List of names.</value>
        public List<string> SelectedNodeNames
        {
            get
            {
                List<string> names = new List<string>();
                // One name per selected node, in the order the SelNodes key collection yields
                // them, without de-duplication.
                foreach (TreeNode node in tvProfiles.SelNodes.Keys)
                {
                    names.Add(node.Name);
                }
                return names;
            }
        }
        /// <summary>
        /// Returns a list of selected fi group node names.
        /// </summary>
        /// <value>List of names.</value>
        public List<string> SelectedFiGroupNodeNames
        {
            get
            {
                List<string> names = new List<string>();
                foreach (TreeNode node in tvProfiles.SelNodes.Keys)
                {
                    string name = node.Name;
                    // A selected profile is reported by its parent's name, and duplicates are
                    // dropped. Two selected profiles in the same group "G:a" therefore give the
                    // single entry "G:a", while root and scope nodes keep their own names.
                    if (name.StartsWith("X:") && node.Parent != null) name = node.Parent.Name;
                    if (!names.Contains(name)) names.Add(name);
                }
                return names;
            }
        }
        /// <summary>
        /// Returns a list of selected scope node names.
        /// </summary>
        /// <value>List of names.</value>
        public List<string> SelectedScopeNodeNames
        {
            get
            {
                List<string> names = new List<string>();
                foreach (TreeNode node in tvProfiles.SelNodes.Keys)
                {
                    string name = node.Name;
                    // Groups and profiles are both replaced by their parent's name, climbing
                    // exactly one level. A profile inside a group therefore contributes the
                    // group's name, and a group directly under a scope contributes the scope's
                    // name.
                    if (name.StartsWith("X:") || name.StartsWith("G:"))
                    {
                        if (node.Parent != null) name = node.Parent.Name;
                    }
                    if (!names.Contains(name)) names.Add(name);
                }
                return names;
            }
        }

        #endregion

        private void OnSelectionChanged()
        {
            // With no subscriber nothing happens, not even the busy counter. When a handler
            // exists, IncBusy and DecBusy are paired through finally, so a throwing handler still
            // releases the busy state.
            if (SelectionChanged != null)
                try
                {
                    Main.IncBusy(true);
                    SelectionChanged(this, new MainTreeSelectionChangedEventArgs(SelNode, this.SelNodesCount));
                }
                finally
                {
                    Main.DecBusy();
                }
        }

        public void ChangeTreeNodeIconName(MainTreeCriticalDataChangedEventArgs e)
        {
            // With a node given, only that node's text and images are changed in place. NewText
            // and NewIcon are applied independently when they are not null, and NewIcon serves as
            // both normal and selected image key. Without a node the whole tree is reloaded by
            // force.
            if (e.Node != null)
            {
                if (e.NewText != null) tvProfiles.ChangeText(e.Node, e.NewText);
                if (e.NewIcon != null)
                {
                    tvProfiles.ChangeImageKeys(e.Node, e.NewIcon, e.NewIcon);
                }
            }
            else RefreshData(true);
        }

        /// <summary>
        /// Adds a node in the current session.
        /// </summary>
        /// <param name="node">Node.</param>
        /// <param name="Scope">Scope of Module.</param>
        /// <param name="session">Session to add the item.</param>
        /// <param name="SwUser">SoftwareUser.</param>
        /// <param name="SwRight">ScopeRight.</param>
        /// <param name="AddGroups">Folders will be added too.</param>
        private void AddToSession(TreeNode node, Guid Scope, Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight, bool AddGroups)
        {
            // Walks the subtree and adds item Guids to the session, carrying the scope down. Root
            // and scope nodes pass their own Guid as scope to their children, while groups pass on
            // the scope they received. For root → R:A → G:B → X:C, profile C is checked against
            // scope A.
            Guid actualGuid = ((TreeNodeEx)node.Tag).Guid;
            string nodeType = node.Name;
            if (nodeType.StartsWith("X:"))
            {
                // The rights test is skipped entirely when no user or no right is given, or when
                // the user is an admin. The same four-part condition guards every AddItemID in
                // this method and in FillSession.
                if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, Scope))
                    session.AddItemID(actualGuid);
            }
            else if (nodeType.StartsWith("0:") || nodeType.StartsWith("R:"))
            {
                // Root and scope nodes are checked against their own Guid rather than the
                // inherited scope. Their children are visited whether or not AddGroups is set, so
                // profiles are still collected when folders are left out.
                if (AddGroups)
                {
                    if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, actualGuid))
                        session.AddItemID(actualGuid);
                }
                foreach (TreeNode subNode in node.Nodes)
                    AddToSession(subNode, actualGuid, session, SwUser, SwRight, AddGroups);
            }
            else
            {
                // Ordinary groups follow the same pattern, but they are checked against the
                // inherited Scope and pass it on unchanged.
                if (AddGroups)
                {
                    if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, Scope))
                        session.AddItemID(actualGuid);
                }
                foreach (TreeNode subNode in node.Nodes)
                    AddToSession(subNode, Scope, session, SwUser, SwRight, AddGroups);
            }
        }

        /// <summary>
        /// Fills the session.
        /// </summary>
        /// <param name="session">Session.</param>
        /// <param name="AddGroups">Adds folders to the session.</param>
        /// <param name="AddDeleted">Will add deleted elements to the session.</param>
        public void FillSession(Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight,
            bool AddGroups, bool AddDeleted)
        {
            // The session is cleared first, so it holds only the IDs chosen by this call.
            session.ClearSession();
            // A selected profile row takes precedence over the tree walk: only that profile's ID
            // is added, checked against SelectedScope.
            if (selectedFiProfileRow != null)
            {
                if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, SelectedScope))
                    session.AddItemID(selectedFiProfileRow.ID);
                session.RootSelected = false;
            }
            else if (tvProfiles.SelNode != null)
            {
                // RootSelected is set only when the selection has no parent, which is the root
                // added by LoadProfileGroups.
                if (tvProfiles.SelNode.Parent == null) session.RootSelected = true;
                AddToSession(tvProfiles.SelNode, SelectedScope, session, SwUser, SwRight, AddGroups);
            }
            // Deleted elements are looked up per scope from SelectedScopes. That list is empty
            // when a group or profile is selected, so no deleted elements are added in that case.
            // Here a right on one scope is enough, unlike the all-scopes checks above.
            if (AddDeleted)
            {
                using (DataSetDt.DtDeletedElementsDataTable dtDeletedElements = new DataSetDt.DtDeletedElementsDataTable())
                {
                    foreach (Guid scope in SelectedScopes)
                    {
                        if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForOneScope(SwRight.Value, scope))
                        {
                            // The one table is reused for every scope. It is cleared each time so
                            // the rows of a previous scope are not added twice.
                            dtDeletedElements.Clear();
                            Database.Dt.taDeletedElements.FillByTableNr2AndScope(dtDeletedElements, 21, 20, scope);
                            foreach (DataSetDt.DtDeletedElementsRow row in dtDeletedElements.Rows)
                            {
                                session.AddItemID(row.ID);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Passed to Database.FillUITable as the lower time bound for reloading rows.
        /// LoadFiProfiles sets it to DateTime.Now at its start, and RefreshData advances it after a
        /// rebuild.
        /// </summary>
        private DateTime LastUpdate = new DateTime(2000, 1, 1);   // default will be update all

        /// <summary>
        /// Creates a new instance of ctrlMainTreeFinance.
        /// </summary>
        public ctrlMainTreeFinance()
        {
            // Outside pre-translation and the designer, InitializeComponent is deferred to Init.
            // The current Name is saved first because InitializeComponent overwrites it with the
            // designer name, and a Name of "" is not restored.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                string name = Name;
                this.InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    if (name != "") Name = name;
                    Translate();
                }
            }
        }

        /// <summary>
        /// Registers each translation key with its German default text. The keys must match the
        /// later Translate calls in GetNewFolderName, GetNewFiProfileName and btnDelete_Click for
        /// those lookups to find them.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("Financeprofilegroup", "Finanzprofilgruppe");
            Translate("FinanceProfile", "Finanzprofil");
            Translate("GroupNotEmpty", "Die Gruppe ist nicht leer!\n" +
                "Nur leere Gruppen können gelöscht werden.");
            Translate("GroupNotFound", "Gruppe nicht gefunden!");
            Translate("DeleteFinanceProfileGroupQuestion", "Finanzprofilgruppe '{0}' löschen");
            Translate("DeleteUsedFinanceProfileQuestion", "Dieses Finanzprofil ist derzeit {0} Modulen zugewiesen!");
            Translate("DeleteFinanceProfileNevertheless", "Das Finanzprofil '{0}' jetzt trotzdem löschen?");
            Translate("DeleteFinanceProfileQuestion", "Finanzprofil {0} löschen");
        }

        /// <summary>
        /// Initialize this instance of control
        /// (will be called after loading database)
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Name will be after design loss, therefore save Name
            string name = Name;
            this.InitializeComponent();
            if (name != "") Name = name;

            // Translation runs after the components exist and before the menu items copy their
            // texts from the toolbar buttons further down, so both show translated strings.
            Translate(true); // for toolbar and contextmenu

            // for everything else
            try
            {
                // Prefixes the tree's name with the owning main control's name, so each instance's
                // tree carries a distinct name.
                tvProfiles.Name = Main.Name + "-" + tvProfiles.Name;

                Size IconSize = UserSettings.IconSize;
                this.Text = CommonTranslations.FinanceProfiles;

                System.Windows.Forms.ImageList images = Database.Icons.iListIcons;
                // Rows are two pixels taller than the configured icon height so icons are not
                // clipped.
                tvProfiles.ItemHeight = UserSettings.IconHeight + 2;
                // Copy and move are both allowed globally; tvProfiles_DragStart narrows this per
                // dragged node according to its kind and the user's rights.
                tvProfiles.AllowDrag = DragDropMode.Copy | DragDropMode.Move;
                toolStripProfiles.ImageScalingSize = IconSize;
                btnNewFiProfile.Image = NorbeVex.ToolIcons.FinanceProfileNew.ToBitmap();
                btnAddFolder.Image = NorbeVex.ToolIcons.FinanceProfileFolderNew.ToBitmap();
                btnDelete.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
                // RefreshImage and RefreshNeededImage are the two images that
                // tmrRefreshNeededBlink_Tick alternates while a refresh is pending.
                btnRefresh.Image = RefreshImage = RessourceIcons.RefreshMan.ToBitmap();
                RefreshNeededImage = RessourceIcons.RefreshAuto.ToBitmap();

                // search controls
                btnSearch.ToolTipText = DialogTranslations.Search;
                btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
                btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
                btnSearchExit.ToolTipText = DialogTranslations.SearchExit;

                btnRefresh.ToolTipText = CommonTranslations.Refresh;
                btnCopySettings.Image = NorbeVex.ToolIcons.CopySettings.ToBitmap();
                contextMenu.ImageScalingSize = IconSize;
                // The context menu mirrors the images and texts of the toolbar buttons, so these
                // lines must follow the image assignments and the Translate call above.
                mnuAddFolder.Image = btnAddFolder.Image;
                mnuAddFolder.Text = btnAddFolder.Text;
                mnuNewFinanceProfile.Image = btnNewFiProfile.Image;
                mnuNewFinanceProfile.Text = btnNewFiProfile.Text;
                mnuDelete.Image = btnDelete.Image;
                mnuDelete.Text = btnDelete.Text;
                mnuMove.Image = NorbeVex.ToolIcons.Move.ToBitmap();
                mnuMove.Text = CommonTranslations.Move;
                mnuCopySettings.Image = btnCopySettings.Image;
                mnuCopySettings.Text = btnCopySettings.Text;

                tvProfiles.ImageList = images;


                // Both subscriptions are removed again in InitDispose.
                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                Database.UITableChanged += Database_UITableChanged;
                // SetSoftwareRights stores the user, and EnableSoftwareRights computes mayView,
                // mayAdd and mayDelete for the current selectedScope. At this point that scope is
                // still Guid.Empty. EnableSoftwareRights then enables the buttons.
                SetSoftwareRights(softwareUser);
                EnableSoftwareRights();

                tvProfiles.TreeViewNodeSorter = MyNodeSorter;

                // load all financialsprofiles

                actualFiProfileCount = LoadFiProfiles();
                // Grays nodes whose scope the user may not view. It must run after the load,
                // because it colours existing nodes.
                AdjustSoftwareRightsInTree();
                // The title shows the number of profiles actually placed in the tree, for example
                // "… (12)".
                this.Text = CommonTranslations.FinanceProfiles + " (" + actualFiProfileCount.ToString() + ")";

                // Restores the tree state that Closing saved under the same database name.
                UserSettings.RestoreRwTreeView(Database.DatabaseName, tvProfiles);

                // LoadProfileGroups always adds the root node, so Nodes[0] exists in the following
                // lines.
                if (tvProfiles.Nodes.Count > 0)
                {
                    tvProfiles.Nodes[0].EnsureVisible();
                }
                // If restoring left nothing selected, the root is selected so the
                // selection-dependent state is filled.
                if (tvProfiles.SelNode == null)
                {
                    tvProfiles.SelectSingleNode(tvProfiles.Nodes[0], true);
                }
                tvProfiles.Nodes[0].Expand();
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        protected override void InitDispose()
        {
            // Each unsubscribe sits in its own try block, so a failure in one still lets the other
            // run and base.InitDispose be reached. Exceptions are swallowed.
            try
            {
                if (Database != null)
                {
                    Database.UITableChanged -= Database_UITableChanged;
                }
            }
            catch
            {
            }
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
            base.InitDispose();
        }

        public override void Closing()
        {
            // Saves the tree state under the database name; Init restores it with
            // RestoreRwTreeView.
            if (Database != null && tvProfiles != null)
            {
                UserSettings.SaveRwTreeView(Database.DatabaseName, tvProfiles);
            }
        }

        /// <summary>
        /// Set at the end of an accepted drag start. tvProfiles_DragLeave clears it and refreshes
        /// once, so later DragLeave events of the same drag do nothing.
        /// </summary>
        private bool CatchDragLeave = false;

        /// <summary>
        /// Set to true after a group or profile has been created or copied; this class only sets it
        /// and never clears it.
        /// </summary>
        public bool isNewNode = false;

        /// <summary>
        /// Makes CheckFinanceGroupScopes run once per control instance, not on every reload.
        /// </summary>
        bool checkedFinanceGroupScopes = false;

        /// <summary>
        /// Re-entry guard for LoadFiProfiles, which returns the previous count while a load is
        /// running.
        /// </summary>
        bool loading = false;


        private void Database_UITableChanged(object sender, Mekm3Sql.UITableChangedEventArgs e)
        {
            // After a table reload, held DataRow references may belong to replaced rows. The rows
            // are therefore found again by their stored Guid, which gives null if the row is gone,
            // and listeners are told through SelectionChanged. Nothing happens when no row of that
            // kind is selected.
            if (e.UITable == Mekm3DataSet.UITables.FiProfileGroups && selectedFiProfileGroupRow != null)
            {
                selectedFiProfileGroupRow = Database.dsMekm3.FiProfileGroups.FindByGroupID(SelectedFiProfileGroupGuid);
                OnSelectionChanged();
            }
            if (e.UITable == Mekm3DataSet.UITables.FiProfile && selectedFiProfileRow != null)
            {
                selectedFiProfileRow = Database.dsMekm3.FiProfile.FindByID(SelectedFiProfileGuid);
                OnSelectionChanged();
            }
        }

        public bool GotoProfile(Guid ProfileID)
        {
            // Guid.Empty selects the root.
            if (ProfileID == Guid.Empty)
            {
                tvProfiles.SelectSingleNode(tvProfiles.Nodes[0], true);
                return true;
            }
            // The node kinds are tried in order profile, group, scope, each with a deep search
            // over the whole tree. The first match is selected. The method returns false when no
            // node carries the Guid, for example because it was pruned for missing rights.
            TreeNode[] FoundNodes = tvProfiles.Nodes.Find("X:" + ProfileID.ToString(), true);
            if (FoundNodes.Length > 0)
            {
                tvProfiles.SelectSingleNode(FoundNodes[0], true);
                return true;
            }
            FoundNodes = tvProfiles.Nodes.Find("G:" + ProfileID.ToString(), true);
            if (FoundNodes.Length > 0)
            {
                tvProfiles.SelectSingleNode(FoundNodes[0], true);
                return true;
            }
            FoundNodes = tvProfiles.Nodes.Find("R:" + ProfileID.ToString(), true);
            if (FoundNodes.Length > 0)
            {
                tvProfiles.SelectSingleNode(FoundNodes[0], true);
                return true;
            }
            return false;
        }

        #region ContextMenu

        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Both submenus are rebuilt on each opening, so they follow the current tree.
                mnuMove.DropDownItems.Clear();
                mnuCopySettings.DropDownItems.Clear();
                // Move and delete are offered only for a selected node that is neither the root
                // nor a scope. Copying additionally excludes groups, so only profiles can be
                // copied.
                bool moveCopyable = (tvProfiles.SelectedNode != null) && (tvProfiles.SelectedNode.Parent != null) && (tvProfiles.SelectedNode.Name[0] != 'R');
                bool copyprofile = moveCopyable && (tvProfiles.SelectedNode.Name[0] != 'G');
                toolStripSeparatorAdd.Visible = moveCopyable;
                mnuDelete.Visible = moveCopyable;
                toolStripSeparatorDelete.Visible = moveCopyable;
                mnuMove.Visible = moveCopyable;
                mnuCopySettings.Visible = copyprofile;
                if (!moveCopyable) return;
                // Only top-level tree nodes become first-level entries. LoadProfileGroups puts
                // just the root there, so both submenus start with the root. Deeper levels are
                // filled lazily by newMnuItem_DropDownOpening.
                foreach (TreeNode node in tvProfiles.Nodes)
                {
                    if (node.Name[0] == 'G' || node.Name[0] == 'R' || node.Name[0] == '0')
                    {
                        // Ampersands are doubled so they display literally instead of marking a
                        // mnemonic. The item's Tag holds its tree node for later use.
                        ToolStripMenuItem newMnuItem = (ToolStripMenuItem)mnuMove.DropDownItems.Add(node.Text.Replace("&", "&&"), tvProfiles.ImageList.Images[node.ImageKey]);
                        newMnuItem.ShowShortcutKeys = false;
                        newMnuItem.Tag = node;
                        newMnuItem.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                        // Copy
                        if (copyprofile)
                        {
                            ToolStripMenuItem newMnuItem1 = (ToolStripMenuItem)mnuCopySettings.DropDownItems.Add(node.Text.Replace("&", "&&"), tvProfiles.ImageList.Images[node.ImageKey]);
                            newMnuItem1.ShowShortcutKeys = false;
                            newMnuItem1.Tag = node;
                            newMnuItem1.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void newMnuItem_DropDownOpening(object sender, EventArgs e)
        {
            // When a submenu opens, each of its items gets its own children built from that node's
            // container children. Building one level ahead lets the items show a submenu arrow.
            // This handler is also attached to mnuMove and mnuCopySettings in the designer.
            foreach (ToolStripMenuItem mnuItem in ((ToolStripMenuItem)sender).DropDownItems)
            {
                TreeNode node = (TreeNode)mnuItem.Tag;
                mnuItem.DropDownItems.Clear();
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (subNode.Name[0] == 'G' || subNode.Name[0] == 'R' || subNode.Name[0] == '0')
                    {
                        ToolStripMenuItem newMnuItem = (ToolStripMenuItem)mnuItem.DropDownItems.Add(subNode.Text.Replace("&", "&&"), tvProfiles.ImageList.Images[subNode.ImageKey]);
                        newMnuItem.ShowShortcutKeys = false;
                        newMnuItem.Tag = subNode;
                        newMnuItem.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                    }
                }
                // The handler is removed before it is added again, so repeated openings never
                // stack click handlers. Removing a handler that was never attached has no effect.
                mnuItem.Click -= new EventHandler(newMnuItem_Click);
                // IsCopy decides from the menu ancestry whether the copy rules or the move rules
                // apply. Forbidden targets get gray text, the no-drop icon and no click handler.
                if (IsCopy(mnuItem))
                {
                    if (mayCopy(tvProfiles.SelectedNode, node))
                    {
                        mnuItem.Click += new EventHandler(newMnuItem_Click);
                    }
                    else
                    {
                        mnuItem.ForeColor = SystemColors.GrayText;
                        mnuItem.Image = NorbeVex.ToolIcons.FolderNoDrop.ToBitmap();
                    }
                }
                else
                {
                    if (mayMove(tvProfiles.SelectedNode, node))
                    {
                        mnuItem.Click += new EventHandler(newMnuItem_Click);
                    }
                    else
                    {
                        mnuItem.ForeColor = SystemColors.GrayText;
                        mnuItem.Image = NorbeVex.ToolIcons.FolderNoDrop.ToBitmap();
                    }
                }
            }
        }

        private bool mayMove(TreeNode source, TreeNode dest)
        {
            // The destination must be a container, meaning a group, scope or root; scopes
            // themselves are never moved.
            if (dest.Name[0] != 'G' && dest.Name[0] != 'R' && dest.Name[0] != '0') return false;
            if (source.Name[0] == 'R') return false;
            // A group may not move into itself or into one of its descendants. Walking up from the
            // destination finds the source: moving G1 into its child G2 visits G2, then G1, and is
            // refused.
            if (source.Name[0] == 'G')
            {
                TreeNode node = dest;
                while (node != null)
                {
                    if (node == source) return false;
                    node = node.Parent;
                }
            }
            else if (source.Parent == dest) return false;
            // With a user set, the Edit right on the destination's scope is also required. A null
            // user means no restriction.
            if (actualSoftwareUser != null)
            {
                if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesEdit, FindScope(dest)))
                    return false;
            }
            return true;
        }

        private bool mayCopy(TreeNode source, TreeNode dest)
        {
            // Copy accepts the same destinations as move. Unlike move, it allows the profile's
            // current parent, which is how btnCopySettings_Click copies a profile beside itself.
            if (dest.Name[0] != 'G' && dest.Name[0] != 'R' && dest.Name[0] != '0') return false;
            if (source.Name[0] == 'R') return false;
            if (source.Name[0] == 'G')
            {
                return false;
            }
            if (actualSoftwareUser != null)
            {
                if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesEdit, FindScope(dest)))
                    return false;
            }
            return true;
        }

        private bool IsCopy(ToolStripMenuItem mnuItem)
        {
            // Climbs the OwnerItem chain until it reaches one of the two top menu items. The
            // result is false if neither is found.
            ToolStripItem item = mnuItem.OwnerItem;
            while (item != null && item != mnuMove && item != mnuCopySettings)
                item = item.OwnerItem;
            if (item == null) return false;
            return item == mnuCopySettings;
        }

        private void newMnuItem_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem mnuItem = (ToolStripMenuItem)sender;
            // The target Guid comes from the TreeNodeEx in the Tag of the tree node that the menu
            // item carries.
            Guid destGuid = ((TreeNodeEx)((TreeNode)mnuItem.Tag).Tag).Guid;
            // The menu is closed before the change is applied.
            contextMenu.Close();
            TreeNode sourceNode = tvProfiles.SelectedNode;
            Guid destNode = destGuid;
            // FindScope(Guid) walks the group rows upward. For the root's Guid.Empty it returns
            // Guid.Empty.
            Guid ScopeID = FindScope(destNode);
            if (sourceNode.Name[0] == 'G')
            {
                // Scopes of the whole subtree are rewritten before the group row itself is
                // reparented, so every contained group and profile follows the group into the
                // target scope.
                SetScopeInSubNodes(sourceNode, ScopeID);
                DataSetMekm3.FiProfileGroupsRow sRow = Database.dsMekm3.FiProfileGroups.FindByGroupID(((TreeNodeEx)sourceNode.Tag).Guid);
                sRow.Parent = destNode;
                sRow.ParentScope = ScopeID;
                // The tree nodes are not moved in place. Setting refresnNeeded makes SetChanged
                // rebuild the tree after Database.Update.
                this.refresnNeeded = true;
                SetChanged();
            }
            else if (sourceNode.Name[0] == 'X')
            {
                DataSetMekm3.FiProfileRow sRow = Database.dsMekm3.FiProfile.FindByID(((TreeNodeEx)sourceNode.Tag).Guid);
                // A profile is either duplicated into the target through CopyProfile or reparented
                // by changing its ParentGroup and ParentScope.
                if (IsCopy(mnuItem))
                {
                    CopyProfile(sRow, destNode, ScopeID);
                }
                else
                {
                    sRow.ParentGroup = destNode;
                    sRow.ParentScope = ScopeID;
                }
                this.refresnNeeded = true;
                SetChanged();
            }
        }

        #endregion

        #region Load

        private void LoadProfileGroups()
        {
            // Runs once and corrects ParentScope values on group rows before any nodes are built
            // from them.
            CheckFinanceGroupScopes();

            // The lookup is rebuilt from scratch on each load. Guid.Empty maps to the root so that
            // top-level items can find it.
            GroupNodesQuickSearch.Clear();
            TreeNodeCollection nodes = tvProfiles.Nodes;
            string prefixstr = "0:";
            TreeNode tn;
            tn = nodes.Add(prefixstr + Guid.Empty.ToString(),
                                CommonTranslations.FinanceProfiles,
                                MekmGuids.GuidFinanceProfileGroupIcon.ToString(),
                                MekmGuids.GuidFinanceProfileGroupIcon.ToString());
            tn.Tag = new TreeNodeEx(Guid.Empty, tn, Guid.Empty);
            GroupNodesQuickSearch.Add(Guid.Empty, tn);
            // The order of these three calls matters. Scopes are added first, then RemoveScopes
            // prunes those the user may not view and maps them to null. Then ordinary groups are
            // added, and a group whose parent maps to null is skipped.
            LoadFiProfileGroups(true);
            RemoveScopes(tvProfiles.Nodes[0]);
            LoadFiProfileGroups(false);
        }

        /// <summary>
        /// Checks the scope of groups.
        /// </summary>
        private void CheckFinanceGroupScopes() 
        {
            // For every non-scope group, the nearest scope among its ancestors is found, and its
            // GroupID is stored as the group's ParentScope.
            bool changed = false;

            if (checkedFinanceGroupScopes) return;

            foreach (DataSetMekm3.FiProfileGroupsRow row in Database.dsMekm3.FiProfileGroups)
            {
                if (!row.IsScope)
                {
                    DataSetMekm3.FiProfileGroupsRow parentRow = Database.dsMekm3.FiProfileGroups.FindByGroupID(row.Parent);
                    // The null-coalescing test stops both at a scope and at a missing parent row,
                    // so an unknown parent counts as top level, as does a row that repeats.
                    var seen = new HashSet<Guid>();
                    while (!(parentRow?.IsScope ?? true))
                    {
                        parentRow = seen.Add(parentRow.GroupID) ? Database.dsMekm3.FiProfileGroups.FindByGroupID(parentRow.Parent) : null;
                    }
                    // Without a scope ancestor the group belongs to Guid.Empty. For example, a
                    // group G2 with parent G1 and grandparent scope R gets ParentScope R.
                    Guid rowScope = parentRow?.GroupID ?? Guid.Empty;
                    if (row.ParentScope != rowScope)
                    {
                        changed = true;
                        row.ParentScope = rowScope;
                    }
                }
            }

            // The flag is set whether or not anything changed, so the check is not repeated on
            // later reloads.
            checkedFinanceGroupScopes = true;

            // The database is written only when at least one row was changed.
            if (changed)
            {
                Database.Update();
            }
        }

        private void RemoveScopes(TreeNode node)
        {
            // Only the root and scope nodes are examined. Children are visited from last to first,
            // because a removal shifts the indices of later siblings.
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                {
                    RemoveScopes(node.Nodes[i]);
                }
                TreeNodeEx nodeEx = (TreeNodeEx)node.Tag;
                if (actualSoftwareUser != null)
                {
                    if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesView, nodeEx.Guid))
                    {
                        // A scope without the view right is removed only when it has no children
                        // left. If a nested scope the user may view keeps it non-empty, the node
                        // stays.
                        if (node.Nodes.Count == 0 && node.Name[0] == 'R')
                        {
                            node.Remove();
                        }
                        // Whether the node is removed or not, its lookup entry becomes null.
                        // Groups and profiles placed into it later are then skipped. For the root
                        // this nulls the Guid.Empty entry, which AddFiProfileToTreeView then
                        // treats as a forbidden parent.
                        GroupNodesQuickSearch[nodeEx.Guid] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the profile groups.
        /// </summary>
        /// <param name="ScopesOnly">If true a scope only is processed.</param>
        private void LoadFiProfileGroups(bool ScopesOnly)
        {
            // find all folders first
            TreeNode tn;
            TreeNode destNode;
            List<unattachedItem> unattachedItems = new List<unattachedItem>();
            // Makes one pass in row order. A parent that has not been registered yet cannot be
            // found, so the row is put under the root for now and remembered as unattached.
            foreach (DataSetMekm3.FiProfileGroupsRow row in Database.dsMekm3.FiProfileGroups.Rows)
            {
                bool unattached = false;
                if (row.Parent == Guid.Empty)
                {
                    destNode = tvProfiles.Nodes[0];
                }
                else
                {
                    if (!GroupNodesQuickSearch.TryGetValue(row.Parent, out destNode))
                    {
                        destNode = tvProfiles.Nodes[0];
                        unattached = true;
                    }
                }

                if (ScopesOnly)
                {
                    // In the scope pass, ordinary groups are skipped. Scope nodes get their own
                    // Guid as both scope and item Guid.
                    if (!row.IsScope) continue;
                    tn = destNode.Nodes.Add("R:" + row.GroupID.ToString(),
                        row.Name,
                        row.Icon.ToString(),
                        row.Icon.ToString());
                    tn.Tag = new TreeNodeEx(row.GroupID, tn, row.GroupID);
                }
                else
                {
                    // In the group pass, scopes are skipped because they were added in the first
                    // pass.
                    if (row.IsScope) continue;
                    // A parent mapped to null lies in a forbidden scope. This group is recorded as
                    // null too, so its own children are skipped as well.
                    if (destNode == null)
                    {
                        GroupNodesQuickSearch.Add(row.GroupID, null); //scope not allowed
                        continue;
                    }
                    tn = destNode.Nodes.Add("G:" + row.GroupID.ToString(),
                        row.Name,
                        row.Icon.ToString(),
                        row.Icon.ToString());
                    tn.Tag = new TreeNodeEx(row.ParentScope, tn, row.GroupID);
                }
                // Dictionary.Add throws on a repeated key, so each GroupID may be registered only
                // once. The two IsScope continues keep the passes from adding the same row twice.
                GroupNodesQuickSearch.Add(row.GroupID, tn);
                if (unattached)
                {
                    unattachedItem item;
                    item.row = row;
                    item.node = tn;
                    unattachedItems.Add(item);
                }
            }
            // Try to reattach unattached items (if node is ancestor)
            foreach (unattachedItem item in unattachedItems)
            {
                // Rows whose parent appeared later in the table are attached now. If the parent
                // node is the item itself or lies below it, the rows form a loop. Example:
                // A.Parent=B and B.Parent=A with A read first. A lands under the root and B under
                // A. Walking up from B then reaches A, so A's Parent is reset to Guid.Empty and A
                // stays at the root.
                if (item.row != null && item.row.Parent != Guid.Empty)
                {
                    TreeNode parentNode;
                    if (GroupNodesQuickSearch.TryGetValue(item.row.Parent, out parentNode))
                    {
                        TreeNode ancestorNode = parentNode;
                        while (ancestorNode != null)
                        {
                            if (ancestorNode == item.node)
                            {
                                // The reset changes only the dataset row; it is written with the
                                // next Database.Update.
                                item.row.Parent = Guid.Empty;
                                break;
                            }
                            ancestorNode = ancestorNode.Parent;
                        }
                        if (item.row.Parent != Guid.Empty)
                        {
                            // Without a loop, the node is moved under its real parent. If the
                            // parent maps to null, the node is removed and not re-added, so the
                            // group stays hidden.
                            item.node.Remove();
                            if (parentNode != null) parentNode.Nodes.Add(item.node);
                        }
                    }
                }
            }
        }
        private struct unattachedItem
        {
            /// <summary>
            /// Pairs a group row with the node that was placed under the root for it in place of
            /// its parent.
            /// </summary>
            public DataSetMekm3.FiProfileGroupsRow row;
            public TreeNode node;
        }

        private TreeNode AddFiProfileGroupToTreeView(DataSetMekm3.FiProfileGroupsRow row)
        {
            TreeNode destNode;
            // Used for newly created groups. An unknown parent falls back to the root, and a
            // parent mapped to null (a forbidden scope) gives null with no node added.
            if (!GroupNodesQuickSearch.TryGetValue(row.Parent, out destNode)) destNode = tvProfiles.Nodes[0];
            if (destNode == null) return null;
            TreeNode tn = destNode.Nodes.Add("G:" + row.GroupID.ToString(),
                    row.Name,
                    row.Icon.ToString(),
                    row.Icon.ToString());
            // The new node takes its scope from the parent node's tag. A mismatch with the row's
            // own Scope is only written to the console.
            Guid parentScope = ((TreeNodeEx)destNode.Tag).Scope;
            tn.Tag = new TreeNodeEx(parentScope, tn, row.GroupID);
            if (row.Scope != parentScope)
                Console.WriteLine("FinanceGroup ScopeError");
            // The group is registered so profiles added to it later can find their parent node.
            GroupNodesQuickSearch.Add(row.GroupID, tn);
            return tn;
        }

        private TreeNode AddFiProfileToTreeView(DataSetMekm3.FiProfileRow row, bool checkScope = false)
        {
            TreeNode destNode;
            // An unknown parent group places the profile under the root. A null entry means a
            // forbidden scope, and the method then returns null, which LoadFiProfiles uses to
            // count only visible profiles.
            if (!GroupNodesQuickSearch.TryGetValue(row.ParentGroup, out destNode)) destNode = tvProfiles.Nodes[0];
            if (destNode == null) return null;
            TreeNode tn = destNode.Nodes.Add("X:" + row.ID.ToString(),
                row.Name,
                row.Icon.ToString(),
                row.Icon.ToString());
            Guid parentScope = ((TreeNodeEx)destNode.Tag).Scope;
            // During a full load (checkScope true), a row whose ParentScope disagrees with its
            // parent node is corrected in the dataset to the parent's scope.
            if (checkScope && row.ParentScope != parentScope) row.ParentScope = parentScope;
            tn.Tag = new TreeNodeEx(row.ParentScope, tn, row.ID);
            return tn;
        }

        #region Treeview


        /// <summary>
        /// Number of profiles shown in the tree, which appears in this control's Text, for example
        /// "(12)".
        /// </summary>
        private int actualFiProfileCount = 0;

        private int LoadFiProfiles()
        {
            // When called again while a load is running, the method returns the previous count and
            // leaves the tree as it is.
            if (loading) return actualFiProfileCount;
            int count = 0;
            loading = true;
            try
            {
                LastUpdate = DateTime.Now;
                // Expansion and selection are saved before the nodes are cleared and restored
                // after they are rebuilt, so a reload keeps the user's view.
                tvProfiles.SaveCurrentStates();
                tvProfiles.BeginUpdate();
                tvProfiles.clearSelNodes();
                tvProfiles.Nodes.Clear();
                LoadProfileGroups();
                foreach (DataSetMekm3.FiProfileRow row in Database.dsMekm3.FiProfile.Rows)
                {
                    if (AddFiProfileToTreeView(row, true) != null)
                        count++;
                }
                tvProfiles.Sort();
                // Everything is expanded before the saved states are restored on top.
                tvProfiles.ExpandAll();
                tvProfiles.RestoreCurrentStates();
                tvProfiles.EndUpdate();
            }
            finally
            {
                loading = false;
            }
            return count;
        }
        #endregion

        #endregion


        #region Refresh
        /// <summary>
        /// Writes pending dataset changes first. A rebuild follows only when an edit or a
        /// notification set refresnNeeded.
        /// </summary>
        private void SetChanged()
        {
            Database.Update();
            if (refresnNeeded)
                RefreshData(false);
        }

        /// <summary>
        /// Set by notifications from other workstations and by edits that restructure the tree;
        /// cleared by RefreshData.
        /// </summary>
        bool refresnNeeded = false;
        bool refresnNeededBlink = false;
        Image RefreshImage;
        Image RefreshNeededImage;
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // When a refresh is pending, a normal refresh loads only the changes. When none is
            // pending, a click forces a full rebuild.
            RefreshData(!refresnNeeded);
        }

        /// <summary>
        /// A change of another workstation marks the tree as outdated: the refresh button blinks until
        /// the user refreshes. The notice arrives on the notify client's thread.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs eventargs)
        {
            // Ignored before initialization and for notify modes other than Refresh.
            if (!Initialized || eventargs.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // When called off the UI thread, the same method is queued on the UI thread through
            // BeginInvoke. Without a window handle, the notice is dropped.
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
            // Runs every 500 ms, the designer interval, swapping the two refresh images;
            // RefreshData stops the timer.
            refresnNeededBlink = !refresnNeededBlink;
            if (refresnNeededBlink)
                btnRefresh.Image = RefreshNeededImage;
            else
                btnRefresh.Image = RefreshImage;
        }

        bool refreshing = false;

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Inactive controls ignore the call. A changed user forces a full rebuild, because
            // which nodes are visible and gray depends on rights; otherwise only a pending refresh
            // is carried out.
            if (!Activated) return;
            bool forceRepaint = SetSoftwareRights(softwareUser);
            EnableSoftwareRights();
            if (refreshing) return;
            
            if (forceRepaint)
            {
                RefreshData(true);
            }
            else if (refresnNeeded)
            {
                RefreshData(false);
            }
            return;
        }

        /// <summary>
        /// Setzt bei Änderungen die Daten im TreeView auf den neusten Stand.
        /// </summary>
        public void RefreshData(bool forceRepaint)
        {

            // The guard also blocks drags: DragStart and DragComplete cancel while a refresh runs.
            // Reaching this early return skips SelectionChanged too.
            if (refreshing) return;
            refreshing = true;
            Cursor saveCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime CurrentTime = DateTime.Now;

                // The non-short-circuit | runs both fills even when the first one already reports
                // changes.
                Database.FillUITable(Mekm3DataSet.UITables.Tables, LastUpdate);
                bool changed = Database.FillUITable(Mekm3DataSet.UITables.FiProfile, LastUpdate) |
                               Database.FillUITable(Mekm3DataSet.UITables.FiProfileGroups, LastUpdate);

                // The pending-refresh blink ends here whether or not any data changed.
                tmrRefreshNeededBlink.Stop();
                refresnNeeded = false;
                refresnNeededBlink = false;
                btnRefresh.Image = RefreshImage;
                if (changed || forceRepaint)
                {
                    LastUpdate = CurrentTime;
                    
                    actualFiProfileCount = LoadFiProfiles();
                    this.Text = CommonTranslations.FinanceProfiles + " (" + actualFiProfileCount.ToString() + ")";

                    AdjustSoftwareRightsInTree();
                }
            
                // The selection rows are reset and then re-resolved from the selected node's
                // prefix. The root leaves everything empty, group and scope nodes fill the group
                // row, and any other node is treated as a profile.
                selectedFiProfileGroupRow = null;
                selectedFiProfileRow = null;
                SelectedFiProfileGuid = Guid.Empty;
                SelectedFiProfileGroupGuid = Guid.Empty;
                // An empty tree leaves all four fields empty.
                TreeNode node = tvProfiles.Nodes.Count == 0 ? null : tvProfiles.SelectedNode;
                if (node != null)
                {
                    Guid guid = ((TreeNodeEx)node.Tag).Guid;
                    switch (node.Name[0])
                    {
                        case '0':
                            break;
                        case 'G':
                            SelectedFiProfileGroupGuid = guid;
                            selectedFiProfileGroupRow = Database.dsMekm3.FiProfileGroups.FindByGroupID(guid);
                            break;
                        case 'R':
                            SelectedFiProfileGroupGuid = guid;
                            selectedFiProfileGroupRow = Database.dsMekm3.FiProfileGroups.FindByGroupID(guid);
                            break;
                        default:
                            SelectedFiProfileGuid = guid;
                            selectedFiProfileRow = Database.dsMekm3.FiProfile.FindByID(guid);
                            break;
                    }
                }
            }
            finally
            {
                Cursor.Current = saveCursor;
                refreshing = false;
            }
            // Raised after the finally block, so listeners always see the freshly resolved rows,
            // even when no data changed.
            OnSelectionChanged();  
        }

        #endregion

        #region Buttons

        private void EnableDelete()
        {
            // Delete requires the delete right and exactly one selected node that is neither the
            // root nor a scope.
            btnDelete.Enabled = mnuDelete.Enabled =
                mayDelete &&
                (tvProfiles.SelNode != null) &&
                (tvProfiles.SelNode.Parent != null) &&
                (tvProfiles.SelNode.Name[0] != 'R') &&
                tvProfiles.SelNodes.Count == 1;
            // The remaining plain menu items, such as add folder and new profile, follow the add
            // right. Separators are skipped by the type test.
            foreach (ToolStripItem mnuItem in contextMenu.Items)
            {
                if (mnuItem.GetType() != typeof(ToolStripMenuItem)) continue;
                if (mnuItem == mnuDelete || mnuItem == mnuMove || mnuItem == mnuCopySettings) continue;
                mnuItem.Enabled = mayAdd;
            }
            // Copying requires the view right and a selected profile; moving requires the delete
            // right and a selected group or profile.
            btnCopySettings.Enabled = mayView &&
                (tvProfiles.SelNode != null) &&
                (tvProfiles.SelNode.Parent != null) &&
                (tvProfiles.SelNode.Name[0] == 'X');
            mnuCopySettings.Enabled = mayView &&
                (tvProfiles.SelNode != null) &&
                (tvProfiles.SelNode.Parent != null) &&
                (tvProfiles.SelNode.Name[0] == 'X');
            mnuMove.Enabled = mayDelete &&
                (tvProfiles.SelNode != null) &&
                (tvProfiles.SelNode.Parent != null) &&
                (tvProfiles.SelNode.Name[0] == 'X' || tvProfiles.SelNode.Name[0] == 'G');
        }

        private void tvProfiles_BeforeSelNodeChanged(object sender, MWCancelEventArgs e)
        {
        }

        private void tvProfiles_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
        {
            try
            {
                Main.IncBusy(true);
                // Recomputes selectedGroup and selectedScope. A profile uses its parent's Guid as
                // group, so a profile at the root gives Guid.Empty and FindScope returns
                // Guid.Empty for it.
                if (tvProfiles.SelNode == null)
                {
                    selectedGroup = Guid.Empty;
                    selectedScope = Guid.Empty;
                }
                else if (tvProfiles.SelNode.Name[0] == 'X')
                {
                    selectedGroup = ((TreeNodeEx)tvProfiles.SelNode.Parent.Tag).Guid;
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
                    selectedScope = selectedGroup;
                }
                else
                {
                    selectedGroup = Guid.Empty;
                    selectedScope = Guid.Empty;
                }
                // RefreshData resolves the selected rows and raises SelectionChanged.
                // EnableSoftwareRights then recomputes the rights for the new selectedScope.
                RefreshData(false);
                EnableSoftwareRights();
            }
            finally
            {
                Main.DecBusy();
            }
        }

        private string GetNewFolderName()
        {
            int count = 0;
            string newFolderName;
            // Counts up from 1 until no group row has the name, so gaps are filled. With "… 1"
            // deleted and "… 2" present, the result is "… 1". Single quotes are doubled for the
            // DataTable.Select filter.
            do
            {
                count++;
                newFolderName = Translate("Financeprofilegroup", "Finanzprofilgruppe") + " " + count.ToString();
            }
            while (Database.dsMekm3.FiProfileGroups.Select("Name = '" + newFolderName.Replace("'", "''") + "'").Length > 0);
            return newFolderName;
        }

        private string GetNewFiProfileName()
        {
            int count = 0;
            string newProfileName;
            // Same scheme for profile names, checked against all FiProfile rows regardless of
            // scope.
            do
            {
                count++;
                newProfileName = Translate("FinanceProfile", "Finanzprofil") + " " + count.ToString();
            }
            while (Database.dsMekm3.FiProfile.Select("Name = '" + newProfileName.Replace("'", "''") + "'").Length > 0);
            return newProfileName;
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            // The main view switches to the properties tab before the row is created.
            Main.Goto(ctrlMain.MainTrees.FiProfiles, ctrlMain.SubTabs.Properties);
            Guid guid = Guid.NewGuid();
            string newFolderName = GetNewFolderName();
            // The new group is placed under selectedGroup in selectedScope and is never a scope
            // itself.
            DataSetMekm3.FiProfileGroupsRow row =
                Database.dsMekm3.FiProfileGroups.AddFiProfileGroupsRow(guid, null, MekmGuids.GuidFinanceProfileGroupIcon,
                                            newFolderName, "", selectedGroup,
                                            false, selectedScope);
            TreeNode tn = AddFiProfileGroupToTreeView(row);
            // The node is added directly and refresnNeeded is not set, so SetChanged writes the
            // row without rebuilding the tree.
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(tn, true);
        }

        /// <summary>
        /// Creates a profile with default values in the given group and scope and returns its new
        /// Guid. The numeric arguments are passed on as they stand.
        /// </summary>
        public Guid AddDefaultFiProfile(Guid Scope, Guid Group)
        {
            Main.Goto(ctrlMain.MainTrees.FiProfiles, ctrlMain.SubTabs.Properties);
            Guid guidp = Guid.NewGuid();
            string name = GetNewFiProfileName();
            DataSetMekm3.FiProfileRow row = Database.dsMekm3.FiProfile.AddFiProfileRow(
                guidp,
                null,
                DateTime.Now,
                Globals.NullDate,
                MekmGuids.GuidFinanceProfileIcon,
                name,
                "",
                Group,
                Scope,
                false,
                false,
                false,
                false,
                0,
                0,
                0,
                0,
                1,
                1,
                1,
                1);
            TreeNode tn = AddFiProfileToTreeView(row, false);
            // The shown count and the title are updated by hand, since no reload happens here.
            actualFiProfileCount++;
            this.Text = CommonTranslations.FinanceProfiles + " (" + actualFiProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(tn, true);
            return guidp;
        }

        private void btnNewFiProfile_Click(object sender, EventArgs e)
        {
            AddDefaultFiProfile(selectedScope, selectedGroup);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The root and scope nodes cannot be deleted through this method.
            if (tvProfiles.SelectedNode.Parent == null) return;
            if (tvProfiles.SelectedNode.Name[0] == 'R') return;

            TreeNode sourceNode = tvProfiles.SelectedNode;
            String strTyp;
            if (sourceNode.Name[0] == 'G')
            {
                // Only empty groups may be deleted; any child node, group or profile, blocks it.
                if (sourceNode.Nodes.Count > 0)
                {
                    frmInfoBox.ShowDialog(this, CommonTranslations.DeleteGroup, Translate("GroupNotEmpty", "Die Gruppe ist nicht leer!\n" +
                        "Nur leere Gruppen können gelöscht werden."), frmInfoBox.InfoIcons.OK);
                    return;
                }
                DataSetMekm3.FiProfileGroupsRow rowg = Database.dsMekm3.FiProfileGroups.FindByGroupID(((TreeNodeEx)sourceNode.Tag).Guid);
                if (rowg == null)
                {
                    frmInfoBox.ShowDialog(this, CommonTranslations.DeleteGroup, Translate("GroupNotFound", "Gruppe nicht gefunden!"), frmInfoBox.InfoIcons.OK);
                    return;
                }
                strTyp = string.Format(Translate("DeleteFinanceProfileGroupQuestion", "Finanzprofilgruppe '{0}' löschen"), tvProfiles.SelectedNode.Text);
                if (frmQuestionBox.ShowYesNoDialog(this, CommonTranslations.DeleteGroup, strTyp) == DialogResult.Yes)
                {
                    TreeNode node = tvProfiles.SelectedNode;
                    // The selection moves to the next sibling, else the previous one, else the
                    // parent, before the node is removed, so the selection never refers to a
                    // removed node.
                    if (node.NextNode != null)
                    {
                        tvProfiles.SelectSingleNode(node.NextNode, true);
                    }
                    else if (node.PrevNode != null)
                    {
                        tvProfiles.SelectSingleNode(node.PrevNode, true);
                    }
                    else if (node.Parent != null)
                    {
                        tvProfiles.SelectSingleNode(node.Parent, true);
                    }
                    node.Remove();
                    rowg.Delete();
                    this.refresnNeeded = true;
                    SetChanged();
                }
            }
            else
            {
                string strName;
                // Deleting a profile relies on selectedFiProfileRow, which RefreshData resolved;
                // without it nothing happens.
                if (selectedFiProfileRow != null) strName = selectedFiProfileRow.Name;
                else return;
                Guid actualID = selectedFiProfileRow.ID;
                int count = 0;
                // Counts modules that reference the profile, so the question can warn how many
                // modules use it.
                count = Database.dsMekm3.Modules.Select("FinanceProfile = '" + actualID.ToString() + "'").Length;
                if (count > 0)
                {
                    strTyp = string.Format(Translate("DeleteUsedFinanceProfileQuestion", "Dieses Finanzprofil ist derzeit {0} Modulen zugewiesen!"), count.ToString()) +
                                "\n" + string.Format(Translate("DeleteFinanceProfileNevertheless", "Das Finanzprofil '{0}' jetzt trotzdem löschen?"), strName);
                }
                else
                {
                    strTyp = string.Format(Translate("DeleteFinanceProfileQuestion", "Finanzprofil {0} löschen"), strName);
                }
                if (frmQuestionBox.ShowYesNoDialog(this, CommonTranslations.DeleteProfile, strTyp) == DialogResult.Yes)
                {
                    DataSetMekm3.FiProfileRow rowk = selectedFiProfileRow;
                    TreeNode node = tvProfiles.SelectedNode;
                    if (node.NextNode != null)
                    {
                        tvProfiles.SelectSingleNode(node.NextNode, true);
                    }
                    else if (node.PrevNode != null)
                    {
                        tvProfiles.SelectSingleNode(node.PrevNode, true);
                    }
                    else if (node.Parent != null)
                    {
                        tvProfiles.SelectSingleNode(node.Parent, true);
                    }
                    node.Remove();
                    rowk.Delete();
                    // Modules that used the deleted profile get Guid.Empty as their finance
                    // profile.
                    foreach (DataSetMekm3.ModulesRow rowm in Database.dsMekm3.Modules.Select("FinanceProfile = '" + actualID.ToString() + "'"))
                    {
                        rowm.FinanceProfileGuid = Guid.Empty;
                    }
                    this.refresnNeeded = true;
                    SetChanged();
                }
            }
        }

        private void btnCopySettings_Click(object sender, EventArgs e)
        {
            // A selection that is not a profile finds no FiProfile row and returns without
            // copying. Otherwise the copy is placed in the same group and scope as the source.
            if (tvProfiles.SelNode == null) return;
            Guid guid = ((TreeNodeEx)tvProfiles.SelNode.Tag).Guid;
            DataSetMekm3.FiProfileRow sRow = Database.dsMekm3.FiProfile.FindByID(guid);
            if (sRow == null) return;
            CopyProfile(sRow, sRow.ParentGroup, sRow.ParentScope);
        }

        private void CopyProfile(DataSetMekm3.FiProfileRow sRow, Guid ParentGroup, Guid ParentScope)
        {
            Main.Goto(ctrlMain.MainTrees.FiProfiles, ctrlMain.SubTabs.Properties);
            string profilename = sRow.Name;
            // CopyXOf is a format string containing "{0}" for the copy number. CopyOf is the plain
            // prefix for the first copy.
            string newprofilenames = CommonTranslations.CopyXOf;
            try
            {
                // Any existing copy prefix is stripped so copies of copies do not stack prefixes.
                // Suppose CopyOf were "Copy of" and CopyXOf "Copy {0} of". For "Copy 3 of Base",
                // firstpart is "Copy " and lastpart " of". rest becomes "3 of Base", " of" is
                // found at index 1, and the base name becomes "Base".
                if (profilename.StartsWith(CommonTranslations.CopyOf))
                {
                    profilename = profilename.Substring(CommonTranslations.CopyOf.Length);
                    if (profilename.StartsWith(" "))
                        profilename = profilename.Substring(1);
                }
                else
                {
                    string firstpart = newprofilenames.Substring(0, newprofilenames.IndexOf("{0}"));
                    string lastpart = newprofilenames.Substring(newprofilenames.IndexOf("{0}") + 3);
                    if (profilename.StartsWith(firstpart))
                    {
                        string rest = profilename.Substring(firstpart.Length);
                        int ind = rest.IndexOf(lastpart);
                        if (ind > -1)
                        {
                            profilename = rest.Substring(ind + lastpart.Length);
                            if (profilename.StartsWith(" "))
                                profilename = profilename.Substring(1);
                        }
                    }
                }
            }
            catch { }
            string newname = CommonTranslations.CopyOf + " " + profilename;
            // Names are cut to 40 characters, both here and in each numbered attempt.
            if (newname.Length > 40) newname = newname.Substring(0, 40);
            // If "Copy of Base" is taken, numbering starts at 2: "Copy 2 of Base", then "Copy 3 of
            // Base", and so on until a free name is found.
            if (Database.dsMekm3.FiProfile.Select("Name = '" + newname.Replace("'", "''") + "'").Length > 0)
            {
                int count = 1;
                do
                {
                    count++;
                    newname = string.Format(newprofilenames, count.ToString()) + " " + profilename;
                    if (newname.Length > 40) newname = newname.Substring(0, 40);
                }
                while (Database.dsMekm3.FiProfile.Select("Name = '" + newname.Replace("'", "''") + "'").Length > 0);
            }

            // The copy gets a new Guid and creation time. It keeps the source's icon, description
            // and all cost and profit settings, and the target group and scope come from the
            // arguments.
            DataSetMekm3.FiProfileRow row = Database.dsMekm3.FiProfile.AddFiProfileRow(Guid.NewGuid(), null, DateTime.Now, Globals.NullDate,
                sRow.Icon, 
                newname, 
                sRow.Description, 
                ParentGroup, ParentScope,
                sRow.UseCostPerLoginHour,
                sRow.UseCostPerUsedHour,
                sRow.UseProfitPerLoginHour,
                sRow.UseProfitPerUsedHour,
                sRow.CostPerLoginHour,
                sRow.CostPerUsedHour,
                sRow.ProfitPerLoginHour,
                sRow.ProfitPerUsedHour,
                sRow.CostTypeLoginHour,
                sRow.CostTypeUsedHour,
                sRow.ProfitTypeLoginHour,
                sRow.ProfitTypeUsedHour);
            TreeNode tn = AddFiProfileToTreeView(row, false);
            SetChanged();
            isNewNode = true;
            tvProfiles.SelectSingleNode(tn, true);
        }

        #endregion

        #region treeview events

        private void tvProfiles_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click selects the node under the mouse so the context menu acts on it.
                // Over empty space GetNodeAt returns null.
                tvProfiles.SelectedNode = tvProfiles.GetNodeAt(e.Location);
            }
        }

        private void tvProfiles_KeyUp(object sender, KeyEventArgs e)
        {
            // The Delete key does the same as the delete button, but only while that button is
            // enabled.
            if (e.KeyCode == Keys.Delete && btnDelete.Enabled)
            {
                btnDelete_Click(null, null);
            }
        }

        #region Drag & Drop

        /// <summary>
        /// Startet den Sourcenode bei Drag-Bewegung.
        /// </summary>
        private void tvProfiles_DragStart(object sender, DragStartExEventArgs e)
        {
            // check read rights
            if (actualSoftwareUser != null)
            {
                // Dragging needs the view right on the node's scope, which is found by walking up
                // the tree.
                if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesView, FindScope(e.Node)))
                {
                    e.Cancel = true;
                    return;
                }
            }
            // do not drag root directory
            if (((TreeNodeEx)e.Node.Tag).Guid == Guid.Empty)
            {
                e.Cancel = true;
                return;
            }
            // do not drag scopes
            if (e.Node.Name[0] == 'R')
            {
                e.Cancel = true;
                return;
            }
            // if refresh is busy
            if (refreshing)
            {
                e.Cancel = true;
                return;
            }
            // check write rights
            if (e.Node.Name[0] == 'G')
            {
                if (actualSoftwareUser != null)
                {
                    // Moving a group needs the delete right on its scope.
                    if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesDelete, FindScope(e.Node)))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // do not copy groups
                e.AllowDrag = DragDropMode.Move;
                return;
            }
            else
            {
                if (actualSoftwareUser != null)
                {
                    // Without the delete right, a profile may still be dragged, but only as a
                    // copy.
                    if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesDelete, FindScope(e.Node)))
                        e.AllowDrag = DragDropMode.Copy;
                }
            }
            // Rights are recomputed and DragLeave is armed only for drags that were accepted.
            EnableSoftwareRights();
            CatchDragLeave = true;
        }

        private void tvProfiles_DragLeave(object sender, EventArgs e)
        {
            // Refreshes once when an accepted drag leaves the tree.
            if (CatchDragLeave)
            {
                CatchDragLeave = false;
                RefreshData(false);
            }
        }

        private void tvProfiles_MultiDragComplete(object sender, RWMultiDragCompleteEventArgs e)
        {
            tvProfiles.SelectedNode.EnsureVisible();
        }

        private void tvProfiles_MayDrop(object sender, RWDragMayDropEventArgs e)
        {
            // Drops are accepted only on the root, scopes and groups, and only with the Edit right
            // on the target's scope. Move loops are checked later, in tvProfiles_DragComplete
            // through mayMove.
            if (e.Node == null)
            {
                e.MayDrop = false;
                return;
            }
            if (e.Node.Name[0] != 'G' && e.Node.Name[0] != 'R' && e.Node.Name[0] != '0')
            {
                e.MayDrop = false;
                return;
            }
            if (actualSoftwareUser != null)
            {
                if (!actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesEdit, FindScope(e.Node)))
                    e.MayDrop = false;
            }
        }

        /// <summary>
        /// Sets the scope of all sub nodes.
        /// </summary>
        private void SetScopeInSubNodes(TreeNode node, Guid ScopeID)
        {
            // change scopes of all subitems
            foreach (TreeNode childNode in node.Nodes)
            {
                // Groups are handled recursively, depth first, and their rows then get the new
                // scope. Nested scope nodes are not touched.
                if (childNode.Name[0] == 'G')
                {
                    SetScopeInSubNodes(childNode, ScopeID);
                    Database.dsMekm3.FiProfileGroups.FindByGroupID(((TreeNodeEx)childNode.Tag).Guid).ParentScope = ScopeID;
                }
                else if (childNode.Name[0] == 'X')
                {
                    DataSetMekm3.FiProfileRow prow = Database.dsMekm3.FiProfile.FindByID(((TreeNodeEx)childNode.Tag).Guid);
                    // Profile rows that cannot be found are skipped.
                    if (prow != null) prow.ParentScope = ScopeID;
                }
            }
        }

        /// <summary>
        /// Maps each group Guid, and Guid.Empty for the root, to its tree node. A null value marks
        /// a group or scope hidden for lack of rights. LoadProfileGroups rebuilds the map.
        /// </summary>
        private Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

        /// <summary>
        /// Verschiebt den Sourcenode in die Gruppe des Destnodes.
        /// </summary>
        private void tvProfiles_DragComplete(object sender, RWDragCompleteEventArgs e)
        {
            if (refreshing)
            {
                e.Cancel = true;
                return;
            }
            Guid destNode;
            Guid ScopeID;
            // The target decides the new parent and scope. No target or the root gives Guid.Empty
            // for both, a scope gives its own Guid for both, and a group gives its scope through
            // FindScope. Dropping on a profile cancels.
            if (e.DestNode == null || e.DestNode.Name[0] == '0')
            {
                destNode = Guid.Empty;
                ScopeID = Guid.Empty;
            }
            else if (e.DestNode.Name[0] == 'R')
            {
                destNode = ((TreeNodeEx)e.DestNode.Tag).Guid;
                ScopeID = destNode;
            }
            else if (e.DestNode.Name[0] == 'G')
            {
                destNode = ((TreeNodeEx)e.DestNode.Tag).Guid;
                ScopeID = FindScope(destNode);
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
            // A group moves only if mayMove allows it. Otherwise nothing is written and the drag
            // is not cancelled.
            if (e.SourceNode.Name[0] == 'G')
            {
                if (mayMove(e.SourceNode, e.DestNode))
                {
                    SetScopeInSubNodes(e.SourceNode, ScopeID);
                    DataSetMekm3.FiProfileGroupsRow sRow =
                        Database.dsMekm3.FiProfileGroups.FindByGroupID(((TreeNodeEx)e.SourceNode.Tag).Guid);
                    sRow.Parent = destNode;
                    sRow.ParentScope = ScopeID;
                    SetChanged();
                }
            }
            else
            {
                DataSetMekm3.FiProfileRow sRow = Database.dsMekm3.FiProfile.FindByID(((TreeNodeEx)e.SourceNode.Tag).Guid);
                // The drag effect chooses between duplicating and reparenting a profile. DragStart
                // has already restricted profiles to copy for users without the delete right.
                if (e.Effects == DragDropEffects.Copy)
                {
                    CopyProfile(sRow, destNode, ScopeID);
                }
                else
                {
                    sRow.ParentGroup = destNode;
                    sRow.ParentScope = ScopeID;
                }
                SetChanged();
            }
        }

        #endregion

        private Guid FindScope(TreeNode node)
        {
            // Walks up the tree to the nearest scope node. For X:C under G:B under R:A, the result
            // is A. The root, or a node without a parent, gives Guid.Empty.
            if (node.Name[0] == '0' || node.Parent == null) return Guid.Empty;
            if (node.Name[0] == 'R') return ((TreeNodeEx)node.Tag).Guid;
            return FindScope(node.Parent);
        }

        private Guid FindScope(Guid groupID)
        {
            // Same search over the group rows instead of the tree nodes, following Parent until a
            // row with IsScope is found.
            if (groupID == Guid.Empty) return Guid.Empty;
            DataSetMekm3.FiProfileGroupsRow groupRow = Database.dsMekm3.FiProfileGroups.FindByGroupID(groupID);
            if (groupRow.IsScope) return groupID;
            return FindScope(groupRow.Parent);
        }

        #endregion

        #region Search

        /// <summary>
        /// Kept in lowercase and offered again as the default text in the search dialog.
        /// </summary>
        private string searchString = "";

        private frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.SearchBeginning;

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (tvProfiles.Nodes.Count == 0) return;
            // On OK, the next, previous and exit buttons appear, the criteria are stored, and a
            // forward search starts from the current selection.
            using (frmGetSearchValue frm = new frmGetSearchValue(DialogTranslations.SearchModul, searchString))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    btnSearchNext.Visible = true;
                    btnSearchPrev.Visible = true;
                    btnSearchExit.Visible = true;
                    searchString = frm.SearchString.ToLower();
                    searchType = frm.SearchType;
                    btnSearchNext_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Shows the next find.
        /// </summary>
        /// <param name="node">Node to show.</param>
        private TreeNode ShowNode(TreeNode node)
        {
            // Only the direct parent is expanded; LoadFiProfiles has already expanded the whole
            // tree.
            if (node.Parent != null && !node.Parent.IsExpanded)
                node.Parent.Expand();
            tvProfiles.SelectSingleNode(node, true);
            return node;
        }

        /// <summary>
        /// Compares the node.
        /// </summary>
        /// <param name="node">Node to compare with the search string.</param>
        private bool CompareNode(TreeNode node)
        {
            // The node text is lowercased to match the stored search string. SearchBeginning
            // matches on StartsWith, SearchCompleteText on EndsWith and SearchParts on Contains.
            // Any other type never matches.
            switch (searchType)
            {
                case frmGetSearchValue.SearchTypes.SearchBeginning:
                    return node.Text.ToLower().StartsWith(searchString);
                case frmGetSearchValue.SearchTypes.SearchCompleteText:
                    return node.Text.ToLower().EndsWith(searchString);
                case frmGetSearchValue.SearchTypes.SearchParts:
                    return node.Text.ToLower().Contains(searchString);
            }
            return false;
        }

        private TreeNode GetNextNode(TreeNode node)
        {
            // Pre-order step: the first child, else the next sibling, else the next sibling of the
            // nearest ancestor that has one. After the last node of the tree the result is null.
            if (node.Nodes.Count > 0) return node.Nodes[0];
            if (node.NextNode != null) return node.NextNode;
            do
            {
                node = node.Parent;
            }
            while (node != null && node.NextNode == null);
            return node == null ? null : node.NextNode;
        }

        private TreeNode ShowNextNode(TreeNode node)
        {
            TreeNode newNode = node;
            // The start node itself is never tested; the search begins at the node after it.
            do
            {
                newNode = GetNextNode(newNode);
                if (newNode != null && CompareNode(newNode))
                {
                    return ShowNode(newNode);
                }
            }
            while (newNode != null);
            return null;
        }

        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            // Searches forward from the selection, or from the root when nothing is selected. At
            // the end the user may wrap around and restart from the root. The root itself is never
            // tested because the start node is skipped.
            if (ShowNextNode(tvProfiles.SelNode ?? tvProfiles.Nodes[0]) == null)
            {
                if (frmQuestionBox.ShowYesNoDialog(FindForm(), "Mobile Easykey Manager",
                    DialogTranslations.SearchEndReached) == DialogResult.Yes)
                {
                    if (ShowNextNode(tvProfiles.Nodes[0]) == null)
                    {
                        // Nothing matched even after wrapping, so the search buttons are hidden
                        // again.
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSearchExit.Visible = false;
                        frmInfoBox.ShowDialog(FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        private TreeNode GetPrevNode(TreeNode node)
        {
            // Reverse pre-order step: the deepest last descendant of the previous sibling, else
            // the parent.
            if (node.PrevNode != null)
            {
                node = node.PrevNode;
                while (node.Nodes.Count > 0)
                {
                    node = node.Nodes[node.Nodes.Count - 1];
                }
                return node;
            }
            return node.Parent;
        }
        private TreeNode ShowPrevNode(TreeNode node)
        {
            TreeNode newNode = node;
            do
            {
                newNode = GetPrevNode(newNode);
                if (newNode != null && (CompareNode(newNode)))
                {
                    return ShowNode(newNode);
                }
            }
            while (newNode != null);
            return null;
        }

        private void btnSearchPrev_Click(object sender, EventArgs e)
        {
            if (ShowPrevNode(tvProfiles.SelNode ?? tvProfiles.Nodes[0]) == null)
            {
                if (frmQuestionBox.ShowYesNoDialog(FindForm(), "Mobile Easykey Manager",
                    DialogTranslations.SearchBeginReached) == DialogResult.Yes)
                {
                    TreeNode node = tvProfiles.Nodes[0];
                    // Wrapping backward starts at the deepest last node of the tree. That node is
                    // tested directly, because ShowPrevNode skips its start node.
                    while (node.Nodes.Count > 0)
                    {
                        node = node.Nodes[node.Nodes.Count - 1];
                    }
                    if (CompareNode(node))
                    {
                        ShowNode(node);
                    }
                    else if (ShowPrevNode(node) == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSearchExit.Visible = false;
                        frmInfoBox.ShowDialog(FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        private void btnSearchExit_Click(object sender, EventArgs e)
        {
            // Only the buttons are hidden; searchString and searchType stay for the next search.
            btnSearchNext.Visible = false;
            btnSearchPrev.Visible = false;
            btnSearchExit.Visible = false;
        }

        #endregion

        #region SoftwareRights
 
        /// <summary>
        /// A null user means no restriction: every rights check in this class is skipped when it is
        /// null.
        /// </summary>
        SoftwareUser actualSoftwareUser;
 
        bool mayView = true;

        bool mayAdd = true;

        bool mayDelete = true;

        private bool SetSoftwareRights(SoftwareUser softwareUser)
        {
            // Returns false when the user is unchanged. While the control is not activated it
            // returns true without storing the user. The override RefreshData treats true as a
            // reason to force a rebuild.
            if (actualSoftwareUser == softwareUser) return false;
            if (!Activated) return true;
            actualSoftwareUser = softwareUser;
            // No user or an admin gets every right at once. For other users the flags are computed
            // by EnableSoftwareRights.
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayView = true;
                mayAdd = true;
                mayDelete = true;
            }
            return true;
        }

        private void EnableSoftwareRights()
        {
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayView = true;
                mayAdd = true;
                mayDelete = true;
            }
            else
            {
                // Adding and deleting both require the view right too. All three rights are
                // checked for the selected scope, which is Guid.Empty at the root.
                mayView = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesView, selectedScope);
                mayAdd = mayView && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesEdit, selectedScope);
                mayDelete = mayView && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesDelete, selectedScope);
            }
            // Applies the new flags to the buttons and menu items.
            EnableDelete();
        }

        private void AdjustSoftwareRightsInTree()
        {
            // Admins and sessions without a user see every node in the normal colour. Otherwise
            // the walk starts at the root with the view right for Guid.Empty.
            if (tvProfiles.Nodes.Count == 0) return;
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                EnableAllNodes(tvProfiles.Nodes[0]);
            }
            else
            {
                AdjustSubNodes(tvProfiles.Nodes[0], actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesView, Guid.Empty));
            }
        }

        /// <summary>
        /// Adjusts the sub nodes.
        /// </summary>
        /// <param name="groupnode">Group node.</param>
        /// <param name="hasRight">If true hasright.</param>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight)
        {
            // A node without the view right gets gray text. Scope nodes check the right again for
            // their own Guid, while root and group nodes pass the inherited right down. With no
            // right at the root but the right for scope A, A's subtree is normal and root-level
            // groups are gray.
            if (hasRight)
            {
                tvProfiles.ChangeForeColor(groupnode, SystemColors.ControlText);
            }
            else
            {
                tvProfiles.ChangeForeColor(groupnode, SystemColors.GrayText);
            }
            foreach (TreeNode node in groupnode.Nodes)
            {
                if (node.Name[0] == '0')
                {
                    AdjustSubNodes(node, hasRight);
                }
                else if (node.Name[0] == 'R')
                {
                    TreeNodeEx nodeEx = (TreeNodeEx)node.Tag;
                    AdjustSubNodes(node, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceProfilesView, nodeEx.Guid));
                }
                else if (node.Name[0] == 'G')
                {
                    AdjustSubNodes(node, hasRight);
                }
                else if (hasRight)
                {
                    tvProfiles.ChangeForeColor(node, SystemColors.ControlText);
                }
                else
                {
                    tvProfiles.ChangeForeColor(node, SystemColors.GrayText);
                }
            }
        }

        private void EnableAllNodes(TreeNode node)
        {
            // Resets every node of the subtree to the normal text colour.
            tvProfiles.ChangeForeColor(node, SystemColors.ControlText);
            foreach (TreeNode childNode in node.Nodes)
            {
                EnableAllNodes(childNode);
            }
        }
        #endregion

        /// <summary>
        /// Orders siblings: scopes first, then groups, then everything else. Within a class, nodes
        /// are ordered by TreeNodeEx.Type through the sorttab table, then by text using
        /// String.Compare.
        /// </summary>
        public class ProfileNodeSorter : System.Collections.IComparer
        {
            /// <summary>
            /// Indexed by Type + 1, so a Type of -1 reads the first entry.
            /// </summary>
            private static int[] sorttab =  { -1, 0, 2, 3, 6, 1, 4, 5 };

            public int Compare(object x, object y)
            {
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;
                // Scopes first
                if (tx.Name[0] == 'R' && ty.Name[0] != 'R') return -1;
                if (tx.Name[0] != 'R' && ty.Name[0] == 'R') return 1;
                if (tx.Name[0] == 'G' && ty.Name[0] != 'G') return -1;
                if (tx.Name[0] != 'G' && ty.Name[0] == 'G') return 1;
                try
                {
                    // A node without a Tag counts as 0. A Type outside the table raises
                    // IndexOutOfRangeException, which is caught so the pair falls back to text
                    // comparison.
                    int sortvalue1 = tx.Tag == null ? 0 : sorttab[((TreeNodeEx)tx.Tag).Type + 1];
                    int sortvalue2 = ty.Tag == null ? 0 : sorttab[((TreeNodeEx)ty.Tag).Type + 1];
                    if (sortvalue1 < sortvalue2) return -1;
                    if (sortvalue1 > sortvalue2) return 1;
                }
                catch (IndexOutOfRangeException)
                {
                }
                return String.Compare(tx.Text, ty.Text);
            }

        }

    }
}
