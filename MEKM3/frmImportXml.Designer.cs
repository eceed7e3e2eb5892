namespace MEKM3
{
    partial class frmImportXml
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportXml));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.pageExtraFields = new System.Windows.Forms.GroupBox();
            this.tablePageExtraFields = new System.Windows.Forms.TableLayoutPanel();
            this.tableExtraFields = new System.Windows.Forms.TableLayoutPanel();
            this.panelColumnNames = new System.Windows.Forms.Panel();
            this.lblColumnName = new System.Windows.Forms.Label();
            this.panelColumnFrom = new System.Windows.Forms.Panel();
            this.lblColumnFrom = new System.Windows.Forms.Label();
            this.panelUncombinedFields = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUncombindedFieldsWarning = new IxleRia.SolreLin.RwLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pageImport = new System.Windows.Forms.TableLayoutPanel();
            this.lblImportRunning = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pageSelect = new System.Windows.Forms.TableLayoutPanel();
            this.grpSelectedCount = new System.Windows.Forms.GroupBox();
            this.lblSelectedCount = new System.Windows.Forms.Label();
            this.grpSelect = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelSelect = new System.Windows.Forms.TableLayoutPanel();
            this.lblSelectHint = new IxleRia.SolreLin.RwLabel();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.dgvXmlFile = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutMain.SuspendLayout();
            this.pageExtraFields.SuspendLayout();
            this.tablePageExtraFields.SuspendLayout();
            this.tableExtraFields.SuspendLayout();
            this.panelColumnNames.SuspendLayout();
            this.panelColumnFrom.SuspendLayout();
            this.panelUncombinedFields.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pageImport.SuspendLayout();
            this.pageSelect.SuspendLayout();
            this.grpSelectedCount.SuspendLayout();
            this.grpSelect.SuspendLayout();
            this.tableLayoutPanelSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXmlFile)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1190, 512);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnNext, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnPrev, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnImport, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(731, 464);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(457, 46);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext.Enabled = false;
            this.btnNext.Image = global::MEKM3.Properties.Resources.Sign26;
            this.btnNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNext.Location = new System.Drawing.Point(111, 2);
            this.btnNext.Margin = new System.Windows.Forms.Padding(2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Padding = new System.Windows.Forms.Padding(8, 2, 2, 2);
            this.btnNext.Size = new System.Drawing.Size(90, 42);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Weiter";
            this.btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.AutoSize = true;
            this.btnPrev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrev.Enabled = false;
            this.btnPrev.Image = global::MEKM3.Properties.Resources.Sign25;
            this.btnPrev.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrev.Location = new System.Drawing.Point(2, 2);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Padding = new System.Windows.Forms.Padding(2, 2, 8, 2);
            this.btnPrev.Size = new System.Drawing.Size(105, 42);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "    Zurück";
            this.btnPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnImport
            // 
            this.btnImport.AutoSize = true;
            this.btnImport.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnImport.Enabled = false;
            this.btnImport.Image = global::MEKM3.Properties.Resources.ImportCsv;
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImport.Location = new System.Drawing.Point(205, 2);
            this.btnImport.Margin = new System.Windows.Forms.Padding(2);
            this.btnImport.Name = "btnImport";
            this.btnImport.Padding = new System.Windows.Forms.Padding(8, 2, 2, 2);
            this.btnImport.Size = new System.Drawing.Size(111, 42);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Importieren";
            this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Visible = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Image = global::MEKM3.Properties.Resources.Exit;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(354, 2);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 42);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.tableLayoutMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1186, 458);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.ColumnCount = 5;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMain.Controls.Add(this.pageExtraFields, 2, 0);
            this.tableLayoutMain.Controls.Add(this.pageImport, 4, 0);
            this.tableLayoutMain.Controls.Add(this.pageSelect, 3, 0);
            this.tableLayoutMain.Controls.Add(this.dgvXmlFile, 0, 0);
            this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutMain.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 1;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.Size = new System.Drawing.Size(1182, 454);
            this.tableLayoutMain.TabIndex = 0;
            // 
            // pageExtraFields
            // 
            this.pageExtraFields.AutoSize = true;
            this.pageExtraFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pageExtraFields.Controls.Add(this.tablePageExtraFields);
            this.pageExtraFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageExtraFields.Location = new System.Drawing.Point(526, 5);
            this.pageExtraFields.Margin = new System.Windows.Forms.Padding(5);
            this.pageExtraFields.Name = "pageExtraFields";
            this.pageExtraFields.Padding = new System.Windows.Forms.Padding(7, 7, 0, 7);
            this.pageExtraFields.Size = new System.Drawing.Size(188, 444);
            this.pageExtraFields.TabIndex = 0;
            this.pageExtraFields.TabStop = false;
            this.pageExtraFields.Text = "Stammdaten Zuordnung:";
            // 
            // tablePageExtraFields
            // 
            this.tablePageExtraFields.AutoSize = true;
            this.tablePageExtraFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePageExtraFields.ColumnCount = 2;
            this.tablePageExtraFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePageExtraFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablePageExtraFields.Controls.Add(this.tableExtraFields, 0, 0);
            this.tablePageExtraFields.Controls.Add(this.panelUncombinedFields, 0, 1);
            this.tablePageExtraFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePageExtraFields.Location = new System.Drawing.Point(7, 20);
            this.tablePageExtraFields.Name = "tablePageExtraFields";
            this.tablePageExtraFields.RowCount = 2;
            this.tablePageExtraFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePageExtraFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePageExtraFields.Size = new System.Drawing.Size(181, 417);
            this.tablePageExtraFields.TabIndex = 2;
            // 
            // tableExtraFields
            // 
            this.tableExtraFields.AutoSize = true;
            this.tableExtraFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableExtraFields.ColumnCount = 3;
            this.tableExtraFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableExtraFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableExtraFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableExtraFields.Controls.Add(this.panelColumnNames, 0, 0);
            this.tableExtraFields.Controls.Add(this.panelColumnFrom, 2, 0);
            this.tableExtraFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableExtraFields.Location = new System.Drawing.Point(2, 2);
            this.tableExtraFields.Margin = new System.Windows.Forms.Padding(2);
            this.tableExtraFields.Name = "tableExtraFields";
            this.tableExtraFields.RowCount = 1;
            this.tableExtraFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableExtraFields.Size = new System.Drawing.Size(157, 25);
            this.tableExtraFields.TabIndex = 0;
            // 
            // panelColumnNames
            // 
            this.panelColumnNames.AutoSize = true;
            this.panelColumnNames.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelColumnNames.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelColumnNames.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableExtraFields.SetColumnSpan(this.panelColumnNames, 2);
            this.panelColumnNames.Controls.Add(this.lblColumnName);
            this.panelColumnNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelColumnNames.Location = new System.Drawing.Point(2, 2);
            this.panelColumnNames.Margin = new System.Windows.Forms.Padding(2);
            this.panelColumnNames.Name = "panelColumnNames";
            this.panelColumnNames.Size = new System.Drawing.Size(90, 21);
            this.panelColumnNames.TabIndex = 13;
            // 
            // lblColumnName
            // 
            this.lblColumnName.AutoSize = true;
            this.lblColumnName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColumnName.Location = new System.Drawing.Point(0, 0);
            this.lblColumnName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblColumnName.Name = "lblColumnName";
            this.lblColumnName.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lblColumnName.Size = new System.Drawing.Size(86, 17);
            this.lblColumnName.TabIndex = 0;
            this.lblColumnName.Text = "Datenbank-Feld:";
            // 
            // panelColumnFrom
            // 
            this.panelColumnFrom.AutoSize = true;
            this.panelColumnFrom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelColumnFrom.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelColumnFrom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelColumnFrom.Controls.Add(this.lblColumnFrom);
            this.panelColumnFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelColumnFrom.Location = new System.Drawing.Point(96, 2);
            this.panelColumnFrom.Margin = new System.Windows.Forms.Padding(2);
            this.panelColumnFrom.Name = "panelColumnFrom";
            this.panelColumnFrom.Size = new System.Drawing.Size(59, 21);
            this.panelColumnFrom.TabIndex = 14;
            // 
            // lblColumnFrom
            // 
            this.lblColumnFrom.AutoSize = true;
            this.lblColumnFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColumnFrom.Location = new System.Drawing.Point(0, 0);
            this.lblColumnFrom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblColumnFrom.Name = "lblColumnFrom";
            this.lblColumnFrom.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lblColumnFrom.Size = new System.Drawing.Size(55, 17);
            this.lblColumnFrom.TabIndex = 0;
            this.lblColumnFrom.Text = "Xml-Datei:";
            // 
            // panelUncombinedFields
            // 
            this.panelUncombinedFields.AutoSize = true;
            this.panelUncombinedFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelUncombinedFields.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelUncombinedFields.Controls.Add(this.tableLayoutPanel4);
            this.panelUncombinedFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUncombinedFields.Location = new System.Drawing.Point(3, 32);
            this.panelUncombinedFields.Name = "panelUncombinedFields";
            this.panelUncombinedFields.Size = new System.Drawing.Size(155, 147);
            this.panelUncombinedFields.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.lblUncombindedFieldsWarning, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(153, 145);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // lblUncombindedFieldsWarning
            // 
            this.lblUncombindedFieldsWarning.AutoSize = true;
            this.lblUncombindedFieldsWarning.Location = new System.Drawing.Point(41, 0);
            this.lblUncombindedFieldsWarning.Name = "lblUncombindedFieldsWarning";
            this.lblUncombindedFieldsWarning.Size = new System.Drawing.Size(70, 145);
            this.lblUncombindedFieldsWarning.TabIndex = 2;
            this.lblUncombindedFieldsWarning.Text = "Achtung:\\nNicht alle in dieser Xml-Datei vorhandenen Stamdatenfelder sind mit Stammdatenfeldern dieser Datenbank verbunden!";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MEKM3.Properties.Resources.Alert32;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pageImport
            // 
            this.pageImport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pageImport.ColumnCount = 1;
            this.pageImport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pageImport.Controls.Add(this.lblImportRunning, 0, 0);
            this.pageImport.Controls.Add(this.progressBar1, 0, 1);
            this.pageImport.Location = new System.Drawing.Point(921, 201);
            this.pageImport.Margin = new System.Windows.Forms.Padding(2);
            this.pageImport.Name = "pageImport";
            this.pageImport.RowCount = 2;
            this.pageImport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pageImport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pageImport.Size = new System.Drawing.Size(259, 51);
            this.pageImport.TabIndex = 6;
            // 
            // lblImportRunning
            // 
            this.lblImportRunning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblImportRunning.AutoSize = true;
            this.lblImportRunning.Location = new System.Drawing.Point(2, 13);
            this.lblImportRunning.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblImportRunning.Name = "lblImportRunning";
            this.lblImportRunning.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lblImportRunning.Size = new System.Drawing.Size(68, 15);
            this.lblImportRunning.TabIndex = 0;
            this.lblImportRunning.Text = "Import läuft...";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(2, 30);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(255, 19);
            this.progressBar1.TabIndex = 1;
            // 
            // pageSelect
            // 
            this.pageSelect.AutoSize = true;
            this.pageSelect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pageSelect.ColumnCount = 1;
            this.pageSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pageSelect.Controls.Add(this.grpSelectedCount, 0, 2);
            this.pageSelect.Controls.Add(this.grpSelect, 0, 0);
            this.pageSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.pageSelect.Location = new System.Drawing.Point(719, 0);
            this.pageSelect.Margin = new System.Windows.Forms.Padding(0);
            this.pageSelect.MinimumSize = new System.Drawing.Size(200, 0);
            this.pageSelect.Name = "pageSelect";
            this.pageSelect.RowCount = 5;
            this.pageSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pageSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.pageSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pageSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pageSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pageSelect.Size = new System.Drawing.Size(200, 257);
            this.pageSelect.TabIndex = 7;
            // 
            // grpSelectedCount
            // 
            this.grpSelectedCount.Controls.Add(this.lblSelectedCount);
            this.grpSelectedCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSelectedCount.Location = new System.Drawing.Point(5, 182);
            this.grpSelectedCount.Margin = new System.Windows.Forms.Padding(5);
            this.grpSelectedCount.Name = "grpSelectedCount";
            this.grpSelectedCount.Padding = new System.Windows.Forms.Padding(2);
            this.grpSelectedCount.Size = new System.Drawing.Size(190, 70);
            this.grpSelectedCount.TabIndex = 1;
            this.grpSelectedCount.TabStop = false;
            this.grpSelectedCount.Text = "Ausgewählt:";
            // 
            // lblSelectedCount
            // 
            this.lblSelectedCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedCount.Location = new System.Drawing.Point(2, 15);
            this.lblSelectedCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSelectedCount.Name = "lblSelectedCount";
            this.lblSelectedCount.Padding = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.lblSelectedCount.Size = new System.Drawing.Size(186, 53);
            this.lblSelectedCount.TabIndex = 0;
            this.lblSelectedCount.Text = "~999999 Datensätze";
            this.lblSelectedCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpSelect
            // 
            this.grpSelect.AutoSize = true;
            this.grpSelect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSelect.Controls.Add(this.tableLayoutPanelSelect);
            this.grpSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSelect.Location = new System.Drawing.Point(5, 5);
            this.grpSelect.Margin = new System.Windows.Forms.Padding(5);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Padding = new System.Windows.Forms.Padding(9);
            this.grpSelect.Size = new System.Drawing.Size(190, 157);
            this.grpSelect.TabIndex = 0;
            this.grpSelect.TabStop = false;
            this.grpSelect.Text = "Auswahl:";
            // 
            // tableLayoutPanelSelect
            // 
            this.tableLayoutPanelSelect.AutoSize = true;
            this.tableLayoutPanelSelect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelSelect.ColumnCount = 1;
            this.tableLayoutPanelSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSelect.Controls.Add(this.lblSelectHint, 0, 0);
            this.tableLayoutPanelSelect.Controls.Add(this.btnSelectAll, 0, 1);
            this.tableLayoutPanelSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelSelect.Location = new System.Drawing.Point(9, 22);
            this.tableLayoutPanelSelect.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanelSelect.Name = "tableLayoutPanelSelect";
            this.tableLayoutPanelSelect.RowCount = 2;
            this.tableLayoutPanelSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSelect.Size = new System.Drawing.Size(172, 126);
            this.tableLayoutPanelSelect.TabIndex = 0;
            // 
            // lblSelectHint
            // 
            this.lblSelectHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSelectHint.Location = new System.Drawing.Point(3, 0);
            this.lblSelectHint.Name = "lblSelectHint";
            this.lblSelectHint.Size = new System.Drawing.Size(166, 80);
            this.lblSelectHint.TabIndex = 1;
            this.lblSelectHint.Text = resources.GetString("lblSelectHint.Text");
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AutoSize = true;
            this.btnSelectAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSelectAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelectAll.Location = new System.Drawing.Point(2, 95);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(2, 15, 2, 2);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Padding = new System.Windows.Forms.Padding(3);
            this.btnSelectAll.Size = new System.Drawing.Size(168, 29);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Alles auswählen";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // dgvXmlFile
            // 
            this.dgvXmlFile.AllowUserToAddRows = false;
            this.dgvXmlFile.AllowUserToDeleteRows = false;
            this.dgvXmlFile.AllowUserToResizeRows = false;
            this.dgvXmlFile.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvXmlFile.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvXmlFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvXmlFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvXmlFile.Location = new System.Drawing.Point(3, 3);
            this.dgvXmlFile.Name = "dgvXmlFile";
            this.dgvXmlFile.NoDataText = "keine Daten verfügbar";
            this.dgvXmlFile.NoDataVisible = false;
            this.dgvXmlFile.ReadOnly = true;
            this.dgvXmlFile.RowHeadersVisible = false;
            this.dgvXmlFile.RwDisableDoubleBuffered = false;
            this.dgvXmlFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvXmlFile.Size = new System.Drawing.Size(515, 448);
            this.dgvXmlFile.TabIndex = 8;
            this.dgvXmlFile.SelectionChanged += new System.EventHandler(this.dgvXmlFile_SelectionChanged);
            this.dgvXmlFile.VisibleChanged += new System.EventHandler(this.dgvXmlFile_VisibleChanged);
            // 
            // frmImportXml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1190, 512);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimizeBox = false;
            this.Name = "frmImportXml";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportCsv_FormClosing);
            this.Shown += new System.EventHandler(this.frmImportXml_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            this.pageExtraFields.ResumeLayout(false);
            this.pageExtraFields.PerformLayout();
            this.tablePageExtraFields.ResumeLayout(false);
            this.tablePageExtraFields.PerformLayout();
            this.tableExtraFields.ResumeLayout(false);
            this.tableExtraFields.PerformLayout();
            this.panelColumnNames.ResumeLayout(false);
            this.panelColumnNames.PerformLayout();
            this.panelColumnFrom.ResumeLayout(false);
            this.panelColumnFrom.PerformLayout();
            this.panelUncombinedFields.ResumeLayout(false);
            this.panelUncombinedFields.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pageImport.ResumeLayout(false);
            this.pageImport.PerformLayout();
            this.pageSelect.ResumeLayout(false);
            this.pageSelect.PerformLayout();
            this.grpSelectedCount.ResumeLayout(false);
            this.grpSelect.ResumeLayout(false);
            this.grpSelect.PerformLayout();
            this.tableLayoutPanelSelect.ResumeLayout(false);
            this.tableLayoutPanelSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXmlFile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private System.Windows.Forms.GroupBox pageExtraFields;
        private System.Windows.Forms.TableLayoutPanel tableExtraFields;
        private System.Windows.Forms.Panel panelColumnNames;
        private System.Windows.Forms.Label lblColumnName;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpSelect;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSelect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.GroupBox grpSelectedCount;
        private System.Windows.Forms.Label lblSelectedCount;
        private System.Windows.Forms.TableLayoutPanel pageImport;
        private System.Windows.Forms.Label lblImportRunning;
        private System.Windows.Forms.ProgressBar progressBar1;
        private IxleRia.SolreLin.RwLabel lblSelectHint;
        private System.Windows.Forms.TableLayoutPanel pageSelect;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelColumnFrom;
        private System.Windows.Forms.Label lblColumnFrom;
        private IxleRia.RwDataGridView.RwDataGridView dgvXmlFile;
        private System.Windows.Forms.Panel panelUncombinedFields;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private IxleRia.SolreLin.RwLabel lblUncombindedFieldsWarning;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tablePageExtraFields;
    }
}
