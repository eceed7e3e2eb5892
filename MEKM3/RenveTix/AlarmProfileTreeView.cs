/*
 * Shows alarm profile groups and profiles in a multi-select tree, greys or hides them according to
 * the current user's scope rights, and keeps the selection as sets of profile IDs. LoadTreeView
 * reads both tables over one connection and caches them, and LoadAlarmProfiles rebuilds the tree
 * from those tables: first the root, then scope groups, then the removal of scopes without rights,
 * then plain groups, and last the profiles. GroupNodesQuickSearch maps group IDs to their nodes
 * during the build, and a null entry hides everything below that group. A selection change expands
 * each selected group into the profiles it contains. The toolbar search walks the tree forward or
 * backward by node text.
 */
using ValsaRa;
using MekmTranslator;
using MWControlSuite;
using IxleRia.RwTreeViews;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MEKM3;
using MekmSession;
using MEKM3.DbIcons;


namespace RenveTix
{
    /// <summary>
    /// Node names carry a one-character kind prefix that the code below switches on: "0:" for the
    /// single root, "R:" for scope groups, "G:" for plain groups and "X:" for profiles. Each node's
    /// Tag holds a TreeNodeEx with its ID, icon and scope.
    /// </summary>
    public class AlarmProfileTreeView : TransUserControl, SoftwareRightsAdjustable, MEKM3.ITreeViewSelectNodes
    {
        /// <summary>
        /// Holds the selected profile IDs, with each key mapped to itself so the dictionary works
        /// as a set. It is rebuilt on every selection change.
        /// </summary>
        private Dictionary<Guid, Guid> selectedItems = new Dictionary<Guid, Guid>();
        /// <summary>
        /// Maps the node name of each selected profile (for example "X:&lt;guid&gt;") to its
        /// profile ID. GetSelectedProfileNodes returns this same instance, so callers see it
        /// cleared and refilled on the next selection change.
        /// </summary>
        private Dictionary<string, Guid> selectedItemsNodes = new Dictionary<string, Guid>();
        /// <summary>
        /// Holds the distinct scope IDs of the selected profiles. AdjustSoftwareRightsInTree uses
        /// it to decide whether the whole tree can be shown as allowed.
        /// </summary>
        private List<Guid> selectedScopes = new List<Guid>();

        /// <summary>
        /// Set to the row count of the profile table, which also counts profiles that
        /// LoadAlarmProfile skipped because their group was hidden.
        /// </summary>
        private int ItemsCount;
        /// <summary>
        /// Cached by LoadTreeView so that SetSoftwareRights can rebuild the tree for another user
        /// without a database query.
        /// </summary>
        private DataSetProfiles.UI_AlarmProfileGroupsDataTable dtAlarmProfileGroups;
        private DataSetProfiles.UI_AlarmProfilesDataTable dtAlarmProfiles;
        SoftwareUser actualSoftwareUser;

        private SoftwareUser.ScopeRightNames right = SoftwareUser.ScopeRightNames.AlarmProfilesView |
                                                     SoftwareUser.ScopeRightNames.AlarmProfilesView;

        private bool noRightsColorForParent;
        private Color noRightsColor = SystemColors.GrayText;
        private bool loaded = false;

        /// <summary>
        /// Maps a group ID to its tree node while the tree is built. Guid.Empty maps to the root. A
        /// null value marks a group hidden for lack of rights, so child groups and profiles that
        /// look it up are dropped.
        /// </summary>
        private Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

        private string searchString = "";
        private frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.BEGINS_WITH;

        private System.ComponentModel.IContainer components;
        private RwTreeViewExSave tvItems;
        private IxleRia.SolreLin.RwToolStrip toolStripProfiles;
        private ToolStripButton btnSearch;
        private ToolStripButton btnSearchPrev;
        private ToolStripButton btnSearchNext;
        private ToolStripButton btnSerachExit;

        public event EventHandler SelectionChanged;



        /// <summary>
        /// Exposes the inner tree control directly. Changes made through it bypass the selection
        /// bookkeeping only if they do not raise AfterSelNodeChanged.
        /// </summary>
        public RwTreeViewExSave tv
        {
            get { return tvItems; }
        }

