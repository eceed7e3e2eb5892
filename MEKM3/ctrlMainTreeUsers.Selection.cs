using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using IxleRia.RwTreeViews;

namespace MEKM3
{
    /// <summary>
    /// The state of the users tree (users, batteries or software operators) and the selection it
    /// offers to the property pages, as the modules and locations trees keep theirs.
    /// </summary>
    public partial class ctrlMainTreeUsers : InitTrans
    {
        private bool init;
        private UserTypes userType;
        private Guid guidElement = Guid.Empty;
        private Guid guidGroup = Guid.Empty;
        private SoftwareUser.ScopeRightNames ScopeRighView;
        private SoftwareUser.ScopeRightNames ScopeRighAdd;
        private SoftwareUser.ScopeRightNames ScopeRighDelete;
        private SoftwareUser.ScopeRightNames ScopeRighEdit;
        private SoftwareUser.ScopeRightNames ScopeRighMove;
        private SoftwareUser actualSoftwareUser = null;

        private ImageList iList;
        private UserNodeSorter MyNodeSorter = new UserNodeSorter();
        private Font ValidNodeFont;
        private Font InvalidNodeFont;
        private Image RefreshImage;
        private Image RefreshNeededImage;

        private TreeNode rootUsers;
        private TreeNode rootAdmins;
        private TreeNode rootScopes;
        private Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();
        private List<TreeNode> notMovableNodes = new List<TreeNode>();

        private UserRowCollection userRows;
        private readonly ViewableUserRowCollection viewableRows = new ViewableUserRowCollection();
        private DataSetMekm3.UsersRow selectedUserRow;
        private DataSetMekm3.UserGroupsRow selectedUserGroupRow;
        private Guid selectedUserGroupGuid = Guid.Empty;
        private TreeNode selectedNode;
        private TreeNode[] selectedNodes;
        private TreeNode selectedSingleParent;
        private bool groupsSelected;
        private bool selectedNodeIsNewNode;
        private List<Guid> actualScopes = new List<Guid>();
        private int actualUserCount;

        private bool Refreshing;
        private bool supressRefresh;
        private bool forceRepaintAfterSupressRefresh;
        private bool refresnNeeded;
        private bool refresnNeededBlink;
        private bool newNodeForceRefresh;
        private bool checkedUserGroupScopes;
        private DateTime LastUpdate = new DateTime(2000, 1, 1);
        private bool mayAdd = true, mayDelete = true, mayMove = true, mayEdit = true, mayImport = true;

        private string Filter = "";
        private frmFilterUserExtraFields FilterUserExtraFields;
        private Dictionary<Guid, DataSetMekm3.UsersRow> FilteredUserRows = new Dictionary<Guid, DataSetMekm3.UsersRow>();
        private Dictionary<Guid, OldFilteredRowType> OldFilteredRows = new Dictionary<Guid, OldFilteredRowType>();

        private string searchString = "";
        private string searchValue = "";
        private frmGetSearchValue.SearchTypes searchType;

        /// <summary>' ' nothing chosen, '?' several kinds, else the first letter of the node kind.</summary>
        private char contextMenueSelectedType = ' ';
        private char dragType = ' ';
        private bool CatchDragLeave = false;
        private string ClipboardUserName = null;
        private List<Guid> ClipboardDrivingList = new List<Guid>();
        private DataSetDg.DgNmGlobalDataTable ClipboardNmGlobal;
        private DataSetDg.DgNmScopeDataTable ClipboardNmScope;

        public bool isNewNode;

        public event EventHandler<MainTreeSelectionChangedEventArgs> SelectionChanged;

