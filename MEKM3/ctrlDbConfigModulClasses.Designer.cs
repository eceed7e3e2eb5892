namespace MEKM3
{
  partial class ctrlDbConfigModulClasses
  {
    private System.ComponentModel.IContainer components;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDbConfigModulClasses));
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.group = new System.Windows.Forms.GroupBox();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.panel1 = new System.Windows.Forms.Panel();
      this.dgvModulClasses = new IxleRia.RwDataGridView.RwDataGridView();
      this.toolStrip = new IxleRia.SolreLin.RwToolStrip();
      this.btnAdd = new System.Windows.Forms.ToolStripButton();
      this.btnDelete = new System.Windows.Forms.ToolStripButton();
      this.panel2 = new System.Windows.Forms.Panel();
      this.lblHint = new IxleRia.SolreLin.RwLabel();
      this.groupProperties = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.txtDescription = new IxleRia.SolreLin.RwTextBox();
      this.txtName = new IxleRia.SolreLin.RwTextBox();
      this.lblDescription = new System.Windows.Forms.Label();
      this.lblName = new System.Windows.Forms.Label();
      this.lblIcon = new System.Windows.Forms.Label();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.icmbIcons = new IxleRia.JaltaTec.AlvaNo();
      this.btnAddIcon = new System.Windows.Forms.Button();
      this.lblDefaultDate = new System.Windows.Forms.Label();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.cmbType = new IxleRia.SolreLin.ctrlDropDownAutoSize();
      this.dtpDate = new IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit();
      this.numValue = new IxleRia.SolreLin.RwNumericUpDown();
      this.cmbUnit = new IxleRia.SolreLin.ctrlDropDownAutoSize();
      this.tmrEnsureVisible = new System.Windows.Forms.Timer(this.components);
      this.tableLayoutPanel1.SuspendLayout();
      this.group.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvModulClasses)).BeginInit();
      this.toolStrip.SuspendLayout();
      this.panel2.SuspendLayout();
      this.groupProperties.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.group, 0, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(1053, 575);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // group
      // 
      this.group.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.group.Controls.Add(this.splitContainer1);
      this.group.Dock = System.Windows.Forms.DockStyle.Fill;
      this.group.Location = new System.Drawing.Point(3, 3);
      this.group.Name = "group";
      this.group.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
      this.group.Size = new System.Drawing.Size(1047, 569);
      this.group.TabIndex = 1;
      this.group.TabStop = false;
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Location = new System.Drawing.Point(6, 13);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Panel1.Controls.Add(this.panel1);
      this.splitContainer1.Panel2.Controls.Add(this.panel2);
      this.splitContainer1.Size = new System.Drawing.Size(1035, 550);
      this.splitContainer1.SplitterDistance = 512;
      this.splitContainer1.TabIndex = 2;
      // 
      // panel1
      // 
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.dgvModulClasses);
      this.panel1.Controls.Add(this.toolStrip);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(512, 550);
      this.panel1.TabIndex = 0;
      // 
      // dgvModulClasses
      // 
      this.dgvModulClasses.AllowUserToAddRows = false;
      this.dgvModulClasses.AllowUserToDeleteRows = false;
      this.dgvModulClasses.AllowUserToResizeRows = false;
      this.dgvModulClasses.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dgvModulClasses.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvModulClasses.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgvModulClasses.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
      this.dgvModulClasses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvModulClasses.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvModulClasses.Location = new System.Drawing.Point(0, 25);
      this.dgvModulClasses.MultiSelect = false;
      this.dgvModulClasses.Name = "dgvModulClasses";
      this.dgvModulClasses.NoDataText = "keine Daten verfügbar";
      this.dgvModulClasses.NoDataVisible = false;
      this.dgvModulClasses.RowHeadersVisible = false;
      this.dgvModulClasses.RwDisableDoubleBuffered = false;
      this.dgvModulClasses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvModulClasses.Size = new System.Drawing.Size(510, 523);
      this.dgvModulClasses.TabIndex = 1;
      this.dgvModulClasses.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvModulClasses_CellFormatting);
      this.dgvModulClasses.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvModulClasses_ColumnHeaderMouseClick);
      this.dgvModulClasses.SelectionChanged += new System.EventHandler(this.dgvModulClasses_SelectionChanged);
      // 
      // toolStrip
      // 
      this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnDelete});
      this.toolStrip.Location = new System.Drawing.Point(0, 0);
      this.toolStrip.Name = "toolStrip";
      this.toolStrip.Size = new System.Drawing.Size(510, 25);
      this.toolStrip.TabIndex = 0;
      this.toolStrip.Text = "rwToolStrip1";
      // 
      // btnAdd
      // 
      this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
      this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new System.Drawing.Size(23, 22);
      this.btnAdd.Text = "Fahrzeugklasse hinzufügen";
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
      this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(23, 22);
      this.btnDelete.Text = "Ausgewählte Fahrzeugklasse löschen";
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // panel2
      // 
      this.panel2.AutoScroll = true;
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Controls.Add(this.lblHint);
      this.panel2.Controls.Add(this.groupProperties);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Name = "panel2";
      this.panel2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
      this.panel2.Size = new System.Drawing.Size(519, 550);
      this.panel2.TabIndex = 0;
      // 
      // lblHint
      // 
      this.lblHint.AutoSize = true;
      this.lblHint.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblHint.Location = new System.Drawing.Point(6, 125);
      this.lblHint.Name = "lblHint";
      this.lblHint.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
      this.lblHint.Size = new System.Drawing.Size(488, 44);
      this.lblHint.TabIndex = 1;
      this.lblHint.Text = resources.GetString("lblHint.Text");
      // 
      // groupProperties
      // 
      this.groupProperties.AutoSize = true;
      this.groupProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.groupProperties.Controls.Add(this.tableLayoutPanel2);
      this.groupProperties.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupProperties.Location = new System.Drawing.Point(6, 0);
      this.groupProperties.Name = "groupProperties";
      this.groupProperties.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
      this.groupProperties.Size = new System.Drawing.Size(505, 125);
      this.groupProperties.TabIndex = 0;
      this.groupProperties.TabStop = false;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.AutoSize = true;
      this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel2.ColumnCount = 2;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel2.Controls.Add(this.txtDescription, 1, 3);
      this.tableLayoutPanel2.Controls.Add(this.txtName, 1, 1);
      this.tableLayoutPanel2.Controls.Add(this.lblDescription, 0, 3);
      this.tableLayoutPanel2.Controls.Add(this.lblName, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.lblIcon, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 1, 0);
      this.tableLayoutPanel2.Controls.Add(this.lblDefaultDate, 0, 2);
      this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 1, 2);
      this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 13);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 4;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.Size = new System.Drawing.Size(493, 106);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // txtDescription
      // 
      this.txtDescription.BackColor = System.Drawing.SystemColors.Window;
      this.txtDescription.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
      this.txtDescription.BackColorNormal = System.Drawing.SystemColors.Window;
      this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtDescription.Location = new System.Drawing.Point(100, 83);
      this.txtDescription.MaxLength = 255;
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size(390, 20);
      this.txtDescription.TabIndex = 11;
      this.txtDescription.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtDescription_EditEnd);
      // 
      // txtName
      // 
      this.txtName.BackColor = System.Drawing.SystemColors.Window;
      this.txtName.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
      this.txtName.BackColorNormal = System.Drawing.SystemColors.Window;
      this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtName.Location = new System.Drawing.Point(100, 30);
      this.txtName.MaxLength = 40;
      this.txtName.Name = "txtName";
      this.txtName.Size = new System.Drawing.Size(390, 20);
      this.txtName.TabIndex = 10;
      this.txtName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtName_EditEnd);
      // 
      // lblDescription
      // 
      this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblDescription.AutoSize = true;
      this.lblDescription.Location = new System.Drawing.Point(5, 86);
      this.lblDescription.Margin = new System.Windows.Forms.Padding(5);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(75, 13);
      this.lblDescription.TabIndex = 7;
      this.lblDescription.Text = "Beschreibung:";
      // 
      // lblName
      // 
      this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblName.AutoSize = true;
      this.lblName.Location = new System.Drawing.Point(5, 33);
      this.lblName.Margin = new System.Windows.Forms.Padding(5);
      this.lblName.Name = "lblName";
      this.lblName.Size = new System.Drawing.Size(38, 13);
      this.lblName.TabIndex = 3;
      this.lblName.Text = "Name:";
      // 
      // lblIcon
      // 
      this.lblIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblIcon.AutoSize = true;
      this.lblIcon.Location = new System.Drawing.Point(5, 7);
      this.lblIcon.Margin = new System.Windows.Forms.Padding(5);
      this.lblIcon.Name = "lblIcon";
      this.lblIcon.Size = new System.Drawing.Size(31, 13);
      this.lblIcon.TabIndex = 2;
      this.lblIcon.Text = "Icon:";
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AutoSize = true;
      this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel1.Controls.Add(this.icmbIcons);
      this.flowLayoutPanel1.Controls.Add(this.btnAddIcon);
      this.flowLayoutPanel1.Location = new System.Drawing.Point(97, 0);
      this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(49, 27);
      this.flowLayoutPanel1.TabIndex = 8;
      this.flowLayoutPanel1.WrapContents = false;
      // 
      // icmbIcons
      // 
      this.icmbIcons.AutoFitImages = false;
      this.icmbIcons.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.icmbIcons.DropDownHeight = 350;
      this.icmbIcons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.icmbIcons.FormattingEnabled = true;
      this.icmbIcons.IconKeyPrefix = "";
      this.icmbIcons.IconKeySuffix = "";
      this.icmbIcons.ImageGuidMember = "";
      this.icmbIcons.ImageList = null;
      this.icmbIcons.ImagePadding = 1;
      this.icmbIcons.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.icmbIcons.IndexMode = false;
      this.icmbIcons.IntegralHeight = false;
      this.icmbIcons.ItemHeight = 15;
      this.icmbIcons.Location = new System.Drawing.Point(3, 3);
      this.icmbIcons.MaxDropDownItems = 14;
      this.icmbIcons.Name = "icmbIcons";
      this.icmbIcons.RowMargin = 1;
      this.icmbIcons.Size = new System.Drawing.Size(16, 21);
      this.icmbIcons.TabIndex = 0;
      this.icmbIcons.SelectedIndexChanged += new System.EventHandler(this.icmbIcons_SelectedIndexChanged);
      // 
      // btnAddIcon
      // 
      this.btnAddIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.btnAddIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnAddIcon.Location = new System.Drawing.Point(25, 3);
      this.btnAddIcon.Name = "btnAddIcon";
      this.btnAddIcon.Size = new System.Drawing.Size(21, 21);
      this.btnAddIcon.TabIndex = 3;
      this.btnAddIcon.Text = "+";
      this.btnAddIcon.UseVisualStyleBackColor = true;
      this.btnAddIcon.Click += new System.EventHandler(this.btnAddIcon_Click);
      // 
      // lblDefaultDate
      // 
      this.lblDefaultDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblDefaultDate.AutoSize = true;
      this.lblDefaultDate.Location = new System.Drawing.Point(5, 60);
      this.lblDefaultDate.Margin = new System.Windows.Forms.Padding(5);
      this.lblDefaultDate.Name = "lblDefaultDate";
      this.lblDefaultDate.Size = new System.Drawing.Size(87, 13);
      this.lblDefaultDate.TabIndex = 12;
      this.lblDefaultDate.Text = "Standard Datum:";
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.AutoSize = true;
      this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.flowLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.flowLayoutPanel2.Controls.Add(this.cmbType);
      this.flowLayoutPanel2.Controls.Add(this.dtpDate);
      this.flowLayoutPanel2.Controls.Add(this.numValue);
      this.flowLayoutPanel2.Controls.Add(this.cmbUnit);
      this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel2.Location = new System.Drawing.Point(97, 53);
      this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(396, 27);
      this.flowLayoutPanel2.TabIndex = 13;
      this.flowLayoutPanel2.WrapContents = false;
      // 
      // cmbType
      // 
      this.cmbType.AutoSizeing = true;
      this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbType.FormattingEnabled = true;
      this.cmbType.Location = new System.Drawing.Point(3, 3);
      this.cmbType.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
      this.cmbType.Name = "cmbType";
      this.cmbType.Size = new System.Drawing.Size(22, 21);
      this.cmbType.TabIndex = 1;
      this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
      // 
      // dtpDate
      // 
      this.dtpDate.AutoSize = true;
      this.dtpDate.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
      this.dtpDate.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 128);
      this.dtpDate.BackColorNormal = System.Drawing.SystemColors.Window;
      this.dtpDate.DefaultDate = new System.DateTime(2015, 1, 22, 0, 0, 0, 0);
      this.dtpDate.DifferentBackColor = System.Drawing.SystemColors.Window;
      this.dtpDate.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.dtpDate.DifferentForeColor = System.Drawing.SystemColors.GrayText;
      this.dtpDate.DifferentText = "??.??.????";
      this.dtpDate.DifferentTextAutoShrink = true;
      this.dtpDate.DifferentTextCenter = false;
      this.dtpDate.FixedAutosizeString = "";
      this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpDate.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
      this.dtpDate.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.dtpDate.InactiveForeColor = System.Drawing.Color.Gray;
      this.dtpDate.InactiveText = "----";
      this.dtpDate.InactiveTextAutoShrink = true;
      this.dtpDate.InactiveTextCenter = true;
      this.dtpDate.Location = new System.Drawing.Point(31, 3);
      this.dtpDate.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this.dtpDate.MaxDate = new System.DateTime(2063, 12, 30, 0, 0, 0, 0);
      this.dtpDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.dtpDate.Name = "dtpDate";
      this.dtpDate.RealValue = new System.DateTime(2015, 1, 22, 18, 12, 31, 138);
      this.dtpDate.Size = new System.Drawing.Size(100, 20);
      this.dtpDate.TabIndex = 2;
      this.dtpDate.Value = new System.DateTime(2015, 1, 22, 18, 12, 31, 138);
      this.dtpDate.EditEnd += new System.ComponentModel.CancelEventHandler(this.dtpDate_EditEnd);
      // 
      // numValue
      // 
      this.numValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.numValue.AutoSize = true;
      this.numValue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
      this.numValue.BackColor = System.Drawing.SystemColors.Window;
      this.numValue.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
      this.numValue.BackColorNormal = System.Drawing.SystemColors.Window;
      this.numValue.IsEdit = false;
      this.numValue.Location = new System.Drawing.Point(134, 3);
      this.numValue.Margin = new System.Windows.Forms.Padding(0);
      this.numValue.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.numValue.Name = "numValue";
      this.numValue.RoundToIncrement = false;
      this.numValue.Size = new System.Drawing.Size(41, 20);
      this.numValue.SpinRound = false;
      this.numValue.TabIndex = 3;
      this.numValue.Unit = "";
      this.numValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.numValue.EditEnd += new System.ComponentModel.CancelEventHandler(this.numValue_EditEnd);
      // 
      // cmbUnit
      // 
      this.cmbUnit.AutoSizeing = true;
      this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbUnit.FormattingEnabled = true;
      this.cmbUnit.Location = new System.Drawing.Point(178, 3);
      this.cmbUnit.Name = "cmbUnit";
      this.cmbUnit.Size = new System.Drawing.Size(22, 21);
      this.cmbUnit.TabIndex = 4;
      this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
      // 
      // tmrEnsureVisible
      // 
      this.tmrEnsureVisible.Interval = 10;
      this.tmrEnsureVisible.Tick += new System.EventHandler(this.tmrEnsureVisible_Tick);
      // 
      // ctrlDbConfigModulClasses
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "ctrlDbConfigModulClasses";
      this.Size = new System.Drawing.Size(1053, 575);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.group.ResumeLayout(false);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvModulClasses)).EndInit();
      this.toolStrip.ResumeLayout(false);
      this.toolStrip.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.groupProperties.ResumeLayout(false);
      this.groupProperties.PerformLayout();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.GroupBox group;
    private IxleRia.SolreLin.RwToolStrip toolStrip;
    private IxleRia.RwDataGridView.RwDataGridView dgvModulClasses;
    private System.Windows.Forms.ToolStripButton btnAdd;
    private System.Windows.Forms.ToolStripButton btnDelete;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.GroupBox groupProperties;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.Label lblIcon;
    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.Label lblDescription;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private IxleRia.JaltaTec.AlvaNo icmbIcons;
    private System.Windows.Forms.Button btnAddIcon;
    private IxleRia.SolreLin.RwTextBox txtName;
    private IxleRia.SolreLin.RwTextBox txtDescription;
    private IxleRia.SolreLin.RwLabel lblHint;
    private System.Windows.Forms.Label lblDefaultDate;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private IxleRia.SolreLin.ctrlDropDownAutoSize cmbType;
    private IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit dtpDate;
    private IxleRia.SolreLin.RwNumericUpDown numValue;
    private IxleRia.SolreLin.ctrlDropDownAutoSize cmbUnit;
    private System.Windows.Forms.Timer tmrEnsureVisible;
  }
}
