using System.Windows.Forms;

namespace MEKM3
{
    partial class ctrlLocationAccessPoints
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private IxleRia.RwDataGridView.RwDataGridView dgvAccessPoints;
        private IxleRia.SolreLin.RwToolStrip toolStrip1;
        private ToolStripButton btnAddAccessPoint;
        private ToolStripButton btnRemoveAccessPoint;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlLocationAccessPoints));
            this.dgvAccessPoints = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolStrip1 = new IxleRia.SolreLin.RwToolStrip();
            this.btnAddAccessPoint = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveAccessPoint = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessPoints)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvAccessPoints
            // 
            this.dgvAccessPoints.AllowUserToAddRows = false;
            this.dgvAccessPoints.AllowUserToDeleteRows = false;
            this.dgvAccessPoints.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(221)))), ((int)(((byte)(228)))));
            this.dgvAccessPoints.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAccessPoints.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAccessPoints.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAccessPoints.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAccessPoints.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvAccessPoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccessPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAccessPoints.Location = new System.Drawing.Point(0, 0);
            this.dgvAccessPoints.MainBackgroundColor = System.Drawing.Color.White;
            this.dgvAccessPoints.Margin = new System.Windows.Forms.Padding(0);
            this.dgvAccessPoints.Name = "dgvAccessPoints";
            this.dgvAccessPoints.NoDataText = "keine Daten verfügbar";
            this.dgvAccessPoints.NoDataVisible = false;
            this.dgvAccessPoints.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvAccessPoints.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAccessPoints.RwDisableDoubleBuffered = false;
            this.dgvAccessPoints.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccessPoints.Size = new System.Drawing.Size(640, 468);
            this.dgvAccessPoints.TabIndex = 1;
            this.dgvAccessPoints.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccessPoints_CellDoubleClick);
            this.dgvAccessPoints.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvAccessPoints_CellFormatting);
            this.dgvAccessPoints.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAccessPoints_ColumnHeaderMouseClick);
            this.dgvAccessPoints.SelectionChanged += new System.EventHandler(this.tvAccessPoints_SelectionChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddAccessPoint,
            this.btnRemoveAccessPoint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(640, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "rwToolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // btnAddAccessPoint
            // 
            this.btnAddAccessPoint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddAccessPoint.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAccessPoint.Image")));
            this.btnAddAccessPoint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddAccessPoint.Name = "btnAddAccessPoint";
            this.btnAddAccessPoint.Size = new System.Drawing.Size(23, 22);
            this.btnAddAccessPoint.Text = "~AccessPoint hinzufügen";
            this.btnAddAccessPoint.Visible = false;
            this.btnAddAccessPoint.Click += new System.EventHandler(this.btnAddAccessPoint_Click);
            // 
            // btnRemoveAccessPoint
            // 
            this.btnRemoveAccessPoint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemoveAccessPoint.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAccessPoint.Image")));
            this.btnRemoveAccessPoint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveAccessPoint.Name = "btnRemoveAccessPoint";
            this.btnRemoveAccessPoint.Size = new System.Drawing.Size(23, 22);
            this.btnRemoveAccessPoint.Text = "~AccessPoint entfernen";
            this.btnRemoveAccessPoint.Click += new System.EventHandler(this.btnRemoveAccessPoint_Click);
            // 
            // ctrlLocationAccessPoints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvAccessPoints);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrlLocationAccessPoints";
            this.Size = new System.Drawing.Size(640, 468);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessPoints)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
