/*
 * Shows profile groups and profiles from the database as a tree, greys out entries the current
 * user has no rights for, tracks which profiles are selected, and lets the user search node texts
 * forwards and backwards. LoadTreeView fills the profiles table for the requested types and passes
 * it with the group table to LoadProfiles, which rebuilds the tree: root node, scope groups, a
 * first colouring, pruning of scopes the user may not view, plain groups, profiles, then a final
 * colouring. The first character of a node's Name tells its kind: '0' root, 'R' scope group, 'G'
 * plain group, 'X' profile, and most methods branch on it. GroupNodesQuickSearch links group Guids
 * to nodes while groups and profiles are attached, and every selection change rebuilds the three
 * selection collections from the tree's selected nodes. SetSoftwareRights reruns LoadProfiles on
 * the cached tables.
 */
using ValsaRa;
using MekmTranslator;
using MEKM3;
using MekmSession;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using IxleRia.SolreLin;
using System.Data;
using MWControlSuite;
using static MEKM3.MekmUserSettings;
using RenveTix.DataSetProfilesTableAdapters;
using MEKM3.DbIcons;

namespace RenveTix
{
    /// <summary>
    /// TreeView-Element zum Anzeigen der Profile
    /// </summary>
    public partial class ProfileTreeView : TransUserControl, SoftwareRightsAdjustable, ITreeViewSelectNodes
    {
        /// <summary>
        /// Raised by OnSelectionChanged, after the selection collections have been rebuilt from the
        /// tree.
        /// </summary>
        public event EventHandler SelectionChanged;
        public IxleRia.RwTreeViews.RwTreeViewExSave tv { get { return tvItems; } }

        /// <summary>
        /// Used as a set of profile Guids (key and value are the same Guid); only profile nodes are
        /// added, so selecting a group puts every profile below it in here.
        /// </summary>
        Dictionary<Guid, Guid> selectedItems = new Dictionary<Guid, Guid>();
        /// <summary>
        /// Maps a selected profile node's full Name, such as "X:" plus the Guid, to the profile
        /// Guid.
        /// </summary>
        Dictionary<String, Guid> selectedItemsNodes = new Dictionary<String, Guid>();
        /// <summary>
        /// Scopes of the selected profiles; AdjustSoftwareRightsInTree reads whatever the last
        /// selection left here, also during a reload.
        /// </summary>
        List<Guid> selectedScopes = new List<Guid>();

        /// <summary>
        /// Number of profile rows counted by the last LoadProfiles, including rows whose parent was
        /// pruned and that got no node.
        /// </summary>
        int ItemsCount;

        /// <summary>
        /// Default rights mask until LoadTreeView replaces it with its Right argument.
        /// </summary>
        SoftwareUser.ScopeRightNames right = SoftwareUser.ScopeRightNames.ProfilesAdd | SoftwareUser.ScopeRightNames.ProfilesEdit | SoftwareUser.ScopeRightNames.ProfilesView;
        /// <summary>
        /// Doubles as a marker: HasRightForAllSelectedNodes treats any node with exactly this
        /// ForeColor as lacking rights, so it must differ from SystemColors.ControlText or every
        /// enabled node would read as locked.
        /// </summary>
        Color noRightsColor = SystemColors.GrayText;

        /// <summary>
        /// Group Guid to node; Guid.Empty is the root. A null value marks a pruned scope or a group
        /// under one, and rows that find null are skipped, while a Guid with no entry falls back to
        /// the root.
        /// </summary>
        Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

        /// <summary>
        /// Kept so SetSoftwareRights can rebuild the tree without going back to the database.
        /// </summary>
        DataSetProfiles.ProfileGroupsDataTable dtProfileGroups;
        DataSetProfiles.ProfilesDataTable dtProfiles;

        /// <summary>
        /// Null means no rights checks at all: every node is shown in the normal colour.
        /// </summary>
        SoftwareUser actualSoftwareUser = null;

        /// <summary>
        /// Stored lowercased, together with the search mode, so the next/previous buttons keep
        /// using the last dialog input.
        /// </summary>
        string searchString = "";
        frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.StartsWith;

