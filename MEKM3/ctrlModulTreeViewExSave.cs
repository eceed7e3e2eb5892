/*
 * Shows modules in a tree under one root node, built from the group, module and module link tables
 * of the database's data set. Scope groups ("R:") are added first, then ordinary groups ("G:"),
 * then one node ("L:") per module link. Setting Database creates the root and subscribes to change
 * notifications. RefreshData, a Filter change, a selection change or a notification then runs
 * RefreshDataInternal, which asks FillUITable whether any table changed since the last rebuild; if
 * so, it rebuilds the tree while saving and restoring its state. After each run, nodes outside the
 * user's ModulRight are painted in NoRightsColor, and those colors later decide
 * HasModulRightForAllSelectedNodes.
 */
using ValsaRa;
using MEKM3.Remote.Client;
using IxleRia.RwTreeViews;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ValsaRa.SoftwareUser;
using static MEKM3.Mekm3DataSet;

namespace MEKM3
{
    public partial class ctrlModulTreeViewExSave : RwTreeViewExSave, ITreeViewSelectNodes
    {
        /// <summary>
        /// The double-click timer defers SelectedNodeDoubleClick to a later tick, and the custom
        /// sorter is set as the tree's node comparer. HideSelection false keeps the selection
        /// visible when the tree loses focus.
        /// </summary>
        public ctrlModulTreeViewExSave() : base()
        {
            SelectedNodeDoubleClickTimer = new Timer();
            // An interval of 1 ms lets the tick fire as soon as the message loop reaches it, after
            // the base double-click handling has returned.
            SelectedNodeDoubleClickTimer.Interval = 1;
            SelectedNodeDoubleClickTimer.Tick += new EventHandler(SelectedNodeDoubleClickTimer_Tick);
            HideSelection = false;
            TreeViewNodeSorter = MyNodeSorter;
            Disposed += CtrlModulTreeViewExSave_Disposed;
        }

        /// <summary>
        /// Set by both RefreshData overloads to force a rebuild; RefreshDataInternal resets it
        /// before asking for table changes.
        /// </summary>
        bool modulTreeChanged;
        Timer SelectedNodeDoubleClickTimer;
        protected SoftwareUser actualSoftwareUser;

        readonly NodeSorter MyNodeSorter = new NodeSorter();
        /// <summary>
        /// Timestamp passed to FillUITable; it moves to the start time of a refresh only when the
        /// tree is actually rebuilt.
        /// </summary>
        DateTime LastModulUpdate = new DateTime(2000, 1, 1);
        /// <summary>
        /// Maps group IDs and module link IDs to node tags for FindNodeByID and FindNodeExByID; it
        /// is emptied on every rebuild, and Add throws on a repeated key.
        /// </summary>
        readonly Dictionary<Guid, TreeNodeEx> nodeLinksDictionary = new Dictionary<Guid, TreeNodeEx>();
        string filter = "";
        /// <summary>
        /// Non-deleted module rows that passed Filter, keyed by ModulID; LoadModulLinks only shows
        /// links whose module is in here.
        /// </summary>
        readonly Dictionary<Guid, DataSetMekm3.ModulesRow> FilteredModulRows = new Dictionary<Guid, DataSetMekm3.ModulesRow>();

        public bool NoRightsColorForParent
        {
            get
            {
                return noRightsColorForParent;
            }
            set
            {
                // Frozen once Database has created the root. The property and coloring code
                // compare node colors by equality with this value, so a later change would leave
                // nodes that were already painted unmatched.
                if (loaded)
                {
                    throw new ReadOnlyException("Write protected after LoadTreeView");
                }
                noRightsColorForParent = value;
            }
        }

        Color noRightsColor = SystemColors.GrayText;

        public Color NoRightsColor
        {
            get
            {
                return noRightsColor;
            }
            set
            {
                if (loaded)
                {
                    throw new ReadOnlyException("Write protected after LoadTreeView");
                }
                noRightsColor = value;
            }
        }

        public bool HideModulType_NoEasyKey
        {
            get
            {
                return hideModulType_NoEasyKey;
            }
            set
            {
                hideModulType_NoEasyKey = value;
            }
        }

        Mekm3Sql database;

        public Mekm3Sql Database
        {
            get { return database; }
            set
            {
                // The handler moves from the old data set's notify client to the new one, so only
                // the current database triggers reloads.
                if (database != null)
                {
                    ((Mekm3DataSet)database).MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
                }

                database = value;

                if (value != null)
                {
                    // Only the root is created here; groups and modules appear with the next
                    // RefreshData.
                    Nodes.Clear();

                    ImageList = value.Icons.iListIcons;
                    ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;

                    nodeLinksDictionary.Clear();
                    // The root's name, "0:" plus the empty Guid, is what GetSelectedIDs reports
                    // for it, and the '0' first character is how RemoveScopes and AdjustSubNodes
                    // recognize it.
                    TreeNode node = Nodes.Add("0:" + Guid.Empty, MekmTranslator.CommonTranslations.Modules, MekmGuids.GuidModulGroupIcon.ToString(), MekmGuids.GuidModulGroupIcon.ToString());
                    node.Tag = new TreeNodeEx(Guid.Empty, node, Guid.Empty);
                    nodeLinksDictionary.Add(Guid.Empty, (TreeNodeEx)node.Tag);
                    ((Mekm3DataSet)database).MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                    loaded = true;
                }
                else
                {
                    Nodes.Clear();
                    ImageList = null;
                    loaded = false;
                }
            }
        }

