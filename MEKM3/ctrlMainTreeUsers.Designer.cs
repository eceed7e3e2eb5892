namespace MEKM3
{
    public partial class ctrlMainTreeUsers : InitTrans
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ctrlMainTreeUsers));
            this.contextMenu = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddScope = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddRightGlobal = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddRightScope = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddSwAdmin = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewFolder = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewElement = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuDuplicateUsers = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteWholeUser = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnonymize = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorExportImport = new global::System.Windows.Forms.ToolStripSeparator();
            this.mnuExport = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuImport = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportTransponder = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorCopyAsSwUser = new global::System.Windows.Forms.ToolStripSeparator();
            this.mnuCopyAsSwUser = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorCopyDrivingRights = new global::System.Windows.Forms.ToolStripSeparator();
            this.mnuCopyDrivingRights = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuPasteDriving = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorMoveLink = new global::System.Windows.Forms.ToolStripSeparator();
            this.mnuMove = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuLink = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorGotoOriginal = new global::System.Windows.Forms.ToolStripSeparator();
            this.mnuGotoOriginal = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tmrRefresh = new global::System.Windows.Forms.Timer(this.components);
            this.tmrEnsureSelectedVisible = new global::System.Windows.Forms.Timer(this.components);
            this.tvUsers = new global::IxleRia.RwTreeViews.RwTreeViewEx();
            this.tableFilter = new global::System.Windows.Forms.TableLayoutPanel();
            this.btnFilterClear = new global::System.Windows.Forms.Button();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.lblFiltered = new global::System.Windows.Forms.Label();
            this.toolStrip1 = new global::IxleRia.SolreLin.RwToolStrip();
            this.btnAddSwAdmin = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorAddAdmin = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnNewFolder = new global::System.Windows.Forms.ToolStripButton();
            this.btnNewElement = new global::System.Windows.Forms.ToolStripButton();
            this.btnImport = new global::System.Windows.Forms.ToolStripButton();
            this.btnToggleFirstLastName = new global::System.Windows.Forms.ToolStripButton();
            this.btnDelete = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new global::System.Windows.Forms.ToolStripButton();
            this.btnFilter = new global::System.Windows.Forms.ToolStripButton();
            this.btnSearch = new global::System.Windows.Forms.ToolStripButton();
            this.btnSearchPrev = new global::System.Windows.Forms.ToolStripButton();
            this.btnSearchNext = new global::System.Windows.Forms.ToolStripButton();
            this.btnSearchExit = new global::System.Windows.Forms.ToolStripButton();
            this.tmrRefreshNeededBlink = new global::System.Windows.Forms.Timer(this.components);
            this.tmrNotifyRefreshData = new global::System.Windows.Forms.Timer(this.components);
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.panelPadding = new global::System.Windows.Forms.Panel();
            this.rwToolStrip1 = new global::IxleRia.SolreLin.RwToolStrip();
            this.btnAddScope = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnAddRightGlobal = new global::System.Windows.Forms.ToolStripButton();
            this.btnAddRightScope = new global::System.Windows.Forms.ToolStripButton();
            this.btnCopy = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnDelete2 = new global::System.Windows.Forms.ToolStripButton();
            this.btnRefresh2 = new global::System.Windows.Forms.ToolStripButton();
            this.toolTipCopyPaste = new global::System.Windows.Forms.ToolTip(this.components);
            this.tmrRemoveNodeToolTip = new global::System.Windows.Forms.Timer(this.components);
            this.contextMenu.SuspendLayout();
            this.tableFilter.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.rwToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.mnuAddScope,
            this.mnuAddRightGlobal,
            this.mnuAddRightScope,
            this.mnuAddSwAdmin,
            this.mnuNewFolder,
            this.mnuNewElement,
            this.mnuDuplicateUsers,
            this.mnuDelete,
            this.mnuDeleteWholeUser,
            this.mnuAnonymize,
            this.toolStripSeparatorExportImport,
            this.mnuExport,
            this.mnuImport,
            this.mnuImportTransponder,
            this.toolStripSeparatorCopyAsSwUser,
            this.mnuCopyAsSwUser,
            this.toolStripSeparatorCopyDrivingRights,
            this.mnuCopyDrivingRights,
            this.mnuPasteDriving,
            this.toolStripSeparatorMoveLink,
            this.mnuMove,
            this.mnuLink,
            this.toolStripSeparatorGotoOriginal,
            this.mnuGotoOriginal});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new global::System.Drawing.Size(271, 452);
            this.contextMenu.Opening += new global::System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            // 
            // mnuAddScope
            // 
            this.mnuAddScope.Name = "mnuAddScope";
            this.mnuAddScope.Size = new global::System.Drawing.Size(270, 22);
            this.mnuAddScope.Text = "Bereich hinzufügen";
            this.mnuAddScope.Visible = false;
            this.mnuAddScope.Click += new global::System.EventHandler(this.btnAddScope_Click);
            // 
            // mnuAddRightGlobal
            // 
            this.mnuAddRightGlobal.Name = "mnuAddRightGlobal";
            this.mnuAddRightGlobal.Size = new global::System.Drawing.Size(270, 22);
            this.mnuAddRightGlobal.Text = "Globales Recht hinzufügen";
            this.mnuAddRightGlobal.Visible = false;
            this.mnuAddRightGlobal.Click += new global::System.EventHandler(this.btnAddRightGlobal_Click);
            // 
            // mnuAddRightScope
            // 
            this.mnuAddRightScope.Name = "mnuAddRightScope";
            this.mnuAddRightScope.Size = new global::System.Drawing.Size(270, 22);
            this.mnuAddRightScope.Text = "Bereichsbezogenes Recht hinzufügen";
            this.mnuAddRightScope.Visible = false;
            this.mnuAddRightScope.Click += new global::System.EventHandler(this.btnAddRightScope_Click);
            // 
            // mnuAddSwAdmin
            // 
            this.mnuAddSwAdmin.Name = "mnuAddSwAdmin";
            this.mnuAddSwAdmin.Size = new global::System.Drawing.Size(270, 22);
            this.mnuAddSwAdmin.Text = "Administrator hinzufügen";
            this.mnuAddSwAdmin.Visible = false;
            this.mnuAddSwAdmin.Click += new global::System.EventHandler(this.btnAddSwAdmin_Click);
            // 
            // mnuNewFolder
            // 
            this.mnuNewFolder.Name = "mnuNewFolder";
            this.mnuNewFolder.Size = new global::System.Drawing.Size(270, 22);
            this.mnuNewFolder.Text = "Benutzergruppe hinzufügen";
            this.mnuNewFolder.Click += new global::System.EventHandler(this.mnuNewFolder_Click);
            // 
            // mnuNewElement
            // 
            this.mnuNewElement.Name = "mnuNewElement";
            this.mnuNewElement.Size = new global::System.Drawing.Size(270, 22);
            this.mnuNewElement.Text = "Benutzer hinzufügen";
            this.mnuNewElement.Click += new global::System.EventHandler(this.btnNewElement_Click);
            // 
            // mnuDuplicateUsers
            // 
            this.mnuDuplicateUsers.Name = "mnuDuplicateUsers";
            this.mnuDuplicateUsers.Size = new global::System.Drawing.Size(270, 22);
            this.mnuDuplicateUsers.Text = "Benutzer duplizieren";
            this.mnuDuplicateUsers.Click += new global::System.EventHandler(this.mnuDuplicateUsers_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new global::System.Drawing.Size(270, 22);
            this.mnuDelete.Text = "Element löschen";
            this.mnuDelete.Click += new global::System.EventHandler(this.btnDelete_Click);
            // 
            // mnuDeleteWholeUser
            // 
            this.mnuDeleteWholeUser.Name = "mnuDeleteWholeUser";
            this.mnuDeleteWholeUser.Size = new global::System.Drawing.Size(270, 22);
            this.mnuDeleteWholeUser.Text = "Benutzer komplett löschen";
            this.mnuDeleteWholeUser.Click += new global::System.EventHandler(this.mnuDeleteWholeUser_Click);
            // 
            // mnuAnonymize
            // 
            this.mnuAnonymize.Name = "mnuAnonymize";
            this.mnuAnonymize.Size = new global::System.Drawing.Size(270, 22);
            this.mnuAnonymize.Text = "Benutzer anonymisieren";
            this.mnuAnonymize.Visible = false;
            this.mnuAnonymize.Click += new global::System.EventHandler(this.mnuAnonymize_Click);
            // 
            // toolStripSeparatorExportImport
            // 
            this.toolStripSeparatorExportImport.Name = "toolStripSeparatorExportImport";
            this.toolStripSeparatorExportImport.Size = new global::System.Drawing.Size(267, 6);
            // 
            // mnuExport
            // 
            this.mnuExport.Name = "mnuExport";
            this.mnuExport.Size = new global::System.Drawing.Size(270, 22);
            this.mnuExport.Text = "Benutzer exportieren";
            this.mnuExport.Click += new global::System.EventHandler(this.mnuExport_Click);
            // 
            // mnuImport
            // 
            this.mnuImport.Name = "mnuImport";
            this.mnuImport.Size = new global::System.Drawing.Size(270, 22);
            this.mnuImport.Text = "Benutzer importieren";
            this.mnuImport.Click += new global::System.EventHandler(this.btnImport_Click);
            // 
            // mnuImportTransponder
            // 
            this.mnuImportTransponder.Name = "mnuImportTransponder";
            this.mnuImportTransponder.Size = new global::System.Drawing.Size(270, 22);
            this.mnuImportTransponder.Text = "Transponder importieren";
            this.mnuImportTransponder.Visible = false;
            this.mnuImportTransponder.Click += new global::System.EventHandler(this.mnuImportTransponder_Click);
            // 
            // toolStripSeparatorCopyAsSwUser
            // 
            this.toolStripSeparatorCopyAsSwUser.Name = "toolStripSeparatorCopyAsSwUser";
            this.toolStripSeparatorCopyAsSwUser.Size = new global::System.Drawing.Size(267, 6);
            this.toolStripSeparatorCopyAsSwUser.Visible = false;
            // 
            // mnuCopyAsSwUser
            // 
            this.mnuCopyAsSwUser.Name = "mnuCopyAsSwUser";
            this.mnuCopyAsSwUser.Size = new global::System.Drawing.Size(270, 22);
            this.mnuCopyAsSwUser.Text = "Als Softwarebediener kopieren";
            this.mnuCopyAsSwUser.Visible = false;
            this.mnuCopyAsSwUser.Click += new global::System.EventHandler(this.mnuCopyAsSwUser_Click);
            // 
            // toolStripSeparatorCopyDrivingRights
            // 
            this.toolStripSeparatorCopyDrivingRights.Name = "toolStripSeparatorCopyDrivingRights";
            this.toolStripSeparatorCopyDrivingRights.Size = new global::System.Drawing.Size(267, 6);
            // 
            // mnuCopyDrivingRights
            // 
            this.mnuCopyDrivingRights.Enabled = false;
            this.mnuCopyDrivingRights.Name = "mnuCopyDrivingRights";
            this.mnuCopyDrivingRights.Size = new global::System.Drawing.Size(270, 22);
            this.mnuCopyDrivingRights.Text = "Fahrberechtigungen kopieren";
            this.mnuCopyDrivingRights.Click += new global::System.EventHandler(this.mnuCopyDrivingRights_Click);
            // 
            // mnuPasteDriving
            // 
            this.mnuPasteDriving.Enabled = false;
            this.mnuPasteDriving.Name = "mnuPasteDriving";
            this.mnuPasteDriving.Size = new global::System.Drawing.Size(270, 22);
            this.mnuPasteDriving.Text = "Fahrberechtigungen einfügen";
            this.mnuPasteDriving.Click += new global::System.EventHandler(this.mnuPasteDriving_Click);
            // 
            // toolStripSeparatorMoveLink
            // 
            this.toolStripSeparatorMoveLink.Name = "toolStripSeparatorMoveLink";
            this.toolStripSeparatorMoveLink.Size = new global::System.Drawing.Size(267, 6);
            // 
            // mnuMove
            // 
            this.mnuMove.Name = "mnuMove";
            this.mnuMove.Size = new global::System.Drawing.Size(270, 22);
            this.mnuMove.Text = "Verschieben";
            this.mnuMove.DropDownOpening += new global::System.EventHandler(this.newMnuItem_DropDownOpening);
            // 
            // mnuLink
            // 
            this.mnuLink.Name = "mnuLink";
            this.mnuLink.Size = new global::System.Drawing.Size(270, 22);
            this.mnuLink.Text = "Verknüpfung erstellen";
            this.mnuLink.DropDownOpening += new global::System.EventHandler(this.newMnuItem_DropDownOpening);
            // 
            // toolStripSeparatorGotoOriginal
            // 
            this.toolStripSeparatorGotoOriginal.Name = "toolStripSeparatorGotoOriginal";
            this.toolStripSeparatorGotoOriginal.Size = new global::System.Drawing.Size(267, 6);
            // 
            // mnuGotoOriginal
            // 
            this.mnuGotoOriginal.Name = "mnuGotoOriginal";
            this.mnuGotoOriginal.Size = new global::System.Drawing.Size(270, 22);
            this.mnuGotoOriginal.Text = "Verknüpfte Benutzer";
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1;
            this.tmrRefresh.Tick += new global::System.EventHandler(this.tmrRefresh_Tick);
            // 
            // tmrEnsureSelectedVisible
            // 
            this.tmrEnsureSelectedVisible.Interval = 10;
            this.tmrEnsureSelectedVisible.Tick += new global::System.EventHandler(this.tmrEnsureSelectedVisible_Tick);
            // 
            // tvUsers
            // 
            this.tvUsers.AllowDrag = MWControlSuite.DragDropMode.Copy | MWControlSuite.DragDropMode.Move | MWControlSuite.DragDropMode.Link;
            this.tvUsers.AllowDrop = true;
            this.tvUsers.AllowDropFiles = true;
            this.tvUsers.AllowKeyASelectAll = false;
            this.tvUsers.AllowKeyEscapeDeselectAll = false;
            this.tvUsers.AllowKeyF2LabelEditing = false;
            this.tvUsers.AllowNoSelNode = false;
            this.tvUsers.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.tvUsers.CheckedNodes = ((global::System.Collections.Hashtable)(resources.GetObject("tvUsers.CheckedNodes")));
            this.tvUsers.ContextMenuStrip = this.contextMenu;
            this.tvUsers.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.tvUsers.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tvUsers.DragAndDropAllowDropBetweenNodes = false;
            this.tvUsers.DragAndDropGuideBleedBottomRightToEdge = false;
            this.tvUsers.DragAndDropGuideBleedMiddleRightToEdge = false;
            this.tvUsers.DragAndDropGuideBleedNoneRightToEdge = false;
            this.tvUsers.DragAndDropGuideBleedTopRightToEdge = false;
            this.tvUsers.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvUsers.DropInFreeSpace = false;
            this.tvUsers.ExtendedTemporaryMarkingImage = false;
            this.tvUsers.FullRowSelect = true;
            this.tvUsers.HideSelection = false;
            this.tvUsers.Location = new global::System.Drawing.Point(0, 92);
            this.tvUsers.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.None;
            this.tvUsers.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.tvUsers.Name = "tvUsers";
            this.tvUsers.ReadOnly = false;
            this.tvUsers.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvUsers.ScrollToSelNode = false;
            this.tvUsers.Size = new global::System.Drawing.Size(392, 573);
            this.tvUsers.TabIndex = 3;
            this.tvUsers.DragStart += new global::IxleRia.RwTreeViews.DragStartExEventHandler(this.tvUsers_DragStart);
            this.tvUsers.DragFilesComplete += new MWControlSuite.MWTreeView.RWDragFilesCompleteEventHandler(this.tvUsers_DragFilesComplete);
            this.tvUsers.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tvUsers_DragComplete);
            this.tvUsers.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tvUsers_MultiDragComplete);
            this.tvUsers.MayDrop += new MWControlSuite.MWTreeView.RWDragMayDropEventHandler(this.tvUsers_MayDrop);
            this.tvUsers.BeforeSelNodeChanged += new MWControlSuite.MWTreeView.MWCancelEventHandler(this.tvUsers_BeforeSelNodeChanged);
            this.tvUsers.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvUsers_AfterSelNodeChanged);
            this.tvUsers.NodeMouseClick += new global::System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvUsers_NodeMouseClick);
            this.tvUsers.DragLeave += new global::System.EventHandler(this.tvUsers_DragLeave);
            this.tvUsers.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.tvUsers_KeyUp);
            this.tvUsers.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.tvUsers_MouseClick);
            // 
            // tableFilter
            // 
            this.tableFilter.AutoSize = true;
            this.tableFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableFilter.BackColor = global::System.Drawing.Color.PaleTurquoise;
            this.tableFilter.ColumnCount = 2;
            this.tableFilter.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableFilter.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.tableFilter.Controls.Add(this.btnFilterClear, 1, 0);
            this.tableFilter.Controls.Add(this.panel2, 0, 1);
            this.tableFilter.Controls.Add(this.lblFiltered, 0, 0);
            this.tableFilter.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.tableFilter.Location = new global::System.Drawing.Point(0, 59);
            this.tableFilter.Name = "tableFilter";
            this.tableFilter.RowCount = 2;
            this.tableFilter.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.tableFilter.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.tableFilter.Size = new global::System.Drawing.Size(392, 27);
            this.tableFilter.TabIndex = 5;
            this.tableFilter.Visible = false;
            // 
            // btnFilterClear
            // 
            this.btnFilterClear.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.btnFilterClear.BackgroundImage = global::MEKM3.Properties.Resources.ButtonX;
            this.btnFilterClear.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnFilterClear.Location = new global::System.Drawing.Point(367, 1);
            this.btnFilterClear.Margin = new global::System.Windows.Forms.Padding(1);
            this.btnFilterClear.Name = "btnFilterClear";
            this.btnFilterClear.Size = new global::System.Drawing.Size(24, 24);
            this.btnFilterClear.TabIndex = 1;
            this.btnFilterClear.UseVisualStyleBackColor = true;
            this.btnFilterClear.Click += new global::System.EventHandler(this.btnFilterClear_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = global::System.Drawing.SystemColors.WindowFrame;
            this.tableFilter.SetColumnSpan(this.panel2, 2);
            this.panel2.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new global::System.Drawing.Point(0, 26);
            this.panel2.Margin = new global::System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new global::System.Drawing.Size(392, 1);
            this.panel2.TabIndex = 2;
            // 
            // lblFiltered
            // 
            this.lblFiltered.AutoEllipsis = true;
            this.lblFiltered.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lblFiltered.Location = new global::System.Drawing.Point(3, 0);
            this.lblFiltered.Name = "lblFiltered";
            this.lblFiltered.Size = new global::System.Drawing.Size(360, 26);
            this.lblFiltered.TabIndex = 0;
            this.lblFiltered.Text = "~Gefiltert nach Stammdaten";
            this.lblFiltered.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFiltered.Click += new global::System.EventHandler(this.btnFilter_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = global::System.Drawing.SystemColors.Window;
            this.toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.btnAddSwAdmin,
            this.toolStripSeparatorAddAdmin,
            this.btnNewFolder,
            this.btnNewElement,
            this.btnImport,
            this.btnToggleFirstLastName,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.btnFilter,
            this.btnSearch,
            this.btnSearchPrev,
            this.btnSearchNext,
            this.btnSearchExit});
            this.toolStrip1.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new global::System.Windows.Forms.Padding(2, 0, 1, 0);
            this.toolStrip1.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new global::System.Drawing.Size(392, 26);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAddSwAdmin
            // 
            this.btnAddSwAdmin.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddSwAdmin.Image = ((global::System.Drawing.Image)(resources.GetObject("btnAddSwAdmin.Image")));
            this.btnAddSwAdmin.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnAddSwAdmin.Name = "btnAddSwAdmin";
            this.btnAddSwAdmin.Size = new global::System.Drawing.Size(23, 20);
            this.btnAddSwAdmin.Text = "Administrator hinzufügen";
            this.btnAddSwAdmin.Click += new global::System.EventHandler(this.btnAddSwAdmin_Click);
            // 
            // toolStripSeparatorAddAdmin
            // 
            this.toolStripSeparatorAddAdmin.Margin = new global::System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparatorAddAdmin.Name = "toolStripSeparatorAddAdmin";
            this.toolStripSeparatorAddAdmin.Size = new global::System.Drawing.Size(6, 23);
            // 
            // btnNewFolder
            // 
            this.btnNewFolder.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNewFolder.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnNewFolder.Name = "btnNewFolder";
            this.btnNewFolder.Size = new global::System.Drawing.Size(23, 4);
            this.btnNewFolder.Text = "~toolStripButton1";
            this.btnNewFolder.ToolTipText = "~Benutzergruppe hinzufügen";
            this.btnNewFolder.Click += new global::System.EventHandler(this.btnNewFolder_Click);
            // 
            // btnNewElement
            // 
            this.btnNewElement.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNewElement.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnNewElement.Name = "btnNewElement";
            this.btnNewElement.Size = new global::System.Drawing.Size(23, 4);
            this.btnNewElement.Text = "~toolStripButton2";
            this.btnNewElement.ToolTipText = "~Benutzer hinzufügen";
            this.btnNewElement.Click += new global::System.EventHandler(this.btnNewElement_Click);
            // 
            // btnImport
            // 
            this.btnImport.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImport.Image = ((global::System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new global::System.Drawing.Size(23, 20);
            this.btnImport.Text = "~toolStripButton1";
            this.btnImport.ToolTipText = "~Benutzer aus Textdatei importieren";
            this.btnImport.Click += new global::System.EventHandler(this.btnImport_Click);
            // 
            // btnToggleFirstLastName
            // 
            this.btnToggleFirstLastName.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToggleFirstLastName.Image = global::MEKM3.Properties.Resources.ToggleFirstLastName;
            this.btnToggleFirstLastName.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnToggleFirstLastName.Name = "btnToggleFirstLastName";
            this.btnToggleFirstLastName.Size = new global::System.Drawing.Size(23, 20);
            this.btnToggleFirstLastName.Text = "Toggle";
            this.btnToggleFirstLastName.ToolTipText = "Vorname und Nachname vertauschen";
            this.btnToggleFirstLastName.Click += new global::System.EventHandler(this.btnToggleFirstLastName_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((global::System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new global::System.Drawing.Size(23, 20);
            this.btnDelete.Text = "~Element löschen";
            this.btnDelete.ToolTipText = "~Element löschen";
            this.btnDelete.Click += new global::System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new global::System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new global::System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((global::System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new global::System.Drawing.Size(23, 20);
            this.btnRefresh.Click += new global::System.EventHandler(this.btnRefresh_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((global::System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new global::System.Drawing.Size(23, 20);
            this.btnFilter.Text = "nach Stammdaten Filtern...";
            this.btnFilter.ToolTipText = "~nach Stammdaten Filtern...";
            this.btnFilter.Click += new global::System.EventHandler(this.btnFilter_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = global::MEKM3.Properties.Resources.Search;
            this.btnSearch.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new global::System.Drawing.Size(23, 20);
            this.btnSearch.Text = "Suchen...";
            this.btnSearch.ToolTipText = "~Suchen...";
            this.btnSearch.Click += new global::System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchPrev
            // 
            this.btnSearchPrev.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrev.Image = global::MEKM3.Properties.Resources.SearchPrev;
            this.btnSearchPrev.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnSearchPrev.Name = "btnSearchPrev";
            this.btnSearchPrev.Size = new global::System.Drawing.Size(23, 20);
            this.btnSearchPrev.Text = "Rückwärts suchen...";
            this.btnSearchPrev.ToolTipText = "~Rückwärts suchen...";
            this.btnSearchPrev.Visible = false;
            this.btnSearchPrev.Click += new global::System.EventHandler(this.btnSearchPrev_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNext.Image = global::MEKM3.Properties.Resources.SearchNext;
            this.btnSearchNext.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new global::System.Drawing.Size(23, 20);
            this.btnSearchNext.Text = "Weitersuchen...";
            this.btnSearchNext.ToolTipText = "~Weitersuchen...";
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new global::System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSearchExit
            // 
            this.btnSearchExit.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchExit.Image = global::MEKM3.Properties.Resources.SearchExit;
            this.btnSearchExit.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnSearchExit.Name = "btnSearchExit";
            this.btnSearchExit.Size = new global::System.Drawing.Size(23, 20);
            this.btnSearchExit.Text = "~toolStripButton1";
            this.btnSearchExit.ToolTipText = "~Suche beenden";
            this.btnSearchExit.Visible = false;
            this.btnSearchExit.Click += new global::System.EventHandler(this.btnSearchExit_Click);
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 500;
            this.tmrRefreshNeededBlink.Tick += new global::System.EventHandler(this.tmrRefreshNeededBlink_Tick);
            // 
            // tmrNotifyRefreshData
            // 
            this.tmrNotifyRefreshData.Interval = 1;
            this.tmrNotifyRefreshData.Tick += new global::System.EventHandler(this.tmrNotifyRefreshData_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = global::System.Drawing.SystemColors.WindowFrame;
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new global::System.Drawing.Point(0, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(392, 1);
            this.panel1.TabIndex = 3;
            // 
            // panelPadding
            // 
            this.panelPadding.BackColor = global::System.Drawing.SystemColors.Window;
            this.panelPadding.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelPadding.Location = new global::System.Drawing.Point(0, 86);
            this.panelPadding.Name = "panelPadding";
            this.panelPadding.Size = new global::System.Drawing.Size(392, 6);
            this.panelPadding.TabIndex = 6;
            // 
            // rwToolStrip1
            // 
            this.rwToolStrip1.BackColor = global::System.Drawing.SystemColors.Window;
            this.rwToolStrip1.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.rwToolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.btnAddScope,
            this.toolStripSeparator5,
            this.btnAddRightGlobal,
            this.btnAddRightScope,
            this.btnCopy,
            this.toolStripSeparator6,
            this.btnDelete2,
            this.btnRefresh2});
            this.rwToolStrip1.Location = new global::System.Drawing.Point(0, 26);
            this.rwToolStrip1.Name = "rwToolStrip1";
            this.rwToolStrip1.Padding = new global::System.Windows.Forms.Padding(2, 6, 1, 0);
            this.rwToolStrip1.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            this.rwToolStrip1.Size = new global::System.Drawing.Size(392, 32);
            this.rwToolStrip1.TabIndex = 7;
            this.rwToolStrip1.Text = "rwToolStrip1";
            // 
            // btnAddScope
            // 
            this.btnAddScope.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddScope.Image = ((global::System.Drawing.Image)(resources.GetObject("btnAddScope.Image")));
            this.btnAddScope.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnAddScope.Name = "btnAddScope";
            this.btnAddScope.Size = new global::System.Drawing.Size(23, 23);
            this.btnAddScope.Text = "Bereich hinzufügen";
            this.btnAddScope.Click += new global::System.EventHandler(this.btnAddScope_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Margin = new global::System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new global::System.Drawing.Size(6, 23);
            // 
            // btnAddRightGlobal
            // 
            this.btnAddRightGlobal.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddRightGlobal.Image = ((global::System.Drawing.Image)(resources.GetObject("btnAddRightGlobal.Image")));
            this.btnAddRightGlobal.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnAddRightGlobal.Name = "btnAddRightGlobal";
            this.btnAddRightGlobal.Size = new global::System.Drawing.Size(23, 23);
            this.btnAddRightGlobal.Text = "Globales Recht hinzufügen";
            this.btnAddRightGlobal.Click += new global::System.EventHandler(this.btnAddRightGlobal_Click);
            // 
            // btnAddRightScope
            // 
            this.btnAddRightScope.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddRightScope.Image = ((global::System.Drawing.Image)(resources.GetObject("btnAddRightScope.Image")));
            this.btnAddRightScope.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnAddRightScope.Name = "btnAddRightScope";
            this.btnAddRightScope.Size = new global::System.Drawing.Size(23, 23);
            this.btnAddRightScope.Text = "Bereichs-Recht hinzufügen";
            this.btnAddRightScope.Click += new global::System.EventHandler(this.btnAddRightScope_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCopy.Image = ((global::System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new global::System.Drawing.Size(23, 23);
            this.btnCopy.Text = "Recht duplizieren";
            this.btnCopy.Click += new global::System.EventHandler(this.btnCopy_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Margin = new global::System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new global::System.Drawing.Size(6, 23);
            // 
            // btnDelete2
            // 
            this.btnDelete2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete2.Image = ((global::System.Drawing.Image)(resources.GetObject("btnDelete2.Image")));
            this.btnDelete2.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.Size = new global::System.Drawing.Size(23, 23);
            this.btnDelete2.Text = "~Löschen";
            this.btnDelete2.Click += new global::System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh2
            // 
            this.btnRefresh2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh2.Image = ((global::System.Drawing.Image)(resources.GetObject("btnRefresh2.Image")));
            this.btnRefresh2.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnRefresh2.Name = "btnRefresh2";
            this.btnRefresh2.Size = new global::System.Drawing.Size(23, 23);
            this.btnRefresh2.Text = "~refresh";
            this.btnRefresh2.Click += new global::System.EventHandler(this.btnRefresh_Click);
            // 
            // toolTipCopyPaste
            // 
            this.toolTipCopyPaste.AutoPopDelay = 3000;
            this.toolTipCopyPaste.InitialDelay = 500;
            this.toolTipCopyPaste.IsBalloon = true;
            this.toolTipCopyPaste.ReshowDelay = 2500;
            // 
            // tmrRemoveNodeToolTip
            // 
            this.tmrRemoveNodeToolTip.Interval = 5000;
            // 
            // ctrlMainTreeUsers
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvUsers);
            this.Controls.Add(this.panelPadding);
            this.Controls.Add(this.tableFilter);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rwToolStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ctrlMainTreeUsers";
            this.Size = new global::System.Drawing.Size(392, 665);
            this.contextMenu.ResumeLayout(false);
            this.tableFilter.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.rwToolStrip1.ResumeLayout(false);
            this.rwToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.ContextMenuStrip contextMenu;
        private global::System.Windows.Forms.ToolStripMenuItem mnuAddScope;
        private global::System.Windows.Forms.ToolStripMenuItem mnuAddRightGlobal;
        private global::System.Windows.Forms.ToolStripMenuItem mnuAddRightScope;
        private global::System.Windows.Forms.ToolStripMenuItem mnuAddSwAdmin;
        private global::System.Windows.Forms.ToolStripMenuItem mnuNewFolder;
        private global::System.Windows.Forms.ToolStripMenuItem mnuNewElement;
        private global::System.Windows.Forms.ToolStripMenuItem mnuDuplicateUsers;
        private global::System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private global::System.Windows.Forms.ToolStripMenuItem mnuDeleteWholeUser;
        private global::System.Windows.Forms.ToolStripMenuItem mnuAnonymize;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparatorExportImport;
        private global::System.Windows.Forms.ToolStripMenuItem mnuExport;
        private global::System.Windows.Forms.ToolStripMenuItem mnuImport;
        private global::System.Windows.Forms.ToolStripMenuItem mnuImportTransponder;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparatorCopyAsSwUser;
        private global::System.Windows.Forms.ToolStripMenuItem mnuCopyAsSwUser;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparatorCopyDrivingRights;
        private global::System.Windows.Forms.ToolStripMenuItem mnuCopyDrivingRights;
        private global::System.Windows.Forms.ToolStripMenuItem mnuPasteDriving;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparatorMoveLink;
        private global::System.Windows.Forms.ToolStripMenuItem mnuMove;
        private global::System.Windows.Forms.ToolStripMenuItem mnuLink;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparatorGotoOriginal;
        private global::System.Windows.Forms.ToolStripMenuItem mnuGotoOriginal;
        private global::System.Windows.Forms.Timer tmrRefresh;
        private global::System.Windows.Forms.Timer tmrEnsureSelectedVisible;
        private global::IxleRia.RwTreeViews.RwTreeViewEx tvUsers;
        private global::System.Windows.Forms.TableLayoutPanel tableFilter;
        private global::System.Windows.Forms.Button btnFilterClear;
        private global::System.Windows.Forms.Panel panel2;
        private global::System.Windows.Forms.Label lblFiltered;
        private global::IxleRia.SolreLin.RwToolStrip toolStrip1;
        private global::System.Windows.Forms.ToolStripButton btnAddSwAdmin;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparatorAddAdmin;
        private global::System.Windows.Forms.ToolStripButton btnNewFolder;
        private global::System.Windows.Forms.ToolStripButton btnNewElement;
        private global::System.Windows.Forms.ToolStripButton btnImport;
        private global::System.Windows.Forms.ToolStripButton btnToggleFirstLastName;
        private global::System.Windows.Forms.ToolStripButton btnDelete;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private global::System.Windows.Forms.ToolStripButton btnRefresh;
        private global::System.Windows.Forms.ToolStripButton btnFilter;
        private global::System.Windows.Forms.ToolStripButton btnSearch;
        private global::System.Windows.Forms.ToolStripButton btnSearchPrev;
        private global::System.Windows.Forms.ToolStripButton btnSearchNext;
        private global::System.Windows.Forms.ToolStripButton btnSearchExit;
        private global::System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private global::System.Windows.Forms.Timer tmrNotifyRefreshData;
        private global::System.Windows.Forms.Panel panel1;
        private global::System.Windows.Forms.Panel panelPadding;
        private global::IxleRia.SolreLin.RwToolStrip rwToolStrip1;
        private global::System.Windows.Forms.ToolStripButton btnAddScope;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private global::System.Windows.Forms.ToolStripButton btnAddRightGlobal;
        private global::System.Windows.Forms.ToolStripButton btnAddRightScope;
        private global::System.Windows.Forms.ToolStripButton btnCopy;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private global::System.Windows.Forms.ToolStripButton btnDelete2;
        private global::System.Windows.Forms.ToolStripButton btnRefresh2;
        private global::System.Windows.Forms.ToolTip toolTipCopyPaste;
        private global::System.Windows.Forms.Timer tmrRemoveNodeToolTip;
    }
}
