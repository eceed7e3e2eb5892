using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// The drop-down part of ctrlTreeLinkCombo: a borderless form holding the tree of groups and
    /// the elements linked into them. An element stands once per link (LinkIDName, LinkParentName,
    /// LinkElementID, LinkScopeName name the link table's columns), so one element may show under
    /// several groups; a chosen node gives both its link ID and its element ID. A chosen group or
    /// scope gives its own ID for both.
    /// </summary>
    public class frmTreeLinkComboChild : Form
    {
        /// <summary>What a node stands for; held in TreeNode.Tag.</summary>
        private class Item
        {
            public Guid LinkID;
            public Guid ElementID;
            public Guid Parent;
            public Guid ScopeID;
            public bool IsGroup;
            public bool IsScope;
            public bool IsRoot;
            public bool CreateNew;
            public bool SelectNothing;
            public string Name;
            public string IconKey;
        }

        public TreeViewDoubleBuffered treeView;

        public event EventHandler SelectionChanged;
        public event EventHandler DropDownClosed;

        public TreeTypes TreeType { get; set; }
        public string GroupIDName { get; set; } = "GroupID";
        public bool GroupScopesOnly { get; set; }
        public bool MaySelectGroups { get; set; }
        public bool MaySelectScopes { get; set; }
        public string LinkParentName { get; set; } = "";
        public string LinkIDName { get; set; } = "";
        public string LinkScopeName { get; set; } = "";
        public string LinkElementID { get; set; } = "";
        public bool AllowGuidEmpty { get; set; }
        /// <summary>Groups whose links are preferred when an element stands under several groups.</summary>
        public List<Guid> DefaultGroups { get; set; }

        /// <summary>Opened upward: the form's bottom-left corner is put at BottomLeft.</summary>
        public bool OpenToTop { get; set; }
        public Point BottomLeft { get; set; }

        private readonly List<Item> groups = new List<Item>();
        private readonly List<Item> links = new List<Item>();
        private Item root;
        private Item selectNothing;
        private Item createNew;
        private SoftwareUser softwareUser;
        private SoftwareUser.ScopeRightNames scopeRightName;

        private TreeNode selectedNode;
        private bool selectedCreateNew;

        public frmTreeLinkComboChild()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.treeView = new TreeViewDoubleBuffered();
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.Dock = DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.FullRowSelect = true;
            this.treeView.Name = "treeView";
            this.treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            this.treeView.KeyDown += new KeyEventHandler(this.treeView_KeyDown);
            // 
            // frmTreeLinkComboChild
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(200, 200);
            this.Controls.Add(this.treeView);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmTreeLinkComboChild";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new EventHandler(this.frmTreeLinkComboChild_Deactivate);
            this.ResumeLayout(false);
        }

        #region Data

        /// <summary>
        /// Reads groups, elements and links. Without a user (or for an admin) every link shows;
        /// otherwise only links whose scope grants ScopeRightName, and the create-new entry only
        /// when a scope grants AddRightName.
        /// </summary>
        public void LoadData(SoftwareUser ActualSoftwareUser, DataTable Groups, DataTable Elements, DataTable Links, bool AddRoot, string RootName, Guid RootIcon, bool AddSelectNothing, string AddSelectNothingText, bool AddCreateNew, string AddCreateNewText, SoftwareUser.ScopeRightNames ScopeRightName, SoftwareUser.ScopeRightNames AddRightName)
        {
            softwareUser = ActualSoftwareUser;
            scopeRightName = ScopeRightName;
            groups.Clear();
            links.Clear();

            if (Groups != null)
            {
                foreach (DataRow row in Groups.Rows)
                {
                    if (!IsLive(row)) continue;
                    Item it = new Item();
                    it.IsGroup = true;
                    it.LinkID = it.ElementID = GetGuid(row, GroupIDName);
                    it.Parent = GetGuid(row, "Parent");
                    it.IsScope = GetBool(row, "IsScope");
                    it.ScopeID = it.IsScope ? it.ElementID : GetGuid(row, "ParentScope");
                    it.Name = GetString(row, "Name");
                    it.IconKey = GetGuid(row, "Icon").ToString();
                    if (GroupScopesOnly && !it.IsScope) continue;
                    groups.Add(it);
                }
            }

            if (Elements != null && Links != null)
            {
                // Elements by their ID, so each link finds the name and icon of its element.
                Dictionary<Guid, DataRow> elementRows = new Dictionary<Guid, DataRow>();
                foreach (DataRow row in Elements.Rows)
                {
                    if (!IsLive(row)) continue;
                    Guid id = GetGuid(row, LinkElementID);
                    if (!elementRows.ContainsKey(id)) elementRows.Add(id, row);
                }

                foreach (DataRow row in Links.Rows)
                {
                    if (!IsLive(row)) continue;
                    DataRow element;
                    Item it = new Item();
                    it.LinkID = GetGuid(row, LinkIDName);
                    it.ElementID = GetGuid(row, LinkElementID);
                    if (!elementRows.TryGetValue(it.ElementID, out element)) continue;
                    it.Parent = GetGuid(row, LinkParentName);
                    if (row.Table.Columns.Contains(LinkScopeName))
                        it.ScopeID = GetGuid(row, LinkScopeName);
                    else if (row.Table.Columns.Contains("ParentScope"))
                        it.ScopeID = GetGuid(row, "ParentScope");
                    else
                        it.ScopeID = ScopeOfGroup(it.Parent);
                    it.Name = GetString(element, "Name");
                    it.IconKey = GetGuid(element, "Icon").ToString();
                    links.Add(it);
                }
            }

            root = AddRoot ? new Item { IsRoot = true, Name = RootName, IconKey = RootIcon.ToString() } : null;
            selectNothing = AddSelectNothing ? new Item { SelectNothing = true, Name = AddSelectNothingText, IconKey = "" } : null;

            createNew = null;
            if (AddCreateNew)
            {
                bool mayAdd = ActualSoftwareUser == null || ActualSoftwareUser.IsAdmin;
                if (!mayAdd)
                {
                    List<Guid> scopeIDs = new List<Guid>();
                    foreach (Item g in groups) if (g.IsScope) scopeIDs.Add(g.ElementID);
                    mayAdd = ActualSoftwareUser.HasScopeRightForOneScope(AddRightName, scopeIDs);
                }
                if (mayAdd)
                {
                    createNew = new Item { CreateNew = true, Name = AddCreateNewText, IconKey = MekmGuids.GuidNew.ToString() };
                }
            }

            BuildTree();
        }

        /// <summary>
        /// The software users' tree: the user groups marked for software users, the users linked
        /// into them, and the administrators at the top.
        /// </summary>
        public void LoadDataSwUsers(DataSetMekm3.UserGroupsDataTable UserGroups, DataSetMekm3.UserLinksDataTable UserLinks, DataSetMekm3.UsersDataTable Users, DataSetDg.DgSwAdminDataTable Admins)
        {
            softwareUser = null;
            groups.Clear();
            links.Clear();
            root = selectNothing = createNew = null;

            Dictionary<Guid, DataSetMekm3.UsersRow> users = new Dictionary<Guid, DataSetMekm3.UsersRow>();
            foreach (DataSetMekm3.UsersRow u in Users)
            {
                if (IsLive(u) && !users.ContainsKey(u.UserID)) users.Add(u.UserID, u);
            }

            foreach (DataSetDg.DgSwAdminRow a in Admins)
            {
                if (!IsLive(a) || a.Deleted) continue;
                links.Add(new Item { LinkID = a.SwAdminID, ElementID = a.SwAdminID, Name = a.Name, IconKey = a.Icon.ToString() });
            }
            foreach (DataSetMekm3.UserGroupsRow g in UserGroups)
            {
                if (!IsLive(g) || !g.IsSwUserGroup) continue;
                groups.Add(new Item { IsGroup = true, LinkID = g.GroupID, ElementID = g.GroupID, Parent = g.Parent, IsScope = g.IsScope, ScopeID = g.IsScope ? g.GroupID : g.ParentScope, Name = g.Name, IconKey = g.Icon.ToString() });
            }
            foreach (DataSetMekm3.UserLinksRow l in UserLinks)
            {
                DataSetMekm3.UsersRow u;
                if (!IsLive(l) || l.Deleted || !l.IsSwUser || !users.TryGetValue(l.UserID, out u)) continue;
                links.Add(new Item { LinkID = l.UserLinkID, ElementID = l.UserID, Parent = l.UserGroup, ScopeID = l.ParentScope, Name = (u.Lastname + " " + u.Firstname).Trim(), IconKey = GetGuid(u, "Icon").ToString() });
            }

            BuildTree();
        }

        private static bool IsLive(DataRow row)
        {
            if (row == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) return false;
            return !GetBool(row, "Deleted");
        }

        private Guid ScopeOfGroup(Guid GroupID)
        {
            foreach (Item g in groups)
            {
                if (g.ElementID == GroupID) return g.ScopeID;
            }
            return Guid.Empty;
        }

        private static Guid GetGuid(DataRow row, string column)
        {
            if (string.IsNullOrEmpty(column) || !row.Table.Columns.Contains(column) || row.IsNull(column)) return Guid.Empty;
            object v = row[column];
            return v is Guid ? (Guid)v : Guid.Empty;
        }

        private static bool GetBool(DataRow row, string column)
        {
            if (!row.Table.Columns.Contains(column) || row.IsNull(column)) return false;
            object v = row[column];
            return v is bool && (bool)v;
        }

        private static string GetString(DataRow row, string column)
        {
            if (!row.Table.Columns.Contains(column) || row.IsNull(column)) return "";
            return Convert.ToString(row[column]);
        }

        /// <summary>True when the user's right lets the link show; groups always show.</summary>
        private bool MayView(Item it)
        {
            if (it.IsGroup || softwareUser == null || softwareUser.IsAdmin) return true;
            return softwareUser.HasScopeRightForAllScopes(scopeRightName, it.ScopeID);
        }

        private static TreeNode NewNode(Item it)
        {
            TreeNode tn = new TreeNode(it.Name);
            tn.Tag = it;
            tn.ImageKey = it.IconKey;
            tn.SelectedImageKey = it.IconKey;
            return tn;
        }

        /// <summary>
        /// Builds the tree. Groups without a link below them are left out, unless groups or
        /// scopes may be chosen themselves.
        /// </summary>
        private void BuildTree()
        {
            Guid? keepLink = SelectedLinkID;
            treeView.BeginUpdate();
            try
            {
                treeView.Nodes.Clear();
                TreeNodeCollection top = treeView.Nodes;
                if (selectNothing != null) treeView.Nodes.Add(NewNode(selectNothing));
                if (createNew != null) treeView.Nodes.Add(NewNode(createNew));
                if (root != null)
                {
                    TreeNode rootNode = NewNode(root);
                    treeView.Nodes.Add(rootNode);
                    top = rootNode.Nodes;
                }

                Dictionary<Guid, TreeNode> groupNodes = new Dictionary<Guid, TreeNode>();
                foreach (Item g in groups)
                {
                    if (!groupNodes.ContainsKey(g.ElementID)) groupNodes.Add(g.ElementID, NewNode(g));
                }
                foreach (Item g in groups)
                {
                    TreeNode tn = groupNodes[g.ElementID];
                    if (tn.Parent != null || tn.TreeView != null) continue;
                    TreeNode parent;
                    if (g.Parent != Guid.Empty && g.Parent != g.ElementID && groupNodes.TryGetValue(g.Parent, out parent))
                        parent.Nodes.Add(tn);
                    else
                        top.Add(tn);
                }
                foreach (Item l in links)
                {
                    if (!MayView(l)) continue;
                    TreeNode parent;
                    if (groupNodes.TryGetValue(l.Parent, out parent))
                        parent.Nodes.Add(NewNode(l));
                    else
                        top.Add(NewNode(l));
                }
                foreach (Item g in groups)
                {
                    TreeNode tn = groupNodes[g.ElementID];
                    if (tn.Nodes.Count == 0 && !MaySelect(g)) RemoveEmptyUpwards(tn);
                }
            }
            finally
            {
                treeView.EndUpdate();
            }
            SelectedLinkID = keepLink;
        }

        private static void RemoveEmptyUpwards(TreeNode tn)
        {
            while (tn != null && tn.Nodes.Count == 0 && tn.Tag is Item && ((Item)tn.Tag).IsGroup)
            {
                TreeNode parent = tn.Parent;
                tn.Remove();
                tn = parent;
            }
        }

        #endregion

        #region Selection

        public TreeNode SelectedNode
        {
            get { return selectedNode; }
        }

        public bool SelectedCreateNew
        {
            get { return selectedCreateNew; }
        }

        /// <summary>A scope (or a group standing for its scope) is the chosen node.</summary>
        public bool IsScopeSelected
        {
            get
            {
                Item it = selectedNode?.Tag as Item;
                return it != null && it.IsGroup && it.IsScope;
            }
        }

        /// <summary>The scope of the chosen node (a scope's own ID for a scope); null without one.</summary>
        public Guid? SelectedScopeID
        {
            get
            {
                Item it = selectedNode?.Tag as Item;
                if (it == null || it.CreateNew || it.SelectNothing || it.IsRoot) return null;
                return it.ScopeID;
            }
        }

        /// <summary>
        /// The chosen node's link; null when nothing (or the select-nothing entry) is chosen.
        /// Setting looks the node up by link ID; an ID not in the tree leaves no node chosen.
        /// </summary>
        public Guid? SelectedLinkID
        {
            get
            {
                Item it = selectedNode?.Tag as Item;
                if (it == null || it.CreateNew || it.SelectNothing || it.IsRoot) return null;
                return it.LinkID;
            }
            set
            {
                selectedCreateNew = false;
                selectedNode = value == null ? FindSelectNothing() : FindNode(treeView.Nodes, n => n.LinkID == value.Value);
                treeView.SelectedNode = selectedNode;
            }
        }

        /// <summary>
        /// The chosen node's element. Setting chooses a link of that element, one in the default
        /// groups first.
        /// </summary>
        public Guid? SelectedElementID
        {
            get
            {
                Item it = selectedNode?.Tag as Item;
                if (it == null || it.CreateNew || it.SelectNothing || it.IsRoot) return null;
                return it.ElementID;
            }
            set
            {
                selectedCreateNew = false;
                TreeNode tn = null;
                if (value == null)
                {
                    tn = FindSelectNothing();
                }
                else
                {
                    if (DefaultGroups != null)
                        tn = FindNode(treeView.Nodes, n => n.ElementID == value.Value && (n.IsGroup || DefaultGroups.Contains(n.Parent)));
                    if (tn == null)
                        tn = FindNode(treeView.Nodes, n => n.ElementID == value.Value);
                }
                selectedNode = tn;
                treeView.SelectedNode = selectedNode;
            }
        }

        private TreeNode FindSelectNothing()
        {
            return FindNode(treeView.Nodes, n => n.SelectNothing);
        }

        private TreeNode FindNode(TreeNodeCollection nodes, Predicate<Item> match)
        {
            foreach (TreeNode tn in nodes)
            {
                Item it = tn.Tag as Item;
                if (it != null && !it.CreateNew && !it.IsRoot && match(it) && MaySelect(it)) return tn;
                TreeNode found = FindNode(tn.Nodes, match);
                if (found != null) return found;
            }
            return null;
        }

        private bool MaySelect(Item it)
        {
            if (it.CreateNew || it.SelectNothing) return true;
            if (it.IsRoot) return false;
            if (it.IsGroup) return it.IsScope ? (MaySelectScopes || MaySelectGroups) : MaySelectGroups;
            return it.ElementID != Guid.Empty || AllowGuidEmpty;
        }

        private void Choose(TreeNode tn)
        {
            Item it = tn?.Tag as Item;
            if (it == null || !MaySelect(it)) return;
            selectedCreateNew = it.CreateNew;
            selectedNode = tn;
            CloseDropDown();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A click on the plus/minus only folds the branch.
            if (e.Button != MouseButtons.Left) return;
            TreeViewHitTestInfo hit = treeView.HitTest(e.Location);
            if (hit.Location == TreeViewHitTestLocations.PlusMinus) return;
            Choose(e.Node);
        }

        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Choose(treeView.SelectedNode);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                CloseDropDown();
                e.Handled = true;
            }
        }

        #endregion

        #region Drop down

        /// <summary>
        /// Shows the tree with the given link chosen (the default groups unfolded), sized to its
        /// nodes between MinimumSize and MaximumSize; opened upward it ends at BottomLeft.
        /// </summary>
        public void Show(Guid? SelectedLinkID)
        {
            this.SelectedLinkID = SelectedLinkID;
            if (DefaultGroups != null)
            {
                foreach (Guid g in DefaultGroups)
                {
                    TreeNode tn = FindNode(treeView.Nodes, n => n.IsGroup && n.ElementID == g);
                    if (tn == null)
                    {
                        // A group that may not be chosen itself is still unfolded.
                        foreach (TreeNode n in AllNodes(treeView.Nodes))
                        {
                            Item it = n.Tag as Item;
                            if (it != null && it.IsGroup && it.ElementID == g) { tn = n; break; }
                        }
                    }
                    tn?.EnsureVisible();
                    tn?.Expand();
                }
            }
            if (selectedNode != null) selectedNode.EnsureVisible();

            int visible = CountVisible(treeView.Nodes);
            int height = Math.Max(1, visible) * treeView.ItemHeight + 4;
            if (MaximumSize.Height > 0) height = Math.Min(height, MaximumSize.Height);
            height = Math.Max(height, MinimumSize.Height);
            Height = height;
            if (OpenToTop)
            {
                Location = new Point(BottomLeft.X, BottomLeft.Y - height);
            }
            base.Show();
            Activate();
            treeView.Focus();
        }

        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode tn in nodes)
            {
                yield return tn;
                foreach (TreeNode child in AllNodes(tn.Nodes)) yield return child;
            }
        }

        private static int CountVisible(TreeNodeCollection nodes)
        {
            int n = 0;
            foreach (TreeNode tn in nodes)
            {
                n++;
                if (tn.IsExpanded) n += CountVisible(tn.Nodes);
            }
            return n;
        }

        private void CloseDropDown()
        {
            if (!Visible) return;
            Hide();
            DropDownClosed?.Invoke(this, EventArgs.Empty);
        }

        private void frmTreeLinkComboChild_Deactivate(object sender, EventArgs e)
        {
            CloseDropDown();
        }

        #endregion
    }
}
