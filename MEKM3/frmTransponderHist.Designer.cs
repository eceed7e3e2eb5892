namespace MEKM3 {
    partial class frmTransponderHist {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransponderHist));
            this.table = new System.Windows.Forms.TableLayoutPanel();
            this.panelNewTransponder = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNewTransponder = new System.Windows.Forms.Label();
            this.lblNewTransponderID = new System.Windows.Forms.Label();
            this.lblSwAdmin = new System.Windows.Forms.Label();
            this.panelTransponder = new System.Windows.Forms.Panel();
            this.dgvTransponderHist = new IxleRia.RwDataGridView.RwDataGridView();
            this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
            this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnGoTo = new System.Windows.Forms.ToolStripButton();
            this.lblNewTransponderID2 = new System.Windows.Forms.ToolStripLabel();
            this.tmrGoto = new System.Windows.Forms.Timer(this.components);
            this.table.SuspendLayout();
            this.panelNewTransponder.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelTransponder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransponderHist)).BeginInit();
            this.tbMenue.SuspendLayout();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.ColumnCount = 1;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.Controls.Add(this.panelNewTransponder, 0, 0);
            this.table.Controls.Add(this.panelTransponder, 0, 1);
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.Name = "table";
            this.table.RowCount = 2;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table.Size = new System.Drawing.Size(552, 324);
            this.table.TabIndex = 0;
            // 
            // panelNewTransponder
            // 
            this.panelNewTransponder.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panelNewTransponder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelNewTransponder.Controls.Add(this.tableLayoutPanel2);
            this.panelNewTransponder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNewTransponder.Location = new System.Drawing.Point(3, 3);
            this.panelNewTransponder.Name = "panelNewTransponder";
            this.panelNewTransponder.Size = new System.Drawing.Size(546, 156);
            this.panelNewTransponder.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(542, 152);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(200, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(141, 95);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblNewTransponder, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNewTransponderID, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSwAdmin, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(137, 91);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblNewTransponder
            // 
            this.lblNewTransponder.AutoSize = true;
            this.lblNewTransponder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNewTransponder.Location = new System.Drawing.Point(3, 28);
            this.lblNewTransponder.Name = "lblNewTransponder";
            this.lblNewTransponder.Padding = new System.Windows.Forms.Padding(6);
            this.lblNewTransponder.Size = new System.Drawing.Size(131, 38);
            this.lblNewTransponder.TabIndex = 0;
            this.lblNewTransponder.Text = "neuer / unbekannter\nTransponder";
            this.lblNewTransponder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNewTransponderID
            // 
            this.lblNewTransponderID.AutoSize = true;
            this.lblNewTransponderID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNewTransponderID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewTransponderID.Location = new System.Drawing.Point(3, 0);
            this.lblNewTransponderID.Name = "lblNewTransponderID";
            this.lblNewTransponderID.Padding = new System.Windows.Forms.Padding(6, 6, 6, 2);
            this.lblNewTransponderID.Size = new System.Drawing.Size(131, 28);
            this.lblNewTransponderID.TabIndex = 1;
            this.lblNewTransponderID.Text = "~1234567890";
            this.lblNewTransponderID.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSwAdmin
            // 
            this.lblSwAdmin.AutoSize = true;
            this.lblSwAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSwAdmin.Location = new System.Drawing.Point(3, 66);
            this.lblSwAdmin.Name = "lblSwAdmin";
            this.lblSwAdmin.Padding = new System.Windows.Forms.Padding(6);
            this.lblSwAdmin.Size = new System.Drawing.Size(131, 25);
            this.lblSwAdmin.TabIndex = 2;
            this.lblSwAdmin.Text = "~SwAdmin";
            this.lblSwAdmin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSwAdmin.Visible = false;
            // 
            // panelTransponder
            // 
            this.panelTransponder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTransponder.Controls.Add(this.dgvTransponderHist);
            this.panelTransponder.Controls.Add(this.tbMenue);
            this.panelTransponder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTransponder.Location = new System.Drawing.Point(3, 165);
            this.panelTransponder.Name = "panelTransponder";
            this.panelTransponder.Size = new System.Drawing.Size(546, 156);
            this.panelTransponder.TabIndex = 2;
            // 
            // dgvTransponderHist
            // 
            this.dgvTransponderHist.AllowUserToAddRows = false;
            this.dgvTransponderHist.AllowUserToDeleteRows = false;
            this.dgvTransponderHist.AllowUserToResizeRows = false;
            this.dgvTransponderHist.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTransponderHist.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvTransponderHist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransponderHist.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTransponderHist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTransponderHist.Location = new System.Drawing.Point(0, 25);
            this.dgvTransponderHist.Name = "dgvTransponderHist";
            this.dgvTransponderHist.NoDataText = "keine Daten verfügbar";
            this.dgvTransponderHist.NoDataVisible = false;
            this.dgvTransponderHist.RowHeadersVisible = false;
            this.dgvTransponderHist.RwDisableDoubleBuffered = false;
            this.dgvTransponderHist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransponderHist.Size = new System.Drawing.Size(542, 127);
            this.dgvTransponderHist.TabIndex = 0;
            this.dgvTransponderHist.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransponderHist_CellDoubleClick);
            this.dgvTransponderHist.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTransponderHist_CellFormatting);
            this.dgvTransponderHist.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvTransponderHist_RowsAdded);
            // 
            // tbMenue
            // 
            this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.btnGoTo,
            this.lblNewTransponderID2});
            this.tbMenue.Location = new System.Drawing.Point(0, 0);
            this.tbMenue.Name = "tbMenue";
            this.tbMenue.Size = new System.Drawing.Size(542, 25);
            this.tbMenue.TabIndex = 1;
            this.tbMenue.Text = "rwToolStrip1";
            // 
            // btnColumn
            // 
            this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
            this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Size = new System.Drawing.Size(29, 22);
            this.btnColumn.Text = "toolStripDropDownButton1";
            this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
            this.btnColumn.DropDownOpening += new System.EventHandler(this.btnColumn_DropDownOpening);
            // 
            // btnGoTo
            // 
            this.btnGoTo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGoTo.Image = global::MEKM3.Properties.Resources.GotoUser;
            this.btnGoTo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoTo.Name = "btnGoTo";
            this.btnGoTo.Size = new System.Drawing.Size(23, 22);
            this.btnGoTo.Text = "Aktuellen Benutzer aufrufen...";
            this.btnGoTo.Visible = false;
            this.btnGoTo.Click += new System.EventHandler(this.btnGoTo_Click);
            // 
            // lblNewTransponderID2
            // 
            this.lblNewTransponderID2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewTransponderID2.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.lblNewTransponderID2.Name = "lblNewTransponderID2";
            this.lblNewTransponderID2.Size = new System.Drawing.Size(119, 22);
            this.lblNewTransponderID2.Text = "~1234567890";
            // 
            // tmrGoto
            // 
            this.tmrGoto.Interval = 1;
            this.tmrGoto.Tick += new System.EventHandler(this.tmrGoto_Tick);
            // 
            // frmTransponderHist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 324);
            this.Controls.Add(this.table);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTransponderHist";
            this.Text = "~frmTransponderHist";
            this.table.ResumeLayout(false);
            this.panelNewTransponder.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelTransponder.ResumeLayout(false);
            this.panelTransponder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransponderHist)).EndInit();
            this.tbMenue.ResumeLayout(false);
            this.tbMenue.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private System.Windows.Forms.Panel panelNewTransponder;
        private System.Windows.Forms.Panel panelTransponder;
        private IxleRia.RwDataGridView.RwDataGridView dgvTransponderHist;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblNewTransponder;
        private IxleRia.SolreLin.RwToolStrip tbMenue;
        private System.Windows.Forms.ToolStripDropDownButton btnColumn;
        private System.Windows.Forms.ToolStripButton btnGoTo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblNewTransponderID;
        private System.Windows.Forms.ToolStripLabel lblNewTransponderID2;
        private System.Windows.Forms.Timer tmrGoto;
        private System.Windows.Forms.Label lblSwAdmin;
    }
}
