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

namespace MekmModulTreeView
{
    /// <summary>
    /// Selection tree of the modules: the root ("0:"), scopes ("R:"), groups ("G:") and the
    /// modules ("L:" plus the link ID) in every group they are linked into. Selecting a group or
    /// scope selects every module below it. Modules of scopes the user lacks the given right for
    /// are drawn in NoRightsColor; deleted modules are shown (in red) only after AllowShowDeleted.
    /// </summary>
    public class ModulTreeView : UserControl, SoftwareRightsAdjustable
    {
        /// <summary>Tag of every node: the node's ID (group or link), the module ID, the scope.</summary>
        private class NodeTag
        {
            public Guid ID;
            public Guid ModulID;
            public Guid Scope;
            public Guid Icon;
            public bool Deleted;
        }

        private RwTreeViewExSave tvModules;

        public event EventHandler SelectionChanged;

        private SqlConnection Connection;
        private SoftwareUser.ScopeRightNames right;
        private SoftwareUser actualSoftwareUser;
        private bool loaded;
        private bool showDeleted;
        private bool hideModulType_NoEasyKey;

        private DataTable dtGroups;
        private DataTable dtModules;
        private DataTable dtLinks;

        private readonly Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();
        /// <summary>Every module shown in the tree.</summary>
        private readonly HashSet<Guid> allModules = new HashSet<Guid>();
        /// <summary>The selected modules (with those below selected groups), in tree order.</summary>
        private readonly List<Guid> selectedModules = new List<Guid>();
        private readonly HashSet<Guid> selectedModulesSet = new HashSet<Guid>();

        private readonly Color noRightsColor = SystemColors.GrayText;
        private readonly Color deletedColor = Color.Red;

        public ModulTreeView()
        {
            tvModules = new RwTreeViewExSave();
            tvModules.Dock = DockStyle.Fill;
            tvModules.HideSelection = false;
            tvModules.MultiSelect = TreeViewMultiSelect.Multi;
            tvModules.AllowDrag = DragDropMode.None;
            tvModules.Name = "tvModules";
            tvModules.TreeViewNodeSorter = new NodeSorter();
            tvModules.AfterSelNodeChanged += tvModules_AfterSelNodeChanged;
            Controls.Add(tvModules);
            Padding = new Padding(1);
        }

        #region Properties

        public RwTreeViewExSave tv { get { return tvModules; } }

        public TreeViewMultiSelect MultiSelect
        {
            get { return tvModules.MultiSelect; }
            set { tvModules.MultiSelect = value; }
        }

        /// <summary>Leaves out the modules without EasyKey (ModulTypes.NoEasyKey) and the groups left empty by that.</summary>
        public bool HideModulType_NoEasyKey
        {
            get { return hideModulType_NoEasyKey; }
            set
            {
                if (hideModulType_NoEasyKey == value) return;
                hideModulType_NoEasyKey = value;
                if (loaded) Rebuild();
            }
        }

        #endregion

        #region Loading

        public void LoadTreeView(string TreeName, SqlConnection Connection, MekmIcons Icons, SoftwareUser.ScopeRightNames Right, SoftwareUser softwareUser)
        {
            this.Connection = Connection;
            this.right = Right;
            this.actualSoftwareUser = softwareUser;

            tvModules.Name = TreeName;
            tvModules.ImageList = Icons.iListIcons;
            // Example: 16 px icons give 18 px rows.
            tvModules.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;

            ReadData();
            loaded = true;
            Rebuild();
        }

        /// <summary>Shows deleted modules too (in red); call before LoadTreeView.</summary>
        public void AllowShowDeleted()
        {
            showDeleted = true;
        }

        /// <summary>Builds the tree again; with ReloadAll the tables are read from the database first.</summary>
        public void Refresh(bool ReloadAll)
        {
            if (!loaded) return;
            if (ReloadAll) ReadData();
            Rebuild();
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
            dtGroups = Query(Connection, "SELECT GroupID, Icon, Name, Parent, IsScope FROM ModulGroups");
            dtModules = Query(Connection, "SELECT ModulID, Name, Icon, ModulType, Deleted FROM Modules");
            dtLinks = Query(Connection, "SELECT ModulLinkID, ModulID, ModulGroup, Deleted FROM ModulLinks");
        }