        /// <summary>
        /// Sets up the sorter before any load, because tvItems.Sort in LoadTreeView relies on it.
        /// It also sizes the toolbar to the user's icon settings and replaces the toolbar button
        /// images and tooltips with shared icons and translated texts.
        /// </summary>
        public AlarmProfileTreeView()
        {
            InitializeComponent();

            tvItems.TreeViewNodeSorter = new ItemsNodeSorter();

            Icons.IconHeight = MEKM3.MekmUserSettings.UserSettings.IconHeight;

            toolStripProfiles.ImageScalingSize = MEKM3.MekmUserSettings.UserSettings.IconSize;

            btnSearch.Image = Icons.Search.ToBitmap();
            btnSearchNext.Image = Icons.SearchNext.ToBitmap();
            btnSearchPrev.Image = Icons.SearchPrev.ToBitmap();
            btnSerachExit.Image = Icons.SearchExit.ToBitmap();

            btnSearch.ToolTipText = DialogTranslations.Search;
            btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
            btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
            btnSerachExit.ToolTipText = DialogTranslations.SearchExit;

            Translate("AlarmProfilesEvent", "Ereignis-Alarm Profile");
            Translate("AlarmProfilesCrash", "Crash-Alarm Profile");
            Translate("AlarmProfilesBtr", "Betriebsstunden-Alarm Profile");
            Translate("AlarmProfilesRelBtr", "Relative Betriebsstunden-Alarm Profile");
            Translate("AlarmProfilesUvv", "Zeit-Alarme (UVV) Profile");
            Translate("AlarmProfilesClockAccuracy", "Uhr-Alarm (Gangenauigkeit) Profile");
            Translate("AlarmProfilesExpiration", "Ablaufdatum-Alarm Profile");

            Translate("UnknownProfileType", "Unbekannter Profiltyp");
        }


        #region LoadProfiles

        /// <summary>
        /// Must run before the selection, rights and search members do anything useful, since it
        /// creates the root node that they index as Nodes[0]. The image list comes from the passed
        /// icons, and the row height is the icon height plus 2 pixels. The requested right replaces
        /// the default one, and the sort runs after the full rebuild.
        /// </summary>
        public void LoadTreeView(string TreeName, SqlConnection Connection, MekmIcons Icons, SoftwareUser.ScopeRightNames Right, SoftwareUser softwareUser)
        {
            tvItems.Name = TreeName;
            tvItems.ImageList = Icons.iListIcons;
            tvItems.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;
            right = Right;
            actualSoftwareUser = softwareUser;

            using (DataSetProfilesTableAdapters.UI_AlarmProfileGroupsTableAdapter daAlarmProfileGroups = new DataSetProfilesTableAdapters.UI_AlarmProfileGroupsTableAdapter())
            {
                using (DataSetProfilesTableAdapters.UI_AlarmProfilesTableAdapter daAlarmProfiles = new DataSetProfilesTableAdapters.UI_AlarmProfilesTableAdapter())
                {
                    daAlarmProfileGroups.Connection = Connection;
                    daAlarmProfiles.Connection = Connection;

                    // The assignments store both tables in fields while passing them on, so later
                    // rights changes can reuse them.
                    LoadAlarmProfiles(
                        dtAlarmProfileGroups = daAlarmProfileGroups.GetData(),
                        dtAlarmProfiles = daAlarmProfiles.GetData());
                }
            }

            tvItems.Sort();
        }

        /// <summary>
        /// Orders siblings with scope nodes first and plain groups next. The rest are ordered by
        /// the Type of their TreeNodeEx tag, with a missing tag counting as -1, and then by text.
        /// For example, "R:…" against "G:…" returns -1 at the first test. "G:…" against "X:…"
        /// returns -1 at the second. Two profiles with Types 2 and 5 sort as 2 first, and only
        /// equal Types fall through to String.Compare on the text.
        /// </summary>
        public class ItemsNodeSorter : IComparer
        {
            public int Compare(object x, object y)
            {
                TreeNode TreeNodeX = x as TreeNode;
                TreeNode TreeNodeY = y as TreeNode;

                if ((TreeNodeX.Name[0] == 'R') && TreeNodeY.Name[0] != 'R') return -1;
                if ((TreeNodeX.Name[0] != 'R') && TreeNodeY.Name[0] == 'R') return 1;

                if ((TreeNodeX.Name[0] == 'G') && TreeNodeY.Name[0] != 'G') return -1;
                if ((TreeNodeX.Name[0] != 'G') && TreeNodeY.Name[0] == 'G') return 1;

                int compareResult = TreeNodeX.Tag == null ? -1 : (TreeNodeX.Tag as TreeNodeEx).Type;
                int compareResultY = TreeNodeY.Tag == null ? -1 : (TreeNodeY.Tag as TreeNodeEx).Type;

                if (compareResult < compareResultY)
                    return -1;
                if (compareResult > compareResultY)
                    return 1;
                else
                    return String.Compare(TreeNodeX.Text, TreeNodeY.Text);
            }
        }

        /// <summary>
        /// When true, AdjustSubNodes also paints every ancestor of a node without rights in
        /// NoRightsColor, so a single denied scope greys the path up to the root.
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
        /// The fore colour doubles as the rights marker. HasRightForAllSelectedNodes compares node
        /// colours against this value, so it must differ from SystemColors.ControlText.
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

