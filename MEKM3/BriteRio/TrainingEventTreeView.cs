/*
 * Shows training events in a Windows Forms tree, sorted under the scope groups they belong to. The
 * data is loaded through SQL table adapters, and the control adds a date filter and an
 * expiration-type filter, pruning and coloring by the user's rights, tracking of multi-selection,
 * and a text search. LoadTreeView must run once before anything else: it stores the connection,
 * fills the group and event tables and builds the tree. Refresh later rebuilds everything below
 * the root, either from freshly filled tables or by merging only the rows changed since the stored
 * timestamps. Scope nodes are built first (LoadUserGroups), then events under them
 * (LoadTrainingEvents). The first letter of a node's Name ('0' root, 'R' scope, 'G' group, 'X'
 * event) drives the coloring, selection and search, and each selection change or refresh rebuilds
 * the selected event IDs and their scopes and raises SelectionChanged.
 */
using MEKM3;
using MEKM3.DbIcons;
using static MEKM3.MekmUserSettings;
using ValsaRa;
using MekmSession;
using MekmTranslator;
using MWControlSuite;
using IxleRia.SolreLin;
using IxleRia.RwImageCombos;
using IxleRia.RwTreeViews;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BriteRio.DataSetUsersTableAdapters;

namespace BriteRio
{
    public class TrainingEventTreeView : UserControl, SoftwareRightsAdjustable, ITreeViewSelectNodes
    {
        #region Public Parameters
        /// <summary>
        /// Raised after the selected event IDs and scopes have been rebuilt, so handlers can read
        /// GetSelectedTrainingEvents and GetSelectedScopes straight away.
        /// </summary>
        public new event EventHandler SelectionChanged;
        public event EventHandler<TreeNodeMouseClickEventArgs> NodeDoubleClick;

        /// <summary>
        /// When true, AdjustSubNodes also paints every ancestor of a node without rights in
        /// NoRightsColor.
        /// </summary>
        public bool NoRightsColorForParent
        {
            get { return noRightsColorForParent; }
            set
            {
                // HasUserRightForAllSelectedNodes finds nodes without rights by comparing their
                // ForeColor with noRightsColor, so changing the color settings after nodes are
                // painted would make that comparison miss them. Only the public LoadTreeView
                // overload sets loaded.
                if (this.loaded)
                    throw new ReadOnlyException("Write protected after LoadTreeView");
                noRightsColorForParent = value;
            }
        }
        public Color NoRightsColor
        {
            get { return noRightsColor; }
            set
            {
                if (this.loaded)
                    throw new ReadOnlyException("Write protected after LoadTreeView");
                noRightsColor = value;
            }
        }
        public Color DeletedColor
        {
            get { return deletedColor; }
            set
            {
                if (this.loaded)
                    throw new ReadOnlyException("Write protected after LoadTreeView");
                deletedColor = value;
            }
        }

        /// <summary>
        /// Gives callers direct access to the underlying tree control.
        /// </summary>
        public RwTreeViewExSave tv { get { return tvTrainingEvents; } }
        /// <summary>
        /// Used as a set: key and value are both the ID of a selected training event or deleted
        /// element. It is rebuilt from the tree's selected nodes on each selection change and
        /// refresh.
        /// </summary>
        Dictionary<Guid, Guid> SelectedTrainingEvents = new Dictionary<Guid, Guid>();
        /// <summary>
        /// Distinct ParentScope IDs of the selected training event nodes, rebuilt together with
        /// SelectedTrainingEvents.
        /// </summary>
        List<Guid> SelectedScopes = new List<Guid>();
        #endregion

        #region Privat Parameters
        /// <summary>
        /// Right checked per scope by AdjustSubNodes to decide the text color. The public
        /// LoadTreeView overwrites this default.
        /// </summary>
        ValsaRa.SoftwareUser.ScopeRightNames userRight = ValsaRa.SoftwareUser.ScopeRightNames.UsersView;
        /// <summary>
        /// Right checked by RemoveScopes and LoadUserGroups to decide which scopes and events are
        /// visible at all.
        /// </summary>
        ValsaRa.SoftwareUser.ScopeRightNames ScopeRightView = ValsaRa.SoftwareUser.ScopeRightNames.TrainingEventsView;

        Color noRightsColor = SystemColors.GrayText;
        Color deletedColor = Color.Red;

        SqlConnection Connection;
        /// <summary>
        /// Maps a GroupID to its tree node. Guid.Empty maps to the root. A null value means events
        /// of that scope are hidden: LoadTrainingEvents skips them.
        /// </summary>
        Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

        /// <summary>
        /// Both adapters have ClearBeforeFill off, so FillByTimestamp merges changed rows into the
        /// tables that are already loaded.
        /// </summary>
        DataSetUsersTableAdapters.UserGroupsTableAdapter taUserGroups;
        MEKM3.DataSetMekm3TableAdapters.TrainingEventsTableAdapter taTrainingEvents;
        DataSetUsers.UserGroupsDataTable dtUserGroups;
        DataSetMekm3.TrainingEventsDataTable dtTrainingEvents;

        ValsaRa.MekmDsysConfig dsysConfig;
        /// <summary>
        /// Values returned by GetMaxTimestamp before the last fill. Refresh(false) uses them to
        /// fetch only rows changed since then.
        /// </summary>
        byte[] LastUserGroupTimestamp;
        byte[] LastTrainingEventTimestamp;

        ValsaRa.SoftwareUser actualSoftwareUser;
        bool noRightsColorForParent;
        #endregion

        /// <summary>
        /// Set only at the end of the public LoadTreeView. Until then the filter handlers do
        /// nothing and the color properties can still be written.
        /// </summary>
        bool loaded = false;

        #region Search
        /// <summary>
        /// Stored lowercased, because CompareNode lowercases the node text before comparing.
        /// </summary>
        string searchString = "";
        frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.STARTS;
        #endregion

        #region Constructor and Destructor
        /// <summary>
        /// Sets the sorter before any node is added, so every Nodes.Add places the node in sorted
        /// order.
        /// </summary>
        public TrainingEventTreeView()
        {
            InitializeComponent();

            tvTrainingEvents.TreeViewNodeSorter = new NodeSorter();

            //
            // Toolstrip
            //
            Icons.IconHeight = UserSettings.IconHeight;
            toolStripModules.ImageScalingSize = UserSettings.IconSize;

            // The icon height is assigned first so that the bitmaps built here come out at the
            // configured size.
            btnSearch.Image = Icons.Search.ToBitmap();
            btnSearchNext.Image = Icons.SearchNext.ToBitmap();
            btnSearchPrev.Image = Icons.SearchPrev.ToBitmap();
            btnSearchExit.Image = Icons.SearchExit.ToBitmap();

            btnSearch.ToolTipText = DialogTranslations.Search;
            btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
            btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
            btnSearchExit.ToolTipText = DialogTranslations.SearchExit;
        }

