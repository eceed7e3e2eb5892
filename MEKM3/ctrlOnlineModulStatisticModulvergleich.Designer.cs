namespace MEKM3
{
    partial class ctrlOnlineModulStatisticModulvergleich
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.zoomchart = new MEKM3.ctrlOnlineStatisticZoomBar();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbViewType = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.chk100PercentData = new System.Windows.Forms.CheckBox();
            this.chkFilterLogin0 = new System.Windows.Forms.CheckBox();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrAxis = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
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
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.zoomchart);
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvData);
            this.splitContainer1.Size = new System.Drawing.Size(693, 552);
            this.splitContainer1.SplitterDistance = 276;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // zoomchart
            // 
            this.zoomchart.AllowAutoScroll = false;
            this.zoomchart.AllowZoom = true;
            this.zoomchart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zoomchart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zoomchart.Horizontal = false;
            this.zoomchart.Location = new System.Drawing.Point(0, 27);
            this.zoomchart.Name = "ZoomChart";
            this.zoomchart.Size = new System.Drawing.Size(693, 249);
            this.zoomchart.StatisticName = "";
            this.zoomchart.TabIndex = 2;
            this.zoomchart.ViewPercent = false;
            this.zoomchart.GetAxisLabel += new System.EventHandler<DravoTec.WinForms.AxisLabelEventArgs>(this.chart_GetAxisLabel);
            this.zoomchart.GetPointLabel += new System.EventHandler<DravoTec.WinForms.PointLabelEventArgs>(this.chart_GetPointLabel);
            this.zoomchart.GetTip += new System.EventHandler<DravoTec.WinForms.GetTipEventArgs>(this.chart_GetTip);
            this.zoomchart.MouseClick += new System.EventHandler<DravoTec.WinForms.HitTestEventArgs>(this.chart_MouseClick);
            this.zoomchart.LayoutChanged += new System.EventHandler(this.zoomchart_LayoutChanged);
            this.zoomchart.BtrFormatChanged += new System.EventHandler(this.ZoomChart_BtrFormatChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.cmbViewType);
            this.flowLayoutPanel1.Controls.Add(this.chk100PercentData);
            this.flowLayoutPanel1.Controls.Add(this.chkFilterLogin0);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(693, 27);
            this.flowLayoutPanel1.TabIndex = 3;
            this.flowLayoutPanel1.Click += new System.EventHandler(this.flowLayoutPanel1_Click);
            // 
            // cmbViewType
            // 
            this.cmbViewType.AutoSizeing = true;
            this.cmbViewType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType.FormattingEnabled = true;
            this.cmbViewType.Location = new System.Drawing.Point(3, 3);
            this.cmbViewType.Name = "cmbViewType";
            this.cmbViewType.Size = new System.Drawing.Size(22, 21);
            this.cmbViewType.TabIndex = 0;
            this.cmbViewType.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // chk100PercentData
            // 
            this.chk100PercentData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chk100PercentData.AutoSize = true;
            this.chk100PercentData.Location = new System.Drawing.Point(31, 5);
            this.chk100PercentData.Name = "chk100PercentData";
            this.chk100PercentData.Size = new System.Drawing.Size(203, 17);
            this.chk100PercentData.TabIndex = 2;
            this.chk100PercentData.Text = "nur Module mit 100% (± 0,02%) Daten";
            this.chk100PercentData.UseVisualStyleBackColor = true;
            this.chk100PercentData.CheckedChanged += new System.EventHandler(this.chk100PercentData_CheckedChanged);
            // 
            // chkFilterLogin0
            // 
            this.chkFilterLogin0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFilterLogin0.AutoSize = true;
            this.chkFilterLogin0.Location = new System.Drawing.Point(240, 5);
            this.chkFilterLogin0.Name = "chkFilterLogin0";
            this.chkFilterLogin0.Size = new System.Drawing.Size(178, 17);
            this.chkFilterLogin0.TabIndex = 1;
            this.chkFilterLogin0.Text = "Module ohne Loginzeit ausfiltern";
            this.chkFilterLogin0.UseVisualStyleBackColor = true;
            this.chkFilterLogin0.Visible = false;
            this.chkFilterLogin0.CheckedChanged += new System.EventHandler(this.chkFilterLogin0_CheckedChanged);
            this.chkFilterLogin0.Click += new System.EventHandler(this.chkFilterLogin0_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(693, 272);
            this.dgvData.TabIndex = 0;
            this.dgvData.ScrollBarVisibleChanged += new System.EventHandler(this.dgvData_ScrollBarVisibleChanged);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.VisibleChanged += new System.EventHandler(this.dgvData_VisibleChanged);
            // 
            // tmrAxis
            // 
            this.tmrAxis.Interval = 200;
            this.tmrAxis.Tick += new System.EventHandler(this.tmrAxis_Tick);
            // 
            // ctrlOnlineModulStatisticModulvergleich
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ctrlOnlineModulStatisticModulvergleich";
            this.Size = new System.Drawing.Size(693, 552);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tmrRefresh;
        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ctrlOnlineStatisticZoomBar zoomchart;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer tmrAxis;
        private IxleRia.RwDataGridView.RwDataGridViewImageTextBoxColumn colModul;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModulNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModulID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShift;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalTimeDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalShiftTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataTimeDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeCorrection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeError;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGarageTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOverdueTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPowerOffTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPowerTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoginTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBLSUsedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrashRelaisTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colELSPowerTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataTimeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeCorrectionP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeErrorP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoDataP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGarageTimeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOverdueTimeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPowerOffTimeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPowerTimeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoginTimeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsedTimeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBLSUsedTimeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrashRelaisTimeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colELSPowerTimeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDummy;
        private IxleRia.SolreLin.ctrlDropDownAutoSize cmbViewType;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieTotalShiftTime;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieNoData;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieGarage;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieOverdue;
        private ctrlOnlineModulStatisticModulvergleich.SerieType seriePowerOff;
        private ctrlOnlineModulStatisticModulvergleich.SerieType seriePower;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieLogin;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieUsed;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieBLSUsed;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieELSPower;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieCrash;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieEvent1;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieEvent2;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieEvent1Used;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieEvent2Used;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieEvent1Total;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieEvent2Total;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieTimeCorrection;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieTimeError;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox chkFilterLogin0;
        private ctrlOnlineModulStatisticModulvergleich.SerieType serieTotalShiftTime2;
        private System.Windows.Forms.PictureBox picHideChart;
        private System.Windows.Forms.PictureBox picShowData;
        private System.Windows.Forms.PictureBox picHideData;
        private System.Windows.Forms.PictureBox picShowChart;
        private System.Windows.Forms.CheckBox chk100PercentData;
    }
}
