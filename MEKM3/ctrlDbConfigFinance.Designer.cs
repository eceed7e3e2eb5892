namespace MEKM3
{
    partial class ctrlDbConfigFinance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDbConfigFinance));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.group = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxCalc = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRecalcDelay = new System.Windows.Forms.Label();
            this.lblCalcTime = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.numCalcDelay = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbCalcDay = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.dtpCalcTime = new IxleRia.SolreLin.ctrlDateTimePickerAutoSize();
            this.btnCalcDelayHint = new System.Windows.Forms.Button();
            this.btnCalcTimeHint = new System.Windows.Forms.Button();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSubCurrencySign = new IxleRia.SolreLin.RwTextBox();
            this.lblCurrencySign = new System.Windows.Forms.Label();
            this.txtCurrencySign = new IxleRia.SolreLin.RwTextBox();
            this.lblUseInvoiceDocuments = new System.Windows.Forms.Label();
            this.chkUseInvoiceDocuments = new System.Windows.Forms.CheckBox();
            this.groupSupply = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPrice = new System.Windows.Forms.Label();
            this.chkDiesel = new MEKM3.ctrlPictureCheckBox();
            this.chkGas = new MEKM3.ctrlPictureCheckBox();
            this.chkStrom = new MEKM3.ctrlPictureCheckBox();
            this.numDiesel = new IxleRia.SolreLin.RwNumericUpDown();
            this.numGas = new IxleRia.SolreLin.RwNumericUpDown();
            this.numStrom = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblDiesel = new System.Windows.Forms.Label();
            this.lblGas = new System.Windows.Forms.Label();
            this.lblStrom = new System.Windows.Forms.Label();
            this.tabPageInvoice = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvCostTypes = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolStrip1 = new IxleRia.SolreLin.RwToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.tabPageAuto = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvAutoCostTypes = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolStrip2 = new IxleRia.SolreLin.RwToolStrip();
            this.btnAutoAdd = new System.Windows.Forms.ToolStripButton();
            this.btnAutoEdit = new System.Windows.Forms.ToolStripButton();
            this.btnAutoDelete = new System.Windows.Forms.ToolStripButton();
            this.tabPageImportFilters = new System.Windows.Forms.TabPage();
            this.FinanceImportFilters = new MEKM3.ctrlDbConfigFinanceImportFilters();
            this.tmrEnsureVisible = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.group.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBoxCalc.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCalcDelay)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBoxSettings.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupSupply.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDiesel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStrom)).BeginInit();
            this.tabPageInvoice.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCostTypes)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabPageAuto.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoCostTypes)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.tabPageImportFilters.SuspendLayout();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(614, 481);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // group
            // 
            this.group.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.group.Controls.Add(this.tabControl1);
            this.group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group.Location = new System.Drawing.Point(3, 3);
            this.group.Name = "group";
            this.group.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.group.Size = new System.Drawing.Size(608, 475);
            this.group.TabIndex = 1;
            this.group.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageSettings);
            this.tabControl1.Controls.Add(this.tabPageInvoice);
            this.tabControl1.Controls.Add(this.tabPageAuto);
            this.tabControl1.Controls.Add(this.tabPageImportFilters);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(6, 13);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(596, 456);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.panel2);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(588, 430);
            this.tabPageSettings.TabIndex = 2;
            this.tabPageSettings.Text = "Einstellungen";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tableLayoutPanel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(582, 424);
            this.panel2.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.groupBoxCalc, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.groupBoxSettings, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.groupSupply, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(580, 346);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // groupBoxCalc
            // 
            this.groupBoxCalc.AutoSize = true;
            this.groupBoxCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxCalc.Controls.Add(this.tableLayoutPanel3);
            this.groupBoxCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCalc.Location = new System.Drawing.Point(3, 104);
            this.groupBoxCalc.Name = "groupBoxCalc";
            this.groupBoxCalc.Padding = new System.Windows.Forms.Padding(12, 9, 12, 12);
            this.groupBoxCalc.Size = new System.Drawing.Size(574, 96);
            this.groupBoxCalc.TabIndex = 2;
            this.groupBoxCalc.TabStop = false;
            this.groupBoxCalc.Text = "Berechnung";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lblRecalcDelay, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblCalcTime, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnCalcDelayHint, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnCalcTimeHint, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel2, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 22);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(550, 62);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblRecalcDelay
            // 
            this.lblRecalcDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecalcDelay.AutoSize = true;
            this.lblRecalcDelay.Location = new System.Drawing.Point(3, 40);
            this.lblRecalcDelay.Name = "lblRecalcDelay";
            this.lblRecalcDelay.Size = new System.Drawing.Size(70, 13);
            this.lblRecalcDelay.TabIndex = 6;
            this.lblRecalcDelay.Text = "Verzögerung:";
            // 
            // lblCalcTime
            // 
            this.lblCalcTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCalcTime.AutoSize = true;
            this.lblCalcTime.Location = new System.Drawing.Point(3, 9);
            this.lblCalcTime.Name = "lblCalcTime";
            this.lblCalcTime.Size = new System.Drawing.Size(55, 13);
            this.lblCalcTime.TabIndex = 5;
            this.lblCalcTime.Text = "Zeitpunkt:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.numCalcDelay);
            this.flowLayoutPanel1.Controls.Add(this.lblSeconds);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(76, 33);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(116, 26);
            this.flowLayoutPanel1.TabIndex = 11;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // numCalcDelay
            // 
            this.numCalcDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numCalcDelay.AutoSize = true;
            this.numCalcDelay.BackColor = System.Drawing.SystemColors.Window;
            this.numCalcDelay.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numCalcDelay.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numCalcDelay.IsEdit = false;
            this.numCalcDelay.Location = new System.Drawing.Point(3, 3);
            this.numCalcDelay.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numCalcDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCalcDelay.Name = "numCalcDelay";
            this.numCalcDelay.Size = new System.Drawing.Size(41, 20);
            this.numCalcDelay.SpinRound = false;
            this.numCalcDelay.TabIndex = 10;
            this.numCalcDelay.Unit = "";
            this.numCalcDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCalcDelay.EditEnd += new System.ComponentModel.CancelEventHandler(this.numCalcDelay_EditEnd);
            // 
            // lblSeconds
            // 
            this.lblSeconds.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(50, 6);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(63, 13);
            this.lblSeconds.TabIndex = 11;
            this.lblSeconds.Text = "~Sekunden";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.cmbCalcDay);
            this.flowLayoutPanel2.Controls.Add(this.dtpCalcTime);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(76, 2);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(106, 27);
            this.flowLayoutPanel2.TabIndex = 12;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // cmbCalcDay
            // 
            this.cmbCalcDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbCalcDay.AutoSizeing = true;
            this.cmbCalcDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalcDay.FormattingEnabled = true;
            this.cmbCalcDay.Location = new System.Drawing.Point(3, 3);
            this.cmbCalcDay.Name = "cmbCalcDay";
            this.cmbCalcDay.Size = new System.Drawing.Size(22, 21);
            this.cmbCalcDay.TabIndex = 8;
            this.cmbCalcDay.SelectedIndexChanged += new System.EventHandler(this.CalcTimeChanged);
            // 
            // dtpCalcTime
            // 
            this.dtpCalcTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpCalcTime.AutoSize = true;
            this.dtpCalcTime.CustomFormat = "HH:mm";
            this.dtpCalcTime.DefaultDate = new System.DateTime(2017, 3, 3, 0, 0, 0, 0);
            this.dtpCalcTime.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpCalcTime.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpCalcTime.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpCalcTime.DifferentText = "??.??";
            this.dtpCalcTime.DifferentTextAutoShrink = true;
            this.dtpCalcTime.DifferentTextCenter = false;
            this.dtpCalcTime.FixedAutosizeString = "00:00";
            this.dtpCalcTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCalcTime.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpCalcTime.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpCalcTime.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpCalcTime.InactiveText = "----";
            this.dtpCalcTime.InactiveTextAutoShrink = true;
            this.dtpCalcTime.InactiveTextCenter = true;
            this.dtpCalcTime.Location = new System.Drawing.Point(31, 3);
            this.dtpCalcTime.Name = "dtpCalcTime";
            this.dtpCalcTime.RealValue = new System.DateTime(2017, 3, 3, 16, 51, 0, 547);
            this.dtpCalcTime.ShowUpDown = true;
            this.dtpCalcTime.Size = new System.Drawing.Size(72, 20);
            this.dtpCalcTime.TabIndex = 9;
            this.dtpCalcTime.Value = new System.DateTime(2017, 3, 3, 16, 51, 0, 547);
            this.dtpCalcTime.ValueChanged += new System.EventHandler(this.CalcTimeChanged);
            // 
            // btnCalcDelayHint
            // 
            this.btnCalcDelayHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCalcDelayHint.AutoSize = true;
            this.btnCalcDelayHint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCalcDelayHint.Image = global::MEKM3.Properties.Resources.Help16;
            this.btnCalcDelayHint.Location = new System.Drawing.Point(204, 34);
            this.btnCalcDelayHint.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.btnCalcDelayHint.Name = "btnCalcDelayHint";
            this.btnCalcDelayHint.Padding = new System.Windows.Forms.Padding(1);
            this.btnCalcDelayHint.Size = new System.Drawing.Size(63, 25);
            this.btnCalcDelayHint.TabIndex = 13;
            this.btnCalcDelayHint.Text = "~Hilfe";
            this.btnCalcDelayHint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCalcDelayHint.UseVisualStyleBackColor = true;
            this.btnCalcDelayHint.Click += new System.EventHandler(this.picCalcDelayHint_Click);
            // 
            // btnCalcTimeHint
            // 
            this.btnCalcTimeHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCalcTimeHint.AutoSize = true;
            this.btnCalcTimeHint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCalcTimeHint.Image = global::MEKM3.Properties.Resources.Help16;
            this.btnCalcTimeHint.Location = new System.Drawing.Point(204, 3);
            this.btnCalcTimeHint.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.btnCalcTimeHint.Name = "btnCalcTimeHint";
            this.btnCalcTimeHint.Padding = new System.Windows.Forms.Padding(1);
            this.btnCalcTimeHint.Size = new System.Drawing.Size(63, 25);
            this.btnCalcTimeHint.TabIndex = 11;
            this.btnCalcTimeHint.Text = "~Hilfe";
            this.btnCalcTimeHint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCalcTimeHint.UseVisualStyleBackColor = true;
            this.btnCalcTimeHint.Click += new System.EventHandler(this.picCalcTimeHint_Click);
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.AutoSize = true;
            this.groupBoxSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxSettings.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxSettings.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Padding = new System.Windows.Forms.Padding(12, 9, 12, 12);
            this.groupBoxSettings.Size = new System.Drawing.Size(336, 95);
            this.groupBoxSettings.TabIndex = 3;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Einstellungen";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.txtSubCurrencySign, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCurrencySign, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtCurrencySign, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblUseInvoiceDocuments, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkUseInvoiceDocuments, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(312, 61);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // txtSubCurrencySign
            // 
            this.txtSubCurrencySign.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSubCurrencySign.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubCurrencySign.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtSubCurrencySign.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtSubCurrencySign.Location = new System.Drawing.Point(173, 6);
            this.txtSubCurrencySign.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.txtSubCurrencySign.Name = "txtSubCurrencySign";
            this.txtSubCurrencySign.Size = new System.Drawing.Size(70, 20);
            this.txtSubCurrencySign.TabIndex = 5;
            this.txtSubCurrencySign.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtSubCurrencySign_EditEnd);
            // 
            // lblCurrencySign
            // 
            this.lblCurrencySign.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCurrencySign.AutoSize = true;
            this.lblCurrencySign.Location = new System.Drawing.Point(6, 9);
            this.lblCurrencySign.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblCurrencySign.Name = "lblCurrencySign";
            this.lblCurrencySign.Size = new System.Drawing.Size(91, 13);
            this.lblCurrencySign.TabIndex = 0;
            this.lblCurrencySign.Text = "Währungssymbol:";
            // 
            // txtCurrencySign
            // 
            this.txtCurrencySign.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCurrencySign.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurrencySign.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtCurrencySign.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCurrencySign.Location = new System.Drawing.Point(97, 6);
            this.txtCurrencySign.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.txtCurrencySign.Name = "txtCurrencySign";
            this.txtCurrencySign.Size = new System.Drawing.Size(70, 20);
            this.txtCurrencySign.TabIndex = 2;
            this.txtCurrencySign.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtCurrencySign_EditEnd);
            // 
            // lblUseInvoiceDocuments
            // 
            this.lblUseInvoiceDocuments.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUseInvoiceDocuments.AutoSize = true;
            this.lblUseInvoiceDocuments.Location = new System.Drawing.Point(6, 40);
            this.lblUseInvoiceDocuments.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblUseInvoiceDocuments.Name = "lblUseInvoiceDocuments";
            this.lblUseInvoiceDocuments.Size = new System.Drawing.Size(65, 13);
            this.lblUseInvoiceDocuments.TabIndex = 3;
            this.lblUseInvoiceDocuments.Text = "Dokumente:";
            // 
            // chkUseInvoiceDocuments
            // 
            this.chkUseInvoiceDocuments.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.chkUseInvoiceDocuments, 2);
            this.chkUseInvoiceDocuments.Location = new System.Drawing.Point(97, 38);
            this.chkUseInvoiceDocuments.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.chkUseInvoiceDocuments.Name = "chkUseInvoiceDocuments";
            this.chkUseInvoiceDocuments.Size = new System.Drawing.Size(209, 17);
            this.chkUseInvoiceDocuments.TabIndex = 4;
            this.chkUseInvoiceDocuments.Text = "Dokumente zu Rechnungen verwalten";
            this.chkUseInvoiceDocuments.UseVisualStyleBackColor = true;
            this.chkUseInvoiceDocuments.CheckedChanged += new System.EventHandler(this.chkUseInvoiceDocuments_CheckedChanged);
            // 
            // groupSupply
            // 
            this.groupSupply.AutoSize = true;
            this.groupSupply.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupSupply.Controls.Add(this.tableLayoutPanel5);
            this.groupSupply.Location = new System.Drawing.Point(3, 206);
            this.groupSupply.Name = "groupSupply";
            this.groupSupply.Padding = new System.Windows.Forms.Padding(12, 9, 12, 12);
            this.groupSupply.Size = new System.Drawing.Size(205, 137);
            this.groupSupply.TabIndex = 4;
            this.groupSupply.TabStop = false;
            this.groupSupply.Text = "Betriebsstoffe";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.lblPrice, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkDiesel, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.chkGas, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.chkStrom, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.numDiesel, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.numGas, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.numStrom, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.lblDiesel, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblGas, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblStrom, 2, 3);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(12, 22);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(181, 103);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(96, 0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(30, 13);
            this.lblPrice.TabIndex = 0;
            this.lblPrice.Text = "Preis";
            // 
            // chkDiesel
            // 
            this.chkDiesel.AutoSize = true;
            this.chkDiesel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkDiesel.Checked = false;
            this.chkDiesel.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDiesel.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkDiesel.Image = global::MEKM3.Properties.Resources.Diesel24;
            this.chkDiesel.Location = new System.Drawing.Point(3, 16);
            this.chkDiesel.Name = "chkDiesel";
            this.chkDiesel.Size = new System.Drawing.Size(87, 24);
            this.chkDiesel.TabIndex = 1;
            this.chkDiesel.Text = "Diesel";
            this.chkDiesel.ToolTipText = "";
            this.chkDiesel.CheckedChanged += new System.EventHandler(this.chkDiesel_CheckedChanged);
            // 
            // chkGas
            // 
            this.chkGas.AutoSize = true;
            this.chkGas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkGas.Checked = false;
            this.chkGas.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkGas.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkGas.Image = global::MEKM3.Properties.Resources.Gas24;
            this.chkGas.Location = new System.Drawing.Point(3, 46);
            this.chkGas.Name = "chkGas";
            this.chkGas.Size = new System.Drawing.Size(77, 24);
            this.chkGas.TabIndex = 2;
            this.chkGas.Text = "Gas";
            this.chkGas.ToolTipText = "";
            this.chkGas.CheckedChanged += new System.EventHandler(this.chkGas_CheckedChanged);
            // 
            // chkStrom
            // 
            this.chkStrom.AutoSize = true;
            this.chkStrom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkStrom.Checked = false;
            this.chkStrom.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkStrom.EnabledState = MEKM3.ctrlPictureCheckBox.EnabledStates.Enabled;
            this.chkStrom.Image = global::MEKM3.Properties.Resources.Elektro24;
            this.chkStrom.Location = new System.Drawing.Point(3, 76);
            this.chkStrom.Name = "chkStrom";
            this.chkStrom.Size = new System.Drawing.Size(85, 24);
            this.chkStrom.TabIndex = 3;
            this.chkStrom.Text = "Strom";
            this.chkStrom.ToolTipText = "";
            this.chkStrom.CheckedChanged += new System.EventHandler(this.chkStrom_CheckedChanged);
            // 
            // numDiesel
            // 
            this.numDiesel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numDiesel.AutoSize = true;
            this.numDiesel.BackColor = System.Drawing.SystemColors.Window;
            this.numDiesel.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numDiesel.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numDiesel.DecimalPlaces = 1;
            this.numDiesel.Enabled = false;
            this.numDiesel.IsEdit = false;
            this.numDiesel.Location = new System.Drawing.Point(96, 18);
            this.numDiesel.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.numDiesel.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.numDiesel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numDiesel.Name = "numDiesel";
            this.numDiesel.Size = new System.Drawing.Size(50, 20);
            this.numDiesel.SpinRound = false;
            this.numDiesel.TabIndex = 4;
            this.numDiesel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDiesel.Unit = "";
            this.numDiesel.Value = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.numDiesel.EditEnd += new System.ComponentModel.CancelEventHandler(this.numDiesel_EditEnd);
            // 
            // numGas
            // 
            this.numGas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numGas.AutoSize = true;
            this.numGas.BackColor = System.Drawing.SystemColors.Window;
            this.numGas.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numGas.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numGas.DecimalPlaces = 1;
            this.numGas.Enabled = false;
            this.numGas.IsEdit = false;
            this.numGas.Location = new System.Drawing.Point(96, 48);
            this.numGas.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.numGas.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.numGas.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numGas.Name = "numGas";
            this.numGas.Size = new System.Drawing.Size(50, 20);
            this.numGas.SpinRound = false;
            this.numGas.TabIndex = 5;
            this.numGas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGas.Unit = "";
            this.numGas.Value = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.numGas.EditEnd += new System.ComponentModel.CancelEventHandler(this.numGas_EditEnd);
            // 
            // numStrom
            // 
            this.numStrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numStrom.AutoSize = true;
            this.numStrom.BackColor = System.Drawing.SystemColors.Window;
            this.numStrom.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numStrom.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numStrom.DecimalPlaces = 1;
            this.numStrom.Enabled = false;
            this.numStrom.IsEdit = false;
            this.numStrom.Location = new System.Drawing.Point(96, 78);
            this.numStrom.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.numStrom.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.numStrom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numStrom.Name = "numStrom";
            this.numStrom.Size = new System.Drawing.Size(50, 20);
            this.numStrom.SpinRound = false;
            this.numStrom.TabIndex = 6;
            this.numStrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStrom.Unit = "";
            this.numStrom.Value = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.numStrom.EditEnd += new System.ComponentModel.CancelEventHandler(this.numStrom_EditEnd);
            // 
            // lblDiesel
            // 
            this.lblDiesel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDiesel.AutoSize = true;
            this.lblDiesel.Enabled = false;
            this.lblDiesel.Location = new System.Drawing.Point(148, 21);
            this.lblDiesel.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblDiesel.Name = "lblDiesel";
            this.lblDiesel.Size = new System.Drawing.Size(27, 13);
            this.lblDiesel.TabIndex = 7;
            this.lblDiesel.Text = "Liter";
            // 
            // lblGas
            // 
            this.lblGas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGas.AutoSize = true;
            this.lblGas.Enabled = false;
            this.lblGas.Location = new System.Drawing.Point(148, 51);
            this.lblGas.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblGas.Name = "lblGas";
            this.lblGas.Size = new System.Drawing.Size(19, 13);
            this.lblGas.TabIndex = 8;
            this.lblGas.Text = "kg";
            // 
            // lblStrom
            // 
            this.lblStrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStrom.AutoSize = true;
            this.lblStrom.Enabled = false;
            this.lblStrom.Location = new System.Drawing.Point(148, 81);
            this.lblStrom.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblStrom.Name = "lblStrom";
            this.lblStrom.Size = new System.Drawing.Size(30, 13);
            this.lblStrom.TabIndex = 9;
            this.lblStrom.Text = "kWh";
            // 
            // tabPageInvoice
            // 
            this.tabPageInvoice.Controls.Add(this.panel1);
            this.tabPageInvoice.Location = new System.Drawing.Point(4, 22);
            this.tabPageInvoice.Name = "tabPageInvoice";
            this.tabPageInvoice.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInvoice.Size = new System.Drawing.Size(588, 430);
            this.tabPageInvoice.TabIndex = 1;
            this.tabPageInvoice.Text = "Rechnungs-Kostenarten";
            this.tabPageInvoice.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(582, 424);
            this.panel1.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvCostTypes);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 25);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(6);
            this.panel5.Size = new System.Drawing.Size(580, 397);
            this.panel5.TabIndex = 2;
            // 
            // dgvCostTypes
            // 
            this.dgvCostTypes.AllowUserToAddRows = false;
            this.dgvCostTypes.AllowUserToDeleteRows = false;
            this.dgvCostTypes.AllowUserToResizeRows = false;
            this.dgvCostTypes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvCostTypes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCostTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCostTypes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvCostTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCostTypes.ColumnHeadersVisible = false;
            this.dgvCostTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCostTypes.Location = new System.Drawing.Point(6, 6);
            this.dgvCostTypes.MultiSelect = false;
            this.dgvCostTypes.Name = "dgvCostTypes";
            this.dgvCostTypes.NoDataText = "keine Daten verfügbar";
            this.dgvCostTypes.NoDataVisible = false;
            this.dgvCostTypes.RowHeadersVisible = false;
            this.dgvCostTypes.RwDisableDoubleBuffered = false;
            this.dgvCostTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCostTypes.Size = new System.Drawing.Size(568, 385);
            this.dgvCostTypes.TabIndex = 1;
            this.dgvCostTypes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCostTypes_CellFormatting);
            this.dgvCostTypes.SelectionChanged += new System.EventHandler(this.dgvCostTypes_SelectionChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(580, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "rwToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Kostenart hinzufügen";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Kostenart Text ändern";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Ausgewählte Kostenart löschen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tabPageAuto
            // 
            this.tabPageAuto.Controls.Add(this.panel3);
            this.tabPageAuto.Location = new System.Drawing.Point(4, 22);
            this.tabPageAuto.Name = "tabPageAuto";
            this.tabPageAuto.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAuto.Size = new System.Drawing.Size(588, 430);
            this.tabPageAuto.TabIndex = 0;
            this.tabPageAuto.Text = "Automatische Kostenarten";
            this.tabPageAuto.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.toolStrip2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(582, 424);
            this.panel3.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Window;
            this.panel4.Controls.Add(this.dgvAutoCostTypes);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 25);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(6);
            this.panel4.Size = new System.Drawing.Size(580, 397);
            this.panel4.TabIndex = 2;
            // 
            // dgvAutoCostTypes
            // 
            this.dgvAutoCostTypes.AllowUserToAddRows = false;
            this.dgvAutoCostTypes.AllowUserToDeleteRows = false;
            this.dgvAutoCostTypes.AllowUserToResizeRows = false;
            this.dgvAutoCostTypes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAutoCostTypes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAutoCostTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAutoCostTypes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvAutoCostTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAutoCostTypes.ColumnHeadersVisible = false;
            this.dgvAutoCostTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAutoCostTypes.Location = new System.Drawing.Point(6, 6);
            this.dgvAutoCostTypes.MultiSelect = false;
            this.dgvAutoCostTypes.Name = "dgvAutoCostTypes";
            this.dgvAutoCostTypes.NoDataText = "keine Daten verfügbar";
            this.dgvAutoCostTypes.NoDataVisible = false;
            this.dgvAutoCostTypes.RowHeadersVisible = false;
            this.dgvAutoCostTypes.RwDisableDoubleBuffered = false;
            this.dgvAutoCostTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAutoCostTypes.Size = new System.Drawing.Size(568, 385);
            this.dgvAutoCostTypes.TabIndex = 1;
            this.dgvAutoCostTypes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCostTypes_CellFormatting);
            this.dgvAutoCostTypes.SelectionChanged += new System.EventHandler(this.dgvAutoCostTypes_SelectionChanged);
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAutoAdd,
            this.btnAutoEdit,
            this.btnAutoDelete});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(580, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "rwToolStrip1";
            // 
            // btnAutoAdd
            // 
            this.btnAutoAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAutoAdd.Image")));
            this.btnAutoAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoAdd.Name = "btnAutoAdd";
            this.btnAutoAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAutoAdd.Text = "Kostenart hinzufügen";
            this.btnAutoAdd.Click += new System.EventHandler(this.btnAutoAdd_Click);
            // 
            // btnAutoEdit
            // 
            this.btnAutoEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnAutoEdit.Image")));
            this.btnAutoEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoEdit.Name = "btnAutoEdit";
            this.btnAutoEdit.Size = new System.Drawing.Size(23, 22);
            this.btnAutoEdit.Text = "Kostenart Text ändern";
            this.btnAutoEdit.Click += new System.EventHandler(this.btnAutoEdit_Click);
            // 
            // btnAutoDelete
            // 
            this.btnAutoDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnAutoDelete.Image")));
            this.btnAutoDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoDelete.Name = "btnAutoDelete";
            this.btnAutoDelete.Size = new System.Drawing.Size(23, 22);
            this.btnAutoDelete.Text = "Ausgewählte Kostenart löschen";
            this.btnAutoDelete.Click += new System.EventHandler(this.btnAutoDelete_Click);
            // 
            // tabPageImportFilters
            // 
            this.tabPageImportFilters.Controls.Add(this.FinanceImportFilters);
            this.tabPageImportFilters.Location = new System.Drawing.Point(4, 22);
            this.tabPageImportFilters.Name = "tabPageImportFilters";
            this.tabPageImportFilters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImportFilters.Size = new System.Drawing.Size(588, 430);
            this.tabPageImportFilters.TabIndex = 3;
            this.tabPageImportFilters.Text = "Import-Filter";
            this.tabPageImportFilters.UseVisualStyleBackColor = true;
            // 
            // FinanceImportFilters
            // 
            this.FinanceImportFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FinanceImportFilters.Location = new System.Drawing.Point(3, 3);
            this.FinanceImportFilters.Name = "FinanceImportFilters";
            this.FinanceImportFilters.Size = new System.Drawing.Size(582, 424);
            this.FinanceImportFilters.TabIndex = 0;
            // 
            // tmrEnsureVisible
            // 
            this.tmrEnsureVisible.Interval = 10;
            this.tmrEnsureVisible.Tick += new System.EventHandler(this.tmrEnsureVisible_Tick);
            // 
            // ctrlDbConfigFinance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlDbConfigFinance";
            this.Size = new System.Drawing.Size(614, 481);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.group.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBoxCalc.ResumeLayout(false);
            this.groupBoxCalc.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCalcDelay)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupSupply.ResumeLayout(false);
            this.groupSupply.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDiesel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStrom)).EndInit();
            this.tabPageInvoice.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCostTypes)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPageAuto.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoCostTypes)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPageImportFilters.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox group;
        private IxleRia.SolreLin.RwToolStrip toolStrip1;
        private IxleRia.RwDataGridView.RwDataGridView dgvCostTypes;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer tmrEnsureVisible;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblCurrencySign;
        private IxleRia.SolreLin.RwTextBox txtCurrencySign;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageInvoice;
        private System.Windows.Forms.TabPage tabPageAuto;
        private System.Windows.Forms.Panel panel3;
        private IxleRia.RwDataGridView.RwDataGridView dgvAutoCostTypes;
        private IxleRia.SolreLin.RwToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnAutoAdd;
        private System.Windows.Forms.ToolStripButton btnAutoDelete;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblUseInvoiceDocuments;
        private System.Windows.Forms.CheckBox chkUseInvoiceDocuments;
        private System.Windows.Forms.Label lblCalcTime;
        private System.Windows.Forms.Label lblRecalcDelay;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private IxleRia.SolreLin.RwNumericUpDown numCalcDelay;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private IxleRia.SolreLin.ctrlDropDownAutoSize cmbCalcDay;
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSize dtpCalcTime;
        private System.Windows.Forms.Button btnCalcDelayHint;
        private System.Windows.Forms.Button btnCalcTimeHint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBoxCalc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.ToolStripButton btnAutoEdit;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.GroupBox groupSupply;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lblPrice;
        private ctrlPictureCheckBox chkDiesel;
        private ctrlPictureCheckBox chkGas;
        private ctrlPictureCheckBox chkStrom;
        private IxleRia.SolreLin.RwNumericUpDown numDiesel;
        private IxleRia.SolreLin.RwNumericUpDown numGas;
        private IxleRia.SolreLin.RwNumericUpDown numStrom;
        private System.Windows.Forms.Label lblDiesel;
        private System.Windows.Forms.Label lblGas;
        private System.Windows.Forms.Label lblStrom;
        private IxleRia.SolreLin.RwTextBox txtSubCurrencySign;
        private System.Windows.Forms.TabPage tabPageImportFilters;
        private ctrlDbConfigFinanceImportFilters FinanceImportFilters;
    }
}
