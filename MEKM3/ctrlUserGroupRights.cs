/*
 * A user control that shows a tree of module groups and lets the operator grant or revoke one user
 * group's (or battery group's) right to each module group. The public RefreshData works out from
 * the current selection which group is shown and whether the tree is read-only, and collects that
 * group's sub-group IDs. The private RefreshData then reloads the data tables, rebuilds the tree
 * through LoadModulGroups, derives the inherited and half-checked images and colours the nodes by
 * the logged-in user's edit rights. Each node's StateImageIndex encodes its state, and adding
 * FirstDisabledState gives its disabled form. CheckNode and UncheckNode edit nmModulgroupUsergroup
 * rows inside a manual trace step; each row holds both a ForUsers and a ForBatteries flag for one
 * module-group/user-group pair. Init must run before RefreshData, because it creates the controls,
 * the state images, RightName and nmTable.
 */
namespace MEKM3
{
    using ValsaRa;
    using static ValsaRa.MekmDt;
    using MekmTranslator;
    using MEKM3.Properties;
    using MWControlSuite;
    using IxleRia.SolreLin;
    using IxleRia.RwTreeViews;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Settings if a user has access to software modules
    /// </summary>
    public partial class ctrlUserGroupRights : InitTransUser
    {
        /// <summary>
        /// Root node of the module tree, created by LoadGroups with Tag Guid.Empty; every pass of
        /// SetInheritedCheckStatesBackAndForth starts here.
        /// </summary>
        private TreeNode Root;
        /// <summary>
        /// Null when nothing usable is selected, Guid.Empty when the root is selected, otherwise
        /// the shown group's ID; CheckNode, UncheckNode and ListRedundantRights cast it to Guid, so
        /// they need it non-null.
        /// </summary>
        private Guid? userGroupID;
        /// <summary>
        /// Row of the shown group, or null for the root or no group; when set, its Parent is the
        /// starting point for inherited rights in SetCheckState.
        /// </summary>
        private DataSetMekm3.UserGroupsRow userGroupRow;
        /// <summary>
        /// True for the parent-only view and the empty view; SetNodeForeColor then shows every
        /// image in its disabled form.
        /// </summary>
        private bool readOnly;

        /// <summary>
        /// Trace step opened by CheckNode or UncheckNode; it is disposed at the end of each using
        /// block.
        /// </summary>
        private ManualStep Step;

        /// <summary>
        /// Logged-in user seen by the last effective SetSoftwareRights call; null is treated as a
        /// user with full rights.
        /// </summary>
        private SoftwareUser actualSoftwareUser;
        /// <summary>
        /// False when the logged-in user lacks the edit-rights scope right for all scopes of the
        /// selected users; the tree is then drawn red with disabled images.
        /// </summary>
        private bool isEditEnabled = true;

        /// <summary>
        /// Sorts Lists
        /// </summary>
        private NodeSorter MyNodeSorter = new NodeSorter();

        /// <summary>
        /// IDs of all sub groups of the selected group
        /// </summary>
        private List<Guid> subGroupIDs = new List<Guid>();

        /// <summary>
        /// Bold marks nodes with an own or inherited right; the regular font marks all other nodes.
        /// </summary>
        private Font FontBold;
        private Font FontRegular;

        // Indices of Treeviews Images
        private const int StateUnchecked = 0;
        private const int StateChecked = 1;
        private const int StateHalfChecked = 2;
        private const int StateIndetermediate = 3;
        /// <summary>
        /// Given to a child whose ancestor module group is only indeterminate, meaning a sub-group
        /// holds a right there.
        /// </summary>
        private const int StateSubIndeterminated = 4;

        /// <summary>
        /// Each disabled image sits five slots after its enabled counterpart, so adding 5 converts
        /// a state; for example StateChecked 1 becomes StateDisabledChecked 6.
        /// </summary>
        private const int FirstDisabledState = 5;

        private const int StateDisabledUnchecked = FirstDisabledState + StateUnchecked;
        private const int StateDisabledChecked = FirstDisabledState + StateChecked;
        private const int StateDisabledHalfChecked = FirstDisabledState + StateHalfChecked;
        private const int StateDisabledIndetermediate = FirstDisabledState + StateIndetermediate;
        private const int StateDisabledSubIndeterminated = FirstDisabledState + StateSubIndeterminated;

        /// <summary>
        /// Index 10 has no enabled counterpart, and SetNodeForeColor never subtracts from index 10
        /// or higher, so inherited states stay disabled.
        /// </summary>
        private const int StateDisabledInheritedChecked = FirstDisabledState + 5;

        /// <summary>
        /// Indices 11 and 12 mark children covered by a checked or an inherited ancestor module
        /// group; only SetInheritedCheckStatesBackAndForth assigns them.
        /// </summary>
        private const int StateDisabledSubChecked = FirstDisabledState + 6;
        private const int StateDisabledSubInheritedChecked = FirstDisabledState + 7;

        // Actual selected SoftwareUserRights
        private SoftwareUser.ScopeRightNames RightName = SoftwareUser.ScopeRightNames.UsersEditDrivingRights;
        /// <summary>
        /// Trace table passed to AddManualStep; Init sets it together with RightName from the
        /// UserType.
        /// </summary>
        private MekmDt.Tables nmTable = MekmDt.Tables.nmSupervisorsModuls;
        private readonly Color NodeColorRed = Color.Red;
        /// <summary>
        /// Looks like red but compares unequal to Color.Red, so SetNodeForeColor can tell nodes
        /// that had a non-normal colour before being locked apart from normally coloured ones.
        /// </summary>
        private readonly Color NodeColorRedDisabled = Color.FromArgb(255, 254, 0, 0);
        private readonly Color NodeColor = SystemColors.WindowText;
        /// <summary>
        /// Grey for nodes whose image is in its disabled form.
        /// </summary>
        private readonly Color NodeColorDiabled = SystemColors.GrayText;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel3;
        private RwTreeViewExSave tvGroups;
        private RwGroupBox groupBox1;
        private Label lblSettings;
        private PictureBox picUnchecked;
        private PictureBox picChecked;
        private PictureBox picHalfChecked;
        private PictureBox picIndeterminated;
        private Label lblUnchecked;
        private Label lblChecked;
        private PictureBox picInherited;
        private Label lblInherited;
        private Label lblHalfChecked;
        private Label lblIndeterminated;
        private RwGroupBox groupLegend;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox picSubChecked;
        private Label lblSubChecked;
        private PictureBox picSubIndeterminated;
        private Label lblSubIndeterminated;
        private PictureBox picSubInherited;
        private Label lblSubInherited;