        private void Rebuild()
        {
            tvModules.SaveCurrentStates();
            tvModules.BeginUpdate();
            tvModules.Nodes.Clear();
            GroupNodesQuickSearch.Clear();
            allModules.Clear();

            TreeNode root = tvModules.Nodes.Add("0:" + Guid.Empty.ToString(), CommonTranslations.Modules, MekmGuids.GuidModulGroupIcon.ToString(), MekmGuids.GuidModulGroupIcon.ToString());
            root.Tag = new NodeTag { ID = Guid.Empty, Scope = Guid.Empty, Icon = MekmGuids.GuidModulGroupIcon };
            GroupNodesQuickSearch.Add(Guid.Empty, root);

            // Scopes first, then groups: a group's scope is the nearest scope above it.
            LoadGroups(true);
            LoadGroups(false);
            LoadModulLinks();

            AdjustSoftwareRightsInTree();
            tvModules.EndUpdate();
            tvModules.RestoreCurrentStates();
            root.Expand();
            UpdateSelectedModules();
        }

        /// <summary>
        /// Rows need not come parent first; those whose parent is not placed yet wait for a later
        /// pass, and those whose parent never appears hang under the root.
        /// </summary>
        private void LoadGroups(bool ScopesOnly)
        {
            List<DataRow> pending = new List<DataRow>();
            foreach (DataRow row in dtGroups.Rows)
                if ((bool)row["IsScope"] == ScopesOnly)
                    pending.Add(row);
            bool placed = true;
            while (pending.Count > 0 && placed)
            {
                placed = false;
                for (int i = 0; i < pending.Count; i++)
                {
                    TreeNode parent;
                    Guid parentID = pending[i]["Parent"] is Guid p ? p : Guid.Empty;
                    if (!GroupNodesQuickSearch.TryGetValue(parentID, out parent))
                        continue;
                    AddGroup(parent, pending[i], ScopesOnly);
                    pending.RemoveAt(i--);
                    placed = true;
                }
            }
            foreach (DataRow row in pending)
                AddGroup(tvModules.Nodes[0], row, ScopesOnly);
        }

        private void AddGroup(TreeNode parent, DataRow row, bool Scope)
        {
            Guid id = (Guid)row["GroupID"];
            Guid icon = row["Icon"] is Guid ic ? ic : Guid.Empty;
            TreeNode node = parent.Nodes.Add((Scope ? "R:" : "G:") + id.ToString(), row["Name"] as string ?? "", icon.ToString(), icon.ToString());
            node.Tag = new NodeTag { ID = id, Scope = Scope ? id : ((NodeTag)parent.Tag).Scope, Icon = icon };
            GroupNodesQuickSearch[id] = node;
        }

        /// <summary>
        /// Each link places its module in a group. With HideModulType_NoEasyKey the modules
        /// without EasyKey are left out, and the groups (and their parents) they leave empty are
        /// removed.
        /// </summary>
        private void LoadModulLinks()
        {
            Dictionary<Guid, DataRow> modules = new Dictionary<Guid, DataRow>();
            foreach (DataRow row in dtModules.Rows)
            {
                if (!showDeleted && (bool)row["Deleted"])
                    continue;
                modules[(Guid)row["ModulID"]] = row;
            }

            List<TreeNode> emptiedGroups = new List<TreeNode>();
            foreach (DataRow link in dtLinks.Rows)
            {
                bool linkDeleted = (bool)link["Deleted"];
                if (linkDeleted && !showDeleted)
                    continue;
                DataRow row;
                Guid modulID = (Guid)link["ModulID"];
                if (!modules.TryGetValue(modulID, out row))
                    continue;
                TreeNode parent;
                if (!GroupNodesQuickSearch.TryGetValue((Guid)link["ModulGroup"], out parent))
                    parent = tvModules.Nodes[0];
                if (hideModulType_NoEasyKey && Convert.ToInt32(row["ModulType"]) == (int)ModulTypes.NoEasyKey)
                {
                    if (!emptiedGroups.Contains(parent))
                        emptiedGroups.Add(parent);
                    continue;
                }
                Guid linkID = (Guid)link["ModulLinkID"];
                Guid icon = row["Icon"] is Guid ic ? ic : MekmGuids.GuidModulIcon;
                bool deleted = linkDeleted || (bool)row["Deleted"];
                TreeNode node = parent.Nodes.Add("L:" + linkID.ToString(), row["Name"] as string ?? "", icon.ToString(), icon.ToString());
                node.Tag = new NodeTag { ID = linkID, ModulID = modulID, Scope = ((NodeTag)parent.Tag).Scope, Icon = icon, Deleted = deleted };
                allModules.Add(modulID);
            }

            foreach (TreeNode group in emptiedGroups)
            {
                TreeNode node = group;
                while (node != null && node.Parent != null && node.Nodes.Count == 0)
                {
                    TreeNode next = node.Parent;
                    node.Remove();
                    node = next;
                }
            }
        }

        #endregion

        #region Rights

        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
            if (loaded)
            {
                tvModules.BeginUpdate();
                AdjustSoftwareRightsInTree();
                tvModules.EndUpdate();
            }
        }