        public TreeViewMultiSelect MultiSelect
        {
            get
            {
                return tvItems.MultiSelect;
            }
            set
            {
                tvItems.MultiSelect = value;
            }
        }

        public bool IsProfileSelected(Guid ModulID)
        {
            return selectedItems.ContainsKey(ModulID);
        }

        /// <summary>
        /// Uses &gt;= against the table row count, so the result depends on the number of profile
        /// rows, not on the number of profile nodes actually shown.
        /// </summary>
        public bool IsAllProfilesSelected()
        {
            return selectedItems.Count >= ItemsCount;
        }

        /// <summary>
        /// Fails if any selected node is painted in the no-rights colour. For the root and scope
        /// nodes it also checks their descendants through HasRightForAllSelectedSubScopes.
        /// </summary>
        public bool HasRightForAllSelectedNodes()
        {
            foreach (MWTreeNodeWrapper w in tvItems.SelNodes.Values)
            {
                if (w.ForeColor == noRightsColor)
                    return false;

                if (!HasRightForAllSelectedSubScopes(w.Node))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the colour of every direct child of a root or scope node. It descends further
        /// only through root and scope children, so a plain group is judged by its own colour and
        /// not by its profiles.
        /// </summary>
        private bool HasRightForAllSelectedSubScopes(TreeNode node)
        {
            if (node.Name.StartsWith("R:") ||
                node.Name.StartsWith("0:"))
            {
                foreach (TreeNode childnode in node.Nodes)
                {
                    if (childnode.ForeColor == noRightsColor)
                        return false;

                    if (!HasRightForAllSelectedSubScopes(childnode))
                        return false;
                }
            }
            return true;
        }


        public int GetSelectedCount()
        {
            return selectedItems.Count;
        }

        public Guid[] GetSelectedProfiles()
        {
            Guid[] ids = new Guid[selectedItems.Count];
            selectedItems.Keys.CopyTo(ids, 0);

            return ids;
        }

        public DataSetProfiles.UI_AlarmProfilesDataTable GetAllProfiles()
        {
            return dtAlarmProfiles;
        }

        /// <summary>
        /// Succeeds only when exactly one node is selected and that node carries a TreeNodeEx tag.
        /// The root has one, so selecting the root returns true with ID Guid.Empty. In every other
        /// case it returns false with an empty name and empty GUIDs.
        /// </summary>
        public bool GetSingleSelectedElement(out string Name, out Guid ID, out Guid Icon)
        {
            if (tvItems.SelNodes.Count == 1)
            {
                foreach (TreeNode node in tvItems.SelNodes.Keys)
                {
                    if (node.Tag != null)
                    {
                        TreeNodeEx item = node.Tag as TreeNodeEx;
                        if (item != null)
                        {
                            Name = node.Text;
                            ID = item.Guid;
                            Icon = item.Icon;
                            return true;
                        }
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
            return selectedItemsNodes;
        }

        public void SelectRootNode()
        {
            if (tvItems.Nodes.Count > 0)
            {
                tvItems.SelectSingleNode(tvItems.Nodes[0], true);
                tvItems.Nodes[0].Expand();
            }
        }


        public IEnumerable<string> GetSelectedIDs()
        {
            return GetSelectedNodes();
        }

        /// <summary>
        /// Returns node names with their prefix, for example "G:&lt;guid&gt;". These are the keys
        /// that SelectNodes looks up, so the two methods round-trip a selection.
        /// </summary>
        public IEnumerable<string> GetSelectedNodes()
        {
            List<string> Ids = new List<string>();
            foreach (TreeNode node in tvItems.SelNodes.Keys)
            {
                Ids.Add(node.Name);
            }

            return Ids;
        }

        public Guid SelectedMainGroup
        {
            // Always throws; alarm profiles have no main group.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Nodes.Find with searchAllChildren true matches names at any depth. Only the first match
        /// is selected, and names that are not found are ignored. Nothing happens on an empty tree.
        /// </summary>
        public void SelectNodes(IEnumerable<string> SelectedNodeNames)
        {
            if (tvItems.Nodes.Count > 0)
            {
                foreach (string id in SelectedNodeNames)
                {
                    TreeNode[] nodes = tvItems.Nodes.Find(id, true);

                    if (nodes.Length != 0)
                        tvItems.SelectNode(nodes[0], true);
                }

                tvItems.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// The session receives only profile IDs, because AddNodeAndSubNodes has already resolved
        /// any selected groups into their profiles.
        /// </summary>
        public Session CreateSession(SqlConnection Connection)
        {
            Session s = new Session(Connection);
            s.AddItemIDs(selectedItems.Keys);

            return s;
        }

        /// <summary>
        /// Builds the group skeleton in a fixed order. Scope groups come first so their rights can
        /// be coloured and pruned. RemoveScopes then nulls the lookup entries of denied scopes, and
        /// only after that are plain groups added, so groups under a denied scope find null and are
        /// skipped.
        /// </summary>
        void LoadAlarmProfileGroups(DataSetProfiles.UI_AlarmProfileGroupsDataTable dtAlarmProfileGroups)
        {
            GroupNodesQuickSearch.Clear();

            TreeNode node = tvItems.Nodes.Add("0:" + Guid.Empty.ToString(),
                                               CommonTranslations.AlarmProfiles,
                                               MEKM3.MekmGuids.GuidAlarmProfileIcon.ToString(),
                                               MEKM3.MekmGuids.GuidAlarmProfileIcon.ToString());
            node.Tag = new TreeNodeEx(node, Guid.Empty, MEKM3.MekmGuids.GuidAlarmProfileIcon, Guid.Empty);
            GroupNodesQuickSearch.Add(Guid.Empty, node);

            LoadAlarmProfileGroups(dtAlarmProfileGroups, true);
            AdjustSoftwareRightsInTree(true);
            RemoveScopes(tvItems.Nodes[0]);
            LoadAlarmProfileGroups(dtAlarmProfileGroups, false);

            node.Expand();
        }

        /// <summary>
        /// Walks only the root and scope nodes, which are the only nodes present when this runs.
        /// Children are visited from the last index down, so removing one does not shift the
        /// indices still to be visited.
        /// </summary>
        private void RemoveScopes(TreeNode node)
        {
            if ((node.Name[0] == '0') || (node.Name[0] == 'R'))
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                {
                    RemoveScopes(node.Nodes[i]);
                }

                var te = (TreeNodeEx)node.Tag;

                // A denied scope node is removed only if none of its child scopes survived. Either
                // way its lookup entry becomes null, so plain groups and profiles under it are
                // never added. For the root, the node stays but the Guid.Empty entry is nulled.
                // Rows whose parent is Guid.Empty still attach because they use Nodes[0] directly.
                if (actualSoftwareUser != null &&
                    !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.AlarmProfilesView |
                                                                  SoftwareUser.ScopeRightNames.AlarmProfilesView |
                                                                  SoftwareUser.ScopeRightNames.AlarmProfilesView,
                                                                  te.Guid))
                {
                    if (node.Nodes.Count == 0 &&
                        node.Name[0] == 'R')
                    {
                        node.Remove();
                    }

                    //WICHTIG FÜR QUICKSEARCH
                    GroupNodesQuickSearch[te.Guid] = null;
                }
            }
        }

        /// <summary>
        /// Runs in two passes over the same table. Scope rows are added when ScopesOnly is true,
        /// and all other rows when it is false. Because each pass skips the other kind, no GroupID
        /// is added to the lookup twice. A duplicate GroupID in the table would make Dictionary.Add
        /// throw.
        /// </summary>
        void LoadAlarmProfileGroups(DataSetProfiles.UI_AlarmProfileGroupsDataTable dtAlarmProfileGroups, bool ScopesOnly)
        {
            TreeNode node, groupnode;
            List<unattachedItem> unattachedItems = new List<unattachedItem>();

            foreach (DataSetProfiles.UI_AlarmProfileGroupsRow row in dtAlarmProfileGroups.Rows)
            {
                bool unattached = false;

                if (row.Parent == Guid.Empty)
                {
                    groupnode = tvItems.Nodes[0];
                }
                else
                {
                    // A parent that is not in the lookup yet, because its row comes later or
                    // belongs to the other pass, puts the node under the root for now and queues
                    // it for the fix-up loop. A scope whose parent is a plain group therefore
                    // stays under the root, since plain groups are not in the lookup during the
                    // scope pass.
                    if (GroupNodesQuickSearch.TryGetValue(row.Parent, out groupnode) == false)
                    {
                        groupnode = tvItems.Nodes[0];
                        unattached = true;
                    }
                }

                if (ScopesOnly)
                {
                    if (row.IsScope == false)
                        continue;

                    node = groupnode.Nodes.Add("R:" + row.GroupID.ToString(),
                                                row.Name,
                                                row.Icon.ToString(),
                                                row.Icon.ToString());
                    node.Tag = new TreeNodeEx(node, row.GroupID, row.Icon, row.GroupID);
                }
                else
                {
                    if (row.IsScope)
                        continue;

                    // The parent's lookup entry is null, so its group was hidden. Recording this
                    // group as null too hides its own children and profiles in turn.
                    if (groupnode == null)
                    {
                        GroupNodesQuickSearch.Add(row.GroupID, null);
                        continue;
                    }

                    node = groupnode.Nodes.Add("G:" + row.GroupID.ToString(),
                                                row.Name,
                                                row.Icon.ToString(),
                                                row.Icon.ToString());
                    // A plain group takes the scope of its parent node, which is a scope's own ID
                    // or the root's Guid.Empty.
                    node.Tag = new TreeNodeEx(node, row.GroupID, row.Icon,
                                                (groupnode.Tag as TreeNodeEx) == null ? Guid.Empty :
                                                (groupnode.Tag as TreeNodeEx).Scope);
                }


                GroupNodesQuickSearch.Add(row.GroupID, node);

                if (unattached)
                {
                    unattachedItem item;
                    item.row = row;
                    item.node = node;

                    unattachedItems.Add(item);
                }
            }

            // Moves each queued node under the parent it should have, now that every row of this
            // pass is in the lookup. If the parent's entry is null, the node is removed and not
            // re-added, so it disappears together with the hidden branch.
            foreach (unattachedItem item in unattachedItems)
            {
                if (item.row == null)
                    continue;

                if (item.row.Parent == Guid.Empty)
                {
                    continue;
                }

                if (GroupNodesQuickSearch.TryGetValue(item.row.Parent, out TreeNode parent))
                {
                    //Sind wir im Kreis gelaufen?
                    TreeNode refnode = parent;
                    // Walks up from the intended parent. Reaching the node itself means the parent
                    // lies inside the node's own subtree, for example A's parent is B and B's
                    // parent is A. Moving it would form a loop, so such nodes stay under the root.
                    while (refnode != null)
                    {
                        if (refnode == item.node)
                            break;//Ja!
                        else
                            refnode = refnode.Parent;
                    }

                    if (refnode != null)
                        continue;

                    item.node.Remove();

                    if (parent != null)
                        parent.Nodes.Add(item.node);
                }
            }

            return;
        }


        /// <summary>
        /// Saves and later restores expand and selection state around a full clear and rebuild,
        /// with drawing suspended. The rights colouring runs last, without unlock, so it only greys
        /// nodes and leaves other colours as they were after the rebuild. Returns the profile row
        /// count.
        /// </summary>
        private int LoadAlarmProfiles(DataSetProfiles.UI_AlarmProfileGroupsDataTable dtAlarmProfileGroups,
                                      DataSetProfiles.UI_AlarmProfilesDataTable dtAlarmProfiles)
        {
            tvItems.SaveCurrentStates();
            tvItems.BeginUpdate();
            tvItems.Nodes.Clear();

            LoadAlarmProfileGroups(dtAlarmProfileGroups);

            foreach (DataSetProfiles.UI_AlarmProfilesRow row in dtAlarmProfiles.Rows)
            {
                LoadAlarmProfile(row);
            }

            tvItems.EndUpdate();
            tvItems.RestoreCurrentStates();

            AdjustSoftwareRightsInTree();
            ItemsCount = dtAlarmProfiles.Count;
            return ItemsCount;
        }

        /// <summary>
        /// A profile whose group is not in the lookup falls back to the root. A profile whose group
        /// entry is null (hidden) is not added at all. Its image key is prefixed with "I", unlike
        /// group image keys. Its scope is taken from the parent node's tag, and row.ParentScope is
        /// used only when that tag is missing.
        /// </summary>
        private void LoadAlarmProfile(DataSetProfiles.UI_AlarmProfilesRow row)
        {
            TreeNode node;
            if (row.ParentGroup == Guid.Empty)
            {
                node = tvItems.Nodes[0];
            }
            else
            {
                if (GroupNodesQuickSearch.TryGetValue(row.ParentGroup, out node) == false)
                    node = tvItems.Nodes[0];
            }

            if (node == null)
                return;

            TreeNode newnode = node.Nodes.Add("X:" + row.AlarmProfileID.ToString(),
                                               row.Name,
                                               "I" + row.Icon.ToString(),
                                               "I" + row.Icon.ToString());
            newnode.Tag = new TreeNodeEx(newnode, row.AlarmProfileID, row.Icon,
                                               (node.Tag as TreeNodeEx) == null ? row.ParentScope :
                                               (node.Tag as TreeNodeEx).Scope,
                                               (int)row.AlarmSort);
        }






        #endregion


        #region EventHandling





        protected virtual void OnSelectionChanged()
        {
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Rebuilds all three selection collections from the current selected nodes and then raises
        /// SelectionChanged, so listeners always read a complete, consistent state.
        /// </summary>
        private void tvModules_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
        {
            selectedItems.Clear();
            selectedItemsNodes.Clear();
            selectedScopes.Clear();

            foreach (TreeNode node in tvItems.SelNodes.Keys)
            {
                AddNodeAndSubNodes(node);
            }

            OnSelectionChanged();
        }

        /// <summary>
        /// Root, scope and group nodes are replaced by all profiles beneath them, and profile nodes
        /// add themselves. The ContainsKey checks matter because selecting a group and a profile
        /// inside it reaches that profile twice. For example, selecting G:A, which holds X:1 and
        /// X:2, together with X:1 yields two IDs, not three.
        /// </summary>
        void AddNodeAndSubNodes(TreeNode node)
        {
            if ((node.Name[0] == 'G') ||
                (node.Name[0] == 'R') ||
                (node.Name[0] == '0'))
            {

                foreach (TreeNode subnode in node.Nodes)
                {
                    AddNodeAndSubNodes(subnode);
                }
            }
            else
            {
                if (!selectedItems.ContainsKey((node.Tag as TreeNodeEx).Guid))
                    selectedItems.Add((node.Tag as TreeNodeEx).Guid, (node.Tag as TreeNodeEx).Guid);

                if (!selectedItemsNodes.ContainsKey(node.Name))
                    selectedItemsNodes.Add(node.Name, (node.Tag as TreeNodeEx).Guid);

                if (!selectedScopes.Contains((node.Tag as TreeNodeEx).Scope))
                    selectedScopes.Add((node.Tag as TreeNodeEx).Scope);
            }
        }

        #endregion

        #region Quicksearch

        /// <summary>
        /// Does nothing on an empty tree. The stored search text is lowercased once here, and
        /// CompareNode lowercases each node's text to match, so the search ignores case. The first
        /// hit is searched right away from the current node.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (tvItems.Nodes.Count == 0)
                return;

            using (frmGetSearchValue dlg = new frmGetSearchValue(DialogTranslations.SearchModul, searchString, frmGetSearchValue.SearchOrigins.BEGIN))
            {
                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    btnSearchNext.Visible = true;
                    btnSearchPrev.Visible = true;
                    btnSerachExit.Visible = true;

                    searchString = dlg.SearchString.ToLower();
                    searchType = dlg.SearchType;
                    btnSearchNext_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Knoten anzeigen
        /// </summary>
        private TreeNode ShowNode(TreeNode node)
        {
            if (node.Parent != null && node.Parent.IsExpanded == false)
                node.Parent.Expand();

            tvItems.SelectSingleNode(node, true);

            return node;
        }

        /// <summary>
        /// An unknown search type matches nothing, so the search then reports not found.
        /// </summary>
        private bool CompareNode(TreeNode node)
        {
            switch (searchType)
            {
                case frmGetSearchValue.SearchTypes.BEGINS_WITH:
                    return node.Text.ToLower().StartsWith(searchString);

                case frmGetSearchValue.SearchTypes.ENDS_WITH:
                    return node.Text.ToLower().EndsWith(searchString);

                case frmGetSearchValue.SearchTypes.CONTAINS:
                    return node.Text.ToLower().Contains(searchString);

                default:
                    return false;
            }
        }

        /// <summary>
        /// Steps in pre-order: first child, else next sibling, else the next sibling of the nearest
        /// ancestor that has one, else null at the end of the tree. Collapsed branches are
        /// included.
        /// </summary>
        private TreeNode GetNextNode(TreeNode node)
        {
            if (node.Nodes.Count > 0)
            {
                return node.Nodes[0];
            }
            else
            {
                if (node.NextNode != null)
                    return node.NextNode;

                while ((node != null) && (node.NextNode == null))
                    node = node.Parent;

                if (node == null)
                    return null;
                else
                    return node.NextNode;
            }
        }

        /// <summary>
        /// Starts after the given node, so the node itself is never a match. It returns the first
        /// matching node, now selected, or null when the end of the tree is reached.
        /// </summary>
        private TreeNode ShowNextNode(TreeNode node)
        {
            TreeNode tempNode = node;

            do
            {
                tempNode = GetNextNode(tempNode);
                if (tempNode != null)
                    if (CompareNode(tempNode)) return ShowNode(tempNode);
            }
            while (tempNode != null);

            return null;
        }

        /// <summary>
        /// Searches forward from the selected node, or from the root if none is selected. After a
        /// confirmed wrap it restarts after the root, so the root's own text is not compared then.
        /// If the wrap also finds nothing, the navigation buttons are hidden again and the user is
        /// told.
        /// </summary>
        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            if (ShowNextNode(tvItems.SelNode ?? tvItems.Nodes[0]) == null)
            {
                if (frmQuestionBox.ShowYesNoDialog(FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchEndReached) == DialogResult.Yes)
                {
                    if (ShowNextNode(tvItems.Nodes[0]) == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSerachExit.Visible = false;

                        frmInfoBox.ShowDialog(FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Steps in reverse pre-order: the previous sibling's deepest last descendant, else the
        /// parent. It returns null above the root.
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
            else
                return node.Parent;
        }

        private TreeNode ShowPrevNode(TreeNode node)
        {
            TreeNode tempNode = node;

            do
            {
                tempNode = GetPrevNode(tempNode);
                if (tempNode != null)
                    if (CompareNode(tempNode)) return ShowNode(tempNode);
            }
            while (tempNode != null);

            return null;
        }

        /// <summary>
        /// A confirmed wrap starts at the deepest last node of the tree. That node is compared
        /// directly first, because ShowPrevNode would skip its starting node.
        /// </summary>
        private void btnSearchPrev_Click(object sender, EventArgs e)
        {
            if (ShowPrevNode(tvItems.SelNode ?? tvItems.Nodes[0]) == null)
            {
                if (frmQuestionBox.ShowYesNoDialog(FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchBeginReached) == DialogResult.Yes)
                {
                    TreeNode last = tvItems.Nodes[0];

                    while (last.Nodes.Count > 0)
                        last = last.Nodes[last.Nodes.Count - 1];

                    if (CompareNode(last))
                        ShowNode(last);
                    else
                        if (ShowPrevNode(last) == null)
                        {
                            btnSearchNext.Visible = false;
                            btnSearchPrev.Visible = false;
                            btnSerachExit.Visible = false;

                            frmInfoBox.ShowDialog(FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                        }
                }
            }
        }

        private void btnSearchExit_Click(object sender, EventArgs e)
        {
            btnSearchNext.Visible = false;
            btnSearchPrev.Visible = false;
            btnSerachExit.Visible = false;
        }

        #endregion

        #region Rights Adjust

        /// <summary>
        /// Setzt die Rechte neu
        /// </summary>
        /// <param name="softwareUser">Neuer Benutzer</param>
        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            // Stores the new user and rebuilds from the cached tables. Before LoadTreeView has
            // run, both tables are null and only the user is stored.
            actualSoftwareUser = softwareUser;

            if (dtAlarmProfileGroups != null &&
                dtAlarmProfiles != null)
            {
                LoadAlarmProfiles(dtAlarmProfileGroups, dtAlarmProfiles);
            }
        }


        /// <summary>
        /// Aktualisiert die Baumansicht entsprechend der Benutzerrechte
        /// </summary>
        private void AdjustSoftwareRightsInTree(bool unlock = false)
        {
            if (actualSoftwareUser == null)
            {
                EnableAllNodes(tvItems.Nodes[0]);
                return;
            }

            if (actualSoftwareUser.HasScopeRightForAllScopes(right, selectedScopes))
            {
                EnableAllNodes(tvItems.Nodes[0]);
                return;
            }

            AdjustSubNodes(tvItems.Nodes[0], actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(right, Guid.Empty), unlock);
        }

        /// <summary>
        /// Rekursive Methode um die Baumansicht anzupassen
        /// </summary>
        /// <param name="groupnode">Knoten</param>
        /// <param name="hasRight">Gibt es für den Knoten die Rechte</param>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight, bool unlock)
        {
            if (hasRight)
            {
                if (unlock)
                {
                    tvItems.ChangeForeColor(groupnode, SystemColors.ControlText);
                }
            }
            else
            {
                tvItems.ChangeForeColor(groupnode, noRightsColor);

                if (noRightsColorForParent)
                {
                    TreeNode parent = groupnode.Parent;
                    while (parent != null)
                    {
                        tvItems.ChangeForeColor(parent, noRightsColor);
                        parent = parent.Parent;
                    }
                }
            }

            foreach (TreeNode node in groupnode.Nodes)
            {
                if (node.Name[0] == '0')
                {
                    AdjustSubNodes(node, hasRight, unlock);
                }
                else if (node.Name[0] == 'R') //scope nodes
                {
                    TreeNodeEx t = node.Tag as TreeNodeEx;
                    Guid g = t == null ? Guid.Empty : t.Scope;

                    AdjustSubNodes(node, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(right, g), unlock);
                }
                else if (node.Name[0] == 'G') //groups
                {
                    AdjustSubNodes(node, hasRight, unlock);
                }
                else if (hasRight)
                {
                    if (unlock)
                    {
                        tvItems.ChangeForeColor(node, SystemColors.ControlText);
                    }
                }
                else
                {
                    tvItems.ChangeForeColor(node, noRightsColor);
                }
            }
        }

        /// <summary>
        /// Resets the given node and its whole subtree to the normal text colour.
        /// </summary>
        private void EnableAllNodes(TreeNode node)
        {
            tvItems.ChangeForeColor(node, SystemColors.ControlText);
            foreach (TreeNode n in node.Nodes)
            {
                EnableAllNodes(n);
            }
        }

        /// <summary>
        /// Paints the given node and its whole subtree in the no-rights colour, which
        /// HasRightForAllSelectedNodes then treats as denied.
        /// </summary>
        public void DisableAllNodes(TreeNode node)
        {
            tvItems.ChangeForeColor(node, noRightsColor);
            foreach (TreeNode n in node.Nodes)
            {
                DisableAllNodes(n);
            }
        }

        #endregion





        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the tree filling the control and a toolbar with four search buttons. Previous,
        /// next and exit stay hidden until a search succeeds. The tree's AfterSelNodeChanged event
        /// is wired to the selection handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmProfileTreeView));
            this.tvItems = new RwTreeViewExSave();
            this.toolStripProfiles = new IxleRia.SolreLin.RwToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrev = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNext = new System.Windows.Forms.ToolStripButton();
            this.btnSerachExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripProfiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvItems
            // 
            this.tvItems.AllowDrag = (MWControlSuite.DragDropMode)0;
            this.tvItems.AllowKeyASelectAll = false;
            this.tvItems.AllowKeyEscapeDeselectAll = false;
            this.tvItems.AllowKeyF2LabelEditing = false;
            this.tvItems.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvItems.CheckedNodes")));
            this.tvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvItems.DragAndDropScrollMode = (MWControlSuite.ScrollMode)2;
            this.tvItems.ExtendedTemporaryMarkingImage = false;
            this.tvItems.HideSelection = false;
            this.tvItems.Location = new System.Drawing.Point(1, 26);
            this.tvItems.Margin = new System.Windows.Forms.Padding(2);
            this.tvItems.MouseClearSelNodes = (MWControlSuite.MouseClearSelNodes)7;
            this.tvItems.MultiSelect = (MWControlSuite.TreeViewMultiSelect)5;
            this.tvItems.Name = "tvItems";
            this.tvItems.RubberbandScrollMode = (MWControlSuite.ScrollMode)2;
            this.tvItems.Size = new System.Drawing.Size(416, 486);
            this.tvItems.TabIndex = 1;
            this.tvItems.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvModules_AfterSelNodeChanged);
            // 
            // toolStripProfiles
            // 
            this.toolStripProfiles.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripProfiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnSearchPrev,
            this.btnSearchNext,
            this.btnSerachExit});
            this.toolStripProfiles.Location = new System.Drawing.Point(1, 1);
            this.toolStripProfiles.Name = "toolStripProfiles";
            this.toolStripProfiles.Size = new System.Drawing.Size(416, 25);
            this.toolStripProfiles.TabIndex = 2;
            this.toolStripProfiles.Text = "rwToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 22);
            this.btnSearch.Text = "toolStripButton1";
            this.btnSearch.ToolTipText = "~Suchen...";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchPrev
            // 
            this.btnSearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchPrev.Image")));
            this.btnSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrev.Name = "btnSearchPrev";
            this.btnSearchPrev.Size = new System.Drawing.Size(23, 22);
            this.btnSearchPrev.Text = "toolStripButton3";
            this.btnSearchPrev.ToolTipText = "~Rückwärts suchen...";
            this.btnSearchPrev.Visible = false;
            this.btnSearchPrev.Click += new System.EventHandler(this.btnSearchPrev_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNext.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchNext.Image")));
            this.btnSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(23, 22);
            this.btnSearchNext.Text = "toolStripButton2";
            this.btnSearchNext.ToolTipText = "~Weitersuchen...";
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSerachExit
            // 
            this.btnSerachExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSerachExit.Image = ((System.Drawing.Image)(resources.GetObject("btnSerachExit.Image")));
            this.btnSerachExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSerachExit.Name = "btnSerachExit";
            this.btnSerachExit.Size = new System.Drawing.Size(23, 22);
            this.btnSerachExit.Text = "~toolStripButton1";
            this.btnSerachExit.ToolTipText = "~Suche beenden";
            this.btnSerachExit.Visible = false;
            this.btnSerachExit.Click += new System.EventHandler(this.btnSearchExit_Click);
            // 
            // AlarmProfileTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvItems);
            this.Controls.Add(this.toolStripProfiles);
            this.Name = "AlarmProfileTreeView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(418, 513);
            this.toolStripProfiles.ResumeLayout(false);
            this.toolStripProfiles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Pairs a group row with the node that was placed under the root until its real parent can
        /// be looked up after the pass.
        /// </summary>
        private struct unattachedItem
        {
            public DataSetProfiles.UI_AlarmProfileGroupsRow row;
            public TreeNode node;
        }
    }
}
