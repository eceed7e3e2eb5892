namespace MEKM3
{
    partial class ctrlOnlineModulStatisticKpi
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblNoShift = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeadline = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanelGauges = new System.Windows.Forms.FlowLayoutPanel();
            this.gaugeKPI = new FenneRix.Gauge();
            this.tableLayoutPanelGauges = new System.Windows.Forms.TableLayoutPanel();
            this.gaugeUsed = new FenneRix.Gauge();
            this.gaugePower = new FenneRix.Gauge();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gaugeLast = new FenneRix.Gauge();
            this.lblBlsModulCount = new System.Windows.Forms.Label();
            this.gaugeLogin = new FenneRix.Gauge();
            this.lblDataWarning = new System.Windows.Forms.Label();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanelGauges.SuspendLayout();
            this.tableLayoutPanelGauges.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblNoShift);
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvData);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(455, 552);
            this.splitContainer1.SplitterDistance = 483;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // lblNoShift
            // 
            this.lblNoShift.AutoSize = true;
            this.lblNoShift.BackColor = System.Drawing.Color.Transparent;
            this.lblNoShift.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNoShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoShift.Location = new System.Drawing.Point(150, 365);
            this.lblNoShift.Name = "lblNoShift";
            this.lblNoShift.Padding = new System.Windows.Forms.Padding(21);
            this.lblNoShift.Size = new System.Drawing.Size(130, 92);
            this.lblNoShift.TabIndex = 4;
            this.lblNoShift.Text = "keine Daten\r\noder\r\nkeine Schicht";
            this.lblNoShift.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoShift.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblHeadline, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDataWarning, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(455, 552);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // lblHeadline
            // 
            this.lblHeadline.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblHeadline.AutoSize = true;
            this.lblHeadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadline.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblHeadline.Location = new System.Drawing.Point(201, 6);
            this.lblHeadline.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(53, 16);
            this.lblHeadline.TabIndex = 10;
            this.lblHeadline.Text = "~label1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanelGauges);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(455, 502);
            this.panel1.TabIndex = 11;
            // 
            // flowLayoutPanelGauges
            // 
            this.flowLayoutPanelGauges.AutoSize = true;
            this.flowLayoutPanelGauges.Controls.Add(this.gaugeKPI);
            this.flowLayoutPanelGauges.Controls.Add(this.tableLayoutPanelGauges);
            this.flowLayoutPanelGauges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelGauges.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelGauges.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelGauges.Name = "flowLayoutPanelGauges";
            this.flowLayoutPanelGauges.Padding = new System.Windows.Forms.Padding(15);
            this.flowLayoutPanelGauges.Size = new System.Drawing.Size(455, 502);
            this.flowLayoutPanelGauges.TabIndex = 9;
            this.flowLayoutPanelGauges.SizeChanged += new System.EventHandler(this.flowLayoutPanelGauges_SizeChanged);
            // 
            // gaugeKPI
            // 
            this.gaugeKPI.AvoidZero = true;
            this.gaugeKPI.BorderType = 1;
            this.gaugeKPI.Location = new System.Drawing.Point(15, 15);
            this.gaugeKPI.Margin = new System.Windows.Forms.Padding(0);
            this.gaugeKPI.Name = "gaugeKPI";
            this.gaugeKPI.Size = new System.Drawing.Size(150, 150);
            this.gaugeKPI.TabIndex = 3;
            this.gaugeKPI.Text = "FFZ-KPI";
            this.gaugeKPI.UsePercent = false;
            this.gaugeKPI.X1 = 0D;
            this.gaugeKPI.X2 = 0.3D;
            this.gaugeKPI.X3 = 0.7D;
            this.gaugeKPI.X4 = 1D;
            // 
            // tableLayoutPanelGauges
            // 
            this.tableLayoutPanelGauges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanelGauges.ColumnCount = 2;
            this.tableLayoutPanelGauges.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelGauges.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelGauges.Controls.Add(this.gaugeUsed, 0, 1);
            this.tableLayoutPanelGauges.Controls.Add(this.gaugePower, 0, 0);
            this.tableLayoutPanelGauges.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanelGauges.Controls.Add(this.gaugeLogin, 1, 0);
            this.tableLayoutPanelGauges.Location = new System.Drawing.Point(165, 15);
            this.tableLayoutPanelGauges.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelGauges.Name = "tableLayoutPanelGauges";
            this.tableLayoutPanelGauges.RowCount = 2;
            this.tableLayoutPanelGauges.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGauges.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGauges.Size = new System.Drawing.Size(150, 150);
            this.tableLayoutPanelGauges.TabIndex = 8;
            // 
            // gaugeUsed
            // 
            this.gaugeUsed.AvoidZero = true;
            this.gaugeUsed.BorderType = 1;
            this.gaugeUsed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugeUsed.Location = new System.Drawing.Point(3, 78);
            this.gaugeUsed.Name = "gaugeUsed";
            this.gaugeUsed.Size = new System.Drawing.Size(69, 69);
            this.gaugeUsed.TabIndex = 6;
            this.gaugeUsed.Text = "Nutzung";
            this.gaugeUsed.UsePercent = true;
            this.gaugeUsed.X1 = 0D;
            this.gaugeUsed.X2 = 0.3D;
            this.gaugeUsed.X3 = 0.7D;
            this.gaugeUsed.X4 = 1D;
            // 
            // gaugePower
            // 
            this.gaugePower.AvoidZero = true;
            this.gaugePower.BorderType = 1;
            this.gaugePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugePower.Location = new System.Drawing.Point(3, 3);
            this.gaugePower.Name = "gaugePower";
            this.gaugePower.Size = new System.Drawing.Size(69, 69);
            this.gaugePower.TabIndex = 4;
            this.gaugePower.Text = "Bestromt";
            this.gaugePower.UsePercent = true;
            this.gaugePower.X1 = 0D;
            this.gaugePower.X2 = 0.3D;
            this.gaugePower.X3 = 0.7D;
            this.gaugePower.X4 = 1D;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.gaugeLast, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblBlsModulCount, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(75, 75);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(75, 75);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // gaugeLast
            // 
            this.gaugeLast.AvoidZero = true;
            this.gaugeLast.BorderType = 1;
            this.gaugeLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugeLast.Location = new System.Drawing.Point(3, 3);
            this.gaugeLast.Name = "gaugeLast";
            this.gaugeLast.Size = new System.Drawing.Size(69, 43);
            this.gaugeLast.TabIndex = 7;
            this.gaugeLast.Text = "Last";
            this.gaugeLast.UsePercent = true;
            this.gaugeLast.X1 = 0D;
            this.gaugeLast.X2 = 0.3D;
            this.gaugeLast.X3 = 0.7D;
            this.gaugeLast.X4 = 1D;
            // 
            // lblBlsModulCount
            // 
            this.lblBlsModulCount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBlsModulCount.AutoSize = true;
            this.lblBlsModulCount.Location = new System.Drawing.Point(14, 49);
            this.lblBlsModulCount.Name = "lblBlsModulCount";
            this.lblBlsModulCount.Size = new System.Drawing.Size(46, 26);
            this.lblBlsModulCount.TabIndex = 8;
            this.lblBlsModulCount.Text = "~über x Module";
            this.lblBlsModulCount.Visible = false;
            // 
            // gaugeLogin
            // 
            this.gaugeLogin.AvoidZero = true;
            this.gaugeLogin.BorderType = 1;
            this.gaugeLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugeLogin.Location = new System.Drawing.Point(78, 3);
            this.gaugeLogin.Name = "gaugeLogin";
            this.gaugeLogin.Size = new System.Drawing.Size(69, 69);
            this.gaugeLogin.TabIndex = 5;
            this.gaugeLogin.Text = "Eingeloggt";
            this.gaugeLogin.UsePercent = true;
            this.gaugeLogin.X1 = 0D;
            this.gaugeLogin.X2 = 0.3D;
            this.gaugeLogin.X3 = 0.7D;
            this.gaugeLogin.X4 = 1D;
            // 
            // lblDataWarning
            // 
            this.lblDataWarning.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDataWarning.AutoSize = true;
            this.lblDataWarning.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblDataWarning.Location = new System.Drawing.Point(61, 25);
            this.lblDataWarning.Margin = new System.Windows.Forms.Padding(3);
            this.lblDataWarning.Name = "lblDataWarning";
            this.lblDataWarning.Size = new System.Drawing.Size(333, 13);
            this.lblDataWarning.TabIndex = 12;
            this.lblDataWarning.Text = "~Achtung: Für die Berechnung standen nur {0} Daten zur Verfügung!";
            this.lblDataWarning.Visible = false;
            // 
            // dgvData
            // 
            this.dgvData.AllowSelectAll = true;
            this.dgvData.AllowSelectNothing = true;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(216, 222, 229);
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.MainBackgroundColor = System.Drawing.Color.White;
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 227, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(150, 46);
            this.dgvData.TabIndex = 0;
            this.dgvData.ScrollBarVisibleChanged += new System.EventHandler(this.dgvData_ScrollBarVisibleChanged);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.Sorted += new System.EventHandler(this.dgvData_Sorted);
            this.dgvData.VisibleChanged += new System.EventHandler(this.dgvData_VisibleChanged);
            // 
            // ctrlOnlineModulStatisticKpi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ctrlOnlineModulStatisticKpi";
            this.Size = new System.Drawing.Size(455, 552);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanelGauges.ResumeLayout(false);
            this.tableLayoutPanelGauges.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private FenneRix.Gauge gaugeKPI;
        private FenneRix.Gauge gaugePower;
        private FenneRix.Gauge gaugeLogin;
        private FenneRix.Gauge gaugeUsed;
        private FenneRix.Gauge gaugeLast;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelGauges;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGauges;
        private System.Windows.Forms.Label lblHeadline;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDataWarning;
        private System.Windows.Forms.Label lblNoShift;
        private System.Windows.Forms.Label lblBlsModulCount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