        public ProfileTreeView()
        {
            InitializeComponent();
            // Set after InitializeComponent, because tvItems only exists from then on.
            tvItems.TreeViewNodeSorter = new ItemsNodeSorter();

            // Icon height and image size are set before the four button bitmaps below are taken
            // from Icons.
            Icons.IconHeight = UserSettings.IconHeight;
            this.toolStripProfiles.ImageScalingSize = UserSettings.IconSize;

            btnSearch.Image = Icons.Search.ToBitmap();
            btnSearchNext.Image = Icons.SearchNext.ToBitmap();
            btnSearchPrev.Image = Icons.SearchPrev.ToBitmap();
            btnSerachExit.Image = Icons.SearchExit.ToBitmap();

            btnSearch.ToolTipText = DialogTranslations.Search;
            btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
            btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
            btnSerachExit.ToolTipText = DialogTranslations.SearchExit;
        }

        /// <summary>
        /// Each entry in ProfileTypes runs one more fill into the same table; the kpi entry uses
        /// its own query, the others pass the enum value as the type number. With no types given
        /// the table stays empty and only groups appear.
        /// </summary>
        public void LoadTreeView(string TreeName, SqlConnection Connection, MekmIcons Icons, SoftwareUser.ScopeRightNames Right, SoftwareUser softwareUser, params HybridProfileTypes[] ProfileTypes)
        {
            tvItems.Name = TreeName;

            tvItems.ImageList = Icons.iListIcons;
            tvItems.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;
            right = Right;
            actualSoftwareUser = softwareUser;

            using (ProfileGroupsTableAdapter daProfileGroups = new ProfileGroupsTableAdapter())
            using (ProfilesTableAdapter daProfiles = new ProfilesTableAdapter())
            {
                daProfileGroups.Connection = Connection;
                daProfiles.Connection = Connection;
                // Must stay false, otherwise each fill would throw away the rows of the types
                // filled before it.
                daProfiles.ClearBeforeFill = false;

                dtProfiles = new DataSetProfiles.ProfilesDataTable();
                foreach (HybridProfileTypes iHybridProfileType in ProfileTypes)
                {
                    if (iHybridProfileType == HybridProfileTypes.kpi)
                        daProfiles.FillByKpi(dtProfiles);
                    else
                        daProfiles.FillByProfileType(dtProfiles, (int)iHybridProfileType);
                }
                // The group table is cached in the field in the same statement, before
                // LoadProfiles uses it.
                LoadProfiles(dtProfileGroups = daProfileGroups.GetData(), dtProfiles);
            }
        }

        #region Properties
        bool loaded = false;
        bool noRightsColorForParent = false;
        /// <summary>
        /// When true, a node without rights also greys every ancestor up to the root; the setter
        /// throws ReadOnlyException once loaded is true.
        /// </summary>
        public bool NoRightsColorForParent
        {
            get { return noRightsColorForParent; }
            set
            {
                if (loaded)
                    throw new ReadOnlyException("Write protected after LoadTreeView");
                noRightsColorForParent = value;
            }
        }

        /// <summary>
        /// Colour for nodes without rights; the setter throws ReadOnlyException once loaded is
        /// true.
        /// </summary>
        public Color NoRightsColor
        {
            get { return noRightsColor; }
            set
            {
                if (loaded)
                    throw new ReadOnlyException("Write protected after LoadTreeView");
                noRightsColor = value;
            }
        }

        /// <summary>
        /// enable/disable MultiSelect for Nodes
        /// </summary>
        public TreeViewMultiSelect MultiSelect
        {
            // Passes straight through to the inner tree view.
            get { return tvItems.MultiSelect; }
            set { tvItems.MultiSelect = value; }
        }


        #endregion

        #region Public
        /// <summary>
        /// überprüft, ob der Datensatz ausgewählt ist, wird verwendet, um das Propertiesfenster zu öffnen
        /// </summary>
        public bool IsProfileSelected(Guid ModulID)
        {
            // Only profile Guids are in the set; a group Guid gives false even when that group
            // node is selected.
            return selectedItems.ContainsKey(ModulID);
        }

        /// <summary>
        /// überprüft, ob alle Datensätze ausgewählt sind
        /// </summary>

