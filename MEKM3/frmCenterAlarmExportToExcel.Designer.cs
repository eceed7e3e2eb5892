namespace MEKM3
{
    partial class frmCenterAlarmExportToExcel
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCenterAlarmExportToExcel));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupStart = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.optStartAll = new System.Windows.Forms.RadioButton();
            this.optStartDate = new System.Windows.Forms.RadioButton();
            this.dtpStart = new IxleRia.SolreLin.ctrlDateTimePickerAutoSize();
            this.groupEnd = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.optEndAll = new System.Windows.Forms.RadioButton();
            this.optEndDate = new System.Windows.Forms.RadioButton();
            this.dtpEnd = new IxleRia.SolreLin.ctrlDateTimePickerAutoSize();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupProgress = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.progressBarExport = new System.Windows.Forms.ProgressBar();
            this.progressBarLoad = new System.Windows.Forms.ProgressBar();
            this.lblLoad = new System.Windows.Forms.Label();
            this.lblExport = new System.Windows.Forms.Label();
            this.groupFilter = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.chkUseFilter = new System.Windows.Forms.CheckBox();
            this.groupActualAlarmsOnly = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.chkActualAlarmsOnly = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupStart.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupEnd.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupProgress.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupFilter.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupActualAlarmsOnly.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.groupStart, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.groupEnd, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupProgress, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.groupFilter, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.groupActualAlarmsOnly, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(402, 480);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel4, 2);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(241, 309);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(158, 33);
            this.tableLayoutPanel4.TabIndex = 9;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(82, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2);
            this.btnOK.Size = new System.Drawing.Size(73, 27);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupStart
            // 
            this.groupStart.AutoSize = true;
            this.groupStart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupStart.Controls.Add(this.tableLayoutPanel1);
            this.groupStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupStart.Location = new System.Drawing.Point(3, 95);
            this.groupStart.Name = "groupStart";
            this.groupStart.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupStart.Size = new System.Drawing.Size(171, 71);
            this.groupStart.TabIndex = 5;
            this.groupStart.TabStop = false;
            this.groupStart.Text = "Startdatum:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.optStartAll, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.optStartDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtpStart, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(159, 49);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // optStartAll
            // 
            this.optStartAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optStartAll.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.optStartAll, 2);
            this.optStartAll.Location = new System.Drawing.Point(9, 3);
            this.optStartAll.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.optStartAll.Name = "optStartAll";
            this.optStartAll.Size = new System.Drawing.Size(95, 17);
            this.optStartAll.TabIndex = 0;
            this.optStartAll.TabStop = true;
            this.optStartAll.Text = "von Anfang an";
            this.optStartAll.UseVisualStyleBackColor = true;
            // 
            // optStartDate
            // 
            this.optStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optStartDate.AutoSize = true;
            this.optStartDate.Location = new System.Drawing.Point(9, 27);
            this.optStartDate.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.optStartDate.Name = "optStartDate";
            this.optStartDate.Size = new System.Drawing.Size(60, 17);
            this.optStartDate.TabIndex = 1;
            this.optStartDate.TabStop = true;
            this.optStartDate.Text = "ab dem";
            this.optStartDate.UseVisualStyleBackColor = true;
            // 
            // dtpStart
            // 
            this.dtpStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpStart.AutoSize = true;
            this.dtpStart.FixedAutosizeString = "";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(75, 26);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(81, 20);
            this.dtpStart.TabIndex = 2;
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // groupEnd
            // 
            this.groupEnd.AutoSize = true;
            this.groupEnd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupEnd.Controls.Add(this.tableLayoutPanel2);
            this.groupEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEnd.Location = new System.Drawing.Point(180, 95);
            this.groupEnd.Name = "groupEnd";
            this.groupEnd.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupEnd.Size = new System.Drawing.Size(219, 71);
            this.groupEnd.TabIndex = 7;
            this.groupEnd.TabStop = false;
            this.groupEnd.Text = "Enddatum:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.optEndAll, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.optEndDate, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dtpEnd, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(207, 49);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // optEndAll
            // 
            this.optEndAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optEndAll.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.optEndAll, 2);
            this.optEndAll.Location = new System.Drawing.Point(9, 3);
            this.optEndAll.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.optEndAll.Name = "optEndAll";
            this.optEndAll.Size = new System.Drawing.Size(88, 17);
            this.optEndAll.TabIndex = 3;
            this.optEndAll.TabStop = true;
            this.optEndAll.Text = "bis zum Ende";
            this.optEndAll.UseVisualStyleBackColor = true;
            // 
            // optEndDate
            // 
            this.optEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optEndDate.AutoSize = true;
            this.optEndDate.Location = new System.Drawing.Point(9, 27);
            this.optEndDate.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.optEndDate.Name = "optEndDate";
            this.optEndDate.Size = new System.Drawing.Size(104, 17);
            this.optEndDate.TabIndex = 4;
            this.optEndDate.TabStop = true;
            this.optEndDate.Text = "bis einschließlich";
            this.optEndDate.UseVisualStyleBackColor = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpEnd.AutoSize = true;
            this.dtpEnd.FixedAutosizeString = "";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(119, 26);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(81, 20);
            this.dtpEnd.TabIndex = 7;
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.pictureBox1);
            this.flowLayoutPanel1.Controls.Add(this.pictureBox2);
            this.flowLayoutPanel1.Controls.Add(this.pictureBox3);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(108, 38);
            this.flowLayoutPanel1.TabIndex = 16;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MEKM3.Properties.Resources.AlarmCenter;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::MEKM3.Properties.Resources.ArrowRight;
            this.pictureBox2.Location = new System.Drawing.Point(38, 3);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::MEKM3.Properties.Resources.ExportExcel;
            this.pictureBox3.Location = new System.Drawing.Point(73, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.TabStop = false;
            // 
            // groupProgress
            // 
            this.groupProgress.AutoSize = true;
            this.groupProgress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.groupProgress, 2);
            this.groupProgress.Controls.Add(this.tableLayoutPanel6);
            this.groupProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupProgress.Location = new System.Drawing.Point(3, 226);
            this.groupProgress.Name = "groupProgress";
            this.groupProgress.Padding = new System.Windows.Forms.Padding(9, 0, 9, 9);
            this.groupProgress.Size = new System.Drawing.Size(396, 74);
            this.groupProgress.TabIndex = 17;
            this.groupProgress.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.progressBarExport, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.progressBarLoad, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblLoad, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblExport, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(9, 13);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(378, 52);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // progressBarExport
            // 
            this.progressBarExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarExport.Location = new System.Drawing.Point(49, 29);
            this.progressBarExport.Name = "progressBarExport";
            this.progressBarExport.Size = new System.Drawing.Size(326, 20);
            this.progressBarExport.TabIndex = 0;
            // 
            // progressBarLoad
            // 
            this.progressBarLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarLoad.Location = new System.Drawing.Point(49, 3);
            this.progressBarLoad.Name = "progressBarLoad";
            this.progressBarLoad.Size = new System.Drawing.Size(326, 20);
            this.progressBarLoad.TabIndex = 1;
            // 
            // lblLoad
            // 
            this.lblLoad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLoad.AutoSize = true;
            this.lblLoad.Location = new System.Drawing.Point(3, 6);
            this.lblLoad.Name = "lblLoad";
            this.lblLoad.Size = new System.Drawing.Size(40, 13);
            this.lblLoad.TabIndex = 0;
            this.lblLoad.Text = "Laden:";
            // 
            // lblExport
            // 
            this.lblExport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExport.AutoSize = true;
            this.lblExport.Location = new System.Drawing.Point(3, 32);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(40, 13);
            this.lblExport.TabIndex = 1;
            this.lblExport.Text = "Export:";
            // 
            // groupFilter
            // 
            this.groupFilter.AutoSize = true;
            this.groupFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.groupFilter, 2);
            this.groupFilter.Controls.Add(this.tableLayoutPanel8);
            this.groupFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupFilter.Location = new System.Drawing.Point(3, 172);
            this.groupFilter.Name = "groupFilter";
            this.groupFilter.Size = new System.Drawing.Size(396, 48);
            this.groupFilter.TabIndex = 18;
            this.groupFilter.TabStop = false;
            this.groupFilter.Text = "Filter:";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.chkUseFilter, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(390, 29);
            this.tableLayoutPanel8.TabIndex = 2;
            // 
            // chkUseFilter
            // 
            this.chkUseFilter.AutoSize = true;
            this.chkUseFilter.Location = new System.Drawing.Point(9, 3);
            this.chkUseFilter.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkUseFilter.Name = "chkUseFilter";
            this.chkUseFilter.Padding = new System.Windows.Forms.Padding(3);
            this.chkUseFilter.Size = new System.Drawing.Size(220, 23);
            this.chkUseFilter.TabIndex = 0;
            this.chkUseFilter.Text = "Filter aus der Alarmzentrale übernehmen";
            this.chkUseFilter.UseVisualStyleBackColor = true;
            // 
            // groupActualAlarmsOnly
            // 
            this.groupActualAlarmsOnly.AutoSize = true;
            this.groupActualAlarmsOnly.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.groupActualAlarmsOnly, 2);
            this.groupActualAlarmsOnly.Controls.Add(this.tableLayoutPanel5);
            this.groupActualAlarmsOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupActualAlarmsOnly.Location = new System.Drawing.Point(3, 41);
            this.groupActualAlarmsOnly.Name = "groupActualAlarmsOnly";
            this.groupActualAlarmsOnly.Size = new System.Drawing.Size(396, 48);
            this.groupActualAlarmsOnly.TabIndex = 19;
            this.groupActualAlarmsOnly.TabStop = false;
            this.groupActualAlarmsOnly.Text = "Umfang:";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.chkActualAlarmsOnly, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(390, 29);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // chkActualAlarmsOnly
            // 
            this.chkActualAlarmsOnly.AutoSize = true;
            this.chkActualAlarmsOnly.Location = new System.Drawing.Point(9, 3);
            this.chkActualAlarmsOnly.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkActualAlarmsOnly.Name = "chkActualAlarmsOnly";
            this.chkActualAlarmsOnly.Padding = new System.Windows.Forms.Padding(3);
            this.chkActualAlarmsOnly.Size = new System.Drawing.Size(172, 23);
            this.chkActualAlarmsOnly.TabIndex = 1;
            this.chkActualAlarmsOnly.Text = "Nur offene Alarme exportieren";
            this.chkActualAlarmsOnly.UseVisualStyleBackColor = true;
            this.chkActualAlarmsOnly.CheckedChanged += new System.EventHandler(this.chkActualAlarmsOnly_CheckedChanged);
            // 
            // frmCenterAlarmExportToExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(402, 480);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCenterAlarmExportToExcel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alarmzentrale exportieren";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLogExportToExcel_FormClosing);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupStart.ResumeLayout(false);
            this.groupStart.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupEnd.ResumeLayout(false);
            this.groupEnd.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupProgress.ResumeLayout(false);
            this.groupProgress.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.groupFilter.ResumeLayout(false);
            this.groupFilter.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.groupActualAlarmsOnly.ResumeLayout(false);
            this.groupActualAlarmsOnly.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupStart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton optStartAll;
        private System.Windows.Forms.RadioButton optStartDate;
        private System.Windows.Forms.GroupBox groupEnd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton optEndAll;
        private System.Windows.Forms.RadioButton optEndDate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ProgressBar progressBarExport;
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSize dtpStart;
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSize dtpEnd;
        private System.Windows.Forms.ProgressBar progressBarLoad;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupProgress;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label lblLoad;
        private System.Windows.Forms.Label lblExport;
        private System.Windows.Forms.GroupBox groupFilter;
        private System.Windows.Forms.CheckBox chkUseFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.GroupBox groupActualAlarmsOnly;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.CheckBox chkActualAlarmsOnly;
    }
}
