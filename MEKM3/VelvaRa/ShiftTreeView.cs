/*
 * Shows scopes as a tree, with shift models and holiday lists placed under them, lets the user
 * multi-select, and greys out or hides what the current software user has no rights for. A load
 * method fetches the tables through table adapters, caches them and passes them to LoadItems,
 * which rebuilds the tree. LoadScopes builds the root and scope nodes, re-parents scopes whose
 * parent row came later, applies rights and prunes unviewable scopes; the item rows are then
 * placed under their scope through GroupNodesQuickSearch. Node names carry a type prefix ("0:",
 * "R:", "X:", "H:") that the sorter, the rights pass and the selection code all branch on. Each
 * selection change rebuilds the selected item, node-name and scope sets, which feed CreateSession,
 * the getters and the rights check.
 */
using ValsaRa;
using MekmSession;
using MekmTranslator;
using MEKM3;
using MEKM3.DbIcons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using static ValsaRa.SoftwareUser;

namespace VelvaRa
{
    /// <summary>
    /// Both the tree contents and the selection state are rebuilt wholesale, and every node carries
    /// a TreeNodeEx tag.
    /// </summary>
    public class ShiftTreeView : TransUserControl, SoftwareRightsAdjustable, ITreeViewSelectNodes
    {
        /// <summary>
        /// The sorter is installed before any load, so siblings follow ItemsNodeSorter order: scope
        /// nodes, then shift models, then the rest.
        /// </summary>
        public ShiftTreeView()
        {
            InitializeComponent();
            tvItems.TreeViewNodeSorter = new ItemsNodeSorter();
        }

        /// <summary>
        /// Holds the number of shift model and holiday list rows from the last LoadItems, including
        /// rows whose node was skipped for lack of rights; IsAllElementsSelected compares against
        /// it.
        /// </summary>
        int ItemsCount;
        /// <summary>
        /// Used as a set: key and value are both the Guid of a selected shift model or holiday
        /// list.
        /// </summary>
        readonly Dictionary<Guid, Guid> selectedItems = new Dictionary<Guid, Guid>();
        /// <summary>
        /// Maps a node name such as "X:&lt;id&gt;" or "H:&lt;id&gt;" to its item Guid.
        /// </summary>
        readonly Dictionary<string, Guid> selectedItemsNodes = new Dictionary<string, Guid>();
        /// <summary>
        /// Holds the distinct Scope values of the selected items; AdjustSoftwareRightsInTree asks
        /// whether the user holds the right in all of them.
        /// </summary>
        readonly List<Guid> selectedScopes = new List<Guid>();

        /// <summary>
        /// Keeps the last loaded tables so SetSoftwareRights can rebuild the tree without querying
        /// again, and so the getters can return them.
        /// </summary>
        DataSetShift.ScopesDataTable dtScopes;
        DataSetShift.ShiftModelsDataTable dtShiftModels;
        DataSetShift.HolidayListDataTable dtHolidayLists;

        /// <summary>
        /// Overwritten by the Right argument of each load method before any rights pass runs.
        /// </summary>
        ScopeRightNames right = ScopeRightNames.ShiftModelsEdit | ScopeRightNames.ShiftModelsView | ScopeRightNames.ShiftModelsDelete | ScopeRightNames.ShiftModelsView | ScopeRightNames.ShiftModelsEdit;
        /// <summary>
        /// Null turns off rights handling: AdjustSoftwareRightsInTree colors everything as enabled
        /// and RemoveScopes removes nothing.
        /// </summary>
        SoftwareUser actualSoftwareUser = null;
        /// <summary>
        /// Set once a load completes; from then on the two color properties throw on write.
        /// </summary>
        bool loaded = false;

        /// <summary>
        /// When true, a node colored as lacking rights also colors every ancestor up to the root.
        /// </summary>
        bool noRightsColorForParent = false;
        /// <summary>
        /// Rights are read back by comparing ForeColor with this value, so it must differ from
        /// SystemColors.ControlText for HasRightForAllSelectedNodes to tell nodes apart.
        /// </summary>
        Color noRightsColor = SystemColors.GrayText;

        /// <summary>
        /// RemoveScopes sets null values for scopes the user may not view, and LoadShiftModel and
        /// LoadHolidayList then skip items under them; an unknown scope ID, by contrast, falls back
        /// to the root.
        /// </summary>
        Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>(); // ScopeId => TreeNode

