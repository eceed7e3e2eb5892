using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// The drop-down part of ctrlTreeCombo: a borderless form holding the tree of groups and
    /// elements. Groups and elements are read from data rows by the column names the combo sets
    /// (GroupIDName, ElementIDName, ElementParentName; "Parent", "ParentScope", "IsScope", "Name"
    /// and "Icon" where the table has them). The icon Guid's string is the node's image key.
    /// </summary>
    public class frmTreeComboChild : Form
    {
        /// <summary>What a node stands for; held in TreeNode.Tag.</summary>
        private class Item
        {
            public Guid ID;
            public Guid Parent;
            public Guid ScopeID;
            public bool IsGroup;
            public bool IsScope;
            public bool CreateNew;
            public string Name;
            public string IconKey;
        }

        public TreeViewDoubleBuffered treeView;

        public event EventHandler SelectionChanged;
        public event EventHandler DropDownClosed;

        public bool ExpandAll { get; set; }
        public bool ShowRoot { get; set; }
        public string RootName { get; set; } = "";
        public string RootIcon { get; set; } = "";
        public string GroupIDName { get; set; } = "GroupID";
        public bool GroupScopesOnly { get; set; }
        public string ElementParentName { get; set; } = "";
        public string ElementIDName { get; set; } = "";
        public bool AllowGuidEmpty { get; set; }

        /// <summary>Opened upward: the form's bottom-left corner is put at BottomLeft.</summary>
        public bool OpenToTop { get; set; }
        public Point BottomLeft { get; set; }

        private readonly List<Item> groups = new List<Item>();
        private readonly List<Item> elements = new List<Item>();
        private bool elementsLoaded;
        private Item selectNothing;
        private Item createNew;
        private SoftwareUser softwareUser;
        private SoftwareUser.ScopeRightNames scopeRightName;
        private List<Guid> scopes;

        private Guid selectedID = Guid.Empty;
        private bool selectedCreateNew;
        private TreeNode selectedNode;

        public frmTreeComboChild()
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
            // frmTreeComboChild
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(200, 200);
            this.Controls.Add(this.treeView);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmTreeComboChild";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new EventHandler(this.frmTreeComboChild_Deactivate);
            this.ResumeLayout(false);
        }

        #region Data

        /// <summary>
        /// Reads the groups and elements. Without a user every element is shown; with one only the
        /// elements whose scope grants ScopeRightName, and the create-new entry only when a scope
        /// grants AddRightName.
        /// </summary>
        public void LoadData(SoftwareUser ActualSoftwareUser, IEnumerable Groups, IEnumerable Elements, bool AddSelectNothing, string AddSelectNothingText, bool AddCreateNew, string AddCreateNewText, SoftwareUser.ScopeRightNames ScopeRightName, SoftwareUser.ScopeRightNames AddRightName)
        {
            softwareUser = ActualSoftwareUser;
            scopeRightName = ScopeRightName;
            groups.Clear();
            elements.Clear();

            if (Groups != null)
            {
                foreach (object o in Groups)
                {
                    DataRow row = o as DataRow;
                    if (row == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) continue;
                    Item it = new Item();
                    it.IsGroup = true;
                    it.ID = GetGuid(row, GroupIDName);
                    it.Parent = GetGuid(row, "Parent");
                    it.IsScope = GetBool(row, "IsScope");
                    it.ScopeID = it.IsScope ? it.ID : GetGuid(row, "ParentScope");
                    it.Name = GetString(row, "Name");
                    it.IconKey = GetGuid(row, "Icon").ToString();
                    if (GroupScopesOnly && !it.IsScope) continue;
                    groups.Add(it);
                }
            }

            elementsLoaded = Elements != null && !string.IsNullOrEmpty(ElementIDName);
            if (elementsLoaded)
            {
                foreach (object o in Elements)
                {
                    DataRow row = o as DataRow;
                    if (row == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) continue;
                    Item it = new Item();
                    it.ID = GetGuid(row, ElementIDName);
                    it.Parent = GetGuid(row, ElementParentName);
                    it.ScopeID = row.Table.Columns.Contains("ParentScope") ? GetGuid(row, "ParentScope") : ScopeOfGroup(it.Parent);
                    it.Name = GetString(row, "Name");
                    it.IconKey = GetGuid(row, "Icon").ToString();
                    elements.Add(it);
                }
            }

            selectNothing = null;
            if (AddSelectNothing)
            {
                selectNothing = new Item { ID = Guid.Empty, Name = AddSelectNothingText, IconKey = "" };
            }

            createNew = null;
            if (AddCreateNew)
            {
                bool mayAdd = ActualSoftwareUser == null || ActualSoftwareUser.IsAdmin;
                if (!mayAdd)
                {
                    List<Guid> scopeIDs = new List<Guid>();
                    foreach (Item g in groups) if (g.IsScope) scopeIDs.Add(g.ID);
                    mayAdd = ActualSoftwareUser.HasScopeRightForOneScope(AddRightName, scopeIDs);
                }
                if (mayAdd)
                {
                    createNew = new Item { ID = Guid.Empty, CreateNew = true, Name = AddCreateNewText, IconKey = MekmGuids.GuidNew.ToString() };
                }
            }

            BuildTree();
        }

        private Guid ScopeOfGroup(Guid GroupID)
        {
            foreach (Item g in groups)
            {
                if (g.ID == GroupID) return g.ScopeID;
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

        /// <summary>True when the scope filter (Scopes) and the user's right let the item show.</summary>
        private bool InScope(Item it)
        {
            if (scopes != null && !scopes.Contains(it.ScopeID)) return false;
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
        /// Builds the tree from the read groups and elements. Groups without an element below them
        /// are left out when elements were loaded, so only choosable branches show.
        /// </summary>
        private void BuildTree()
        {
            treeView.BeginUpdate();
            try
            {
                treeView.Nodes.Clear();
                TreeNodeCollection top = treeView.Nodes;
                if (selectNothing != null) treeView.Nodes.Add(NewNode(selectNothing));
                if (createNew != null) treeView.Nodes.Add(NewNode(createNew));
                if (ShowRoot)
                {
                    TreeNode root = new TreeNode(RootName);
                    root.ImageKey = RootIcon;
                    root.SelectedImageKey = RootIcon;
                    treeView.Nodes.Add(root);
                    top = root.Nodes;
                }

                Dictionary<Guid, TreeNode> groupNodes = new Dictionary<Guid, TreeNode>();
                foreach (Item g in groups)
                {
                    if (!groupNodes.ContainsKey(g.ID)) groupNodes.Add(g.ID, NewNode(g));
                }
                foreach (Item g in groups)
                {
                    TreeNode tn = groupNodes[g.ID];
                    if (tn.Parent != null || tn.TreeView != null) continue;
                    TreeNode parent;
                    if (g.Parent != Guid.Empty && g.Parent != g.ID && groupNodes.TryGetValue(g.Parent, out parent))
                        parent.Nodes.Add(tn);
                    else
                        top.Add(tn);
                }
                foreach (Item e in elements)
                {
                    if (!InScope(e)) continue;
                    TreeNode parent;
                    if (groupNodes.TryGetValue(e.Parent, out parent))
                        parent.Nodes.Add(NewNode(e));
                    else
                        top.Add(NewNode(e));
                }
                // Groups without elements below them (elements loaded) or outside the scopes go.
                foreach (Item g in groups)
                {
                    TreeNode tn = groupNodes[g.ID];
                    if (tn.Nodes.Count == 0 && (elementsLoaded || !InScope(g)))
                    {
                        RemoveEmptyUpwards(tn);
                    }
                }
            }
            finally
            {
                treeView.EndUpdate();
            }
            SelectedID = selectedID;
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

        /// <summary>Restricts the tree to these scopes; null shows every scope.</summary>
        public List<Guid> Scopes
        {
            get { return scopes; }
            set
            {
                scopes = value;
                BuildTree();
            }
        }

        public TreeNode SelectedNode
        {
            get { return selectedNode; }
        }

        public bool SelectedCreateNew
        {
            get { return selectedCreateNew; }
        }

        /// <summary>
        /// Setting looks the node up by its ID; Guid.Empty finds the select-nothing entry. An ID
        /// not in the tree leaves no node selected.
        /// </summary>
        public Guid SelectedID
        {
            get { return selectedID; }
            set
            {
                selectedID = value;
                selectedCreateNew = false;
                selectedNode = FindNode(treeView.Nodes, value);
                treeView.SelectedNode = selectedNode;
            }
        }

        /// <summary>The scope of the chosen group or element (a scope's own ID for a scope).</summary>
        public Guid SelectedScopeID
        {
            get
            {
                Item it = selectedNode?.Tag as Item;
                return it == null ? Guid.Empty : it.ScopeID;
            }
        }

        private TreeNode FindNode(TreeNodeCollection nodes, Guid id)
        {
            foreach (TreeNode tn in nodes)
            {
                Item it = tn.Tag as Item;
                if (it != null && !it.CreateNew && it.ID == id && MaySelect(it)) return tn;
                TreeNode found = FindNode(tn.Nodes, id);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Groups are chosen only when no elements were loaded (a group combo).</summary>
        private bool MaySelect(Item it)
        {
            if (it.CreateNew) return true;
            if (it.ID == Guid.Empty && !it.IsGroup) return selectNothing != null || AllowGuidEmpty;
            return it.IsGroup ? !elementsLoaded : true;
        }

        private void Choose(TreeNode tn)
        {
            Item it = tn?.Tag as Item;
            if (it == null || !MaySelect(it)) return;
            selectedID = it.ID;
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
        /// Shows the tree with the given ID selected, sized to its nodes between MinimumSize and
        /// MaximumSize; opened upward it ends at BottomLeft.
        /// </summary>
        public void Show(Guid SelectedID)
        {
            this.SelectedID = SelectedID;
            if (ExpandAll)
                treeView.ExpandAll();
            else if (selectedNode != null)
                selectedNode.EnsureVisible();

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

        private void frmTreeComboChild_Deactivate(object sender, EventArgs e)
        {
            CloseDropDown();
        }

        #endregion
    }
}
