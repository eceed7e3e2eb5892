namespace MEKM3
{
    partial class frmModulFinance
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelHeadline = new System.Windows.Forms.Panel();
            this.lblHeadline = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvInvoices = new IxleRia.RwDataGridView.RwDataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAltAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDummy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbSplit = new IxleRia.SolreLin.FenneLia();
            this.picSplitLocked = new System.Windows.Forms.PictureBox();
            this.btnCredit = new System.Windows.Forms.Button();
            this.picCreditLocked = new System.Windows.Forms.PictureBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.picDeleteLocked = new System.Windows.Forms.PictureBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblInvoiceName = new System.Windows.Forms.Label();
            this.txtInvoiceName = new IxleRia.SolreLin.RwTextBox();
            this.lblModul = new System.Windows.Forms.Label();
            this.tvcmbModules = new ctrlTreeLinkCombo();
            this.lblModulOrScope = new System.Windows.Forms.Label();
            this.tvcmbModulesOrScope = new ctrlTreeLinkCombo();
            this.lblUnassignedModulID = new System.Windows.Forms.Label();
            this.txtUnassignedModulID = new System.Windows.Forms.TextBox();
            this.lblUnassignedScopeID = new System.Windows.Forms.Label();
            this.txtUnassignedScopeID = new System.Windows.Forms.TextBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.icmbCompany = new ctrlDatabaseComboText();
            this.lblPersonName = new System.Windows.Forms.Label();
            this.txtPersonName = new IxleRia.SolreLin.RwTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new IxleRia.SolreLin.RwTextBox();
            this.lblInvoiceNr = new System.Windows.Forms.Label();
            this.txtInvoiceNr = new IxleRia.SolreLin.RwTextBox();
            this.lblInvoiceDate = new System.Windows.Forms.Label();
            this.dtpInvoiceDate = new IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit();
            this.lblAmount = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.numAmount = new IxleRia.SolreLin.RwNumericUpDown();
            this.cmbAltAmountUnit = new ctrlModulFinanceAltUnitDropDown();
            this.numAmountPercent = new IxleRia.SolreLin.RwNumericUpDown();
            this.btnSetRest = new System.Windows.Forms.Button();
            this.lblOriginalAmount = new System.Windows.Forms.Label();
            this.lblCostType = new System.Windows.Forms.Label();
            this.cmbCostType = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.flowLayoutPanelPeriod = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbPeriod = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.numPeriod = new IxleRia.SolreLin.RwNumericUpDown();
            this.cmbPeriodUnit = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.lblMonthlyRate = new System.Windows.Forms.Label();
            this.txtMonthlyRate = new System.Windows.Forms.TextBox();
            this.lblDeactivatedFrom = new System.Windows.Forms.Label();
            this.flowLayoutPanelDeaktivated = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeactivatedFrom = new System.Windows.Forms.TextBox();
            this.btnDeactivateNow = new System.Windows.Forms.Button();
            this.picDeactivateNowLocked = new System.Windows.Forms.PictureBox();
            this.lblDoNotInvoice = new System.Windows.Forms.Label();
            this.chkDoNotInvoice = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelError = new System.Windows.Forms.TableLayoutPanel();
            this.lblError = new System.Windows.Forms.Label();
            this.groupBoxDocuments = new System.Windows.Forms.GroupBox();
            this.DocumentsList = new ctrlInvoiceDocuments();
            this.panelHeadline.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoices)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSplitLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCreditLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeleteLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmountPercent)).BeginInit();
            this.flowLayoutPanelPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriod)).BeginInit();
            this.flowLayoutPanelDeaktivated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDeactivateNowLocked)).BeginInit();
            this.tableLayoutPanelError.SuspendLayout();
            this.groupBoxDocuments.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeadline
            // 
            this.panelHeadline.BackColor = System.Drawing.SystemColors.Window;
            this.panelHeadline.Controls.Add(this.lblHeadline);
            this.panelHeadline.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeadline.Name = "panelHeadline";
            this.panelHeadline.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.panelHeadline.Size = new System.Drawing.Size(784, 34);
            this.panelHeadline.TabIndex = 0;
            // 
            // lblHeadline
            // 
            this.lblHeadline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Text = "~Rechnung";
            this.lblHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "~OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "~Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel3);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(784, 560);
            this.splitContainer1.SplitterDistance = 230;
            this.splitContainer1.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dgvInvoices);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.TabIndex = 0;
            // 
            // dgvInvoices
            // 
            this.dgvInvoices.AllowUserToAddRows = false;
            this.dgvInvoices.AllowUserToDeleteRows = false;
            this.dgvInvoices.AllowUserToResizeRows = false;
            this.dgvInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colAltAmount,
            this.colNr,
            this.colID,
            this.colDummy});
            this.dgvInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInvoices.MultiSelect = false;
            this.dgvInvoices.Name = "dgvInvoices";
            this.dgvInvoices.ReadOnly = true;
            this.dgvInvoices.RowHeadersVisible = false;
            this.dgvInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInvoices.TabIndex = 0;
            this.dgvInvoices.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvInvoices_CellFormatting);
            this.dgvInvoices.SelectionChanged += new System.EventHandler(this.dgvInvoices_SelectionChanged);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colName.HeaderText = "~Rechnung";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAltAmount
            // 
            this.colAltAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colAltAmount.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.colAltAmount.HeaderText = "~Betrag";
            this.colAltAmount.Name = "colAltAmount";
            this.colAltAmount.ReadOnly = true;
            this.colAltAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNr
            // 
            this.colNr.HeaderText = "Nr";
            this.colNr.Name = "colNr";
            this.colNr.ReadOnly = true;
            this.colNr.Visible = false;
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colDummy
            // 
            this.colDummy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDummy.HeaderText = "";
            this.colDummy.Name = "colDummy";
            this.colDummy.ReadOnly = true;
            this.colDummy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.cmbSplit);
            this.flowLayoutPanel1.Controls.Add(this.picSplitLocked);
            this.flowLayoutPanel1.Controls.Add(this.btnCredit);
            this.flowLayoutPanel1.Controls.Add(this.picCreditLocked);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.picDeleteLocked);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // cmbSplit
            // 
            this.cmbSplit.Name = "cmbSplit";
            this.cmbSplit.Size = new System.Drawing.Size(120, 23);
            this.cmbSplit.TabIndex = 0;
            this.cmbSplit.BeforeDropDown += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.cmbSplit_BeforeDropDown);
            this.cmbSplit.SelectedIndexChanged += new System.EventHandler(this.cmbSplit_SelectedIndexChanged);
            // 
            // picSplitLocked
            // 
            this.picSplitLocked.Name = "picSplitLocked";
            this.picSplitLocked.Size = new System.Drawing.Size(16, 16);
            this.picSplitLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSplitLocked.Visible = false;
            // 
            // btnCredit
            // 
            this.btnCredit.AutoSize = true;
            this.btnCredit.Name = "btnCredit";
            this.btnCredit.TabIndex = 1;
            this.btnCredit.Text = "~Gutschrift";
            this.btnCredit.UseVisualStyleBackColor = true;
            this.btnCredit.Click += new System.EventHandler(this.btnCredit_Click);
            // 
            // picCreditLocked
            // 
            this.picCreditLocked.Name = "picCreditLocked";
            this.picCreditLocked.Size = new System.Drawing.Size(16, 16);
            this.picCreditLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCreditLocked.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "~Löschen";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // picDeleteLocked
            // 
            this.picDeleteLocked.Name = "picDeleteLocked";
            this.picDeleteLocked.Size = new System.Drawing.Size(16, 16);
            this.picDeleteLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDeleteLocked.Visible = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.panel1);
            this.splitContainer2.Panel2.Controls.Add(this.groupBoxDocuments);
            this.splitContainer2.Panel2MinSize = 80;
            this.splitContainer2.Size = new System.Drawing.Size(550, 560);
            this.splitContainer2.SplitterDistance = 440;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.Layout += new System.Windows.Forms.LayoutEventHandler(this.splitContainer2_Layout);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.tableLayoutPanelError);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblInvoiceName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtInvoiceName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblModul, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tvcmbModules, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblModulOrScope, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tvcmbModulesOrScope, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblUnassignedModulID, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtUnassignedModulID, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblUnassignedScopeID, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtUnassignedScopeID, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblCompany, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.icmbCompany, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblPersonName, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.txtPersonName, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblDescription, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.txtDescription, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblInvoiceNr, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.txtInvoiceNr, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblInvoiceDate, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.dtpInvoiceDate, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.lblAmount, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblCostType, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.cmbCostType, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.lblPeriod, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanelPeriod, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.lblMonthlyRate, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.txtMonthlyRate, 1, 13);
            this.tableLayoutPanel2.Controls.Add(this.lblDeactivatedFrom, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanelDeaktivated, 1, 14);
            this.tableLayoutPanel2.Controls.Add(this.lblDoNotInvoice, 0, 15);
            this.tableLayoutPanel2.Controls.Add(this.chkDoNotInvoice, 1, 15);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 16;
            for (int i = 0; i < 16; i++) this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labels of tableLayoutPanel2
            // 
            this.lblInvoiceName.Name = "lblInvoiceName";
            this.lblInvoiceName.Text = "~Rechnungsname";
            this.lblModul.Name = "lblModul";
            this.lblModul.Text = "~Modul";
            this.lblModulOrScope.Name = "lblModulOrScope";
            this.lblModulOrScope.Text = "~Modul";
            this.lblUnassignedModulID.Name = "lblUnassignedModulID";
            this.lblUnassignedModulID.Text = "~Nicht zugeordnete Modul-ID";
            this.lblUnassignedModulID.Visible = false;
            this.lblUnassignedScopeID.Name = "lblUnassignedScopeID";
            this.lblUnassignedScopeID.Text = "~Nicht zugeordnete Bereichs-ID";
            this.lblUnassignedScopeID.Visible = false;
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Text = "~Firma";
            this.lblPersonName.Name = "lblPersonName";
            this.lblPersonName.Text = "~Person";
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "~Beschreibung";
            this.lblInvoiceNr.Name = "lblInvoiceNr";
            this.lblInvoiceNr.Text = "~Rechnungsnummer";
            this.lblInvoiceDate.Name = "lblInvoiceDate";
            this.lblInvoiceDate.Text = "~Rechnungsdatum";
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "~Betrag";
            this.lblCostType.Name = "lblCostType";
            this.lblCostType.Text = "~Kostentyp";
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = "~Zeitraum";
            this.lblMonthlyRate.Name = "lblMonthlyRate";
            this.lblMonthlyRate.Text = "~Monatliche Rate";
            this.lblDeactivatedFrom.Name = "lblDeactivatedFrom";
            this.lblDeactivatedFrom.Text = "~Deaktiviert ab";
            this.lblDoNotInvoice.Name = "lblDoNotInvoice";
            this.lblDoNotInvoice.Text = "~Nicht verrechnen";
            foreach (System.Windows.Forms.Label lbl in new System.Windows.Forms.Label[] { this.lblInvoiceName, this.lblModul, this.lblModulOrScope, this.lblUnassignedModulID,
                this.lblUnassignedScopeID, this.lblCompany, this.lblPersonName, this.lblDescription, this.lblInvoiceNr, this.lblInvoiceDate, this.lblAmount, this.lblCostType,
                this.lblPeriod, this.lblMonthlyRate, this.lblDeactivatedFrom, this.lblDoNotInvoice })
            {
                lbl.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                lbl.AutoSize = true;
                lbl.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            }
            // 
            // txtInvoiceName
            // 
            this.txtInvoiceName.Name = "txtInvoiceName";
            this.txtInvoiceName.TabIndex = 1;
            this.txtInvoiceName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtInvoiceName_EditEnd);
            // 
            // tvcmbModules
            // 
            this.tvcmbModules.Name = "tvcmbModules";
            this.tvcmbModules.TabIndex = 2;
            this.tvcmbModules.Visible = false;
            this.tvcmbModules.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvcmbModules_KeyDown);
            this.tvcmbModules.SelectedIDChanged += new System.EventHandler(this.tvcmbModules_SelectedIDChanged);
            // 
            // tvcmbModulesOrScope
            // 
            this.tvcmbModulesOrScope.Name = "tvcmbModulesOrScope";
            this.tvcmbModulesOrScope.TabIndex = 3;
            this.tvcmbModulesOrScope.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvcmbModules_KeyDown);
            this.tvcmbModulesOrScope.SelectedIDChanged += new System.EventHandler(this.tvcmbModules_SelectedIDChanged);
            // 
            // txtUnassignedModulID, txtUnassignedScopeID
            // 
            this.txtUnassignedModulID.Name = "txtUnassignedModulID";
            this.txtUnassignedModulID.ReadOnly = true;
            this.txtUnassignedModulID.Visible = false;
            this.txtUnassignedScopeID.Name = "txtUnassignedScopeID";
            this.txtUnassignedScopeID.ReadOnly = true;
            this.txtUnassignedScopeID.Visible = false;
            // 
            // icmbCompany
            // 
            this.icmbCompany.Name = "icmbCompany";
            this.icmbCompany.TabIndex = 4;
            this.icmbCompany.SelectedIndexChanged += new System.EventHandler(this.icmbCompany_SelectedIndexChanged);
            // 
            // txtPersonName
            // 
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.TabIndex = 5;
            this.txtPersonName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtPersonName_EditEnd);
            // 
            // txtDescription
            // 
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 6;
            this.txtDescription.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtDescription_EditEnd);
            // 
            // txtInvoiceNr
            // 
            this.txtInvoiceNr.Name = "txtInvoiceNr";
            this.txtInvoiceNr.TabIndex = 7;
            this.txtInvoiceNr.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtInvoiceNr_EditEnd);
            // 
            // dtpInvoiceDate
            // 
            this.dtpInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.TabIndex = 8;
            this.dtpInvoiceDate.EditEnd += new System.ComponentModel.CancelEventHandler(this.dtpInvoiceDate_EditEnd);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.numAmount);
            this.flowLayoutPanel2.Controls.Add(this.cmbAltAmountUnit);
            this.flowLayoutPanel2.Controls.Add(this.numAmountPercent);
            this.flowLayoutPanel2.Controls.Add(this.btnSetRest);
            this.flowLayoutPanel2.Controls.Add(this.lblOriginalAmount);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.TabIndex = 9;
            // 
            // numAmount
            // 
            this.numAmount.DecimalPlaces = 2;
            this.numAmount.Maximum = new decimal(new int[] { 21474836, 0, 0, 0 });
            this.numAmount.Minimum = new decimal(new int[] { 21474836, 0, 0, -2147483648 });
            this.numAmount.Name = "numAmount";
            this.numAmount.Size = new System.Drawing.Size(120, 20);
            this.numAmount.TabIndex = 0;
            this.numAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAmount.ThousandsSeparator = true;
            this.numAmount.ValueChanged += new System.EventHandler(this.numAmount_ValueChanged);
            this.numAmount.EditEnd += new System.ComponentModel.CancelEventHandler(this.numAmount_EditEnd);
            // 
            // cmbAltAmountUnit
            // 
            this.cmbAltAmountUnit.Name = "cmbAltAmountUnit";
            this.cmbAltAmountUnit.TabIndex = 1;
            this.cmbAltAmountUnit.SelectedIndexChanged += new System.EventHandler(this.cmbAltAmountUnit_SelectedIndexChanged);
            // 
            // numAmountPercent
            // 
            this.numAmountPercent.DecimalPlaces = 2;
            this.numAmountPercent.Name = "numAmountPercent";
            this.numAmountPercent.Size = new System.Drawing.Size(70, 20);
            this.numAmountPercent.TabIndex = 2;
            this.numAmountPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAmountPercent.Visible = false;
            this.numAmountPercent.EditEnd += new System.ComponentModel.CancelEventHandler(this.numAmountPercent_EditEnd);
            // 
            // btnSetRest
            // 
            this.btnSetRest.AutoSize = true;
            this.btnSetRest.Name = "btnSetRest";
            this.btnSetRest.TabIndex = 3;
            this.btnSetRest.Text = "~Rest";
            this.btnSetRest.UseVisualStyleBackColor = true;
            this.btnSetRest.Visible = false;
            this.btnSetRest.Click += new System.EventHandler(this.btnSetRest_Click);
            // 
            // lblOriginalAmount
            // 
            this.lblOriginalAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOriginalAmount.AutoSize = true;
            this.lblOriginalAmount.Name = "lblOriginalAmount";
            // 
            // cmbCostType
            // 
            this.cmbCostType.Name = "cmbCostType";
            this.cmbCostType.TabIndex = 10;
            this.cmbCostType.SelectedIndexChanged += new System.EventHandler(this.cmbCostType_SelectedIndexChanged);
            // 
            // flowLayoutPanelPeriod
            // 
            this.flowLayoutPanelPeriod.AutoSize = true;
            this.flowLayoutPanelPeriod.Controls.Add(this.cmbPeriod);
            this.flowLayoutPanelPeriod.Controls.Add(this.numPeriod);
            this.flowLayoutPanelPeriod.Controls.Add(this.cmbPeriodUnit);
            this.flowLayoutPanelPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelPeriod.Name = "flowLayoutPanelPeriod";
            this.flowLayoutPanelPeriod.TabIndex = 11;
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.TabIndex = 0;
            this.cmbPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
            // 
            // numPeriod
            // 
            this.numPeriod.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPeriod.Name = "numPeriod";
            this.numPeriod.Size = new System.Drawing.Size(60, 20);
            this.numPeriod.TabIndex = 1;
            this.numPeriod.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPeriod.EditEnd += new System.ComponentModel.CancelEventHandler(this.numPeriod_EditEnd);
            // 
            // cmbPeriodUnit
            // 
            this.cmbPeriodUnit.Name = "cmbPeriodUnit";
            this.cmbPeriodUnit.TabIndex = 2;
            this.cmbPeriodUnit.SelectedIndexChanged += new System.EventHandler(this.cmbPeriodUnit_SelectedIndexChanged);
            // 
            // txtMonthlyRate
            // 
            this.txtMonthlyRate.Name = "txtMonthlyRate";
            this.txtMonthlyRate.ReadOnly = true;
            this.txtMonthlyRate.TabIndex = 12;
            this.txtMonthlyRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // flowLayoutPanelDeaktivated
            // 
            this.flowLayoutPanelDeaktivated.AutoSize = true;
            this.flowLayoutPanelDeaktivated.Controls.Add(this.txtDeactivatedFrom);
            this.flowLayoutPanelDeaktivated.Controls.Add(this.btnDeactivateNow);
            this.flowLayoutPanelDeaktivated.Controls.Add(this.picDeactivateNowLocked);
            this.flowLayoutPanelDeaktivated.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelDeaktivated.Name = "flowLayoutPanelDeaktivated";
            this.flowLayoutPanelDeaktivated.TabIndex = 13;
            // 
            // txtDeactivatedFrom
            // 
            this.txtDeactivatedFrom.Name = "txtDeactivatedFrom";
            this.txtDeactivatedFrom.ReadOnly = true;
            this.txtDeactivatedFrom.Size = new System.Drawing.Size(100, 20);
            this.txtDeactivatedFrom.TabIndex = 0;
            // 
            // btnDeactivateNow
            // 
            this.btnDeactivateNow.AutoSize = true;
            this.btnDeactivateNow.Name = "btnDeactivateNow";
            this.btnDeactivateNow.TabIndex = 1;
            this.btnDeactivateNow.Text = "~Jetzt deaktivieren...";
            this.btnDeactivateNow.UseVisualStyleBackColor = true;
            this.btnDeactivateNow.Click += new System.EventHandler(this.btnDeactivateNow_Click);
            // 
            // picDeactivateNowLocked
            // 
            this.picDeactivateNowLocked.Name = "picDeactivateNowLocked";
            this.picDeactivateNowLocked.Size = new System.Drawing.Size(16, 16);
            this.picDeactivateNowLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDeactivateNowLocked.Visible = false;
            // 
            // chkDoNotInvoice
            // 
            this.chkDoNotInvoice.AutoSize = true;
            this.chkDoNotInvoice.Name = "chkDoNotInvoice";
            this.chkDoNotInvoice.TabIndex = 14;
            this.chkDoNotInvoice.UseVisualStyleBackColor = true;
            this.chkDoNotInvoice.CheckedChanged += new System.EventHandler(this.chkDoNotInvoice_CheckedChanged);
            // 
            // tableLayoutPanelError
            // 
            this.tableLayoutPanelError.ColumnCount = 1;
            this.tableLayoutPanelError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelError.Controls.Add(this.lblError, 0, 0);
            this.tableLayoutPanelError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelError.Name = "tableLayoutPanelError";
            this.tableLayoutPanelError.RowCount = 1;
            this.tableLayoutPanelError.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelError.Visible = false;
            // 
            // lblError
            // 
            this.lblError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Name = "lblError";
            this.lblError.Text = "~Rechnung nicht gefunden!";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxDocuments
            // 
            this.groupBoxDocuments.Controls.Add(this.DocumentsList);
            this.groupBoxDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDocuments.Name = "groupBoxDocuments";
            this.groupBoxDocuments.Text = "~Dokumente";
            // 
            // DocumentsList
            // 
            this.DocumentsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentsList.Name = "DocumentsList";
            // 
            // frmModulFinance
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 640);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.panelHeadline);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 450);
            this.Name = "frmModulFinance";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "~Rechnung";
            this.Shown += new System.EventHandler(this.frmModulFinance_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmModulFinance_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmModulFinance_FormClosed);
            this.panelHeadline.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoices)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSplitLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCreditLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeleteLocked)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmountPercent)).EndInit();
            this.flowLayoutPanelPeriod.ResumeLayout(false);
            this.flowLayoutPanelPeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPeriod)).EndInit();
            this.flowLayoutPanelDeaktivated.ResumeLayout(false);
            this.flowLayoutPanelDeaktivated.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDeactivateNowLocked)).EndInit();
            this.tableLayoutPanelError.ResumeLayout(false);
            this.groupBoxDocuments.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
