/*
 * Shows the module classes from a configuration dataset under a single root node, keeps track of
 * which module-class IDs the user has selected, and offers a text search through the tree.
 * LoadTreeView must run before anything else. It stores the connection and configuration, builds a
 * root node named "0:…" with one "X:…" child per row, and then sets the loaded flag, which makes
 * the color properties read-only. Each selection event from the inner tree rebuilds
 * SelectedModulClasses by walking the selected nodes, expanding container nodes into their
 * descendants, and then raises SelectionChanged; the getters and CreateSession read that set. The
 * search buttons share searchString and searchType and walk the tree in depth-first order, forward
 * or backward from the current selection, offering to wrap around at either end.
 */
namespace BriteRio {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    using MEKM3;
    using MEKM3.DbIcons;
    using ValsaRa;
    using MekmSession;
    using MekmTranslator;
    using static MEKM3.MekmUserSettings;
    using IxleRia.SolreLin;
    using IxleRia.RwTreeViews;

    using MWControlSuite;

    public partial class ModulClassTreeView : UserControl, SoftwareRightsAdjustable, ITreeViewSelectNodes {
        #region Events

        public event EventHandler SelectionChanged;
        /// <summary>
        /// Raised by both selection handlers only after SelectedModulClasses has been rebuilt, so
        /// subscribers can read GetSelectedModulClasses and get the new state.
        /// </summary>
        protected virtual void OnSelectionChanged() {
            if (this.SelectionChanged != null)
                this.SelectionChanged(this, EventArgs.Empty);
        }

        public event EventHandler<TreeNodeMouseClickEventArgs> NodeDoubleClick;
        /// <summary>
        /// Passes the inner tree's node double-click on to subscribers of this control, with the
        /// original event arguments.
        /// </summary>
        protected virtual void OnNodeDoubleClick(TreeNodeMouseClickEventArgs e) {
            if (this.NodeDoubleClick != null)
                this.NodeDoubleClick(this, e);
        }
        #endregion

        #region Variablen/Properties

        /// <summary>
        /// HasUserRightForAllSelectedNodes compares node ForeColor against this value, so it must
        /// be set before loading; a write after LoadTreeView throws ReadOnlyException.
        /// </summary>
        public Color NoRightsColor {
            get {
                return this.noRightsColor;
            }
            set {
                if (this.loaded)
                    throw new ReadOnlyException("Write protected after LoadTreeView");
                this.noRightsColor = value;
            }
        }

        /// <summary>
        /// Follows the same rule as NoRightsColor: it can only be written before LoadTreeView sets
        /// loaded.
        /// </summary>
        public Color DeletedColor {
            get {
                return this.deletedColor;
            }
            set {
                if (this.loaded)
                    throw new ReadOnlyException("Write protected after LoadTreeView");
                this.deletedColor = value;
            }
        }

        public RwTreeViewExSave tv {
            get {
                return this.tvModulClasses;
            }
        }

        /// <summary>
        /// Used as a set of selected module-class IDs: key and value are the same ID, so an ID
        /// reached twice through overlapping nodes is stored once.
        /// </summary>
        private Dictionary<Guid, Guid> SelectedModulClasses = new Dictionary<Guid, Guid>();
        /// <summary>
        /// Receives Guid.Empty in the constructor, and GetSelectedScopes hands out this list object
        /// itself.
        /// </summary>
        private List<Guid> SelectedScopes = new List<Guid>();
        private SqlConnection Connection = null;
        private MekmDsysConfig dsysConfig;

        /// <summary>
        /// Default right; the six-argument LoadTreeView replaces it.
        /// </summary>
        private ValsaRa.SoftwareUser.ScopeRightNames userRight = SoftwareUser.ScopeRightNames.ModulesView | SoftwareUser.ScopeRightNames.ModulesView;
        private ValsaRa.SoftwareUser actualSoftwareUser = null;

        private Color noRightsColor = SystemColors.GrayText;
        private Color deletedColor = Color.Red;
        /// <summary>
        /// Set at the end of LoadTreeView and never cleared, so the color setters stay locked
        /// afterwards.
        /// </summary>
        private bool loaded = false;

        /// <summary>
        /// Stored lowercased; CompareNode lowercases node text as well, so matching ignores case.
        /// </summary>
        private String searchString = "";
        private frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.From;

        #endregion

        #region Konstruktoren/Destruktoren

