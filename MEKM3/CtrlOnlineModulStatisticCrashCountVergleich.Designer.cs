namespace MEKM3
{
    partial class ctrlOnlineModulStatisticCrashCountVergleich
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ZoomChart = new MEKM3.ctrlOnlineStatisticZoomBar();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tablePartlyRights = new System.Windows.Forms.TableLayoutPanel();
            this.lblOnlyPartlyRights = new System.Windows.Forms.Label();
            this.picNoRights2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tmrAxis = new System.Windows.Forms.Timer(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbType = new IxleRia.SolreLin.FenneLia();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.tablePartlyRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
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
            this.splitContainer1.Location = new System.Drawing.Point(0, 71);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ZoomChart);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvData);
            this.splitContainer1.Size = new System.Drawing.Size(693, 481);
            this.splitContainer1.SplitterDistance = 239;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // ZoomChart
            // 
            this.ZoomChart.AllowAutoScroll = false;
            this.ZoomChart.AllowZoom = true;
            this.ZoomChart.AutoSize = true;
            this.ZoomChart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ZoomChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZoomChart.Horizontal = false;
            this.ZoomChart.Location = new System.Drawing.Point(0, 0);
            this.ZoomChart.Name = "ZoomChart";
            this.ZoomChart.Size = new System.Drawing.Size(693, 239);
            this.ZoomChart.StatisticName = "StatLog24ModulUserWorkingTime";
            this.ZoomChart.TabIndex = 2;
            this.ZoomChart.ViewPercent = false;
            this.ZoomChart.GetAxisLabel += new System.EventHandler<DravoTec.WinForms.AxisLabelEventArgs>(this.chart_GetAxisLabel);
            this.ZoomChart.GetPointLabel += new System.EventHandler<DravoTec.WinForms.PointLabelEventArgs>(this.chart_GetPointLabel);
            this.ZoomChart.GetTip += new System.EventHandler<DravoTec.WinForms.GetTipEventArgs>(this.chart_GetTip);
            this.ZoomChart.MouseClick += new System.EventHandler<DravoTec.WinForms.HitTestEventArgs>(this.chart_MouseClick);
            this.ZoomChart.LayoutChanged += new System.EventHandler(this.zoomchart_LayoutChanged);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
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
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(693, 238);
            this.dgvData.TabIndex = 0;
            this.dgvData.ScrollBarVisibleChanged += new System.EventHandler(this.dgvData_ScrollBarVisibleChanged);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.VisibleChanged += new System.EventHandler(this.dgvData_VisibleChanged);
            // 
            // tablePartlyRights
            // 
            this.tablePartlyRights.AutoSize = true;
            this.tablePartlyRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePartlyRights.ColumnCount = 2;
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePartlyRights.Controls.Add(this.lblOnlyPartlyRights, 1, 0);
            this.tablePartlyRights.Controls.Add(this.picNoRights2, 0, 0);
            this.tablePartlyRights.Controls.Add(this.label1, 1, 1);
            this.tablePartlyRights.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablePartlyRights.Location = new System.Drawing.Point(0, 0);
            this.tablePartlyRights.Name = "tablePartlyRights";
            this.tablePartlyRights.RowCount = 2;
            this.tablePartlyRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.Size = new System.Drawing.Size(693, 42);
            this.tablePartlyRights.TabIndex = 10;
            this.tablePartlyRights.Visible = false;
            // 
            // lblOnlyPartlyRights
            // 
            this.lblOnlyPartlyRights.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOnlyPartlyRights.AutoSize = true;
            this.lblOnlyPartlyRights.Location = new System.Drawing.Point(37, 8);
            this.lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
            this.lblOnlyPartlyRights.Size = new System.Drawing.Size(297, 13);
            this.lblOnlyPartlyRights.TabIndex = 1;
            this.lblOnlyPartlyRights.Text = "Sie haben nicht das Recht alle beteiligten Benutzer zu sehen!";
            this.lblOnlyPartlyRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picNoRights2
            // 
            this.picNoRights2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picNoRights2.Image = global::MEKM3.Properties.Resources.SwLogin;
            this.picNoRights2.Location = new System.Drawing.Point(1, 5);
            this.picNoRights2.Margin = new System.Windows.Forms.Padding(1);
            this.picNoRights2.Name = "picNoRights2";
            this.tablePartlyRights.SetRowSpan(this.picNoRights2, 2);
            this.picNoRights2.Size = new System.Drawing.Size(32, 32);
            this.picNoRights2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNoRights2.TabIndex = 0;
            this.picNoRights2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(480, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Benutzer, für die das Recht \'Statistiken über Benutzer\' nicht gegeben ist, werden" +
    " nicht mit angezeigt.";
            // 
            // tmrAxis
            // 
            this.tmrAxis.Interval = 200;
            this.tmrAxis.Tick += new System.EventHandler(this.tmrAxis_Tick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.cmbType);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 42);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(693, 29);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // cmbType
            // 
            this.cmbType.AutoSize = true;
            this.cmbType.AutoSizeing = true;
            this.cmbType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmbType.DefaultImage = null;
            this.cmbType.DefaultText = "";
            this.cmbType.DefaultTextForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbType.Location = new System.Drawing.Point(3, 3);
            this.cmbType.Name = "cmbType";
            this.cmbType.SelectedIndex = -1;
            this.cmbType.SelectedItem = null;
            this.cmbType.Size = new System.Drawing.Size(39, 23);
            this.cmbType.TabIndex = 0;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // ctrlOnlineModulStatisticCrashCountVergleich
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.tablePartlyRights);
            this.Name = "ctrlOnlineModulStatisticCrashCountVergleich";
            this.Size = new System.Drawing.Size(693, 552);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tablePartlyRights.ResumeLayout(false);
            this.tablePartlyRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        ctrlOnlineStatisticZoomBar ZoomChart;
		private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tablePartlyRights;
        private System.Windows.Forms.Label lblOnlyPartlyRights;
        private System.Windows.Forms.PictureBox picNoRights2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer tmrAxis;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private IxleRia.SolreLin.FenneLia cmbType;
    }
}