        public bool IsAllProfilesSelected()
        {
            // Compares with >=, so with ItemsCount 0 this is true even when nothing is selected.
            return (selectedItems.Count >= ItemsCount);
        }

        /// <summary>
        /// Prüft, ob der Benutzer für alle markierten Profile das Changerecht hat
        /// </summary>

        public bool HasRightForAllSelectedNodes()
        {
            // Fails on the first selected node drawn in noRightsColor, or whose root or scope
            // subtree holds such a node.
            foreach (MWTreeNodeWrapper twn in tvItems.SelNodes.Values)
            {
                if (twn.ForeColor == noRightsColor)
                    return false;
                if (!HasRightForAllSelectedSubScopes(twn.Node))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Überprüft, ob der Benutzer für alle SubScopes des Knotens das Recht hat
        /// </summary>
        /// <param name="node"></param>
        private bool HasRightForAllSelectedSubScopes(TreeNode node)
        {
            // Only root and scope nodes are descended into; their children of any kind have their
            // colour checked, but below a plain group or profile child the walk goes no deeper.
            if (node.Name.StartsWith("R:") || node.Name.StartsWith("0:"))
            {
                foreach (TreeNode tn in node.Nodes)
                {
                    if (tn.ForeColor == noRightsColor)
                        return false;
                    if (!HasRightForAllSelectedSubScopes(tn))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// liefert die Anzahl der selektierten Datensätze
        /// </summary>
        public int GetSelectedCount()
        {
            return selectedItems.Count;
        }

        /// <summary>
        /// liefert die ausgewählten Datensätze
        /// </summary>
        public Guid[] GetSelectedProfiles()
        {
            // Order follows the dictionary's enumeration, not the tree order.
            Guid[] guids = new Guid[selectedItems.Count];
            selectedItems.Keys.CopyTo(guids, 0);
            return guids;
        }

        public bool GetSingleSelectedElement(out string Name, out Guid ID, out Guid Icon)
        {
            // Succeeds only with exactly one selected node whose Tag is a TreeNodeEx, which also
            // holds for groups and the root, not just profiles; otherwise returns false with empty
            // values.
            if (tvItems.SelNodes.Count == 1)
                foreach (TreeNode tn in tvItems.SelNodes.Keys)
                {
                    if (tn.Tag != null)
                    {
                        TreeNodeEx tnx = tn.Tag as TreeNodeEx;
                        if (tnx != null)
                        {
                            Name = tn.Text;
                            ID = tnx.Guid;
                            Icon = tnx.Icon;
                            return true;
                        }
                    }
                }
            Name = "";
            ID = Guid.Empty;
            Icon = Guid.Empty;
            return false;
        }

        public Dictionary<string, Guid> GetSelectedProfileNodes()
        {
            // Returns the live dictionary, which the next selection change clears and refills, so
            // a caller that keeps it sees those changes.
            return selectedItemsNodes;
        }

        public DataSetProfiles.ProfilesDataTable GetAllProfiles()
        {
            // Holds rows of all requested types, including rows that got no node because their
            // group was pruned.
            return dtProfiles;
        }

        public void SelectRootNode()
        {
            // Selects only the root, then expands it; an empty tree is left alone.
            if (tvItems.Nodes.Count > 0)
            {
                tvItems.SelectSingleNode(tvItems.Nodes[0], true);
                tvItems.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// Gives full node Names with their kind prefix, for groups and the root too, not bare
        /// profile Guids.
        /// </summary>
        public IEnumerable<string> GetSelectedIDs()
        {
            return GetSelectedNodes();
        }

        public IEnumerable<string> GetSelectedNodes()
        {
            List<string> lRet = new List<string>();
            foreach (TreeNode tn in tvItems.SelNodes.Keys)
                lRet.Add(tn.Name);
            return lRet;
        }

        public Guid SelectedMainGroup
        {
            // Always throws; profiles have no main group.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Names must be full prefixed node Names; Find searches all levels and the first match is
        /// selected, while names not found are skipped.
        /// </summary>
        public void SelectNodes(IEnumerable<string> SelectedNodeNames)
        {
            if (tvItems.Nodes.Count > 0)
            {

                foreach (string id in SelectedNodeNames)
                {
                    var tns = tvItems.Nodes.Find(id, true);
                    if (tns.Length > 0)
                        tvItems.SelectNode(tns[0], true);
                }
                tvItems.Nodes[0].Expand();
            }
        }


        /// <summary>
        /// The session receives only profile Guids, never group Guids.
        /// </summary>
        public Session CreateSession(SqlConnection Connection)
        {
            Session s = new Session(Connection);
            s.AddItemIDs(selectedItems.Keys);
            return s;
        }
        #endregion

        #region Private

        /// <summary>
        /// Order matters: scopes are loaded and coloured first, RemoveScopes then nulls the map
        /// entries of scopes the user may not view, and only after that are plain groups loaded, so
        /// groups under a pruned scope find null and are left out.
        /// </summary>
        private void LoadProfileGroups(DataSetProfiles.ProfileGroupsDataTable dtProfileGroups)
        {
            GroupNodesQuickSearch.Clear();
            TreeNodeCollection tnc = tvItems.Nodes;

            TreeNode tn = tnc.Add("0:" + Guid.Empty.ToString(), CommonTranslations.Profiles, MEKM3.MekmGuids.GuidProfileIcon.ToString(), MEKM3.MekmGuids.GuidProfileIcon.ToString());
            tn.Tag = new TreeNodeEx(tn, Guid.Empty, MEKM3.MekmGuids.GuidProfileIcon, Guid.Empty);
            GroupNodesQuickSearch.Add(Guid.Empty, tn);

            LoadProfileGroups(dtProfileGroups, true);
            AdjustSoftwareRightsInTree(true);
            RemoveScopes(tvItems.Nodes[0]);
            LoadProfileGroups(dtProfileGroups, false);
            tn.Expand();
        }

        /// <summary>
        /// Post-order, so child scopes are handled first and their removal can leave a parent
        /// empty. Only empty 'R' nodes are removed; the root and scopes that still have children
        /// stay, but their map entry becomes null. Example: scope A without view right holding
        /// scope B with right keeps both nodes, yet plain groups and profiles filed directly under
        /// A are later dropped.
        /// </summary>
        private void RemoveScopes(TreeNode node)
        {
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                    RemoveScopes(node.Nodes[i]);

                // The cast relies on every root and scope node carrying a TreeNodeEx Tag, which
                // LoadProfileGroups sets.
                TreeNodeEx tnxparent = (TreeNodeEx)node.Tag;

                if (actualSoftwareUser != null)
                {
                    if (!actualSoftwareUser.HasScopeRightForAllScopes(global::ValsaRa.SoftwareUser.ScopeRightNames.ProfilesView, tnxparent.Guid))
                    {
                        if (node.Nodes.Count == 0)
                            if (node.Name[0] == 'R')
                                node.Remove();
                        GroupNodesQuickSearch[tnxparent.Guid] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Runs twice, once for scope rows and once for plain rows. A row whose parent has no entry
        /// yet is first put under the root and remembered, since rows may arrive before their
        /// parent; the loop after this one moves it. Dictionary.Add throws if a GroupID comes
        /// twice.
        /// </summary>
        private void LoadProfileGroups(DataSetProfiles.ProfileGroupsDataTable dtProfileGroups, bool ScopesOnly)
        {
            TreeNode ParentNode;
            var unconnected = new List<unattachedItem>();

            foreach (DataSetProfiles.ProfileGroupsRow row in dtProfileGroups.Rows)
            {
                bool NewNode = false;
                if (row.Parent == Guid.Empty)
                    ParentNode = tvItems.Nodes[0];
                else
                {
                    if (!GroupNodesQuickSearch.TryGetValue(row.Parent, out ParentNode))
                    {
                        ParentNode = tvItems.Nodes[0];
                        NewNode = true;
                    }
                }
                // Null here means the parent is a pruned scope, so the row is left out; a group
                // records null, so its descendants and profiles are left out too.
                if (ParentNode != null)
                {
                    TreeNode tn;
                    if (ScopesOnly)
                    {
                        if (!row.IsScope)
                            continue;
                        // A scope group is its own scope, so its GroupID is also stored as the
                        // scope.
                        tn = ParentNode.Nodes.Add("R:" + row.GroupID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
                        tn.Tag = new TreeNodeEx(tn, row.GroupID, row.Icon, row.GroupID);
                    }
                    else
                    {
                        if (row.IsScope)
                            continue;
                        tn = ParentNode.Nodes.Add("G:" + row.GroupID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
                        TreeNodeEx tnxParent = ParentNode.Tag as TreeNodeEx;
                        // A plain group takes the scope of its parent; under the root that is
                        // Guid.Empty.
                        tn.Tag = new TreeNodeEx(tn, row.GroupID, row.Icon, tnxParent == null ? Guid.Empty : tnxParent.Scope);
                    }
                    GroupNodesQuickSearch.Add(row.GroupID, tn);
                    if (NewNode)
                    {
                        unattachedItem ui;
                        ui.row = row;
                        ui.node = tn;
                        unconnected.Add(ui);
                    }
                }
                else if (!ScopesOnly && !row.IsScope)
                    GroupNodesQuickSearch.Add(row.GroupID, null);

            }
            // Nochmal probieren die Eltern zu finden
            foreach (unattachedItem ui in unconnected)
            {
                // A new parent found below the node itself would close a loop. Example: A (parent
                // B) comes first and goes to the root, B (parent A) is then put under A; retrying
                // A, the walk from B reaches A, so A stays under the root with B inside.
                if (ui.row != null)
                {
                    if (ui.row.Parent != Guid.Empty)
                    {
                        if (GroupNodesQuickSearch.TryGetValue(ui.row.Parent, out ParentNode))
                        {
                            // A group found above its new parent would close a loop: it stays where it is.
                            TreeNode TopNode = ParentNode;
                            while (TopNode != null && TopNode != ui.node)
                                TopNode = TopNode.Parent;
                            if (TopNode != null)
                                continue;
                            // If the parent entry is null (pruned), the group is taken out and not
                            // re-added, so its subtree disappears from the tree.
                            ui.node.Remove();
                            if (ParentNode != null)
                                ParentNode.Nodes.Add(ui.node);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pairs a group row with the node that was put under the root while its parent was
        /// unknown.
        /// </summary>
        struct unattachedItem
        {
            public DataSetProfiles.ProfileGroupsRow row;
            public TreeNode node;
        }

        /// <summary>
        /// BeginUpdate and EndUpdate keep the tree from repainting while all nodes are cleared and
        /// rebuilt. The final colouring pass runs after profiles exist so they are coloured too; it
        /// passes unlock false and so only greys nodes. Returns the row count, not the number of
        /// profile nodes created.
        /// </summary>
        private int LoadProfiles(DataSetProfiles.ProfileGroupsDataTable dtProfileGroups, DataSetProfiles.ProfilesDataTable dtProfiles)
        {
            tvItems.SaveCurrentStates();
            tvItems.BeginUpdate();
            tvItems.Nodes.Clear();

            LoadProfileGroups(dtProfileGroups);

            foreach (DataSetProfiles.ProfilesRow row in dtProfiles.Rows)
            {
                LoadProfile(row);
            }

            tvItems.EndUpdate();
            tvItems.RestoreCurrentStates();
            AdjustSoftwareRightsInTree(false);
            ItemsCount = dtProfiles.Count;
            return ItemsCount;
        }

        private void LoadProfile(DataSetProfiles.ProfilesRow row)
        {
            TreeNode ParentNode;
            if (row.ParentGroup == Guid.Empty)
            {
                // Same parent lookup as for groups: no entry falls back to the root, a null entry
                // means a pruned parent and the profile is skipped.
                ParentNode = tvItems.Nodes[0];
            }
            else
            {
                if (!GroupNodesQuickSearch.TryGetValue(row.ParentGroup, out ParentNode))
                    ParentNode = tvItems.Nodes[0];
            }

            if (ParentNode == null)
                return;
            // An "X" in front of the image key marks an invalid profile; SetGroupInvalid passes
            // the mark up to the groups.
            string invalid = row.IsValid ? "" : "X";

            TreeNode tnp = ParentNode.Nodes.Add("X:" + row.ProfileID.ToString(), row.Name, invalid + row.Icon.ToString(), invalid + row.Icon.ToString());
            TreeNodeEx tnxparent = ParentNode.Tag as TreeNodeEx;

            // The scope comes from the parent node's TreeNodeEx, or from the row's own ParentScope
            // if the parent has none.
            tnp.Tag = new TreeNodeEx(tnp, row.ProfileID, row.Icon, tnxparent == null ? row.ParentScope : tnxparent.Scope, row.ProfileType);

            if (!row.IsValid)
                SetGroupInvalid(ParentNode);
        }

        /// <summary>
        /// Stops at the first ancestor already marked, since its ancestors were marked at the same
        /// time; the root gets marked too.
        /// </summary>
        private void SetGroupInvalid(TreeNode group)
        {
            if (group == null)
                return;
            if (!group.ImageKey.StartsWith("X"))
            {
                string iImg = "X" + group.ImageKey;
                group.ImageKey = iImg;
                group.SelectedImageKey = iImg;
                SetGroupInvalid(group.Parent);
            }
        }

        /// <summary>
        /// Unmarks a group only if none of its direct children still carries the "X" mark, then
        /// checks the next ancestor the same way.
        /// </summary>
        private void SetGroupValid(TreeNode group)
        {
            if (group == null)
                return;
            foreach (TreeNode tn in group.Nodes)
                if (tn.ImageKey.StartsWith("X"))
                    return;
            if (group.ImageKey.StartsWith("X"))
            {
                string iImg = group.ImageKey.Substring(1);
                tvItems.ChangeImageKeys(group, iImg, iImg);
            }
            SetGroupValid(group.Parent);
        }

        protected virtual void OnSelectionChanged()
        {
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }

        #region private Events
        /// <summary>
        /// Rebuilt from scratch on every change rather than updated with the difference.
        /// </summary>
        private void tvModules_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
        {

            selectedItems.Clear();
            selectedItemsNodes.Clear();
            selectedScopes.Clear();

            foreach (TreeNode tn in tvItems.SelNodes.Keys)
                AddNodeAndSubNodes(tn);

            OnSelectionChanged();

        }

        /// <summary>
        /// Root and group nodes only pass through to their children; profile nodes add their Guid,
        /// Name and scope. The duplicate checks are needed when a group and a profile inside it are
        /// both selected.
        /// </summary>
        private void AddNodeAndSubNodes(TreeNode node)
        {
            if (node.Name[0] == 'G' || node.Name[0] == 'R' || node.Name[0] == '0')
            {
                foreach (TreeNode tns in node.Nodes)
                    AddNodeAndSubNodes(tns);
            }
            else
            {
                if (!selectedItems.ContainsKey(((TreeNodeEx)node.Tag).Guid))
                    selectedItems.Add(((TreeNodeEx)node.Tag).Guid, ((TreeNodeEx)node.Tag).Guid);
                if (!selectedItemsNodes.ContainsKey(node.Name))
                    selectedItemsNodes.Add(node.Name, ((TreeNodeEx)node.Tag).Guid);
                if (!selectedScopes.Contains(((TreeNodeEx)node.Tag).Scope))
                    selectedScopes.Add(((TreeNodeEx)node.Tag).Scope);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty tree; Cancel leaves the buttons and the previous search as
            // they were.
            if (tvItems.Nodes.Count == 0)
                return;
            using (frmGetSearchValue f = new frmGetSearchValue(DialogTranslations.SearchModul, searchString, frmGetSearchValue.SearchOrigins.TreeView))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    btnSearchNext.Visible = true;
                    btnSearchPrev.Visible = true;
                    btnSerachExit.Visible = true;

                    // Lowercased once here, because CompareNode compares it with lowercased node
                    // text.
                    searchString = f.SearchString.ToLower();
                    searchType = f.SearchType;
                    // Starts the first hit search from the current selection, exactly as the next
                    // button does.
                    btnSearchNext_Click(null, null);
                }
            }
        }

        private TreeNode ShowNode(TreeNode node)
        {
            // Expands the direct parent of the hit, then selects only the hit.
            if (node.Parent != null && !node.Parent.IsExpanded)
                node.Parent.Expand();
            tvItems.SelectSingleNode(node, true);
            return node;
        }

        /// <summary>
        /// Case-insensitive through ToLower on both sides; a search type not listed gives no match.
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
            }
            return false;
        }

        /// <summary>
        /// Next node in pre-order: first child, else next sibling, else the next sibling of the
        /// nearest ancestor that has one; null after the last node.
        /// </summary>
        private TreeNode GetNextNode(TreeNode node)
        {
            if (node.Nodes.Count > 0)
                return node.Nodes[0];
            if (node.NextNode != null)
                return node.NextNode;
            else
            {
                do
                {
                    node = node.Parent;
                } while (node != null && node.NextNode == null);
                if (node == null)
                    return null;
                return node.NextNode;
            }
        }

        /// <summary>
        /// The start node itself is never tested, only the nodes after it.
        /// </summary>
        private TreeNode ShowNextNode(TreeNode node)
        {
            TreeNode tnSelNode = node;
            do
            {
                tnSelNode = GetNextNode(tnSelNode);
                if (tnSelNode != null)
                    if (CompareNode(tnSelNode))
                        return ShowNode(tnSelNode);
            } while (tnSelNode != null);
            return null;
        }

        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            // Starts at the selected node or the root; if nothing is found the user may restart
            // from the root, whose own text is not compared in that pass.
            if (ShowNextNode(tvItems.SelNode ?? tvItems.Nodes[0]) == null)
            {
                DialogResult str = frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Obdario Manager", DialogTranslations.SearchEndReached);
                if (str == DialogResult.Yes)
                {
                    if (ShowNextNode(tvItems.Nodes[0]) == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSerachExit.Visible = false;
                        frmInfoBox.ShowDialog(this.FindForm(), "Mobile Obdario Manager", DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Previous node in pre-order: the deepest last descendant of the previous sibling, else
        /// the parent; null above the root.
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
            TreeNode tnSelNode = node;
            do
            {
                tnSelNode = GetPrevNode(tnSelNode);
                if (tnSelNode != null)
                    if (CompareNode(tnSelNode))
                        return ShowNode(tnSelNode);
            } while (tnSelNode != null);
            return null;
        }

        private void btnSearchPrev_Click(object sender, EventArgs e)
        {
            if (ShowPrevNode(tvItems.SelNode ?? tvItems.Nodes[0]) == null)
            {
                DialogResult str = frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Obdario Manager", DialogTranslations.SearchBeginReached);
                if (str == DialogResult.Yes)
                {
                    // Restarts from the last node in pre-order and tests it directly, because
                    // ShowPrevNode skips its start node.
                    TreeNode LastNode = tvItems.Nodes[0];
                    while (LastNode.Nodes.Count > 0)
                        LastNode = LastNode.Nodes[LastNode.Nodes.Count - 1];
                    if (CompareNode(LastNode))
                        ShowNode(LastNode);
                    else if (ShowPrevNode(LastNode) == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSerachExit.Visible = false;
                        frmInfoBox.ShowDialog(this.FindForm(), "Mobile Obdario Manager", DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        private void btnSearchExit_Click(object sender, EventArgs e)
        {
            // Only hides the buttons; searchString stays and is offered again by the next search
            // dialog.
            btnSearchNext.Visible = false;
            btnSearchPrev.Visible = false;
            btnSerachExit.Visible = false;
        }
        #endregion

        /// <summary>
        /// Before LoadTreeView only stores the user; afterwards it rebuilds the tree from the
        /// cached tables.
        /// </summary>
        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
            if (dtProfileGroups != null && dtProfiles != null)
                LoadProfiles(dtProfileGroups, dtProfiles);
        }

        /// <summary>
        /// With unlock true, nodes with rights are reset to ControlText; with false, only missing
        /// rights are painted. The root is judged by the right for scope Guid.Empty.
        /// </summary>
        private void AdjustSoftwareRightsInTree(bool unlock = false)
        {
            if (actualSoftwareUser == null)
            {
                EnableAllNodes(tvItems.Nodes[0]);
            }
            else
            {
                if (actualSoftwareUser.HasScopeRightForAllScopes(right, selectedScopes))
                    EnableAllNodes(tvItems.Nodes[0]);
                else
                    AdjustSubNodes(tvItems.Nodes[0], actualSoftwareUser != null && actualSoftwareUser.HasScopeRightForOneScope(right, Guid.Empty), unlock);
            }
        }
        /// <summary>
        /// Root and plain groups pass their parent's result down; a scope node checks the right for
        /// its own scope again. Example: root without right but scope S with right leaves S, its
        /// groups and profiles in normal colour while profiles directly under the root are greyed.
        /// </summary>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight, bool unlock)
        {
            if (hasRight)
            {
                if (unlock)
                    tvItems.ChangeForeColor(groupnode, SystemColors.ControlText);
            }
            else
            {
                tvItems.ChangeForeColor(groupnode, noRightsColor);
                if (noRightsColorForParent)
                    for (TreeNode tnParent = groupnode.Parent; tnParent != null; tnParent = tnParent.Parent)
                        tvItems.ChangeForeColor(tnParent, noRightsColor);
            }
            foreach (TreeNode tn in groupnode.Nodes)
            {
                if (tn.Name[0] == '0')
                {
                    AdjustSubNodes(tn, hasRight, unlock);
                }
                else if (tn.Name[0] == 'R')
                {
                    // Es wird der Scope des Ordners ermittelt, um zu sehen, ob der Benutzer für den Ordner das RIGHT hat.                    
                    TreeNodeEx tnx = tn.Tag as TreeNodeEx;
                    Guid scope = tnx == null ? Guid.Empty : tnx.Scope;
                    AdjustSubNodes(tn, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(right, scope), unlock);
                }
                else if (tn.Name[0] == 'G')
                {
                    AdjustSubNodes(tn, hasRight, unlock);
                }
                else
                {
                    if (hasRight)
                    {
                        if (unlock)
                            tvItems.ChangeForeColor(tn, SystemColors.ControlText);
                    }
                    else
                        tvItems.ChangeForeColor(tn, noRightsColor);
                }
            }
        }

        /// <summary>
        /// Resets the whole subtree to ControlText.
        /// </summary>
        private void EnableAllNodes(TreeNode node)
        {
            tvItems.ChangeForeColor(node, SystemColors.ControlText);
            foreach (TreeNode tn in node.Nodes)
            {
                EnableAllNodes(tn);
            }
        }

        /// <summary>
        /// Paints the whole subtree in noRightsColor.
        /// </summary>
        public void DisableAllNodes(TreeNode node)
        {
            tvItems.ChangeForeColor(node, noRightsColor);
            foreach (TreeNode tn in node.Nodes)
            {
                DisableAllNodes(tn);
            }
        }
        #endregion

        /// <summary>
        /// Order: scope groups first, then plain groups, then the rest, sorted by the table entry
        /// for their TreeNodeEx Type and finally by text. Example: Type 4 maps to 1 and Type 1 maps
        /// to 2, so a Type 4 profile comes before a Type 1 profile.
        /// </summary>
        public class ItemsNodeSorter : System.Collections.IComparer
        {
            /// <summary>
            /// Indexed by Type; a Type outside 0 to 6 raises IndexOutOfRangeException, which is
            /// caught so the pair is compared by text only.
            /// </summary>
            static int[] sorttab = new int[] { 0, 2, 3, 6, 1, 4, 5 };
            public int Compare(object x, object y)
            {
                TreeNode tnx = x as TreeNode;
                TreeNode tny = y as TreeNode;

                if (tnx.Name[0] == 'R' && tny.Name[0] != 'R')
                    return -1;
                if (tnx.Name[0] != 'R' && tny.Name[0] == 'R')
                    return 1;
                if (tnx.Name[0] == 'G' && tny.Name[0] != 'G')
                    return -1;
                if (tnx.Name[0] != 'G' && tny.Name[0] == 'G')
                    return 1;

                try
                {
                    // A node without Tag counts as 0, the same as Type 0.
                    int xval = tnx.Tag == null ? 0 : sorttab[((TreeNodeEx)tnx.Tag).Type];
                    int yval = tny.Tag == null ? 0 : sorttab[((TreeNodeEx)tny.Tag).Type];

                    if (xval < yval)
                        return -1;
                    if (xval > yval)
                        return 1;
                }
                catch (IndexOutOfRangeException) { }
                // gleich, dann nach Namen sortieren
                return string.Compare(tnx.Text, tny.Text);
            }
        }
    }
}
