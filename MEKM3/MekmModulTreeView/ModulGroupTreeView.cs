using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using IxleRia.RwTreeViews;
using MEKM3;
using MEKM3.DbIcons;
using MekmTranslator;
using MWControlSuite;
using ValsaRa;

namespace MekmModulTreeView
{
    /// <summary>
    /// Selection tree of the module groups: the root ("0:"), scopes ("R:") and groups ("G:"),
    /// each named by its ID. Groups in scopes the user lacks the given right for are drawn in
    /// NoRightsColor.
    /// </summary>
    public class ModulGroupTreeView : UserControl, SoftwareRightsAdjustable, ITreeViewSelectNodes
    {
        private RwTreeViewExSave tvGroups;

        public event EventHandler SelectionChanged;

        private SoftwareUser.ScopeRightNames right;
        private SoftwareUser actualSoftwareUser;
        private bool loaded;
        private Color noRightsColor = SystemColors.GrayText;
        private bool noRightsColorForParent;
        private readonly Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

        public ModulGroupTreeView()
        {
            tvGroups = new RwTreeViewExSave();
            tvGroups.Dock = DockStyle.Fill;
            tvGroups.HideSelection = false;
            tvGroups.MultiSelect = TreeViewMultiSelect.Multi;
            tvGroups.AllowDrag = DragDropMode.None;
            tvGroups.Name = "tvGroups";
            tvGroups.TreeViewNodeSorter = new NodeSorter();
            tvGroups.AfterSelNodeChanged += (sender, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(tvGroups);
        }

        public RwTreeViewExSave tv { get { return tvGroups; } }

        public TreeViewMultiSelect MultiSelect
        {
            get { return tvGroups.MultiSelect; }
            set { tvGroups.MultiSelect = value; }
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

        public void LoadTreeView(string TreeName, SqlConnection Connection, MekmIcons Icons, SoftwareUser.ScopeRightNames Right, SoftwareUser softwareUser)
        {
            right = Right;
            actualSoftwareUser = softwareUser;
            tvGroups.Name = TreeName;
            tvGroups.ImageList = Icons.iListIcons;
            tvGroups.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;

            DataTable dtGroups = new DataTable();
            using (SqlCommand cmd = new SqlCommand("SELECT GroupID, Icon, Name, Parent, IsScope FROM ModulGroups", Connection))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(dtGroups);
            }

            tvGroups.SaveCurrentStates();
            tvGroups.BeginUpdate();
            tvGroups.Nodes.Clear();
            GroupNodesQuickSearch.Clear();
            TreeNode root = tvGroups.Nodes.Add("0:" + Guid.Empty.ToString(), CommonTranslations.Modules, MekmGuids.GuidModulIcon.ToString(), MekmGuids.GuidModulIcon.ToString());
            root.Tag = new TreeNodeTag { ID = Guid.Empty, Scope = Guid.Empty };
            GroupNodesQuickSearch.Add(Guid.Empty, root);
            LoadGroups(dtGroups, true);
            LoadGroups(dtGroups, false);
            AdjustSoftwareRights(root);
            tvGroups.EndUpdate();
            tvGroups.RestoreCurrentStates();
            root.Expand();
            loaded = true;
        }

        private class TreeNodeTag
        {
            public Guid ID;
            public Guid Scope;
        }

        /// <summary>
        /// Scopes first, then groups; rows whose parent is not placed yet wait for a later pass,
        /// and those whose parent never appears hang under the root.
        /// </summary>
        private void LoadGroups(DataTable dtGroups, bool ScopesOnly)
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
                AddGroup(tvGroups.Nodes[0], row, ScopesOnly);
        }

