/*
 * Builds a tree of shift models and holiday lists sorted under scope nodes, and keeps it in step
 * with the dataset and the user's scope rights. Node names are a one-character prefix plus a Guid:
 * "0:" is the root, "R:" a scope, "X:" a shift model and "H:" a holiday list, and each node's Tag
 * is a TreeNodeEx whose Guid is used to look up the row. Init subscribes to database
 * notifications, sets rights and calls LoadShiftModels, which rebuilds every node through
 * LoadScopes and the Add…ToTreeView helpers. RefreshData refills the UI tables, rebuilds the tree
 * when something changed, resolves the selected row and raises SelectionChanged. Add, copy, move,
 * drag and delete handlers edit dataset rows and then call SetChanged, which writes them and
 * reloads when refresnNeeded is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;
using MekmSession;
using MEKM3;
using NorbeVex;
using MEKM3.Remote.Client;

namespace MEKM3
{
    /// <summary>
    /// Shift model and holiday list management
    /// </summary>
    public partial class ctrlMainTreeShifts : InitTrans //UserControl
    {
        #region Events

        // Selektionsänderung
        public event EventHandler<MainTreeSelectionChangedEventArgs> SelectionChanged;
        #endregion Events

        #region Gameplan

        /* Selektions-System
         * - Property: SelectedShiftModelRow
         *   gibt den Selektierten Datenrow zurück
         * - Event: SelectionChanged
         *   wird beim internen Selektieren ausgelößt
         * Einfaches Refresh-System
         */

        #endregion Gameplan

        #region Public Properties

        public TreeNode SelNode
        {
            get { return tvShiftModels.SelNode; }
        }

        /// <summary>
        /// Number of nodes in the multi-selection. OnSelectionChanged passes it to listeners
        /// together with SelNode.
        /// </summary>
        public int SelNodesCount
        {
            get { return tvShiftModels.SelNodes.Count; }
        }

        public List<string> SelectedNodeNames
        {
            get
            {
                List<string> names = new List<string>();
                // SelNodes is keyed by TreeNode. The names keep their prefix, for example "X:"
                // followed by the Guid.
                foreach (TreeNode node in tvShiftModels.SelNodes.Keys)
                    names.Add(node.Name);

                return names;
            }
        }

        /// <summary>
        /// Replaces each selected shift model ("X:") with its parent's name and drops duplicates.
        /// Example: two shift models under the same scope give a single scope name. Holiday lists,
        /// scopes and the root keep their own names.
        /// </summary>
        public List<string> SelectedGroupNodeNames
        {
            get
            {
                List<string> names = new List<string>();

                foreach (TreeNode node in tvShiftModels.SelNodes.Keys)
                {
                    string newName = node.Name;
                    // A parentless "X:" node keeps its own name because there is no parent to
                    // substitute.
                    if (newName.StartsWith("X:") && node.Parent != null)
                        newName = node.Parent.Name;
                    if (!names.Contains(newName))
                        names.Add(newName);
                }

                return names;
            }
        }


        /// <summary>
        /// Like SelectedGroupNodeNames, but "G:" nodes are also replaced by their parent. Holiday
        /// list nodes ("H:") still report their own name.
        /// </summary>
        public List<string> SelectedScopeNodeNames
        {
            get
            {
                List<string> names = new List<string>();

                foreach (TreeNode node in tvShiftModels.SelNodes.Keys)
                {

                    string newName = node.Name;
                    if (newName.StartsWith("X:") || newName.StartsWith("G:"))
                    {
                        if (node.Parent != null)
                            newName = node.Parent.Name;
                    }

                    // The Contains check keeps the list free of repeats when several selected
                    // children share one parent.
                    if (!names.Contains(newName))
                        names.Add(newName);
                }

                return names;
            }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Builds the controls here only for pre-translation or design mode. In normal use Init
        /// calls InitializeComponent later.
        /// </summary>
        public ctrlMainTreeShifts()
        {
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                // InitializeComponent assigns its own Name, so a non-empty name that was already
                // set is saved here and restored afterwards.
                string OldName = Name;
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    if (OldName != "")
                        Name = OldName;
                    Translate();
                }
            }
        }

        #endregion Constructor

        #region Operations

        private DateTime ChangeTime = new DateTime(0);
        /// <summary>
        /// Sorts the Nodes in associated with the requested nodes
        /// </summary>
        private ShiftsNodeSorter MyNodeSorter = new ShiftsNodeSorter();

        /// <summary>
        /// Class to sort nodes.
        /// </summary>
        public class ShiftsNodeSorter : System.Collections.IComparer
        {
            /// <summary>
            /// Orders siblings by prefix: 'R' first, then 'G', then 'X', then everything else
            /// ("H:", "0:"). Nodes in the same class are ordered by display text with
            /// String.Compare. Example: scope "Zeta" sorts before shift model "Alpha", and shift
            /// models "Früh" and "Spät" sort by text.
            /// </summary>
            public int Compare(object x, object y)
            {
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;

                if (tx.Name[0] == 'R' && ty.Name[0] != 'R')
                    return -1;

                if (tx.Name[0] != 'R' && ty.Name[0] == 'R')
                    return 1;

                if (tx.Name[0] == 'G' && ty.Name[0] != 'G')
                    return -1;

                if (tx.Name[0] != 'G' && ty.Name[0] == 'G')
                    return 1;

                // The 'R' and 'G' tests are done first, so this check only separates shift models
                // from holiday lists and the root.
                if (tx.Name[0] == 'X' && ty.Name[0] != 'X')
                    return -1;

                if (tx.Name[0] != 'X' && ty.Name[0] == 'X')
                    return 1;

                // Holiday lists fall through all prefix checks and are ordered by text, after
                // every shift model.
                return String.Compare(tx.Text, ty.Text);
            }
        }

        /// <summary>
        /// Regular and italic variants of the tree font, created in Init from the tree's current
        /// font.
        /// </summary>
        private Font ValidNodeFont;
        private Font InvalidNodeFont;

        /// <summary>
        /// Armed by tvShiftModels_DragStart. The first DragLeave afterwards consumes it and
        /// triggers one refresh.
        /// </summary>
        private bool CatchDragLeave;
        /// <summary>
        /// True only while a freshly created node is being selected, so selection listeners can
        /// tell creation apart from a user click.
        /// </summary>
        public bool isNewNode;
        /// <summary>
        /// Set by a remote notification and by moves and deletes. SetChanged and
        /// RefreshData(SoftwareUser, bool) reload when it is set, and RefreshData(bool) clears it.
        /// </summary>
        private bool refresnNeeded;
        /// <summary>
        /// Flips on every blink timer tick (500 ms) to alternate between RefreshNeededImage and
        /// RefreshImage.
        /// </summary>
        private bool refresnNeededBlink;
        private Image RefreshImage;
        private Image RefreshNeededImage;
        /// <summary>
        /// Re-entrancy guard for RefreshData(bool). Drag starts and drag completions are cancelled
        /// while it is set.
        /// </summary>
        private bool refreshing;

        /// <summary>
        /// Maps a scope ID to its node, with Guid.Empty for the root. RemoveScopes sets an entry to
        /// null when the user may not view that scope. A null hit makes the Add…ToTreeView helpers
        /// skip the item, while a missing key sends it to the root.
        /// </summary>
        private Dictionary<System.Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<System.Guid, TreeNode>();

        System.Guid SelectedShiftModelGuid = System.Guid.Empty;
        System.Guid SelectedHolidayListGuid = System.Guid.Empty;
        /// <summary>
        /// Scope used for new items and for rights checks. tvShiftModels_AfterSelNodeChanged sets
        /// it, and RefreshData also sets it when a scope node is selected.
        /// </summary>
        System.Guid selectedScope = System.Guid.Empty;

        /// <summary>
        /// Reference time passed to Database.FillUITable for every table. LoadShiftModels and a
        /// rebuilding RefreshData move it forward.
        /// </summary>
        DateTime LastUpdate = new DateTime(2000, 1, 1);

        /// <summary>
        /// Cached rows of the selected node, at most one per kind. RefreshData sets them, and
        /// Database_UITableChanged replaces them when their table reloads.
        /// </summary>
        DataSetMekm3.ShiftModelsRow selectedShiftModelRow;
        DataSetMekm3.ScopesReadonlyRow selectedScopeRow;
        DataSetMekm3.HolidayListRow selectedHolidayListRow;

        #region Software-Right-Variables

        /// <summary>
        /// Null means no restriction: every rights check in this class treats a null user like an
        /// admin.
        /// </summary>
        SoftwareUser actualSoftwareUser;

        /// <summary>
        /// Start as true. EnableSoftwareRights recomputes them for selectedScope, and EnableDelete
        /// turns them into enabled states.
        /// </summary>
        bool mayView = true;
        bool mayAdd = true;
        bool mayDelete = true;

        #endregion Software-Right-Variables

        /// <summary>
        /// Counts shift models and holiday lists together, because LoadShiftModels counts both. The
        /// value is shown in Text.
        /// </summary>
        int actualShiftModelCount = 0;
        /// <summary>
        /// Only AddDefaultHollidayList increments this counter.
        /// </summary>
        int actualHolidayListCount = 0;

        #region OnSelectionChanged

        /// <summary>
        /// Sends a selection-changed-event
        /// </summary>
        private void OnSelectionChanged()
        {

            // Raised only when there are subscribers. IncBusy and DecBusy are paired through
            // finally, so the busy count stays balanced even if a handler throws.
            if (SelectionChanged != null)
            {
                try
                {
                    Main.IncBusy(true, false, true);
                    SelectionChanged(this, new MainTreeSelectionChangedEventArgs(SelNode, SelNodesCount));
                }
                finally
                {
                    Main.DecBusy();
                }
            }
        }

        #endregion OnSelectionChanged

        #region anschenne

        /// <summary>
        /// Try a titlechange, if not possible, reload
        /// </summary>
        /// <param name="e">Changed node data</param>
        public void ChangeTreeNodeIconName(MainTreeCriticalDataChangedEventArgs e)
        {
            // Changes only the affected node in place. Text and icon are each applied only when
            // given, so one can change without the other. Without a node, the whole tree is
            // reloaded with RefreshData(true).
            if (e.Node != null)
            {
                if (e.NewText != null)
                {
                    tvShiftModels.ChangeText(e.Node, e.NewText);
                }
                if (e.NewIcon != null)
                {
                    tvShiftModels.ChangeImageKeys(e.Node, e.NewIcon, e.NewIcon);
                }
            }
            else
            {
                RefreshData(true);
            }
        }

        #endregion anschenne

        #region FillSession

        /// <summary>
        /// Recursively adds the IDs under a node to the session, checking SwRight against a scope.
        /// Leaf items ("X:", "H:") are checked against the scope handed down by the caller. Scope
        /// and root nodes use their own Guid both for their own check and as the scope for their
        /// children. Any other node keeps the inherited scope. A null user, no right or an admin
        /// passes every check.
        /// </summary>
        private void AddToSession(TreeNode node, System.Guid Scope, MekmSession.Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight, bool AddGroups)
        {
            System.Guid guid = ((TreeNodeEx)node.Tag).Guid;
            string type = node.Name;
            // Leaves are always added when allowed, whatever AddGroups says. AddGroups only
            // controls whether container IDs are included.
            if (type.StartsWith("X:") || type.StartsWith("H:"))
            {
                if (SwUser == null || !SwRight.HasValue || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes((SoftwareUser.ScopeRightNames)SwRight, Scope))
                {
                    session.AddItemID(guid);
                }
            }
            else if (type.StartsWith("0:") || type.StartsWith("R:"))
            {
                if (AddGroups)
                {
                    if (SwUser == null || !SwRight.HasValue || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes((SoftwareUser.ScopeRightNames)SwRight, guid))
                    {
                        session.AddItemID(guid);
                    }
                }
                // A scope node's Guid becomes the Scope argument for its subtree. Example: an item
                // two levels below scope A is checked against A.
                foreach (TreeNode subNode in node.Nodes)
                {
                    AddToSession(subNode, guid, session, SwUser, SwRight, AddGroups);
                }
            }
            else
            {
                if (AddGroups)
                {
                    if (SwUser == null || !SwRight.HasValue || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes((SoftwareUser.ScopeRightNames)SwRight, Scope))
                    {
                        session.AddItemID(guid);
                    }
                }
                // Other containers, such as "G:" nodes, pass the inherited scope on unchanged.
                foreach (TreeNode subNode in node.Nodes)
                {
                    AddToSession(subNode, Scope, session, SwUser, SwRight, AddGroups);
                }
            }
        }

        /// <summary>
        /// Fills the Session with selected items. Session is CLEARED first.
        /// </summary>
        /// <param name="session">Session to add selected items</param>
        public void FillSession(Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight, bool AddGroups, bool AddDeleted)
        {
            // Order of precedence: the resolved shift model row, then the holiday list row, then
            // the selected node's subtree. The rows come from the last RefreshData.
            session.ClearSession();
            // append all active scopenodes to the session
            if (SelectedShiftModelRow != null)
            {
                // The check uses SelectedScope, which is the parent scope of the selected item.
                if (SwUser == null || !SwRight.HasValue || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes((SoftwareUser.ScopeRightNames)SwRight, SelectedScope))
                {
                    session.AddItemID(SelectedShiftModelRow.ID);
                }
                session.RootSelected = false;
            }
            else if (SelectedHolidayListRow != null)
            {
                if (SwUser == null || !SwRight.HasValue || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes((SoftwareUser.ScopeRightNames)SwRight, SelectedScope))
                {
                    session.AddItemID(SelectedHolidayListRow.ID);
                }
                session.RootSelected = false;
            }
            else if (SelNode != null)
            {
                // RootSelected is set to true only for the parentless root. For other containers
                // it is left as ClearSession leaves it.
                if (SelNode.Parent == null)
                    session.RootSelected = true;
                AddToSession(SelNode, SelectedScope, session, SwUser, SwRight, AddGroups);
            }
            // For each scope in SelectedScopes (the selected container and all scopes below it;
            // empty when an item is selected), adds the IDs of deleted elements of the two given
            // table numbers. This path checks with HasScopeRightForOneScope instead of
            // HasScopeRightForAllScopes.
            if (AddDeleted)
            {
                using (DataSetDt.DtDeletedElementsDataTable deleteTable = new DataSetDt.DtDeletedElementsDataTable())
                {
                    foreach (System.Guid scope in SelectedScopes)
                    {
                        if (SwUser == null || !SwRight.HasValue || SwUser.IsAdmin || SwUser.HasScopeRightForOneScope((SoftwareUser.ScopeRightNames)SwRight, scope))
                        {
                            // The table is cleared before every fill, so each pass only sees the
                            // rows of that scope.
                            deleteTable.Clear();
                            Database.Dt.taDeletedElements.FillByTableNr2AndScope(deleteTable, (byte)ValsaRa.DataSetDt.DtDeletedElementsDataTable.tables.ModulesAndProfilesAndMaster, (byte)ValsaRa.DataSetDt.DtDeletedElementsDataTable.tables.ShiftModels, scope);
                            foreach (ValsaRa.DataSetDt.DtDeletedElementsRow row in deleteTable.Rows)
                            {
                                session.AddItemID(row.ID);
                            }
                        }
                    }
                }
            }
        }

        #endregion FillSession

        #region Init

        /// <summary>
        /// Registers the message keys with German default texts. btnDelete_Click fills the {0}
        /// placeholders with String.Format, using the usage count or the item name.
        /// </summary>
        protected override void PreTranslate()
        {
            // General 
            Translate("DeleteShiftModelQuestion", "Schichtmodell {0} löschen");
            Translate("DeleteUsedShiftQuestion", "Dieses Schichtmodell ist derzeit {0} Modulen zugewiesen!");
            Translate("DeleteShiftModelNevertheless", "Das Schichtmodell '{0}' jetzt trotzdem löschen?");
            Translate("DeleteUsedHolidayListQuestion", "Diese Feiertagsliste ist derzeit {0} Schichten zugewiesen!");
            Translate("DeleteHolidayListNevertheless", "Die Feiertagsliste '{0}' jetzt trotzdem löschen?");

            Translate("DeleteHolidayListQuestion", "Feiertagsliste {0} löschen");
        }

        /// <summary>
        /// Builds the controls, restores the saved name, then configures the toolbar, menu and tree
        /// before loading any data. The finally block resumes layout even if loading throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            string OldName = Name;
            InitializeComponent();
            if (OldName != "")
                Name = OldName;

            base.Translate(true);
            try
            {
                // The tree's name is prefixed with the owning main control's name.
                tvShiftModels.Name = Main.Name + "-" + tvShiftModels.Name;

                System.Drawing.Size iconSize = MekmUserSettings.UserSettings.IconSize;
                Text = CommonTranslations.Profiles;

                ImageList iListIcons = Database.Icons.iListIcons;
                // Row height follows the user's icon height plus 2 pixels. Example: 16-pixel icons
                // give 18-pixel rows.
                tvShiftModels.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                tvShiftModels.AllowDrag = MWControlSuite.DragDropMode.Move;
                ValidNodeFont = new Font(tvShiftModels.Font, FontStyle.Regular);
                InvalidNodeFont = new Font(tvShiftModels.Font, FontStyle.Italic);

                /*
                * Init Toolbar:
                **/
                toolStripProfiles.ImageScalingSize = iconSize;
                btnAdd.Image = ToolIcons.ShiftModelNew.ToBitmap();
                btnAddHolidayList.Image = ToolIcons.HolidayListNew.ToBitmap();
                btnDelete.Image = ToolIcons.Delete.ToBitmap();
                // RefreshImage is kept so the blink timer and RefreshData can switch back to it.
                btnRefresh.Image = RefreshImage = RessourceIcons.RefreshMan.ToBitmap();
                RefreshNeededImage = RessourceIcons.RefreshAuto.ToBitmap();
                btnSearch.ToolTipText = DialogTranslations.Search;
                btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
                btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
                btnSearchExit.ToolTipText = DialogTranslations.SearchExit;
                btnRefresh.ToolTipText = CommonTranslations.Refresh;
                btnCopySettings.Image = ToolIcons.CopySettings.ToBitmap();

                /*
                * Init ContextMenu:
                **/
                contextMenu.ImageScalingSize = iconSize;
                mnuAddShiftModel.Image = ToolIcons.ShiftModelNew.ToBitmap();
                // Menu entries reuse the toolbar tooltip or text, so both show the same wording.
                mnuAddShiftModel.Text = btnAdd.ToolTipText;

                mnuAddHolidayList.Image = ToolIcons.HolidayListNew.ToBitmap();
                mnuAddHolidayList.Text = btnAddHolidayList.ToolTipText;

                mnuDelete.Image = btnDelete.Image;
                mnuDelete.Text = btnDelete.Text;

                mnuMove.Image = ToolIcons.Move.ToBitmap();
                mnuMove.Text = CommonTranslations.Move;

                mnuCopySettings.Image = btnCopySettings.Image;
                mnuCopySettings.Text = btnCopySettings.Text;

                /*
                * Init Treeview:
                **/
                tvShiftModels.ImageList = iListIcons;

                // For notifying changes of Data from App.
                Database.MekmNotifyClient.Notify += new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
                // Both subscriptions are removed again in InitDispose.
                Database.UITableChanged += new EventHandler<Mekm3Sql.UITableChangedEventArgs>(Database_UITableChanged);

                // Rights must be set before loading: RemoveScopes, called from LoadScopes, hides
                // scopes based on actualSoftwareUser.
                SetSoftwareRights(softwareUser);

                EnableSoftwareRights();

                // The sorter is assigned before loading so the Sort call inside LoadShiftModels
                // uses it.
                tvShiftModels.TreeViewNodeSorter = MyNodeSorter;

                actualShiftModelCount = LoadShiftModels();

                // Runs after the load because it colours the nodes that now exist.
                AdjustSoftwareRightsInTree();

                Text = MekmTranslator.CommonTranslations.ShiftModels + " (" + actualShiftModelCount.ToString() + ")";

                // Restored after loading, so saved expansion and selection can refer to nodes that
                // exist.
                MekmUserSettings.UserSettings.RestoreRwTreeView(Database.DatabaseName, tvShiftModels);

                if (tvShiftModels.Nodes.Count > 0)
                    tvShiftModels.Nodes[0].EnsureVisible();

                // Nodes[0] is safe here because LoadScopes always creates the root node before
                // anything else.
                if (tvShiftModels.SelNode == null)
                    tvShiftModels.SelectSingleNode(tvShiftModels.Nodes[0], true);

                tvShiftModels.Nodes[0].Expand();
            }
            finally
            {
                base.ResumeAllLayout();
            }
        }

        /// <summary>
        /// Each unsubscribe has its own try so a failure in the first does not skip the second.
        /// Exceptions are discarded.
        /// </summary>
        protected override void InitDispose()
        {
            try
            {
                if (Database != null)
                    Database.UITableChanged -= new EventHandler<Mekm3Sql.UITableChangedEventArgs>(Database_UITableChanged);
            }
            catch { };
            try
            {
                if (Database != null)
                    Database.MekmNotifyClient.Notify -= new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
            }
            catch { };
            base.InitDispose();
        }

        /// <summary>
        /// Saves the tree's view state under the database name so Init can restore it next time.
        /// </summary>
        public override void Closing()
        {
            if (Database != null && tvShiftModels != null)
            {
                MekmUserSettings.UserSettings.SaveRwTreeView(Database.DatabaseName, tvShiftModels);
            }
        }

        #region DbChanged

        /// <summary>
        /// After a shift model or holiday list table reloads, replaces the cached selected row by a
        /// fresh lookup of the stored Guid and notifies listeners. This only happens when a row of
        /// that kind was selected. If the row is gone, FindByID returns null and the cache becomes
        /// null.
        /// </summary>
        private void Database_UITableChanged(object sender, Mekm3Sql.UITableChangedEventArgs e)
        {
            if (e.UITable == Mekm3DataSet.UITables.ShiftModels)
            {
                if (selectedShiftModelRow != null)
                {
                    selectedShiftModelRow = Database.dsMekm3.ShiftModels.FindByID(SelectedShiftModelGuid);
                    OnSelectionChanged();
                }
            }
            if (e.UITable == Mekm3DataSet.UITables.HolidayList)
            {
                if (selectedHolidayListRow != null)
                {
                    selectedHolidayListRow = Database.dsMekm3.HolidayList.FindByID(SelectedHolidayListGuid);
                    OnSelectionChanged();
                }
            }
        }

        #endregion DbChanged

        #endregion Init

        #region GotoShiftModel

        /// <summary>
        /// Guid.Empty selects the root. Otherwise the whole tree is searched for a shift model node
        /// and then for a holiday list node, so this method also finds holiday lists. Returns false
        /// when neither is in the tree, for example because its scope is hidden.
        /// </summary>
        public bool GotoShiftModel(System.Guid ShiftModelID)
        {
            if (ShiftModelID == System.Guid.Empty)
            {
                tvShiftModels.SelectSingleNode(tvShiftModels.Nodes[0], true);
                return true;
            }

            TreeNode[] nodes = tvShiftModels.Nodes.Find("X:" + ShiftModelID.ToString(), true);
            if (nodes.Length > 0)
            {
                tvShiftModels.SelectSingleNode(nodes[0], true);
                return true;
            }
            nodes = tvShiftModels.Nodes.Find("H:" + ShiftModelID.ToString(), true);
            if (nodes.Length > 0)
            {
                tvShiftModels.SelectSingleNode(nodes[0], true);
                return true;
            }
            return false;
        }

        #endregion GotoShiftModel

        #region contextMenu Events

        /// <summary>
        /// Rebuilds the Move and Copy submenus every time the menu opens. Both stay hidden for the
        /// root and scope nodes, and Copy is also hidden for "G:" nodes. Only top-level nodes
        /// become first entries; deeper levels are added when a submenu opens. An
        /// ObjectDisposedException during opening is ignored.
        /// </summary>
        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                mnuMove.DropDownItems.Clear();
                mnuCopySettings.DropDownItems.Clear();

                // Uses SelectedNode, which tvShiftModels_MouseClick sets on right click, so the
                // menu acts on the clicked node.
                bool enable_item = (tvShiftModels.SelectedNode != null &&
                    tvShiftModels.SelectedNode.Parent != null &&
                    tvShiftModels.SelectedNode.Name[0] != 'R');
                bool enable_copy_item = (enable_item && tvShiftModels.SelectedNode.Name[0] != 'G');
                toolStripSeparatorAdd.Visible = enable_item;
                mnuDelete.Visible = enable_item;
                toolStripSeparatorDelete.Visible = enable_item;
                mnuMove.Visible = enable_item;
                mnuCopySettings.Visible = enable_copy_item;

                if (enable_item)
                {
                    foreach (TreeNode node in tvShiftModels.Nodes)
                    {
                        if (node.Name[0] == 'G' || node.Name[0] == 'R' || node.Name[0] == '0')
                        {
                            // Ampersands are doubled so the menu shows them literally instead of
                            // as mnemonics. Tag keeps the target node for the click handler.
                            ToolStripMenuItem item = (ToolStripMenuItem)mnuMove.DropDownItems.Add(node.Text.Replace("&", "&&"), tvShiftModels.ImageList.Images[node.ImageKey]);
                            item.ShowShortcutKeys = false;
                            item.Tag = node;
                            item.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                            if (enable_copy_item)
                            {
                                ToolStripMenuItem copyItem = (ToolStripMenuItem)mnuCopySettings.DropDownItems.Add(node.Text.Replace("&", "&&"), tvShiftModels.ImageList.Images[node.ImageKey]);
                                copyItem.ShowShortcutKeys = false;
                                copyItem.Tag = node;
                                copyItem.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                            }
                        }
                    }
                }
            }
            catch (System.ObjectDisposedException) { }
        }

        /// <summary>
        /// Runs when a submenu opens. For each entry in it, adds that node's container children as
        /// sub-entries, with this same handler so deeper levels fill the same way. It then decides
        /// whether the entry itself is a valid target.
        /// </summary>
        void newMnuItem_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in ((ToolStripMenuItem)sender).DropDownItems)
            {
                TreeNode node = (TreeNode)item.Tag;
                item.DropDownItems.Clear();
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (subNode.Name[0] == 'G' || subNode.Name[0] == 'R' || subNode.Name[0] == '0')
                    {
                        ToolStripMenuItem subItem = (ToolStripMenuItem)item.DropDownItems.Add(subNode.Text.Replace("&", "&&"), tvShiftModels.ImageList.Images[subNode.ImageKey]);
                        subItem.ShowShortcutKeys = false;
                        subItem.Tag = subNode;
                        subItem.DropDownOpening += new EventHandler(newMnuItem_DropDownOpening);
                    }
                }
                // The handler is removed before it may be added again, so reopening a submenu
                // never stacks several click handlers on one entry.
                item.Click -= new EventHandler(newMnuItem_Click);
                if (IsCopy(item))
                {
                    if (mayCopy(tvShiftModels.SelectedNode, node))
                    {
                        item.Click += new EventHandler(newMnuItem_Click);
                    }
                    else
                    {
                        // A rejected target stays visible but greyed, shows the no-drop icon and
                        // gets no click handler.
                        item.ForeColor = System.Drawing.SystemColors.GrayText;
                        item.Image = ToolIcons.FolderNoDrop.ToBitmap();
                    }
                }
                else
                {
                    if (mayMove(tvShiftModels.SelectedNode, node))
                    {
                        item.Click += new EventHandler(newMnuItem_Click);
                    }
                    else
                    {
                        item.ForeColor = System.Drawing.SystemColors.GrayText;
                        item.Image = ToolIcons.FolderNoDrop.ToBitmap();
                    }
                }
            }

        }

        /// <summary>
        /// A move target must be a container ('G', 'R' or '0'), and scope nodes can never be moved.
        /// A "G:" source may not go into itself or any of its descendants; the loop walks from dest
        /// up to the root. Any other source may not go to its current parent. Finally, the user
        /// needs ShiftModelsAdd on the target's scope. Example: a shift model already under scope A
        /// cannot be moved to A.
        /// </summary>
        private bool mayMove(TreeNode source, TreeNode dest)
        {
            if (dest.Name[0] != 'G' && dest.Name[0] != 'R' && dest.Name[0] != '0')
                return false;
            if (source.Name[0] == 'R')
                return false;
            if (source.Name[0] == 'G')
            {// tests for children and final-parent
                for (TreeNode parent = dest; parent != null; parent = parent.Parent)
                {// Symmetric cycle
                    if (parent == source)
                        return false;
                }
            }
            else if (source.Parent == dest)
                return false;
            if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsAdd, FindScope(dest)))
                return false;
            return true;
        }

        /// <summary>
        /// Same target rule as mayMove, but "G:" sources are rejected as well. Copying into the
        /// item's own parent is allowed and creates a copy there.
        /// </summary>
        private bool mayCopy(TreeNode source, TreeNode dest)
        {
            if (dest.Name[0] != 'G' && dest.Name[0] != 'R' && dest.Name[0] != '0')
                return false;
            if (source.Name[0] == 'R')
                return false;
            if (source.Name[0] == 'G')
                return false;
            if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsAdd, FindScope(dest)))
                return false;
            return true;
        }

        /// <summary>
        /// Walks up the OwnerItem chain to the first of mnuMove or mnuCopySettings. Returns true
        /// only when the entry lies below the Copy menu, and false when neither is reached.
        /// </summary>
        private bool IsCopy(ToolStripMenuItem mnuItem)
        {
            ToolStripItem ownerItem = mnuItem.OwnerItem;
            while (ownerItem != null && ownerItem != mnuMove && ownerItem != mnuCopySettings)
            {
                ownerItem = ownerItem.OwnerItem;
            }
            if (ownerItem == null)
                return false;
            return (ownerItem == mnuCopySettings);
        }

        void newMnuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            TreeNode destNode = (TreeNode)item.Tag;
            // The menu is closed before the data change, whose reload replaces the nodes the menu
            // items refer to.
            contextMenu.Close();
            TreeNode selectedNode = tvShiftModels.SelectedNode;
            // FindScope resolves a "G:" target to its enclosing scope, because rows store only a
            // scope.
            System.Guid dest = FindScope(destNode);
            if (selectedNode.Name[0] == 'H')
            {
                DataSetMekm3.HolidayListRow row = Database.dsMekm3.HolidayList.FindByID(((TreeNodeEx)selectedNode.Tag).Guid);
                if (IsCopy(item))
                {
                    CopyHolidayList(row, dest);
                }
                else
                {
                    // A move only changes ParentScope. The refresh that follows puts the node
                    // under its new parent.
                    row.ParentScope = dest;
                }
                refresnNeeded = true;
                SetChanged();
            }
            else if (selectedNode.Name[0] == 'X')
            {
                DataSetMekm3.ShiftModelsRow row = Database.dsMekm3.ShiftModels.FindByID(((TreeNodeEx)selectedNode.Tag).Guid);
                if (IsCopy(item))
                {
                    CopyShiftModel(row, dest);
                }
                else
                {
                    row.ParentScope = dest;
                }
                refresnNeeded = true;
                SetChanged();
            }
        }

        #endregion

        #region LoadShiftModels


        /// <summary>
        /// Fast internal struct for unattached items
        /// </summary>
        private struct unattachedItem
        {
            /// <summary>
            /// Pairs a scope row whose parent was missing during the first pass with the node
            /// created for it.
            /// </summary>
            public DataSetMekm3.ScopesReadonlyRow row;
            public TreeNode node;
        }

        /// <summary>
        /// Load all ScopesInformation
        /// </summary>
        private void LoadScopes()
        {
            // Create dictionary for connection between Groupnodes and their -ids
            // Clear before--> moves <> deletes
            GroupNodesQuickSearch.Clear();
            TreeNode tempnode;
            TreeNode item;

            // Erster Knoten
            List<unattachedItem> unattachedItems = new List<unattachedItem>();
            // The root is always created first with Guid.Empty, so Nodes[0] exists after every
            // load.
            tempnode = tvShiftModels.Nodes.Add("0:" + System.Guid.Empty.ToString(), MekmTranslator.CommonTranslations.ShiftModels, MekmGuids.GuidShiftModelRootIcon.ToString(), MekmGuids.GuidShiftModelRootIcon.ToString());
            tempnode.Tag = new TreeNodeEx(System.Guid.Empty, tempnode, System.Guid.Empty);
            // Registered under Guid.Empty so rows whose parent is Guid.Empty attach to the root.
            GroupNodesQuickSearch.Add(System.Guid.Empty, tempnode);

            // all other nodes
            foreach (DataSetMekm3.ScopesReadonlyRow row in Database.dsMekm3.ScopesReadonly)
            {
                // Only rows flagged IsShiftScope become scope nodes in this tree.
                if (row.IsShiftScope)
                {
                    TreeNode parent;
                    bool unattached = false;
                    // Rows may come before their parents. A parent not built yet gets a temporary
                    // place under the root and is recorded for the second pass.
                    if (row.Parent == System.Guid.Empty)
                        parent = tvShiftModels.Nodes[0];
                    else if (!GroupNodesQuickSearch.TryGetValue(row.Parent, out parent))
                    { // Element not found -> temporary assignment to top
                        parent = tvShiftModels.Nodes[0];
                        unattached = true;
                    }
                    tempnode = parent.Nodes.Add("R:" + row.ScopeID.ToString(), row.Name,
                        row.Icon.ToString(), row.Icon.ToString());
                    // Assign correct ID to Node
                    tempnode.Tag = new TreeNodeEx(row.ScopeID, tempnode, row.ScopeID);
                    GroupNodesQuickSearch.Add(row.ScopeID, tempnode);
                    if (unattached)
                    {
                        unattachedItem unattachedItem;
                        unattachedItem.row = row;
                        unattachedItem.node = tempnode;
                        unattachedItems.Add(unattachedItem);
                    }
                }
            }

            // Second pass: moves each provisional scope under its real parent. Example: A (parent
            // B) is read before B, so A goes under the root first and is moved under B here.
            foreach (unattachedItem unattachedItem in unattachedItems)
            {
                if (unattachedItem.row != null && unattachedItem.row.Parent != System.Guid.Empty)
                {
                    if (GroupNodesQuickSearch.TryGetValue(unattachedItem.row.Parent, out item))
                    {
                        TreeNode test;
                        // Walks from the intended parent up to the root. If the walk meets the
                        // node itself, the move would make a cycle, so the node stays under the
                        // root.
                        for (test = item; test != null; test = test.Parent)
                        {
                            if (test == unattachedItem.node)
                                break;
                        }
                        if (test != unattachedItem.node)
                        {
                            unattachedItem.node.Remove();
                            if (item != null)
                                item.Nodes.Add(unattachedItem.node);
                        }
                    }
                }
            }
            // Runs after reparenting so hidden scopes are pruned against the final hierarchy.
            RemoveScopes(tvShiftModels.Nodes[0]);
        }

        /// <summary>
        /// Post-order pass over the root and scopes. At this point the tree holds only scope nodes,
        /// because items are added afterwards. A scope the user may not view is removed only when
        /// no permitted child scope remains under it, so the path to a visible scope survives. Its
        /// dictionary entry is nulled in every case.
        /// </summary>
        private void RemoveScopes(TreeNode node)
        {
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                // Counting down keeps the indexes of unvisited children valid when a child removes
                // itself.
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                {
                    RemoveScopes(node.Nodes[i]);
                }
                TreeNodeEx tag = (TreeNodeEx)node.Tag;
                if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, tag.Guid))
                {
                    if (node.Nodes.Count == 0 && node.Name[0] == 'R')
                        node.Remove();
                    // A null entry makes AddShiftModelToTreeView and AddHolidayListToTreeView skip
                    // items directly in this scope. For the root this hides root-level items while
                    // the root node itself stays.
                    GroupNodesQuickSearch[tag.Guid] = null;
                }
            }
        }

        /// <summary>
        /// Places a shift model under the node of its ParentScope and returns null when that scope
        /// is hidden. An unknown scope falls back to the root.
        /// </summary>
        private TreeNode AddShiftModelToTreeView(DataSetMekm3.ShiftModelsRow row)
        {
            TreeNode treeNode;
            if (!GroupNodesQuickSearch.TryGetValue(row.ParentScope, out treeNode))
                treeNode = tvShiftModels.Nodes[0];
            if (treeNode == null)   // Parent not visible
                return null;
            TreeNode tempnode;
            tempnode = treeNode.Nodes.Add("X:" + row.ID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
            // The item's tag takes the parent's Scope. When the row fell back to the root, this is
            // Guid.Empty and differs from row.ParentScope, so the console message appears.
            System.Guid value = ((TreeNodeEx)treeNode.Tag).Scope;
            tempnode.Tag = new TreeNodeEx(value, tempnode, row.ID);
            if (row.ParentScope != value)
            { // should never occur
                System.Console.WriteLine("Shift ScopeError");
            }
            return tempnode;
        }

        /// <summary>
        /// Same placement rules as AddShiftModelToTreeView, with the "H:" prefix.
        /// </summary>
        private TreeNode AddHolidayListToTreeView(DataSetMekm3.HolidayListRow row)
        {
            TreeNode treeNode;
            if (!GroupNodesQuickSearch.TryGetValue(row.ParentScope, out treeNode))
                treeNode = tvShiftModels.Nodes[0];
            if (treeNode == null) // Parent not visible
                return null;
            TreeNode tempNode = treeNode.Nodes.Add("H:" + row.ID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
            System.Guid value = ((TreeNodeEx)treeNode.Tag).Scope;
            tempNode.Tag = new TreeNodeEx(value, tempNode, row.ID);
            if (row.ParentScope != value)
            { // should never occur
                System.Console.WriteLine("HolidayList ScopeError");
            }
            return tempNode;
        }

        // prevents recursive loading.
        private bool loading = false;
        /// <summary>
        /// Rebuilds the whole tree from the dataset and returns how many shift models and holiday
        /// lists were placed. A nested call while loading is in progress returns the previous count
        /// without touching the tree.
        /// </summary>
        private int LoadShiftModels()
        {
            if (loading)
            {
                return actualShiftModelCount;
            }
            int shiftModelCount = 0;

            loading = true;
            try
            {
                // Datum der letzen Aktualisierung speichern
                LastUpdate = DateTime.Now;

                // Saves the view state before clearing, and RestoreCurrentStates reapplies it
                // after the rebuild. BeginUpdate and EndUpdate hold painting back in between.
                tvShiftModels.SaveCurrentStates();
                tvShiftModels.BeginUpdate();
                // The selection is cleared before Nodes.Clear so the tree holds no selected node
                // that no longer exists.
                tvShiftModels.clearSelNodes();

                // evt. vorhandene Knoten entfernen:
                tvShiftModels.Nodes.Clear();

                LoadScopes();

                // Durchlaufen der Datenbanken
                foreach (DataSetMekm3.ShiftModelsRow row in Database.dsMekm3.ShiftModels)
                {
                    TreeNode node = AddShiftModelToTreeView(row);
                    // Items in hidden scopes return null and are not counted.
                    if (node != null)
                        shiftModelCount++;
                }

                foreach (DataSetMekm3.HolidayListRow row in Database.dsMekm3.HolidayList)
                {
                    TreeNode node = AddHolidayListToTreeView(row);
                    if (node != null)
                        shiftModelCount++;
                }

                // Sort applies ShiftsNodeSorter. ExpandAll runs before RestoreCurrentStates so the
                // saved states get the last word.
                tvShiftModels.Sort();
                tvShiftModels.ExpandAll();
                tvShiftModels.RestoreCurrentStates();
                tvShiftModels.EndUpdate();
            }
            finally
            {
                loading = false;
            }
            return shiftModelCount;
        }

        #endregion LoadShiftModels

        #region User Interface

        #region Refresh

        /// <summary>
        /// Database.Update writes the pending dataset changes. A reload follows only when
        /// refresnNeeded is set, and RefreshData(false) then rebuilds only if FillUITable reports
        /// changes.
        /// </summary>
        private void SetChanged()
        {
            Database.Update();
            if (refresnNeeded)
                RefreshData(false);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // With a remote change pending, the refill decides whether to rebuild. Without one,
            // the manual click forces a rebuild.
            RefreshData(!refresnNeeded);
        }

        #region RefreshBlink

        /// <summary>
        /// A change of another workstation marks the tree as outdated: the refresh button blinks until
        /// the user refreshes. The notice arrives on the notify client's thread.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs eventargs)
        {
            // Ignores notices before initialisation and any refresh mode other than Refresh.
            if (!Initialized || eventargs.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            if (InvokeRequired)
            {
                // The call is re-queued on the UI thread. Without a window handle the notice is
                // dropped.
                if (IsHandleCreated)
                    BeginInvoke((MethodInvoker)(() => MekmNotifyClient_Notify(sender, eventargs)));
                return;
            }
            refresnNeeded = true;
            tmrRefreshNeededBlink.Start();
        }

        private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e)
        {
            // Alternates the two images every tick until RefreshData stops the timer and restores
            // RefreshImage.
            refresnNeededBlink = !refresnNeededBlink;
            btnRefresh.Image = (refresnNeededBlink ? RefreshNeededImage : RefreshImage);
        }

        #endregion RefreshBlink

        #endregion Refresh

        #region ShiftModel

        #region RefreshData

        /// <summary>
        /// Refreshes the Treeview
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Does nothing unless Activated. EnableSoftwareRights runs before the refreshing
            // check, so buttons follow a new user even during a refresh. A changed user forces a
            // full rebuild, because rights decide which scopes are visible; otherwise the tree
            // reloads only when a change is pending.
            if (!Activated) return;
            bool softwareChanged = SetSoftwareRights(softwareUser);
            EnableSoftwareRights();
            if (refreshing)
                return;

            if (softwareChanged)
                RefreshData(true);
            else if (refresnNeeded)
                RefreshData(false);
        }

        /// <summary>
        /// Returns the scope that contains a node: Guid.Empty for the root or a parentless node,
        /// the node's own Guid for a scope, otherwise the parent's answer. Example: a shift model
        /// under a "G:" node under scope A gives A.
        /// </summary>
        private System.Guid FindScope(TreeNode node)
        {
            if (node.Name[0] == '0' || node.Parent == null)
                return System.Guid.Empty;

            if (node.Name[0] == 'R')
            {
                TreeNodeEx ptag = (TreeNodeEx)node.Tag;
                return ptag.Guid;
            }
            else
            {
                return FindScope(node.Parent);
            }
        }

        #region RefreshAll

        /// <summary>
        /// Complete reloading of the treeview
        /// </summary>
        public void RefreshData(bool forceRepaint)
        {
            // A nested call returns at once. The finally block restores the cursor and clears the
            // flag on every path.
            if (refreshing) return;
            refreshing = true;
            Cursor actualCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The time is taken before the fills, so changes made during them are still picked
                // up on the next refresh.
                System.DateTime saveUpdateTime = DateTime.Now;
                // Get all ScopesReadonly
                Database.FillUITable(Mekm3DataSet.UITables.ScopesReadonly, LastUpdate);
                // Scope tables are refilled, but their results do not count toward changed; only
                // shift models, holiday lists and modules can trigger a rebuild.
                Database.FillUITable(Mekm3DataSet.UITables.ScopeChange, LastUpdate);
                                
                // Get all new ShiftModels
                bool changed = Database.FillUITable(Mekm3DataSet.UITables.ShiftModel, LastUpdate);
                // Get all new HolidayLists
                changed |= Database.FillUITable(Mekm3DataSet.UITables.HolidayList, LastUpdate);
                // Get all new Modules (relationen from ShiftModel to Module)
                changed |= Database.FillUITable(Mekm3DataSet.UITables.Module, LastUpdate);

                // The blink stops and the pending flag clears even when nothing is rebuilt,
                // because the data has just been refilled.
                tmrRefreshNeededBlink.Stop();
                refresnNeeded = false;
                refresnNeededBlink = false;
                btnRefresh.Image = RefreshImage;

                // Update Treeview, if it was changed
                if (changed || forceRepaint)
                {
                    // LastUpdate moves only when the tree is rebuilt. LoadShiftModels then sets it
                    // again to the current time.
                    LastUpdate = saveUpdateTime;
                    actualShiftModelCount = LoadShiftModels();
                    Text = MekmTranslator.CommonTranslations.Profiles + " (" + actualShiftModelCount.ToString() + ")";
                    AdjustSoftwareRightsInTree();
                }
                // get the new rowvalues of selected element
                selectedShiftModelRow = null;
                selectedHolidayListRow = null;
                selectedScopeRow = null;
                SelectedShiftModelGuid = System.Guid.Empty;
                SelectedHolidayListGuid = System.Guid.Empty;
                // With no nodes there is no selection, and all cached rows stay null.
                TreeNode selectedNode = ((tvShiftModels.Nodes.Count > 0) ? tvShiftModels.SelectedNode : null);
                if (selectedNode != null)
                {
                    System.Guid g = ((TreeNodeEx)selectedNode.Tag).Guid;

                    // Root selected: no row. "R:": scope row and selectedScope. "H:": holiday list
                    // row. Anything else: shift model lookup.
                    if (selectedNode.Name[0] != '0')
                    {
                        if (selectedNode.Name[0] == 'R')
                        {
                            selectedScope = g;
                            selectedScopeRow = Database.dsMekm3.ScopesReadonly.FindByScopeID(g);
                        }
                        else
                        {
                            if (selectedNode.Name[0] == 'H')
                            {
                                SelectedHolidayListGuid = g;
                                selectedHolidayListRow = Database.dsMekm3.HolidayList.FindByID(g);
                            }
                            else
                            {
                                SelectedShiftModelGuid = g;
                                selectedShiftModelRow = Database.dsMekm3.ShiftModels.FindByID(g);
                            }

                        }
                    }
                }
            }
            finally
            {
                Cursor.Current = actualCursor;
                refreshing = false;
            }
            // Raised after the finally block, so listeners run with the cursor restored and
            // refreshing cleared.
            OnSelectionChanged();
        }
        #endregion RefreshAll

        public DataSetMekm3.ShiftModelsRow SelectedShiftModelRow
        {
            // Non-null only when the selected node was a shift model at the last RefreshData, and
            // only while the row exists.
            get { return selectedShiftModelRow; }
        }
        public DataSetMekm3.HolidayListRow SelectedHolidayListRow
        {
            get { return selectedHolidayListRow; }
        }

        public DataSetMekm3.ScopesReadonlyRow SelectedScopeRow
        {
            get { return selectedScopeRow; }
        }

        public System.Guid SelectedScope
        {
            get { return selectedScope; }
        }

        /// <summary>
        /// Always a list of one element: the current selectedScope.
        /// </summary>
        public List<System.Guid> Scopes
        {
            get
            {
                return new List<System.Guid>() { selectedScope };
            }
        }

        /// <summary>
        /// The selected container plus every scope below it. Empty when the selection is an item.
        /// </summary>
        public List<System.Guid> SelectedScopes
        {
            get
            {
                List<System.Guid> scopes = new List<System.Guid>();
                AddSelectedScopeNode(scopes, tvShiftModels.SelNode);
                return scopes;
            }
        }

        /// <summary>
        /// Recursion continues only through root and scope nodes, so "G:" nodes and their subtrees
        /// add nothing.
        /// </summary>
        private void AddSelectedScopeNode(List<System.Guid> scopes, TreeNode node)
        {
            if (node == null)
                return;
            if (node.Name.StartsWith("0:") || node.Name.StartsWith("R:"))
            {
                scopes.Add(((TreeNodeEx)node.Tag).Guid);
                foreach (TreeNode n1 in node.Nodes)
                {
                    AddSelectedScopeNode(scopes, n1);
                }
            }
        }

        #endregion RefreshData

        #region ReadOnlyByScope

        /// <summary>
        /// Enable/Disable data editing
        /// </summary>
        private void EnableDelete()
        {
            // Delete needs the delete right and exactly one selected node that is neither the root
            // nor a scope. Copy needs only the view right, while Move needs the delete right. Add
            // depends only on mayAdd.
            btnDelete.Enabled = mnuDelete.Enabled = mayDelete &&
                tvShiftModels.SelNode != null &&
                tvShiftModels.SelNode.Parent != null &&
                tvShiftModels.SelNode.Name[0] != 'R' && 
                tvShiftModels.SelNodes.Count == 1;
            btnAdd.Enabled = mayAdd;
            mnuAddShiftModel.Enabled = mayAdd;
            btnAddHolidayList.Enabled = mayAdd;
            mnuAddHolidayList.Enabled = mayAdd;
            btnCopySettings.Enabled = mayView &&
                tvShiftModels.SelNode != null &&
                tvShiftModels.SelNode.Parent != null &&
                (tvShiftModels.SelNode.Name[0] == 'X' || tvShiftModels.SelNode.Name[0] == 'H');
            mnuCopySettings.Enabled = mayView &&
                tvShiftModels.SelNode != null &&
                tvShiftModels.SelNode.Parent != null &&
                (tvShiftModels.SelNode.Name[0] == 'X' ||tvShiftModels.SelNode.Name[0] == 'H');
            mnuMove.Enabled = mayDelete &&
                tvShiftModels.SelNode != null &&
                tvShiftModels.SelNode.Parent != null &&
                (tvShiftModels.SelNode.Name[0] == 'X' || tvShiftModels.SelNode.Name[0] == 'H');
        }

        #endregion ReadOnlyByScope

        #region Select/Add/Delete Stuff

        #region Node/Tree events

        private void tvShiftModels_BeforeSelNodeChanged(object sender, MWControlSuite.MWCancelEventArgs e)
        {
        }

        private void tvShiftModels_AfterSelNodeChanged(object sender, MWControlSuite.MWPropertyEventArgs e)
        {
            try
            {
                // Busy is raised for the whole handler, and the nested OnSelectionChanged raises
                // it again.
                Main.IncBusy(true, false, true);

                // get Scope of selection (for add new items)
                if (tvShiftModels.SelNode == null)
                    selectedScope = System.Guid.Empty;
                else if (tvShiftModels.SelNode.Name[0] == 'X')
                    selectedScope = ((TreeNodeEx)tvShiftModels.SelNode.Parent.Tag).Guid;
                else if (tvShiftModels.SelNode.Name[0] == 'H')
                    selectedScope = ((TreeNodeEx)tvShiftModels.SelNode.Parent.Tag).Guid;
                else if (tvShiftModels.SelNode.Name[0] == 'R')
                    selectedScope = ((TreeNodeEx)tvShiftModels.SelNode.Tag).Guid;
                else
                    selectedScope = System.Guid.Empty;

                // RefreshData resolves the new selection's row and raises SelectionChanged.
                // EnableSoftwareRights then re-evaluates the rights for the new scope.
                RefreshData(false);
                EnableSoftwareRights();
            }
            finally
            {
                Main.DecBusy();
            }
        }

        #endregion Node/Tree events

        #region Button events

        /// <summary>
        /// Search a new, not existing name for shift models
        /// </summary>
        /// <returns></returns>
        private string GetNewShiftModelName()
        {
            // Counts up from 1 and returns the first "<ShiftModel> N" that no row uses. The filter
            // tests only the name, across the whole table. Doubled apostrophes keep the DataTable
            // filter literal valid. Example: "… 1" and "… 2" exist, so "… 3" is returned.
            int i = 0;
            do
            {
                i++;
                string newName = MekmTranslator.CommonTranslations.ShiftModel + " " + i.ToString();
                // if no row found with selected group and name
                if ((Database.dsMekm3.ShiftModels.Select("Name = '" + newName.Replace("'", "''") + "'").Length == 0))
                    return newName;
            }
            while (true);
        }

        /// <summary>
        /// Search a new, not existing name for holidaylists
        /// </summary>
        /// <returns></returns>
        private string GetNewHolidayListName()
        {
            // Same search as GetNewShiftModelName, over holiday list names.
            int i = 0;
            do
            {
                i++;
                string newName = MekmTranslator.CommonTranslations.HolidayList + " " + i.ToString();
                // if no row found with selected group and name
                if ((Database.dsMekm3.HolidayList.Select("Name = '" + newName.Replace("'", "''") + "'").Length == 0))
                    return newName;
            }
            while (true);
        }

        /// <summary>
        /// New ShiftModel
        /// </summary>
        private void btnNewShiftModel_Click(object sender, EventArgs e)
        {
            // Switches the main view to the Properties tab before creating the row.
            Main.Goto(ctrlMain.MainTrees.Shifts, ctrlMain.SubTabs.Properties);

            System.Guid NewGuid = System.Guid.NewGuid();

            string NewName = GetNewShiftModelName();

            // The new model is placed in selectedScope and gets a unique name.
            DataSetMekm3.ShiftModelsRow newRow = Database.dsMekm3.ShiftModels.AddShiftModelsRow(NewGuid, null, MekmGuids.GuidShiftModelIcon, NewName , "", selectedScope, selectedScope);
            // Each new model gets one default shift keyed by the new model's ID and GuidShiftNr1,
            // named "<ShiftName> 1".
            Database.dsMekm3.Shift.AddShiftRow(NewGuid, MekmGuids.GuidShiftNr1, null, MekmGuids.GuidShiftNr1, MekmTranslator.CommonTranslations.ShiftName + " 1", 0, 96, true, true, true, true, true, true, false, System.Guid.Empty, 0);
            
            // Add selected item at visible position
            TreeNode treeNode = AddShiftModelToTreeView(newRow);
            actualShiftModelCount++;
            Text = MekmTranslator.CommonTranslations.ShiftModels + " (" + actualShiftModelCount.ToString() + ")";

            // And select it (before SetChanged, whose reload would replace the node)
            isNewNode = true;
            // Selection fires AfterSelNodeChanged while isNewNode is true. SetChanged writes the
            // new rows only after that.
            tvShiftModels.SelectSingleNode(treeNode, true);
            isNewNode = false;
            SetChanged();
        }

        /// <summary>
        /// New HolidayList
        /// </summary>
        public void AddDefaultHollidayList(System.Guid selectedScope, System.Guid NewGuid)
        {
            // Public entry point that lets callers choose the scope and the ID of the new list.
            // actualHolidayListCount is increased, but Text is not updated here.
            Main.Goto(ctrlMain.MainTrees.Shifts, ctrlMain.SubTabs.Properties);

            // Find new name
            string NewName = GetNewHolidayListName();

            DataSetMekm3.HolidayListRow newRow = Database.dsMekm3.HolidayList.AddHolidayListRow(NewGuid, null, MekmGuids.GuidHolidayListIcon, NewName, "", selectedScope, selectedScope);

            // maybe add another treenode
            TreeNode treeNode = AddHolidayListToTreeView(newRow);
            actualHolidayListCount++;

            // And select it (before SetChanged, whose reload would replace the node)
            isNewNode = true;
            tvShiftModels.SelectSingleNode(treeNode, true);
            isNewNode = false;
            SetChanged();

        }
        /// <summary>
        /// New HolidayList
        /// </summary>
        private void btnNewHolidayList_Click(object sender, EventArgs e)
        {
            // The toolbar and menu pass the current selectedScope and a fresh Guid.
            AddDefaultHollidayList(selectedScope, System.Guid.NewGuid());
        }


        /// <summary>
        /// Delete a element
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

            // Branches on the node prefix. Each branch needs the cached row of that kind, so it
            // does nothing until RefreshData has resolved the selection.
            if (tvShiftModels.SelectedNode.Name[0] == 'X')
            { // shiftModel
                if (selectedShiftModelRow != null)
                {
                    string SelectedShiftName = selectedShiftModelRow.Name;
                    Guid SelectedID = selectedShiftModelRow.ID;
                    int UsageCounter = 0;


                    // Counts how many modules use this model, so the confirmation can warn about
                    // them.
                    UsageCounter = Database.dsMekm3.Modules.Select("ShiftModel = '" + SelectedID.ToString() + "'").Length;
                    string Question;
                    if (UsageCounter > 0)
                        Question = String.Format(Translate("DeleteUsedShiftQuestion", "Dieses Schichtmodell ist derzeit {0} Modulen zugewiesen!"), UsageCounter.ToString()) + "\n" +
                                                  String.Format(Translate("DeleteShiftModelNevertheless","Das Schichtmodell '{0}' jetzt trotzdem löschen?"), SelectedShiftName);
                    else
                        Question = String.Format(Translate("DeleteShiftModelQuestion", "Schichtmodell {0} löschen"), SelectedShiftName);


                    if ((frmQuestionBox.ShowYesNoDialog(this, MekmTranslator.CommonTranslations.DeleteShiftModel,
                                    Question) == DialogResult.Yes))
                    {

                        // The model's shifts are deleted through the table adapter before the
                        // model row itself is deleted.
                        Database.taShift.DeleteByShiftModelID(SelectedID);

                        // The row is captured first: the selection change below runs
                        // AfterSelNodeChanged and RefreshData, which replace
                        // selectedShiftModelRow.
                        DataSetMekm3.ShiftModelsRow row = selectedShiftModelRow;

                        TreeNode SelNode = tvShiftModels.SelectedNode;
                        // Selection moves to the next sibling, else the previous one, else the
                        // parent, before the node is removed, so the removed node is never left
                        // selected.
                        if (SelNode.NextNode != null)
                            tvShiftModels.SelectSingleNode(SelNode.NextNode, true);
                        else if (SelNode.PrevNode != null)
                            tvShiftModels.SelectSingleNode(SelNode.PrevNode, true);
                        else if (SelNode.Parent != null)
                            tvShiftModels.SelectSingleNode(SelNode.Parent, true);
                        SelNode.Remove();

                        row.Delete();

                        // reset the shift model of all modules using it
                        foreach (System.Data.DataRow moduleRow in Database.dsMekm3.Modules.Select("ShiftModel = '" + SelectedID.ToString() + "'"))
                        {
                            ((DataSetMekm3.ModulesRow)moduleRow).ShiftModel = System.Guid.Empty;
                        }
                        // refresnNeeded makes SetChanged write the deletion and then reload the
                        // tree.
                        refresnNeeded = true;
                        SetChanged();
                    }
                }
            }
            else if (tvShiftModels.SelectedNode.Name[0] == 'H')
            { // holiday list
                if (selectedHolidayListRow != null)
                {
                    string SelectedHolidayListName = selectedHolidayListRow.Name;
                    Guid SelectedID = selectedHolidayListRow.ID;
                    int UsageCounter = 0;


                    // Counts the shifts that reference this holiday list, for the warning text.
                    UsageCounter = Database.dsMekm3.Shift.Select("HolidayList = '" + SelectedID.ToString() + "'").Length;
                    string Question;
                    if (UsageCounter > 0)
                        Question = String.Format(Translate("DeleteUsedHolidayListQuestion", "Diese Feiertagsliste ist derzeit {0} Schichten zugewiesen!"), UsageCounter.ToString()) + "\n" +
                                                  String.Format(Translate("DeleteHolidayListNevertheless", "Die Feiertagsliste '{0}' jetzt trotzdem löschen?"), SelectedHolidayListName);
                    else
                        Question = String.Format(Translate("DeleteHolidayListQuestion", "Feiertagsliste {0} löschen"), SelectedHolidayListName);

                    if ((frmQuestionBox.ShowYesNoDialog(this, MekmTranslator.CommonTranslations.DeleteHolidayList,
                                    Question) == DialogResult.Yes))
                    {

                        // Holidays of the list are deleted through the adapter before the list
                        // row.
                        Database.taHolidays.DeleteByHolidayListID(SelectedID);

                        // Captured before the selection change for the same reason as the shift
                        // model branch.
                        DataSetMekm3.HolidayListRow row = selectedHolidayListRow;

                        TreeNode SelNode = tvShiftModels.SelectedNode;
                        if (SelNode.NextNode != null)
                            tvShiftModels.SelectSingleNode(SelNode.NextNode, true);
                        else if (SelNode.PrevNode != null)
                            tvShiftModels.SelectSingleNode(SelNode.PrevNode, true);
                        else if (SelNode.Parent != null)
                            tvShiftModels.SelectSingleNode(SelNode.Parent, true);
                        SelNode.Remove();

                        row.Delete();
                        // reset the holiday list of all shifts using it
                        foreach (System.Data.DataRow shiftRow in Database.dsMekm3.Shift.Select("HolidayList = '" + SelectedID.ToString() + "'"))
                        {
                            ((DataSetMekm3.ShiftRow)shiftRow).SetHolidayListNull();
                        }
                        // Shifts that used the list had their reference nulled above, so the write
                        // removes the list without dangling references in the dataset.
                        refresnNeeded = true;
                        SetChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Creates a copy in the source's own scope. The cached row only gates the action, and the
        /// source row is looked up again by the node's Guid.
        /// </summary>
        private void btnCopySettings_Click(object sender, EventArgs e)
        {
            if (SelNode == null)
                return;

            this.Main.Goto(ctrlMain.MainTrees.Shifts, ctrlMain.SubTabs.Properties);
            System.Guid selected = ((TreeNodeEx)SelNode.Tag).Guid;

            if (tvShiftModels.SelectedNode.Name[0] == 'X')
            { // ShiftModel
                if (selectedShiftModelRow != null)
                {
                    DataSetMekm3.ShiftModelsRow sRow = Database.dsMekm3.ShiftModels.FindByID(selected);
                    if (sRow == null)
                        return;
                    CopyShiftModel(sRow, sRow.ParentScope);
                }
            }
            else if (tvShiftModels.SelectedNode.Name[0] == 'H')
            { // HolidayList
                if (selectedHolidayListRow != null)
                {
                    DataSetMekm3.HolidayListRow sRow = Database.dsMekm3.HolidayList.FindByID(selected);
                    if (sRow == null)
                        return;
                    CopyHolidayList(sRow, sRow.ParentScope);
                }
            }
        }

 
        #endregion Button events

        #region CopyShiftModels

        /// <summary>
        /// Copy a new Shiftmodel
        /// </summary>
        private void CopyShiftModel(DataSetMekm3.ShiftModelsRow sRow, System.Guid ParentScope)
        {
            // Strips an earlier copy prefix from the name, builds a unique copy name, then copies
            // the row and all its shifts. Example with CopyXOf "Copy ({0}) of": "Copy (3) of
            // Night" is reduced to "Night".
            string NewName;

            // remove if equal name begins with "Copy Of " or "Kopie von "

            string oldname = sRow.Name;
            string copyxof = MekmTranslator.CommonTranslations.CopyXOf;

            try
            {
                // A plain CopyOf prefix is removed together with one following space.
                if (oldname.StartsWith(MekmTranslator.CommonTranslations.CopyOf))
                {
                    oldname = oldname.Substring(MekmTranslator.CommonTranslations.CopyOf.Length);
                    if (oldname.StartsWith(" "))
                        oldname = oldname.Substring(1);
                }
                else
                {
                    // string "Copy of {0}.."     / search "Copy of "
                    string copyof = copyxof.Substring(0, copyxof.IndexOf("{0}"));
                    // Splits CopyXOf around "{0}". If the template has no "{0}", Substring throws
                    // and the catch keeps the name as it was.
                    string endof = copyxof.Substring(copyxof.IndexOf("{0}") + 3);
                    if (oldname.StartsWith(copyof))
                    {
                        string temp = oldname.Substring(copyof.Length);
                        int i = temp.IndexOf(endof);
                        if (i > -1)
                        {
                            oldname = temp.Substring(i + endof.Length);
                            if (oldname.StartsWith(" "))
                                oldname = oldname.Substring(1);
                        }
                    }
                }
            }
            catch { };

            // Candidate names are cut to 40 characters.
            NewName = MekmTranslator.CommonTranslations.CopyOf + " " + oldname;
            if (NewName.Length > 40)
                NewName = NewName.Substring(0, 40);
            // On a collision, tries CopyXOf with 2, 3, … until a name is free. Each candidate is
            // cut to 40 characters, so long names can keep colliding and the count keeps rising.
            if (Database.dsMekm3.ShiftModels.Select("Name = '" + NewName.Replace("'", "''") + "'").Length != 0)
            {
                // Copy of {0} xyz..
                int i = 1;
                do
                {
                    i++;
                    NewName = String.Format(copyxof, i.ToString()) + " " + oldname;
                    if (NewName.Length > 40)
                        NewName = NewName.Substring(0, 40);
                } while ((Database.dsMekm3.ShiftModels.Select("Name = '" + NewName.Replace("'", "''") + "'").Length != 0));
            }
            // Create and add new treenode
            DataSetMekm3.ShiftModelsRow newRow = Database.dsMekm3.ShiftModels.AddShiftModelsRow(System.Guid.NewGuid(),
                null, MekmGuids.GuidShiftModelIcon, NewName, "", ParentScope, ParentScope);
            // Every shift of the source is copied to the new model with the same number, times,
            // weekdays, holiday list and pause.
            foreach (DataSetMekm3.ShiftRow row in Database.dsMekm3.Shift.Select("ShiftModelID='" + sRow.ID.ToString() + "'"))
            {
                    DataSetMekm3.ShiftRow newShift = Database.dsMekm3.Shift.AddShiftRow(newRow.ID, row.Nr, null,
                        row.Icon, row.Name, row.StartTimeQ, row.EndTimeQ, row.Monday, 
                        row.Tuesday, row.Wednesday, row.Thursday, row.Friday, row.Saturday, 
                        row.Sunday, row.IsHolidayListNull() ? System.Guid.Empty : row.HolidayList, row.PauseTime);
                    // AddShiftRow needs a Guid, so Guid.Empty is passed and the null holiday list
                    // is restored here.
                    if (row.IsHolidayListNull())
                        newShift.SetHolidayListNull();
                }
            TreeNode treeNode = AddShiftModelToTreeView(newRow);

            // Written before the new node is selected.
            SetChanged();

            isNewNode = true;
            tvShiftModels.SelectSingleNode(treeNode, true);
            isNewNode = false;
        }

        #endregion CopyShiftModels

        #region CopyHolidayLists

        /// <summary>
        /// Copy a holiday list
        /// </summary>
        private void CopyHolidayList(DataSetMekm3.HolidayListRow sRow, System.Guid ParentScope)
        {
            // Same naming rules as CopyShiftModel. Every holiday of the source list is copied by
            // date and name.
            string NewName;

            // remove if equal name begins with "Copy Of " or "Kopie von "

            string oldname = sRow.Name;
            string copyxof = MekmTranslator.CommonTranslations.CopyXOf;

            try
            {
                if (oldname.StartsWith(MekmTranslator.CommonTranslations.CopyOf))
                {
                    oldname = oldname.Substring(MekmTranslator.CommonTranslations.CopyOf.Length);
                    if (oldname.StartsWith(" "))
                        oldname = oldname.Substring(1);
                }
                else
                {
                    // string "Copy of {0}.."     / search "Copy of "
                    string copyof = copyxof.Substring(0, copyxof.IndexOf("{0}"));
                    string endof = copyxof.Substring(copyxof.IndexOf("{0}") + 3);
                    if (oldname.StartsWith(copyof))
                    {
                        string temp = oldname.Substring(copyof.Length);
                        int i = temp.IndexOf(endof);
                        if (i > -1)
                        {
                            oldname = temp.Substring(i + endof.Length);
                            if (oldname.StartsWith(" "))
                                oldname = oldname.Substring(1);
                        }
                    }
                }
            }
            catch { };

            NewName = MekmTranslator.CommonTranslations.CopyOf + " " + oldname;
            if (NewName.Length > 40)
                NewName = NewName.Substring(0, 40);
            if (Database.dsMekm3.HolidayList.Select("Name = '" + NewName.Replace("'", "''") + "'").Length != 0)
            {
                // Copy of {0} xyz..
                int i = 1;
                do
                {
                    i++;
                    NewName = String.Format(copyxof, i.ToString()) + " " + oldname;
                    if (NewName.Length > 40)
                        NewName = NewName.Substring(0, 40);
                } while ((Database.dsMekm3.HolidayList.Select("Name = '" + NewName.Replace("'", "''") + "'").Length != 0));
            }
            // Create and add new treenode
            DataSetMekm3.HolidayListRow newRow = Database.dsMekm3.HolidayList.AddHolidayListRow(System.Guid.NewGuid(),
                null, MekmGuids.GuidHolidayListIcon, NewName, "", ParentScope, ParentScope);
            // Holidays are found by the source list's ID and recreated under the new list's ID.
            foreach (DataSetMekm3.HolidaysRow row in Database.dsMekm3.Holidays.Select("HolidayListID='" + sRow.ID.ToString() + "'"))
            {
                Database.dsMekm3.Holidays.AddHolidaysRow(newRow.ID, row.Date, null, row.Name);
            }
            TreeNode treeNode = AddHolidayListToTreeView(newRow);

            SetChanged();

            isNewNode = true;
            tvShiftModels.SelectSingleNode(treeNode, true);
            isNewNode = false;
        }

        #endregion CopyHolidayLists

        #region tvShiftModels events

        /// <summary>
        /// on right click: forcing selection for corresponding menu
        /// </summary>
        private void tvShiftModels_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click selects the node under the pointer, so contextMenu_Opening and the
            // menu act on it. Clicking empty space sets it to null.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                tvShiftModels.SelectedNode = tvShiftModels.GetNodeAt(e.Location);
        }


        /// <summary>
        /// KeyUp in treeview
        /// </summary>
        private void tvShiftModels_KeyUp(object sender, KeyEventArgs e)
        {
            // The Delete key works only while btnDelete is enabled, so it follows the same rights
            // and selection rules as the button.
            if ((e.KeyCode == Keys.Delete) && btnDelete.Enabled)
                btnDelete_Click(null, null);
        }


        /// <summary>
        /// Cancels drags from nodes whose scope the user may not view, from the root (Guid.Empty),
        /// from scope nodes and during a refresh. Without the delete right, AllowDrag is set to
        /// None for this drag.
        /// </summary>
        private void tvShiftModels_DragStart(object sender, IxleRia.RwTreeViews.DragStartExEventArgs e)
        {
            if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, FindScope(e.Node)))
            {
                e.Cancel = true;
                return;
            }
            if (((TreeNodeEx)(e.Node.Tag)).Guid == System.Guid.Empty)
            {
                e.Cancel = true;
                return;
            }
            if (e.Node.Name[0] == 'R')
            {
                e.Cancel = true;
                return;
            }
            if (refreshing)
            {
                e.Cancel = true;
                return;
            }
            if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsDelete, FindScope(e.Node)))
                e.AllowDrag = MWControlSuite.DragDropMode.None;
            EnableSoftwareRights();
            // Arms a single refresh for when the drag leaves the tree.
            CatchDragLeave = true;
        }

        private void tvShiftModels_DragLeave(object sender, EventArgs e)
        {
            // Only the first DragLeave after a drag start refreshes; later ones are ignored until
            // the next drag.
            if (CatchDragLeave)
            {
                CatchDragLeave = false;
                RefreshData(false);
            }
        }

        private void tvShiftModels_MultiDragComplete(object sender, MWControlSuite.RWMultiDragCompleteEventArgs e)
        {
            tvShiftModels.SelectedNode.EnsureVisible();
        }

        private void tvShiftModels_MayDrop(object sender, MWControlSuite.RWDragMayDropEventArgs e)
        {
            // Only containers accept a drop, and only when the user has ShiftModelsAdd on their
            // scope. Otherwise MayDrop is left unchanged.
            if (e.Node == null)
                e.MayDrop = false;
            else if (e.Node.Name[0] != 'G' && e.Node.Name[0] != 'R' && e.Node.Name[0] != '0')
                e.MayDrop = false;
            else if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsAdd, FindScope(e.Node)))
                e.MayDrop = false;
        }

        /// <summary>
        /// Shift model or holiday list drag complete
        /// </summary>
        private void tvShiftModels_DragComplete(object sender, MWControlSuite.RWDragCompleteEventArgs e)
        {
            // Dropping on free space or the root gives Guid.Empty, and dropping on a scope gives
            // its Guid. Any other target cancels the drop.
            if (refreshing)
            {
                e.Cancel = true;
                return;
            }
            System.Guid dest;
            if (e.DestNode == null || e.DestNode.Name[0] == '0')
            {
                dest = System.Guid.Empty;
            }
            else if (e.DestNode.Name[0] == 'R')
            {
                dest = ((TreeNodeEx)e.DestNode.Tag).Guid;
            }
            else
            {
                e.Cancel = true;
                return;
            }

            // Handle source nodes
            if (e.SourceNode.Name[0] == 'R')
            { // source is group
                e.Cancel = true;
                return;
            }

            else if (e.SourceNode.Name[0] == 'X')
            { // source is shiftModel
                DataSetMekm3.ShiftModelsRow row = Database.dsMekm3.ShiftModels.FindByID(((TreeNodeEx)e.SourceNode.Tag).Guid);

                // A copy effect duplicates the row into the target scope; any other effect moves
                // it by changing ParentScope. SetChanged then writes the change, without asking
                // for a reload.
                if (e.Effects == DragDropEffects.Copy)
                {
                    CopyShiftModel(row, dest);
                }
                else
                {
                    row.ParentScope = dest;
                }
                SetChanged();
            }
            else if (e.SourceNode.Name[0] == 'H')
            { // source is holidaylist
                DataSetMekm3.HolidayListRow row = Database.dsMekm3.HolidayList.FindByID(((TreeNodeEx)e.SourceNode.Tag).Guid);

                if (e.Effects == DragDropEffects.Copy)
                {
                    CopyHolidayList(row, dest);
                }
                else
                {
                    row.ParentScope = dest;
                }
                SetChanged();
            }
        }
        #endregion tvShiftModels events

        #endregion Select/Add/Delete Stuff

        #region Search ShiftModels

        /// <summary>
        /// Stored in lower case. CompareNode lowers the node text too, so matching ignores case.
        /// </summary>
        private string searchString = "";
        private frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.startsWith;
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (tvShiftModels.Nodes.Count == 0)
                return;
            // The dialog starts with the previous search string. On OK the navigation buttons
            // appear and the search moves forward from the current selection.
            using (frmGetSearchValue formGetSearchValue = new frmGetSearchValue(DialogTranslations.SearchModul, searchString, frmGetSearchValue.SearchOrigins.ShiftModels))
            {
                if (formGetSearchValue.ShowDialog(this) == DialogResult.OK)
                {
                    btnSearchNext.Visible = true;
                    btnSearchPrev.Visible = true;
                    btnSearchExit.Visible = true;
                    searchString = formGetSearchValue.SearchString.ToLower();
                    searchType = formGetSearchValue.SearchType;
                    btnSearchNext_Click(null, null);
                }
            }
        }

        

        /// <summary>
        /// Expands only the direct parent, then selects the node.
        /// </summary>
        private TreeNode ShowNode(TreeNode node)
        {
            if (node.Parent != null && !node.Parent.IsExpanded)
                node.Parent.Expand();
            this.tvShiftModels.SelectSingleNode(node, true);
            return node;
        }

        private bool CompareNode(TreeNode node)
        {
            switch (searchType)
            {
                case frmGetSearchValue.SearchTypes.startsWith: return node.Text.ToLower().StartsWith(searchString);
                case frmGetSearchValue.SearchTypes.endsWith: return node.Text.ToLower().EndsWith(searchString);
                case frmGetSearchValue.SearchTypes.contains: return node.Text.ToLower().Contains(searchString);
                default: return false;
            }

        }
        /// <summary>
        /// Pre-order successor: the first child, else the next sibling, else the next sibling of
        /// the nearest ancestor that has one. Returns null after the last node.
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
            while ((node != null) && (node.NextNode == null));
            if (node == null)
                return null;
            return node.NextNode;
        }
        /// <summary>
        /// Starts after the given node, so the node itself is never reported as a match.
        /// </summary>
        private TreeNode ShowNextNode(TreeNode node)
        {
            TreeNode nextNode = node;
            do
            {
                nextNode = GetNextNode(nextNode);
                if ((nextNode != null) && (CompareNode(nextNode)))
                    return ShowNode(nextNode);
            }
            while (nextNode != null);
            return null;
        }

        private void btnSearchNext_Click(object sender, EventArgs e)
        {
            // When nothing matches after the selection, the user is asked whether to wrap. The
            // wrapped search starts after the root, so the root is never a match. If it finds
            // nothing too, the navigation buttons are hidden and "not found" is shown.
            if (this.ShowNextNode(this.tvShiftModels.SelNode ?? this.tvShiftModels.Nodes[0]) == null)
                if (frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchEndReached) == DialogResult.Yes)
                    if (this.ShowNextNode(this.tvShiftModels.Nodes[0]) == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSearchExit.Visible = false;
                        frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                    }
        }

        /// <summary>
        /// Reverse pre-order: the deepest last descendant of the previous sibling, else the parent.
        /// Returns null before the root.
        /// </summary>
        private TreeNode GetPrevNode(TreeNode node)
        {

            if (node.PrevNode != null)
            {
                node = node.PrevNode;
                while (node.Nodes.Count > 0)
                    node = node.Nodes[node.Nodes.Count - 1];
                return node;
            }
            return node.Parent;
        }
        private TreeNode ShowPrevNode(TreeNode node)
        {
            TreeNode prevNode = node;
            do
            {
                prevNode = GetPrevNode(prevNode);
                if ((prevNode != null) && (CompareNode(prevNode)))
                    return ShowNode(prevNode);
            }
            while (prevNode != null);
            return null;
        }

        private void btnSearchPrev_Click(object sender, EventArgs e)
        {
            // The wrapped search starts at the deepest last node. That node is tested directly
            // first, because ShowPrevNode skips its starting node.
            if (this.ShowPrevNode(this.tvShiftModels.SelNode ?? this.tvShiftModels.Nodes[0]) == null)
                if (frmQuestionBox.ShowYesNoDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchBeginReached) == DialogResult.Yes)
                {
                    TreeNode lastNode = this.tvShiftModels.Nodes[0];
                    while (lastNode.Nodes.Count > 0)
                        lastNode = lastNode.Nodes[lastNode.Nodes.Count - 1];
                    if (CompareNode(lastNode))
                        ShowNode(lastNode);
                    else if (ShowPrevNode(lastNode) == null)
                    {
                        btnSearchNext.Visible = false;
                        btnSearchPrev.Visible = false;
                        btnSearchExit.Visible = false;
                        frmInfoBox.ShowDialog(this.FindForm(), "Mobile Easykey Manager", DialogTranslations.SearchNotFound);
                    }
                }
        }

        /// <summary>
        /// Hides the navigation buttons only. searchString is kept as the default for the next
        /// search dialog.
        /// </summary>
        private void btnSearchExit_Click(object sender, EventArgs e)
        {
            btnSearchNext.Visible = false;
            btnSearchPrev.Visible = false;
            btnSearchExit.Visible = false;
        }

        #endregion Search ShiftModels

        #endregion User Interface

        #region Software Rights

        /// <summary>
        /// Returns whether the user differs. The same instance gives false. While not activated it
        /// returns true without storing the user, so a later call sees the difference again. A null
        /// user or an admin gets all flags; for others EnableSoftwareRights sets them.
        /// </summary>
        private bool SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            if (actualSoftwareUser == softwareUser)
                return false;
            if (!Activated)
                return true;

            actualSoftwareUser = softwareUser;
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayView = true;
                mayAdd = true;
                mayDelete = true;
            }
            return true;
        }

        #region Enable/Disable Rights
        /// <summary>
        /// Enable/Disable data editing
        /// </summary>
        private void EnableSoftwareRights()
        {
            // Rights are checked against selectedScope, and adding or deleting also requires
            // viewing. Example: view and add on the scope, but no delete, disables Delete and Move
            // while Add stays available.
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayView = true;
                mayAdd = true;
                mayDelete = true;
            }
            else
            {
                mayView = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, selectedScope);
                mayAdd = mayView && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsAdd, selectedScope);
                mayDelete = mayView && actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsDelete, selectedScope);
            }

            EnableDelete();
        }

        /// <summary>
        /// Admins and a null user see every node in normal text. Otherwise colouring starts at the
        /// root with the view right on Guid.Empty.
        /// </summary>
        private void AdjustSoftwareRightsInTree()
        {
            if (tvShiftModels.Nodes.Count == 0)
                return;
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                EnableAllNodes(tvShiftModels.Nodes[0]);
                return;
            }
            AdjustSubNodes(tvShiftModels.Nodes[0], actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, System.Guid.Empty));
        }

        /// <summary>
        /// Root and "G:" children inherit hasRight, while each scope child is re-evaluated with its
        /// own view right. A permitted scope below a forbidden one therefore shows in normal text.
        /// Items take the colour of their container's right.
        /// </summary>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight)
        {
            if (hasRight)
                tvShiftModels.ChangeForeColor(groupnode, SystemColors.ControlText);
            else
                tvShiftModels.ChangeForeColor(groupnode, SystemColors.GrayText);

            foreach (TreeNode node in groupnode.Nodes)
            {
                if (node.Name[0] == '0')
                { // Root
                    AdjustSubNodes(node, hasRight);
                }
                else if (node.Name[0] == 'R')
                { // Scope 
                    TreeNodeEx tag = (TreeNodeEx)node.Tag;
                    AdjustSubNodes(node, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ShiftModelsView, tag.Guid));
                }
                else if (node.Name[0] == 'G')
                { // Group
                    AdjustSubNodes(node, hasRight);
                }
                else
                { // shift model or holiday list
                    if (hasRight)
                        tvShiftModels.ChangeForeColor(node, SystemColors.ControlText);
                    else
                        tvShiftModels.ChangeForeColor(node, SystemColors.GrayText);
                }
            }
        }

        /// <summary>
        /// Resets every node in the subtree to the normal text colour.
        /// </summary>
        private void EnableAllNodes(TreeNode node)
        {
            tvShiftModels.ChangeForeColor(node, SystemColors.ControlText);

            foreach (TreeNode nd in node.Nodes)
            {
                EnableAllNodes(nd);
            }
        }

        #endregion Enable/Disable Rights

        #endregion Software Rights
        #endregion ShiftModel
        #endregion Operations
    }
}
