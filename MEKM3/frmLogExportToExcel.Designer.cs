namespace MEKM3
{
    partial class frmLogExportToExcel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogExportToExcel));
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
            this.groupFormat = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.optCsv = new System.Windows.Forms.RadioButton();
            this.cmbCsvType = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.optExcel = new System.Windows.Forms.RadioButton();
            this.optExcelWithOffTime = new System.Windows.Forms.RadioButton();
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
            this.chkGroupDayOfWeekFilter = new IxleRia.SolreLin.RwGroupCheckBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.chkExportMo = new System.Windows.Forms.CheckBox();
            this.chkExportDi = new System.Windows.Forms.CheckBox();
            this.chkExportMi = new System.Windows.Forms.CheckBox();
            this.chkExportDo = new System.Windows.Forms.CheckBox();
            this.chkExportFr = new System.Windows.Forms.CheckBox();
            this.chkExportSa = new System.Windows.Forms.CheckBox();
            this.chkExportSo = new System.Windows.Forms.CheckBox();
            this.chkDayOfWeekWithEndTime = new System.Windows.Forms.CheckBox();
            this.cmbTimeType = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupStart.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupEnd.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupFormat.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupProgress.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupFilter.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.chkGroupDayOfWeekFilter.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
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
            this.tableLayoutPanel3.Controls.Add(this.groupStart, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupEnd, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupFormat, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupProgress, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.groupFilter, 0, 2);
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
            this.tableLayoutPanel3.Size = new System.Drawing.Size(402, 502);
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
            this.tableLayoutPanel4.Location = new System.Drawing.Point(241, 418);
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
            this.groupStart.Location = new System.Drawing.Point(3, 41);
            this.groupStart.Name = "groupStart";
            this.groupStart.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupStart.Size = new System.Drawing.Size(165, 71);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(153, 49);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // optStartAll
            // 
            this.optStartAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optStartAll.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.optStartAll, 2);
            this.optStartAll.Location = new System.Drawing.Point(3, 3);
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
            this.optStartDate.Location = new System.Drawing.Point(3, 27);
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
            this.dtpStart.DefaultDate = new System.DateTime(2017, 11, 29, 0, 0, 0, 0);
            this.dtpStart.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpStart.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpStart.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpStart.DifferentText = "??.??.????";
            this.dtpStart.DifferentTextAutoShrink = true;
            this.dtpStart.DifferentTextCenter = false;
            this.dtpStart.FixedAutosizeString = "";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpStart.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpStart.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpStart.InactiveText = "----";
            this.dtpStart.InactiveTextAutoShrink = true;
            this.dtpStart.InactiveTextCenter = true;
            this.dtpStart.Location = new System.Drawing.Point(69, 26);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.RealValue = new System.DateTime(2017, 11, 29, 10, 43, 54, 940);
            this.dtpStart.Size = new System.Drawing.Size(81, 20);
            this.dtpStart.TabIndex = 2;
            this.dtpStart.Value = new System.DateTime(2017, 11, 29, 10, 43, 54, 940);
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // groupEnd
            // 
            this.groupEnd.AutoSize = true;
            this.groupEnd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupEnd.Controls.Add(this.tableLayoutPanel2);
            this.groupEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEnd.Location = new System.Drawing.Point(174, 41);
            this.groupEnd.Name = "groupEnd";
            this.groupEnd.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupEnd.Size = new System.Drawing.Size(225, 71);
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
            this.tableLayoutPanel2.Size = new System.Drawing.Size(213, 49);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // optEndAll
            // 
            this.optEndAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optEndAll.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.optEndAll, 2);
            this.optEndAll.Location = new System.Drawing.Point(3, 3);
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
            this.optEndDate.Location = new System.Drawing.Point(3, 27);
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
            this.dtpEnd.DefaultDate = new System.DateTime(2017, 11, 29, 0, 0, 0, 0);
            this.dtpEnd.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpEnd.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpEnd.DifferentText = "??.??.????";
            this.dtpEnd.DifferentTextAutoShrink = true;
            this.dtpEnd.DifferentTextCenter = false;
            this.dtpEnd.FixedAutosizeString = "";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpEnd.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpEnd.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpEnd.InactiveText = "----";
            this.dtpEnd.InactiveTextAutoShrink = true;
            this.dtpEnd.InactiveTextCenter = true;
            this.dtpEnd.Location = new System.Drawing.Point(113, 26);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.RealValue = new System.DateTime(2017, 11, 29, 10, 43, 54, 974);
            this.dtpEnd.Size = new System.Drawing.Size(81, 20);
            this.dtpEnd.TabIndex = 7;
            this.dtpEnd.Value = new System.DateTime(2017, 11, 29, 10, 43, 54, 974);
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // groupFormat
            // 
            this.groupFormat.AutoSize = true;
            this.groupFormat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.groupFormat, 2);
            this.groupFormat.Controls.Add(this.tableLayoutPanel5);
            this.groupFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupFormat.Location = new System.Drawing.Point(3, 251);
            this.groupFormat.Name = "groupFormat";
            this.groupFormat.Size = new System.Drawing.Size(396, 78);
            this.groupFormat.TabIndex = 14;
            this.groupFormat.TabStop = false;
            this.groupFormat.Text = "Format:";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.optCsv, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.optExcel, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.optExcelWithOffTime, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmbCsvType, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.cmbTimeType, 2, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(390, 59);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // optCsv
            // 
            this.optCsv.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optCsv.AutoSize = true;
            this.optCsv.Location = new System.Drawing.Point(3, 40);
            this.optCsv.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optCsv.Name = "optCsv";
            this.optCsv.Size = new System.Drawing.Size(70, 17);
            this.optCsv.TabIndex = 8;
            this.optCsv.TabStop = true;
            this.optCsv.Text = "csv-Datei";
            this.optCsv.UseVisualStyleBackColor = true;
            // 
            // cmbCsvType
            // 
            this.cmbCsvType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbCsvType.AutoSizeing = true;
            this.cmbCsvType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCsvType.FormattingEnabled = true;
            this.cmbCsvType.Location = new System.Drawing.Point(76, 38);
            this.cmbCsvType.Margin = new System.Windows.Forms.Padding(0);
            this.cmbCsvType.Name = "cmbCsvType";
            this.cmbCsvType.Size = new System.Drawing.Size(22, 21);
            this.cmbCsvType.TabIndex = 7;
            this.cmbCsvType.SelectedIndexChanged += new System.EventHandler(this.cmbCsvType_SelectedIndexChanged);
            // 
            // optExcel
            // 
            this.optExcel.AutoSize = true;
            this.tableLayoutPanel5.SetColumnSpan(this.optExcel, 3);
            this.optExcel.Location = new System.Drawing.Point(3, 1);
            this.optExcel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optExcel.Name = "optExcel";
            this.optExcel.Size = new System.Drawing.Size(51, 17);
            this.optExcel.TabIndex = 3;
            this.optExcel.Text = "Excel";
            this.optExcel.UseVisualStyleBackColor = true;
            // 
            // optExcelWithOffTime
            // 
            this.optExcelWithOffTime.AutoSize = true;
            this.optExcelWithOffTime.Checked = true;
            this.tableLayoutPanel5.SetColumnSpan(this.optExcelWithOffTime, 3);
            this.optExcelWithOffTime.Location = new System.Drawing.Point(3, 20);
            this.optExcelWithOffTime.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optExcelWithOffTime.Name = "optExcelWithOffTime";
            this.optExcelWithOffTime.Size = new System.Drawing.Size(105, 17);
            this.optExcelWithOffTime.TabIndex = 4;
            this.optExcelWithOffTime.TabStop = true;
            this.optExcelWithOffTime.Text = "Excel mit Endzeit";
            this.optExcelWithOffTime.UseVisualStyleBackColor = true;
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
            this.pictureBox1.Image = global::MEKM3.Properties.Resources.Archive;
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
            this.groupProgress.Location = new System.Drawing.Point(3, 335);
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
            this.groupFilter.Location = new System.Drawing.Point(3, 118);
            this.groupFilter.Name = "groupFilter";
            this.groupFilter.Size = new System.Drawing.Size(396, 127);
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
            this.tableLayoutPanel8.Controls.Add(this.chkGroupDayOfWeekFilter, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(390, 108);
            this.tableLayoutPanel8.TabIndex = 2;
            // 
            // chkUseFilter
            // 
            this.chkUseFilter.AutoSize = true;
            this.chkUseFilter.Location = new System.Drawing.Point(9, 3);
            this.chkUseFilter.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.chkUseFilter.Name = "chkUseFilter";
            this.chkUseFilter.Padding = new System.Windows.Forms.Padding(3);
            this.chkUseFilter.Size = new System.Drawing.Size(236, 23);
            this.chkUseFilter.TabIndex = 0;
            this.chkUseFilter.Text = "Filter aus der Logbuchanzeige übernehmen";
            this.chkUseFilter.UseVisualStyleBackColor = true;
            // 
            // chkGroupDayOfWeekFilter
            // 
            this.chkGroupDayOfWeekFilter.AutoSize = true;
            this.chkGroupDayOfWeekFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkGroupDayOfWeekFilter.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.chkGroupDayOfWeekFilter.Checked = false;
            this.chkGroupDayOfWeekFilter.Controls.Add(this.tableLayoutPanel9);
            this.chkGroupDayOfWeekFilter.DisableCheckBox = false;
            this.chkGroupDayOfWeekFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroupDayOfWeekFilter.Location = new System.Drawing.Point(3, 32);
            this.chkGroupDayOfWeekFilter.Name = "chkGroupDayOfWeekFilter";
            this.chkGroupDayOfWeekFilter.Padding = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.chkGroupDayOfWeekFilter.Size = new System.Drawing.Size(384, 73);
            this.chkGroupDayOfWeekFilter.TabIndex = 3;
            this.chkGroupDayOfWeekFilter.TabStop = false;
            this.chkGroupDayOfWeekFilter.Text = "Nur folgende Wochentage exportieren:";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.chkDayOfWeekWithEndTime, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(12, 16);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(369, 54);
            this.tableLayoutPanel9.TabIndex = 1;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 7;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.chkExportMo, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.chkExportDi, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.chkExportMi, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.chkExportDo, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.chkExportFr, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.chkExportSa, 5, 0);
            this.tableLayoutPanel7.Controls.Add(this.chkExportSo, 6, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(322, 19);
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // chkExportMo
            // 
            this.chkExportMo.AutoSize = true;
            this.chkExportMo.Location = new System.Drawing.Point(3, 1);
            this.chkExportMo.Margin = new System.Windows.Forms.Padding(3, 1, 5, 1);
            this.chkExportMo.Name = "chkExportMo";
            this.chkExportMo.Size = new System.Drawing.Size(38, 17);
            this.chkExportMo.TabIndex = 2;
            this.chkExportMo.Text = "~x";
            this.chkExportMo.UseVisualStyleBackColor = true;
            this.chkExportMo.CheckedChanged += new System.EventHandler(this.chkExportDayOfWeekFilter_CheckedChanged);
            // 
            // chkExportDi
            // 
            this.chkExportDi.AutoSize = true;
            this.chkExportDi.Location = new System.Drawing.Point(49, 1);
            this.chkExportDi.Margin = new System.Windows.Forms.Padding(3, 1, 5, 1);
            this.chkExportDi.Name = "chkExportDi";
            this.chkExportDi.Size = new System.Drawing.Size(38, 17);
            this.chkExportDi.TabIndex = 3;
            this.chkExportDi.Text = "~x";
            this.chkExportDi.UseVisualStyleBackColor = true;
            this.chkExportDi.CheckedChanged += new System.EventHandler(this.chkExportDayOfWeekFilter_CheckedChanged);
            // 
            // chkExportMi
            // 
            this.chkExportMi.AutoSize = true;
            this.chkExportMi.Location = new System.Drawing.Point(95, 1);
            this.chkExportMi.Margin = new System.Windows.Forms.Padding(3, 1, 5, 1);
            this.chkExportMi.Name = "chkExportMi";
            this.chkExportMi.Size = new System.Drawing.Size(38, 17);
            this.chkExportMi.TabIndex = 4;
            this.chkExportMi.Text = "~x";
            this.chkExportMi.UseVisualStyleBackColor = true;
            this.chkExportMi.CheckedChanged += new System.EventHandler(this.chkExportDayOfWeekFilter_CheckedChanged);
            // 
            // chkExportDo
            // 
            this.chkExportDo.AutoSize = true;
            this.chkExportDo.Location = new System.Drawing.Point(141, 1);
            this.chkExportDo.Margin = new System.Windows.Forms.Padding(3, 1, 5, 1);
            this.chkExportDo.Name = "chkExportDo";
            this.chkExportDo.Size = new System.Drawing.Size(38, 17);
            this.chkExportDo.TabIndex = 5;
            this.chkExportDo.Text = "~x";
            this.chkExportDo.UseVisualStyleBackColor = true;
            this.chkExportDo.CheckedChanged += new System.EventHandler(this.chkExportDayOfWeekFilter_CheckedChanged);
            // 
            // chkExportFr
            // 
            this.chkExportFr.AutoSize = true;
            this.chkExportFr.Location = new System.Drawing.Point(187, 1);
            this.chkExportFr.Margin = new System.Windows.Forms.Padding(3, 1, 5, 1);
            this.chkExportFr.Name = "chkExportFr";
            this.chkExportFr.Size = new System.Drawing.Size(38, 17);
            this.chkExportFr.TabIndex = 6;
            this.chkExportFr.Text = "~x";
            this.chkExportFr.UseVisualStyleBackColor = true;
            this.chkExportFr.CheckedChanged += new System.EventHandler(this.chkExportDayOfWeekFilter_CheckedChanged);
            // 
            // chkExportSa
            // 
            this.chkExportSa.AutoSize = true;
            this.chkExportSa.Checked = true;
            this.chkExportSa.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExportSa.Location = new System.Drawing.Point(233, 1);
            this.chkExportSa.Margin = new System.Windows.Forms.Padding(3, 1, 5, 1);
            this.chkExportSa.Name = "chkExportSa";
            this.chkExportSa.Size = new System.Drawing.Size(38, 17);
            this.chkExportSa.TabIndex = 7;
            this.chkExportSa.Text = "~x";
            this.chkExportSa.UseVisualStyleBackColor = true;
            this.chkExportSa.CheckedChanged += new System.EventHandler(this.chkExportDayOfWeekFilter_CheckedChanged);
            // 
            // chkExportSo
            // 
            this.chkExportSo.AutoSize = true;
            this.chkExportSo.Checked = true;
            this.chkExportSo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExportSo.Location = new System.Drawing.Point(279, 1);
            this.chkExportSo.Margin = new System.Windows.Forms.Padding(3, 1, 5, 1);
            this.chkExportSo.Name = "chkExportSo";
            this.chkExportSo.Size = new System.Drawing.Size(38, 17);
            this.chkExportSo.TabIndex = 8;
            this.chkExportSo.Text = "~x";
            this.chkExportSo.UseVisualStyleBackColor = true;
            this.chkExportSo.CheckedChanged += new System.EventHandler(this.chkExportDayOfWeekFilter_CheckedChanged);
            // 
            // chkDayOfWeekWithEndTime
            // 
            this.chkDayOfWeekWithEndTime.AutoSize = true;
            this.chkDayOfWeekWithEndTime.Checked = true;
            this.chkDayOfWeekWithEndTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDayOfWeekWithEndTime.Location = new System.Drawing.Point(6, 23);
            this.chkDayOfWeekWithEndTime.Margin = new System.Windows.Forms.Padding(6, 0, 3, 1);
            this.chkDayOfWeekWithEndTime.Name = "chkDayOfWeekWithEndTime";
            this.chkDayOfWeekWithEndTime.Size = new System.Drawing.Size(277, 30);
            this.chkDayOfWeekWithEndTime.TabIndex = 2;
            this.chkDayOfWeekWithEndTime.Text = "Exportiere auch EIN-Einträge die davor beginnen,\r\nund während oder nach diesen Wochentagen enden";
            this.chkDayOfWeekWithEndTime.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkDayOfWeekWithEndTime.UseVisualStyleBackColor = true;
            // 
            // cmbTimeType
            // 
            this.cmbTimeType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbTimeType.AutoSizeing = true;
            this.cmbTimeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeType.FormattingEnabled = true;
            this.cmbTimeType.Location = new System.Drawing.Point(104, 38);
            this.cmbTimeType.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.cmbTimeType.Name = "cmbTimeType";
            this.cmbTimeType.Size = new System.Drawing.Size(22, 21);
            this.cmbTimeType.TabIndex = 9;
            // 
            // frmLogExportToExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(402, 502);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogExportToExcel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logbuch Exportieren";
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
            this.groupFormat.ResumeLayout(false);
            this.groupFormat.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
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
            this.chkGroupDayOfWeekFilter.ResumeLayout(false);
            this.chkGroupDayOfWeekFilter.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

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
        private System.Windows.Forms.GroupBox groupFormat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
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
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.CheckBox chkExportMo;
        private System.Windows.Forms.CheckBox chkExportDi;
        private System.Windows.Forms.CheckBox chkExportMi;
        private System.Windows.Forms.CheckBox chkExportDo;
        private System.Windows.Forms.CheckBox chkExportFr;
        private System.Windows.Forms.CheckBox chkExportSa;
        private System.Windows.Forms.CheckBox chkExportSo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.CheckBox chkDayOfWeekWithEndTime;
        private IxleRia.SolreLin.RwGroupCheckBox chkGroupDayOfWeekFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.RadioButton optExcel;
        private System.Windows.Forms.RadioButton optExcelWithOffTime;
        private System.Windows.Forms.RadioButton optCsv;
        private IxleRia.SolreLin.ctrlDropDownAutoSize cmbCsvType;
        private IxleRia.SolreLin.ctrlDropDownAutoSize cmbTimeType;
    }
}
