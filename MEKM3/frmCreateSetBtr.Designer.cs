namespace MEKM3
  {
  partial class frmCreateSetBtr
    {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
      {
      if (disposing&&components!=null)
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    private void InitializeComponent()
      {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle rowStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateSetBtr));
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.dgvModules = new IxleRia.RwDataGridView.RwDataGridView();
      this.panel3 = new System.Windows.Forms.Panel();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.lblInitHint = new IxleRia.SolreLin.RwLabel();
      this.lblModultauschHint = new IxleRia.SolreLin.RwLabel();
      this.panelModul = new System.Windows.Forms.Panel();
      this.tableModul = new System.Windows.Forms.TableLayoutPanel();
      this.lblModulName = new System.Windows.Forms.Label();
      this.lblSnr = new System.Windows.Forms.Label();
      this.txtModulName = new System.Windows.Forms.TextBox();
      this.txtSnr = new System.Windows.Forms.TextBox();
      this.lblSnrHint = new System.Windows.Forms.Label();
      this.picSnrWarning = new IxleRia.SolreLin.RwPictureBoxBlink();
      this.lblSetBtr = new System.Windows.Forms.Label();
      this.panelValues = new System.Windows.Forms.Panel();
      this.tableValues = new System.Windows.Forms.TableLayoutPanel();
      this.lblNewBtr = new System.Windows.Forms.Label();
      this.lblNewEff = new System.Windows.Forms.Label();
      this.lblStd2 = new System.Windows.Forms.Label();
      this.lblMin2 = new System.Windows.Forms.Label();
      this.numBtrHours = new System.Windows.Forms.NumericUpDown();
      this.numBtrMinutes = new System.Windows.Forms.NumericUpDown();
      this.numEffHours = new System.Windows.Forms.NumericUpDown();
      this.numEffMinutes = new System.Windows.Forms.NumericUpDown();
      this.lblActualValues = new System.Windows.Forms.Label();
      this.txtLastBtrHours = new System.Windows.Forms.TextBox();
      this.txtLastEffHours = new System.Windows.Forms.TextBox();
      this.lblStdMin1 = new System.Windows.Forms.Label();
      this.lblNewValues = new System.Windows.Forms.Label();
      this.txtRelBtrHours = new System.Windows.Forms.TextBox();
      this.txtRelEffHours = new System.Windows.Forms.TextBox();
      this.lblStdMin3 = new System.Windows.Forms.Label();
      this.lblRelative = new System.Windows.Forms.Label();
      this.lblActualDate = new System.Windows.Forms.Label();
      this.lblRelativeSettingAttention = new System.Windows.Forms.Label();
      this.lblRelativeSettingHint = new IxleRia.SolreLin.RwLabel();
      this.lblSnrError = new IxleRia.SolreLin.RwLabel();
      this.lblHeadline = new System.Windows.Forms.Label();
      this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnBack = new System.Windows.Forms.Button();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvModules)).BeginInit();
      this.panel3.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      this.panelModul.SuspendLayout();
      this.tableModul.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picSnrWarning)).BeginInit();
      this.panelValues.SuspendLayout();
      this.tableValues.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numBtrHours)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numBtrMinutes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numEffHours)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numEffMinutes)).BeginInit();
      this.tableLayoutPanel6.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.lblHeadline, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 2);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(730, 406);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // splitContainer1
      // 
      this.splitContainer1.BackColor = System.Drawing.Color.Gainsboro;
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitContainer1.Location = new System.Drawing.Point(3, 40);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Panel1.Controls.Add(this.dgvModules);
      this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.splitContainer1.Panel2.Controls.Add(this.panel3);
      this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(6);
      this.splitContainer1.Size = new System.Drawing.Size(724, 309);
      this.splitContainer1.SplitterDistance = 140;
      this.splitContainer1.TabIndex = 1;
      // 
      // dgvModules
      // 
      this.dgvModules.AllowSelectAll = true;
      this.dgvModules.AllowSelectNothing = true;
      this.dgvModules.AllowUserToAddRows = false;
      this.dgvModules.AllowUserToDeleteRows = false;
      this.dgvModules.AllowUserToResizeRows = false;
      alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
      alternatingRowStyle.ForeColor = System.Drawing.Color.Black;
      alternatingRowStyle.SelectionBackColor = System.Drawing.Color.FromArgb(215, 221, 228);
      this.dgvModules.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
      this.dgvModules.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dgvModules.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvModules.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgvModules.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
      this.dgvModules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvModules.ColumnHeadersVisible = false;
      this.dgvModules.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvModules.Location = new System.Drawing.Point(0, 0);
      this.dgvModules.MainBackgroundColor = System.Drawing.Color.White;
      this.dgvModules.MultiSelect = false;
      this.dgvModules.Name = "dgvModules";
      this.dgvModules.NoDataText = "keine Daten verfügbar";
      this.dgvModules.NoDataVisible = false;
      this.dgvModules.ReadOnly = true;
      this.dgvModules.RowHeadersVisible = false;
      rowStyle.BackColor = System.Drawing.Color.White;
      rowStyle.ForeColor = System.Drawing.Color.Black;
      rowStyle.SelectionBackColor = System.Drawing.Color.FromArgb(220, 227, 234);
      rowStyle.SelectionForeColor = System.Drawing.Color.Black;
      this.dgvModules.RowsDefaultCellStyle = rowStyle;
      this.dgvModules.RwDisableDoubleBuffered = false;
      this.dgvModules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvModules.Size = new System.Drawing.Size(140, 309);
      this.dgvModules.TabIndex = 0;
      this.dgvModules.SelectionChanged += new System.EventHandler(this.dgvModules_SelectionChanged);
      // 
      // panel3
      // 
      this.panel3.AutoScroll = true;
      this.panel3.Controls.Add(this.tableLayoutPanel3);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel3.Location = new System.Drawing.Point(6, 6);
      this.panel3.Margin = new System.Windows.Forms.Padding(0);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(568, 297);
      this.panel3.TabIndex = 2;
      // 
      // tableLayoutPanel3
      // 
      this.tableLayoutPanel3.AutoSize = true;
      this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel3.ColumnCount = 1;
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel3.Controls.Add(this.lblInitHint, 0, 5);
      this.tableLayoutPanel3.Controls.Add(this.lblModultauschHint, 0, 4);
      this.tableLayoutPanel3.Controls.Add(this.panelModul, 0, 0);
      this.tableLayoutPanel3.Controls.Add(this.lblSetBtr, 0, 2);
      this.tableLayoutPanel3.Controls.Add(this.panelValues, 0, 3);
      this.tableLayoutPanel3.Controls.Add(this.lblRelativeSettingAttention, 0, 6);
      this.tableLayoutPanel3.Controls.Add(this.lblRelativeSettingHint, 0, 7);
      this.tableLayoutPanel3.Controls.Add(this.lblSnrError, 0, 1);
      this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 8;
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.Size = new System.Drawing.Size(551, 433);
      this.tableLayoutPanel3.TabIndex = 1;
      // 
      // lblInitHint
      // 
      this.lblInitHint.AutoSize = true;
      this.lblInitHint.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblInitHint.Location = new System.Drawing.Point(3, 297);
      this.lblInitHint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
      this.lblInitHint.Name = "lblInitHint";
      this.lblInitHint.Size = new System.Drawing.Size(545, 15);
      this.lblInitHint.TabIndex = 24;
      this.lblInitHint.Text = "Bei der Erstinitialisierung werden die hier angegebenen Betriebsstunden-Werte in das neue Modul geschrieben.";
      this.lblInitHint.Visible = false;
      // 
      // lblModultauschHint
      // 
      this.lblModultauschHint.AutoSize = true;
      this.lblModultauschHint.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblModultauschHint.Location = new System.Drawing.Point(3, 250);
      this.lblModultauschHint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
      this.lblModultauschHint.Name = "lblModultauschHint";
      this.lblModultauschHint.Size = new System.Drawing.Size(545, 41);
      this.lblModultauschHint.TabIndex = 0;
      this.lblModultauschHint.Text = resources.GetString("lblModultauschHint.Text");
      this.lblModultauschHint.Visible = false;
      // 
      // panelModul
      // 
      this.panelModul.AutoSize = true;
      this.panelModul.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelModul.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.panelModul.Controls.Add(this.tableModul);
      this.panelModul.Location = new System.Drawing.Point(3, 3);
      this.panelModul.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.panelModul.Name = "panelModul";
      this.panelModul.Padding = new System.Windows.Forms.Padding(7);
      this.panelModul.Size = new System.Drawing.Size(450, 71);
      this.panelModul.TabIndex = 0;
      // 
      // tableModul
      // 
      this.tableModul.AutoSize = true;
      this.tableModul.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableModul.ColumnCount = 4;
      this.tableModul.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableModul.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
      this.tableModul.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableModul.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableModul.Controls.Add(this.lblModulName, 0, 0);
      this.tableModul.Controls.Add(this.lblSnr, 0, 1);
      this.tableModul.Controls.Add(this.txtModulName, 2, 0);
      this.tableModul.Controls.Add(this.txtSnr, 2, 1);
      this.tableModul.Controls.Add(this.lblSnrHint, 3, 1);
      this.tableModul.Controls.Add(this.picSnrWarning, 1, 1);
      this.tableModul.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableModul.Location = new System.Drawing.Point(7, 7);
      this.tableModul.Name = "tableModul";
      this.tableModul.RowCount = 2;
      this.tableModul.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableModul.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableModul.Size = new System.Drawing.Size(436, 57);
      this.tableModul.TabIndex = 0;
      // 
      // lblModulName
      // 
      this.lblModulName.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblModulName.AutoSize = true;
      this.lblModulName.Location = new System.Drawing.Point(3, 6);
      this.lblModulName.Name = "lblModulName";
      this.lblModulName.Size = new System.Drawing.Size(39, 13);
      this.lblModulName.TabIndex = 0;
      this.lblModulName.Text = "Modul:";
      // 
      // lblSnr
      // 
      this.lblSnr.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblSnr.AutoSize = true;
      this.lblSnr.Location = new System.Drawing.Point(3, 35);
      this.lblSnr.Name = "lblSnr";
      this.lblSnr.Size = new System.Drawing.Size(89, 13);
      this.lblSnr.TabIndex = 6;
      this.lblSnr.Text = "Initialisierungs-ID:";
      // 
      // txtModulName
      // 
      this.tableModul.SetColumnSpan(this.txtModulName, 2);
      this.txtModulName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtModulName.Location = new System.Drawing.Point(114, 3);
      this.txtModulName.Name = "txtModulName";
      this.txtModulName.ReadOnly = true;
      this.txtModulName.Size = new System.Drawing.Size(319, 20);
      this.txtModulName.TabIndex = 14;
      // 
      // txtSnr
      // 
      this.txtSnr.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtSnr.Location = new System.Drawing.Point(114, 29);
      this.txtSnr.Name = "txtSnr";
      this.txtSnr.Size = new System.Drawing.Size(60, 25);
      this.txtSnr.TabIndex = 32;
      this.txtSnr.Text = "12AB45";
      this.txtSnr.TextChanged += new System.EventHandler(this.txtSnr_TextChanged);
      this.txtSnr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSnr_KeyPress);
      // 
      // lblSnrHint
      // 
      this.lblSnrHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblSnrHint.AutoSize = true;
      this.lblSnrHint.Location = new System.Drawing.Point(180, 35);
      this.lblSnrHint.Name = "lblSnrHint";
      this.lblSnrHint.Size = new System.Drawing.Size(253, 13);
      this.lblSnrHint.TabIndex = 33;
      this.lblSnrHint.Text = "Geben Sie hier die Initialisierungs-ID des Moduls ein.";
      // 
      // picSnrWarning
      // 
      this.picSnrWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.picSnrWarning.Image = global::MEKM3.Properties.Resources.RedArrow16Gray;
      this.picSnrWarning.ImageDisabled = null;
      this.picSnrWarning.ImageOff = global::MEKM3.Properties.Resources.RedArrow16Gray;
      this.picSnrWarning.ImageOn = global::MEKM3.Properties.Resources.RedArrow16;
      this.picSnrWarning.InitialImage = global::MEKM3.Properties.Resources.RedArrow16;
      this.picSnrWarning.Location = new System.Drawing.Point(95, 33);
      this.picSnrWarning.Margin = new System.Windows.Forms.Padding(0);
      this.picSnrWarning.Name = "picSnrWarning";
      this.picSnrWarning.Size = new System.Drawing.Size(16, 16);
      this.picSnrWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picSnrWarning.TabIndex = 34;
      this.picSnrWarning.TabStop = false;
      // 
      // lblSetBtr
      // 
      this.lblSetBtr.AutoSize = true;
      this.lblSetBtr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSetBtr.Location = new System.Drawing.Point(3, 101);
      this.lblSetBtr.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
      this.lblSetBtr.Name = "lblSetBtr";
      this.lblSetBtr.Size = new System.Drawing.Size(194, 13);
      this.lblSetBtr.TabIndex = 1;
      this.lblSetBtr.Text = "Betriebsstunden setzen / stellen:";
      // 
      // panelValues
      // 
      this.panelValues.AutoScroll = true;
      this.panelValues.AutoSize = true;
      this.panelValues.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelValues.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.panelValues.Controls.Add(this.tableValues);
      this.panelValues.Location = new System.Drawing.Point(3, 117);
      this.panelValues.Name = "panelValues";
      this.panelValues.Padding = new System.Windows.Forms.Padding(7);
      this.panelValues.Size = new System.Drawing.Size(452, 130);
      this.panelValues.TabIndex = 2;
      // 
      // tableValues
      // 
      this.tableValues.AutoSize = true;
      this.tableValues.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableValues.ColumnCount = 6;
      this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableValues.Controls.Add(this.lblNewBtr, 0, 3);
      this.tableValues.Controls.Add(this.lblNewEff, 0, 4);
      this.tableValues.Controls.Add(this.lblStd2, 2, 2);
      this.tableValues.Controls.Add(this.lblMin2, 3, 2);
      this.tableValues.Controls.Add(this.numBtrHours, 2, 3);
      this.tableValues.Controls.Add(this.numBtrMinutes, 3, 3);
      this.tableValues.Controls.Add(this.numEffHours, 2, 4);
      this.tableValues.Controls.Add(this.numEffMinutes, 3, 4);
      this.tableValues.Controls.Add(this.lblActualValues, 1, 0);
      this.tableValues.Controls.Add(this.txtLastBtrHours, 1, 3);
      this.tableValues.Controls.Add(this.txtLastEffHours, 1, 4);
      this.tableValues.Controls.Add(this.lblStdMin1, 1, 2);
      this.tableValues.Controls.Add(this.lblNewValues, 2, 1);
      this.tableValues.Controls.Add(this.txtRelBtrHours, 4, 3);
      this.tableValues.Controls.Add(this.txtRelEffHours, 4, 4);
      this.tableValues.Controls.Add(this.lblStdMin3, 4, 2);
      this.tableValues.Controls.Add(this.lblRelative, 4, 1);
      this.tableValues.Controls.Add(this.lblActualDate, 1, 1);
      this.tableValues.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableValues.Enabled = false;
      this.tableValues.Location = new System.Drawing.Point(7, 7);
      this.tableValues.Name = "tableValues";
      this.tableValues.RowCount = 5;
      this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableValues.Size = new System.Drawing.Size(438, 116);
      this.tableValues.TabIndex = 0;
      // 
      // lblNewBtr
      // 
      this.lblNewBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblNewBtr.AutoSize = true;
      this.lblNewBtr.Location = new System.Drawing.Point(12, 70);
      this.lblNewBtr.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
      this.lblNewBtr.Name = "lblNewBtr";
      this.lblNewBtr.Size = new System.Drawing.Size(91, 13);
      this.lblNewBtr.TabIndex = 4;
      this.lblNewBtr.Text = "Einschaltstunden:";
      // 
      // lblNewEff
      // 
      this.lblNewEff.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblNewEff.AutoSize = true;
      this.lblNewEff.Location = new System.Drawing.Point(12, 96);
      this.lblNewEff.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
      this.lblNewEff.Name = "lblNewEff";
      this.lblNewEff.Size = new System.Drawing.Size(93, 13);
      this.lblNewEff.TabIndex = 5;
      this.lblNewEff.Text = "Nutzungsstunden:";
      // 
      // lblStd2
      // 
      this.lblStd2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblStd2.AutoSize = true;
      this.lblStd2.Location = new System.Drawing.Point(255, 51);
      this.lblStd2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.lblStd2.Name = "lblStd2";
      this.lblStd2.Size = new System.Drawing.Size(30, 13);
      this.lblStd2.TabIndex = 10;
      this.lblStd2.Text = "~Std";
      // 
      // lblMin2
      // 
      this.lblMin2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblMin2.AutoSize = true;
      this.lblMin2.Location = new System.Drawing.Point(295, 51);
      this.lblMin2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.lblMin2.Name = "lblMin2";
      this.lblMin2.Size = new System.Drawing.Size(31, 13);
      this.lblMin2.TabIndex = 11;
      this.lblMin2.Text = "~Min";
      // 
      // numBtrHours
      // 
      this.numBtrHours.AutoSize = true;
      this.numBtrHours.Location = new System.Drawing.Point(220, 67);
      this.numBtrHours.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
      this.numBtrHours.Name = "numBtrHours";
      this.numBtrHours.Size = new System.Drawing.Size(65, 20);
      this.numBtrHours.TabIndex = 12;
      this.numBtrHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numBtrHours.ValueChanged += new System.EventHandler(this.numBtr_ValueChanged);
      // 
      // numBtrMinutes
      // 
      this.numBtrMinutes.AutoSize = true;
      this.numBtrMinutes.Location = new System.Drawing.Point(291, 67);
      this.numBtrMinutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
      this.numBtrMinutes.Name = "numBtrMinutes";
      this.numBtrMinutes.Size = new System.Drawing.Size(35, 20);
      this.numBtrMinutes.TabIndex = 13;
      this.numBtrMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numBtrMinutes.ValueChanged += new System.EventHandler(this.numBtr_ValueChanged);
      // 
      // numEffHours
      // 
      this.numEffHours.AutoSize = true;
      this.numEffHours.Location = new System.Drawing.Point(220, 93);
      this.numEffHours.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
      this.numEffHours.Name = "numEffHours";
      this.numEffHours.Size = new System.Drawing.Size(65, 20);
      this.numEffHours.TabIndex = 20;
      this.numEffHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numEffHours.ValueChanged += new System.EventHandler(this.numEff_ValueChanged);
      // 
      // numEffMinutes
      // 
      this.numEffMinutes.AutoSize = true;
      this.numEffMinutes.Location = new System.Drawing.Point(291, 93);
      this.numEffMinutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
      this.numEffMinutes.Name = "numEffMinutes";
      this.numEffMinutes.Size = new System.Drawing.Size(35, 20);
      this.numEffMinutes.TabIndex = 21;
      this.numEffMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numEffMinutes.ValueChanged += new System.EventHandler(this.numEff_ValueChanged);
      // 
      // lblActualValues
      // 
      this.lblActualValues.AutoSize = true;
      this.lblActualValues.Location = new System.Drawing.Point(111, 9);
      this.lblActualValues.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
      this.lblActualValues.Name = "lblActualValues";
      this.lblActualValues.Size = new System.Drawing.Size(65, 13);
      this.lblActualValues.TabIndex = 24;
      this.lblActualValues.Text = "Aktuell vom:";
      // 
      // txtLastBtrHours
      // 
      this.txtLastBtrHours.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtLastBtrHours.Location = new System.Drawing.Point(111, 67);
      this.txtLastBtrHours.Margin = new System.Windows.Forms.Padding(3, 3, 21, 3);
      this.txtLastBtrHours.Name = "txtLastBtrHours";
      this.txtLastBtrHours.ReadOnly = true;
      this.txtLastBtrHours.Size = new System.Drawing.Size(85, 20);
      this.txtLastBtrHours.TabIndex = 15;
      this.txtLastBtrHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtLastEffHours
      // 
      this.txtLastEffHours.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtLastEffHours.Location = new System.Drawing.Point(111, 93);
      this.txtLastEffHours.Margin = new System.Windows.Forms.Padding(3, 3, 21, 3);
      this.txtLastEffHours.Name = "txtLastEffHours";
      this.txtLastEffHours.ReadOnly = true;
      this.txtLastEffHours.Size = new System.Drawing.Size(85, 20);
      this.txtLastEffHours.TabIndex = 17;
      this.txtLastEffHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblStdMin1
      // 
      this.lblStdMin1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblStdMin1.AutoSize = true;
      this.lblStdMin1.Location = new System.Drawing.Point(146, 51);
      this.lblStdMin1.Margin = new System.Windows.Forms.Padding(3, 6, 21, 0);
      this.lblStdMin1.Name = "lblStdMin1";
      this.lblStdMin1.Size = new System.Drawing.Size(50, 13);
      this.lblStdMin1.TabIndex = 8;
      this.lblStdMin1.Text = "~Std:Min";
      // 
      // lblNewValues
      // 
      this.lblNewValues.AutoSize = true;
      this.lblNewValues.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tableValues.SetColumnSpan(this.lblNewValues, 2);
      this.lblNewValues.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblNewValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNewValues.Location = new System.Drawing.Point(220, 25);
      this.lblNewValues.Margin = new System.Windows.Forms.Padding(3);
      this.lblNewValues.Name = "lblNewValues";
      this.lblNewValues.Padding = new System.Windows.Forms.Padding(2);
      this.lblNewValues.Size = new System.Drawing.Size(106, 17);
      this.lblNewValues.TabIndex = 7;
      this.lblNewValues.Text = "Neue Werte:";
      this.lblNewValues.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtRelBtrHours
      // 
      this.txtRelBtrHours.Location = new System.Drawing.Point(350, 67);
      this.txtRelBtrHours.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
      this.txtRelBtrHours.Name = "txtRelBtrHours";
      this.txtRelBtrHours.ReadOnly = true;
      this.txtRelBtrHours.Size = new System.Drawing.Size(85, 20);
      this.txtRelBtrHours.TabIndex = 25;
      this.txtRelBtrHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtRelEffHours
      // 
      this.txtRelEffHours.Location = new System.Drawing.Point(350, 93);
      this.txtRelEffHours.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
      this.txtRelEffHours.Name = "txtRelEffHours";
      this.txtRelEffHours.ReadOnly = true;
      this.txtRelEffHours.Size = new System.Drawing.Size(85, 20);
      this.txtRelEffHours.TabIndex = 26;
      this.txtRelEffHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblStdMin3
      // 
      this.lblStdMin3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblStdMin3.AutoSize = true;
      this.lblStdMin3.Location = new System.Drawing.Point(385, 51);
      this.lblStdMin3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.lblStdMin3.Name = "lblStdMin3";
      this.lblStdMin3.Size = new System.Drawing.Size(50, 13);
      this.lblStdMin3.TabIndex = 29;
      this.lblStdMin3.Text = "~Std:Min";
      // 
      // lblRelative
      // 
      this.lblRelative.AutoSize = true;
      this.lblRelative.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.lblRelative.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblRelative.Location = new System.Drawing.Point(350, 25);
      this.lblRelative.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
      this.lblRelative.Name = "lblRelative";
      this.lblRelative.Padding = new System.Windows.Forms.Padding(2);
      this.lblRelative.Size = new System.Drawing.Size(85, 17);
      this.lblRelative.TabIndex = 31;
      this.lblRelative.Text = "Relative Werte:";
      this.lblRelative.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblActualDate
      // 
      this.lblActualDate.AutoSize = true;
      this.lblActualDate.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.lblActualDate.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblActualDate.Location = new System.Drawing.Point(111, 25);
      this.lblActualDate.Margin = new System.Windows.Forms.Padding(3, 3, 21, 3);
      this.lblActualDate.Name = "lblActualDate";
      this.lblActualDate.Padding = new System.Windows.Forms.Padding(2);
      this.lblActualDate.Size = new System.Drawing.Size(85, 17);
      this.lblActualDate.TabIndex = 32;
      this.lblActualDate.Text = "~Datum";
      this.lblActualDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblRelativeSettingAttention
      // 
      this.lblRelativeSettingAttention.AutoSize = true;
      this.lblRelativeSettingAttention.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRelativeSettingAttention.Location = new System.Drawing.Point(3, 318);
      this.lblRelativeSettingAttention.Name = "lblRelativeSettingAttention";
      this.lblRelativeSettingAttention.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
      this.lblRelativeSettingAttention.Size = new System.Drawing.Size(58, 19);
      this.lblRelativeSettingAttention.TabIndex = 23;
      this.lblRelativeSettingAttention.Text = "Achtung:";
      // 
      // lblRelativeSettingHint
      // 
      this.lblRelativeSettingHint.AutoSize = true;
      this.lblRelativeSettingHint.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblRelativeSettingHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRelativeSettingHint.Location = new System.Drawing.Point(3, 337);
      this.lblRelativeSettingHint.Name = "lblRelativeSettingHint";
      this.lblRelativeSettingHint.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.lblRelativeSettingHint.Size = new System.Drawing.Size(545, 96);
      this.lblRelativeSettingHint.TabIndex = 22;
      this.lblRelativeSettingHint.Text = resources.GetString("lblRelativeSettingHint.Text");
      // 
      // lblSnrError
      // 
      this.lblSnrError.AutoSize = true;
      this.lblSnrError.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblSnrError.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
      this.lblSnrError.Location = new System.Drawing.Point(3, 74);
      this.lblSnrError.Name = "lblSnrError";
      this.lblSnrError.Size = new System.Drawing.Size(545, 15);
      this.lblSnrError.TabIndex = 25;
      this.lblSnrError.Text = "~error";
      this.lblSnrError.Visible = false;
      // 
      // lblHeadline
      // 
      this.lblHeadline.AutoSize = true;
      this.lblHeadline.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblHeadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHeadline.Location = new System.Drawing.Point(3, 0);
      this.lblHeadline.Name = "lblHeadline";
      this.lblHeadline.Padding = new System.Windows.Forms.Padding(12);
      this.lblHeadline.Size = new System.Drawing.Size(724, 37);
      this.lblHeadline.TabIndex = 0;
      this.lblHeadline.Text = "~label7";
      // 
      // tableLayoutPanel6
      // 
      this.tableLayoutPanel6.AutoSize = true;
      this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel6.ColumnCount = 3;
      this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel6.Controls.Add(this.btnCancel, 2, 0);
      this.tableLayoutPanel6.Controls.Add(this.btnOK, 1, 0);
      this.tableLayoutPanel6.Controls.Add(this.btnBack, 0, 0);
      this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Right;
      this.tableLayoutPanel6.Location = new System.Drawing.Point(448, 355);
      this.tableLayoutPanel6.Name = "tableLayoutPanel6";
      this.tableLayoutPanel6.RowCount = 1;
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel6.Size = new System.Drawing.Size(279, 48);
      this.tableLayoutPanel6.TabIndex = 7;
      // 
      // btnCancel
      // 
      this.btnCancel.AutoSize = true;
      this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnCancel.Location = new System.Drawing.Point(189, 3);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
      this.btnCancel.Size = new System.Drawing.Size(87, 42);
      this.btnCancel.TabIndex = 0;
      this.btnCancel.Text = "Abbrechen";
      this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOK
      // 
      this.btnOK.AutoSize = true;
      this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnOK.Image = global::MEKM3.Properties.Resources.Sign26;
      this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnOK.Location = new System.Drawing.Point(96, 3);
      this.btnOK.Name = "btnOK";
      this.btnOK.Padding = new System.Windows.Forms.Padding(2);
      this.btnOK.Size = new System.Drawing.Size(87, 42);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "OK";
      this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      this.btnOK.UseVisualStyleBackColor = true;
      // 
      // btnBack
      // 
      this.btnBack.AutoSize = true;
      this.btnBack.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Retry;
      this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnBack.Image = global::MEKM3.Properties.Resources.Sign25;
      this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBack.Location = new System.Drawing.Point(3, 3);
      this.btnBack.Name = "btnBack";
      this.btnBack.Padding = new System.Windows.Forms.Padding(2);
      this.btnBack.Size = new System.Drawing.Size(87, 42);
      this.btnBack.TabIndex = 2;
      this.btnBack.Text = "Zurück";
      this.btnBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnBack.UseVisualStyleBackColor = true;
      // 
      // frmCreateSetBtr
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(730, 406);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmCreateSetBtr";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "~Modultausch-BtrSetzen";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCreateSetBtr_FormClosing);
      this.Shown += new System.EventHandler(this.frmCreateSetBtr_Shown);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvModules)).EndInit();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      this.panelModul.ResumeLayout(false);
      this.panelModul.PerformLayout();
      this.tableModul.ResumeLayout(false);
      this.tableModul.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picSnrWarning)).EndInit();
      this.panelValues.ResumeLayout(false);
      this.panelValues.PerformLayout();
      this.tableValues.ResumeLayout(false);
      this.tableValues.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numBtrHours)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numBtrMinutes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numEffHours)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numEffMinutes)).EndInit();
      this.tableLayoutPanel6.ResumeLayout(false);
      this.tableLayoutPanel6.PerformLayout();
      this.ResumeLayout(false);
      }

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnBack;
    private System.Windows.Forms.Label lblHeadline;
    private IxleRia.SolreLin.RwLabel lblModultauschHint;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private IxleRia.RwDataGridView.RwDataGridView dgvModules;
    private System.Windows.Forms.TableLayoutPanel tableValues;
    private System.Windows.Forms.Label lblModulName;
    private System.Windows.Forms.Label lblNewBtr;
    private System.Windows.Forms.Label lblNewEff;
    private System.Windows.Forms.Label lblSnr;
    private System.Windows.Forms.Label lblNewValues;
    private System.Windows.Forms.Label lblStdMin1;
    private System.Windows.Forms.Label lblStd2;
    private System.Windows.Forms.Label lblMin2;
    private System.Windows.Forms.NumericUpDown numBtrHours;
    private System.Windows.Forms.NumericUpDown numBtrMinutes;
    private System.Windows.Forms.TextBox txtModulName;
    private System.Windows.Forms.TextBox txtLastBtrHours;
    private System.Windows.Forms.TextBox txtLastEffHours;
    private System.Windows.Forms.NumericUpDown numEffHours;
    private System.Windows.Forms.NumericUpDown numEffMinutes;
    private IxleRia.SolreLin.RwLabel lblRelativeSettingHint;
    private System.Windows.Forms.Label lblRelativeSettingAttention;
    private System.Windows.Forms.Label lblActualValues;
    private System.Windows.Forms.TextBox txtRelBtrHours;
    private System.Windows.Forms.TextBox txtRelEffHours;
    private System.Windows.Forms.Label lblStdMin3;
    private System.Windows.Forms.Label lblRelative;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private System.Windows.Forms.TextBox txtSnr;
    private System.Windows.Forms.Label lblSnrHint;
    private System.Windows.Forms.Panel panelModul;
    private System.Windows.Forms.TableLayoutPanel tableModul;
    private System.Windows.Forms.Label lblSetBtr;
    private System.Windows.Forms.Panel panelValues;
    private System.Windows.Forms.Panel panel3;
    private IxleRia.SolreLin.RwLabel lblInitHint;
    private System.Windows.Forms.Label lblActualDate;
    private System.Windows.Forms.Timer timer1;
    private IxleRia.SolreLin.RwPictureBoxBlink picSnrWarning;
    private IxleRia.SolreLin.RwLabel lblSnrError;
    }
  }
