namespace RENVATIX
{
  partial class frmNoEasyKeyBtr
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNoEasyKeyBtr));
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.panelHeadLine = new System.Windows.Forms.Panel();
      this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
      this.picModul = new System.Windows.Forms.PictureBox();
      this.lblModulname = new System.Windows.Forms.Label();
      this.panelHeadLineBottomLine = new System.Windows.Forms.Panel();
      this.lblTime = new System.Windows.Forms.Label();
      this.lblBtr = new System.Windows.Forms.Label();
      this.lblEffBtr = new System.Windows.Forms.Label();
      this.numBtrH = new IxleRia.SolreLin.RwNumericUpDown();
      this.numEffH = new IxleRia.SolreLin.RwNumericUpDown();
      this.labelBtr = new System.Windows.Forms.Label();
      this.labelEff = new System.Windows.Forms.Label();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.dtpDate = new IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit();
      this.dtpTime = new IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit();
      this.numBtrM = new IxleRia.SolreLin.RwNumericUpDown();
      this.numEffM = new IxleRia.SolreLin.RwNumericUpDown();
      this.lblUnitBtr = new System.Windows.Forms.Label();
      this.lblUnitEff = new System.Windows.Forms.Label();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.picNoRight = new System.Windows.Forms.PictureBox();
      this.iListConnection = new System.Windows.Forms.ImageList(this.components);
      this.toolTipReadLogGaps = new System.Windows.Forms.ToolTip(this.components);
      this.toolTipProgAuto = new System.Windows.Forms.ToolTip(this.components);
      this.toolTipProgFull = new System.Windows.Forms.ToolTip(this.components);
      this.toolTipProgMem = new System.Windows.Forms.ToolTip(this.components);
      this.toolTipProgModultausch = new System.Windows.Forms.ToolTip(this.components);
      this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
      this.toolTipFirmware = new System.Windows.Forms.ToolTip(this.components);
      this.toolTipHybridUpdateNotPossible = new System.Windows.Forms.ToolTip(this.components);
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel1.SuspendLayout();
      this.panelHeadLine.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picModul)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numBtrH)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numEffH)).BeginInit();
      this.flowLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numBtrM)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numEffM)).BeginInit();
      this.tableLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picNoRight)).BeginInit();
      this.tableLayoutPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel1.ColumnCount = 5;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.Controls.Add(this.panelHeadLine, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.panelHeadLineBottomLine, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.lblTime, 0, 3);
      this.tableLayoutPanel1.Controls.Add(this.lblBtr, 0, 5);
      this.tableLayoutPanel1.Controls.Add(this.lblEffBtr, 0, 6);
      this.tableLayoutPanel1.Controls.Add(this.numBtrH, 1, 5);
      this.tableLayoutPanel1.Controls.Add(this.numEffH, 1, 6);
      this.tableLayoutPanel1.Controls.Add(this.labelBtr, 2, 5);
      this.tableLayoutPanel1.Controls.Add(this.labelEff, 2, 6);
      this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 3);
      this.tableLayoutPanel1.Controls.Add(this.numBtrM, 3, 5);
      this.tableLayoutPanel1.Controls.Add(this.numEffM, 3, 6);
      this.tableLayoutPanel1.Controls.Add(this.lblUnitBtr, 4, 5);
      this.tableLayoutPanel1.Controls.Add(this.lblUnitEff, 4, 6);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 8;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(307, 178);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // panelHeadLine
      // 
      this.panelHeadLine.AutoSize = true;
      this.panelHeadLine.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelHeadLine.BackColor = System.Drawing.SystemColors.ActiveCaption;
      this.tableLayoutPanel1.SetColumnSpan(this.panelHeadLine, 5);
      this.panelHeadLine.Controls.Add(this.tableLayoutPanel4);
      this.panelHeadLine.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.panelHeadLine.Location = new System.Drawing.Point(0, 0);
      this.panelHeadLine.Margin = new System.Windows.Forms.Padding(0);
      this.panelHeadLine.Name = "panelHeadLine";
      this.panelHeadLine.Size = new System.Drawing.Size(137, 30);
      this.panelHeadLine.TabIndex = 13;
      // 
      // tableLayoutPanel4
      // 
      this.tableLayoutPanel4.AutoSize = true;
      this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel4.ColumnCount = 2;
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel4.Controls.Add(this.picModul, 0, 0);
      this.tableLayoutPanel4.Controls.Add(this.lblModulname, 1, 0);
      this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      this.tableLayoutPanel4.RowCount = 1;
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel4.Size = new System.Drawing.Size(137, 30);
      this.tableLayoutPanel4.TabIndex = 12;
      // 
      // picModul
      // 
      this.picModul.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.picModul.Location = new System.Drawing.Point(3, 3);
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
      this.lblModulname.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblModulname.Location = new System.Drawing.Point(33, 5);
      this.lblModulname.Name = "lblModulname";
      this.lblModulname.Size = new System.Drawing.Size(101, 20);
      this.lblModulname.TabIndex = 1;
      this.lblModulname.Text = "~Modulname";
      // 
      // panelHeadLineBottomLine
      // 
      this.panelHeadLineBottomLine.BackColor = System.Drawing.Color.DarkGray;
      this.tableLayoutPanel1.SetColumnSpan(this.panelHeadLineBottomLine, 5);
      this.panelHeadLineBottomLine.Location = new System.Drawing.Point(0, 30);
      this.panelHeadLineBottomLine.Margin = new System.Windows.Forms.Padding(0);
      this.panelHeadLineBottomLine.Name = "panelHeadLineBottomLine";
      this.panelHeadLineBottomLine.Size = new System.Drawing.Size(73, 4);
      this.panelHeadLineBottomLine.TabIndex = 14;
      // 
      // lblTime
      // 
      this.lblTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblTime.AutoSize = true;
      this.lblTime.Location = new System.Drawing.Point(21, 63);
      this.lblTime.Margin = new System.Windows.Forms.Padding(21, 0, 3, 0);
      this.lblTime.Name = "lblTime";
      this.lblTime.Size = new System.Drawing.Size(55, 13);
      this.lblTime.TabIndex = 15;
      this.lblTime.Text = "Zeitpunkt:";
      // 
      // lblBtr
      // 
      this.lblBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblBtr.AutoSize = true;
      this.lblBtr.Location = new System.Drawing.Point(21, 106);
      this.lblBtr.Margin = new System.Windows.Forms.Padding(21, 0, 3, 0);
      this.lblBtr.Name = "lblBtr";
      this.lblBtr.Size = new System.Drawing.Size(91, 13);
      this.lblBtr.TabIndex = 16;
      this.lblBtr.Text = "Einschaltstunden:";
      // 
      // lblEffBtr
      // 
      this.lblEffBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblEffBtr.AutoSize = true;
      this.lblEffBtr.Location = new System.Drawing.Point(21, 132);
      this.lblEffBtr.Margin = new System.Windows.Forms.Padding(21, 0, 3, 0);
      this.lblEffBtr.Name = "lblEffBtr";
      this.lblEffBtr.Size = new System.Drawing.Size(93, 13);
      this.lblEffBtr.TabIndex = 17;
      this.lblEffBtr.Text = "Nutzungsstunden:";
      // 
      // numBtrH
      // 
      this.numBtrH.AutoSize = true;
      this.numBtrH.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
      this.numBtrH.BackColor = System.Drawing.SystemColors.Window;
      this.numBtrH.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
      this.numBtrH.BackColorNormal = System.Drawing.SystemColors.Window;
      this.numBtrH.Dock = System.Windows.Forms.DockStyle.Fill;
      this.numBtrH.IsEdit = false;
      this.numBtrH.Location = new System.Drawing.Point(120, 103);
      this.numBtrH.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
      this.numBtrH.Name = "numBtrH";
      this.numBtrH.RoundToIncrement = false;
      this.numBtrH.Size = new System.Drawing.Size(65, 20);
      this.numBtrH.SpinRound = false;
      this.numBtrH.TabIndex = 20;
      this.numBtrH.Unit = "";
      this.numBtrH.Value = new decimal(new int[] { 0, 0, 0, 0 });
      this.numBtrH.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtr_EditEnd);
      // 
      // numEffH
      // 
      this.numEffH.AutoSize = true;
      this.numEffH.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
      this.numEffH.BackColor = System.Drawing.SystemColors.Window;
      this.numEffH.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
      this.numEffH.BackColorNormal = System.Drawing.SystemColors.Window;
      this.numEffH.Dock = System.Windows.Forms.DockStyle.Fill;
      this.numEffH.IsEdit = false;
      this.numEffH.Location = new System.Drawing.Point(120, 129);
      this.numEffH.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
      this.numEffH.Name = "numEffH";
      this.numEffH.RoundToIncrement = false;
      this.numEffH.Size = new System.Drawing.Size(65, 20);
      this.numEffH.SpinRound = false;
      this.numEffH.TabIndex = 21;
      this.numEffH.Unit = "";
      this.numEffH.Value = new decimal(new int[] { 0, 0, 0, 0 });
      this.numEffH.EditEnd += new System.ComponentModel.CancelEventHandler(this.numEff_EditEnd);
      // 
      // labelBtr
      // 
      this.labelBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.labelBtr.AutoSize = true;
      this.labelBtr.Location = new System.Drawing.Point(188, 106);
      this.labelBtr.Margin = new System.Windows.Forms.Padding(0);
      this.labelBtr.Name = "labelBtr";
      this.labelBtr.Size = new System.Drawing.Size(10, 13);
      this.labelBtr.TabIndex = 22;
      this.labelBtr.Text = ":";
      // 
      // labelEff
      // 
      this.labelEff.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.labelEff.AutoSize = true;
      this.labelEff.Location = new System.Drawing.Point(188, 132);
      this.labelEff.Margin = new System.Windows.Forms.Padding(0);
      this.labelEff.Name = "labelEff";
      this.labelEff.Size = new System.Drawing.Size(10, 13);
      this.labelEff.TabIndex = 23;
      this.labelEff.Text = ":";
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AutoSize = true;
      this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 4);
      this.flowLayoutPanel1.Controls.Add(this.dtpDate);
      this.flowLayoutPanel1.Controls.Add(this.dtpTime);
      this.flowLayoutPanel1.Location = new System.Drawing.Point(117, 57);
      this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(190, 26);
      this.flowLayoutPanel1.TabIndex = 26;
      this.flowLayoutPanel1.WrapContents = false;
      // 
      // dtpDate
      // 
      this.dtpDate.AutoSize = true;
      this.dtpDate.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.dtpDate.BackColorHighlite = System.Drawing.SystemColors.ControlDarkDark;
      this.dtpDate.BackColorNormal = System.Drawing.SystemColors.Window;
      this.dtpDate.DefaultDate = new System.DateTime(2016, 10, 4, 0, 0, 0, 0);
      this.dtpDate.DifferentBackColor = System.Drawing.SystemColors.Window;
      this.dtpDate.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.dtpDate.DifferentForeColor = System.Drawing.SystemColors.GrayText;
      this.dtpDate.DifferentText = "??.??.????";
      this.dtpDate.DifferentTextAutoShrink = true;
      this.dtpDate.DifferentTextCenter = false;
      this.dtpDate.FixedAutosizeString = "00.00.0000";
      this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpDate.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
      this.dtpDate.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.dtpDate.InactiveForeColor = System.Drawing.Color.Gray;
      this.dtpDate.InactiveText = "----";
      this.dtpDate.InactiveTextAutoShrink = true;
      this.dtpDate.InactiveTextCenter = true;
      this.dtpDate.Location = new System.Drawing.Point(3, 3);
      this.dtpDate.MaxDate = new System.DateTime(2063, 12, 31, 0, 0, 0, 0);
      this.dtpDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.dtpDate.Name = "dtpDate";
      this.dtpDate.RealValue = new System.DateTime(2016, 10, 4, 16, 15, 12, 769);
      this.dtpDate.Size = new System.Drawing.Size(100, 20);
      this.dtpDate.TabIndex = 18;
      this.dtpDate.Value = new System.DateTime(2016, 10, 4, 16, 15, 12, 769);
      // 
      // dtpTime
      // 
      this.dtpTime.AutoSize = true;
      this.dtpTime.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.dtpTime.BackColorHighlite = System.Drawing.SystemColors.ControlDarkDark;
      this.dtpTime.BackColorNormal = System.Drawing.SystemColors.Window;
      this.dtpTime.CustomFormat = "HH:mm";
      this.dtpTime.DefaultDate = new System.DateTime(2016, 10, 4, 0, 0, 0, 0);
      this.dtpTime.DifferentBackColor = System.Drawing.SystemColors.Window;
      this.dtpTime.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.dtpTime.DifferentForeColor = System.Drawing.SystemColors.GrayText;
      this.dtpTime.DifferentText = "??.??.????";
      this.dtpTime.DifferentTextAutoShrink = true;
      this.dtpTime.DifferentTextCenter = false;
      this.dtpTime.FixedAutosizeString = "00:00";
      this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpTime.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
      this.dtpTime.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.dtpTime.InactiveForeColor = System.Drawing.Color.Gray;
      this.dtpTime.InactiveText = "----";
      this.dtpTime.InactiveTextAutoShrink = true;
      this.dtpTime.InactiveTextCenter = true;
      this.dtpTime.Location = new System.Drawing.Point(109, 3);
      this.dtpTime.Margin = new System.Windows.Forms.Padding(3, 3, 9, 3);
      this.dtpTime.Name = "dtpTime";
      this.dtpTime.RealValue = new System.DateTime(2016, 10, 4, 16, 17, 0, 55);
      this.dtpTime.ShowUpDown = true;
      this.dtpTime.Size = new System.Drawing.Size(72, 20);
      this.dtpTime.TabIndex = 19;
      this.dtpTime.Value = new System.DateTime(2016, 10, 4, 16, 17, 0, 55);
      this.dtpTime.EditEnd += new System.ComponentModel.CancelEventHandler(this.dtpTime_EditEnd);
      // 
      // numBtrM
      // 
      this.numBtrM.AutoSize = true;
      this.numBtrM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
      this.numBtrM.BackColor = System.Drawing.SystemColors.Window;
      this.numBtrM.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
      this.numBtrM.BackColorNormal = System.Drawing.SystemColors.Window;
      this.numBtrM.IsEdit = false;
      this.numBtrM.Location = new System.Drawing.Point(201, 103);
      this.numBtrM.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
      this.numBtrM.Name = "numBtrM";
      this.numBtrM.RoundToIncrement = false;
      this.numBtrM.Size = new System.Drawing.Size(35, 20);
      this.numBtrM.SpinRound = false;
      this.numBtrM.TabIndex = 24;
      this.numBtrM.Unit = "";
      this.numBtrM.Value = new decimal(new int[] { 0, 0, 0, 0 });
      this.numBtrM.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtr_EditEnd);
      // 
      // numEffM
      // 
      this.numEffM.AutoSize = true;
      this.numEffM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
      this.numEffM.BackColor = System.Drawing.SystemColors.Window;
      this.numEffM.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
      this.numEffM.BackColorNormal = System.Drawing.SystemColors.Window;
      this.numEffM.IsEdit = false;
      this.numEffM.Location = new System.Drawing.Point(201, 129);
      this.numEffM.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
      this.numEffM.Name = "numEffM";
      this.numEffM.RoundToIncrement = false;
      this.numEffM.Size = new System.Drawing.Size(35, 20);
      this.numEffM.SpinRound = false;
      this.numEffM.TabIndex = 25;
      this.numEffM.Unit = "";
      this.numEffM.Value = new decimal(new int[] { 0, 0, 0, 0 });
      this.numEffM.EditEnd += new System.ComponentModel.CancelEventHandler(this.numEff_EditEnd);
      // 
      // lblUnitBtr
      // 
      this.lblUnitBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblUnitBtr.AutoSize = true;
      this.lblUnitBtr.Location = new System.Drawing.Point(242, 106);
      this.lblUnitBtr.Name = "lblUnitBtr";
      this.lblUnitBtr.Size = new System.Drawing.Size(51, 13);
      this.lblUnitBtr.TabIndex = 27;
      this.lblUnitBtr.Text = "~(hh:mm)";
      // 
      // lblUnitEff
      // 
      this.lblUnitEff.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblUnitEff.AutoSize = true;
      this.lblUnitEff.Location = new System.Drawing.Point(242, 132);
      this.lblUnitEff.Name = "lblUnitEff";
      this.lblUnitEff.Size = new System.Drawing.Size(51, 13);
      this.lblUnitEff.TabIndex = 28;
      this.lblUnitEff.Text = "~(hh:mm)";
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel2.AutoSize = true;
      this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel2.ColumnCount = 3;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
      this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
      this.tableLayoutPanel2.Controls.Add(this.picNoRight, 0, 0);
      this.tableLayoutPanel2.Location = new System.Drawing.Point(130, 181);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 1;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(174, 33);
      this.tableLayoutPanel2.TabIndex = 29;
      // 
      // btnCancel
      // 
      this.btnCancel.AutoSize = true;
      this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnCancel.Location = new System.Drawing.Point(98, 3);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
      this.btnCancel.Size = new System.Drawing.Size(73, 27);
      this.btnCancel.TabIndex = 9;
      this.btnCancel.Text = "Abbrechen";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOK
      // 
      this.btnOK.AutoSize = true;
      this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnOK.Enabled = false;
      this.btnOK.Location = new System.Drawing.Point(19, 3);
      this.btnOK.Name = "btnOK";
      this.btnOK.Padding = new System.Windows.Forms.Padding(2);
      this.btnOK.Size = new System.Drawing.Size(73, 27);
      this.btnOK.TabIndex = 8;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // picNoRight
      // 
      this.picNoRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.picNoRight.Image = global::SolreVik.Properties.Resources.SwLoginLocked16;
      this.picNoRight.Location = new System.Drawing.Point(0, 8);
      this.picNoRight.Margin = new System.Windows.Forms.Padding(0);
      this.picNoRight.Name = "picNoRight";
      this.picNoRight.Size = new System.Drawing.Size(16, 16);
      this.picNoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picNoRight.TabIndex = 10;
      this.picNoRight.TabStop = false;
      // 
      // iListConnection
      // 
      this.iListConnection.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iListConnection.ImageStream")));
      this.iListConnection.TransparentColor = System.Drawing.Color.Transparent;
      this.iListConnection.Images.SetKeyName(0, "ConnAuto.ico");
      this.iListConnection.Images.SetKeyName(1, "ConnDirect.ico");
      this.iListConnection.Images.SetKeyName(2, "ConnInfrared.ico");
      this.iListConnection.Images.SetKeyName(3, "ConnFile.ico");
      this.iListConnection.Images.SetKeyName(4, "ConnMail.ico");
      this.iListConnection.Images.SetKeyName(5, "ConnUsb.ico");
      this.iListConnection.Images.SetKeyName(6, "ConnBluetooth.ico");
      // 
      // toolTipReadLogGaps
      // 
      this.toolTipReadLogGaps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.toolTipReadLogGaps.IsBalloon = true;
      this.toolTipReadLogGaps.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
      // 
      // toolTipProgAuto
      // 
      this.toolTipProgAuto.AutoPopDelay = 10000;
      this.toolTipProgAuto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.toolTipProgAuto.InitialDelay = 500;
      this.toolTipProgAuto.IsBalloon = true;
      this.toolTipProgAuto.ReshowDelay = 100;
      this.toolTipProgAuto.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      // 
      // toolTipProgFull
      // 
      this.toolTipProgFull.AutoPopDelay = 10000;
      this.toolTipProgFull.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.toolTipProgFull.InitialDelay = 500;
      this.toolTipProgFull.IsBalloon = true;
      this.toolTipProgFull.ReshowDelay = 100;
      this.toolTipProgFull.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      // 
      // toolTipProgMem
      // 
      this.toolTipProgMem.AutoPopDelay = 10000;
      this.toolTipProgMem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.toolTipProgMem.InitialDelay = 500;
      this.toolTipProgMem.IsBalloon = true;
      this.toolTipProgMem.ReshowDelay = 100;
      this.toolTipProgMem.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
      // 
      // toolTipProgModultausch
      // 
      this.toolTipProgModultausch.AutoPopDelay = 10000;
      this.toolTipProgModultausch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.toolTipProgModultausch.InitialDelay = 500;
      this.toolTipProgModultausch.IsBalloon = true;
      this.toolTipProgModultausch.ReshowDelay = 100;
      this.toolTipProgModultausch.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
      // 
      // toolTipFirmware
      // 
      this.toolTipFirmware.AutoPopDelay = 10000;
      this.toolTipFirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.toolTipFirmware.InitialDelay = 500;
      this.toolTipFirmware.IsBalloon = true;
      this.toolTipFirmware.ReshowDelay = 100;
      this.toolTipFirmware.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
      // 
      // toolTipHybridUpdateNotPossible
      // 
      this.toolTipHybridUpdateNotPossible.AutoPopDelay = 10000;
      this.toolTipHybridUpdateNotPossible.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.toolTipHybridUpdateNotPossible.InitialDelay = 500;
      this.toolTipHybridUpdateNotPossible.IsBalloon = true;
      this.toolTipHybridUpdateNotPossible.ReshowDelay = 100;
      this.toolTipHybridUpdateNotPossible.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
      // 
      // tableLayoutPanel3
      // 
      this.tableLayoutPanel3.AutoSize = true;
      this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel3.ColumnCount = 1;
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 1);
      this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 0);
      this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 2;
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.Size = new System.Drawing.Size(307, 217);
      this.tableLayoutPanel3.TabIndex = 1;
      // 
      // frmNoEasyKeyBtr
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ClientSize = new System.Drawing.Size(351, 364);
      this.Controls.Add(this.tableLayoutPanel3);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmNoEasyKeyBtr";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Manuelle Betriebsstundeneingabe";
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.panelHeadLine.ResumeLayout(false);
      this.panelHeadLine.PerformLayout();
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picModul)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numBtrH)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numEffH)).EndInit();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numBtrM)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numEffM)).EndInit();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picNoRight)).EndInit();
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    private System.Windows.Forms.PictureBox picModul;
    private System.Windows.Forms.Panel panelHeadLine;
    private System.Windows.Forms.Label lblModulname;
    private System.Windows.Forms.Panel panelHeadLineBottomLine;
    private System.Windows.Forms.ToolTip toolTipReadLogGaps;
    private System.Windows.Forms.ToolTip toolTipProgAuto;
    private System.Windows.Forms.ToolTip toolTipProgFull;
    private System.Windows.Forms.ToolTip toolTipProgMem;
    private System.Windows.Forms.ToolTip toolTipProgModultausch;
    private System.Windows.Forms.ImageList iListConnection;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    private System.Windows.Forms.ToolTip toolTipFirmware;
    private System.Windows.Forms.ToolTip toolTipHybridUpdateNotPossible;
    private System.Windows.Forms.Label lblTime;
    private System.Windows.Forms.Label lblBtr;
    private System.Windows.Forms.Label lblEffBtr;
    private IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit dtpDate;
    private IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit dtpTime;
    private IxleRia.SolreLin.RwNumericUpDown numBtrH;
    private IxleRia.SolreLin.RwNumericUpDown numEffH;
    private System.Windows.Forms.Label labelBtr;
    private System.Windows.Forms.Label labelEff;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private IxleRia.SolreLin.RwNumericUpDown numBtrM;
    private IxleRia.SolreLin.RwNumericUpDown numEffM;
    private System.Windows.Forms.Label lblUnitBtr;
    private System.Windows.Forms.Label lblUnitEff;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.PictureBox picNoRight;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
  }
}
