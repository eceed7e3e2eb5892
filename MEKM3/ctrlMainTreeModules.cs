/*
 * Shows the modules of a database as a tree and turns the tree's selection into the rows, session
 * and permission flags that the rest of the main window reads. The root node sits at the top, with
 * scope nodes ("R:"), group nodes ("G:") and one link node ("L:") for each non-deleted module link
 * beneath it; every node name is a type prefix plus a Guid, so lookups go through Nodes.Find and
 * the first character decides the kind. RefreshData reloads the UI tables, LoadModules applies the
 * filter, LoadModulGroups builds scopes and groups through GroupNodesQuickSearch, and
 * LoadModulLinks hangs the links under them. After that, tmrRefresh_Tick evaluates the selection
 * and raises SelectionChanged. The edit actions (new group or module, drag and drop, the move and
 * link menus, delete, paste driving rights) change rows in Database.dsMekm3, save them through
 * SetChanged and patch the tree in place, while Refreshing and supressRefresh keep refreshes from
 * running inside those steps.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using MekmTranslator;
using MEKM3;
using IxleRia.SolreLin;
using IxleRia.RwTreeViews;

namespace MEKM3
{
    public partial class ctrlMainTreeModules : InitTrans
    {
        /// <summary>
        /// Set from the database icon list in Init. Keys are icon Guid strings, and the tree also
        /// uses variants with an "X" prefix (invalid) and an "L" suffix (module has several links).
        /// </summary>
        private ImageList iList;
        private Font ValidNodeFont, InvalidNodeFont;
        /// <summary>
        /// Session filled with the module ids of the current selection. It is cleared and refilled
        /// on every evaluation of the selection and disposed in InitDispose.
        /// </summary>
        private MekmSession.Session session;
        /// <summary>
        /// Collects the modules under the selected nodes. Its Scopes decide mayAdd, mayDelete and
        /// mayMove, and its ModulIDs feed the session.
        /// </summary>
        private ModulRowCollection modulRows;
        private DataSetMekm3.ModulesRow selectedModulRow;
        private DataSetMekm3.ModulGroupsRow selectedModulGroupRow;
        /// <summary>
        /// Kept next to selectedModulGroupRow so that Database_UITableChanged can look the row up
        /// again after the ModulGroups table has been refilled.
        /// </summary>
        private Guid selectedModulGroupGuid = Guid.Empty;
        private bool rootSelected;
        /// <summary>
        /// True when nothing is selected, when a single root, scope or group node is selected, or
        /// when the first node of a multi-selection is a group or scope.
        /// </summary>
        private bool groupsSelected;
        private TreeNode selectedNode;
        /// <summary>
        /// Set only by tmrRefresh_Tick. The SelectedNode* properties read it and need exactly one
        /// entry.
        /// </summary>
        private TreeNode[] selectedNodes;
        /// <summary>
        /// The common parent of a multi-selection of link nodes. It is null as soon as the selected
        /// nodes have different parents or a group or scope is among them; the move code uses it.
        /// </summary>
        private TreeNode selectedSingleParent;
        private DateTime ChangeTime = new DateTime(0);
        private NodeSorter MyNodeSorter = new NodeSorter();
        /// <summary>
        /// Reentry guard. RefreshData returns at once while it is set; RefreshData sets it before
        /// calling tmrRefresh_Tick, whose finally clears it. GotoModules also sets it so that its
        /// own selection changes cause no refresh per node.
        /// </summary>
        private bool Refreshing;
        /// <summary>
        /// While set, RefreshData returns at once. A forced repaint asked for in that time is only
        /// recorded in forceRepaintAfterSupressRefresh, and the code that cleared the flag passes
        /// that value to its own RefreshData call.
        /// </summary>
        private bool supressRefresh;
        private bool forceRepaintAfterSupressRefresh;
        /// <summary>
        /// Number of filtered modules shown in the control's Text. It is set on every rebuild and
        /// counted up when modules are added in place.
        /// </summary>
        private int actualModulCount;
        /// <summary>
        /// The since-time passed to FillUITable. It moves forward to the start time of a refresh
        /// only when that refresh rebuilds the tree.
        /// </summary>
        private DateTime LastUpdate = new DateTime(2000, 1, 1);
        /// <summary>
        /// Permission flags recomputed from modulRows.Scopes whenever the selection is evaluated. A
        /// null actualSoftwareUser or an admin makes all three true.
        /// </summary>
        private bool mayAdd = true, mayDelete = true, mayMove = true;
        /// <summary>
        /// The current user. Every check in this control treats null as "no restriction".
        /// </summary>
        private ValsaRa.SoftwareUser actualSoftwareUser = null;
        /// <summary>
        /// A DataTable.Select expression on the Modules table; the empty string means no filter.
        /// While it is set, adding and importing stay disabled and empty groups are pruned.
        /// </summary>
        private string Filter = "";
        /// <summary>
        /// Non-deleted modules that pass Filter, keyed by ModulID. LoadModulLinks only shows links
        /// whose module is in here.
        /// </summary>
        private Dictionary<Guid, DataSetMekm3.ModulesRow> FilteredModulRows = new Dictionary<Guid, DataSetMekm3.ModulesRow>();
        private bool ShowKPI = true;
        private DateTime NextKpiRefresh = Globals.NullDate;
        /// <summary>
        /// Set when a drag starts, so that a drag which leaves the tree causes exactly one refresh
        /// to repaint it.
        /// </summary>
        private bool CatchDragLeave = false;
        /// <summary>
        /// Text of the node whose driving rights were copied. Non-null only after a copy that took
        /// at least one user, and that is what enables the paste menu.
        /// </summary>
        private String ClipboardModulName = null;
        private List<Guid> ClipboardDrivingList = new List<Guid>();
        private bool readOnly;
        private bool checkedModulGroupScopes;
        /// <summary>
        /// Counts consecutive failures in tmrRefresh_Tick. The first two failures retry with a
        /// forced refresh, the third rethrows, and a success resets it to zero.
        /// </summary>
        private int refreshExceptionCount;
        private bool supressTmrNotifyRefreshData;
        /// <summary>
        /// When set, the next RefreshData rebuilds the tree no matter what changed, and SetChanged
        /// refreshes after saving. Init sets it; RefreshData clears it.
        /// </summary>
        private bool refresnNeeded;
        private frmFilterModulExtraFields FilterModulExtraFields;

        public event EventHandler<MainTreeSelectionChangedEventArgs> SelectionChanged;

        /// <summary>
        /// The toolbar and context menu exist only after Init has run InitializeComponent, so a
        /// value set earlier is applied later by Init's own SetReadOnlyStates call.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
                if (this.Initialized)
                {
                    SetReadOnlyStates();
                }
            }
        }

        /// <summary>
        /// Hides every editing button and removes the context menu while read-only. It does not
        /// touch drag and drop; tvModules_DragStart checks readOnly itself.
        /// </summary>
        private void SetReadOnlyStates()
        {
            btnNewFolder.Visible = !readOnly;
            btnNewElement.Visible = !readOnly;
            btnImport.Visible = !readOnly;
            btnDelete.Visible = !readOnly;
            toolStripSeparator3.Visible = !readOnly;
            tvModules.ContextMenuStrip = readOnly ? null : contextMenu;
        }

        public bool isNewNode;

        public TreeNode RootNode
        {
            get
            {
                if (tvModules.Nodes.Count > 0)
                    return tvModules.Nodes[0];
                return null;
            }
        }

        public TreeNode SelNode
        {
            get
            {
                return selectedNode;
            }
        }

        public int SelNodesCount
        {
            get
            {
                if (tvModules == null)
                    return 0;
                return tvModules.SelNodes.Count;
            }
        }

        /// <summary>
        /// Returns node names (prefix plus Guid), not the texts shown to the user.
        /// </summary>
        public List<string> SelectedNodeNames
        {
            get
            {
                List<string> nodeNames = new List<string>();
                foreach (TreeNode node in tvModules.SelNodes.Keys)
                    nodeNames.Add(node.Name);
                return nodeNames;
            }
        }

        /// <summary>
        /// Replaces link nodes by their parent group's name and drops duplicates. For example, two
        /// links in group A plus group A itself give the single entry "G:&lt;A&gt;".
        /// </summary>
        public List<string> SelectedGroupNodeNames
        {
            get
            {
                List<string> nodeNames = new List<string>();
                foreach (TreeNode node in tvModules.SelNodes.Keys)
                {
                    string name = node.Name;
                    if (name.StartsWith("X:") || name.StartsWith("L:"))
                    {
                        if (node.Parent != null)
                            name = node.Parent.Name;
                    }
                    if (!nodeNames.Contains(name))
                        nodeNames.Add(name);
                }
                return nodeNames;
            }
        }

        /// <summary>
        /// Like SelectedGroupNodeNames, but group nodes are also replaced by their parent's name,
        /// one level up only. A group directly under a scope yields the scope's name; a nested
        /// group yields the name of its parent group.
        /// </summary>
        public List<string> SelectedScopeNodeNames
        {
            get
            {
                List<string> nodeNames = new List<string>();
                foreach (TreeNode node in tvModules.SelNodes.Keys)
                {
                    string name = node.Name;
                    if (name.StartsWith("X:") || name.StartsWith("L:") || name.StartsWith("G:"))
                    {
                        if (node.Parent != null)
                            name = node.Parent.Name;
                    }
                    if (!nodeNames.Contains(name))
                        nodeNames.Add(name);
                }
                return nodeNames;
            }
        }

        /// <summary>
        /// For link nodes the parent's tag Guid is used, which is the group's or scope's id
        /// (Guid.Empty for the root). A link without a parent falls back to its own tag Guid, the
        /// module id. Duplicates are dropped.
        /// </summary>
        public List<Guid> SelectedGroupIDs
        {
            get
            {
                List<Guid> groupIDs = new List<Guid>();
                foreach (TreeNode node in tvModules.SelNodes.Keys)
                {
                    Guid groupId;
                    string name = node.Name;
                    if (name.StartsWith("X:") || name.StartsWith("L:"))
                    {
                        if (node.Parent != null)
                        {
                            groupId = ((TreeNodeEx)node.Parent.Tag).Guid;
                        }
                        else
                            groupId = ((TreeNodeEx)node.Tag).Guid;
                    }
                    else
                        groupId = ((TreeNodeEx)node.Tag).Guid;
                    if (!groupIDs.Contains(groupId))
                        groupIDs.Add(groupId);
                }
                return groupIDs;
            }
        }

        /// <summary>
        /// Called when a module's or group's text or icon changed elsewhere. For a link node, the
        /// tag Guid is the module id, so every non-deleted link of that module gets the new text
        /// and icon; for a group, only its node does. A null node forces a full repaint instead.
        /// </summary>
        public void ChangeTreeNodeIconName(MainTreeCriticalDataChangedEventArgs e)
        {
            if (e.Node != null)
            {
                if (e.Node.Name.StartsWith("L:"))
                {
                    Guid id = ((TreeNodeEx)e.Node.Tag).Guid;

                    // The id is inserted into a Select expression. Guid.ToString yields only hex
                    // digits and dashes, so it cannot break the quoting.
                    DataRow[] rows = Database.dsMekm3.ModulLinks.Select("ModulID = '" + id.ToString() + "' AND Deleted='false'");
                    bool changed = false;
                    foreach (DataSetMekm3.ModulLinksRow row in rows)
                    {
                        if (ChangeTreeNodeIconName("L:" + row.ModulLinkID.ToString(), e.NewIcon, e.NewText))
                            changed = true;
                    }
                    // Sorting is done only when some text changed, because the sorter orders by
                    // text and an icon change alone does not move anything.
                    if (changed)
                    {
                        tvModules.Sort();
                        e.Node.EnsureVisible();
                    }
                }
                else if (e.Node.Name.StartsWith("G:"))
                {
                    if (ChangeTreeNodeIconName(e.Node.Name, e.NewIcon, e.NewText))
                    {
                        tvModules.Sort();
                        e.Node.EnsureVisible();
                    }
                }
            }
            else
            {
                RefreshData(true, false);
            }
        }

        /// <summary>
        /// Acts on the first node with this key only. Only a changed text counts as a change; a new
        /// icon is applied but returns false, because it does not affect sorting.
        /// </summary>
        private bool ChangeTreeNodeIconName(string nodekey, string NewIcon, string NewText)
        {
            bool changed = false;
            TreeNode[] nodes = tvModules.Nodes.Find(nodekey, true);
            if (nodes.Length > 0)
            {
                if (NewText != null && nodes[0].Text != NewText)
                {
                    nodes[0].Text = NewText;
                    changed = true;
                }
                if (NewIcon != null)
                {
                    tvModules.ChangeImageKeys(nodes[0], NewIcon, NewIcon);
                }
            }
            return changed;
        }

        /// <summary>
        /// The busy counter is raised around the handlers and lowered in finally, so it stays
        /// balanced even if a handler throws.
        /// </summary>
        private void OnSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                try
                {
                    Main.IncBusy(true, false, true);
                    SelectionChanged.Invoke(this, new MainTreeSelectionChangedEventArgs(SelNode, SelNodesCount));
                }
                finally
                {
                    Main.DecBusy();
                }
            }
        }

        /// <summary>
        /// Marks every non-deleted link node of the module as valid or invalid and updates the
        /// validity marks of their parent groups.
        /// </summary>
        public void ChangeNodeIsValid(Guid ModulID, bool isValid)
        {
            DataRow[] rows = Database.dsMekm3.ModulLinks.Select("ModulID = '" + ModulID.ToString() + "' AND Deleted='false'");
            foreach (DataSetMekm3.ModulLinksRow row in rows)
                ChangeNodeIsValid("L:" + row.ModulLinkID.ToString(), isValid);
        }

        /// <summary>
        /// Validity is stored in the image key: an "X" prefix marks an invalid node. For example,
        /// key "K" becomes "XK" when invalid and "K" again when valid. The parent chain is then
        /// updated, and SetGroupValid clears a group only when none of its children is still
        /// marked.
        /// </summary>
        private void ChangeNodeIsValid(string nodekey, bool isValid)
        {
            TreeNode[] nodes = tvModules.Nodes.Find(nodekey, true);
            if (nodes.Length > 0)
            {
                if (isValid)
                {
                    if (nodes[0].ImageKey.StartsWith("X"))
                    {
                        string icon = nodes[0].ImageKey.Substring(1);
                        tvModules.ChangeImageKeys(nodes[0], icon, icon);
                    }
                    SetGroupValid(nodes[0].Parent);
                }
                else
                {
                    if (!nodes[0].ImageKey.StartsWith("X"))
                    {
                        string icon = "X" + nodes[0].ImageKey;
                        tvModules.ChangeImageKeys(nodes[0], icon, icon);
                    }
                    SetGroupInvalid(nodes[0].Parent);
                }
            }
        }

        public event EventHandler CriticalDataChanged;

        public MekmSession.Session SelectedSession
        {
            get { return session; }
        }
        /// <summary>
        /// Fills the session with the ids of the current selection that the user may use with the
        /// given right. If there is no user or no right, the user is an admin, or the user has the
        /// right for every scope of the selection, everything goes in; otherwise each module, group
        /// and scope is checked one by one. AddGroups adds group ids (the key of each GroupIDs
        /// pair, checked against the value as its scope), and AddDeleted adds deleted modules and
        /// deleted-element records for each selected scope.
        /// </summary>
        public void FillSession(MekmSession.Session session, ValsaRa.SoftwareUser SwUser, ValsaRa.SoftwareUser.ScopeRightNames? SwRight,
            bool AddGroups, bool AddDeleted)
        {
            session.ClearSession();
            if (SwUser == null || SwRight == null || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, modulRows.ModulScopes))
            {
                session.AddItemIDs(modulRows.ModulIDs);
                if (AddGroups)
                {
                    foreach (KeyValuePair<Guid, Guid> pair in modulRows.GroupIDs)
                        session.AddItemID(pair.Key);
                }
                session.RootSelected = rootSelected;
                if (AddDeleted)
                {
                    // Both tables are reused across the scopes and cleared before each fill, so
                    // ids from one scope are not added again for the next.
                    using (var dtModules = new DataSetMekm3.ModulesDataTable())
                    using (var dtDeleted = new ValsaRa.DataSetDt.DtDeletedElementsDataTable())
                    {
                        foreach (Guid scope in modulRows.SelectedScopes)
                        {
                            dtModules.Clear();
                            Database.taModules.FillDeletedByLastParentScope(dtModules, scope);
                            foreach (DataSetMekm3.ModulesRow row in dtModules.Rows)
                                session.AddItemID(row.ModulID);
                            dtDeleted.Clear();
                            Database.Dt.taDeletedElements.FillByTableNrAndScope(dtDeleted, 3, scope);
                            foreach (ValsaRa.DataSetDt.DtDeletedElementsRow row in dtDeleted.Rows)
                                session.AddItemID(row.ID);
                        }
                    }
                }
            }
            else
            {
                // The first condition failed, so SwUser and SwRight are both non-null here, and
                // SwRight.Value cannot throw.
                foreach (Guid id in modulRows.ModulIDs)
                {
                    if (SwUser.HasScopeRightForModul(SwRight.Value, id))
                        session.AddItemID(id);
                }
                if (AddGroups)
                {
                    foreach (KeyValuePair<Guid, Guid> pair in modulRows.GroupIDs)
                    {
                        if (SwUser.HasScopeRightForOneScope(SwRight.Value, pair.Value))
                            session.AddItemID(pair.Key);
                    }
                }
                if (AddDeleted)
                {
                    using (var dtModules = new DataSetMekm3.ModulesDataTable())
                    using (var dtDeleted = new ValsaRa.DataSetDt.DtDeletedElementsDataTable())
                    {
                        // In the restricted path, the deleted items of a scope are added only when
                        // the user holds the right for that scope.
                        foreach (Guid scope in modulRows.SelectedScopes)
                        {
                            if (SwUser.HasScopeRightForOneScope(SwRight.Value, scope))
                            {
                                dtModules.Clear();
                                Database.taModules.FillDeletedByLastParentScope(dtModules, scope);
                                foreach (DataSetMekm3.ModulesRow row in dtModules.Rows)
                                    session.AddItemID(row.ModulID);
                                dtDeleted.Clear();
                                Database.Dt.taDeletedElements.FillByTableNrAndScope(dtDeleted, 3, scope);
                                foreach (ValsaRa.DataSetDt.DtDeletedElementsRow row in dtDeleted.Rows)
                                    session.AddItemID(row.ID);
                            }
                        }
                    }
                }
            }
        }

        public ModulRowCollection SelectedModulRows
        {
            get { return modulRows; }
        }

        public DataSetMekm3.ModulesRow SelectedModulRow
        {
            get
            {
                return selectedModulRow;
            }
        }

        /// <summary>
        /// get the ModulGroupsRow for the selected Node
        /// </summary>
        public DataSetMekm3.ModulGroupsRow SelectedModulGroupRow
        {
            get { return selectedModulGroupRow; }
        }

        public Guid SelectedModulGroupGuid
        {
            get { return selectedModulGroupGuid; }
        }


        /// <summary>
        /// Reports false while a filter is active, even when the root node is selected, because the
        /// root then stands for only part of the modules.
        /// </summary>
        public bool RootSelected
        {
            get
            {
                return rootSelected && string.IsNullOrWhiteSpace(Filter);
            }
        }

        /// <summary>
        /// Assumes the root node exists, as Init always creates it.
        /// </summary>
        public void SelectRoot()
        {
            tvModules.SelectSingleNode(tvModules.Nodes[0], true);
        }

        public bool GroupsSelected
        {
            get
            {
                return groupsSelected;
            }
        }

        public TreeNode SelectedSingleParent
        {
            get
            {
                return selectedSingleParent;
            }
        }

        /// <summary>
        /// Resolves the group meant by the selection. With one node selected, the node's own tag
        /// Guid is looked up as a group id (for a link this is a module id, so the lookup then
        /// returns null). With several, the parent of the first node the enumeration yields is
        /// used. This getter overwrites the selectedNode field as a side effect.
        /// </summary>
        public string IndirectSelectedGroupName
        {
            get
            {
                selectedNode = null;
                Guid ID;
                foreach (MWControlSuite.MWTreeNodeWrapper item in tvModules.SelNodes.Values)
                {
                    selectedNode = item.Node;
                    break;
                }
                if (tvModules.SelNodes.Count == 1)
                {
                    // The root has no parent, so a selected root yields null.
                    if (selectedNode?.Parent == null)
                        return null;
                    ID = ((TreeNodeEx)selectedNode.Tag).Guid;
                }
                else
                {
                    if (selectedNode?.Parent?.Parent == null)
                        return null;
                    ID = ((TreeNodeEx)selectedNode.Parent.Tag).Guid;
                }
                // Guid.Empty is the root's id, which has no group row.
                if (ID == Guid.Empty)
                    return null;
                return Database.dsMekm3.ModulGroups.FindByGroupID(ID)?.Name;
            }
        }

        /// <summary>
        /// With one node selected, it returns the count of the collected module rows. With several,
        /// it counts the distinct modules under the first selected node's parent. It also
        /// overwrites selectedNode.
        /// </summary>
        public int IndirectSelectedGroupModulesCount
        {
            get
            {
                selectedNode = null;
                foreach (MWControlSuite.MWTreeNodeWrapper item in tvModules.SelNodes.Values)
                {
                    selectedNode = item.Node;
                    break;
                }
                if (tvModules.SelNodes.Count == 1)
                {
                    return SelectedModulRows.Count;
                }
                if (selectedNode == null)
                    return 0;
                else
                {
                    var list = new Dictionary<Guid, bool>();
                    // The parent of the first node stands in for the group the multi-selection
                    // lies in.
                    AddModulNodes(selectedNode.Parent, list);
                    return list.Count;
                }
            }
        }

        /// <summary>
        /// Walks the subtree and records the tag Guid of each link node, which is the module id. A
        /// module linked twice under the same group is therefore counted once.
        /// </summary>
        private void AddModulNodes(TreeNode node, Dictionary<Guid, bool> modules)
        {
            if (node.Name.StartsWith("L:"))
            {
                var ID = ((TreeNodeEx)node?.Tag)?.Guid;
                if (ID != null)
                {
                    modules[(Guid)ID] = true;
                }
            }
            else
            {
                foreach (TreeNode subNode in node.Nodes)
                    AddModulNodes(subNode, modules);
            }
        }

        /// <summary>
        /// All three SelectedNode* properties need exactly one evaluated node in selectedNodes; for
        /// no selection or a multi-selection they return null.
        /// </summary>
        public string SelectedNodeText
        {
            get
            {
                if (selectedNodes == null || selectedNodes.Length != 1)
                    return null;
                return selectedNodes[0].Text;
            }
        }
        public Guid? SelectedNodeID
        {
            get
            {
                if (selectedNodes == null || selectedNodes.Length != 1)
                    return null;
                return ((TreeNodeEx)selectedNodes[0].Tag).Guid;
            }
        }
        public Image SelectedNodeIcon
        {
            get
            {
                if (selectedNodes == null || selectedNodes.Length != 1)
                    return null;
                // The image key can carry the "X" prefix or "L" suffix, so the icon returned
                // reflects validity and link state.
                return iList.Images[selectedNodes[0].ImageKey];
            }
        }

        private void OnCriticalDataChanged()
        {
            if (CriticalDataChanged != null)
                CriticalDataChanged.Invoke(this, EventArgs.Empty);
        }

        private void ChangeNodeIcon(string nodekey, string iconKey)
        {
            TreeNode[] nodes = tvModules.Nodes.Find(nodekey, true);
            if (nodes.Length > 0)
            {
                tvModules.ChangeImageKeys(nodes[0], iconKey, iconKey);
            }
        }

        /// <summary>
        /// The existing comment covers the link nodes; the "X:" node keyed by the module id is
        /// updated first. Link nodes get the "L" suffix when the module has more than one
        /// non-deleted link, as LoadModulLinks does: with two links and key "K", both get "KL".
        /// </summary>
        public void ChangeModulIcon(DataSetMekm3.ModulesRow ModulRow, string IconKey)
        {
            //change in modul link nodes
            ChangeNodeIcon("X:" + ModulRow.ModulID.ToString(), IconKey);
            DataRow[] Rows = Database.dsMekm3.ModulLinks.Select("ModulID = '" + ModulRow.ModulID.ToString() + "' AND Deleted='false'");
            if (Rows.Length > 1)
            {
                foreach (DataSetMekm3.ModulLinksRow link in Rows)
                {
                    ChangeNodeIcon("L:" + link.ModulLinkID.ToString(), IconKey + "L");
                }
            }
            else
            {
                foreach (DataSetMekm3.ModulLinksRow link in Rows)
                {
                    ChangeNodeIcon("L:" + link.ModulLinkID.ToString(), IconKey);
                }
            }
        }

        private void ChangeNodeName(string nodekey, string Name)
        {
            TreeNode[] nodes = tvModules.Nodes.Find(nodekey, true);
            if (nodes.Length > 0)
            {
                nodes[0].Text = Name;
            }
        }

        /// <summary>
        /// Renames the "X:" node and every non-deleted link node of the module, then sorts again,
        /// because the sorter orders by text.
        /// </summary>
        public void ChangeModulName(DataSetMekm3.ModulesRow ModulRow, string Name)
        {
            //change in modul link nodes
            ChangeNodeName("X:" + ModulRow.ModulID.ToString(), Name);
            DataRow[] Rows = Database.dsMekm3.ModulLinks.Select("ModulID = '" + ModulRow.ModulID.ToString() + "' AND Deleted='false'");
            foreach (DataSetMekm3.ModulLinksRow link in Rows)
            {
                ChangeNodeName("L:" + link.ModulLinkID.ToString(), Name);
            }
            // TopNode is saved and restored so that the sort does not scroll the view; the timer
            // then brings the selected node back into view.
            TreeNode tn = tvModules.TopNode;
            tvModules.Sort();
            tvModules.TopNode = tn;
            tmrEnsureSelectedVisible.Start();
        }
        /// <summary>
        /// Selects the node for an id and reports whether one was found. Guid.Empty selects the
        /// root. Otherwise the first found link node of the module wins, then a scope node and then
        /// a group node with that id. It returns false when none is in the tree, for example when a
        /// filter hides it.
        /// </summary>
        public bool GotoModul(Guid ID)
        {
            if (ID == Guid.Empty)
            {
                tvModules.SelectSingleNode(tvModules.Nodes[0], true);
                return true;
            }
            TreeNode[] Nodes;

            DataRow[] Rows = Database.dsMekm3.ModulLinks.Select("ModulID='" + ID.ToString() + "' AND Deleted='false'");
            if (Rows != null && Rows.Length > 0)
            {
                foreach (DataSetMekm3.ModulLinksRow row in Rows)
                {
                    if (row != null)
                    {
                        Nodes = tvModules.Nodes.Find("L:" + row.ModulLinkID.ToString(), true);
                        if (Nodes.Length > 0)
                        {
                            ShowNode(Nodes[0]);
                            return true;
                        }
                    }
                }
            }
            Nodes = tvModules.Nodes.Find("R:" + ID.ToString(), true);
            if (Nodes.Length > 0)
            {
                ShowNode(Nodes[0]);
                return true;
            }
            Nodes = tvModules.Nodes.Find("G:" + ID.ToString(), true);
            if (Nodes.Length > 0)
            {
                ShowNode(Nodes[0]);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Selects all link nodes with the given link ids (not module ids). Refreshing is held so
        /// that the selection changes do not refresh once per node. A missing link triggers a
        /// single non-forced refresh, and the search for that link is repeated once; later missing
        /// links are skipped.
        /// </summary>
        public void GotoModules(IEnumerable<Guid> LinkIDs)
        {
            bool refresh = false;
            Refreshing = true;
            try
            {
                tvModules.BeginUpdate();
                tvModules.ClearSelNodes();
                foreach (var linkID in LinkIDs)
                {
                    var Nodes = tvModules.Nodes.Find("L:" + linkID.ToString(), true);
                    if (Nodes.Length > 0)
                    {
                        tvModules.SelectNode(Nodes[0], true);
                    }
                    else
                    {
                        if (!refresh)
                        {
                            refresh = true;
                            //force refresh and search again
                            Refreshing = false;
                            RefreshData(false, false);
                            Refreshing = true;
                            Nodes = tvModules.Nodes.Find("L:" + linkID.ToString(), true);
                            if (Nodes.Length > 0)
                            {
                                tvModules.SelectNode(Nodes[0], true);
                            }
                        }
                    }
                }
            }
            finally
            {
                Refreshing = false;
                tvModules.EndUpdate();
                // The selection handler is run by hand once at the end, while Refreshing is clear,
                // so the new selection is evaluated in a single pass.
                tvModules_AfterSelNodeChanged(null, null);
            }
        }

        /// <summary>
        /// In normal runs the controls are built later, in Init. They are built here only in design
        /// mode or when all texts are pre-translated. Name is saved and restored because
        /// InitializeComponent overwrites it.
        /// </summary>
        public ctrlMainTreeModules()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                string name = Name;
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    if (name != "")
                        Name = name;
                    Translate();
                }
            }
        }

        /// <summary>
        /// Registers each translation key with its default text, so that Translate lookups
        /// elsewhere in this control find them.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("DeleteModules", "Module löschen");
            Translate("NoModulesSelected", "Es sind keine Module ausgewählt!");
            Translate("ModulDoesNotExist", "Das Modul existiert nicht mehr!");
            Translate("DeleteModulTitle", "Modul '{0}' löschen");
            Translate("DeleteModulQuestion", "Wollen Sie das Modul '{0}'\n und alle {1} Verknüpfungen jetzt komplett löschen");
            Translate("DeleteElement", "Element löschen");
            Translate("DeleteModul", "Modul löschen");
            Translate("DeleteModulGroup", "Modulgruppe löschen");
            Translate("DeleteLink", "Verknüpfung löschen");
            Translate("DeleteElements", "Elemente löschen");
            Translate("NoDeleteRight", "Sie haben nicht das notwendige Bedienrecht!");
            Translate("InsufficientRights", "Bedienrechte nicht ausrechend!");
            Translate("CannotCopyDrivingRights", "Es wurden KEINE Fahrberechtigungen kopiert!");
            Translate("NoDrivingRightsFound", "Keine Fahrberechtigungen gefunden!");
            Translate("CouldNotCopyAllDrivingRights", "Es konnten jedoch nicht ALLE Fahrberechtigungen kopiert werden!");
            Translate("DrivingRightsCopied", "{0} Fahrberechtigungen kopiert.");
            Translate("PasteDrivingRights", "Sollen die {0} kopierten Fahrberechtigungen\njetzt auf das ausgewählte Modul übertragen werden?");
            Translate("PasteDrivingRights2", "Sollen die {0} kopierten Fahrberechtigungen\njetzt auf die {1} ausgewählten Module übertragen werden?");
            Translate("DrivingRightsPasted", "Fahrberechtigungen in {0} Module eingefügt.");
            Translate("NotAllPaste", "Die Fahrberechtigungen konnten jedoch nicht auf ALLE Module übertragen werden!");
            Translate("NothingPaste", "Es konnten keine Fahrberechtigungen übertragen werden!");
            Translate("NoDrivingRightsCopied", "Keine Fahrberechtigungen vorhanden");
        }

        /// <summary>
        /// Builds the controls, creates the session and the module collection, sets the images,
        /// adds the root node "0:" plus Guid.Empty, subscribes to the notify and table events,
        /// applies the user's rights and loads the tree. It then restores the saved expansion and
        /// selection. The order matters: the root node and the sorter must exist before
        /// RefreshDataInternal fills the tree.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            string name = Name;
            InitializeComponent();
            tvModules.AllowDropFiles = false;
            SetReadOnlyStates();
            if (name != "")
                Name = name;
            Translate(true);
            try
            {
                // The tree's name gets the owner's name and a "ReadOnly" suffix, so different
                // instances of this control carry different names.
                tvModules.Name = Main.Name + "-" + tvModules.Name + (readOnly ? "ReadOnly" : "");
                session = new MekmSession.Session(Database.Connection);
                modulRows = new ModulRowCollection(Database);
                iList = Database.Icons.iListIcons;
                Size iconSize = UserSettings.IconSize;
                this.Text = MekmTranslator.CommonTranslations.Modules;
                tvModules.ItemHeight = UserSettings.IconHeight + 2;
                ShowKPI = false;
                ValidNodeFont = new Font(tvModules.Font, FontStyle.Regular);
                InvalidNodeFont = new Font(tvModules.Font, FontStyle.Italic);
                toolStrip1.ImageScalingSize = iconSize;
                contextMenu.ImageScalingSize = iconSize;
                if (GlobalVersion.LightMode)
                {
                    btnNewFolder.Visible = false;
                    tvModules.ContextMenuStrip = null;
                }
                else
                    btnNewFolder.Visible = Database.AutoSums.ModulGroups.Valid && !readOnly;
                // This and the following lines replace the default images with the shared icons
                // and take tooltips from the translated menu texts, so button and menu show the
                // same picture and wording.
                btnNewFolder.Image = NorbeVex.ToolIcons.StdModulGroup.ToBitmap();
                btnNewElement.Image = NorbeVex.ToolIcons.StdModul.ToBitmap();
                btnImport.Image = RessourceIcons.ImportCsv.ToBitmap();
                btnDelete.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
                mnuDeleteWholeModul.Image = NorbeVex.ToolIcons.DeleteAll.ToBitmap();
                btnRefresh.Image = RefreshImage = RessourceIcons.RefreshMan.ToBitmap();
                RefreshNeededImage = RessourceIcons.RefreshAuto.ToBitmap();
                btnRefresh.ToolTipText = MekmTranslator.CommonTranslations.Refresh;
                btnKpi.Image = ShowKPI ? NorbeVex.ToolIcons.KPI_selected.ToBitmap() : NorbeVex.ToolIcons.KPI.ToBitmap();
                btnKpi.Visible = false;
                btnFilter.Image = RessourceIcons.Filter.ToBitmap();
                btnSearch.Image = RessourceIcons.Search.ToBitmap();
                btnSearchNext.Image = RessourceIcons.SearchNext.ToBitmap();
                btnSearchPrev.Image = RessourceIcons.SearchPrev.ToBitmap();
                btnSearchExit.Image = RessourceIcons.SearchExit.ToBitmap();
                btnSearch.ToolTipText = MekmTranslator.DialogTranslations.Search;
                btnSearchNext.ToolTipText = MekmTranslator.DialogTranslations.SearchNext;
                btnSearchPrev.ToolTipText = MekmTranslator.DialogTranslations.SearchPrev;
                btnSearchExit.ToolTipText = MekmTranslator.DialogTranslations.SearchExit;
                btnFilter.ToolTipText = MekmTranslator.DialogTranslations.FilterExtraFields;
                lblFiltered.Text = MekmTranslator.DialogTranslations.Filtered;
                mnuNewFolder.Image = btnNewFolder.Image;
                btnNewFolder.ToolTipText = mnuNewFolder.Text;
                mnuNewElement.Image = btnNewElement.Image;
                btnNewElement.ToolTipText = mnuNewElement.Text;
                mnuDelete.Image = btnDelete.Image;
                btnDelete.ToolTipText = mnuDelete.Text;
                mnuImport.Image = btnImport.Image;
                btnImport.ToolTipText = mnuImport.Text;
                mnuExport.Image = RessourceIcons.ExportModules.ToBitmap();
                mnuCopyDrivingRights.Image = NorbeVex.ToolIcons.DrivingRightsCopy.ToBitmap();
                mnuCopyDrivingRights.Visible = Main.DrivingRightsBySingle;
                mnuPasteDriving.Image = NorbeVex.ToolIcons.DrivingRightsPaste.ToBitmap();
                mnuPasteDriving.Visible = Main.DrivingRightsBySingle;
                toolStripSeparatorCopyDrivingRights.Visible = Main.DrivingRightsBySingle;
                mnuMove.Image = NorbeVex.ToolIcons.MoveFolder.ToBitmap();
                mnuLink.Image = NorbeVex.ToolIcons.CreateLink.ToBitmap();
                mnuGotoOriginal.Image = NorbeVex.ToolIcons.ModulLink.ToBitmap();
                // The clear button follows the icon size but is capped at 24 by 24 pixels.
                if (iconSize.Height <= 24)
                    btnFilterClear.Size = iconSize;
                else
                    btnFilterClear.Size = new Size(24, 24);
                tvModules.ImageList = iList;
                TreeNode rootNode = tvModules.Nodes.Add("0:" + Guid.Empty.ToString(),
                    GetNameKpi(MekmTranslator.CommonTranslations.Modules, Guid.Empty),
                    MekmGuids.GuidModulGroupIcon.ToString(),
                    MekmGuids.GuidModulGroupIcon.ToString());
                rootNode.Tag = new TreeNodeEx(Guid.Empty, rootNode, Guid.Empty);
                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                Database.UITableChanged += Database_UITableChanged;
                tvModules.TreeViewNodeSorter = MyNodeSorter;
                SetSoftwareRights(softwareUser);
                // Forces the first RefreshData to rebuild the tree, even if the table fills report
                // no change.
                refresnNeeded = true;
                RefreshDataInternal(softwareUser, true);
                UserSettings.RestoreRwTreeView(Database.DatabaseName, tvModules);
                // If restoring the saved state selected nothing, the root is selected so that a
                // selection always exists.
                if (tvModules.SelNodes.Count == 0 && tvModules.Nodes.Count > 0)
                    tvModules.SelectSingleNode(tvModules.Nodes[0], true);
                tvModules.Nodes[0].Expand();
            }
            finally
            {
                // In finally, so that layout resumes even when loading throws.
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Each cleanup step has its own try, so a failure in one does not skip unsubscribing the
        /// others; this keeps the database from calling into a disposed control.
        /// </summary>
        protected override void InitDispose()
        {
            try
            {
                if (session != null)
                    session.Dispose();
                session = null;
            }
            catch
            {
            }
            try
            {
                if (Database != null)
                    Database.UITableChanged -= Database_UITableChanged;
            }
            catch
            {
            }
            try
            {
                if (Database != null)
                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            catch
            {
            }
            base.InitDispose();
        }

        /// <summary>
        /// Saves expansion and selection under the database name, for Init to restore next time.
        /// </summary>
        public override void Closing()
        {
            if (Database != null && tvModules != null)
                UserSettings.SaveRwTreeView(Database.DatabaseName, tvModules);
        }

        /// <summary>
        /// Refilling the ModulGroups table replaces its row objects, so the selected group row is
        /// looked up again by its saved Guid.
        /// </summary>
        private void Database_UITableChanged(object sender, Mekm3Sql.UITableChangedEventArgs e)
        {
            if ((e.UITable == Mekm3DataSet.UITables.ModulGroups) && (selectedModulGroupRow != null))
                selectedModulGroupRow = Database.dsMekm3.ModulGroups.FindByGroupID(selectedModulGroupGuid);
        }

        /// <summary>
        /// Order matters here. Scope parents are fixed first, then the quick-search map is seeded
        /// with the root under Guid.Empty, the scope nodes are added, the scopes without view right
        /// are removed or blanked, and only then are the groups added. A group whose parent maps to
        /// null is recorded as null and skipped, so the groups of hidden scopes never appear.
        /// </summary>
        private void LoadModulGroups()
        {
            CheckModulGroupScopes();
            GroupNodesQuickSearch.Clear();
            GroupNodesQuickSearch.Add(Guid.Empty, tvModules.Nodes[0]);
            LoadModulGroups(true);
            // remove scope nodes the user has no right for
            RemoveScopes(tvModules.Nodes[0]);
            LoadModulGroups(false);
        }

        /// <summary>
        /// Runs once per control lifetime. For every non-scope group it walks up the parent chain
        /// to the nearest scope and stores that scope in ParentScope (Guid.Empty if there is none).
        /// For example, G2 under G1 under scope S gets ParentScope S. The database is saved once,
        /// only if some row changed.
        /// </summary>
        private void CheckModulGroupScopes()
        {
            bool changed = false;
            if (checkedModulGroupScopes)
                return;
            foreach (DataSetMekm3.ModulGroupsRow row in Database.dsMekm3.ModulGroups)
            {
                if (!row.IsScope)
                {
                    var parentRow = Database.dsMekm3.ModulGroups.FindByGroupID(row.Parent);
                    // Stops at a scope or at a missing parent row, where parentRow becomes null, or
                    // when the chain comes back to a group (a circle, broken later in LoadModulGroups).
                    var seen = new HashSet<Guid> { row.GroupID };
                    while (parentRow?.IsScope == false && seen.Add(parentRow.GroupID))
                        parentRow = Database.dsMekm3.ModulGroups.FindByGroupID(parentRow.Parent);
                    Guid newScopeParent = parentRow?.IsScope == true ? parentRow.GroupID : Guid.Empty;
                    if (row.ParentScope != newScopeParent)
                    {
                        changed = true;
                        row.ParentScope = newScopeParent;
                    }
                }
            }
            checkedModulGroupScopes = true;
            if (changed)
                Database.Update();
        }

        /// <summary>
        /// Recurses only through root and scope nodes, children first and by descending index,
        /// because children may be removed on the way. A node the user may not view has its
        /// quick-search entry set to null. The root is never removed, but with a null entry for
        /// Guid.Empty, groups and links directly under the root are not loaded. A scope still
        /// holding visible sub-scopes stays as a path node.
        /// </summary>
        private void RemoveScopes(TreeNode node)
        {
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                for (int index = node.Nodes.Count - 1; index >= 0; index--)
                    RemoveScopes(node.Nodes[index]);
                TreeNodeEx scopeNodeEx = (TreeNodeEx)node.Tag;
                // Comparing with false keeps a null user (the result is then null) from removing
                // anything.
                if (actualSoftwareUser?.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesView, scopeNodeEx.Guid) == false)
                {
                    if (node.Nodes.Count == 0 && node.Name[0] == 'R')
                    {
                        node.Remove();
                    }
                    GroupNodesQuickSearch[scopeNodeEx.Guid] = null;
                }
            }
        }

        /// <summary>
        /// Returns the name unchanged; every node text goes through here.
        /// </summary>
        private string GetNameKpi(string name, Guid ID)
        {
            return name;
        }

        /// <summary>
        /// Maps a group or scope id (Guid.Empty for the root) to its tree node. A null value means
        /// the node is hidden, and its children are skipped. It is cleared at the end of
        /// LoadModulLinks and seeded again by the next LoadModulGroups.
        /// </summary>
        private Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

        /// <summary>
        /// Adds scope nodes (first pass) or group nodes (second pass) in table row order. A row
        /// whose parent is not in the map yet is put under the root for now, and the loop after the
        /// row loop either moves it under its real parent or repairs its Parent. Each id is added
        /// to the map once, since each pass skips the other kind of row.
        /// </summary>
        private void LoadModulGroups(bool ScopesOnly)
        {
            TreeNode Node;
            foreach (DataSetMekm3.ModulGroupsRow row in Database.dsMekm3.ModulGroups.Rows)
            {
                // A parent that is in the map with a null value is kept as null; only a parent not
                // in the map at all falls back to the root.
                if (!GroupNodesQuickSearch.TryGetValue(row.Parent, out TreeNode parent))
                    parent = tvModules.Nodes[0];
                if (ScopesOnly)
                {
                    if (!row.IsScope)
                        continue;
                    Node = parent.Nodes.Add("R:" + row.GroupID.ToString(), GetNameKpi(row.Name, row.GroupID), row.Icon.ToString(), row.Icon.ToString());
                    Node.Tag = new TreeNodeEx(row.GroupID, Node, row.GroupID);
                }
                else
                {
                    if (row.IsScope)
                        continue;
                    // The parent is hidden, so this group is hidden too and recorded as null,
                    // which hides its own children in turn.
                    if (parent == null)
                    {
                        GroupNodesQuickSearch.Add(row.GroupID, null);
                        continue;
                    }
                    Node = parent.Nodes.Add("G:" + row.GroupID.ToString(), GetNameKpi(row.Name, row.GroupID), row.Icon.ToString(), row.Icon.ToString());
                    Node.Tag = new TreeNodeEx(row.ParentScope, Node, row.GroupID);

                }
                GroupNodesQuickSearch.Add(row.GroupID, Node);
            }
            // reset parents of groups that have no right
            for (int nodeIndex = tvModules.Nodes[0].Nodes.Count - 1; nodeIndex >= 0; nodeIndex--)
            {
                TreeNode parentNode = tvModules.Nodes[0].Nodes[nodeIndex];
                Guid parenParentId = ((TreeNodeEx)parentNode.Tag).Guid;
                DataSetMekm3.ModulGroupsRow groupRow = Database.dsMekm3.ModulGroups.FindByGroupID(parenParentId);
                if (groupRow != null)
                {//if it is a real group
                    if (groupRow.Parent != Guid.Empty)
                    {
                        if (GroupNodesQuickSearch.TryGetValue(groupRow.Parent, out TreeNode Parent))
                        {
                            // Walks up from the intended parent. If it passes the node being
                            // placed, moving the node there would make it its own ancestor, so the
                            // row is sent to the root instead and the node stays where it is.
                            for (TreeNode node = Parent; node != null; node = node.Parent)
                            {
                                if (node == parentNode)
                                {
                                    //we would have created a loop so set it to root
                                    groupRow.Parent = Guid.Empty;
                                    break;
                                }
                            }
                            if (groupRow.Parent != Guid.Empty)
                            {
                                // A parent mapped to null is hidden, so the node is only removed;
                                // otherwise it moves under the parent together with its whole
                                // subtree.
                                parentNode.Remove();
                                if (Parent != null)
                                    Parent.Nodes.Add(parentNode);
                            }
                        }
                        else if (actualSoftwareUser == null ||
                                actualSoftwareUser.IsAdmin ||
                                actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesView))
                        {//no right to parent so set it to root
                            // The parent row is gone but the user sees everything, so the group is
                            // kept at the root and its row is fixed to match.
                            groupRow.Parent = Guid.Empty;
                        }
                        else
                        { //parents has been deleted, so remove long story short (hopefully relogon will fix it)
                            parentNode.Remove();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the group and its ancestors invalid by adding the "X" prefix. It stops at the
        /// first ancestor already marked, because every ancestor of a marked group is marked as
        /// well.
        /// </summary>
        internal void SetGroupInvalid(TreeNode group)
        {
            if (group == null)
                return;
            if (!group.ImageKey.StartsWith("X"))
            {
                string icon = "X" + group.ImageKey;
                tvModules.ChangeImageKeys(group, icon, icon);
                SetGroupInvalid(group.Parent);
            }
        }

        /// <summary>
        /// Clears a group's "X" only if none of its direct children is still marked, then checks
        /// the parent the same way. Example: group A holds links L1 (invalid) and L2. When L1
        /// becomes valid, A is cleared and its parent is checked next.
        /// </summary>
        internal void SetGroupValid(TreeNode group)
        {
            if (group == null)
                return;
            foreach (TreeNode node in group.Nodes)
            {
                if (node.ImageKey.StartsWith("X"))
                    return;
            }
            if (group.ImageKey.StartsWith("X"))
            {
                string icon = group.ImageKey.Substring(1);
                tvModules.ChangeImageKeys(group, icon, icon);
            }
            SetGroupValid(group.Parent);
        }

        /// <summary>
        /// Same as SetGroupValid, but it ignores removingNode, which is still a child while it is
        /// being moved or removed. Higher levels use the ordinary check.
        /// </summary>
        private void SetGroupValid(TreeNode group, TreeNode removingNode)
        {
            if (group == null)
                return;
            foreach (TreeNode node in group.Nodes)
            {
                if (node != removingNode && node.ImageKey.StartsWith("X"))
                    return;
            }
            if (group.ImageKey.StartsWith("X"))
            {
                string icon = group.ImageKey.Substring(1);
                tvModules.ChangeImageKeys(group, icon, icon);
            }
            SetGroupValid(group.Parent);
        }

        /// <summary>
        /// Fills FilteredModulRows with the non-deleted modules that pass Filter, and reports
        /// whether the tree must be rebuilt. That is the case when a module is new, or its name,
        /// icon or validity differ from the snapshot of the last call, or the count changed.
        /// Example: the last call saw 10 modules and one is now deleted; no new entry differs, but
        /// 10 against 9 still gives true. The snapshot is then replaced.
        /// </summary>
        private bool LoadModules()
        {
            var Changed = false;
            System.Collections.IEnumerable rows;
            if (Filter == "")
                rows = Database.dsMekm3.Modules.Rows;
            else
                rows = Database.dsMekm3.Modules.Select(Filter);
            FilteredModulRows.Clear();
            foreach (DataSetMekm3.ModulesRow row in rows)
            {
                if (!row.Deleted)
                {
                    FilteredModulRows.Add(row.ModulID, row);
                    // Once one change is found the per-row comparison is skipped, but
                    // FilteredModulRows still receives every row.
                    if (!Changed)
                    {
                        if (!OldFilteredRows.TryGetValue(row.ModulID, out var oldRow))
                        {
                            Changed = true;
                        }
                        else
                        {
                            if (oldRow.IsChaged(row))
                                Changed = true;
                        }
                    }
                }
            }
            if (OldFilteredRows.Count != FilteredModulRows.Count)
                Changed = true;
            OldFilteredRows.Clear();
            foreach (var row in FilteredModulRows.Values)
            {
                OldFilteredRows.Add(row.ModulID, new OldFilteredRowType(row));
            }
            return Changed;
        }

        /// <summary>
        /// Snapshot of the three module fields that affect a node's text or icon, used by
        /// LoadModules to spot changes between refreshes.
        /// </summary>
        private class OldFilteredRowType
        {
            private readonly string Name;
            private readonly Guid Icon;
            private readonly bool IsValid;
            public OldFilteredRowType(DataSetMekm3.ModulesRow row)
            {
                Name = row.Name;
                Icon = row.Icon;
                IsValid = row.IsValid;
            }
            public bool IsChaged(DataSetMekm3.ModulesRow row)
            {
                return Name != row.Name || Icon != row.Icon || IsValid != row.IsValid;
            }
        }

        private Dictionary<Guid, OldFilteredRowType> OldFilteredRows = new Dictionary<Guid, OldFilteredRowType>();

        /// <summary>
        /// Adds a link node for every non-deleted link whose module is in FilteredModulRows. It
        /// returns true when link rows were repaired, so the caller saves them. A link whose group
        /// is not in the map points to a group that is gone: it is marked deleted if its module is
        /// missing or deleted, and otherwise moved to the root. A link whose group maps to null
        /// stays hidden.
        /// </summary>
        private bool LoadModulLinks()
        {
            bool isChanged = false;
            TreeNode parent;
            TreeNode node;
            foreach (DataSetMekm3.ModulLinksRow row in Database.dsMekm3.ModulLinks.Rows)
            {
                if (!row.Deleted && FilteredModulRows.TryGetValue(row.ModulID, out DataSetMekm3.ModulesRow moduleRow))
                {
                    if (moduleRow.Deleted)
                        continue;
                    if (!GroupNodesQuickSearch.TryGetValue(row.ModulGroup, out parent))
                    {
                        if (row.ModulGroup != Guid.Empty)
                        {
                            //delete likns to deleted modules, should rarely happen due to triggers, but you never know!
                            if (Database.dsMekm3.Modules.FindByModulID(row.ModulID)?.Deleted ?? true)
                            {
                                if (Database.taModulLinks.UpdateSetLastLinksDeleted(row.ModulLinkID) > 0)
                                    row.Deleted = true;
                            }
                            if (!row.Deleted)
                                row.ModulGroup = Guid.Empty;
                            isChanged = true;
                        }
                        parent = tvModules.Nodes[0];
                    }
                    if (parent != null)
                    {
                        bool valid = Database.IsModulValid(moduleRow, false);
                        // Icon key: the module icon, with an "X" prefix if the module is invalid
                        // and an "L" suffix if it has more than one non-deleted link. Example: an
                        // invalid module with two links and icon K gets "XKL".
                        string icon;
                        if(valid)
                            icon = moduleRow.Icon.ToString();
                        else
                            icon = "X" + moduleRow.Icon.ToString();
                        if (Database.dsMekm3.ModulLinks.Select("ModulID='" + row.ModulID.ToString() + "' AND Deleted='false'").Length > 1)
                        {
                            icon = icon + "L";
                        }
                        node = parent.Nodes.Add("L:" + row.ModulLinkID.ToString(), GetNameKpi(moduleRow.Name, moduleRow.ModulID), icon, icon);
                        // The link takes its scope from the node it hangs under. A stored scope
                        // that differs is corrected in the row and counts as a change to save.
                        Guid scopeId = ((TreeNodeEx)parent.Tag).Scope;
                        node.Tag = new TreeNodeEx(scopeId, node, row.ModulID, row.ModulLinkID);
                        if (scopeId != row.Scope)
                        {
                            row.Scope = scopeId;
                            isChanged = true;
                        }
                        if (!valid)
                        {
                            SetGroupInvalid(parent);
                        }
                        // Validity is written back to the row but does not count as a change, so
                        // it alone does not cause a save.
                        if (moduleRow.IsValid != valid)
                        {
                            moduleRow.IsValid = valid;
                        }
                    }
                }
            }
            // The map is emptied because node references are valid only for this build; the next
            // LoadModulGroups starts afresh.
            GroupNodesQuickSearch.Clear();
            return isChanged;
        }

        /// <summary>
        /// Saves all pending dataset changes, then refreshes, but only if a refresh was flagged as
        /// needed. While Refreshing is set, that RefreshData call returns at once.
        /// </summary>
        internal void SetChanged()
        {
            Database.Update();
            if (refresnNeeded)
                RefreshData(false, false);
        }

        /// <summary>
        /// Turns the current tree selection into selectedModulRow, selectedModulGroupRow,
        /// modulRows, session and the permission flags. There are three cases: nothing, one node
        /// (root, group or scope, or link) and several nodes. It is usually called directly, with
        /// Refreshing set by the caller, and it clears Refreshing when done. SelectionChanged is
        /// raised at the end in every case, even after a swallowed ObjectDisposedException.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            Cursor cur = Cursor.Current;
            try
            {
                // The timer is stopped first, so a pending tick does not run the evaluation a
                // second time.
                tmrRefresh.Enabled = false;

                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    if (tvModules.SelNodes.Count == 0)
                    {
                        selectedModulRow = null;
                        selectedModulGroupRow = null;
                        selectedModulGroupGuid = Guid.Empty;
                        session.ClearSession();
                        modulRows.Clear();
                        selectedNode = null;
                        selectedNodes = null;
                        rootSelected = false;
                        // With no selection, groupsSelected is true, which differs from a single
                        // node without a tag below.
                        groupsSelected = true;
                        selectedSingleParent = null;
                    }
                    else if (tvModules.SelNodes.Count == 1)
                    {
                        selectedNode = null;
                        foreach (MWControlSuite.MWTreeNodeWrapper wrapper in tvModules.SelNodes.Values)
                        {
                            selectedNode = wrapper.Node;
                            break;
                        }
                        if (selectedNode == null || selectedNode.Tag == null)
                        {
                            selectedModulRow = null;
                            selectedModulGroupRow = null;
                            selectedModulGroupGuid = Guid.Empty;
                            session.ClearSession();
                            modulRows.Clear();
                            selectedNode = null;
                            selectedNodes = null;
                            rootSelected = false;
                            groupsSelected = false;
                            selectedSingleParent = null;
                        }
                        else
                        {
                            selectedNodes = new TreeNode[1];
                            selectedNodes[0] = selectedNode;
                            Guid ID = ((TreeNodeEx)selectedNode.Tag).Guid;
                            // The root is recognised by its Guid.Empty id, not by its name prefix.
                            rootSelected = ID == Guid.Empty;
                            selectedSingleParent = selectedNode.Parent;
                            if (rootSelected)
                            {
                                selectedModulGroupRow = null;
                                selectedModulGroupGuid = Guid.Empty;
                                selectedModulRow = null;
                                groupsSelected = true;
                                modulRows.Fill(selectedNode);
                                session.ClearSession();
                                session.AddItemIDs(modulRows.ModulIDs);
                                // Rights are computed from the scopes just collected in modulRows,
                                // so they must follow Fill; Disable then Enable sets the flags and
                                // the button states.
                                DisableSoftwareRights();
                                EnableSoftwareRights();
                            }
                            else if (selectedNode.Name[0] == 'G' || selectedNode.Name[0] == 'R')
                            {
                                selectedModulGroupGuid = ID;
                                selectedModulGroupRow = Database.dsMekm3.ModulGroups.FindByGroupID(ID);
                                selectedModulRow = null;
                                groupsSelected = true;
                                modulRows.Fill(selectedNode);
                                session.ClearSession();
                                session.AddItemIDs(modulRows.ModulIDs);
                                DisableSoftwareRights();
                                EnableSoftwareRights();
                            }
                            else
                            {
                                selectedModulGroupRow = null;
                                selectedModulGroupGuid = Guid.Empty;
                                selectedModulRow = Database.dsMekm3.Modules.FindByModulID(ID);
                                groupsSelected = false;
                                modulRows.Fill(selectedNode);
                                session.ClearSession();
                                session.AddItemIDs(modulRows.ModulIDs);
                                DisableSoftwareRights();
                                EnableSoftwareRights();
                            }
                        }
                    }
                    else
                    {
                        selectedModulGroupRow = null;
                        selectedModulGroupGuid = Guid.Empty;
                        selectedModulRow = null;
                        session.ClearSession();
                        modulRows.Clear();
                        selectedNode = null;
                        List<TreeNode> nodes = new List<TreeNode>();
                        bool first = true;
                        groupsSelected = false;
                        selectedSingleParent = null;
                        // A node is in the enumeration before its subnodes are added;
                        // AddNodeAndSubNodes collects the modules of whole groups.
                        foreach (MWControlSuite.MWTreeNodeWrapper wrapper in tvModules.SelNodes.Values)
                        {
                            modulRows.AddNodeAndSubNodes(wrapper.Node);
                            nodes.Add(wrapper.Node);
                            // While first is true, selectedSingleParent keeps the common parent of
                            // the link nodes. A group or scope, or a node with a different parent,
                            // sets it to null and ends the check. Example: two links in group A
                            // give A; links in A and B give null.
                            if (first)
                            {
                                if (wrapper.Node.Name[0] == 'G')
                                    groupsSelected = true;
                                if (wrapper.Node.Name[0] == 'R')
                                    groupsSelected = true;
                                if (!groupsSelected)    //needed for move
                                {
                                    if (selectedSingleParent == null || wrapper.Node.Parent == selectedSingleParent)
                                        selectedSingleParent = wrapper.Node.Parent;
                                    else
                                    {
                                        selectedSingleParent = null;
                                        first = false;
                                    }
                                }
                                else
                                {
                                    selectedSingleParent = null;
                                    first = false;
                                }
                            }
                        }
                        session.ClearSession();
                        session.AddItemIDs(modulRows.ModulIDs);
                        selectedNodes = nodes.ToArray();
                        DisableSoftwareRights();
                        EnableSoftwareRights();
                    }
                    refreshExceptionCount = 0;
                }
                catch (Exception ex)
                {
                    // The first two consecutive failures ask RefreshData for a forced repaint; the
                    // third is rethrown with the original as inner exception.
                    if (refreshExceptionCount++ < 2)
                    {
                        RefreshData(true);
                    }
                    else
                        throw new Exception(ex.Message, ex);
                }
                finally
                {
                    Refreshing = false;
                    Cursor.Current = cur;
                }
            }
            catch (ObjectDisposedException)
            { }
            OnSelectionChanged();
        }

        /// <summary>
        /// Only starts the timer, on the UI thread. The refresh runs on its tick, which also stops it,
        /// so several notifications before the tick lead to one refresh.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs eventargs)
        {
            // Only notifications of the Refresh mode matter. Calls from other threads are passed
            // to the UI thread through BeginInvoke, which calls this method again there; without a
            // window handle the notification is dropped.
            if (!Initialized || eventargs.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)(() => MekmNotifyClient_Notify(sender, eventargs)));
                return;
            }
            tmrNotifyRefreshData.Start();
        }

        /// <summary>
        /// Stopping first makes the timer a one-shot; the refresh repaints only if the tables
        /// report changes.
        /// </summary>
        private void tmrNotifyRefreshData_Tick(object sender, EventArgs e)
        {
            tmrNotifyRefreshData.Stop();
            RefreshData(false);
        }

        /// <summary>
        /// Without a pending refresh the button forces a repaint. With one pending, refresnNeeded
        /// already forces the rebuild. selectedChanged makes the selection be evaluated again in
        /// both cases.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData(!refresnNeeded, true);
        }

        private bool refresnNeededBlink;

        /// <summary>
        /// Alternates the button image every timer tick to signal that a refresh is due;
        /// RefreshData stops the timer and resets the image.
        /// </summary>
        private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e)
        {
            refresnNeededBlink = !refresnNeededBlink;
            btnRefresh.Image = refresnNeededBlink ? RefreshNeededImage : RefreshImage;
        }

        private Image RefreshImage;
        private Image RefreshNeededImage;

        /// <summary>
        /// Applies a new user first and returns when the control is not activated or a refresh is
        /// already running. A changed user clears the copied driving rights, because the copy was
        /// filtered by the old user's UsersView right, and forces a repaint; otherwise it refreshes
        /// only when a refresh is flagged.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated)
                return;
            bool changed = SetSoftwareRights(softwareUser);
            if (Refreshing)  //callback event
                return;
            if (changed)
            {
                ClipboardModulName = null;
                ClipboardDrivingList.Clear();
                RefreshData(true);
            }
            else if (refresnNeeded)
                RefreshData(false);
        }

        /// <summary>
        /// Loads changed groups, icons and links since LastUpdate and decides whether to rebuild
        /// the tree. It rebuilds when a table changed and the filtered modules differ, when a
        /// refresh was flagged, or when forceRepaint is set. After a rebuild, a forced repaint or
        /// selectedChanged, the selection is evaluated again. Otherwise SelectionChanged is raised
        /// only if the selected module rows changed.
        /// </summary>
        public void RefreshData(bool forceRepaint, bool selectedChanged = false)
        {
            bool isChanged = false;
            if (supressRefresh)
            {
                if (forceRepaint)
                    forceRepaintAfterSupressRefresh = true;
                return;
            }
            else if (Refreshing)
                return;
            forceRepaintAfterSupressRefresh = false;
            Cursor cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The start time is taken before the fills, so a change that happens during them
                // is picked up again next time.
                DateTime LastUpdateAtBegin = DateTime.Now;
                bool changedTableGroups = Database.FillUITable(Mekm3DataSet.UITables.ModulGroups, LastUpdate);
                changedTableGroups |= Database.FillUITable(Mekm3DataSet.UITables.ModulType2Icons, LastUpdate);
                bool changedTableLinks = Database.FillUITable(Mekm3DataSet.UITables.ModulLinks, LastUpdate);
                // LoadModules only runs when something changed or a repaint is forced; its result
                // is added to the change flag, so changed modules alone also rebuild the tree.
                if (changedTableGroups || changedTableLinks || forceRepaint)
                    changedTableGroups |= LoadModules();
                tmrRefreshNeededBlink.Stop();
                if (refresnNeeded)
                    changedTableGroups = true;
                refresnNeeded = false;
                refresnNeededBlink = false;

                btnRefresh.Image = RefreshImage;
                if (changedTableGroups || forceRepaint)
                {
                    Refreshing = true;
                    try
                    {
                        // LastUpdate moves forward only together with a rebuild. A refresh that
                        // finds nothing keeps the older time, so the next fill covers the same
                        // span again.
                        LastUpdate = LastUpdateAtBegin;

                        // The expansion state is saved before the nodes are cleared and restored
                        // after the rebuild, so the user's view survives the rebuild.
                        tvModules.SaveCurrentStates();
                        tvModules.BeginUpdate();
                        tvModules.clearSelNodes();
                        tvModules.Nodes[0].Nodes.Clear();
                        LoadModulGroups();
                        actualModulCount = FilteredModulRows.Count;
                        this.Text = MekmTranslator.CommonTranslations.Modules + " (" + actualModulCount.ToString() + ")";
                        isChanged = LoadModulLinks();
                        tvModules.EndUpdate();
                        tvModules.RestoreCurrentStates();
                        AdjustSoftwareRightsInTree();
                        // With a filter active, groups left without any visible module are
                        // removed.
                        if (Filter != "")
                            RemoveEmptyGroups(tvModules.Nodes[0].Nodes);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        Refreshing = false;
                    }
                }
                if (changedTableGroups || forceRepaint || selectedChanged)
                {
                    // Set before the selection is evaluated, so that SetChanged's inner
                    // RefreshData returns at once; tmrRefresh_Tick clears the flag at its end.
                    Refreshing = true;
                    if (isChanged)
                        SetChanged();
                    tmrRefresh_Tick(null, null);
                }
                else if (modulRows.RowsChanged())
                {
                    modulRows.CopyAllArray();
                    OnSelectionChanged();
                }
            }
            finally
            {
                Cursor.Current = cur;
            }
        }
        /// <summary>
        /// Enables the delete button and returns whether deleting is allowed. With the delete
        /// right, anything but the root and scopes may go. Without it, only link nodes may go, and
        /// only when their module has at least two non-deleted links in scopes the user may move
        /// in, so the module survives. Example: links in S1 (move right) and S2 (no right) count 1,
        /// so delete stays off.
        /// </summary>
        private bool EnableDelete()
        {
            bool on = tvModules.SelNodes.Count > 0 && mayDelete;
            if (!on && tvModules.SelNodes.Count > 0) // if no reight check if there are valid links
            {
                foreach (TreeNode node in tvModules.SelNodes.Keys)
                {
                    if (node.Name[0] != 'L')
                    {
                        btnDelete.Enabled = false;
                        return false;
                    }
                    if (node.Tag == null)
                    {
                        btnDelete.Enabled = false;
                        return false;
                    }
                    DataSetMekm3.ModulesRow row = Database.dsMekm3.Modules.FindByModulID(((TreeNodeEx)node.Tag).Guid);
                    if (row == null)
                    {
                        btnDelete.Enabled = false;
                        return false;
                    }
                    int num = 0;
                    foreach (DataSetMekm3.ModulLinksRow link in
                        (DataSetMekm3.ModulLinksRow[])
                        Database.dsMekm3.ModulLinks.Select("ModulID = '" + row.ModulID.ToString() + "' AND Deleted='false'"))
                    {
                        // A null user counts every link; the loop stops at two, because two are
                        // enough.
                        if (actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove,
                            link.Scope))
                        {
                            num++;
                            if (num > 1)
                                break;
                        }
                    }
                    if (num <= 1)
                    {
                        btnDelete.Enabled = false;
                        return false;
                    }
                }
                on = true;
            }
            if (on)
            {
                foreach (TreeNode node in tvModules.SelNodes.Keys)
                {
                    // The root has no parent; it and the scope nodes cannot be deleted.
                    if (node.Parent == null || node.Name[0] == 'R')
                    {
                        btnDelete.Enabled = false;
                        return false;
                    }
                }
            }
            btnDelete.Enabled = on;
            return on;
        }

        /// <summary>
        /// The busy counter is held around the check. A refresh is asked for only outside a refresh
        /// already running, which keeps the calls from GotoModules and RefreshData itself from
        /// looping.
        /// </summary>
        private void tvModules_AfterSelNodeChanged(object sender, MWControlSuite.MWPropertyEventArgs e)
        {
            try
            {
                Main.IncBusy(true, false, true);
                EnableDelete();
                if (!Refreshing)
                {
                    RefreshData(false, true);
                }
            }
            finally
            {
                Main.DecBusy();
            }
        }

        /// <summary>
        /// Picks the lowest free name "&lt;group word&gt; N" by counting up from 1. Example: with 1
        /// and 2 taken, it returns 3; with 1 and 3 taken, 2. Quotes are doubled so the name works
        /// inside the Select expression.
        /// </summary>
        private string GetNewModulGroupName()
        {
            int num = 0;
            string s;
            do
            {
                num++;
                s = CommonTranslations.ModulGroup + " " + num.ToString();
            }
            while (Database.dsMekm3.ModulGroups.Select("Name = '" + s.Replace("'", "''") + "'").Length != 0);
            return s;
        }

        /// <summary>
        /// Same scheme as GetNewModulGroupName, for module names.
        /// </summary>
        private string GetNewModulName()
        {
            int num = 0;
            string s;
            do
            {
                num++;
                s = CommonTranslations.Modul + " " + num.ToString();
            }
            while (Database.dsMekm3.Modules.Select("Name = '" + s.Replace("'", "''") + "'").Length != 0);
            return s;
        }

        /// <summary>
        /// Records whether the tree had focus when the mouse reached the new-group button. With
        /// focus, the new group goes into the selected group; without it, next to that group. The
        /// menu entry always sets it, so groups added from the menu go inside.
        /// </summary>
        private bool tvModulesWasFocused;

        private void mnuNewFolder_Click(object sender, EventArgs e)
        {
            tvModulesWasFocused = true;
            btnNewFolder_Click(null, null);
        }

        private void btnNewFolder_MouseEnter(object sender, EventArgs e)
        {
            tvModulesWasFocused = tvModules.Focused;
        }

        private void btnNewFolder_MouseLeave(object sender, EventArgs e)
        {
            tvModulesWasFocused = false;
        }

        /// <summary>
        /// Returns early when TestAutoSum fails. It switches the main window to the properties tab,
        /// chooses the parent (a selected group or scope, or the parent of a selected link), adds
        /// the row and the node and saves. isNewNode is true only while the new node is selected,
        /// so listeners of the selection can tell a fresh group.
        /// </summary>
        private void btnNewFolder_Click(object sender, EventArgs e)
        {
            if (!Database.AutoSums.TestAutoSum(this, MekmSoftwareModules.MG1_ModulGroups))
                return;

            Main.Goto(ctrlMain.MainTrees.Modules, ctrlMain.SubTabs.Properties);

            Guid id = Guid.NewGuid();
            Guid parentGrp;
            TreeNode parent;
            if (tvModules.SelectedNode == null)
                parent = tvModules.Nodes[0];
            else if (tvModules.SelectedNode.Name[0] == 'G' || tvModules.SelectedNode.Name[0] == 'R')
            {
                parent = tvModules.SelectedNode;
                if (!tvModulesWasFocused)
                    parent = parent.Parent;
            }
            else if (tvModules.SelectedNode.Parent != null)
                parent = tvModules.SelectedNode.Parent;
            else
                parent = tvModules.Nodes[0];
            parentGrp = ((TreeNodeEx)parent.Tag).Guid;
            string name = GetNewModulGroupName();
            // The scope is resolved from the parent group, so a group added under nested groups
            // still gets the scope above them.
            Guid Scope = FindScope(parentGrp);
            Database.dsMekm3.ModulGroups.AddModulGroupsRow(id, MekmGuids.GuidModulGroupIcon, name, "", parentGrp, null, false,
                Scope);
            TreeNode Node = parent.Nodes.Add("G:" + id.ToString(), name,
                MekmGuids.GuidModulGroupIcon.ToString(),
                MekmGuids.GuidModulGroupIcon.ToString());
            Node.Tag = new TreeNodeEx(Scope, Node, id);
            parent.Expand();
            SetChanged();
            isNewNode = true;
            tvModules.SelectSingleNode(Node, true);
            isNewNode = false;
            tvModulesWasFocused = false;
        }

        /// <summary>
        /// Returns the scope a group belongs to: Guid.Empty for the root, the id itself for a
        /// scope, and otherwise the result for its parent. Example: G2 under G1 under scope S gives
        /// S; G1 directly under the root gives Guid.Empty. An id that matches no group is tried as
        /// a link id, giving that link's scope.
        /// </summary>
        private Guid FindScope(Guid groupID)
        {
            if (groupID == Guid.Empty)
                return Guid.Empty;
            DataSetMekm3.ModulGroupsRow row = Database.dsMekm3.ModulGroups.FindByGroupID(groupID);
            if (row == null)
            {
                DataSetMekm3.ModulLinksRow link = Database.dsMekm3.ModulLinks.FindByModulLinkID(groupID);
                if (link == null)
                    return Guid.Empty;
                return link.Scope;
            }
            if (row.IsScope)
                return groupID;
            return FindScope(row.Parent);
        }

        /// <summary>
        /// Adds a module with one link in the selected group or scope, or in the parent of a
        /// selected link. Shift and Control held together open the bulk dialog, which adds a
        /// numbered series. Each new node starts with the "X" icon until a later load checks
        /// validity.
        /// </summary>
        private async void btnNewElement_Click(object sender, EventArgs e)
        {
            TreeNode SelectedGroup;
            if (tvModules.SelectedNode == null || tvModules.SelectedNode == tvModules.Nodes[0])
                SelectedGroup = tvModules.Nodes[0];
            else if (tvModules.SelectedNode.Name[0] == 'G' || tvModules.SelectedNode.Name[0] == 'R')
            {
                SelectedGroup = tvModules.SelectedNode;
            }
            else
            {
                //to select a valid node
                if (tvModules.SelectedNode.Parent == null)
                {
                    // A link without a parent cannot hold a new module, so the node is only
                    // reselected and nothing is added.
                    tvModules.SelectSingleNode(tvModules.SelectedNode, true);
                    return;
                }
                SelectedGroup = tvModules.SelectedNode.Parent;
            }
            Guid GroupGuid = ((TreeNodeEx)SelectedGroup.Tag).Guid;

            Guid ScopeGuid = FindScope(GroupGuid);
            // Both keys must be down; Shift alone or Control alone takes the single path.
            if ((ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                using (frmAddMultiSmartLockModules multi = new frmAddMultiSmartLockModules())
                {
                    if (multi.ShowDialog(this) != DialogResult.OK)
                        return;
                    bool abort = false;
                    // Inclusive range: start 1 and end 3 make 3 steps.
                    multi.ProgressCount = multi.SnrEnd - multi.SnrStart + 1;
                    multi.Show(this);
                    multi.ResumeLocation();
                    // The Abort event only sets a flag, which the loop checks before each module.
                    multi.Abort += (s, eventArgs) => abort = true;
                    // The short await lets the progress form paint before the loop blocks the UI
                    // thread.
                    await Task.Delay(50);
                    Cursor.Current = Cursors.WaitCursor;
                    var modulIDList = new List<Guid>();
                    int snr;
                    for (snr = multi.SnrStart; (snr <= multi.SnrEnd) && !abort; snr++)
                    {
                        Guid ModulID = Guid.NewGuid();
                        Guid ModulLinkId = Guid.NewGuid();
                        // "%T" is replaced by the translated module type and "%N" by the serial in
                        // upper-case hex with four digits, for example 26 becomes "001A".
                        string newName = multi.ModulName
                                .Replace("%T", TranslateEnum(multi.ModulType))
                                .Replace("%N", snr.ToString("X4"));

                        // Apart from the fixed defaults, the arguments that vary per module are
                        // the id, the name, the type taken from the dialog, the serial snr and
                        // ScopeGuid.
                        Database.dsMekm3.Modules.AddModulesRowX(
                            ModulID,
                            false,
                            false,
                            DateTime.Now,
                            Globals.NullDate,
                            MekmGuids.GuidModulIcon,
                            newName,
                            "",
                            "",
                            "",
                            Guid.Empty,
                            (int)multi.ModulType,
                            0,
                            Guid.Empty,
                            null,
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            MekmGuids.GuidAlarmProfileDefaultUvv1,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            false,
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            0,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            snr,
                            Guid.Empty,
                            ScopeGuid,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Globals.CrashValue1,
                            Globals.CrashValue2,
                            Globals.CrashValue3,
                            Globals.CrashMicValue1,
                            Globals.CrashMicValue2,
                            Globals.CrashMicValue3,
                            false,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Globals.NoLoadSensor,
                            Globals.LoadSensorThreshold_Default,
                            Guid.Empty,
                            Guid.Empty,
                            false,
                            Guid.Empty,
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            default(int?),
                            true,
                            default(DateTime?),
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty);

                        // In light mode the module's state is calculated right after the row is
                        // added.
                        if (GlobalVersion.LightMode)
                            ModulesStateUvvCalc.CalcByModul(Database, ModulID);

                        Database.dsMekm3.ModulLinks.AddModulLinksRow(ModulID, ModulLinkId, null,
                            GroupGuid,
                            false, ScopeGuid);
                        // The new node gets the invalid icon; LoadModulLinks sets the real one the
                        // next time the tree is loaded.
                        TreeNode TreeNode = SelectedGroup.Nodes.Add("L:" + ModulLinkId.ToString(), newName,
                            "X" + MekmGuids.GuidModulIcon.ToString(),
                            "X" + MekmGuids.GuidModulIcon.ToString());
                        TreeNode.Tag = new TreeNodeEx(ScopeGuid, TreeNode, ModulID, ModulLinkId);
                        modulIDList.Add(ModulLinkId);
                        actualModulCount++;
                        multi.ProgressStep();
                    }
                    // After the loop snr is one past the last created serial (or the serial
                    // reached at abort). Example: start 1, end 3 with no abort stores 4, so the
                    // next series can continue from there.
                    MekmUserSettings.UserSettings.frmAddMultiSmartLockModules_Snr = snr;
                    multi.Hide();
                    SelectedGroup.Expand();
                    //in case of alarms being generated: no tree refresh!!!!
                    try
                    {
                        supressTmrNotifyRefreshData = true;
                        SetChanged();
                    }
                    finally
                    {
                        supressTmrNotifyRefreshData = false;
                    }
                    // The main window receives the list of new link ids and selects them.
                    Main.Goto(ctrlMain.MainTrees.Modules, modulIDList, ctrlMain.SubTabs.Properties);
                    isNewNode = false;
                    this.Text = MekmTranslator.CommonTranslations.Modules + " (" + actualModulCount.ToString() + ")";
                    OnCriticalDataChanged();
                }
            }
            else
            {
                // Single path: automatic name, type 0 and serial 0.
                Guid ModulID = Guid.NewGuid();
                Guid ModulLinkId = Guid.NewGuid();
                string newName = GetNewModulName();

                Database.dsMekm3.Modules.AddModulesRowX(
                    ModulID,
                    false,
                    false,
                    DateTime.Now,
                    Globals.NullDate,
                    MekmGuids.GuidModulIcon,
                    newName,
                    "",
                    "",
                    "",
                    Guid.Empty,
                    0,
                    0,
                    Guid.Empty,
                    null,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    MekmGuids.GuidAlarmProfileDefaultUvv1,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    false,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    0,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    0,
                    Guid.Empty,
                    ScopeGuid,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Globals.CrashValue1,
                    Globals.CrashValue2,
                    Globals.CrashValue3,
                    Globals.CrashMicValue1,
                    Globals.CrashMicValue2,
                    Globals.CrashMicValue3,
                    false,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Globals.NoLoadSensor,
                    Globals.LoadSensorThreshold_Default,
                    Guid.Empty,
                    Guid.Empty,
                    false,
                    Guid.Empty,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    default(int?),
                    true,
                    default(DateTime?),
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty,
                    Guid.Empty);

                if (GlobalVersion.LightMode)
                    ModulesStateUvvCalc.CalcByModul(Database, ModulID);

                Database.dsMekm3.ModulLinks.AddModulLinksRow(ModulID, ModulLinkId, null, GroupGuid,
                    false,
                    ScopeGuid);
                TreeNode TreeNode = SelectedGroup.Nodes.Add("L:" + ModulLinkId.ToString(), newName,
                    "X" + MekmGuids.GuidModulIcon.ToString(),
                    "X" + MekmGuids.GuidModulIcon.ToString());
                TreeNode.Tag = new TreeNodeEx(ScopeGuid, TreeNode, ModulID, ModulLinkId);
                SelectedGroup.Expand();
                // isNewNode stays true while the main window jumps to the new module, so its
                // listeners treat it as just created.
                isNewNode = true;
                //in case of alarms being generated: no tree refresh!!!!
                try
                {
                    supressTmrNotifyRefreshData = true;
                    SetChanged();
                }
                finally
                {
                    supressTmrNotifyRefreshData = false;
                }
                Main.Goto(ctrlMain.MainTrees.Modules, ModulID, ctrlMain.SubTabs.Properties);
                isNewNode = false;
                // Set directly, because the selection handler may not have evaluated the new node
                // yet.
                selectedModulRow = Database.dsMekm3.Modules.FindByModulID(ModulID);
                actualModulCount++;
                this.Text = MekmTranslator.CommonTranslations.Modules + " (" + actualModulCount.ToString() + ")";
                OnCriticalDataChanged();
            }
        }

        private void mnuDeleteWholeModul_Click(object sender, EventArgs e)
        {
            //deletes all links and the modul
            TreeNodeEx nodeEx = (TreeNodeEx)tvModules.SelNode.Tag;
            // For a link node the tag Guid is the module id.
            DataSetMekm3.ModulesRow modulRow = Database.dsMekm3.Modules.FindByModulID(nodeEx.Guid);
            if (modulRow != null)
            {
                string icon = tvModules.SelNode.ImageKey;
                // The "L" suffix is dropped to show the icon of the module itself; if that key is
                // not in the list, a standard module image is used.
                icon = icon.TrimEnd('L');

                Image img = null;
                if (iList.Images.ContainsKey(icon))
                    img = iList.Images[icon];
                else
                    img = NorbeVex.ToolIcons.Modul.ToBitmap();

                DataSetMekm3.ModulLinksRow[] links =
                    (DataSetMekm3.ModulLinksRow[])
                    Database.dsMekm3.ModulLinks.Select("ModulID = '" +
                        modulRow.ModulID.ToString() + "' AND Deleted='false'");
                bool hideMessagesStandard = false;
                string Title = string.Format(Translate("DeleteModulTitle", "Modul '{0}' löschen"),
                    tvModules.SelNode.Text);
                string Question = string.Format(Translate("DeleteModulQuestion",
                    "Wollen Sie das Modul '{0}'\n und alle {1} Verknüpfungen jetzt komplett löschen"),

                    tvModules.SelNode.Text, links.Length.ToString());
                if (frmDeleteQuestionBox.ShowYesNoDialog(this, img, Question,
                    Title, false, "", ref hideMessagesStandard) == DialogResult.Yes)
                {
                    // Every link except the selected one is deleted here. The selected one is
                    // removed together with the module by the delete dialog, which works on the
                    // current selection.
                    foreach (DataSetMekm3.ModulLinksRow row in links)
                    {
                        if (row.ModulLinkID != nodeEx.LinkGuid)
                            DeleteLink(row);
                    }
                    // The neighbour to select afterwards is taken before deleting: the next
                    // sibling, else the previous one, else the parent.
                    TreeNode nextNode;
                    if (nodeEx.Node.NextNode != null)
                        nextNode = nodeEx.Node.NextNode;
                    else if (nodeEx.Node.PrevNode != null)
                        nextNode = nodeEx.Node.PrevNode;
                    else
                        nextNode = nodeEx.Node.Parent;
                    using (frmModulesDelete del = new frmModulesDelete())
                    {
                        del.Changed += del_Changed;
                        del.SubNodeDeleted += del_SubNodeDeleted;
                        // The last argument true asks for the whole-module mode; the dialog
                        // reports saves through Changed and removed nodes through SubNodeDeleted.
                        del.Delete(this, Main, Database, SelectedModulRows, tvModules, true);
                    }
                    tvModules.SelectSingleNode(nextNode, true);
                }
            }
        }

        private void del_SubNodeDeleted(object sender, NodeDeletedEventArgs e)
        {
            // Checks whether the group left behind may lose its invalid mark now that the node is
            // gone.
            SetGroupValid(e.node);
        }
        private void del_Changed(object sender, EventArgs e)
        {
            SetChanged();
        }

        /// <summary>
        /// Deletes one link in the database and removes its node. It returns false without touching
        /// the database when the node is not in the tree, and false when the database update
        /// changed no rows.
        /// </summary>
        private bool DeleteLink(DataSetMekm3.ModulLinksRow modulLinkRow)
        {
            TreeNode[] nodes = tvModules.Nodes.Find("L:" + modulLinkRow.ModulLinkID.ToString(), true);
            if (nodes.Length == 0)
                return false;
            TreeNode node = nodes[0];
            // The list of deleted links is loaded in full (since NullDate) before the update.
            Database.FillUITable(Mekm3DataSet.UITables.ModulLinksDeleted, Globals.NullDate);
            if (Database.taModulLinks.UpdateSetLinkDeleted(modulLinkRow.ModulLinkID) > 0)
            {
                modulLinkRow.Deleted = true;
            }
            else
                return false;

            SetChanged();
            // The parent is kept before Remove, because afterwards the node no longer knows it;
            // the parent's validity is then checked again.
            TreeNode parent = node.Parent;
            node.Remove();
            SetGroupValid(parent);
            return true;
        }

        /// <summary>
        /// A right click on a node that is not selected replaces the selection with that node, so
        /// the context menu acts on what was clicked; a click inside a multi-selection keeps it.
        /// </summary>
        private void tvModules_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode Node = tvModules.GetNodeAt(e.Location);
                if (!tvModules.IsTreeNodeSelected(Node))
                {
                    tvModules.ClearSelNodes();
                    tvModules.SelectNode(Node, true);
                }
            }
        }

        /// <summary>
        /// Cancels the drag for read-only mode, the root, scopes, a running refresh, a node without
        /// parent, or a user without the move right in the scope the node comes from. Group nodes
        /// may only be moved, not linked. The timer is stopped first, so no selection refresh runs
        /// mid-drag.
        /// </summary>
        private void tvModules_DragStart(object sender, DragStartExEventArgs e)
        {
            tmrRefresh.Stop();
            if (readOnly)
                e.Cancel = true;
            if (((TreeNodeEx)e.Node.Tag).Guid == Guid.Empty)
                e.Cancel = true;
            if (e.Node.Name[0] == 'R')
                e.Cancel = true;
            if (Refreshing)
                e.Cancel = true;
            if (e.Node.Name[0] == 'G')
                e.AllowDrag = MWControlSuite.DragDropMode.Move;
            TreeNode parent = e.Node.Parent;
            if (parent == null)
                e.Cancel = true;
            // The scope checked depends on the kind of parent: Guid.Empty for the root, the
            // scope's own id, or the group's scope through FindScope.
            if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin)
            {
                if (parent == null)
                    e.Cancel = true;
                else if (parent.Name[0] == '0')
                {
                    if (!actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove, Guid.Empty))
                        e.Cancel = true;
                }
                else if (parent.Name[0] == 'R')
                {
                    if (!actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove,
                        ((TreeNodeEx)parent.Tag).Guid))
                    {
                        e.Cancel = true;
                    }
                }
                else if (!actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove,
                    FindScope(((TreeNodeEx)parent.Tag).Guid)))
                {
                    e.Cancel = true;
                }
            }
            EnableDelete();
            // Lets tvModules_DragLeave repaint the tree once if the drag leaves the control.
            CatchDragLeave = true;
        }

        private void tvModules_DragLeave(object sender, EventArgs e)
        {
            if (CatchDragLeave)
            {
                CatchDragLeave = false;
                // Clearing the flag first makes this a single refresh per drag.
                RefreshData(false, false);
            }
        }

        /// <summary>
        /// Sets the scope in every group row, link row and module row below the node, going depth
        /// first. The node itself is not changed; callers set its row separately.
        /// </summary>
        private void SetScopeInSubNodes(TreeNode node, Guid ScopeID)
        {
            foreach (TreeNode subNode in node.Nodes)
            {
                if (subNode.Name[0] == 'G')
                {
                    SetScopeInSubNodes(subNode, ScopeID);
                    DataSetMekm3.ModulGroupsRow subgroup = Database.dsMekm3.ModulGroups.FindByGroupID(((TreeNodeEx)subNode.Tag).Guid);
                    if (subgroup != null)
                        subgroup.ParentScope = ScopeID;
                }
                else if (subNode.Name[0] == 'L')
                {
                    DataSetMekm3.ModulLinksRow link = Database.dsMekm3.ModulLinks.FindByModulLinkID(((TreeNodeEx)subNode.Tag).LinkGuid);
                    if (link != null)
                        link.Scope = ScopeID;
                    DataSetMekm3.ModulesRow modul = Database.dsMekm3.Modules.FindByModulID(((TreeNodeEx)subNode.Tag).Guid);
                    if (modul != null)
                        modul.ParentScope = ScopeID;
                }
            }
        }

        /// <summary>
        /// Only the first dropped file is used; it is stored as a document attached to the drop
        /// target's id.
        /// </summary>
        private void tvModules_DragFilesComplete(object sender, MWControlSuite.RWDragFilesCompleteEventArgs e)
        {
            if (e.Files?.Length > 0)
            {
                if (File.Exists(e.Files[0]))
                {
                    Guid parent = ((TreeNodeEx)e.DestNode.Tag).Guid;
                    using (frmDocument dlg = new frmDocument(Database, Database.Doc.GetDocumentTypes(),
                        e.DestNode.TreeView.ImageList.Images[e.DestNode.ImageKey], e.DestNode.Text, e.Files[0]))
                    {
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            Database.Doc.AddDocument(TreeTypes.ModulesTree, parent, dlg.DocumentName, dlg.DocumentType,
                                dlg.Description, dlg.CompressedDocument, dlg.FileSize, dlg.FileSizeCompressed,
                                ValsaRa.MekmDt.ActualUser);
                        }
                    }
                }
                else
                    frmInfoBox.ShowDialog(this, MekmTranslator.CommonTranslations.Documents, string.Format(CommonTranslations.FileNotFound, e.Files[0]), frmInfoBox.InfoIcons.Error);
            }
        }

        /// <summary>
        /// Writes a single dragged node's new place into the rows. The tree control has already
        /// moved the node, so no repaint follows. A drop on the root means Guid.Empty for both
        /// parent and scope, a scope is its own parent and scope, and a group takes its scope
        /// through FindScope. Drops onto links and drags of scopes are cancelled.
        /// </summary>
        private void tvModules_DragComplete(object sender, MWControlSuite.RWDragCompleteEventArgs e)
        {
            if (Refreshing)
            {
                e.Cancel = true;
                return;
            }
            Guid parent, ScopeGuid;
            TreeNode destNode;
            if (e.DestNode == null || e.DestNode.Name[0] == '0')
            {
                parent = Guid.Empty;
                ScopeGuid = Guid.Empty;
                destNode = tvModules.Nodes[0];
            }
            else if (e.DestNode.Name[0] == 'R')
            {
                parent = ((TreeNodeEx)e.DestNode.Tag).Guid;
                ScopeGuid = parent;
                destNode = e.DestNode;
            }
            else if (e.DestNode.Name[0] == 'G')
            {
                parent = ((TreeNodeEx)e.DestNode.Tag).Guid;
                ScopeGuid = FindScope(parent);
                destNode = e.DestNode;
            }
            else
            {
                e.Cancel = true;
                return;
            }
            if (e.SourceNode.Name[0] == 'R')
            {
                e.Cancel = true;
                return;
            }
            if (e.SourceNode.Name[0] == 'G')
            {
                if (MayMove(e.SourceNode, e.DestNode))
                {
                    // Every row below the moved group gets the new scope before the group's own
                    // row changes.
                    SetScopeInSubNodes(e.SourceNode, ScopeGuid);
                    DataSetMekm3.ModulGroupsRow row = Database.dsMekm3.ModulGroups.FindByGroupID(((TreeNodeEx)e.SourceNode.Tag).Guid);
                    row.Parent = parent;
                    row.ParentScope = ScopeGuid;
                    SetChanged();
                }
            }
            else if (e.SourceNode.Name[0] == 'L')
            {
                // Both the link row and the module row get the new group and scope.
                DataSetMekm3.ModulLinksRow row = Database.dsMekm3.ModulLinks.FindByModulLinkID(((TreeNodeEx)e.SourceNode.Tag).LinkGuid);
                row.ModulGroup = parent;
                row.Scope = ScopeGuid;
                DataSetMekm3.ModulesRow modul = Database.dsMekm3.Modules.FindByModulID(((TreeNodeEx)e.SourceNode.Tag).Guid);
                modul.ModulGroup = parent;
                modul.ParentScope = ScopeGuid;
                SetChanged();
            }
            // An invalid node leaves its old group, which is checked again without it, and marks
            // the new one invalid.
            if (e.SourceNode.ImageKey.StartsWith("X"))
            {
                SetGroupValid(e.SourceNode.Parent, e.SourceNode);
                SetGroupInvalid(destNode);
            }
        }

        /// <summary>
        /// Handles a drop of several nodes. Only the Link effect creates anything: one new link per
        /// selected module in the target group. A drop onto a link forces a repaint that puts the
        /// nodes back where they were. The selected nodes are copied first, because AddLink changes
        /// the selection.
        /// </summary>
        private void tvModules_MultiDragComplete(object sender, MWControlSuite.RWMultiDragCompleteEventArgs e)
        {
            if (e.Effects == DragDropEffects.Link)
            {
                bool changed = false;
                TreeNode dest;
                Guid parent;
                if (e.DestNode == null || e.DestNode.Name[0] == '0')
                {
                    parent = Guid.Empty;
                    dest = tvModules.Nodes[0];
                }
                else if (e.DestNode.Name[0] == 'G' || e.DestNode.Name[0] == 'R')
                {
                    parent = ((TreeNodeEx)e.DestNode.Tag).Guid;
                    dest = e.DestNode;
                }
                else
                {
                    RefreshData(true, false);
                    tvModules.SelectedNode.EnsureVisible();
                    return;
                }

                TreeNode[] Nodes = new TreeNode[tvModules.SelNodes.Keys.Count];
                tvModules.SelNodes.Keys.CopyTo(Nodes, 0);
                bool first = true;
                // Refreshes are held back while the links are added; a forced repaint asked for
                // meanwhile is passed to the final RefreshData.
                forceRepaintAfterSupressRefresh = false;
                supressRefresh = true;
                try
                {
                    foreach (TreeNode node in Nodes)
                    {
                        TreeNodeEx nodeEx = (TreeNodeEx)node.Tag;
                        // The single | makes AddLink run for every node. changed becomes true at
                        // the first failed AddLink and stays true, and from then on the invalid
                        // marking in the else branch is skipped; the forced repaint at the end
                        // rebuilds all icons in that case.
                        if (!AddLink(node, nodeEx, parent, nodeEx.Guid, first) | changed)
                            changed = true;
                        else if(node.ImageKey.StartsWith("X"))
                            SetGroupInvalid(dest);
                        first = false;
                    }
                }
                finally
                {
                    supressRefresh = false;
                }
                RefreshData(changed || forceRepaintAfterSupressRefresh, false);
                tvModules.SelectedNode.EnsureVisible();
            }
            else
                tvModules.SelectedNode.EnsureVisible();
        }

        /// <summary>
        /// Files may drop on any node except the root. Nodes may drop only on the root, a scope or
        /// a group, and for non-admin users only where they hold the move right for that target's
        /// scope.
        /// </summary>
        private void tvModules_MayDrop(object sender, MWControlSuite.RWDragMayDropEventArgs e)
        {
            if (e.Node == null)
                e.MayDrop = false;
            else if (e.Files != null)
            {
                if (e.Node.Name[0] == '0')  //No Files in Main
                    e.MayDrop = false;
            }
            else
            {
                if (e.Node.Name[0] != 'G' && e.Node.Name[0] != 'R' && e.Node.Name[0] != '0')
                    e.MayDrop = false;
                else if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin)
                {
                    if (e.Node.Name[0] == '0')
                    {
                        if (!actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove, Guid.Empty))
                            e.MayDrop = false;
                    }
                    else if (e.Node.Name[0] == 'R')
                    {
                        if (!actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove,
                            ((TreeNodeEx)e.Node.Tag).Guid))
                        {
                            e.MayDrop = false;
                        }
                    }
                    else if (!actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove,
                        FindScope(((TreeNodeEx)e.Node.Tag).Guid)))
                    {
                        e.MayDrop = false;
                    }
                }
            }
        }

        /// <summary>
        /// searchString is the lower-cased text matched against group and scope names. searchValue
        /// is passed to the database, and dtSearch holds the matching modules.
        /// </summary>
        private string searchString = "";
        private string searchValue = "";
        private frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.StartWith;
        private DataSetMekm3.ModulesDataTable dtSearch = new DataSetMekm3.ModulesDataTable();

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (tvModules.Nodes.Count == 0)
                return;
            using (frmGetSearchValue frm = new frmGetSearchValue(MekmTranslator.DialogTranslations.SearchModul, searchString, frmGetSearchValue.SearchOrigins.MainTreeModules))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    searchString = frm.SearchString.ToLower();
                    searchType = frm.SearchType;
                    searchValue = frm.SearchValue;
                    btnSearchNext_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Case-insensitive, because searchString is already lower case and the node text is
        /// lowered here.
        /// </summary>
        private bool CompareNode(TreeNode node)
        {
            switch (searchType)
            {
                case frmGetSearchValue.SearchTypes.StartWith:
                    return node.Text.ToLower().StartsWith(searchString);
                case frmGetSearchValue.SearchTypes.EndsWith:
                    return node.Text.ToLower().EndsWith(searchString);
                case frmGetSearchValue.SearchTypes.Contains:
                    return node.Text.ToLower().Contains(searchString);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the direct parent, if there is one, is expanded here.
        /// </summary>
        private TreeNode ShowNode(TreeNode node)
        {
            if (node.Parent != null && !node.Parent.IsExpanded)
                node.Parent.Expand();
            tvModules.SelectSingleNode(node, true);
            return node;
        }

        /// <summary>
        /// Next node in pre-order: the first child, else the next sibling, else the next sibling of
        /// the nearest ancestor that has one. Example: the last link of group A, which is followed
        /// by group B at the same level as A, leads to B. Null means the end of the tree.
        /// </summary>
        private TreeNode GetNextNode(TreeNode node)
        {
            if (node.Nodes.Count > 0)
                return node.Nodes[0];
            if (node.NextNode != null)
                return node.NextNode;
            while (true)
            {
                node = node.Parent;
                if (node == null)
                    return null;
                if (node.NextNode != null)
                    return node.NextNode;
            }
        }

        /// <summary>
        /// Searches forward from after the given node. Groups, scopes and the root match on their
        /// text; link nodes match when their module id is among the modules found by the database
        /// search.
        /// </summary>
        private TreeNode ShowNextNode(TreeNode node)
        {
            TreeNode Node = node;
            while (true)
            {
                Node = GetNextNode(Node);
                if (Node == null)
                    break;
                if (Node.Name[0] == 'G' || Node.Name[0] == 'R' || Node.Name[0] == '0')
                {
                    if (CompareNode(Node))
                        return ShowNode(Node);
                }
                else
                {
                    Guid ID = ((TreeNodeEx)Node.Tag).Guid;
                    DataSetMekm3.ModulesRow Row = dtSearch.FindByModulID(ID);
                    if (Row != null)
                        return ShowNode(Node);
                }
            }
            return null;
        }

        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            // The matches are fetched again on every click, so database changes since the last
            // search count.
            Database.taModules.FillBySearchValue(dtSearch, searchValue);
            btnSearchNext.Visible = true;
            btnSearchPrev.Visible = true;
            btnSearchExit.Visible = true;
            // On a wrap, the search starts again from the root. The root itself is never checked,
            // because ShowNextNode starts after the given node.
            if (ShowNextNode(tvModules.SelNode ?? tvModules.Nodes[0]) == null)
            {
                if ((frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", MekmTranslator.DialogTranslations.SearchEndReached)) 
                    == DialogResult.Yes)
                {
                    if (ShowNextNode(tvModules.Nodes[0]) == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSearchExit.Visible = false;
                        frmInfoBox.ShowDialog(this, "Mobile Easykey Manager", MekmTranslator.DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Previous node in pre-order: the last, deepest descendant of the previous sibling, else
        /// the parent. Null is returned past the root.
        /// </summary>
        private TreeNode GetPrevNode(TreeNode node)
        {
            if(node.PrevNode != null)
            {
                node = node.PrevNode;
                while (node.Nodes.Count > 0)
                    node = node.Nodes[node.Nodes.Count - 1];
                return node;
            }
            return node.Parent;
        }

        /// <summary>
        /// Backward counterpart of ShowNextNode, with the same matching rules.
        /// </summary>
        private TreeNode ShowPrevNode(TreeNode node)
        {
            TreeNode Node = node;
            while (true)
            {
                Node = GetPrevNode(Node);
                if (Node == null)
                    break;
                if (Node.Name[0] == 'G' || Node.Name[0] == 'R' || Node.Name[0] == '0')
                {
                    if (CompareNode(Node))
                        return ShowNode(Node);
                }
                else
                {
                    Guid ID = ((TreeNodeEx)Node.Tag).Guid;
                    DataSetMekm3.ModulesRow Row = dtSearch.FindByModulID(ID);
                    if (Row != null)
                        return ShowNode(Node);
                }
            }
            return null;
        }

        private void btnSearchPrev_Click(object sender, EventArgs e)
        {
            Database.taModules.FillBySearchValue(dtSearch, searchValue);
            btnSearchNext.Visible = true;
            btnSearchPrev.Visible = true;
            btnSearchExit.Visible = true;
            if (ShowPrevNode(tvModules.SelNode ?? tvModules.Nodes[0]) == null)
            {
                if ((frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", MekmTranslator.DialogTranslations.SearchBeginReached))
                    == DialogResult.Yes)
                {
                    // On a wrap, the search starts from the very last node of the tree. That node
                    // is checked directly first, since ShowPrevNode begins before the node it is
                    // given.
                    TreeNode Node = tvModules.Nodes[0];
                    while (Node.Nodes.Count > 0)
                        Node = Node.Nodes[Node.Nodes.Count - 1];
                    if (Node.Name[0] != 'G' && Node.Name[0] != 'R' && Node.Name[0] != '0')
                    {
                        Guid ID = ((TreeNodeEx)Node.Tag).Guid;
                        DataSetMekm3.ModulesRow Row = dtSearch.FindByModulID(ID);
                        if (Row != null)
                        {
                            ShowNode(Node);
                            return;
                        }
                    }
                    if (ShowPrevNode(Node) == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSearchExit.Visible = false;
                        frmInfoBox.ShowDialog(this, "Mobile Easykey Manager", MekmTranslator.DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Targets the move and link menus refuse: the parent of the first selected node and all
        /// selected groups and scopes with every group inside them. Filled when the first submenu
        /// opens and cleared each time the context menu opens.
        /// </summary>
        private List<TreeNode> notMovableNodes = new List<TreeNode>();
       
        /// <summary>
        /// Refuses targets in notMovableNodes; a null user or an admin may drop anywhere else.
        /// Otherwise the move right must cover the target's scope, resolved as in
        /// tvModules_DragStart.
        /// </summary>
        private bool mayDrop(TreeNode node, ValsaRa.SoftwareUser.ScopeRightNames Right)
        {
            if (notMovableNodes.Contains(node))
                return false;
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
                return true;
            if (node.Name[0] == '0')
                return actualSoftwareUser.HasScopeRightForAllScopes(Right, Guid.Empty);
            if (node.Name[0] == 'R')
                return actualSoftwareUser.HasScopeRightForAllScopes(Right, ((TreeNodeEx)node.Tag).Guid);
            return actualSoftwareUser.HasScopeRightForAllScopes(Right, FindScope(((TreeNodeEx)node.Tag).Guid));
        }

        /// <summary>
        /// Stops at link nodes, so the list holds the selected group and the groups nested in it. A
        /// group can thus be moved neither into itself nor into its own descendants.
        /// </summary>
        private void addNotMovableNodes(TreeNode node)
        {
            if (node.Name[0] == 'G' || node.Name[0] == 'R' || node.Name[0] == '0')
            {
                notMovableNodes.Add(node);
                foreach (TreeNode N in node.Nodes)
                    addNotMovableNodes(N);
            }
        }

        /// <summary>
        /// Evaluates the selection first, so that modulRows and the right flags match what the menu
        /// will act on. It then hides entries that do not fit the selection and builds the top
        /// level of the move and link submenus; deeper levels are built only when they open. For a
        /// single link it lists all links of that module under "go to original" and counts the
        /// groups the user may move in.
        /// </summary>
        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                tmrRefresh_Tick(null, null);
                mnuMove.DropDownItems.Clear();
                mnuLink.DropDownItems.Clear();
                notMovableNodes.Clear();
                mnuMove.Enabled = tvModules.SelectedNode != null && tvModules.SelectedNode.Parent != null;
                mnuLink.Enabled = tvModules.SelectedNode != null && tvModules.SelectedNode.Parent != null;
                mnuDelete.Visible = true;
                toolStripSeparator2.Visible = true;
                mnuMove.Visible = true;
                mnuLink.Visible = true;
                mnuDeleteWholeModul.Visible = false;
                foreach (TreeNode node in tvModules.SelNodes.Keys)
                {
                    // A root or scope anywhere in the selection hides delete, move and link; a
                    // group hides only link. The loop stops at the first such node, so a group
                    // found before a scope leaves delete visible.
                    if (node.Name[0] == 'R' || node.Name[0] == '0')
                    {
                        mnuDelete.Visible = false;
                        toolStripSeparator2.Visible = false;
                        mnuMove.Visible = false;
                        mnuLink.Visible = false;
                        break;
                    }
                    if (node.Name[0] == 'G')
                    {
                        mnuLink.Visible = false;
                        break;
                    }
                }
                // Only top-level nodes are visited here, which is the root; the deeper groups
                // appear when each submenu opens.
                foreach (TreeNode node in tvModules.Nodes)
                {
                    if (node.Name[0] == 'G' || node.Name[0] == 'R' || node.Name[0] == '0')
                    {
                        // Doubling "&" keeps a group name from being read as a menu shortcut
                        // marker.
                        ToolStripMenuItem mnuItem = (ToolStripMenuItem)mnuMove.DropDownItems.Add(node.Text.Replace("&", "&&"),
                            tvModules.ImageList.Images[node.ImageKey]);
                        mnuItem.ShowShortcutKeys = false;
                        mnuItem.Tag = node;
                        mnuItem.DropDownOpening += newMnuMoveItem_DropDownOpening;
                        mnuItem = (ToolStripMenuItem)mnuLink.DropDownItems.Add(node.Text.Replace("&", "&&"),
                            tvModules.ImageList.Images[node.ImageKey]);
                        mnuItem.ShowShortcutKeys = false;
                        mnuItem.Tag = node;
                        mnuItem.DropDownOpening += newMnuLinkItem_DropDownOpening;
                    }
                }
                int otherGroups = 0;
                if ((tvModules.SelNodes.Count == 1) && (tvModules.SelNode.Name[0] == 'L' || tvModules.SelNode.Name[0] == 'X'))
                {
                    Guid modulID = ((TreeNodeEx)tvModules.SelNode.Tag).Guid;
                    DataSetMekm3.ModulesRow row = Database.dsMekm3.Modules.FindByModulID(modulID);
                    DataSetMekm3.ModulLinksRow[] links =
                        (DataSetMekm3.ModulLinksRow[])
                        Database.dsMekm3.ModulLinks.Select("ModulID = '" + modulID.ToString() + "' AND Deleted='false'");
                    mnuCopyDrivingRights.Enabled = actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(
                        ValsaRa.SoftwareUser.ScopeRightNames.ModulesEditDrivingRights, SelectedModulRows.Scopes);
                    mnuGotoOriginal.DropDownItems.Clear();
                    if (row == null)
                    {
                        mnuDelete.Text = Translate("DeleteElement", "Element löschen");
                        toolStripSeparatorGotoOriginal.Visible = false;
                        mnuGotoOriginal.Visible = false;
                    }
                    else
                    {
                        string icon = tvModules.SelNode.ImageKey;
                        icon = icon.TrimEnd('L');

                        if (links.Length > 1)
                        {
                            foreach (DataSetMekm3.ModulLinksRow link in links)
                            {
                                ToolStripMenuItem mnuItem =
                                    (ToolStripMenuItem)mnuGotoOriginal.DropDownItems.Add((GetGroupPathname(link.ModulGroup) + " / " + tvModules.SelNode.Text).Replace("&", "&&"),
                                        tvModules.ImageList.Images[icon + "L"]);
                                mnuItem.ShowShortcutKeys = false;
                                mnuItem.Tag = "L:" + link.ModulLinkID.ToString();
                                // The entry for the link that is already selected is disabled, and
                                // so are links in scopes the user may not view.
                                mnuItem.Enabled = tvModules.SelNode.Name != ("L:" + link.ModulLinkID.ToString()) &&
                                    (actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(
                                        ValsaRa.SoftwareUser.ScopeRightNames.ModulesView, link.Scope));
                                mnuItem.Click += mnuGotoItem_Click;
                                // otherGroups counts the links in scopes the user may move in;
                                // without the delete right, deleting one link needs more than one
                                // of them.
                                if (actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(
                                        ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove, link.Scope))
                                    otherGroups++;
                            }
                            toolStripSeparatorGotoOriginal.Visible = true;
                            mnuGotoOriginal.Visible = true;
                            mnuDeleteWholeModul.Visible = true;
                            mnuDelete.Text = Translate("DeleteLink", "Verknüpfung löschen");
                        }
                        else
                        {
                            toolStripSeparatorGotoOriginal.Visible = false;
                            mnuGotoOriginal.Visible = false;
                            mnuDelete.Text = Translate("DeleteModul", "Modul löschen");
                        }
                    }
                }
                else
                {
                    mnuCopyDrivingRights.Enabled = false;
                    if ((tvModules.SelNodes.Count == 1) && (tvModules.SelNode.Name[0] == 'G'))
                        mnuDelete.Text = Translate("DeleteModulGroup", "Modulgruppe löschen");
                    else
                        mnuDelete.Text = Translate("DeleteElements", "Elemente löschen");
                    mnuGotoOriginal.DropDownItems.Clear();
                    toolStripSeparatorGotoOriginal.Visible = false;
                    mnuGotoOriginal.Visible = false;
                }
                // Pasting needs something copied and the right to edit driving rights in at least
                // one scope of the selection.
                mnuPasteDriving.Enabled = (ClipboardModulName != null) &&
                        (actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(
                            ValsaRa.SoftwareUser.ScopeRightNames.ModulesEditDrivingRights, SelectedModulRows.Scopes));
                if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin)
                {
                    mayAdd = actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesAdd, modulRows.Scopes);
                    mayDelete = actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesDelete, modulRows.Scopes);
                    mayMove = actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove, modulRows.Scopes);
                    // Example: no delete right, but move rights for two of the module's link
                    // groups, gives otherGroups 2, so delete (of one link) is enabled.
                    mnuDelete.Enabled = mayDelete || mayMove && otherGroups > 1;
                    mnuDeleteWholeModul.Enabled = mayDelete;
                    mnuNewElement.Enabled = mayAdd;
                    mnuNewFolder.Enabled = mayAdd;
                    mnuImport.Enabled = mayAdd && actualSoftwareUser.HasGlobalRight(ValsaRa.SoftwareUser.GlobalRightNames.ImportElements);
                    mnuMove.Enabled = mayMove;
                    mnuLink.Enabled = mayMove;
                    mnuExport.Enabled = actualSoftwareUser.HasScopeRightForOneScope(ValsaRa.SoftwareUser.ScopeRightNames.ModulesExport, modulRows.Scopes);
                }
            }
            catch (ObjectDisposedException)
            { }
        }

        /// <summary>
        /// Builds the path text of a group by recursion to the root. Example: B under A at the root
        /// gives "&lt;modules word&gt; / A / B". A missing group gives "", so the path then starts
        /// with " / ".
        /// </summary>
        private string GetGroupPathname(Guid groupID)
        {
            if (groupID == Guid.Empty)
                return MekmTranslator.CommonTranslations.Modules;
            DataSetMekm3.ModulGroupsRow group = Database.dsMekm3.ModulGroups.FindByGroupID(groupID);
            if (group == null)
                return "";
            return GetGroupPathname(group.Parent) + " / " + group.Name;
        }

        private void mnuGotoItem_Click(object sender, EventArgs e)
        {
            // The tag holds the node name of the link, "L:" plus the link id, which Nodes.Find
            // looks up.
            string tag = (((ToolStripMenuItem)sender).Tag).ToString();
            TreeNode[] Nodes = tvModules.Nodes.Find(tag, true);
            if (Nodes.Length > 0)
            {
                tvModules.SelectSingleNode(Nodes[0], true);
            }
        }

        /// <summary>
        /// Fills the submenu that is opening. For each group item it adds that group's child groups
        /// as items, which open the same way, and attaches the click handler only if the item is an
        /// allowed target; refused items are greyed and show a no-drop icon. The handler is removed
        /// first, so reopening a submenu does not attach it twice.
        /// </summary>
        private void newMnuMoveItem_DropDownOpening(object sender, EventArgs e)
        {
            if (notMovableNodes.Count == 0)
            {
                foreach (TreeNode nodeF in tvModules.SelNodes.Keys)
                {
                    if (nodeF == null || nodeF.Parent == null)
                        break;
                    // Only the first selected node's parent is added, since moving there would
                    // change nothing.
                    notMovableNodes.Add(nodeF.Parent);
                    break;
                }
                foreach (TreeNode nodeF in tvModules.SelNodes.Keys)
                {
                    addNotMovableNodes(nodeF);
                }
            }
            foreach (ToolStripMenuItem mnuItem in ((ToolStripMenuItem)sender).DropDownItems)
            {
                TreeNode node = (TreeNode)mnuItem.Tag;
                mnuItem.DropDownItems.Clear();
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (subNode.Name[0] == 'G' || subNode.Name[0] == 'R' || subNode.Name[0] == '0')
                    {
                        ToolStripMenuItem mnuSubItem = (ToolStripMenuItem)mnuItem.DropDownItems.Add(subNode.Text.Replace("&", "&&"),
                            tvModules.ImageList.Images[subNode.ImageKey]);
                        mnuSubItem.ShowShortcutKeys = false;
                        mnuSubItem.Tag = subNode;
                        mnuSubItem.DropDownOpening += newMnuMoveItem_DropDownOpening;
                    }
                }
                mnuItem.Click -= newMnuItem_Click;
                if (mayDrop(node, ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove))
                    mnuItem.Click += newMnuItem_Click;
                else
                {
                    mnuItem.ForeColor = SystemColors.GrayText;
                    mnuItem.Image = NorbeVex.ToolIcons.FolderNoDrop.ToBitmap();
                }
            }
        }

        /// <summary>
        /// Same as newMnuMoveItem_DropDownOpening, for the link submenu. The same click handler
        /// later decides by the owner chain whether to move or to link.
        /// </summary>
        private void newMnuLinkItem_DropDownOpening(object sender, EventArgs e)
        {
            if (notMovableNodes.Count == 0)
            {
                foreach (TreeNode nodeF in tvModules.SelNodes.Keys)
                {
                    if (nodeF == null || nodeF.Parent == null)
                        break;
                    notMovableNodes.Add(nodeF.Parent);
                    break;
                }
                foreach (TreeNode nodeF in tvModules.SelNodes.Keys)
                {
                    addNotMovableNodes(nodeF);
                }
            }
            foreach (ToolStripMenuItem mnuItem in ((ToolStripMenuItem)sender).DropDownItems)
            {
                TreeNode node = (TreeNode)mnuItem.Tag;
                mnuItem.DropDownItems.Clear();
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (subNode.Name[0] == 'G' || subNode.Name[0] == 'R' || subNode.Name[0] == '0')
                    {
                        ToolStripMenuItem mnuSubItem = (ToolStripMenuItem)mnuItem.DropDownItems.Add(subNode.Text.Replace("&", "&&"),
                            tvModules.ImageList.Images[subNode.ImageKey]);
                        mnuSubItem.ShowShortcutKeys = false;
                        mnuSubItem.Tag = subNode;
                        mnuSubItem.DropDownOpening += newMnuLinkItem_DropDownOpening;
                    }
                }
                mnuItem.Click -= newMnuItem_Click;
                if (mayDrop(node, ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove))
                    mnuItem.Click += newMnuItem_Click;
                else
                {
                    mnuItem.ForeColor = SystemColors.GrayText;
                    mnuItem.Image = NorbeVex.ToolIcons.FolderNoDrop.ToBitmap();
                }
            }
        }

        /// <summary>
        /// Finds whether the clicked item sits under the move or the link menu by walking its
        /// OwnerItem chain. Move rewrites the rows of the selected groups and links; link adds a
        /// new link for every selected module. Refreshes are held back during the loop.
        /// </summary>
        private void newMnuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem MenuItem = (ToolStripMenuItem)sender;
            TreeNode node = (TreeNode)MenuItem.Tag;
            Guid parent = ((TreeNodeEx)node.Tag).Guid;
            bool changed = false;
            ToolStripItem owner = MenuItem.OwnerItem;
            while ((owner != null) && (owner != mnuMove) && (owner != mnuLink))
                owner = owner.OwnerItem;
            if (owner == null)
                return;
            contextMenu.Close();
            TreeNode[] Nodes = new TreeNode[tvModules.SelNodes.Keys.Count];
            tvModules.SelNodes.Keys.CopyTo(Nodes, 0);
            bool first = true;
            forceRepaintAfterSupressRefresh = false;
            supressRefresh = true;
            try
            {
                foreach (TreeNode source in Nodes)
                {
                    if (owner == mnuMove)
                    {
                        Guid ScopeGuid = FindScope(parent);
                        // Scopes are passed through MayMove, which refuses them.
                        if (source.Name[0] == 'G' || source.Name[0] == 'R')
                        {
                            if (MayMove(source, node))
                            {
                                SetScopeInSubNodes(source, ScopeGuid);
                                DataSetMekm3.ModulGroupsRow row = Database.dsMekm3.ModulGroups.FindByGroupID(((TreeNodeEx)source.Tag).Guid);
                                row.Parent = parent;
                                row.ParentScope = ScopeGuid;
                                SetChanged();
                            }
                        }
                        else if (source.Name[0] == 'L')
                        {
                            DataSetMekm3.ModulLinksRow row = Database.dsMekm3.ModulLinks.FindByModulLinkID(((TreeNodeEx)source.Tag).LinkGuid);
                            row.ModulGroup = parent;
                            row.Scope = ScopeGuid;
                            DataSetMekm3.ModulesRow modul = Database.dsMekm3.Modules.FindByModulID(((TreeNodeEx)source.Tag).Guid);
                            modul.ModulGroup = parent;
                            modul.ParentScope = ScopeGuid;
                            SetChanged();
                        }
                        // As in a drag, an invalid node moved away lets the old group be checked
                        // again without it and marks the target invalid.
                        if (source.ImageKey.StartsWith("X"))
                        {
                            SetGroupValid(source.Parent, source);
                            SetGroupInvalid(node);
                        }
                    }
                    else
                    {
                        TreeNodeEx sourceEx = (TreeNodeEx)source.Tag;
                        // Same single-| pattern as in tvModules_MultiDragComplete: every AddLink
                        // runs, and changed stays true after the first failure.
                        if (!AddLink(source, sourceEx, parent, sourceEx.Guid, first) | changed)
                            changed = true;
                        else if (source.ImageKey.StartsWith("X"))
                            SetGroupInvalid(node);
                    }
                    first = false;
                }
            }
            finally
            {
                supressRefresh = false;
            }
            // Moved nodes stay where they were in the tree (unlike a drag, which moves them), so a move repaints it.
            RefreshData(changed || owner == mnuMove || forceRepaintAfterSupressRefresh, false);
            contextMenu.Close();
            tvModules.SelectedNode.EnsureVisible();
        }

        /// <summary>
        /// Allows a move only with the move right, onto the root, a scope or a group, and never of
        /// a scope. For a group, it walks up from the target; reaching the source means the target
        /// lies inside it. Example: moving A into its child A1 passes A on the way up from A1, so
        /// the move is refused.
        /// </summary>
        private bool MayMove(TreeNode source, TreeNode dest)
        {
            if (!mayMove)
                return false;
            if (dest.Name[0] != 'G' && dest.Name[0] != 'R' && dest.Name[0] != '0')
                return false;
            if (source.Name[0] == 'R')
                return false;
            if (source.Name[0] == 'G')
            {
                for (TreeNode node = dest; node != null; node = node.Parent)
                {
                    if (node == source)
                        return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Adds a link from a module to a group or scope and its node. The row is saved first and
        /// then the module's existence is checked; if the module is gone, the link is marked
        /// deleted, saved again and an error is shown. The target node is found as a scope first,
        /// then as a group; if neither is in the tree, false is returned and the saved row stays.
        /// </summary>
        private bool AddLink(TreeNode sourceNode, TreeNodeEx treeNodeEx, Guid groupID, Guid modulID, bool first)
        {
            Guid LinkGuid = Guid.NewGuid();
            Guid ScopeGuid = FindScope(groupID);
            Database.dsMekm3.ModulLinks.AddModulLinksRow(modulID, LinkGuid, null,
                groupID,
                false, ScopeGuid);
            SetChanged();
            //test if modul exists
            if (Database.dsMekm3.Modules.FindByModulID(modulID) == null)
            {
                Database.dsMekm3.ModulLinks.FindByModulLinkID(LinkGuid).Deleted = true;
                SetChanged();
                frmErrorBox.ShowDialog(this, ErrorNums.NoModulSelection, CommonTranslations.Error,
                    Translate("ModulDoesNotExist", "Das Modul existiert nicht mehr!"));
                return false;
            }
            TreeNode parent;
            if (groupID == Guid.Empty)
            {
                parent = tvModules.Nodes[0];
            }
            else
            {
                var Nodes = tvModules.Nodes.Find("R:" + groupID.ToString(), true);
                if (Nodes.Length == 0)
                    Nodes = tvModules.Nodes.Find("G:" + groupID.ToString(), true);
                if (Nodes.Length == 0)
                    return false;
                parent = Nodes[0];
            }
            // The source now has several links, so it gets the "L" suffix, and the new node takes
            // the same key: "K" becomes "KL" on both.
            string iKey;
            iKey = sourceNode.ImageKey;
            if (!iKey.EndsWith("L"))
            {
                iKey += "L";
                tvModules.ChangeImageKeys(sourceNode, iKey, iKey);
            }
            TreeNode Node = parent.Nodes.Add("L:" + LinkGuid.ToString(), sourceNode.Text, iKey, iKey);
            Node.Tag = new TreeNodeEx(ScopeGuid, Node, treeNodeEx.Guid, LinkGuid);
            parent.Expand();
            // The first new node replaces the selection; later ones are added to it, so all new
            // links end up selected.
            if (first)
                tvModules.SelectSingleNode(Node, true);
            else
                tvModules.SelectNode(Node, true);
            OnCriticalDataChanged();
            return true;
        }

        /// <summary>
        /// One-shot timer. It scrolls only when the selected node, or the visible node after it,
        /// lies outside the view.
        /// </summary>
        private void tmrEnsureSelectedVisible_Tick(object sender, EventArgs e)
        {
            tmrEnsureSelectedVisible.Stop();
            if (tvModules.SelectedNode != null)
            {
                if (!tvModules.SelectedNode.IsVisible ||
                    (tvModules.SelectedNode.NextVisibleNode != null && !tvModules.SelectedNode.NextVisibleNode.IsVisible))
                {
                    tvModules.SelectedNode.EnsureVisible();
                }
            }
        }

        /// <summary>
        /// Applies a user and returns whether anything was done. The same user returns false. When
        /// the control is not activated it returns true without storing the user, so the next call
        /// compares again. For a null user or an admin every action is allowed, with add and import
        /// still off while a filter is set, and every node gets normal text color.
        /// </summary>
        private bool SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            if (actualSoftwareUser == softwareUser)
                return false;
            if (!Activated)
                return true;
            actualSoftwareUser = softwareUser;
            if (softwareUser == null || softwareUser.IsAdmin)
            {
                mayAdd = true;
                mayDelete = true;
                mayMove = true;
                EnableDelete();
                btnNewElement.Enabled = Filter == "";
                btnNewFolder.Enabled = Filter == "";
                mnuImport.Enabled = btnImport.Enabled = Filter == "" && (actualSoftwareUser == null || actualSoftwareUser.HasGlobalRight(ValsaRa.SoftwareUser.GlobalRightNames.ImportElements));
                EnableAllNodes(tvModules.Nodes[0]);
            }
            else
            {
                DisableSoftwareRights();
                EnableSoftwareRights();
            }
            return true;
        }

        /// <summary>
        /// Computes the flags from the scopes of the selection but only switches buttons off;
        /// EnableSoftwareRights, always called right after, sets them both ways. Without a module
        /// collection every flag is false.
        /// </summary>
        private void DisableSoftwareRights()
        {
            if (modulRows == null)
            {
                mayAdd = false;
                mayDelete = false;
                mayMove = false;
            }
            else
            {
                mayAdd = actualSoftwareUser == null || actualSoftwareUser.IsAdmin
                    || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesAdd, modulRows.Scopes);
                mayDelete = actualSoftwareUser == null || actualSoftwareUser.IsAdmin
                    || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesDelete, modulRows.Scopes);
                mayMove = actualSoftwareUser == null || actualSoftwareUser.IsAdmin
                    || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove, modulRows.Scopes);
            }
            if (!mayAdd)
            {
                btnNewElement.Enabled = mayAdd;
                btnNewFolder.Enabled = mayAdd;
                mnuImport.Enabled = btnImport.Enabled = mayAdd && (actualSoftwareUser == null || actualSoftwareUser.HasGlobalRight(ValsaRa.SoftwareUser.GlobalRightNames.ImportElements));
            }
            if (!mayDelete)
                EnableDelete();
        }

        /// <summary>
        /// Runs only when activated. It computes the same flags and sets the add, folder, import
        /// and delete controls from them, with add and import also needing an empty filter and
        /// import the global import right.
        /// </summary>
        private void EnableSoftwareRights()
        {
            if (Activated)
            {
                if (modulRows == null)
                {
                    mayAdd = false;
                    mayDelete = false;
                    mayMove = false;
                }
                else
                {
                    mayAdd = actualSoftwareUser == null || actualSoftwareUser.IsAdmin
                        || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesAdd, modulRows.Scopes);
                    mayDelete = actualSoftwareUser == null || actualSoftwareUser.IsAdmin
                        || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesDelete, modulRows.Scopes);
                    mayMove = actualSoftwareUser == null || actualSoftwareUser.IsAdmin
                        || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesMove, modulRows.Scopes);
                }
                btnNewElement.Enabled = mayAdd && Filter == "";
                btnNewFolder.Enabled = mayAdd && Filter == "";
                mnuImport.Enabled = btnImport.Enabled = mayAdd && Filter == "" && (actualSoftwareUser == null || actualSoftwareUser.HasGlobalRight(ValsaRa.SoftwareUser.GlobalRightNames.ImportElements));
                EnableDelete();
            }
        }

        /// <summary>
        /// Greys out the text of nodes the user may not view. The root uses the right for
        /// Guid.Empty, each scope its own id, and groups and links inherit from the node above.
        /// </summary>
        private void AdjustSoftwareRightsInTree()
        {
            if ((actualSoftwareUser == null || actualSoftwareUser.IsAdmin))
            {
                EnableAllNodes(tvModules.Nodes[0]);
                return;
            }
            AdjustSubNodes(tvModules.Nodes[0], actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.ModulesView, Guid.Empty));
        }

        /// <summary>
        /// The group node is colored first, then each child: scopes are checked against their own
        /// id, groups and the root carry hasRight down, and other nodes are colored directly.
        /// </summary>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight)
        {
            if (hasRight)
            {
                tvModules.ChangeForeColor(groupnode, SystemColors.ControlText);
            }
            else
            {
                tvModules.ChangeForeColor(groupnode, SystemColors.GrayText);
            }
            foreach (TreeNode node in groupnode.Nodes)
            {
                if (node.Name[0] == '0')
                {
                    AdjustSubNodes(node, hasRight);
                }
                else if (node.Name[0] == 'R')
                {
                    TreeNodeEx nodeEx = (TreeNodeEx)node.Tag;
                    AdjustSubNodes(node, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(
                        ValsaRa.SoftwareUser.ScopeRightNames.ModulesView, nodeEx.Guid));
                }
                else if (node.Name[0] == 'G')
                {
                    AdjustSubNodes(node, hasRight);
                }
                else if (hasRight)
                {
                    tvModules.ChangeForeColor(node, SystemColors.ControlText);
                }
                else
                {
                    tvModules.ChangeForeColor(node, SystemColors.GrayText);
                }
            }
        }

        private void EnableAllNodes(TreeNode node)
        {
            tvModules.ChangeForeColor(node, SystemColors.ControlText);
            foreach (TreeNode subnode in node.Nodes)
            {
                EnableAllNodes(subnode);
            }
        }

        /// <summary>
        /// The Delete key acts like the delete button, but only while the button is enabled.
        /// </summary>
        private void tvModules_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && btnDelete.Enabled)
                btnDelete_Click(null, null);
        }

        /// <summary>
        /// The filter dialog is built once, after loading its lookup tables in full, and kept until
        /// the filter is cleared, so its settings stay between uses. An empty filter or a cancel
        /// clears the filter. The selection is saved by node name and selected again while
        /// refreshes are held back; one forced refresh then rebuilds the tree under the filter.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (FilterModulExtraFields == null)
            {
                Database.FillUITable(Mekm3DataSet.UITables.ModulLinks, Globals.NullDate);
                Database.FillUITable(Mekm3DataSet.UITables.FiProfiles, Globals.NullDate);
                Database.FillUITable(Mekm3DataSet.UITables.Alarmprofiles, Globals.NullDate);
                Database.FillUITable(Mekm3DataSet.UITables.ShiftModels, Globals.NullDate);
                FilterModulExtraFields = new frmFilterModulExtraFields(actualSoftwareUser, Database.dsMekm3.Modules, Database.dsMekm3.Profiles,
                    Database.dsMekm3.FiProfile, Database.dsMekm3.UI_AlarmProfiles, Database.dsMekm3.ShiftModels, Database.DsysConfig.ModulClasses,
                    global::ValsaRa.MekmDatabaseSettings.DatabaseSettins.ModulExtraFields);
            }
            if (FilterModulExtraFields.ShowDialog() == DialogResult.OK)
            {
                // The text from the dialog goes straight into the Select call of LoadModules.
                Filter = FilterModulExtraFields.Filter;
                if (Filter == "")
                    btnFilterClear_Click(null, null);
                else
                {
                    supressRefresh = true;
                    try
                    {
                        List<string> selected = new List<string>();
                        foreach (TreeNode node in tvModules.SelNodes.Keys)
                            selected.Add(node.Name);
                        tvModules.ClearSelNodes();
                        tableFilter.Visible = true;
                        toolStrip1.SendToBack();
                        tvModules.BackColor = tableFilter.BackColor;
                        panelPadding.BackColor = tableFilter.BackColor;
                        btnNewElement.Enabled = false;
                        btnNewFolder.Enabled = false;
                        mnuImport.Enabled = btnImport.Enabled = false;
                        foreach (string nodeName in selected)
                        {
                            TreeNode[] nodes = tvModules.Nodes.Find(nodeName, true);
                            if (nodes.Length > 0)
                                tvModules.SelectNode(nodes[0], true);
                        }
                    }
                    finally
                    {
                        supressRefresh = false;
                        RefreshData(true, false);
                        RemoveEmptyGroups(tvModules.Nodes[0].Nodes);
                    }
                }
            }
            else
            {
                btnFilterClear_Click(null, null);
            }
        }

        /// <summary>
        /// Resets the filter and its colors like btnFilterClear_Click but skips the refresh; the
        /// caller is expected to refresh.
        /// </summary>
        public void ClearFilterWithoutRefresh()
        {
            FilterModulExtraFields = null;
            tableFilter.Visible = false;
            tvModules.BackColor = SystemColors.Window;
            panelPadding.BackColor = SystemColors.Window;
            Filter = "";
        }

        /// <summary>
        /// Sets a filter from outside without the dialog. An empty string clears it with a refresh;
        /// otherwise add and import are switched off and the tree is rebuilt.
        /// </summary>
        public void SetFilter(string filter)
        {
            Filter = filter;
            if (Filter == "")
                btnFilterClear_Click(null, null);
            else
            {
                tableFilter.Visible = true;
                toolStrip1.SendToBack();
                tvModules.BackColor = tableFilter.BackColor;
                panelPadding.BackColor = tableFilter.BackColor;
                btnNewElement.Enabled = false;
                btnNewFolder.Enabled = false;
                mnuImport.Enabled = btnImport.Enabled = false;
                RefreshData(true, false);
            }
        }

        /// <summary>
        /// Return >0 if nonempty nodes are present, <=0 if all nodes are empty
        /// </summary>
        /// <param name="nodes"></param>
        /// <returns></returns>
        private int RemoveEmptyGroups(TreeNodeCollection nodes)
        {
            // Each link node counts 1, and groups and scopes count what lies below them. Example:
            // group A holds one link and an empty group B; B counts 0 and is removed, A counts 1
            // and stays.
            int result = 0;
            List<TreeNode> remove = new List<TreeNode>();
            foreach (TreeNode node in nodes)
            {
                if (node.Name[0] == 'G' || node.Name[0] == 'R')
                {
                    int Count = RemoveEmptyGroups(node.Nodes);
                    if (Count == 0)
                    {
                        remove.Add(node);
                    }
                    result += Count;
                }
                else
                {
                    result ++;
                }
            }
            // Removal happens after the loop, because the collection cannot change while it is
            // being enumerated.
            tvModules.RemoveNodes(remove.ToArray());
            return result;
        }
        
        /// <summary>
        /// Resets the filter, drops the dialog so the next use starts empty, restores the colors
        /// and forces a rebuild without the filter.
        /// </summary>
        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            FilterModulExtraFields = null;
            tableFilter.Visible = false;
            tvModules.BackColor = SystemColors.Window;
            panelPadding.BackColor = SystemColors.Window;
            Filter = "";
            RefreshData(true, false);
        }

        private void mnuExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The export works on the current selection and session; any error is shown in the
                // error box instead of propagating.
                using (frmExportModules exp = new frmExportModules(Database, actualSoftwareUser, modulRows, session))
                {
                    exp.ShowDialog();
                }
            }
            catch (Exception exx)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.ModulExport, mnuExport.Text, exx.Message, exx);
            }
        }

        /// <summary>
        /// The value passed as scope is the selected group's or scope's own id, or a link's parent
        /// id, and Guid.Empty when nothing suitable is selected. It is not resolved through
        /// FindScope.
        /// </summary>
        private void mnuImport_Click(object sender, EventArgs e)
        {
            Guid Scope = Guid.Empty;
            if (tvModules.SelectedNode == null)
            {
                Scope = Guid.Empty;
            }
            else if (tvModules.SelectedNode.Name[0] == 'G' || tvModules.SelectedNode.Name[0] == 'R')
            {
                Scope = ((TreeNodeEx)tvModules.SelectedNode.Tag).Guid;
            }
            else if (tvModules.SelectedNode.Parent != null)
            {
                Scope = ((TreeNodeEx)tvModules.SelectedNode.Parent.Tag).Guid;
            }
            else
            {
                Scope = Guid.Empty;
            }
            Main.ImportModulParts(Scope);
        }

        /// <summary>
        /// Same as mnuImport_Click, for the toolbar button.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            Guid Scope = Guid.Empty;
            if (tvModules.SelectedNode == null)
            {
                Scope = Guid.Empty;
            }
            else if (tvModules.SelectedNode.Name[0] == 'G' || tvModules.SelectedNode.Name[0] == 'R')
            {
                Scope = ((TreeNodeEx)tvModules.SelectedNode.Tag).Guid;
            }
            else if (tvModules.SelectedNode.Parent != null)
            {
                Scope = ((TreeNodeEx)tvModules.SelectedNode.Parent.Tag).Guid;
            }
            else
            {
                Scope = Guid.Empty;
            }
            Main.ImportModulParts(Scope);
        }

        private void btnSearchExit_Click(object sender, EventArgs e)
        {
            btnSearchNext.Visible = false;
            btnSearchPrev.Visible = false;
            btnSearchExit.Visible = false;
        }

        /// <summary>
        /// Works only for exactly one selected link (or "X:") node; the driving rights are read by
        /// the module id from its tag.
        /// </summary>
        private void mnuCopyDrivingRights_Click(object sender, EventArgs e)
        {
            if ((tvModules.SelNodes.Count == 1) && (tvModules.SelNode.Name[0] == 'L' || tvModules.SelNode.Name[0] == 'X'))
            {
                DataSetMekm3.ModulesRow row = Database.dsMekm3.Modules.FindByModulID(((TreeNodeEx)tvModules.SelNode.Tag).Guid);
                if (row == null)
                {
                    frmErrorBox.ShowDialog(this, ErrorNums.Unknown, mnuCopyDrivingRights.Text, "Modul not found");
                }
                else
                    CopyDrivingRights(Database.Dx.taModulLinkDrivingRights.GetData(row.ModulID));
            }
        }

        /// <summary>
        /// Copies into the clipboard list the users of the given rights that the current user may
        /// view. Example: 5 rows of which 3 users are viewable give done 3 and notDone 2, which
        /// shows the tooltip and an info box about the rest. Nothing copied leaves
        /// ClipboardModulName null, which keeps paste disabled.
        /// </summary>
        private void CopyDrivingRights(ValsaRa.DataSetDx.ModulLinkDrivingRightsDataTable dt)
        {
            int done = 0;
            int notDone = 0;
            ClipboardDrivingList.Clear();
            ClipboardModulName = null;
            foreach (ValsaRa.DataSetDx.ModulLinkDrivingRightsRow row in dt.Rows)
            {
                if (actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForUser(ValsaRa.SoftwareUser.ScopeRightNames.UsersView, row.UserID))
                {
                    ClipboardDrivingList.Add(row.UserID);
                    done++;
                }
                else
                    notDone++;
            }
            if (done == 0)
            {
                if (notDone > 0)
                {
                    frmInfoBox.ShowDialog(this, mnuCopyDrivingRights.Text,
                        Translate("CannotCopyDrivingRights", "Es wurden KEINE Fahrberechtigungen kopiert!") + "\n" +
                        Translate("InsufficientRights", "Bedienrechte nicht ausrechend!"), frmInfoBox.InfoIcons.Information);
                }
                else
                {
                    frmInfoBox.ShowDialog(this, mnuCopyDrivingRights.Text,
                        Translate("NoDrivingRightsFound", "Keine Fahrberechtigungen gefunden!"));
                }
            }
            else
            {
                toolTipCopyPaste.RemoveAll();
                // The tooltip is placed near the lower right corner of the selected node, in this
                // control's coordinates.
                Point pt = tvModules.SelNode.Bounds.Location;
                pt.Offset(tvModules.Location);
                pt.Offset(tvModules.SelNode.Bounds.Width - 4, tvModules.SelNode.Bounds.Height - 4);
                // An empty Show comes first, then the real text is shown for 3 seconds; the timer
                // clears the tooltip afterwards.
                toolTipCopyPaste.Show(string.Empty, this, pt);
                toolTipCopyPaste.Show(string.Format(Translate("DrivingRightsCopied", "{0} Fahrberechtigungen kopiert."), 
                    done), this, pt, 3000);
                tmrRemoveNodeToolTip.Start();
                // Lets the tooltip paint before a possible info box blocks the UI thread.
                Application.DoEvents();
                if (notDone > 0)
                {
                    frmInfoBox.ShowDialog(this, mnuCopyDrivingRights.Text,
                        string.Format(Translate("DrivingRightsCopied", "{0} Fahrberechtigungen kopiert."), done) + "\n\n" +
                        Translate("CouldNotCopyAllDrivingRights", "Es konnten jedoch nicht ALLE Fahrberechtigungen kopiert werden!") + "\n" +
                        Translate("InsufficientRights", "Bedienrechte nicht ausrechend!"), frmInfoBox.InfoIcons.Information);
                }
                ClipboardModulName = tvModules.SelNode.Text;
            }
        }

        /// <summary>
        /// Gives the copied users (ClipboardDrivingList) a driving right on every selected modul,
        /// as the modul rights page adds them, and announces the change.
        /// </summary>
        private void mnuPasteDriving_Click(object sender, EventArgs e)
        {
            if (ClipboardModulName == null || ClipboardDrivingList.Count == 0 || SelectedModulRows.ModulIDs.Count == 0)
                return;
            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The manual step wraps the change for the trace, and the HashSet drops duplicate
                // users.
                using (ValsaRa.MekmDt.ManualStep Step = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.TsAdd, ValsaRa.MekmDt.Tables.Unknown))
                    frmRightsProgress.AddUserModul(this, Database, Step, new HashSet<Guid>(ClipboardDrivingList), SelectedModulRows.ModulIDs);
                // Reloading the module-user table and notifying the other clients makes them pick
                // up the new rights.
                Database.FillUITable(Mekm3DataSet.UITables.nmModulUser, Globals.NullDate);
                Database.MekmNotifyClient.SetNotify(new List<MEKM3.Remote.Client.MekmTableChangeFlags> { MEKM3.Remote.Client.MekmTableChangeFlags.ConstNmModulUserGetChanges, MEKM3.Remote.Client.MekmTableChangeFlags.ConstModulGetChanges });
                SetChanged();
            }
            finally
            {
                Cursor.Current = cur;
            }
        }

        /// <summary>
        /// Checks that something is selected and re-checks the delete rights, then lets the delete
        /// dialog do the work. If the dialog confirmed and named a node to select next, selecting
        /// it triggers the refresh through the selection handler; otherwise a refresh runs here
        /// with any repaint held back meanwhile.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tvModules.SelNodes.Count == 0 || tvModules.SelectedNode == null)
            {
                frmInfoBox.ShowDialog(this, Translate("DeleteModules", "Module löschen"), Translate("NoModulesSelected", "Es sind keine Module ausgewählt!"));
                return;
            }
            if (!EnableDelete())
            {
                frmInfoBox.ShowDialog(this, Translate("DeleteModules", "Module löschen"), Translate("NoDeleteRight", "Sie haben nicht das notwendige Bedienrecht!"), frmInfoBox.InfoIcons.Info);
                return;
            }

            // Refreshes are held back while the dialog deletes; a refresh asked for meanwhile is
            // done afterwards.
            forceRepaintAfterSupressRefresh = false;
            supressRefresh = true;
            using (frmModulesDelete del = new frmModulesDelete())
            {
                del.Changed += del_Changed;
                del.SubNodeDeleted += del_SubNodeDeleted;
                try
                {
                    del.Delete(this, Main, Database, SelectedModulRows, tvModules, false);
                }
                finally
                {
                    supressRefresh = false;
                    if (del.DialogResult != DialogResult.No && del.DialogResult != DialogResult.Cancel && del.SelNode != null)
                        tvModules.SelectSingleNode(del.SelNode, true);
                    else
                        RefreshData(forceRepaintAfterSupressRefresh, false);
                }
            }
        }

        /// <summary>
        /// One-shot: clears the copy tooltip shown by CopyDrivingRights.
        /// </summary>
        private void tmrRemoveNodeToolTip_Tick(object sender, EventArgs e)
        {
            tmrRemoveNodeToolTip.Stop();
            toolTipCopyPaste.Show(string.Empty, this, 0);
            toolTipCopyPaste.RemoveAll();
        }

        private void btnKpi_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stops itself on its first tick.
        /// </summary>
        private void tmrKpiRefresh_Tick(object sender, EventArgs e)
        {
            tmrKpiRefresh.Stop();
        }

        /// <summary>
        /// Sets every node text again from its row: the root from the translated title, a link from
        /// its module's name, and a group from its group's name. Modules of type 255 use the plain
        /// name. BeginUpdate and EndUpdate keep the tree from repainting per node.
        /// </summary>
        private void KpiRefresh()
        {
            tvModules.BeginUpdate();
            KpiRefresh(tvModules.Nodes);
            tvModules.EndUpdate();
        }

        private void KpiRefresh(TreeNodeCollection Nodes)
        {
            foreach (TreeNode node in Nodes)
            {
                string Name;

                Name = node.Text;
                Guid ID = ((TreeNodeEx)node.Tag).Guid;

                if (ID == Guid.Empty)
                {
                    Name = GetNameKpi(MekmTranslator.CommonTranslations.Modules, Guid.Empty);
                }
                else if (node.Name.StartsWith("L:"))
                {
                    var row = Database.dsMekm3.Modules.FindByModulID(ID);
                    if (row != null)
                    {
                        if (row.ModulType == 255)
                            Name = row.Name;
                        else
                            Name = GetNameKpi(row.Name, ID);
                    }
                }
                else
                {
                    var row = Database.dsMekm3.ModulGroups.FindByGroupID(ID);
                    if (row != null)
                        Name = GetNameKpi(row.Name, ID);
                }
                if (node.Text != Name)
                    node.Text = Name;

                KpiRefresh(node.Nodes);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlMainTreeModules));
            toolStrip1 = new RwToolStrip();
            contextMenu = new System.Windows.Forms.ContextMenuStrip(components);
            mnuNewFolder = new System.Windows.Forms.ToolStripMenuItem();
            mnuNewElement = new System.Windows.Forms.ToolStripMenuItem();
            mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            mnuDeleteWholeModul = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            mnuImport = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparatorCopyDrivingRights = new System.Windows.Forms.ToolStripSeparator();
            mnuCopyDrivingRights = new System.Windows.Forms.ToolStripMenuItem();
            mnuPasteDriving = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            mnuMove = new System.Windows.Forms.ToolStripMenuItem();
            mnuLink = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparatorGotoOriginal = new System.Windows.Forms.ToolStripSeparator();
            mnuGotoOriginal = new System.Windows.Forms.ToolStripMenuItem();
            tmrRefresh = new System.Windows.Forms.Timer(components);
            tmrEnsureSelectedVisible = new System.Windows.Forms.Timer(components);
            tmrRefreshNeededBlink = new System.Windows.Forms.Timer(components);
            tmrNotifyRefreshData = new System.Windows.Forms.Timer(components);
            tableFilter = new System.Windows.Forms.TableLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            lblFiltered = new System.Windows.Forms.Label();
            btnFilterClear = new System.Windows.Forms.Button();
            panelLine1 = new System.Windows.Forms.Panel();
            panelPadding = new System.Windows.Forms.Panel();
            tmrRemoveNodeToolTip = new System.Windows.Forms.Timer(components);
            toolTipCopyPaste = new System.Windows.Forms.ToolTip(components);
            btnNewFolder = new System.Windows.Forms.ToolStripButton();
            btnNewElement = new System.Windows.Forms.ToolStripButton();
            btnImport = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            btnKpi = new System.Windows.Forms.ToolStripButton();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            btnSearch = new System.Windows.Forms.ToolStripButton();
            btnSearchPrev = new System.Windows.Forms.ToolStripButton();
            btnSearchNext = new System.Windows.Forms.ToolStripButton();
            btnSearchExit = new System.Windows.Forms.ToolStripButton();
            tvModules = new RwTreeViewEx();
            tmrKpiRefresh = new System.Windows.Forms.Timer(components);
            contextMenu.SuspendLayout();
            tableFilter.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.SystemColors.Window;
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnNewFolder, btnNewElement, btnImport, btnDelete, toolStripSeparator3, btnRefresh, btnKpi, btnFilter, btnSearch, btnSearchPrev, btnSearchNext, btnSearchExit });
            toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            toolStrip1.Size = new System.Drawing.Size(364, 26);
            toolStrip1.TabIndex = 2;
            toolStrip1.Text = "toolStrip1";
            // 
            // contextMenu
            // 
            contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuNewFolder, mnuNewElement, mnuDelete, mnuDeleteWholeModul, toolStripSeparator1, mnuExport, mnuImport, toolStripSeparatorCopyDrivingRights, mnuCopyDrivingRights, mnuPasteDriving, toolStripSeparator2, mnuMove, mnuLink, toolStripSeparatorGotoOriginal, mnuGotoOriginal });
            contextMenu.Name = "contextMenu";
            contextMenu.Size = new System.Drawing.Size(232, 270);
            contextMenu.Opening += contextMenu_Opening;
            // 
            // mnuNewFolder
            // 
            mnuNewFolder.Name = "mnuNewFolder";
            mnuNewFolder.Size = new System.Drawing.Size(231, 22);
            mnuNewFolder.Text = "Modulgruppe hinzufügen";
            mnuNewFolder.Click += mnuNewFolder_Click;
            // 
            // mnuNewElement
            // 
            mnuNewElement.Name = "mnuNewElement";
            mnuNewElement.Size = new System.Drawing.Size(231, 22);
            mnuNewElement.Text = "Modul hinzufügen";
            mnuNewElement.Click += btnNewElement_Click;
            // 
            // mnuDelete
            // 
            mnuDelete.Name = "mnuDelete";
            mnuDelete.Size = new System.Drawing.Size(231, 22);
            mnuDelete.Text = "Element löschen";
            mnuDelete.Click += btnDelete_Click;
            // 
            // mnuDeleteWholeModul
            // 
            mnuDeleteWholeModul.Name = "mnuDeleteWholeModul";
            mnuDeleteWholeModul.Size = new System.Drawing.Size(231, 22);
            mnuDeleteWholeModul.Text = "Modul komplett löschen";
            mnuDeleteWholeModul.Click += mnuDeleteWholeModul_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuExport
            // 
            mnuExport.Name = "mnuExport";
            mnuExport.Size = new System.Drawing.Size(231, 22);
            mnuExport.Text = "Module exportieren";
            mnuExport.Click += mnuExport_Click;
            // 
            // mnuImport
            // 
            mnuImport.Name = "mnuImport";
            mnuImport.Size = new System.Drawing.Size(231, 22);
            mnuImport.Text = "Module importieren";
            mnuImport.Click += mnuImport_Click;
            // 
            // toolStripSeparatorCopyDrivingRights
            // 
            toolStripSeparatorCopyDrivingRights.Name = "toolStripSeparatorCopyDrivingRights";
            toolStripSeparatorCopyDrivingRights.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuCopyDrivingRights
            // 
            mnuCopyDrivingRights.Enabled = false;
            mnuCopyDrivingRights.Name = "mnuCopyDrivingRights";
            mnuCopyDrivingRights.Size = new System.Drawing.Size(231, 22);
            mnuCopyDrivingRights.Text = "Fahrberechtigungen kopieren";
            mnuCopyDrivingRights.Click += mnuCopyDrivingRights_Click;
            // 
            // mnuPasteDriving
            // 
            mnuPasteDriving.Enabled = false;
            mnuPasteDriving.Name = "mnuPasteDriving";
            mnuPasteDriving.Size = new System.Drawing.Size(231, 22);
            mnuPasteDriving.Text = "Fahrberechtigungen einfügen";
            mnuPasteDriving.Click += mnuPasteDriving_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuMove
            // 
            mnuMove.Name = "mnuMove";
            mnuMove.Size = new System.Drawing.Size(231, 22);
            mnuMove.Text = "Verschieben";
            mnuMove.DropDownOpening += newMnuMoveItem_DropDownOpening;
            // 
            // mnuLink
            // 
            mnuLink.Name = "mnuLink";
            mnuLink.Size = new System.Drawing.Size(231, 22);
            mnuLink.Text = "Verknüpfung erstellen";
            mnuLink.DropDownOpening += newMnuLinkItem_DropDownOpening;
            // 
            // toolStripSeparatorGotoOriginal
            // 
            toolStripSeparatorGotoOriginal.Name = "toolStripSeparatorGotoOriginal";
            toolStripSeparatorGotoOriginal.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuGotoOriginal
            // 
            mnuGotoOriginal.Name = "mnuGotoOriginal";
            mnuGotoOriginal.Size = new System.Drawing.Size(231, 22);
            mnuGotoOriginal.Text = "Verknüpfte Module";
            // 
            // tmrRefresh
            // 
            tmrRefresh.Interval = 1;
            tmrRefresh.Tick += tmrRefresh_Tick;
            // 
            // tmrEnsureSelectedVisible
            // 
            tmrEnsureSelectedVisible.Interval = 10;
            tmrEnsureSelectedVisible.Tick += tmrEnsureSelectedVisible_Tick;
            // 
            // tmrRefreshNeededBlink
            // 
            tmrRefreshNeededBlink.Interval = 500;
            tmrRefreshNeededBlink.Tick += tmrRefreshNeededBlink_Tick;
            // 
            // tmrNotifyRefreshData
            // 
            tmrNotifyRefreshData.Interval = 1;
            tmrNotifyRefreshData.Tick += tmrNotifyRefreshData_Tick;
            // 
            // tableFilter
            // 
            tableFilter.AutoSize = true;
            tableFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableFilter.BackColor = System.Drawing.Color.PaleTurquoise;
            tableFilter.ColumnCount = 2;
            tableFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableFilter.Controls.Add(panel1, 0, 1);
            tableFilter.Controls.Add(lblFiltered, 0, 0);
            tableFilter.Controls.Add(btnFilterClear, 1, 0);
            tableFilter.Dock = System.Windows.Forms.DockStyle.Top;
            tableFilter.Location = new System.Drawing.Point(0, 27);
            tableFilter.Name = "tableFilter";
            tableFilter.RowCount = 2;
            tableFilter.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableFilter.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableFilter.Size = new System.Drawing.Size(364, 27);
            tableFilter.TabIndex = 4;
            tableFilter.Visible = false;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            tableFilter.SetColumnSpan(panel1, 2);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 26);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(364, 1);
            panel1.TabIndex = 6;
            // 
            // lblFiltered
            // 
            lblFiltered.AutoEllipsis = true;
            lblFiltered.Dock = System.Windows.Forms.DockStyle.Fill;
            lblFiltered.Location = new System.Drawing.Point(3, 0);
            lblFiltered.Name = "lblFiltered";
            lblFiltered.Size = new System.Drawing.Size(332, 26);
            lblFiltered.TabIndex = 0;
            lblFiltered.Text = "~Gefiltert nach Stammdaten";
            lblFiltered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblFiltered.Click += btnFilter_Click;
            // 
            // btnFilterClear
            // 
            btnFilterClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnFilterClear.BackgroundImage = global::MEKM3.Properties.Resources.ButtonX;
            btnFilterClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnFilterClear.Location = new System.Drawing.Point(339, 1);
            btnFilterClear.Margin = new System.Windows.Forms.Padding(1);
            btnFilterClear.Name = "btnFilterClear";
            btnFilterClear.Size = new System.Drawing.Size(24, 24);
            btnFilterClear.TabIndex = 1;
            btnFilterClear.UseVisualStyleBackColor = true;
            btnFilterClear.Click += btnFilterClear_Click;
            // 
            // panelLine1
            // 
            panelLine1.BackColor = System.Drawing.SystemColors.WindowFrame;
            panelLine1.Dock = System.Windows.Forms.DockStyle.Top;
            panelLine1.Location = new System.Drawing.Point(0, 26);
            panelLine1.Name = "panelLine1";
            panelLine1.Size = new System.Drawing.Size(364, 1);
            panelLine1.TabIndex = 5;
            // 
            // panelPadding
            // 
            panelPadding.Dock = System.Windows.Forms.DockStyle.Top;
            panelPadding.Location = new System.Drawing.Point(0, 54);
            panelPadding.Name = "panelPadding";
            panelPadding.Size = new System.Drawing.Size(364, 6);
            panelPadding.TabIndex = 6;
            // 
            // tmrRemoveNodeToolTip
            // 
            tmrRemoveNodeToolTip.Interval = 5000;
            tmrRemoveNodeToolTip.Tick += tmrRemoveNodeToolTip_Tick;
            // 
            // toolTipCopyPaste
            // 
            toolTipCopyPaste.AutoPopDelay = 3000;
            toolTipCopyPaste.InitialDelay = 500;
            toolTipCopyPaste.IsBalloon = true;
            toolTipCopyPaste.ReshowDelay = 2500;
            // 
            // btnNewFolder
            // 
            btnNewFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnNewFolder.Image = global::MEKM3.Properties.Resources.Icon16;
            btnNewFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnNewFolder.Name = "btnNewFolder";
            btnNewFolder.Size = new System.Drawing.Size(23, 20);
            btnNewFolder.Text = "toolStripButton1";
            btnNewFolder.ToolTipText = "~Modulgruppe hinzufügen";
            btnNewFolder.Click += btnNewFolder_Click;
            btnNewFolder.MouseEnter += btnNewFolder_MouseEnter;
            btnNewFolder.MouseLeave += btnNewFolder_MouseLeave;
            // 
            // btnNewElement
            // 
            btnNewElement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnNewElement.Image = global::MEKM3.Properties.Resources.Icon16;
            btnNewElement.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnNewElement.Name = "btnNewElement";
            btnNewElement.Size = new System.Drawing.Size(23, 20);
            btnNewElement.Text = "toolStripButton2";
            btnNewElement.ToolTipText = "~Modul hinzufügen";
            btnNewElement.Click += btnNewElement_Click;
            // 
            // btnImport
            // 
            btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnImport.Image = (System.Drawing.Image)resources.GetObject("btnImport.Image");
            btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnImport.Name = "btnImport";
            btnImport.Size = new System.Drawing.Size(23, 20);
            btnImport.Text = "~toolStripButton1";
            btnImport.ToolTipText = "~Module aus Textdatei importieren";
            btnImport.Click += btnImport_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(23, 20);
            btnDelete.Text = "toolStripButton3";
            btnDelete.ToolTipText = "~Element löschen";
            btnDelete.Click += btnDelete_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(23, 20);
            btnRefresh.Click += btnRefresh_Click;
            // 
            // btnKpi
            // 
            btnKpi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnKpi.Image = (System.Drawing.Image)resources.GetObject("btnKpi.Image");
            btnKpi.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnKpi.Name = "btnKpi";
            btnKpi.Size = new System.Drawing.Size(23, 20);
            btnKpi.Text = "KPI anzeigen/verbergen";
            btnKpi.Click += btnKpi_Click;
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = global::MEKM3.Properties.Resources.Filter;
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 20);
            btnFilter.Text = "nach Stammdaten Filtern...";
            btnFilter.ToolTipText = "~nach Stammdaten Filtern...";
            btnFilter.Click += btnFilter_Click;
            // 
            // btnSearch
            // 
            btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearch.Image = global::MEKM3.Properties.Resources.Search;
            btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(23, 20);
            btnSearch.Text = "Suchen...";
            btnSearch.ToolTipText = "~Suchen...";
            btnSearch.Click += btnSearch_Click;
            // 
            // btnSearchPrev
            // 
            btnSearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearchPrev.Image = global::MEKM3.Properties.Resources.SearchPrev;
            btnSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearchPrev.Name = "btnSearchPrev";
            btnSearchPrev.Size = new System.Drawing.Size(23, 20);
            btnSearchPrev.Text = "Rückwärts suchen...";
            btnSearchPrev.ToolTipText = "~Rückwärts suchen...";
            btnSearchPrev.Visible = false;
            btnSearchPrev.Click += btnSearchPrev_Click;
            // 
            // btnSearchNext
            // 
            btnSearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearchNext.Image = global::MEKM3.Properties.Resources.SearchNext;
            btnSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearchNext.Name = "btnSearchNext";
            btnSearchNext.Size = new System.Drawing.Size(23, 20);
            btnSearchNext.Text = "Weitersuchen...";
            btnSearchNext.ToolTipText = "~Weitersuchen...";
            btnSearchNext.Visible = false;
            btnSearchNext.Click += btnSearchNext_Click;
            // 
            // btnSearchExit
            // 
            btnSearchExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearchExit.Image = global::MEKM3.Properties.Resources.SearchExit;
            btnSearchExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearchExit.Name = "btnSearchExit";
            btnSearchExit.Size = new System.Drawing.Size(23, 20);
            btnSearchExit.Text = "~toolStripButton1";
            btnSearchExit.ToolTipText = "~Suche beenden";
            btnSearchExit.Visible = false;
            btnSearchExit.Click += btnSearchExit_Click;
            // 
            // tvModules
            // 
            tvModules.AllowDrag = MWControlSuite.DragDropMode.Copy | MWControlSuite.DragDropMode.Move;
            tvModules.AllowDrop = true;
            tvModules.AllowDropFiles = true;
            tvModules.AllowKeyASelectAll = false;
            tvModules.AllowKeyEscapeDeselectAll = false;
            tvModules.AllowKeyF2LabelEditing = false;
            tvModules.AllowNoSelNode = false;
            tvModules.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tvModules.CheckedNodes = (System.Collections.Hashtable)resources.GetObject("tvModules.CheckedNodes");
            tvModules.ContextMenuStrip = contextMenu;
            tvModules.Cursor = System.Windows.Forms.Cursors.Default;
            tvModules.Dock = System.Windows.Forms.DockStyle.Fill;
            tvModules.DragAndDropAllowDropBetweenNodes = false;
            tvModules.DragAndDropGuideBleedBottomRightToEdge = false;
            tvModules.DragAndDropGuideBleedMiddleRightToEdge = false;
            tvModules.DragAndDropGuideBleedNoneRightToEdge = false;
            tvModules.DragAndDropGuideBleedTopRightToEdge = false;
            tvModules.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            tvModules.DropInFreeSpace = false;
            tvModules.ExtendedTemporaryMarkingImage = false;
            tvModules.FullRowSelect = true;
            tvModules.HideSelection = false;
            tvModules.Location = new System.Drawing.Point(0, 60);
            tvModules.Margin = new System.Windows.Forms.Padding(0);
            tvModules.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.None;
            tvModules.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            tvModules.Name = "tvModules";
            tvModules.ReadOnly = false;
            tvModules.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            tvModules.Size = new System.Drawing.Size(364, 563);
            tvModules.TabIndex = 3;
            tvModules.DragComplete += tvModules_DragComplete;
            tvModules.DragFilesComplete += tvModules_DragFilesComplete;
            tvModules.DragStart += tvModules_DragStart;
            tvModules.MultiDragComplete += tvModules_MultiDragComplete;
            tvModules.MayDrop += tvModules_MayDrop;
            tvModules.AfterSelNodeChanged += tvModules_AfterSelNodeChanged;
            tvModules.DragLeave += tvModules_DragLeave;
            tvModules.KeyUp += tvModules_KeyUp;
            tvModules.MouseClick += tvModules_MouseClick;
            // 
            // tmrKpiRefresh
            // 
            tmrKpiRefresh.Interval = 60000;
            tmrKpiRefresh.Tick += tmrKpiRefresh_Tick;
            // 
            // ctrlMainTreeModules
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(tvModules);
            Controls.Add(panelPadding);
            Controls.Add(tableFilter);
            Controls.Add(panelLine1);
            Controls.Add(toolStrip1);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "ctrlMainTreeModules";
            Size = new System.Drawing.Size(364, 623);
            contextMenu.ResumeLayout(false);
            tableFilter.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private RwToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNewFolder;
        private System.Windows.Forms.ToolStripButton btnNewElement;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuNewFolder;
        private System.Windows.Forms.ToolStripMenuItem mnuNewElement;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        /// <summary>
        /// Multi-select tree. Its SelNodes keys are the selected TreeNodes and its values wrap the
        /// same nodes; the handlers here read either side.
        /// </summary>
        private RwTreeViewEx tvModules;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnSearchPrev;
        private System.Windows.Forms.ToolStripButton btnSearchNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuMove;
        private System.Windows.Forms.ToolStripMenuItem mnuLink;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorGotoOriginal;
        private System.Windows.Forms.ToolStripMenuItem mnuGotoOriginal;
        private System.Windows.Forms.Timer tmrEnsureSelectedVisible;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.TableLayoutPanel tableFilter;
        private System.Windows.Forms.Label lblFiltered;
        private System.Windows.Forms.Button btnFilterClear;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripButton btnSearchExit;
        private System.Windows.Forms.ToolStripMenuItem mnuImport;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
        private System.Windows.Forms.Timer tmrNotifyRefreshData;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteWholeModul;
        private System.Windows.Forms.Panel panelLine1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelPadding;
        private System.Windows.Forms.ToolStripMenuItem mnuPasteDriving;
        private System.Windows.Forms.Timer tmrRemoveNodeToolTip;
        private System.Windows.Forms.ToolTip toolTipCopyPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorCopyDrivingRights;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyDrivingRights;
        private System.Windows.Forms.ToolStripButton btnKpi;
        private System.Windows.Forms.Timer tmrKpiRefresh;
    }
}