        public ModulClassTreeView() {
            this.InitializeComponent();
            this.SelectedScopes.Add(Guid.Empty);
            // Sibling nodes are ordered by their Text through NodeSorter.
            this.tvModulClasses.TreeViewNodeSorter = new NodeSorter();

            Icons.IconHeight = UserSettings.IconHeight;
            this.toolStripModules.ImageScalingSize = UserSettings.IconSize;

            this.btnSearch.Image = Icons.Search.ToBitmap();
            this.btnSearchNext.Image = Icons.SearchNext.ToBitmap();
            this.btnSearchPrev.Image = Icons.SearchPrev.ToBitmap();
            this.btnSearchExit.Image = Icons.SearchExit.ToBitmap();

            this.btnSearch.ToolTipText = DialogTranslations.Search;
            this.btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
            this.btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
            this.btnSearchExit.ToolTipText = DialogTranslations.SearchExit;
        }
        #endregion

        #region Methoden
        #region LoadTreeView
        /// <summary>
        /// Stores the right and the user, builds the tree through the other overload, then recolors
        /// it; the recoloring needs Nodes[0], so it has to come after the load.
        /// </summary>
        public void LoadTreeView(
            String TreeName,
            SqlConnection Connection,
            MekmIcons Icons,
            MekmDsysConfig DsysConfig,
            ValsaRa.SoftwareUser.ScopeRightNames UserRight,
            ValsaRa.SoftwareUser softwareUser) {
            this.userRight = UserRight;
            this.actualSoftwareUser = softwareUser;
            this.LoadTreeView(TreeName, Connection, Icons, DsysConfig);
            this.AdjustSoftwareRightsInTree();
        }

        public void LoadTreeView(
            String TreeName,
            SqlConnection Connection,
            MekmIcons Icons,
            MekmDsysConfig DsysConfig) {
            this.Connection = Connection;
            this.dsysConfig = DsysConfig;
            this.tvModulClasses.Name = TreeName;

            this.tvModulClasses.ImageList = Icons.iListIcons;
            // Row height follows the image list, for example 16-pixel icons give 18-pixel rows.
            this.tvModulClasses.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;
            TreeNodeCollection RootNodes = this.tvModulClasses.Nodes;
            // The "0:" name prefix is what AddNodeAndSubNodes and the search use to recognise the
            // root.
            TreeNode root = RootNodes.Add("0:" + Guid.Empty.ToString(), CommonTranslations.ModulClasses,
                MekmGuids.GuidModulClasses.ToString(),
                MekmGuids.GuidModulClasses.ToString());
            // The root has no data row; its "0" prefix keeps AddNodeAndSubNodes from casting its
            // Tag.
            root.Tag = null;
            // LoadModulClasses adds under Nodes[0], so the root must exist first.
            this.LoadModulClasses();
            root.Expand();
            // loaded is set before the root is selected, so the color properties are already
            // locked by the time selection handlers run.
            this.loaded = true;
            this.tvModulClasses.SelectSingleNode(this.tvModulClasses.Nodes[0], true);
        }
        #endregion
        #region Navigation/Ergebnis

        public TreeViewMultiSelect MultiSelect {
            get {
                return this.tvModulClasses.MultiSelect;
            }
            set {
                this.tvModulClasses.MultiSelect = value;
            }
        }

        public Boolean IsIdSelected(Guid ModulClassID) {
            return this.SelectedModulClasses.ContainsKey(ModulClassID);
        }

        /// <summary>
        /// SelectedModulClasses only ever holds IDs taken from configuration rows, so a count at
        /// least equal to the row count means everything is selected; for example, 5 rows and 5
        /// stored IDs gives true.
        /// </summary>
        public Boolean IsAllSelected() {
            return this.SelectedModulClasses.Count >= this.dsysConfig.ModulClasses.Count;
        }

        public IEnumerable<string> GetSelectedIDs() {
            return this.GetSelectedNodes();
        }

        /// <summary>
        /// Returns the tree's selected node names, with prefixes such as "X:" or "0:", not bare
        /// GUIDs, and reads the tree selection rather than SelectedModulClasses.
        /// </summary>
        public IEnumerable<string> GetSelectedNodes() {
            List<string> lModulClassIds = new List<string>();

            foreach (TreeNode node in tvModulClasses.SelNodes.Keys) {
                lModulClassIds.Add(node.Name);
            }
            return lModulClassIds;
        }