        /// <summary>
        /// The user and right are stored before the tree is built, because RemoveScopes and the
        /// first rights pass inside the private overload already read them. The second rights pass
        /// below runs once events exist, so event nodes under scopes without rights are painted
        /// too.
        /// </summary>
        public void LoadTreeView(string TreeName, SqlConnection Connection, MekmIcons Icons, ValsaRa.MekmDsysConfig DsysConfig, ValsaRa.SoftwareUser.ScopeRightNames UserRight, ValsaRa.SoftwareUser softwareUser)
        {
            userRight = UserRight;
            this.actualSoftwareUser = softwareUser;

            LoadTreeView(TreeName, Connection, Icons, DsysConfig);

            AdjustSoftwareRightsInTree(false);
            loaded = true;
        }

        /// <summary>
        /// Builds the filter controls, the root node and the tables, then the nodes. Groups must be
        /// loaded before events, because LoadTrainingEvents looks up each event's parent in
        /// GroupNodesQuickSearch.
        /// </summary>
        void LoadTreeView(string TreeName, SqlConnection Connection, MekmIcons Icons, ValsaRa.MekmDsysConfig DsysConfig)
        {
            this.Connection = Connection;
            this.dsysConfig = DsysConfig;

            tvTrainingEvents.Name = TreeName;
            tvTrainingEvents.ImageList = Icons.iListIcons;
            // Two pixels above the icon height give each row a little spacing. The filter row gets
            // nine so the image combo fits.
            tvTrainingEvents.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;

            chkByDate.Text = CommonTranslations.TrainingEventSince;
            // Defaults the date filter to one month back from today at midnight. For example, on
            // the 15th of a month, events dated before the 15th of the previous month are hidden
            // while chkByDate is checked.
            dtpByDate.Value = DateTime.Now.Date.AddMonths(-1);

            tableLayoutPanel1.RowStyles[1].Height = Icons.iListIcons.ImageSize.Height + 9;
            tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;

            cmbExpirationDateType.ImageList = Icons.iListIcons;
            // First entry carries Guid.Empty as its value. LoadTrainingEvents treats that value as
            // "no expiration-type filter".
            cmbExpirationDateType.Items.Add(new RwImageComboItem(Guid.Empty, CommonTranslations.TrainingEventViewAllExpirationTypes, MekmGuids.GuidTrainingEventAllExTypes));

            // AlarmName, AlarmGuid and IconID are read as parallel arrays by index. Alarm slots
            // with blank names get no entry.
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]))
                    cmbExpirationDateType.Items.Add(new RwImageComboItem(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmGuid[i], MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i], MekmDatabaseSettings.DatabaseSettins.ExpirationDate.IconID[i]));
            }
            foreach (DataSetDsys.ModulClassesRow row in DsysConfig.ModulClasses)
            {
                cmbExpirationDateType.Items.Add(new RwImageComboItem(row.ID, row.Name, row.Icon));
            }
            // Selecting index 0 raises SelectedIndexChanged, but filter_Changed ignores it because
            // loaded is still false and the adapters do not exist yet.
            cmbExpirationDateType.SelectedIndex = 0;

            TreeNodeCollection TreeNodes = tvTrainingEvents.Nodes;
            // The root's Name is "0:" followed by the empty Guid. Its null Tag is what
            // RemoveScopes maps to Guid.Empty.
            TreeNode TreeNode = TreeNodes.Add("0:" + Guid.Empty, CommonTranslations.TrainingEvents, MekmGuids.GuidTrainingEvent.ToString(), MekmGuids.GuidTrainingEvent.ToString());
            TreeNode.Tag = null;

            taUserGroups = new UserGroupsTableAdapter();
            taTrainingEvents = new MEKM3.DataSetMekm3TableAdapters.TrainingEventsTableAdapter();

            dtUserGroups = new DataSetUsers.UserGroupsDataTable();
            dtTrainingEvents = new DataSetMekm3.TrainingEventsDataTable();

            taUserGroups.ClearBeforeFill = false;
            taTrainingEvents.ClearBeforeFill = false;

            taUserGroups.Connection = Connection;
            taTrainingEvents.Connection = Connection;

            // Timestamps are read before the fill. A row written between the two calls is then
            // fetched again by the next incremental refresh rather than being skipped.
            LastUserGroupTimestamp = taUserGroups.GetMaxTimestamp();
            LastTrainingEventTimestamp = taTrainingEvents.GetMaxTimestamp();

            taUserGroups.Fill(dtUserGroups);
            // Only undeleted events are read here. Incremental fills can still merge in rows
            // flagged IsDeleted, which LoadTrainingEvents skips.
            taTrainingEvents.FillByUndeleted(dtTrainingEvents);

            LoadUserGroups();
            LoadTrainingEvents();

            // Expanding the root shows the first level of scopes.
            TreeNode.Expand();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Passes straight through to the tree. The designer sets MultiPathToParents, and the
        /// NoMulti mode changes which event handler rebuilds the selection.
        /// </summary>
        public MWControlSuite.TreeViewMultiSelect MultiSelect
        {
            get
            {
                return tvTrainingEvents.MultiSelect;
            }

            set
            {
                tvTrainingEvents.MultiSelect = value;
            }
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Rebuilds all nodes below the root while the tree's expand and selection states are saved
        /// and restored around the rebuild. With ReloadAll, both tables are cleared and filled
        /// again. Otherwise only rows changed since the last timestamps are merged in.
        /// </summary>
        public void Refresh(bool ReloadAll)
        {
            if (ReloadAll)
            {
                tvTrainingEvents.SaveCurrentStates();
                tvTrainingEvents.BeginUpdate();

                tvTrainingEvents.Nodes[0].Nodes.Clear();

                // As in LoadTreeView, the high-water marks are taken before the fill.
                LastTrainingEventTimestamp = taTrainingEvents.GetMaxTimestamp();
                LastUserGroupTimestamp = taUserGroups.GetMaxTimestamp();

                dtUserGroups.Clear();
                dtTrainingEvents.Clear();

                taUserGroups.Fill(dtUserGroups);
                taTrainingEvents.FillByUndeleted(dtTrainingEvents);

                LoadUserGroups();
                LoadTrainingEvents();
                tvTrainingEvents.EndUpdate();
                tvTrainingEvents.RestoreCurrentStates();
            }
            else
            {
                tvTrainingEvents.SaveCurrentStates();
                tvTrainingEvents.BeginUpdate();

                if (tvTrainingEvents.Nodes.Count > 0)
                {
                    tvTrainingEvents.Nodes[0].Nodes.Clear();
                }

                // The new mark is read before FillByTimestamp and stored only afterwards, so the
                // fill still uses the previous mark.
                byte[] thistimestamp = taTrainingEvents.GetMaxTimestamp();
                taTrainingEvents.FillByTimestamp(dtTrainingEvents, LastTrainingEventTimestamp);
                LastTrainingEventTimestamp = thistimestamp;

                byte[] userGroupur = taUserGroups.GetMaxTimestamp();
                // Merging changed rows cannot remove groups that no longer exist in the database.
                // If the local table holds more rows than the database count before or after the
                // fill, the table is cleared and filled completely. For example, 10 local rows
                // against a count of 9 triggers a full reload.
                int countB4 = taUserGroups.GetCount().Value;
                taUserGroups.FillByTimestamp(dtUserGroups, LastUserGroupTimestamp);
                int countAfter = taUserGroups.GetCount().Value;
                if (countB4 < dtUserGroups.Rows.Count || countAfter < dtUserGroups.Rows.Count)
                {
                    dtUserGroups.Clear();
                    taUserGroups.Fill(dtUserGroups);
                }
                LastUserGroupTimestamp = userGroupur;

                LoadUserGroups();
                LoadTrainingEvents();
                tvTrainingEvents.EndUpdate();
                tvTrainingEvents.RestoreCurrentStates();
            }
            // Runs without unlock, so only nodes without rights are recolored.
            AdjustSoftwareRightsInTree();

            // The old selected node objects were discarded with the rebuild, so the ID sets are
            // rebuilt from whatever nodes RestoreCurrentStates selected.
            SelectedTrainingEvents.Clear();
            SelectedScopes.Clear();
            foreach (TreeNode node in tvTrainingEvents.SelNodes.Keys)
            {
                AddNodeAndSubNodes(node);
            }
            OnSelectionChanged();
        }

        /// <summary>
        /// Wired to the combo's SelectedIndexChanged and the checkbox's CheckedChanged. Before
        /// loading completes the adapters may still be null, so the handler does nothing until
        /// then.
        /// </summary>
        private void filter_Changed(object sender, EventArgs e)
        {
            if (this.loaded)
                this.Refresh(false);
        }
        /// <summary>
        /// Reacts only when date editing ends, not on every value change.
        /// </summary>
        private void filterDate_EditEnd(object sender, CancelEventArgs e)
        {
            if (this.loaded)
                this.Refresh(false);
        }

        /// <summary>
        /// Also true for the ID of a selected deleted-element node, because both kinds share the
        /// dictionary.
        /// </summary>
        public bool IsUserSelected(Guid TrainingEventID)
        {
            return SelectedTrainingEvents.ContainsKey(TrainingEventID);
        }

        public bool IsAllSelected()
        {
            // Deleted rows are excluded from the count, because incremental fills can merge them
            // into the table. The comparison is >= because selected deleted-element IDs also
            // count.
            return SelectedTrainingEvents.Count >= dtTrainingEvents.Select("IsDeleted='false'").Length;
        }

        /// <summary>
        /// Returns false as soon as a selected node is painted in the no-rights color, or a scope
        /// below a selected scope or the root is. It relies on the coloring done by
        /// AdjustSoftwareRightsInTree.
        /// </summary>
        public bool HasUserRightForAllSelectedNodes()
        {
            foreach (MWTreeNodeWrapper selNode in tvTrainingEvents.SelNodes.Values)
            {
                if (selNode.ForeColor == noRightsColor)
                {
                    return false;
                }
                if (!HasUserRightForAllSelectedSubScopes(selNode.Node))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Überprüft ob dem Benutzer auch Rechte in Scopes zugewiesen sind
        /// </summary>
        /// <param name="node">Rekursiv überprüft wird der "node" und seine SubScopes (keine Gruppen!)</param>
        private bool HasUserRightForAllSelectedSubScopes(TreeNode node)
        {
            // Only the root and scope nodes are descended into. The color of group and event
            // children is checked, but their own children are not.
            if (node.Name.StartsWith("R:") || node.Name.StartsWith("0:"))
            {
                foreach (TreeNode subnode in node.Nodes)
                {
                    if (subnode.ForeColor == noRightsColor)
                    {
                        return false;
                    }
                    if (!HasUserRightForAllSelectedSubScopes(subnode))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads and writes the tree's background color.
        /// </summary>
        public Color TreeBackColor
        {
            get
            {
                return tv.BackColor;
            }
            set { tv.BackColor = value; }
        }

        public int GetSelectedCount()
        {
            return SelectedTrainingEvents.Count;
        }

        /// <summary>
        /// Returns a copy of the keys, so later selection changes do not alter the array.
        /// </summary>
        public Guid[] GetSelectedTrainingEvents()
        {
            var itemids = new Guid[SelectedTrainingEvents.Count];
            SelectedTrainingEvents.Keys.CopyTo(itemids, 0);
            return itemids;
        }

        /// <summary>
        /// Returns the live list, not a copy: it is cleared and refilled on the next selection
        /// change or refresh.
        /// </summary>
        public List<Guid> GetSelectedScopes()
        {
            return this.SelectedScopes;
        }

        /// <summary>
        /// Returns the whole backing table. It includes rows hidden by the filters and may include
        /// deleted rows.
        /// </summary>
        public DataSetMekm3.TrainingEventsDataTable GetAllTrainingEvents()
        {
            return dtTrainingEvents;
        }

        /// <summary>
        /// Selects the root as the single selection and expands it.
        /// </summary>
        public void SelectRootNode()
        {
            if (tvTrainingEvents.Nodes.Count > 0)
            {
                tvTrainingEvents.SelectSingleNode(tvTrainingEvents.Nodes[0], true);
                tvTrainingEvents.Nodes[0].Expand();
            }
        }

        public IEnumerable<string> GetSelectedIDs()
        {
            // für externe Funktionen
            return GetSelectedNodes();
        }
        /// <summary>
        /// Liefert die NodeKeys die momentan mit Strg selektiert sind
        /// </summary>
        public IEnumerable<string> GetSelectedNodes()
        {
            // Names carry the kind prefix and ID, such as "X:" plus the event's Guid, so they can
            // be passed back to SelectNodes.
            var ret = new List<string>();
            foreach (TreeNode node in tvTrainingEvents.SelNodes.Keys)
            {
                ret.Add(node.Name);
            }
            return ret;
        }

        public Guid SelectedMainGroup
        {
            // Always throws; training events have no main group.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Selects each named node found anywhere in the tree, adding it to the selection. Names
        /// that are not found are skipped.
        /// </summary>
        public void SelectNodes(IEnumerable<string> SelectedNodeNames)
        {
            if (tvTrainingEvents.Nodes.Count > 0)
            {
                TreeNode LastFoundNode = null;
                int FoundCount = 0; // Wenn nur ein Knoten ausgewählt werden soll, soll dieser auch expanded werden

                // FoundCount counts requested names, not matches. So only a request for exactly
                // one name expands its node: ["R:…"] expands that scope, while two names expand
                // neither of them.
                foreach (string nodeName in SelectedNodeNames)
                {
                    FoundCount++;
                    var foundNodes = tvTrainingEvents.Nodes.Find(nodeName, true);
                    if (foundNodes.Length > 0)
                    {
                        tvTrainingEvents.SelectNode(foundNodes[0], true);
                        LastFoundNode = foundNodes[0];
                    }
                }
                if (FoundCount == 1 && LastFoundNode != null)
                {
                    LastFoundNode.Expand();
                }
                // The root is expanded in every case where the tree has nodes.
                tvTrainingEvents.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// The session receives every selected ID, including IDs of deleted-element nodes.
        /// </summary>
        public Session CreateSession()
        {
            Session session = new Session(Connection);
            session.AddItemIDs(SelectedTrainingEvents.Keys);
            return session;
        }
        #endregion

        #region Privat Functions
        /// <summary>
        /// Resets the lookup to the root only and adds the scope nodes. It colors them with unlock
        /// before any events exist, then prunes scopes the user may not view.
        /// </summary>
        private void LoadUserGroups()
        {
            GroupNodesQuickSearch.Clear();
            GroupNodesQuickSearch.Add(Guid.Empty, tvTrainingEvents.Nodes[0]);
            LoadUserGroups(true);
            AdjustSoftwareRightsInTree(true);

            RemoveScopes(tvTrainingEvents.Nodes[0]);
        }

        private void RemoveScopes(TreeNode node)
        {
            // Only the root and scope nodes are handled. Children are visited from last to first,
            // so removing a child does not shift the indices still to be visited.
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                {
                    RemoveScopes(node.Nodes[i]);
                }

                // The root has a null Tag, so it is checked against Guid.Empty.
                var guid = node.Tag == null ? Guid.Empty : (node.Tag as DataSetUsers.UserGroupsRow).GroupID;

                // Without a user nothing is pruned.
                if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(ScopeRightView, guid))
                {
                    // A scope without the view right is removed only once its pruned children
                    // leave it empty. A scope with visible sub-scopes stays in place as a path to
                    // them.
                    if (node.Nodes.Count == 0 && node.Name[0] == 'R')
                    {
                        node.Remove();
                    }
                    // A null entry makes LoadTrainingEvents skip events placed directly in this
                    // scope, even when the node itself stays.
                    GroupNodesQuickSearch[guid] = null;
                }
            }
        }

        /// <summary>
        /// Builds group nodes from the user-group rows in table order, then reattaches top-level
        /// nodes whose parent appeared later in the table. With ScopesOnly only scope rows become
        /// "R:" nodes; otherwise only non-scope rows become "G:" nodes.
        /// </summary>
        private void LoadUserGroups(bool ScopesOnly)
        {
            TreeNode ParentNode, groupNode;
            foreach (DataSetUsers.UserGroupsRow row in dtUserGroups.Rows)
            {
                // Rows not flagged IsUserGroup get no node.
                if (row.IsUserGroup)
                {
                    // A parent not seen yet falls back to the root. For example, if scope B
                    // (parent A) comes before A in the table, B is first added under the root and
                    // is moved under A in the pass below.
                    if (!GroupNodesQuickSearch.TryGetValue(row.Parent, out ParentNode))
                        ParentNode = tvTrainingEvents.Nodes[0];
                    if (ScopesOnly)
                    {
                        if (row.IsScope)
                            groupNode = ParentNode.Nodes.Add("R:" + row.GroupID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
                        else
                            continue;
                    }
                    else // no scopes
                    {
                        if (row.IsScope)
                            continue;

                        // A null parent means that parent is hidden, so the group is recorded as
                        // hidden too and gets no node.
                        if (ParentNode == null)
                        {
                            GroupNodesQuickSearch.Add(row.GroupID, null);
                            continue;
                        }
                        groupNode = ParentNode.Nodes.Add("G:" + row.GroupID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
                    }
                    groupNode.Tag = row;
                    GroupNodesQuickSearch.Add(row.GroupID, groupNode);
                }
            }
            // Walks the root's children from last to first, because nodes are removed from this
            // collection inside the loop.
            for (int i = tvTrainingEvents.Nodes[0].Nodes.Count - 1; i >= 0; i--)
            {
                var testNode = tvTrainingEvents.Nodes[0].Nodes[i];
                var test = testNode.Tag as DataSetUsers.UserGroupsRow;
                if (test != null && test.Parent != Guid.Empty)
                {
                    if (GroupNodesQuickSearch.TryGetValue(test.Parent, out ParentNode))
                    {
                        // Prüfung auf Zirkelbezug
                        TreeNode circelTestNode = ParentNode;
                        // Walks up from the intended parent. If the node being moved is one of its
                        // ancestors, moving it would create a cycle, so the row's Parent is reset
                        // to Guid.Empty and the node stays under the root. This changes the
                        // DataRow itself.
                        while (circelTestNode != null)
                        {
                            if (circelTestNode == testNode)
                            {
                                test.Parent = Guid.Empty;
                                break;
                            }
                            circelTestNode = circelTestNode.Parent;
                        }

                        if (test.Parent != Guid.Empty)
                        {
                            // The node is removed before it is added under its real parent,
                            // because a TreeNode can belong to only one collection.
                            testNode.Remove();
                            if (ParentNode != null)
                                ParentNode.Nodes.Add(testNode);
                        }
                    }
                    else if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(ScopeRightView))
                        test.Parent = Guid.Empty; // Test Bereich kein Bezugsbereich => auf "AlleScopes" schieben
                    else
                        testNode.Remove();
                }
            }
        }

        /// <summary>
        /// Marks a node invalid by prefixing "X" to its image key, then marks each ancestor the
        /// same way. It stops at the first node already marked, on the assumption that its
        /// ancestors are marked as well.
        /// </summary>
        private void SetGroupInvalid(TreeNode group)
        {
            if (group == null)
                return;
            if (!group.ImageKey.StartsWith("X"))
            {
                string newKey = "X" + group.ImageKey;
                tvTrainingEvents.ChangeImageKeys(group, newKey, newKey);
                SetGroupInvalid(group.Parent);
            }
        }

        /// <summary>
        /// Clears the "X" prefix only when no direct child is still marked, then repeats the check
        /// on the parent. A single marked sibling therefore keeps the whole chain above it marked.
        /// </summary>
        private void SetGroupValid(TreeNode group)
        {
            if (group == null)
                return;
            foreach (var node in group.Nodes)
            {
                if ((node as TreeNode).ImageKey.StartsWith("X"))
                    return;
            }
            if (group.ImageKey.StartsWith("X"))
            {
                string NotInvalidImageKey = group.ImageKey.Substring(1);
                tvTrainingEvents.ChangeImageKeys(group, NotInvalidImageKey, NotInvalidImageKey);
            }
            SetGroupValid(group.Parent);
        }

        /// <summary>
        /// Adds one "X:" node per event row that passes the deletion, date and expiration-type
        /// filters. Each node goes under the scope node of its ParentScope.
        /// </summary>
        private void LoadTrainingEvents()
        {
            TreeNode ParentNode;
            foreach (DataSetMekm3.TrainingEventsRow row in dtTrainingEvents)
            {
                if (row.IsDeleted)
                    continue;
                // Events dated before the picker value are hidden. An event on exactly that date
                // stays.
                if (chkByDate.Checked && row.TrainingEventDate < dtpByDate.Value)
                    continue;
                // Guid.Empty is the "all expiration types" entry added first in LoadTreeView.
                var TE_Guid = (Guid)cmbExpirationDateType.SelectedValue;
                if (TE_Guid != Guid.Empty && !row.ExpirationType.Equals(TE_Guid))
                    continue;

                // An event whose ParentScope has no entry at all goes under the root. One whose
                // entry RemoveScopes or LoadUserGroups set to null is skipped.
                if (!GroupNodesQuickSearch.TryGetValue(row.ParentScope, out ParentNode))
                {
                    ParentNode = tvTrainingEvents.Nodes[0];
                }
                if (ParentNode == null)
                    continue;
                // The Tag keeps the data row, so AddNodeAndSubNodes can read its ID and
                // ParentScope.
                TreeNode TrainingEventNode = ParentNode.Nodes.Add("X:" + row.TrainingEventID.ToString(), row.TrainingEventName, MekmGuids.GuidTrainingEvent.ToString(), MekmGuids.GuidTrainingEvent.ToString());
                TrainingEventNode.Tag = row;
            }
        }

        /// <summary>
        /// Raises SelectionChanged with empty event arguments when handlers are attached.
        /// </summary>
        protected virtual void OnSelectionChanged()
        {
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }
        protected virtual void OnNodeDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            if (NodeDoubleClick != null)
                NodeDoubleClick(this, e);
        }

        /// <summary>
        /// Only in single-select mode. In the multi-select modes AfterSelNodeChanged does the same
        /// rebuild.
        /// </summary>
        private void tvUsers_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Event wird doppelt geschickt, bei Multiselekt muss zuweisung im tvUsers_AfterSelNodeChanged geschehen
            if (this.MultiSelect == MWControlSuite.TreeViewMultiSelect.NoMulti)
            {
                SelectedTrainingEvents.Clear();
                SelectedScopes.Clear();
                foreach (TreeNode node in tvTrainingEvents.SelNodes.Keys)
                {
                    AddNodeAndSubNodes(node);
                }
                OnSelectionChanged();
            }
        }
        
        /// <summary>
        /// Rebuilds the selected IDs and scopes from every currently selected node, then notifies
        /// listeners.
        /// </summary>
        private void tvUsers_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
        {
            SelectedTrainingEvents.Clear();
            SelectedScopes.Clear();
            foreach (TreeNode node in tvTrainingEvents.SelNodes.Keys)
            {
                AddNodeAndSubNodes(node);
            }
            OnSelectionChanged();
        }

        /// <summary>
        /// Forwards the tree's double-click to NodeDoubleClick with the original arguments.
        /// </summary>
        private void tvUsers_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            OnNodeDoubleClick(e);
        }

        /// <summary>
        /// Selecting a root, scope or group node selects every event beneath it, at any depth.
        /// Nodes named with "D" add the ID of a deleted-element row. Any other node is read as a
        /// training event row.
        /// </summary>
        private void AddNodeAndSubNodes(TreeNode node)
        {
            if (node.Name[0] == 'G' || node.Name[0] == 'R' || node.Name[0] == '0')
            {
                foreach (var subnode in node.Nodes)
                {
                    AddNodeAndSubNodes((TreeNode)subnode);
                }
            }
            else if (node.Name[0] == 'D')
            {
                var row = (DataSetUsers.DtDeletedElementsRow)node.Tag;
                SelectedTrainingEvents[row.ID] = row.ID;
            }
            else
            {
                // A node with any other prefix whose Tag is not a TrainingEventsRow would throw on
                // this cast.
                var row = (DataSetMekm3.TrainingEventsRow)node.Tag;
                SelectedTrainingEvents[row.TrainingEventID] = row.TrainingEventID;
                if (!SelectedScopes.Contains(row.ParentScope))
                    SelectedScopes.Add(row.ParentScope); // soll nur spaeter Doppelt vorkommen, wird eh nur fuer bei der Objektzuweisung benoetigt.
            }
        }

        #region QuickSearch
        /// <summary>
        /// Opens the search dialog. On OK it shows the next, previous and stop buttons and starts a
        /// forward search from the current selection.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (tvTrainingEvents.Nodes.Count == 0)
                return;
            using (frmGetSearchValue dlg = new frmGetSearchValue(DialogTranslations.SearchTrainingEvent, searchString, frmGetSearchValue.SearchOrigins.DatenbankssytemDsys))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    btnSearchNext.Visible = true;
                    btnSearchPrev.Visible = true;
                    btnSearchExit.Visible = true;
                    // Lowercased once here, matching the lowercased node text in CompareNode.
                    searchString = dlg.SearchString.ToLower();
                    searchType = dlg.SearchType;

                    btnSearchNext_Click(null, null);
                }
            }
        }
        /// <summary>
        /// Expands the direct parent so the hit is visible, then makes it the single selection. The
        /// caller must never pass the root, which has no parent.
        /// </summary>
        private TreeNode ShowNode(TreeNode node)
        {
            if (!node.Parent.IsExpanded)
                node.Parent.Expand();
            tvTrainingEvents.SelectSingleNode(node, true);
            return node;
        }

        /// <summary>
        /// Case-insensitive match by both sides being lowercased. Any search type other than the
        /// three handled matches nothing.
        /// </summary>
        private bool CompareNode(TreeNode node)
        {
            switch (searchType)
            {
                case frmGetSearchValue.SearchTypes.STARTS:
                    return node.Text.ToLower().StartsWith(searchString);
                case frmGetSearchValue.SearchTypes.ENDS:
                    return node.Text.ToLower().EndsWith(searchString);
                case frmGetSearchValue.SearchTypes.LIKE:
                    return node.Text.ToLower().Contains(searchString);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Pre-order successor in the whole tree, including children of collapsed nodes: first
        /// child, else next sibling, else the next sibling of the nearest ancestor that has one.
        /// Returns null after the last node.
        /// </summary>
        private TreeNode GetNextNode(TreeNode node)
        {
            // Existieren von Kindern
            if (node.Nodes.Count > 0)
            {
                return node.Nodes[0];
            }
            // eigener Knoten hat Nachfolger
            if (node.NextNode != null)
            {
                return node.NextNode;
            }
            // kein Knoten vorhanden, deshalb Eltern holen bis einer einen neuen Knoten hat
            do
            {
                node = node.Parent;
            } while (node != null && node.NextNode == null);
            if (node == null)
                return null;
            return node.NextNode;
        }

        /// <summary>
        /// Steps forward until a node matches. The start node itself is never tested, and the root
        /// and names starting with 'M' are skipped.
        /// </summary>
        private TreeNode ShowNextNode(TreeNode node)
        {
            do
            {
                node = GetNextNode(node);
                if (node != null && node.Name[0] != 'M' && node.Name[0] != '0' && CompareNode(node))
                    return ShowNode(node);
            } while (node != null);
            return null;
        }
        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            // With no selection the search starts at the root.
            TreeNode start = tvTrainingEvents.SelNode ?? tvTrainingEvents.Nodes[0];
            TreeNode found = ShowNextNode(start);
            if (found == null)
            {
                // After the end is reached and the user confirms, the search restarts from the
                // root. If that also finds nothing, the search buttons are hidden.
                if (MEKM3.frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchEndReached) == DialogResult.Yes)
                {
                    found = ShowNextNode(tvTrainingEvents.Nodes[0]);
                    if (found == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSearchExit.Visible = false;
                        MEKM3.frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Pre-order predecessor: the deepest last descendant of the previous sibling, else the
        /// parent. Returns null once the root is passed.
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

        /// <summary>
        /// Mirror of ShowNextNode, stepping backwards with the same skip rules.
        /// </summary>
        private TreeNode ShowPrevNode(TreeNode node)
        {
            do
            {
                node = GetPrevNode(node);
                if (node != null && node.Name[0] != 'M' && node.Name[0] != '0' && CompareNode(node))
                    return ShowNode(node);
            } while (node != null);
            return null;
        }
        private void btnSearchPrev_Click(object sender, EventArgs e)
        {
            TreeNode start = tvTrainingEvents.SelNode ?? tvTrainingEvents.Nodes[0];
            TreeNode found = ShowPrevNode(start);
            if (found == null)
            {
                if (MEKM3.frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchBeginReached) == DialogResult.Yes)
                {
                    // Wrapping restarts at the last node in pre-order, the deepest last descendant
                    // of the root. That node is tested directly, because ShowPrevNode steps away
                    // before comparing. The Parent check avoids showing the root when the tree
                    // holds nothing else.
                    found = tvTrainingEvents.Nodes[0];
                    while (found.Nodes.Count > 0)
                    {
                        found = found.Nodes[found.Nodes.Count - 1];
                    }
                    if (found.Parent != null && CompareNode(found))
                        ShowNode(found);
                    else
                        found = ShowPrevNode(found);
                    if (found == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSearchExit.Visible = false;
                        MEKM3.frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Only hides the buttons. The stored search string stays for the next dialog.
        /// </summary>
        private void btnSearchExit_Click(object sender, EventArgs e)
        {
            btnSearchNext.Visible = false;
            btnSearchPrev.Visible = false;
            btnSearchExit.Visible = false;
        }
        #endregion

        #region SoftwareRightsAdjustable-Member
        /// <summary>
        /// Swapping the user triggers an incremental refresh. The refresh rebuilds the nodes, so
        /// pruning and coloring are applied again for the new user.
        /// </summary>
        public void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            this.actualSoftwareUser = softwareUser;
            this.Refresh(false);
            // Implementierung der SoftwareRightsAdjustable-Schnittstelle
        }

        /// <summary>
        /// Aktuell besteht die Funktionalitätät die Farben des Textes wenn der Benutzer in den Scope keine Berechtigung hat, zu deaktivieren.
        /// </summary>
        /// <param name="unlock">Nur für das initialisieren des Baumes notwendig</param>
        private void AdjustSoftwareRightsInTree(bool unlock = false)
        {
            // Without a user, or for an admin, every node is painted in the normal text color and
            // no rights are checked.
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                EnableAllNodes(tvTrainingEvents.Nodes[0]);
                return;
            }
            // The root's right is checked against Guid.Empty, and each scope below is checked
            // against its own GroupID.
            AdjustSubNodes(tvTrainingEvents.Nodes[0], actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(userRight, Guid.Empty), unlock);
        }

        /// <summary>
        /// Rekursive Funktion
        /// </summary>
        /// <param name="groupnode">Dieser Knoten und alle Subknoten bekommen die Farbe je nach Berechtigungen für diesen Knoten</param>
        /// <param name="hasRight">Berechtigungen für Knoten und unten</param>
        /// <param name="unlock">Nur für das initialisieren des Baumes notwendig</param>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight, bool unlock)
        {
            // A node with the right is recolored only when unlock is set. Without unlock, a node
            // painted gray earlier keeps that color.
            if (hasRight)
            {
                if (unlock)
                {
                    tvTrainingEvents.ChangeForeColor(groupnode, SystemColors.ControlText);
                }
            }
            else
            {
                tvTrainingEvents.ChangeForeColor(groupnode, noRightsColor);
                // Climbs to the root, so one scope without rights grays its whole ancestor chain.
                if (noRightsColorForParent)
                {
                    var parent = groupnode.Parent;
                    while (parent != null)
                    {
                        tvTrainingEvents.ChangeForeColor(parent, noRightsColor);
                        parent = parent.Parent;
                    }
                }
            }
            // The root and "G:" groups pass their parent's right down. An "R:" scope replaces it
            // with its own check. Event and other leaf nodes are painted from hasRight without
            // further recursion.
            foreach (TreeNode node in groupnode.Nodes)
            {
                if (node.Name[0] == '0')
                {
                    AdjustSubNodes(node, hasRight, unlock);
                }
                else if (node.Name[0] == 'R')
                {
                    var tag = node.Tag as DataSetUsers.UserGroupsRow;
                    Guid SoftwareScopeID = Guid.Empty;
                    if (tag != null)
                        SoftwareScopeID = tag.GroupID;
                    // A scope node without a row tag is checked against Guid.Empty.
                    AdjustSubNodes(node, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(userRight, SoftwareScopeID), unlock);
                }
                else if (node.Name[0] == 'G')
                {
                    AdjustSubNodes(node, hasRight, unlock);
                }
                else
                {
                    if (hasRight)
                    {
                        if (unlock)
                        {
                            tvTrainingEvents.ChangeForeColor(node, SystemColors.ControlText);
                        }
                    }
                    else
                    {
                        tvTrainingEvents.ChangeForeColor(node, noRightsColor);
                    }
                }
            }
        }

        /// <summary>
        /// Paints the node and its whole subtree in the normal text color.
        /// </summary>
        private void EnableAllNodes(TreeNode node)
        {
            tvTrainingEvents.ChangeForeColor(node, SystemColors.ControlText);
            foreach (TreeNode subnode in node.Nodes)
            {
                EnableAllNodes(subnode);
            }
        }
        #endregion
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the filter row and the tree. The tree's selection and double-click
        /// events are wired to the tvUsers handlers, the combo and checkbox to filter_Changed, and
        /// the date picker's EditEnd to filterDate_EditEnd.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrainingEventTreeView));
            this.tvTrainingEvents = new RwTreeViewExSave();
            this.toolStripModules = new RwToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrev = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNext = new System.Windows.Forms.ToolStripButton();
            this.btnSearchExit = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbExpirationDateType = new RwImageCombo();
            this.dtpByDate = new ctrlDateTimePickerAutoSizeEndEdit();
            this.chkByDate = new System.Windows.Forms.CheckBox();
            this.toolStripModules.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvTrainingEvents
            // 
            this.tvTrainingEvents.AllowDrag = MWControlSuite.DragDropMode.None;
            this.tvTrainingEvents.AllowKeyASelectAll = false;
            this.tvTrainingEvents.AllowKeyEscapeDeselectAll = false;
            this.tvTrainingEvents.AllowKeyF2LabelEditing = false;
            this.tvTrainingEvents.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvTrainingEvents.CheckedNodes")));
            this.tvTrainingEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTrainingEvents.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvTrainingEvents.ExtendedTemporaryMarkingImage = false;
            this.tvTrainingEvents.HideSelection = false;
            this.tvTrainingEvents.Location = new System.Drawing.Point(1, 69);
            this.tvTrainingEvents.Margin = new System.Windows.Forms.Padding(2);
            this.tvTrainingEvents.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right | MWControlSuite.MouseClearSelNodes.None;
            this.tvTrainingEvents.MultiSelect = MWControlSuite.TreeViewMultiSelect.MultiPathToParents;
            this.tvTrainingEvents.Name = "tvTrainingEvents";
            this.tvTrainingEvents.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvTrainingEvents.Size = new System.Drawing.Size(298, 445);
            this.tvTrainingEvents.TabIndex = 2;
            this.tvTrainingEvents.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvUsers_AfterSelNodeChanged);
            this.tvTrainingEvents.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvUsers_AfterSelect);
            this.tvTrainingEvents.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvUsers_NodeMouseDoubleClick);
            // 
            // toolStripModules
            // 
            this.toolStripModules.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripModules.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnSearchPrev,
            this.btnSearchNext,
            this.btnSearchExit});
            this.toolStripModules.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripModules.Location = new System.Drawing.Point(1, 1);
            this.toolStripModules.Name = "toolStripModules";
            this.toolStripModules.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.toolStripModules.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripModules.Size = new System.Drawing.Size(298, 23);
            this.toolStripModules.TabIndex = 3;
            this.toolStripModules.Text = "rwToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 20);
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
            this.btnSearchPrev.Size = new System.Drawing.Size(23, 20);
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
            this.btnSearchNext.Size = new System.Drawing.Size(23, 20);
            this.btnSearchNext.Text = "toolStripButton2";
            this.btnSearchNext.ToolTipText = "~Weitersuchen...";
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSearchExit
            // 
            this.btnSearchExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchExit.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchExit.Image")));
            this.btnSearchExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchExit.Name = "btnSearchExit";
            this.btnSearchExit.Size = new System.Drawing.Size(23, 20);
            this.btnSearchExit.Text = "~toolStripButton1";
            this.btnSearchExit.ToolTipText = "~Suche beenden";
            this.btnSearchExit.Visible = false;
            this.btnSearchExit.Click += new System.EventHandler(this.btnSearchExit_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cmbExpirationDateType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtpByDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkByDate, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(298, 45);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // cmbExpirationDateType
            // 
            this.cmbExpirationDateType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbExpirationDateType.AutoFitImages = false;
            this.tableLayoutPanel1.SetColumnSpan(this.cmbExpirationDateType, 2);
            this.cmbExpirationDateType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbExpirationDateType.DropDownHeight = 600;
            this.cmbExpirationDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExpirationDateType.FormattingEnabled = true;
            this.cmbExpirationDateType.ImageIndexMember = "";
            this.cmbExpirationDateType.ImageList = null;
            this.cmbExpirationDateType.ImagePadding = 1;
            this.cmbExpirationDateType.IndexMode = false;
            this.cmbExpirationDateType.IntegralHeight = false;
            this.cmbExpirationDateType.ItemHeight = 16;
            this.cmbExpirationDateType.KeyPrefix = "";
            this.cmbExpirationDateType.KeyPrefixMember = "";
            this.cmbExpirationDateType.KeyPrefixNot = "";
            this.cmbExpirationDateType.KeySuffix = "";
            this.cmbExpirationDateType.KeySuffixMember = "";
            this.cmbExpirationDateType.KeySuffixNot = "";
            this.cmbExpirationDateType.Location = new System.Drawing.Point(0, 20);
            this.cmbExpirationDateType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.cmbExpirationDateType.MaxDropDownItems = 20;
            this.cmbExpirationDateType.Name = "cmbExpirationDateType";
            this.cmbExpirationDateType.RowMargin = 1;
            this.cmbExpirationDateType.Size = new System.Drawing.Size(298, 22);
            this.cmbExpirationDateType.TabIndex = 26;
            this.cmbExpirationDateType.TextMargin = 1;
            this.cmbExpirationDateType.SelectedIndexChanged += new System.EventHandler(this.filter_Changed);
            // 
            // dtpByDate
            // 
            this.dtpByDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpByDate.AutoSize = true;
            this.dtpByDate.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpByDate.BackColorHighlite = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpByDate.BackColorNormal = System.Drawing.SystemColors.Window;
            this.dtpByDate.DefaultDate = new System.DateTime(2019, 12, 6, 0, 0, 0, 0);
            this.dtpByDate.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpByDate.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpByDate.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpByDate.DifferentText = "??.??.????";
            this.dtpByDate.DifferentTextAutoShrink = true;
            this.dtpByDate.DifferentTextCenter = false;
            this.dtpByDate.FixedAutosizeString = "00.00.0000";
            this.dtpByDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpByDate.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpByDate.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpByDate.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpByDate.InactiveText = "----";
            this.dtpByDate.InactiveTextAutoShrink = true;
            this.dtpByDate.InactiveTextCenter = true;
            this.dtpByDate.Location = new System.Drawing.Point(139, 0);
            this.dtpByDate.Margin = new System.Windows.Forms.Padding(0);
            this.dtpByDate.Name = "dtpByDate";
            this.dtpByDate.RealValue = new System.DateTime(2019, 12, 6, 16, 21, 4, 941);
            this.dtpByDate.Size = new System.Drawing.Size(100, 20);
            this.dtpByDate.TabIndex = 1;
            this.dtpByDate.Value = new System.DateTime(2019, 12, 6, 16, 21, 4, 941);
            this.dtpByDate.EditEnd += new System.ComponentModel.CancelEventHandler(this.filterDate_EditEnd);
            // 
            // chkByDate
            // 
            this.chkByDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkByDate.AutoSize = true;
            this.chkByDate.Checked = true;
            this.chkByDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkByDate.Location = new System.Drawing.Point(0, 1);
            this.chkByDate.Margin = new System.Windows.Forms.Padding(0);
            this.chkByDate.Name = "chkByDate";
            this.chkByDate.Size = new System.Drawing.Size(139, 17);
            this.chkByDate.TabIndex = 2;
            this.chkByDate.Text = "nur Schulungen ab dem";
            this.chkByDate.UseVisualStyleBackColor = true;
            this.chkByDate.CheckedChanged += new System.EventHandler(this.filter_Changed);
            // 
            // TrainingEventTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvTrainingEvents);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStripModules);
            this.Name = "TrainingEventTreeView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(300, 515);
            this.toolStripModules.ResumeLayout(false);
            this.toolStripModules.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Tree control that supports saving and restoring expand and selection states around
        /// rebuilds.
        /// </summary>
        private RwTreeViewExSave tvTrainingEvents;
        private RwToolStrip toolStripModules;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnSearchPrev;
        private System.Windows.Forms.ToolStripButton btnSearchNext;
        private System.Windows.Forms.ToolStripButton btnSearchExit;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ctrlDateTimePickerAutoSizeEndEdit dtpByDate;
        private System.Windows.Forms.CheckBox chkByDate;
        private RwImageCombo cmbExpirationDateType;
        #endregion

        /// <summary>
        /// Orders sibling nodes by kind first and text last. Names starting with 'M' come first,
        /// then one fixed group node, then "R:" scopes, then "G:" groups, then the rest ordered by
        /// markers at the end of the image key.
        /// </summary>
        public class NodeSorter : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                // cast the objects to be compared to TreeNode objects
                var tx = x as TreeNode;
                var ty = y as TreeNode;
                // Both arguments are cast with as and used without a null check, so only TreeNodes
                // may be passed in.
                if (tx.Name[0] == 'M' && ty.Name[0] != 'M')
                {
                    return -1;
                }
                else if (tx.Name[0] != 'M' && ty.Name[0] == 'M')
                {
                    return 1;
                }
                else if (tx.Name[0] == 'M' && ty.Name[0] == 'M')
                {
                    // Two 'M' nodes are ordered by their full Name, not their text.
                    return String.Compare(tx.Name, ty.Name);
                }

                // The node with this exact Name sorts before every node except the 'M' nodes.
                if (tx.Name == "G:ffdcf8ed-4379-4e33-b88c-455fa38af77b")
                {
                    return -1;
                }
                if (ty.Name == "G:ffdcf8ed-4379-4e33-b88c-455fa38af77b")
                {
                    return +1;
                }

                // Scopes
                if (tx.Name[0] == 'R' && ty.Name[0] != 'R')
                {
                    return -1;
                }
                else if (tx.Name[0] != 'R' && ty.Name[0] == 'R')
                {
                    return 1;
                }

                // Gruppen
                if (tx.Name[0] == 'G' && ty.Name[0] != 'G')
                {
                    return -1;
                }
                else if (tx.Name[0] != 'G' && ty.Name[0] == 'G')
                {
                    return 1;
                }

                // Markers are read from the last two or three characters of the image key, so any
                // node reaching this point needs a key at least three characters long, or indexing
                // throws.
                int tlenx = tx.ImageKey.Length - 1;
                int tleny = ty.ImageKey.Length - 1;

                // 'W' in either of the last two characters counts as invalid. 'M' in any of the
                // last three counts as selected. A final 'Q' or 'P' counts as template or
                // question.
                bool hasInvalidX = tx.ImageKey[tlenx] == 'W' || tx.ImageKey[tlenx - 1] == 'W';
                bool hasInvalidY = ty.ImageKey[tleny] == 'W' || ty.ImageKey[tleny - 1] == 'W';

                bool hasSelectedX = tx.ImageKey[tlenx] == 'M' || tx.ImageKey[tlenx - 1] == 'M' || tx.ImageKey[tlenx - 2] == 'M';
                bool hasSelectedY = ty.ImageKey[tleny] == 'M' || ty.ImageKey[tleny - 1] == 'M' || ty.ImageKey[tleny - 2] == 'M';

                bool isTemplateX = tx.ImageKey[tlenx] == 'Q';
                bool isTemplateY = ty.ImageKey[tleny] == 'Q';

                bool isQuestionX = tx.ImageKey[tlenx] == 'P';
                bool isQuestionY = ty.ImageKey[tleny] == 'P';

                // Marker order: question first, then template, then invalid and selected together,
                // then invalid, then selected. For example, a key ending "WM" sorts before one
                // ending only "W".
                if (isQuestionX && !isQuestionY)
                {
                    return -1;
                }
                else if (!isQuestionX && isQuestionY)
                {
                    return 1;
                }
                if (isTemplateX && !isTemplateY)
                {
                    return -1;
                }
                else if (!isTemplateX && isTemplateY)
                {
                    return 1;
                }
                if (hasInvalidX && hasSelectedX && !(hasInvalidY && hasSelectedY))
                {
                    return -1;
                }
                else if (!(hasInvalidX && hasSelectedX) && hasInvalidY && hasSelectedY)
                {
                    return 1;
                }

                if (hasInvalidX && !hasInvalidY)
                {
                    return -1;
                }
                else if (!hasInvalidX && hasInvalidY)
                {
                    return 1;
                }

                if (hasSelectedX && !hasSelectedY)
                {
                    return -1;
                }
                else if (!hasSelectedX && hasSelectedY)
                {
                    return 1;
                }
                // Two nodes of the same kind are ordered by text alone. Two events named "First
                // aid" and "Safety" come out in that order.
                if (tx.Name[0] == ty.Name[0])
                {
                    return String.Compare(tx.Text, ty.Text);
                }
                else
                {
                    // Nodes of different kinds with equal text put 'L' nodes last. Otherwise ties
                    // are broken by the full Name, so the order stays stable.
                    int result = String.Compare(tx.Text, ty.Text);
                    if (result == 0)
                    {
                        if (tx.Name[0] == 'L' && ty.Name[0] != 'L')
                        {
                            return 1;
                        }
                        else if (tx.Name[0] != 'L' && ty.Name[0] == 'L')
                        {
                            return -1;
                        }
                        else
                        {
                            return String.Compare(tx.Name, ty.Name);
                        }
                    }
                    else
                        return result;
                }
            }
        }
    }
}
