/*
 * Shows the user groups, or in battery mode the battery groups, as a tree with state images and
 * lets the user grant or revoke the right that links each of them to the module group selected in
 * the base class; the rights are rows of nmModulgroupUsergroup with a ForUsers and a ForBatteries
 * flag. RefreshData works out from the selection which module group is shown and whether it is
 * editable, collects its descendant module groups, and rebuilds the tree through LoadUserGroups,
 * LoadGroups and RemoveScopes. SetCheckState gives each node a direct, inherited or sub-group
 * state, and SetInheritedCheckStatesBackAndForth then pushes derived states down to child user
 * groups and half-checked marks up to their ancestors. A left click on a state image goes through
 * tvGroups_NodeMouseClick to CheckNode or UncheckNode, first offering to delete rights the new one
 * makes redundant, and each data change is traced in a manual step.
 */
using MEKM3.Properties;
using static MEKM3.MekmUserSettings;
using ValsaRa;
using MekmTranslator;
using MEKM3;
using MEKM3;
using MWControlSuite;
using IxleRia.SolreLin;
using IxleRia.RwTreeViews;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
	/// <summary>
	/// Tree node names carry a prefix: "0:" for the single top node, "R:" for scope groups, "G:"
	/// for other groups, and extra sibling nodes have names ending in "-" or "+"; several methods
	/// branch on the first or last character of Name.
	/// </summary>
	public class ctrlModulGroupRights : InitTransModul
	{
		/// <summary>
		/// Assigned as the tree's sorter on each refresh, before the nodes are rebuilt.
		/// </summary>
		private NodeSorter MyNodeSorter = new NodeSorter();

		/// <summary>
		/// Top node of tvGroups, recreated by each scope pass of LoadGroups; its Tag is Guid.Empty
		/// and the derived-state recursion starts here.
		/// </summary>
		private System.Windows.Forms.TreeNode Root;

		/// <summary>
		/// Module group whose rights are shown: Guid.Empty when the base tree's root is selected,
		/// null when nothing usable is selected; clicks do nothing while it is null.
		/// </summary>
		private Guid? modulGroupID;

		/// <summary>
		/// Null for the root and for no selection; while null, rights inherited from parent module
		/// groups are not looked up.
		/// </summary>
		private DataSetMekm3.ModulGroupsRow modulGroupRow;

		/// <summary>
		/// True when only a parent of the selection, or nothing, is shown; SetNodeForeColor then
		/// moves the node states into their disabled range.
		/// </summary>
		private bool readOnly;

		/// <summary>
		/// Set by SetSoftwareRights from the user's scope rights and the global read-only setting;
		/// while false, clicks are ignored and SetNodeForeColor paints nodes red.
		/// </summary>
		private bool isEditEnabled = true;

		/// <summary>
		/// Trace step of the latest data change; each change assigns a new one and disposes it with
		/// a using block.
		/// </summary>
		private MekmDt.ManualStep Step;

		private SoftwareUser actualSoftwareUser;

		/// <summary>
		/// GUIDs of all module groups below the shown one, not including it; filled by
		/// LoadSubGroupIDs and read by IsSubDrivingRight and ListRedundantRights.
		/// </summary>
		private List<Guid> subGroupIDs = new List<Guid>();

		private Font FontBold;

		private Font FontRegular;

		/// <summary>
		/// Only names the table in the trace steps; every lookup in this control goes to
		/// dsMekm3.nmModulgroupUsergroup and picks the flag by BatteryMode.
		/// </summary>
		private MekmDt.Tables nmTable = MekmDt.Tables.nmModulgroupUsergroup;

		private readonly Color NodeColorRed = Color.Red;

		/// <summary>
		/// One unit away from Color.Red, so SetNodeForeColor can recognise a node that was already
		/// disabled before being painted red and keep it disabled when editing is allowed again.
		/// </summary>
		private readonly Color NodeColorRedDisabled = Color.FromArgb(255, 254, 0, 0);

		private readonly Color NodeColor = SystemColors.WindowText;

		private readonly Color NodeColorDiabled = SystemColors.GrayText;

		/// <summary>
		/// State image indices, matching the order in which Init fills StateImageList. Indices 0 to
		/// 4 are the enabled states and 5 to 9 their disabled forms, so adding or subtracting 5
		/// switches a node between them; 10 to 12 have no enabled counterpart.
		/// </summary>
		private const int StateUnchecked = 0;

		private const int StateChecked = 1;

		private const int StateHalfChecked = 2;

		private const int StateIndetermediate = 3;

		/// <summary>
		/// States 4, 11 and 12 are set only by SetInheritedCheckStatesBackAndForth from the states
		/// of ancestor user groups.
		/// </summary>
		private const int StateSubIndeterminated = 4;

		private const int FirstDisabledState = 5;

		private const int StateDisabledUnchecked = 5;

		private const int StateDisabledChecked = 6;

		private const int StateDisabledHalfChecked = 7;

		private const int StateDisabledIndetermediate = 8;

		private const int StateDisabledSubIndeterminated = 9;

		private const int StateDisabledInheritedChecked = 10;

		private const int StateDisabledSubChecked = 11;

		private const int StateDisabledSubInheritedChecked = 12;

		/// <summary>
		/// Scope rights checked for viewing and for editing; Init replaces both with the battery
		/// rights in battery mode.
		/// </summary>
		private SoftwareUser.ScopeRightNames ViewRight = SoftwareUser.ScopeRightNames.ModulesView;

		private SoftwareUser.ScopeRightNames EditDrivingRight = SoftwareUser.ScopeRightNames.ModulesEditDrivingRights;

		/// <summary>
		/// Rows collected by ListRedundantRights for a single click; emptied before and after each
		/// use.
		/// </summary>
		private List<DataSetMekm3.nmModulgroupUsergroupRow> RedundantRights = new List<DataSetMekm3.nmModulgroupUsergroupRow>();

		/// <summary>
		/// Scopes of the selected modules at the last SetSoftwareRights run, compared together with
		/// actualSoftwareUser to skip recomputing the edit right.
		/// </summary>
		private List<Guid> actualScopes = new List<Guid>();

		private IContainer components;

		private TableLayoutPanel tableLayoutPanel3;

		private RwTreeViewExSave tvGroups;

		private RwGroupBox groupBox1;

		private Label lblSettings;

		private RwGroupBox groupLegend;

		private TableLayoutPanel tableLayoutPanel1;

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

		private PictureBox picSubChecked;

		private Label lblSubChecked;

		private PictureBox picSubIndeterminated;

		private Label lblSubIndeterminated;

		private PictureBox picSubInherited;

		private Label lblSubInherited;

		/// <summary>
		/// Must be set before Init, which reads it to pick the rights and the trace table; the
		/// lookups and the top node's label read it on each call.
		/// </summary>
		public bool BatteryMode
		{
			get;
			set;
		}

		/// <summary>
		/// Builds the controls here only when everything is pre-translated or in the designer;
		/// otherwise Init builds them, so the child controls do not exist before Init runs.
		/// </summary>
		public ctrlModulGroupRights()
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
		/// Registers the keys and default texts of the messages formatted later, so they are known
		/// to pre-translation.
		/// </summary>
		protected override void PreTranslate()
		{
			base.Translate("DrivingRightsOfGroup", "Fahrberechtigungen von Modulgruppe {0}");
			base.Translate("BattDrivingRightsOfGroup", "Batterieberechtigungen von Modulgruppe {0}");
			base.Translate("DeleteRedundantRights", "Redundante Berechtigungen aus Unter-Modulgruppe(n) löschen?");
			base.Translate("RedundantSubDrivingRights", "Mit dem Setzen dieser Berechtigung werden {0} Berechtigungen (aus den jeweiligen Untergruppen) überflüssig.");
			base.Translate("DeleteSubDrivingRights", "Sollen diese überflüssigen Berechtigungen jetzt automatich entfernt werden?");
		}

		/// <summary>
		/// Sets the date of last change of the selected modules and reports the change, as the
		/// users' group rights page does for its users.
		/// </summary>
		internal void SetModulChanged()
		{
			SetChanged(false);
		}

		/// <summary>
		/// Calls InitializeComponent itself because the constructor normally skips it.
		/// </summary>
		protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
		{
			InitializeComponent();
			Translate(true);
			try
			{
				FontBold = new Font(tvGroups.Font, FontStyle.Bold);
				FontRegular = tvGroups.Font;
				tvGroups.StateImageList = new ImageList();
				// The 13 images are added in state-index order, so image n draws state n; the
				// 16-pixel set is used for icon heights below 24.
				if (UserSettings.IconHeight < 24)
				{
					tvGroups.StateImageList.Images.Add(Resources.Unchecked16);
					tvGroups.StateImageList.Images.Add(Resources.Checked16);
					tvGroups.StateImageList.Images.Add(Resources.HalfChecked16);
					tvGroups.StateImageList.Images.Add(Resources.Indetermediate16);
					tvGroups.StateImageList.Images.Add(Resources.IndetermediateSub16);
					tvGroups.StateImageList.Images.Add(Resources.DisabledUnchecked16);
					tvGroups.StateImageList.Images.Add(Resources.DisabledChecked16);
					tvGroups.StateImageList.Images.Add(Resources.DisabledHalfChecked16);
					tvGroups.StateImageList.Images.Add(Resources.DisabledIndetermediate16);
					tvGroups.StateImageList.Images.Add(Resources.DisabledIndetermediateSub16);
					tvGroups.StateImageList.Images.Add(Resources.DisabledInherited16);
					tvGroups.StateImageList.Images.Add(Resources.DisabledCheckedSub16);
					tvGroups.StateImageList.Images.Add(Resources.DisabledInheritedSub16);
				}
				else
				{
					tvGroups.StateImageList.Images.Add(Resources.Unchecked24);
					tvGroups.StateImageList.Images.Add(Resources.Checked24);
					tvGroups.StateImageList.Images.Add(Resources.HalfChecked24);
					tvGroups.StateImageList.Images.Add(Resources.Indetermediate24);
					tvGroups.StateImageList.Images.Add(Resources.IndetermediateSub24);
					tvGroups.StateImageList.Images.Add(Resources.DisabledUnchecked24);
					tvGroups.StateImageList.Images.Add(Resources.DisabledChecked24);
					tvGroups.StateImageList.Images.Add(Resources.DisabledHalfChecked24);
					tvGroups.StateImageList.Images.Add(Resources.DisabledIndetermediate24);
					tvGroups.StateImageList.Images.Add(Resources.DisabledIndetermediateSub24);
					tvGroups.StateImageList.Images.Add(Resources.DisabledInherited24);
					tvGroups.StateImageList.Images.Add(Resources.DisabledCheckedSub24);
					tvGroups.StateImageList.Images.Add(Resources.DisabledInheritedSub24);
				}
				// Nodes refer to these icons by the icon GUID text used as image key.
				tvGroups.ImageList = Database.Icons.iListIcons;
				if (BatteryMode)
				{
					ViewRight = SoftwareUser.ScopeRightNames.BatteryView;
					EditDrivingRight = SoftwareUser.ScopeRightNames.ModulesEditBatteryRights;
					nmTable = MekmDt.Tables.nmModulgroupUsergroupBatteries;
				}
				else
				{
					ViewRight = SoftwareUser.ScopeRightNames.ModulesView;
					EditDrivingRight = SoftwareUser.ScopeRightNames.ModulesEditDrivingRights;
					nmTable = MekmDt.Tables.nmModulgroupUsergroup;
				}
				base.Init(Database, softwareUser);
			}
			finally
			{
				// In finally so the layout is resumed even if loading the images or base.Init
				// throws.
				ResumeAllLayout();
			}
		}

		/// <summary>
		/// Does nothing until the control is activated. Edit rights are updated first, then one of
		/// four selection cases sets modulGroupID, modulGroupRow, readOnly and subGroupIDs, and
		/// only then is the tree rebuilt, because SetCheckState reads all of them.
		/// </summary>
		public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
		{
			if (base.Activated)
			{
				SetSoftwareRights(softwareUser);
				// Root of the module group tree: rights stored under Guid.Empty are edited, and
				// every module group below it counts as a sub group.
				if (base.RootSelected)
				{
					modulGroupID = Guid.Empty;
					modulGroupRow = null;
					readOnly = false;
					subGroupIDs.Clear();
					LoadSubGroupIDs(base.RootNode);
					lblSettings.Text = CommonTranslations.GroupDrivingRights + ":";
					tvGroups.Enabled = true;
				}
				else if (base.SelectedModulGroupRow != null && base.SelNode != null)
				{
					modulGroupID = base.SelectedModulGroupRow.GroupID;
					modulGroupRow = base.SelectedModulGroupRow;
					readOnly = false;
					subGroupIDs.Clear();
					LoadSubGroupIDs(base.SelNode);
					if (BatteryMode)
					{
						lblSettings.Text = string.Format(base.Translate("BattDrivingRightsOfGroup", "Batterieberechtigungen von Modulgruppe {0}"), modulGroupRow.Name) + ":";
					}
					else
					{
						lblSettings.Text = string.Format(base.Translate("DrivingRightsOfGroup", "Fahrberechtigungen von Modulgruppe {0}"), modulGroupRow.Name) + ":";
					}
					tvGroups.Enabled = true;
				}
				else if (base.SelectedSingleParent != null)
				{
					// The Tag of a base tree node is a TreeNodeEx carrying the group GUID.
					modulGroupID = ((TreeNodeEx)base.SelectedSingleParent.Tag).Guid;
					if (modulGroupID.Value == Guid.Empty)
					{
						modulGroupRow = null;
					}
					else
					{
						modulGroupRow = Database.dsMekm3.ModulGroups.FindByGroupID(modulGroupID.Value);
					}
					readOnly = true;
					subGroupIDs.Clear();
					if (modulGroupRow == null)
					{
						lblSettings.Text = CommonTranslations.GroupDrivingRights + ":";
					}
					else
					{
						LoadSubGroupIDs(base.SelectedSingleParent);
						if (BatteryMode)
						{
							lblSettings.Text = string.Format(base.Translate("BattDrivingRightsOfGroup", "Batterieberechtigungen von Modulgruppe {0}"), modulGroupRow.Name) + ":";
						}
						else
						{
							lblSettings.Text = string.Format(base.Translate("DrivingRightsOfGroup", "Fahrberechtigungen von Modulgruppe {0}"), modulGroupRow.Name) + ":";
						}
					}
					tvGroups.Enabled = false;
				}
				else
				{
					modulGroupID = null;
					modulGroupRow = null;
					readOnly = true;
					subGroupIDs.Clear();
					lblSettings.Text = CommonTranslations.GroupDrivingRights + ":";
					tvGroups.Enabled = false;
				}
				// The grey background only marks read-only content; node states are handled in
				// AdjustSoftwareRightsInTrees.
				if (readOnly)
				{
					tvGroups.BackColor = Color.WhiteSmoke;
				}
				else
				{
					tvGroups.BackColor = SystemColors.Window;
				}
				// Reloads the tables the tree is built from before it is rebuilt.
				Database.FillUITable(Mekm3DataSet.UITables.UserGroups);
				Database.FillUITable(Mekm3DataSet.UITables.ScopeUserGroups);
				Database.FillUITable(Mekm3DataSet.UITables.ModulGroups);
				Database.FillUITable(Mekm3DataSet.UITables.nmModulgroupUsergroup);
				try
				{
					// Keeps the tree from redrawing while all nodes are replaced; EndUpdate sits
					// in finally so drawing resumes after an exception.
					tvGroups.BeginUpdate();
					tvGroups.TreeViewNodeSorter = MyNodeSorter;
					LoadUserGroups();
					// Scrolls back to the top node after the rebuild.
					tvGroups.Nodes[0].EnsureVisible();
					AdjustSoftwareRightsInTrees();
				}
				finally
				{
					tvGroups.EndUpdate();
				}
			}
		}

		/// <summary>
		/// Depth-first walk that appends the GUID of every descendant of a module group node in
		/// pre-order; the starting node itself is not added, and each Tag must be a TreeNodeEx.
		/// </summary>
		private void LoadSubGroupIDs(System.Windows.Forms.TreeNode groupnode)
		{
			foreach (System.Windows.Forms.TreeNode node in groupnode.Nodes)
			{
				subGroupIDs.Add(((TreeNodeEx)node.Tag).Guid);
				LoadSubGroupIDs(node);
			}
		}

		/// <summary>
		/// Walks up the module group chain from the given group and returns true as soon as one
		/// level holds the right with the current mode's flag. The Guid.Empty level is checked like
		/// the others and then ends the walk, as does a group without a row. Example: for group C
		/// under B under A, with A's parent Guid.Empty, SetCheckState passes B and the rows looked
		/// up are (B, user), (A, user) and (Guid.Empty, user).
		/// </summary>
		private bool IsInheritedDrivingRight(Guid parentModulGroup, Guid UserGroupID)
		{
			DataSetMekm3.nmModulgroupUsergroupRow nmModulgroupUsergroupRow = Database.dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(parentModulGroup, UserGroupID);
			if (nmModulgroupUsergroupRow != null && ((BatteryMode && nmModulgroupUsergroupRow.ForBatteries) || (!BatteryMode && nmModulgroupUsergroupRow.ForUsers)))
			{
				return true;
			}
			if (parentModulGroup == Guid.Empty)
			{
				return false;
			}
			DataSetMekm3.ModulGroupsRow modulGroupsRow = Database.dsMekm3.ModulGroups.FindByGroupID(parentModulGroup);
			if (modulGroupsRow == null)
			{
				return false;
			}
			return IsInheritedDrivingRight(modulGroupsRow.Parent, UserGroupID);
		}

		/// <summary>
		/// True only when the group itself has a row for this user group with the current mode's
		/// flag; a null group gives false.
		/// </summary>
		private bool IsDrivingRight(Guid? ModulGroup, Guid UserGroupID)
		{
			if (!ModulGroup.HasValue)
			{
				return false;
			}
			DataSetMekm3.nmModulgroupUsergroupRow nmModulgroupUsergroupRow = Database.dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(ModulGroup.Value, UserGroupID);
			if (nmModulgroupUsergroupRow != null && ((BatteryMode && nmModulgroupUsergroupRow.ForBatteries) || (!BatteryMode && nmModulgroupUsergroupRow.ForUsers)))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// True when any module group in subGroupIDs holds the right for this user group; an empty
		/// list gives false.
		/// </summary>
		private bool IsSubDrivingRight(Guid UserGroupID)
		{
			foreach (Guid subGroupID in subGroupIDs)
			{
				DataSetMekm3.nmModulgroupUsergroupRow nmModulgroupUsergroupRow = Database.dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(subGroupID, UserGroupID);
				if (nmModulgroupUsergroupRow != null && ((BatteryMode && nmModulgroupUsergroupRow.ForBatteries) || (!BatteryMode && nmModulgroupUsergroupRow.ForUsers)))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Applies the global edit state to a node and its whole subtree. With editing off every
		/// node turns red and moves to the disabled range, and a node not in the normal text colour
		/// gets the near-red shade. In read-only mode only the state moves. Otherwise red nodes in
		/// 5 to 9 move back to 0 to 4, near-red nodes stay disabled, and the colour follows the
		/// resulting index.
		/// </summary>
		private void SetNodeForeColor(System.Windows.Forms.TreeNode node)
		{
			if (!isEditEnabled)
			{
				if (node.ForeColor == NodeColor)
				{
					tvGroups.ChangeForeColor(node, NodeColorRed);
				}
				else
				{
					tvGroups.ChangeForeColor(node, NodeColorRedDisabled);
				}
				if (node.StateImageIndex < 5)
				{
					// Only 0 to 4 are shifted, so repeated calls never push an index past 9.
					node.StateImageIndex += 5;
				}
			}
			else if (readOnly)
			{
				if (node.StateImageIndex < 5)
				{
					node.StateImageIndex += 5;
				}
			}
			else
			{
				if (node.ForeColor == NodeColorRed && node.StateImageIndex >= 5 && node.StateImageIndex < 10)
				{
					node.StateImageIndex -= 5;
				}
				if (node.ForeColor == NodeColorRedDisabled && node.StateImageIndex < 5)
				{
					node.StateImageIndex += 5;
				}
				if (node.StateImageIndex < 5)
				{
					tvGroups.ChangeForeColor(node, NodeColor);
				}
				else
				{
					tvGroups.ChangeForeColor(node, NodeColorDiabled);
				}
			}
			foreach (System.Windows.Forms.TreeNode childNode in node.Nodes)
			{
				SetNodeForeColor(childNode);
			}
		}

		/// <summary>
		/// Seeds the recursion with the top node's own state; if anything below carries a mark, an
		/// unchecked top node becomes half checked (0 to 2, 5 to 7). Returns whether the top node
		/// ends up marked.
		/// </summary>
		private bool SetInheritedCheckStatesBackAndForth(System.Windows.Forms.TreeNode Root)
		{
			if (SetInheritedCheckStatesBackAndForth(Root, Root.StateImageIndex == 3 || Root.StateImageIndex == 8, Root.StateImageIndex == 10, Root.StateImageIndex == 1 || Root.StateImageIndex == 6))
			{
				if (Root.StateImageIndex == 0)
				{
					Root.StateImageIndex = 2;
				}
				else if (Root.StateImageIndex == 5)
				{
					Root.StateImageIndex = 7;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Recomputes the derived states below node. Each child sees the flags of node and all
		/// ancestors: 3 or 8 sets indeterminate, 10 inherited checked, 1 or 6 checked. A child in a
		/// derived state (4, 9, 11, 12) is first reset to 0, and an unchecked or half-checked child
		/// then takes 11, 12 or 4, in that order of precedence. Returns true when node or any
		/// descendant holds a state other than 0 or 5.
		/// </summary>
		private bool SetInheritedCheckStatesBackAndForth(System.Windows.Forms.TreeNode node, bool ParentIndeterminated, bool ParentInheritedChecked, bool ParentChecked)
		{
			bool result = false;
			foreach (System.Windows.Forms.TreeNode childNode in node.Nodes)
			{
				if (childNode.StateImageIndex == -1 && childNode.FullPath == "@@@")
				{
					Console.WriteLine();
				}
				bool isIndeterminated = ParentIndeterminated || node.StateImageIndex == 3 || node.StateImageIndex == 8;
				bool isInheritedChecked = ParentInheritedChecked || node.StateImageIndex == 10;
				bool isChecked = ParentChecked || node.StateImageIndex == 1 || node.StateImageIndex == 6;
				// Clearing derived states first keeps a mark whose source was removed from
				// surviving a recomputation.
				if (childNode.StateImageIndex == 4 || childNode.StateImageIndex == 11 || childNode.StateImageIndex == 12 || childNode.StateImageIndex == 9)
				{
					childNode.StateImageIndex = 0;
				}
				if (childNode.StateImageIndex == 0 || childNode.StateImageIndex == 5 || childNode.StateImageIndex == 2 || childNode.StateImageIndex == 7)
				{
					if (isChecked)
					{
						childNode.StateImageIndex = 11;
					}
					else if (isInheritedChecked)
					{
						childNode.StateImageIndex = 12;
					}
					else if (isIndeterminated)
					{
						childNode.StateImageIndex = 4;
					}
				}
				if (SetInheritedCheckStatesBackAndForth(childNode, isIndeterminated, isInheritedChecked, isChecked))
				{
					result = true;
				}
			}
			// Upward pass: a node with a marked descendant turns half checked and is expanded; one
			// without loses a stale half-checked mark. Example: user group A checked (1) with
			// unchecked child B: B becomes 11, B's call returns true, so an unchecked parent of A
			// turns 2.
			if (result)
			{
				if (node.StateImageIndex == 0)
				{
					node.StateImageIndex = 2;
					node.Expand();
				}
				else if (node.StateImageIndex == 5)
				{
					node.StateImageIndex = 7;
					node.Expand();
				}
			}
			else if (node.StateImageIndex == 2)
			{
				node.StateImageIndex = 0;
			}
			else if (node.StateImageIndex == 7)
			{
				node.StateImageIndex = 5;
			}
			if (node.StateImageIndex == 0 || node.StateImageIndex == 5)
			{
				return result;
			}
			return true;
		}

		/// <summary>
		/// Sets one user group node from the stored rights of the shown module group: a direct
		/// right gives 1 and an inherited one 10, both bold, and sub-group rights alone give 3.
		/// When a direct or inherited right coexists with a sub-group right, or a direct with an
		/// inherited one, the extra facts go onto siblings inserted into owningNodes, named with
		/// the GUID plus "-" (state 3) or "+" (state 10), so one user group can appear up to three
		/// times.
		/// </summary>
		private void SetCheckState(System.Windows.Forms.TreeNode node, Guid UserGroupID, TreeNodeCollection owningNodes)
		{
			System.Windows.Forms.TreeNode treeNode = node;
			if (IsDrivingRight(modulGroupID, UserGroupID))
			{
				treeNode.StateImageIndex = 1;
				tvGroups.ChangeFont(treeNode, FontBold);
				if (IsSubDrivingRight(UserGroupID))
				{
					// The sibling's Tag is the user group GUID, so clicks and ListRedundantRights
					// treat it like the group.
					treeNode = owningNodes.Insert(0, UserGroupID.ToString() + "-", node.Text, node.ImageKey, node.SelectedImageKey);
					treeNode.Tag = UserGroupID;
					treeNode.StateImageIndex = 3;
					tvGroups.ChangeFont(treeNode, FontRegular);
				}
				if (modulGroupRow != null && IsInheritedDrivingRight(modulGroupRow.Parent, UserGroupID))
				{
					treeNode = owningNodes.Insert(0, UserGroupID.ToString() + "+", node.Text, node.ImageKey, node.SelectedImageKey);
					treeNode.Tag = UserGroupID;
					treeNode.StateImageIndex = 10;
					tvGroups.ChangeFont(treeNode, FontBold);
				}
			}
			else if (modulGroupRow != null && IsInheritedDrivingRight(modulGroupRow.Parent, UserGroupID))
			{
				treeNode.StateImageIndex = 10;
				tvGroups.ChangeFont(treeNode, FontBold);
				if (IsSubDrivingRight(UserGroupID))
				{
					treeNode = owningNodes.Insert(0, UserGroupID.ToString() + "-", node.Text, node.ImageKey, node.SelectedImageKey);
					treeNode.Tag = UserGroupID;
					treeNode.StateImageIndex = 3;
					tvGroups.ChangeFont(treeNode, FontRegular);
				}
			}
			else if (IsSubDrivingRight(UserGroupID))
			{
				treeNode.StateImageIndex = 3;
				tvGroups.ChangeFont(treeNode, FontRegular);
			}
			else
			{
				treeNode.StateImageIndex = 0;
				tvGroups.ChangeFont(treeNode, FontRegular);
			}
		}

		/// <summary>
		/// Rebuilds the tree in three passes: scope groups, then scopes the user may not view are
		/// dropped and marked null in the lookup, then the other groups, so groups under a hidden
		/// scope are skipped. The saved tree states are restored before the derived states are
		/// computed.
		/// </summary>
		private void LoadUserGroups()
		{
			tvGroups.SaveCurrentStates();
			tvGroups.Nodes.Clear();
			Dictionary<Guid, System.Windows.Forms.TreeNode> GroupNodesQuickSearch = new Dictionary<Guid, System.Windows.Forms.TreeNode>();
			LoadGroups(tvGroups, GroupNodesQuickSearch, ScopesOnly: true);
			RemoveScopes(tvGroups.Nodes[0], GroupNodesQuickSearch);
			LoadGroups(tvGroups, GroupNodesQuickSearch, ScopesOnly: false);
			tvGroups.RestoreCurrentStates();
			SetInheritedCheckStatesBackAndForth(Root);
			Root.Expand();
		}

		/// <summary>
		/// Adds the groups of the current mode, either only scopes or only the others, and records
		/// each added node in GroupNodesQuickSearch by group GUID. A group whose parent has not
		/// been added yet goes under the top node and is moved by the loop at the end, since rows
		/// are read in table order.
		/// </summary>
		private void LoadGroups(RwTreeViewExSave tv, Dictionary<Guid, System.Windows.Forms.TreeNode> GroupNodesQuickSearch, bool ScopesOnly)
		{
			if (ScopesOnly)
			{
				tv.Nodes.Clear();
				if (BatteryMode)
				{
					Root = tv.Nodes.Add("0:" + Guid.Empty.ToString(), CommonTranslations.Batteries, MekmGuids.GuidBatteryGroupIcon.ToString(), MekmGuids.GuidBatteryGroupIcon.ToString());
				}
				else
				{
					Root = tv.Nodes.Add("0:" + Guid.Empty.ToString(), CommonTranslations.Users, MekmGuids.GuidUserGroupIcon.ToString(), MekmGuids.GuidUserGroupIcon.ToString());
				}
				Root.Tag = Guid.Empty;
				GroupNodesQuickSearch.Add(Guid.Empty, Root);
				// The top node shows the rights stored for user group Guid.Empty.
				SetCheckState(Root, Guid.Empty, tvGroups.Nodes);
			}
			foreach (DataSetMekm3.UserGroupsRow row in Database.dsMekm3.UserGroups.Rows)
			{
				if ((BatteryMode && !row.IsBatteryGroup) || (!BatteryMode && !row.IsUserGroup))
				{
					continue;
				}
				if (!GroupNodesQuickSearch.TryGetValue(row.Parent, out var parentNode))
				{
					parentNode = tv.Nodes[0];
				}
				System.Windows.Forms.TreeNode groupNode;
				if (ScopesOnly)
				{
					if (!row.IsScope)
					{
						continue;
					}
					groupNode = parentNode.Nodes.Add("R:" + row.GroupID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
				}
				else
				{
					if (row.IsScope)
					{
						continue;
					}
					// A null entry marks a parent hidden by RemoveScopes; registering this group
					// as null too hides its branch, and children read earlier are removed by the
					// loop below.
					if (parentNode == null)
					{
						GroupNodesQuickSearch.Add(row.GroupID, null);
						continue;
					}
					groupNode = parentNode.Nodes.Add("G:" + row.GroupID.ToString(), row.Name, row.Icon.ToString(), row.Icon.ToString());
				}
				groupNode.Tag = row.GroupID;
				SetCheckState(groupNode, row.GroupID, parentNode.Nodes);
				GroupNodesQuickSearch.Add(row.GroupID, groupNode);
				if (!parentNode.IsExpanded)
				{
					parentNode.Expand();
				}
			}
			// Walks the top node's children backwards because nodes are removed from that
			// collection; each node whose row names a non-empty, now known parent is moved under
			// it, and a null parent removes the node.
			for (int i = tv.Nodes[0].Nodes.Count - 1; i >= 0; i--)
			{
				System.Windows.Forms.TreeNode groupNode = tv.Nodes[0].Nodes[i];
				Guid guid = (Guid)groupNode.Tag;
				DataSetMekm3.UserGroupsRow userGroupsRow = Database.dsMekm3.UserGroups.FindByGroupID(guid);
				if (userGroupsRow == null || !(userGroupsRow.Parent != Guid.Empty))
				{
					continue;
				}
				if (GroupNodesQuickSearch.TryGetValue(userGroupsRow.Parent, out var parentNode))
				{
					System.Windows.Forms.TreeNode ancestorNode = parentNode;
					while (ancestorNode != null && ancestorNode != groupNode)
					{
						ancestorNode = ancestorNode.Parent;
					}
					// A parent inside the node's own subtree (a circular reference): it stays at the root.
					if (ancestorNode == groupNode)
					{
						continue;
					}
					groupNode.Remove();
					if (parentNode != null)
					{
						parentNode.Nodes.Add(groupNode);
						if (!parentNode.IsExpanded)
						{
							parentNode.Expand();
						}
					}
				}
				else if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForAllScopes(ViewRight))
				{
					// A group whose parent is missing entirely stays only for admins, for no user,
					// or for users with the view right on all scopes.
					groupNode.Remove();
				}
			}
		}

		/// <summary>
		/// Post-order walk limited to the top node and scope nodes, backwards because nodes are
		/// removed. For each one the user lacks the view right on, the lookup entry becomes null so
		/// LoadGroups skips the groups under it; the node itself is removed only when it is a scope
		/// with no child left. Without a user nothing is hidden.
		/// </summary>
		private void RemoveScopes(System.Windows.Forms.TreeNode node, Dictionary<Guid, System.Windows.Forms.TreeNode> GroupNodesQuickSearch)
		{
			if (node.Name[0] != '0' && node.Name[0] != 'R')
			{
				return;
			}
			for (int num = node.Nodes.Count - 1; num >= 0; num--)
			{
				RemoveScopes(node.Nodes[num], GroupNodesQuickSearch);
			}
			if (actualSoftwareUser != null && !actualSoftwareUser.HasScopeRightForAllScopes(ViewRight, (Guid)node.Tag))
			{
				if (node.Nodes.Count == 0 && node.Name[0] == 'R')
				{
					node.Remove();
				}
				GroupNodesQuickSearch[(Guid)node.Tag] = null;
			}
		}

		/// <summary>
		/// Collects, without duplicates, rights made superfluous by granting userNode's group the
		/// right on the shown module group: its own rights on sub groups, and for every user group
		/// below it, its rights on the shown group and on the sub groups. Example: group M with sub
		/// group S, clicked U with child V: rows (S,U), (M,V) and (S,V) are taken if they carry the
		/// current flag. Needs modulGroupID to have a value.
		/// </summary>
		private void ListRedundantRights(System.Windows.Forms.TreeNode userNode)
		{
			foreach (Guid subGroupID in subGroupIDs)
			{
				DataSetMekm3.nmModulgroupUsergroupRow ownSubGroupRight = Database.dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(subGroupID, (Guid)userNode.Tag);
				if (ownSubGroupRight != null && ((BatteryMode && ownSubGroupRight.ForBatteries) || (!BatteryMode && ownSubGroupRight.ForUsers)) && !RedundantRights.Contains(ownSubGroupRight))
				{
					RedundantRights.Add(ownSubGroupRight);
				}
			}
			foreach (System.Windows.Forms.TreeNode node in userNode.Nodes)
			{
				DataSetMekm3.nmModulgroupUsergroupRow childRight = Database.dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(modulGroupID.Value, (Guid)node.Tag);
				if (childRight != null && ((BatteryMode && childRight.ForBatteries) || (!BatteryMode && childRight.ForUsers)) && !RedundantRights.Contains(childRight))
				{
					RedundantRights.Add(childRight);
				}
				foreach (Guid childSubGroupID in subGroupIDs)
				{
					DataSetMekm3.nmModulgroupUsergroupRow childSubGroupRight = Database.dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(childSubGroupID, (Guid)node.Tag);
					if (childSubGroupRight != null && ((BatteryMode && childSubGroupRight.ForBatteries) || (!BatteryMode && childSubGroupRight.ForUsers)) && !RedundantRights.Contains(childSubGroupRight))
					{
						RedundantRights.Add(childSubGroupRight);
					}
				}
				ListRedundantRights(node);
			}
		}

		/// <summary>
		/// Clears the marks below userNode after its redundant rows are deleted, backwards because
		/// it removes nodes: "-" siblings are removed, "+" siblings are left as they are, and other
		/// nodes go to unchecked within their enabled or disabled range, with regular font,
		/// recursively.
		/// </summary>
		private void UnChechBranch(System.Windows.Forms.TreeNode userNode)
		{
			for (int i = userNode.Nodes.Count - 1; i >= 0; i--)
			{
				System.Windows.Forms.TreeNode node = userNode.Nodes[i];
				if (!node.Name.EndsWith("+"))
				{
					if (node.Name.EndsWith("-"))
					{
						node.Remove();
						continue;
					}
					if (node.StateImageIndex < 5)
					{
						node.StateImageIndex = 0;
					}
					else
					{
						node.StateImageIndex = 5;
					}
					tvGroups.ChangeFont(node, FontRegular);
					UnChechBranch(node);
				}
			}
		}

		/// <summary>
		/// Clears the tree's selection after each select, expand and collapse, so no node stays
		/// selected; only the state images carry meaning.
		/// </summary>
		private void tvGroups_AfterSelect(object sender, TreeViewEventArgs e)
		{
			tvGroups.ClearSelNodes();
		}

		private void tvGroups_AfterExpand(object sender, TreeViewEventArgs e)
		{
			tvGroups.ClearSelNodes();
		}

		private void tvGroups_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			tvGroups.ClearSelNodes();
		}

		/// <summary>
		/// Acts only on a left click on an enabled state image (below 5) while a module group is
		/// shown and editing is allowed. States 0 and 4 are checked and 1 is unchecked; for 3 and 2
		/// the rights that would become redundant are listed first and the user decides about
		/// deleting them. The wait cursor is set again after each dialog or step, and the previous
		/// cursor is restored in finally.
		/// </summary>
		private void tvGroups_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (!isEditEnabled)
			{
				return;
			}
			System.Windows.Forms.Cursor current = System.Windows.Forms.Cursor.Current;
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				if (!modulGroupID.HasValue || e.Button != MouseButtons.Left)
				{
					return;
				}
				TreeViewHitTestInfo treeViewHitTestInfo = tvGroups.HitTest(e.X, e.Y);
				if (treeViewHitTestInfo == null || treeViewHitTestInfo.Location != TreeViewHitTestLocations.StateImage || e.Node.StateImageIndex >= 5)
				{
					return;
				}
				if (e.Node.StateImageIndex == 0 || e.Node.StateImageIndex == 4)
				{
					CheckNode(e.Node);
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
					SetModulChanged();
				}
				else if (e.Node.StateImageIndex == 1)
				{
					UncheckNode(e.Node);
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
					SetModulChanged();
				}
				else if (e.Node.StateImageIndex == 8 || e.Node.StateImageIndex == 3)
				{
					RedundantRights.Clear();
					try
					{
						ListRedundantRights(e.Node);
						// A "-" sibling has no children, so the list holds only its group's rights
						// on sub module groups; on yes they are deleted and the sibling
						// disappears, leaving the group's own node unchanged.
						if (e.Node.Name.EndsWith("-"))
						{
							if (frmQuestionBox.ShowYesNoDialog(this, lblSettings.Text, base.Translate("DeleteRedundantRights", "Redundante Berechtigungen aus Unter-Modulgruppe(n) löschen?")) == DialogResult.Yes)
							{
								System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
								Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.pdelete, nmTable);
								using (Step)
								{
									// A row that also carries the other mode's flag loses only the
									// current one; otherwise the row is deleted. Each row is
									// traced before it changes.
									foreach (DataSetMekm3.nmModulgroupUsergroupRow redundantRight in RedundantRights)
									{
										Step.AddManualTrace(redundantRight.UserGroupID, redundantRight.ModulGroupID);
										if (BatteryMode && redundantRight.ForUsers)
										{
											redundantRight.ForBatteries = false;
										}
										else if (!BatteryMode && redundantRight.ForBatteries)
										{
											redundantRight.ForUsers = false;
										}
										else
										{
											redundantRight.Delete();
										}
									}
								}
								e.Node.Remove();
							}
						}
						else
						{
							// Yes deletes the listed rows and clears the branch below; No keeps
							// them and adds a "-" sibling with the current state so the sub-group
							// rights stay visible after checking; Cancel returns before anything
							// changes.
							if (RedundantRights.Count > 0)
							{
								switch (frmYesNoCancelBox.ShowYesNoCancelDialog(this, lblSettings.Text, string.Format(base.Translate("RedundantSubDrivingRights", "Mit dem Setzen dieser Berechtigung werden {0} Berechtigungen (aus den jeweiligen Untergruppen) überflüssig."), RedundantRights.Count) + "\n\n" + base.Translate("DeleteSubDrivingRights", "Sollen diese überflüssigen Berechtigungen jetzt automatich entfernt werden?")))
								{
								case DialogResult.Yes:
									System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
									Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.pdelete, nmTable);
									using (Step)
									{
										foreach (DataSetMekm3.nmModulgroupUsergroupRow redundantRight2 in RedundantRights)
										{
											Step.AddManualTrace(redundantRight2.UserGroupID, redundantRight2.ModulGroupID);
											if (BatteryMode && redundantRight2.ForUsers)
											{
												redundantRight2.ForBatteries = false;
											}
											else if (!BatteryMode && redundantRight2.ForBatteries)
											{
												redundantRight2.ForUsers = false;
											}
											else
											{
												redundantRight2.Delete();
											}
										}
									}
									UnChechBranch(e.Node);
									break;
								case DialogResult.No:
									{
										System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
										System.Windows.Forms.TreeNode treeNode = ((e.Node.Parent != null) ? e.Node.Parent.Nodes.Insert(0, e.Node.Name + "-", e.Node.Text, e.Node.ImageKey, e.Node.SelectedImageKey) : tvGroups.Nodes.Insert(0, e.Node.Name + "-", e.Node.Text, e.Node.ImageKey, e.Node.SelectedImageKey));
										treeNode.StateImageIndex = e.Node.StateImageIndex;
										treeNode.Tag = e.Node.Tag;
										break;
									}
								default:
									return;
								}
							}
							CheckNode(e.Node);
						}
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
						SetModulChanged();
					}
					finally
					{
						RedundantRights.Clear();
					}
				}
				else
				{
					// Remaining enabled state, half checked (2): same choice, but No keeps the
					// rows without adding a sibling.
					RedundantRights.Clear();
					try
					{
						ListRedundantRights(e.Node);
						if (RedundantRights.Count > 0)
						{
							switch (frmYesNoCancelBox.ShowYesNoCancelDialog(this, lblSettings.Text, string.Format(base.Translate("RedundantSubDrivingRights", "Mit dem Setzen dieser Berechtigung werden {0} Berechtigungen (aus den jeweiligen Untergruppen) überflüssig."), RedundantRights.Count) + "\n\n" + base.Translate("DeleteSubDrivingRights", "Sollen diese überflüssigen Berechtigungen jetzt automatich entfernt werden?")))
							{
							case DialogResult.Yes:
								System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
								Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.pdelete, nmTable);
								using (Step)
								{
									foreach (DataSetMekm3.nmModulgroupUsergroupRow redundantRight3 in RedundantRights)
									{
										Step.AddManualTrace(redundantRight3.UserGroupID, redundantRight3.ModulGroupID);
										if (BatteryMode && redundantRight3.ForUsers)
										{
											redundantRight3.ForBatteries = false;
										}
										else if (!BatteryMode && redundantRight3.ForBatteries)
										{
											redundantRight3.ForUsers = false;
										}
										else
										{
											redundantRight3.Delete();
										}
									}
								}
								UnChechBranch(e.Node);
								break;
							case DialogResult.No:
								System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
								break;
							default:
								return;
							}
						}
						CheckNode(e.Node);
					}
					finally
					{
						RedundantRights.Clear();
					}
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
					SetModulChanged();
				}
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = current;
			}
		}

		/// <summary>
		/// Grants the right for the current mode: a missing row is added with only the current flag
		/// (false, true in battery mode, true, false otherwise), an existing row gets the flag set.
		/// The node turns checked, bold and normally coloured, and the tree's derived states are
		/// recomputed. If the row already has the flag, nothing is changed or traced.
		/// </summary>
		private void CheckNode(System.Windows.Forms.TreeNode node)
		{
			DataSetMekm3.nmModulgroupUsergroupRow nmModulgroupUsergroupRow = Database.dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(modulGroupID.Value, (Guid)node.Tag);
			if (BatteryMode)
			{
				if (nmModulgroupUsergroupRow == null)
				{
					Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.padd, nmTable);
					using (Step)
					{
						Database.dsMekm3.nmModulgroupUsergroup.AddnmModulgroupUsergroupRow(modulGroupID.Value, (Guid)node.Tag, false, true);
						Step.AddManualTrace((Guid)node.Tag, modulGroupID.Value);
						node.StateImageIndex = 1;
						tvGroups.ChangeFont(node, FontBold);
						tvGroups.ChangeForeColor(node, NodeColor);
						SetInheritedCheckStatesBackAndForth(Root);
					}
				}
				else if (!nmModulgroupUsergroupRow.ForBatteries)
				{
					Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.padd, nmTable);
					using (Step)
					{
						nmModulgroupUsergroupRow.ForBatteries = true;
						Step.AddManualTrace((Guid)node.Tag, modulGroupID.Value);
						node.StateImageIndex = 1;
						tvGroups.ChangeFont(node, FontBold);
						tvGroups.ChangeForeColor(node, NodeColor);
						SetInheritedCheckStatesBackAndForth(Root);
					}
				}
			}
			else if (nmModulgroupUsergroupRow == null)
			{
				Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.padd, nmTable);
				using (Step)
				{
					Database.dsMekm3.nmModulgroupUsergroup.AddnmModulgroupUsergroupRow(modulGroupID.Value, (Guid)node.Tag, true, false);
					Step.AddManualTrace((Guid)node.Tag, modulGroupID.Value);
					node.StateImageIndex = 1;
					tvGroups.ChangeFont(node, FontBold);
					tvGroups.ChangeForeColor(node, NodeColor);
					SetInheritedCheckStatesBackAndForth(Root);
				}
			}
			else if (!nmModulgroupUsergroupRow.ForUsers)
			{
				Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.padd, nmTable);
				using (Step)
				{
					nmModulgroupUsergroupRow.ForUsers = true;
					Step.AddManualTrace((Guid)node.Tag, modulGroupID.Value);
					node.StateImageIndex = 1;
					tvGroups.ChangeFont(node, FontBold);
					tvGroups.ChangeForeColor(node, NodeColor);
					SetInheritedCheckStatesBackAndForth(Root);
				}
			}
		}

		/// <summary>
		/// Revokes the right: the row loses only the current flag when it also serves the other
		/// mode, otherwise it is deleted; the node is reset and the derived states recomputed.
		/// Without a row nothing happens.
		/// </summary>
		private void UncheckNode(System.Windows.Forms.TreeNode node)
		{
			DataSetMekm3.nmModulgroupUsergroupRow nmModulgroupUsergroupRow = Database.dsMekm3.nmModulgroupUsergroup.FindByModulGroupIDUserGroupID(modulGroupID.Value, (Guid)node.Tag);
			if (nmModulgroupUsergroupRow == null)
			{
				return;
			}
			if (BatteryMode)
			{
				Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.pdelete, nmTable);
				using (Step)
				{
					if (nmModulgroupUsergroupRow.ForUsers)
					{
						nmModulgroupUsergroupRow.ForBatteries = false;
					}
					else
					{
						nmModulgroupUsergroupRow.Delete();
					}
					Step.AddManualTrace((Guid)node.Tag, modulGroupID.Value);
					node.StateImageIndex = 0;
					tvGroups.ChangeFont(node, FontRegular);
					tvGroups.ChangeForeColor(node, NodeColor);
					SetInheritedCheckStatesBackAndForth(Root);
					SetModulChanged();
				}
			}
			else
			{
				Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.pdelete, nmTable);
				using (Step)
				{
					if (nmModulgroupUsergroupRow.ForBatteries)
					{
						nmModulgroupUsergroupRow.ForUsers = false;
					}
					else
					{
						nmModulgroupUsergroupRow.Delete();
					}
					Step.AddManualTrace((Guid)node.Tag, modulGroupID.Value);
					node.StateImageIndex = 0;
					tvGroups.ChangeFont(node, FontRegular);
					tvGroups.ChangeForeColor(node, NodeColor);
					SetInheritedCheckStatesBackAndForth(Root);
					SetModulChanged();
				}
			}
		}

		/// <summary>
		/// Order-insensitive comparison of the selected scopes with the cached ones: equal counts
		/// and each selected scope found in the cache.
		/// </summary>
		private bool ActualScopesEqual()
		{
			if (SelectedModulRows.Scopes.Count != actualScopes.Count)
			{
				return false;
			}
			foreach (Guid scope in SelectedModulRows.Scopes)
			{
				if (!actualScopes.Contains(scope))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Recomputes isEditEnabled only when the user object or the selected scopes changed since
		/// the last call. Admins and a missing user are limited only by the global read-only
		/// setting; other users also need the current mode's edit right on all selected scopes.
		/// </summary>
		private void SetSoftwareRights(SoftwareUser softwareUser)
		{
			if (!base.Activated || (actualSoftwareUser == softwareUser && ActualScopesEqual()))
			{
				return;
			}
			actualSoftwareUser = softwareUser;
			actualScopes.Clear();
			actualScopes.AddRange(SelectedModulRows.Scopes);
			if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
			{
				isEditEnabled = !MekmGlobalSettings.GlobalSettings.ctrlModulGroupRights_ReadOnly;
			}
			else if (BatteryMode)
			{
				isEditEnabled = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesEditBatteryRights, SelectedModulRows.Scopes) && !MekmGlobalSettings.GlobalSettings.ctrlModulGroupRights_ReadOnly;
			}
			else
			{
				isEditEnabled = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesEditDrivingRights, SelectedModulRows.Scopes) && !MekmGlobalSettings.GlobalSettings.ctrlModulGroupRights_ReadOnly;
			}
		}

		/// <summary>
		/// When editing is off, the control is hidden, or there is no user or an admin, only
		/// SetNodeForeColor's global states apply; otherwise AdjustSubNodes checks the edit right
		/// per scope, the top node using Guid.Empty.
		/// </summary>
		private void AdjustSoftwareRightsInTrees()
		{
			if (!isEditEnabled || !base.Visible || actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
			{
				foreach (System.Windows.Forms.TreeNode node in tvGroups.Nodes)
				{
					SetNodeForeColor(node);
				}
				return;
			}
			foreach (System.Windows.Forms.TreeNode node2 in tvGroups.Nodes)
			{
				if (node2.Name[0] == 'R')
				{
					AdjustSubNodes(node2, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(EditDrivingRight, (Guid)node2.Tag));
				}
				else
				{
					AdjustSubNodes(node2, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(EditDrivingRight, Guid.Empty));
				}
			}
		}

		/// <summary>
		/// Paints a node red and disabled when the user lacks the edit right, otherwise colours it
		/// by its state. A scope node below checks its own scope while other nodes take their
		/// nearest scope ancestor's answer, so the right on a scope covers the groups inside it.
		/// </summary>
		private void AdjustSubNodes(System.Windows.Forms.TreeNode groupnode, bool hasRight)
		{
			if (!hasRight)
			{
				tvGroups.ChangeForeColor(groupnode, NodeColorRed);
				if (groupnode.StateImageIndex < 5)
				{
					groupnode.StateImageIndex += 5;
				}
			}
			else if (groupnode.StateImageIndex < 5)
			{
				tvGroups.ChangeForeColor(groupnode, NodeColor);
			}
			else
			{
				tvGroups.ChangeForeColor(groupnode, NodeColorDiabled);
			}
			foreach (System.Windows.Forms.TreeNode node in groupnode.Nodes)
			{
				if (node.Name[0] == 'R')
				{
					AdjustSubNodes(node, actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(EditDrivingRight, (Guid)node.Tag));
				}
				else
				{
					AdjustSubNodes(node, hasRight);
				}
			}
		}

		/// <summary>
		/// AdjustSoftwareRightsInTrees skips the per-scope colouring while hidden, so it runs again
		/// whenever the control becomes visible.
		/// </summary>
		private void ctrlModulRights_VisibleChanged(object sender, EventArgs e)
		{
			if (base.Visible)
			{
				AdjustSoftwareRightsInTrees();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the tree fills the left column, a legend pairs each state picture with
		/// its label on the right, and lblSettings sits above; it also wires the tree's click,
		/// select, expand and collapse handlers and VisibleChanged.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlModulGroupRights));
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tvGroups = new IxleRia.RwTreeViews.RwTreeViewExSave();
			this.groupLegend = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.picUnchecked = new System.Windows.Forms.PictureBox();
			this.lblIndeterminated = new System.Windows.Forms.Label();
			this.lblInherited = new System.Windows.Forms.Label();
			this.lblUnchecked = new System.Windows.Forms.Label();
			this.picIndeterminated = new System.Windows.Forms.PictureBox();
			this.picInherited = new System.Windows.Forms.PictureBox();
			this.picSubChecked = new System.Windows.Forms.PictureBox();
			this.lblSubChecked = new System.Windows.Forms.Label();
			this.picSubInherited = new System.Windows.Forms.PictureBox();
			this.lblSubInherited = new System.Windows.Forms.Label();
			this.picHalfChecked = new System.Windows.Forms.PictureBox();
			this.lblHalfChecked = new System.Windows.Forms.Label();
			this.picChecked = new System.Windows.Forms.PictureBox();
			this.lblChecked = new System.Windows.Forms.Label();
			this.picSubIndeterminated = new System.Windows.Forms.PictureBox();
			this.lblSubIndeterminated = new System.Windows.Forms.Label();
			this.groupBox1 = new IxleRia.SolreLin.RwGroupBox();
			this.lblSettings = new System.Windows.Forms.Label();
			this.tableLayoutPanel3.SuspendLayout();
			this.groupLegend.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picUnchecked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picIndeterminated)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picInherited)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSubChecked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSubInherited)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picHalfChecked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picChecked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSubIndeterminated)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			this.tableLayoutPanel3.AllowDrop = true;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.tvGroups, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.groupLegend, 1, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 32);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.Size = new System.Drawing.Size(779, 519);
			this.tableLayoutPanel3.TabIndex = 0;
			this.tvGroups.AllowDrag = MWControlSuite.DragDropMode.Copy | MWControlSuite.DragDropMode.Move;
			this.tvGroups.AllowDrop = true;
			this.tvGroups.AllowKeyASelectAll = false;
			this.tvGroups.AllowKeyEscapeDeselectAll = false;
			this.tvGroups.AllowKeyF2LabelEditing = false;
			this.tvGroups.BackColor = System.Drawing.SystemColors.Window;
			this.tvGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvGroups.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvGroups.CheckedNodes")));
			this.tvGroups.DisabledTreeNodeBackColor = System.Drawing.SystemColors.Window;
			this.tvGroups.DisabledTreeNodeForeColor = System.Drawing.Color.Red;
			this.tvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvGroups.DragAndDropAllowDropBetweenNodes = false;
			this.tvGroups.DragAndDropAllowHoverCollapse = false;
			this.tvGroups.DragAndDropAllowHoverExpand = false;
			this.tvGroups.DragAndDropAllowMouseExpandCollapse = false;
			this.tvGroups.DragAndDropDropGuidePaintMode = MWControlSuite.DropGuidePaintMode.None;
			this.tvGroups.DragAndDropGuideBleedBottomRightToEdge = false;
			this.tvGroups.DragAndDropGuideBleedMiddleRightToEdge = false;
			this.tvGroups.DragAndDropGuideBleedNoneRightToEdge = false;
			this.tvGroups.DragAndDropGuideBleedTopRightToEdge = false;
			this.tvGroups.DragAndDropScrollMode = MWControlSuite.ScrollMode.None;
			this.tvGroups.DropInFreeSpace = true;
			this.tvGroups.ExtendedTemporaryMarkingImage = false;
			this.tvGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvGroups.HideSelection = false;
			this.tvGroups.Location = new System.Drawing.Point(0, 0);
			this.tvGroups.Margin = new System.Windows.Forms.Padding(0);
			this.tvGroups.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
			this.tvGroups.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
			this.tvGroups.Name = "tvGroups";
			this.tvGroups.ReadOnly = false;
			this.tvGroups.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
			this.tvGroups.SelectedTreeNodeBackColor = System.Drawing.Color.WhiteSmoke;
			this.tvGroups.SelectedTreeNodeForeColor = System.Drawing.Color.Black;
			this.tvGroups.Size = new System.Drawing.Size(551, 519);
			this.tvGroups.TabIndex = 2;
			this.tvGroups.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(tvGroups_AfterCollapse);
			this.tvGroups.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(tvGroups_AfterExpand);
			this.tvGroups.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(tvGroups_AfterSelect);
			this.tvGroups.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(tvGroups_NodeMouseClick);
			this.groupLegend.AutoSize = true;
			this.groupLegend.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupLegend.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.groupLegend.BorderColor = System.Drawing.Color.Empty;
			this.groupLegend.BorderVisible = false;
			this.groupLegend.BorderWidth = 1f;
			this.groupLegend.Controls.Add(this.tableLayoutPanel1);
			this.groupLegend.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupLegend.Location = new System.Drawing.Point(557, 0);
			this.groupLegend.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.groupLegend.Name = "groupLegend";
			this.groupLegend.Padding = new System.Windows.Forms.Padding(6);
			this.groupLegend.Size = new System.Drawing.Size(222, 519);
			this.groupLegend.TabIndex = 14;
			this.groupLegend.TabStop = false;
			this.groupLegend.Text = "Legende:";
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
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
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 11;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(210, 494);
			this.tableLayoutPanel1.TabIndex = 0;
			this.picUnchecked.Image = MEKM3.Properties.Resources.Unchecked24;
			this.picUnchecked.Location = new System.Drawing.Point(3, 3);
			this.picUnchecked.Name = "picUnchecked";
			this.picUnchecked.Size = new System.Drawing.Size(16, 16);
			this.picUnchecked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picUnchecked.TabIndex = 4;
			this.picUnchecked.TabStop = false;
			this.lblIndeterminated.AutoSize = true;
			this.lblIndeterminated.Location = new System.Drawing.Point(25, 216);
			this.lblIndeterminated.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblIndeterminated.Name = "lblIndeterminated";
			this.lblIndeterminated.Size = new System.Drawing.Size(182, 26);
			this.lblIndeterminated.TabIndex = 13;
			this.lblIndeterminated.Text = "wenigstens eine der untergeordneten\r\nModulgruppen ist berechtigt";
			this.lblInherited.AutoSize = true;
			this.lblInherited.Location = new System.Drawing.Point(25, 135);
			this.lblInherited.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblInherited.Name = "lblInherited";
			this.lblInherited.Size = new System.Drawing.Size(119, 26);
			this.lblInherited.TabIndex = 11;
			this.lblInherited.Text = "aus übergeordneter\r\nModulgruppe berechtigt";
			this.lblUnchecked.Anchor = (System.Windows.Forms.AnchorStyles.Left);
			this.lblUnchecked.AutoSize = true;
			this.lblUnchecked.Location = new System.Drawing.Point(25, 4);
			this.lblUnchecked.Name = "lblUnchecked";
			this.lblUnchecked.Size = new System.Drawing.Size(80, 13);
			this.lblUnchecked.TabIndex = 8;
			this.lblUnchecked.Text = "nicht berechtigt";
			this.picIndeterminated.Image = MEKM3.Properties.Resources.Indetermediate24;
			this.picIndeterminated.Location = new System.Drawing.Point(3, 219);
			this.picIndeterminated.Name = "picIndeterminated";
			this.picIndeterminated.Size = new System.Drawing.Size(16, 16);
			this.picIndeterminated.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picIndeterminated.TabIndex = 7;
			this.picIndeterminated.TabStop = false;
			this.picInherited.Image = MEKM3.Properties.Resources.Inherited24;
			this.picInherited.Location = new System.Drawing.Point(3, 138);
			this.picInherited.Name = "picInherited";
			this.picInherited.Size = new System.Drawing.Size(16, 16);
			this.picInherited.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picInherited.TabIndex = 10;
			this.picInherited.TabStop = false;
			this.picSubChecked.Image = MEKM3.Properties.Resources.CheckedSub24;
			this.picSubChecked.Location = new System.Drawing.Point(3, 99);
			this.picSubChecked.Name = "picSubChecked";
			this.picSubChecked.Size = new System.Drawing.Size(16, 16);
			this.picSubChecked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picSubChecked.TabIndex = 14;
			this.picSubChecked.TabStop = false;
			this.lblSubChecked.AutoSize = true;
			this.lblSubChecked.Location = new System.Drawing.Point(25, 96);
			this.lblSubChecked.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblSubChecked.Name = "lblSubChecked";
			this.lblSubChecked.Size = new System.Drawing.Size(132, 26);
			this.lblSubChecked.TabIndex = 15;
			this.lblSubChecked.Text = "aus übergeordneter\r\nBenutzergruppe berechtigt";
			this.picSubInherited.Image = MEKM3.Properties.Resources.InheritedSub24;
			this.picSubInherited.Location = new System.Drawing.Point(3, 167);
			this.picSubInherited.Name = "picSubInherited";
			this.picSubInherited.Size = new System.Drawing.Size(16, 16);
			this.picSubInherited.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picSubInherited.TabIndex = 18;
			this.picSubInherited.TabStop = false;
			this.lblSubInherited.AutoSize = true;
			this.lblSubInherited.Location = new System.Drawing.Point(25, 164);
			this.lblSubInherited.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblSubInherited.Name = "lblSubInherited";
			this.lblSubInherited.Size = new System.Drawing.Size(177, 39);
			this.lblSubInherited.TabIndex = 19;
			this.lblSubInherited.Text = "aus übergeordneter Benutzergruppe\r\nund übergeordneter Modulgruppe\r\nberechtigt";
			this.picHalfChecked.Image = MEKM3.Properties.Resources.HalfChecked24;
			this.picHalfChecked.Location = new System.Drawing.Point(3, 25);
			this.picHalfChecked.Name = "picHalfChecked";
			this.picHalfChecked.Size = new System.Drawing.Size(16, 16);
			this.picHalfChecked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picHalfChecked.TabIndex = 6;
			this.picHalfChecked.TabStop = false;
			this.lblHalfChecked.AutoSize = true;
			this.lblHalfChecked.Location = new System.Drawing.Point(25, 22);
			this.lblHalfChecked.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.lblHalfChecked.Name = "lblHalfChecked";
			this.lblHalfChecked.Size = new System.Drawing.Size(158, 39);
			this.lblHalfChecked.TabIndex = 12;
			this.lblHalfChecked.Text = "mindestens eine untergeordnete\r\nBenutzergruppe ist\r\n(zumindest teilweise) berechtigt";
			this.picChecked.Image = MEKM3.Properties.Resources.Checked24;
			this.picChecked.Location = new System.Drawing.Point(3, 77);
			this.picChecked.Name = "picChecked";
			this.picChecked.Size = new System.Drawing.Size(16, 16);
			this.picChecked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picChecked.TabIndex = 5;
			this.picChecked.TabStop = false;
			this.lblChecked.Anchor = (System.Windows.Forms.AnchorStyles.Left);
			this.lblChecked.AutoSize = true;
			this.lblChecked.Location = new System.Drawing.Point(25, 78);
			this.lblChecked.Name = "lblChecked";
			this.lblChecked.Size = new System.Drawing.Size(54, 13);
			this.lblChecked.TabIndex = 9;
			this.lblChecked.Text = "berechtigt";
			this.picSubIndeterminated.Image = MEKM3.Properties.Resources.IndetermediateSub24;
			this.picSubIndeterminated.Location = new System.Drawing.Point(3, 248);
			this.picSubIndeterminated.Name = "picSubIndeterminated";
			this.picSubIndeterminated.Size = new System.Drawing.Size(16, 16);
			this.picSubIndeterminated.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picSubIndeterminated.TabIndex = 16;
			this.picSubIndeterminated.TabStop = false;
			this.lblSubIndeterminated.AutoSize = true;
			this.lblSubIndeterminated.Location = new System.Drawing.Point(25, 245);
			this.lblSubIndeterminated.Name = "lblSubIndeterminated";
			this.lblSubIndeterminated.Size = new System.Drawing.Size(174, 26);
			this.lblSubIndeterminated.TabIndex = 17;
			this.lblSubIndeterminated.Text = "aus übergeordnete Benutzergruppe\r\nteilweise berechtigt";
			this.groupBox1.AutoSize = true;
			this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox1.BorderColor = System.Drawing.Color.Empty;
			this.groupBox1.BorderVisible = false;
			this.groupBox1.BorderWidth = 1f;
			this.groupBox1.Controls.Add(this.lblSettings);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.groupBox1.Size = new System.Drawing.Size(779, 32);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.lblSettings.AutoSize = true;
			this.lblSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSettings.Location = new System.Drawing.Point(3, 13);
			this.lblSettings.Name = "lblSettings";
			this.lblSettings.Size = new System.Drawing.Size(95, 13);
			this.lblSettings.TabIndex = 0;
			this.lblSettings.Text = "~Einstellungen:";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.tableLayoutPanel3);
			base.Controls.Add(this.groupBox1);
			base.Name = "ctrlModulGroupRights";
			base.Size = new System.Drawing.Size(779, 551);
			base.VisibleChanged += new System.EventHandler(ctrlModulRights_VisibleChanged);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.groupLegend.ResumeLayout(false);
			this.groupLegend.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picUnchecked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picIndeterminated)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picInherited)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSubChecked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSubInherited)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picHalfChecked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picChecked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSubIndeterminated)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
