using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;
using MekmSession;
using MEKM3;
using NorbeVex;


namespace MEKM3
{
    /// <summary>
    /// Shift model and holiday list management
    /// </summary>
    public partial class ctrlMainTreeShifts : InitTrans //UserControl
    {
        private System.ComponentModel.IContainer components;
        private IxleRia.SolreLin.RwToolStrip toolStripProfiles;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private IxleRia.RwTreeViews.RwTreeViewEx tvShiftModels;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuCopySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnCopySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private System.Windows.Forms.ToolStripMenuItem mnuMove;
        private System.Windows.Forms.ToolStripMenuItem mnuAddShiftModel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuAddHolidayList;
        private System.Windows.Forms.ToolStripButton btnAddHolidayList;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnSearchPrev;
        private System.Windows.Forms.ToolStripButton btnSearchNext;
        private System.Windows.Forms.ToolStripButton btnSearchExit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component-Designer-Stuff

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlMainTreeShifts));
            contextMenu = new System.Windows.Forms.ContextMenuStrip(components);
            mnuAddShiftModel = new System.Windows.Forms.ToolStripMenuItem();
            mnuAddHolidayList = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparatorAdd = new System.Windows.Forms.ToolStripSeparator();
            mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparatorDelete = new System.Windows.Forms.ToolStripSeparator();
            mnuMove = new System.Windows.Forms.ToolStripMenuItem();
            mnuCopySettings = new System.Windows.Forms.ToolStripMenuItem();
            tmrRefreshNeededBlink = new System.Windows.Forms.Timer(components);
            tvShiftModels = new IxleRia.RwTreeViews.RwTreeViewEx();
            toolStripProfiles = new IxleRia.SolreLin.RwToolStrip();
            btnAdd = new System.Windows.Forms.ToolStripButton();
            btnAddHolidayList = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            btnCopySettings = new System.Windows.Forms.ToolStripButton();
            btnSearch = new System.Windows.Forms.ToolStripButton();
            btnSearchPrev = new System.Windows.Forms.ToolStripButton();
            btnSearchNext = new System.Windows.Forms.ToolStripButton();
            btnSearchExit = new System.Windows.Forms.ToolStripButton();
            panel1 = new System.Windows.Forms.Panel();
            contextMenu.SuspendLayout();
            toolStripProfiles.SuspendLayout();
            SuspendLayout();
            // 
            // contextMenu
            // 
            contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuAddShiftModel,
            mnuAddHolidayList,
            toolStripSeparatorAdd,
            mnuDelete,
            toolStripSeparatorDelete,
            mnuMove,
            mnuCopySettings});
            contextMenu.Name = "contextMenu";
            contextMenu.Size = new System.Drawing.Size(222, 126);
            contextMenu.Opening += new System.ComponentModel.CancelEventHandler(contextMenu_Opening);
            // 
            // mnuAddShiftModel
            // 
            mnuAddShiftModel.Name = "mnuAddShiftModel";
            mnuAddShiftModel.Size = new System.Drawing.Size(221, 22);
            mnuAddShiftModel.Text = "~Schichtmodell hinzufügen";
            mnuAddShiftModel.Click += new System.EventHandler(this.btnNewShiftModel_Click);
            // 
            // mnuAddHolidayList
            // 
            mnuAddHolidayList.Name = "mnuAddHolidayList";
            mnuAddHolidayList.Size = new System.Drawing.Size(221, 22);
            mnuAddHolidayList.Text = "~Feiertagsliste hinzufügen";
            mnuAddHolidayList.Click += new System.EventHandler(this.btnNewHolidayList_Click);
            // 
            // toolStripSeparatorAdd
            // 
            toolStripSeparatorAdd.Name = "toolStripSeparatorAdd";
            toolStripSeparatorAdd.Size = new System.Drawing.Size(218, 6);
            // 
            // mnuDelete
            // 
            mnuDelete.Name = "mnuDelete";
            mnuDelete.Size = new System.Drawing.Size(221, 22);
            mnuDelete.Text = "~Element löschen";
            mnuDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparatorDelete
            // 
            toolStripSeparatorDelete.Name = "toolStripSeparatorDelete";
            toolStripSeparatorDelete.Size = new System.Drawing.Size(218, 6);
            // 
            // mnuMove
            // 
            mnuMove.Name = "mnuMove";
            mnuMove.Size = new System.Drawing.Size(221, 22);
            mnuMove.Text = "~Verschieben";
            mnuMove.DropDownOpening += new System.EventHandler(newMnuItem_DropDownOpening);
            // 
            // mnuCopySettings
            // 
            mnuCopySettings.Name = "mnuCopySettings";
            mnuCopySettings.Size = new System.Drawing.Size(221, 22);
            mnuCopySettings.Text = "~Kopieren";
            mnuCopySettings.DropDownOpening += new System.EventHandler(newMnuItem_DropDownOpening);
            mnuCopySettings.Click += new System.EventHandler(this.btnCopySettings_Click);
            // 
            // tmrRefreshNeededBlink
            // 
            tmrRefreshNeededBlink.Interval = 500;
            tmrRefreshNeededBlink.Tick += new System.EventHandler(tmrRefreshNeededBlink_Tick);
            // 
            // tvShiftModels
            // 
            tvShiftModels.AllowDrag = MWControlSuite.DragDropMode.Move;
            tvShiftModels.AllowDrop = true;
            tvShiftModels.AllowDropFiles = false;
            tvShiftModels.AllowKeyASelectAll = false;
            tvShiftModels.AllowKeyEscapeDeselectAll = false;
            tvShiftModels.AllowKeyF2LabelEditing = false;
            tvShiftModels.AllowNoSelNode = false;
            tvShiftModels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tvShiftModels.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvShiftModels.CheckedNodes")));
            tvShiftModels.ContextMenuStrip = contextMenu;
            tvShiftModels.Cursor = System.Windows.Forms.Cursors.Default;
            tvShiftModels.Dock = System.Windows.Forms.DockStyle.Fill;
            tvShiftModels.DragAndDropAllowDropBetweenNodes = false;
            tvShiftModels.DragAndDropGuideBleedBottomRightToEdge = false;
            tvShiftModels.DragAndDropGuideBleedMiddleRightToEdge = false;
            tvShiftModels.DragAndDropGuideBleedNoneRightToEdge = false;
            tvShiftModels.DragAndDropGuideBleedTopRightToEdge = false;
            tvShiftModels.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            tvShiftModels.DropInFreeSpace = true;
            tvShiftModels.ExtendedTemporaryMarkingImage = false;
            tvShiftModels.FullRowSelect = true;
            tvShiftModels.HideSelection = false;
            tvShiftModels.Location = new System.Drawing.Point(0, 27);
            tvShiftModels.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
            tvShiftModels.MultiSelect = MWControlSuite.TreeViewMultiSelect.MultiSameBranchAndLevel;
            tvShiftModels.Name = "tvShiftModels";
            tvShiftModels.ReadOnly = false;
            tvShiftModels.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            tvShiftModels.Size = new System.Drawing.Size(284, 497);
            tvShiftModels.TabIndex = 3;
            tvShiftModels.BeforeSelNodeChanged += new MWControlSuite.MWTreeView.MWCancelEventHandler(this.tvShiftModels_BeforeSelNodeChanged);
            tvShiftModels.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvShiftModels_AfterSelNodeChanged);
            tvShiftModels.DragStart += new IxleRia.RwTreeViews.DragStartExEventHandler(this.tvShiftModels_DragStart);
            tvShiftModels.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tvShiftModels_DragComplete);
            tvShiftModels.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tvShiftModels_MultiDragComplete);
            tvShiftModels.MayDrop += new MWControlSuite.MWTreeView.RWDragMayDropEventHandler(this.tvShiftModels_MayDrop);
            tvShiftModels.DragLeave += new System.EventHandler(this.tvShiftModels_DragLeave);
            tvShiftModels.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvShiftModels_KeyUp);
            tvShiftModels.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tvShiftModels_MouseClick);
            // 
            // toolStripProfiles
            // 
            toolStripProfiles.BackColor = System.Drawing.SystemColors.Window;
            toolStripProfiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btnAdd,
            btnAddHolidayList,
            toolStripSeparator3,
            btnDelete,
            toolStripSeparator1,
            btnRefresh,
            btnCopySettings,
            btnSearch,
            btnSearchPrev,
            btnSearchNext,
            btnSearchExit});
            toolStripProfiles.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            toolStripProfiles.Location = new System.Drawing.Point(0, 0);
            toolStripProfiles.Name = "toolStripProfiles";
            toolStripProfiles.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            toolStripProfiles.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            toolStripProfiles.Size = new System.Drawing.Size(284, 26);
            toolStripProfiles.TabIndex = 2;
            toolStripProfiles.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(23, 20);
            btnAdd.ToolTipText = "Neues Schichtmodell hinzufügen";
            btnAdd.Click += new System.EventHandler(this.btnNewShiftModel_Click);
            // 
            // btnAddHolidayList
            // 
            btnAddHolidayList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAddHolidayList.Image = ((System.Drawing.Image)(resources.GetObject("btnAddHolidayList.Image")));
            btnAddHolidayList.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAddHolidayList.Name = "btnAddHolidayList";
            btnAddHolidayList.Size = new System.Drawing.Size(23, 20);
            btnAddHolidayList.ToolTipText = "Feiertagsliste hinzufügen";
            btnAddHolidayList.Click += new System.EventHandler(this.btnNewHolidayList_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 

            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(23, 20);
            btnDelete.Text = "Element löschen";
            btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(23, 20);
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);


            // 
            // btnCopySettings
            // 
            btnCopySettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnCopySettings.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySettings.Image")));
            btnCopySettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCopySettings.Name = "btnCopySettings";
            btnCopySettings.Size = new System.Drawing.Size(23, 20);
            btnCopySettings.Text = "Profil Kopieren...";
            btnCopySettings.Click += new System.EventHandler(this.btnCopySettings_Click);
            // 
            // btnSearch
            // 
            btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearch.Image = global::MEKM3.Properties.Resources.Search;
            btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(23, 20);
            btnSearch.Text = "Suchen...";
            btnSearch.ToolTipText = "~Suchen...";
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // btnSearchPrev
            // 
            btnSearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearchPrev.Image = global::MEKM3.Properties.Resources.SearchPrev;
            btnSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearchPrev.Name = "btnSearchPrev";
            btnSearchPrev.Size = new System.Drawing.Size(23, 20);
            btnSearchPrev.Text = "Rückwärts suchen...";
            btnSearchPrev.ToolTipText = "~Rückwärts suchen...";
            btnSearchPrev.Visible = false;
            btnSearchPrev.Click += new System.EventHandler(btnSearchPrev_Click);
            // 
            // btnSearchNext
            // 
            btnSearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearchNext.Image = global::MEKM3.Properties.Resources.SearchNext;
            btnSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearchNext.Name = "btnSearchNext";
            btnSearchNext.Size = new System.Drawing.Size(23, 20);
            btnSearchNext.Text = "Weitersuchen...";
            btnSearchNext.ToolTipText = "~Weitersuchen...";
            btnSearchNext.Visible = false;
            btnSearchNext.Click += new System.EventHandler(btnSearchNext_Click);
            // 
            // btnSearchExit
            // 
            btnSearchExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearchExit.Image = global::MEKM3.Properties.Resources.SearchExit;
            btnSearchExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearchExit.Name = "btnSearchExit";
            btnSearchExit.Size = new System.Drawing.Size(23, 20);
            btnSearchExit.Text = "~toolStripButton1";
            btnSearchExit.ToolTipText = "~Suche beenden";
            btnSearchExit.Visible = false;
            btnSearchExit.Click += new System.EventHandler(btnSearchExit_Click);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 26);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(284, 1);
            panel1.TabIndex = 3;
            // 
            // ctrlMainTreeShifts
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tvShiftModels);
            Controls.Add(panel1);
            Controls.Add(toolStripProfiles);
            Name = "ctrlMainTreeShifts";
            Size = new System.Drawing.Size(284, 524);
            contextMenu.ResumeLayout(false);
            toolStripProfiles.ResumeLayout(false);
            toolStripProfiles.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion InitializeComponent

        #endregion Component-Designer-Stuff
    }
}
