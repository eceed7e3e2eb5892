#region Usings

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using IxleRia.SolreLin;
using IxleRia.RwImageCombos;

#endregion

namespace MEKM3
{
    /// <summary>
    /// Das Import Fenster für die CSV-Dateien.
    /// </summary>
    public partial class frmImportCsv : TransForm
    {
        #region Designer

        /// <summary>
        /// Erzeugt und ordnet alle Steuerelemente des Importdialogs an.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImportCsv));
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            btnNext = new Button();
            btnPrev = new Button();
            btnImport = new Button();
            btnCancel = new Button();
            panel1 = new Panel();
            splitContainer1 = new SplitContainer();
            dgvCsvFile = new DataGridView();
            TabControlMain = new RwInvisibleTabControl();
            tabPageFile = new TabPage();
            page1 = new TableLayoutPanel();
            groupFile = new RwGroupBox();
            panelFilename = new Panel();
            lblFilename = new Label();
            richTextRaw = new RichTextBox();
            tabPageFormat = new TabPage();
            page2 = new TableLayoutPanel();
            grpSeparator = new RwGroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            optComma = new RadioButton();
            optSemicolon = new RadioButton();
            optTab = new RadioButton();
            optCustom = new RadioButton();
            txtSeparator = new RwTextBox();
            grpQuote = new RwGroupBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            oprDoubleQuote = new RadioButton();
            optSingleQuote = new RadioButton();
            optNoQuote = new RadioButton();
            grmColumnnames = new RwGroupBox();
            chkColumnNamesInFirstLine = new CheckBox();
            tabPageColumns = new TabPage();
            tableLayoutPanel7 = new TableLayoutPanel();
            grpImportDestination = new RwGroupBox();
            cmbImportAs = new RwImageCombo();
            TabControlColumns = new RwInvisibleTabControl();
            tabPageNoRight = new TabPage();
            tableLayoutPanel8 = new TableLayoutPanel();
            lblNoRight = new RwLabel();
            tabPageUser = new TabPage();
            grpColumnOrderUser = new RwGroupBox();
            panel6 = new Panel();
            tableLayoutColumnOrderUser = new TableLayoutPanel();
            lblUserLanguage = new Label();
            picUserLanguage = new PictureBox();
            picUserLastName = new PictureBox();
            picUserFirstName = new PictureBox();
            lblUserDescription2 = new Label();
            lblUserDescription1 = new Label();
            lblUserEmail = new Label();
            lblUserMobilephone = new Label();
            lblUserPhone = new Label();
            lblUserCompany = new Label();
            lblUserDepartment = new Label();
            lblUserPkNumber = new Label();
            lblUserLastname = new Label();
            lblUserFirstname = new Label();
            lblUserTransponder = new Label();
            panelColumnNames = new Panel();
            lblColumnName = new Label();
            panelColumnFrom = new Panel();
            lblColumnFrom = new Label();
            picUserTransponder = new PictureBox();
            picUserPkNumber = new PictureBox();
            picUserDepartment = new PictureBox();
            picUserCompany = new PictureBox();
            picUserPhone = new PictureBox();
            picUserMobilePhone = new PictureBox();
            picUserEmail = new PictureBox();
            picUserDescription1 = new PictureBox();
            picUserDescription2 = new PictureBox();
            cmbUserTransponderFormat = new ctrlDropDownAutoSize();
            lblUserLocked = new Label();
            cmbUserLocked = new ComboBox();
            tabPageBatt = new TabPage();
            grpColumnOrderBattery = new RwGroupBox();
            panel7 = new Panel();
            tableLayoutColumnOrderBattery = new TableLayoutPanel();
            picBatLastName = new PictureBox();
            lblBatDescription2 = new Label();
            lblBatDescription1 = new Label();
            lblBatCompany = new Label();
            lblBatDepartment = new Label();
            lblBatPkNumber = new Label();
            lblBatName = new Label();
            lblBatTransponder = new Label();
            panel2 = new Panel();
            lblColumnName3 = new Label();
            panel3 = new Panel();
            lblColumnFrom3 = new Label();
            picBatTransponder = new PictureBox();
            picBatPkNumber = new PictureBox();
            picBatDepartment = new PictureBox();
            picBatCompany = new PictureBox();
            picBatDescription1 = new PictureBox();
            picBatDescription2 = new PictureBox();
            cmbBatTransponderFormat = new ctrlDropDownAutoSize();
            lblBatLocked = new Label();
            cmbBatLocked = new ComboBox();
            tabPageMod = new TabPage();
            grpColumnOrderModules = new RwGroupBox();
            panel8 = new Panel();
            tableLayoutColumnOrderModules = new TableLayoutPanel();
            pictureBox15 = new PictureBox();
            pictureBox14 = new PictureBox();
            lblLoadSensorThreshold = new Label();
            pictureBox13 = new PictureBox();
            lblLoadSensor = new Label();
            pictureBox12 = new PictureBox();
            pictureBox11 = new PictureBox();
            pictureBox10 = new PictureBox();
            pictureBox8 = new PictureBox();
            picModulDescription = new PictureBox();
            panelColumnNames2 = new Panel();
            lblColumnName2 = new Label();
            panelColumnFrom2 = new Panel();
            lblColumnFrom2 = new Label();
            lblModulName = new Label();
            lblModulAddress = new Label();
            lblModulDescription2 = new Label();
            lblModulDescription = new Label();
            picName = new PictureBox();
            picAddress = new PictureBox();
            lblIntNumber = new Label();
            lblSerialNumber = new Label();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            lblManufacturer = new Label();
            lblModel = new Label();
            lblLiftPole = new Label();
            lblForkRake = new Label();
            lblAccessoryEquipment = new Label();
            lblTireFront = new Label();
            lblTireRear = new Label();
            pictureBox3 = new PictureBox();
            pictureBox4 = new PictureBox();
            pictureBox5 = new PictureBox();
            pictureBox6 = new PictureBox();
            pictureBox7 = new PictureBox();
            pictureBox9 = new PictureBox();
            lblSmartLockSnr = new Label();
            lblDriveType = new Label();
            lblModulType = new Label();
            picModulDescription1 = new PictureBox();
            lblCO2Factor = new Label();
            tabPageTransp = new TabPage();
            grpColumnOrderTransponder = new RwGroupBox();
            panel9 = new Panel();
            tableLayoutColumnOrderTransponder = new TableLayoutPanel();
            lblTransponderFirstname = new Label();
            lblTransponder = new Label();
            panel4 = new Panel();
            lblColumnName4 = new Label();
            panel5 = new Panel();
            lblColumnFrom4 = new Label();
            picTransponder = new PictureBox();
            cmbTransponderFormat = new ctrlDropDownAutoSize();
            picTransponderFirstName = new PictureBox();
            picTransponderLastName = new PictureBox();
            lblTransponderLastname = new Label();
            tabPageSelect = new TabPage();
            page5 = new TableLayoutPanel();
            panel10 = new Panel();
            lblSelectHint = new RwLabel();
            grpOverwriteIdentify = new RwGroupCheckBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            label1 = new Label();
            chkIdentifyName = new CheckBox();
            chkIdentifyIntNr = new CheckBox();
            chkIdentifyFabrNr = new CheckBox();
            lblHintOverwrite = new RwLabel();
            lblHintAlwaysImport = new RwLabel();
            grpImportAs = new RwGroupBox();
            tableLayoutPanel6 = new TableLayoutPanel();
            picImportAs = new PictureBox();
            lblImportAs = new Label();
            grpSelectedCount = new RwGroupBox();
            tableLayoutPanel9 = new TableLayoutPanel();
            btnSelectAll = new Button();
            lblSelectedCount = new Label();
            tabPageRunning = new TabPage();
            tableLayoutMain = new TableLayoutPanel();
            page4 = new Panel();
            page6 = new TableLayoutPanel();
            lblImportRunning = new Label();
            progressBar1 = new ProgressBar();
            toolTip1 = new ToolTip(components);
            tmrResizePage4 = new System.Windows.Forms.Timer(components);
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)dgvCsvFile).BeginInit();
            TabControlMain.SuspendLayout();
            tabPageFile.SuspendLayout();
            page1.SuspendLayout();
            groupFile.SuspendLayout();
            panelFilename.SuspendLayout();
            tabPageFormat.SuspendLayout();
            page2.SuspendLayout();
            grpSeparator.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            grpQuote.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            grmColumnnames.SuspendLayout();
            tabPageColumns.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            grpImportDestination.SuspendLayout();
            TabControlColumns.SuspendLayout();
            tabPageNoRight.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            tabPageUser.SuspendLayout();
            grpColumnOrderUser.SuspendLayout();
            panel6.SuspendLayout();
            tableLayoutColumnOrderUser.SuspendLayout();
            ((ISupportInitialize)picUserLanguage).BeginInit();
            ((ISupportInitialize)picUserLastName).BeginInit();
            ((ISupportInitialize)picUserFirstName).BeginInit();
            panelColumnNames.SuspendLayout();
            panelColumnFrom.SuspendLayout();
            ((ISupportInitialize)picUserTransponder).BeginInit();
            ((ISupportInitialize)picUserPkNumber).BeginInit();
            ((ISupportInitialize)picUserDepartment).BeginInit();
            ((ISupportInitialize)picUserCompany).BeginInit();
            ((ISupportInitialize)picUserPhone).BeginInit();
            ((ISupportInitialize)picUserMobilePhone).BeginInit();
            ((ISupportInitialize)picUserEmail).BeginInit();
            ((ISupportInitialize)picUserDescription1).BeginInit();
            ((ISupportInitialize)picUserDescription2).BeginInit();
            tabPageBatt.SuspendLayout();
            grpColumnOrderBattery.SuspendLayout();
            panel7.SuspendLayout();
            tableLayoutColumnOrderBattery.SuspendLayout();
            ((ISupportInitialize)picBatLastName).BeginInit();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)picBatTransponder).BeginInit();
            ((ISupportInitialize)picBatPkNumber).BeginInit();
            ((ISupportInitialize)picBatDepartment).BeginInit();
            ((ISupportInitialize)picBatCompany).BeginInit();
            ((ISupportInitialize)picBatDescription1).BeginInit();
            ((ISupportInitialize)picBatDescription2).BeginInit();
            tabPageMod.SuspendLayout();
            grpColumnOrderModules.SuspendLayout();
            panel8.SuspendLayout();
            tableLayoutColumnOrderModules.SuspendLayout();
            ((ISupportInitialize)pictureBox15).BeginInit();
            ((ISupportInitialize)pictureBox14).BeginInit();
            ((ISupportInitialize)pictureBox13).BeginInit();
            ((ISupportInitialize)pictureBox12).BeginInit();
            ((ISupportInitialize)pictureBox11).BeginInit();
            ((ISupportInitialize)pictureBox10).BeginInit();
            ((ISupportInitialize)pictureBox8).BeginInit();
            ((ISupportInitialize)picModulDescription).BeginInit();
            panelColumnNames2.SuspendLayout();
            panelColumnFrom2.SuspendLayout();
            ((ISupportInitialize)picName).BeginInit();
            ((ISupportInitialize)picAddress).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pictureBox3).BeginInit();
            ((ISupportInitialize)pictureBox4).BeginInit();
            ((ISupportInitialize)pictureBox5).BeginInit();
            ((ISupportInitialize)pictureBox6).BeginInit();
            ((ISupportInitialize)pictureBox7).BeginInit();
            ((ISupportInitialize)pictureBox9).BeginInit();
            ((ISupportInitialize)picModulDescription1).BeginInit();
            tabPageTransp.SuspendLayout();
            grpColumnOrderTransponder.SuspendLayout();
            panel9.SuspendLayout();
            tableLayoutColumnOrderTransponder.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            ((ISupportInitialize)picTransponder).BeginInit();
            ((ISupportInitialize)picTransponderFirstName).BeginInit();
            ((ISupportInitialize)picTransponderLastName).BeginInit();
            tabPageSelect.SuspendLayout();
            page5.SuspendLayout();
            panel10.SuspendLayout();
            grpOverwriteIdentify.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            grpImportAs.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((ISupportInitialize)picImportAs).BeginInit();
            grpSelectedCount.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            tabPageRunning.SuspendLayout();
            tableLayoutMain.SuspendLayout();
            page6.SuspendLayout();
            SuspendLayout();

            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 1);
            tableLayoutPanel1.Controls.Add(panel1, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(917, 520);
            tableLayoutPanel1.TabIndex = 0;

            // tableLayoutPanel2
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(btnNext, 1, 0);
            tableLayoutPanel2.Controls.Add(btnPrev, 0, 0);
            tableLayoutPanel2.Controls.Add(btnImport, 2, 0);
            tableLayoutPanel2.Controls.Add(btnCancel, 4, 0);
            tableLayoutPanel2.Dock = DockStyle.Right;
            tableLayoutPanel2.Location = new Point(458, 472);
            tableLayoutPanel2.Margin = new Padding(2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(457, 46);
            tableLayoutPanel2.TabIndex = 0;

            // btnNext
            btnNext.AutoSize = true;
            btnNext.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnNext.Dock = DockStyle.Fill;
            btnNext.Enabled = false;
            btnNext.Image = Properties.Resources.Sign26;
            btnNext.ImageAlign = ContentAlignment.MiddleRight;
            btnNext.Location = new Point(111, 2);
            btnNext.Margin = new Padding(2);
            btnNext.Name = "btnNext";
            btnNext.Padding = new Padding(8, 2, 2, 2);
            btnNext.Size = new Size(90, 42);
            btnNext.TabIndex = 0;
            btnNext.Text = "Weiter";
            btnNext.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += btnNext_Click;

            // btnPrev
            btnPrev.AutoSize = true;
            btnPrev.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnPrev.Dock = DockStyle.Fill;
            btnPrev.Enabled = false;
            btnPrev.Image = Properties.Resources.Sign25;
            btnPrev.ImageAlign = ContentAlignment.MiddleLeft;
            btnPrev.Location = new Point(2, 2);
            btnPrev.Margin = new Padding(2);
            btnPrev.Name = "btnPrev";
            btnPrev.Padding = new Padding(2, 2, 8, 2);
            btnPrev.Size = new Size(105, 42);
            btnPrev.TabIndex = 1;
            btnPrev.Text = "    Zurück";
            btnPrev.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnPrev.UseVisualStyleBackColor = true;
            btnPrev.Click += btnPrev_Click;

            // btnImport
            btnImport.AutoSize = true;
            btnImport.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnImport.Enabled = false;
            btnImport.Image = Properties.Resources.ImportCsv;
            btnImport.ImageAlign = ContentAlignment.MiddleRight;
            btnImport.Location = new Point(205, 2);
            btnImport.Margin = new Padding(2);
            btnImport.Name = "btnImport";
            btnImport.Padding = new Padding(8, 2, 2, 2);
            btnImport.Size = new Size(111, 42);
            btnImport.TabIndex = 2;
            btnImport.Text = "Importieren";
            btnImport.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnImport.UseVisualStyleBackColor = true;
            btnImport.Click += btnImport_Click;

            // btnCancel
            btnCancel.AutoSize = true;
            btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Image = Properties.Resources.Exit;
            btnCancel.ImageAlign = ContentAlignment.MiddleRight;
            btnCancel.Location = new Point(354, 2);
            btnCancel.Margin = new Padding(2);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(101, 42);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Abbrechen";
            btnCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;

            // panel1
            panel1.Controls.Add(splitContainer1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(8, 8);
            panel1.Margin = new Padding(8);
            panel1.Name = "panel1";
            panel1.Size = new Size(901, 454);
            panel1.TabIndex = 1;

            // splitContainer1
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.BackColor = Color.White;
            splitContainer1.Panel1.Controls.Add(dgvCsvFile);
            splitContainer1.Panel1.Padding = new Padding(0, 0, 1, 1);
            splitContainer1.Panel2.BackColor = Color.White;
            splitContainer1.Panel2.Controls.Add(TabControlMain);
            splitContainer1.Size = new Size(901, 454);
            splitContainer1.SplitterDistance = 434;
            splitContainer1.SplitterWidth = 8;
            splitContainer1.TabIndex = 2;

            // dgvCsvFile
            dgvCsvFile.AllowUserToAddRows = false;
            dgvCsvFile.AllowUserToDeleteRows = false;
            dgvCsvFile.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(250, 250, 250);
            dgvCsvFile.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvCsvFile.BackgroundColor = Color.White;
            dgvCsvFile.BorderStyle = BorderStyle.None;
            dgvCsvFile.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvCsvFile.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvCsvFile.DefaultCellStyle = dataGridViewCellStyle2;
            dgvCsvFile.Dock = DockStyle.Fill;
            dgvCsvFile.Location = new Point(0, 0);
            dgvCsvFile.Margin = new Padding(2);
            dgvCsvFile.Name = "dgvCsvFile";
            dgvCsvFile.ReadOnly = true;
            dgvCsvFile.RowHeadersVisible = false;
            dgvCsvFile.RowTemplate.Height = 24;
            dgvCsvFile.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCsvFile.Size = new Size(433, 453);
            dgvCsvFile.TabIndex = 0;
            dgvCsvFile.SelectionChanged += dgvCsvFile_SelectionChanged;

            // TabControlMain
            TabControlMain.Controls.Add(tabPageFile);
            TabControlMain.Controls.Add(tabPageFormat);
            TabControlMain.Controls.Add(tabPageColumns);
            TabControlMain.Controls.Add(tabPageSelect);
            TabControlMain.Controls.Add(tabPageRunning);
            TabControlMain.Dock = DockStyle.Fill;
            TabControlMain.ItemSize = new Size(75, 15);
            TabControlMain.Location = new Point(0, 0);
            TabControlMain.Name = "TabControlMain";
            TabControlMain.SelectedIndex = 0;
            TabControlMain.Size = new Size(459, 454);
            TabControlMain.SizeMode = TabSizeMode.Fixed;
            TabControlMain.SmartSwitch = false;
            TabControlMain.TabIndex = 1;
            TabControlMain.TabOutsideBackColor = Color.Empty;

            // tabPageFile
            tabPageFile.BackColor = SystemColors.Control;
            tabPageFile.Controls.Add(page1);
            tabPageFile.Location = new Point(0, 15);
            tabPageFile.Margin = new Padding(0);
            tabPageFile.Name = "tabPageFile";
            tabPageFile.Size = new Size(459, 439);
            tabPageFile.TabIndex = 0;
            tabPageFile.Text = "File";

            // page1
            page1.BackColor = Color.FromArgb(240, 240, 240);
            page1.ColumnCount = 1;
            page1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            page1.Controls.Add(groupFile, 0, 0);
            page1.Controls.Add(richTextRaw, 0, 1);
            page1.Dock = DockStyle.Fill;
            page1.Location = new Point(0, 0);
            page1.Margin = new Padding(2);
            page1.Name = "page1";
            page1.RowCount = 2;
            page1.RowStyles.Add(new RowStyle());
            page1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            page1.Size = new Size(459, 439);
            page1.TabIndex = 4;

            // groupFile
            groupFile.AutoSize = true;
            groupFile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupFile.BackColor = Color.FromArgb(250, 250, 250);
            groupFile.BorderColor = Color.Empty;
            groupFile.BorderVisible = false;
            groupFile.BorderWidth = 1F;
            groupFile.Controls.Add(panelFilename);
            groupFile.Dock = DockStyle.Fill;
            groupFile.Location = new Point(2, 2);
            groupFile.Margin = new Padding(2, 2, 2, 8);
            groupFile.Name = "groupFile";
            groupFile.Padding = new Padding(7, 9, 7, 5);
            groupFile.Size = new Size(455, 40);
            groupFile.TabIndex = 1;
            groupFile.TabStop = false;
            groupFile.Text = "Datei:";

            // panelFilename
            panelFilename.AutoSize = true;
            panelFilename.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelFilename.Controls.Add(lblFilename);
            panelFilename.Dock = DockStyle.Fill;
            panelFilename.Location = new Point(7, 22);
            panelFilename.Margin = new Padding(2, 5, 2, 2);
            panelFilename.Name = "panelFilename";
            panelFilename.Size = new Size(441, 13);
            panelFilename.TabIndex = 2;

            // lblFilename
            lblFilename.AutoEllipsis = true;
            lblFilename.AutoSize = true;
            lblFilename.Dock = DockStyle.Fill;
            lblFilename.Location = new Point(0, 0);
            lblFilename.Margin = new Padding(2, 0, 2, 0);
            lblFilename.Name = "lblFilename";
            lblFilename.Size = new Size(65, 13);
            lblFilename.TabIndex = 0;
            lblFilename.Text = "~Filename...";

            // richTextRaw
            richTextRaw.BackColor = Color.FromArgb(250, 250, 250);
            richTextRaw.BorderStyle = BorderStyle.None;
            richTextRaw.Dock = DockStyle.Fill;
            richTextRaw.Location = new Point(2, 52);
            richTextRaw.Margin = new Padding(2);
            richTextRaw.Name = "richTextRaw";
            richTextRaw.ReadOnly = true;
            richTextRaw.Size = new Size(455, 385);
            richTextRaw.TabIndex = 2;
            richTextRaw.Text = "";

            // tabPageFormat
            tabPageFormat.AutoScroll = true;
            tabPageFormat.BackColor = SystemColors.Control;
            tabPageFormat.Controls.Add(page2);
            tabPageFormat.Location = new Point(0, 15);
            tabPageFormat.Margin = new Padding(0);
            tabPageFormat.Name = "tabPageFormat";
            tabPageFormat.Size = new Size(459, 439);
            tabPageFormat.TabIndex = 1;
            tabPageFormat.Text = "Format";

            // page2
            page2.AutoSize = true;
            page2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            page2.BackColor = Color.FromArgb(240, 240, 240);
            page2.ColumnCount = 1;
            page2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            page2.Controls.Add(grpSeparator, 0, 0);
            page2.Controls.Add(grpQuote, 0, 1);
            page2.Controls.Add(grmColumnnames, 0, 2);
            page2.Dock = DockStyle.Top;
            page2.Location = new Point(0, 0);
            page2.Margin = new Padding(0);
            page2.Name = "page2";
            page2.RowCount = 4;
            page2.RowStyles.Add(new RowStyle());
            page2.RowStyles.Add(new RowStyle());
            page2.RowStyles.Add(new RowStyle());
            page2.RowStyles.Add(new RowStyle());
            page2.Size = new Size(459, 279);
            page2.TabIndex = 4;

            // grpSeparator
            grpSeparator.AutoSize = true;
            grpSeparator.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grpSeparator.BackColor = Color.FromArgb(250, 250, 250);
            grpSeparator.BorderColor = Color.Empty;
            grpSeparator.BorderVisible = false;
            grpSeparator.BorderWidth = 1F;
            grpSeparator.Controls.Add(tableLayoutPanel4);
            grpSeparator.Dock = DockStyle.Fill;
            grpSeparator.Location = new Point(5, 5);
            grpSeparator.Margin = new Padding(5);
            grpSeparator.Name = "grpSeparator";
            grpSeparator.Padding = new Padding(7);
            grpSeparator.Size = new Size(449, 114);
            grpSeparator.TabIndex = 0;
            grpSeparator.TabStop = false;
            grpSeparator.Text = "Trennzeichen:";

            // tableLayoutPanel4
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(optComma, 0, 0);
            tableLayoutPanel4.Controls.Add(optSemicolon, 0, 1);
            tableLayoutPanel4.Controls.Add(optTab, 0, 2);
            tableLayoutPanel4.Controls.Add(optCustom, 0, 3);
            tableLayoutPanel4.Controls.Add(txtSeparator, 1, 3);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(7, 20);
            tableLayoutPanel4.Margin = new Padding(2);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 4;
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.Size = new Size(435, 87);
            tableLayoutPanel4.TabIndex = 0;

            // optComma
            optComma.Anchor = AnchorStyles.Left;
            optComma.AutoSize = true;
            tableLayoutPanel4.SetColumnSpan(optComma, 2);
            optComma.Location = new Point(2, 2);
            optComma.Margin = new Padding(2);
            optComma.Name = "optComma";
            optComma.Size = new Size(72, 17);
            optComma.TabIndex = 0;
            optComma.Text = "Komma (,)";
            optComma.UseVisualStyleBackColor = true;
            optComma.CheckedChanged += optComma_CheckedChanged;

            // optSemicolon
            optSemicolon.Anchor = AnchorStyles.Left;
            optSemicolon.AutoSize = true;
            tableLayoutPanel4.SetColumnSpan(optSemicolon, 2);
            optSemicolon.Location = new Point(2, 23);
            optSemicolon.Margin = new Padding(2);
            optSemicolon.Name = "optSemicolon";
            optSemicolon.Size = new Size(86, 17);
            optSemicolon.TabIndex = 1;
            optSemicolon.Text = "~Strichpunkt";
            optSemicolon.UseVisualStyleBackColor = true;
            optSemicolon.CheckedChanged += optSemicolon_CheckedChanged;

            // optTab
            optTab.Anchor = AnchorStyles.Left;
            optTab.AutoSize = true;
            tableLayoutPanel4.SetColumnSpan(optTab, 2);
            optTab.Location = new Point(2, 44);
            optTab.Margin = new Padding(2);
            optTab.Name = "optTab";
            optTab.Size = new Size(70, 17);
            optTab.TabIndex = 2;
            optTab.Text = "Tabulator";
            optTab.UseVisualStyleBackColor = true;
            optTab.CheckedChanged += optTab_CheckedChanged;

            // optCustom
            optCustom.Anchor = AnchorStyles.Left;
            optCustom.AutoSize = true;
            optCustom.Location = new Point(2, 66);
            optCustom.Margin = new Padding(2);
            optCustom.Name = "optCustom";
            optCustom.Size = new Size(64, 17);
            optCustom.TabIndex = 3;
            optCustom.Text = "Speziell:";
            optCustom.UseVisualStyleBackColor = true;
            optCustom.CheckedChanged += optCustom_CheckedChanged;

            // txtSeparator
            txtSeparator.BackColor = SystemColors.Window;
            txtSeparator.BackColorHighlite = Color.FromArgb(255, 255, 160);
            txtSeparator.BackColorNormal = SystemColors.Window;
            txtSeparator.Dock = DockStyle.Fill;
            txtSeparator.Enabled = false;
            txtSeparator.Location = new Point(70, 65);
            txtSeparator.Margin = new Padding(2);
            txtSeparator.Name = "txtSeparator";
            txtSeparator.Size = new Size(363, 20);
            txtSeparator.TabIndex = 4;
            txtSeparator.EditEnd += txtSeparator_EditEnd;

            // grpQuote
            grpQuote.AutoSize = true;
            grpQuote.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grpQuote.BackColor = Color.FromArgb(250, 250, 250);
            grpQuote.BorderColor = Color.Empty;
            grpQuote.BorderVisible = false;
            grpQuote.BorderWidth = 1F;
            grpQuote.Controls.Add(tableLayoutPanel5);
            grpQuote.Dock = DockStyle.Fill;
            grpQuote.Location = new Point(5, 129);
            grpQuote.Margin = new Padding(5);
            grpQuote.Name = "grpQuote";
            grpQuote.Padding = new Padding(7);
            grpQuote.Size = new Size(449, 90);
            grpQuote.TabIndex = 1;
            grpQuote.TabStop = false;
            grpQuote.Text = "Texterkennungszeichen:";

            // tableLayoutPanel5
            tableLayoutPanel5.AutoSize = true;
            tableLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(oprDoubleQuote, 0, 0);
            tableLayoutPanel5.Controls.Add(optSingleQuote, 0, 1);
            tableLayoutPanel5.Controls.Add(optNoQuote, 0, 2);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(7, 20);
            tableLayoutPanel5.Margin = new Padding(2);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 3;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel5.Size = new Size(435, 63);
            tableLayoutPanel5.TabIndex = 0;

            // oprDoubleQuote
            oprDoubleQuote.AutoSize = true;
            oprDoubleQuote.Checked = true;
            oprDoubleQuote.Location = new Point(2, 2);
            oprDoubleQuote.Margin = new Padding(2);
            oprDoubleQuote.Name = "oprDoubleQuote";
            oprDoubleQuote.Size = new Size(63, 17);
            oprDoubleQuote.TabIndex = 0;
            oprDoubleQuote.TabStop = true;
            oprDoubleQuote.Text = "~\"Text\"";
            oprDoubleQuote.UseVisualStyleBackColor = true;
            oprDoubleQuote.CheckedChanged += oprDoubleQuote_CheckedChanged;

            // optSingleQuote
            optSingleQuote.AutoSize = true;
            optSingleQuote.Location = new Point(2, 23);
            optSingleQuote.Margin = new Padding(2);
            optSingleQuote.Name = "optSingleQuote";
            optSingleQuote.Size = new Size(50, 17);
            optSingleQuote.TabIndex = 1;
            optSingleQuote.Text = "'Text'";
            optSingleQuote.UseVisualStyleBackColor = true;
            optSingleQuote.CheckedChanged += optSingleQuote_CheckedChanged;

            // optNoQuote
            optNoQuote.AutoSize = true;
            optNoQuote.Location = new Point(2, 44);
            optNoQuote.Margin = new Padding(2);
            optNoQuote.Name = "optNoQuote";
            optNoQuote.Size = new Size(49, 17);
            optNoQuote.TabIndex = 2;
            optNoQuote.Text = "ohne";
            optNoQuote.UseVisualStyleBackColor = true;
            optNoQuote.CheckedChanged += optNoQuote_CheckedChanged;

            // grmColumnnames
            grmColumnnames.AutoSize = true;
            grmColumnnames.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grmColumnnames.BackColor = Color.FromArgb(250, 250, 250);
            grmColumnnames.BorderColor = Color.Empty;
            grmColumnnames.BorderVisible = false;
            grmColumnnames.BorderWidth = 1F;
            grmColumnnames.Controls.Add(chkColumnNamesInFirstLine);
            grmColumnnames.Dock = DockStyle.Fill;
            grmColumnnames.Location = new Point(5, 229);
            grmColumnnames.Margin = new Padding(5);
            grmColumnnames.Name = "grmColumnnames";
            grmColumnnames.Padding = new Padding(7, 11, 7, 4);
            grmColumnnames.Size = new Size(449, 45);
            grmColumnnames.TabIndex = 2;
            grmColumnnames.TabStop = false;
            grmColumnnames.Text = "Spaltennamen:";

            // chkColumnNamesInFirstLine
            chkColumnNamesInFirstLine.AutoSize = true;
            chkColumnNamesInFirstLine.Checked = true;
            chkColumnNamesInFirstLine.CheckState = CheckState.Checked;
            chkColumnNamesInFirstLine.Dock = DockStyle.Fill;
            chkColumnNamesInFirstLine.Location = new Point(7, 24);
            chkColumnNamesInFirstLine.Margin = new Padding(2);
            chkColumnNamesInFirstLine.Name = "chkColumnNamesInFirstLine";
            chkColumnNamesInFirstLine.Size = new Size(435, 17);
            chkColumnNamesInFirstLine.TabIndex = 0;
            chkColumnNamesInFirstLine.Text = "Erste Zeile enthält Spaltennamen";
            chkColumnNamesInFirstLine.UseVisualStyleBackColor = true;
            chkColumnNamesInFirstLine.CheckedChanged += chkColumnNamesInFirstLine_CheckedChanged;

            // tabPageColumns
            tabPageColumns.BackColor = SystemColors.Control;
            tabPageColumns.Controls.Add(tableLayoutPanel7);
            tabPageColumns.Location = new Point(0, 15);
            tabPageColumns.Margin = new Padding(0);
            tabPageColumns.Name = "tabPageColumns";
            tabPageColumns.Size = new Size(459, 439);
            tabPageColumns.TabIndex = 2;
            tabPageColumns.Text = "Columns";

            // tableLayoutPanel7
            tableLayoutPanel7.BackColor = Color.FromArgb(240, 240, 240);
            tableLayoutPanel7.ColumnCount = 1;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.Controls.Add(grpImportDestination, 0, 0);
            tableLayoutPanel7.Controls.Add(TabControlColumns, 0, 1);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(0, 0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 2;
            tableLayoutPanel7.RowStyles.Add(new RowStyle());
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.Size = new Size(459, 439);
            tableLayoutPanel7.TabIndex = 3;

            // grpImportDestination
            grpImportDestination.AutoSize = true;
            grpImportDestination.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grpImportDestination.BackColor = Color.FromArgb(250, 250, 250);
            grpImportDestination.BorderColor = Color.Empty;
            grpImportDestination.BorderVisible = false;
            grpImportDestination.BorderWidth = 1F;
            grpImportDestination.Controls.Add(cmbImportAs);
            grpImportDestination.Dock = DockStyle.Fill;
            grpImportDestination.Location = new Point(5, 5);
            grpImportDestination.Margin = new Padding(5);
            grpImportDestination.Name = "grpImportDestination";
            grpImportDestination.Padding = new Padding(6, 10, 6, 5);
            grpImportDestination.Size = new Size(449, 47);
            grpImportDestination.TabIndex = 0;
            grpImportDestination.TabStop = false;
            grpImportDestination.Text = "Importieren als:";

            // cmbImportAs
            cmbImportAs.AutoFitImages = false;
            cmbImportAs.Dock = DockStyle.Top;
            cmbImportAs.DrawMode = DrawMode.OwnerDrawVariable;
            cmbImportAs.DropDownHeight = 300;
            cmbImportAs.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbImportAs.FormattingEnabled = true;
            cmbImportAs.ImageIndexMember = "";
            cmbImportAs.ImageList = null;
            cmbImportAs.ImagePadding = 1;
            cmbImportAs.IndexMode = false;
            cmbImportAs.IntegralHeight = false;
            cmbImportAs.ItemHeight = 13;
            cmbImportAs.KeyPrefix = "";
            cmbImportAs.KeyPrefixMember = "";
            cmbImportAs.KeyPrefixNot = "";
            cmbImportAs.KeySuffix = "";
            cmbImportAs.KeySuffixMember = "";
            cmbImportAs.KeySuffixNot = "";
            cmbImportAs.Location = new Point(6, 23);
            cmbImportAs.MinimumSize = new Size(64, 0);
            cmbImportAs.Name = "cmbImportAs";
            cmbImportAs.RowMargin = 1;
            cmbImportAs.Size = new Size(437, 19);
            cmbImportAs.TabIndex = 0;
            cmbImportAs.TextMargin = 1;
            cmbImportAs.SelectedIndexChanged += ImportAs_Changed;

            // TabControlColumns
            TabControlColumns.Controls.Add(tabPageNoRight);
            TabControlColumns.Controls.Add(tabPageUser);
            TabControlColumns.Controls.Add(tabPageBatt);
            TabControlColumns.Controls.Add(tabPageMod);
            TabControlColumns.Controls.Add(tabPageTransp);
            TabControlColumns.Dock = DockStyle.Fill;
            TabControlColumns.ItemSize = new Size(50, 15);
            TabControlColumns.Location = new Point(3, 60);
            TabControlColumns.Name = "TabControlColumns";
            TabControlColumns.SelectedIndex = 0;
            TabControlColumns.Size = new Size(453, 376);
            TabControlColumns.SizeMode = TabSizeMode.Fixed;
            TabControlColumns.SmartSwitch = false;
            TabControlColumns.TabIndex = 1;
            TabControlColumns.TabOutsideBackColor = Color.Empty;

            // tabPageNoRight
            tabPageNoRight.BackColor = SystemColors.Control;
            tabPageNoRight.Controls.Add(tableLayoutPanel8);
            tabPageNoRight.Location = new Point(0, 15);
            tabPageNoRight.Margin = new Padding(0);
            tabPageNoRight.Name = "tabPageNoRight";
            tabPageNoRight.Size = new Size(453, 361);
            tabPageNoRight.TabIndex = 0;
            tabPageNoRight.Text = "NoRight";

            // tableLayoutPanel8
            tableLayoutPanel8.ColumnCount = 1;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel8.Controls.Add(lblNoRight, 0, 0);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new Point(0, 0);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 1;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel8.Size = new Size(453, 361);
            tableLayoutPanel8.TabIndex = 0;

            // lblNoRight
            lblNoRight.Anchor = AnchorStyles.None;
            lblNoRight.AutoSize = true;
            lblNoRight.ForeColor = Color.Red;
            lblNoRight.Location = new Point(193, 173);
            lblNoRight.Name = "lblNoRight";
            lblNoRight.Padding = new Padding(6, 0, 6, 0);
            lblNoRight.Size = new Size(66, 15);
            lblNoRight.TabIndex = 2;
            lblNoRight.Text = "~NoRight";

            // tabPageUser
            tabPageUser.BackColor = SystemColors.Control;
            tabPageUser.Controls.Add(grpColumnOrderUser);
            tabPageUser.Location = new Point(0, 15);
            tabPageUser.Margin = new Padding(0);
            tabPageUser.Name = "tabPageUser";
            tabPageUser.Size = new Size(449, 361);
            tabPageUser.TabIndex = 1;
            tabPageUser.Text = "User";

            // grpColumnOrderUser
            grpColumnOrderUser.BackColor = Color.FromArgb(250, 250, 250);
            grpColumnOrderUser.BorderColor = Color.Empty;
            grpColumnOrderUser.BorderVisible = false;
            grpColumnOrderUser.BorderWidth = 1F;
            grpColumnOrderUser.Controls.Add(panel6);
            grpColumnOrderUser.Dock = DockStyle.Fill;
            grpColumnOrderUser.Location = new Point(0, 0);
            grpColumnOrderUser.Margin = new Padding(5);
            grpColumnOrderUser.Name = "grpColumnOrderUser";
            grpColumnOrderUser.Padding = new Padding(7, 7, 11, 7);
            grpColumnOrderUser.Size = new Size(449, 361);
            grpColumnOrderUser.TabIndex = 0;
            grpColumnOrderUser.TabStop = false;
            grpColumnOrderUser.Text = "Spaltenzuordnung";

            // panel6
            panel6.AutoScroll = true;
            panel6.Controls.Add(tableLayoutColumnOrderUser);
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point(7, 20);
            panel6.Name = "panel6";
            panel6.Size = new Size(431, 334);
            panel6.TabIndex = 1;

            // tableLayoutColumnOrderUser
            tableLayoutColumnOrderUser.AutoSize = true;
            tableLayoutColumnOrderUser.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutColumnOrderUser.ColumnCount = 4;
            tableLayoutColumnOrderUser.ColumnStyles.Add(new ColumnStyle());
            tableLayoutColumnOrderUser.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 16F));
            tableLayoutColumnOrderUser.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutColumnOrderUser.ColumnStyles.Add(new ColumnStyle());
            tableLayoutColumnOrderUser.Controls.Add(lblUserLanguage, 0, 6);
            tableLayoutColumnOrderUser.Controls.Add(picUserLanguage, 1, 6);
            tableLayoutColumnOrderUser.Controls.Add(picUserLastName, 1, 4);
            tableLayoutColumnOrderUser.Controls.Add(picUserFirstName, 1, 3);
            tableLayoutColumnOrderUser.Controls.Add(lblUserDescription2, 0, 13);
            tableLayoutColumnOrderUser.Controls.Add(lblUserDescription1, 0, 12);
            tableLayoutColumnOrderUser.Controls.Add(lblUserEmail, 0, 11);
            tableLayoutColumnOrderUser.Controls.Add(lblUserMobilephone, 0, 10);
            tableLayoutColumnOrderUser.Controls.Add(lblUserPhone, 0, 9);
            tableLayoutColumnOrderUser.Controls.Add(lblUserCompany, 0, 8);
            tableLayoutColumnOrderUser.Controls.Add(lblUserDepartment, 0, 7);
            tableLayoutColumnOrderUser.Controls.Add(lblUserPkNumber, 0, 5);
            tableLayoutColumnOrderUser.Controls.Add(lblUserLastname, 0, 4);
            tableLayoutColumnOrderUser.Controls.Add(lblUserFirstname, 0, 3);
            tableLayoutColumnOrderUser.Controls.Add(lblUserTransponder, 0, 2);
            tableLayoutColumnOrderUser.Controls.Add(panelColumnNames, 0, 0);
            tableLayoutColumnOrderUser.Controls.Add(panelColumnFrom, 2, 0);
            tableLayoutColumnOrderUser.Controls.Add(picUserTransponder, 1, 2);
            tableLayoutColumnOrderUser.Controls.Add(picUserPkNumber, 1, 5);
            tableLayoutColumnOrderUser.Controls.Add(picUserDepartment, 1, 7);
            tableLayoutColumnOrderUser.Controls.Add(picUserCompany, 1, 8);
            tableLayoutColumnOrderUser.Controls.Add(picUserPhone, 1, 9);
            tableLayoutColumnOrderUser.Controls.Add(picUserMobilePhone, 1, 10);
            tableLayoutColumnOrderUser.Controls.Add(picUserEmail, 1, 11);
            tableLayoutColumnOrderUser.Controls.Add(picUserDescription1, 1, 12);
            tableLayoutColumnOrderUser.Controls.Add(picUserDescription2, 1, 13);
            tableLayoutColumnOrderUser.Controls.Add(cmbUserTransponderFormat, 3, 2);
            tableLayoutColumnOrderUser.Controls.Add(lblUserLocked, 0, 1);
            tableLayoutColumnOrderUser.Controls.Add(cmbUserLocked, 2, 1);
            tableLayoutColumnOrderUser.Dock = DockStyle.Top;
            tableLayoutColumnOrderUser.Location = new Point(0, 0);
            tableLayoutColumnOrderUser.Margin = new Padding(2);
            tableLayoutColumnOrderUser.Name = "tableLayoutColumnOrderUser";
            tableLayoutColumnOrderUser.RowCount = 14;
            for (int row = 0; row < 14; row++)
                tableLayoutColumnOrderUser.RowStyles.Add(new RowStyle());
            tableLayoutColumnOrderUser.Size = new Size(431, 247);
            tableLayoutColumnOrderUser.TabIndex = 0;

            // lblUserLanguage
            lblUserLanguage.Anchor = AnchorStyles.Left;
            lblUserLanguage.AutoSize = true;
            lblUserLanguage.Location = new Point(2, 120);
            lblUserLanguage.Margin = new Padding(2, 0, 2, 0);
            lblUserLanguage.Name = "lblUserLanguage";
            lblUserLanguage.Size = new Size(57, 13);
            lblUserLanguage.TabIndex = 34;
            lblUserLanguage.Tag = "Language";
            lblUserLanguage.Text = "~Sprache:";

            // picUserLanguage
            picUserLanguage.Anchor = AnchorStyles.Right;
            picUserLanguage.Image = Properties.Resources.Alert33;
            picUserLanguage.Location = new Point(95, 119);
            picUserLanguage.Margin = new Padding(0);
            picUserLanguage.Name = "picUserLanguage";
            picUserLanguage.Size = new Size(16, 16);
            picUserLanguage.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserLanguage.TabIndex = 33;
            picUserLanguage.TabStop = false;

            // picUserLastName
            picUserLastName.Anchor = AnchorStyles.Right;
            picUserLastName.Image = Properties.Resources.Alert33;
            picUserLastName.Location = new Point(95, 87);
            picUserLastName.Margin = new Padding(0);
            picUserLastName.Name = "picUserLastName";
            picUserLastName.Size = new Size(16, 16);
            picUserLastName.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserLastName.TabIndex = 25;
            picUserLastName.TabStop = false;

            // picUserFirstName
            picUserFirstName.Anchor = AnchorStyles.Right;
            picUserFirstName.Image = Properties.Resources.Alert33;
            picUserFirstName.Location = new Point(95, 71);
            picUserFirstName.Margin = new Padding(0);
            picUserFirstName.Name = "picUserFirstName";
            picUserFirstName.Size = new Size(16, 16);
            picUserFirstName.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserFirstName.TabIndex = 23;
            picUserFirstName.TabStop = false;

            // lblUserDescription2
            lblUserDescription2.Anchor = AnchorStyles.Left;
            lblUserDescription2.AutoSize = true;
            lblUserDescription2.Location = new Point(2, 232);
            lblUserDescription2.Margin = new Padding(2, 0, 2, 0);
            lblUserDescription2.Name = "lblUserDescription2";
            lblUserDescription2.Size = new Size(91, 13);
            lblUserDescription2.TabIndex = 10;
            lblUserDescription2.Tag = "Description2";
            lblUserDescription2.Text = "~Beschreibung 2:";

            // lblUserDescription1
            lblUserDescription1.Anchor = AnchorStyles.Left;
            lblUserDescription1.AutoSize = true;
            lblUserDescription1.Location = new Point(2, 216);
            lblUserDescription1.Margin = new Padding(2, 0, 2, 0);
            lblUserDescription1.Name = "lblUserDescription1";
            lblUserDescription1.Size = new Size(91, 13);
            lblUserDescription1.TabIndex = 9;
            lblUserDescription1.Tag = "Description";
            lblUserDescription1.Text = "~Beschreibung 1:";

            // lblUserEmail
            lblUserEmail.Anchor = AnchorStyles.Left;
            lblUserEmail.AutoSize = true;
            lblUserEmail.Location = new Point(2, 200);
            lblUserEmail.Margin = new Padding(2, 0, 2, 0);
            lblUserEmail.Name = "lblUserEmail";
            lblUserEmail.Size = new Size(46, 13);
            lblUserEmail.TabIndex = 8;
            lblUserEmail.Tag = "Email";
            lblUserEmail.Text = "~E-Mail:";

            // lblUserMobilephone
            lblUserMobilephone.Anchor = AnchorStyles.Left;
            lblUserMobilephone.AutoSize = true;
            lblUserMobilephone.Location = new Point(2, 184);
            lblUserMobilephone.Margin = new Padding(2, 0, 2, 0);
            lblUserMobilephone.Name = "lblUserMobilephone";
            lblUserMobilephone.Size = new Size(74, 13);
            lblUserMobilephone.TabIndex = 7;
            lblUserMobilephone.Tag = "MobilePhone";
            lblUserMobilephone.Text = "~Mobiltelefon:";

            // lblUserPhone
            lblUserPhone.Anchor = AnchorStyles.Left;
            lblUserPhone.AutoSize = true;
            lblUserPhone.Location = new Point(2, 168);
            lblUserPhone.Margin = new Padding(2, 0, 2, 0);
            lblUserPhone.Name = "lblUserPhone";
            lblUserPhone.Size = new Size(53, 13);
            lblUserPhone.TabIndex = 6;
            lblUserPhone.Tag = "Phone";
            lblUserPhone.Text = "~Telefon:";

            // lblUserCompany
            lblUserCompany.Anchor = AnchorStyles.Left;
            lblUserCompany.AutoSize = true;
            lblUserCompany.Location = new Point(2, 152);
            lblUserCompany.Margin = new Padding(2, 0, 2, 0);
            lblUserCompany.Name = "lblUserCompany";
            lblUserCompany.Size = new Size(42, 13);
            lblUserCompany.TabIndex = 5;
            lblUserCompany.Tag = "Company";
            lblUserCompany.Text = "~Firma:";

            // lblUserDepartment
            lblUserDepartment.Anchor = AnchorStyles.Left;
            lblUserDepartment.AutoSize = true;
            lblUserDepartment.Location = new Point(2, 136);
            lblUserDepartment.Margin = new Padding(2, 0, 2, 0);
            lblUserDepartment.Name = "lblUserDepartment";
            lblUserDepartment.Size = new Size(61, 13);
            lblUserDepartment.TabIndex = 4;
            lblUserDepartment.Tag = "Department";
            lblUserDepartment.Text = "~Abteilung:";

            // lblUserPkNumber
            lblUserPkNumber.Anchor = AnchorStyles.Left;
            lblUserPkNumber.AutoSize = true;
            lblUserPkNumber.Location = new Point(2, 104);
            lblUserPkNumber.Margin = new Padding(2, 0, 2, 0);
            lblUserPkNumber.Name = "lblUserPkNumber";
            lblUserPkNumber.Size = new Size(73, 13);
            lblUserPkNumber.TabIndex = 3;
            lblUserPkNumber.Tag = "PkNumber";
            lblUserPkNumber.Text = "~PK-Nummer:";

            // lblUserLastname
            lblUserLastname.Anchor = AnchorStyles.Left;
            lblUserLastname.AutoSize = true;
            lblUserLastname.Location = new Point(2, 88);
            lblUserLastname.Margin = new Padding(2, 0, 2, 0);
            lblUserLastname.Name = "lblUserLastname";
            lblUserLastname.Size = new Size(69, 13);
            lblUserLastname.TabIndex = 2;
            lblUserLastname.Tag = "Lastname";
            lblUserLastname.Text = "~Nachname:";

            // lblUserFirstname
            lblUserFirstname.Anchor = AnchorStyles.Left;
            lblUserFirstname.AutoSize = true;
            lblUserFirstname.Location = new Point(2, 72);
            lblUserFirstname.Margin = new Padding(2, 0, 2, 0);
            lblUserFirstname.Name = "lblUserFirstname";
            lblUserFirstname.Size = new Size(59, 13);
            lblUserFirstname.TabIndex = 1;
            lblUserFirstname.Tag = "Firstname";
            lblUserFirstname.Text = "~Vorname:";

            // lblUserTransponder
            lblUserTransponder.Anchor = AnchorStyles.Left;
            lblUserTransponder.AutoSize = true;
            lblUserTransponder.Location = new Point(2, 53);
            lblUserTransponder.Margin = new Padding(2, 0, 2, 0);
            lblUserTransponder.Name = "lblUserTransponder";
            lblUserTransponder.Size = new Size(77, 13);
            lblUserTransponder.TabIndex = 0;
            lblUserTransponder.Tag = "Transponder";
            lblUserTransponder.Text = "~Transponder:";

            // panelColumnNames
            panelColumnNames.AutoSize = true;
            panelColumnNames.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelColumnNames.BackColor = SystemColors.ControlDark;
            panelColumnNames.BorderStyle = BorderStyle.Fixed3D;
            tableLayoutColumnOrderUser.SetColumnSpan(panelColumnNames, 2);
            panelColumnNames.Controls.Add(lblColumnName);
            panelColumnNames.Dock = DockStyle.Fill;
            panelColumnNames.Location = new Point(2, 2);
            panelColumnNames.Margin = new Padding(2);
            panelColumnNames.Name = "panelColumnNames";
            panelColumnNames.Size = new Size(107, 21);
            panelColumnNames.TabIndex = 13;

            // lblColumnName
            lblColumnName.AutoSize = true;
            lblColumnName.Dock = DockStyle.Fill;
            lblColumnName.Location = new Point(0, 0);
            lblColumnName.Margin = new Padding(2, 0, 2, 0);
            lblColumnName.Name = "lblColumnName";
            lblColumnName.Padding = new Padding(0, 2, 0, 2);
            lblColumnName.Size = new Size(86, 17);
            lblColumnName.TabIndex = 0;
            lblColumnName.Text = "Datenbank-Feld:";

            // panelColumnFrom
            panelColumnFrom.AutoSize = true;
            panelColumnFrom.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelColumnFrom.BackColor = SystemColors.ControlDark;
            panelColumnFrom.BorderStyle = BorderStyle.Fixed3D;
            tableLayoutColumnOrderUser.SetColumnSpan(panelColumnFrom, 2);
            panelColumnFrom.Controls.Add(lblColumnFrom);
            panelColumnFrom.Dock = DockStyle.Fill;
            panelColumnFrom.Location = new Point(113, 2);
            panelColumnFrom.Margin = new Padding(2);
            panelColumnFrom.Name = "panelColumnFrom";
            panelColumnFrom.Size = new Size(316, 21);
            panelColumnFrom.TabIndex = 14;

            // lblColumnFrom
            lblColumnFrom.AutoSize = true;
            lblColumnFrom.Dock = DockStyle.Fill;
            lblColumnFrom.Location = new Point(0, 0);
            lblColumnFrom.Margin = new Padding(2, 0, 2, 0);
            lblColumnFrom.Name = "lblColumnFrom";
            lblColumnFrom.Padding = new Padding(0, 2, 0, 2);
            lblColumnFrom.Size = new Size(62, 17);
            lblColumnFrom.TabIndex = 0;
            lblColumnFrom.Text = "Zuordnung:";

            // picUserTransponder
            picUserTransponder.Anchor = AnchorStyles.Right;
            picUserTransponder.Image = Properties.Resources.Alert33;
            picUserTransponder.Location = new Point(95, 51);
            picUserTransponder.Margin = new Padding(0);
            picUserTransponder.Name = "picUserTransponder";
            picUserTransponder.Size = new Size(16, 16);
            picUserTransponder.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserTransponder.TabIndex = 21;
            picUserTransponder.TabStop = false;

            // picUserPkNumber
            picUserPkNumber.Anchor = AnchorStyles.Right;
            picUserPkNumber.Image = Properties.Resources.Alert33;
            picUserPkNumber.Location = new Point(95, 103);
            picUserPkNumber.Margin = new Padding(0);
            picUserPkNumber.Name = "picUserPkNumber";
            picUserPkNumber.Size = new Size(16, 16);
            picUserPkNumber.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserPkNumber.TabIndex = 22;
            picUserPkNumber.TabStop = false;

            // picUserDepartment
            picUserDepartment.Anchor = AnchorStyles.Right;
            picUserDepartment.Image = Properties.Resources.Alert33;
            picUserDepartment.Location = new Point(95, 135);
            picUserDepartment.Margin = new Padding(0);
            picUserDepartment.Name = "picUserDepartment";
            picUserDepartment.Size = new Size(16, 16);
            picUserDepartment.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserDepartment.TabIndex = 24;
            picUserDepartment.TabStop = false;

            // picUserCompany
            picUserCompany.Anchor = AnchorStyles.Right;
            picUserCompany.Image = Properties.Resources.Alert33;
            picUserCompany.Location = new Point(95, 151);
            picUserCompany.Margin = new Padding(0);
            picUserCompany.Name = "picUserCompany";
            picUserCompany.Size = new Size(16, 16);
            picUserCompany.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserCompany.TabIndex = 26;
            picUserCompany.TabStop = false;

            // picUserPhone
            picUserPhone.Anchor = AnchorStyles.Right;
            picUserPhone.Image = Properties.Resources.Alert33;
            picUserPhone.Location = new Point(95, 167);
            picUserPhone.Margin = new Padding(0);
            picUserPhone.Name = "picUserPhone";
            picUserPhone.Size = new Size(16, 16);
            picUserPhone.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserPhone.TabIndex = 27;
            picUserPhone.TabStop = false;

            // picUserMobilePhone
            picUserMobilePhone.Anchor = AnchorStyles.Right;
            picUserMobilePhone.Image = Properties.Resources.Alert33;
            picUserMobilePhone.Location = new Point(95, 183);
            picUserMobilePhone.Margin = new Padding(0);
            picUserMobilePhone.Name = "picUserMobilePhone";
            picUserMobilePhone.Size = new Size(16, 16);
            picUserMobilePhone.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserMobilePhone.TabIndex = 28;
            picUserMobilePhone.TabStop = false;

            // picUserEmail
            picUserEmail.Anchor = AnchorStyles.Right;
            picUserEmail.Image = Properties.Resources.Alert33;
            picUserEmail.Location = new Point(95, 199);
            picUserEmail.Margin = new Padding(0);
            picUserEmail.Name = "picUserEmail";
            picUserEmail.Size = new Size(16, 16);
            picUserEmail.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserEmail.TabIndex = 29;
            picUserEmail.TabStop = false;

            // picUserDescription1
            picUserDescription1.Anchor = AnchorStyles.Right;
            picUserDescription1.Image = Properties.Resources.Alert33;
            picUserDescription1.Location = new Point(95, 215);
            picUserDescription1.Margin = new Padding(0);
            picUserDescription1.Name = "picUserDescription1";
            picUserDescription1.Size = new Size(16, 16);
            picUserDescription1.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserDescription1.TabIndex = 30;
            picUserDescription1.TabStop = false;

            // picUserDescription2
            picUserDescription2.Anchor = AnchorStyles.Right;
            picUserDescription2.Image = Properties.Resources.Alert33;
            picUserDescription2.Location = new Point(95, 231);
            picUserDescription2.Margin = new Padding(0);
            picUserDescription2.Name = "picUserDescription2";
            picUserDescription2.Size = new Size(16, 16);
            picUserDescription2.SizeMode = PictureBoxSizeMode.AutoSize;
            picUserDescription2.TabIndex = 31;
            picUserDescription2.TabStop = false;

            // cmbUserTransponderFormat
            cmbUserTransponderFormat.AutoSizeing = true;
            cmbUserTransponderFormat.Dock = DockStyle.Fill;
            cmbUserTransponderFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUserTransponderFormat.FormattingEnabled = true;
            cmbUserTransponderFormat.Location = new Point(408, 49);
            cmbUserTransponderFormat.Margin = new Padding(1);
            cmbUserTransponderFormat.Name = "cmbUserTransponderFormat";
            cmbUserTransponderFormat.Size = new Size(22, 21);
            cmbUserTransponderFormat.TabIndex = 32;

            // lblUserLocked
            lblUserLocked.Anchor = AnchorStyles.Left;
            lblUserLocked.AutoSize = true;
            tableLayoutColumnOrderUser.SetColumnSpan(lblUserLocked, 2);
            lblUserLocked.Location = new Point(2, 30);
            lblUserLocked.Margin = new Padding(2, 0, 2, 0);
            lblUserLocked.Name = "lblUserLocked";
            lblUserLocked.Size = new Size(57, 13);
            lblUserLocked.TabIndex = 12;
            lblUserLocked.Tag = "Locked";
            lblUserLocked.Text = "~Gesperrt:";

            // cmbUserLocked
            cmbUserLocked.Anchor = AnchorStyles.Left;
            tableLayoutColumnOrderUser.SetColumnSpan(cmbUserLocked, 2);
            cmbUserLocked.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUserLocked.FormattingEnabled = true;
            cmbUserLocked.Location = new Point(112, 26);
            cmbUserLocked.Margin = new Padding(1);
            cmbUserLocked.Name = "cmbUserLocked";
            cmbUserLocked.Size = new Size(90, 21);
            cmbUserLocked.TabIndex = 16;
            cmbUserLocked.SelectedIndexChanged += ImportAs_Changed;

            // tabPageBatt
            tabPageBatt.BackColor = SystemColors.Control;
            tabPageBatt.Controls.Add(grpColumnOrderBattery);
            tabPageBatt.Location = new Point(0, 15);
            tabPageBatt.Margin = new Padding(0);
            tabPageBatt.Name = "tabPageBatt";
            tabPageBatt.Size = new Size(453, 361);
            tabPageBatt.TabIndex = 2;
            tabPageBatt.Text = "Batt";

            // grpColumnOrderBattery
            grpColumnOrderBattery.BackColor = Color.FromArgb(250, 250, 250);
            grpColumnOrderBattery.BorderColor = Color.Empty;
            grpColumnOrderBattery.BorderVisible = false;
            grpColumnOrderBattery.BorderWidth = 1F;
            grpColumnOrderBattery.Controls.Add(panel7);
            grpColumnOrderBattery.Dock = DockStyle.Fill;
            grpColumnOrderBattery.Location = new Point(0, 0);
            grpColumnOrderBattery.Margin = new Padding(5);
            grpColumnOrderBattery.Name = "grpColumnOrderBattery";
            grpColumnOrderBattery.Padding = new Padding(7, 7, 11, 7);
            grpColumnOrderBattery.Size = new Size(453, 361);
            grpColumnOrderBattery.TabIndex = 3;
            grpColumnOrderBattery.TabStop = false;
            grpColumnOrderBattery.Text = "Spaltenzuordnung";

            // panel7
            panel7.AutoScroll = true;
            panel7.Controls.Add(tableLayoutColumnOrderBattery);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(7, 20);
            panel7.Name = "panel7";
            panel7.Size = new Size(435, 334);
            panel7.TabIndex = 1;

            // tableLayoutColumnOrderBattery
            tableLayoutColumnOrderBattery.AutoSize = true;
            tableLayoutColumnOrderBattery.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutColumnOrderBattery.ColumnCount = 4;
            tableLayoutColumnOrderBattery.ColumnStyles.Add(new ColumnStyle());
            tableLayoutColumnOrderBattery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 16F));
            tableLayoutColumnOrderBattery.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutColumnOrderBattery.ColumnStyles.Add(new ColumnStyle());
            tableLayoutColumnOrderBattery.Controls.Add(picBatLastName, 1, 3);
            tableLayoutColumnOrderBattery.Controls.Add(lblBatDescription2, 0, 8);
            tableLayoutColumnOrderBattery.Controls.Add(lblBatDescription1, 0, 7);
            tableLayoutColumnOrderBattery.Controls.Add(lblBatCompany, 0, 6);
            tableLayoutColumnOrderBattery.Controls.Add(lblBatDepartment, 0, 5);
            tableLayoutColumnOrderBattery.Controls.Add(lblBatPkNumber, 0, 4);
            tableLayoutColumnOrderBattery.Controls.Add(lblBatName, 0, 3);
            tableLayoutColumnOrderBattery.Controls.Add(lblBatTransponder, 0, 2);
            tableLayoutColumnOrderBattery.Controls.Add(panel2, 0, 0);
            tableLayoutColumnOrderBattery.Controls.Add(panel3, 2, 0);
            tableLayoutColumnOrderBattery.Controls.Add(picBatTransponder, 1, 2);
            tableLayoutColumnOrderBattery.Controls.Add(picBatPkNumber, 1, 4);
            tableLayoutColumnOrderBattery.Controls.Add(picBatDepartment, 1, 5);
            tableLayoutColumnOrderBattery.Controls.Add(picBatCompany, 1, 6);
            tableLayoutColumnOrderBattery.Controls.Add(picBatDescription1, 1, 7);
            tableLayoutColumnOrderBattery.Controls.Add(picBatDescription2, 1, 8);
            tableLayoutColumnOrderBattery.Controls.Add(cmbBatTransponderFormat, 3, 2);
            tableLayoutColumnOrderBattery.Controls.Add(lblBatLocked, 0, 1);
            tableLayoutColumnOrderBattery.Controls.Add(cmbBatLocked, 2, 1);
            tableLayoutColumnOrderBattery.Dock = DockStyle.Top;
            tableLayoutColumnOrderBattery.Location = new Point(0, 0);
            tableLayoutColumnOrderBattery.Margin = new Padding(2);
            tableLayoutColumnOrderBattery.Name = "tableLayoutColumnOrderBattery";
            tableLayoutColumnOrderBattery.RowCount = 9;
            for (int row = 0; row < 9; row++)
                tableLayoutColumnOrderBattery.RowStyles.Add(new RowStyle());
            tableLayoutColumnOrderBattery.Size = new Size(435, 167);
            tableLayoutColumnOrderBattery.TabIndex = 0;

            // picBatLastName
            picBatLastName.Anchor = AnchorStyles.Right;
            picBatLastName.Image = Properties.Resources.Alert33;
            picBatLastName.Location = new Point(95, 71);
            picBatLastName.Margin = new Padding(0);
            picBatLastName.Name = "picBatLastName";
            picBatLastName.Size = new Size(16, 16);
            picBatLastName.SizeMode = PictureBoxSizeMode.AutoSize;
            picBatLastName.TabIndex = 25;
            picBatLastName.TabStop = false;

            // lblBatDescription2
            lblBatDescription2.Anchor = AnchorStyles.Left;
            lblBatDescription2.AutoSize = true;
            lblBatDescription2.Location = new Point(2, 152);
            lblBatDescription2.Margin = new Padding(2, 0, 2, 0);
            lblBatDescription2.Name = "lblBatDescription2";
            lblBatDescription2.Size = new Size(91, 13);
            lblBatDescription2.TabIndex = 10;
            lblBatDescription2.Tag = "Description2";
            lblBatDescription2.Text = "~Beschreibung 2:";

            // lblBatDescription1
            lblBatDescription1.Anchor = AnchorStyles.Left;
            lblBatDescription1.AutoSize = true;
            lblBatDescription1.Location = new Point(2, 136);
            lblBatDescription1.Margin = new Padding(2, 0, 2, 0);
            lblBatDescription1.Name = "lblBatDescription1";
            lblBatDescription1.Size = new Size(91, 13);
            lblBatDescription1.TabIndex = 9;
            lblBatDescription1.Tag = "Description";
            lblBatDescription1.Text = "~Beschreibung 1:";

            // lblBatCompany
            lblBatCompany.Anchor = AnchorStyles.Left;
            lblBatCompany.AutoSize = true;
            lblBatCompany.Location = new Point(2, 120);
            lblBatCompany.Margin = new Padding(2, 0, 2, 0);
            lblBatCompany.Name = "lblBatCompany";
            lblBatCompany.Size = new Size(42, 13);
            lblBatCompany.TabIndex = 5;
            lblBatCompany.Tag = "Company";
            lblBatCompany.Text = "~Firma:";

            // lblBatDepartment
            lblBatDepartment.Anchor = AnchorStyles.Left;
            lblBatDepartment.AutoSize = true;
            lblBatDepartment.Location = new Point(2, 104);
            lblBatDepartment.Margin = new Padding(2, 0, 2, 0);
            lblBatDepartment.Name = "lblBatDepartment";
            lblBatDepartment.Size = new Size(61, 13);
            lblBatDepartment.TabIndex = 4;
            lblBatDepartment.Tag = "Department";
            lblBatDepartment.Text = "~Abteilung:";

            // lblBatPkNumber
            lblBatPkNumber.Anchor = AnchorStyles.Left;
            lblBatPkNumber.AutoSize = true;
            lblBatPkNumber.Location = new Point(2, 88);
            lblBatPkNumber.Margin = new Padding(2, 0, 2, 0);
            lblBatPkNumber.Name = "lblBatPkNumber";
            lblBatPkNumber.Size = new Size(73, 13);
            lblBatPkNumber.TabIndex = 3;
            lblBatPkNumber.Tag = "PkNumber";
            lblBatPkNumber.Text = "~PK-Nummer:";

            // lblBatName
            lblBatName.Anchor = AnchorStyles.Left;
            lblBatName.AutoSize = true;
            lblBatName.Location = new Point(2, 72);
            lblBatName.Margin = new Padding(2, 0, 2, 0);
            lblBatName.Name = "lblBatName";
            lblBatName.Size = new Size(69, 13);
            lblBatName.TabIndex = 2;
            lblBatName.Tag = "Lastname";
            lblBatName.Text = "~Nachname:";

            // lblBatTransponder
            lblBatTransponder.Anchor = AnchorStyles.Left;
            lblBatTransponder.AutoSize = true;
            lblBatTransponder.Location = new Point(2, 53);
            lblBatTransponder.Margin = new Padding(2, 0, 2, 0);
            lblBatTransponder.Name = "lblBatTransponder";
            lblBatTransponder.Size = new Size(77, 13);
            lblBatTransponder.TabIndex = 0;
            lblBatTransponder.Tag = "Transponder";
            lblBatTransponder.Text = "~Transponder:";

            // panel2
            panel2.AutoSize = true;
            panel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel2.BackColor = SystemColors.ControlDark;
            panel2.BorderStyle = BorderStyle.Fixed3D;
            tableLayoutColumnOrderBattery.SetColumnSpan(panel2, 2);
            panel2.Controls.Add(lblColumnName3);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(2, 2);
            panel2.Margin = new Padding(2);
            panel2.Name = "panel2";
            panel2.Size = new Size(107, 21);
            panel2.TabIndex = 13;

            // lblColumnName3
            lblColumnName3.AutoSize = true;
            lblColumnName3.Dock = DockStyle.Fill;
            lblColumnName3.Location = new Point(0, 0);
            lblColumnName3.Margin = new Padding(2, 0, 2, 0);
            lblColumnName3.Name = "lblColumnName3";
            lblColumnName3.Padding = new Padding(0, 2, 0, 2);
            lblColumnName3.Size = new Size(86, 17);
            lblColumnName3.TabIndex = 0;
            lblColumnName3.Text = "Datenbank-Feld:";

            // panel3
            panel3.AutoSize = true;
            panel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel3.BackColor = SystemColors.ControlDark;
            panel3.BorderStyle = BorderStyle.Fixed3D;
            tableLayoutColumnOrderBattery.SetColumnSpan(panel3, 2);
            panel3.Controls.Add(lblColumnFrom3);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(113, 2);
            panel3.Margin = new Padding(2);
            panel3.Name = "panel3";
            panel3.Size = new Size(320, 21);
            panel3.TabIndex = 14;

            // lblColumnFrom3
            lblColumnFrom3.AutoSize = true;
            lblColumnFrom3.Dock = DockStyle.Fill;
            lblColumnFrom3.Location = new Point(0, 0);
            lblColumnFrom3.Margin = new Padding(2, 0, 2, 0);
            lblColumnFrom3.Name = "lblColumnFrom3";
            lblColumnFrom3.Padding = new Padding(0, 2, 0, 2);
            lblColumnFrom3.Size = new Size(62, 17);
            lblColumnFrom3.TabIndex = 0;
            lblColumnFrom3.Text = "Zuordnung:";

            // picBatTransponder
            picBatTransponder.Anchor = AnchorStyles.Right;
            picBatTransponder.Image = Properties.Resources.Alert33;
            picBatTransponder.Location = new Point(95, 51);
            picBatTransponder.Margin = new Padding(0);
            picBatTransponder.Name = "picBatTransponder";
            picBatTransponder.Size = new Size(16, 16);
            picBatTransponder.SizeMode = PictureBoxSizeMode.AutoSize;
            picBatTransponder.TabIndex = 21;
            picBatTransponder.TabStop = false;

            // picBatPkNumber
            picBatPkNumber.Anchor = AnchorStyles.Right;
            picBatPkNumber.Image = Properties.Resources.Alert33;
            picBatPkNumber.Location = new Point(95, 87);
            picBatPkNumber.Margin = new Padding(0);
            picBatPkNumber.Name = "picBatPkNumber";
            picBatPkNumber.Size = new Size(16, 16);
            picBatPkNumber.SizeMode = PictureBoxSizeMode.AutoSize;
            picBatPkNumber.TabIndex = 22;
            picBatPkNumber.TabStop = false;

            // picBatDepartment
            picBatDepartment.Anchor = AnchorStyles.Right;
            picBatDepartment.Image = Properties.Resources.Alert33;
            picBatDepartment.Location = new Point(95, 103);
            picBatDepartment.Margin = new Padding(0);
            picBatDepartment.Name = "picBatDepartment";
            picBatDepartment.Size = new Size(16, 16);
            picBatDepartment.SizeMode = PictureBoxSizeMode.AutoSize;
            picBatDepartment.TabIndex = 24;
            picBatDepartment.TabStop = false;

            // picBatCompany
            picBatCompany.Anchor = AnchorStyles.Right;
            picBatCompany.Image = Properties.Resources.Alert33;
            picBatCompany.Location = new Point(95, 119);
            picBatCompany.Margin = new Padding(0);
            picBatCompany.Name = "picBatCompany";
            picBatCompany.Size = new Size(16, 16);
            picBatCompany.SizeMode = PictureBoxSizeMode.AutoSize;
            picBatCompany.TabIndex = 26;
            picBatCompany.TabStop = false;

            // picBatDescription1
            picBatDescription1.Anchor = AnchorStyles.Right;
            picBatDescription1.Image = Properties.Resources.Alert33;
            picBatDescription1.Location = new Point(95, 135);
            picBatDescription1.Margin = new Padding(0);
            picBatDescription1.Name = "picBatDescription1";
            picBatDescription1.Size = new Size(16, 16);
            picBatDescription1.SizeMode = PictureBoxSizeMode.AutoSize;
            picBatDescription1.TabIndex = 30;
            picBatDescription1.TabStop = false;

            // picBatDescription2
            picBatDescription2.Anchor = AnchorStyles.Right;
            picBatDescription2.Image = Properties.Resources.Alert33;
            picBatDescription2.Location = new Point(95, 151);
            picBatDescription2.Margin = new Padding(0);
            picBatDescription2.Name = "picBatDescription2";
            picBatDescription2.Size = new Size(16, 16);
            picBatDescription2.SizeMode = PictureBoxSizeMode.AutoSize;
            picBatDescription2.TabIndex = 31;
            picBatDescription2.TabStop = false;

            // cmbBatTransponderFormat
            cmbBatTransponderFormat.AutoSizeing = true;
            cmbBatTransponderFormat.Dock = DockStyle.Fill;
            cmbBatTransponderFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBatTransponderFormat.FormattingEnabled = true;
            cmbBatTransponderFormat.Location = new Point(412, 49);
            cmbBatTransponderFormat.Margin = new Padding(1);
            cmbBatTransponderFormat.Name = "cmbBatTransponderFormat";
            cmbBatTransponderFormat.Size = new Size(22, 21);
            cmbBatTransponderFormat.TabIndex = 32;

            // lblBatLocked
            lblBatLocked.Anchor = AnchorStyles.Left;
            lblBatLocked.AutoSize = true;
            tableLayoutColumnOrderBattery.SetColumnSpan(lblBatLocked, 2);
            lblBatLocked.Location = new Point(2, 30);
            lblBatLocked.Margin = new Padding(2, 0, 2, 0);
            lblBatLocked.Name = "lblBatLocked";
            lblBatLocked.Size = new Size(57, 13);
            lblBatLocked.TabIndex = 12;
            lblBatLocked.Tag = "Locked";
            lblBatLocked.Text = "~Gesperrt:";

            // cmbBatLocked
            cmbBatLocked.Anchor = AnchorStyles.Left;
            tableLayoutColumnOrderBattery.SetColumnSpan(cmbBatLocked, 2);
            cmbBatLocked.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBatLocked.FormattingEnabled = true;
            cmbBatLocked.Location = new Point(112, 26);
            cmbBatLocked.Margin = new Padding(1);
            cmbBatLocked.Name = "cmbBatLocked";
            cmbBatLocked.Size = new Size(90, 21);
            cmbBatLocked.TabIndex = 16;

            // tabPageMod
            tabPageMod.BackColor = SystemColors.Control;
            tabPageMod.Controls.Add(grpColumnOrderModules);
            tabPageMod.Location = new Point(0, 15);
            tabPageMod.Margin = new Padding(0);
            tabPageMod.Name = "tabPageMod";
            tabPageMod.Size = new Size(449, 361);
            tabPageMod.TabIndex = 3;
            tabPageMod.Text = "Mod";

            // grpColumnOrderModules
            grpColumnOrderModules.BackColor = Color.FromArgb(250, 250, 250);
            grpColumnOrderModules.BorderColor = Color.Empty;
            grpColumnOrderModules.BorderVisible = false;
            grpColumnOrderModules.BorderWidth = 1F;
            grpColumnOrderModules.Controls.Add(panel8);
            grpColumnOrderModules.Dock = DockStyle.Fill;
            grpColumnOrderModules.Location = new Point(0, 0);
            grpColumnOrderModules.Margin = new Padding(5);
            grpColumnOrderModules.Name = "grpColumnOrderModules";
            grpColumnOrderModules.Padding = new Padding(7);
            grpColumnOrderModules.Size = new Size(449, 361);
            grpColumnOrderModules.TabIndex = 1;
            grpColumnOrderModules.TabStop = false;
            grpColumnOrderModules.Text = "Spaltenzuordnung:";

            // panel8
            panel8.AutoScroll = true;
            panel8.Controls.Add(tableLayoutColumnOrderModules);
            panel8.Dock = DockStyle.Fill;
            panel8.Location = new Point(7, 20);
            panel8.Name = "panel8";
            panel8.Size = new Size(435, 334);
            panel8.TabIndex = 1;

            // tableLayoutColumnOrderModules
            tableLayoutColumnOrderModules.AutoSize = true;
            tableLayoutColumnOrderModules.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutColumnOrderModules.ColumnCount = 3;
            tableLayoutColumnOrderModules.ColumnStyles.Add(new ColumnStyle());
            tableLayoutColumnOrderModules.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutColumnOrderModules.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutColumnOrderModules.Controls.Add(pictureBox15, 1, 11);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox14, 1, 7);
            tableLayoutColumnOrderModules.Controls.Add(lblLoadSensorThreshold, 0, 7);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox13, 1, 6);
            tableLayoutColumnOrderModules.Controls.Add(lblLoadSensor, 0, 6);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox12, 1, 19);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox11, 1, 10);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox10, 1, 3);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox8, 1, 12);
            tableLayoutColumnOrderModules.Controls.Add(picModulDescription, 1, 8);
            tableLayoutColumnOrderModules.Controls.Add(panelColumnNames2, 0, 0);
            tableLayoutColumnOrderModules.Controls.Add(panelColumnFrom2, 2, 0);
            tableLayoutColumnOrderModules.Controls.Add(lblModulName, 0, 1);
            tableLayoutColumnOrderModules.Controls.Add(lblModulAddress, 0, 2);
            tableLayoutColumnOrderModules.Controls.Add(lblModulDescription2, 0, 19);
            tableLayoutColumnOrderModules.Controls.Add(lblModulDescription, 0, 8);
            tableLayoutColumnOrderModules.Controls.Add(picName, 1, 1);
            tableLayoutColumnOrderModules.Controls.Add(picAddress, 1, 2);
            tableLayoutColumnOrderModules.Controls.Add(lblIntNumber, 0, 4);
            tableLayoutColumnOrderModules.Controls.Add(lblSerialNumber, 0, 5);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox2, 1, 5);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox1, 1, 4);
            tableLayoutColumnOrderModules.Controls.Add(lblManufacturer, 0, 12);
            tableLayoutColumnOrderModules.Controls.Add(lblModel, 0, 13);
            tableLayoutColumnOrderModules.Controls.Add(lblLiftPole, 0, 14);
            tableLayoutColumnOrderModules.Controls.Add(lblForkRake, 0, 15);
            tableLayoutColumnOrderModules.Controls.Add(lblAccessoryEquipment, 0, 16);
            tableLayoutColumnOrderModules.Controls.Add(lblTireFront, 0, 17);
            tableLayoutColumnOrderModules.Controls.Add(lblTireRear, 0, 18);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox3, 1, 13);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox4, 1, 14);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox5, 1, 15);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox6, 1, 16);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox7, 1, 17);
            tableLayoutColumnOrderModules.Controls.Add(pictureBox9, 1, 18);
            tableLayoutColumnOrderModules.Controls.Add(lblSmartLockSnr, 0, 3);
            tableLayoutColumnOrderModules.Controls.Add(lblDriveType, 0, 10);
            tableLayoutColumnOrderModules.Controls.Add(lblModulType, 0, 9);
            tableLayoutColumnOrderModules.Controls.Add(picModulDescription1, 1, 9);
            tableLayoutColumnOrderModules.Controls.Add(lblCO2Factor, 0, 11);
            tableLayoutColumnOrderModules.Dock = DockStyle.Top;
            tableLayoutColumnOrderModules.Location = new Point(0, 0);
            tableLayoutColumnOrderModules.Margin = new Padding(2);
            tableLayoutColumnOrderModules.Name = "tableLayoutColumnOrderModules";
            tableLayoutColumnOrderModules.RowCount = 20;
            for (int row = 0; row < 20; row++)
                tableLayoutColumnOrderModules.RowStyles.Add(new RowStyle());
            tableLayoutColumnOrderModules.Size = new Size(435, 329);
            tableLayoutColumnOrderModules.TabIndex = 0;

            // pictureBox15
            pictureBox15.Anchor = AnchorStyles.Right;
            pictureBox15.Image = Properties.Resources.Alert33;
            pictureBox15.Location = new Point(125, 185);
            pictureBox15.Margin = new Padding(0);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new Size(16, 16);
            pictureBox15.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox15.TabIndex = 65;
            pictureBox15.TabStop = false;

            // pictureBox14
            pictureBox14.Anchor = AnchorStyles.Right;
            pictureBox14.Image = Properties.Resources.Alert33;
            pictureBox14.Location = new Point(125, 121);
            pictureBox14.Margin = new Padding(0);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new Size(16, 16);
            pictureBox14.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox14.TabIndex = 63;
            pictureBox14.TabStop = false;
            pictureBox14.Visible = false;

            // lblLoadSensorThreshold
            lblLoadSensorThreshold.Anchor = AnchorStyles.Left;
            lblLoadSensorThreshold.AutoSize = true;
            lblLoadSensorThreshold.Location = new Point(3, 122);
            lblLoadSensorThreshold.Name = "lblLoadSensorThreshold";
            lblLoadSensorThreshold.Size = new Size(115, 13);
            lblLoadSensorThreshold.TabIndex = 62;
            lblLoadSensorThreshold.Tag = "LoadSensorThreshold";
            lblLoadSensorThreshold.Text = "~LastSensorGrenzwert";

            // pictureBox13
            pictureBox13.Anchor = AnchorStyles.Right;
            pictureBox13.Image = Properties.Resources.Alert33;
            pictureBox13.Location = new Point(125, 105);
            pictureBox13.Margin = new Padding(0);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new Size(16, 16);
            pictureBox13.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox13.TabIndex = 61;
            pictureBox13.TabStop = false;
            pictureBox13.Visible = false;

            // lblLoadSensor
            lblLoadSensor.Anchor = AnchorStyles.Left;
            lblLoadSensor.AutoSize = true;
            lblLoadSensor.Location = new Point(3, 106);
            lblLoadSensor.Name = "lblLoadSensor";
            lblLoadSensor.Size = new Size(67, 13);
            lblLoadSensor.TabIndex = 60;
            lblLoadSensor.Tag = "LoadSensor";
            lblLoadSensor.Text = "~LastSensor";

            // pictureBox12
            pictureBox12.Anchor = AnchorStyles.Right;
            pictureBox12.Image = Properties.Resources.Alert33;
            pictureBox12.Location = new Point(125, 313);
            pictureBox12.Margin = new Padding(0);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new Size(16, 16);
            pictureBox12.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox12.TabIndex = 59;
            pictureBox12.TabStop = false;

            // pictureBox11
            pictureBox11.Anchor = AnchorStyles.Right;
            pictureBox11.Image = Properties.Resources.Alert33;
            pictureBox11.Location = new Point(125, 169);
            pictureBox11.Margin = new Padding(0);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new Size(16, 16);
            pictureBox11.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox11.TabIndex = 57;
            pictureBox11.TabStop = false;

            // pictureBox10
            pictureBox10.Anchor = AnchorStyles.Right;
            pictureBox10.Image = Properties.Resources.Alert33;
            pictureBox10.Location = new Point(125, 57);
            pictureBox10.Margin = new Padding(0);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new Size(16, 16);
            pictureBox10.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox10.TabIndex = 55;
            pictureBox10.TabStop = false;
            pictureBox10.Visible = false;

            // pictureBox8
            pictureBox8.Anchor = AnchorStyles.Right;
            pictureBox8.Image = Properties.Resources.Alert33;
            pictureBox8.Location = new Point(125, 201);
            pictureBox8.Margin = new Padding(0);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(16, 16);
            pictureBox8.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox8.TabIndex = 52;
            pictureBox8.TabStop = false;
            pictureBox8.Visible = false;

            // picModulDescription
            picModulDescription.Anchor = AnchorStyles.Right;
            picModulDescription.Image = Properties.Resources.Alert33;
            picModulDescription.Location = new Point(125, 137);
            picModulDescription.Margin = new Padding(0);
            picModulDescription.Name = "picModulDescription";
            picModulDescription.Size = new Size(16, 16);
            picModulDescription.SizeMode = PictureBoxSizeMode.AutoSize;
            picModulDescription.TabIndex = 35;
            picModulDescription.TabStop = false;

            // panelColumnNames2
            panelColumnNames2.AutoSize = true;
            panelColumnNames2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelColumnNames2.BackColor = SystemColors.ControlDark;
            panelColumnNames2.BorderStyle = BorderStyle.Fixed3D;
            tableLayoutColumnOrderModules.SetColumnSpan(panelColumnNames2, 2);
            panelColumnNames2.Controls.Add(lblColumnName2);
            panelColumnNames2.Dock = DockStyle.Fill;
            panelColumnNames2.Location = new Point(2, 2);
            panelColumnNames2.Margin = new Padding(2);
            panelColumnNames2.Name = "panelColumnNames2";
            panelColumnNames2.Size = new Size(137, 21);
            panelColumnNames2.TabIndex = 0;

            // lblColumnName2
            lblColumnName2.AutoSize = true;
            lblColumnName2.Dock = DockStyle.Fill;
            lblColumnName2.Location = new Point(0, 0);
            lblColumnName2.Margin = new Padding(2, 0, 2, 0);
            lblColumnName2.Name = "lblColumnName2";
            lblColumnName2.Padding = new Padding(0, 2, 0, 2);
            lblColumnName2.Size = new Size(86, 17);
            lblColumnName2.TabIndex = 0;
            lblColumnName2.Text = "Datenbank-Feld:";

            // panelColumnFrom2
            panelColumnFrom2.AutoSize = true;
            panelColumnFrom2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelColumnFrom2.BackColor = SystemColors.ControlDark;
            panelColumnFrom2.BorderStyle = BorderStyle.Fixed3D;
            panelColumnFrom2.Controls.Add(lblColumnFrom2);
            panelColumnFrom2.Dock = DockStyle.Fill;
            panelColumnFrom2.Location = new Point(143, 2);
            panelColumnFrom2.Margin = new Padding(2);
            panelColumnFrom2.Name = "panelColumnFrom2";
            panelColumnFrom2.Size = new Size(290, 21);
            panelColumnFrom2.TabIndex = 1;

            // lblColumnFrom2
            lblColumnFrom2.AutoSize = true;
            lblColumnFrom2.Dock = DockStyle.Fill;
            lblColumnFrom2.Location = new Point(0, 0);
            lblColumnFrom2.Margin = new Padding(2, 0, 2, 0);
            lblColumnFrom2.Name = "lblColumnFrom2";
            lblColumnFrom2.Padding = new Padding(0, 2, 0, 2);
            lblColumnFrom2.Size = new Size(62, 17);
            lblColumnFrom2.TabIndex = 0;
            lblColumnFrom2.Text = "Zuordnung:";

            // lblModulName
            lblModulName.Anchor = AnchorStyles.Left;
            lblModulName.AutoSize = true;
            lblModulName.Location = new Point(2, 26);
            lblModulName.Margin = new Padding(2, 0, 2, 0);
            lblModulName.Name = "lblModulName";
            lblModulName.Size = new Size(45, 13);
            lblModulName.TabIndex = 2;
            lblModulName.Tag = "Name";
            lblModulName.Text = "~Name:";

            // lblModulAddress
            lblModulAddress.Anchor = AnchorStyles.Left;
            lblModulAddress.AutoSize = true;
            lblModulAddress.Location = new Point(2, 42);
            lblModulAddress.Margin = new Padding(2, 0, 2, 0);
            lblModulAddress.Name = "lblModulAddress";
            lblModulAddress.Size = new Size(71, 13);
            lblModulAddress.TabIndex = 3;
            lblModulAddress.Tag = "Address";
            lblModulAddress.Text = "~Rufnummer:";
            lblModulAddress.Visible = false;

            // lblModulDescription2
            lblModulDescription2.Anchor = AnchorStyles.Left;
            lblModulDescription2.AutoSize = true;
            lblModulDescription2.Location = new Point(2, 314);
            lblModulDescription2.Margin = new Padding(2, 0, 2, 0);
            lblModulDescription2.Name = "lblModulDescription2";
            lblModulDescription2.Size = new Size(91, 13);
            lblModulDescription2.TabIndex = 4;
            lblModulDescription2.Tag = "Type";
            lblModulDescription2.Text = "~Beschreibung 2:";

            // lblModulDescription
            lblModulDescription.Anchor = AnchorStyles.Left;
            lblModulDescription.AutoSize = true;
            lblModulDescription.Location = new Point(2, 138);
            lblModulDescription.Margin = new Padding(2, 0, 2, 0);
            lblModulDescription.Name = "lblModulDescription";
            lblModulDescription.Size = new Size(82, 13);
            lblModulDescription.TabIndex = 5;
            lblModulDescription.Tag = "Description";
            lblModulDescription.Text = "~Beschreibung:";

            // picName
            picName.Anchor = AnchorStyles.Right;
            picName.Image = Properties.Resources.Alert33;
            picName.Location = new Point(125, 25);
            picName.Margin = new Padding(0);
            picName.Name = "picName";
            picName.Size = new Size(16, 16);
            picName.SizeMode = PictureBoxSizeMode.AutoSize;
            picName.TabIndex = 32;
            picName.TabStop = false;

            // picAddress
            picAddress.Anchor = AnchorStyles.Right;
            picAddress.Image = Properties.Resources.Alert33;
            picAddress.Location = new Point(125, 41);
            picAddress.Margin = new Padding(0);
            picAddress.Name = "picAddress";
            picAddress.Size = new Size(16, 16);
            picAddress.SizeMode = PictureBoxSizeMode.AutoSize;
            picAddress.TabIndex = 33;
            picAddress.TabStop = false;
            picAddress.Visible = false;

            // lblIntNumber
            lblIntNumber.Anchor = AnchorStyles.Left;
            lblIntNumber.AutoSize = true;
            lblIntNumber.Location = new Point(3, 74);
            lblIntNumber.Name = "lblIntNumber";
            lblIntNumber.Size = new Size(63, 13);
            lblIntNumber.TabIndex = 36;
            lblIntNumber.Tag = "InternalNumber";
            lblIntNumber.Text = "~IntNumber";

            // lblSerialNumber
            lblSerialNumber.Anchor = AnchorStyles.Left;
            lblSerialNumber.AutoSize = true;
            lblSerialNumber.Location = new Point(3, 90);
            lblSerialNumber.Name = "lblSerialNumber";
            lblSerialNumber.Size = new Size(74, 13);
            lblSerialNumber.TabIndex = 37;
            lblSerialNumber.Tag = "SerialNumber";
            lblSerialNumber.Text = "~FabrNummer";

            // pictureBox2
            pictureBox2.Anchor = AnchorStyles.Right;
            pictureBox2.Image = Properties.Resources.Alert33;
            pictureBox2.Location = new Point(125, 89);
            pictureBox2.Margin = new Padding(0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(16, 16);
            pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox2.TabIndex = 39;
            pictureBox2.TabStop = false;
            pictureBox2.Visible = false;

            // pictureBox1
            pictureBox1.Anchor = AnchorStyles.Right;
            pictureBox1.Image = Properties.Resources.Alert33;
            pictureBox1.Location = new Point(125, 73);
            pictureBox1.Margin = new Padding(0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(16, 16);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 38;
            pictureBox1.TabStop = false;
            pictureBox1.Visible = false;

            // lblManufacturer
            lblManufacturer.Anchor = AnchorStyles.Left;
            lblManufacturer.AutoSize = true;
            lblManufacturer.Location = new Point(3, 202);
            lblManufacturer.Name = "lblManufacturer";
            lblManufacturer.Size = new Size(77, 13);
            lblManufacturer.TabIndex = 40;
            lblManufacturer.Tag = "Manufacturer";
            lblManufacturer.Text = "~Manufacturer";

            // lblModel
            lblModel.Anchor = AnchorStyles.Left;
            lblModel.AutoSize = true;
            lblModel.Location = new Point(3, 218);
            lblModel.Name = "lblModel";
            lblModel.Size = new Size(43, 13);
            lblModel.TabIndex = 41;
            lblModel.Tag = "Model";
            lblModel.Text = "~Model";

            // lblLiftPole
            lblLiftPole.Anchor = AnchorStyles.Left;
            lblLiftPole.AutoSize = true;
            lblLiftPole.Location = new Point(3, 234);
            lblLiftPole.Name = "lblLiftPole";
            lblLiftPole.Size = new Size(49, 13);
            lblLiftPole.TabIndex = 42;
            lblLiftPole.Tag = "LiftPole";
            lblLiftPole.Text = "~LiftPole";

            // lblForkRake
            lblForkRake.Anchor = AnchorStyles.Left;
            lblForkRake.AutoSize = true;
            lblForkRake.Location = new Point(3, 250);
            lblForkRake.Name = "lblForkRake";
            lblForkRake.Size = new Size(61, 13);
            lblForkRake.TabIndex = 43;
            lblForkRake.Tag = "ForkRake";
            lblForkRake.Text = "~ForkRake";

            // lblAccessoryEquipment
            lblAccessoryEquipment.Anchor = AnchorStyles.Left;
            lblAccessoryEquipment.AutoSize = true;
            lblAccessoryEquipment.Location = new Point(3, 266);
            lblAccessoryEquipment.Name = "lblAccessoryEquipment";
            lblAccessoryEquipment.Size = new Size(113, 13);
            lblAccessoryEquipment.TabIndex = 44;
            lblAccessoryEquipment.Tag = "AccessoryEquipment";
            lblAccessoryEquipment.Text = "~AccessoryEquipment";

            // lblTireFront
            lblTireFront.Anchor = AnchorStyles.Left;
            lblTireFront.AutoSize = true;
            lblTireFront.Location = new Point(3, 282);
            lblTireFront.Name = "lblTireFront";
            lblTireFront.Size = new Size(56, 13);
            lblTireFront.TabIndex = 45;
            lblTireFront.Tag = "TireFront";
            lblTireFront.Text = "~TireFront";

            // lblTireRear
            lblTireRear.Anchor = AnchorStyles.Left;
            lblTireRear.AutoSize = true;
            lblTireRear.Location = new Point(3, 298);
            lblTireRear.Name = "lblTireRear";
            lblTireRear.Size = new Size(55, 13);
            lblTireRear.TabIndex = 46;
            lblTireRear.Tag = "TireRear";
            lblTireRear.Text = "~TireRear";

            // pictureBox3
            pictureBox3.Anchor = AnchorStyles.Right;
            pictureBox3.Image = Properties.Resources.Alert33;
            pictureBox3.Location = new Point(125, 217);
            pictureBox3.Margin = new Padding(0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(16, 16);
            pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox3.TabIndex = 47;
            pictureBox3.TabStop = false;
            pictureBox3.Visible = false;

            // pictureBox4
            pictureBox4.Anchor = AnchorStyles.Right;
            pictureBox4.Image = Properties.Resources.Alert33;
            pictureBox4.Location = new Point(125, 233);
            pictureBox4.Margin = new Padding(0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(16, 16);
            pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox4.TabIndex = 48;
            pictureBox4.TabStop = false;
            pictureBox4.Visible = false;

            // pictureBox5
            pictureBox5.Anchor = AnchorStyles.Right;
            pictureBox5.Image = Properties.Resources.Alert33;
            pictureBox5.Location = new Point(125, 249);
            pictureBox5.Margin = new Padding(0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(16, 16);
            pictureBox5.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox5.TabIndex = 49;
            pictureBox5.TabStop = false;
            pictureBox5.Visible = false;

            // pictureBox6
            pictureBox6.Anchor = AnchorStyles.Right;
            pictureBox6.Image = Properties.Resources.Alert33;
            pictureBox6.Location = new Point(125, 265);
            pictureBox6.Margin = new Padding(0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(16, 16);
            pictureBox6.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox6.TabIndex = 50;
            pictureBox6.TabStop = false;
            pictureBox6.Visible = false;

            // pictureBox7
            pictureBox7.Anchor = AnchorStyles.Right;
            pictureBox7.Image = Properties.Resources.Alert33;
            pictureBox7.Location = new Point(125, 281);
            pictureBox7.Margin = new Padding(0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(16, 16);
            pictureBox7.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox7.TabIndex = 51;
            pictureBox7.TabStop = false;
            pictureBox7.Visible = false;

            // pictureBox9
            pictureBox9.Anchor = AnchorStyles.Right;
            pictureBox9.Image = Properties.Resources.Alert33;
            pictureBox9.Location = new Point(125, 297);
            pictureBox9.Margin = new Padding(0);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(16, 16);
            pictureBox9.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox9.TabIndex = 53;
            pictureBox9.TabStop = false;
            pictureBox9.Visible = false;

            // lblSmartLockSnr
            lblSmartLockSnr.Anchor = AnchorStyles.Left;
            lblSmartLockSnr.AutoSize = true;
            lblSmartLockSnr.Location = new Point(3, 58);
            lblSmartLockSnr.Name = "lblSmartLockSnr";
            lblSmartLockSnr.Size = new Size(81, 13);
            lblSmartLockSnr.TabIndex = 54;
            lblSmartLockSnr.Tag = "SmartLockV2Snr";
            lblSmartLockSnr.Text = "~SmartLockSnr";

            // lblDriveType
            lblDriveType.Anchor = AnchorStyles.Left;
            lblDriveType.AutoSize = true;
            lblDriveType.Location = new Point(3, 170);
            lblDriveType.Name = "lblDriveType";
            lblDriveType.Size = new Size(63, 13);
            lblDriveType.TabIndex = 56;
            lblDriveType.Tag = "DriveType";
            lblDriveType.Text = "~DriveType";

            // lblModulType
            lblModulType.Anchor = AnchorStyles.Left;
            lblModulType.AutoSize = true;
            lblModulType.Location = new Point(3, 154);
            lblModulType.Name = "lblModulType";
            lblModulType.Size = new Size(67, 13);
            lblModulType.TabIndex = 58;
            lblModulType.Tag = "ModulType";
            lblModulType.Text = "~ModulType";

            // picModulDescription1
            picModulDescription1.Anchor = AnchorStyles.Right;
            picModulDescription1.Image = Properties.Resources.Alert33;
            picModulDescription1.Location = new Point(125, 153);
            picModulDescription1.Margin = new Padding(0);
            picModulDescription1.Name = "picModulDescription1";
            picModulDescription1.Size = new Size(16, 16);
            picModulDescription1.SizeMode = PictureBoxSizeMode.AutoSize;
            picModulDescription1.TabIndex = 34;
            picModulDescription1.TabStop = false;

            // lblCO2Factor
            lblCO2Factor.Anchor = AnchorStyles.Left;
            lblCO2Factor.AutoSize = true;
            lblCO2Factor.Location = new Point(3, 186);
            lblCO2Factor.Name = "lblCO2Factor";
            lblCO2Factor.Size = new Size(84, 13);
            lblCO2Factor.TabIndex = 64;
            lblCO2Factor.Tag = "CO2Factor";
            lblCO2Factor.Text = "~CO2Verbrauch";

            // tabPageTransp
            tabPageTransp.BackColor = SystemColors.Control;
            tabPageTransp.Controls.Add(grpColumnOrderTransponder);
            tabPageTransp.Location = new Point(0, 15);
            tabPageTransp.Margin = new Padding(0);
            tabPageTransp.Name = "tabPageTransp";
            tabPageTransp.Size = new Size(449, 361);
            tabPageTransp.TabIndex = 4;
            tabPageTransp.Text = "Transp";

            // grpColumnOrderTransponder
            grpColumnOrderTransponder.BackColor = Color.FromArgb(250, 250, 250);
            grpColumnOrderTransponder.BorderColor = Color.Empty;
            grpColumnOrderTransponder.BorderVisible = false;
            grpColumnOrderTransponder.BorderWidth = 1F;
            grpColumnOrderTransponder.Controls.Add(panel9);
            grpColumnOrderTransponder.Dock = DockStyle.Fill;
            grpColumnOrderTransponder.Location = new Point(0, 0);
            grpColumnOrderTransponder.Margin = new Padding(5);
            grpColumnOrderTransponder.Name = "grpColumnOrderTransponder";
            grpColumnOrderTransponder.Padding = new Padding(7, 7, 11, 7);
            grpColumnOrderTransponder.Size = new Size(449, 361);
            grpColumnOrderTransponder.TabIndex = 4;
            grpColumnOrderTransponder.TabStop = false;
            grpColumnOrderTransponder.Text = "Spaltenzuordnung";

            // panel9
            panel9.AutoScroll = true;
            panel9.Controls.Add(tableLayoutColumnOrderTransponder);
            panel9.Dock = DockStyle.Fill;
            panel9.Location = new Point(7, 20);
            panel9.Name = "panel9";
            panel9.Size = new Size(431, 334);
            panel9.TabIndex = 1;

            // tableLayoutColumnOrderTransponder
            tableLayoutColumnOrderTransponder.AutoSize = true;
            tableLayoutColumnOrderTransponder.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutColumnOrderTransponder.ColumnCount = 4;
            tableLayoutColumnOrderTransponder.ColumnStyles.Add(new ColumnStyle());
            tableLayoutColumnOrderTransponder.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 16F));
            tableLayoutColumnOrderTransponder.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutColumnOrderTransponder.ColumnStyles.Add(new ColumnStyle());
            tableLayoutColumnOrderTransponder.Controls.Add(lblTransponderFirstname, 0, 2);
            tableLayoutColumnOrderTransponder.Controls.Add(lblTransponder, 0, 1);
            tableLayoutColumnOrderTransponder.Controls.Add(panel4, 0, 0);
            tableLayoutColumnOrderTransponder.Controls.Add(panel5, 2, 0);
            tableLayoutColumnOrderTransponder.Controls.Add(picTransponder, 1, 1);
            tableLayoutColumnOrderTransponder.Controls.Add(cmbTransponderFormat, 3, 1);
            tableLayoutColumnOrderTransponder.Controls.Add(picTransponderFirstName, 1, 2);
            tableLayoutColumnOrderTransponder.Controls.Add(picTransponderLastName, 1, 3);
            tableLayoutColumnOrderTransponder.Controls.Add(lblTransponderLastname, 0, 3);
            tableLayoutColumnOrderTransponder.Dock = DockStyle.Top;
            tableLayoutColumnOrderTransponder.Location = new Point(0, 0);
            tableLayoutColumnOrderTransponder.Margin = new Padding(2);
            tableLayoutColumnOrderTransponder.Name = "tableLayoutColumnOrderTransponder";
            tableLayoutColumnOrderTransponder.RowCount = 4;
            tableLayoutColumnOrderTransponder.RowStyles.Add(new RowStyle());
            tableLayoutColumnOrderTransponder.RowStyles.Add(new RowStyle());
            tableLayoutColumnOrderTransponder.RowStyles.Add(new RowStyle());
            tableLayoutColumnOrderTransponder.RowStyles.Add(new RowStyle());
            tableLayoutColumnOrderTransponder.Size = new Size(431, 80);
            tableLayoutColumnOrderTransponder.TabIndex = 0;

            // lblTransponderFirstname
            lblTransponderFirstname.Anchor = AnchorStyles.Left;
            lblTransponderFirstname.AutoSize = true;
            lblTransponderFirstname.Location = new Point(2, 49);
            lblTransponderFirstname.Margin = new Padding(2, 0, 2, 0);
            lblTransponderFirstname.Name = "lblTransponderFirstname";
            lblTransponderFirstname.Size = new Size(59, 13);
            lblTransponderFirstname.TabIndex = 33;
            lblTransponderFirstname.Tag = "Firstname";
            lblTransponderFirstname.Text = "~Vorname:";

            // lblTransponder
            lblTransponder.Anchor = AnchorStyles.Left;
            lblTransponder.AutoSize = true;
            lblTransponder.Location = new Point(2, 30);
            lblTransponder.Margin = new Padding(2, 0, 2, 0);
            lblTransponder.Name = "lblTransponder";
            lblTransponder.Size = new Size(77, 13);
            lblTransponder.TabIndex = 0;
            lblTransponder.Tag = "Transponder";
            lblTransponder.Text = "~Transponder:";

            // panel4
            panel4.AutoSize = true;
            panel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel4.BackColor = SystemColors.ControlDark;
            panel4.BorderStyle = BorderStyle.Fixed3D;
            tableLayoutColumnOrderTransponder.SetColumnSpan(panel4, 2);
            panel4.Controls.Add(lblColumnName4);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(2, 2);
            panel4.Margin = new Padding(2);
            panel4.Name = "panel4";
            panel4.Size = new Size(93, 21);
            panel4.TabIndex = 13;

            // lblColumnName4
            lblColumnName4.AutoSize = true;
            lblColumnName4.Dock = DockStyle.Fill;
            lblColumnName4.Location = new Point(0, 0);
            lblColumnName4.Margin = new Padding(2, 0, 2, 0);
            lblColumnName4.Name = "lblColumnName4";
            lblColumnName4.Padding = new Padding(0, 2, 0, 2);
            lblColumnName4.Size = new Size(86, 17);
            lblColumnName4.TabIndex = 0;
            lblColumnName4.Text = "Datenbank-Feld:";

            // panel5
            panel5.AutoSize = true;
            panel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel5.BackColor = SystemColors.ControlDark;
            panel5.BorderStyle = BorderStyle.Fixed3D;
            tableLayoutColumnOrderTransponder.SetColumnSpan(panel5, 2);
            panel5.Controls.Add(lblColumnFrom4);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(99, 2);
            panel5.Margin = new Padding(2);
            panel5.Name = "panel5";
            panel5.Size = new Size(330, 21);
            panel5.TabIndex = 14;

            // lblColumnFrom4
            lblColumnFrom4.AutoSize = true;
            lblColumnFrom4.Dock = DockStyle.Fill;
            lblColumnFrom4.Location = new Point(0, 0);
            lblColumnFrom4.Margin = new Padding(2, 0, 2, 0);
            lblColumnFrom4.Name = "lblColumnFrom4";
            lblColumnFrom4.Padding = new Padding(0, 2, 0, 2);
            lblColumnFrom4.Size = new Size(62, 17);
            lblColumnFrom4.TabIndex = 0;
            lblColumnFrom4.Text = "Zuordnung:";

            // picTransponder
            picTransponder.Anchor = AnchorStyles.Right;
            picTransponder.Image = Properties.Resources.Alert33;
            picTransponder.Location = new Point(81, 28);
            picTransponder.Margin = new Padding(0);
            picTransponder.Name = "picTransponder";
            picTransponder.Size = new Size(16, 16);
            picTransponder.SizeMode = PictureBoxSizeMode.AutoSize;
            picTransponder.TabIndex = 21;
            picTransponder.TabStop = false;

            // cmbTransponderFormat
            cmbTransponderFormat.AutoSizeing = true;
            cmbTransponderFormat.Dock = DockStyle.Fill;
            cmbTransponderFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTransponderFormat.FormattingEnabled = true;
            cmbTransponderFormat.Location = new Point(408, 26);
            cmbTransponderFormat.Margin = new Padding(1);
            cmbTransponderFormat.Name = "cmbTransponderFormat";
            cmbTransponderFormat.Size = new Size(22, 21);
            cmbTransponderFormat.TabIndex = 32;

            // picTransponderFirstName
            picTransponderFirstName.Anchor = AnchorStyles.Right;
            picTransponderFirstName.Image = Properties.Resources.Alert33;
            picTransponderFirstName.Location = new Point(81, 48);
            picTransponderFirstName.Margin = new Padding(0);
            picTransponderFirstName.Name = "picTransponderFirstName";
            picTransponderFirstName.Size = new Size(16, 16);
            picTransponderFirstName.SizeMode = PictureBoxSizeMode.AutoSize;
            picTransponderFirstName.TabIndex = 25;
            picTransponderFirstName.TabStop = false;

            // picTransponderLastName
            picTransponderLastName.Anchor = AnchorStyles.Right;
            picTransponderLastName.Image = Properties.Resources.Alert33;
            picTransponderLastName.Location = new Point(81, 64);
            picTransponderLastName.Margin = new Padding(0);
            picTransponderLastName.Name = "picTransponderLastName";
            picTransponderLastName.Size = new Size(16, 16);
            picTransponderLastName.SizeMode = PictureBoxSizeMode.AutoSize;
            picTransponderLastName.TabIndex = 34;
            picTransponderLastName.TabStop = false;

            // lblTransponderLastname
            lblTransponderLastname.Anchor = AnchorStyles.Left;
            lblTransponderLastname.AutoSize = true;
            lblTransponderLastname.Location = new Point(2, 65);
            lblTransponderLastname.Margin = new Padding(2, 0, 2, 0);
            lblTransponderLastname.Name = "lblTransponderLastname";
            lblTransponderLastname.Size = new Size(69, 13);
            lblTransponderLastname.TabIndex = 2;
            lblTransponderLastname.Tag = "Lastname";
            lblTransponderLastname.Text = "~Nachname:";

            // tabPageSelect
            tabPageSelect.BackColor = SystemColors.Control;
            tabPageSelect.Controls.Add(page5);
            tabPageSelect.Location = new Point(0, 15);
            tabPageSelect.Margin = new Padding(0);
            tabPageSelect.Name = "tabPageSelect";
            tabPageSelect.Size = new Size(455, 439);
            tabPageSelect.TabIndex = 3;
            tabPageSelect.Text = "Select";

            // page5
            page5.ColumnCount = 4;
            page5.ColumnStyles.Add(new ColumnStyle());
            page5.ColumnStyles.Add(new ColumnStyle());
            page5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            page5.ColumnStyles.Add(new ColumnStyle());
            page5.Controls.Add(panel10, 0, 2);
            page5.Controls.Add(grpOverwriteIdentify, 0, 3);
            page5.Controls.Add(lblHintOverwrite, 0, 4);
            page5.Controls.Add(lblHintAlwaysImport, 0, 5);
            page5.Controls.Add(grpImportAs, 0, 0);
            page5.Controls.Add(grpSelectedCount, 0, 1);
            page5.Dock = DockStyle.Fill;
            page5.Location = new Point(0, 0);
            page5.Margin = new Padding(0);
            page5.Name = "page5";
            page5.RowCount = 6;
            page5.RowStyles.Add(new RowStyle());
            page5.RowStyles.Add(new RowStyle());
            page5.RowStyles.Add(new RowStyle());
            page5.RowStyles.Add(new RowStyle());
            page5.RowStyles.Add(new RowStyle());
            page5.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            page5.Size = new Size(455, 439);
            page5.TabIndex = 7;

            // panel10
            panel10.AutoSize = true;
            page5.SetColumnSpan(panel10, 4);
            panel10.Controls.Add(lblSelectHint);
            panel10.Dock = DockStyle.Top;
            panel10.Location = new Point(0, 127);
            panel10.Margin = new Padding(0);
            panel10.Name = "panel10";
            panel10.Padding = new Padding(6, 0, 6, 6);
            panel10.Size = new Size(455, 47);
            panel10.TabIndex = 5;

            // lblSelectHint
            lblSelectHint.AutoSize = true;
            lblSelectHint.Dock = DockStyle.Top;
            lblSelectHint.Location = new Point(6, 0);
            lblSelectHint.Name = "lblSelectHint";
            lblSelectHint.Size = new Size(442, 41);
            lblSelectHint.TabIndex = 1;
            lblSelectHint.Text = resources.GetString("lblSelectHint.Text");

            // grpOverwriteIdentify
            grpOverwriteIdentify.AutoSize = true;
            grpOverwriteIdentify.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grpOverwriteIdentify.BackColor = Color.FromArgb(250, 250, 250);
            grpOverwriteIdentify.BorderColor = Color.Empty;
            grpOverwriteIdentify.BorderVisible = false;
            grpOverwriteIdentify.BorderWidth = 1F;
            grpOverwriteIdentify.CheckBoxBackColor = SystemColors.Control;
            grpOverwriteIdentify.Checked = true;
            page5.SetColumnSpan(grpOverwriteIdentify, 4);
            grpOverwriteIdentify.Controls.Add(tableLayoutPanel3);
            grpOverwriteIdentify.DisableCheckBox = false;
            grpOverwriteIdentify.Dock = DockStyle.Top;
            grpOverwriteIdentify.InsideColor = Color.FromArgb(250, 250, 250);
            grpOverwriteIdentify.InsideColorUnchecked = Color.FromArgb(250, 250, 250);
            grpOverwriteIdentify.Location = new Point(3, 184);
            grpOverwriteIdentify.Margin = new Padding(3, 10, 3, 3);
            grpOverwriteIdentify.Name = "grpOverwriteIdentify";
            grpOverwriteIdentify.OutsideColor = SystemColors.Control;
            grpOverwriteIdentify.Padding = new Padding(6);
            grpOverwriteIdentify.Size = new Size(449, 113);
            grpOverwriteIdentify.TabIndex = 6;
            grpOverwriteIdentify.TabStop = false;
            grpOverwriteIdentify.Text = "Vorhandene Module überschreiben";
            grpOverwriteIdentify.UncheckedBorderColor = Color.Empty;
            grpOverwriteIdentify.CheckedChanged += grpOverwriteIdentify_CheckedChanged;

            // tableLayoutPanel3
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(label1, 0, 0);
            tableLayoutPanel3.Controls.Add(chkIdentifyName, 0, 1);
            tableLayoutPanel3.Controls.Add(chkIdentifyIntNr, 0, 2);
            tableLayoutPanel3.Controls.Add(chkIdentifyFabrNr, 0, 3);
            tableLayoutPanel3.Dock = DockStyle.Top;
            tableLayoutPanel3.Location = new Point(6, 19);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 4;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.Size = new Size(437, 88);
            tableLayoutPanel3.TabIndex = 1;

            // label1
            label1.AutoSize = true;
            label1.Location = new Point(0, 0);
            label1.Margin = new Padding(0, 0, 3, 0);
            label1.Name = "label1";
            label1.Padding = new Padding(0, 6, 0, 0);
            label1.Size = new Size(131, 19);
            label1.TabIndex = 0;
            label1.Text = "Module Identifizieren über:";

            // chkIdentifyName
            chkIdentifyName.AutoSize = true;
            chkIdentifyName.Checked = true;
            chkIdentifyName.CheckState = CheckState.Checked;
            chkIdentifyName.Location = new Point(15, 22);
            chkIdentifyName.Margin = new Padding(15, 3, 3, 3);
            chkIdentifyName.Name = "chkIdentifyName";
            chkIdentifyName.Size = new Size(54, 17);
            chkIdentifyName.TabIndex = 1;
            chkIdentifyName.Text = "Name";
            chkIdentifyName.UseVisualStyleBackColor = true;
            chkIdentifyName.CheckedChanged += chkIdentify_CheckedChanged;

            // chkIdentifyIntNr
            chkIdentifyIntNr.AutoSize = true;
            chkIdentifyIntNr.Location = new Point(15, 45);
            chkIdentifyIntNr.Margin = new Padding(15, 3, 3, 3);
            chkIdentifyIntNr.Name = "chkIdentifyIntNr";
            chkIdentifyIntNr.Size = new Size(83, 17);
            chkIdentifyIntNr.TabIndex = 2;
            chkIdentifyIntNr.Text = "Int. Nummer";
            chkIdentifyIntNr.UseVisualStyleBackColor = true;
            chkIdentifyIntNr.CheckedChanged += chkIdentify_CheckedChanged;

            // chkIdentifyFabrNr
            chkIdentifyFabrNr.AutoSize = true;
            chkIdentifyFabrNr.Location = new Point(15, 68);
            chkIdentifyFabrNr.Margin = new Padding(15, 3, 3, 3);
            chkIdentifyFabrNr.Name = "chkIdentifyFabrNr";
            chkIdentifyFabrNr.Size = new Size(92, 17);
            chkIdentifyFabrNr.TabIndex = 3;
            chkIdentifyFabrNr.Text = "Fabr. Nummer";
            chkIdentifyFabrNr.UseVisualStyleBackColor = true;
            chkIdentifyFabrNr.CheckedChanged += chkIdentify_CheckedChanged;

            // lblHintOverwrite
            lblHintOverwrite.AutoSize = true;
            page5.SetColumnSpan(lblHintOverwrite, 4);
            lblHintOverwrite.Dock = DockStyle.Top;
            lblHintOverwrite.Location = new Point(3, 300);
            lblHintOverwrite.Name = "lblHintOverwrite";
            lblHintOverwrite.Size = new Size(449, 41);
            lblHintOverwrite.TabIndex = 7;
            lblHintOverwrite.Text = "Bereits vorhandene Module, die in ALLEN ausgewählten Identifikationsmerkmalen übereinstimmen werden überschrieben. Andernfalls wird ein neues Modul mit den importierten Daten angelegt.";

            // lblHintAlwaysImport
            lblHintAlwaysImport.AutoSize = true;
            page5.SetColumnSpan(lblHintAlwaysImport, 4);
            lblHintAlwaysImport.Dock = DockStyle.Top;
            lblHintAlwaysImport.Location = new Point(3, 341);
            lblHintAlwaysImport.Name = "lblHintAlwaysImport";
            lblHintAlwaysImport.Size = new Size(449, 28);
            lblHintAlwaysImport.TabIndex = 8;
            lblHintAlwaysImport.Text = "Alle ausgewählten Daten werden als NEUE Module importiert, auch wenn bereits ein Modul mit diesem Namen / Int. Nummer / Fabr.Nummer existiert!";
            lblHintAlwaysImport.Visible = false;

            // grpImportAs
            grpImportAs.AutoSize = true;
            grpImportAs.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grpImportAs.BackColor = Color.FromArgb(250, 250, 250);
            grpImportAs.BorderColor = Color.Empty;
            grpImportAs.BorderVisible = false;
            grpImportAs.BorderWidth = 1F;
            page5.SetColumnSpan(grpImportAs, 4);
            grpImportAs.Controls.Add(tableLayoutPanel6);
            grpImportAs.Dock = DockStyle.Fill;
            grpImportAs.Location = new Point(3, 3);
            grpImportAs.Name = "grpImportAs";
            grpImportAs.Padding = new Padding(6, 3, 3, 1);
            grpImportAs.Size = new Size(449, 53);
            grpImportAs.TabIndex = 9;
            grpImportAs.TabStop = false;
            grpImportAs.Text = "Importieren als:";

            // tableLayoutPanel6
            tableLayoutPanel6.AutoSize = true;
            tableLayoutPanel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Controls.Add(picImportAs, 0, 0);
            tableLayoutPanel6.Controls.Add(lblImportAs, 1, 0);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(6, 16);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Size = new Size(440, 36);
            tableLayoutPanel6.TabIndex = 0;

            // picImportAs
            picImportAs.Anchor = AnchorStyles.Left;
            picImportAs.Location = new Point(0, 2);
            picImportAs.Margin = new Padding(0);
            picImportAs.Name = "picImportAs";
            picImportAs.Size = new Size(32, 32);
            picImportAs.SizeMode = PictureBoxSizeMode.AutoSize;
            picImportAs.TabIndex = 2;
            picImportAs.TabStop = false;

            // lblImportAs
            lblImportAs.Anchor = AnchorStyles.Left;
            lblImportAs.AutoSize = true;
            lblImportAs.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblImportAs.Location = new Point(32, 0);
            lblImportAs.Margin = new Padding(0);
            lblImportAs.Name = "lblImportAs";
            lblImportAs.Padding = new Padding(0, 10, 9, 10);
            lblImportAs.Size = new Size(77, 36);
            lblImportAs.TabIndex = 1;
            lblImportAs.Text = "Benutzer";
            lblImportAs.TextAlign = ContentAlignment.MiddleCenter;

            // grpSelectedCount
            grpSelectedCount.AutoSize = true;
            grpSelectedCount.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grpSelectedCount.BackColor = Color.FromArgb(250, 250, 250);
            grpSelectedCount.BorderColor = Color.Empty;
            grpSelectedCount.BorderVisible = false;
            grpSelectedCount.BorderWidth = 1F;
            page5.SetColumnSpan(grpSelectedCount, 4);
            grpSelectedCount.Controls.Add(tableLayoutPanel9);
            grpSelectedCount.Dock = DockStyle.Fill;
            grpSelectedCount.Location = new Point(3, 69);
            grpSelectedCount.Margin = new Padding(3, 10, 3, 3);
            grpSelectedCount.Name = "grpSelectedCount";
            grpSelectedCount.Size = new Size(449, 55);
            grpSelectedCount.TabIndex = 10;
            grpSelectedCount.TabStop = false;
            grpSelectedCount.Text = "Ausgewählt:";

            // tableLayoutPanel9
            tableLayoutPanel9.AutoSize = true;
            tableLayoutPanel9.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel9.ColumnCount = 2;
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel9.Controls.Add(btnSelectAll, 1, 0);
            tableLayoutPanel9.Controls.Add(lblSelectedCount, 0, 0);
            tableLayoutPanel9.Dock = DockStyle.Fill;
            tableLayoutPanel9.Location = new Point(3, 16);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 1;
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel9.Size = new Size(443, 36);
            tableLayoutPanel9.TabIndex = 0;

            // btnSelectAll
            btnSelectAll.Anchor = AnchorStyles.Left;
            btnSelectAll.AutoSize = true;
            btnSelectAll.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnSelectAll.Location = new Point(342, 3);
            btnSelectAll.Margin = new Padding(2);
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.Padding = new Padding(3);
            btnSelectAll.Size = new Size(99, 29);
            btnSelectAll.TabIndex = 1;
            btnSelectAll.Text = "Alles auswählen";
            btnSelectAll.UseVisualStyleBackColor = true;
            btnSelectAll.Click += btnSelectAll_Click;

            // lblSelectedCount
            lblSelectedCount.AutoSize = true;
            lblSelectedCount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSelectedCount.Location = new Point(0, 0);
            lblSelectedCount.Margin = new Padding(0, 0, 2, 0);
            lblSelectedCount.Name = "lblSelectedCount";
            lblSelectedCount.Padding = new Padding(0, 10, 9, 10);
            lblSelectedCount.Size = new Size(164, 36);
            lblSelectedCount.TabIndex = 0;
            lblSelectedCount.Text = "~999999 Datensätze";
            lblSelectedCount.TextAlign = ContentAlignment.MiddleCenter;

            // tabPageRunning
            tabPageRunning.BackColor = SystemColors.Control;
            tabPageRunning.Controls.Add(tableLayoutMain);
            tabPageRunning.Location = new Point(0, 15);
            tabPageRunning.Margin = new Padding(0);
            tabPageRunning.Name = "tabPageRunning";
            tabPageRunning.Size = new Size(455, 439);
            tabPageRunning.TabIndex = 4;
            tabPageRunning.Text = "Running";

            // tableLayoutMain
            tableLayoutMain.ColumnCount = 4;
            tableLayoutMain.ColumnStyles.Add(new ColumnStyle());
            tableLayoutMain.ColumnStyles.Add(new ColumnStyle());
            tableLayoutMain.ColumnStyles.Add(new ColumnStyle());
            tableLayoutMain.ColumnStyles.Add(new ColumnStyle());
            tableLayoutMain.Controls.Add(page4, 2, 0);
            tableLayoutMain.Controls.Add(page6, 3, 0);
            tableLayoutMain.Dock = DockStyle.Fill;
            tableLayoutMain.Location = new Point(0, 0);
            tableLayoutMain.Margin = new Padding(2);
            tableLayoutMain.Name = "tableLayoutMain";
            tableLayoutMain.RowCount = 1;
            tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutMain.Size = new Size(455, 439);
            tableLayoutMain.TabIndex = 0;

            // page4
            page4.AutoScroll = true;
            // No scroll margin on this empty panel: under Mono it made the 0x0 panel show scroll bars of a negative range.
            page4.AutoSize = true;
            page4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            page4.Location = new Point(0, 0);
            page4.Margin = new Padding(0);
            page4.Name = "page4";
            page4.Size = new Size(0, 0);
            page4.TabIndex = 3;
            page4.VisibleChanged += page4_VisibleChanged;

            // page6
            page6.Anchor = AnchorStyles.None;
            page6.ColumnCount = 1;
            page6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            page6.Controls.Add(lblImportRunning, 0, 0);
            page6.Controls.Add(progressBar1, 0, 1);
            page6.Location = new Point(98, 194);
            page6.Margin = new Padding(2);
            page6.Name = "page6";
            page6.RowCount = 2;
            page6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            page6.RowStyles.Add(new RowStyle());
            page6.Size = new Size(259, 51);
            page6.TabIndex = 6;

            // lblImportRunning
            lblImportRunning.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblImportRunning.AutoSize = true;
            lblImportRunning.Location = new Point(2, 13);
            lblImportRunning.Margin = new Padding(2, 0, 2, 0);
            lblImportRunning.Name = "lblImportRunning";
            lblImportRunning.Padding = new Padding(0, 0, 0, 2);
            lblImportRunning.Size = new Size(68, 15);
            lblImportRunning.TabIndex = 0;
            lblImportRunning.Text = "Import läuft...";

            // progressBar1
            progressBar1.Dock = DockStyle.Fill;
            progressBar1.Location = new Point(2, 30);
            progressBar1.Margin = new Padding(2);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(255, 19);
            progressBar1.TabIndex = 1;

            // tmrResizePage4
            tmrResizePage4.Interval = 10;
            tmrResizePage4.Tick += tmrResizePage4_Tick;

            // frmImportCsv
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            CancelButton = btnCancel;
            ClientSize = new Size(917, 520);
            Controls.Add(tableLayoutPanel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(2);
            MinimizeBox = false;
            Name = "frmImportCsv";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Import";
            FormClosing += frmImportCsv_FormClosing;
            ResizeEnd += frmImportCsv_ResizeEnd;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            panel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)dgvCsvFile).EndInit();
            TabControlMain.ResumeLayout(false);
            tabPageFile.ResumeLayout(false);
            page1.ResumeLayout(false);
            page1.PerformLayout();
            groupFile.ResumeLayout(false);
            groupFile.PerformLayout();
            panelFilename.ResumeLayout(false);
            panelFilename.PerformLayout();
            tabPageFormat.ResumeLayout(false);
            tabPageFormat.PerformLayout();
            page2.ResumeLayout(false);
            page2.PerformLayout();
            grpSeparator.ResumeLayout(false);
            grpSeparator.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            grpQuote.ResumeLayout(false);
            grpQuote.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            grmColumnnames.ResumeLayout(false);
            grmColumnnames.PerformLayout();
            tabPageColumns.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            grpImportDestination.ResumeLayout(false);
            TabControlColumns.ResumeLayout(false);
            tabPageNoRight.ResumeLayout(false);
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            tabPageUser.ResumeLayout(false);
            grpColumnOrderUser.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            tableLayoutColumnOrderUser.ResumeLayout(false);
            tableLayoutColumnOrderUser.PerformLayout();
            ((ISupportInitialize)picUserLanguage).EndInit();
            ((ISupportInitialize)picUserLastName).EndInit();
            ((ISupportInitialize)picUserFirstName).EndInit();
            panelColumnNames.ResumeLayout(false);
            panelColumnNames.PerformLayout();
            panelColumnFrom.ResumeLayout(false);
            panelColumnFrom.PerformLayout();
            ((ISupportInitialize)picUserTransponder).EndInit();
            ((ISupportInitialize)picUserPkNumber).EndInit();
            ((ISupportInitialize)picUserDepartment).EndInit();
            ((ISupportInitialize)picUserCompany).EndInit();
            ((ISupportInitialize)picUserPhone).EndInit();
            ((ISupportInitialize)picUserMobilePhone).EndInit();
            ((ISupportInitialize)picUserEmail).EndInit();
            ((ISupportInitialize)picUserDescription1).EndInit();
            ((ISupportInitialize)picUserDescription2).EndInit();
            tabPageBatt.ResumeLayout(false);
            grpColumnOrderBattery.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            tableLayoutColumnOrderBattery.ResumeLayout(false);
            tableLayoutColumnOrderBattery.PerformLayout();
            ((ISupportInitialize)picBatLastName).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((ISupportInitialize)picBatTransponder).EndInit();
            ((ISupportInitialize)picBatPkNumber).EndInit();
            ((ISupportInitialize)picBatDepartment).EndInit();
            ((ISupportInitialize)picBatCompany).EndInit();
            ((ISupportInitialize)picBatDescription1).EndInit();
            ((ISupportInitialize)picBatDescription2).EndInit();
            tabPageMod.ResumeLayout(false);
            grpColumnOrderModules.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            tableLayoutColumnOrderModules.ResumeLayout(false);
            tableLayoutColumnOrderModules.PerformLayout();
            ((ISupportInitialize)pictureBox15).EndInit();
            ((ISupportInitialize)pictureBox14).EndInit();
            ((ISupportInitialize)pictureBox13).EndInit();
            ((ISupportInitialize)pictureBox12).EndInit();
            ((ISupportInitialize)pictureBox11).EndInit();
            ((ISupportInitialize)pictureBox10).EndInit();
            ((ISupportInitialize)pictureBox8).EndInit();
            ((ISupportInitialize)picModulDescription).EndInit();
            panelColumnNames2.ResumeLayout(false);
            panelColumnNames2.PerformLayout();
            panelColumnFrom2.ResumeLayout(false);
            panelColumnFrom2.PerformLayout();
            ((ISupportInitialize)picName).EndInit();
            ((ISupportInitialize)picAddress).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pictureBox3).EndInit();
            ((ISupportInitialize)pictureBox4).EndInit();
            ((ISupportInitialize)pictureBox5).EndInit();
            ((ISupportInitialize)pictureBox6).EndInit();
            ((ISupportInitialize)pictureBox7).EndInit();
            ((ISupportInitialize)pictureBox9).EndInit();
            ((ISupportInitialize)picModulDescription1).EndInit();
            tabPageTransp.ResumeLayout(false);
            grpColumnOrderTransponder.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            tableLayoutColumnOrderTransponder.ResumeLayout(false);
            tableLayoutColumnOrderTransponder.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((ISupportInitialize)picTransponder).EndInit();
            ((ISupportInitialize)picTransponderFirstName).EndInit();
            ((ISupportInitialize)picTransponderLastName).EndInit();
            tabPageSelect.ResumeLayout(false);
            page5.ResumeLayout(false);
            page5.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            grpOverwriteIdentify.ResumeLayout(false);
            grpOverwriteIdentify.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            grpImportAs.ResumeLayout(false);
            grpImportAs.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            ((ISupportInitialize)picImportAs).EndInit();
            grpSelectedCount.ResumeLayout(false);
            grpSelectedCount.PerformLayout();
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            tabPageRunning.ResumeLayout(false);
            tableLayoutMain.ResumeLayout(false);
            tableLayoutMain.PerformLayout();
            page6.ResumeLayout(false);
            page6.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
