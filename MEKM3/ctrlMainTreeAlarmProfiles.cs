/*
 * Shows alarm profiles and their groups in a multi-select tree and turns the current selection
 * into names, scope Guids, profile rows and session item IDs for other parts of the program. Node
 * kind is read from the prefix of TreeNode.Name: "0:" and "R:" nodes carry a scope Guid in their
 * TreeNodeEx tag, and "X:" nodes carry a profile whose Type gives its sort. Init builds and
 * translates the controls, sets rights, loads profiles and restores the saved tree layout, and
 * Closing saves that layout again. FillSession relies on the selection fields and on AddToSession
 * and AddSelectedScopeNode, which walk the selected node's subtree recursively.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MEKM3;
using ValsaRa;
using MekmDocuments;
using MekmTranslator;
using System.Windows.Forms.VisualStyles;
using MEKM3.DbIcons;

namespace MEKM3
{
    public partial class ctrlMainTreeAlarmProfiles : InitTrans
    {
        /// <summary>
        /// Created in Init as regular and italic copies of the tree's font, so both stay null until
        /// Init has run.
        /// </summary>
        private Font ValidNodeFont;
        private Font InvalidNodeFont;

        /// <summary>
        /// Assigned as TreeViewNodeSorter in Init before LoadProfiles, so sorting during the load
        /// already uses it.
        /// </summary>
        private ProfileNodeSorter MyNodeSorter = new ProfileNodeSorter();

        private ValsaRa.SoftwareUser actualSoftwareUser = null;

        /// <summary>
        /// Raised only by OnSelectionChanged, with the focused node and the number of selected
        /// nodes.
        /// </summary>
        public event EventHandler<MainTreeSelectionChangedEventArgs> SelectionChanged;

        /// <summary>
        /// Guid.Empty means nothing is selected here.
        /// </summary>
        private Guid selectedProfileID = Guid.Empty;
        private Guid selectedProfileGroupID = Guid.Empty;
        /// <summary>
        /// Whenever this row is non-null, FillSession adds only this profile's ID and ignores the
        /// rest of the tree selection.
        /// </summary>
        private DataSetMekm3.UI_AlarmProfilesRow selectedProfileRow = null;
        private DataSetMekm3.UI_AlarmProfileGroupsRow selectedProfileGroupRow = null;
        private Guid activeGroupID = Guid.Empty;
        /// <summary>
        /// Serves as SelectedScope and as the only entry of Scopes, even when it is Guid.Empty;
        /// FillSession checks a single profile's rights against it and passes it to AddToSession as
        /// the starting scope.
        /// </summary>
        private Guid activeScopeID = Guid.Empty;

        /// <summary>
        /// Result of LoadProfiles, shown in the control's title as "(n)" after the translated
        /// caption.
        /// </summary>
        private int actualProfileCount = 0;

        /// <summary>
        /// The focused node of the multi-select tree; it can be null when nothing is selected.
        /// </summary>
        public TreeNode SelNode
        {
            get { return tvAlarmProfiles.SelNode; }
        }
        public int SelNodesCount
        {
            get { return tvAlarmProfiles.SelNodes.Count; }
        }
        /// <summary>
        /// One name per selected node, in the order SelNodes yields its keys.
        /// </summary>
        public List<string> SelectedNodeNames
        {
            get
            {
                List<string> result = new List<string>();
                foreach (TreeNode node in tvAlarmProfiles.SelNodes.Keys)
                {
                    result.Add(node.Name);
                }
                return result;
            }
        }
        /// <summary>
        /// Each "X:" node is replaced by its parent's name, and duplicates are dropped; for
        /// example, selecting "X:a", "X:b" and their parent "G:1" gives just ["G:1"]. An "X:" node
        /// without a parent keeps its own name.
        /// </summary>
        public List<string> SelectedGroupNodeNames
        {
            get
            {
                List<string> result = new List<string>();
                foreach (TreeNode node in tvAlarmProfiles.SelNodes.Keys)
                {
                    string name = node.Name;
                    if (name.StartsWith("X:"))
                    {
                        if (node.Parent != null)
                        {
                            name = node.Parent.Name;
                        }
                    }
                    if (!result.Contains(name))
                    {
                        result.Add(name);
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// "X:" and "G:" nodes are lifted by one level only, so an "X:" under a "G:" node gives the
        /// "G:" name, not the scope node above it. Other names are kept, and duplicates are
        /// dropped.
        /// </summary>
        public List<string> SelectedScopeNodeNames
        {
            get
            {
                List<string> result = new List<string>();
                foreach (TreeNode node in tvAlarmProfiles.SelNodes.Keys)
                {
                    string name = node.Name;
                    if (name.StartsWith("X:") || name.StartsWith("G:"))
                    {
                        if (node.Parent != null)
                        {
                            name = node.Parent.Name;
                        }
                    }
                    if (!result.Contains(name))
                    {
                        result.Add(name);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// The handler call sits between IncBusy and DecBusy, and the finally block keeps them
        /// paired even if a handler throws. With no subscribers, neither busy call happens.
        /// </summary>
        private void OnSelectionChanged()
        {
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

        /// <summary>
        /// With a node, only the parts that are non-null are changed, and the same icon key is
        /// passed for both image keys. Without a node, the whole tree is reloaded through
        /// RefreshData(true).
        /// </summary>
        public void ChangeTreeNodeIconName(MainTreeCriticalDataChangedEventArgs e)
        {
            if (e.Node != null)
            {
                if (e.NewText != null)
                {
                    tvAlarmProfiles.ChangeText(e.Node, e.NewText);
                }
                if (e.NewIcon != null)
                {
                    tvAlarmProfiles.ChangeImageKeys(e.Node, e.NewIcon, e.NewIcon);
                }
            }
            else
            {
                RefreshData(true);
            }
        }

        /// <summary>
        /// Walks a subtree and adds tag Guids to the session. "X:" nodes are always added, subject
        /// to rights, and are checked against the scope passed down. "0:" and "R:" nodes are added
        /// only with AddGroups, are checked against their own Guid, and pass that Guid down as the
        /// scope. Other nodes are added only with AddGroups, are checked against the inherited
        /// scope, and keep passing it down. For example, in R:(A) &gt; G: &gt; X:p, p is checked
        /// against A. Every tag must be a TreeNodeEx, or the cast throws.
        /// </summary>
        private void AddToSession(TreeNode node, Guid Scope, MekmSession.Session session, ValsaRa.SoftwareUser SwUser, ValsaRa.SoftwareUser.ScopeRightNames? SwRight, bool AddGroups)
        {
            TreeNodeEx ex = ((TreeNodeEx)node.Tag);
            Guid id = ex.Guid;
            string nodeName = node.Name;

            if (nodeName.StartsWith("X:"))
            {
                // The rights test passes with no user, with no right given, for an admin, or when
                // HasScopeRightForAllScopes agrees.
                if (SwUser == null || !SwRight.HasValue || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, Scope))
                {
                    session.AddItemID(id);
                }
            }
            else if (nodeName.StartsWith("0:") || nodeName.StartsWith("R:"))
            {
                if (AddGroups)
                {
                    if (SwUser == null || !SwRight.HasValue || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, id))
                    {
                        session.AddItemID(id);
                    }
                }
                foreach (TreeNode n in node.Nodes)
                {
                    AddToSession(n, id, session, SwUser, SwRight, AddGroups);
                }
            }
            else
            {
                if (AddGroups)
                {
                    if (SwUser == null || !SwRight.HasValue || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, Scope))
                    {
                        session.AddItemID(id);
                    }
                }
                foreach (TreeNode n in node.Nodes)
                {
                    AddToSession(n, Scope, session, SwUser, SwRight, AddGroups);
                }
            }
        }

        /// <summary>
        /// Clears the session first, so each call replaces its contents.
        /// </summary>
        public void FillSession(MekmSession.Session session, ValsaRa.SoftwareUser SwUser, ValsaRa.SoftwareUser.ScopeRightNames? SwRight, bool AddGroups, bool AddDeleted)
        {
            session.ClearSession();

            // A selected profile row takes priority over the tree selection, and its rights are
            // checked against SelectedScope.
            if (SelectedAlarmProfileRow != null)
            {
                if (SwUser == null || !SwRight.HasValue || SwUser.IsAdmin || SwUser.HasScopeRightForAllScopes(SwRight.Value, SelectedScope))
                {
                    session.AddItemID(SelectedAlarmProfileRow.AlarmProfileID);
                }
                session.RootSelected = false;
            }
            else if (tvAlarmProfiles.SelNode != null)
            {
                // RootSelected is set only when the selected node has no parent, and this branch
                // never sets it to false.
                if (tvAlarmProfiles.SelNode.Parent == null)
                {
                    session.RootSelected = true;
                }
                AddToSession(tvAlarmProfiles.SelNode, SelectedScope, session, SwUser, SwRight, AddGroups);
            }

            // Deleted IDs come from SelectedScopes, which is empty unless the focused node is "0:"
            // or "R:", so selecting an "X:" or "G:" node adds no deleted elements.
            if (AddDeleted)
            {
                using (DataSetDt.DtDeletedElementsDataTable tblDeleted = new DataSetDt.DtDeletedElementsDataTable())
                {
                    foreach (Guid scopeId in SelectedScopes)
                    {
                        // Here the check uses HasScopeRightForOneScope, unlike the
                        // HasScopeRightForAllScopes checks used for selected items.
                        if (SwUser == null || !SwRight.HasValue || SwUser.IsAdmin || SwUser.HasScopeRightForOneScope(SwRight.Value, scopeId))
                        {
                            // The one table is reused for every scope and is cleared before each
                            // fill, so rows from one scope are not added again for the next.
                            tblDeleted.Clear();
                            // The two fixed table numbers and the scope select which deleted rows
                            // are read.
                            Database.Dt.taDeletedElements.FillByTableNr2AndScope(tblDeleted, (short)10, (short)19, scopeId);
                            foreach (DataSetDt.DtDeletedElementsRow del in tblDeleted.Rows)
                            {
                                session.AddItemID(del.ID);
                            }
                        }
                    }
                }
            }
        }

        public DataSetMekm3.UI_AlarmProfilesRow SelectedAlarmProfileRow
        {
            get { return selectedProfileRow; }
        }
        public DataSetMekm3.UI_AlarmProfileGroupsRow SelectedAlarmProfileGroupRow
        {
            get { return selectedProfileGroupRow; }
        }
        public Guid SelectedScope
        {
            get { return activeScopeID; }
        }
        /// <summary>
        /// Always exactly one entry, activeScopeID, whatever the tree selection is.
        /// </summary>
        public List<Guid> Scopes
        {
            get
            {
                List<Guid> list = new List<Guid>();
                list.Add(activeScopeID);
                return list;
            }
        }
        /// <summary>
        /// Scope Guids of the focused node and its scope descendants, in pre-order; the list is
        /// empty when nothing is focused.
        /// </summary>
        public List<Guid> SelectedScopes
        {
            get
            {
                List<Guid> list = new List<Guid>();
                AddSelectedScopeNode(list, tvAlarmProfiles.SelNode);
                return list;
            }
        }

        /// <summary>
        /// Descent stops at any node that is not "0:" or "R:", so scope nodes lying below a "G:" or
        /// "X:" node are never reached. For example, R:A holding R:B and G:1 gives [A, B].
        /// </summary>
        private void AddSelectedScopeNode(List<Guid> scopes, TreeNode node)
        {
            if (node == null)
            {
                return;
            }
            if (node.Name.StartsWith("0:") || node.Name.StartsWith("R:"))
            {
                scopes.Add(((TreeNodeEx)node.Tag).Guid);
                foreach (TreeNode n in node.Nodes)
                {
                    AddSelectedScopeNode(scopes, n);
                }
            }
        }

        public AlarmProfileSort SelectedAlarmProfileSort
        {
            get
            {
                if (tvAlarmProfiles.SelNode == null)
                {
                    return AlarmProfileSort.Unknown;
                }
                // Only "X:" nodes carry a profile sort. Any exception here, for example a Tag that
                // is not a TreeNodeEx, yields Unknown instead of propagating.
                try
                {
                    if (tvAlarmProfiles.SelNode.Name.StartsWith("X:"))
                    {
                        // The tag's Type goes through byte before it becomes AlarmProfileSort.
                        return (AlarmProfileSort)(byte)((TreeNodeEx)tvAlarmProfiles.SelNode.Tag).Type;
                    }
                }
                catch { }
                return AlarmProfileSort.Unknown;
            }
        }

        /// <summary>
        /// Maps the selected profile's sort to its icon; Unknown and any sort not listed give None.
        /// </summary>
        public MekmIcons.IconTypes SelectedIconType
        {
            get
            {
                switch (this.SelectedAlarmProfileSort)
                {
                    case AlarmProfileSort.Unknown:
                        return MekmIcons.IconTypes.None;
                    case AlarmProfileSort.HwClockAccuracy:
                        return MekmIcons.IconTypes.AlarmProfilesHwClockAccuracy;
                    case AlarmProfileSort.Uvv:
                        return MekmIcons.IconTypes.AlarmProfilesUvv;
                    case AlarmProfileSort.Btr:
                        return MekmIcons.IconTypes.AlarmProfilesBtr;
                    case AlarmProfileSort.RelBtr:
                        return MekmIcons.IconTypes.AlarmProfilesRelBtr;
                    case AlarmProfileSort.Crashalarm:
                        return MekmIcons.IconTypes.AlarmProfilesCrash;
                    case AlarmProfileSort.CrashCount:
                        return MekmIcons.IconTypes.AlarmProfileCrashCount;
                    case AlarmProfileSort.RelCrashCount:
                        return MekmIcons.IconTypes.AlarmProfileRelCrashCount;
                    case AlarmProfileSort.Event:
                        return MekmIcons.IconTypes.AlarmProfilesEvent;
                    case AlarmProfileSort.Garage:
                        return MekmIcons.IconTypes.AlarmProfilesGarage;
                    case AlarmProfileSort.GPS:
                        return MekmIcons.IconTypes.AlarmProfileGPS;
                    case AlarmProfileSort.BatLoad:
                        return MekmIcons.IconTypes.AlarmProfilesBatLoad;
                    case AlarmProfileSort.BatChange:
                        return MekmIcons.IconTypes.AlarmProfilesBatChange;
                    case AlarmProfileSort.State:
                        return MekmIcons.IconTypes.AlarmProfileState;
                    case AlarmProfileSort.Workload:
                        return MekmIcons.IconTypes.AlarmProfilesWorkload;
                    case AlarmProfileSort.LongPower:
                        return MekmIcons.IconTypes.AlarmProfileLongPower;
                    case AlarmProfileSort.LongLogin:
                        return MekmIcons.IconTypes.AlarmProfileLongLogin;
                    case AlarmProfileSort.Expiration:
                        return MekmIcons.IconTypes.AlarmProfilesExpiration;
                    case AlarmProfileSort.BatExpiration:
                        return MekmIcons.IconTypes.AlarmProfilesBatExpiration;
                    case AlarmProfileSort.ClassExpiration:
                        return MekmIcons.IconTypes.AlarmProfilesClassExpiration;
                    case AlarmProfileSort.Finance:
                        return MekmIcons.IconTypes.AlarmProfileFinance;
                    case AlarmProfileSort.DepartureControl:
                        return MekmIcons.IconTypes.AlarmProfileDepartureControl;
                    case AlarmProfileSort.Elektrolyt:
                        return MekmIcons.IconTypes.AlarmProfileElektrolyt;
                    case AlarmProfileSort.LoadSensorBatteryCapacity:
                        return MekmIcons.IconTypes.AlarmProfileLoadSensorBatteryCapacity;
                    case AlarmProfileSort.HybridBat:
                        return MekmIcons.IconTypes.AlarmProfileHybridBat;
                    case AlarmProfileSort.Kpi:
                        return MekmIcons.IconTypes.AlarmProfilesKpi;
                    default:
                        return MekmIcons.IconTypes.None;
                }
            }
        }

        private DateTime LastUpdate = new DateTime(2000, 1, 1);

        private bool mayAdd = true;
        private bool mayDelete = true;
        private bool mayView = true;
        private bool checkedAlarmProfileGroupScopes = false;

        private Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

        private string searchString = "";
        /// <summary>
        /// Search state starts as an empty string with a search by name.
        /// </summary>
        private frmGetSearchValue.SearchTypes searchType = frmGetSearchValue.SearchTypes.Name;

        /// <summary>
        /// Builds the components here only for pre-translation or in the designer; otherwise Init
        /// builds them. InitializeComponent overwrites Name, so a non-empty instance name is saved
        /// and put back.
        /// </summary>
        public ctrlMainTreeAlarmProfiles()
        {

            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                string name = this.Name;
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    if (name != "")
                    {
                        this.Name = name;
                    }
                    this.Translate();
                }
            }
        }
        /// <summary>
        /// Pairs each key with its German default text. The {0} and {1} slots are format
        /// placeholders for counts or a profile or group name.
        /// </summary>
        protected override void PreTranslate()
        {
            this.Translate("AlarmProfileEvent", "Ereignis-Alarm Profil");
            this.Translate("AlarmProfileCrash", "Crash-Alarm Profil");
            this.Translate("AlarmProfileBtr", "Betriebsstunden-Alarm Profil");
            this.Translate("AlarmProfileRelBtr", "Relativer Betriebsstunden-Alarm Profil");
            this.Translate("AlarmProfileUvv", "Zeit-Alarm Profil (UVV)");
            this.Translate("AlarmProfileExpiration", "Benutzer Ablaufdatum Profil");
            this.Translate("AlarmProfileHybridBat", "Hybrid-Batterie-Alarm Profil");
            this.Translate("AlarmProfileHwClockAccuracy", "Uhr-Alarm Profil (Ganggenauigkeit)");
            this.Translate("AlarmProfileBatExpiration", "Batterie-Ablaufdatum Profil");
            this.Translate("AlarmProfileClassExpiration", "Fahrzeugklassen-Ablaufdatum Profil");
            this.Translate("AlarmProfileGarage", "Werkstatt-Alarm Profil");
            this.Translate("AlarmProfileBatLoad", "Elektro-Lade-Alarm Profil");
            this.Translate("AlarmProfileBatChange", "Elektro-Wechsel-Alarm Profil");
            this.Translate("AlarmProfileGPS", "GPS-Alarm Profil");
            this.Translate("AlarmProfileState", "Status-Alarm Profil");
            this.Translate("AlarmProfileLongPower", "Dauerbestromt-Alarm Profil");
            this.Translate("AlarmProfileLongLogin", "Dauer-Eingeloggt-Alarm Profil");
            this.Translate("AlarmProfileFinance", "Finanz-Alarm Profil");
            this.Translate("AlarmProfileDepartureControl", "Abfahrtskontroll-Alarm Profil");
            this.Translate("AlarmProfileElektrolyt", "Elektrolyt-Alarm Profil");
            this.Translate("AlarmProfileLoadSensorBatteryCapacity", "Beladungssensor Batteriekapazität Profil");
            this.Translate("AlarmProfileKpi", "KPI-Alarm Profil");

            this.Translate("DeleteUsedProfileByBatteryAndModulQuestion", "Dieses Profil ist derzeit {0} Modulen und {1} Batterien zugewiesen!");
            this.Translate("DeleteUsedProfileByUserQuestion", "Dieses Profil ist derzeit {0} Benutzern zugewiesen!");
            this.Translate("DeleteUsedProfileByModulQuestion", "Dieses Profil ist derzeit {0} Modulen zugewiesen!");
            this.Translate("DeleteUsedProfileByClassExpirationQuestion", "Dieses Profil wird derzeit {0} Mal verwendet!");
            this.Translate("DeleteProfileNevertheless", "Das Profil '{0}' jetzt trotzdem löschen?");
            this.Translate("DeleteProfileQuestion", "Profil '{0}' löschen");
            this.Translate("UnknownProfileType", "Unbekannter Profiltyp");

            this.Translate("AlarmProfileGroup", "Gruppe");
            this.Translate("GroupNotEmpty", "Die Gruppe ist nicht leer!\nNur leere Gruppen können gelöscht werden.");
            this.Translate("GroupNotFound", "Gruppe nicht gefunden!");
            this.Translate("DeleteProfileGroupQuestion", "Gruppe '{0}' löschen");
            this.Translate("RowDoesNotExist", "Das Profil '{0}' existiert nicht mehr");
            this.Translate("DeleteUsedProfileBybatteryQuestion", "Dieses Profil ist derzeit {0} Batterien zugewiesen!");
        }

        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            // InitializeComponent sets Name to the designer name, so the instance name is restored.
            string name = this.Name;
            InitializeComponent();
            if (name != "")
            {
                this.Name = name;
            }

            // Translate runs right after InitializeComponent, before the control texts below are
            // copied or set.
            this.Translate(true);
            try
            {
                // Prefixing with Main.Name happens before RestoreRwTreeView, which receives this
                // tree and the database name.
                tvAlarmProfiles.Name = Main.Name + "-" + tvAlarmProfiles.Name;

                Size iconSize = MekmUserSettings.UserSettings.IconSize;
                this.Text = CommonTranslations.AlarmProfiles;

                // Rows are two pixels taller than the icons; for example, an icon height of 16
                // gives 18.
                tvAlarmProfiles.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                ValidNodeFont = new Font(tvAlarmProfiles.Font, FontStyle.Regular);
                InvalidNodeFont = new Font(tvAlarmProfiles.Font, FontStyle.Italic);

                toolStrip1.ImageScalingSize = iconSize;
                btnAddFolder.Image = NorbeVex.ToolIcons.FolderAlarmProfileNew.ToBitmap();
                btnDelete.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
                // Both refresh images are kept in fields, and the button starts with RefreshImage.
                btnRefresh.Image = RefreshImage = RessourceIcons.RefreshMan.ToBitmap();
                RefreshNeededImage = RessourceIcons.RefreshAuto.ToBitmap();
                btnSearch.ToolTipText = DialogTranslations.Search;
                btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
                btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
                btnSearchExit.ToolTipText = DialogTranslations.SearchExit;
                btnRefresh.ToolTipText = CommonTranslations.Refresh;
                btnCopySettings.Image = NorbeVex.ToolIcons.CopySettings.ToBitmap();

                contextMenu.ImageScalingSize = iconSize;
                // The context menu copies the toolbar buttons' images and texts, so menu and
                // toolbar entries match.
                mnuDelete.Image = btnDelete.Image;
                mnuDelete.Text = btnDelete.Text;
                mnuMove.Image = NorbeVex.ToolIcons.Move.ToBitmap();
                mnuMove.Text = CommonTranslations.Move;
                mnuCopySettings.Image = btnCopySettings.Image;
                mnuCopySettings.Text = btnCopySettings.Text;

                tvAlarmProfiles.ImageList = Database.Icons.iListIcons;

                // The rights must be set before LoadProfiles, because RemoveScopes reads
                // actualSoftwareUser.
                SetSoftwareRights(softwareUser);
                EnableSoftwareRights();

                // The sorter is assigned before the load so that Sort inside LoadProfiles uses it.
                tvAlarmProfiles.TreeViewNodeSorter = MyNodeSorter;

                actualProfileCount = LoadProfiles();
                // AdjustSoftwareRightsInTree runs after the tree is filled, because it works on
                // the loaded nodes.
                AdjustSoftwareRightsInTree();
                this.Text = CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";

                // The saved layout is restored only after loading, so the nodes it refers to
                // already exist.
                MekmUserSettings.UserSettings.RestoreRwTreeView(Database.DatabaseName, tvAlarmProfiles);

                if (tvAlarmProfiles.Nodes.Count > 0)
                {
                    tvAlarmProfiles.Nodes[0].EnsureVisible();
                }
                // If restoring left no node selected, the first root node is selected.
                if (tvAlarmProfiles.SelNode == null)
                {
                    tvAlarmProfiles.SelectSingleNode(tvAlarmProfiles.Nodes[0], true);
                }
                tvAlarmProfiles.Nodes[0].Expand();
            }
            finally
            {
                // Layout is resumed in finally, so it also runs when loading throws.
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// The layout is saved under the database name. Nothing is saved when Database is null, or
        /// when InitializeComponent never ran and tvAlarmProfiles is therefore still null.
        /// </summary>
        public override void Closing()
        {
            if (Database != null && tvAlarmProfiles != null)
            {
                MekmUserSettings.UserSettings.SaveRwTreeView(Database.DatabaseName, tvAlarmProfiles);
            }
        }

        public bool isNewNode;
        private bool CatchDragLeave = false;
        private bool MaintenanceValid = false;
        private bool FinanceValid = false;

        #region Treeview Stuff

        private bool loading = false;
        private bool refresnNeeded = false;
        private bool refresnNeededBlink = false;
        private Image RefreshImage = null;
        private Image RefreshNeededImage = null;
        private bool refreshing = false;

        #endregion

    }
}