        private void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, new MainTreeSelectionChangedEventArgs(SelNode, SelNodesCount));
        }

        public TreeNode RootNode
        {
            get
            {
                if (tvUsers.Nodes.Count > 0)
                    return tvUsers.Nodes[0];
                return null;
            }
        }

        public TreeNode SelNode
        {
            get { return selectedNode; }
        }

        public int SelNodesCount
        {
            get
            {
                if (tvUsers == null)
                    return 0;
                return tvUsers.SelNodes.Count;
            }
        }

        public UserRowCollection SelectedUserRows
        {
            get { return userRows; }
        }

        public DataSetMekm3.UsersRow SelectedUserRow
        {
            get { return selectedUserRow; }
        }

        public DataSetMekm3.UserGroupsRow SelectedUserGroupRow
        {
            get { return selectedUserGroupRow; }
        }

        public TreeNode SelectedSingleParent
        {
            get { return selectedSingleParent; }
        }

        /// <summary>The users the tree shows (filled on each load), for the property pages' lists.</summary>
        public ViewableUserRowCollection ViewableRows
        {
            get { return viewableRows; }
        }

        public List<string> SelectedNodeNames
        {
            get
            {
                List<string> nodeNames = new List<string>();
                foreach (TreeNode node in tvUsers.SelNodes.Keys)
                    nodeNames.Add(node.Name);
                return nodeNames;
            }
        }

        /// <summary>Elements and links stand for their group (one level up).</summary>
        public List<string> SelectedGroupNodeNames
        {
            get
            {
                List<string> nodeNames = new List<string>();
                foreach (TreeNode node in tvUsers.SelNodes.Keys)
                {
                    string name = node.Name;
                    if ((name.StartsWith("X:") || name.StartsWith("L:")) && node.Parent != null)
                        name = node.Parent.Name;
                    if (!nodeNames.Contains(name))
                        nodeNames.Add(name);
                }
                return nodeNames;
            }
        }

        /// <summary>Elements, links and groups stand for their parent node.</summary>
        public List<string> SelectedScopeNodeNames
        {
            get
            {
                List<string> nodeNames = new List<string>();
                foreach (TreeNode node in tvUsers.SelNodes.Keys)
                {
                    string name = node.Name;
                    if ((name.StartsWith("X:") || name.StartsWith("L:") || name.StartsWith("G:")) && node.Parent != null)
                        name = node.Parent.Name;
                    if (!nodeNames.Contains(name))
                        nodeNames.Add(name);
                }
                return nodeNames;
            }
        }

        /// <summary>Text, id and icon of the selected node; null unless exactly one node is selected.</summary>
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
                return iList.Images[selectedNodes[0].ImageKey];
            }
        }

        /// <summary>The first selected node (for a multi-selection of one kind), or null.</summary>
        public TreeNode SelNodesFirst
        {
            get
            {
                foreach (TreeNode node in tvUsers.SelNodes.Keys)
                    return node;
                return null;
            }
        }

        /// <summary>True when exactly one node is selected and it is the root with this name prefix.</summary>
        private bool IsRootSelected(string prefix)
        {
            return tvUsers.SelNodes.Count == 1 && tvUsers.SelNode != null && tvUsers.SelNode.Name.StartsWith(prefix);
        }

        public bool RootSettingsSelected { get { return IsRootSelected(prefixRootSettings); } }
        public bool RootAdminsSelected { get { return IsRootSelected(prefixRootAdmins); } }
        public bool RootScopesSelected { get { return IsRootSelected(prefixRootScopes); } }
        public bool RootGlobalRightsSelected { get { return IsRootSelected(prefixRootGlobalRights); } }
        public bool RootScopeRightsSelected { get { return IsRootSelected(prefixRootScopeRights); } }

        /// <summary>True when exactly one node is selected and it is the root of the users (elements) branch.</summary>
        public bool RootUsersSelected
        {
            get { return rootUsers != null && tvUsers.SelNodes.Count == 1 && tvUsers.SelNode == rootUsers; }
        }

        /// <summary>
        /// True when every selected node lies in the users branch (the users root or below it),
        /// not in the administrator, scope or rights branches of the software operator tree.
        /// </summary>
        public bool BranchUsersSelected
        {
            get
            {
                if (rootUsers == null || tvUsers.SelNodes.Count == 0)
                    return false;
                foreach (TreeNode node in tvUsers.SelNodes.Keys)
                {
                    TreeNode n = node;
                    while (n != null && n != rootUsers)
                        n = n.Parent;
                    if (n == null)
                        return false;
                }
                return true;
            }
        }
    }
}
