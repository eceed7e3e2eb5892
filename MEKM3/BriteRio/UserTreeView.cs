using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using IxleRia.RwTreeViews;
using MEKM3;
using MEKM3.DbIcons;
using MekmSession;
using MekmTranslator;
using MWControlSuite;
using ValsaRa;

namespace BriteRio
{
    /// <summary>
    /// Selection tree of users, batteries or software users: scopes ("R:"), groups ("G:"), the
    /// elements ("X:") in their own group and, as links, in further groups. Selecting a group or
    /// scope selects every element below it. Element nodes are named "X:" plus the element ID
    /// also where they stand as a link, so a stored selection names elements the way the
    /// scheduler reads them. The elements can be limited by a filter
    /// (a row filter over the Users columns, "nmUserClass." conditions over the user classes, or a
    /// list of IDs) and by a set of hidden IDs. Nodes of scopes the user lacks the right for are
    /// drawn in NoRightsColor.
    /// </summary>
    public class UserTreeView : UserControl, SoftwareRightsAdjustable, ITreeViewSelectNodes
    {
        /// <summary>
        /// Raised when a drag of the selected elements starts (AutoDrag): the IDs of the elements
        /// and the cursor that shows them.
        /// </summary>
        public class AutoItemDragStartEventArgs : EventArgs
        {
            public readonly Guid[] DragedUserIDs;
            public readonly BitmapCursorEx DragBitmapCursor;

            public AutoItemDragStartEventArgs(Guid[] DragedUserIDs, BitmapCursorEx DragBitmapCursor)
            {
                this.DragedUserIDs = DragedUserIDs;
                this.DragBitmapCursor = DragBitmapCursor;
            }
        }

        /// <summary>Tag of every node: the node's ID, the element (user) ID, the group and scope.</summary>
        private class NodeTag
        {
            public Guid ID;
            public Guid UserID;
            public Guid Group;
            public Guid Scope;
            public Guid Icon;
            public bool Deleted;
        }

        private RwTreeViewExSave tvUsers;

        public event EventHandler SelectionChanged;
        public event EventHandler<TreeNodeMouseClickEventArgs> NodeDoubleClick;
        public event EventHandler FilterChanged;
        public event EventHandler<AutoItemDragStartEventArgs> ItemDragStart;

        private SqlConnection Connection;
        private MekmDsysConfig DsysConfig;
        private UserTypes userType = UserTypes.User;
        private bool groupsOnly;
        private SoftwareUser.ScopeRightNames right;
        private SoftwareUser actualSoftwareUser;
        private bool loaded;
        private bool showDeleted;

        private DataTable dtGroups;
        private DataTable dtUsers;
        private DataTable dtLinks;
        private DataTable dtUserClass;

        private HashSet<Guid> hiddenElements;
        private string filter = "";
        private List<Guid> filterList;

        private readonly Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();
        /// <summary>The selected elements (with those below selected groups); key = value = UserID.</summary>
        private readonly Dictionary<Guid, Guid> selectedUsers = new Dictionary<Guid, Guid>();

        private Color noRightsColor = SystemColors.GrayText;
        private bool noRightsColorForParent;
        private Color deletedColor = Color.Red;
        private Color filterColor = Color.FromArgb(255, 255, 192);
        private bool lastnameFirstname;

        public UserTreeView()
        {
            tvUsers = new RwTreeViewExSave();
            tvUsers.Dock = DockStyle.Fill;
            tvUsers.HideSelection = false;
            tvUsers.MultiSelect = TreeViewMultiSelect.Multi;
            tvUsers.AllowDrag = DragDropMode.None;
            tvUsers.Name = "tvUsers";
            tvUsers.TreeViewNodeSorter = new NodeSorter();
            tvUsers.AfterSelNodeChanged += tvUsers_AfterSelNodeChanged;
            tvUsers.NodeMouseDoubleClick += tvUsers_NodeMouseDoubleClick;
            tvUsers.ItemDragStart += tvUsers_ItemDragStart;
            Controls.Add(tvUsers);
            Padding = new Padding(1);
        }

        #region Properties

        public RwTreeViewExSave tv { get { return tvUsers; } }

        public bool AllowNoSelNode
        {
            get { return tvUsers.AllowNoSelNode; }
            set { tvUsers.AllowNoSelNode = value; }
        }