        /// <summary>
        /// Initializes a new instance of the <see cref="ctrlUserGroupRights" /> class.
        /// </summary>
        public ctrlUserGroupRights()
        {
            // Outside pre-translation and design mode the controls are not built here; Init builds
            // them.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                this.InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                {
                    this.Translate();
                }
            }
        }

        #region "Translation"
        /// <summary>
        /// Īnitializes the translation in another languages than English.
        /// </summary>
        protected override void PreTranslate()
        {
            // Each key is paired with a German default text; RefreshData looks up the group-title
            // keys again with its own default texts.
            this.Translate("DrivingRightsOfGroup", "Berechtigungen von Benutzergruppe {0}");
            this.Translate("DeleteRedundantRights", "Redundante Berechtigungen aus Unter-Benutzergruppe(n) löschen?");
            this.Translate("RedundantSubDrivingRights", "Mit dem Setzen dieser Berechtigung werden {0} Berechtigungen (aus den jeweiligen Untergruppen) überflüssig.");
            this.Translate("DeleteSubDrivingRights", "Sollen diese überflüssigen Berechtigungen jetzt automatich entfernt werden?");
            this.Translate("BattDrivingRightsOfGroup", "Berechtigungen von Batteriegruppe {0}");
            this.Translate("BattDeleteRedundantRights", "Redundante Berechtigungen aus Unter-Batteriegruppe(n) löschen?");
        }
        #endregion
        #region "Initialization"
        /// <summary>
        /// Initializes the specified database.
        /// </summary>
        /// <param name="Database">The database.</param>
        /// <param name="softwareUser">The software user actually logged in Mekm.</param>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // The controls are created here, so no other member that touches tvGroups may run
            // before Init.
            this.InitializeComponent();
            this.Translate(true);

            try
            {
                // The bold font is derived from the tree's own font so both fonts have the same
                // size.
                this.FontBold = new Font(this.tvGroups.Font, FontStyle.Bold);
                this.FontRegular = this.tvGroups.Font;

                // Add Check Images;
                this.tvGroups.StateImageList = new ImageList();
                // The position of each image in the list is its state index, so the order must
                // match the constants (the trailing comments count from 1, so each constant is
                // that number minus one); the 16-pixel set is used for icon heights below 24,
                // otherwise the 24-pixel set.
                if (MekmUserSettings.UserSettings.IconHeight < 24)
                {
                    this.tvGroups.StateImageList.Images.Add(Resources.Unchecked16);            // 1 StateUnchecked = 0
                    this.tvGroups.StateImageList.Images.Add(Resources.Checked16);              // 2 StateChecked = 1
                    this.tvGroups.StateImageList.Images.Add(Resources.HalfChecked16);          // 3 StateHalfChecked = 2
                    this.tvGroups.StateImageList.Images.Add(Resources.Indetermediate16);       // 4 StateIndetermediate = 3
                    this.tvGroups.StateImageList.Images.Add(Resources.IndetermediateSub16);    // 5 StateSubIndeterminated = 4

                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledUnchecked16);    // 6 StateDisabledUnchecked = 5

                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledChecked16);          // 7 StateDisabledChecked = 6
                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledHalfChecked16);      // 8 StateDisabledHalfChecked = 7
                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledIndetermediate16);   // 9 StateDisabledIndetermediate = 8
                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledIndetermediateSub16); // 10 StateDisabledSubIndeterminated = 9

                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledInherited16);        // 11 StateDisabledInheritedChecked = 10

                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledCheckedSub16);       // 12 StateDisabledSubChecked = 11
                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledInheritedSub16);     // 13 StateDisabledSubInheritedChecked = 12
                }
                else
                {
                    // Same order as the 16-pixel set, so the same state constants apply.
                    this.tvGroups.StateImageList.Images.Add(Resources.Unchecked24);            // 1
                    this.tvGroups.StateImageList.Images.Add(Resources.Checked24);              // 2
                    this.tvGroups.StateImageList.Images.Add(Resources.HalfChecked24);          // 3
                    this.tvGroups.StateImageList.Images.Add(Resources.Indetermediate24);       // 4
                    this.tvGroups.StateImageList.Images.Add(Resources.IndetermediateSub24);    // 5

                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledUnchecked24);    // 6

                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledChecked24);          // 7
                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledHalfChecked24);      // 8
                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledIndetermediate24);   // 9
                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledIndetermediateSub24);    // 10

                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledInherited24);    // 11

                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledCheckedSub24);   // 12
                    this.tvGroups.StateImageList.Images.Add(Resources.DisabledInheritedSub24); // 13
                }

                // System images for Root Modulgroup
                this.tvGroups.ImageList = Database.Icons.iListIcons;

                // Battery groups are checked against the battery edit right and traced in the
                // chargers table; every other user type uses the users' right and table.
                if (this.UserType == UserTypes.Battery)
                {
                    // Châriging station modules
                    this.RightName = SoftwareUser.ScopeRightNames.BatteryEditDrivingRights;
                    this.nmTable = MekmDt.Tables.nmChargersModules;
                }
                else
                {
                    // Yser modules
                    this.RightName = SoftwareUser.ScopeRightNames.UsersEditDrivingRights;
                    this.nmTable = MekmDt.Tables.nmSupervisorsModuls;
                }

                // mandatory at end
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs in finally, so layout resumes even when loading an image or base.Init
                // throws.
                this.ResumeAllLayout();
            }
        }
        #endregion

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        /// <param name="softwareUser">The software user actually logged in Mekm.</param>
        /// <param name="ForceReload">if set to <c>true</c> [force reload].</param>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Nothing is loaded until the control is activated; SetSoftwareRights applies the same
            // check.
            if (!this.Activated)
            {
                return;
            }

            // Rights go first because the colouring at the end of the private RefreshData reads
            // isEditEnabled.
            this.SetSoftwareRights(softwareUser);

            // Four cases: the root (editable, ID Guid.Empty), a selected group with a node
            // (editable), only a single parent selected (read-only view of that parent), or
            // nothing (read-only, ID null, so IsDrivingRight is false for every node).
            if (this.RootSelected)
            {
                this.userGroupID = Guid.Empty;
                this.userGroupRow = null;
                this.readOnly = false;

                this.subGroupIDs.Clear();
                // For the root, every group under RootNode counts as a sub-group, so
                // IsSubDrivingRight considers every group's rights.
                this.LoadSubGroupIDs(this.RootNode);

                this.lblSettings.Text = CommonTranslations.GroupDrivingRights + ":";
                this.tvGroups.Enabled = true;
            }
            else if (this.SelectedUserGroupRow != null && this.SelNode != null)
            {
                this.userGroupID = this.SelectedUserGroupRow.GroupID;
                this.userGroupRow = this.SelectedUserGroupRow;
                this.readOnly = false;

                this.subGroupIDs.Clear();
                this.LoadSubGroupIDs(this.SelNode);

                if (this.UserType == UserTypes.Battery)
                {
                    this.lblSettings.Text = string.Format(this.Translate("BattDrivingRightsOfGroup", "Berechtigungen von Batteriegruppe {0}"), this.SelectedUserGroupRow.Name) + ":";
                }
                else
                {
                    this.lblSettings.Text = string.Format(this.Translate("DrivingRightsOfGroup", "Fahrberechtigungen von Benutzergruppe {0}"), this.SelectedUserGroupRow.Name) + ":";
                }

                this.tvGroups.Enabled = true;
            }
            else if (this.SelectedSingleParent != null)
            {
                // The parent node's Tag carries the group Guid; Guid.Empty stands for the root,
                // which has no UserGroups row.
                this.userGroupID = ((TreeNodeEx)this.SelectedSingleParent.Tag).Guid;
                if (this.userGroupID.Value == Guid.Empty)
                {
                    this.userGroupRow = null;
                }
                else
                {
                    this.userGroupRow = ((Mekm3DataSet)this.Database).dsMekm3.UserGroups.FindByGroupID((Guid)this.userGroupID);
                }

                this.readOnly = true;

                this.subGroupIDs.Clear();
                // Without a row no sub-group IDs are collected, so the view shows no sub-group
                // indicators.
                if (this.userGroupRow == null)
                {
                    this.lblSettings.Text = CommonTranslations.GroupDrivingRights + ":";
                }
                else
                {
                    this.LoadSubGroupIDs(this.SelectedSingleParent);
                    if (this.UserType == UserTypes.Battery)
                    {
                        this.lblSettings.Text = string.Format(this.Translate("BattDrivingRightsOfGroup", "Berechtigungen von Batteriegruppe {0}"), this.userGroupRow.Name) + ":";
                    }
                    else
                    {
                        this.lblSettings.Text = string.Format(this.Translate("DrivingRightsOfGroup", "Fahrberechtigungen von Benutzergruppe {0}"), this.userGroupRow.Name) + ":";
                    }
                }

                // In the read-only cases the tree is disabled, so its nodes cannot be clicked.
                this.tvGroups.Enabled = false;
            }
            else
            {
                this.userGroupID = null;
                this.userGroupRow = null;
                this.readOnly = true;

                this.subGroupIDs.Clear();

                this.lblSettings.Text = CommonTranslations.GroupDrivingRights + ":";
                this.tvGroups.Enabled = false;
            }

            // The grey background is the only visual sign of read-only mode besides the disabled
            // images.
            if (this.readOnly)
            {
                this.tvGroups.BackColor = Color.WhiteSmoke;
            }
            else
            {
                this.tvGroups.BackColor = SystemColors.Window;
            }

            // The private overload rebuilds the tree from the state chosen above.
            this.RefreshData();
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        private void RefreshData()
        {
            // These four tables are refilled before the tree is rebuilt, so all later FindBy
            // lookups see current data.
            this.Database.FillUITable(Mekm3DataSet.UITables.ModulGroups);
            this.Database.FillUITable(Mekm3DataSet.UITables.UserGroups);
            this.Database.FillUITable(Mekm3DataSet.UITables.NmModulesGroups);
            this.Database.FillUITable(Mekm3DataSet.UITables.NmChargersGroupsModules);
            // A changed UserGroups table is filled anew: the group's row is taken from it again.
            if (this.userGroupRow != null)
            {
                // The old row is taken from the table that was just refilled, so it is fetched
                // again by ID to keep Parent and Name current.
                this.userGroupRow = ((Mekm3DataSet)this.Database).dsMekm3.UserGroups.FindByGroupID((Guid)this.userGroupID);
            }

            try
            {
                // BeginUpdate and EndUpdate in finally hold back repainting while nodes are
                // cleared, added and moved.
                this.tvGroups.BeginUpdate();

                // The sorter is assigned before loading, so the tree keeps its nodes in the
                // sorter's order while LoadModulGroups adds and moves them.
                this.tvGroups.TreeViewNodeSorter = this.MyNodeSorter;
                this.LoadModulGroups();
                // Nodes[0] is the root created in LoadGroups.
                this.tvGroups.Nodes[0].EnsureVisible();

                // Colouring runs after the load because loading assigns fresh state images and
                // fonts.
                this.AdjustSoftwareRightsInTrees();
            }
            finally
            {
                this.tvGroups.EndUpdate();
            }
        }

        /// <summary>
        /// Loads Id's of all subgroups recursive
        /// </summary>
        /// <param name="groupnode">Node of actual group</param>
        private void LoadSubGroupIDs(TreeNode groupnode)
        {
            // Adds every descendant's Guid depth-first but not the Guid of groupnode itself;
            // callers clear the list first because duplicates are not filtered out.
            foreach (TreeNode node in groupnode.Nodes)
            {
                this.subGroupIDs.Add(((TreeNodeEx)node.Tag).Guid);
                this.LoadSubGroupIDs(node);
            }
        }

        /// <summary>
        /// Determines whether the driving right is inherited from from parent usergroup.
        /// </summary>
        /// <param name="parentUserGroup">The parent user group ID.</param>
        /// <param name="ModulGroupID">The ID of the modul.</param>
        /// <returns><c>true</c> if parent usergroup has an interited driving right to the modul group; otherwise <c>false</c>.</returns>
        private bool IsInheritedDrivingRight(Guid parentUserGroup, Guid ModulGroupID)
        {
            // Checks the given group first and then walks up through each Parent; Guid.Empty is
            // itself looked up before the walk stops, so a right stored on the empty ID also
            // counts. Example: for parent P whose Parent is Guid.Empty, P is checked, then
            // Guid.Empty, and the result is false.
            DataSetMekm3.nmModulgroupUsergroupRow nModulUserGroup = ((Mekm3DataSet)this.Database).dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(ModulGroupID, parentUserGroup);

            if (nModulUserGroup != null)
            {
                // A row can exist with only the other flag set, so only the flag that matches the
                // UserType counts; && binds tighter than ||.
                if (this.UserType == UserTypes.Battery && nModulUserGroup.ForBatteries ||
                    this.UserType != UserTypes.Battery && nModulUserGroup.ForUsers)
                {
                    return true;
                }
            }

            if (parentUserGroup == Guid.Empty)
            {
                return false;
            }

            DataSetMekm3.UserGroupsRow groupsRow = ((Mekm3DataSet)this.Database).dsMekm3.UserGroups.FindByGroupID(parentUserGroup);

            // A parent ID without a UserGroups row ends the walk without a right.
            if (groupsRow == null)
            {
                return false;
            }

            return this.IsInheritedDrivingRight(groupsRow.Parent, ModulGroupID);
        }

        /// <summary>
        /// User groups has a right to a modul group?
        /// </summary>
        /// <param name="UserGroup">ID of the user group.</param>
        /// <param name="ModulGroupID">The ID of the modul.</param>
        /// <returns>
        ///   <c>true</c> if user groups is allowed to modul group; otherwise, <c>false</c>.
        /// </returns>
        private bool IsDrivingRight(Guid? UserGroup, Guid ModulGroupID)
        {
            // Null means no group is shown, so no node is checked.
            if (UserGroup == null)
            {
                return false;
            }

            // Only the group's own row counts here; rights inherited through parents are checked
            // in IsInheritedDrivingRight.
            DataSetMekm3.nmModulgroupUsergroupRow nModulUserGroup = ((Mekm3DataSet)this.Database).dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(ModulGroupID, (Guid)UserGroup);

            if (nModulUserGroup != null)
            {
                if (this.UserType == UserTypes.Battery && nModulUserGroup.ForBatteries ||
                    this.UserType != UserTypes.Battery && nModulUserGroup.ForUsers)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether user/battery has driving right from sub user/battery groups to the modul.
        /// </summary>
        /// <param name="ModulGroupID">The ID of the modul.</param>
        /// <returns>
        ///   <c>true</c> if [is sub driving right] [the specified un ID].
        /// </returns>
        private bool IsSubDrivingRight(Guid ModulGroupID)
        {
            // True as soon as one descendant group holds a matching right; with an empty list the
            // result is false.
            foreach (Guid id in this.subGroupIDs)
            {
                DataSetMekm3.nmModulgroupUsergroupRow nUserGroupAllow = ((Mekm3DataSet)this.Database).dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(ModulGroupID, id);

                if (nUserGroupAllow != null)
                {
                    if (this.UserType == UserTypes.Battery && nUserGroupAllow.ForBatteries ||
                        this.UserType != UserTypes.Battery && nUserGroupAllow.ForUsers)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Sets / restes state image indizes and the color of the specified node and it's subnodes.
        /// </summary>
        /// <param name="node">Actual node</param>
        private void SetNodeForeColor(TreeNode node)
        {
            // Three modes: locked (edit right missing) turns the image disabled and the colour
            // red; read-only only turns the image disabled; normal undoes the lock on red nodes
            // and colours each node by its image.
            if (!this.isEditEnabled)
            {
                // Nodes still in the normal colour become plain red; nodes already grey or red
                // become the near-red, which records that their disabled image predates the lock.
                if (node.ForeColor == this.NodeColor)
                {
                    this.tvGroups.ChangeForeColor(node, this.NodeColorRed);
                }
                else
                {
                    this.tvGroups.ChangeForeColor(node, this.NodeColorRedDisabled);
                }

                // As disabled StateImage
                if (node.StateImageIndex < FirstDisabledState)
                {
                    // Only enabled indices 0 to 4 are shifted, so calling this twice never pushes
                    // an index past the image list.
                    node.StateImageIndex += FirstDisabledState;
                }
            }
            else if (this.readOnly)
            {
                // The colour is left as it is in read-only mode, so a red lock colour remains
                // visible.
                if (node.StateImageIndex < FirstDisabledState)
                {
                    node.StateImageIndex += FirstDisabledState;
                }
            }
            else
            {
                // As ordinary
                if (node.ForeColor == this.NodeColorRed && node.StateImageIndex >= FirstDisabledState && node.StateImageIndex < StateDisabledInheritedChecked)
                {
                    // Undoes the lock for red nodes with an index from 5 to 9, for example 6 back
                    // to 1; inherited and sub states (10 to 12) stay disabled.
                    node.StateImageIndex -= FirstDisabledState;
                }

                // Near-red nodes were disabled before the lock, so they keep or regain the
                // disabled image.
                if (node.ForeColor == this.NodeColorRedDisabled && node.StateImageIndex < FirstDisabledState)
                {
                    node.StateImageIndex += FirstDisabledState;
                }

                // After the adjustment the colour follows the image: normal for enabled images,
                // grey for disabled ones.
                if (node.StateImageIndex < FirstDisabledState)
                {
                    this.tvGroups.ChangeForeColor(node, this.NodeColor);
                }
                else
                {
                    this.tvGroups.ChangeForeColor(node, this.NodeColorDiabled);
                }
            }

            // Same for sub nodes
            foreach (TreeNode subNode in node.Nodes)
            {
                // Every descendant gets the same treatment, so a single call on the root covers
                // the whole tree.
                this.SetNodeForeColor(subNode);
            }
        }

        /// <summary>
        /// Sets the inherited check states back and forth: Indeterminated to HalfChecked and vice versa.
        /// Updates also all node children.
        /// </summary>
        /// <param name="Root">The root.</param>
        private bool SetInheritedCheckStatesBackAndForth(TreeNode Root)
        {
            // The root's own state seeds the three ancestor flags; when any node below ends in a
            // state other than unchecked, an unchecked root is turned half-checked.
            if (this.SetInheritedCheckStatesBackAndForth(Root, Root.StateImageIndex == StateIndetermediate || Root.StateImageIndex == StateDisabledIndetermediate, Root.StateImageIndex == StateDisabledInheritedChecked, Root.StateImageIndex == StateChecked || Root.StateImageIndex == StateDisabledChecked))
            {
                if (Root.StateImageIndex == StateUnchecked)
                {
                    Root.StateImageIndex = StateHalfChecked;
                }
                else if (Root.StateImageIndex == StateDisabledUnchecked)
                {
                    Root.StateImageIndex = StateDisabledHalfChecked;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets the inherited check states back and forth recursive.
        /// Updates also all node children.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="ParentIndeterminated">if set to <c>true</c> [parent indeterminated].</param>
        /// <param name="ParentInheritedChecked">if set to <c>true</c> [parent inherited checked].</param>
        /// <param name="ParentChecked">if set to <c>true</c> [parent checked].</param>
        private bool SetInheritedCheckStatesBackAndForth(TreeNode node, bool ParentIndeterminated, bool ParentInheritedChecked, bool ParentChecked)
        {
            // Set when at least one child subtree ends in a state other than unchecked.
            bool NodeHalfChecked = false;

            foreach (TreeNode childnode in node.Nodes)
            {
                // The flags build up down the tree: a child counts as under an indeterminate,
                // inherited or checked module group when the current node or any ancestor has that
                // state.
                bool ActualIndetermediate = ParentIndeterminated || node.StateImageIndex == StateIndetermediate || node.StateImageIndex == StateDisabledIndetermediate;
                bool ActualInheritedChecked = ParentInheritedChecked || node.StateImageIndex == StateDisabledInheritedChecked;

                bool ActualChecked = ParentChecked || node.StateImageIndex == StateChecked || node.StateImageIndex == StateDisabledChecked;

                // Sub states from an earlier pass are reset to StateChecked - 1, which is
                // StateUnchecked 0, so the pass can be rerun after every check or uncheck and
                // recompute them from scratch.
                if (childnode.StateImageIndex == StateSubIndeterminated ||
                    childnode.StateImageIndex == StateDisabledSubChecked ||
                    childnode.StateImageIndex == StateDisabledSubInheritedChecked ||
                    childnode.StateImageIndex == StateDisabledSubIndeterminated)
                {
                    childnode.StateImageIndex = StateChecked - 1;
                }

                // Only unchecked or half-checked children take a sub state, with checked over
                // inherited over indeterminate; for example, a child with image 0 under a checked
                // node becomes 11.
                if (childnode.StateImageIndex == StateUnchecked ||
                    childnode.StateImageIndex == StateDisabledUnchecked ||
                    childnode.StateImageIndex == StateHalfChecked ||
                    childnode.StateImageIndex == StateDisabledHalfChecked)
                {
                    if (ActualChecked)
                    {
                        childnode.StateImageIndex = StateDisabledSubChecked;
                    }
                    else if (ActualInheritedChecked)
                    {
                        childnode.StateImageIndex = StateDisabledSubInheritedChecked;
                    }
                    else if (ActualIndetermediate)
                    {
                        childnode.StateImageIndex = StateSubIndeterminated;
                    }
                }

                // The child's subtree is handled with the flags built up here, and its result
                // decides whether this node shows half-checked.
                if (this.SetInheritedCheckStatesBackAndForth(childnode, ActualIndetermediate, ActualInheritedChecked, ActualChecked))
                {
                    NodeHalfChecked = true;
                }
            }

            // The half-checked state is derived again on each pass: an unchecked node with a
            // marked descendant becomes half-checked and is expanded, and a half-checked node
            // without one falls back to unchecked.
            if (NodeHalfChecked)
            {
                if (node.StateImageIndex == StateUnchecked)
                {
                    node.StateImageIndex = StateHalfChecked;
                    node.Expand();
                }
                else if (node.StateImageIndex == StateDisabledUnchecked)
                {
                    node.StateImageIndex = StateDisabledHalfChecked;
                    node.Expand();
                }
            }
            else if (node.StateImageIndex == StateHalfChecked)
            {
                node.StateImageIndex = StateUnchecked;
            }
            else if (node.StateImageIndex == StateDisabledHalfChecked)
            {
                node.StateImageIndex = StateDisabledUnchecked;
            }

            // At this point a node is unchecked only when no child is marked, so the method
            // returns true exactly when the node ends in another state.
            if (node.StateImageIndex == StateUnchecked || node.StateImageIndex == StateDisabledUnchecked)
            {
                return NodeHalfChecked;
            }

            return true;
        }

        /// <summary>
        /// Sets the check state of a modul node.
        /// </summary>
        /// <param name="node">The actual tree node</param>
        /// <param name="ModulGroupID">The ID of the group.</param>
        /// <param name="owningNodes">owning nodes as TreeNode.Nodes or subnodes from TreeNode.Nodes</param>
        private void SetCheckState(TreeNode node, Guid ModulGroupID, TreeNodeCollection owningNodes)
        {
            // Starts on the node itself; extra sibling marker nodes may be inserted at index 0 of
            // owningNodes, keyed with the module-group ID plus "-" (a sub-group has the right) or
            // "+" (inherited from a parent group), so one module group can show up to three rows.
            TreeNode headnode = node;

            // Is actions group allowed to the modul?
            if (this.IsDrivingRight(this.userGroupID, ModulGroupID))
            {
                // Select check image for actions group
                headnode.StateImageIndex = StateChecked;
                this.tvGroups.ChangeFont(headnode, this.FontBold);

                if (this.IsSubDrivingRight(ModulGroupID))
                {
                    // Additional half checked image, indicating sub checks
                    headnode = owningNodes.Insert(0, ModulGroupID.ToString() + "-", node.Text, node.ImageKey, node.SelectedImageKey);
                    // Marker nodes carry the same module-group Guid in Tag, so the Guid casts
                    // elsewhere work on them too.
                    headnode.Tag = ModulGroupID;
                    headnode.StateImageIndex = StateIndetermediate;
                    this.tvGroups.ChangeFont(headnode, this.FontRegular);
                }

                // Inheritance is looked up only when a group row exists, starting from its parent;
                // the root case has no row and therefore never shows inherited rights.
                if (this.userGroupRow != null && this.IsInheritedDrivingRight(this.userGroupRow.Parent, ModulGroupID))
                {
                    // Additional indeterminated image, indicating inheritance
                    headnode = owningNodes.Insert(0, ModulGroupID.ToString() + "+", node.Text, node.ImageKey, node.SelectedImageKey);
                    headnode.Tag = ModulGroupID;
                    headnode.StateImageIndex = StateDisabledInheritedChecked;
                    this.tvGroups.ChangeFont(headnode, this.FontBold);
                }
            }
            else if (this.userGroupRow != null && this.IsInheritedDrivingRight(this.userGroupRow.Parent, ModulGroupID))
            {
                headnode.StateImageIndex = StateDisabledInheritedChecked;
                this.tvGroups.ChangeFont(headnode, this.FontBold);

                if (this.IsSubDrivingRight(ModulGroupID))
                {
                    // Additional half checked image, indicating sub checks
                    headnode = owningNodes.Insert(0, ModulGroupID.ToString() + "-", node.Text, node.ImageKey, node.SelectedImageKey);
                    headnode.Tag = ModulGroupID;
                    headnode.StateImageIndex = StateIndetermediate;
                    this.tvGroups.ChangeFont(headnode, this.FontRegular);
                }
            }
            else
            {
                // Is actions group allowed to modul node's sub nodes?
                if (this.IsSubDrivingRight(ModulGroupID))
                {
                    // Actions group is allowed to modul'sub nodes, but not to
                    // this modul full: Indeterminated
                    headnode.StateImageIndex = StateIndetermediate;
                    // A sub-group holds the right but the group itself does not, so the node shows
                    // indeterminate in the regular font.
                    this.tvGroups.ChangeFont(headnode, this.FontRegular);
                }
                else
                {
                    // Not allowed at all: unchecked
                    headnode.StateImageIndex = StateUnchecked;
                    this.tvGroups.ChangeFont(headnode, this.FontRegular);
                }
            }
        }

        /// <summary>
        /// Loads the modul groups into the tree view.
        /// </summary>
        private void LoadModulGroups()
        {
            // The tree's saved states are taken before the clear and restored after both loading
            // passes.
            this.tvGroups.SaveCurrentStates();
            this.tvGroups.Nodes.Clear();

            // Remember TreeNode for quicksearch while loading sub nodes
            Dictionary<Guid, TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

            // Scopes are loaded first so that RemoveScopes can prune those without the ModulesView
            // right; their Guids are set to null in the dictionary, and the second pass then drops
            // every group below a pruned scope.
            this.LoadGroups(this.tvGroups, GroupNodesQuickSearch, true);

            this.RemoveScopes(this.tvGroups.Nodes[0], GroupNodesQuickSearch);

            this.LoadGroups(this.tvGroups, GroupNodesQuickSearch, false);

            this.tvGroups.RestoreCurrentStates();

            // Inherited and half-checked images are derived only after the restore, from the
            // freshly loaded states.
            this.SetInheritedCheckStatesBackAndForth(this.Root);
            this.Root.Expand();
        }

        /// <summary>
        /// Loads the groups n the specified treeview.
        /// </summary>
        /// <param name="tv">The tree view</param>
        /// <param name="GroupNodesQuickSearch">quick search filled with group-nodes</param>
        /// <param name="ScopesOnly">if set to <c>true</c> only scopes will be loaded.</param>
        private void LoadGroups(RwTreeViewExSave tv, Dictionary<Guid, TreeNode> GroupNodesQuickSearch, bool ScopesOnly)
        {
            // Runs once for scopes (which also creates the root) and once for ordinary groups;
            // node keys start with "0:" for the root, "R:" for scopes and "G:" for groups, and
            // RemoveScopes and AdjustSoftwareRightsInTrees read that first character.
            TreeNode owningNode, newNode;

            // RootNode
            if (ScopesOnly)
            {
                this.tvGroups.Nodes.Clear();
                this.Root = this.tvGroups.Nodes.Add("0:" + Guid.Empty.ToString(), CommonTranslations.Modules, MekmGuids.GuidModulGroupIcon.ToString(), MekmGuids.GuidModulGroupIcon.ToString());
                this.Root.Tag = Guid.Empty;
                GroupNodesQuickSearch.Add(Guid.Empty, this.Root);

                // The root's check state reflects rights stored on Guid.Empty.
                this.SetCheckState(this.Root, Guid.Empty, this.tvGroups.Nodes);
            }

            // DataTable is sorted by Guid ModulParent
            foreach (DataSetMekm3.ModulGroupsRow groupsRow in this.Database.dsMekm3.ModulGroups.Rows)
            {
                // Parentgroup already added to tv
                if (!GroupNodesQuickSearch.TryGetValue(groupsRow.Parent, out owningNode))
                {
                    // A parent not yet in the dictionary puts the row under the root for now; the
                    // loop at the end moves it once its parent exists.
                    owningNode = this.tvGroups.Nodes[0];
                }

                // IsScope?
                if (ScopesOnly)
                {
                    // The two passes filter IsScope in opposite ways, so each GroupID is added to
                    // the dictionary only once.
                    if (!groupsRow.IsScope)
                    {
                        continue;
                    }

                    newNode = owningNode.Nodes.Add("R:" + groupsRow.GroupID.ToString(), groupsRow.Name, groupsRow.Icon.ToString(), groupsRow.Icon.ToString());
                }
                else
                {
                    if (groupsRow.IsScope)
                    {
                        continue;
                    }

                    // The parent was pruned (mapped to null), so this group is recorded as null
                    // too and its own descendants are dropped in turn. Example: scope S removed,
                    // then group G under S maps to null, then G's children map to null.
                    if (owningNode == null)
                    {
                        GroupNodesQuickSearch.Add(groupsRow.GroupID, null);
                        continue;
                    }

                    newNode = owningNode.Nodes.Add("G:" + groupsRow.GroupID.ToString(), groupsRow.Name, groupsRow.Icon.ToString(), groupsRow.Icon.ToString());
                }

                newNode.Tag = groupsRow.GroupID;

                // May insert marker nodes into owningNode.Nodes before newNode is registered.
                this.SetCheckState(newNode, groupsRow.GroupID, owningNode.Nodes);

                GroupNodesQuickSearch.Add(groupsRow.GroupID, newNode);

                // expand owning node
                if (!owningNode.IsExpanded)
                {
                    owningNode.Expand();
                }
            }

            // Runs backwards over the root's direct children because nodes are removed or moved
            // during the loop; it re-parents nodes that were placed under the root because their
            // parent came later in table order.
            for (int i = this.tvGroups.Nodes[0].Nodes.Count - 1; i >= 0; i--)
            {
                TreeNode childnode = this.tvGroups.Nodes[0].Nodes[i];
                Guid selID = (Guid)childnode.Tag;

                DataSetMekm3.ModulGroupsRow mRow = ((Mekm3DataSet)this.Database).dsMekm3.ModulGroups.FindByGroupID(selID);
                if (mRow != null)
                {
                    // Groups whose parent is Guid.Empty belong under the root and stay where they
                    // are.
                    if (mRow.Parent != Guid.Empty)
                    {
                        // The parent is unknown to both passes: a non-admin user without
                        // ModulesView for all scopes loses the node, any other user keeps it under
                        // the root.
                        if (!GroupNodesQuickSearch.TryGetValue(mRow.Parent, out owningNode))
                        {
                            if (this.actualSoftwareUser != null && !this.actualSoftwareUser.IsAdmin && !this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesView))
                            {
                                // no access to scope
                                childnode.Remove();
                            }

                            continue;
                        }

                        // Walks up from the intended parent; if childnode is found among its
                        // ancestors, moving it would place a node inside its own subtree, so it
                        // stays under the root.
                        TreeNode hOwningNode = owningNode;
                        while (hOwningNode != null && hOwningNode != childnode)
                        {
                            hOwningNode = hOwningNode.Parent;
                        }
                        if (hOwningNode == childnode)
                        {
                            continue;
                        }

                        // ReSorting
                        childnode.Remove();

                        // A null parent means it was pruned, so the node is removed and not added
                        // again.
                        if (owningNode != null)
                        {
                            owningNode.Nodes.Add(childnode);

                            // expand owning node
                            if (!owningNode.IsExpanded)
                            {
                                owningNode.Expand();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Visits only the root and scope nodes, children first and backwards because nodes can be
        /// removed; group and marker nodes are not entered.
        /// </summary>
        private void RemoveScopes(TreeNode node, Dictionary<Guid, TreeNode> GroupNodesQuickSearch)
        {
            if (node.Name[0] == '0' || node.Name[0] == 'R')
            {
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                {
                    this.RemoveScopes(node.Nodes[i], GroupNodesQuickSearch);
                }

                // Without the ModulesView right for this scope, the node is removed only if no
                // child scopes remain, but its Guid always maps to null, so none of its groups are
                // loaded; for the root (Tag Guid.Empty) this drops every group directly under it.
                if (this.actualSoftwareUser != null && !this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesView, (Guid)node.Tag))
                {
                    // No access to scope
                    if (node.Nodes.Count == 0 && node.Name[0] == 'R')
                    {
                        // Remove scope
                        node.Remove();
                    }

                    GroupNodesQuickSearch[(Guid)node.Tag] = null;
                }
            }
        }

        /// <summary>
        /// Sets the date of last change.
        /// </summary>
        internal void SetUserChanged()
        {
            // Every selected user row gets the current time as its last change before the change
            // is signalled.
            if (this.SelectedUserRows != null)
            {
                foreach (DataSetMekm3.UsersRow usersRow in this.SelectedUserRows)
                {
                    usersRow.LastChangeTime = DateTime.Now;
                }
            }

            this.SetChanged(false, false, false);
        }

        /// <summary>
        /// List all redundant rights in subnodes because of rights in super node
        /// </summary>
        /// <param name="modulNode">to check</param>
        private void ListRedundantRights(TreeNode modulNode)
        {
            // Collects the rows that become superfluous once modulNode is granted: sub-group
            // rights on modulNode itself, and rights of the group and its sub-groups on every
            // descendant node; Contains keeps each row in RedundantRights only once, and only the
            // flag matching the UserType counts.
            DataSetMekm3.nmModulgroupUsergroupRow subRow;

            // Subnodes of new Right
            foreach (Guid groupID in this.subGroupIDs)
            {
                subRow = ((Mekm3DataSet)this.Database).dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID((Guid)modulNode.Tag, groupID);

                if (subRow != null)
                {
                    if (this.UserType == UserTypes.Battery && subRow.ForBatteries ||
                        this.UserType != UserTypes.Battery && subRow.ForUsers)
                    {
                        if (!this.RedundantRights.Contains(subRow))
                        {
                            this.RedundantRights.Add(subRow);
                        }
                    }
                }
            }

            // Subnodes of new Right
            foreach (TreeNode subNode in modulNode.Nodes)
            {
                // Needs userGroupID to be non-null, and every descendant's Tag must be a Guid,
                // which marker nodes also satisfy.
                subRow = ((Mekm3DataSet)this.Database).dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID((Guid)subNode.Tag, (Guid)this.userGroupID);

                if (subRow != null)
                {
                    if (this.UserType == UserTypes.Battery && subRow.ForBatteries ||
                        this.UserType != UserTypes.Battery && subRow.ForUsers)
                    {
                        if (!this.RedundantRights.Contains(subRow))
                        {
                            this.RedundantRights.Add(subRow);
                        }
                    }
                }

                foreach (Guid groupID in this.subGroupIDs)
                {
                    subRow = ((Mekm3DataSet)this.Database).dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID((Guid)subNode.Tag, groupID);

                    if (subRow != null)
                    {
                        if (this.UserType == UserTypes.Battery && subRow.ForBatteries ||
                            this.UserType != UserTypes.Battery && subRow.ForUsers)
                        {
                            if (!this.RedundantRights.Contains(subRow))
                            {
                                this.RedundantRights.Add(subRow);
                            }
                        }
                    }
                }

                // recursive call
                this.ListRedundantRights(subNode);
            }
        }

        /// <summary>
        /// Unches all childnodes
        /// </summary>
        /// <param name="modulNode">Actual treenode</param>
        private void UnChechBranch(TreeNode modulNode)
        {
            // Runs backwards because "-" marker nodes are removed during the loop.
            for (int i = modulNode.Nodes.Count - 1; i >= 0; i--)
            {
                TreeNode subNode = modulNode.Nodes[i];
                // Inherited "+" markers stay untouched, and their subtrees are not visited.
                if (subNode.Name.EndsWith("+"))
                {
                    // Not to remove nor to uncheck
                    continue;
                }

                if (subNode.Name.EndsWith("-"))
                {
                    subNode.Remove();
                }
                else
                {
                    // A disabled node stays disabled: any index from 5 up, including inherited 10,
                    // becomes 5.
                    if (subNode.StateImageIndex >= FirstDisabledState)
                    {
                        subNode.StateImageIndex = StateDisabledUnchecked;
                    }
                    else
                    {
                        subNode.StateImageIndex = StateUnchecked;
                    }

                    this.tvGroups.ChangeFont(subNode, this.FontRegular);
                    // Descends so the whole branch is cleared.
                    this.UnChechBranch(subNode);
                }
            }
        }

        #region "Eventhandling"
        // deselect all
        private void tvGroups_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selection is cleared after select, expand and collapse, so no node stays
            // highlighted.
            this.tvGroups.ClearSelNodes();
        }

        // deselect all
        private void tvGroups_AfterExpand(object sender, TreeViewEventArgs e)
        {
            this.tvGroups.ClearSelNodes();
        }

        // deselect all
        private void tvGroups_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            this.tvGroups.ClearSelNodes();
        }

        /// <summary>
        /// Grants the selected group the right to the modul group of the node
        /// </summary>
        /// <param name="node">modul node</param>
        private void CheckNode(TreeNode node)
        {
            // There is one row per module-group/user-group pair; granting sets the flag for the
            // current UserType, either on a new row or on an existing row that so far holds only
            // the other flag; if the flag is already set, nothing changes and no trace is written.
            DataSetMekm3.nmModulgroupUsergroupRow nModulgroupUsergroup = ((Mekm3DataSet)this.Database).dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID((Guid)node.Tag, (Guid)this.userGroupID);

            // Insert new record
            if (this.UserType == UserTypes.Battery)
            {
                // Ladestation
                if (nModulgroupUsergroup == null)
                {
                    // The row change and its trace entry happen inside one step, which is disposed
                    // when the block ends.
                    using (this.Step = this.Database.Dt.AddManualStep(ActualUser, TraceActions.Insert, this.nmTable))
                    {
                        ((Mekm3DataSet)this.Database).dsMekm3.nmModulgroupUsergroup.AddnmModulgroupUsergroupRow((Guid)node.Tag, (Guid)this.userGroupID, false, true);
                        // The battery branch passes the two row flags in the opposite order to the
                        // user branch below, so only the matching flag is set.
                        this.Step.AddManualTrace((Guid)this.userGroupID, (Guid)node.Tag, false, false);
                        node.StateImageIndex = StateChecked;
                        this.tvGroups.ChangeFont(node, this.FontBold);
                        this.tvGroups.ChangeForeColor(node, this.NodeColor);

                        // Checking one node can change half-checked and sub states anywhere in the
                        // tree, so all derived images are recomputed from the root.
                        this.SetInheritedCheckStatesBackAndForth(this.Root);
                    }
                }
                else if (!nModulgroupUsergroup.ForBatteries)
                {
                    // Gibt schon Benutzerberechtigung
                    using (this.Step = this.Database.Dt.AddManualStep(ActualUser, TraceActions.Insert, this.nmTable))
                    {
                        nModulgroupUsergroup.ForBatteries = true;
                        this.Step.AddManualTrace((Guid)this.userGroupID, (Guid)node.Tag, false, false);
                        node.StateImageIndex = StateChecked;
                        this.tvGroups.ChangeFont(node, this.FontBold);
                        this.tvGroups.ChangeForeColor(node, this.NodeColor);

                        this.SetInheritedCheckStatesBackAndForth(this.Root);
                    }
                }
            }
            else
            {
                // Benutzer
                if (nModulgroupUsergroup == null)
                {
                    using (this.Step = this.Database.Dt.AddManualStep(ActualUser, TraceActions.Insert, this.nmTable))
                    {
                        ((Mekm3DataSet)this.Database).dsMekm3.nmModulgroupUsergroup.AddnmModulgroupUsergroupRow((Guid)node.Tag, (Guid)this.userGroupID, true, false);
                        this.Step.AddManualTrace((Guid)this.userGroupID, (Guid)node.Tag, false, false);
                        node.StateImageIndex = StateChecked;
                        this.tvGroups.ChangeFont(node, this.FontBold);
                        this.tvGroups.ChangeForeColor(node, this.NodeColor);

                        this.SetInheritedCheckStatesBackAndForth(this.Root);
                    }
                }
                else if (!nModulgroupUsergroup.ForUsers)
                {
                    // Gibt schon Ladestationsberechtigung
                    using (this.Step = this.Database.Dt.AddManualStep(ActualUser, TraceActions.Insert, this.nmTable))
                    {
                        nModulgroupUsergroup.ForUsers = true;
                        this.Step.AddManualTrace((Guid)this.userGroupID, (Guid)node.Tag, false, false);
                        node.StateImageIndex = StateChecked;
                        this.tvGroups.ChangeFont(node, this.FontBold);
                        this.tvGroups.ChangeForeColor(node, this.NodeColor);

                        this.SetInheritedCheckStatesBackAndForth(this.Root);
                    }
                }
            }
        }

        /// <summary>
        /// Revokes the right of the selected group to the modul group of the node
        /// </summary>
        /// <param name="node">modul node</param>
        private void UncheckNode(TreeNode node)
        {
            // Without a row there is nothing to revoke and no trace is written.
            DataSetMekm3.nmModulgroupUsergroupRow nModulgroupUsergroup = ((Mekm3DataSet)this.Database).dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID((Guid)node.Tag, (Guid)this.userGroupID);

            if (nModulgroupUsergroup != null)
            {
                if (this.UserType == UserTypes.Battery)
                {
                    using (this.Step = this.Database.Dt.AddManualStep(ActualUser, TraceActions.Delete, this.nmTable))
                    {
                        // If the row also grants the other kind, only this kind's flag is cleared;
                        // otherwise the whole row is deleted.
                        if (nModulgroupUsergroup.ForUsers)
                        {
                            nModulgroupUsergroup.ForBatteries = false;
                        }
                        else
                        {
                            nModulgroupUsergroup.Delete();
                        }

                        this.Step.AddManualTrace((Guid)this.userGroupID, (Guid)node.Tag, false, false);
                        node.StateImageIndex = StateUnchecked;
                        this.tvGroups.ChangeFont(node, this.FontRegular);
                        this.tvGroups.ChangeForeColor(node, this.NodeColor);

                        // Derived images are recomputed from the root after the change.
                        this.SetInheritedCheckStatesBackAndForth(this.Root);
                    }
                }
                else
                {
                    using (this.Step = this.Database.Dt.AddManualStep(ActualUser, TraceActions.Delete, this.nmTable))
                    {
                        if (nModulgroupUsergroup.ForBatteries)
                        {
                            nModulgroupUsergroup.ForUsers = false;
                        }
                        else
                        {
                            nModulgroupUsergroup.Delete();
                        }

                        this.Step.AddManualTrace((Guid)this.userGroupID, (Guid)node.Tag, false, false);
                        node.StateImageIndex = StateUnchecked;
                        this.tvGroups.ChangeFont(node, this.FontRegular);
                        this.tvGroups.ChangeForeColor(node, this.NodeColor);

                        this.SetInheritedCheckStatesBackAndForth(this.Root);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Scopes of the selected users as seen by the last effective SetSoftwareRights call; used
        /// to skip recomputing the rights.
        /// </summary>
        private List<Guid> actualScopes = new List<Guid>();

        /// <summary>
        /// Do the selected users have same actual scopes?
        /// </summary>
        /// <returns></returns>
        private bool ActualScopesEqual()
        {
            // Compares the two lists as sets by count and membership, so order does not matter;
            // for example [A, B] equals [B, A].
            if (this.SelectedUserRows.Scopes.Count != this.actualScopes.Count)
            {
                return false;
            }

            foreach (Guid id in this.SelectedUserRows.Scopes)
            {
                if (!this.actualScopes.Contains(id))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Takes the configured rights of the logged in user
        /// and saves them in classlevel
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            // Skipped until the control is activated, like RefreshData.
            if (!this.Activated)
            {
                return;
            }

            // Do not reread, if users are same
            if (this.actualSoftwareUser == softwareUser && this.ActualScopesEqual())
            {
                return;
            }

            this.actualSoftwareUser = softwareUser;
            this.actualScopes.Clear();
            this.actualScopes.AddRange(this.SelectedUserRows.Scopes);

            // A missing user or an admin may always edit.
            if (softwareUser == null || softwareUser.IsAdmin)
            {
                this.isEditEnabled = true;
                return;
            }

            if (this.UserType == UserTypes.Battery)
            {
                // Editing requires the battery edit right in every scope of the selected users.
                this.isEditEnabled = this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BatteryEditDrivingRights, this.SelectedUserRows.Scopes);
            }
            else
            {
                this.isEditEnabled = this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEditDrivingRights, this.SelectedUserRows.Scopes);
            }
        }

        /// <summary>
        /// Highlights nodes in red when actual user has no right to change driving rights.
        /// </summary>
        private void AdjustSoftwareRightsInTrees()
        {
            // When editing is locked, the control is hidden, or the user is missing or an admin,
            // SetNodeForeColor handles the whole tree; otherwise each scope is coloured by the
            // user's right for that scope.
            if (!this.isEditEnabled || !this.Visible || this.actualSoftwareUser == null || this.actualSoftwareUser.IsAdmin)
            {
                foreach (TreeNode node in this.tvGroups.Nodes)
                {
                    this.SetNodeForeColor(node);
                }

                return;
            }

            foreach (TreeNode node in this.tvGroups.Nodes)
            {
                // Scope nodes are checked against their own Guid; the root is checked against
                // Guid.Empty.
                if (node.Name[0] == 'R')
                {
                    this.AdjustSubNodes(node, this.actualSoftwareUser == null || this.actualSoftwareUser.HasScopeRightForAllScopes(this.RightName, (Guid)node.Tag));
                }
                else
                {
                    this.AdjustSubNodes(node, this.actualSoftwareUser == null || this.actualSoftwareUser.HasScopeRightForAllScopes(this.RightName, Guid.Empty));
                }
            }
        }

        /// <summary>
        /// Highlights nodes in red when actual user has no right to change driving rights.
        /// </summary>
        /// <param name="groupnode">The node of the smallest group</param>
        /// <param name="hasRight">if set to <c>true</c> user is allowed to change driving rights.</param>
        private void AdjustSubNodes(TreeNode groupnode, bool hasRight)
        {
            // No right: mark red and disabled
            if (!hasRight)
            {
                this.tvGroups.ChangeForeColor(groupnode, this.NodeColorRed);

                if (groupnode.StateImageIndex < FirstDisabledState)
                {
                    groupnode.StateImageIndex += FirstDisabledState;
                }
            }
            else
            {
                if (groupnode.StateImageIndex < FirstDisabledState)
                {
                    this.tvGroups.ChangeForeColor(groupnode, this.NodeColor);
                }
                else
                {
                    this.tvGroups.ChangeForeColor(groupnode, this.NodeColorDiabled);
                }
            }

            foreach (TreeNode subnode in groupnode.Nodes)
            {
                // A nested scope checks the right again for its own Guid; every other node takes
                // the right of its parent.
                if (subnode.Name[0] == 'R')
                {
                    this.AdjustSubNodes(subnode, this.actualSoftwareUser == null || this.actualSoftwareUser.HasScopeRightForAllScopes(this.RightName, (Guid)subnode.Tag));
                }
                else
                {
                    this.AdjustSubNodes(subnode, hasRight);
                }
            }
        }

        /// <summary>
        /// Becoming visible reapplies the colouring, because AdjustSoftwareRightsInTrees takes the
        /// SetNodeForeColor path while the control is hidden.
        /// </summary>
        private void ctrlUserGroupRights_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.AdjustSoftwareRightsInTrees();
            }
        }

        #region Usergruppenberechtigungsbaum und Querbeziehungen
        /// <summary>
        /// Filled by ListRedundantRights; nothing in this class clears it.
        /// </summary>
        private List<DataSetMekm3.nmModulgroupUsergroupRow> RedundantRights = new List<DataSetMekm3.nmModulgroupUsergroupRow>();
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the two fonts are not disposed in
            // this method.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Builds the layout: the title label docked at the top, the module tree on the left and
        /// the legend on the right; it also wires the tree events and VisibleChanged.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctrlUserGroupRights));
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tvGroups = new RwTreeViewExSave();
            this.groupLegend = new RwGroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.picUnchecked = new PictureBox();
            this.lblIndeterminated = new Label();
            this.lblInherited = new Label();
            this.lblUnchecked = new Label();
            this.picIndeterminated = new PictureBox();
            this.picInherited = new PictureBox();
            this.picSubChecked = new PictureBox();
            this.lblSubChecked = new Label();
            this.picSubInherited = new PictureBox();
            this.lblSubInherited = new Label();
            this.picHalfChecked = new PictureBox();
            this.lblHalfChecked = new Label();
            this.picChecked = new PictureBox();
            this.lblChecked = new Label();
            this.picSubIndeterminated = new PictureBox();
            this.lblSubIndeterminated = new Label();
            this.groupBox1 = new RwGroupBox();
            this.lblSettings = new Label();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupLegend.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.picUnchecked).BeginInit();
            ((ISupportInitialize)this.picIndeterminated).BeginInit();
            ((ISupportInitialize)this.picInherited).BeginInit();
            ((ISupportInitialize)this.picSubChecked).BeginInit();
            ((ISupportInitialize)this.picSubInherited).BeginInit();
            ((ISupportInitialize)this.picHalfChecked).BeginInit();
            ((ISupportInitialize)this.picChecked).BeginInit();
            ((ISupportInitialize)this.picSubIndeterminated).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel3
            //
            this.tableLayoutPanel3.AllowDrop = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.tvGroups, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupLegend, 1, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 32);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.Size = new Size(779, 519);
            this.tableLayoutPanel3.TabIndex = 0;
            //
            // tvGroups
            //
            this.tvGroups.AllowDrag = DragDropMode.Move;
            this.tvGroups.AllowDrop = true;
            this.tvGroups.AllowKeyASelectAll = false;
            this.tvGroups.AllowKeyEscapeDeselectAll = false;
            this.tvGroups.AllowKeyF2LabelEditing = false;
            this.tvGroups.BackColor = SystemColors.Window;
            this.tvGroups.BorderStyle = BorderStyle.None;
            this.tvGroups.CheckedNodes = (Hashtable)resources.GetObject("tvGroups.CheckedNodes");
            this.tvGroups.DisabledTreeNodeBackColor = SystemColors.Window;
            this.tvGroups.DisabledTreeNodeForeColor = Color.Red;
            this.tvGroups.Dock = DockStyle.Fill;
            this.tvGroups.DragAndDropAllowDropBetweenNodes = false;
            this.tvGroups.DragAndDropAllowHoverCollapse = false;
            this.tvGroups.DragAndDropAllowHoverExpand = false;
            this.tvGroups.DragAndDropAllowMouseExpandCollapse = false;
            this.tvGroups.DragAndDropDropGuidePaintMode = DropGuidePaintMode.None;
            this.tvGroups.DragAndDropGuideBleedBottomRightToEdge = false;
            this.tvGroups.DragAndDropGuideBleedMiddleRightToEdge = false;
            this.tvGroups.DragAndDropGuideBleedNoneRightToEdge = false;
            this.tvGroups.DragAndDropGuideBleedTopRightToEdge = false;
            this.tvGroups.DragAndDropScrollMode = ScrollMode.None;
            this.tvGroups.DropInFreeSpace = true;
            this.tvGroups.ExtendedTemporaryMarkingImage = false;
            this.tvGroups.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tvGroups.HideSelection = false;
            this.tvGroups.Location = new Point(0, 0);
            this.tvGroups.Margin = new Padding(0);
            this.tvGroups.MouseClearSelNodes = MouseClearSelNodes.Bottom | MouseClearSelNodes.Left | MouseClearSelNodes.Right;
            this.tvGroups.MultiSelect = TreeViewMultiSelect.NoMulti;
            this.tvGroups.Name = "tvGroups";
            this.tvGroups.ReadOnly = false;
            this.tvGroups.RubberbandScrollMode = ScrollMode.VariableSpeed;
            this.tvGroups.SelectedTreeNodeBackColor = Color.WhiteSmoke;
            this.tvGroups.SelectedTreeNodeForeColor = Color.Black;
            this.tvGroups.Size = new Size(551, 519);
            this.tvGroups.TabIndex = 2;
            this.tvGroups.AfterCollapse += new TreeViewEventHandler(this.tvGroups_AfterCollapse);
            this.tvGroups.AfterExpand += new TreeViewEventHandler(this.tvGroups_AfterExpand);
            this.tvGroups.AfterSelect += new TreeViewEventHandler(this.tvGroups_AfterSelect);
            this.tvGroups.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.tvGroups_NodeMouseClick);
            //
            // groupLegend
            //
            this.groupLegend.AutoSize = true;
            this.groupLegend.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupLegend.BackColor = Color.FromArgb(250, 250, 250);
            this.groupLegend.BorderColor = Color.Empty;
            this.groupLegend.BorderVisible = false;
            this.groupLegend.BorderWidth = 1F;
            this.groupLegend.Controls.Add(this.tableLayoutPanel1);
            this.groupLegend.Dock = DockStyle.Fill;
            this.groupLegend.Location = new Point(557, 0);
            this.groupLegend.Margin = new Padding(6, 0, 0, 0);
            this.groupLegend.Name = "groupLegend";
            this.groupLegend.Padding = new Padding(6);
            this.groupLegend.Size = new Size(222, 519);
            this.groupLegend.TabIndex = 14;
            this.groupLegend.TabStop = false;
            this.groupLegend.Text = "Legende:";
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.picUnchecked, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblIndeterminated, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblInherited, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblUnchecked, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.picIndeterminated, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.picInherited, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.picSubChecked, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblSubChecked, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.picSubInherited, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblSubInherited, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.picHalfChecked, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblHalfChecked, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.picChecked, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblChecked, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.picSubIndeterminated, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblSubIndeterminated, 1, 10);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(210, 494);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // picUnchecked
            //
            this.picUnchecked.Image = Resources.Unchecked24;
            this.picUnchecked.Location = new Point(3, 3);
            this.picUnchecked.Name = "picUnchecked";
            this.picUnchecked.Size = new Size(16, 16);
            this.picUnchecked.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picUnchecked.TabIndex = 4;
            this.picUnchecked.TabStop = false;
            //
            // lblIndeterminated
            //
            this.lblIndeterminated.AutoSize = true;
            this.lblIndeterminated.Location = new Point(25, 216);
            this.lblIndeterminated.Margin = new Padding(3, 0, 3, 3);
            this.lblIndeterminated.Name = "lblIndeterminated";
            this.lblIndeterminated.Size = new Size(182, 26);
            this.lblIndeterminated.TabIndex = 13;
            this.lblIndeterminated.Text = "wenigstens eine der untergeordneten\r\nBenutzergruppen ist berechtigt";
            //
            // lblInherited
            //
            this.lblInherited.AutoSize = true;
            this.lblInherited.Location = new Point(25, 135);
            this.lblInherited.Margin = new Padding(3, 0, 3, 3);
            this.lblInherited.Name = "lblInherited";
            this.lblInherited.Size = new Size(132, 26);
            this.lblInherited.TabIndex = 11;
            this.lblInherited.Text = "aus übergeordneter\r\nBenutzergruppe berechtigt";
            //
            // lblUnchecked
            //
            this.lblUnchecked.Anchor = AnchorStyles.Left;
            this.lblUnchecked.AutoSize = true;
            this.lblUnchecked.Location = new Point(25, 4);
            this.lblUnchecked.Name = "lblUnchecked";
            this.lblUnchecked.Size = new Size(80, 13);
            this.lblUnchecked.TabIndex = 8;
            this.lblUnchecked.Text = "nicht berechtigt";
            //
            // picIndeterminated
            //
            this.picIndeterminated.Image = Resources.Indetermediate24;
            this.picIndeterminated.Location = new Point(3, 219);
            this.picIndeterminated.Name = "picIndeterminated";
            this.picIndeterminated.Size = new Size(16, 16);
            this.picIndeterminated.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picIndeterminated.TabIndex = 7;
            this.picIndeterminated.TabStop = false;
            //
            // picInherited
            //
            this.picInherited.Image = Resources.Inherited24;
            this.picInherited.Location = new Point(3, 138);
            this.picInherited.Name = "picInherited";
            this.picInherited.Size = new Size(16, 16);
            this.picInherited.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picInherited.TabIndex = 10;
            this.picInherited.TabStop = false;
            //
            // picSubChecked
            //
            this.picSubChecked.Image = Resources.CheckedSub24;
            this.picSubChecked.Location = new Point(3, 99);
            this.picSubChecked.Name = "picSubChecked";
            this.picSubChecked.Size = new Size(16, 16);
            this.picSubChecked.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picSubChecked.TabIndex = 14;
            this.picSubChecked.TabStop = false;
            //
            // lblSubChecked
            //
            this.lblSubChecked.AutoSize = true;
            this.lblSubChecked.Location = new Point(25, 96);
            this.lblSubChecked.Margin = new Padding(3, 0, 3, 3);
            this.lblSubChecked.Name = "lblSubChecked";
            this.lblSubChecked.Size = new Size(119, 26);
            this.lblSubChecked.TabIndex = 15;
            this.lblSubChecked.Text = "aus übergeordneter\r\nModulgruppe berechtigt";
            //
            // picSubInherited
            //
            this.picSubInherited.Image = Resources.InheritedSub24;
            this.picSubInherited.Location = new Point(3, 167);
            this.picSubInherited.Name = "picSubInherited";
            this.picSubInherited.Size = new Size(16, 16);
            this.picSubInherited.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picSubInherited.TabIndex = 18;
            this.picSubInherited.TabStop = false;
            //
            // lblSubInherited
            //
            this.lblSubInherited.AutoSize = true;
            this.lblSubInherited.Location = new Point(25, 164);
            this.lblSubInherited.Margin = new Padding(3, 0, 3, 3);
            this.lblSubInherited.Name = "lblSubInherited";
            this.lblSubInherited.Size = new Size(178, 39);
            this.lblSubInherited.TabIndex = 19;
            this.lblSubInherited.Text = "aus übergeordneter Modulgruppe\r\nund übergeordneter Benutzergruppe\r\nberechtigt";
            //
            // picHalfChecked
            //
            this.picHalfChecked.Image = Resources.HalfChecked24;
            this.picHalfChecked.Location = new Point(3, 25);
            this.picHalfChecked.Name = "picHalfChecked";
            this.picHalfChecked.Size = new Size(16, 16);
            this.picHalfChecked.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picHalfChecked.TabIndex = 6;
            this.picHalfChecked.TabStop = false;
            //
            // lblHalfChecked
            //
            this.lblHalfChecked.AutoSize = true;
            this.lblHalfChecked.Location = new Point(25, 22);
            this.lblHalfChecked.Margin = new Padding(3, 0, 3, 3);
            this.lblHalfChecked.Name = "lblHalfChecked";
            this.lblHalfChecked.Size = new Size(158, 39);
            this.lblHalfChecked.TabIndex = 12;
            this.lblHalfChecked.Text = "mindestens eine untergeordnete\r\nModulgruppe ist\r\n(zumindest teilweise) berechtigt";
            //
            // picChecked
            //
            this.picChecked.Image = Resources.Checked24;
            this.picChecked.Location = new Point(3, 77);
            this.picChecked.Name = "picChecked";
            this.picChecked.Size = new Size(16, 16);
            this.picChecked.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picChecked.TabIndex = 5;
            this.picChecked.TabStop = false;
            //
            // lblChecked
            //
            this.lblChecked.Anchor = AnchorStyles.Left;
            this.lblChecked.AutoSize = true;
            this.lblChecked.Location = new Point(25, 78);
            this.lblChecked.Name = "lblChecked";
            this.lblChecked.Size = new Size(54, 13);
            this.lblChecked.TabIndex = 9;
            this.lblChecked.Text = "berechtigt";
            //
            // picSubIndeterminated
            //
            this.picSubIndeterminated.Image = Resources.IndetermediateSub24;
            this.picSubIndeterminated.Location = new Point(3, 248);
            this.picSubIndeterminated.Name = "picSubIndeterminated";
            this.picSubIndeterminated.Size = new Size(16, 16);
            this.picSubIndeterminated.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picSubIndeterminated.TabIndex = 16;
            this.picSubIndeterminated.TabStop = false;
            //
            // lblSubIndeterminated
            //
            this.lblSubIndeterminated.AutoSize = true;
            this.lblSubIndeterminated.Location = new Point(25, 245);
            this.lblSubIndeterminated.Name = "lblSubIndeterminated";
            this.lblSubIndeterminated.Size = new Size(161, 26);
            this.lblSubIndeterminated.TabIndex = 17;
            this.lblSubIndeterminated.Text = "aus übergeordnete Modulgruppe\r\nteilweise berechtigt";
            //
            // groupBox1
            //
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox1.BorderColor = Color.Empty;
            this.groupBox1.BorderVisible = false;
            this.groupBox1.BorderWidth = 1F;
            this.groupBox1.Controls.Add(this.lblSettings);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 0, 3, 6);
            this.groupBox1.Size = new Size(779, 32);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            //
            // lblSettings
            //
            this.lblSettings.AutoSize = true;
            this.lblSettings.Dock = DockStyle.Fill;
            this.lblSettings.Font = new Font("Microsoft Sans Serif", 7.764706F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSettings.Location = new Point(3, 13);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new Size(95, 13);
            this.lblSettings.TabIndex = 0;
            this.lblSettings.Text = "~Einstellungen:";
            //
            // ctrlUserGroupRights
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.groupBox1);
            this.Name = "ctrlUserGroupRights";
            this.Size = new Size(779, 551);
            this.VisibleChanged += new EventHandler(this.ctrlUserGroupRights_VisibleChanged);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupLegend.ResumeLayout(false);
            this.groupLegend.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)this.picUnchecked).EndInit();
            ((ISupportInitialize)this.picIndeterminated).EndInit();
            ((ISupportInitialize)this.picInherited).EndInit();
            ((ISupportInitialize)this.picSubChecked).EndInit();
            ((ISupportInitialize)this.picSubInherited).EndInit();
            ((ISupportInitialize)this.picHalfChecked).EndInit();
            ((ISupportInitialize)this.picChecked).EndInit();
            ((ISupportInitialize)this.picSubIndeterminated).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
