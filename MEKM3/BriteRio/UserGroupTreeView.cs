/*
 * Shows user groups or battery groups, read from a SQL table, as a tree with selection, and greys
 * out or hides nodes the current software user lacks scope rights for. LoadTreeView fills a typed
 * DataTable and builds the tree in two passes: scope nodes ("R:") first, then after rights are
 * applied and unviewable scopes pruned, plain group nodes ("G:") under a root named "0:". Two
 * lookup dictionaries are shared by these steps: one maps group IDs to tree nodes, the other maps
 * each ID to its enclosing scope. Selection changes recompute the selected group and scope sets,
 * and those scopes drive later rights colouring. Refresh rebuilds the nodes, either incrementally
 * by timestamp or from a full reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValsaRa;
using MEKM3;
using MEKM3.DbIcons;
using static MEKM3.MekmUserSettings;
using MekmSession;
using MekmTranslator;
using MWControlSuite;
using IxleRia.RwTreeViews;

namespace BriteRio
{
    /// <summary>
    /// Only the second LoadTreeView overload sets userRight, ScopeRightView and the software user,
    /// so it must be used when rights filtering is wanted.
    /// </summary>
    public class UserGroupTreeView : UserControl, SoftwareRightsAdjustable, ITreeViewSelectNodes

    {
        /// <summary>
        /// Kept from LoadTreeView for Session creation in CreateSession.
        /// </summary>
        private SqlConnection Connection;
        /// <summary>
        /// Adapter and table persist across refreshes; ClearBeforeFill is off so incremental fills
        /// merge into the existing rows.
        /// </summary>
        private DataSetUsersTableAdapters.UserGroupsTableAdapter taUserGroups;
        private DataSetUsers.UserGroupsDataTable dtUserGroups;
        /// <summary>
        /// Highest row timestamp seen at the last load, used by Refresh(false) to fetch only
        /// changed rows.
        /// </summary>
        private byte[] LastUserGroupTimestamp;

        /// <summary>
        /// Used as a set: key and value are always the same group ID, including Guid.Empty when the
        /// root is selected.
        /// </summary>
        private Dictionary<Guid, Guid> SelectedGroups = new Dictionary<Guid, Guid>();
        /// <summary>
        /// Enclosing scope IDs of every selected node and descendant, looked up through
        /// ScopeNodesQuickSearch; passed to the rights check in AdjustSoftwareRightsInTree.
        /// </summary>
        private List<Guid> SelectedScopes = new List<Guid>();

        private SoftwareUser actualSoftwareUser;
        private SoftwareUser.ScopeRightNames userRight = SoftwareUser.ScopeRightNames.UsersView | SoftwareUser.ScopeRightNames.UsersView;
        private bool BatteryMode = false;
        private SoftwareUser.ScopeRightNames ScopeRightView = SoftwareUser.ScopeRightNames.UsersView | SoftwareUser.ScopeRightNames.UsersView;

        private Color noRightsColor = SystemColors.GrayText;
        private bool noRightsColorForParent = false;

        private IContainer components = null;
        private RwTreeViewExSave tvUsers;


        public UserGroupTreeView()
        {
            InitializeComponent();
            tvUsers.TreeViewNodeSorter = new NodeSorter();
            Icons.IconHeight = UserSettings.IconHeight;
        }


        /// <summary>
        /// Stores the rights and user first because LoadUserGroups, called from the other overload,
        /// reads them in RemoveScopes; in battery mode the view right also includes BatteryView.
        /// </summary>
        public void LoadTreeView(string TreeName, SqlConnection Connection, MekmIcons Icons, bool BatteryMode, SoftwareUser.ScopeRightNames UserRight, SoftwareUser softwareUser)
        {
            this.userRight = UserRight;
            ScopeRightView = BatteryMode ? SoftwareUser.ScopeRightNames.UsersView | SoftwareUser.ScopeRightNames.BatteryView : SoftwareUser.ScopeRightNames.UsersView | SoftwareUser.ScopeRightNames.UsersView;
            this.actualSoftwareUser = softwareUser;
            LoadTreeView(TreeName, Connection, Icons, BatteryMode);
            // Second colouring pass without unlock, so nodes greyed during loading keep their
            // colour.
            AdjustSoftwareRightsInTree();
        }


        /// <summary>
        /// Called alone, actualSoftwareUser stays unset (null on a new control), so no scope is
        /// pruned and every node is shown enabled.
        /// </summary>
        public void LoadTreeView(string TreeName, SqlConnection Connection, MekmIcons Icons, bool BatteryMode)
        {
            this.Connection = Connection;
            this.BatteryMode = BatteryMode;
            tvUsers.Name = TreeName;

            tvUsers.ImageList = Icons.iListIcons;
            tvUsers.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;

            TreeNode rootNode;
            if (BatteryMode)
            {
                // Root Tag is null; code that reads Tags treats null as Guid.Empty.
                rootNode = tvUsers.Nodes.Add("0:" + Guid.Empty.ToString(), CommonTranslations.Batteries, MEKM3.MekmGuids.GuidBatteryGroupIcon.ToString(), MEKM3.MekmGuids.GuidBatteryGroupIcon.ToString());
            }
            else
            {
                rootNode = tvUsers.Nodes.Add("0:" + Guid.Empty.ToString(), CommonTranslations.Users, MEKM3.MekmGuids.GuidUserGroupIcon.ToString(), MEKM3.MekmGuids.GuidUserGroupIcon.ToString());
            }
            rootNode.Tag = null;


            taUserGroups = new DataSetUsersTableAdapters.UserGroupsTableAdapter();
            dtUserGroups = new DataSetUsers.UserGroupsDataTable();

            taUserGroups.ClearBeforeFill = false;
            taUserGroups.Connection = Connection;
            // Timestamp is read before Fill so rows changed during the fill are picked up again by
            // the next incremental refresh.
            LastUserGroupTimestamp = taUserGroups.GetMaxTimestamp();
            taUserGroups.Fill(dtUserGroups);
            LoadUserGroups();
            // From here NoRightsColor and NoRightsColorForParent reject writes.
            loaded = true;

        }

        /// <summary>
        /// Locked after loading because nodes are already coloured and
        /// HasUserRightForAllSelectedNodes compares node colours against the current value.
        /// </summary>
        public bool NoRightsColorForParent
        {
            get { return noRightsColorForParent; }
            set
            {
                if (loaded)
                {
                    throw new ReadOnlyException("Write protected after LoadTreeView");
                }
                noRightsColorForParent = value;
            }
        }

        public Color NoRightsColor
        {
            get { return noRightsColor; }
            set
            {
                if (loaded)
                {
                    throw new ReadOnlyException("Write protected after LoadTreeView");
                }
                noRightsColor = value;
            }
        }

        public TreeViewMultiSelect MultiSelect
        {
            get
            {
                return tvUsers.MultiSelect;
            }
            set
            {
                tvUsers.MultiSelect = value;
            }
        }

        /// <summary>
        /// Both branches clear only the root's children and rebuild them through LoadUserGroups,
        /// wrapping the rebuild in the tree's save/restore state calls and BeginUpdate/EndUpdate.
        /// </summary>
        public void Refresh(bool ReloadAll)
        {
            if (ReloadAll)
            {
                tvUsers.SaveCurrentStates();
                tvUsers.BeginUpdate();
                tvUsers.Nodes[0].Nodes.Clear();
                LastUserGroupTimestamp = taUserGroups.GetMaxTimestamp();
                dtUserGroups.Clear();
                taUserGroups.Fill(dtUserGroups);
                LoadUserGroups();
                tvUsers.EndUpdate();
                tvUsers.RestoreCurrentStates();
            }
            else
            {
                tvUsers.SaveCurrentStates();
                tvUsers.BeginUpdate();
                tvUsers.Nodes[0].Nodes.Clear();

                // Incremental path: merge rows changed since LastUserGroupTimestamp, then compare
                // database row counts with the local table to spot deletions.
                byte[] TmpLastUserGroupTimestamp = taUserGroups.GetMaxTimestamp();
                int c = (int)taUserGroups.GetCount();
                taUserGroups.FillByTimestamp(dtUserGroups, LastUserGroupTimestamp);
                int c2 = (int)taUserGroups.GetCount();
                // A local table larger than the database count means rows were deleted, which a
                // timestamp fill cannot remove; e.g. 10 local rows, one deleted in the database,
                // count 9 < 10, so the table is refilled completely.
                if ((c < dtUserGroups.Rows.Count) || (c2 < dtUserGroups.Rows.Count))
                {
                    dtUserGroups.Clear();
                    taUserGroups.Fill(dtUserGroups);
                }

                // Uses the timestamp read before the fill, not one read after it.
                LastUserGroupTimestamp = TmpLastUserGroupTimestamp;
                LoadUserGroups();
                tvUsers.EndUpdate();
                tvUsers.RestoreCurrentStates();
            }
            AdjustSoftwareRightsInTree();

        }

        public bool IsGroupSelected(Guid GroupID)
        {
            return SelectedGroups.ContainsKey(GroupID);
        }

        public bool IsAllGroupsSelected()
        {
            // Every scope and group node shown in the tree must be selected; the root's Guid.Empty is not required.
            return ScopeNodesQuickSearch.Keys.All(id => id == Guid.Empty || SelectedGroups.ContainsKey(id));
        }

        /// <summary>
        /// A selected node fails if its own colour is the no-rights colour or, for root and scope
        /// nodes, if any descendant has it; group nodes are not searched below.
        /// </summary>
        public bool HasUserRightForAllSelectedNodes()
        {
            foreach (MWTreeNodeWrapper value in tvUsers.SelNodes.Values)
            {
                if (value.ForeColor == noRightsColor)
                {
                    return false;
                }
                else if (!HasUserRightForAllSelectedSubScopes(value.Node))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Recurses only through root and scope nodes; for any other node it returns true without
        /// looking at children.
        /// </summary>
        private bool HasUserRightForAllSelectedSubScopes(TreeNode node)
        {
            if (node.Name.StartsWith("R:") || node.Name.StartsWith("0:"))
            {
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (subNode.ForeColor == noRightsColor)
                    {
                        return false;
                    }
                    else if (!HasUserRightForAllSelectedSubScopes(subNode))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public int GetSelectedCount()
        {
            return SelectedGroups.Count;
        }

        /// <summary>
        /// Order follows dictionary enumeration, not tree order.
        /// </summary>
        public Guid[] GetSelectedGroups()
        {
            Guid[] selectedItems = new Guid[SelectedGroups.Count];
            SelectedGroups.Keys.CopyTo(selectedItems, 0);
            return selectedItems;
        }

        public event EventHandler SelectionChanged;

        public void SelectRootNode()
        {
            if (tvUsers.Nodes.Count > 0)
            {
                tvUsers.SelectSingleNode(tvUsers.Nodes[0], true);
                tvUsers.Nodes[0].Expand();
            }
        }

        public IEnumerable<string> GetSelectedIDs()
        {
            return GetSelectedNodes();
        }

        public IEnumerable<string> GetSelectedNodes()
        {
            List<string> NodeNames = new List<string>();

            foreach (TreeNode node in tvUsers.SelNodes.Keys)
            {
                NodeNames.Add(node.Name);
            }

            return NodeNames;
        }

        public Guid SelectedMainGroup
        {
            // Always throws; user groups have no main group.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Names are node keys like "R:&lt;guid&gt;" or "G:&lt;guid&gt;"; only the first match
        /// anywhere in the tree is selected, and unknown names are skipped.
        /// </summary>
        public void SelectNodes(IEnumerable<string> SelectedGroupNodeNames)
        {
            if (tvUsers.Nodes.Count > 0)
            {
                foreach (string nodename in SelectedGroupNodeNames)
                {
                    TreeNode[] foundNodes = tvUsers.Nodes.Find(nodename, true);

                    if (foundNodes.Length > 0)
                    {
                        tvUsers.SelectNode(foundNodes[0], true);
                    }
                }

                tvUsers.Nodes[0].Expand();
            }
        }

        public DataSetUsers.UserGroupsDataTable GetAllUserGroups()
        {
            return dtUserGroups;
        }

        /// <summary>
        /// If the root is selected, Guid.Empty is among the IDs added.
        /// </summary>
        public MekmSession.Session CreateSession()
        {
            Session session = new Session(Connection);

            session.AddItemIDs(SelectedGroups.Keys);

            return session;
        }

        /// <summary>
        /// Maps each loaded ID to its nearest enclosing scope ID (a scope maps to itself, the
        /// root's Guid.Empty to Guid.Empty); GroupNodesQuickSearch maps IDs to nodes, where null
        /// marks a hidden scope or a group skipped under one.
        /// </summary>
        Dictionary<Guid, Guid> ScopeNodesQuickSearch = new Dictionary<Guid, Guid>();
        Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

        /// <summary>
        /// Walks the finished tree carrying the nearest scope ID down; e.g. scope A containing
        /// group B containing group C yields A→A, B→A, C→A. Add throws if one ID is met twice.
        /// </summary>
        private void LoadScopeNodesQuickSearch(TreeNode node, Guid ScopeID)
        {
            if (node.Name[0] == '0' || node.Parent == null)
            {
                ScopeNodesQuickSearch.Add(Guid.Empty, ScopeID);

                foreach (TreeNode node2 in node.Nodes)
                {
                    LoadScopeNodesQuickSearch(node2, ScopeID);
                }
            }
            else
            {
                DataSetUsers.UserGroupsRow dtUserGroupsRow = (DataSetUsers.UserGroupsRow)node.Tag;

                if (node.Name[0] == 'R')
                {
                    ScopeNodesQuickSearch.Add(dtUserGroupsRow.GroupID, dtUserGroupsRow.GroupID);

                    foreach (TreeNode node2 in node.Nodes)
                    {
                        LoadScopeNodesQuickSearch(node2, dtUserGroupsRow.GroupID);
                    }
                }
                else if (node.Name[0] == 'G')
                {
                    ScopeNodesQuickSearch.Add(dtUserGroupsRow.GroupID, ScopeID);

                    foreach (TreeNode node2 in node.Nodes)
                    {
                        LoadScopeNodesQuickSearch(node2, ScopeID);
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: scopes are placed first so groups can find them as parents, rights are
        /// coloured with unlock so scope colours reset, then scopes without view rights are pruned
        /// before groups are added.
        /// </summary>
        private void LoadUserGroups()
        {
            GroupNodesQuickSearch.Clear();
            GroupNodesQuickSearch.Add(Guid.Empty, tvUsers.Nodes[0]);

            //Scopes first
            LoadUserGroups(true); ;

            AdjustSoftwareRightsInTree(true);

            RemoveScopes(tvUsers.Nodes[0]);

            LoadUserGroups(false);
        }

        /// <summary>
        /// Post-order walk over root and scope nodes; a scope is removed only when, after its
        /// children are handled, it has none left and the user fails the view check for it.
        /// </summary>
        private void RemoveScopes(TreeNode node)
        {
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                {
                    RemoveScopes(node.Nodes[i]);
                }

                Guid nodeid = (node.Tag == null) ? Guid.Empty : ((DataSetUsers.UserGroupsRow)node.Tag).GroupID;

                if (actualSoftwareUser != null)
                {
                    if (!actualSoftwareUser.HasScopeRightForAllScopes(ScopeRightView, nodeid))
                    {
                        if (node.Nodes.Count == 0)
                        {
                            if (node.Name[0] == 'R')
                            {
                                node.Remove();
                            }
                        }
                        // Even a kept scope (or the root) without view rights gets a null entry,
                        // so groups whose parent it is are skipped in the group pass.
                        GroupNodesQuickSearch[nodeid] = null;
                    }
                }


            }

        }

        /// <summary>
        /// Rows are visited in table order, so a child can come before its parent; such nodes are
        /// first placed under the root and moved by the loop after this one.
        /// </summary>
        private void LoadUserGroups(bool ScopesOnly)
        {
            TreeNode Parent;
            TreeNode node;

            foreach (DataSetUsers.UserGroupsRow UserGroupRow in dtUserGroups.Rows)
            {
                if ((UserGroupRow.IsBatteryGroup && BatteryMode) || (UserGroupRow.IsUserGroup && !BatteryMode))
                {
                    // TryGetValue succeeds with a null node for hidden parents; that null is what
                    // the group branch checks below.
                    if (!GroupNodesQuickSearch.TryGetValue(UserGroupRow.Parent, out Parent))
                    {
                        Parent = tvUsers.Nodes[0];
                    }
                    if (ScopesOnly)
                    {
                        if (!UserGroupRow.IsScope)
                        {
                            continue;
                        }

                        node = Parent.Nodes.Add("R:" + UserGroupRow.GroupID.ToString(), UserGroupRow.Name, UserGroupRow.Icon.ToString(), UserGroupRow.Icon.ToString());
                    }
                    else
                    {
                        if (UserGroupRow.IsScope)
                        {
                            continue;
                        }
                        if (Parent == null)
                        {
                            // Records the skipped group with null so its own child groups are
                            // skipped too.
                            GroupNodesQuickSearch.Add(UserGroupRow.GroupID, null);
                            continue;
                        }

                        node = Parent.Nodes.Add("G:" + UserGroupRow.GroupID.ToString(), UserGroupRow.Name, UserGroupRow.Icon.ToString(), UserGroupRow.Icon.ToString());
                    }
                    node.Tag = UserGroupRow;
                    // Add throws on a repeated GroupID; scopes and groups are added in different
                    // passes so each ID is added once per load.
                    GroupNodesQuickSearch.Add(UserGroupRow.GroupID, node);
                }
            }



            // Runs backwards because nodes are removed from the root's collection while iterating.
            for (int i = tvUsers.Nodes[0].Nodes.Count - 1; i >= 0; --i)
            {
                TreeNode Node = tvUsers.Nodes[0].Nodes[i];

                DataSetUsers.UserGroupsRow UserGroupRow = (DataSetUsers.UserGroupsRow)Node.Tag;

                if (UserGroupRow != null && UserGroupRow.Parent != Guid.Empty)
                {
                    if (GroupNodesQuickSearch.TryGetValue(UserGroupRow.Parent, out Parent))
                    {
                        TreeNode parent = Parent;
                        // Walks up from the intended parent; if it reaches this node, moving it
                        // would make a cycle, so the row's Parent is reset to Guid.Empty and the
                        // node stays under the root.
                        while (parent != null)
                        {
                            if (parent == Node)
                            {
                                // This changes the in-memory DataRow, so later loads see the group
                                // as top-level.
                                UserGroupRow.Parent = Guid.Empty;
                                break;
                            }
                            parent = parent.Parent;
                        }
                        if (UserGroupRow.Parent != Guid.Empty)
                        {
                            Node.Remove();
                            // When the parent entry is null the node is removed and not re-added,
                            // which hides it.
                            Parent?.Nodes.Add(Node);
                        }
                    }
                    else
                    {
                        // Parent row not loaded at all: users with unrestricted view keep it at
                        // the root, other users lose the node.
                        if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(ScopeRightView))
                        {
                            UserGroupRow.Parent = Guid.Empty;
                        }
                        else
                        {
                            Node.Remove();
                        }
                    }
                }
            }

            // The scope lookup is rebuilt only after the group pass, when the tree is complete.
            if (!ScopesOnly)
            {
                ScopeNodesQuickSearch.Clear();
                LoadScopeNodesQuickSearch(tvUsers.Nodes[0], Guid.Empty);
                tvUsers.Nodes[0].Expand();
            }

        }

        protected virtual void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Rebuilds both selection sets from scratch from every selected node and its whole
        /// subtree, then raises SelectionChanged.
        /// </summary>
        private void tvUsers_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
        {
            SelectedGroups.Clear();
            SelectedScopes.Clear();
            foreach (TreeNode node in tvUsers.SelNodes.Keys)
            {
                AddNodeAndSubNodes(node);

            }
            OnSelectionChanged();
        }

        /// <summary>
        /// A node without Tag counts as the root (Guid.Empty); IDs missing from
        /// ScopeNodesQuickSearch fall back to scope Guid.Empty.
        /// </summary>
        private void AddNodeAndSubNodes(TreeNode node)
        {
            Guid GroupID;
            Guid ScopeID = Guid.Empty;

            if (node.Tag == null)
            {
                GroupID = Guid.Empty;
            }
            else
            {
                GroupID = ((DataSetUsers.UserGroupsRow)node.Tag).GroupID;
            }

            if (!SelectedGroups.ContainsKey(GroupID))
            {
                SelectedGroups.Add(GroupID, GroupID);
            }

            if (ScopeNodesQuickSearch.ContainsKey(GroupID))
            {
                ScopeID = ScopeNodesQuickSearch[GroupID];
            }

            if (!SelectedScopes.Contains(ScopeID))
            {
                SelectedScopes.Add(ScopeID);
            }

            foreach (TreeNode subnode in node.Nodes)
            {
                AddNodeAndSubNodes(subnode);
            }
        }



        /// <summary>
        /// Incremental refresh rebuilds nodes so pruning and colours follow the new user.
        /// </summary>
        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            this.actualSoftwareUser = softwareUser;
            Refresh(false);
        }

        bool loaded = false;

        /// <summary>
        /// With no user, or with the right over all selected scopes, every node gets the normal
        /// text colour; otherwise rights are decided per scope starting from the root's Guid.Empty
        /// check.
        /// </summary>
        private void AdjustSoftwareRightsInTree(bool unlock = false)
        {
            if (actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(userRight, SelectedScopes))
            {
                EnableAllNodes(tvUsers.Nodes[0]);
            }
            else
            {
                AdjustSubNodes(tvUsers.Nodes[0], (actualSoftwareUser == null) || actualSoftwareUser.HasScopeRightForOneScope(userRight, Guid.Empty), unlock);
            }
        }

        /// <summary>
        /// The root and "G:" children inherit hasRight from their parent, while each "R:" child is
        /// checked again for its own scope. Without unlock, nodes with rights keep their current
        /// colour, so this pass only adds greying.
        /// </summary>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight, bool unlock)
        {
            if (hasRight)
            {
                if (unlock)
                {
                    tvUsers.ChangeForeColor(groupnode, SystemColors.ControlText);
                }
            }
            else
            {
                tvUsers.ChangeForeColor(groupnode, noRightsColor);
                // Optionally greys every ancestor up to the root, so a greyed node's parent chain
                // shows it too.
                if (noRightsColorForParent)
                {
                    TreeNode Parent = groupnode.Parent;

                    while (Parent != null)
                    {
                        tvUsers.ChangeForeColor(Parent, noRightsColor);
                        Parent = Parent.Parent;
                    }
                }
            }

            foreach (TreeNode node in groupnode.Nodes)
            {
                if (node.Name[0] == '0')
                {
                    AdjustSubNodes(node, hasRight, unlock);
                }
                else if (node.Name[0] == 'R')
                {
                    DataSetUsers.UserGroupsRow UserGroupRow = (DataSetUsers.UserGroupsRow)node.Tag;
                    AdjustSubNodes(node, (actualSoftwareUser == null) || actualSoftwareUser.HasScopeRightForOneScope(userRight, UserGroupRow.GroupID), unlock);
                }
                else if (node.Name[0] == 'G')
                {
                    AdjustSubNodes(node, hasRight, unlock);
                }
                else if (hasRight)
                {
                    if (unlock)
                    {
                        tvUsers.ChangeForeColor(node, SystemColors.ControlText);
                    }
                }
                else
                {
                    tvUsers.ChangeForeColor(node, noRightsColor);
                }
            }
        }

        private void EnableAllNodes(TreeNode node)
        {
            tvUsers.ChangeForeColor(node, SystemColors.ControlText);
            foreach (TreeNode subnode in node.Nodes)
            {
                EnableAllNodes(subnode);
            }
        }


        /// <summary>
        /// Uses SystemColors.GrayText directly, whatever NoRightsColor is set to.
        /// </summary>
        public void DisableAllNodes(TreeNode node)
        {
            tvUsers.ChangeForeColor(node, SystemColors.GrayText);
            foreach (TreeNode subnode in node.Nodes)
            {
                DisableAllNodes(subnode);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the inner tree docked to fill and wires AfterSelNodeChanged, which is the only
        /// handler that updates SelectedGroups and SelectedScopes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserGroupTreeView));
            this.tvUsers = new RwTreeViewExSave();
            this.SuspendLayout();
            // 
            // tvUsers
            // 
            this.tvUsers.AllowDrag = (DragDropMode)0;
            this.tvUsers.AllowKeyASelectAll = false;
            this.tvUsers.AllowKeyEscapeDeselectAll = false;
            this.tvUsers.AllowKeyF2LabelEditing = false;
            this.tvUsers.CheckedNodes = ((Hashtable)(resources.GetObject("tvUsers.CheckedNodes")));
            this.tvUsers.Dock = DockStyle.Fill;
            this.tvUsers.DragAndDropScrollMode = (ScrollMode)2;
            this.tvUsers.ExtendedTemporaryMarkingImage = false;
            this.tvUsers.HideSelection = false;
            this.tvUsers.Location = new Point(1, 1);
            this.tvUsers.Margin = new Padding(2);
            this.tvUsers.MouseClearSelNodes = (MouseClearSelNodes)7;
            this.tvUsers.MultiSelect = (TreeViewMultiSelect)5;
            this.tvUsers.Name = "tvUsers";
            this.tvUsers.RubberbandScrollMode = (ScrollMode)2;
            this.tvUsers.Size = new Size(423, 513);
            this.tvUsers.TabIndex = 2;
            this.tvUsers.AfterSelNodeChanged += new MWTreeView.MWPropertyEventHandler(this.tvUsers_AfterSelNodeChanged);
            // 
            // UserGroupTreeView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tvUsers);
            this.Name = "UserGroupTreeView";
            this.Padding = new Padding(1);
            this.Size = new Size(425, 515);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Orders siblings by key prefix: "R:" scopes before "G:" groups before all others, each by
        /// display text; among other nodes with equal text, "L"-prefixed ones come last, then key
        /// order decides.
        /// </summary>
        public class NodeSorter : IComparer
        {
            public int Compare(object x, object y)
            {
                TreeNode node1 = x as TreeNode;
                TreeNode node2 = y as TreeNode;
                // Same prefix letter, including two "L" nodes, compares by text only.
                if (node1.Name[0] == node2.Name[0])
                {
                    return string.Compare(node1.Text, node2.Text);
                }

                if (node1.Name[0] == 'R' && node2.Name[0] != 'R')
                {
                    return -1;
                }

                if (node1.Name[0] != 'R' && node2.Name[0] == 'R')
                {
                    return 1;
                }

                if (node1.Name[0] == 'G' && node2.Name[0] != 'G')
                {
                    return -1;
                }

                if (node1.Name[0] != 'G' && node2.Name[0] == 'G')
                {
                    return 1;
                }

                // Reached only when neither node starts with "R" or "G".
                int compare = string.Compare(node1.Text, node2.Text);
                if (compare == 0)
                {
                    if (node1.Name[0] == 'L' && node2.Name[0] != 'L')
                    {
                        return 1;
                    }

                    if (node1.Name[0] != 'L' && node2.Name[0] == 'L')
                    {
                        return -1;
                    }
                    return string.Compare(node1.Name, node2.Name);
                }

                return compare;


            }
        }
    }
}
