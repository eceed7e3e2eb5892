namespace MEKM3
{
    partial class ctrlDocuments
    {
        private System.ComponentModel.IContainer components;
        private IxleRia.SolreLin.RwToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorNew;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.Timer tmrStart;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private IxleRia.SolreLin.RwInvisibleTabControl tabHelperControl;
        private System.Windows.Forms.TabPage tabOK;
        private System.Windows.Forms.TabPage tabNoRights;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupNoRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lblNoRight;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem mnuAdd;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private IxleRia.RwDataGridView.RwDataGridView dgvDocuments;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox picPartlyRights;
        private System.Windows.Forms.Label lblPartlyRights;
        private System.Windows.Forms.ToolStripDropDownButton btnColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.FolderBrowserDialog dlgFolder;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private IxleRia.SolreLin.RwToolStripDropDown ddFilter;
        private System.Windows.Forms.ToolStripLabel lblFilter;
        private System.Windows.Forms.ToolStripButton btnToggleFirstnameLastname;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnSearchPrev;
        private System.Windows.Forms.ToolStripButton btnSearchNext;
        private System.Windows.Forms.ToolStripButton btnSearchExit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDocuments));
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(this.components);
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            this.dlgFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.tabHelperControl = new IxleRia.SolreLin.RwInvisibleTabControl();
            this.tabOK = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPartlyRights = new System.Windows.Forms.Label();
            this.picPartlyRights = new System.Windows.Forms.PictureBox();
            this.dgvDocuments = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolStrip = new IxleRia.SolreLin.RwToolStrip();
            this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorNew = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnToggleFirstnameLastname = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lblFilter = new System.Windows.Forms.ToolStripLabel();
            this.ddFilter = new IxleRia.SolreLin.RwToolStripDropDown();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrev = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNext = new System.Windows.Forms.ToolStripButton();
            this.btnSearchExit = new System.Windows.Forms.ToolStripButton();
            this.tabNoRights = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupNoRight = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoRight = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenu.SuspendLayout();
            this.tabHelperControl.SuspendLayout();
            this.tabOK.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPartlyRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocuments)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.tabNoRights.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupNoRight.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdd,
            this.toolStripMenuItem1,
            this.mnuEdit,
            this.mnuDelete,
            this.mnuCopy,
            this.mnuOpen});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(269, 120);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            // 
            // mnuAdd
            // 
            this.mnuAdd.Name = "mnuAdd";
            this.mnuAdd.Size = new System.Drawing.Size(268, 22);
            this.mnuAdd.Text = "Dokument hinzufügen";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(265, 6);
            // 
            // mnuEdit
            // 
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(268, 22);
            this.mnuEdit.Text = "Beschreibung editieren";
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(268, 22);
            this.mnuDelete.Text = "Dokument löschen";
            this.mnuDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(268, 22);
            this.mnuCopy.Text = "Dokument kopieren";
            this.mnuCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Size = new System.Drawing.Size(268, 22);
            this.mnuOpen.Text = "Dokument (schreibgeschützt) öffnen";
            this.mnuOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 500;
            this.tmrRefreshNeededBlink.Tick += new System.EventHandler(this.tmrRefreshNeededBlink_Tick);
            // 
            // tabHelperControl
            // 
            this.tabHelperControl.Controls.Add(this.tabOK);
            this.tabHelperControl.Controls.Add(this.tabNoRights);
            this.tabHelperControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabHelperControl.ItemSize = new System.Drawing.Size(75, 15);
            this.tabHelperControl.Location = new System.Drawing.Point(0, 0);
            this.tabHelperControl.Name = "tabHelperControl";
            this.tabHelperControl.SelectedIndex = 0;
            this.tabHelperControl.Size = new System.Drawing.Size(784, 524);
            this.tabHelperControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabHelperControl.SmartSwitch = false;
            this.tabHelperControl.TabIndex = 1;
            this.tabHelperControl.TabOutsideBackColor = System.Drawing.Color.Empty;
            // 
            // tabOK
            // 
            this.tabOK.BackColor = System.Drawing.SystemColors.Control;
            this.tabOK.Controls.Add(this.tableLayoutPanel1);
            this.tabOK.Controls.Add(this.toolStrip);
            this.tabOK.Location = new System.Drawing.Point(0, 15);
            this.tabOK.Margin = new System.Windows.Forms.Padding(0);
            this.tabOK.Name = "tabOK";
            this.tabOK.Size = new System.Drawing.Size(784, 509);
            this.tabOK.TabIndex = 0;
            this.tabOK.Text = "~OK";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblPartlyRights, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.picPartlyRights, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvDocuments, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 26);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 483);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // lblPartlyRights
            // 
            this.lblPartlyRights.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPartlyRights.AutoSize = true;
            this.lblPartlyRights.Location = new System.Drawing.Point(37, 10);
            this.lblPartlyRights.Name = "lblPartlyRights";
            this.lblPartlyRights.Size = new System.Drawing.Size(328, 13);
            this.lblPartlyRights.TabIndex = 5;
            this.lblPartlyRights.Text = "Sie haben nicht das Recht alle ausgewählten Dokumente zu sehen!";
            this.lblPartlyRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picPartlyRights
            // 
            this.picPartlyRights.Image = global::MEKM3.Properties.Resources.SwLogin;
            this.picPartlyRights.Location = new System.Drawing.Point(1, 1);
            this.picPartlyRights.Margin = new System.Windows.Forms.Padding(1);
            this.picPartlyRights.Name = "picPartlyRights";
            this.picPartlyRights.Size = new System.Drawing.Size(32, 32);
            this.picPartlyRights.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPartlyRights.TabIndex = 4;
            this.picPartlyRights.TabStop = false;
            // 
            // dgvDocuments
            // 
            this.dgvDocuments.AllowUserToAddRows = false;
            this.dgvDocuments.AllowUserToDeleteRows = false;
            this.dgvDocuments.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            alternatingRowsStyle.ForeColor = System.Drawing.Color.Black;
            alternatingRowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(216, 222, 229);
            this.dgvDocuments.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dgvDocuments.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDocuments.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDocuments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDocuments.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvDocuments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel1.SetColumnSpan(this.dgvDocuments, 2);
            this.dgvDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDocuments.Location = new System.Drawing.Point(3, 37);
            this.dgvDocuments.Name = "dgvDocuments";
            this.dgvDocuments.NoDataText = "keine Daten verfügbar";
            this.dgvDocuments.NoDataVisible = false;
            this.dgvDocuments.ReadOnly = true;
            this.dgvDocuments.RowHeadersVisible = false;
            rowsStyle.BackColor = System.Drawing.Color.White;
            rowsStyle.ForeColor = System.Drawing.Color.Black;
            rowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(220, 227, 234);
            rowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvDocuments.RowsDefaultCellStyle = rowsStyle;
            this.dgvDocuments.RwDisableDoubleBuffered = false;
            this.dgvDocuments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDocuments.Size = new System.Drawing.Size(778, 443);
            this.dgvDocuments.TabIndex = 3;
            this.dgvDocuments.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocuments_CellDoubleClick);
            this.dgvDocuments.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDocuments_CellFormatting);
            this.dgvDocuments.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDocuments_ColumnHeaderMouseClick);
            this.dgvDocuments.ColumnStateChanged += new System.Windows.Forms.DataGridViewColumnStateChangedEventHandler(this.dgvDocuments_ColumnStateChanged);
            this.dgvDocuments.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvDocuments_ColumnWidthChanged);
            this.dgvDocuments.SelectionChanged += new System.EventHandler(this.dgvDocuments_SelectionChanged);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.toolStripSeparator2,
            this.btnAdd,
            this.toolStripSeparatorNew,
            this.btnEdit,
            this.btnDelete,
            this.btnCopy,
            this.btnOpen,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnToggleFirstnameLastname,
            this.toolStripSeparator4,
            this.lblFilter,
            this.ddFilter,
            this.btnSearch,
            this.btnSearchPrev,
            this.btnSearchNext,
            this.btnSearchExit});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(784, 26);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnColumn
            // 
            this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
            this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Size = new System.Drawing.Size(29, 20);
            this.btnColumn.Text = "toolStripButton1";
            this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
            this.btnColumn.DropDownOpening += new System.EventHandler(this.btnColumn_DropDownOpening);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(49, 20);
            this.btnAdd.Text = "Neu";
            this.btnAdd.ToolTipText = "~Dokument hinzufügen";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparatorNew
            // 
            this.toolStripSeparatorNew.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparatorNew.Name = "toolStripSeparatorNew";
            this.toolStripSeparatorNew.Size = new System.Drawing.Size(6, 23);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 20);
            this.btnEdit.Text = "~edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 20);
            this.btnDelete.Text = "~Dokument löschen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(23, 20);
            this.btnCopy.Text = "~Dokument kopieren";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnOpen.Image")));
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(23, 20);
            this.btnOpen.Text = "~Dokument öffnen";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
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
            // btnToggleFirstnameLastname
            // 
            this.btnToggleFirstnameLastname.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToggleFirstnameLastname.Image = ((System.Drawing.Image)(resources.GetObject("btnToggleFirstnameLastname.Image")));
            this.btnToggleFirstnameLastname.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToggleFirstnameLastname.Name = "btnToggleFirstnameLastname";
            this.btnToggleFirstnameLastname.Size = new System.Drawing.Size(23, 20);
            this.btnToggleFirstnameLastname.Text = "Vorname und Nachname vertauschen";
            this.btnToggleFirstnameLastname.ToolTipText = "Vorname und Nachname vertauschen";
            this.btnToggleFirstnameLastname.Click += new System.EventHandler(this.btnToggleFirstnameLastname_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // lblFilter
            // 
            this.lblFilter.Margin = new System.Windows.Forms.Padding(15, 2, 0, 1);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(15, 15);
            this.lblFilter.Text = "=";
            // 
            // ddFilter
            // 
            this.ddFilter.Margin = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.ddFilter.Name = "ddFilter";
            this.ddFilter.SelectedIndex = -1;
            this.ddFilter.SelectedItem = null;
            this.ddFilter.SelectedValue = null;
            this.ddFilter.Size = new System.Drawing.Size(50, 23);
            this.ddFilter.SelectedIndexChanged += new System.EventHandler(this.ddFilter_SelectedIndexChanged);
            this.ddFilter.DropDownOpend += new System.EventHandler(this.ddFilter_DropDownOpend);
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Margin = new System.Windows.Forms.Padding(9, 1, 0, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 20);
            this.btnSearch.Text = "~Suchen";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchPrev
            // 
            this.btnSearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchPrev.Image")));
            this.btnSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrev.Name = "btnSearchPrev";
            this.btnSearchPrev.Size = new System.Drawing.Size(23, 20);
            this.btnSearchPrev.Text = "~SearchPrev";
            this.btnSearchPrev.Visible = false;
            this.btnSearchPrev.Click += new System.EventHandler(this.btnSearchPrev_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNext.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchNext.Image")));
            this.btnSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(23, 20);
            this.btnSearchNext.Text = "~SearchNext";
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSearchExit
            // 
            this.btnSearchExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchExit.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchExit.Image")));
            this.btnSearchExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchExit.Name = "btnSearchExit";
            this.btnSearchExit.Size = new System.Drawing.Size(23, 20);
            this.btnSearchExit.Text = "~SearchExit";
            this.btnSearchExit.Visible = false;
            this.btnSearchExit.Click += new System.EventHandler(this.btnSearchExit_Click);
            // 
            // tabNoRights
            // 
            this.tabNoRights.BackColor = System.Drawing.SystemColors.Control;
            this.tabNoRights.Controls.Add(this.tableLayoutPanel4);
            this.tabNoRights.Location = new System.Drawing.Point(0, 15);
            this.tabNoRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabNoRights.Name = "tabNoRights";
            this.tabNoRights.Size = new System.Drawing.Size(784, 509);
            this.tabNoRights.TabIndex = 1;
            this.tabNoRights.Text = "~NoRights";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.groupNoRight, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(784, 509);
            this.tableLayoutPanel4.TabIndex = 5;
            // 
            // groupNoRight
            // 
            this.groupNoRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupNoRight.AutoSize = true;
            this.groupNoRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupNoRight.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupNoRight.Controls.Add(this.tableLayoutPanel5);
            this.groupNoRight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.groupNoRight.Location = new System.Drawing.Point(159, 186);
            this.groupNoRight.Name = "groupNoRight";
            this.groupNoRight.Size = new System.Drawing.Size(466, 136);
            this.groupNoRight.TabIndex = 3;
            this.groupNoRight.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.lblNoRight, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(460, 117);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // lblNoRight
            // 
            this.lblNoRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNoRight.AutoSize = true;
            this.lblNoRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoRight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblNoRight.Location = new System.Drawing.Point(3, 79);
            this.lblNoRight.Name = "lblNoRight";
            this.lblNoRight.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lblNoRight.Size = new System.Drawing.Size(454, 13);
            this.lblNoRight.TabIndex = 0;
            this.lblNoRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
            this.lblNoRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox1.Image = global::MEKM3.Properties.Resources.SwLogin48;
            this.pictureBox1.Location = new System.Drawing.Point(206, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // ctrlDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabHelperControl);
            this.Name = "ctrlDocuments";
            this.Size = new System.Drawing.Size(784, 524);
            this.contextMenu.ResumeLayout(false);
            this.tabHelperControl.ResumeLayout(false);
            this.tabOK.ResumeLayout(false);
            this.tabOK.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPartlyRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocuments)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tabNoRights.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupNoRight.ResumeLayout(false);
            this.groupNoRight.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