        /// <summary>Dragging the selected elements raises ItemDragStart.</summary>
        public bool AutoDrag { get; set; }

        public Color DeletedColor
        {
            get { return deletedColor; }
            set { deletedColor = value; }
        }

        public Color FilterColor
        {
            get { return filterColor; }
            set { filterColor = value; }
        }

        public Color TreeBackColor
        {
            get { return tvUsers.BackColor; }
            set { tvUsers.BackColor = value; }
        }

        /// <summary>Names are shown "Lastname Firstname" instead of "Firstname Lastname".</summary>
        public bool LastnameFirstname
        {
            get { return lastnameFirstname; }
            set
            {
                if (lastnameFirstname == value) return;
                lastnameFirstname = value;
                if (loaded) Rebuild();
            }
        }

        public TreeViewMultiSelect MultiSelect
        {
            get { return tvUsers.MultiSelect; }
            set { tvUsers.MultiSelect = value; }
        }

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

        public bool IsFiltered
        {
            get { return !string.IsNullOrEmpty(filter) || filterList != null; }
        }

        /// <summary>
        /// The ID of the single selected node: a group or scope, an element in its own group, or
        /// an element's link; null when none or several are selected. Setting it selects that node
        /// (Guid.Empty: the root, null: nothing).
        /// </summary>
        public Guid? SelectedLinkOrGroup
        {
            get
            {
                NodeTag tag = SingleSelectedTag();
                return tag == null ? (Guid?)null : tag.ID;
            }
            set
            {
                if (!value.HasValue)
                {
                    tvUsers.ClearSelNodes();
                    return;
                }
                if (tvUsers.Nodes.Count == 0) return;
                if (value.Value == Guid.Empty)
                {
                    SelectRootNode();
                    return;
                }
                TreeNode node = FindNode(tvUsers.Nodes[0], value.Value);
                if (node != null)
                {
                    if (node.Parent != null) node.Parent.Expand();
                    tvUsers.SelectSingleNode(node, true);
                }
            }
        }

        /// <summary>Like SelectedLinkOrGroup, but a link gives the element it points at.</summary>
        public Guid? SelectedUserOrGroup
        {
            get
            {
                NodeTag tag = SingleSelectedTag();
                if (tag == null) return null;
                return tag.UserID != Guid.Empty ? tag.UserID : tag.ID;
            }
        }

        #endregion

        #region Loading

        public void LoadTreeView(string TreeName, SqlConnection Connection, MekmIcons Icons, MekmDsysConfig DsysConfig, UserTypes UserType, bool GroupsOnly, SoftwareUser.ScopeRightNames Right, SoftwareUser softwareUser)
        {
            LoadTreeView(TreeName, Connection, Icons, DsysConfig, UserType, GroupsOnly, Right, softwareUser, null, "", null);
        }

        public void LoadTreeView(string TreeName, SqlConnection Connection, MekmIcons Icons, MekmDsysConfig DsysConfig, UserTypes UserType, bool GroupsOnly, SoftwareUser.ScopeRightNames Right, SoftwareUser softwareUser,
            HashSet<Guid> HiddenElements, string Filter, List<Guid> FilterList)
        {
            this.Connection = Connection;
            this.DsysConfig = DsysConfig;
            this.userType = UserType;
            this.groupsOnly = GroupsOnly;
            this.right = Right;
            this.actualSoftwareUser = softwareUser;
            this.hiddenElements = HiddenElements;
            this.filter = Filter ?? "";
            this.filterList = FilterList;

            tvUsers.Name = TreeName;
            tvUsers.ImageList = Icons.iListIcons;
            // Example: 16 px icons give 18 px rows.
            tvUsers.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;

            ReadData();
            loaded = true;
            Rebuild();
        }

        /// <summary>Shows deleted elements too (in DeletedColor); call before LoadTreeView.</summary>
        public void AllowShowDeleted()
        {
            showDeleted = true;
        }