        private bool HasRight(Guid Scope)
        {
            return actualSoftwareUser == null || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(right, Scope);
        }

        private void AdjustSoftwareRightsInTree()
        {
            if (tvModules.Nodes.Count > 0)
                AdjustSoftwareRights(tvModules.Nodes[0]);
        }

        /// <summary>Nodes in scopes without the right get NoRightsColor, deleted modules red.</summary>
        private void AdjustSoftwareRights(TreeNode node)
        {
            NodeTag tag = (NodeTag)node.Tag;
            Color color = tag.Deleted ? deletedColor : SystemColors.ControlText;
            if (!HasRight(tag.Scope))
                color = noRightsColor;
            tvModules.ChangeForeColor(node, color);
            foreach (TreeNode child in node.Nodes)
                AdjustSoftwareRights(child);
        }

        /// <summary>
        /// A selected node counts as having no right when it is drawn in NoRightsColor; for the
        /// root, scopes and groups every node below them is checked as well.
        /// </summary>
        public bool HasModulRightForAllSelectedNodes()
        {
            foreach (MWTreeNodeWrapper wrapper in tvModules.SelNodes.Values)
            {
                if (wrapper.ForeColor == noRightsColor)
                    return false;
                foreach (TreeNode child in wrapper.Node.Nodes)
                    if (!HasRightForNodeAndSubNodes(child))
                        return false;
            }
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

        public void ClearSelNodes()
        {
            tvModules.ClearSelNodes();
        }

        public void SelectRootNode()
        {
            if (tvModules.Nodes.Count > 0)
            {
                tvModules.SelectSingleNode(tvModules.Nodes[0], true);
                tvModules.Nodes[0].Expand();
            }
        }

        /// <summary>The selected modules, those below selected groups and scopes included, each once.</summary>
        public Guid[] GetSelectedModules()
        {
            return selectedModules.ToArray();
        }

        public int GetSelectedCount()
        {
            return selectedModules.Count;
        }

        public bool IsModulSelected(Guid ModulID)
        {
            return selectedModulesSet.Contains(ModulID);
        }

        /// <summary>True when every module of the tree is selected.</summary>
        public bool IsAllModulesSelected()
        {
            return allModules.Count > 0 && selectedModulesSet.IsSupersetOf(allModules);
        }

        /// <summary>The text of the single selected node; "" when none or several are selected.</summary>
        public string GetSingleSelectedNodeName()
        {
            if (tvModules.SelNodes.Count != 1) return "";
            foreach (TreeNode node in tvModules.SelNodes.Keys)
                return node.Text;
            return "";
        }

        /// <summary>For a single selected module: its name, ID and icon.</summary>
        public bool GetSingleSelectedElement(out string Name, out Guid ID, out Guid Icon)
        {
            if (tvModules.SelNodes.Count == 1)
                foreach (TreeNode node in tvModules.SelNodes.Keys)
                {
                    NodeTag tag = node.Tag as NodeTag;
                    if (tag != null && tag.ModulID != Guid.Empty)
                    {
                        Name = node.Text;
                        ID = tag.ModulID;
                        Icon = tag.Icon;
                        return true;
                    }
                }
            Name = "";
            ID = Guid.Empty;
            Icon = Guid.Empty;
            return false;
        }

        /// <summary>A session holding the selected modules (RootSelected when the root is selected).</summary>
        public Session CreateSession()
        {
            Session session = new Session(Connection);
            session.RootSelected = tvModules.Nodes.Count > 0 && tvModules.SelNodes.ContainsKey(tvModules.Nodes[0]);
            session.AddItemIDs(selectedModules);
            return session;
        }

        /// <summary>Gives every node the font of the tree again.</summary>
        public void ClearAllFonts()
        {
            foreach (TreeNode node in tvModules.Nodes)
                ClearFonts(node);
        }

        private void ClearFonts(TreeNode node)
        {
            tvModules.ChangeFont(node, null);
            foreach (TreeNode child in node.Nodes)
                ClearFonts(child);
        }

        private void UpdateSelectedModules()
        {
            selectedModules.Clear();
            selectedModulesSet.Clear();
            foreach (TreeNode node in tvModules.SelNodes.Keys)
                AddNodeAndSubNodes(node);
        }

        private void AddNodeAndSubNodes(TreeNode node)
        {
            NodeTag tag = (NodeTag)node.Tag;
            if (tag.ModulID != Guid.Empty)
            {
                if (selectedModulesSet.Add(tag.ModulID))
                    selectedModules.Add(tag.ModulID);
                return;
            }
            foreach (TreeNode child in node.Nodes)
                AddNodeAndSubNodes(child);
        }

        #endregion

        private void tvModules_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
        {
            UpdateSelectedModules();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Scopes first, then groups, then modules; each by text.</summary>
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
