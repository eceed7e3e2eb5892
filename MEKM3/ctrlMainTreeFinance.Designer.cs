namespace MEKM3
{
    partial class ctrlMainTreeFinance
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlMainTreeFinance));
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorMnuAddFolder = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNewFinanceProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorAdd = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorDelete = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(this.components);
            this.tvProfiles = new IxleRia.RwTreeViews.RwTreeViewEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripProfiles = new IxleRia.SolreLin.RwToolStrip();
            this.btnNewFiProfile = new System.Windows.Forms.ToolStripButton();
            this.btnAddFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnCopySettings = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrev = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNext = new System.Windows.Forms.ToolStripButton();
            this.btnSearchExit = new System.Windows.Forms.ToolStripButton();
            this.contextMenu.SuspendLayout();
            this.toolStripProfiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddFolder,
            this.toolStripSeparatorMnuAddFolder,
            this.mnuNewFinanceProfile,
            this.toolStripSeparatorAdd,
            this.mnuDelete,
            this.toolStripSeparatorDelete,
            this.mnuMove,
            this.mnuCopySettings});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(212, 132);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            // 
            // mnuAddFolder
            // 
            this.mnuAddFolder.Name = "mnuAddFolder";
            this.mnuAddFolder.Size = new System.Drawing.Size(211, 22);
            this.mnuAddFolder.Text = "~Profilgruppe hinzufügen";
            this.mnuAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // toolStripSeparatorMnuAddFolder
            // 
            this.toolStripSeparatorMnuAddFolder.Name = "toolStripSeparatorMnuAddFolder";
            this.toolStripSeparatorMnuAddFolder.Size = new System.Drawing.Size(208, 6);
            // 
            // mnuNewFinanceProfile
            // 
            this.mnuNewFinanceProfile.Name = "mnuNewFinanceProfile";
            this.mnuNewFinanceProfile.Size = new System.Drawing.Size(211, 22);
            this.mnuNewFinanceProfile.Text = "~Finanzprofil hinzufügen";
            this.mnuNewFinanceProfile.Click += new System.EventHandler(this.btnNewFiProfile_Click);
            // 
            // toolStripSeparatorAdd
            // 
            this.toolStripSeparatorAdd.Name = "toolStripSeparatorAdd";
            this.toolStripSeparatorAdd.Size = new System.Drawing.Size(208, 6);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(211, 22);
            this.mnuDelete.Text = "~Element löschen";
            this.mnuDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparatorDelete
            // 
            this.toolStripSeparatorDelete.Name = "toolStripSeparatorDelete";
            this.toolStripSeparatorDelete.Size = new System.Drawing.Size(208, 6);
            // 
            // mnuMove
            // 
            this.mnuMove.Name = "mnuMove";
            this.mnuMove.Size = new System.Drawing.Size(211, 22);
            this.mnuMove.Text = "~Verschieben";
            this.mnuMove.DropDownOpening += new System.EventHandler(this.newMnuItem_DropDownOpening);
            // 
            // mnuCopySettings
            // 
            this.mnuCopySettings.Name = "mnuCopySettings";
            this.mnuCopySettings.Size = new System.Drawing.Size(211, 22);
            this.mnuCopySettings.Text = "~Kopieren";
            this.mnuCopySettings.DropDownOpening += new System.EventHandler(this.newMnuItem_DropDownOpening);
            this.mnuCopySettings.Click += new System.EventHandler(this.btnCopySettings_Click);
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 500;
            this.tmrRefreshNeededBlink.Tick += new System.EventHandler(this.tmrRefreshNeededBlink_Tick);
            // 
            // tvProfiles
            // 
            this.tvProfiles.AllowDrag = MWControlSuite.DragDropMode.Move;
            this.tvProfiles.AllowDrop = true;
            this.tvProfiles.AllowDropFiles = false;
            this.tvProfiles.AllowKeyASelectAll = false;
            this.tvProfiles.AllowKeyEscapeDeselectAll = false;
            this.tvProfiles.AllowKeyF2LabelEditing = false;
            this.tvProfiles.AllowNoSelNode = false;
            this.tvProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvProfiles.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvProfiles.CheckedNodes")));
            this.tvProfiles.ContextMenuStrip = this.contextMenu;
            this.tvProfiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProfiles.DragAndDropAllowDropBetweenNodes = false;
            this.tvProfiles.DragAndDropGuideBleedBottomRightToEdge = false;
            this.tvProfiles.DragAndDropGuideBleedMiddleRightToEdge = false;
            this.tvProfiles.DragAndDropGuideBleedNoneRightToEdge = false;
            this.tvProfiles.DragAndDropGuideBleedTopRightToEdge = false;
            this.tvProfiles.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvProfiles.DropInFreeSpace = true;
            this.tvProfiles.ExtendedTemporaryMarkingImage = false;
            this.tvProfiles.FullRowSelect = true;
            this.tvProfiles.HideSelection = false;
            this.tvProfiles.Location = new System.Drawing.Point(0, 27);
            this.tvProfiles.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
            this.tvProfiles.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.tvProfiles.Name = "tvProfiles";
            this.tvProfiles.ReadOnly = false;
            this.tvProfiles.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvProfiles.Size = new System.Drawing.Size(284, 497);
            this.tvProfiles.TabIndex = 3;
            this.tvProfiles.DragStart += new IxleRia.RwTreeViews.DragStartExEventHandler(this.tvProfiles_DragStart);
            this.tvProfiles.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tvProfiles_DragComplete);
            this.tvProfiles.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tvProfiles_MultiDragComplete);
            this.tvProfiles.MayDrop += new MWControlSuite.MWTreeView.RWDragMayDropEventHandler(this.tvProfiles_MayDrop);
            this.tvProfiles.BeforeSelNodeChanged += new MWControlSuite.MWTreeView.MWCancelEventHandler(this.tvProfiles_BeforeSelNodeChanged);
            this.tvProfiles.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvProfiles_AfterSelNodeChanged);
            this.tvProfiles.DragLeave += new System.EventHandler(this.tvProfiles_DragLeave);
            this.tvProfiles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvProfiles_KeyUp);
            this.tvProfiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tvProfiles_MouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 1);
            this.panel1.TabIndex = 3;
            // 
            // toolStripProfiles
            // 
            this.toolStripProfiles.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripProfiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewFiProfile,
            this.btnAddFolder,
            this.toolStripSeparator3,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnCopySettings,
            this.btnSearch,
            this.btnSearchPrev,
            this.btnSearchNext,
            this.btnSearchExit});
            this.toolStripProfiles.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripProfiles.Location = new System.Drawing.Point(0, 0);
            this.toolStripProfiles.Name = "toolStripProfiles";
            this.toolStripProfiles.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.toolStripProfiles.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripProfiles.Size = new System.Drawing.Size(284, 26);
            this.toolStripProfiles.TabIndex = 2;
            this.toolStripProfiles.Text = "toolStrip1";
            // 
            // btnNewFiProfile
            // 
            this.btnNewFiProfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNewFiProfile.Image = ((System.Drawing.Image)(resources.GetObject("btnNewFiProfile.Image")));
            this.btnNewFiProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewFiProfile.Name = "btnNewFiProfile";
            this.btnNewFiProfile.Size = new System.Drawing.Size(23, 20);
            this.btnNewFiProfile.Text = "Finanzprofil hinzufügen";
            this.btnNewFiProfile.Click += new System.EventHandler(this.btnNewFiProfile_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFolder.Image")));
            this.btnAddFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(23, 20);
            this.btnAddFolder.Text = "Finanzprofilgruppe hinzufügen";
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 20);
            this.btnDelete.Text = "Element löschen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 20);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnCopySettings
            // 
            this.btnCopySettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCopySettings.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySettings.Image")));
            this.btnCopySettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopySettings.Name = "btnCopySettings";
            this.btnCopySettings.Size = new System.Drawing.Size(23, 20);
            this.btnCopySettings.Text = "Profil Kopieren...";
            this.btnCopySettings.Click += new System.EventHandler(this.btnCopySettings_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = global::MEKM3.Properties.Resources.Search;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 20);
            this.btnSearch.Text = "Suchen...";
            this.btnSearch.ToolTipText = "~Suchen...";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchPrev
            // 
            this.btnSearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrev.Image = global::MEKM3.Properties.Resources.SearchPrev;
            this.btnSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrev.Name = "btnSearchPrev";
            this.btnSearchPrev.Size = new System.Drawing.Size(23, 20);
            this.btnSearchPrev.Text = "Rückwärts suchen...";
            this.btnSearchPrev.ToolTipText = "~Rückwärts suchen...";
            this.btnSearchPrev.Visible = false;
            this.btnSearchPrev.Click += new System.EventHandler(this.btnSearchPrev_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNext.Image = global::MEKM3.Properties.Resources.SearchNext;
            this.btnSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(23, 20);
            this.btnSearchNext.Text = "Weitersuchen...";
            this.btnSearchNext.ToolTipText = "~Weitersuchen...";
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSearchExit
            // 
            this.btnSearchExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchExit.Image = global::MEKM3.Properties.Resources.SearchExit;
            this.btnSearchExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchExit.Name = "btnSearchExit";
            this.btnSearchExit.Size = new System.Drawing.Size(23, 20);
            this.btnSearchExit.Text = "~toolStripButton1";
            this.btnSearchExit.ToolTipText = "~Suche beenden";
            this.btnSearchExit.Visible = false;
            this.btnSearchExit.Click += new System.EventHandler(this.btnSearchExit_Click);
            // 
            // ctrlMainTreeFinance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvProfiles);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStripProfiles);
            this.Name = "ctrlMainTreeFinance";
            this.Size = new System.Drawing.Size(284, 524);
            this.contextMenu.ResumeLayout(false);
            this.toolStripProfiles.ResumeLayout(false);
            this.toolStripProfiles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxleRia.SolreLin.RwToolStrip toolStripProfiles;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private IxleRia.RwTreeViews.RwTreeViewEx tvProfiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuCopySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnCopySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private System.Windows.Forms.ToolStripMenuItem mnuMove;
        private System.Windows.Forms.ToolStripMenuItem mnuAddFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorMnuAddFolder;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem mnuNewFinanceProfile;
        private System.Windows.Forms.ToolStripButton btnNewFiProfile;
        private System.Windows.Forms.ToolStripButton btnAddFolder;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnSearchPrev;
        private System.Windows.Forms.ToolStripButton btnSearchNext;
        private System.Windows.Forms.ToolStripButton btnSearchExit;
    }
}
