namespace MEKM3
{
    partial class ctrlMainTreeLocations
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlMainTreeLocations));
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuNewFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuNewElement = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuNewElements = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparatorExportImport = new System.Windows.Forms.ToolStripSeparator();
			this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuImport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuMove = new System.Windows.Forms.ToolStripMenuItem();
			this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
			this.tmrEnsureSelectedVisible = new System.Windows.Forms.Timer(this.components);
			this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(this.components);
			this.tmrNotifyRefreshData = new System.Windows.Forms.Timer(this.components);
			this.tvLocations = new IxleRia.RwTreeViews.RwTreeViewEx();
			this.tableFilter = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblFiltered = new System.Windows.Forms.Label();
			this.btnFilterClear = new System.Windows.Forms.Button();
			this.panelLine1 = new System.Windows.Forms.Panel();
			this.toolStrip1 = new IxleRia.SolreLin.RwToolStrip();
			this.btnNewFolder = new System.Windows.Forms.ToolStripButton();
			this.btnNewElement = new System.Windows.Forms.ToolStripButton();
			this.btnNewElements = new System.Windows.Forms.ToolStripButton();
			this.btnImport = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.btnFilter = new System.Windows.Forms.ToolStripButton();
			this.btnSearch = new System.Windows.Forms.ToolStripButton();
			this.btnSearchPrev = new System.Windows.Forms.ToolStripButton();
			this.btnSearchNext = new System.Windows.Forms.ToolStripButton();
			this.btnSearchExit = new System.Windows.Forms.ToolStripButton();
			this.panelPadding = new System.Windows.Forms.Panel();
			this.tmrRemoveNodeToolTip = new System.Windows.Forms.Timer(this.components);
			this.toolTipCopyPaste = new System.Windows.Forms.ToolTip(this.components);
			this.contextMenu.SuspendLayout();
			this.tableFilter.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenu
			// 
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewFolder,
            this.mnuNewElement,
            this.mnuNewElements,
            this.mnuDelete,
            this.toolStripSeparatorExportImport,
            this.mnuExport,
            this.mnuImport,
            this.toolStripSeparator2,
            this.mnuMove});
			this.contextMenu.Name = "contextMenu";
			this.contextMenu.Size = new System.Drawing.Size(208, 170);
			this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
			// 
			// mnuNewFolder
			// 
			this.mnuNewFolder.Name = "mnuNewFolder";
			this.mnuNewFolder.Size = new System.Drawing.Size(207, 22);
            this.mnuNewFolder.Text = "Gruppe hinzufügen";
			this.mnuNewFolder.Click += new System.EventHandler(this.mnuNewFolder_Click);
			// 
			// mnuNewElement
			// 
			this.mnuNewElement.Name = "mnuNewElement";
			this.mnuNewElement.Size = new System.Drawing.Size(207, 22);
            this.mnuNewElement.Text = "Ort hinzufügen";
			this.mnuNewElement.Click += new System.EventHandler(this.btnNewElement_Click);
			// 
			// mnuNewElements
			// 
			this.mnuNewElements.Name = "mnuNewElements";
			this.mnuNewElements.Size = new System.Drawing.Size(207, 22);
			this.mnuNewElements.Text = "Mehrere Orte hinzufügen";
			this.mnuNewElements.Click += new System.EventHandler(this.btnNewElements_Click);
			// 
			// mnuDelete
			// 
			this.mnuDelete.Name = "mnuDelete";
			this.mnuDelete.Size = new System.Drawing.Size(207, 22);
			this.mnuDelete.Text = "Element löschen";
			this.mnuDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// toolStripSeparatorExportImport
			// 
			this.toolStripSeparatorExportImport.Name = "toolStripSeparatorExportImport";
			this.toolStripSeparatorExportImport.Size = new System.Drawing.Size(204, 6);
			this.toolStripSeparatorExportImport.Visible = false;
			// 
			// mnuExport
			// 
			this.mnuExport.Name = "mnuExport";
			this.mnuExport.Size = new System.Drawing.Size(207, 22);
			this.mnuExport.Text = "Module exportieren";
			this.mnuExport.Visible = false;
			this.mnuExport.Click += new System.EventHandler(this.mnuExport_Click);
			// 
			// mnuImport
			// 
			this.mnuImport.Name = "mnuImport";
			this.mnuImport.Size = new System.Drawing.Size(207, 22);
			this.mnuImport.Text = "Module importieren";
			this.mnuImport.Visible = false;
			this.mnuImport.Click += new System.EventHandler(this.mnuImport_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(204, 6);
			// 
			// mnuMove
			// 
			this.mnuMove.Name = "mnuMove";
			this.mnuMove.Size = new System.Drawing.Size(207, 22);
			this.mnuMove.Text = "Verschieben";
			this.mnuMove.DropDownOpening += new System.EventHandler(this.newMnuMoveItem_DropDownOpening);
			// 
			// tmrRefresh
			// 
			this.tmrRefresh.Interval = 1;
			this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
			// 
			// tmrEnsureSelectedVisible
			// 
			this.tmrEnsureSelectedVisible.Interval = 10;
			this.tmrEnsureSelectedVisible.Tick += new System.EventHandler(this.tmrEnsureSelectedVisible_Tick);
			// 
			// tmrRefreshNeededBlink
			// 
			this.tmrRefreshNeededBlink.Interval = 500;
			this.tmrRefreshNeededBlink.Tick += new System.EventHandler(this.tmrRefreshNeededBlink_Tick);
			// 
			// tmrNotifyRefreshData
			// 
			this.tmrNotifyRefreshData.Interval = 1;
			this.tmrNotifyRefreshData.Tick += new System.EventHandler(this.tmrNotifyRefreshData_Tick);
			// 
			// tvLocations
			// 
			this.tvLocations.AllowDrag = MWControlSuite.DragDropMode.Move;
			this.tvLocations.AllowDrop = true;
			this.tvLocations.AllowDropFiles = false;
			this.tvLocations.AllowKeyASelectAll = false;
			this.tvLocations.AllowKeyEscapeDeselectAll = false;
			this.tvLocations.AllowKeyF2LabelEditing = false;
			this.tvLocations.AllowNoSelNode = false;
			this.tvLocations.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvLocations.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvLocations.CheckedNodes")));
			this.tvLocations.ContextMenuStrip = this.contextMenu;
			this.tvLocations.Cursor = System.Windows.Forms.Cursors.Default;
			this.tvLocations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvLocations.DragAndDropAllowDropBetweenNodes = false;
			this.tvLocations.DragAndDropGuideBleedBottomRightToEdge = false;
			this.tvLocations.DragAndDropGuideBleedMiddleRightToEdge = false;
			this.tvLocations.DragAndDropGuideBleedNoneRightToEdge = false;
			this.tvLocations.DragAndDropGuideBleedTopRightToEdge = false;
			this.tvLocations.DragAndDropScrollMode = MWControlSuite.ScrollMode.None;
			this.tvLocations.DropInFreeSpace = true;
			this.tvLocations.ExtendedTemporaryMarkingImage = false;
			this.tvLocations.FullRowSelect = true;
			this.tvLocations.HideSelection = false;
			this.tvLocations.Location = new System.Drawing.Point(0, 60);
			this.tvLocations.Margin = new System.Windows.Forms.Padding(0);
			this.tvLocations.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.None;
			this.tvLocations.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
			this.tvLocations.Name = "tvLocations";
			this.tvLocations.ReadOnly = false;
			this.tvLocations.RubberbandScrollMode = MWControlSuite.ScrollMode.None;
			this.tvLocations.Size = new System.Drawing.Size(364, 563);
			this.tvLocations.TabIndex = 3;
			this.tvLocations.DragStart += new IxleRia.RwTreeViews.DragStartExEventHandler(this.tvLocations_DragStart);
			this.tvLocations.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tvLocations_DragComplete);
			this.tvLocations.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tvLocations_MultiDragComplete);
			this.tvLocations.MayDrop += new MWControlSuite.MWTreeView.RWDragMayDropEventHandler(this.tvLocations_MayDrop);
			this.tvLocations.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvLocations_AfterSelNodeChanged);
			this.tvLocations.DragLeave += new System.EventHandler(this.tvLocations_DragLeave);
			this.tvLocations.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvLocations_KeyUp);
			this.tvLocations.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tvLocations_MouseClick);
			// 
			// tableFilter
			// 
			this.tableFilter.AutoSize = true;
			this.tableFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableFilter.BackColor = System.Drawing.Color.PaleTurquoise;
			this.tableFilter.ColumnCount = 2;
			this.tableFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableFilter.Controls.Add(this.panel1, 0, 1);
			this.tableFilter.Controls.Add(this.lblFiltered, 0, 0);
			this.tableFilter.Controls.Add(this.btnFilterClear, 1, 0);
			this.tableFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableFilter.Location = new System.Drawing.Point(0, 27);
			this.tableFilter.Name = "tableFilter";
			this.tableFilter.RowCount = 2;
			this.tableFilter.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFilter.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableFilter.Size = new System.Drawing.Size(364, 27);
			this.tableFilter.TabIndex = 4;
			this.tableFilter.Visible = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
			this.tableFilter.SetColumnSpan(this.panel1, 2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 26);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(364, 1);
			this.panel1.TabIndex = 6;
			// 
			// lblFiltered
			// 
			this.lblFiltered.AutoEllipsis = true;
			this.lblFiltered.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFiltered.Location = new System.Drawing.Point(3, 0);
			this.lblFiltered.Name = "lblFiltered";
			this.lblFiltered.Size = new System.Drawing.Size(332, 26);
			this.lblFiltered.TabIndex = 0;
			this.lblFiltered.Text = "~Gefiltert nach Stammdaten";
			this.lblFiltered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFiltered.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// btnFilterClear
			// 
			this.btnFilterClear.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnFilterClear.BackgroundImage = global::MEKM3.Properties.Resources.ButtonX;
			this.btnFilterClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnFilterClear.Location = new System.Drawing.Point(339, 1);
			this.btnFilterClear.Margin = new System.Windows.Forms.Padding(1);
			this.btnFilterClear.Name = "btnFilterClear";
			this.btnFilterClear.Size = new System.Drawing.Size(24, 24);
			this.btnFilterClear.TabIndex = 1;
			this.btnFilterClear.UseVisualStyleBackColor = true;
			this.btnFilterClear.Click += new System.EventHandler(this.btnFilterClear_Click);
			// 
			// panelLine1
			// 
			this.panelLine1.BackColor = System.Drawing.SystemColors.WindowFrame;
			this.panelLine1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLine1.Location = new System.Drawing.Point(0, 26);
			this.panelLine1.Name = "panelLine1";
			this.panelLine1.Size = new System.Drawing.Size(364, 1);
			this.panelLine1.TabIndex = 5;
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.SystemColors.Window;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewFolder,
            this.btnNewElement,
            this.btnNewElements,
            this.btnImport,
            this.btnDelete,
            this.toolStripSeparator3,
            this.btnRefresh,
			this.btnFilter,
			this.btnSearch,
            this.btnSearchPrev,
			this.btnSearchNext,
			this.btnSearchExit});
			this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(364, 26);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnNewFolder
			// 
			this.btnNewFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnNewFolder.Image = global::MEKM3.Properties.Resources.Icon16;
			this.btnNewFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewFolder.Name = "btnNewFolder";
			this.btnNewFolder.Size = new System.Drawing.Size(23, 20);
            this.btnNewFolder.Text = "~Gruppe hinzufügen";
            this.btnNewFolder.ToolTipText = "~Gruppe hinzufügen";
			this.btnNewFolder.Click += new System.EventHandler(this.btnNewFolder_Click);
			this.btnNewFolder.MouseEnter += new System.EventHandler(this.btnNewFolder_MouseEnter);
			this.btnNewFolder.MouseLeave += new System.EventHandler(this.btnNewFolder_MouseLeave);
			// 
			// btnNewElement
			// 
			this.btnNewElement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnNewElement.Image = global::MEKM3.Properties.Resources.Icon16;
			this.btnNewElement.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewElement.Name = "btnNewElement";
			this.btnNewElement.Size = new System.Drawing.Size(23, 20);
            this.btnNewElement.Text = "~Ort hinzufügen";
            this.btnNewElement.ToolTipText = "~Ort hinzufügen";
			this.btnNewElement.Click += new System.EventHandler(this.btnNewElement_Click);
			// 
			// btnNewElements
			// 
			this.btnNewElements.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnNewElements.Image = ((System.Drawing.Image)(resources.GetObject("btnNewElements.Image")));
			this.btnNewElements.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewElements.Name = "btnNewElements";
			this.btnNewElements.Size = new System.Drawing.Size(23, 20);
			this.btnNewElements.Text = "~mehrere Orte hinzufügen";
			this.btnNewElements.ToolTipText = "~mehrere Orte hinzufügen";
			this.btnNewElements.Click += new System.EventHandler(this.btnNewElements_Click);
			// 
			// btnImport
			// 
			this.btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
			this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(23, 20);
			this.btnImport.Text = "~Orte aus Textdatei importieren";
            this.btnImport.ToolTipText = "~Orte aus Textdatei importieren";
			this.btnImport.Visible = false;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(23, 20);
            this.btnDelete.Text = "~Element löschen";
            this.btnDelete.ToolTipText = "~Element löschen";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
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
			// btnFilter
			// 
			this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnFilter.Image = global::MEKM3.Properties.Resources.Filter;
			this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(23, 20);
			this.btnFilter.Text = "nach Stammdaten Filtern...";
            this.btnFilter.ToolTipText = "~nach Stammdaten Filtern...";
			this.btnFilter.Visible = false;
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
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
			// panelPadding
			// 
			this.panelPadding.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelPadding.Location = new System.Drawing.Point(0, 54);
			this.panelPadding.Name = "panelPadding";
			this.panelPadding.Size = new System.Drawing.Size(364, 6);
			this.panelPadding.TabIndex = 6;
			// 
			// tmrRemoveNodeToolTip
			// 
			this.tmrRemoveNodeToolTip.Interval = 5000;
			this.tmrRemoveNodeToolTip.Tick += new System.EventHandler(this.tmrRemoveNodeToolTip_Tick);
			// 
			// toolTipCopyPaste
			// 
			this.toolTipCopyPaste.AutoPopDelay = 3000;
			this.toolTipCopyPaste.InitialDelay = 500;
			this.toolTipCopyPaste.IsBalloon = true;
			this.toolTipCopyPaste.ReshowDelay = 2500;
			// 
			// ctrlMainTreeLocations
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.tvLocations);
			this.Controls.Add(this.panelPadding);
			this.Controls.Add(this.tableFilter);
			this.Controls.Add(this.panelLine1);
			this.Controls.Add(this.toolStrip1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ctrlMainTreeLocations";
			this.Size = new System.Drawing.Size(364, 623);
			this.contextMenu.ResumeLayout(false);
			this.tableFilter.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuNewFolder;
        private System.Windows.Forms.ToolStripMenuItem mnuNewElement;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private IxleRia.RwTreeViews.RwTreeViewEx tvLocations;
		private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.ToolStripButton btnSearch;
		private System.Windows.Forms.ToolStripButton btnSearchPrev;
		private System.Windows.Forms.ToolStripButton btnSearchNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panelLine1;
        private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripMenuItem mnuMove;
		private System.Windows.Forms.Timer tmrEnsureSelectedVisible;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.TableLayoutPanel tableFilter;
        private System.Windows.Forms.Label lblFiltered;
        private System.Windows.Forms.Button btnFilterClear;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripButton btnSearchExit;
        private System.Windows.Forms.ToolStripMenuItem mnuImport;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorExportImport;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
		private System.Windows.Forms.Timer tmrNotifyRefreshData;
		private System.Windows.Forms.Panel panelPadding;
		private System.Windows.Forms.Timer tmrRemoveNodeToolTip;
		private System.Windows.Forms.ToolTip toolTipCopyPaste;
		private System.Windows.Forms.ToolStripMenuItem mnuNewElements;
		private System.Windows.Forms.ToolStripButton btnNewElement;
		private System.Windows.Forms.ToolStripButton btnNewFolder;
		private System.Windows.Forms.ToolStripButton btnNewElements;
        private IxleRia.SolreLin.RwToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnDelete;
    }
}