        /// <summary>
        /// Raised after the selection sets have been rebuilt, so handlers can read
        /// GetSelectedElements at once.
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Icon keys are Guid strings looked up in this image list, and the row height is the image
        /// height plus 2 pixels.
        /// </summary>
        public void LoadTreeView(string TreeName, SqlConnection Connection, MekmIcons Icons, ScopeRightNames Right, SoftwareUser softwareUser)
        {
            tvItems.Name = TreeName;
            tvItems.ImageList = Icons.iListIcons;
            tvItems.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;

            right = Right;
            actualSoftwareUser = softwareUser;

            using (DataSetShiftTableAdapters.ScopesTableAdapter ta = new DataSetShiftTableAdapters.ScopesTableAdapter())
            using (DataSetShiftTableAdapters.ShiftModelsTableAdapter taS = new DataSetShiftTableAdapters.ShiftModelsTableAdapter())
            using (DataSetShiftTableAdapters.HolidayListTableAdapter taH = new DataSetShiftTableAdapters.HolidayListTableAdapter())
            {
                ta.Connection = Connection;
                taS.Connection = Connection;
                taH.Connection = Connection;
                // The assignments inside the argument list cache each table in its field before
                // LoadItems runs.
                LoadItems(dtScopes = ta.GetData(), dtShiftModels = taS.GetData(), dtHolidayLists = taH.GetData());
            }
            // Set only after a successful load; if GetData throws, the color properties stay
            // writable.
            loaded = true;
        }

        /// <summary>
        /// Follows the same flow as LoadTreeView but passes null for holiday lists, so LoadItems
        /// adds only shift models and ItemsCount counts shift model rows alone.
        /// </summary>
        public void LoadTreeViewShiftModeslOnly(string TreeName, SqlConnection Connection, MekmIcons Icons, ScopeRightNames Right, SoftwareUser softwareUser)
        {
            tvItems.Name = TreeName;
            tvItems.ImageList = Icons.iListIcons;
            tvItems.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;

            right = Right;
            actualSoftwareUser = softwareUser;

            using (DataSetShiftTableAdapters.ScopesTableAdapter ta = new DataSetShiftTableAdapters.ScopesTableAdapter())
            using (DataSetShiftTableAdapters.ShiftModelsTableAdapter taS = new DataSetShiftTableAdapters.ShiftModelsTableAdapter())
            {
                ta.Connection = Connection;
                taS.Connection = Connection;
                LoadItems(dtScopes = ta.GetData(), dtShiftModels = taS.GetData(), null);
            }
            loaded = true;
        }

        /// <summary>
        /// Mirrors LoadTreeViewShiftModeslOnly: null replaces the shift models table, so only
        /// holiday lists appear under the scopes.
        /// </summary>
        public void LoadTreeViewHolidayListsOnly(string TreeName, SqlConnection Connection, MekmIcons Icons, ScopeRightNames Right, SoftwareUser softwareUser)
        {
            tvItems.Name = TreeName;
            tvItems.ImageList = Icons.iListIcons;
            tvItems.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;

            right = Right;
            actualSoftwareUser = softwareUser;

            using (DataSetShiftTableAdapters.ScopesTableAdapter ta = new DataSetShiftTableAdapters.ScopesTableAdapter())
            using (DataSetShiftTableAdapters.HolidayListTableAdapter taH = new DataSetShiftTableAdapters.HolidayListTableAdapter())
            {
                ta.Connection = Connection;
                taH.Connection = Connection;
                LoadItems(dtScopes = ta.GetData(), null, dtHolidayLists = taH.GetData());
            }
            loaded = true;
        }

        public bool NoRightsColorForParent
        {
            get { return noRightsColorForParent; }
            set
            {
                // Refused after loading because the tree has already been colored with the current
                // setting.
                if (loaded) throw new ReadOnlyException("Write protected after LoadTreeView");
                noRightsColorForParent = value;
            }
        }

        public Color NoRightsColor
        {
            get { return noRightsColor; }
            set
            {
                // Refused after loading because nodes already drawn in the old color would no
                // longer match the ForeColor comparisons.
                if (loaded) throw new ReadOnlyException("Write protected after LoadTreeView");
                noRightsColor = value;
            }
        }
        public MWControlSuite.TreeViewMultiSelect MultiSelect
        {
            get { return tvItems.MultiSelect; }
            set { tvItems.MultiSelect = value; }
        }

