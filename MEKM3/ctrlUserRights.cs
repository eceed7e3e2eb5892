using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using MEKM3.Properties;
using MEKM3.Remote.Client;
using ValsaRa;
using MEKM3;
using MWControlSuite;
using IxleRia.SolreLin;
using IxleRia.RwTreeViews;

namespace MEKM3
{
    public partial class ctrlUserRights : InitTransUser
    {
        /// <summary>
        /// Both fonts are set in Init from the members tree's font; the italic one is a new Font
        /// built from it.
        /// </summary>
        private Font FontRegular;
        private Font FontItalic;

        /// <summary>
        /// RedNode marks a node the software user may not move; LightRedNode marks a node that is
        /// both not movable and grayed (only partly granted). The gray/ungray and red-marking
        /// methods switch between these two so neither state hides the other.
        /// </summary>
        private readonly Color RedNode      = Color.OrangeRed;
        private readonly Color LightRedNode = Color.LightSalmon;

        /// <summary>
        /// Trace step opened by a using block around each grant or revoke call and disposed when
        /// that call returns.
        /// </summary>
        private ValsaRa.MekmDt.ManualStep Step;

        /// <summary>
        /// Logged-in software user whose rights were last applied; null is treated as having every
        /// right, both for viewing and for editing.
        /// </summary>
        private SoftwareUser actualSoftwareUser = null;
        /// <summary>
        /// True only when group-based rights are configured and single rights are not allowed; it
        /// blocks dragging from and adding out of the right-hand tree.
        /// </summary>
        bool DisableAddSingleRights = false;
        bool GroupToGroupMode = false;
        bool GroupToGroupModeAllowSingleRights = false;
        
        
        
        /// <summary>
        /// Assigned to both trees in RefreshData so both sort their nodes the same way.
        /// </summary>
        private NodeSorter MyNodeSorter = new NodeSorter();
        /// <summary>
        /// Reentry guard for the rebuild: RefreshData returns at once while it is set.
        /// </summary>
        private bool Updating;
        /// <summary>
        /// Computed in SetSoftwareRights; false cancels every drag start and keeps both move
        /// buttons disabled.
        /// </summary>
        private bool mayEditDrivingRights = true;
        /// <summary>
        /// Right checked per scope when coloring nodes red; Init switches it to the battery right
        /// when this control edits batteries.
        /// </summary>
        private SoftwareUser.ScopeRightNames RightName = SoftwareUser.ScopeRightNames.UsersEditDrivingRights;

        /// <summary>
        /// Static, so it is shared by every instance; created at drag start and set back to null on
        /// any drop inside this control.
        /// </summary>
        static BitmapCursorEx dragBitmapCursor;
        /// <summary>
        /// Time of the last load of the user-module table; SetUserChanged hands the previous value
        /// to FillUITable for a load starting from that time.
        /// </summary>
        DateTime LastNmModulUserUpdate = Globals.NullDate;