        /// <summary>
        /// Group ID to group node during a load. A null value marks a group under a scope the user
        /// may not view, so groups and links below it are skipped.
        /// </summary>
        readonly Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

        public string Filter
        {
            get
            {
                return filter;
            }
            set
            {
                // A changed filter rebuilds the tree, then prunes groups left without modules.
                // Database must be set, or RefreshDataInternal throws.
                if (filter != value)
                {
                    filter = value;
                    RefreshData();

                    if (filter != "")
                    {
                        RemoveEmptyGroups(Nodes[0].Nodes);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the number of non-group nodes below nodes. It recurses into group and scope
        /// nodes and removes every one whose count is zero. Example: a group holding one link and
        /// an empty subgroup loses the subgroup and reports 1.
        /// </summary>
        private int RemoveEmptyGroups(TreeNodeCollection nodes)
        {
            int CountCorrectModuls = 0;

            // Nodes are collected first and removed after the loop, because removing inside the
            // foreach would change the collection being enumerated.
            List<TreeNode> NodesToRemove = new List<TreeNode>();

            foreach (TreeNode node in nodes)
            {
                if (node.Name[0] == 'G' || node.Name[0] == 'R')
                {
                    int CountModuls = RemoveEmptyGroups(node.Nodes);

                    if (CountModuls == 0)
                    {
                        NodesToRemove.Add(node);
                    }

                    CountCorrectModuls += CountModuls;
                }
                else
                {
                    CountCorrectModuls++;
                }
            }

            RemoveNodes(NodesToRemove.ToArray());

            return CountCorrectModuls;
        }

        string searchString = "";
        frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.Beginning;

        ScopeRightNames modulRight;

        public ScopeRightNames ModulRight
        {
            get
            {
                return modulRight;
            }
            set
            {
                // A changed right repaints with unlock true, so nodes that are now allowed regain
                // the normal text color.
                if (modulRight != value)
                {
                    modulRight = value;

                    if (actualSoftwareUser != null)
                    {
                        AdjustSoftwareRightsInTree(true);
                    }
                }
            }
        }

        /// <summary>
        /// Decides by color only. A selected node painted in noRightsColor fails the check, and so
        /// does a gray child found below a selected root or scope node.
        /// </summary>
        public bool HasModulRightForAllSelectedNodes()
        {
            foreach (MWControlSuite.MWTreeNodeWrapper twrapper in SelNodes.Values)
            {
                if (twrapper.ForeColor == noRightsColor)
                {
                    return false;
                }

                if (!HasModulRightForAllSelectedSubScopes(twrapper.Node))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Descends only through root and scope nodes. Children of other kinds are checked by their
        /// own color, but their subtrees are not searched.
        /// </summary>
        private bool HasModulRightForAllSelectedSubScopes(TreeNode node)
        {
            if (node.Name.StartsWith("R:") || node.Name.StartsWith("0:"))
            {
                foreach (TreeNode subnode in node.Nodes)
                {
                    if (subnode.ForeColor == noRightsColor)
                    {
                        return false;
                    }

                    if (!HasModulRightForAllSelectedSubScopes(subnode))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Stores the user whose rights drive RemoveScopes and the coloring, then forces a full
        /// rebuild.
        /// </summary>
        public void RefreshData(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
            modulTreeChanged = true;
            RefreshDataInternal(false, true);
        }

        private void RefreshData()
        {
            modulTreeChanged = true;
            RefreshDataInternal(false, true);
        }

        /// <summary>
        /// A change of modules, module groups or module links, reported by the notify client on
        /// its own thread, reloads the tree on the UI thread.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // A null ChangedTables list counts as a change to every table.
            if (e.ChangedTables != null
                && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul)
                && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModulGroup)
                && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModulLink))
                return;
            // BeginInvoke needs a window handle, so before the handle exists or after disposal the
            // notification is dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // Checked again on the UI thread, since the control may be disposed or its
                // database cleared while the call was queued.
                if (!IsDisposed && database != null) RefreshData();
            });
        }

        /// <summary>
        /// Depth-first search below node that matches either the tag's Guid or its LinkGuid. Nodes
        /// without a TreeNodeEx tag only have their children searched.
        /// </summary>
        TreeNode FindNodeRecursiveByID(TreeNode node, Guid id)
        {
            TreeNodeEx nodeEx = node.Tag as TreeNodeEx;

            if (nodeEx != null && nodeEx.Guid == id)
            {
                return node;
            }
            else if (nodeEx != null && nodeEx.LinkGuid == id)
            {
                return node;
            }

            foreach (TreeNode subnode in node.Nodes)
            {
                TreeNode foundNode = FindNodeRecursiveByID(subnode, id);

                if (foundNode != null)
                {
                    return foundNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Searches only the subtrees of the selected nodes, so the result is a selected node or
        /// one of its descendants.
        /// </summary>
        public TreeNode FindSelectedNodeByID(Guid id)
        {
            foreach (TreeNode node in SelNodes.Keys)
            {
                TreeNode foundNode = FindNodeRecursiveByID(node, id);

                if (foundNode != null)
                {
                    return foundNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Looks up the map filled during loading, so id must be a group ID or a module link ID.
        /// The root is mapped only between setting Database and the first rebuild, which clears the
        /// map.
        /// </summary>
        public TreeNode FindNodeByID(Guid id)
        {
            if (nodeLinksDictionary.ContainsKey(id))
            {
                TreeNodeEx node = nodeLinksDictionary[id];

                return node.Node;
            }

            return null;
        }

        public TreeNodeEx FindNodeExByID(Guid id)
        {
            if (nodeLinksDictionary.ContainsKey(id))
            {
                return nodeLinksDictionary[id];
            }

            return null;
        }

        public Guid SelectedModulID
        {
            get
            {
                if (SelectedNode == null)
                {
                    return Guid.Empty;
                }

                // Every node created by this class gets a TreeNodeEx tag, so the cast holds for
                // them.
                return ((TreeNodeEx)SelectedNode.Tag).Guid;
            }
        }

        public Guid SelectedID
        {
            get
            {
                if (SelectedNode == null)
                {
                    return Guid.Empty;
                }

                // A non-empty LinkGuid is preferred, which yields the key the setter looks up for
                // link nodes.
                if (((TreeNodeEx)SelectedNode.Tag).LinkGuid != Guid.Empty)
                {
                    return ((TreeNodeEx)SelectedNode.Tag).LinkGuid;
                }
                else
                {
                    return ((TreeNodeEx)SelectedNode.Tag).Guid;
                }
            }
            set
            {
                // An ID missing from the map, Guid.Empty included after a rebuild, selects the
                // root instead.
                if (Nodes.Count > 0)
                {
                    TreeNode node = FindNodeByID(value);

                    if (node == null)
                    {
                        SelectSingleNode(Nodes[0]);
                    }
                    else
                    {
                        SelectSingleNode(node);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the selection into prefixed IDs. The root becomes "0:" with the empty Guid, link
        /// nodes become "X:" with their tag Guid, and every other node, scope nodes included,
        /// becomes "G:" with its tag Guid.
        /// </summary>
        public IEnumerable<string> GetSelectedIDs()
        {
            List<string> Nodes = new List<string>();

            foreach (TreeNode node in SelNodes.Keys)
            {
                if (node.Parent == null)
                {
                    Nodes.Add("0:" + Guid.Empty);
                }
                else if (node.Tag != null)
                {
                    TreeNodeEx nodeEx = node.Tag as TreeNodeEx;

                    if (nodeEx != null)
                    {
                        if (node.Name.StartsWith("L:") || node.Name.StartsWith("X:"))
                        {
                            Nodes.Add("X:" + nodeEx.Guid.ToString());
                        }
                        else
                        {
                            Nodes.Add("G:" + nodeEx.Guid.ToString());
                        }
                    }
                }
            }

            return Nodes;
        }

        /// <summary>
        /// The raw node names are built from IDs, so SelectNodes can find the same nodes again
        /// after a rebuild.
        /// </summary>
        public IEnumerable<string> GetSelectedNodes()
        {
            var result = new List<string>();

            foreach (TreeNode node in SelNodes.Keys)
            {
                result.Add(node.Name);
            }

            return result;
        }

        /// <summary>
        /// With one selected node, returns that node's own tag Guid. With several, it collects
        /// their parents and climbs all of them one level per round until a single node is left,
        /// then returns that node's Guid. Example: two links in groups G1 and G2 under scope R give
        /// {G1, G2}, then {R}, so R's Guid. Selecting the root, or needing to climb above it, gives
        /// Guid.Empty.
        /// </summary>
        public Guid SelectedMainGroup
        {
            get
            {
                if (SelNodes.Count == 0)
                {
                    return Guid.Empty;
                }

                if (SelNodes.Count == 1)
                {
                    var wrapper = SelNodes.First();
                    TreeNode node = wrapper.Key;

                    if (node.Parent == null)
                    {
                        return Guid.Empty;
                    }

                    return (node.Tag as TreeNodeEx)?.Guid ?? Guid.Empty;
                }

                Dictionary<TreeNode, bool> ParentNodes = new Dictionary<TreeNode, bool>();

                foreach (TreeNode node in SelNodes.Keys)
                {
                    if (node.Parent == null)
                    {
                        return Guid.Empty;
                    }

                    ParentNodes[node.Parent] = true;
                }

                while (ParentNodes.Count > 1)
                {
                    Dictionary<TreeNode, bool> ParentNodes2 = new Dictionary<TreeNode, bool>();

                    foreach (TreeNode node in ParentNodes.Keys)
                    {
                        if (node.Parent == null)
                        {
                            return Guid.Empty;
                        }

                        ParentNodes2[node.Parent] = true;
                    }

                    ParentNodes = ParentNodes2;
                }

                if (ParentNodes.Count == 1)
                {
                    var wrapper = ParentNodes.First();
                    TreeNode node = wrapper.Key;

                    return (node.Tag as TreeNodeEx)?.Guid ?? Guid.Empty;
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }

        /// <summary>
        /// Find with searchAllChildren true searches the whole tree. The first match for each name
        /// joins the selection, unknown names are skipped, and the root is expanded afterwards.
        /// </summary>
        public void SelectNodes(IEnumerable<string> SelectedNodeNames)
        {
            if (Nodes.Count > 0)
            {
                foreach (string name in SelectedNodeNames)
                {
                    TreeNode[] node = Nodes.Find(name, true);

                    if (node.Length > 0)
                    {
                        SelectNode(node[0]);
                    }
                }

                Nodes[0].Expand();
            }
        }

        bool hideModulType_NoEasyKey;
        bool noRightsColorForParent;

        private bool loaded;

        public event EventHandler SelectedNodeDoubleClick;

        /// <summary>
        /// Hook for derived controls, called after a rebuild or a selection change; the base
        /// implementation does nothing.
        /// </summary>
        protected virtual void FillModulRowsCollection(bool forceChangeEvent)
        {
        }

        protected virtual void OnSelectedNodeDoubleClick()
        {
            if (SelectedNodeDoubleClick != null)
            {
                SelectedNodeDoubleClick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Any selection change cancels a pending double-click event.
        /// </summary>
        protected override void OnAfterSelNodeChanged(MWControlSuite.MWPropertyEventArgs e)
        {
            SelectedNodeDoubleClickTimer.Stop();

            // Selection changes made while a rebuild restores the tree state do not reach the
            // base, so no base event is raised for them.
            if (RefreshDataRunning)
            {
                return;
            }

            // Picks up table changes and calls FillModulRowsCollection for the new selection
            // before the base raises its event.
            RefreshDataInternal(true, false);

            base.OnAfterSelNodeChanged(e);
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);

            // Only module nodes start the timer, since group, scope and root names begin with G, R
            // or 0. The clicked node must also be the selected one.
            if (SelectedNode == e.Node && SelectedNode.Name[0] != 'G' && SelectedNode.Name[0] != 'R' && SelectedNode.Name[0] != '0')
            {
                SelectedNodeDoubleClickTimer.Start();
            }
        }

        /// <summary>
        /// The timer is one-shot: stopping it first keeps the event to one raise per double click.
        /// </summary>
        private void SelectedNodeDoubleClickTimer_Tick(object sender, EventArgs e)
        {
            SelectedNodeDoubleClickTimer.Stop();

            OnSelectedNodeDoubleClick();
        }

        private void CtrlModulTreeViewExSave_Disposed(object sender, EventArgs e)
        {
            // Only the notify handler goes: the nodes of a disposed tree are not cleared (Mono's tree would need its handle again).
            if (database != null)
                ((Mekm3DataSet)database).MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
        }

        /// <summary>
        /// Order matters. Scope nodes are added first, colored with unlock true, and pruned by
        /// RemoveScopes, which sets the quick-search entry of every scope the user cannot view to
        /// null. Only then are ordinary groups added, so groups under such a scope inherit the null
        /// and their links are skipped.
        /// </summary>
        private void LoadModulGroups()
        {
            GroupNodesQuickSearch.Clear();
            // The root is the target for rows whose parent is the empty ID.
            GroupNodesQuickSearch.Add(Guid.Empty, Nodes[0]);

            LoadModulGroups(true);

            AdjustSoftwareRightsInTree(true);

            RemoveScopes(Nodes[0]);

            LoadModulGroups(false);
        }

        /// <summary>
        /// Post-order walk over the root and scope nodes, iterating backwards because nodes get
        /// removed. A scope without ModulesView is removed only if nothing is left under it. One
        /// that still holds viewable sub-scopes stays as a container, but its null entry hides its
        /// own groups and links.
        /// </summary>
        private void RemoveScopes(TreeNode node)
        {
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                {
                    RemoveScopes(node.Nodes[i]);
                }

                Guid scope = node.Tag == null ? Guid.Empty : ((TreeNodeEx)node.Tag).Guid;

                if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(ScopeRightNames.ModulesView, scope))
                {
                    if (node.Nodes.Count == 0 && node.Name[0] == 'R')
                    {
                        node.Remove();
                    }

                    GroupNodesQuickSearch[scope] = null;
                }
            }
        }

        /// <summary>
        /// One pass over the group table, adding scope rows when ScopesOnly is true and ordinary
        /// rows otherwise. A row whose parent is not loaded yet goes under the root first; the loop
        /// after the pass moves such root children to their real parent once all rows of the pass
        /// exist.
        /// </summary>
        private void LoadModulGroups(bool ScopesOnly)
        {
            TreeNode groupnode;
            TreeNode module;
            DataSetMekm3.ModulGroupsRow row;

            foreach (DataRow r in Database.dsMekm3.ModulGroups.Rows)
            {
                row = (DataSetMekm3.ModulGroupsRow)r;
                Guid parent = row.Parent;

                // A parent missing from the map falls back to the root, while a present but null
                // entry means a hidden scope.
                if (!GroupNodesQuickSearch.TryGetValue(parent, out groupnode))
                {
                    groupnode = Nodes[0];
                }

                if (ScopesOnly)
                {
                    if (!row.IsScope)
                    {
                        continue;
                    }

                    module = groupnode.Nodes.Add("R:" + row.GroupID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
                }
                else
                {
                    if (row.IsScope)
                    {
                        continue;
                    }

                    // A hidden parent hides this group too, and storing null lets its own children
                    // and links be skipped the same way.
                    if (groupnode == null)
                    {
                        GroupNodesQuickSearch.Add(row.GroupID, null);
                        continue;
                    }

                    module = groupnode.Nodes.Add("G:" + row.GroupID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
                }

                // The new tag takes the Scope of the tag of the node it is attached to.
                Guid scope = ((TreeNodeEx)groupnode.Tag).Scope;

                module.Tag = new TreeNodeEx(scope, module, row.GroupID);
                // Both maps use Add, so a group ID seen twice throws.
                GroupNodesQuickSearch.Add(row.GroupID, module);
                nodeLinksDictionary.Add(row.GroupID, (TreeNodeEx)module.Tag);
            }

            // Walked backwards because nodes are moved out of the root's collection.
            for (int i = Nodes[0].Nodes.Count - 1; i >= 0; i--)
            {
                TreeNode node = Nodes[0].Nodes[i];
                Guid groupid = ((TreeNodeEx)node.Tag).Guid;

                row = Database.dsMekm3.ModulGroups.FindByGroupID(groupid);

                // Only rows with a real parent are moved; rows with the empty parent belong at the
                // root.
                if (row != null && row.Parent != Guid.Empty)
                {
                    if (GroupNodesQuickSearch.TryGetValue(row.Parent, out groupnode))
                    {
                        // Test if groupnode is the child of actual node. We must prevent this by circular

                        TreeNode ptest = groupnode;
                        bool circular = false;

                        // Climbs from the intended parent to the top. Meeting node itself means
                        // that parent lies inside node's own subtree, and the move would make node
                        // its own ancestor. Such a row's parent is reset to empty in the data set,
                        // and the node stays at the root.
                        while (ptest != null)
                        {
                            if (ptest == node)
                            {
                                row.Parent = Guid.Empty;
                                circular = true;
                                break;
                            }

                            ptest = ptest.Parent;
                        }

                        // else correctly set item
                        if (!circular)
                        {
                            // A null target is a scope hidden by RemoveScopes, so the node is only
                            // removed.
                            node.Remove();

                            if(groupnode != null)
                                groupnode.Nodes.Add(node);
                        }
                    }
                    else
                    {
                        // The parent row is not among the loaded groups. A restricted user loses
                        // the node; others see it at the root, with the row's parent reset to
                        // empty.
                        if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForAllScopes(ScopeRightNames.ModulesView))
                        {
                            node.Remove();
                        }
                        else
                        {
                            row.Parent = Guid.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks group and its ancestors with the "X" image-key prefix used for invalid entries. It
        /// stops at the first node already marked, since marking always continues upward and
        /// everything above was marked before.
        /// </summary>
        private void SetGroupInvalid(TreeNode group)
        {
            if (group == null)
            {
                return;
            }

            if (!group.ImageKey.StartsWith("X"))
            {
                string key = "X" + group.ImageKey;

                ChangeImageKeys(group, key, key);

                SetGroupInvalid(group.Parent);
            }
        }

        /// <summary>
        /// Undoes the mark bottom-up. A group loses its X only when none of its direct children
        /// carries one, then the check moves to the parent, and the first group with a marked child
        /// ends the walk.
        /// </summary>
        private void SetGroupValid(TreeNode group)
        {
            if (group == null)
            {
                return;
            }

            foreach (TreeNode node in group.Nodes)
            {
                if (node.ImageKey.StartsWith("X"))
                {
                    return;
                }
            }

            if (group.ImageKey.StartsWith("X"))
            {
                string key = group.ImageKey.Substring(1);

                ChangeImageKeys(group, key, key);
            }

            SetGroupValid(group.Parent);
        }

        private void LoadModules()
        {
            IEnumerable modules;

            if (filter == "")
            {
                modules = Database.dsMekm3.Modules.Rows;
            }
            else
            {
                // With a filter, rows come from DataTable.Select, so Filter must be a valid
                // DataColumn expression over the module columns, or Select throws.
                modules = Database.dsMekm3.Modules.Select(filter);
            }

            FilteredModulRows.Clear();

            foreach (DataRow r in modules)
            {
                DataSetMekm3.ModulesRow row = (DataSetMekm3.ModulesRow)r;

                if (row.Deleted)
                {
                    continue;
                }

                FilteredModulRows.Add(row.ModulID, row);
            }
        }

        /// <summary>
        /// Adds one node per non-deleted link whose module passed the filter. Each goes under its
        /// group's node, or under the root if the group is unknown, and links in groups hidden by
        /// scope rights are skipped.
        /// </summary>
        private void LoadModulLinks()
        {
            TreeNode[] copyNodes;
            TreeNode modulegroupnode;
            TreeNode module;
            DataSetMekm3.ModulesRow row;
            List<Guid> EmptyGroupList = new List<Guid>();

            foreach (DataRow r in Database.dsMekm3.ModulLinks.Rows)
            {
                DataSetMekm3.ModulLinksRow row_link = (DataSetMekm3.ModulLinksRow)r;

                if (row_link.Deleted)
                {
                    continue;
                }

                if (!FilteredModulRows.TryGetValue(row_link.ModulID, out row))
                {
                    continue;
                }

                if (row.Deleted)
                {
                    continue;
                }

                // With HideModulType_NoEasyKey set, links to modules of type 255 are left out, and
                // their groups are remembered for pruning below.
                if (hideModulType_NoEasyKey && row.ModulType == 255)
                {
                    if (!EmptyGroupList.Contains(row_link.ModulGroup))
                    {
                        EmptyGroupList.Add(row_link.ModulGroup);
                    }

                    continue;
                }

                if (!GroupNodesQuickSearch.TryGetValue(row_link.ModulGroup, out modulegroupnode))
                {
                    modulegroupnode = Nodes[0];
                }

                if (modulegroupnode == null) // Invalid Scope, Group not visible
                {
                    continue;
                }

                // Validity and link count build the image key: the module icon key, prefixed with
                // "X" when invalid and suffixed with "L" when the module has more than one
                // non-deleted link. Example: an invalid module with two links and icon key k gets
                // "XkL".
                bool isvalid = Database.IsModulValid(row, false);
                string ImageLinkKey;

                if (isvalid)
                {
                    ImageLinkKey = row.Icon.ToString();
                }
                else
                {
                    ImageLinkKey = "X" + row.Icon.ToString();
                }

                if (Database.dsMekm3.ModulLinks.Select("ModulID='" + row_link.ModulID + "' AND Deleted='false'").Length > 1)
                {
                    ImageLinkKey += "L";    // for Link
                }

                // The node name carries the link ID, so two links of the same module get distinct
                // nodes.
                module = modulegroupnode.Nodes.Add("L:" + row_link.ModulLinkID, row.Name, ImageLinkKey, ImageLinkKey);
                module.Tag = new TreeNodeEx(((TreeNodeEx)modulegroupnode.Tag).Scope, module, row_link.ModulID, row_link.ModulLinkID);
                nodeLinksDictionary.Add(row_link.ModulLinkID, (TreeNodeEx)module.Tag);

                if (!isvalid)
                {
                    SetGroupInvalid(modulegroupnode);
                }

                // Writes the computed validity back to the row only when it differs.
                if (row.IsValid != isvalid)
                {
                    row.IsValid = isvalid;
                }
            }

            // Walks up from each remembered group, removing nodes left empty until it reaches a
            // node with children or the root. Only ordinary groups are found, since the search
            // uses the "G:" prefix.
            if (hideModulType_NoEasyKey)
            {
                foreach (Guid emptygroupid in EmptyGroupList)
                {
                    copyNodes = Nodes.Find("G:" + emptygroupid, true);

                    if (copyNodes.Length > 0)
                    {
                        TreeNode node = copyNodes[0];

                        while (node != null && node.Parent != null)
                        {
                            if (node.Nodes.Count > 0)
                            {
                                break;
                            }

                            TreeNode nextNode = node.Parent;

                            node.Remove();

                            node = nextNode;
                        }
                    }
                }

                EmptyGroupList.Clear();
            }
        }

        /// <summary>
        /// True while a rebuild replaces the nodes. It blocks re-entry and keeps selection events
        /// raised during the rebuild from starting another refresh.
        /// </summary>
        bool RefreshDataRunning;

        private void RefreshDataInternal(bool SelNodeChanged, bool forceChangeEvent)
        {
            if (database == null)
            {
                throw new NullReferenceException("Database");
            }

            if (RefreshDataRunning)
            {
                return;
            }

            Cursor Temp = Cursor.Current;

            // Example: a selection change with no pending RefreshData starts as false and becomes
            // true only if a FillUITable call reports a change.
            bool TreeRefreshRequested = modulTreeChanged || forceChangeEvent;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                modulTreeChanged = false;

                // Taken before the table fetch, so rows changing during the fetch fall after the
                // next timestamp.
                DateTime StartTime = DateTime.Now;

                // The non-short-circuit |= calls FillUITable for all three tables even when an
                // earlier one already reported a change.
                TreeRefreshRequested |= Database.FillUITable(UITables.Groups, LastModulUpdate);
                TreeRefreshRequested |= Database.FillUITable(UITables.Modules, LastModulUpdate);
                TreeRefreshRequested |= Database.FillUITable(UITables.ModuleLinks, LastModulUpdate);

                if (TreeRefreshRequested)
                {
                    RefreshDataRunning = true;

                    try
                    {
                        LastModulUpdate = StartTime;

                        // The state is saved before the nodes are cleared and restored after
                        // EndUpdate, while the running flag is still set.
                        SaveCurrentStates();
                        BeginUpdate();

                        // Only the root's children are cleared: the root node and its tag survive,
                        // but the map is emptied, root entry included.
                        Nodes[0].Nodes.Clear();
                        nodeLinksDictionary.Clear();
                        LoadModulGroups();
                        LoadModules();
                        LoadModulLinks();

                        EndUpdate();
                        RestoreCurrentStates();

                        if (Filter != "")
                        {
                            RemoveEmptyGroups(Nodes[0].Nodes);
                        }
                    }
                    finally
                    {
                        RefreshDataRunning = false;
                    }
                }

                // FillModulRowsCollection runs on a rebuild or a selection change, not on a plain
                // refresh that found nothing new.
                if (TreeRefreshRequested || SelNodeChanged)
                {
                    FillModulRowsCollection(forceChangeEvent);
                }

                // Coloring runs on every call with unlock false, so it only grays nodes and leaves
                // earlier gray ones as they are.
                AdjustSoftwareRightsInTree(false);
            }
            finally
            {
                Cursor.Current = Temp;
            }

            // Refreshed is raised outside the try block, after the cursor is restored.
            if (TreeRefreshRequested || SelNodeChanged || forceChangeEvent)
                OnRefreshed();
        }

        public event EventHandler Refreshed;

        protected virtual void OnRefreshed()
        {
            if (Refreshed != null)
            {
                Refreshed(this, EventArgs.Empty);
            }
        }

        public event EventHandler SearchNextEnabledChanged;

        protected virtual void OnSearchNextEnabledChanged()
        {
            if (SearchNextEnabledChanged != null)
            {
                SearchNextEnabledChanged(this, EventArgs.Empty);
            }
        }

        public bool SearchNextEnabled
        {
            get
            {
                return searchNextEnabled;
            }
        }
        bool searchNextEnabled;

        /// <summary>
        /// The dialog opens with the last search text. On OK the text is stored lowercased and the
        /// search runs forward from the selection.
        /// </summary>
        public void SearchModul()
        {
            if (Nodes.Count == 0)
                return;

            using (frmGetSearchValue grsv = new frmGetSearchValue(MekmTranslator.DialogTranslations.SearchModul, searchString, frmGetSearchValue.SearchOrigins.ModulTreeView))
            {
                if (grsv.ShowDialog(this) == DialogResult.OK)
                {
                    // Search next stays enabled until a search that wrapped around finds nothing.
                    searchNextEnabled = true;
                    OnSearchNextEnabledChanged();

                    searchString = grsv.SearchString.ToLower();
                    searchType = grsv.SearchType;

                    SearchModulNext();
                }
            }
        }

        /// <summary>
        /// Finds a node named "X:" plus the ID anywhere in the tree and reveals the first match.
        /// </summary>
        private TreeNode ShowNode(Guid ID)
        {
            TreeNode[] nodes = Nodes.Find("X:" + ID.ToString(), true);

            if (nodes.Length > 0)
            {
                ShowNode(nodes[0]);

                return nodes[0];
            }

            return null;
        }

        private TreeNode ShowNode(TreeNode node)
        {
            // The root node has no parent to expand.
            if (node.Parent != null && !node.Parent.IsExpanded)
            {
                // Only the direct parent is expanded before selecting.
                node.Parent.Expand();
            }

            SelectSingleNode(node);

            return node;
        }

        /// <summary>
        /// Compares the lowercased node text with the stored lowercased search text by the chosen
        /// search type; an unknown type never matches.
        /// </summary>
        private bool CompareNode(TreeNode node)
        {
            switch (searchType)
            {
                case frmGetSearchValue.SearchTypes.Beginning:
                    return node.Text.ToLower().StartsWith(searchString);

                case frmGetSearchValue.SearchTypes.Ending:
                    return node.Text.ToLower().EndsWith(searchString);

                case frmGetSearchValue.SearchTypes.Containing:
                    return node.Text.ToLower().Contains(searchString);

                default:
                    return false;
            }
        }

        /// <summary>
        /// Pre-order successor: the first child, else the next sibling, else the next sibling of
        /// the nearest ancestor that has one. Example: the last link of the last group returns
        /// null.
        /// </summary>
        private TreeNode GetNextNode(TreeNode node)
        {
            if (node.Nodes.Count > 0)
            {
                return node.Nodes[0];
            }

            TreeNode next;

            if (node.NextNode != null)
            {
                return node.NextNode;
            }

            do
            {
                node = node.Parent;
            }
            while (node != null && node.NextNode == null);

            if (node == null)
            {
                next = null;
            }
            else
            {
                next = node.NextNode;
            }

            return next;
        }

        /// <summary>
        /// The start node itself is never compared, so searching from the root begins with its
        /// first child.
        /// </summary>
        private TreeNode ShowNextNode(TreeNode node)
        {
            TreeNode next = node;

            do
            {
                next = GetNextNode(next);

                if (next != null && CompareNode(next))
                {
                    return ShowNode(next);
                }
            }
            while (next != null);

            return null;
        }

        /// <summary>
        /// Searches forward from the selection. At the end the user may restart from the root, and
        /// a second miss disables search next.
        /// </summary>
        public void SearchModulNext()
        {
            if (ShowNextNode((SelNode == null) ? Nodes[0] : SelNode) == null)
            {
                if (frmQuestionBox.ShowYesNoDialog(FindForm(), "Mobile Easykey Manager", MekmTranslator.DialogTranslations.SearchEndReached) == DialogResult.Yes)
                {
                    if (ShowNextNode(Nodes[0]) == null)
                    {
                        searchNextEnabled = false;
                        OnSearchNextEnabledChanged();

                        frmInfoBox.ShowDialog(FindForm(), "Mobile Easykey Manager", MekmTranslator.DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Reverse pre-order: the deepest last descendant of the previous sibling, else the parent.
        /// The root's predecessor is null.
        /// </summary>
        private TreeNode GetPrevNode(TreeNode node)
        {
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
            TreeNode prev = node;

            do
            {
                prev = GetPrevNode(prev);

                if (prev != null && CompareNode(prev))
                {
                    return ShowNode(prev);
                }
            }
            while (prev != null);

            return null;
        }

        /// <summary>
        /// On reaching the beginning, the wrap starts at the last node in pre-order, which is
        /// compared directly because ShowPrevNode skips its start node.
        /// </summary>
        public void SearchModulPrev()
        {
            if (ShowPrevNode((SelNode == null) ? Nodes[0] : SelNode) == null)
            {
                if (frmQuestionBox.ShowYesNoDialog(FindForm(), "Mobile Easykey Manager", MekmTranslator.DialogTranslations.SearchBeginReached) == DialogResult.Yes)
                {
                    TreeNode node = Nodes[0];

                    while (node.Nodes.Count > 0)
                    {
                        node = node.Nodes[node.Nodes.Count - 1];
                    }

                    if (CompareNode(node))
                    {
                        ShowNode(node);
                        return;
                    }

                    if (ShowPrevNode(node) == null)
                    {
                        searchNextEnabled = false;
                        OnSearchNextEnabledChanged();

                        frmInfoBox.ShowDialog(FindForm(), "Mobile Easykey Manager", MekmTranslator.DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Without a user, or for an admin, every node is painted normally. Otherwise the root
        /// starts with the user's ModulRight for the empty scope, and AdjustSubNodes passes rights
        /// downward.
        /// </summary>
        void AdjustSoftwareRightsInTree(bool unlock = false)
        {
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                EnableAllNodes(Nodes[0]);

                return;
            }

            AdjustSubNodes(Nodes[0], actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(modulRight, Guid.Empty), unlock);
        }

        /// <summary>
        /// hasRight is recomputed for each scope node from its own Guid and inherited by root,
        /// group and module children. With unlock false, a node that has the right keeps its
        /// current color, so only a call with unlock true clears earlier gray. Example: a scope
        /// without the right turns gray with everything below it, and with NoRightsColorForParent
        /// set, its ancestors up to the root turn gray too.
        /// </summary>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight, bool unlock)
        {
            if (hasRight && unlock)
            {
                ChangeForeColor(groupnode, SystemColors.ControlText);
            }
            else if (!hasRight)
            {
                ChangeForeColor(groupnode, noRightsColor);

                if (noRightsColorForParent)
                {
                    TreeNode par = groupnode.Parent;

                    while (par != null)
                    {
                        ChangeForeColor(par, noRightsColor);

                        par = par.Parent;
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
                    TreeNodeEx nodeex = (TreeNodeEx)node.Tag;

                    AdjustSubNodes(node, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(modulRight, nodeex.Guid), unlock);
                }
                else if (node.Name[0] == 'G')
                {
                    AdjustSubNodes(node, hasRight, unlock);
                }
                else
                {
                    if (hasRight && unlock)
                    {
                        // Module
                        ChangeForeColor(node, SystemColors.ControlText);
                    }
                    else if (!hasRight)
                    {
                        // Module
                        ChangeForeColor(node, noRightsColor);
                    }
                }
            }
        }

        private void EnableAllNodes(TreeNode node)
        {
            ChangeForeColor(node, SystemColors.ControlText);

            foreach (TreeNode tn in node.Nodes)
            {
                EnableAllNodes(tn);
            }
        }

        /// <summary>
        /// Grays node and its whole subtree regardless of rights.
        /// </summary>
        public void DisableAllNodes(TreeNode node)
        {
            ChangeForeColor(node, noRightsColor);

            foreach (TreeNode tn in node.Nodes)
            {
                DisableAllNodes(tn);
            }
        }
    }
}