        public bool IsElementSelected(Guid ModulID) => selectedItems.ContainsKey(ModulID);
        /// <summary>
        /// Uses &gt;= against the row count; with no items loaded, 0 &gt;= 0 gives true.
        /// </summary>
        public bool IsAllElementsSelected() => selectedItems.Count >= ItemsCount;
        /// <summary>
        /// Works from colors only: a selected node fails if it is drawn in noRightsColor, or if any
        /// node reached beneath it through root and scope nodes is.
        /// </summary>
        public bool HasRightForAllSelectedNodes()
        {
            foreach (MWControlSuite.MWTreeNodeWrapper wrap in tvItems.SelNodes.Values)
            {
                if (wrap.ForeColor == noRightsColor) return false;
                if (!HasRightForAllSelectedSubScopes(wrap.Node)) return false;
            }
            return true;
        }
        /// <summary>
        /// Descends only through "R:" and "0:" nodes; an item node ends the walk, and a scope fails
        /// as soon as one child, whether item or subscope, carries noRightsColor.
        /// </summary>
        private bool HasRightForAllSelectedSubScopes(TreeNode node)
        {
            if (node.Name.StartsWith("R:") || node.Name.StartsWith("0:"))
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    TreeNode subNode = node.Nodes[i];
                    if (subNode.ForeColor == noRightsColor) return false;
                    if (!HasRightForAllSelectedSubScopes(subNode)) return false;
                }
            }
            return true;
        }

        public int GetSelectedCount() => selectedItems.Count;
        /// <summary>
        /// Returns a new array, so callers may keep it across later selection changes.
        /// </summary>
        public Guid[] GetSelectedElements()
        {
            Guid[] Sel = new Guid[selectedItems.Count];
            selectedItems.Keys.CopyTo(Sel, 0);
            return Sel;
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, and it is cleared and refilled on the next
        /// selection change.
        /// </summary>
        public Dictionary<string, Guid> GetSelectedElementNodes() => selectedItemsNodes;
        public DataSetShift.ShiftModelsDataTable GetAllShiftModels() => dtShiftModels;
        public DataSetShift.HolidayListDataTable GetAllHolidayLists() => dtHolidayLists;

        /// <summary>
        /// Does nothing on an empty tree; selecting the root counts, in AddNodeAndSubNodes, as
        /// selecting every item below it.
        /// </summary>
        public void SelectRootNode()
        {
            if (tvItems.Nodes.Count > 0)
            {
                tvItems.SelectSingleNode(tvItems.Nodes[0], true);
                tvItems.Nodes[0].Expand();
            }
        }
        /// <summary>
        /// Container nodes such as "R:" scopes are returned unchanged, and only the "H:" prefix is
        /// rewritten.
        /// </summary>
        public IEnumerable<string> GetSelectedIDs()
        {
            List<string> names = new List<string>();
            foreach (TreeNode node in tvItems.SelNodes.Keys)
            {
                //Nodename mit H: wird als Element X: zurückgegeben. Also wie ein X-Node.
                if (node.Name.StartsWith("H:"))
                {
                    names.Add("X:" + node.Name.Substring(2));
                }
                else
                {
                    names.Add(node.Name);
                }
            }
            return names;
        }
        /// <summary>
        /// Returns the raw names of the selected nodes with prefixes unchanged, in the form
        /// SelectNodes searches for.
        /// </summary>
        public IEnumerable<string> GetSelectedNodes()
        {
            List<string> names = new List<string>();
            foreach (TreeNode node in tvItems.SelNodes.Keys)
            {
                names.Add(node.Name);
            }
            return names;
        }

        public Guid SelectedMainGroup
        {
            // Always throws; shift models and holiday lists have no main group.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Names are node keys searched at every depth; a name with no match is skipped, and only
        /// the first match is taken if several share a key.
        /// </summary>
        public void SelectNodes(IEnumerable<string> SelectedNodeNames)
        {
            if (tvItems.Nodes.Count > 0)
            {
                foreach (string name in SelectedNodeNames)
                {
                    TreeNode[] nodes = tvItems.Nodes.Find(name, true);
                    if (nodes.Length > 0) tvItems.SelectNode(nodes[0], true);
                }
                tvItems.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// The session receives the Guids of the selected items only, shift models and holiday
        /// lists alike; scope nodes contribute only through the items beneath them.
        /// </summary>
        public Session CreateSession(SqlConnection Connection)
        {
            Session session = new Session(Connection);
            session.AddItemIDs(selectedItems.Keys);
            return session;
        }

        /// <summary>
        /// Rebuilds the root and scope nodes and the ScopeID lookup; it must run before the item
        /// rows are added, since they are placed through GroupNodesQuickSearch.
        /// </summary>
        void LoadScopes(DataSetShift.ScopesDataTable dtScopes)
        {
            GroupNodesQuickSearch.Clear();

            TreeNode group, parent;
            //list to keep track of added orphans. subscopes that are root (because they got a parentid that does not exist
            List<unattachedItem> orphans = new List<unattachedItem>();

            TreeNodeCollection Nodes = tvItems.Nodes;
            // The root is keyed "0:" plus the empty Guid and registered under Guid.Empty, so scope
            // rows with an empty Parent go directly beneath it.
            group = Nodes.Add("0:" + Guid.Empty.ToString(), CommonTranslations.ShiftModels, MekmGuids.GuidShiftModelRootIcon.ToString(), MekmGuids.GuidShiftModelRootIcon.ToString());
            group.Tag = new TreeNodeEx(group, Guid.Empty, Guid.Empty);
            GroupNodesQuickSearch.Add(Guid.Empty, group);

            //load Scopes
            foreach (DataSetShift.ScopesRow dtRow in dtScopes.Rows) //Gruppen
            {
                bool isOrphan = false;
                // A scope whose parent row has not been seen yet is parked under the root and
                // remembered; rows are processed in table order, so a child listed before its
                // parent lands here.
                if (dtRow.Parent == Guid.Empty)
                {
                    parent = Nodes[0];
                }
                else if (!GroupNodesQuickSearch.TryGetValue(dtRow.Parent, out parent))
                {
                    //Parent does not exist
                    parent = Nodes[0];
                    isOrphan = true;
                }

                if (parent != null)
                {
                    group = parent.Nodes.Add("R:" + dtRow.ScopeID.ToString(), dtRow.Name, dtRow.Icon.ToString(), dtRow.Icon.ToString());
                    group.Tag = new TreeNodeEx(group, dtRow.ScopeID, dtRow.ScopeID);
                    // Dictionary.Add throws ArgumentException on a repeated ScopeID, including a
                    // ScopeID equal to Guid.Empty, which the root already holds.
                    GroupNodesQuickSearch.Add(dtRow.ScopeID, group);

                    if (isOrphan) { unattachedItem item; item.row = dtRow; item.node = group; orphans.Add(item); }
                }
            }
            // Runs a second pass over parked scopes. Example: row A with Parent B comes before row
            // B, so A goes under the root, B is added, and here A is moved beneath B.
            foreach (unattachedItem item in orphans)
            {
                if (item.row != null && item.row.Parent != Guid.Empty && GroupNodesQuickSearch.TryGetValue(item.row.Parent, out parent))
                {
                    // Zyklus abfragen
                    TreeNode zykluscheck = parent;
                    // Walks up from the found parent; reaching the orphan itself means its parent
                    // lies in its own subtree. Example: with A (Parent B) and B (Parent A), B was
                    // placed under A, so moving A under B would form a loop and A stays under the
                    // root.
                    while (zykluscheck != null)
                    {
                        if (zykluscheck == item.node) break;
                        else zykluscheck = zykluscheck.Parent;
                    }
                    if (zykluscheck != null) continue;

                    // The node is detached first because a TreeNode can belong to only one
                    // collection at a time.
                    item.node.Remove();
                    parent?.Nodes.Add(item.node);
                }
            }
            // Runs with only scope nodes present; unlock resets permitted scopes to ControlText
            // before pruning.
            AdjustSoftwareRightsInTree(unlock: true);
            // Pruning comes after the rights coloring and before items are added, so items get no
            // nodes under removed scopes.
            RemoveScopes(tvItems.Nodes[0]);
        }

        // Entfernt alle Einträge, die kein Recht haben
        void RemoveScopes(TreeNode node)
        {
            // Children are visited back to front so removals do not shift indexes still to be
            // visited, and a scope is judged only after its subscopes have been pruned. The check
            // uses ShiftModelsView whatever right the load method was given.
            if (node.Name[0] == 'R' || node.Name[0] == '0')
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--) RemoveScopes(node.Nodes[i]);
                TreeNodeEx tag = (TreeNodeEx)node.Tag;

                if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(ScopeRightNames.ShiftModelsView, tag.Guid))
                {
                    // A denied scope is removed only when no subscope remains beneath it;
                    // otherwise it stays as the path to them, and the "0:" root is never removed.
                    // Either way its lookup entry becomes null, so its own items are skipped.
                    if (node.Nodes.Count == 0 && node.Name[0] == 'R') node.Remove();
                    GroupNodesQuickSearch[tag.Guid] = null;
                }
            }
        }

        /// <summary>
        /// Clears the tree, loads scopes with pruning, then adds items and runs a second rights
        /// pass that colors the new item nodes; BeginUpdate and EndUpdate suppress repainting while
        /// the nodes change.
        /// </summary>
        int LoadItems(DataSetShift.ScopesDataTable dtScopes, DataSetShift.ShiftModelsDataTable dtShiftModels, DataSetShift.HolidayListDataTable dtHolidayLists)
        {
            tvItems.SaveCurrentStates();
            tvItems.BeginUpdate();

            tvItems.Nodes.Clear();


            LoadScopes(dtScopes);

            if (dtShiftModels != null)
            {
                foreach (DataSetShift.ShiftModelsRow dtRow in dtShiftModels.Rows)
                {
                    LoadShiftModel(dtRow);
                }
            }

            if (dtHolidayLists != null)
            {
                foreach (DataSetShift.HolidayListRow dtRow in dtHolidayLists.Rows)
                {
                    LoadHolidayList(dtRow);
                }
            }

            tvItems.EndUpdate();
            tvItems.RestoreCurrentStates();
            // Runs without unlock, so it only applies noRightsColor; permitted nodes keep the
            // color LoadScopes gave them.
            AdjustSoftwareRightsInTree();
            // Counts table rows, with a null table counting as 0; for example, 5 shift models and
            // no holiday table gives 5.
            return ItemsCount = (dtShiftModels?.Count ?? 0) + (dtHolidayLists?.Count ?? 0);
        }
        /// <summary>
        /// An item with an empty ParentScope goes straight under the root, and an ID missing from
        /// the lookup also falls back to the root; a lookup entry nulled by RemoveScopes makes the
        /// method return without adding a node.
        /// </summary>
        private void LoadShiftModel(DataSetShift.ShiftModelsRow row)
        {
            //Node für Vater suchen
            TreeNode parent;
            if (row.ParentScope == Guid.Empty)
            {
                parent = tvItems.Nodes[0];
            }
            else if (!GroupNodesQuickSearch.TryGetValue(row.ParentScope, out parent))
            {
                parent = tvItems.Nodes[0];
            }
            if (parent == null) return;

            TreeNode node = parent.Nodes.Add("X:" + row.ID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
            TreeNodeEx ParentScope = parent.Tag as TreeNodeEx;
            // The stored Scope comes from the parent's tag. For example, an item whose ParentScope
            // is unknown lands under the root and gets Scope Guid.Empty, not its row value.
            node.Tag = new TreeNodeEx(node, row.ID, ParentScope == null ? row.ParentScope : ParentScope.Scope);
        }

        /// <summary>
        /// Uses the same placement rules as LoadShiftModel, with node keys prefixed "H:".
        /// </summary>
        private void LoadHolidayList(DataSetShift.HolidayListRow row)
        {
            //Node für Vater suchen
            TreeNode parent;
            if (row.ParentScope == Guid.Empty)
            {
                parent = tvItems.Nodes[0];
            }
            else if (!GroupNodesQuickSearch.TryGetValue(row.ParentScope, out parent))
            {
                parent = tvItems.Nodes[0];
            }
            if (parent == null) return;

            TreeNode node = parent.Nodes.Add("H:" + row.ID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
            TreeNodeEx ParentScope = parent.Tag as TreeNodeEx;
            node.Tag = new TreeNodeEx(node, row.ID, ParentScope == null ? row.ParentScope : ParentScope.Scope);
        }

        protected virtual void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// The selection sets are rebuilt from all selected nodes on every change, not updated
        /// incrementally.
        /// </summary>
        private void tvItems_AfterSelNodeChanged(object sender, MWControlSuite.MWPropertyEventArgs e)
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
        /// Container nodes ("G", "R", "0") add nothing themselves but recurse into all descendants;
        /// any other node is treated as an item.
        /// </summary>
        void AddNodeAndSubNodes(TreeNode node)
        {
            if (node.Name[0] == 'G' || node.Name[0] == 'R' || node.Name[0] == '0')
            {
                for (int z = 0; z < node.Nodes.Count; z++)
                {
                    TreeNode subnode = node.Nodes[z];
                    AddNodeAndSubNodes(subnode);
                }
            }
            else
            {
                // The checks are needed because one item can be reached twice, for example when
                // both a scope and an item inside it are selected; Dictionary.Add would throw on
                // the second visit.
                if (!selectedItems.ContainsKey(((TreeNodeEx)node.Tag).Guid))
                {
                    selectedItems.Add(((TreeNodeEx)node.Tag).Guid, ((TreeNodeEx)node.Tag).Guid);
                }
                if (!selectedItemsNodes.ContainsKey(node.Name))
                {
                    selectedItemsNodes.Add(node.Name, ((TreeNodeEx)node.Tag).Guid);
                }
                if (!selectedScopes.Contains(((TreeNodeEx)node.Tag).Scope))
                {
                    selectedScopes.Add(((TreeNodeEx)node.Tag).Scope);
                }
            }
        }

        #region ERECHTE
        /// <summary>
        /// Changing the user needs a full rebuild, because RemoveScopes has deleted nodes the new
        /// user might see; before any load dtScopes is null and only the user is stored.
        /// </summary>
        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
            //Rechte anpassen
            if (dtScopes != null) LoadItems(dtScopes, dtShiftModels, dtHolidayLists);
        }

        /// <summary>
        /// Rechte in der TreeView setzen (alle Scopes und alle Elemente, für die es im UserScope keine Rechte gibt, werden deaktiviert)
        /// </summary>
        private void AdjustSoftwareRightsInTree(bool unlock = false)
        {
            // Without a user nothing is restricted and every node is colored ControlText.
            if (actualSoftwareUser == null)
            {
                EnableAllNodes(tvItems.Nodes[0]);
                return;
            }
            // If the right holds for every scope of the current selection, the whole tree is shown
            // as enabled and no per-scope check is made.
            if (actualSoftwareUser.HasScopeRightForAllScopes(right, selectedScopes))
            {
                EnableAllNodes(tvItems.Nodes[0]);
                return;
            }

            // The root is judged by the right on Guid.Empty; each subtree then decides per scope
            // in AdjustSubNodes.
            AdjustSubNodes(tvItems.Nodes[0], actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(right, Guid.Empty), unlock);
        }

        private void AdjustSubNodes(TreeNode groupnode, bool hasRight, bool unlock)
        {

            // Without unlock, a permitted node keeps its present color, so such a pass can only
            // grey nodes out.
            if (hasRight)
            {
                if (unlock) tvItems.ChangeForeColor(groupnode, SystemColors.ControlText);
            }
            else
            {
                tvItems.ChangeForeColor(groupnode, noRightsColor);
                // Ancestors get the no-rights color too, even when the user has the right on them.
                if (noRightsColorForParent)
                {
                    TreeNode node;
                    for (node = groupnode.Parent; node != null; node = node.Parent) tvItems.ChangeForeColor(node, noRightsColor);
                }
            }
            foreach (TreeNode node in groupnode.Nodes)
            {
                // "0" and "G" nodes inherit their parent's verdict, while each "R" scope is
                // checked afresh against its own Scope, so a permitted subscope under a denied one
                // is shown normally.
                if (node.Name[0] == '0')
                {
                    AdjustSubNodes(node, hasRight, unlock);
                }
                else if (node.Name[0] == 'R')
                {
                    // directly subgroup (scope tag)
                    TreeNodeEx tag = node.Tag as TreeNodeEx;
                    Guid scope = tag == null ? Guid.Empty : tag.Scope;
                    AdjustSubNodes(node, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(right, scope), unlock);
                }
                else if (node.Name[0] == 'G')
                {
                    AdjustSubNodes(node, hasRight, unlock);
                }
                else
                {
                    // Item leaves take the verdict of the container they sit in.
                    if (hasRight)
                    {
                        if (unlock) tvItems.ChangeForeColor(node, SystemColors.ControlText);
                    }
                    else
                    {
                        tvItems.ChangeForeColor(node, noRightsColor);
                    }
                }
            }
        }

        /// <summary>
        /// Enable a node in the TreeView
        /// </summary>
        private void EnableAllNodes(TreeNode node)
        {
            // Recolors the whole subtree to ControlText unconditionally, undoing any earlier
            // no-rights coloring.
            tvItems.ChangeForeColor(node, SystemColors.ControlText);
            foreach (TreeNode Knoten in node.Nodes)
            {
                EnableAllNodes(Knoten);
            }
        }

        /// <summary>
        /// Disable a node in the TreeView
        /// </summary>
        public void DisableAllNodes(TreeNode node)
        {
            // Marks a whole subtree as lacking rights, which HasRightForAllSelectedNodes then
            // reports as false.
            tvItems.ChangeForeColor(node, noRightsColor);
            foreach (TreeNode Knoten in node.Nodes)
            {
                DisableAllNodes(Knoten);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShiftTreeView));
            this.tvItems = new IxleRia.RwTreeViews.RwTreeViewExSave();
            this.SuspendLayout();
            // 
            // tvItems
            // 
            this.tvItems.AllowDrag = ((MWControlSuite.DragDropMode)(0));
            this.tvItems.AllowKeyASelectAll = false;
            this.tvItems.AllowKeyEscapeDeselectAll = false;
            this.tvItems.AllowKeyF2LabelEditing = false;
            this.tvItems.CheckedNodes = (Hashtable)resources.GetObject("tvItems.CheckedNodes");
            this.tvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvItems.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvItems.ExtendedTemporaryMarkingImage = false;
            this.tvItems.HideSelection = false;
            this.tvItems.Location = new System.Drawing.Point(0, 0);
            this.tvItems.Margin = new System.Windows.Forms.Padding(2);
            this.tvItems.MouseClearSelNodes = ((MWControlSuite.MouseClearSelNodes)(7));
            this.tvItems.MultiSelect = ((MWControlSuite.TreeViewMultiSelect)(5));
            this.tvItems.Name = "tvItems";
            this.tvItems.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvItems.Size = new System.Drawing.Size(388, 508);
            this.tvItems.TabIndex = 1;
            this.tvItems.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvItems_AfterSelNodeChanged);
            // 
            // ShiftTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvItems);
            this.Name = "ShiftTreeView";
            this.Size = new System.Drawing.Size(388, 508);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// This is the inner multi-select tree, whose SelNodes collection drives every selection
        /// query of this control.
        /// </summary>
        IxleRia.RwTreeViews.RwTreeViewExSave tvItems;

        /// <summary>
        /// Orders siblings by type prefix: "R" scopes first, then "G", then "X" shift models, then
        /// anything else such as "H" holiday lists; ties fall back to string.Compare on the
        /// displayed text. For example, scope "Zeta" sorts before shift model "Alpha".
        /// </summary>
        public class ItemsNodeSorter : IComparer
        {
            public int Compare(object x, object y)
            {
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;
                if (tx.Name[0] == 'R' && ty.Name[0] != 'R') return -1;
                if (tx.Name[0] != 'R' && ty.Name[0] == 'R') return 1;
                if (tx.Name[0] == 'G' && ty.Name[0] != 'G') return -1;
                if (tx.Name[0] != 'G' && ty.Name[0] == 'G') return 1;
                if (tx.Name[0] == 'X' && ty.Name[0] != 'X') return -1;
                if (tx.Name[0] != 'X' && ty.Name[0] == 'X') return 1;

                // ansonsten nach dem Text sortieren
                return string.Compare(tx.Text, ty.Text);
            }

            static int[] sorttab = { 0, 2, 3, 6, 1, 4, 5 };

        }

        /// <summary>
        /// Pairs a parked scope row with the node created for it, so the second pass in LoadScopes
        /// can look up its parent and move the node.
        /// </summary>
        private struct unattachedItem
        {
            public DataSetShift.ScopesRow row;
            public TreeNode node;
        }
    }


    /// <summary>
    /// Serves as the tag of each node: Guid is the row ID (Guid.Empty for the root), and Scope is
    /// the scope the node is counted under, equal to Guid for scope nodes.
    /// </summary>
    public class TreeNodeEx
    {
        public readonly TreeNode Node;
        public readonly Guid Guid, Scope;
        public TreeNodeEx(TreeNode node, Guid Guid, Guid Scope)
        {
            this.Node = node;
            this.Guid = Guid;
            this.Scope = Scope;
        }
    }
}