        /// <summary>
        /// Builds the child controls here only for pre-translation or the designer; in normal use
        /// Init builds them.
        /// </summary>
        public ctrlUserRights()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        /// <summary>
        /// Registers every text key with its German default; the same keys and defaults are used in
        /// RefreshData and SecurityCheck, so a key renamed here must be renamed there too.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("DrivingRights",
                "Fahrberechtigungen");
            Translate("DrivingRightsOfUser",
                "Fahrberechtigungen von {0}");
            Translate("DrivingRightsOfUsers",
                "Fahrberechtigungen von {0} Benutzern");
            Translate("SecurityCheckText",
                "Sollen die Fahrberechtigungen" + '\n' + "für {0} Benutzer verändert werden?");
            Translate("BatteryRights",
                "Nutzungsberechtigungen");
            Translate("BatteryRightsOfBattery",
                "Nutzungsberechtigungen von {0}");
            Translate("BatteryRightsOfBatteries",
                "Nutzungsberechtigungen von {0} Batterien");
            Translate("BatterySecurityCheckText",
                "Sollen die Nutzungsberechtigungen" + '\n' + "für {0} Batterien verändert werden?");
        }
        
        /// <summary>
        /// Copy of SelectedUserRows.Scopes taken when the editing right was last computed;
        /// ActualScopesEqual compares against it to skip needless recomputation.
        /// </summary>
        private readonly List<Guid> actualScopes = new List<Guid>();

        /// <summary>
        /// Builds the controls, reads the group-rights configuration and chooses RightName before
        /// calling base.Init, so anything base.Init triggers already sees these values; the layout
        /// is resumed in finally even if a step throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);

            try
            {
                tvModulMembers.ImageList = Database.Icons.iListIcons;
                tvModulNotMembers.ImageList = Database.Icons.iListIcons;

                FontRegular = tvModulMembers.Font;
                FontItalic = new Font(tvModulMembers.Font, FontStyle.Italic);

                // A nonzero fixed parameter switches on group mode; the second parameter is read
                // only in that mode, so outside it single rights stay allowed.
                if (Database.DsysConfig.GetFixedParamValueInt("DrivingRightsByGroups", 0) != 0)
                {
                    GroupToGroupMode = true;
                    GroupToGroupModeAllowSingleRights = Database.DsysConfig.GetFixedParamValueInt("DrivingRightsByGroups_AllowSingleRights", 0) != 0;
                }

                DisableAddSingleRights = (GroupToGroupMode && !GroupToGroupModeAllowSingleRights);
                // The information bar with the redundant-rights button is shown exactly when
                // adding single rights is blocked.
                tableGroupRights.Visible = GroupToGroupMode && !GroupToGroupModeAllowSingleRights;

                if (UserType == UserTypes.Battery)
                {
                    RightName = SoftwareUser.ScopeRightNames.BatteryEditDrivingRights;
                }
                else
                {
                    RightName = SoftwareUser.ScopeRightNames.UsersEditDrivingRights;
                }
                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Saves the expanded state of both trees under the database name, but only once the
        /// control has been initialized.
        /// </summary>
        public override void Closing()
        {
            if (Database != null && Initialized)
            {
                if (Database != null)
                {
                    MekmUserSettings.UserSettings.SaveRwTreeView(Database.DatabaseName, tvModulMembers, tvModulNotMembers);
                }
            }

            base.Closing();
        }

        private void tmrRestoreTreeViews_Tick(object sender, EventArgs e)
        {
            tmrRestoreTreeViews.Stop();
		}

        /// <summary>
        /// Saves the expansion state of both trees, then copies each key missing in one tree from
        /// the other, so a group expanded in either tree comes back expanded in both after the
        /// rebuild; a key already present keeps its own value.
        /// </summary>
        private void SaveCurrentStatesLocal()
        {
            tvModulMembers.SaveCurrentStates();
            tvModulNotMembers.SaveCurrentStates();

            foreach (string key in tvModulMembers.SaveExpandedStates.Keys)
            {
                if (!tvModulNotMembers.SaveExpandedStates.ContainsKey(key))
                {
                    tvModulNotMembers.SaveExpandedStates.Add(key, tvModulMembers.SaveExpandedStates[key]);
                }
            }

            foreach (string key in tvModulNotMembers.SaveExpandedStates.Keys)
            {
                if (!tvModulMembers.SaveExpandedStates.ContainsKey(key))
                {
                    tvModulMembers.SaveExpandedStates.Add(key, tvModulNotMembers.SaveExpandedStates[key]);
                }
            }
        }

        /// <summary>
        /// Does nothing until the control is activated; the rights are updated before the rebuild
        /// so the red marking in the rebuild uses the current user and scopes.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated) return;
            SetSoftwareRights(softwareUser);

            RefreshData();
        }

        private bool treeViewBeginUpdateRunning = false;
        /// <summary>
        /// Full reload: refills the group, module, module-group and user-module tables, sets
        /// heading and colors for the selection size, then rebuilds and restores both trees.
        /// </summary>
        private void RefreshData()
        {
           

            if (Updating)
            {
                return;
            }
            Updating = true;
            try
            {
                // BeginUpdate is called only once for both trees while the flag is set; the
                // finally block ends the update and clears the flag.
                if (treeViewBeginUpdateRunning)
                {
                    Console.WriteLine("BeginUpdate Already Set!");
                }
                else
                {
                    treeViewBeginUpdateRunning = true;
                    tvModulNotMembers.BeginUpdate();
                    tvModulMembers.BeginUpdate();
                }

                Database.FillUITable(Mekm3DataSet.UITables.UserGroups);
                Database.FillUITable(Mekm3DataSet.UITables.Modules);
                Database.FillUITable(Mekm3DataSet.UITables.ModulGroups);
                // The timestamp is taken before the user-module table is filled.
                LastNmModulUserUpdate = DateTime.Now;
                Database.FillUITable(Mekm3DataSet.UITables.nmModulUser);

                // A multi-selection gets warm background colors so batch editing is visible; the
                // right-hand tree turns gray whenever adding single rights is blocked, regardless
                // of selection size.
                if (SelectedUserRows.UserIDs.Count > 1)
                {
                    BackColor = Color.Moccasin;
                    tvModulMembers.BackColor = Color.FloralWhite;
                    if (DisableAddSingleRights)
                    {
                        tvModulNotMembers.BackColor = SystemColors.ControlLight;
                    }
                    else
                    {
                        tvModulNotMembers.BackColor = Color.FloralWhite;
                    }
                }
                else
                {
                    BackColor = Color.FromArgb(240, 240, 240);
                    tvModulMembers.BackColor = SystemColors.Window;
                    if (DisableAddSingleRights)
                    {
                        tvModulNotMembers.BackColor = SystemColors.ControlLight;
                    }
                    else
                    {
                        tvModulNotMembers.BackColor = SystemColors.Window;
                    }
                }

                // Expansion state must be captured before LoadGroupsAndModules clears the trees,
                // and is restored after them below.
                SaveCurrentStatesLocal();

                // Both buttons start disabled after a reload; only the selection-changed handlers
                // enable them again.
                btnAdd.Enabled = false;
                btnRemove.Enabled = false;

                // With nothing selected both trees and their labels are disabled and the heading
                // shows only the generic title.
                if (SelectedUserRows.UserIDs.Count == 0)
                {
                    if (UserType == UserTypes.Battery)
                    {
                        lblSettings.Text = Translate("BatteryRights", "Nutzungsberechtigungen") + ":";
                    }
                    else
                    {
                        lblSettings.Text = Translate("DrivingRights", "Fahrberechtigungen") + ":";
                    }
                    tvModulMembers.Enabled = false;
                    tvModulNotMembers.Enabled = false;
                    lblMembers.Enabled = false;
                    lblNotMembers.Enabled = false;
                }
                else
                {
                    if (UserType == UserTypes.Battery)
                    {
                        // A single battery is named by first and last name, a single user by
                        // XName; for several entries only the count is shown, e.g. "… von 3
                        // Batterien:".
                        if (SelectedUserRows.UserIDs.Count == 1)
                        {
                            lblSettings.Text = string.Format(Translate("BatteryRightsOfBattery",
                                "Nutzungsberechtigungen von {0}"), SelectedUserRows.FirstRow.Firstname + " " + SelectedUserRows.FirstRow.Lastname) + ":";
                        }
                        else
                        {
                            lblSettings.Text = string.Format(Translate("BatteryRightsOfBatteries",
                                "Nutzungsberechtigungen von {0} Batterien"), SelectedUserRows.UserIDs.Count.ToString()) + ":";
                        }
                    }
                    else if (SelectedUserRows.UserIDs.Count == 1)
                    {
                        lblSettings.Text = string.Format(Translate("DrivingRightsOfUser",
                            "Fahrberechtigungen von {0}"), SelectedUserRows.FirstRow.XName) + ":";
                    }
                    else
                    {
                        lblSettings.Text = string.Format(Translate("DrivingRightsOfUsers",
                            "Fahrberechtigungen von {0} Benutzern"), SelectedUserRows.UserIDs.Count.ToString()) + ":";
                    }
                    tvModulMembers.Enabled = true;
                    tvModulNotMembers.Enabled = true;
                    lblMembers.Enabled = true;
                    lblNotMembers.Enabled = true;
                }

                tvModulNotMembers.TreeViewNodeSorter = MyNodeSorter;
                tvModulMembers.TreeViewNodeSorter = MyNodeSorter;
                // Rebuild first, then red marking, then restore expansion; Nodes[0] always exists
                // here because LoadGroups recreates the root before anything else.
                LoadGroupsAndModules();
                AdjustSoftwareRightsInTrees();
                tvModulMembers.RestoreCurrentStates();
                tvModulNotMembers.RestoreCurrentStates();
                tvModulNotMembers.Nodes[0].Expand();
                tvModulMembers.Nodes[0].Expand();
                tvModulNotMembers.Nodes[0].EnsureVisible();
                tvModulMembers.Nodes[0].EnsureVisible();
            }
            finally
            {
                tvModulNotMembers.EndUpdate();
                tvModulMembers.EndUpdate();
                treeViewBeginUpdateRunning = false;
                Updating = false;
            }  


        }

        

        /// <summary>
        /// Rebuilds both trees from the tables already loaded, without refilling data or changing
        /// heading and colors. It sets Updating for its duration so a RefreshData started meanwhile
        /// returns at once, but does not test the flag itself. The removal and redundant-rights
        /// handlers call it on every open user rights panel.
        /// </summary>
        public void ReLoadGroupsAndModules()
        {
            Updating = true;
            try
            {
                if (treeViewBeginUpdateRunning)
                {
                    Console.WriteLine("BeginUpdate Already Set!");
                }
                else
                {
                    treeViewBeginUpdateRunning = true;
                    tvModulNotMembers.BeginUpdate();
                    tvModulMembers.BeginUpdate();
                }

                SaveCurrentStatesLocal();
                LoadGroupsAndModules();
                AdjustSoftwareRightsInTrees();

                tvModulMembers.RestoreCurrentStates();
                tvModulNotMembers.RestoreCurrentStates();

            }
            finally
            {
                tvModulNotMembers.EndUpdate();
                tvModulMembers.EndUpdate();
                treeViewBeginUpdateRunning = false;


                Updating = false;
            }

        }

        /// <summary>
        /// Counts, per module, how many selected entries hold a user-module row for it, then builds
        /// both trees from that count. Example with 3 selected users: a module with 0 rows goes
        /// only to the right tree, with 3 rows only to the left, with 2 rows to both trees, grayed
        /// along with its parent groups and with the parents expanded.
        /// </summary>
        private void LoadGroupsAndModules()
        {
            var UserModules = new Dictionary<Guid, MyInt>();

            foreach (Guid actUserID in SelectedUserRows.UserIDs)
            {
                // Rows are selected with a filter string built from the user ID; each row adds one
                // to its module's counter.
                foreach (DataSetMekm3.nmModulUserRow drUserModul in (DataSetMekm3.nmModulUserRow[])((DataTable) Database.dsMekm3.nmModulUser).Select("UserID = '" + actUserID.ToString() + "'"))
                {
                    // The counter is a reference type, so incrementing the value found by
                    // TryGetValue updates the dictionary entry without storing it again.
                    if (UserModules.TryGetValue(drUserModul.ModulID, out var cnt))
                    {
                        cnt.Value++;
                    }
                    else
                    {
                        UserModules.Add(drUserModul.ModulID, new MyInt(1));
                    }

                }
            }

            var GroupsNotMembers = new Dictionary<Guid, TreeNode>();
            var GroupMembers = new Dictionary<Guid, TreeNode>();

            // First pass: only the root and scope nodes. RemoveScopes then prunes scopes the
            // software user may not view and sets their lookup entries to null. The second pass
            // adds plain groups, and any group whose parent entry is null is dropped together with
            // its contents.
            LoadGroups(tvModulNotMembers, GroupsNotMembers, true);
            LoadGroups(tvModulMembers, GroupMembers, true);

            RemoveScopes(tvModulNotMembers.Nodes[0], GroupsNotMembers);
            RemoveScopes(tvModulMembers.Nodes[0], GroupMembers);


            LoadGroups(tvModulNotMembers, GroupsNotMembers, false);
            LoadGroups(tvModulMembers, GroupMembers, false);

            // With no software user, an admin, or the view right for all scopes, links of unknown
            // groups are placed under the root instead of being skipped.
            bool mayViewAll = (actualSoftwareUser == null || actualSoftwareUser.IsAdmin ||
                actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersView));

            TreeNode NodeMembers;
            TreeNode NodeNotMembers;

            // Each undeleted link of an undeleted module becomes its own node, so a module with
            // two links appears twice in the same tree.
            foreach (DataSetMekm3.ModulLinksRow drModulLink in ((DataTable) Database.dsMekm3.ModulLinks).Rows)
            {
                if (drModulLink.Deleted) continue;
                DataSetMekm3.ModulesRow drModul = Database.dsMekm3.Modules.FindByModulID(drModulLink.ModulID);
                if (drModul == null || drModul.Deleted) continue;

                int cnt = 0;

                if (UserModules.TryGetValue(drModulLink.ModulID, out var dd))
                {
                    cnt = dd.Value;
                }

                if (cnt == 0)
                {
                    NodeNotMembers = AddModulLink(GroupsNotMembers, drModulLink, drModul, false, mayViewAll);
                }
                else if ( cnt == SelectedUserRows.UserIDs.Count )
                {
                    NodeMembers = AddModulLink(GroupMembers, drModulLink, drModul, false, mayViewAll);
                }
                else
                {
                    NodeMembers = AddModulLink(GroupMembers, drModulLink, drModul, true, mayViewAll);

                    NodeNotMembers = AddModulLink(GroupsNotMembers, drModulLink, drModul, true, mayViewAll);
                    GrayTreeNodeAndParents(NodeNotMembers);
                    GrayTreeNodeAndParents(NodeMembers);
                }

            }


            // The left tree is cleaned on its own; the right tree is cleaned afterwards and
            // compared with the left, so a group present with content in both is grayed in both.
            RemoveEmptyGroups(tvModulMembers.Nodes[0].Nodes, null);
            RemoveEmptyGroups(tvModulNotMembers.Nodes[0].Nodes, tvModulMembers);
        }

        /// <summary>
        /// Builds group nodes of one kind into tv and records each in GroupNodesQuickSearch by
        /// group ID, with null standing for a group that may not be shown. Dictionary.Add throws if
        /// a group ID is recorded twice in one tree, so each ID may occur once per pass.
        /// </summary>
        private void LoadGroups(RwTreeViewExSave tv, Dictionary<Guid, TreeNode> GroupNodesQuickSearch, bool ScopesOnly)
        {
            // The scope pass starts from scratch: the tree is cleared and gets a root keyed "0:"
            // plus the empty Guid, whose Tag and lookup key are the empty Guid.
            if (ScopesOnly)
            {
                tv.Nodes.Clear();
                var root = tv.Nodes.Add("0:" + Guid.Empty, CommonTranslations.Modules, MekmGuids.GuidModulGroupIcon.ToString(), MekmGuids.GuidModulGroupIcon.ToString());
                root.Tag = Guid.Empty;
                GroupNodesQuickSearch.Add(Guid.Empty, root);
            }


            foreach (DataSetMekm3.ModulGroupsRow drGroup in ((DataTable)Database.dsMekm3.ModulGroups).Rows)
            {
                TreeNode QickSearchNode;
                // A parent not recorded yet (rows can come before their parents) attaches the
                // group to the root for now; the loop at the end moves it under its parent.
                if (!GroupNodesQuickSearch.TryGetValue(drGroup.Parent, out QickSearchNode))
                {
                    QickSearchNode = tv.Nodes[0];
                }
                
                TreeNode NewNode;

                if (ScopesOnly)
                {
                    if (!drGroup.IsScope) continue;
                    NewNode = QickSearchNode.Nodes.Add("R:" + drGroup.GroupID.ToString(), drGroup.Name,
                        drGroup.Icon.ToString(), drGroup.Icon.ToString());
                }
                else
                {
                    if (drGroup.IsScope) continue;
                    // The parent was pruned by RemoveScopes, so this group is recorded as null and
                    // its own children and links are dropped in turn.
                    if (QickSearchNode == null)
                    {
                        GroupNodesQuickSearch.Add(drGroup.GroupID, null);
                        continue;
                    }

                    NewNode = QickSearchNode.Nodes.Add("G:" + drGroup.GroupID.ToString(), drGroup.Name,
                        drGroup.Icon.ToString(), drGroup.Icon.ToString());
                }

                NewNode.Tag = drGroup.GroupID;
                GroupNodesQuickSearch.Add(drGroup.GroupID, NewNode);
            }

            // Moves every root-level group whose recorded parent exists now under that parent,
            // walking backwards because nodes leave the collection. Example: A has parent B and B
            // has parent A, A's row first: A lands on the root, B under A; for A the walk up from
            // B reaches A itself, so A stays on the root.
            for (int cnt = tv.Nodes[0].Nodes.Count - 1; cnt >= 0; cnt--)
            {
                var NodeOfGroup = tv.Nodes[0].Nodes[cnt];

                var groupID = (Guid) NodeOfGroup.Tag;
                DataSetMekm3.ModulGroupsRow drGroup = Database.dsMekm3.ModulGroups.FindByGroupID(groupID);
                if (drGroup == null || drGroup.Parent == Guid.Empty) continue;
                if (GroupNodesQuickSearch.TryGetValue(drGroup.Parent, out var parentNode))
                {
                    var p = parentNode;
                    while (p != null)
                    {
                        if (p == NodeOfGroup)
                        {
                            // zirkulärer Verweis
                            break;
                        }
                        p = p.Parent;
                    }

                    // A non-null p means the walk hit the group itself, so the move is skipped to
                    // keep the tree acyclic.
                    if (p != null) continue;

                    NodeOfGroup.Remove();
                    // A parent recorded as null leaves the group removed and not re-added.
                    parentNode?.Nodes.Add(NodeOfGroup);
                }
                else
                {
                    // The parent is unknown in this tree; only users who may view all scopes keep
                    // such a group on the root.
                    if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin &&
                        !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersView))
                    {
                        NodeOfGroup.Remove();
                    }
                }

            }

        }

        /// <summary>
        /// Recurses only through the root and scope nodes, children first and backwards since nodes
        /// may be removed. For a scope, or the root under the empty Guid, the software user may not
        /// view, the lookup entry becomes null; the node itself is removed only when it is a scope
        /// with no remaining children, so viewable sub-scopes keep their parent visible.
        /// </summary>
        private void RemoveScopes(TreeNode node, Dictionary<Guid, TreeNode> GroupNodesQuickSearch)
        {
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                for (int cnt = node.Nodes.Count - 1; cnt >= 0; cnt--)
                {
                    RemoveScopes(node.Nodes[cnt], GroupNodesQuickSearch);
                }

                if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersView,
                    (Guid)node.Tag))
                {
                    if (node.Nodes.Count == 0 && node.Name[0] == 'R')
                    {
                        node.Remove();
                    }

                    GroupNodesQuickSearch[(Guid) node.Tag] = null;
                }
            }
        }

        /// <summary>
        /// Places one module link under its group node and returns it, or returns null when the
        /// group is not shown. An unknown group falls back to the root only when mayViewAll is
        /// true; a group recorded as null also yields null.
        /// </summary>
        private TreeNode AddModulLink(Dictionary<Guid, TreeNode> hTable, DataSetMekm3.ModulLinksRow linkRow, 
            DataSetMekm3.ModulesRow modulRow, bool expand, bool mayViewAll)
        {
            string str = "";
            TreeNode AssignedTo;
            if (hTable.ContainsKey(linkRow.ModulGroup))
            {
                AssignedTo = hTable[linkRow.ModulGroup];
            }
            else if (mayViewAll)
            {
                AssignedTo = hTable[Guid.Empty];
            }
            else
            {
                return null;
            }
                
                
            if(AssignedTo == null) return null;

            

            // The image key is built as: "X" for an invalid module, then the icon Guid, then "L"
            // when the module has more than one undeleted link. Example: a valid module with two
            // links gets "<icon>L".
            if (modulRow.IsValid)
            {
                str = "";
            }
            else
            {
                str = "X";
            }

            str += modulRow.Icon.ToString();
            if (((DataTable) Database.dsMekm3.ModulLinks).Select("ModulID='" + linkRow.ModulID.ToString() + "' AND Deleted='false'").Length > 1)
            {
                str += "L";
            }

            TreeNode newNode = AssignedTo.Nodes.Add("L:" + linkRow.ModulLinkID.ToString(), modulRow.Name, str, str);

            // The Tag holds the module ID, not the link ID, so CollectModulIds yields the modules
            // to grant or revoke.
            newNode.Tag = linkRow.ModulID;
            if (expand & !AssignedTo.IsExpanded)
            {
                AssignedTo.Expand();
            }

            return newNode;
        }

        /// <summary>
        /// Grays the node and walks up through its parents, turning red into light red so the
        /// not-movable mark survives. It stops at the first node already gray or light red, because
        /// that node's ancestors were grayed on an earlier call.
        /// </summary>
        private void GrayTreeNodeAndParents(TreeNode node)
        {
            if (node == null)
            {
                return;
            }

            if (node.ForeColor == SystemColors.GrayText || node.ForeColor == LightRedNode)
            {
                return;
            }

            // Hier wieder Rot setzen!
            if (node.ForeColor == RedNode)
            {
                node.ForeColor = LightRedNode;
            }
            else
            {
                node.ForeColor = SystemColors.GrayText;
            }

            GrayTreeNodeAndParents(node.Parent);
        }
        
        /// <summary>
        /// Reverses the graying from the node upwards, light red back to red, and stops before a
        /// parent while any child of that parent is still gray or light red.
        /// </summary>
        private void UnGrayTreeNodeAndParents(TreeNode node)
        {
            if (node == null)
            {
                return;
            }

            if (node.ForeColor == SystemColors.WindowText || node.ForeColor == RedNode)
            {
                return;
            }

            if (node.ForeColor == LightRedNode)
            {
                node.ForeColor = RedNode;
            }
            else
            {
                node.ForeColor = SystemColors.WindowText;
            }

            if (node.Parent != null)
            {
                foreach (TreeNode brother in node.Parent.Nodes)
                {
                    if (brother.ForeColor == SystemColors.GrayText || brother.ForeColor == LightRedNode)
                    {
                        return;
                    }
                }
            }

            UnGrayTreeNodeAndParents(node.Parent);
        }
        

        /// <summary>
        /// removes empty Nodes with Name "G:..."
        /// </summary>
        private void RemoveEmptyGroups(TreeNodeCollection nodes, TreeView Other)
        {
            // Walks backwards and recurses first, so a group emptied by removing its child groups
            // is removed too. Only group and scope nodes are removed; link nodes are never
            // touched.
            for (int c = nodes.Count - 1; c >= 0; c--)
            {
                TreeNode actNode = nodes[c];
                if (actNode.Name.StartsWith("G:") || actNode.Name.StartsWith("R:"))
                {
                    RemoveEmptyGroups(actNode.Nodes, Other);
                    if (actNode.Nodes.Count == 0)
                    {
                        actNode.Remove();
                    }
                    else if (Other != null)
                    {
                        // check if other has Nodes, if so, gray out
                        TreeNode[] Found = Other.Nodes.Find(actNode.Name, true);
                        if (Found.Length > 0)
                        {
                            if (Found[0].Nodes.Count > 0)
                            {
                                if (actNode.ForeColor == RedNode)
                                {
                                    actNode.ForeColor = LightRedNode;
                                }
                                else
                                {
                                    actNode.ForeColor = SystemColors.GrayText;
                                }

                                if (Found[0].ForeColor == RedNode)
                                {
                                    Found[0].ForeColor = LightRedNode;
                                }
                                else
                                {
                                    Found[0].ForeColor = SystemColors.GrayText;
                                }

                                actNode.Expand();
                                Found[0].Expand();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true without asking when at most one entry is selected; for several, the user
        /// must confirm an OK/Cancel warning naming the count, and Cancel returns false.
        /// </summary>
        private bool SecurityCheck()
        {
            if (SelectedUserRows == null || SelectedUserRows.UserIDs.Count <= 1)
            {
                return true;
            }

            if (UserType == UserTypes.Battery)
            {
                if (MessageBox.Show(this,
                        string.Format(
                            Translate("BatterySecurityCheckText",
                                "Sollen die Nutzungsberechtigungen" + '\n' + "für {0} Batterien verändert werden?"),
                            SelectedUserRows.UserIDs.Count), "Mobile Easykey Manager",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    return true;
                }
            }
            else
            {
                if (MessageBox.Show(this,
                        string.Format(
                            Translate("SecurityCheckText",
                                "Sollen die Fahrberechtigungen" + '\n' + "für {0} Benutzer verändert werden?"),
                            SelectedUserRows.UserIDs.Count), "Mobile Easykey Manager",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Collects the modul IDs of all link nodes at or below node
        /// </summary>
        private void CollectModulIds(TreeNode node, HashSet<Guid> ids)
        {
            // A link node contributes its module ID and ends the walk there; any other node passes
            // the walk on to all its children.
            if (node.Name.StartsWith("L:"))
            {
                ids.Add((Guid)node.Tag);
                return;
            }

            foreach (TreeNode sub in node.Nodes)
            {
                CollectModulIds(sub, ids);
            }
        }

        /// <summary>
        /// The set removes duplicates, e.g. a group and one of its links both selected, or two
        /// links of the same module, give one module ID.
        /// </summary>
        private HashSet<Guid> GetSelectedModulIDs(List<MWTreeNodeWrapper> nodes)
        {
            var result = new HashSet<Guid>();

            foreach (var n in nodes)
            {
                CollectModulIds(n.Node, result);
            }

            return result;
        }


        /// <summary>
        /// Grants the selected users or batteries the modules below the given nodes, as
        /// ctrlModulRights does from the module side. A granted user is no longer new and
        /// unconfigured.
        /// </summary>
        private void DoAddNode_Click_Drop(List<MWTreeNodeWrapper> nodes)
        {
            // The confirmation comes before the empty check, so a multi-selection is asked even
            // when no nodes were passed.
            if (!SecurityCheck())
                return;
            if (nodes.Count == 0)
                return;
            try
            {
                frmMain.FrmMainInstance.Cursor = Cursors.WaitCursor;

                HashSet<Guid> ids = GetSelectedModulIDs(nodes);

                // The step is disposed as soon as the progress dialog call returns, before the
                // unconfigured mark and the change notification are handled.
                using (Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.TsAdd, MekmDt.Tables.Unknown))
                    frmRightsProgress.AddUserModul(this, Database, Step, SelectedUserRows.UserIDs, ids);
                // Only group nodes without modules leave the set empty; the marks then stay.
                if (ids.Count > 0 && SelectedUserRows.NewUnconfigured_IsAny)
                {
                    SelectedUserRows.NewUnconfigured_IsAny = false;
                }

                // SetUserChanged runs before DataAdded is raised, so subscribers see the reloaded
                // user-module table.
                SetUserChanged();

                if (this.DataAdded != null)
                {
                    this.DataAdded(this, new EventArgs());
                }
            }
            finally
            {
                frmMain.FrmMainInstance.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Revokes the modules below the given nodes from the selected users or batteries; every
        /// open user rights panel is reloaded so all of them show the removal.
        /// </summary>
        private void DoRemoveNode_Click_Drop(List<MWTreeNodeWrapper> nodes)
        {
            // Same order as granting: confirmation first, then the empty check.
            if (!SecurityCheck())
                return;
            if (nodes.Count == 0)
                return;
            try
            {
                frmMain.FrmMainInstance.Cursor = Cursors.WaitCursor;

                using (Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.TsRemove, MekmDt.Tables.Unknown))
                    frmRightsProgress.RemoveUserModul(this, Database, Step, SelectedUserRows.UserIDs, GetSelectedModulIDs(nodes));
                // Every open user rights panel, this one included, is rebuilt from the current
                // tables before the change is loaded and notified.
                foreach (var ControlDate in InitTrans.ActiveInitTransControls)
                {
                    if (ControlDate.Key is ctrlUserRights)
                    {
                        ((ctrlUserRights)ControlDate.Key).ReLoadGroupsAndModules();
                    }
                }
                SetUserChanged();
            }
            finally
            {
                frmMain.FrmMainInstance.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves the selection of the right-hand tree into the left one by granting it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var Nodes = new List<MWTreeNodeWrapper>();

            foreach (MWTreeNodeWrapper wrapper in tvModulNotMembers.SelNodes.Values)
            {
                Nodes.Add(wrapper);
            }

            DoAddNode_Click_Drop(Nodes);
        }

        /// <summary>
        /// Moves the selection of the left tree into the right one by revoking it.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            var Nodes = new List<MWTreeNodeWrapper>();

            foreach (MWTreeNodeWrapper wrapper in tvModulMembers.SelNodes.Values)
            {
                Nodes.Add(wrapper);
            }

            DoRemoveNode_Click_Drop(Nodes);
        }

        /// <summary>
        /// Marks the control changed, then loads user-module rows starting from the previous load
        /// time; only when FillUITable reports true is the control refreshed and the user-module
        /// flag added to the notification. The Users flag is always sent.
        /// </summary>
        internal void SetUserChanged()
        {
            SetChanged(false, false, false);
            var beforeUpdate = LastNmModulUserUpdate;
            LastNmModulUserUpdate = DateTime.Now;

            var Flags = new List<MekmTableChangeFlags>();
            Flags.Add(MekmTableChangeFlags.Users);

            if(Database.FillUITable(Mekm3DataSet.UITables.nmModulUser, beforeUpdate))
            {
                RefreshData();
                Flags.Add(MekmTableChangeFlags.nmModulUser);
            }

            Database.MekmNotifyClient.SetNotify(Flags);
        }


        /// <summary>
        /// Turns off the default drag cursors so the bitmap cursors set in DragEnter and DragOver
        /// stay visible.
        /// </summary>
        private void tv_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            e.UseDefaultCursors = false;
        }




        /// <summary>
        /// Sets the drag and drop cursor at the begin of drag and drop
        /// </summary>
        private void tv_ItemDragStart(object sender, ItemDragStartEventArgs e)
        {
            // The sender is the tree where the drag begins, despite the variable name.
            var TargetTree = (RwTreeViewExSave) sender;

            // Dragging out of the right-hand tree grants rights, so it is blocked when single
            // rights may not be added; without the edit right no drag starts at all.
            if ((DisableAddSingleRights && TargetTree == tvModulNotMembers) || !mayEditDrivingRights)
            {
                e.Cancel = true;
                return;
            }

            var NodeWrappers = new List<MWTreeNodeWrapper>();

            // A node outside the current selection is dragged alone; otherwise the whole selection
            // is dragged. Any red or light-red node among them cancels the drag.
            if (!TargetTree.IsTreeNodeSelected(e.Item as TreeNode))
            {
                MWTreeNodeWrapper Node = TargetTree.GetSelectedMWTreeNodeWrapper(e.Item as TreeNode);

                if (Node != null)
                {
                    if (Node.ForeColor == RedNode || Node.ForeColor == LightRedNode)
                    {
                        e.Cancel = true;
                        return;
                    }

                    NodeWrappers.Add(Node);
                }
                else
                {
                    // Possibly non-selectable node
                    if (!(e.Item is TreeNode TreeNode) || TreeNode.ForeColor == RedNode || TreeNode.ForeColor == LightRedNode)
                    {
                        e.Cancel = true;
                        return;
                    }

                    NodeWrappers.Add(new MWTreeNodeWrapper(TreeNode));
                }
            }
            else
            {
                foreach (MWTreeNodeWrapper Node in TargetTree.SelNodes.Values)
                {
                    if (Node.ForeColor == RedNode || Node.ForeColor == LightRedNode)
                    {
                        e.Cancel = true;
                        return;
                    }

                    NodeWrappers.Add(Node);
                }
            }

            // The bitmap cursor is built from exactly the nodes that will be dragged.
            dragBitmapCursor = TargetTree.CreateDragCursor(NodeWrappers);
        }

        /// <summary>
        /// Finds the tree a drag comes from, either from a single TreeNode in the data or from the
        /// first wrapper of an ArrayList; returns null when neither is present, which callers treat
        /// as a foreign drag.
        /// </summary>
        private TreeView GetDragSourceTreeView(DragEventArgs e)
        {
            TreeNode SourceNode = null;

            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                SourceNode = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            }
            else if (e.Data.GetDataPresent(typeof(System.Collections.ArrayList)))
            {
                foreach (MWTreeNodeWrapper n in (e.Data.GetData(typeof(System.Collections.ArrayList)) as System.Collections.ArrayList))
                {
                    SourceNode = n.Node;
                    break;
                }
            }

            return SourceNode?.TreeView;
        }


        /// <summary>
        /// Only drags between the two trees are accepted, shown as a move; a drop back onto the
        /// source tree and any drag from elsewhere get no effect.
        /// </summary>
        private void tv_DragOver(object sender, DragEventArgs e)
        {
            TreeView TvSource = GetDragSourceTreeView(e);
            var TvDest = (TreeView) sender;
            if (TvSource != tvModulMembers && TvSource != tvModulNotMembers)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (TvSource == TvDest)
            {
                // Verschieben innerhalb eines Treeviews wird verboten
                e.Effect = DragDropEffects.None;
                if (dragBitmapCursor != null)
                {
                    TvDest.Cursor = dragBitmapCursor.DisallowCursor;
                }
            }
            else
            {
                e.Effect = DragDropEffects.Move;
                if (dragBitmapCursor != null)
                {
                    TvDest.Cursor = dragBitmapCursor.DefaultCursor;
                }
            }
        }


        // BEI DRAGGEN, DASS NICHT AUFS FORM IM ALLGEMEINEN DRAGGT
        private void tableLayoutPanel3_DragOver(object sender, DragEventArgs e)
        {
            // The surrounding panel never accepts a drop; for a drag from one of the trees it
            // shows the disallow cursor.
            e.Effect = DragDropEffects.None;
            TreeView TvSource = GetDragSourceTreeView(e);
            if (TvSource != tvModulMembers && TvSource != tvModulNotMembers) return;
            Cursor = dragBitmapCursor.DisallowCursor;
        }

        private void tv_DragLeave(object sender, EventArgs e)
        {
            ((TreeView) sender).Cursor = Cursors.Default;
        }

        private void tableLayoutPanel3_DragLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }


        /// <summary>
        /// Same decision as tv_DragOver, made when the drag first enters a tree.
        /// </summary>
        private void tv_DragEnter(object sender, DragEventArgs e)
        {
            TreeView TvSource = GetDragSourceTreeView(e);
            var TvDest = (TreeView) sender;

            if (TvSource != tvModulMembers && TvSource != tvModulNotMembers)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (TvSource == TvDest)
            {
                // Verschieben innerhalb eines Treeviews wird verboten
                e.Effect = DragDropEffects.None;
                if (dragBitmapCursor != null)
                {
                    TvDest.Cursor = dragBitmapCursor.DisallowCursor;
                }
            }
            else
            {
                e.Effect = DragDropEffects.Move;
                if (dragBitmapCursor != null)
                {
                    TvDest.Cursor = dragBitmapCursor.DefaultCursor;
                }
            }
        }


        /// <summary>
        /// Only resets cursors and clears the shared drag cursor; the grant or revoke itself is
        /// done in tv_MultiDragComplete.
        /// </summary>
        private void tv_DragDrop(object sender, DragEventArgs e)
        {
            TreeView TvSource = GetDragSourceTreeView(e);
            var TvDest = (TreeView) sender;

            tvModulMembers.Cursor = Cursors.Default;
            tvModulNotMembers.Cursor = Cursors.Default;
            Cursor = Cursors.Default;
            dragBitmapCursor = null;


            if (TvSource == TvDest)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (TvSource != tvModulMembers && TvSource != tvModulNotMembers)
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// A drop on the panel ends the drag without any change, after resetting all cursors.
        /// </summary>
        private void tableLayoutPanel3_DragDrop(object sender, DragEventArgs e)
        {
            tvModulMembers.Cursor = Cursors.Default;
            tvModulNotMembers.Cursor = Cursors.Default;
            Cursor = Cursors.Default;
            dragBitmapCursor = null;
        }



        /// <summary>
        /// Cancels the tree's own completion so nodes are never moved in the tree itself; both
        /// trees are rebuilt from the data instead.
        /// </summary>
        private void tv_DragComplete(object sender, RWDragCompleteEventArgs e)
        {
            e.Cancel = true;
        }


        /// <summary>
        /// A multi-drag completing on the left tree grants the dragged modules; on the right tree
        /// it revokes them.
        /// </summary>
        private void tv_MultiDragComplete(object sender, RWMultiDragCompleteEventArgs e)
        {
            if ((RwTreeViewExSave) sender == tvModulMembers)
            {
                DoAddNode_Click_Drop(e.SourceNodes);
                return;
            }

            DoRemoveNode_Click_Drop(e.SourceNodes);
        }




        /// <summary>
        /// True when both lists have the same count and every selected scope is in the stored copy;
        /// order does not matter, e.g. [a, b] equals [b, a].
        /// </summary>
        private bool ActualScopesEqual()
        {
            if (SelectedUserRows.Scopes.Count != actualScopes.Count)
            {
                return false;
            }

            foreach (var actualScope in SelectedUserRows.Scopes)
            {
                if (!actualScopes.Contains(actualScope))
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Recomputes the editing right only when the software user object or the selected scopes
        /// changed since the last call.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated) return;
            
            if (actualSoftwareUser == softwareUser && ActualScopesEqual())
            {
                return;
            }

            actualSoftwareUser = softwareUser;
            actualScopes.Clear();
            actualScopes.AddRange(SelectedUserRows.Scopes);

            
            
            // No software user or an admin may always edit; otherwise the battery or user right
            // must hold for every selected scope.
            if (softwareUser == null || softwareUser.IsAdmin)
            {
                mayEditDrivingRights = true;
            }
            else if (UserType == UserTypes.Battery)
            {
                mayEditDrivingRights = softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BatteryEditDrivingRights, SelectedUserRows.Scopes);
            }
            else
            {
                mayEditDrivingRights = softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEditDrivingRights, SelectedUserRows.Scopes);
            }
            

            
            // Without the right the lock picture shows and both buttons are disabled; with it the
            // buttons stay as they are until the selection handlers enable them.
            if (!mayEditDrivingRights)
            {
                picWriteProtected.Visible = true;
                btnAdd.Enabled = false;
                btnRemove.Enabled = false;
                // disable
            }
            else
            {
                // enable
                picWriteProtected.Visible = false;
            }
        }

        /// <summary>
        /// Skipped while the control is disabled or hidden, or when the user is null or an admin;
        /// the EnabledChanged and VisibleChanged handlers run it again once the control is both
        /// enabled and visible. The root is checked against the empty Guid scope.
        /// </summary>
        private void AdjustSoftwareRightsInTrees()
        {
            if (!Enabled || !Visible || actualSoftwareUser == null || actualSoftwareUser.IsAdmin) return;

            AdjustSubNodes(tvModulMembers, tvModulMembers.Nodes[0], actualSoftwareUser == null ||
                actualSoftwareUser.HasScopeRightForAllScopes(RightName, Guid.Empty));
            AdjustSubNodes(tvModulNotMembers, tvModulNotMembers.Nodes[0], actualSoftwareUser == null ||
                actualSoftwareUser.HasScopeRightForAllScopes(RightName, Guid.Empty));

        }

        /// <summary>
        /// Root and plain groups inherit their parent's right, a scope node is checked for its own
        /// scope ID, and link nodes are marked when the inherited right is missing. Example: no
        /// root right but the right for scope S: the root and groups outside S turn red, while S
        /// and everything below it stay unmarked.
        /// </summary>
        private void AdjustSubNodes(RwTreeViewExSave Tree, TreeNode groupnode, bool hasRight)
        {
            if (!hasRight)
            {
                SetNotMovableColor(Tree, groupnode);
            }

            foreach (TreeNode subNode in groupnode.Nodes)
            {
                if (subNode.Name[0] == '0')
                {
                    AdjustSubNodes(Tree, subNode, hasRight);
                }
                else if (subNode.Name[0] == 'R')
                {
                    AdjustSubNodes(Tree, subNode, actualSoftwareUser == null ||
                        actualSoftwareUser.HasScopeRightForAllScopes(RightName, (Guid)subNode.Tag));
                }
                else if (subNode.Name[0] == 'G')
                {
                    AdjustSubNodes(Tree, subNode, hasRight);
                }
                else
                {
                    // not a group, so single drive right
                    if (!hasRight)
                    {
                        SetNotMovableColor(Tree, subNode);
                    }
                }
            }
        }


        /// <summary>
        /// A grayed node becomes light red and any other becomes red, so the partial-grant state is
        /// kept.
        /// </summary>
        private void SetNotMovableColor(RwTreeViewExSave Tree, TreeNode node)
        {
            if (node.ForeColor == SystemColors.GrayText || node.ForeColor == LightRedNode)
            {
                Tree.ChangeForeColor(node, LightRedNode);
            }
            else
            {
                Tree.ChangeForeColor(node, RedNode);
            }
        }

        private void ctrlUserRights_EnabledChanged(object sender, EventArgs e)
        {
            if (Enabled && Visible)
            {
                AdjustSoftwareRightsInTrees();
            }
        }

        private void ctrlUserRights_VisibleChanged(object sender, EventArgs e)
        {
            if (Enabled && Visible)
            {
                AdjustSoftwareRightsInTrees();
            }

        }

        /// <summary>
        /// Add is enabled only when something is selected, no selected node is red or light red,
        /// single rights may be added, and the user may edit.
        /// </summary>
        private void tvModulNotMembers_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
        {
            if (DisableAddSingleRights || !mayEditDrivingRights)
            {
                btnAdd.Enabled = false;
                return;
            }
            btnAdd.Enabled = tvModulNotMembers.SelNodes.Count > 0;

            foreach (MWTreeNodeWrapper wrapper in tvModulNotMembers.SelNodes.Values)
            {
                if (wrapper.ForeColor == RedNode || wrapper.ForeColor == LightRedNode)
                {
                    btnAdd.Enabled = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Same rule for Remove, without the single-rights restriction, since revoking is allowed
        /// in group mode.
        /// </summary>
        private void tvModulMembers_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
        {
            if (!mayEditDrivingRights)
            {
                btnRemove.Enabled = false;
                return;
            }
            
            btnRemove.Enabled = tvModulMembers.SelNodes.Count > 0;

            foreach (MWTreeNodeWrapper wrapper in tvModulMembers.SelNodes.Values)
            {
                if (wrapper.ForeColor == RedNode || wrapper.ForeColor == LightRedNode)
                {
                    btnRemove.Enabled = false;
                    break;
                }
            }
        }

        private void btnShowRedundant_Click(object sender, EventArgs e)
        {
            using (frmRedundantDrivingRights fm = new frmRedundantDrivingRights())
            {
                // After the dialog confirms, every open module rights and user rights panel is
                // rebuilt first, so the deleted single rights disappear everywhere, and then the
                // change is loaded and notified.
                if (fm.ShowDialogByUsers(this, Database, SelectedUserRows) == DialogResult.OK)
                {
                    Cursor actcursor = Cursor.Current;

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Damit man sieht, dass diese Einzelrechte wirklich gelöscht wurden,
                        // werden zuerst die Bäume neu geladen
                        foreach (var ControlDate in InitTrans.ActiveInitTransControls)
                        {
                            if (ControlDate.Key is ctrlModulRights)
                            {
                                ((ctrlModulRights) ControlDate.Key).ReLoadGroupsAndUsers();
                            }
                            else if (ControlDate.Key is ctrlUserRights)
                            {
                                ((ctrlUserRights) ControlDate.Key).ReLoadGroupsAndModules();
                            }
                        }


                        SetUserChanged();
                    }
                    finally
                    {
                        Cursor.Current = actcursor;
                    }

                }
            }
        }


        /// <summary>
        /// Mutable counter so LoadGroupsAndModules can increment a dictionary value in place.
        /// </summary>
        public class MyInt
        {
            public int Value;
            public MyInt(int value)
            {
                Value = value;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;


        private Panel grpUsers;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblMembers;
        private Label lblNotMembers;
        /// <summary>
        /// Left column; spans five rows beside the button column.
        /// </summary>
        private RwTreeViewExSave tvModulMembers;
        private Button btnRemove;
        /// <summary>
        /// Placed in the middle column above Remove; moves entries from the right tree into the
        /// left.
        /// </summary>
        private Button btnAdd;
        private RwTreeViewExSave tvModulNotMembers;
        private Panel groupBox1;
        private Label lblSettings;
        /// <summary>
        /// Shown only when single rights cannot be added; holds the info icon, its text and the
        /// redundant-rights button.
        /// </summary>
        private TableLayoutPanel tableGroupRights;
        private RwLabel lblGroupRights;
        private PictureBox picGroupRights;
        /// <summary>
        /// Interval of 1 ms; its tick handler only stops it again.
        /// </summary>
        private Timer tmrRestoreTreeViews;
        /// <summary>
        /// Shown by SetSoftwareRights while the user may not edit rights.
        /// </summary>
        private PictureBox picWriteProtected;
        private Button btnShowRedundant;

        /// <summary>
        /// Disposes the components container, which holds the timer, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the heading, the info bar and a three-column table with the two trees sharing
        /// the outer columns, and wires both trees to the same drag, drop and feedback handlers.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
            Justification = "set by designer")]
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlUserRights));
			this.grpUsers = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.lblMembers = new System.Windows.Forms.Label();
			this.lblNotMembers = new System.Windows.Forms.Label();
			this.tvModulMembers = new IxleRia.RwTreeViews.RwTreeViewExSave();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.tvModulNotMembers = new IxleRia.RwTreeViews.RwTreeViewExSave();
			this.picWriteProtected = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.Panel();
			this.lblSettings = new System.Windows.Forms.Label();
			this.tableGroupRights = new System.Windows.Forms.TableLayoutPanel();
			this.btnShowRedundant = new System.Windows.Forms.Button();
			this.lblGroupRights = new IxleRia.SolreLin.RwLabel();
			this.picGroupRights = new System.Windows.Forms.PictureBox();
			this.tmrRestoreTreeViews = new System.Windows.Forms.Timer(this.components);
			this.grpUsers.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWriteProtected)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tableGroupRights.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picGroupRights)).BeginInit();
			this.SuspendLayout();
			// 
			// grpUsers
			// 
			this.grpUsers.Controls.Add(this.tableLayoutPanel3);
			this.grpUsers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpUsers.Location = new System.Drawing.Point(0, 79);
			this.grpUsers.Name = "grpUsers";
			this.grpUsers.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.grpUsers.Size = new System.Drawing.Size(475, 208);
			this.grpUsers.TabIndex = 1;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AllowDrop = true;
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Controls.Add(this.lblMembers, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.lblNotMembers, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.tvModulMembers, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.btnRemove, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.btnAdd, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.tvModulNotMembers, 2, 1);
			this.tableLayoutPanel3.Controls.Add(this.picWriteProtected, 1, 4);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 5);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 6;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(475, 203);
			this.tableLayoutPanel3.TabIndex = 0;
			this.tableLayoutPanel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel3_DragDrop);
			this.tableLayoutPanel3.DragOver += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel3_DragOver);
			this.tableLayoutPanel3.DragLeave += new System.EventHandler(this.tableLayoutPanel3_DragLeave);
			// 
			// lblMembers
			// 
			this.lblMembers.AutoSize = true;
			this.lblMembers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMembers.Location = new System.Drawing.Point(0, 0);
			this.lblMembers.Margin = new System.Windows.Forms.Padding(0);
			this.lblMembers.Name = "lblMembers";
			this.lblMembers.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
			this.lblMembers.Size = new System.Drawing.Size(198, 22);
			this.lblMembers.TabIndex = 0;
			this.lblMembers.Text = "Berechtigt:";
			// 
			// lblNotMembers
			// 
			this.lblNotMembers.AutoSize = true;
			this.lblNotMembers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblNotMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNotMembers.Location = new System.Drawing.Point(276, 0);
			this.lblNotMembers.Margin = new System.Windows.Forms.Padding(0);
			this.lblNotMembers.Name = "lblNotMembers";
			this.lblNotMembers.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
			this.lblNotMembers.Size = new System.Drawing.Size(199, 22);
			this.lblNotMembers.TabIndex = 1;
			this.lblNotMembers.Text = "Unberechtigt:";
			// 
			// tvModulMembers
			// 
			this.tvModulMembers.AllowDrag = MWControlSuite.DragDropMode.Copy | MWControlSuite.DragDropMode.Move;
			this.tvModulMembers.AllowDrop = true;
			this.tvModulMembers.AllowKeyASelectAll = false;
			this.tvModulMembers.AllowKeyEscapeDeselectAll = false;
			this.tvModulMembers.AllowKeyF2LabelEditing = false;
			this.tvModulMembers.BackColor = System.Drawing.SystemColors.Window;
			this.tvModulMembers.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvModulMembers.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvModulMembers.CheckedNodes")));
			this.tvModulMembers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvModulMembers.DragAndDropAllowDropBetweenNodes = false;
			this.tvModulMembers.DragAndDropAllowHoverCollapse = false;
			this.tvModulMembers.DragAndDropAllowHoverExpand = false;
			this.tvModulMembers.DragAndDropAllowMouseExpandCollapse = false;
			this.tvModulMembers.DragAndDropDropGuidePaintMode = MWControlSuite.DropGuidePaintMode.Standard;
			this.tvModulMembers.DragAndDropGuideBleedBottomRightToEdge = false;
			this.tvModulMembers.DragAndDropGuideBleedMiddleRightToEdge = false;
			this.tvModulMembers.DragAndDropGuideBleedNoneRightToEdge = false;
			this.tvModulMembers.DragAndDropGuideBleedTopRightToEdge = false;
			this.tvModulMembers.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
			this.tvModulMembers.DropInFreeSpace = true;
			this.tvModulMembers.ExtendedTemporaryMarkingImage = false;
			this.tvModulMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvModulMembers.HideSelection = false;
			this.tvModulMembers.Location = new System.Drawing.Point(0, 22);
			this.tvModulMembers.Margin = new System.Windows.Forms.Padding(0);
			this.tvModulMembers.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
			this.tvModulMembers.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
			this.tvModulMembers.Name = "tvModulMembers";
			this.tvModulMembers.ReadOnly = false;
			this.tableLayoutPanel3.SetRowSpan(this.tvModulMembers, 5);
			this.tvModulMembers.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
			this.tvModulMembers.Size = new System.Drawing.Size(198, 181);
			this.tvModulMembers.TabIndex = 2;
			this.tvModulMembers.ItemDragStart += new IxleRia.RwTreeViews.ItemDragStartEventHandler(this.tv_ItemDragStart);
			this.tvModulMembers.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tv_DragComplete);
			this.tvModulMembers.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tv_MultiDragComplete);
			this.tvModulMembers.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvModulMembers_AfterSelNodeChanged);
			this.tvModulMembers.DragDrop += new System.Windows.Forms.DragEventHandler(this.tv_DragDrop);
			this.tvModulMembers.DragEnter += new System.Windows.Forms.DragEventHandler(this.tv_DragEnter);
			this.tvModulMembers.DragOver += new System.Windows.Forms.DragEventHandler(this.tv_DragOver);
			this.tvModulMembers.DragLeave += new System.EventHandler(this.tv_DragLeave);
			this.tvModulMembers.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.tv_GiveFeedback);
			// 
			// btnRemove
			// 
			this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRemove.AutoSize = true;
			this.btnRemove.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRemove.Location = new System.Drawing.Point(201, 88);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Padding = new System.Windows.Forms.Padding(20, 1, 20, 1);
			this.btnRemove.Size = new System.Drawing.Size(72, 25);
			this.btnRemove.TabIndex = 5;
			this.btnRemove.Text = "--->";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.AutoSize = true;
			this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnAdd.Location = new System.Drawing.Point(201, 57);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Padding = new System.Windows.Forms.Padding(20, 1, 20, 1);
			this.btnAdd.Size = new System.Drawing.Size(72, 25);
			this.btnAdd.TabIndex = 4;
			this.btnAdd.Text = "<---";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// tvModulNotMembers
			// 
			this.tvModulNotMembers.AllowDrag = MWControlSuite.DragDropMode.Copy | MWControlSuite.DragDropMode.Move;
			this.tvModulNotMembers.AllowDrop = true;
			this.tvModulNotMembers.AllowKeyASelectAll = false;
			this.tvModulNotMembers.AllowKeyEscapeDeselectAll = false;
			this.tvModulNotMembers.AllowKeyF2LabelEditing = false;
			this.tvModulNotMembers.BackColor = System.Drawing.SystemColors.Window;
			this.tvModulNotMembers.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvModulNotMembers.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvModulNotMembers.CheckedNodes")));
			this.tvModulNotMembers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvModulNotMembers.DragAndDropAllowDropBetweenNodes = false;
			this.tvModulNotMembers.DragAndDropAllowHoverCollapse = false;
			this.tvModulNotMembers.DragAndDropAllowHoverExpand = false;
			this.tvModulNotMembers.DragAndDropAllowMouseExpandCollapse = false;
			this.tvModulNotMembers.DragAndDropDropGuidePaintMode = MWControlSuite.DropGuidePaintMode.Standard;
			this.tvModulNotMembers.DragAndDropGuideBleedBottomRightToEdge = false;
			this.tvModulNotMembers.DragAndDropGuideBleedMiddleRightToEdge = false;
			this.tvModulNotMembers.DragAndDropGuideBleedNoneRightToEdge = false;
			this.tvModulNotMembers.DragAndDropGuideBleedTopRightToEdge = false;
			this.tvModulNotMembers.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
			this.tvModulNotMembers.DropInFreeSpace = true;
			this.tvModulNotMembers.ExtendedTemporaryMarkingImage = false;
			this.tvModulNotMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvModulNotMembers.HideSelection = false;
			this.tvModulNotMembers.Location = new System.Drawing.Point(276, 22);
			this.tvModulNotMembers.Margin = new System.Windows.Forms.Padding(0);
			this.tvModulNotMembers.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
			this.tvModulNotMembers.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
			this.tvModulNotMembers.Name = "tvModulNotMembers";
			this.tvModulNotMembers.ReadOnly = false;
			this.tableLayoutPanel3.SetRowSpan(this.tvModulNotMembers, 5);
			this.tvModulNotMembers.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
			this.tvModulNotMembers.Size = new System.Drawing.Size(199, 181);
			this.tvModulNotMembers.TabIndex = 6;
			this.tvModulNotMembers.ItemDragStart += new IxleRia.RwTreeViews.ItemDragStartEventHandler(this.tv_ItemDragStart);
			this.tvModulNotMembers.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tv_DragComplete);
			this.tvModulNotMembers.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tv_MultiDragComplete);
			this.tvModulNotMembers.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvModulNotMembers_AfterSelNodeChanged);
			this.tvModulNotMembers.DragDrop += new System.Windows.Forms.DragEventHandler(this.tv_DragDrop);
			this.tvModulNotMembers.DragEnter += new System.Windows.Forms.DragEventHandler(this.tv_DragEnter);
			this.tvModulNotMembers.DragOver += new System.Windows.Forms.DragEventHandler(this.tv_DragOver);
			this.tvModulNotMembers.DragLeave += new System.EventHandler(this.tv_DragLeave);
			this.tvModulNotMembers.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.tv_GiveFeedback);
			// 
			// picWriteProtected
			// 
			this.picWriteProtected.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.picWriteProtected.Image = global::MEKM3.Properties.Resources.SwLogin48;
			this.picWriteProtected.Location = new System.Drawing.Point(213, 119);
			this.picWriteProtected.Name = "picWriteProtected";
			this.picWriteProtected.Size = new System.Drawing.Size(48, 48);
			this.picWriteProtected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picWriteProtected.TabIndex = 7;
			this.picWriteProtected.TabStop = false;
			this.picWriteProtected.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.groupBox1.Controls.Add(this.lblSettings);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.groupBox1.Size = new System.Drawing.Size(475, 25);
			this.groupBox1.TabIndex = 2;
			// 
			// lblSettings
			// 
			this.lblSettings.AutoSize = true;
			this.lblSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSettings.Location = new System.Drawing.Point(3, 6);
			this.lblSettings.Name = "lblSettings";
			this.lblSettings.Size = new System.Drawing.Size(95, 13);
			this.lblSettings.TabIndex = 2;
			this.lblSettings.Text = "~Einstellungen:";
			// 
			// tableGroupRights
			// 
			this.tableGroupRights.AutoSize = true;
			this.tableGroupRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableGroupRights.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.tableGroupRights.ColumnCount = 3;
			this.tableGroupRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableGroupRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableGroupRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableGroupRights.Controls.Add(this.btnShowRedundant, 2, 0);
			this.tableGroupRights.Controls.Add(this.lblGroupRights, 1, 0);
			this.tableGroupRights.Controls.Add(this.picGroupRights, 0, 0);
			this.tableGroupRights.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableGroupRights.Location = new System.Drawing.Point(0, 25);
			this.tableGroupRights.Name = "tableGroupRights";
			this.tableGroupRights.RowCount = 1;
			this.tableGroupRights.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableGroupRights.Size = new System.Drawing.Size(475, 54);
			this.tableGroupRights.TabIndex = 3;
			// 
			// btnShowRedundant
			// 
			this.btnShowRedundant.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.btnShowRedundant.AutoSize = true;
			this.btnShowRedundant.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnShowRedundant.Location = new System.Drawing.Point(306, 7);
			this.btnShowRedundant.Name = "btnShowRedundant";
			this.btnShowRedundant.Padding = new System.Windows.Forms.Padding(2);
			this.btnShowRedundant.Size = new System.Drawing.Size(166, 40);
			this.btnShowRedundant.TabIndex = 3;
			this.btnShowRedundant.Text = "Mittlerweile überflüssige Einzel-\r\nBerechtigungen ermitteln...";
			this.btnShowRedundant.UseVisualStyleBackColor = true;
			this.btnShowRedundant.Click += new System.EventHandler(this.btnShowRedundant_Click);
			// 
			// lblGroupRights
			// 
			this.lblGroupRights.AutoSize = true;
			this.lblGroupRights.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGroupRights.Location = new System.Drawing.Point(57, 0);
			this.lblGroupRights.Name = "lblGroupRights";
			this.lblGroupRights.Size = new System.Drawing.Size(243, 54);
			this.lblGroupRights.TabIndex = 0;
			this.lblGroupRights.Text = "Es können keine neuen Einzel-Berechtigungen vergeben werden.";
			this.lblGroupRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picGroupRights
			// 
			this.picGroupRights.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.picGroupRights.Image = global::MEKM3.Properties.Resources.Info;
			this.picGroupRights.Location = new System.Drawing.Point(3, 3);
			this.picGroupRights.Name = "picGroupRights";
			this.picGroupRights.Size = new System.Drawing.Size(48, 48);
			this.picGroupRights.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picGroupRights.TabIndex = 2;
			this.picGroupRights.TabStop = false;
			// 
			// tmrRestoreTreeViews
			// 
			this.tmrRestoreTreeViews.Interval = 1;
			this.tmrRestoreTreeViews.Tick += new System.EventHandler(this.tmrRestoreTreeViews_Tick);
			// 
			// ctrlUserRights
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpUsers);
			this.Controls.Add(this.tableGroupRights);
			this.Controls.Add(this.groupBox1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ctrlUserRights";
			this.Size = new System.Drawing.Size(475, 287);
			this.EnabledChanged += new System.EventHandler(this.ctrlUserRights_EnabledChanged);
			this.VisibleChanged += new System.EventHandler(this.ctrlUserRights_VisibleChanged);
			this.grpUsers.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWriteProtected)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tableGroupRights.ResumeLayout(false);
			this.tableGroupRights.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picGroupRights)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Raised only after granting, not after revoking.
        /// </summary>
        public event EventHandler DataAdded;
    }
}
