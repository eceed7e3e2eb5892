namespace MEKM3
{
    partial class frmModulFinanceInfoWindow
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModulFinanceInfoWindow));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupCalc = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableUpdate = new System.Windows.Forms.TableLayoutPanel();
            this.lblLogTillValue = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCalcFrom = new System.Windows.Forms.Label();
            this.lblCalcFromValue = new System.Windows.Forms.Label();
            this.lblCalcTo = new System.Windows.Forms.Label();
            this.lblCalcToValue = new System.Windows.Forms.Label();
            this.lblAvgAmountPerMonthValue = new System.Windows.Forms.Label();
            this.lblAvgAmountPerMonth = new System.Windows.Forms.Label();
            this.lbLogTill = new System.Windows.Forms.Label();
            this.btnChangeCalcFrom = new System.Windows.Forms.Button();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.colMonth1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMonth2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelHeadLine = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.picModul = new System.Windows.Forms.PictureBox();
            this.lblModulname = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.picSnapshot = new System.Windows.Forms.PictureBox();
            this.panelHeadLineBottomLine = new System.Windows.Forms.Panel();
            this.tmrBlink = new System.Windows.Forms.Timer(this.components);
            this.lblCalcRunningHint = new System.Windows.Forms.Label();
            this.FinanceAlarms = new MEKM3.ctrlModulFinanceInfoWindowAlarms();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupCalc.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableUpdate.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panelHeadLine.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picModul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSnapshot)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.FinanceAlarms, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupCalc, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelHeadLine, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelHeadLineBottomLine, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(491, 265);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupCalc
            // 
            this.groupCalc.AutoSize = true;
            this.groupCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupCalc.Controls.Add(this.tableLayoutPanel9);
            this.groupCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCalc.Location = new System.Drawing.Point(3, 45);
            this.groupCalc.Name = "groupCalc";
            this.groupCalc.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupCalc.Size = new System.Drawing.Size(485, 169);
            this.groupCalc.TabIndex = 7;
            this.groupCalc.TabStop = false;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.Controls.Add(this.tableUpdate, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.dgvData, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel9.Location = new System.Drawing.Point(6, 13);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(473, 150);
            this.tableLayoutPanel9.TabIndex = 9;
            // 
            // tableUpdate
            // 
            this.tableUpdate.AutoSize = true;
            this.tableUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableUpdate.ColumnCount = 3;
            this.tableUpdate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableUpdate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableUpdate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableUpdate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableUpdate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableUpdate.Controls.Add(this.lblLogTillValue, 1, 2);
            this.tableUpdate.Controls.Add(this.lblCalcFrom, 0, 0);
            this.tableUpdate.Controls.Add(this.lblCalcFromValue, 1, 0);
            this.tableUpdate.Controls.Add(this.lblCalcTo, 0, 1);
            this.tableUpdate.Controls.Add(this.lblCalcToValue, 1, 1);
            this.tableUpdate.Controls.Add(this.lblAvgAmountPerMonthValue, 1, 3);
            this.tableUpdate.Controls.Add(this.lbLogTill, 0, 2);
            this.tableUpdate.Controls.Add(this.btnChangeCalcFrom, 2, 0);
            this.tableUpdate.Controls.Add(this.lblAvgAmountPerMonth, 0, 3);
            this.tableUpdate.Controls.Add(this.lblCalcRunningHint, 2, 1);
            this.tableUpdate.Location = new System.Drawing.Point(3, 3);
            this.tableUpdate.Name = "tableUpdate";
            this.tableUpdate.RowCount = 4;
            this.tableUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableUpdate.Size = new System.Drawing.Size(467, 92);
            this.tableUpdate.TabIndex = 2;
            // 
            // lblLogTillValue
            // 
            this.lblLogTillValue.AutoSize = true;
            this.lblLogTillValue.BackColor = System.Drawing.SystemColors.Window;
            this.lblLogTillValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLogTillValue.ContextMenuStrip = this.contextMenuStrip1;
            this.lblLogTillValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLogTillValue.Location = new System.Drawing.Point(127, 46);
            this.lblLogTillValue.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.lblLogTillValue.MinimumSize = new System.Drawing.Size(80, 0);
            this.lblLogTillValue.Name = "lblLogTillValue";
            this.lblLogTillValue.Padding = new System.Windows.Forms.Padding(2);
            this.lblLogTillValue.Size = new System.Drawing.Size(80, 19);
            this.lblLogTillValue.TabIndex = 11;
            this.lblLogTillValue.Text = "~";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(111, 26);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::MEKM3.Properties.Resources.copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.copyToolStripMenuItem.Text = "~Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // lblCalcFrom
            // 
            this.lblCalcFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCalcFrom.AutoSize = true;
            this.lblCalcFrom.Location = new System.Drawing.Point(3, 5);
            this.lblCalcFrom.Name = "lblCalcFrom";
            this.lblCalcFrom.Size = new System.Drawing.Size(78, 13);
            this.lblCalcFrom.TabIndex = 0;
            this.lblCalcFrom.Text = "~Berechnet ab";
            // 
            // lblCalcFromValue
            // 
            this.lblCalcFromValue.AutoSize = true;
            this.lblCalcFromValue.BackColor = System.Drawing.SystemColors.Window;
            this.lblCalcFromValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCalcFromValue.ContextMenuStrip = this.contextMenuStrip1;
            this.lblCalcFromValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCalcFromValue.Location = new System.Drawing.Point(127, 1);
            this.lblCalcFromValue.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.lblCalcFromValue.MinimumSize = new System.Drawing.Size(80, 0);
            this.lblCalcFromValue.Name = "lblCalcFromValue";
            this.lblCalcFromValue.Padding = new System.Windows.Forms.Padding(2);
            this.lblCalcFromValue.Size = new System.Drawing.Size(80, 20);
            this.lblCalcFromValue.TabIndex = 1;
            this.lblCalcFromValue.Text = "~";
            // 
            // lblCalcTo
            // 
            this.lblCalcTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCalcTo.AutoSize = true;
            this.lblCalcTo.Location = new System.Drawing.Point(3, 27);
            this.lblCalcTo.Name = "lblCalcTo";
            this.lblCalcTo.Size = new System.Drawing.Size(79, 13);
            this.lblCalcTo.TabIndex = 5;
            this.lblCalcTo.Text = "~Berechnet bis";
            // 
            // lblCalcToValue
            // 
            this.lblCalcToValue.AutoSize = true;
            this.lblCalcToValue.BackColor = System.Drawing.SystemColors.Window;
            this.lblCalcToValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCalcToValue.ContextMenuStrip = this.contextMenuStrip1;
            this.lblCalcToValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCalcToValue.Location = new System.Drawing.Point(127, 24);
            this.lblCalcToValue.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.lblCalcToValue.Name = "lblCalcToValue";
            this.lblCalcToValue.Padding = new System.Windows.Forms.Padding(2);
            this.lblCalcToValue.Size = new System.Drawing.Size(80, 19);
            this.lblCalcToValue.TabIndex = 6;
            this.lblCalcToValue.Text = "~";
            // 
            // lblAvgAmountPerMonthValue
            // 
            this.lblAvgAmountPerMonthValue.AutoSize = true;
            this.lblAvgAmountPerMonthValue.BackColor = System.Drawing.SystemColors.Window;
            this.lblAvgAmountPerMonthValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAvgAmountPerMonthValue.ContextMenuStrip = this.contextMenuStrip1;
            this.lblAvgAmountPerMonthValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAvgAmountPerMonthValue.Location = new System.Drawing.Point(127, 71);
            this.lblAvgAmountPerMonthValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 2);
            this.lblAvgAmountPerMonthValue.Name = "lblAvgAmountPerMonthValue";
            this.lblAvgAmountPerMonthValue.Padding = new System.Windows.Forms.Padding(2);
            this.lblAvgAmountPerMonthValue.Size = new System.Drawing.Size(80, 19);
            this.lblAvgAmountPerMonthValue.TabIndex = 14;
            this.lblAvgAmountPerMonthValue.Text = "~";
            // 
            // lblAvgAmountPerMonth
            // 
            this.lblAvgAmountPerMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAvgAmountPerMonth.AutoSize = true;
            this.lblAvgAmountPerMonth.Location = new System.Drawing.Point(3, 74);
            this.lblAvgAmountPerMonth.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblAvgAmountPerMonth.Name = "lblAvgAmountPerMonth";
            this.lblAvgAmountPerMonth.Size = new System.Drawing.Size(118, 13);
            this.lblAvgAmountPerMonth.TabIndex = 9;
            this.lblAvgAmountPerMonth.Text = "~Avg Betrag pro Monat";
            // 
            // lbLogTill
            // 
            this.lbLogTill.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbLogTill.AutoSize = true;
            this.lbLogTill.Location = new System.Drawing.Point(3, 49);
            this.lbLogTill.Name = "lbLogTill";
            this.lbLogTill.Size = new System.Drawing.Size(99, 13);
            this.lbLogTill.TabIndex = 0;
            this.lbLogTill.Text = "~Logbuchdaten bis";
            // 
            // btnChangeCalcFrom
            // 
            this.btnChangeCalcFrom.AutoSize = true;
            this.btnChangeCalcFrom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnChangeCalcFrom.Location = new System.Drawing.Point(211, 0);
            this.btnChangeCalcFrom.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.btnChangeCalcFrom.Name = "btnChangeCalcFrom";
            this.btnChangeCalcFrom.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.btnChangeCalcFrom.Size = new System.Drawing.Size(71, 23);
            this.btnChangeCalcFrom.TabIndex = 15;
            this.btnChangeCalcFrom.Text = "ändern...";
            this.btnChangeCalcFrom.UseVisualStyleBackColor = true;
            this.btnChangeCalcFrom.Click += new System.EventHandler(this.btnChangeCalcFrom_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMonth1,
            this.colTotal1,
            this.colMonth2,
            this.colTotal2,
            this.colTotal3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Location = new System.Drawing.Point(3, 101);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvData.Size = new System.Drawing.Size(146, 46);
            this.dgvData.TabIndex = 17;
            this.dgvData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvData_CellFormatting);
            // 
            // colMonth1
            // 
            this.colMonth1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colMonth1.HeaderText = "~Monat A";
            this.colMonth1.Name = "colMonth1";
            this.colMonth1.ReadOnly = true;
            this.colMonth1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMonth1.Width = 72;
            // 
            // colTotal1
            // 
            this.colTotal1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colTotal1.HeaderText = "~Gesamt bis A";
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.ReadOnly = true;
            this.colTotal1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotal1.Width = 94;
            // 
            // colMonth2
            // 
            this.colMonth2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.colMonth2.DefaultCellStyle = dataGridViewCellStyle5;
            this.colMonth2.HeaderText = "~Monat B";
            this.colMonth2.Name = "colMonth2";
            this.colMonth2.ReadOnly = true;
            this.colMonth2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMonth2.Width = 72;
            // 
            // colTotal2
            // 
            this.colTotal2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.colTotal2.DefaultCellStyle = dataGridViewCellStyle6;
            this.colTotal2.HeaderText = "~Gesamt bis B";
            this.colTotal2.Name = "colTotal2";
            this.colTotal2.ReadOnly = true;
            this.colTotal2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotal2.Width = 94;
            // 
            // colTotal3
            // 
            this.colTotal3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colTotal3.DefaultCellStyle = dataGridViewCellStyle7;
            this.colTotal3.HeaderText = "~Gesamt bis C";
            this.colTotal3.Name = "colTotal3";
            this.colTotal3.ReadOnly = true;
            this.colTotal3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotal3.Width = 94;
            // 
            // panelHeadLine
            // 
            this.panelHeadLine.AutoSize = true;
            this.panelHeadLine.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelHeadLine.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelHeadLine.Controls.Add(this.tableLayoutPanel4);
            this.panelHeadLine.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panelHeadLine.Location = new System.Drawing.Point(0, 0);
            this.panelHeadLine.Margin = new System.Windows.Forms.Padding(0);
            this.panelHeadLine.Name = "panelHeadLine";
            this.panelHeadLine.Size = new System.Drawing.Size(311, 38);
            this.panelHeadLine.TabIndex = 13;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.picModul, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblModulname, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.picSnapshot, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(311, 38);
            this.tableLayoutPanel4.TabIndex = 12;
            // 
            // picModul
            // 
            this.picModul.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul.Location = new System.Drawing.Point(3, 7);
            this.picModul.Name = "picModul";
            this.picModul.Size = new System.Drawing.Size(24, 24);
            this.picModul.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul.TabIndex = 0;
            this.picModul.TabStop = false;
            // 
            // lblModulname
            // 
            this.lblModulname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModulname.AutoSize = true;
            this.lblModulname.ContextMenuStrip = this.contextMenuStrip1;
            this.lblModulname.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModulname.Location = new System.Drawing.Point(33, 9);
            this.lblModulname.Name = "lblModulname";
            this.lblModulname.Size = new System.Drawing.Size(101, 20);
            this.lblModulname.TabIndex = 1;
            this.lblModulname.Text = "~Modulname";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(178, 4);
            this.btnCancel.MinimumSize = new System.Drawing.Size(130, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(4);
            this.btnCancel.Size = new System.Drawing.Size(130, 31);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Schließen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // picSnapshot
            // 
            this.picSnapshot.Image = global::MEKM3.Properties.Resources.ExportImage;
            this.picSnapshot.Location = new System.Drawing.Point(140, 3);
            this.picSnapshot.Name = "picSnapshot";
            this.picSnapshot.Size = new System.Drawing.Size(32, 32);
            this.picSnapshot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSnapshot.TabIndex = 2;
            this.picSnapshot.TabStop = false;
            this.picSnapshot.Click += new System.EventHandler(this.picSnapshot_Click);
            this.picSnapshot.MouseEnter += new System.EventHandler(this.picSnapshot_MouseEnter);
            this.picSnapshot.MouseLeave += new System.EventHandler(this.picSnapshot_MouseLeave);
            // 
            // panelHeadLineBottomLine
            // 
            this.panelHeadLineBottomLine.BackColor = System.Drawing.Color.DarkGray;
            this.panelHeadLineBottomLine.Location = new System.Drawing.Point(0, 38);
            this.panelHeadLineBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.panelHeadLineBottomLine.Name = "panelHeadLineBottomLine";
            this.panelHeadLineBottomLine.Size = new System.Drawing.Size(73, 4);
            this.panelHeadLineBottomLine.TabIndex = 14;
            // 
            // tmrBlink
            // 
            this.tmrBlink.Interval = 500;
            this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
            // 
            // lblCalcRunningHint
            // 
            this.lblCalcRunningHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCalcRunningHint.AutoSize = true;
            this.lblCalcRunningHint.ForeColor = System.Drawing.Color.Red;
            this.lblCalcRunningHint.Location = new System.Drawing.Point(213, 27);
            this.lblCalcRunningHint.Name = "lblCalcRunningHint";
            this.lblCalcRunningHint.Size = new System.Drawing.Size(251, 13);
            this.lblCalcRunningHint.TabIndex = 16;
            this.lblCalcRunningHint.Text = "Die angezeigten Daten sind möglicherweise veraltet";
            this.lblCalcRunningHint.Visible = false;
            // 
            // FinanceAlarms
            // 
            this.FinanceAlarms.AutoSize = true;
            this.FinanceAlarms.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FinanceAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FinanceAlarms.Location = new System.Drawing.Point(3, 220);
            this.FinanceAlarms.Name = "FinanceAlarms";
            this.FinanceAlarms.Size = new System.Drawing.Size(485, 42);
            this.FinanceAlarms.TabIndex = 1;
            // 
            // frmModulFinanceInfoWindow
            // 
            this.AcceptButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(725, 480);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModulFinanceInfoWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Finanzinformation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModulCenterInfoWindow_FormClosing);
            this.Shown += new System.EventHandler(this.frmModulCenterInfoWindow_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupCalc.ResumeLayout(false);
            this.groupCalc.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableUpdate.ResumeLayout(false);
            this.tableUpdate.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelHeadLine.ResumeLayout(false);
            this.panelHeadLine.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picModul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSnapshot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableUpdate;
        private System.Windows.Forms.Label lblCalcFrom;
        private System.Windows.Forms.Label lblCalcFromValue;
        private System.Windows.Forms.Label lblCalcTo;
        private System.Windows.Forms.Label lblCalcToValue;
        private System.Windows.Forms.Label lblAvgAmountPerMonth;
        private System.Windows.Forms.Label lbLogTill;
        private System.Windows.Forms.Label lblAvgAmountPerMonthValue;
        private System.Windows.Forms.Label lblLogTillValue;
        private System.Windows.Forms.GroupBox groupCalc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.PictureBox picModul;
        private System.Windows.Forms.Panel panelHeadLine;
        private System.Windows.Forms.Label lblModulname;
        private System.Windows.Forms.Panel panelHeadLineBottomLine;
        private System.Windows.Forms.PictureBox picSnapshot;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private IxleRia.RwDataGridView.RwDataGridView dgvData;
        private System.Windows.Forms.Timer tmrBlink;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMonth1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMonth2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal3;
        private ctrlModulFinanceInfoWindowAlarms FinanceAlarms;
        private System.Windows.Forms.Button btnChangeCalcFrom;
        private System.Windows.Forms.Label lblCalcRunningHint;
    }
}
