namespace MEKM3
{
    partial class ctrlDbConfigFinanceImportFilters
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDbConfigFinanceImportFilters));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.group = new System.Windows.Forms.GroupBox();
            this.dgvImportFilters = new IxleRia.RwDataGridView.RwDataGridView();
            this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.tmrEnsureVisible = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportFilters)).BeginInit();
            this.tbMenue.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.group, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1053, 575);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // group
            // 
            this.group.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.group.Controls.Add(this.dgvImportFilters);
            this.group.Controls.Add(this.tbMenue);
            this.group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group.Location = new System.Drawing.Point(3, 3);
            this.group.Name = "group";
            this.group.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.group.Size = new System.Drawing.Size(1047, 569);
            this.group.TabIndex = 1;
            this.group.TabStop = false;
            // 
            // dgvImportFilters
            // 
            this.dgvImportFilters.AllowUserToAddRows = false;
            this.dgvImportFilters.AllowUserToDeleteRows = false;
            this.dgvImportFilters.AllowUserToResizeRows = false;
            this.dgvImportFilters.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvImportFilters.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvImportFilters.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvImportFilters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImportFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvImportFilters.Location = new System.Drawing.Point(6, 13);
            this.dgvImportFilters.MultiSelect = false;
            this.dgvImportFilters.Name = "dgvImportFilters";
            this.dgvImportFilters.NoDataText = "keine Daten verfügbar";
            this.dgvImportFilters.NoDataVisible = false;
            this.dgvImportFilters.RowHeadersVisible = false;
            this.dgvImportFilters.RwDisableDoubleBuffered = false;
            this.dgvImportFilters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvImportFilters.Size = new System.Drawing.Size(828, 550);
            this.dgvImportFilters.TabIndex = 1;
            this.dgvImportFilters.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvImportFilters_CellDoubleClick);
            this.dgvImportFilters.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvImportFilters_CellFormatting);
            this.dgvImportFilters.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvImportFilters_ColumnHeaderMouseClick);
            this.dgvImportFilters.SelectionChanged += new System.EventHandler(this.dgvImportFilters_SelectionChanged);
            // 
            // tbMenue
            // 
            this.tbMenue.BackColor = System.Drawing.SystemColors.Window;
            this.tbMenue.Dock = System.Windows.Forms.DockStyle.Right;
            this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete});
            this.tbMenue.Location = new System.Drawing.Point(834, 13);
            this.tbMenue.Name = "tbMenue";
            this.tbMenue.Padding = new System.Windows.Forms.Padding(6, 6, 0, 6);
            this.tbMenue.Size = new System.Drawing.Size(207, 550);
            this.tbMenue.TabIndex = 3;
            this.tbMenue.Text = "rwToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.AutoToolTip = false;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(6, 2, 0, 2);
            this.btnAdd.Size = new System.Drawing.Size(194, 24);
            this.btnAdd.Text = "Neuen Import-Filter hinzufügen";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoToolTip = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(6, 2, 0, 2);
            this.btnEdit.Size = new System.Drawing.Size(194, 24);
            this.btnEdit.Text = "Import-Filter editieren";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoToolTip = false;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(6, 2, 0, 2);
            this.btnDelete.Size = new System.Drawing.Size(194, 24);
            this.btnDelete.Text = "Import-Filter löschen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tmrEnsureVisible
            // 
            this.tmrEnsureVisible.Interval = 10;
            this.tmrEnsureVisible.Tick += new System.EventHandler(this.tmrEnsureVisible_Tick);
            // 
            // ctrlDbConfigFinanceImportFilters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlDbConfigFinanceImportFilters";
            this.Size = new System.Drawing.Size(1053, 575);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.group.ResumeLayout(false);
            this.group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportFilters)).EndInit();
            this.tbMenue.ResumeLayout(false);
            this.tbMenue.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox group;
        private IxleRia.RwDataGridView.RwDataGridView dgvImportFilters;
        private System.Windows.Forms.Timer tmrEnsureVisible;
        private IxleRia.SolreLin.RwToolStrip tbMenue;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
    }
}