        public Guid SelectedMainGroup {
            // Always throws.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Each name is searched by key at every depth, and the first match is added to the
        /// selection; names with no match are skipped. Nothing happens on an empty tree.
        /// </summary>
        public void SelectNodes(IEnumerable<string> SelectedNodeNames) {
            if (this.tvModulClasses.Nodes.Count > 0) {
                int modulClassenNodes = 0;
                TreeNode modulClassElement = null;
                foreach (string modulClassID in SelectedNodeNames) {
                    TreeNode[] foundModulClasses = this.tvModulClasses.Nodes.Find(modulClassID, true);
                    if (foundModulClasses.Length > 0) {
                        modulClassElement = foundModulClasses[0];
                        modulClassenNodes++;
                        this.tvModulClasses.SelectNode(foundModulClasses[0], true);
                    }
                }
                // A single match is expanded; this guard also ensures modulClassElement is not
                // null.
                if (modulClassenNodes == 1) {
                    modulClassElement.Expand();
                }
                this.tvModulClasses.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// Returns false as soon as a selected node or one of its descendants under a container
        /// shows NoRightsColor; returns true when nothing is selected.
        /// </summary>
        public Boolean HasUserRightForAllSelectedNodes() {
            foreach (MWTreeNodeWrapper node in tvModulClasses.SelNodes.Values) {
                if (node.ForeColor == noRightsColor)
                    return false;
                if (!HasUserRightForAllSelectedSubScopes(node.Node))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Recurses only into "R:" and "0:" nodes, so for the root every "X:" child's color is
        /// checked, while an "X:" node itself returns true.
        /// </summary>
        private Boolean HasUserRightForAllSelectedSubScopes(TreeNode node) {
            if (node.Name.StartsWith("R:") || node.Name.StartsWith("0:")) {
                foreach (TreeNode subNode in node.Nodes) {
                    if (subNode.ForeColor == noRightsColor)
                        return false;
                    if (!HasUserRightForAllSelectedSubScopes(subNode))
                        return false;
                }
            }
            return true;
        }

        public Color TreeBackColor {
            get {
                return this.tv.BackColor;
            }
            set {
                this.tv.BackColor = value;
            }
        }

        /// <summary>
        /// Counts distinct module-class IDs, not selected nodes, so a selected root counts every
        /// class.
        /// </summary>
        public int GetSelectedCount() {
            return this.SelectedModulClasses.Count;
        }

        /// <summary>
        /// Copies the keys into a new array, in the dictionary's enumeration order.
        /// </summary>
        public Guid[] GetSelectedModulClasses() {
            Guid[] result = new Guid[this.SelectedModulClasses.Count];
            this.SelectedModulClasses.Keys.CopyTo(result, 0);
            return result;
        }

        /// <summary>
        /// Returns the live list, so changes made by callers change this control's state.
        /// </summary>
        public List<Guid> GetSelectedScopes() {
            return this.SelectedScopes;
        }

        public DataSetDsys.ModulClassesDataTable GetAllModulClasses() {
            return this.dsysConfig.ModulClasses;
        }
        #endregion
        #region Aktionen
        public void SelectRootNode() {
            if (this.tvModulClasses.Nodes.Count > 0) {
                this.tvModulClasses.SelectSingleNode(this.tvModulClasses.Nodes[0], true);
                this.tvModulClasses.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// Uses the connection stored by LoadTreeView; before loading it is null.
        /// </summary>
        public Session CreateSession() {
            Session session = new Session(this.Connection);
            session.AddItemIDs(this.SelectedModulClasses.Keys);
            return session;
        }
        #endregion
        #endregion

        #region Methoden (private)
        /// <summary>
        /// Adds one root child per configuration row, named "X:" plus the ID, with image keys from
        /// the row's Icon and the row kept in Tag for AddNodeAndSubNodes.
        /// </summary>
        private void LoadModulClasses() {
            foreach (DataSetDsys.ModulClassesRow row in this.dsysConfig.ModulClasses) {
                TreeNode node = this.tvModulClasses.Nodes[0].Nodes.Add("X:" + row.ID.ToString(),
                    row.Name,
                    row.Icon.ToString(),
                    row.Icon.ToString());
                node.Tag = row;
            }
        }

        /// <summary>
        /// Uses culture-sensitive string.Compare on the node Text; arguments that are not TreeNode
        /// become null here.
        /// </summary>
        public class NodeSorter : System.Collections.IComparer {
            public int Compare(object x, object y) {
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;
                return string.Compare(tx.Text, ty.Text);
            }
        }

        #endregion

        #region EventHandlers
        /// <summary>
        /// Rebuilds only in Classic mode; in other modes this handler does nothing and
        /// tvUsers_AfterSelNodeChanged does the rebuild.
        /// </summary>
        private void tvUsers_AfterSelect(object sender, TreeViewEventArgs e) {
            if (this.MultiSelect == TreeViewMultiSelect.Classic) {
                this.SelectedModulClasses.Clear();
                foreach (TreeNode node in this.tvModulClasses.SelNodes.Keys) {
                    this.AddNodeAndSubNodes(node);
                }
                this.OnSelectionChanged();
            }
        }

        private void tvUsers_AfterSelNodeChanged(object sender, MWPropertyEventArgs e) {
            // The set is cleared and rebuilt from scratch, so deselected nodes drop out.
            this.SelectedModulClasses.Clear();
            foreach (TreeNode node in this.tvModulClasses.SelNodes.Keys) {
                this.AddNodeAndSubNodes(node);
            }
            this.OnSelectionChanged();
        }

        private void tvUsers_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            this.OnNodeDoubleClick(e);
        }

        /// <summary>
        /// Names starting with G, R or 0 are treated as containers and their children are walked;
        /// any other node must carry a ModulClassesRow in Tag, or the cast fails. For example, a
        /// selected root with children X:a and X:b adds a and b.
        /// </summary>
        private void AddNodeAndSubNodes(TreeNode node) {
            if (node.Name[0] == 'G' || node.Name[0] == 'R' || node.Name[0] == '0') {
                foreach (TreeNode childNode in node.Nodes)
                    this.AddNodeAndSubNodes(childNode);
            } else {
                DataSetDsys.ModulClassesRow row = (DataSetDsys.ModulClassesRow)node.Tag;
                this.SelectedModulClasses[row.ID] = row.ID;
            }
        }
        #endregion

        #region Suchfunktion

        private void btnSearch_Click(object sender, EventArgs e) {
            if (this.tvModulClasses.Nodes.Count == 0) {
                return;
            }
            // The dialog is prefilled with the previous search string; on OK the next, previous
            // and exit buttons appear and the first forward search runs.
            using (frmGetSearchValue frmGetSearch = new frmGetSearchValue(DialogTranslations.SearchModulClass, this.searchString, frmGetSearchValue.SearchOrigins.ModulClass)) {
                if (frmGetSearch.ShowDialog(this) == DialogResult.OK) {
                    this.btnSearchNext.Visible = true;
                    this.btnSearchPrev.Visible = true;
                    this.btnSearchExit.Visible = true;
                    this.searchString = frmGetSearch.SearchString.ToLower();
                    this.searchType = frmGetSearch.SearchType;
                    this.btnSearchNext_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Only the direct parent is expanded before the node is selected.
        /// </summary>
        private TreeNode ShowNode(TreeNode node) {
            if (node.Parent != null && !node.Parent.IsExpanded)
                node.Parent.Expand();
            this.tvModulClasses.SelectSingleNode(node, true);
            return node;
        }

        /// <summary>
        /// From matches a prefix, To a suffix and FromTo any substring; for example, "key" matches
        /// "Keypad" under From only. Any other type returns false.
        /// </summary>
        private Boolean CompareNode(TreeNode node) {
            switch (this.searchType) {
                case frmGetSearchValue.SearchTypes.From:
                    return node.Text.ToLower().StartsWith(this.searchString);
                case frmGetSearchValue.SearchTypes.To:
                    return node.Text.ToLower().EndsWith(this.searchString);
                case frmGetSearchValue.SearchTypes.FromTo:
                    return node.Text.ToLower().Contains(this.searchString);
            }
            return false;
        }

        /// <summary>
        /// Returns the depth-first successor: the first child, otherwise the next sibling,
        /// otherwise the next sibling of the nearest ancestor that has one.
        /// </summary>
        private TreeNode GetNextNode(TreeNode node) {
            if (node.Nodes.Count > 0) {
                // Kinder werden durchsucht
                return node.Nodes[0];
            }
            if (node.NextNode != null)
                // Geschwister-Knoten wird zurückgegeben
                return node.NextNode;

            // Eltern-Knoten wird durchsucht
            while ((node = node.Parent) != null && node.NextNode == null) { }

            // The climb passed the root, so the start node was the last one in depth-first order.
            if (node == null)
                return null;

            return node.NextNode;
        }

        /// <summary>
        /// Steps forward until a node matches, skipping names that start with M or 0, so the root
        /// never matches; returns null at the end of the tree.
        /// </summary>
        private TreeNode ShowNextNode(TreeNode node) {
            TreeNode nextNode = node;
            do {
                nextNode = this.GetNextNode(nextNode);
                if (nextNode == null)
                    break;
                if (nextNode.Name[0] != 'M' && nextNode.Name[0] != '0'
                    && this.CompareNode(nextNode))
                    return this.ShowNode(nextNode);

                // Weitersuchen
            } while (true);
            return null;
        }

        private void btnSearchNext_Click(object sender, EventArgs e) {
            // The search starts after the current selection, or after the root if nothing is
            // selected; on a miss the user may restart from the root, which covers the whole tree.
            if (this.ShowNextNode(this.tvModulClasses.SelNode != null ? this.tvModulClasses.SelNode : this.tvModulClasses.Nodes[0]) != null)
                return;

            if (frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchEndReached) != DialogResult.Yes)
                return;

            if (this.ShowNextNode(this.tvModulClasses.Nodes[0]) != null)
                return;

            // A miss on the full pass hides the search buttons and reports that nothing was found.
            this.btnSearchNext.Visible = false;
            this.btnSearchPrev.Visible = false;
            this.btnSearchExit.Visible = false;
            frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
        }

        /// <summary>
        /// Returns the depth-first predecessor: the deepest last descendant of the previous
        /// sibling, otherwise the parent; for the root this is null.
        /// </summary>
        private TreeNode GetPrevNode(TreeNode node) {
            if (node.PrevNode != null) {
                node = node.PrevNode;
                while (node.Nodes.Count > 0)
                    node = node.Nodes[node.Nodes.Count - 1];
                return node;
            }
            return node.Parent;    // Ob der Parent-Node berücksichtigt wird ist egal, da der root-Node immer geöffnet ist.
        }

        /// <summary>
        /// Unlike ShowNextNode, this applies no name-prefix filter, so the root itself can match
        /// here.
        /// </summary>
        private TreeNode ShowPrevNode(TreeNode node) {
            TreeNode prevNode = node;
            do {
                prevNode = this.GetPrevNode(prevNode);
                if (prevNode == null)
                    break;
                if (this.CompareNode(prevNode))
                    return this.ShowNode(prevNode);

                // Weitersuchen
            } while (true);
            return null;
        }

        private void btnSearchPrev_Click(object sender, EventArgs e) {
            if (this.ShowPrevNode(this.tvModulClasses.SelNode != null ? this.tvModulClasses.SelNode : this.tvModulClasses.Nodes[0]) != null)
                return;

            if (frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchBeginReached) != DialogResult.Yes)
                return;

            // Wrapping starts at the last node in depth-first order, which is reached by following
            // last children down.
            TreeNode lastNode = this.tvModulClasses.Nodes[0];
            while (lastNode.Nodes.Count > 0)
                lastNode = lastNode.Nodes[lastNode.Nodes.Count - 1];

            // ShowPrevNode steps away from its start node first, so lastNode has to be tested
            // here.
            if (this.CompareNode(lastNode)) {
                this.ShowNode(lastNode);
                return;
            }

            if (this.ShowPrevNode(lastNode) != null)
                return;

            this.btnSearchNext.Visible = false;
            this.btnSearchPrev.Visible = false;
            this.btnSearchExit.Visible = false;
            frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
        }

        /// <summary>
        /// Only hides the buttons; searchString is kept and prefills the next search dialog.
        /// </summary>
        private void btnSearchExit_Click(object sender, EventArgs e) {
            this.btnSearchNext.Visible = false;
            this.btnSearchPrev.Visible = false;
            this.btnSearchExit.Visible = false;
        }
        #endregion
        public void SetSoftwareRights(SoftwareUser softwareUser) {
            // Only stores the user; the tree colors are not changed here.
            this.actualSoftwareUser = softwareUser;
        }

        private void AdjustSoftwareRightsInTree() {
            // Zuerst alle Nodes zurücksetzen
            this.EnableAllNodes(this.tvModulClasses.Nodes[0]);
        }

        /// <summary>
        /// Walks depth-first from the given node, setting every node to ControlText.
        /// </summary>
        private void EnableAllNodes(TreeNode node) {
            this.tvModulClasses.ChangeForeColor(node, SystemColors.ControlText);
            foreach (TreeNode subNode in node.Nodes)
                this.EnableAllNodes(subNode);
        }
    }

    public static class UserClassFilter {
        /// <summary>
        /// Fills a new table through the adapter's FillByFilter, using the given connection and
        /// filter; the adapter is disposed on return, and the table is returned to the caller.
        /// </summary>
        public static DataSetUsers.UsersIDsDataTable FilterWithUserClass(System.Data.SqlClient.SqlConnection Connection, string Filter) {
            using (BriteRio.DataSetUsersTableAdapters.UsersIDsTableAdapter UsertaUsersIDs = new BriteRio.DataSetUsersTableAdapters.UsersIDsTableAdapter()) {
                DataSetUsers.UsersIDsDataTable UsersIDs = new DataSetUsers.UsersIDsDataTable();
                UsertaUsersIDs.Connection = Connection;
                UsertaUsersIDs.FillByFilter(UsersIDs, Filter);
                return UsersIDs;
            }
        }
    }
}
