namespace SolreVik
{
    partial class ctrlHwPnPSummary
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.dgvSummary = new IxleRia.RwDataGridView.RwDataGridView();
            this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
            this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnStart = new System.Windows.Forms.ToolStripButton();
            this.btnStop = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.tbMenue.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSummary
            // 
            this.dgvSummary.AllowUserToAddRows = false;
            this.dgvSummary.AllowUserToDeleteRows = false;
            this.dgvSummary.AllowUserToResizeRows = false;
            this.dgvSummary.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSummary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSummary.Location = new System.Drawing.Point(0, 25);
            this.dgvSummary.MultiSelect = false;
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.NoDataText = "keine Daten verfügbar";
            this.dgvSummary.NoDataVisible = false;
            this.dgvSummary.RowHeadersVisible = false;
            this.dgvSummary.RwDisableDoubleBuffered = false;
            this.dgvSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummary.Size = new System.Drawing.Size(410, 237);
            this.dgvSummary.TabIndex = 0;
            this.dgvSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellDoubleClick);
            // 
            // tbMenue
            // 
            this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.toolStripSeparator1,
            this.btnStart,
            this.btnStop});
            this.tbMenue.Location = new System.Drawing.Point(0, 0);
            this.tbMenue.Name = "tbMenue";
            this.tbMenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tbMenue.Size = new System.Drawing.Size(410, 25);
            this.tbMenue.TabIndex = 1;
            this.tbMenue.Text = "toolStrip1";
            // 
            // btnColumn
            // 
            this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Size = new System.Drawing.Size(13, 22);
            this.btnColumn.Text = "toolStripButton1";
            this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
            this.btnColumn.DropDownOpening += new System.EventHandler(this.btnColumn_DropDownOpening);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 16);
            // 
            // btnStart
            // 
            this.btnStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStart.Enabled = false;
            this.btnStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(23, 22);
            this.btnStart.Text = "toolStripButton1";
            this.btnStart.ToolTipText = "Verbindung starten...";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStop.Enabled = false;
            this.btnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(23, 22);
            this.btnStop.Text = "toolStripButton1";
            this.btnStop.ToolTipText = "Verbindung beenden...";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // ctrlHwPnPSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSummary);
            this.Controls.Add(this.tbMenue);
            this.Name = "ctrlHwPnPSummary";
            this.Size = new System.Drawing.Size(410, 262);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.tbMenue.ResumeLayout(false);
            this.tbMenue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IxleRia.RwDataGridView.RwDataGridView dgvSummary;
        private IxleRia.SolreLin.RwToolStrip tbMenue;
        private System.Windows.Forms.ToolStripDropDownButton btnColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnStart;
        private System.Windows.Forms.ToolStripButton btnStop;
    }
}
