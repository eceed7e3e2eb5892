namespace MEKM3
{
    partial class frmLocationSelectMac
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvUnattachedMac = new IxleRia.RwDataGridView.RwDataGridView();
            this.tmrOpen = new System.Windows.Forms.Timer(this.components);
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.tmrWasOpen = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnattachedMac)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvUnattachedMac
            // 
            this.dgvUnattachedMac.AllowUserToAddRows = false;
            this.dgvUnattachedMac.AllowUserToDeleteRows = false;
            this.dgvUnattachedMac.AllowUserToResizeRows = false;
            this.dgvUnattachedMac.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvUnattachedMac.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvUnattachedMac.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvUnattachedMac.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnattachedMac.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUnattachedMac.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUnattachedMac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnattachedMac.Location = new System.Drawing.Point(0, 0);
            this.dgvUnattachedMac.Name = "dgvUnattachedMac";
            this.dgvUnattachedMac.NoDataText = "keine Daten verfügbar";
            this.dgvUnattachedMac.NoDataVisible = false;
            this.dgvUnattachedMac.ReadOnly = true;
            this.dgvUnattachedMac.RowHeadersVisible = false;
            this.dgvUnattachedMac.RwDisableDoubleBuffered = false;
            this.dgvUnattachedMac.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnattachedMac.Size = new System.Drawing.Size(400, 150);
            this.dgvUnattachedMac.TabIndex = 0;
            this.dgvUnattachedMac.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvUnattachedMac_CellFormatting);
            this.dgvUnattachedMac.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUnattachedMac_CellMouseLeave);
            this.dgvUnattachedMac.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvUnattachedMac_CellMouseMove);
            this.dgvUnattachedMac.SelectionChanged += new System.EventHandler(this.dgvUnattachedMac_SelectionChanged);
            // 
            // tmrOpen
            // 
            this.tmrOpen.Interval = 20;
            this.tmrOpen.Tick += new System.EventHandler(this.tmrOpen_Tick);
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = 20;
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // tmrWasOpen
            // 
            this.tmrWasOpen.Tick += new System.EventHandler(this.tmrWasOpen_Tick);
            // 
            // frmLocationSelectMac
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.dgvUnattachedMac);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLocationSelectMac";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnattachedMac)).EndInit();
            this.ResumeLayout(false);
        }

        private IxleRia.RwDataGridView.RwDataGridView dgvUnattachedMac;
        private System.Windows.Forms.Timer tmrOpen;
        private System.Windows.Forms.Timer tmrClose;
        private System.Windows.Forms.Timer tmrWasOpen;
    }
}
