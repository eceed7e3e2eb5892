namespace MEKM3
{
    partial class frmSheduler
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSheduler));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rwToolStrip1 = new IxleRia.SolreLin.RwToolStrip();
            this.btnShedulerNew = new System.Windows.Forms.ToolStripButton();
            this.btnShedulerEdit = new System.Windows.Forms.ToolStripButton();
            this.btnShedulerDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAbort = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgvSheduler = new IxleRia.RwDataGridView.RwDataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tmrUpdateTasks = new System.Windows.Forms.Timer(this.components);
            this.tmrUpdateModulesGroupsLinks = new System.Windows.Forms.Timer(this.components);
            this.tmrCyclicRefresh = new System.Windows.Forms.Timer(this.components);
            this.rwImageTabControl1 = new IxleRia.SolreLin.RwImageTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.TraceLog = new ctrlTraceLog();
            this.rwToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSheduler)).BeginInit();
            this.panel1.SuspendLayout();
            this.rwImageTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rwToolStrip1
            // 
            this.rwToolStrip1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.rwToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.rwToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnShedulerNew,
            this.btnShedulerEdit,
            this.btnShedulerDelete,
            this.toolStripSeparator1,
            this.btnAbort,
            this.toolStripSeparator2,
            this.btnRefresh});
            this.rwToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.rwToolStrip1.Name = "rwToolStrip1";
            this.rwToolStrip1.Size = new System.Drawing.Size(597, 26);
            this.rwToolStrip1.TabIndex = 0;
            this.rwToolStrip1.Text = "rwToolStrip1";
            // 
            // btnShedulerNew
            // 
            this.btnShedulerNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShedulerNew.Image = global::MEKM3.Properties.Resources.ShedulerNew;
            this.btnShedulerNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShedulerNew.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnShedulerNew.Name = "btnShedulerNew";
            this.btnShedulerNew.Size = new System.Drawing.Size(23, 23);
            this.btnShedulerNew.Text = "Neue Aktion hinzufügen";
            this.btnShedulerNew.Click += new System.EventHandler(this.btnShedulerNew_Click);
            // 
            // btnShedulerEdit
            // 
            this.btnShedulerEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShedulerEdit.Enabled = false;
            this.btnShedulerEdit.Image = global::MEKM3.Properties.Resources.ShedulerEdit;
            this.btnShedulerEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShedulerEdit.Name = "btnShedulerEdit";
            this.btnShedulerEdit.Size = new System.Drawing.Size(23, 23);
            this.btnShedulerEdit.Text = "Aktion ändern";
            this.btnShedulerEdit.Click += new System.EventHandler(this.btnShedulerEdit_Click);
            // 
            // btnShedulerDelete
            // 
            this.btnShedulerDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShedulerDelete.Enabled = false;
            this.btnShedulerDelete.Image = global::MEKM3.Properties.Resources.Delete;
            this.btnShedulerDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShedulerDelete.Name = "btnShedulerDelete";
            this.btnShedulerDelete.Size = new System.Drawing.Size(23, 23);
            this.btnShedulerDelete.Text = "Aktion löschen";
            this.btnShedulerDelete.Click += new System.EventHandler(this.btnShedulerDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnAbort
            // 
            this.btnAbort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAbort.Enabled = false;
            this.btnAbort.Image = global::MEKM3.Properties.Resources.Stop;
            this.btnAbort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(23, 23);
            this.btnAbort.Text = "Laufende Aktion abbrechen";
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 23);
            this.btnRefresh.Text = "Darstellung aktualisieren";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgvSheduler
            // 
            this.dgvSheduler.AllowSelectAll = true;
            this.dgvSheduler.AllowSelectNothing = true;
            this.dgvSheduler.AllowUserToAddRows = false;
            this.dgvSheduler.AllowUserToDeleteRows = false;
            this.dgvSheduler.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(215, 221, 228);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvSheduler.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSheduler.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSheduler.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSheduler.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSheduler.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvSheduler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(215, 221, 228);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSheduler.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSheduler.Location = new System.Drawing.Point(0, 26);
            this.dgvSheduler.MainBackgroundColor = System.Drawing.Color.White;
            this.dgvSheduler.MultiSelect = false;
            this.dgvSheduler.Name = "dgvSheduler";
            this.dgvSheduler.NoDataText = "keine Daten verfügbar";
            this.dgvSheduler.NoDataVisible = false;
            this.dgvSheduler.ReadOnly = true;
            this.dgvSheduler.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 227, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvSheduler.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSheduler.RwDisableDoubleBuffered = false;
            this.dgvSheduler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSheduler.Size = new System.Drawing.Size(597, 242);
            this.dgvSheduler.TabIndex = 1;
            this.dgvSheduler.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSheduler_CellDoubleClick);
            this.dgvSheduler.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSheduler_CellFormatting);
            this.dgvSheduler.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvSheduler_CellToolTipTextNeeded);
            this.dgvSheduler.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSheduler_ColumnHeaderMouseClick);
            this.dgvSheduler.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvSheduler_ColumnWidthChanged);
            this.dgvSheduler.SelectionChanged += new System.EventHandler(this.dgvSheduler_SelectionChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvSheduler);
            this.panel1.Controls.Add(this.rwToolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(597, 268);
            this.panel1.TabIndex = 2;
            // 
            // tmrUpdateTasks
            // 
            this.tmrUpdateTasks.Interval = 1;
            this.tmrUpdateTasks.Tick += new System.EventHandler(this.tmrUpdateTasks_Tick);
            // 
            // tmrUpdateModulesGroupsLinks
            // 
            this.tmrUpdateModulesGroupsLinks.Interval = 1;
            this.tmrUpdateModulesGroupsLinks.Tick += new System.EventHandler(this.tmrUpdateModulesGroupsLinks_Tick);
            // 
            // tmrCyclicRefresh
            // 
            this.tmrCyclicRefresh.Enabled = true;
            this.tmrCyclicRefresh.Interval = 60000;
            this.tmrCyclicRefresh.Tick += new System.EventHandler(this.tmrCyclicRefresh_Tick);
            // 
            // rwImageTabControl1
            // 
            this.rwImageTabControl1.Controls.Add(this.tabPage1);
            this.rwImageTabControl1.Controls.Add(this.tabPage2);
            this.rwImageTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rwImageTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.rwImageTabControl1.ImageList = this.imageList1;
            this.rwImageTabControl1.ImageListSelected = null;
            this.rwImageTabControl1.ItemSize = new System.Drawing.Size(48, 24);
            this.rwImageTabControl1.Location = new System.Drawing.Point(0, 4);
            this.rwImageTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.rwImageTabControl1.MinItemSize = new System.Drawing.Size(48, 24);
            this.rwImageTabControl1.Name = "rwImageTabControl1";
            this.rwImageTabControl1.PanelBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.rwImageTabControl1.PreferedItemSize = new System.Drawing.Size(48, 24);
            this.rwImageTabControl1.SelectedIndex = 0;
            this.rwImageTabControl1.ShowToolTips = true;
            this.rwImageTabControl1.Size = new System.Drawing.Size(605, 300);
            this.rwImageTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.rwImageTabControl1.SmartSwitch = false;
            this.rwImageTabControl1.TabBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.rwImageTabControl1.TabBackColorSelected = System.Drawing.Color.FromArgb(220, 227, 234);
            this.rwImageTabControl1.TabIndex = 3;
            this.rwImageTabControl1.TabOutsideBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.rwImageTabControl1.SelectedIndexChanged += new System.EventHandler(this.rwImageTabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.ImageKey = "Sheduler";
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(597, 268);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.ToolTipText = "Geplante Aktionen";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.TraceLog);
            this.tabPage2.ImageKey = "TraceLog";
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(597, 268);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.ToolTipText = "Änderungsprotokoll";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Sheduler");
            this.imageList1.Images.SetKeyName(1, "TraceLog");
            // 
            // TraceLog
            // 
            this.TraceLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TraceLog.Location = new System.Drawing.Point(0, 0);
            this.TraceLog.Margin = new System.Windows.Forms.Padding(0);
            this.TraceLog.Name = "TraceLog";
            this.TraceLog.Size = new System.Drawing.Size(597, 268);
            this.TraceLog.SuspendDrawingWhileDeactivated = true;
            this.TraceLog.TabIndex = 0;
            this.TraceLog.TreeType = TreeTypes.Sheduler;
            this.TraceLog.Visible = false;
            // 
            // frmSheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 304);
            this.Controls.Add(this.rwImageTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSheduler";
            this.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Text = "Geplante Aktionen";
            this.Shown += new System.EventHandler(this.frmSheduler_Shown);
            this.rwToolStrip1.ResumeLayout(false);
            this.rwToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSheduler)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.rwImageTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IxleRia.SolreLin.RwToolStrip rwToolStrip1;
        private System.Windows.Forms.ToolStripButton btnShedulerNew;
        private System.Windows.Forms.ToolStripButton btnShedulerEdit;
        private System.Windows.Forms.ToolStripButton btnShedulerDelete;
        private IxleRia.RwDataGridView.RwDataGridView dgvSheduler;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer tmrUpdateTasks;
        private System.Windows.Forms.Timer tmrUpdateModulesGroupsLinks;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnAbort;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Timer tmrCyclicRefresh;
        private IxleRia.SolreLin.RwImageTabControl rwImageTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ctrlTraceLog TraceLog;
        private System.Windows.Forms.ImageList imageList1;
    }
}