        private void AddGroup(TreeNode parent, DataRow row, bool Scope)
        {
            Guid id = (Guid)row["GroupID"];
            Guid icon = row["Icon"] is Guid ic ? ic : Guid.Empty;
            TreeNode node = parent.Nodes.Add((Scope ? "R:" : "G:") + id.ToString(), row["Name"] as string ?? "", icon.ToString(), icon.ToString());
            node.Tag = new TreeNodeTag { ID = id, Scope = Scope ? id : ((TreeNodeTag)parent.Tag).Scope };
            GroupNodesQuickSearch[id] = node;
        }

        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
            if (tvGroups.Nodes.Count > 0)
                AdjustSoftwareRights(tvGroups.Nodes[0]);
        }

        private void AdjustSoftwareRights(TreeNode node)
        {
            Guid scope = ((TreeNodeTag)node.Tag).Scope;
            bool hasRight = actualSoftwareUser == null || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(right, scope);
            tvGroups.ChangeForeColor(node, hasRight ? SystemColors.ControlText : noRightsColor);
            foreach (TreeNode child in node.Nodes)
            {
                AdjustSoftwareRights(child);
                if (noRightsColorForParent && child.ForeColor == noRightsColor)
                    tvGroups.ChangeForeColor(node, noRightsColor);
            }
        }

        /// <summary>Checks the colour the rights pass gave the selected groups and the groups below them.</summary>
        public bool HasModulRightForAllSelectedNodes()
        {
            if (tvGroups.SelNodes.Count == 0)
                return false;
            foreach (TreeNode node in tvGroups.SelNodes.Keys)
                if (!HasRight(node))
                    return false;
            return true;
        }

        private bool HasRight(TreeNode node)
        {
            if (node.ForeColor == noRightsColor)
                return false;
            foreach (TreeNode child in node.Nodes)
                if (!HasRight(child))
                    return false;
            return true;
        }

        public void SelectRootNode()
        {
            if (tvGroups.Nodes.Count > 0)
            {
                tvGroups.SelectSingleNode(tvGroups.Nodes[0], true);
                tvGroups.Nodes[0].Expand();
            }
        }

        public IEnumerable<string> GetSelectedIDs()
        {
            return GetSelectedNodes();
        }

        public IEnumerable<string> GetSelectedNodes()
        {
            List<string> names = new List<string>();
            foreach (TreeNode node in tvGroups.SelNodes.Keys)
                names.Add(node.Name);
            return names;
        }

        /// <summary>The nearest group that holds all selected groups; Guid.Empty for the root or no selection.</summary>
        public Guid SelectedMainGroup
        {
            get
            {
                TreeNode common = null;
                foreach (TreeNode node in tvGroups.SelNodes.Keys)
                {
                    if (common == null) { common = node; continue; }
                    while (common != null && !IsAncestorOrSelf(common, node))
                        common = common.Parent;
                }
                return common == null ? Guid.Empty : ((TreeNodeTag)common.Tag).ID;
            }
        }

        private static bool IsAncestorOrSelf(TreeNode ancestor, TreeNode node)
        {
            for (TreeNode n = node; n != null; n = n.Parent)
                if (n == ancestor) return true;
            return false;
        }

        public void SelectNodes(IEnumerable<string> SelectedNodeNames)
        {
            if (tvGroups.Nodes.Count == 0) return;
            foreach (string name in SelectedNodeNames)
            {
                TreeNode[] nodes = tvGroups.Nodes.Find(name, true);
                if (nodes.Length > 0)
                    tvGroups.SelectNode(nodes[0], true);
            }
            tvGroups.Nodes[0].Expand();
        }

        /// <summary>Scopes before groups, each by text.</summary>
        public class NodeSorter : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                TreeNode tx = (TreeNode)x;
                TreeNode ty = (TreeNode)y;
                if (tx.Name[0] == 'R' && ty.Name[0] != 'R') return -1;
                if (tx.Name[0] != 'R' && ty.Name[0] == 'R') return 1;
                return string.Compare(tx.Text, ty.Text, StringComparison.CurrentCultureIgnoreCase);
            }
        }
    }
}
