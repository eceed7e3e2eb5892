/*
 * A user control that shows, for the currently selected module rows, which users (or, in battery
 * mode, batteries) hold a right on those modules. Members appear in the left tree and non-members
 * in the right tree. RefreshData reloads the UI tables and rebuilds both trees from scope groups,
 * ordinary groups and user links. It then colors red the nodes that the signed-in software user
 * may not move. Moving entries by button or drag-and-drop ends in DoAddNode_Click_Drop or
 * DoRemoveNode_Click_Drop, which hand user ids to frmRightsProgress; SetModulChanged then
 * refetches changed link rows and sends change notifications. Node names start with a kind prefix
 * ("0:" root, "R:" scope, "G:" group, "L:" user link) and Tags hold a Guid, and most methods
 * depend on both.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MWControlSuite;
using IxleRia.RwTreeViews;
using MekmTranslator;
using ValsaRa;
using IxleRia.RwDataGridView;
using MEKM3.Remote.Client;
using System.Drawing;

namespace MEKM3
{
	/// <summary>
	/// Normal runtime setup happens in Init, not in the constructor, so BatteryMode must be set
	/// before Init runs.
	/// </summary>
	public class ctrlModulRights : InitTransModul
	{
		#region Designer
		private System.ComponentModel.IContainer components;
        private Panel grpUsers;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblMembers;
        private Label lblNotMembers;
		private RwTreeViewExSave tvUserMembers;
		private Button btnRemove;
		private Button btnAdd;
		private RwTreeViewExSave tvUserNotMembers;
		private Panel groupBox1;
		private Label lblSettings;
        private Button btnToggleFirstLastName;
        private ToolTip toolTip1;
        /// <summary>
        /// Shown only when rights are granted by groups and single rights are not allowed, as set
        /// in Init.
        /// </summary>
        private TableLayoutPanel tableGroupRights;
        private PictureBox picGroupRights;
		private IxleRia.SolreLin.RwLabel lblGroupRights;
        private TableLayoutPanel tableEdit;
        private Timer tmrRestoreTreeViews;
        /// <summary>
        /// Made visible by SetSoftwareRights whenever editing is switched off.
        /// </summary>
        private PictureBox picWriteProtected;
        private Button btnShowRedundant;

		/// <summary>
		/// Registers the translation keys with their German defaults; the same keys are looked up
		/// later by RefreshData, SecurityCheck and Init.
		/// </summary>
		protected override void PreTranslate()
			{
			base.Translate("DrivingRights", "Fahrberechtigungen");
			base.Translate("DrivingRightsOfModul", "Fahrberechtigungen von Modul {0}");
			base.Translate("DrivingRightsOfXModules", "Fahrberechtigungen über {0} Module");
			base.Translate("SecurityCheck", "Sollen die Fahrberechtigungen\nfür {0} Module verändert werden?");
			base.Translate("ToggleFirstLastName", "Vorname und Nachname vertauschen");
			base.Translate("BatDrivingRights", "Batterie-Berechtigungen");
			base.Translate("BatDrivingRightsOfModul", "Berechtigungen von Batterie {0}");
			base.Translate("BatDrivingRightsOfXModules", "Berechtigungen über {0} Batterien");
			base.Translate("BatSecurityCheck", "Sollen die Berechtigungen\nfür {0} Batterien verändert werden?");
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
		/// Both trees are wired to the same tv_* drag handlers, so those handlers tell the trees
		/// apart by sender. btnAdd ("&lt;---") moves from the right tree to the left, and btnRemove
		/// does the reverse.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlModulRights));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tmrRestoreTreeViews = new System.Windows.Forms.Timer(this.components);
			this.grpUsers = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.lblMembers = new System.Windows.Forms.Label();
			this.lblNotMembers = new System.Windows.Forms.Label();
			this.tvUserMembers = new RwTreeViewExSave();
			this.tvUserNotMembers = new RwTreeViewExSave();
			this.btnToggleFirstLastName = new System.Windows.Forms.Button();
			this.tableEdit = new System.Windows.Forms.TableLayoutPanel();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.picWriteProtected = new System.Windows.Forms.PictureBox();
			this.tableGroupRights = new System.Windows.Forms.TableLayoutPanel();
			this.btnShowRedundant = new System.Windows.Forms.Button();
			this.picGroupRights = new System.Windows.Forms.PictureBox();
			this.lblGroupRights = new IxleRia.SolreLin.RwLabel();
			this.groupBox1 = new System.Windows.Forms.Panel();
			this.lblSettings = new System.Windows.Forms.Label();
			this.grpUsers.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWriteProtected)).BeginInit();
			this.tableGroupRights.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picGroupRights)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tmrRestoreTreeViews
			// 
			this.tmrRestoreTreeViews.Interval = 1;
			this.tmrRestoreTreeViews.Tick += new System.EventHandler(this.tmrRestoreTreeViews_Tick);
			// 
			// grpUsers
			// 
			this.grpUsers.Controls.Add(this.tableLayoutPanel3);
			this.grpUsers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpUsers.Location = new System.Drawing.Point(0, 79);
			this.grpUsers.Name = "grpUsers";
			this.grpUsers.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.grpUsers.Size = new System.Drawing.Size(604, 276);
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
			this.tableLayoutPanel3.Controls.Add(this.tvUserMembers, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.tvUserNotMembers, 2, 1);
			this.tableLayoutPanel3.Controls.Add(this.btnToggleFirstLastName, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.tableEdit, 1, 2);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 5);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 4;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(604, 271);
			this.tableLayoutPanel3.TabIndex = 0;
			this.tableLayoutPanel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel3_DragDrop);
			this.tableLayoutPanel3.DragOver += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel3_DragOver);
			this.tableLayoutPanel3.DragLeave += new System.EventHandler(this.tableLayoutPanel3_DragLeave);
			// 
			// lblMembers
			// 
			this.lblMembers.AutoSize = true;
			this.lblMembers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblMembers.Location = new System.Drawing.Point(0, 0);
			this.lblMembers.Margin = new System.Windows.Forms.Padding(0);
			this.lblMembers.Name = "lblMembers";
			this.lblMembers.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
			this.lblMembers.Size = new System.Drawing.Size(263, 22);
			this.lblMembers.TabIndex = 0;
			this.lblMembers.Text = "Berechtigt:";
			// 
			// lblNotMembers
			// 
			this.lblNotMembers.AutoSize = true;
			this.lblNotMembers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblNotMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblNotMembers.Location = new System.Drawing.Point(341, 0);
			this.lblNotMembers.Margin = new System.Windows.Forms.Padding(0);
			this.lblNotMembers.Name = "lblNotMembers";
			this.lblNotMembers.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
			this.lblNotMembers.Size = new System.Drawing.Size(263, 22);
			this.lblNotMembers.TabIndex = 1;
			this.lblNotMembers.Text = "Unberechtigt:";
			// 
			// tvUserMembers
			// 
			this.tvUserMembers.AllowDrag = MWControlSuite.DragDropMode.Move;
			this.tvUserMembers.AllowDrop = true;
			this.tvUserMembers.AllowKeyASelectAll = false;
			this.tvUserMembers.AllowKeyEscapeDeselectAll = false;
			this.tvUserMembers.AllowKeyF2LabelEditing = false;
			this.tvUserMembers.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvUserMembers.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvUserMembers.CheckedNodes")));
			this.tvUserMembers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvUserMembers.DragAndDropAllowHoverCollapse = false;
			this.tvUserMembers.DragAndDropAllowHoverExpand = false;
			this.tvUserMembers.DragAndDropAllowMouseExpandCollapse = false;
			this.tvUserMembers.DragAndDropDropGuidePaintMode = MWControlSuite.DropGuidePaintMode.Standard;
			this.tvUserMembers.DragAndDropGuideBleedBottomRightToEdge = false;
			this.tvUserMembers.DragAndDropGuideBleedMiddleRightToEdge = false;
			this.tvUserMembers.DragAndDropGuideBleedNoneRightToEdge = false;
			this.tvUserMembers.DragAndDropGuideBleedTopRightToEdge = false;
			this.tvUserMembers.DragAndDropScrollMode = MWControlSuite.ScrollMode.ConstantSpeed;
			this.tvUserMembers.DropInFreeSpace = true;
			this.tvUserMembers.ExtendedTemporaryMarkingImage = false;
			this.tvUserMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tvUserMembers.HideSelection = false;
			this.tvUserMembers.Location = new System.Drawing.Point(0, 22);
			this.tvUserMembers.Margin = new System.Windows.Forms.Padding(0);
			this.tvUserMembers.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
			this.tvUserMembers.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
			this.tvUserMembers.Name = "tvUserMembers";
			this.tvUserMembers.ReadOnly = false;
			this.tableLayoutPanel3.SetRowSpan(this.tvUserMembers, 3);
			this.tvUserMembers.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
			this.tvUserMembers.Size = new System.Drawing.Size(263, 249);
			this.tvUserMembers.TabIndex = 2;
			this.tvUserMembers.ItemDragStart += new IxleRia.RwTreeViews.ItemDragStartEventHandler(this.tv_ItemDragStart);
			this.tvUserMembers.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tv_DragComplete);
			this.tvUserMembers.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tv_MultiDragComplete);
			this.tvUserMembers.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvUserMembers_AfterSelNodeChanged);
			this.tvUserMembers.DragDrop += new System.Windows.Forms.DragEventHandler(this.tv_DragDrop);
			this.tvUserMembers.DragEnter += new System.Windows.Forms.DragEventHandler(this.tv_DragEnter);
			this.tvUserMembers.DragOver += new System.Windows.Forms.DragEventHandler(this.tv_DragOver);
			this.tvUserMembers.DragLeave += new System.EventHandler(this.tv_DragLeave);
			this.tvUserMembers.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.tv_GiveFeedback);
			// 
			// tvUserNotMembers
			// 
			this.tvUserNotMembers.AllowDrag = MWControlSuite.DragDropMode.Move;
			this.tvUserNotMembers.AllowDrop = true;
			this.tvUserNotMembers.AllowKeyASelectAll = false;
			this.tvUserNotMembers.AllowKeyEscapeDeselectAll = false;
			this.tvUserNotMembers.AllowKeyF2LabelEditing = false;
			this.tvUserNotMembers.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvUserNotMembers.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvUserNotMembers.CheckedNodes")));
			this.tvUserNotMembers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvUserNotMembers.DragAndDropAllowHoverCollapse = false;
			this.tvUserNotMembers.DragAndDropAllowHoverExpand = false;
			this.tvUserNotMembers.DragAndDropAllowMouseExpandCollapse = false;
			this.tvUserNotMembers.DragAndDropDropGuidePaintMode = MWControlSuite.DropGuidePaintMode.Standard;
			this.tvUserNotMembers.DragAndDropGuideBleedBottomRightToEdge = false;
			this.tvUserNotMembers.DragAndDropGuideBleedMiddleRightToEdge = false;
			this.tvUserNotMembers.DragAndDropGuideBleedNoneRightToEdge = false;
			this.tvUserNotMembers.DragAndDropGuideBleedTopRightToEdge = false;
			this.tvUserNotMembers.DragAndDropScrollMode = MWControlSuite.ScrollMode.ConstantSpeed;
			this.tvUserNotMembers.DropInFreeSpace = true;
			this.tvUserNotMembers.ExtendedTemporaryMarkingImage = false;
			this.tvUserNotMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tvUserNotMembers.HideSelection = false;
			this.tvUserNotMembers.Location = new System.Drawing.Point(341, 22);
			this.tvUserNotMembers.Margin = new System.Windows.Forms.Padding(0);
			this.tvUserNotMembers.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
			this.tvUserNotMembers.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
			this.tvUserNotMembers.Name = "tvUserNotMembers";
			this.tvUserNotMembers.ReadOnly = false;
			this.tableLayoutPanel3.SetRowSpan(this.tvUserNotMembers, 3);
			this.tvUserNotMembers.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
			this.tvUserNotMembers.Size = new System.Drawing.Size(263, 249);
			this.tvUserNotMembers.TabIndex = 6;
			this.tvUserNotMembers.ItemDragStart += new IxleRia.RwTreeViews.ItemDragStartEventHandler(this.tv_ItemDragStart);
			this.tvUserNotMembers.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tv_DragComplete);
			this.tvUserNotMembers.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tv_MultiDragComplete);
			this.tvUserNotMembers.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvUserNotMembers_AfterSelNodeChanged);
			this.tvUserNotMembers.DragDrop += new System.Windows.Forms.DragEventHandler(this.tv_DragDrop);
			this.tvUserNotMembers.DragEnter += new System.Windows.Forms.DragEventHandler(this.tv_DragEnter);
			this.tvUserNotMembers.DragOver += new System.Windows.Forms.DragEventHandler(this.tv_DragOver);
			this.tvUserNotMembers.DragLeave += new System.EventHandler(this.tv_DragLeave);
			this.tvUserNotMembers.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.tv_GiveFeedback);
			// 
			// btnToggleFirstLastName
			// 
			this.btnToggleFirstLastName.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnToggleFirstLastName.AutoSize = true;
			this.btnToggleFirstLastName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnToggleFirstLastName.Image = global::MEKM3.Properties.Resources.ToggleFirstLastName;
			this.btnToggleFirstLastName.Location = new System.Drawing.Point(283, 25);
			this.btnToggleFirstLastName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 21);
			this.btnToggleFirstLastName.Name = "btnToggleFirstLastName";
			this.btnToggleFirstLastName.Size = new System.Drawing.Size(38, 38);
			this.btnToggleFirstLastName.TabIndex = 7;
			this.btnToggleFirstLastName.UseVisualStyleBackColor = true;
			this.btnToggleFirstLastName.Click += new System.EventHandler(this.btnToggleFirstLastName_Click);
			// 
			// tableEdit
			// 
			this.tableEdit.AutoSize = true;
			this.tableEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableEdit.ColumnCount = 1;
			this.tableEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableEdit.Controls.Add(this.btnRemove, 0, 1);
			this.tableEdit.Controls.Add(this.btnAdd, 0, 0);
			this.tableEdit.Controls.Add(this.picWriteProtected, 0, 2);
			this.tableEdit.Location = new System.Drawing.Point(263, 88);
			this.tableEdit.Margin = new System.Windows.Forms.Padding(0);
			this.tableEdit.Name = "tableEdit";
			this.tableEdit.RowCount = 3;
			this.tableEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableEdit.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableEdit.Size = new System.Drawing.Size(78, 116);
			this.tableEdit.TabIndex = 8;
			// 
			// btnRemove
			// 
			this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRemove.AutoSize = true;
			this.btnRemove.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRemove.Location = new System.Drawing.Point(3, 34);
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
			this.btnAdd.Location = new System.Drawing.Point(3, 3);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Padding = new System.Windows.Forms.Padding(20, 1, 20, 1);
			this.btnAdd.Size = new System.Drawing.Size(72, 25);
			this.btnAdd.TabIndex = 4;
			this.btnAdd.Text = "<---";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// picWriteProtected
			// 
			this.picWriteProtected.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.picWriteProtected.Image = global::MEKM3.Properties.Resources.SwLogin48;
			this.picWriteProtected.Location = new System.Drawing.Point(15, 65);
			this.picWriteProtected.Name = "picWriteProtected";
			this.picWriteProtected.Size = new System.Drawing.Size(48, 48);
			this.picWriteProtected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picWriteProtected.TabIndex = 6;
			this.picWriteProtected.TabStop = false;
			this.picWriteProtected.Visible = false;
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
			this.tableGroupRights.Controls.Add(this.picGroupRights, 0, 0);
			this.tableGroupRights.Controls.Add(this.lblGroupRights, 1, 0);
			this.tableGroupRights.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableGroupRights.Location = new System.Drawing.Point(0, 25);
			this.tableGroupRights.Name = "tableGroupRights";
			this.tableGroupRights.RowCount = 1;
			this.tableGroupRights.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableGroupRights.Size = new System.Drawing.Size(604, 54);
			this.tableGroupRights.TabIndex = 6;
			// 
			// btnShowRedundant
			// 
			this.btnShowRedundant.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.btnShowRedundant.AutoSize = true;
			this.btnShowRedundant.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnShowRedundant.Location = new System.Drawing.Point(435, 7);
			this.btnShowRedundant.Name = "btnShowRedundant";
			this.btnShowRedundant.Padding = new System.Windows.Forms.Padding(2);
			this.btnShowRedundant.Size = new System.Drawing.Size(166, 40);
			this.btnShowRedundant.TabIndex = 3;
			this.btnShowRedundant.Text = "Mittlerweile überflüssige Einzel-\r\nBerechtigungen ermitteln...";
			this.btnShowRedundant.UseVisualStyleBackColor = true;
			this.btnShowRedundant.Click += new System.EventHandler(this.btnShowRedundant_Click);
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
			// lblGroupRights
			// 
			this.lblGroupRights.AutoSize = true;
			this.lblGroupRights.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGroupRights.Location = new System.Drawing.Point(57, 0);
			this.lblGroupRights.Name = "lblGroupRights";
			this.lblGroupRights.Size = new System.Drawing.Size(372, 54);
			this.lblGroupRights.TabIndex = 0;
			this.lblGroupRights.Text = "Es können keine neuen Einzel-Berechtigungen vergeben werden.";
			this.lblGroupRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.groupBox1.Controls.Add(this.lblSettings);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.groupBox1.Size = new System.Drawing.Size(604, 25);
			this.groupBox1.TabIndex = 5;
			// 
			// lblSettings
			// 
			this.lblSettings.AutoSize = true;
			this.lblSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold);
			this.lblSettings.Location = new System.Drawing.Point(3, 6);
			this.lblSettings.Name = "lblSettings";
			this.lblSettings.Size = new System.Drawing.Size(95, 13);
			this.lblSettings.TabIndex = 0;
			this.lblSettings.Text = "~Einstellungen:";
			// 
			// ctrlModulRights
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpUsers);
			this.Controls.Add(this.tableGroupRights);
			this.Controls.Add(this.groupBox1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ctrlModulRights";
			this.Size = new System.Drawing.Size(604, 355);
			this.grpUsers.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableEdit.ResumeLayout(false);
			this.tableEdit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWriteProtected)).EndInit();
			this.tableGroupRights.ResumeLayout(false);
			this.tableGroupRights.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picGroupRights)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

			}
		#endregion

		private System.Drawing.Font FontRegular;
		private System.Drawing.Font FontItalic;
		/// <summary>
		/// Trace step for the current add or remove; it is assigned inside a using block, so it is
		/// disposed as soon as the progress call returns.
		/// </summary>
		private MekmDt.ManualStep Step;
		/// <summary>
		/// Software user whose rights were last applied; null is treated as unrestricted
		/// throughout, like an admin.
		/// </summary>
		private SoftwareUser actualSoftwareUser;
		/// <summary>
		/// Gates drag start and the enabling of both arrow buttons.
		/// </summary>
		private bool isEditEnabled = true;
		private bool mayEditDrivingRights = true;
		/// <summary>
		/// Fore colors work as state flags: RedNode marks a node the user may not move, and
		/// LightRedNode marks a node that is both not movable and grayed as partial.
		/// </summary>
		private readonly System.Drawing.Color RedNode = System.Drawing.Color.OrangeRed;
		private readonly System.Drawing.Color LightRedNode = System.Drawing.Color.LightSalmon;
		private NodeSorter MyNodeSorter = new NodeSorter();
		/// <summary>
		/// True only in group mode without single rights; it blocks every add out of the
		/// non-members tree.
		/// </summary>
		private bool DisableAddSingleRights = false;
		private bool GroupToGroupMode = false;
		private bool GroupToGroupModeAllowSingleRights = false;
        /// <summary>
        /// Re-entrancy guard for RefreshData; SetModulChanged can call RefreshData while a refresh
        /// is already running.
        /// </summary>
        private bool Updating = false;
        private bool batteryMode = false;
        /// <summary>
        /// Ensures BeginUpdate is called only once per tree while a refresh or reload is in
        /// progress.
        /// </summary>
        private bool treeViewBeginUpdateRunning = false;
		/// <summary>
		/// Right checked for moving entries; Init switches it to the battery right in battery mode.
		/// </summary>
		private SoftwareUser.ScopeRightNames RightName = SoftwareUser.ScopeRightNames.ModulesEditDrivingRights;
		private SoftwareUser.ScopeRightNames ScopeRightName = SoftwareUser.ScopeRightNames.UsersView;
		/// <summary>
		/// Raised after a successful add so that listeners can react to new rights.
		/// </summary>
		public event System.EventHandler DataAdded;
		/// <summary>
		/// Static, so one drag cursor is shared by all instances; it is created at drag start and
		/// cleared on drop.
		/// </summary>
		private static IxleRia.RwTreeViews.BitmapCursorEx dragBitmapCursor = null;
        /// <summary>
        /// Point in time from which SetModulChanged fetches changed nmModulUser rows incrementally.
        /// </summary>
        private DateTime LastNmModulUserUpdate = Globals.NullDate;
		/// <summary>
		/// Snapshot of SelectedModulRows.Scopes, used by SetSoftwareRights to skip recomputing when
		/// nothing has changed.
		/// </summary>
		private List<Guid> actualScopes = new List<Guid>();

		/// <summary>
		/// Controls are built here only for the designer or for translation pre-collection; at
		/// runtime Init builds them.
		/// </summary>
		public ctrlModulRights()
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
        /// Builds and translates the controls, then picks the right names, tree names and group
        /// mode before calling base.Init. ResumeAllLayout runs in finally even if setup throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                FontRegular = tvUserMembers.Font;
                FontItalic = new System.Drawing.Font(tvUserMembers.Font, FontStyle.Italic);
                toolTip1.SetToolTip(btnToggleFirstLastName, Translate("ToggleFirstLastName", "Vorname und Nachname vertauschen"));

                tvUserMembers.ImageList = Database.Icons.iListIcons;
                tvUserNotMembers.ImageList = Database.Icons.iListIcons;

                // BatteryMode is read only here, so changing it after Init does not switch the
                // right names or the tree names.
                if (BatteryMode)
                {
                    this.RightName = SoftwareUser.ScopeRightNames.ModulesEditBatteryRights;
                    this.ScopeRightName = SoftwareUser.ScopeRightNames.BatteryView;
                    this.tvUserMembers.Name = "tvBatteryMembers";
                    this.tvUserNotMembers.Name = "tvBatteryNotMembers";

                    this.btnToggleFirstLastName.Visible = false;
                }
                else
                {
                    this.RightName = SoftwareUser.ScopeRightNames.ModulesEditDrivingRights;
                    this.ScopeRightName = SoftwareUser.ScopeRightNames.UsersView;
                    this.tvUserMembers.Name = "tvUserMembers";
                    this.tvUserNotMembers.Name = "tvUserNotMembers";

                    this.btnToggleFirstLastName.Visible = true;
                }

                // A nonzero fixed config value turns on group mode. For example,
                // DrivingRightsByGroups=1 with AllowSingleRights=0 gives
                // DisableAddSingleRights=true and shows the info panel; with AllowSingleRights=1
                // both stay false.
                if (Database.DsysConfig.GetFixedParamValueInt("DrivingRightsByGroups", 0) != 0)
                {
                    this.GroupToGroupMode = true;
                    this.GroupToGroupModeAllowSingleRights = Database.DsysConfig.GetFixedParamValueInt("DrivingRightsByGroups_AllowSingleRights", 0) != 0;
                }
                this.DisableAddSingleRights = (GroupToGroupMode && !GroupToGroupModeAllowSingleRights);
                this.tableGroupRights.Visible = (GroupToGroupMode && !GroupToGroupModeAllowSingleRights);

                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
            // Subscribed after setup and removed again in InitDispose, so the static event does
            // not keep this control alive.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
        }

        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            base.InitDispose();
        }

        /// <summary>
        /// Service mode changes the icons chosen in LoadGroups and AddUserLink, so the trees are
        /// rebuilt.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            this.RefreshDataInternal(this.actualSoftwareUser, true);
        }

        /// <summary>
        /// Saves the state of both trees to the user settings, but only when the control was
        /// initialized and has a database.
        /// </summary>
        public override void Closing()
        {
            if (this.Initialized && Database != null)
            {
                MekmUserSettings.UserSettings.SaveRwTreeView(this.Database.DatabaseName, this.tvUserMembers, this.tvUserNotMembers);
            }
            base.Closing();
        }

		#region Properties
		public bool BatteryMode
			{
			get{return this.batteryMode;}
			set{this.batteryMode = value;}
			}
		#endregion

		/// <summary>
		/// Single-shot: the handler only stops the timer.
		/// </summary>
		private void tmrRestoreTreeViews_Tick(object sender, EventArgs e)
			{
			tmrRestoreTreeViews.Stop();
			}


		/// <summary>
		/// Saves the state of each tree, then copies expanded-state keys that only one tree knows
		/// into the other. A group expanded only on one side is thereby restored in both trees,
		/// while keys present in both trees keep their own values.
		/// </summary>
		private void SaveCurrentStatesLocal()
			{
			tvUserMembers.SaveCurrentStates();
			tvUserNotMembers.SaveCurrentStates();

			foreach (String Key in tvUserMembers.SaveExpandedStates.Keys)
				{
				if (!tvUserNotMembers.SaveExpandedStates.ContainsKey(Key))
					{
					tvUserNotMembers.SaveExpandedStates.Add(Key, tvUserMembers.SaveExpandedStates[Key]);
					}
				}

			foreach (String Key in tvUserNotMembers.SaveExpandedStates.Keys)
				{
				if (!tvUserMembers.SaveExpandedStates.ContainsKey(Key))
					{
					tvUserMembers.SaveExpandedStates.Add(Key, tvUserNotMembers.SaveExpandedStates[Key]);
					}
				}
			}


		/// <summary>
		/// Does nothing while the control is not activated. The rights are applied before reloading
		/// because the tree coloring reads actualSoftwareUser.
		/// </summary>
		public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
			{
			if (!Activated)
				return;
			
			SetSoftwareRights(softwareUser);
			RefreshData();
			}


		/// <summary>
		/// Full rebuild: fills the UI tables, sets colors and labels from the module selection,
		/// reloads both trees, marks restricted nodes, then restores the saved expand and selection
		/// state.
		/// </summary>
		private void RefreshData()
            {
			if (Updating)
				return;
			Updating = true;
            try
            {
                // EndUpdate in finally still runs even when BeginUpdate was skipped here.
                if (this.treeViewBeginUpdateRunning)
                    Console.WriteLine("BeginUpdate Already Set!");
                else
                {
                    this.treeViewBeginUpdateRunning = true;
                    this.tvUserNotMembers.BeginUpdate();
                    this.tvUserMembers.BeginUpdate();
                }
                Database.FillUITable(Mekm3DataSet.UITables.nmModul);
                Database.FillUITable(Mekm3DataSet.UITables.Users);
                Database.FillUITable(Mekm3DataSet.UITables.UsersView);
                // The timestamp is taken before nmModulUser is filled, so a later incremental
                // fetch in SetModulChanged also covers rows written during this fill.
                LastNmModulUserUpdate = DateTime.Now;
                Database.FillUITable(Mekm3DataSet.UITables.nmModulUser);
				// With several modules selected, both trees get a tinted background to show that
				// they summarize more than one module.
				if (SelectedModulRows.ModulIDs.Count > 1)
					{
					this.BackColor = System.Drawing.Color.Moccasin;
					this.tvUserMembers.BackColor = System.Drawing.Color.FloralWhite;
					if (this.DisableAddSingleRights)
						tvUserNotMembers.BackColor = System.Drawing.SystemColors.ControlLight;
					else
						tvUserNotMembers.BackColor = System.Drawing.Color.FloralWhite;
					}
				else
					{
					this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
					this.tvUserMembers.BackColor = System.Drawing.SystemColors.Window;
					if (this.DisableAddSingleRights)
						tvUserNotMembers.BackColor = System.Drawing.SystemColors.ControlLight;
					else
						tvUserNotMembers.BackColor = System.Drawing.SystemColors.Window;
					}

				// States must be captured before LoadGroupsAndUsers clears the trees, and restored
				// only after AdjustSoftwareRightsInTrees has colored the nodes.
				SaveCurrentStatesLocal();

				// Both buttons start disabled and are enabled again only by the selection-changed
				// handlers.
				btnAdd.Enabled = false;
				btnRemove.Enabled = false;
				// With zero modules the trees are disabled but still loaded. No links are counted,
				// so every user lands in the non-members tree.
				if (SelectedModulRows.ModulIDs.Count == 0)
					{
                    if(this.BatteryMode)
                        lblSettings.Text = Translate("BatDrivingRights", "Batterie-Berechtigungen") + ":";
                    else
                        lblSettings.Text = Translate("DrivingRights", "Fahrberechtigungen") + ":";
					tvUserMembers.Enabled = false;
					tvUserNotMembers.Enabled = false;
					lblMembers.Enabled = false;
					lblNotMembers.Enabled = false;
					}
				else
					{
					if(this.BatteryMode)
						{
						if (SelectedModulRows.ModulIDs.Count == 1)
							lblSettings.Text = String.Format(Translate("BatDrivingRightsOfModul", "Batterieberechtigungen von Modul {0}"), (String)SelectedModulRows.FirstRow.Name) + ":";
						else
							lblSettings.Text = String.Format(Translate("BatDrivingRightsOfXModules", "Batterieberechtigungen über {0} Module"), SelectedModulRows.ModulIDs.Count) + ":";
						}
					else
						{
						if (SelectedModulRows.ModulIDs.Count == 1)
							lblSettings.Text = String.Format(Translate("DrivingRightsOfModul", "Fahrberechtigungen von Modul {0}"), (String)SelectedModulRows.FirstRow.Name) + ":";
						else
							lblSettings.Text = String.Format(Translate("DrivingRightsOfXModules", "Fahrberechtigungen über {0} Module"), SelectedModulRows.ModulIDs.Count) + ":";
						}
					tvUserMembers.Enabled = true;
					tvUserNotMembers.Enabled = true;
					lblMembers.Enabled = true;
					lblNotMembers.Enabled = true;
					}

				tvUserNotMembers.TreeViewNodeSorter = MyNodeSorter;
				tvUserMembers.TreeViewNodeSorter = MyNodeSorter;

				LoadGroupsAndUsers();
				
				// Nodes[0] always exists because LoadGroups with ScopesOnly adds the root node
				// first.
				tvUserNotMembers.Nodes[0].Expand();
				tvUserMembers.Nodes[0].Expand();

				tvUserNotMembers.Nodes[0].EnsureVisible();
				tvUserMembers.Nodes[0].EnsureVisible();

				AdjustSoftwareRightsInTrees();
				tvUserMembers.RestoreCurrentStates();
				tvUserNotMembers.RestoreCurrentStates();
				}
			finally
				{
				tvUserNotMembers.EndUpdate();
				tvUserMembers.EndUpdate();
				this.treeViewBeginUpdateRunning = false;
				Updating = false;
				}
			}
        /// <summary>
        /// Rebuilds only the trees from the tables already loaded, without refilling data or
        /// updating labels and colors. Other controls call it after rights change. Unlike
        /// RefreshData, it sets Updating without checking it first.
        /// </summary>
        public void ReLoadGroupsAndUsers()
            {
            Updating = true;
            try
                {
                if (this.treeViewBeginUpdateRunning)
                    Console.WriteLine("BeginUpdate Already Set!");
                else
                    {
                    this.treeViewBeginUpdateRunning = true;
                    this.tvUserNotMembers.BeginUpdate();
                    this.tvUserMembers.BeginUpdate();
                    }

                SaveCurrentStatesLocal();
                LoadGroupsAndUsers();
                AdjustSoftwareRightsInTrees();
                this.tvUserMembers.RestoreCurrentStates();
                this.tvUserNotMembers.RestoreCurrentStates();
                }
            finally
                {
                tvUserNotMembers.EndUpdate();
                tvUserMembers.EndUpdate();
                this.treeViewBeginUpdateRunning = false;
                Updating = false;
                }
            }



		/// <summary>
		/// Mutable counter stored as a dictionary value, so the count can be incremented in place
		/// without writing it back.
		/// </summary>
		public class MyInt
			{
			public int Value;
			public MyInt(int value)
				{
				this.Value = value;
				}
			}

		/// <summary>
		/// Counts, for each user, how many of the selected modules link to that user, then places
		/// the user accordingly. Example with 3 modules selected: a count of 3 goes to members
		/// normally, 0 goes to non-members, and 1 or 2 goes to both trees grayed as partial.
		/// </summary>
		private void LoadGroupsAndUsers()
			{
			Dictionary<Guid, MyInt> hTableCore = new Dictionary<Guid, MyInt>();
			foreach (Guid ModulID in SelectedModulRows.ModulIDs)
				{
				foreach (DataSetMekm3.nmModulUserRow nmModulUserRow in Database.dsMekm3.nmModulUser.Select("ModulID = '" + ModulID.ToString() + "'"))
					{
					MyInt myValue;
					if (hTableCore.TryGetValue(nmModulUserRow.UserID, out myValue))
						{
						myValue.Value++;
						}
					else
						{
						hTableCore.Add(nmModulUserRow.UserID, new MyInt(1));
						}
					}
				}
			Dictionary<Guid, TreeNode> UsersMembersGroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();
			Dictionary<Guid, TreeNode> UsersNotMembersGroupNodesQuickSearch = new Dictionary<Guid, TreeNode>();

            // Order matters: the first pass clears the tree and adds the root and scope nodes,
            // RemoveScopes then nulls out the scopes the user may not view, and the second pass
            // adds ordinary groups and skips those under nulled scopes.
            LoadGroups(this.tvUserNotMembers, UsersNotMembersGroupNodesQuickSearch, true);
            LoadGroups(this.tvUserMembers, UsersMembersGroupNodesQuickSearch, true);

            RemoveScopes(this.tvUserNotMembers.Nodes[0], UsersNotMembersGroupNodesQuickSearch);
            RemoveScopes(this.tvUserMembers.Nodes[0], UsersMembersGroupNodesQuickSearch);

            LoadGroups(this.tvUserNotMembers, UsersNotMembersGroupNodesQuickSearch, false);
            LoadGroups(this.tvUserMembers, UsersMembersGroupNodesQuickSearch, false);

			// Deleted rows are skipped, and only users of the type that matches the mode are
			// shown.
			foreach (DataSetMekm3.UsersRow UsersRow in Database.dsMekm3.Users)
				{
				if (UsersRow.IsDeleted)
					continue;
                if (this.BatteryMode)
                    {
                    if (UsersRow.UserType != (int)UserTypes.Battery)
                        continue;
                    }
                else
                    {
                    if (UsersRow.UserType != (int)UserTypes.User)
                        continue;
                    }
					
				// A user gets one node per non-deleted link, each placed under its linked group.
				DataSetMekm3.UserLinksRow[] UserLinksRows = Database.dsMekm3.UserLinks.Select("UserID='" + UsersRow.UserID.ToString() + "' AND Deleted='false'") as DataSetMekm3.UserLinksRow[];
				int Count = 0;
				MyInt myValue;
				if (hTableCore.TryGetValue(UsersRow.UserID, out myValue))
					{
					Count = myValue.Value;
					}
				if (Count == 0)
					{
					AddUserLink(UsersNotMembersGroupNodesQuickSearch, UsersRow, UserLinksRows, false);
					}
				else if (Count == SelectedModulRows.ModulIDs.Count)
					{
					AddUserLink(UsersMembersGroupNodesQuickSearch, UsersRow, UserLinksRows, false);
					}
				else
					{
					AddUserLink(UsersMembersGroupNodesQuickSearch, UsersRow, UserLinksRows, true);
					AddUserLink(UsersNotMembersGroupNodesQuickSearch, UsersRow, UserLinksRows, true);
					}
				}

			// The members tree is pruned first, so that the non-members pass can compare against
			// the already pruned members tree and gray groups that appear in both.
			RemoveEmptyGroups(this.tvUserMembers.Nodes[0].Nodes, null);
			RemoveEmptyGroups(this.tvUserNotMembers.Nodes[0].Nodes, this.tvUserMembers);
			}

		/// <summary>
		/// With ScopesOnly it clears the tree and adds the root (key "0:" plus the empty Guid, Tag
		/// Guid.Empty) and the scope nodes. Without it, it adds the ordinary groups into the same
		/// dictionary. A node whose parent is not yet in the dictionary goes under the root, and
		/// the final loop reparents it.
		/// </summary>
		private void LoadGroups(RwTreeViewExSave tv, Dictionary<Guid, TreeNode> GroupNodesQuickSearch, bool ScopesOnly)
			{
            TreeNode TreeNodeCurrentGroupNode, TreeNodeCurrentGroupNode2;
			if(ScopesOnly)
                {
				tv.Nodes.Clear();
                if(this.BatteryMode)
                    TreeNodeCurrentGroupNode = tv.Nodes.Add("0:" + Guid.Empty.ToString(), CommonTranslations.Batteries, MekmGuids.GuidBatteryGroupIcon.ToString(), MekmGuids.GuidBatteryGroupIcon.ToString());
                else
				    TreeNodeCurrentGroupNode = tv.Nodes.Add("0:" + Guid.Empty.ToString(), CommonTranslations.Users, MekmGuids.GuidUserGroupIcon.ToString(), MekmGuids.GuidUserGroupIcon.ToString());
				TreeNodeCurrentGroupNode.Tag = Guid.Empty;
				GroupNodesQuickSearch.Add(Guid.Empty, TreeNodeCurrentGroupNode);
				}
			foreach (DataSetMekm3.UserGroupsRow UserGroupsRow in Database.dsMekm3.UserGroups.Rows)
				{
				if(this.BatteryMode)
                    {
                    if (!UserGroupsRow.IsBatteryGroup)
                        continue;
                    }
                else
                    {
                    if (!UserGroupsRow.IsUserGroup)
                        continue;
                    }
					
				// TryGetValue can succeed with a null value when RemoveScopes has hidden that
				// parent scope.
				if (GroupNodesQuickSearch.TryGetValue(UserGroupsRow.Parent, out TreeNodeCurrentGroupNode) == false)
					{
					TreeNodeCurrentGroupNode = tv.Nodes[0];
					}
				if (ScopesOnly)
					{
                    if (!UserGroupsRow.IsScope)
                        continue;
					TreeNodeCurrentGroupNode2 = TreeNodeCurrentGroupNode.Nodes.Add("R:" + UserGroupsRow.GroupID.ToString(), UserGroupsRow.Name, UserGroupsRow.Icon.ToString(), UserGroupsRow.Icon.ToString());
					}
				else
					{
                    if (UserGroupsRow.IsScope)
                        continue;
					// A null parent means the parent scope is hidden. A null entry is recorded so
					// that the group's own children are skipped as well, and AddUserLink drops the
					// links to it.
					if (TreeNodeCurrentGroupNode == null)
						{
						GroupNodesQuickSearch.Add(UserGroupsRow.GroupID, null);
						continue;
						}
					// In service mode, outside battery mode, every group shows the generic group
					// icon instead of its own icon.
					if (ServiceMode.Active && !BatteryMode)
						TreeNodeCurrentGroupNode2 = TreeNodeCurrentGroupNode.Nodes.Add("G:" + UserGroupsRow.GroupID.ToString(), UserGroupsRow.Name, MekmGuids.GuidUserGroupIcon.ToString(), MekmGuids.GuidUserGroupIcon.ToString());
					else
						TreeNodeCurrentGroupNode2 = TreeNodeCurrentGroupNode.Nodes.Add("G:" + UserGroupsRow.GroupID.ToString(), UserGroupsRow.Name, UserGroupsRow.Icon.ToString(), UserGroupsRow.Icon.ToString());
					}
				TreeNodeCurrentGroupNode2.Tag = UserGroupsRow.GroupID;
				GroupNodesQuickSearch.Add(UserGroupsRow.GroupID, TreeNodeCurrentGroupNode2);
				}

			// Walks the root's children backwards because nodes are removed from that collection
			// during the loop. Each child whose group has a parent is moved under that parent,
			// unless walking up from the parent reaches the child itself, which would form a
			// cycle.
			for (int i = tv.Nodes[0].Nodes.Count - 1; i >= 0; i--)
				{
				TreeNode TreeNodeCurrent = tv.Nodes[0].Nodes[i];
				Guid GroupID = (Guid)TreeNodeCurrent.Tag;
				DataSetMekm3.UserGroupsRow myUserGroupsRow = Database.dsMekm3.UserGroups.FindByGroupID(GroupID);
				if (myUserGroupsRow != null
					&& myUserGroupsRow.Parent != Guid.Empty)
					{
					if (GroupNodesQuickSearch.TryGetValue(myUserGroupsRow.Parent, out TreeNodeCurrentGroupNode))
						{
						bool circular = false;
						TreeNode TreeNodeTemp = TreeNodeCurrentGroupNode;
						while (TreeNodeTemp != null)
							{
							if (TreeNodeTemp == TreeNodeCurrent)
								{
								// Zirkelbezug
								circular = true;
								break;
								}
							TreeNodeTemp = TreeNodeTemp.Parent;
							}
						if (!circular)
							{
							TreeNodeCurrent.Remove();
							// If the parent entry is null (hidden scope), the walk finds no cycle,
							// the node is removed, and the ?. skips re-adding it, so the node
							// disappears.
							TreeNodeCurrentGroupNode?.Nodes.Add(TreeNodeCurrent);
							}
						}
					else if (!(this.actualSoftwareUser == null
						|| this.actualSoftwareUser.IsAdmin
						|| this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersView)))
						{
						TreeNodeCurrent.Remove();
						}
					}
				}
			}

        /// <summary>
        /// Recurses into children first, backwards because of removals. A root or scope the user
        /// may not view is set to null in the dictionary, which hides its groups and links. Only an
        /// empty scope node is removed; the root and scopes that still hold visible child scopes
        /// stay in the tree.
        /// </summary>
        private void RemoveScopes(TreeNode node, Dictionary<Guid, TreeNode> GroupNodesQuickSearch)
            {
            switch(node.Name[0])
                {
                case '0':
                case 'R':
                    for (int i = node.Nodes.Count - 1; i >= 0; i--)
                        {
                        this.RemoveScopes(node.Nodes[i], GroupNodesQuickSearch);
                        }
                    if (this.actualSoftwareUser != null && this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersView, (Guid)node.Tag) == false)
                        {
                        if(node.Nodes.Count == 0 && node.Name[0] == 'R')
                            node.Remove();
                        GroupNodesQuickSearch[(Guid)node.Tag] = null;
                        }
                    break;
                }
            }

		/// <summary>
		/// Flips the name order in the user settings and rebuilds the trees, so that node texts use
		/// the other order.
		/// </summary>
		private void btnToggleFirstLastName_Click(object sender, EventArgs e)
			{
			MekmUserSettings.UserSettings.frmModules_LastnameFirstname = !MekmUserSettings.UserSettings.frmModules_LastnameFirstname;
			this.RefreshDataInternal(this.actualSoftwareUser, false);
			}

		/// <summary>
		/// Adds one node per link under that link's group node, or under the root when the group is
		/// unknown. A null entry (hidden scope or root) skips the link. The icon key is the user
		/// icon wrapped with prefix and postfix letters, e.g. a valid garage master user with 2
		/// links gets icon + "MWL".
		/// </summary>
		private void AddUserLink(Dictionary<Guid, TreeNode> hTable, DataSetMekm3.UsersRow userRow, DataSetMekm3.UserLinksRow[] linkRows, bool gray)
			{
			foreach (DataSetMekm3.UserLinksRow userlinkrow in linkRows)
				{
				String Prefix = "";
				String Postfix = "";
				TreeNode li;

				if (hTable.ContainsKey(userlinkrow.UserGroup))
					{
					li = hTable[userlinkrow.UserGroup];
					}
				else
					{
					// The root key is always present because LoadGroups adds it, though
					// RemoveScopes may have set it to null.
					li = hTable[System.Guid.Empty];
					}

				if (li != null)
					{
					if (userRow.IsValid)
						{
						Prefix = "";
						}
					else
						{
						Prefix = "X";
						}
					if (linkRows.Length > 1)
						{
						if (userRow.IsGarage)
							if (userRow.IsMaster)
								{
								Postfix = "MWL";
								}
							else
								{
								Postfix = "WL";
								}
						else
							{
							if (userRow.IsMaster)
								{
								Postfix = "ML";
								}
							else
								{
								Postfix = "L";
								}
							}
						}
					else
						{
						if (userRow.IsGarage)
							{
							if (userRow.IsMaster)
								{
								Postfix = "MW";
								}
							else
								{
								Postfix = "W";
								}
							}
						else
							{
							if (userRow.IsMaster)
								{
								Postfix = "M";
								}
							else
								{
								Postfix = "";
								}
							}
						}
					TreeNode result;
					String su;
					if (ServiceMode.Active && !this.BatteryMode)
						su = Prefix + MekmGuids.GuidUserIcon.ToString() + Postfix;
					else
						su = Prefix + userRow.Icon.ToString() + Postfix;

					if (MekmUserSettings.UserSettings.frmModules_LastnameFirstname)
						result = li.Nodes.Add("L:" + userlinkrow.UserLinkID.ToString(), userRow.XLastNameFirstName, su, su);
					else
						result = li.Nodes.Add("L:" + userlinkrow.UserLinkID.ToString(), userRow.XFirstNameLastName, su, su);
					// Tag holds the user id, not the link id, so CollectUserIds can merge the
					// several nodes of one user.
					result.Tag = userlinkrow.UserID;

					// The parent is expanded so that the partial entry is visible, then the node
					// and its ancestors are grayed.
					if (gray)
						{
						if (!li.IsExpanded)
							{
							li.Expand();
							}
						}
					if (gray)
						{
						GrayTreeNodeAndParents(result);
						}
					}
				}
			}

		/// <summary>
		/// Walks upward and stops at the first node already grayed, since its ancestors were grayed
		/// earlier. A red node becomes light red, so it keeps its not-movable mark.
		/// </summary>
		private void GrayTreeNodeAndParents(TreeNode node)
			{
			if (node == null)
				return;
			if (node.ForeColor == System.Drawing.SystemColors.GrayText
				|| node.ForeColor == LightRedNode)
				{
				return;
				}
			else if (node.ForeColor == RedNode)
				{
				node.ForeColor = LightRedNode;
				}
			else
				{
				node.ForeColor = System.Drawing.SystemColors.GrayText;
				}
			
			GrayTreeNodeAndParents(node.Parent);
			}

		private void UnGrayTreeNodeAndParents(TreeNode node)
			{
			if (node == null)
				return;
			if (node.ForeColor == System.Drawing.SystemColors.WindowText
				|| node.ForeColor == RedNode)
				{
				return;
				}
			else if(node.ForeColor == LightRedNode)
				{
				node.ForeColor = RedNode;
				}
			else
				{
				node.ForeColor = System.Drawing.SystemColors.WindowText;
				}

			if (node.Parent != null)
				{
				foreach (TreeNode treeNode in node.Parent.Nodes)
					{
					if (treeNode.ForeColor == System.Drawing.SystemColors.GrayText
						|| treeNode.ForeColor == LightRedNode)
						{
						return;
						}
					}
				}
			UnGrayTreeNodeAndParents(node.Parent);
			}

		/// <summary>
		/// Post-order: children are pruned first, so a group holding only empty subgroups becomes
		/// empty itself and is removed. When Other is given, a group that is non-empty in both
		/// trees is grayed and expanded in both. The match works because both trees use the same
		/// name keys built from group ids.
		/// </summary>
		private void RemoveEmptyGroups(TreeNodeCollection nodes, TreeView Other)
			{
			for (int i = nodes.Count - 1; i >= 0; i--)
				{
				TreeNode TreeNodeCurrent = nodes[i];
				if (TreeNodeCurrent.Name.StartsWith("G:") ||
					TreeNodeCurrent.Name.StartsWith("R:"))
					{
					RemoveEmptyGroups(TreeNodeCurrent.Nodes, Other);
					if (TreeNodeCurrent.Nodes.Count == 0)
						{
						TreeNodeCurrent.Remove();
						}
					else if (Other != null)
						{
						TreeNode[] NodeFound = Other.Nodes.Find(TreeNodeCurrent.Name, true);

						if (NodeFound.Length > 0 && NodeFound[0].Nodes.Count > 0)
							{
							if (TreeNodeCurrent.ForeColor == RedNode)
								TreeNodeCurrent.ForeColor = LightRedNode;
							else
								TreeNodeCurrent.ForeColor = System.Drawing.SystemColors.GrayText;

							if (NodeFound[0].ForeColor == RedNode)
								NodeFound[0].ForeColor = LightRedNode;
							else
								NodeFound[0].ForeColor = System.Drawing.SystemColors.GrayText;
							TreeNodeCurrent.Expand();
							NodeFound[0].Expand();
							}
						}
					}
				}
			}

		#region SecurityCheck
		/// <summary>
		/// Returns true without asking when zero or one module is selected. Otherwise it asks for
		/// OK/Cancel with the module count, and Cancel returns false.
		/// </summary>
		private bool SecurityCheck()
            {
            if (this.SelectedModulRows == null || this.SelectedModulRows.ModulIDs.Count <= 1)
                return true;
            if (this.BatteryMode == false)
                {
                if (MessageBox.Show(this, String.Format(Translate("SecurityCheck", "Sollen die Fahrberechtigungen\nfür {0} Module verändert werden?"), SelectedModulRows.ModulIDs.Count), "Mobile Easykey Manager", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                    return true;
                    }
                }
            else
                {
                if (MessageBox.Show(this, String.Format(Translate("BatSecurityCheck", "Sollen die Berechtigungen\nfür {0} Batterien verändert werden?"), SelectedModulRows.ModulIDs.Count), "Mobile Easykey Manager", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                    return true;
                    }
                }
            return false;
            }
		#endregion

		#region Nodes hinzufügen und entfernen

		/// <summary>
		/// A selected group stands for every user link below it, so the recursion collects all user
		/// ids in that subtree; the HashSet merges users who appear under several groups.
		/// </summary>
		private void CollectUserIds(TreeNode node, HashSet<Guid> ids)
			{
			if (node.Name.StartsWith("L:"))
				{
				ids.Add((Guid)node.Tag);
				}
			else
				{
				foreach (TreeNode child in node.Nodes)
					CollectUserIds(child, ids);
				}
			}

		private HashSet<Guid> GetSelectedUserIDs(List<MWTreeNodeWrapper> NodesList)
			{
			HashSet<Guid> ids = new HashSet<Guid>();

			foreach (MWTreeNodeWrapper MWTreeNodeWrapper in NodesList)
				CollectUserIds(MWTreeNodeWrapper.Node as TreeNode, ids);

			return ids;
			}

		/// <summary>
		/// The confirmation is asked before the empty-list check. After the progress call, the
		/// new-unconfigured flags are cleared on the module selection and on every affected user
		/// row found.
		/// </summary>
		private void DoAddNode_Click_Drop(List<MWTreeNodeWrapper> NodesList)
			{
			if (!SecurityCheck())
				return;
			if (NodesList.Count == 0)
				return;
			try
				{
				frmMain.FrmMainInstance.Cursor = Cursors.WaitCursor;

				HashSet<Guid> ids = GetSelectedUserIDs(NodesList);

				// Step is disposed as soon as the progress call returns, because it is declared in
				// the using statement.
				using (Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.TsAdd, MekmDt.Tables.Unknown))
					frmRightsProgress.AddUserModul(this, Database, Step, ids, SelectedModulRows.ModulIDs);
				if (ids.Count > 0)
					{
					SelectedModulRows.NewUnconfigured = CheckState.Unchecked;
					foreach (Guid id in ids)
						{
						DataSetMekm3.UsersRow UsersRow = Mekm3Sql.Database.dsMekm3.Users.FindByUserID(id);
						if(UsersRow != null)
							UsersRow.NewUnconfigured = false;
						}
					}
				
				SetModulChanged();

				// Raised only on the add path; the remove path does not raise it.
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
		/// Adds the users selected in the non-members tree.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
			{
			List<MWTreeNodeWrapper> NodesList = new List<MWTreeNodeWrapper>();
			foreach (MWTreeNodeWrapper MWTreeNodeWrapper in this.tvUserNotMembers.SelNodes.Values)
				{
				NodesList.Add(MWTreeNodeWrapper);
				}
			DoAddNode_Click_Drop(NodesList);
			}

		/// <summary>
		/// After removal, every active ctrlModulRights, this one included, rebuilds its trees
		/// before SetModulChanged refetches and notifies.
		/// </summary>
		private void DoRemoveNode_Click_Drop(List<MWTreeNodeWrapper> NodesList)
			{
			if (!SecurityCheck())
				return;
			if (NodesList.Count == 0)
				return;
			try
				{
				frmMain.FrmMainInstance.Cursor = Cursors.WaitCursor;

				using (Step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.TsRemove, MekmDt.Tables.Unknown))
					frmRightsProgress.RemoveUserModul(this, Database, Step, GetSelectedUserIDs(NodesList), SelectedModulRows.ModulIDs);
				foreach (KeyValuePair<InitTrans, DateTime> Control in InitTransModul.ActiveInitTransControls)
					{
					if (Control.Key is ctrlModulRights)
                        {
                        ((ctrlModulRights)Control.Key).ReLoadGroupsAndUsers() ;
                        }
                    }
				SetModulChanged();
				}
			finally
				{
				frmMain.FrmMainInstance.Cursor = Cursors.Default;
				}
			}


		/// <summary>
		/// Removes the users selected in the members tree.
		/// </summary>
		private void btnRemove_Click(object sender, EventArgs e)
			{
			List<MWTreeNodeWrapper> NodesList = new List<MWTreeNodeWrapper>();
			foreach (MWTreeNodeWrapper MWTreeNodeWrapper in this.tvUserMembers.SelNodes.Values)
				{
				NodesList.Add(MWTreeNodeWrapper);
				}
				
			DoRemoveNode_Click_Drop(NodesList);
			}
		#endregion

		/// <summary>
		/// Fetches nmModulUser rows changed since the previous timestamp; if any arrive, the trees
		/// are refreshed (unless a refresh is already running) and module changes are flagged.
		/// Modules of the current session marked dirty add another flag, and all flags are sent in
		/// one notify call.
		/// </summary>
		internal void SetModulChanged()
		{
			SetChanged(false, false);
			DateTime NmModulUserUpdateOld = LastNmModulUserUpdate;
			LastNmModulUserUpdate = DateTime.Now;
			List<MekmTableChangeFlags> MekmNotify = new List<MekmTableChangeFlags>();
			MekmNotify.Add(MekmTableChangeFlags.ConstNmModulUserGetChanges);
			if (Database.FillUITable(Mekm3DataSet.UITables.nmModulUser, NmModulUserUpdateOld))
			{
				RefreshData();
				MekmNotify.Add(MekmTableChangeFlags.ConstModulGetChanges);
			}
			if (Database.DxCenterView.taDxModulesStateProg.SetDirtyBySession(this.SelectedSession.SessionID) > 0)
				{
				MekmNotify.Add(MekmTableChangeFlags.ConstDfModGetChanges);
				}
				Database.MekmNotifyClient.SetNotify(MekmNotify);
		}

		#region xxx_DragStart

		/// <summary>
		/// Default cursors are turned off so that the bitmap cursors set in the drag handlers stay
		/// visible.
		/// </summary>
		private void tv_GiveFeedback(object sender, GiveFeedbackEventArgs e)
			{
			e.UseDefaultCursors = false;
			}

		/// <summary>
		/// Cancels the drag when editing is off, when dragging out of the non-members tree while
		/// single rights are blocked, or when any dragged node is red or light red. An unselected
		/// item is dragged alone; otherwise the whole selection is dragged.
		/// </summary>
		private void tv_ItemDragStart(object sender, ItemDragStartEventArgs e)
			{
			if (!isEditEnabled)
				{
				e.Cancel = true;
				return;
				}
			RwTreeViewExSave tvClicked = (RwTreeViewExSave)sender;
			if (this.DisableAddSingleRights && tvClicked == this.tvUserNotMembers)
				{
				e.Cancel = true;
				return;
				}
			List<MWTreeNodeWrapper> NodesList = new List<MWTreeNodeWrapper>();
			if (!tvClicked.IsTreeNodeSelected(e.Item as TreeNode))
				{
				MWTreeNodeWrapper MWTreeNodeWrapper = tvClicked.GetSelectedMWTreeNodeWrapper(e.Item as TreeNode);
				if (MWTreeNodeWrapper != null)
					{
					if (MWTreeNodeWrapper.ForeColor == RedNode
						|| MWTreeNodeWrapper.ForeColor == LightRedNode)
						{
						e.Cancel = true;
						return;
						}
					NodesList.Add(MWTreeNodeWrapper);
					}
				else
					{

					TreeNode TreeNodeQuickDropTempNode = e.Item as TreeNode;
					if (TreeNodeQuickDropTempNode == null
						|| TreeNodeQuickDropTempNode.ForeColor == RedNode
						|| TreeNodeQuickDropTempNode.ForeColor == LightRedNode)
						{
						e.Cancel = true;
						return;
						}
					NodesList.Add(new MWControlSuite.MWTreeNodeWrapper(TreeNodeQuickDropTempNode));
					}
				}
			else
				{
				foreach (MWTreeNodeWrapper MWTreeNodeWrapper in tvClicked.SelNodes.Values)
					{
					if (MWTreeNodeWrapper.ForeColor == RedNode
						|| MWTreeNodeWrapper.ForeColor == LightRedNode)
						{
						e.Cancel = true;
						return;
						}
					NodesList.Add(MWTreeNodeWrapper);
					}
				}
			ctrlModulRights.dragBitmapCursor = tvClicked.CreateDragCursor(NodesList);
			}
		#endregion

		#region xxx_DropDrop
		/// <summary>
		/// Finds the source tree from either a single TreeNode or an ArrayList of wrappers, using
		/// the first entry. Any other data returns null, so drags from outside the control are
		/// rejected.
		/// </summary>
		private TreeView GetDragSourceTreeView(DragEventArgs e)
			{
			TreeNode TreeNodeSelected = null;
			if (e.Data.GetDataPresent(typeof(TreeNode)))
				{
				TreeNodeSelected = e.Data.GetData(typeof(TreeNode)) as TreeNode;
				}
			else if (e.Data.GetDataPresent(typeof(ArrayList)))
				{
				ArrayList al = e.Data.GetData(typeof(ArrayList)) as ArrayList;
				foreach (object test in al)
					{
					TreeNodeSelected = ((MWTreeNodeWrapper)test).Node as TreeNode;
					break;
					}
				}
			if (TreeNodeSelected == null)
				return null;
			return (TreeNodeSelected.TreeView);
			}

		/// <summary>
		/// Only a move across to the other tree is allowed; dropping back onto the source tree
		/// shows the disallow cursor.
		/// </summary>
		private void tv_DragOver(object sender, DragEventArgs e)
			{
			TreeView tvSource = GetDragSourceTreeView(e);
			TreeView tvTarget = (TreeView)sender;

			if ((tvSource != this.tvUserMembers) && (tvSource != this.tvUserNotMembers))
				{
				e.Effect = DragDropEffects.None;
				return;
				}

			if (tvSource == tvTarget)
				{
				e.Effect = DragDropEffects.None;
				if (ctrlModulRights.dragBitmapCursor != null)
					tvTarget.Cursor = ctrlModulRights.dragBitmapCursor.DisallowCursor;
				}
			else
				{
				e.Effect = DragDropEffects.Move;
				if (ctrlModulRights.dragBitmapCursor != null)
					tvTarget.Cursor = ctrlModulRights.dragBitmapCursor.DefaultCursor;
				}
			}

		/// <summary>
		/// The panel between the trees never accepts a drop; it only shows the disallow cursor
		/// while one of the trees is being dragged from.
		/// </summary>
		private void tableLayoutPanel3_DragOver(object sender, DragEventArgs e)
			{
			e.Effect = DragDropEffects.None;
			TreeView tvSource = GetDragSourceTreeView(e);
			if ((tvSource == this.tvUserMembers) || (tvSource == this.tvUserNotMembers))
				{
				this.Cursor = ctrlModulRights.dragBitmapCursor.DisallowCursor;
				}
			}


		private void tv_DragLeave(object sender, EventArgs e)
			{
			TreeView tvTarget = (TreeView)sender;
			tvTarget.Cursor = Cursors.Default;
			}

		private void tableLayoutPanel3_DragLeave(object sender, EventArgs e)
			{
			this.Cursor = Cursors.Default;
			}


		private void tv_DragEnter(object sender, DragEventArgs e)
			{
			TreeView tvSource = GetDragSourceTreeView(e);
			TreeView tvTarget = (TreeView)sender;

			if ((tvSource != this.tvUserMembers) && (tvSource != this.tvUserNotMembers))
				{
				e.Effect = DragDropEffects.None;
				return;
				}

			if (tvSource == tvTarget)
				{
				e.Effect = DragDropEffects.None;
				if (ctrlModulRights.dragBitmapCursor != null)
					tvTarget.Cursor = ctrlModulRights.dragBitmapCursor.DisallowCursor;
				}
			else
				{
				e.Effect = DragDropEffects.Move;
				if (ctrlModulRights.dragBitmapCursor != null)
					tvTarget.Cursor = ctrlModulRights.dragBitmapCursor.DefaultCursor;
				}
			}




		/// <summary>
		/// Only resets the cursors and clears the shared drag cursor; the rights change itself runs
		/// from MultiDragComplete.
		/// </summary>
		private void tv_DragDrop(object sender, DragEventArgs e)
			{
			TreeView tvSource = GetDragSourceTreeView(e);
			TreeView tvTarget = (TreeView)sender;

			tvUserMembers.Cursor = Cursors.Default;
			tvUserNotMembers.Cursor = Cursors.Default;
			this.Cursor = Cursors.Default;

			ctrlModulRights.dragBitmapCursor = null;

			if ((tvSource == tvTarget) ||
				((tvSource != this.tvUserMembers) && (tvSource != this.tvUserNotMembers)))
				{
				e.Effect = DragDropEffects.None;
				return;
				}
			}


		private void tableLayoutPanel3_DragDrop(object sender, DragEventArgs e)
			{
			tvUserMembers.Cursor = Cursors.Default;
			tvUserNotMembers.Cursor = Cursors.Default;
			this.Cursor = Cursors.Default;
			ctrlModulRights.dragBitmapCursor = null;
			}


		/// <summary>
		/// Every single-node completion is canceled; only MultiDragComplete leads to a rights
		/// change.
		/// </summary>
		private void tv_DragComplete(object sender, MWControlSuite.RWDragCompleteEventArgs e)
			{
			e.Cancel = true;
			}
		
		/// <summary>
		/// The sender is the drop target: dropping onto the members tree adds, and dropping onto
		/// the other tree removes.
		/// </summary>
		private void tv_MultiDragComplete(object sender, MWControlSuite.RWMultiDragCompleteEventArgs e)
			{
			if ((RwTreeViewExSave)sender == this.tvUserMembers)
				{
				DoAddNode_Click_Drop(e.SourceNodes);
				}
			else
				{
				DoRemoveNode_Click_Drop(e.SourceNodes);
				}
			}

		/// <summary>
		/// Compares the two lists as sets by count and containment; e.g. {A,B} and {B,A} are equal.
		/// </summary>
		private bool ActualScopesEqual()
			{
			if (SelectedModulRows.Scopes.Count != actualScopes.Count)
				return false;
			foreach (Guid scope in SelectedModulRows.Scopes)
				{
				if (actualScopes.Contains(scope) == false)
					return false;
				}
			return true;
			}

		/// <summary>
		/// Skips the work when the user and the scopes are unchanged. A null or admin user may
		/// always edit. The global read-only setting overrides everything else. Disabling also
		/// disables the buttons, but enabling leaves them to the selection handlers.
		/// </summary>
		private void SetSoftwareRights(SoftwareUser softwareUser)
			{
			if (!Activated)
				{
				return;
				}
			if (actualSoftwareUser == softwareUser && ActualScopesEqual())
				return;
			actualSoftwareUser = softwareUser;
			actualScopes.Clear();
			actualScopes.AddRange(SelectedModulRows.Scopes);

			if (softwareUser == null || softwareUser.IsAdmin)
				{
				mayEditDrivingRights = true;
				}
			else
				{
				mayEditDrivingRights = softwareUser.HasScopeRightForAllScopes(RightName, SelectedModulRows.Scopes);
				}
			if (!mayEditDrivingRights
				||
				MekmGlobalSettings.GlobalSettings.ctrlModulRights_ReadOnly)
				{
				isEditEnabled = false;
				picWriteProtected.Visible = true;
				btnAdd.Enabled = false;
				btnRemove.Enabled = false;
				}
			else
				{
				isEditEnabled = true;
				picWriteProtected.Visible = false;
				}
			}

		#region xxx_SetRedAndAdjustSoftwareRights
		/// <summary>
		/// Admins and a null user see no red marks. Every other user's right on the root
		/// (Guid.Empty) is the starting point for the recursive check.
		/// </summary>
		private void AdjustSoftwareRightsInTrees()
			{
			if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
				{
				return;
				}
			AdjustSubNodes(tvUserMembers, tvUserMembers.Nodes[0], (this.actualSoftwareUser == null || this.actualSoftwareUser.HasScopeRightForAllScopes(RightName, Guid.Empty)));
			AdjustSubNodes(tvUserNotMembers, tvUserNotMembers.Nodes[0], (this.actualSoftwareUser == null || this.actualSoftwareUser.HasScopeRightForAllScopes(RightName, Guid.Empty)));
			}

		/// <summary>
		/// Scope nodes ("R") recheck the right for their own scope, while the root and groups
		/// inherit the right of their parent. Leaf nodes turn red when there is no right. Example:
		/// a right on the root but not on scope S makes S and everything under it red.
		/// </summary>
		private void AdjustSubNodes(RwTreeViewExSave Tree, TreeNode groupnode, bool hasRight)
			{
			if (!hasRight)
				{
				this.SetNotMovableColor(Tree, groupnode);
				}

			foreach (TreeNode node in groupnode.Nodes)
				{
				switch (node.Name[0])
					{
				case '0':
					this.AdjustSubNodes(Tree, node, hasRight);
					break;
				case 'R':
					this.AdjustSubNodes(Tree, node, (this.actualSoftwareUser == null || this.actualSoftwareUser.HasScopeRightForAllScopes(RightName, (Guid)node.Tag)));
					break;
				case 'G':
					this.AdjustSubNodes(Tree, node, hasRight);
					break;
				default:
					if (!hasRight)
						this.SetNotMovableColor(Tree, node);
					break;
					}
				}
			}

		/// <summary>
		/// A grayed node becomes light red and any other node becomes red, so the partial marking
		/// is kept.
		/// </summary>
		private void SetNotMovableColor(RwTreeViewExSave Tree, TreeNode node)
			{
			if (node.ForeColor == System.Drawing.SystemColors.GrayText
				|| node.ForeColor == LightRedNode)
				{
				Tree.ChangeForeColor(node, LightRedNode);
				}
			else
				{
				Tree.ChangeForeColor(node, RedNode);
				}
			}
		#endregion xxx_SetRedAndAdjustSoftwareRights
		#endregion xxx_DropDrop

		/// <summary>
		/// Add is enabled only when editing is allowed, something is selected, and no selected node
		/// is red or light red.
		/// </summary>
		private void tvUserNotMembers_AfterSelNodeChanged(object sender, MWControlSuite.MWPropertyEventArgs e)
			{
			if (this.DisableAddSingleRights)
				{
				this.btnAdd.Enabled = false;
				return;
				}
			btnAdd.Enabled = isEditEnabled && (this.tvUserNotMembers.SelNodes.Count > 0);
			foreach (MWTreeNodeWrapper MWTreeNodeWrapper in this.tvUserNotMembers.SelNodes.Values)
				{
				if (MWTreeNodeWrapper.ForeColor == RedNode
					|| MWTreeNodeWrapper.ForeColor == LightRedNode)
					{
					btnAdd.Enabled = false;
					return;
					}
				}
			}

		/// <summary>
		/// Same rule as for the non-members tree, applied to the Remove button.
		/// </summary>
		private void tvUserMembers_AfterSelNodeChanged(object sender, MWControlSuite.MWPropertyEventArgs e)
			{
			btnRemove.Enabled = isEditEnabled && (this.tvUserMembers.SelNodes.Count > 0);
			foreach (MWTreeNodeWrapper MWTreeNodeWrapper in this.tvUserMembers.SelNodes.Values)
				{
				if (MWTreeNodeWrapper.ForeColor == RedNode
					|| MWTreeNodeWrapper.ForeColor == LightRedNode)
					{
					btnRemove.Enabled = false;
					return;
					}
				}
			}

        /// <summary>
        /// Opens the dialog for the current modules. On OK, it reloads every open rights control of
        /// both kinds, then refetches and notifies; the previous cursor is restored in finally.
        /// </summary>
        private void btnShowRedundant_Click(object sender, EventArgs e)
        {
            using (var frm = new frmRedundantDrivingRights())
            {
                if (frm.ShowDialogByModuls(this, this.Database, this.SelectedModulRows) == DialogResult.OK)
                {
                    Cursor SaveCursor = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        foreach (KeyValuePair<InitTrans, DateTime> Control in InitTransModul.ActiveInitTransControls)
                        {
                            if (Control.Key is ctrlModulRights)
                            {
                                ((ctrlModulRights)Control.Key).ReLoadGroupsAndUsers();
                            }
                            else if (Control.Key is ctrlUserRights)
                            {
                                ((ctrlUserRights)Control.Key).ReLoadGroupsAndModules();
                            }
                        }
                        SetModulChanged();
                    }
                    finally
                    {
                        Cursor.Current = SaveCursor;
                    }
                }
            }
        }

    }
}