        private static DataTable Query(SqlConnection Connection, string Sql)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand(Sql, Connection))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                // The adapter opens and closes the connection itself when it is closed.
                da.Fill(dt);
            }
            return dt;
        }

        private void ReadData()
        {
            dtGroups = Query(Connection, "SELECT GroupID, Icon, Name, Parent, IsScope, ParentScope, IsBatteryGroup, IsUserGroup, IsSwUserGroup FROM UserGroups");
            dtUsers = Query(Connection, "SELECT * FROM Users");
            dtLinks = Query(Connection, "SELECT UserLinkID, UserID, UserGroup, Deleted, ParentScope FROM UserLinks");
            dtUserClass = null;
        }

        public void Refresh(bool ReloadAll)
        {
            if (!loaded) return;
            if (ReloadAll) ReadData();
            Rebuild();
        }

        public void HideElements(HashSet<Guid> HiddenElements)
        {
            hiddenElements = HiddenElements;
        }

        /// <summary>Filters the elements by a condition over their columns; "" removes the filter.</summary>
        public void Filter(string Filter)
        {
            filter = Filter ?? "";
            filterList = null;
            if (loaded) Rebuild();
            FilterChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows only the listed elements; null removes the filter.</summary>
        public void Filter(List<Guid> FilterList)
        {
            filterList = FilterList;
            filter = "";
            if (loaded) Rebuild();
            FilterChanged?.Invoke(this, EventArgs.Empty);
        }

        private bool GroupFits(DataRow row)
        {
            switch (userType)
            {
                case UserTypes.User: return (bool)row["IsUserGroup"];
                case UserTypes.Battery: return (bool)row["IsBatteryGroup"];
                case UserTypes.SwUser:
                case UserTypes.SwAdmin: return (bool)row["IsSwUserGroup"];
                default: return true;
            }
        }

        private bool UserFits(DataRow row)
        {
            if (userType != UserTypes.None && Convert.ToInt32(row["UserType"]) != (int)userType)
                return false;
            if (!showDeleted && (bool)row["IsDeleted"])
                return false;
            Guid id = (Guid)row["UserID"];
            if (hiddenElements != null && hiddenElements.Contains(id))
                return false;
            return true;
        }

        /// <summary>The IDs the current filter lets through; null when nothing is filtered.</summary>
        private HashSet<Guid> FilteredIDs()
        {
            if (filterList != null)
                return new HashSet<Guid>(filterList);
            if (string.IsNullOrEmpty(filter))
                return null;
            HashSet<Guid> ids = new HashSet<Guid>();
            if (filter.Contains("nmUserClass."))
            {
                if (dtUserClass == null)
                    dtUserClass = Query(Connection, "SELECT * FROM nmUserClass");
                foreach (DataRow row in dtUserClass.Select(filter.Replace("nmUserClass.", "")))
                    ids.Add((Guid)row["UserID"]);
            }
            else
            {
                foreach (DataRow row in dtUsers.Select(filter))
                    ids.Add((Guid)row["UserID"]);
            }
            return ids;
        }

        private string UserText(DataRow row)
        {
            // The names are stored encrypted with the row's key1.
            string first = MekmRowCrypt.Decrypt(row["key1"] as byte[], row["Firstname"] as string);
            string last = MekmRowCrypt.Decrypt(row["key1"] as byte[], row["Lastname"] as string);
            return (lastnameFirstname ? last + " " + first : first + " " + last).Trim();
        }

        private Guid ElementIcon(DataRow row)
        {
            if (row["Icon"] is Guid icon && icon != Guid.Empty)
                return icon;
            switch (userType)
            {
                case UserTypes.Battery: return MekmGuids.GuidBatteryIcon;
                case UserTypes.SwUser:
                case UserTypes.SwAdmin: return MekmGuids.GuidSwUsersIcon;
                default: return MekmGuids.GuidUserIcon;
            }
        }

        private void Rebuild()
        {
            tvUsers.SaveCurrentStates();
            tvUsers.BeginUpdate();
            tvUsers.Nodes.Clear();
            GroupNodesQuickSearch.Clear();

            Guid rootIcon;
            string rootText;
            switch (userType)
            {
                case UserTypes.Battery: rootIcon = MekmGuids.GuidBatteryGroupIcon; rootText = CommonTranslations.Batteries; break;
                case UserTypes.SwUser:
                case UserTypes.SwAdmin: rootIcon = MekmGuids.GuidSwUsersGroupIcon; rootText = CommonTranslations.SwUserGroup; break;
                default: rootIcon = MekmGuids.GuidUserGroupIcon; rootText = CommonTranslations.Users; break;
            }
            TreeNode root = tvUsers.Nodes.Add("0:" + Guid.Empty.ToString(), rootText, rootIcon.ToString(), rootIcon.ToString());
            root.Tag = new NodeTag { ID = Guid.Empty, Icon = rootIcon };
            GroupNodesQuickSearch.Add(Guid.Empty, root);

            // Scopes first, then groups: a group's scope is the nearest scope above it. Rows need
            // not come parent first; those whose parent is not there yet are placed in later passes.
            LoadGroups(true);
            LoadGroups(false);

            if (!groupsOnly)
            {
                HashSet<Guid> filtered = FilteredIDs();
                Dictionary<Guid, DataRow> users = new Dictionary<Guid, DataRow>();
                foreach (DataRow row in dtUsers.Rows)
                {
                    if (!UserFits(row)) continue;
                    Guid id = (Guid)row["UserID"];
                    if (filtered != null && !filtered.Contains(id)) continue;
                    users[id] = row;
                    AddElement("X:" + id.ToString(), id, id, (Guid)row["UserGroup"], row);
                }
                foreach (DataRow link in dtLinks.Rows)
                {
                    if ((bool)link["Deleted"] && !showDeleted) continue;
                    DataRow row;
                    if (!users.TryGetValue((Guid)link["UserID"], out row)) continue;
                    // The link into the element's own group is the element itself.
                    if ((Guid)link["UserGroup"] == (Guid)row["UserGroup"]) continue;
                    Guid linkID = (Guid)link["UserLinkID"];
                    AddElement("X:" + ((Guid)link["UserID"]).ToString(), linkID, (Guid)link["UserID"], (Guid)link["UserGroup"], row);
                }
            }

            AdjustSoftwareRightsInTree();
            tvUsers.EndUpdate();
            tvUsers.RestoreCurrentStates();
            root.Expand();
            tvUsers.BackColor = IsFiltered ? filterColor : SystemColors.Window;
        }

        private void LoadGroups(bool ScopesOnly)
        {
            List<DataRow> pending = new List<DataRow>();
            foreach (DataRow row in dtGroups.Rows)
                if ((bool)row["IsScope"] == ScopesOnly && GroupFits(row))
                    pending.Add(row);
            bool placed = true;
            while (pending.Count > 0 && placed)
            {
                placed = false;
                for (int i = 0; i < pending.Count; i++)
                {
                    DataRow row = pending[i];
                    Guid parent = row["Parent"] is Guid p ? p : Guid.Empty;
                    TreeNode parentNode;
                    if (!GroupNodesQuickSearch.TryGetValue(parent, out parentNode))
                        continue;
                    Guid id = (Guid)row["GroupID"];
                    Guid icon = row["Icon"] is Guid ic ? ic : Guid.Empty;
                    NodeTag parentTag = (NodeTag)parentNode.Tag;
                    TreeNode node = parentNode.Nodes.Add((ScopesOnly ? "R:" : "G:") + id.ToString(), row["Name"] as string ?? "", icon.ToString(), icon.ToString());
                    node.Tag = new NodeTag { ID = id, Group = id, Scope = ScopesOnly ? id : parentTag.Scope, Icon = icon };
                    GroupNodesQuickSearch[id] = node;
                    pending.RemoveAt(i--);
                    placed = true;
                }
            }
            // Groups whose parent is not in this tree hang under the root.
            foreach (DataRow row in pending)
            {
                Guid id = (Guid)row["GroupID"];
                Guid icon = row["Icon"] is Guid ic ? ic : Guid.Empty;
                TreeNode node = tvUsers.Nodes[0].Nodes.Add((ScopesOnly ? "R:" : "G:") + id.ToString(), row["Name"] as string ?? "", icon.ToString(), icon.ToString());
                node.Tag = new NodeTag { ID = id, Group = id, Scope = ScopesOnly ? id : Guid.Empty, Icon = icon };
                GroupNodesQuickSearch[id] = node;
            }
        }

        private void AddElement(string Name, Guid ID, Guid UserID, Guid Group, DataRow row)
        {
            TreeNode parent;
            if (!GroupNodesQuickSearch.TryGetValue(Group, out parent))
                parent = tvUsers.Nodes[0];
            Guid icon = ElementIcon(row);
            TreeNode node = parent.Nodes.Add(Name, UserText(row), icon.ToString(), icon.ToString());
            bool deleted = (bool)row["IsDeleted"];
            node.Tag = new NodeTag { ID = ID, UserID = UserID, Group = Group, Scope = ((NodeTag)parent.Tag).Scope, Icon = icon, Deleted = deleted };
            if (deleted)
                node.ForeColor = deletedColor;
        }

        #endregion

        #region Rights

        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
            if (loaded)
            {
                tvUsers.BeginUpdate();
                AdjustSoftwareRightsInTree();
                tvUsers.EndUpdate();
            }
        }

        private bool HasRight(Guid Scope)
        {
            return actualSoftwareUser == null || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(right, Scope);
        }

        /// <summary>
        /// Nodes in scopes without the right get NoRightsColor; with NoRightsColorForParent their
        /// groups and scopes up to the root get it too.
        /// </summary>
        private void AdjustSoftwareRightsInTree()
        {
            if (tvUsers.Nodes.Count > 0)
                AdjustSoftwareRights(tvUsers.Nodes[0]);
        }

        private void AdjustSoftwareRights(TreeNode node)
        {
            NodeTag tag = (NodeTag)node.Tag;
            Color color = tag.Deleted ? deletedColor : SystemColors.ControlText;
            if (!HasRight(tag.Scope))
                color = noRightsColor;
            tvUsers.ChangeForeColor(node, color);
            foreach (TreeNode child in node.Nodes)
            {
                AdjustSoftwareRights(child);
                if (noRightsColorForParent && child.ForeColor == noRightsColor)
                    tvUsers.ChangeForeColor(node, noRightsColor);
            }
        }

        /// <summary>Checks the colour the rights pass gave the selected nodes and the nodes below them.</summary>
        public bool HasUserRightForAllSelectedNodes()
        {
            if (tvUsers.SelNodes.Count == 0)
                return false;
            foreach (TreeNode node in tvUsers.SelNodes.Keys)
                if (!HasRightForNodeAndSubNodes(node))
                    return false;
            return true;
        }

        private bool HasRightForNodeAndSubNodes(TreeNode node)
        {
            if (node.ForeColor == noRightsColor)
                return false;
            foreach (TreeNode child in node.Nodes)
                if (!HasRightForNodeAndSubNodes(child))
                    return false;
            return true;
        }

        #endregion

        #region Selection

        private NodeTag SingleSelectedTag()
        {
            if (tvUsers.SelNodes.Count != 1) return null;
            foreach (TreeNode node in tvUsers.SelNodes.Keys)
                return node.Tag as NodeTag;
            return null;
        }

        private TreeNode FindNode(TreeNode node, Guid ID)
        {
            if (((NodeTag)node.Tag).ID == ID)
                return node;
            foreach (TreeNode child in node.Nodes)
            {
                TreeNode found = FindNode(child, ID);
                if (found != null) return found;
            }
            return null;
        }

        public int GetSelectedCount()
        {
            return selectedUsers.Count;
        }

        /// <summary>
        /// The selected elements that may be moved: not deleted, and in a scope with the right.
        /// </summary>
        public Guid[] GetSelectedMovableUsers()
        {
            Dictionary<Guid, bool> movable = new Dictionary<Guid, bool>();
            foreach (TreeNode node in tvUsers.SelNodes.Keys)
                AddMovable(node, movable);
            Guid[] ids = new Guid[movable.Count];
            movable.Keys.CopyTo(ids, 0);
            return ids;
        }

        public int GetSelectedMovableUsersCount()
        {
            return GetSelectedMovableUsers().Length;
        }

        private void AddMovable(TreeNode node, Dictionary<Guid, bool> movable)
        {
            NodeTag tag = (NodeTag)node.Tag;
            if (tag.UserID != Guid.Empty)
            {
                if (!tag.Deleted && node.ForeColor != noRightsColor)
                    movable[tag.UserID] = true;
                return;
            }
            foreach (TreeNode child in node.Nodes)
                AddMovable(child, movable);
        }

        public bool GetSingleSelectedElement(out string Name, out Guid ID, out Guid Icon)
        {
            if (tvUsers.SelNodes.Count == 1)
                foreach (TreeNode node in tvUsers.SelNodes.Keys)
                {
                    NodeTag tag = node.Tag as NodeTag;
                    if (tag != null && tag.UserID != Guid.Empty)
                    {
                        Name = node.Text;
                        ID = tag.UserID;
                        Icon = tag.Icon;
                        return true;
                    }
                }
            Name = "";
            ID = Guid.Empty;
            Icon = Guid.Empty;
            return false;
        }

        /// <summary>
        /// For a single selected node: the element (null for a group or scope), the group it is
        /// in or that is selected, and its scope.
        /// </summary>
        public bool GetSingleSelectedElementWithGroup(out Guid? ElementID, out Guid? GroupID, out Guid? ScopeID)
        {
            NodeTag tag = SingleSelectedTag();
            if (tag == null)
            {
                ElementID = GroupID = ScopeID = null;
                return false;
            }
            ElementID = tag.UserID != Guid.Empty ? tag.UserID : (Guid?)null;
            GroupID = tag.UserID != Guid.Empty ? tag.Group : tag.ID;
            ScopeID = tag.Scope;
            return true;
        }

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
            List<string> names = new List<string>();
            foreach (TreeNode node in tvUsers.SelNodes.Keys)
                names.Add(node.Name);
            return names;
        }

        public Guid SelectedMainGroup
        {
            // Always throws; users have no main group.
            get { throw new NotSupportedException(); }
        }

        public void SelectNodes(IEnumerable<string> SelectedNodeNames)
        {
            if (tvUsers.Nodes.Count == 0) return;
            foreach (string name in SelectedNodeNames)
            {
                TreeNode[] nodes = tvUsers.Nodes.Find(name, true);
                if (nodes.Length > 0)
                    tvUsers.SelectNode(nodes[0], true);
            }
            tvUsers.Nodes[0].Expand();
        }

        public Session CreateSession()
        {
            Session session = new Session(Connection);
            session.AddItemIDs(selectedUsers.Keys);
            return session;
        }

        private void AddNodeAndSubNodes(TreeNode node)
        {
            NodeTag tag = (NodeTag)node.Tag;
            if (tag.UserID != Guid.Empty)
            {
                selectedUsers[tag.UserID] = tag.UserID;
                return;
            }
            foreach (TreeNode child in node.Nodes)
                AddNodeAndSubNodes(child);
        }

        #endregion

        #region Events

        private void tvUsers_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
        {
            selectedUsers.Clear();
            foreach (TreeNode node in tvUsers.SelNodes.Keys)
                AddNodeAndSubNodes(node);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void tvUsers_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            NodeDoubleClick?.Invoke(this, e);
        }

        private void tvUsers_ItemDragStart(object sender, ItemDragStartEventArgs e)
        {
            // Without AutoDrag the tree's own drag runs (AllowDrag decides); with it the selected
            // elements are handed to the ItemDragStart subscriber, which handles the drop.
            if (!AutoDrag)
                return;
            e.Cancel = true;
            Guid[] ids = GetSelectedMovableUsers();
            if (ids.Length == 0)
                return;
            BitmapCursorEx cursor = tvUsers.CreateDragCursor(tvUsers.SelNodes.Values);
            ItemDragStart?.Invoke(this, new AutoItemDragStartEventArgs(ids, cursor));
            DoDragDrop(ids, DragDropEffects.Copy);
        }

        #endregion

        /// <summary>Scopes first, then groups, then elements; each by text.</summary>
        public class NodeSorter : System.Collections.IComparer
        {
            private static int Rank(TreeNode node)
            {
                switch (node.Name[0])
                {
                    case 'R': return 0;
                    case 'G': return 1;
                    default: return 2;
                }
            }

            public int Compare(object x, object y)
            {
                TreeNode tx = (TreeNode)x;
                TreeNode ty = (TreeNode)y;
                int r = Rank(tx).CompareTo(Rank(ty));
                return r != 0 ? r : string.Compare(tx.Text, ty.Text, StringComparison.CurrentCultureIgnoreCase);
            }
        }
    }
}
