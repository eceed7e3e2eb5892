/*
 * Builds a searchable, multi-select tree of groups, scopes and elements for one of several record
 * kinds. It fills the tree either from tables the caller passes in or through table adapters, and
 * it greys out whatever the current software user has no scope right for. UniversalTreeViewType
 * must be set before a LoadTreeView overload runs. LoadElements then builds the root, adds the
 * scope nodes, prunes scopes the user may not see, adds the ordinary groups and finally the
 * elements, finding each parent through GroupNodesQuickSearch. Node names start with a prefix
 * ("0:" root, "R:" scope, "G:" group, "X:" element, "D:" deleted) that most methods branch on.
 * Rights are recorded only as node fore colours, which HasRightForAllSelectedNodes later reads
 * back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxleRia.RwTreeViews;
using IxleRia.SolreLin;
using MEKM3;
using MekmTranslator;
using ValsaRa;
using MEKM3;
using MEKM3;
using MekmSession;
using RenveTix.DataSetProfilesTableAdapters;
using static RenveTix.DataSetProfiles;
using MWControlSuite;

namespace RenveTix
{
    public class UniversalTreeView : UserControl, SoftwareRightsAdjustable, ITreeViewSelectNodes
    {
        #region Eigenschaften
        /// <summary>
        /// Orders sibling nodes: scope nodes ("R") first, then groups ("G"), then by the rank of
        /// each node's TreeNodeEx.Type, and last by display text. The constructor installs it as
        /// the tree's TreeViewNodeSorter.
        /// </summary>
        public class ItemsNodeSorter : IComparer
        {
            /// <summary>
            /// Maps TreeNodeEx.Type, used as an index from 0 to 6, to a sort rank. For example,
            /// Type 1 ranks 2 and Type 3 ranks 6, so Type 1 nodes sort before Type 3 nodes.
            /// </summary>
            static int[] sorttab = new int[] { 0, 2, 3, 6, 1, 4, 5 };
            public int Compare(object x, object y)
            {
                System.Windows.Forms.TreeNode treeNode1 = x as System.Windows.Forms.TreeNode;
                System.Windows.Forms.TreeNode treeNode2 = y as System.Windows.Forms.TreeNode;

                // Two "R" nodes pass both tests and fall through to the group tests and then to
                // the type rank.
                if (treeNode1.Name[0] == 'R' && treeNode2.Name[0] != 'R') return -1;
                if (treeNode1.Name[0] != 'R' && treeNode2.Name[0] == 'R') return 1;

                if (treeNode1.Name[0] == 'G' && treeNode2.Name[0] != 'G') return -1;
                if (treeNode1.Name[0] != 'G' && treeNode2.Name[0] == 'G') return 1;

                // A Type outside 0..6 throws IndexOutOfRangeException. The catch drops the rank
                // comparison, so only the text decides.
                try
                {
                    // A node without a Tag ranks 0, the same as Type 0.
                    int ix_typ1 = treeNode1.Tag == null ? 0 : sorttab[((TreeNodeEx)treeNode1.Tag).Type];
                    int ix_typ2 = treeNode2.Tag == null ? 0 : sorttab[((TreeNodeEx)treeNode2.Tag).Type];
                    if (ix_typ1 < ix_typ2) return -1;
                    else if (ix_typ1 > ix_typ2) return 1;
                }
                catch (IndexOutOfRangeException)
                {
                }
                // Culture-sensitive comparison of the captions; equal rank and equal text give 0.
                return string.Compare(treeNode1.Text, treeNode2.Text);
            }
        }

        /// <summary>
        /// Record kinds the control can show. The chosen kind selects the ID column, the data
        /// query, the deleted-item tables, the default scope right, the root icon and the root
        /// caption.
        /// </summary>
        public enum UniversalTreeViewTypes
        {
            Profile = 0,
            AlarmProfile = 1,
            FiProfile = 2,
            Shift = 3,
            SwAdmin = 4,
            SwGlobalRight = 5,
            SwScopeRight = 6,
            // Names under which callers set the same kinds.
            FinanceProfile = FiProfile,
            FInanceValues = FiProfile,
            GlobalRight = SwGlobalRight,
            ScopeRight = SwScopeRight
        }

        /// <summary>
        /// Column of the element rows that holds the element ID, used in the "X:" node name and as
        /// the TreeNodeEx ID. Only the table-taking LoadTreeView overload changes it; the adapter
        /// overload uses the current value, which is "ID" at first.
        /// </summary>
        private string colID = "ID";
        UniversalTreeViewTypes universalTreeViewType;
        /// <summary>
        /// Must be set before LoadTreeView. Every switch over it throws ArgumentException for a
        /// value outside the enum.
        /// </summary>
        public UniversalTreeViewTypes UniversalTreeViewType
        {
            get { return universalTreeViewType; }
            set { universalTreeViewType = value; }
        }

        /// <summary>
        /// Raised after each selection change, once the three selection collections have been
        /// rebuilt.
        /// </summary>
        public event EventHandler SelectionChanged;

        public RwTreeViewExSave tv { get { return tvItems; } }

        /// <summary>
        /// IDs of the selected elements, with key and value holding the same Guid.
        /// AddNodeAndSubNodes fills it from every element under the selected nodes.
        /// </summary>
        private Dictionary<Guid, Guid> selectedItems = new Dictionary<Guid, Guid>();
        /// <summary>
        /// Node name of each selected element (for example "X:" plus its ID) mapped to its ID.
        /// </summary>
        private Dictionary<string, Guid> selectedItemsNodes = new Dictionary<string, Guid>();
        /// <summary>
        /// Distinct TreeNodeEx.Scope values of the selected elements, rebuilt together with the
        /// other two collections.
        /// </summary>
        private List<Guid> selectedScopes = new List<Guid>();
        /// <summary>
        /// Row count of the element table last loaded. It includes rows that got no node because
        /// their group is hidden.
        /// </summary>
        int ItemsCount;

        /// <summary>
        /// Set by both LoadTreeView overloads; ShowDeleted requires it.
        /// </summary>
        private SqlConnection Connection;

        /// <summary>
        /// Tables kept only by the adapter-based overload; SetSoftwareRights rebuilds the tree from
        /// them.
        /// </summary>
        DataTable dtGroups;
        DataTable dtElements;
        DataSetProfiles.DtDeletedElementsDataTable dtDeletedElements;
        /// <summary>
        /// True when element rows carry an IsValid column. Invalid elements then get an
        /// "X"-prefixed image key.
        /// </summary>
        bool hasIsValid;

        SoftwareUser actualSoftwareUser;
        /// <summary>
        /// Optional override for ScopeRight, passed to the adapter-based overload.
        /// </summary>
        SoftwareUser.ScopeRightNames? right;

        /// <summary>
        /// Fore colour that marks nodes without rights. Rights checks compare colours for equality,
        /// so it must differ from ControlText and from the red of deleted nodes.
        /// </summary>
        private Color noRightsColor = SystemColors.GrayText;

        /// <summary>
        /// NoRightsColor and NoRightsColorForParent refuse changes while this is true.
        /// </summary>
        bool loaded;
        /// <summary>
        /// When true, a node without rights also paints all of its ancestors in noRightsColor.
        /// </summary>
        bool noRightsColorForParent;

        /// <summary>
        /// Group or scope GUID mapped to its node, with the root under Guid.Empty. A null value
        /// marks a group or scope the user may not see; groups and elements below it are skipped.
        /// </summary>
        Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

        /// <summary>
        /// A group placed under the root because its parent was not yet in the tree when its row
        /// was read. LoadGroups moves it after all rows are in.
        /// </summary>
        struct unattachedItem
        {
            public DataRow groupRow;
            public TreeNode node;
        }

        /// <summary>
        /// Lower-cased text of the last search, also offered as the default in the next search
        /// dialog.
        /// </summary>
        string searchString = "";
        frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.startswith;

        /// <summary>
        /// Mirrors the visibility of the show-deleted button and its separator.
        /// </summary>
        bool allowShowDeletedElements = true;
        #endregion

        #region Formular
        /// <summary>
        /// Installs ItemsNodeSorter on the tree and takes button images, icon sizes and tooltip
        /// texts from the user settings and translations.
        /// </summary>
        public UniversalTreeView()
        {
            InitializeComponent();
            tvItems.TreeViewNodeSorter = new ItemsNodeSorter();
            Icons.IconHeight = MekmUserSettings.UserSettings.IconHeight;
            toolStripProfiles.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            btnSearch.Image = Icons.Search.ToBitmap();
            btnSearchNext.Image = Icons.SearchNext.ToBitmap();
            btnSearchPrev.Image = Icons.SearchPrev.ToBitmap();
            btnSerachExit.Image = Icons.SearchExit.ToBitmap();
            btnShowDeleted.Image = Icons.Bin.ToBitmap();
            btnSearch.ToolTipText = DialogTranslations.Search;
            btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
            btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
            btnSerachExit.ToolTipText = DialogTranslations.SearchExit;

            btnShowDeleted.Text = DialogTranslations.ShowDeleted;
        }

        /// <summary>
        /// Loads from caller-supplied tables. The parameters hide the dtGroups and dtElements
        /// fields, so those fields stay unset here and SetSoftwareRights can only rebuild after the
        /// adapter overload. Groups need Parent, GroupID, Name, Icon and IsScope; elements need
        /// ParentGroup, Name, Icon and the colID column.
        /// </summary>
        public void LoadTreeView(
            string TreeName,
            SqlConnection Connection,
            MEKM3.DbIcons.MekmIcons Icons,
            DataTable dtGroups,
            DataTable dtElements,
            SoftwareUser softwareUser)
        {
            tvItems.Name = TreeName;
            this.Connection = Connection;
            tvItems.ImageList = Icons.iListIcons;
            tvItems.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;
            actualSoftwareUser = softwareUser;

            // Tables without IsValid show every element as valid.
            hasIsValid = dtElements.Columns.Contains("IsValid");

            // Column name for each kind. For example, AlarmProfile reads "AlarmProfileID", while
            // FiProfile and Shift read "ID".
            switch (universalTreeViewType)
            {
                case UniversalTreeViewTypes.Profile:
                    colID = "ProfileID";
                    break;
                case UniversalTreeViewTypes.AlarmProfile:
                    colID = "AlarmProfileID";
                    break;
                case UniversalTreeViewTypes.FiProfile:
                    colID = "ID";
                    break;
                case UniversalTreeViewTypes.Shift:
                    colID = "ID";
                    break;
                case UniversalTreeViewTypes.SwAdmin:
                    colID = "SwAdminID";
                    break;
                case UniversalTreeViewTypes.SwGlobalRight:
                    colID = "RightID";
                    break;
                case UniversalTreeViewTypes.SwScopeRight:
                    colID = "RightID";
                    break;
                default:
                    throw new ArgumentException("Unknown UniversalTreeViewType");
            }
            // Runs after colID is set, because LoadElement reads it.
            LoadElements(dtGroups, dtElements);
        }

        /// <summary>
        /// Loads through table adapters on the given connection and keeps both tables for
        /// SetSoftwareRights. Right, when given, replaces the default scope right of the kind.
        /// colID is left unchanged.
        /// </summary>
        public void LoadTreeView(string TreeName, SqlConnection Connection, MEKM3.DbIcons.MekmIcons Icons, SoftwareUser softwareUser, SoftwareUser.ScopeRightNames? Right = null)
        {
            right = Right;
            DataTable dtGroups;
            DataTable dtElements;
            tvItems.Name = TreeName;
            this.Connection = Connection;
            tvItems.ImageList = Icons.iListIcons;
            tvItems.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;
            actualSoftwareUser = softwareUser;

            // Element tables from the adapters are taken to carry IsValid.
            hasIsValid = true;

            using (GroupsTableAdapter taGroups = new GroupsTableAdapter())
            {
                using (ElementsTableAdapter taElements = new ElementsTableAdapter())
                {
                    taGroups.Connection = Connection;
                    taElements.Connection = Connection;
                    switch (universalTreeViewType)
                    {
                        case UniversalTreeViewTypes.Profile:
                            // Profile, FiProfile and Shift share the profile groups query; only
                            // the element query differs.
                            dtGroups = this.dtGroups = taGroups.GetDataProfile();
                            LoadElements(dtGroups, dtElements = this.dtElements = taElements.GetDataProfile(101));
                            break;
                        case UniversalTreeViewTypes.AlarmProfile:
                            dtGroups = this.dtGroups = taGroups.GetDataByAlarmProfile();
                            LoadElements(dtGroups, dtElements = this.dtElements = taElements.GetDataByAlarmProfile());
                            break;
                        case UniversalTreeViewTypes.FiProfile:
                            dtGroups = this.dtGroups = taGroups.GetDataProfile();
                            LoadElements(dtGroups, dtElements = this.dtElements = taElements.GetDataByFiProfile());
                            break;
                        case UniversalTreeViewTypes.Shift:
                            dtGroups = this.dtGroups = taGroups.GetDataProfile();
                            LoadElements(dtGroups, dtElements = this.dtElements = taElements.GetDataByShift());
                            break;
                        case UniversalTreeViewTypes.SwAdmin:
                            // The administrator and rights kinds get an empty groups table, so
                            // their elements hang directly under the root.
                            dtGroups = this.dtGroups = new GroupsDataTable();
                            LoadElements(dtGroups, dtElements = this.dtElements = taElements.GetDataBySwAdmin(MEKM3.MekmGuids.GuidSwAdmin));
                            break;
                        case UniversalTreeViewTypes.SwGlobalRight:
                            dtGroups = this.dtGroups = new GroupsDataTable();
                            LoadElements(dtGroups, dtElements = this.dtElements = taElements.GetDataByGlobalRight(MEKM3.MekmGuids.GuidSwRightsGlobal));
                            break;
                        case UniversalTreeViewTypes.SwScopeRight:
                            dtGroups = this.dtGroups = new GroupsDataTable();
                            LoadElements(dtGroups, dtElements = this.dtElements = taElements.GetDataByScopeRight(MEKM3.MekmGuids.GuidSwRightsScope));
                            break;
                        default:
                            throw new ArgumentException("Unknown UniversalTreeViewType");
                    }
                }
            }
        }

        /// <summary>
        /// Adds deleted records of the current kind as red "D:" nodes. Throws NotSupportedException
        /// when no connection was given.
        /// </summary>
        public void ShowDeleted()
        {
            if (Connection == null) throw new NotSupportedException("Only possible with connected mode (Connection is not set)");
            using (var deletedItemsTA = new DtDeletedElementsTableAdapter())
            {
                deletedItemsTA.Connection = Connection;
                switch (universalTreeViewType)
                {
                    case UniversalTreeViewTypes.Profile:
                        // Profiles read from three source tables, the other profile kinds from
                        // two, and the administrator and rights kinds from one.
                        dtDeletedElements = deletedItemsTA.GetDataByTable3((int)MekmDt.Tables.Profiles, (int)MekmDt.Tables.ProfileGroups, (int)MekmDt.Tables.Scopes);
                        break;
                    case UniversalTreeViewTypes.AlarmProfile:
                        dtDeletedElements = deletedItemsTA.GetDataByTable2((int)MekmDt.Tables.UI_AlarmProfiles, (int)MekmDt.Tables.UI_AlarmProfileGroups);
                        break;
                    case UniversalTreeViewTypes.FiProfile:
                        dtDeletedElements = deletedItemsTA.GetDataByTable2((int)MekmDt.Tables.FiProfile, (int)MekmDt.Tables.FiProfileGroups);
                        break;
                    case UniversalTreeViewTypes.Shift:
                        dtDeletedElements = deletedItemsTA.GetDataByTable2((int)MekmDt.Tables.ShiftModels, (int)MekmDt.Tables.ProfileGroups);
                        break;
                    case UniversalTreeViewTypes.SwAdmin:
                        dtDeletedElements = deletedItemsTA.GetData((int)MekmDt.Tables.SwAdmin);
                        break;
                    case UniversalTreeViewTypes.SwGlobalRight:
                        dtDeletedElements = deletedItemsTA.GetData((int)MekmDt.Tables.DgRightsGlobal);
                        break;
                    case UniversalTreeViewTypes.SwScopeRight:
                        dtDeletedElements = deletedItemsTA.GetData((int)MekmDt.Tables.DgRightsScope);
                        break;
                }
            }
            // Each row is placed under its Scope node, or under the root when that scope is
            // unknown. A scope mapped to null skips the row.
            foreach (DtDeletedElementsRow row in dtDeletedElements.Rows)
            {
                LoadDeletedElement(row);
            }
        }

        /// <summary>
        /// Settable only before loading; a ReadOnlyException is thrown once loaded is true.
        /// </summary>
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

        /// <summary>
        /// Right checked for scopes: the override given to LoadTreeView if there is one, otherwise
        /// a view right per kind. All three software-user kinds use SoftwareUsersView.
        /// </summary>
        public SoftwareUser.ScopeRightNames ScopeRight
        {
            get
            {
                if (right != null)
                    return right.Value;
                switch (universalTreeViewType)
                {
                    case UniversalTreeViewTypes.Profile:
                        return SoftwareUser.ScopeRightNames.ProfilesView;
                    case UniversalTreeViewTypes.AlarmProfile:
                        return SoftwareUser.ScopeRightNames.AlarmProfilesView;
                    case UniversalTreeViewTypes.FiProfile:
                        return SoftwareUser.ScopeRightNames.InvoiceProfilesView;
                    case UniversalTreeViewTypes.Shift:
                        return SoftwareUser.ScopeRightNames.ShiftModelsView;
                    case UniversalTreeViewTypes.SwAdmin:
                        return SoftwareUser.ScopeRightNames.SoftwareUsersView;
                    case UniversalTreeViewTypes.SwGlobalRight:
                        return SoftwareUser.ScopeRightNames.SoftwareUsersView;
                    case UniversalTreeViewTypes.SwScopeRight:
                        return SoftwareUser.ScopeRightNames.SoftwareUsersView;
                    default:
                        throw new ArgumentException("Unknown UniversalTreeViewType");
                }
            }
        }

        /// <summary>
        /// Icon GUID of the root node, used for both of its image keys. For the administrator and
        /// rights kinds it is the same GUID passed to their element queries.
        /// </summary>
        private Guid RootIconGuid
        {
            get
            {
                switch (universalTreeViewType)
                {
                    case UniversalTreeViewTypes.Profile:
                        return MEKM3.MekmGuids.GuidProfileIcon;
                    case UniversalTreeViewTypes.AlarmProfile:
                        return MEKM3.MekmGuids.GuidAlarmProfileIcon;
                    case UniversalTreeViewTypes.FiProfile:
                        return MEKM3.MekmGuids.GuidFiProfileIcon;
                    case UniversalTreeViewTypes.Shift:
                        return MEKM3.MekmGuids.GuidShiftModelRootIcon;
                    case UniversalTreeViewTypes.SwAdmin:
                        return MEKM3.MekmGuids.GuidSwAdmin;
                    case UniversalTreeViewTypes.SwGlobalRight:
                        return MEKM3.MekmGuids.GuidSwRightsGlobal;
                    case UniversalTreeViewTypes.SwScopeRight:
                        return MEKM3.MekmGuids.GuidSwRightsScope;
                    default:
                        throw new ArgumentException("Unknown UniversalTreeViewType");
                }
            }
        }
        /// <summary>
        /// Translated caption of the root node.
        /// </summary>
        private string RootNodeName
        {
            get
            {
                switch (universalTreeViewType)
                {
                    case UniversalTreeViewTypes.Profile:
                        return CommonTranslations.Profiles;
                    case UniversalTreeViewTypes.AlarmProfile:
                        return CommonTranslations.AlarmProfiles;
                    case UniversalTreeViewTypes.FiProfile:
                        return CommonTranslations.FinanceProfiles;
                    case UniversalTreeViewTypes.Shift:
                        return CommonTranslations.ShiftModels;
                    case UniversalTreeViewTypes.SwAdmin:
                        return CommonTranslations.Administrators;
                    case UniversalTreeViewTypes.SwGlobalRight:
                        return CommonTranslations.GlobalRights;
                    case UniversalTreeViewTypes.SwScopeRight:
                        return CommonTranslations.ScopeRights;
                    default:
                        throw new ArgumentException("Unknown UniversalTreeViewType");
                }
            }
        }

        /// <summary>
        /// Passes straight through to the inner tree.
        /// </summary>
        public TreeViewMultiSelect MultiSelect { get => ((MWTreeView)tvItems).MultiSelect; set => ((MWTreeView)tvItems).MultiSelect = value; }
        #endregion

        #region Selektion an Aufrufer
        /// <summary>
        /// Abfrage ob das angegebene Profil selektiert ist
        /// </summary>
        /// <param name="ModulID"></param>
        /// <returns></returns>
        public bool IsElementSelected(Guid ModulID)
        {
            // Looks the ID up in the selection built by AddNodeAndSubNodes; node names are not
            // accepted.
            return selectedItems.ContainsKey(ModulID);
        }

        /// <summary>
        /// Abfrage, ob alle Module selektiert sind
        /// </summary>
        /// <returns></returns>
        public bool IsAllElementsSelected()
        {
            // Compares against the loaded row count, so it is true for an empty selection when
            // there are no rows. Rows hidden by rights still count, while selected "D:" nodes add
            // to the selection count.
            return selectedItems.Count >= ItemsCount;
        }

        /// <summary>
        /// Abfrage, ob alle selektierten Profile, Profilgruppen und Scopes die entsprechendem Rechte (Scoperechte oder Profile) haben
        /// </summary>
        /// <returns></returns>
        public bool HasRightForAllSelectedNodes()
        {
            // Reads rights back from the colours set by AdjustSubNodes. A selected node in
            // noRightsColor fails, and selected root or scope nodes also have their children
            // checked.
            foreach (MWTreeNodeWrapper t in ((MWTreeView)tvItems).SelNodes.Values)
            {
                if (t.ForeColor == this.noRightsColor)
                    return false;
                if (!HasRightForAllSelectedSubScopes(t.Node))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// For root and scope nodes, checks each child's colour and recurses into children that are
        /// themselves root or scope nodes. Children of "G" groups are not inspected. Any other node
        /// passes.
        /// </summary>
        private bool HasRightForAllSelectedSubScopes(TreeNode node)
        {
            if (node.Name.StartsWith("R:") || node.Name.StartsWith("0:"))
            {
                foreach (TreeNode subnode in node.Nodes)
                {
                    if (subnode.ForeColor == this.noRightsColor)
                        return false;
                    if (!HasRightForAllSelectedSubScopes(subnode))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Anzahl der vorhandenen Module
        /// </summary>
        /// <returns></returns>
        public int GetAllCount()
        {
            return ItemsCount;
        }

        /// <summary>
        /// Anzehl der ausgewählten Module
        /// </summary>
        /// <returns></returns>
        public int GetSelectedCount()
        {
            return selectedItems.Count;
        }

        /// <summary>
        /// Gibt ein Array mit den IDs der ausgewählten Module zurück
        /// </summary>
        /// <returns></returns>
        public Guid[] GetSelectedElements()
        {
            // Returns a copy, so callers may change it freely.
            Guid[] SelectedModules = new Guid[selectedItems.Count];
            selectedItems.Keys.CopyTo(SelectedModules, 0);
            return SelectedModules;
        }

        /// <summary>
        /// Gibt true zurück und ID,Name und Iconkey des ausgewählten Moduls
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="ID"></param>
        /// <param name="Icon"></param>
        /// <returns></returns>
        public bool GetSingleSelectedElement(out string Name, out Guid ID, out Guid Icon)
        {
            // Only exactly one selected node qualifies. The root fails the Parent check, while
            // groups, scopes, elements and deleted nodes with a TreeNodeEx tag all return true.
            if (((MWTreeView)tvItems).SelNodes.Count == 1)
            {
                foreach (TreeNode t in ((MWTreeView)tvItems).SelNodes.Keys)
                {
                    if (t.Parent != null && t.Tag != null)
                    {
                        TreeNodeEx tnx = t.Tag as TreeNodeEx;
                        if (tnx != null)
                        {
                            Name = t.Text;
                            ID = tnx.Guid;
                            Icon = tnx.Icon;
                            return true;
                        }
                    }
                }
            }
            // Empty values whenever the result is false.
            Name = "";
            ID = Guid.Empty;
            Icon = Guid.Empty;
            return false;
        }

        public Dictionary<string, Guid> GetSelectedItemNodes()
        {
            // Returns the live dictionary, which is cleared and refilled on every selection
            // change; copy it to keep a snapshot.
            return selectedItemsNodes;
        }

        public void SelectRootNode()
        {
            // Does nothing on an empty tree; otherwise selects only the root and expands it.
            if (tvItems.Nodes.Count > 0)
            {
                ((MWTreeView)tvItems).SelectSingleNode(tvItems.Nodes[0], true);
                tvItems.Nodes[0].Expand();
            }
        }
        #endregion

        #region ITreeViewSelect Members

        public IEnumerable<string> GetSelectedIDs()
        {
            // Returns prefixed node names such as "X:" plus the ID, not bare GUIDs.
            return GetSelectedNodes();
        }

        public IEnumerable<string> GetSelectedNodes()
        {
            List<string> selectedIDs = new List<string>();
            foreach (TreeNode t in ((MWTreeView)tvItems).SelNodes.Keys)
            {
                selectedIDs.Add(t.Name);
            }
            return selectedIDs;
        }

        public Guid SelectedMainGroup
        {
            // Not supported by this control.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Matches each name as a node key through the whole tree and adds the first match to the
        /// selection. Unknown names are ignored.
        /// </summary>
        public void SelectNodes(IEnumerable<string> SelectedNodeNames)
        {
            if (tvItems.Nodes.Count > 0)
            {
                foreach (string nodename in SelectedNodeNames)
                {
                    var nodes = tvItems.Nodes.Find(nodename, true);
                    if (nodes.Length > 0)
                        ((MWTreeView)tvItems).SelectNode(nodes[0], true);
                }
                tvItems.Nodes[0].Expand();
            }
        }

        #endregion

        public Session CreateSession(SqlConnection Connection)
        {
            // The session receives the IDs of the selected elements only, not groups or scopes.
            Session s = new Session(Connection);
            s.AddItemIDs(selectedItems.Keys);
            return s;
        }

        #region Gruppen und Elemente im TreeView erzeugen
        /// <summary>
        /// Builds the root first, then the scopes, then colours and prunes the scopes, and only
        /// then adds the groups. Groups need their scope nodes in place to inherit a Scope and to
        /// be skipped below hidden scopes. The root carries Guid.Empty as ID and scope.
        /// </summary>
        private void LoadGroups(DataTable dtGroups)
        {
            GroupNodesQuickSearch.Clear();
            TreeNodeCollection nodes = tvItems.Nodes;
            TreeNode groupNode = nodes.Add("0:" + Guid.Empty, RootNodeName, RootIconGuid.ToString(), RootIconGuid.ToString());
            groupNode.Tag = new TreeNodeEx(groupNode, Guid.Empty, RootIconGuid, Guid.Empty);
            GroupNodesQuickSearch.Add(Guid.Empty, groupNode);
            // erst alle Scopes in den Baum, dann erst die anderen
            LoadGroups(dtGroups, true);
            // Colouring with unlock, so scopes the user may reach are reset to ControlText before
            // pruning.
            AdjustSoftwareRightsInTree(true);
            RemoveScopes(tvItems.Nodes[0]);
            LoadGroups(dtGroups, false);
        }

        /// <summary>
        /// Post-order walk over root and scope nodes; the reverse loop keeps indices valid while
        /// children are removed. For a user lacking the right on a node, a childless scope is
        /// removed, and in every case its entry becomes null, so its groups and elements are not
        /// loaded. A scope that still holds sub-scopes stays visible, but empty.
        /// </summary>
        private void RemoveScopes(TreeNode node)
        {
            if (node.Name[0] == '0' || node.Name[0] == 'R') // Root oder Scopes
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                {
                    RemoveScopes(node.Nodes[i]);
                }
                TreeNodeEx tnxscope = (TreeNodeEx)node.Tag;
                if (actualSoftwareUser != null && !(actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(ScopeRight, tnxscope.Guid)))
                {
                    if (node.Nodes.Count == 0 && node.Name[0] == 'R')
                    {
                        // leerer, nicht zugewiesener Scope wird gelöscht
                        node.Remove();
                    }
                    // Also happens for the root. Rows with an empty or unknown parent are attached
                    // to Nodes[0] directly, so they still load.
                    GroupNodesQuickSearch[tnxscope.Guid] = null;    // für LoadElements
                }
            }
        }

        /// <summary>
        /// One pass over all group rows that adds either only scopes or only ordinary groups. A
        /// fix-up loop then moves rows whose parent came later in the table.
        /// </summary>
        private void LoadGroups(DataTable dtGroups, bool ScopesOnly)
        {
            TreeNode group;
            TreeNode inode;

            // notwendig wenn Parent != Guid.Empty aber auch nicht vorhanden
            List<unattachedItem> unattached = new List<unattachedItem>();

            foreach (DataRow rowGroup in dtGroups.Rows)
            {
                // Set when the row lands under the root only because its parent is not known yet.
                bool dummyScopeCreated = false;
                // Parent ermitteln
                if ((Guid)rowGroup["Parent"] == Guid.Empty)
                {
                    // kein Parent
                    inode = tvItems.Nodes[0];
                }
                else if (!GroupNodesQuickSearch.TryGetValue((Guid)rowGroup["Parent"], out inode))
                {
                    // Parent nicht vorhanden
                    inode = tvItems.Nodes[0];
                    dummyScopeCreated = true;
                }
                // An ordinary group under a hidden parent is recorded as null too, so its own
                // children are hidden in turn.
                if (inode == null && !ScopesOnly && !(bool)rowGroup["IsScope"])
                {
                    GroupNodesQuickSearch.Add((Guid)rowGroup["GroupID"], null);
                    continue;
                }
                if (inode != null)
                {
                    if (ScopesOnly)
                    {
                        if (!(bool)rowGroup["IsScope"])
                        {
                            continue;
                        }
                        // A scope node uses its own GroupID as its Scope.
                        group = inode.Nodes.Add("R:" + rowGroup["GroupID"].ToString(), rowGroup["Name"].ToString(), rowGroup["Icon"].ToString(), rowGroup["Icon"].ToString());
                        group.Tag = new TreeNodeEx(group, (Guid)rowGroup["GroupID"], (Guid)rowGroup["Icon"], (Guid)rowGroup["GroupID"]);
                    }
                    else
                    {
                        if ((bool)rowGroup["IsScope"])
                        {
                            continue;
                        }
                        group = inode.Nodes.Add("G:" + rowGroup["GroupID"].ToString(), rowGroup["Name"].ToString(), rowGroup["Icon"].ToString(), rowGroup["Icon"].ToString());
                        TreeNodeEx parentnodeex = inode.Tag as TreeNodeEx;
                        // A group inherits the Scope of its parent node. For a group put under the
                        // root because of a missing parent this is Guid.Empty, and it stays so
                        // after the move.
                        group.Tag = new TreeNodeEx(group, (Guid)rowGroup["GroupID"], (Guid)rowGroup["Icon"], parentnodeex == null ? Guid.Empty : parentnodeex.Scope);
                    }
                    // GroupIDs must be unique across the table; Dictionary.Add throws on a
                    // duplicate.
                    GroupNodesQuickSearch.Add((Guid)rowGroup["GroupID"], group);
                    if (dummyScopeCreated)
                    {
                        unattachedItem ua;
                        ua.groupRow = rowGroup;
                        ua.node = group;
                        unattached.Add(ua);
                    }
                }
            }
            // Moves each parked node under its now-known parent. It stays at the root if that
            // parent is the node itself or lies below it. For example, when scope A has parent B
            // and B has parent A, A goes to the root, B under A, and A stays at the root. A parent
            // mapped to null removes the node.
            foreach (unattachedItem ua in unattached)
            {
                if (ua.groupRow != null && (Guid)ua.groupRow["Parent"] != Guid.Empty && GroupNodesQuickSearch.TryGetValue((Guid)ua.groupRow["Parent"], out inode))
                {
                    // prüfen, ob inode ein Abkömmling des groupNode ist (Problem wenn Gruppen gelöscht wurden)
                    TreeNode ccheck = inode;
                    while (ccheck != null)
                    {
                        if (ccheck != ua.node)
                        {
                            ccheck = ccheck.Parent;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (ccheck != null)
                        continue;
                    ua.node.Remove();
                    if (inode != null)
                        inode.Nodes.Add(ua.node);
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole tree inside BeginUpdate/EndUpdate. The tree's saved states are taken
        /// before the clear and restored after it.
        /// </summary>
        private int LoadElements(DataTable dtGroups, DataTable dtElements)
        {
            tvItems.SaveCurrentStates();
            tvItems.BeginUpdate();
            tvItems.Nodes.Clear();

            LoadGroups(dtGroups);

            foreach (DataRow row in dtElements.Rows)
            {
                LoadElement(row);
            }

            tvItems.EndUpdate();
            tvItems.RestoreCurrentStates();

            // Final colouring without unlock: reachable nodes keep their current colour and the
            // others get noRightsColor.
            AdjustSoftwareRightsInTree();

            // Counts all element rows, including those skipped below hidden groups.
            ItemsCount = dtElements.Rows.Count;
            return ItemsCount;
        }

        private void LoadElement(DataRow row)
        {
            TreeNode inode;
            // An element whose group is unknown goes under the root. A group mapped to null skips
            // the element entirely.
            if ((Guid)row["ParentGroup"] == Guid.Empty)
            {
                inode = tvItems.Nodes[0];
            }
            else if (!GroupNodesQuickSearch.TryGetValue((Guid)row["ParentGroup"], out inode))
            {
                inode = tvItems.Nodes[0];
            }
            if (inode == null) return;

            // An invalid element with icon GUID g gets image key "X" followed by g, so it shows
            // the image stored under that prefixed key.
            string key = hasIsValid && !(bool)row["IsValid"] ? "X" : "";
            TreeNode node = inode.Nodes.Add("X:" + row[colID].ToString(), row["Name"].ToString(), key + row["Icon"].ToString(), key + row["Icon"].ToString());
            TreeNodeEx parentnodeex = inode.Tag as TreeNodeEx;
            // The scope comes from the parent node. The ParentScope column is read only when the
            // parent has no TreeNodeEx.
            node.Tag = new TreeNodeEx(node, (Guid)row[colID], (Guid)row["Icon"], parentnodeex == null ? (Guid)row["ParentScope"] : parentnodeex.Scope);
            // Marks the parent chain as invalid as well.
            if (key == "X")
            {
                SetGroupInvalid(inode);
            }
        }

        /// <summary>
        /// Places a deleted record by its Scope, not its group, with plain image keys and a red
        /// fore colour.
        /// </summary>
        private void LoadDeletedElement(DtDeletedElementsRow row)
        {
            TreeNode inode;
            if (row.Scope == Guid.Empty)
            {
                inode = tvItems.Nodes[0];
            }
            else if (!GroupNodesQuickSearch.TryGetValue(row.Scope, out inode))
            {
                inode = tvItems.Nodes[0];
            }
            if (inode == null) return;

            // für gelöschte nicht verwendet; key wird für valid-prüfung verwendet
            string key = "";
            TreeNode node = inode.Nodes.Add("D:" + row.ID.ToString(), row.Name, key + row.Icon.ToString(), key + row.Icon.ToString());
            node.Tag = new TreeNodeEx(node, row.ID, row.Icon, row.Scope);
            tvItems.ChangeForeColor(node, Color.Red);
        }

        /// <summary>
        /// Prefixes the image keys of a group and its ancestors with "X", so "abc" becomes "Xabc".
        /// It stops at the first node already marked, since that node's ancestors were marked with
        /// it, or above the root.
        /// </summary>
        private void SetGroupInvalid(TreeNode group)
        {
            if (group == null) return;

            if (!group.ImageKey.StartsWith("X"))
            {
                string newimagekey = "X" + group.ImageKey;
                group.ImageKey = newimagekey;
                group.SelectedImageKey = newimagekey;
                SetGroupInvalid(group.Parent);
            }
        }

        /// <summary>
        /// Leaves the group unchanged while any direct child still has an "X" key. Otherwise it
        /// strips the leading "X" and continues with the parent.
        /// </summary>
        private void SetGroupValid(TreeNode group)
        {
            if (group == null) return;
            foreach (TreeNode n in group.Nodes)
            {
                if (n.ImageKey.StartsWith("X")) return;
            }
            if (group.ImageKey.StartsWith("X"))
            {
                string newimagekey = group.ImageKey.Substring(1);
                tvItems.ChangeImageKeys(group, newimagekey, newimagekey);
            }
            SetGroupValid(group.Parent);
        }

        /// <summary>
        /// Raises SelectionChanged if any handler is attached.
        /// </summary>
        protected virtual void OnSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region eventhandler
        /// <summary>
        /// Rebuilds all three selection collections from scratch on each change, expanding every
        /// selected node down to its elements.
        /// </summary>
        private void tvModules_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
        {
            selectedItems.Clear();
            selectedItemsNodes.Clear();
            selectedScopes.Clear();
            foreach (TreeNode node in ((MWTreeView)tvItems).SelNodes.Keys)
            {
                AddNodeAndSubNodes(node);
            }
            OnSelectionChanged();
        }

        /// <summary>
        /// Root, scope and group nodes contribute only the elements beneath them. Any other node,
        /// including "D:" deleted nodes, counts as an element. The duplicate checks matter because
        /// a group and an element inside it can both be selected.
        /// </summary>
        private void AddNodeAndSubNodes(TreeNode node)
        {
            if (node.Name[0] == 'G' || node.Name[0] == 'R' || node.Name[0] == '0')
            {
                foreach (TreeNode subnode in node.Nodes)
                {
                    AddNodeAndSubNodes(subnode);
                }
            }
            else
            {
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

        #region Suchfunktion
        /// <summary>
        /// Does nothing on an empty tree. After OK it shows the navigation buttons, stores the
        /// lower-cased text and the match type, and searches forward from the current selection.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (tvItems.Nodes.Count == 0) return;
            using (frmGetSearchValue frmSearch = new frmGetSearchValue(DialogTranslations.SearchModul, searchString, frmGetSearchValue.SearchOrigins.Module))
            {
                if (frmSearch.ShowDialog(this) == DialogResult.OK)
                {
                    btnSearchNext.Visible = true;
                    btnSearchPrev.Visible = true;
                    btnSerachExit.Visible = true;
                    searchString = frmSearch.SearchString.ToLower();
                    searchType = frmSearch.SearchType;
                    btnSearchNext_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Expands the direct parent if needed and makes the node the only selection.
        /// </summary>
        private TreeNode ShowNode(TreeNode node)
        {
            if (node.Parent != null && !node.Parent.IsExpanded)
            {
                node.Parent.Expand();
            }
            ((MWTreeView)tvItems).SelectSingleNode(node, true);
            return node;
        }

        /// <summary>
        /// Lower-cases the node text to match the already lower-cased search string. An unknown
        /// match type never matches.
        /// </summary>
        private bool CompareNode(TreeNode node)
        {
            switch (searchType)
            {
                case frmGetSearchValue.SearchTypes.startswith:
                    return (node.Text.ToLower().StartsWith(searchString));
                case frmGetSearchValue.SearchTypes.endswith:
                    return (node.Text.ToLower().EndsWith(searchString));
                case frmGetSearchValue.SearchTypes.contains:
                    return (node.Text.ToLower().Contains(searchString));
            }
            return false;
        }

        /// <summary>
        /// Returns the next node in pre-order: first child, else next sibling, else the next
        /// sibling of the nearest ancestor that has one, or null after the last node. For example,
        /// if A has children A1 and A2 and is followed by B, the node after A2 is B.
        /// </summary>
        private TreeNode GetNextNode(TreeNode node)
        {
            if (node.Nodes.Count > 0)
                return node.Nodes[0];
            if (node.NextNode != null)
                return node.NextNode;
            do
            {
                node = node.Parent;
            }
            while (node != null && node.NextNode == null);
            if (node == null)
                return null;
            return node.NextNode;
        }

        /// <summary>
        /// Starts after the given node, so the start node itself is never matched.
        /// </summary>
        private TreeNode ShowNextNode(TreeNode node)
        {
            TreeNode compnode = node;
            do
            {
                compnode = GetNextNode(compnode);
                if (compnode != null && CompareNode(compnode))
                {
                    return ShowNode(compnode);
                }
            }
            while (compnode != null);
            return null;
        }

        /// <summary>
        /// Searches from the selected node, or from the root if nothing is selected. At the end of
        /// the tree it offers to wrap and restarts from the root, which therefore never matches
        /// itself. If nothing is found, the buttons are hidden and a message is shown; declining
        /// the wrap leaves the selection as it is.
        /// </summary>
        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            TreeNode node = ((MWTreeView)tvItems).SelNode;
            if (node == null)
                node = tvItems.Nodes[0];
            TreeNode retnode = ShowNextNode(node);
            if (retnode == null)
            {
                if (frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchEndReached) == DialogResult.Yes)
                {
                    retnode = ShowNextNode(tvItems.Nodes[0]);
                    if (retnode == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSerachExit.Visible = false;
                        frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the previous node in pre-order: the deepest last descendant of the previous
        /// sibling, else the parent, or null above the root. If A has last child A2 and is followed
        /// by B, the node before B is A2.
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
            else
                return node.Parent;
        }

        /// <summary>
        /// Starts before the given node, so the start node itself is never matched.
        /// </summary>
        private TreeNode ShowPrevNode(TreeNode node)
        {
            TreeNode compnode = node;
            do
            {
                compnode = GetPrevNode(compnode);
                if (compnode != null && CompareNode(compnode))
                {
                    return ShowNode(compnode);
                }
            }
            while (compnode != null);
            return null;
        }

        /// <summary>
        /// On wrap it jumps to the very last node of the tree and tests that node first, because
        /// ShowPrevNode skips its start node.
        /// </summary>
        private void btnSearchPrev_Click(object sender, EventArgs e)
        {
            TreeNode node = ((MWTreeView)tvItems).SelNode;
            if (node == null)
                node = tvItems.Nodes[0];
            TreeNode retnode = ShowPrevNode(node);
            if (retnode == null)
            {
                if (frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchBeginReached) == DialogResult.Yes)
                {
                    node = tvItems.Nodes[0];
                    while (node.Nodes.Count > 0)
                    {
                        node = node.Nodes[node.Nodes.Count - 1];
                    }
                    if (CompareNode(node))
                    {
                        ShowNode(node);
                        return;
                    }
                    retnode = ShowPrevNode(node);
                    if (retnode == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSerachExit.Visible = false;
                        frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Hides the navigation buttons; searchString stays as the default for the next search.
        /// </summary>
        private void btnSearchExit_Click(object sender, EventArgs e)
        {
            btnSearchNext.Visible = false;
            btnSearchPrev.Visible = false;
            btnSerachExit.Visible = false;
        }

        #endregion
        /// <summary>
        /// The setter assigns the same value, by chained assignment, to the separator visibility,
        /// the field and the button visibility.
        /// </summary>
        public bool AllowShowDeletedElements
        {
            get { return allowShowDeletedElements; }
            set { toolStripSeparator1.Visible = allowShowDeletedElements = btnShowDeleted.Visible = value; }
        }

        /// <summary>
        /// The button's Orange back colour holds the on/off state. Turning it on loads deleted
        /// records; turning it off first collects every "D:" node and then removes them, so no
        /// collection changes while it is being enumerated.
        /// </summary>
        private void btnShowDeleted_Click(object sender, EventArgs e)
        {
            if (btnShowDeleted.BackColor != Color.Orange)
            {
                btnShowDeleted.BackColor = Color.Orange;
                btnShowDeleted.Image = Icons.BinGreen.ToBitmap();
                ShowDeleted();
            }
            else
            {
                List<TreeNode> removenodes = new List<TreeNode>();
                foreach (TreeNode node in tvItems.Nodes)
                {
                    RemoveDeletedNodes(removenodes, node);
                }
                foreach (TreeNode node in removenodes)
                {
                    node.Remove();
                }
                btnShowDeleted.BackColor = SystemColors.Control;
                btnShowDeleted.Image = Icons.Bin.ToBitmap();
            }
        }

        /// <summary>
        /// Collects "D:" nodes and does not look below them.
        /// </summary>
        private void RemoveDeletedNodes(List<TreeNode> removenodes, TreeNode node)
        {
            if (node.Name.StartsWith("D:"))
            {
                removenodes.Add(node);
                return;
            }
            foreach (TreeNode subnode in node.Nodes)
            {
                RemoveDeletedNodes(removenodes, subnode);
            }
        }
        #endregion

        #region Zugriffsrechte

        /// <summary>
        /// Changing the user redraws the rights by rebuilding from the stored tables. Without
        /// stored tables only the user changes, and the colours update at the next load.
        /// </summary>
        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
            if (dtGroups != null && dtElements != null)
            {
                LoadElements(dtGroups, dtElements);
            }
        }

        /// <summary>
        /// trägt die aus Scopes geladenen Zugriffsrechte des aktuellen Admins in den Baum ein
        /// </summary>
        private void AdjustSoftwareRightsInTree(bool unlock = false)
        {
            // Without a user, every node is shown as permitted.
            if (actualSoftwareUser == null)
            {
                // kein Anpassung möglich
                EnableAllNodes(tvItems.Nodes[0]);
                return;
            }
            // Checked against every scope of the database.
            if (actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForAllScopes(ScopeRight))
            {
                // Admin oder global alle vorhanden
                EnableAllNodes(tvItems.Nodes[0]);
                return;
            }
            // The root's right is the scope right for Guid.Empty; unlock is passed on to the whole
            // walk.
            AdjustSubNodes(tvItems.Nodes[0], actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(ScopeRight, Guid.Empty), unlock);
        }

        /// <summary>
        /// Colours groupnode and then its children. Root-type and group children inherit hasRight,
        /// scope nodes recompute it from their own Scope (administrators always pass), and elements
        /// get noRightsColor or, with unlock, ControlText. For example, with no right at the root
        /// but a right on scope S, the root turns grey while S's content is coloured from S's own
        /// right.
        /// </summary>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight, bool unlock)
        {
            if (hasRight)
            {
                if (unlock)
                {
                    tvItems.ChangeForeColor(groupnode, SystemColors.ControlText);
                }
            }
            else
            {
                tvItems.ChangeForeColor(groupnode, noRightsColor);
                // Ancestors are greyed as well, even when they have rights of their own.
                if (noRightsColorForParent)
                {
                    TreeNode tn = groupnode.Parent;
                    while (tn != null)
                    {
                        tvItems.ChangeForeColor(tn, noRightsColor);
                        tn = tn.Parent;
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
                    TreeNodeEx tnxscope = node.Tag as TreeNodeEx;
                    Guid scope = tnxscope == null ? Guid.Empty : tnxscope.Scope;

                    AdjustSubNodes(node, actualSoftwareUser == null || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForOneScope(ScopeRight, scope), unlock);
                }
                else if (node.Name[0] == 'G')
                {
                    AdjustSubNodes(node, hasRight, unlock);
                }
                else if (hasRight)
                {
                    if (unlock)
                    {
                        tvItems.ChangeForeColor(node, SystemColors.ControlText);
                    }
                }
                else
                {
                    tvItems.ChangeForeColor(node, noRightsColor);
                }
            }
        }

        /// <summary>
        /// Paints a whole subtree in ControlText.
        /// </summary>
        private void EnableAllNodes(TreeNode node)
        {
            tvItems.ChangeForeColor(node, SystemColors.ControlText);
            foreach (TreeNode subnode in node.Nodes)
            {
                EnableAllNodes(subnode);
            }
        }

        /// <summary>
        /// Paints a whole subtree in noRightsColor, which is the colour rights checks treat as "no
        /// right".
        /// </summary>
        public void DisableAllNodes(TreeNode node)
        {
            tvItems.ChangeForeColor(node, noRightsColor);
            foreach (TreeNode subnode in node.Nodes)
            {
                DisableAllNodes(subnode);
            }
        }
        #endregion

        #region Vom Komponenten-Designer generierter Code
        private IContainer components = null;
        /// <summary>
        /// The tree control; the selection members cast it to MWTreeView.
        /// </summary>
        private RwTreeViewExSave tvItems;
        private RwToolStrip toolStripProfiles;
        private ToolStripButton btnSearch;
        private ToolStripButton btnSearchPrev;
        private ToolStripButton btnSearchNext;
        private ToolStripButton btnSerachExit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnShowDeleted;

        /// <summary>
        /// Disposes the designer container, then the control.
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
        /// Designer layout. It wires AfterSelNodeChanged to tvModules_AfterSelNodeChanged and the
        /// button clicks to their handlers, and leaves the search navigation buttons hidden until a
        /// search dialog is confirmed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UniversalTreeView));
            this.tvItems = new RwTreeViewExSave();
            this.toolStripProfiles = new RwToolStrip();
            this.btnSearch = new ToolStripButton();
            this.btnSearchPrev = new ToolStripButton();
            this.btnSearchNext = new ToolStripButton();
            this.btnSerachExit = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnShowDeleted = new ToolStripButton();
            this.toolStripProfiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvItems
            // 
            this.tvItems.AllowDrag = (DragDropMode)0;
            this.tvItems.AllowKeyASelectAll = false;
            this.tvItems.AllowKeyEscapeDeselectAll = false;
            this.tvItems.AllowKeyF2LabelEditing = false;
            this.tvItems.CheckedNodes = (Hashtable)resources.GetObject("tvItems.CheckedNodes");
            this.tvItems.Dock = DockStyle.Fill;
            this.tvItems.DragAndDropScrollMode = (ScrollMode)2;
            this.tvItems.ExtendedTemporaryMarkingImage = false;
            this.tvItems.HideSelection = false;
            this.tvItems.Location = new Point(1, 27);
            this.tvItems.Margin = new Padding(2);
            this.tvItems.MouseClearSelNodes = (MouseClearSelNodes)7;
            this.tvItems.MultiSelect = (TreeViewMultiSelect)5;
            this.tvItems.Name = "tvItems";
            this.tvItems.RubberbandScrollMode = (ScrollMode)2;
            this.tvItems.Size = new Size(416, 485);
            this.tvItems.TabIndex = 1;
            this.tvItems.AfterSelNodeChanged += new MWTreeView.MWPropertyEventHandler(this.tvModules_AfterSelNodeChanged);
            // 
            // toolStripProfiles
            // 
            this.toolStripProfiles.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripProfiles.Items.AddRange(new ToolStripItem[] {
            this.btnSearch,
            this.btnSearchPrev,
            this.btnSearchNext,
            this.btnSerachExit,
            this.toolStripSeparator1,
            this.btnShowDeleted});
            this.toolStripProfiles.Location = new Point(1, 1);
            this.toolStripProfiles.Name = "toolStripProfiles";
            this.toolStripProfiles.Size = new Size(416, 26);
            this.toolStripProfiles.TabIndex = 2;
            this.toolStripProfiles.Text = "rwToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            this.btnSearch.ImageTransparentColor = Color.Magenta;
            this.btnSearch.Margin = new Padding(3, 1, 0, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(23, 23);
            this.btnSearch.Text = "toolStripButton1";
            this.btnSearch.ToolTipText = "~Suchen...";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnSearchPrev
            // 
            this.btnSearchPrev.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSearchPrev.Image = (Image)resources.GetObject("btnSearchPrev.Image");
            this.btnSearchPrev.ImageTransparentColor = Color.Magenta;
            this.btnSearchPrev.Name = "btnSearchPrev";
            this.btnSearchPrev.Size = new Size(23, 23);
            this.btnSearchPrev.Text = "toolStripButton3";
            this.btnSearchPrev.ToolTipText = "~Rückwärts suchen...";
            this.btnSearchPrev.Visible = false;
            this.btnSearchPrev.Click += new EventHandler(this.btnSearchPrev_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSearchNext.Image = (Image)resources.GetObject("btnSearchNext.Image");
            this.btnSearchNext.ImageTransparentColor = Color.Magenta;
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new Size(23, 23);
            this.btnSearchNext.Text = "toolStripButton2";
            this.btnSearchNext.ToolTipText = "~Weitersuchen...";
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new EventHandler(this.btnSearchNext_Click);
            // 
            // btnSerachExit
            // 
            this.btnSerachExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSerachExit.Image = (Image)resources.GetObject("btnSerachExit.Image");
            this.btnSerachExit.ImageTransparentColor = Color.Magenta;
            this.btnSerachExit.Name = "btnSerachExit";
            this.btnSerachExit.Size = new Size(23, 23);
            this.btnSerachExit.Text = "~toolStripButton1";
            this.btnSerachExit.ToolTipText = "~Suche beenden";
            this.btnSerachExit.Visible = false;
            this.btnSerachExit.Click += new EventHandler(this.btnSearchExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 23);
            // 
            // btnShowDeleted
            // 
            this.btnShowDeleted.Image = (Image)resources.GetObject("btnShowDeleted.Image");
            this.btnShowDeleted.ImageTransparentColor = Color.Magenta;
            this.btnShowDeleted.Name = "btnShowDeleted";
            this.btnShowDeleted.Size = new Size(181, 23);
            this.btnShowDeleted.Text = "Gelöschte Elemente anzeigen";
            this.btnShowDeleted.Click += new EventHandler(this.btnShowDeleted_Click);
            // 
            // UniversalTreeView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tvItems);
            this.Controls.Add(this.toolStripProfiles);
            this.Name = "UniversalTreeView";
            this.Padding = new Padding(1);
            this.Size = new Size(418, 513);
            this.toolStripProfiles.ResumeLayout(false);
            this.toolStripProfiles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
