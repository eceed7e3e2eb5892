using MEKM3;
using MEKM3.Properties;
using MekmTranslator;
using IxleRia.SolreLin;
using IxleRia.JaltaTec;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MEKM3
{
	public partial class frmFinanceImportFilter : MekmTranslator.TransForm
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MEKM3.frmFinanceImportFilter));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvCsvFile = new System.Windows.Forms.DataGridView();
            this.TabControlMain = new IxleRia.SolreLin.RwInvisibleTabControl();
            this.tabPageProperties = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.groupProperties = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblIcon = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.icmbIcons = new IxleRia.JaltaTec.AlvaNo();
            this.btnAddIcon = new System.Windows.Forms.Button();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblManualImport = new System.Windows.Forms.Label();
            this.chkManualImport = new System.Windows.Forms.CheckBox();
            this.optManualImportRangeAll = new System.Windows.Forms.RadioButton();
            this.optManualImportRangeThis = new System.Windows.Forms.RadioButton();
            this.picHelpScope = new System.Windows.Forms.PictureBox();
            this.picHelpName = new System.Windows.Forms.PictureBox();
            this.tabPageFile = new System.Windows.Forms.TabPage();
            this.page1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupFile = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCodePage = new IxleRia.SolreLin.RwTextBox();
            this.cmbEncoding = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.txtFileNameFilter = new System.Windows.Forms.TextBox();
            this.cmbPrecompiler = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.lblFileNameFilter = new System.Windows.Forms.Label();
            this.lblEncoding = new System.Windows.Forms.Label();
            this.tableLayoutPanelFilename = new System.Windows.Forms.TableLayoutPanel();
            this.panelFilename = new System.Windows.Forms.Panel();
            this.lblFilename = new System.Windows.Forms.Label();
            this.picSelectDemoFile = new System.Windows.Forms.PictureBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.lblPrecompiler = new System.Windows.Forms.Label();
            this.picHelpFileNameFilter = new System.Windows.Forms.PictureBox();
            this.lblSelectDemoFile = new System.Windows.Forms.Label();
            this.picHelpDemoFile = new System.Windows.Forms.PictureBox();
            this.lblExample = new System.Windows.Forms.Label();
            this.picHelpPrecompiler = new System.Windows.Forms.PictureBox();
            this.picHelpCodePage = new System.Windows.Forms.PictureBox();
            this.txtRaw = new System.Windows.Forms.TextBox();
            this.tabPageFormat = new System.Windows.Forms.TabPage();
            this.page2 = new System.Windows.Forms.TableLayoutPanel();
            this.grpSeparator = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.optComma = new System.Windows.Forms.RadioButton();
            this.optSemicolon = new System.Windows.Forms.RadioButton();
            this.optTab = new System.Windows.Forms.RadioButton();
            this.optCustom = new System.Windows.Forms.RadioButton();
            this.txtSeparator = new IxleRia.SolreLin.RwTextBox();
            this.grmColumnnames = new System.Windows.Forms.GroupBox();
            this.chkColumnNamesInFirstLine = new System.Windows.Forms.CheckBox();
            this.grpQuote = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.optDoubleQuote = new System.Windows.Forms.RadioButton();
            this.optSingleQuote = new System.Windows.Forms.RadioButton();
            this.optNoQuote = new System.Windows.Forms.RadioButton();
            this.picHelpQuoting = new System.Windows.Forms.PictureBox();
            this.lblFormatNeedExampleFileHint = new IxleRia.SolreLin.RwLabel();
            this.picFormatNeedExampleFileHint = new System.Windows.Forms.PictureBox();
            this.tabPageID = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.groupID1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.picHelpID = new System.Windows.Forms.PictureBox();
            this.lblIDHint1 = new IxleRia.SolreLin.RwLabel();
            this.lblImportIDColumn = new System.Windows.Forms.Label();
            this.lblMekmIDColumn = new System.Windows.Forms.Label();
            this.cmbMekmIDColumn = new System.Windows.Forms.ComboBox();
            this.picHelpImportIDColumn = new System.Windows.Forms.PictureBox();
            this.picHelpMekmIDColumn = new System.Windows.Forms.PictureBox();
            this.lblEqualsHint = new System.Windows.Forms.Label();
            this.chkIDCaseSensitive = new System.Windows.Forms.CheckBox();
            this.cmbImportIDColumn = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.groupID2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.lblIDHint2 = new IxleRia.SolreLin.RwLabel();
            this.optFixedRange = new System.Windows.Forms.RadioButton();
            this.optDontImportScope = new System.Windows.Forms.RadioButton();
            this.lblVarScope = new System.Windows.Forms.Label();
            this.cmbImportScope = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.lblIDHint3 = new IxleRia.SolreLin.RwLabel();
            this.picHelpVarScope = new System.Windows.Forms.PictureBox();
            this.tabPageColumns = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.grpColumnOrderUser = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableLayoutColumnOrder = new System.Windows.Forms.TableLayoutPanel();
            this.cmbInvoiceName = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.lblInvoiceName = new System.Windows.Forms.Label();
            this.lblDoNotInvoice = new System.Windows.Forms.Label();
            this.lblCostType = new System.Windows.Forms.Label();
            this.lblAltAmountFactor = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblAltAmount = new System.Windows.Forms.Label();
            this.lblAltAmountType = new System.Windows.Forms.Label();
            this.lblInvoiceDescription = new System.Windows.Forms.Label();
            this.lblInvoiceDate = new System.Windows.Forms.Label();
            this.lblInvoiceNumber = new System.Windows.Forms.Label();
            this.panelColumnNames = new System.Windows.Forms.Panel();
            this.lblColumnName = new System.Windows.Forms.Label();
            this.panelColumnFrom = new System.Windows.Forms.Panel();
            this.lblColumnFrom = new System.Windows.Forms.Label();
            this.lblInvoicingCompany = new System.Windows.Forms.Label();
            this.cmbInvoicingCompany = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.lblInvoicingPerson = new System.Windows.Forms.Label();
            this.cmbInvoicingPerson = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbInvoiceNumber = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbInvoiceDate = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbInvoiceDescription = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbAltAmountType = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbAltAmount = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbAmount = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbAltAmountFactor = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbCostType = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbDoNotInvoice = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.txtInvoicingCompany = new System.Windows.Forms.TextBox();
            this.txtInvoicingPerson = new System.Windows.Forms.TextBox();
            this.cmbMonthDayYearOrder = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbSupplyType = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.cmbFixedCostTypes = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.flowAltAmountFactor = new System.Windows.Forms.FlowLayoutPanel();
            this.numAltAmountFactor = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblAltAmountFactorUnit = new System.Windows.Forms.Label();
            this.cmbDoNotInvoiceYesNo = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.lblOr = new System.Windows.Forms.Label();
            this.picHelpInvoicingCompany = new System.Windows.Forms.PictureBox();
            this.picHelpInvoiceNumber = new System.Windows.Forms.PictureBox();
            this.picHelpSupply = new System.Windows.Forms.PictureBox();
            this.txtInvoiceName = new System.Windows.Forms.TextBox();
            this.txtInvoiceDescription = new System.Windows.Forms.TextBox();
            this.picHelpInvoiceDate = new System.Windows.Forms.PictureBox();
            this.picHelpInvoiceName = new System.Windows.Forms.PictureBox();
            this.tabPageSupplyMapping = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.groupSupplyMapping = new System.Windows.Forms.GroupBox();
            this.SupplyMapping = new MEKM3.ctrlFinanceImportFilterMapping();
            this.tabPageCostTypeMapping = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.groupCostTypesMapping = new System.Windows.Forms.GroupBox();
            this.CostTypeMapping = new MEKM3.ctrlFinanceImportFilterMapping();
            this.tabPageDoNotInvoiceMapping = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.groupDoNotInvoiceMapping = new System.Windows.Forms.GroupBox();
            this.DoNotInvoiceMapping = new MEKM3.ctrlFinanceImportFilterMapping();
            this.flowTabPages = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTabProperties = new System.Windows.Forms.Label();
            this.lblTabFile = new System.Windows.Forms.Label();
            this.lblTabFormat = new System.Windows.Forms.Label();
            this.lblTabID = new System.Windows.Forms.Label();
            this.lblTabColumns = new System.Windows.Forms.Label();
            this.lblTabSupply = new System.Windows.Forms.Label();
            this.lblTabCostTypes = new System.Windows.Forms.Label();
            this.lblTabDoNotInvoice = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrResizePage4 = new System.Windows.Forms.Timer(this.components);
            this.tmrBlink = new System.Windows.Forms.Timer(this.components);
            this.cmbTreeManualImportRange = new MEKM3.ctrlTreeCombo();
            this.cmbTreeFixedRange = new MEKM3.ctrlTreeCombo();
            this.grpDecimalSeparator = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.optDecimalSeparatorAuto = new System.Windows.Forms.RadioButton();
            this.optDecimalSeparatorDot = new System.Windows.Forms.RadioButton();
            this.optDecimalSeparatorComma = new System.Windows.Forms.RadioButton();
            this.picHelpDecimalSeparator = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCsvFile)).BeginInit();
            this.TabControlMain.SuspendLayout();
            this.tabPageProperties.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupProperties.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpName)).BeginInit();
            this.tabPageFile.SuspendLayout();
            this.page1.SuspendLayout();
            this.groupFile.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.tableLayoutPanelFilename.SuspendLayout();
            this.panelFilename.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectDemoFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpFileNameFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpDemoFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpPrecompiler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpCodePage)).BeginInit();
            this.tabPageFormat.SuspendLayout();
            this.page2.SuspendLayout();
            this.grpSeparator.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grmColumnnames.SuspendLayout();
            this.grpQuote.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpQuoting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFormatNeedExampleFileHint)).BeginInit();
            this.tabPageID.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.groupID1.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpImportIDColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpMekmIDColumn)).BeginInit();
            this.groupID2.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpVarScope)).BeginInit();
            this.tabPageColumns.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.grpColumnOrderUser.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tableLayoutColumnOrder.SuspendLayout();
            this.panelColumnNames.SuspendLayout();
            this.panelColumnFrom.SuspendLayout();
            this.flowAltAmountFactor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAltAmountFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpInvoicingCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpInvoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpInvoiceName)).BeginInit();
            this.tabPageSupplyMapping.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.groupSupplyMapping.SuspendLayout();
            this.tabPageCostTypeMapping.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.groupCostTypesMapping.SuspendLayout();
            this.tabPageDoNotInvoiceMapping.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.groupDoNotInvoiceMapping.SuspendLayout();
            this.flowTabPages.SuspendLayout();
            this.grpDecimalSeparator.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpDecimalSeparator)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowTabPages, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(896, 615);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.btnNext, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnPrev, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(425, 567);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(469, 46);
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
            this.btnNext.Size = new System.Drawing.Size(105, 42);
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
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Image = global::MEKM3.Properties.Resources.AlertNotOK32;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(253, 2);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(8, 2, 2, 2);
            this.btnOK.Size = new System.Drawing.Size(105, 42);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Image = global::MEKM3.Properties.Resources.Exit;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 42);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 31);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 532);
            this.panel1.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvCsvFile);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.TabControlMain);
            this.splitContainer1.Size = new System.Drawing.Size(892, 532);
            this.splitContainer1.SplitterDistance = 227;
            this.splitContainer1.TabIndex = 2;
            // 
            // dgvCsvFile
            // 
            this.dgvCsvFile.AllowUserToAddRows = false;
            this.dgvCsvFile.AllowUserToDeleteRows = false;
            this.dgvCsvFile.AllowUserToResizeRows = false;
            this.dgvCsvFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCsvFile.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCsvFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCsvFile.Location = new System.Drawing.Point(0, 0);
            this.dgvCsvFile.Margin = new System.Windows.Forms.Padding(2);
            this.dgvCsvFile.Name = "dgvCsvFile";
            this.dgvCsvFile.ReadOnly = true;
            this.dgvCsvFile.RowHeadersVisible = false;
            this.dgvCsvFile.RowTemplate.Height = 24;
            this.dgvCsvFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCsvFile.Size = new System.Drawing.Size(225, 530);
            this.dgvCsvFile.TabIndex = 0;
            // 
            // TabControlMain
            // 
            this.TabControlMain.Controls.Add(this.tabPageProperties);
            this.TabControlMain.Controls.Add(this.tabPageFile);
            this.TabControlMain.Controls.Add(this.tabPageFormat);
            this.TabControlMain.Controls.Add(this.tabPageID);
            this.TabControlMain.Controls.Add(this.tabPageColumns);
            this.TabControlMain.Controls.Add(this.tabPageSupplyMapping);
            this.TabControlMain.Controls.Add(this.tabPageCostTypeMapping);
            this.TabControlMain.Controls.Add(this.tabPageDoNotInvoiceMapping);
            this.TabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlMain.ItemSize = new System.Drawing.Size(75, 18);
            this.TabControlMain.Location = new System.Drawing.Point(0, 0);
            this.TabControlMain.Name = "TabControlMain";
            this.TabControlMain.SelectedIndex = 0;
            this.TabControlMain.Size = new System.Drawing.Size(659, 530);
            this.TabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControlMain.SmartSwitch = false;
            this.TabControlMain.TabIndex = 1;
            this.TabControlMain.SelectedIndexChanged += new System.EventHandler(this.TabControlMain_SelectedIndexChanged);
            this.TabControlMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabControlMain_Selecting);
            // 
            // tabPageProperties
            // 
            this.tabPageProperties.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageProperties.Controls.Add(this.tableLayoutPanel8);
            this.tabPageProperties.Location = new System.Drawing.Point(0, 18);
            this.tabPageProperties.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageProperties.Name = "tabPageProperties";
            this.tabPageProperties.Size = new System.Drawing.Size(659, 512);
            this.tabPageProperties.TabIndex = 3;
            this.tabPageProperties.Text = "Properties";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.groupProperties, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(659, 512);
            this.tableLayoutPanel8.TabIndex = 2;
            // 
            // groupProperties
            // 
            this.groupProperties.AutoSize = true;
            this.groupProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupProperties.Controls.Add(this.tableLayoutPanel3);
            this.groupProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupProperties.Location = new System.Drawing.Point(5, 1);
            this.groupProperties.Margin = new System.Windows.Forms.Padding(5, 1, 5, 5);
            this.groupProperties.Name = "groupProperties";
            this.groupProperties.Padding = new System.Windows.Forms.Padding(7, 1, 7, 7);
            this.groupProperties.Size = new System.Drawing.Size(649, 506);
            this.groupProperties.TabIndex = 1;
            this.groupProperties.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblIcon, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtDescription, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel2, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblManualImport, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.chkManualImport, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.optManualImportRangeAll, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.optManualImportRangeThis, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.cmbTreeManualImportRange, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.picHelpScope, 3, 7);
            this.tableLayoutPanel3.Controls.Add(this.picHelpName, 3, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(7, 14);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 10;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(635, 485);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(5, 63);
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
            this.lblName.Location = new System.Drawing.Point(5, 35);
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
            this.tableLayoutPanel3.SetColumnSpan(this.flowLayoutPanel1, 3);
            this.flowLayoutPanel1.Controls.Add(this.icmbIcons);
            this.flowLayoutPanel1.Controls.Add(this.btnAddIcon);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(85, 0);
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
            // txtName
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtName, 2);
            this.txtName.Location = new System.Drawing.Point(88, 30);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(100, 20);
            this.txtName.TabIndex = 16;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // txtDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.Location = new System.Drawing.Point(88, 60);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(100, 20);
            this.txtDescription.TabIndex = 17;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel3.SetColumnSpan(this.panel2, 4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 88);
            this.panel2.Margin = new System.Windows.Forms.Padding(5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(625, 1);
            this.panel2.TabIndex = 18;
            // 
            // lblManualImport
            // 
            this.lblManualImport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblManualImport.AutoSize = true;
            this.lblManualImport.Location = new System.Drawing.Point(3, 99);
            this.lblManualImport.Name = "lblManualImport";
            this.lblManualImport.Size = new System.Drawing.Size(39, 13);
            this.lblManualImport.TabIndex = 19;
            this.lblManualImport.Text = "Import:";
            // 
            // chkManualImport
            // 
            this.chkManualImport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkManualImport.AutoSize = true;
            this.chkManualImport.Checked = true;
            this.chkManualImport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel3.SetColumnSpan(this.chkManualImport, 3);
            this.chkManualImport.Location = new System.Drawing.Point(88, 97);
            this.chkManualImport.Name = "chkManualImport";
            this.chkManualImport.Size = new System.Drawing.Size(305, 17);
            this.chkManualImport.TabIndex = 20;
            this.chkManualImport.Text = "Manuellen Rechnungsimport in der Finanzzentrale zulassen";
            this.chkManualImport.UseVisualStyleBackColor = true;
            this.chkManualImport.CheckedChanged += new System.EventHandler(this.ManualImport_CheckedChanged);
            // 
            // optManualImportRangeAll
            // 
            this.optManualImportRangeAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optManualImportRangeAll.AutoSize = true;
            this.optManualImportRangeAll.Checked = true;
            this.optManualImportRangeAll.Location = new System.Drawing.Point(88, 117);
            this.optManualImportRangeAll.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.optManualImportRangeAll.Name = "optManualImportRangeAll";
            this.optManualImportRangeAll.Size = new System.Drawing.Size(110, 17);
            this.optManualImportRangeAll.TabIndex = 22;
            this.optManualImportRangeAll.TabStop = true;
            this.optManualImportRangeAll.Text = "In allen Bereichen";
            this.optManualImportRangeAll.UseVisualStyleBackColor = true;
            // 
            // optManualImportRangeThis
            // 
            this.optManualImportRangeThis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optManualImportRangeThis.AutoSize = true;
            this.optManualImportRangeThis.Location = new System.Drawing.Point(88, 137);
            this.optManualImportRangeThis.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.optManualImportRangeThis.Name = "optManualImportRangeThis";
            this.optManualImportRangeThis.Size = new System.Drawing.Size(131, 17);
            this.optManualImportRangeThis.TabIndex = 23;
            this.optManualImportRangeThis.Text = "Nur in diesem Bereich:";
            this.optManualImportRangeThis.UseVisualStyleBackColor = true;
            this.optManualImportRangeThis.CheckedChanged += new System.EventHandler(this.ManualImport_CheckedChanged);
            // 
            // picHelpScope
            // 
            this.picHelpScope.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picHelpScope.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpScope.Location = new System.Drawing.Point(608, 130);
            this.picHelpScope.Name = "picHelpScope";
            this.tableLayoutPanel3.SetRowSpan(this.picHelpScope, 2);
            this.picHelpScope.Size = new System.Drawing.Size(24, 24);
            this.picHelpScope.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpScope.TabIndex = 25;
            this.picHelpScope.TabStop = false;
            this.picHelpScope.Click += new System.EventHandler(this.picHelpScope_Click);
            // 
            // picHelpName
            // 
            this.picHelpName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picHelpName.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpName.Location = new System.Drawing.Point(608, 30);
            this.picHelpName.Name = "picHelpName";
            this.picHelpName.Size = new System.Drawing.Size(24, 24);
            this.picHelpName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpName.TabIndex = 26;
            this.picHelpName.TabStop = false;
            this.picHelpName.Click += new System.EventHandler(this.picHelpName_Click);
            // 
            // tabPageFile
            // 
            this.tabPageFile.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageFile.Controls.Add(this.page1);
            this.tabPageFile.Location = new System.Drawing.Point(0, 18);
            this.tabPageFile.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageFile.Name = "tabPageFile";
            this.tabPageFile.Size = new System.Drawing.Size(659, 512);
            this.tabPageFile.TabIndex = 0;
            this.tabPageFile.Text = "File";
            // 
            // page1
            // 
            this.page1.ColumnCount = 1;
            this.page1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.page1.Controls.Add(this.groupFile, 0, 0);
            this.page1.Controls.Add(this.txtRaw, 0, 1);
            this.page1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.page1.Location = new System.Drawing.Point(0, 0);
            this.page1.Margin = new System.Windows.Forms.Padding(2);
            this.page1.Name = "page1";
            this.page1.RowCount = 2;
            this.page1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.page1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.page1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.page1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.page1.Size = new System.Drawing.Size(659, 512);
            this.page1.TabIndex = 4;
            // 
            // groupFile
            // 
            this.groupFile.AutoSize = true;
            this.groupFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupFile.Controls.Add(this.tableLayoutPanel20);
            this.groupFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupFile.Location = new System.Drawing.Point(5, 5);
            this.groupFile.Margin = new System.Windows.Forms.Padding(5);
            this.groupFile.Name = "groupFile";
            this.groupFile.Padding = new System.Windows.Forms.Padding(7);
            this.groupFile.Size = new System.Drawing.Size(649, 166);
            this.groupFile.TabIndex = 1;
            this.groupFile.TabStop = false;
            this.groupFile.Text = "Datei:";
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.AutoSize = true;
            this.tableLayoutPanel20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel20.ColumnCount = 5;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.Controls.Add(this.txtCodePage, 2, 4);
            this.tableLayoutPanel20.Controls.Add(this.cmbEncoding, 1, 4);
            this.tableLayoutPanel20.Controls.Add(this.txtFileNameFilter, 1, 2);
            this.tableLayoutPanel20.Controls.Add(this.cmbPrecompiler, 1, 3);
            this.tableLayoutPanel20.Controls.Add(this.lblFileNameFilter, 0, 2);
            this.tableLayoutPanel20.Controls.Add(this.lblEncoding, 0, 4);
            this.tableLayoutPanel20.Controls.Add(this.tableLayoutPanelFilename, 1, 1);
            this.tableLayoutPanel20.Controls.Add(this.lblPrecompiler, 0, 3);
            this.tableLayoutPanel20.Controls.Add(this.picHelpFileNameFilter, 4, 2);
            this.tableLayoutPanel20.Controls.Add(this.lblSelectDemoFile, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.picHelpDemoFile, 4, 1);
            this.tableLayoutPanel20.Controls.Add(this.lblExample, 0, 1);
            this.tableLayoutPanel20.Controls.Add(this.picHelpPrecompiler, 3, 3);
            this.tableLayoutPanel20.Controls.Add(this.picHelpCodePage, 3, 4);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(7, 20);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 5;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel20.Size = new System.Drawing.Size(635, 139);
            this.tableLayoutPanel20.TabIndex = 4;
            // 
            // txtCodePage
            // 
            this.txtCodePage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCodePage.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodePage.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtCodePage.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCodePage.Enabled = false;
            this.txtCodePage.Location = new System.Drawing.Point(102, 114);
            this.txtCodePage.MaxLength = 5;
            this.txtCodePage.Name = "txtCodePage";
            this.txtCodePage.Size = new System.Drawing.Size(100, 20);
            this.txtCodePage.TabIndex = 1;
            this.txtCodePage.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtCodePage_EditEnd);
            // 
            // cmbEncoding
            // 
            this.cmbEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEncoding.AutoSizeing = true;
            this.cmbEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncoding.FormattingEnabled = true;
            this.cmbEncoding.Location = new System.Drawing.Point(74, 113);
            this.cmbEncoding.Name = "cmbEncoding";
            this.cmbEncoding.Size = new System.Drawing.Size(22, 21);
            this.cmbEncoding.TabIndex = 0;
            this.cmbEncoding.SelectedIndexChanged += new System.EventHandler(this.cmbEncoding_SelectedIndexChanged);
            // 
            // txtFileNameFilter
            // 
            this.txtFileNameFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel20.SetColumnSpan(this.txtFileNameFilter, 3);
            this.txtFileNameFilter.Location = new System.Drawing.Point(74, 54);
            this.txtFileNameFilter.MaxLength = 255;
            this.txtFileNameFilter.Name = "txtFileNameFilter";
            this.txtFileNameFilter.Size = new System.Drawing.Size(100, 20);
            this.txtFileNameFilter.TabIndex = 19;
            this.txtFileNameFilter.Text = "*.*";
            this.txtFileNameFilter.TextChanged += new System.EventHandler(this.txtFileNameFilter_TextChanged);
            // 
            // cmbPrecompiler
            // 
            this.cmbPrecompiler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPrecompiler.AutoSizeing = true;
            this.tableLayoutPanel20.SetColumnSpan(this.cmbPrecompiler, 2);
            this.cmbPrecompiler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrecompiler.FormattingEnabled = true;
            this.cmbPrecompiler.Location = new System.Drawing.Point(74, 83);
            this.cmbPrecompiler.Name = "cmbPrecompiler";
            this.cmbPrecompiler.Size = new System.Drawing.Size(128, 21);
            this.cmbPrecompiler.TabIndex = 21;
            this.cmbPrecompiler.SelectedIndexChanged += new System.EventHandler(this.cmbPrecompiler_SelectedIndexChanged);
            // 
            // lblFileNameFilter
            // 
            this.lblFileNameFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFileNameFilter.AutoSize = true;
            this.lblFileNameFilter.Location = new System.Drawing.Point(3, 57);
            this.lblFileNameFilter.Margin = new System.Windows.Forms.Padding(3);
            this.lblFileNameFilter.Name = "lblFileNameFilter";
            this.lblFileNameFilter.Size = new System.Drawing.Size(58, 13);
            this.lblFileNameFilter.TabIndex = 13;
            this.lblFileNameFilter.Text = "Dateiname";
            // 
            // lblEncoding
            // 
            this.lblEncoding.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEncoding.AutoSize = true;
            this.lblEncoding.Location = new System.Drawing.Point(3, 117);
            this.lblEncoding.Name = "lblEncoding";
            this.lblEncoding.Size = new System.Drawing.Size(58, 13);
            this.lblEncoding.TabIndex = 6;
            this.lblEncoding.Text = "Codierung:";
            // 
            // tableLayoutPanelFilename
            // 
            this.tableLayoutPanelFilename.AutoSize = true;
            this.tableLayoutPanelFilename.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelFilename.ColumnCount = 3;
            this.tableLayoutPanel20.SetColumnSpan(this.tableLayoutPanelFilename, 3);
            this.tableLayoutPanelFilename.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFilename.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelFilename.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelFilename.Controls.Add(this.panelFilename, 0, 0);
            this.tableLayoutPanelFilename.Controls.Add(this.picSelectDemoFile, 1, 0);
            this.tableLayoutPanelFilename.Controls.Add(this.btnSelectFile, 2, 0);
            this.tableLayoutPanelFilename.Location = new System.Drawing.Point(71, 19);
            this.tableLayoutPanelFilename.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFilename.Name = "tableLayoutPanelFilename";
            this.tableLayoutPanelFilename.RowCount = 1;
            this.tableLayoutPanelFilename.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFilename.Size = new System.Drawing.Size(200, 29);
            this.tableLayoutPanelFilename.TabIndex = 22;
            // 
            // panelFilename
            // 
            this.panelFilename.AutoSize = true;
            this.panelFilename.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFilename.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelFilename.Controls.Add(this.lblFilename);
            this.panelFilename.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFilename.Location = new System.Drawing.Point(2, 5);
            this.panelFilename.Margin = new System.Windows.Forms.Padding(2, 5, 2, 2);
            this.panelFilename.Name = "panelFilename";
            this.panelFilename.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panelFilename.Size = new System.Drawing.Size(69, 22);
            this.panelFilename.TabIndex = 2;
            this.panelFilename.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // lblFilename
            // 
            this.lblFilename.AutoEllipsis = true;
            this.lblFilename.AutoSize = true;
            this.lblFilename.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilename.Location = new System.Drawing.Point(0, 2);
            this.lblFilename.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(65, 13);
            this.lblFilename.TabIndex = 0;
            this.lblFilename.Text = "~Filename...";
            this.lblFilename.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // picSelectDemoFile
            // 
            this.picSelectDemoFile.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picSelectDemoFile.Image = global::MEKM3.Properties.Resources.ArrowRight16;
            this.picSelectDemoFile.Location = new System.Drawing.Point(73, 6);
            this.picSelectDemoFile.Margin = new System.Windows.Forms.Padding(0);
            this.picSelectDemoFile.Name = "picSelectDemoFile";
            this.picSelectDemoFile.Size = new System.Drawing.Size(16, 16);
            this.picSelectDemoFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSelectDemoFile.TabIndex = 7;
            this.picSelectDemoFile.TabStop = false;
            this.picSelectDemoFile.Visible = false;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.AutoSize = true;
            this.btnSelectFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSelectFile.Location = new System.Drawing.Point(92, 3);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(105, 23);
            this.btnSelectFile.TabIndex = 3;
            this.btnSelectFile.Text = "Datei auswählen...";
            this.btnSelectFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // lblPrecompiler
            // 
            this.lblPrecompiler.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPrecompiler.AutoSize = true;
            this.lblPrecompiler.Location = new System.Drawing.Point(3, 87);
            this.lblPrecompiler.Name = "lblPrecompiler";
            this.lblPrecompiler.Size = new System.Drawing.Size(65, 13);
            this.lblPrecompiler.TabIndex = 5;
            this.lblPrecompiler.Text = "Precompiler:";
            // 
            // picHelpFileNameFilter
            // 
            this.picHelpFileNameFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpFileNameFilter.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpFileNameFilter.Location = new System.Drawing.Point(608, 52);
            this.picHelpFileNameFilter.Name = "picHelpFileNameFilter";
            this.picHelpFileNameFilter.Size = new System.Drawing.Size(24, 24);
            this.picHelpFileNameFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpFileNameFilter.TabIndex = 20;
            this.picHelpFileNameFilter.TabStop = false;
            this.picHelpFileNameFilter.Click += new System.EventHandler(this.picHelpFileNameFilter_Click);
            // 
            // lblSelectDemoFile
            // 
            this.lblSelectDemoFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSelectDemoFile.AutoSize = true;
            this.tableLayoutPanel20.SetColumnSpan(this.lblSelectDemoFile, 5);
            this.lblSelectDemoFile.Location = new System.Drawing.Point(3, 3);
            this.lblSelectDemoFile.Margin = new System.Windows.Forms.Padding(3);
            this.lblSelectDemoFile.Name = "lblSelectDemoFile";
            this.lblSelectDemoFile.Size = new System.Drawing.Size(405, 13);
            this.lblSelectDemoFile.TabIndex = 0;
            this.lblSelectDemoFile.Text = "Wählen Sie eine Beispiel-Datei aus, die mit diesem Import-Filter importiert werden" +
    " soll.";
            // 
            // picHelpDemoFile
            // 
            this.picHelpDemoFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpDemoFile.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpDemoFile.Location = new System.Drawing.Point(608, 22);
            this.picHelpDemoFile.Name = "picHelpDemoFile";
            this.picHelpDemoFile.Size = new System.Drawing.Size(24, 24);
            this.picHelpDemoFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpDemoFile.TabIndex = 8;
            this.picHelpDemoFile.TabStop = false;
            this.picHelpDemoFile.Click += new System.EventHandler(this.picHelpDemoFile_Click);
            // 
            // lblExample
            // 
            this.lblExample.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExample.AutoSize = true;
            this.lblExample.Location = new System.Drawing.Point(3, 27);
            this.lblExample.Name = "lblExample";
            this.lblExample.Size = new System.Drawing.Size(35, 13);
            this.lblExample.TabIndex = 4;
            this.lblExample.Text = "Datei:";
            // 
            // picHelpPrecompiler
            // 
            this.picHelpPrecompiler.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpPrecompiler.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpPrecompiler.Location = new System.Drawing.Point(208, 82);
            this.picHelpPrecompiler.Name = "picHelpPrecompiler";
            this.picHelpPrecompiler.Size = new System.Drawing.Size(24, 24);
            this.picHelpPrecompiler.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpPrecompiler.TabIndex = 9;
            this.picHelpPrecompiler.TabStop = false;
            this.picHelpPrecompiler.Click += new System.EventHandler(this.picHelpPrecompiler_Click);
            // 
            // picHelpCodePage
            // 
            this.picHelpCodePage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpCodePage.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpCodePage.Location = new System.Drawing.Point(208, 112);
            this.picHelpCodePage.Name = "picHelpCodePage";
            this.picHelpCodePage.Size = new System.Drawing.Size(24, 24);
            this.picHelpCodePage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpCodePage.TabIndex = 10;
            this.picHelpCodePage.TabStop = false;
            this.picHelpCodePage.Click += new System.EventHandler(this.picHelpCodePage_Click);
            // 
            // txtRaw
            // 
            this.txtRaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRaw.Location = new System.Drawing.Point(6, 182);
            this.txtRaw.Margin = new System.Windows.Forms.Padding(6);
            this.txtRaw.Multiline = true;
            this.txtRaw.Name = "txtRaw";
            this.txtRaw.ReadOnly = true;
            this.txtRaw.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRaw.Size = new System.Drawing.Size(647, 324);
            this.txtRaw.TabIndex = 2;
            this.txtRaw.WordWrap = false;
            // 
            // tabPageFormat
            // 
            this.tabPageFormat.AutoScroll = true;
            this.tabPageFormat.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageFormat.Controls.Add(this.page2);
            this.tabPageFormat.Location = new System.Drawing.Point(0, 18);
            this.tabPageFormat.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageFormat.Name = "tabPageFormat";
            this.tabPageFormat.Size = new System.Drawing.Size(659, 512);
            this.tabPageFormat.TabIndex = 1;
            this.tabPageFormat.Text = "Format";
            // 
            // page2
            // 
            this.page2.AutoSize = true;
            this.page2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.page2.ColumnCount = 2;
            this.page2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.page2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.page2.Controls.Add(this.grpSeparator, 0, 1);
            this.page2.Controls.Add(this.grmColumnnames, 0, 0);
            this.page2.Controls.Add(this.grpQuote, 0, 3);
            this.page2.Controls.Add(this.lblFormatNeedExampleFileHint, 1, 4);
            this.page2.Controls.Add(this.picFormatNeedExampleFileHint, 0, 4);
            this.page2.Controls.Add(this.grpDecimalSeparator, 0, 2);
            this.page2.Dock = System.Windows.Forms.DockStyle.Right;
            this.page2.Location = new System.Drawing.Point(453, 0);
            this.page2.Margin = new System.Windows.Forms.Padding(0);
            this.page2.Name = "page2";
            this.page2.RowCount = 5;
            this.page2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.page2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.page2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.page2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.page2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.page2.Size = new System.Drawing.Size(206, 512);
            this.page2.TabIndex = 4;
            // 
            // grpSeparator
            // 
            this.grpSeparator.AutoSize = true;
            this.grpSeparator.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.page2.SetColumnSpan(this.grpSeparator, 2);
            this.grpSeparator.Controls.Add(this.tableLayoutPanel4);
            this.grpSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSeparator.Location = new System.Drawing.Point(5, 59);
            this.grpSeparator.Margin = new System.Windows.Forms.Padding(5);
            this.grpSeparator.Name = "grpSeparator";
            this.grpSeparator.Padding = new System.Windows.Forms.Padding(7);
            this.grpSeparator.Size = new System.Drawing.Size(196, 114);
            this.grpSeparator.TabIndex = 0;
            this.grpSeparator.TabStop = false;
            this.grpSeparator.Text = "Trennzeichen (Spalten):";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.optComma, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.optSemicolon, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.optTab, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.optCustom, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtSeparator, 1, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(7, 20);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(182, 87);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // optComma
            // 
            this.optComma.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optComma.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.optComma, 2);
            this.optComma.Location = new System.Drawing.Point(2, 2);
            this.optComma.Margin = new System.Windows.Forms.Padding(2);
            this.optComma.Name = "optComma";
            this.optComma.Size = new System.Drawing.Size(72, 17);
            this.optComma.TabIndex = 0;
            this.optComma.Text = "Komma (,)";
            this.optComma.UseVisualStyleBackColor = true;
            this.optComma.CheckedChanged += new System.EventHandler(this.optComma_CheckedChanged);
            // 
            // optSemicolon
            // 
            this.optSemicolon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optSemicolon.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.optSemicolon, 2);
            this.optSemicolon.Location = new System.Drawing.Point(2, 23);
            this.optSemicolon.Margin = new System.Windows.Forms.Padding(2);
            this.optSemicolon.Name = "optSemicolon";
            this.optSemicolon.Size = new System.Drawing.Size(91, 17);
            this.optSemicolon.TabIndex = 1;
            this.optSemicolon.Text = "Strichpunkt (;)";
            this.optSemicolon.UseVisualStyleBackColor = true;
            this.optSemicolon.CheckedChanged += new System.EventHandler(this.optSemicolon_CheckedChanged);
            // 
            // optTab
            // 
            this.optTab.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optTab.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.optTab, 2);
            this.optTab.Location = new System.Drawing.Point(2, 44);
            this.optTab.Margin = new System.Windows.Forms.Padding(2);
            this.optTab.Name = "optTab";
            this.optTab.Size = new System.Drawing.Size(70, 17);
            this.optTab.TabIndex = 2;
            this.optTab.Text = "Tabulator";
            this.optTab.UseVisualStyleBackColor = true;
            this.optTab.CheckedChanged += new System.EventHandler(this.optTab_CheckedChanged);
            // 
            // optCustom
            // 
            this.optCustom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optCustom.AutoSize = true;
            this.optCustom.Location = new System.Drawing.Point(2, 66);
            this.optCustom.Margin = new System.Windows.Forms.Padding(2);
            this.optCustom.Name = "optCustom";
            this.optCustom.Size = new System.Drawing.Size(64, 17);
            this.optCustom.TabIndex = 3;
            this.optCustom.Text = "Speziell:";
            this.optCustom.UseVisualStyleBackColor = true;
            this.optCustom.CheckedChanged += new System.EventHandler(this.optCustom_CheckedChanged);
            // 
            // txtSeparator
            // 
            this.txtSeparator.BackColor = System.Drawing.SystemColors.Window;
            this.txtSeparator.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtSeparator.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSeparator.Enabled = false;
            this.txtSeparator.Location = new System.Drawing.Point(70, 65);
            this.txtSeparator.Margin = new System.Windows.Forms.Padding(2);
            this.txtSeparator.MaxLength = 16;
            this.txtSeparator.Name = "txtSeparator";
            this.txtSeparator.Size = new System.Drawing.Size(110, 20);
            this.txtSeparator.TabIndex = 4;
            this.txtSeparator.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtSeparator_EditEnd);
            // 
            // grmColumnnames
            // 
            this.grmColumnnames.AutoSize = true;
            this.grmColumnnames.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.page2.SetColumnSpan(this.grmColumnnames, 2);
            this.grmColumnnames.Controls.Add(this.chkColumnNamesInFirstLine);
            this.grmColumnnames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grmColumnnames.Location = new System.Drawing.Point(5, 5);
            this.grmColumnnames.Margin = new System.Windows.Forms.Padding(5);
            this.grmColumnnames.Name = "grmColumnnames";
            this.grmColumnnames.Padding = new System.Windows.Forms.Padding(7);
            this.grmColumnnames.Size = new System.Drawing.Size(196, 44);
            this.grmColumnnames.TabIndex = 2;
            this.grmColumnnames.TabStop = false;
            this.grmColumnnames.Text = "Spaltennamen:";
            // 
            // chkColumnNamesInFirstLine
            // 
            this.chkColumnNamesInFirstLine.AutoSize = true;
            this.chkColumnNamesInFirstLine.Checked = true;
            this.chkColumnNamesInFirstLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColumnNamesInFirstLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkColumnNamesInFirstLine.Location = new System.Drawing.Point(7, 20);
            this.chkColumnNamesInFirstLine.Margin = new System.Windows.Forms.Padding(2);
            this.chkColumnNamesInFirstLine.Name = "chkColumnNamesInFirstLine";
            this.chkColumnNamesInFirstLine.Size = new System.Drawing.Size(182, 17);
            this.chkColumnNamesInFirstLine.TabIndex = 0;
            this.chkColumnNamesInFirstLine.Text = "Erste Zeile enthält Spaltennamen";
            this.chkColumnNamesInFirstLine.UseVisualStyleBackColor = true;
            this.chkColumnNamesInFirstLine.CheckedChanged += new System.EventHandler(this.chkColumnNamesInFirstLine_CheckedChanged);
            // 
            // grpQuote
            // 
            this.grpQuote.AutoSize = true;
            this.grpQuote.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.page2.SetColumnSpan(this.grpQuote, 2);
            this.grpQuote.Controls.Add(this.tableLayoutPanel5);
            this.grpQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpQuote.Location = new System.Drawing.Point(5, 289);
            this.grpQuote.Margin = new System.Windows.Forms.Padding(5);
            this.grpQuote.Name = "grpQuote";
            this.grpQuote.Padding = new System.Windows.Forms.Padding(7);
            this.grpQuote.Size = new System.Drawing.Size(196, 90);
            this.grpQuote.TabIndex = 1;
            this.grpQuote.TabStop = false;
            this.grpQuote.Text = "Texterkennungszeichen:";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.optDoubleQuote, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.optSingleQuote, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.optNoQuote, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.picHelpQuoting, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(7, 20);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(182, 63);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // optDoubleQuote
            // 
            this.optDoubleQuote.AutoSize = true;
            this.optDoubleQuote.Checked = true;
            this.optDoubleQuote.Location = new System.Drawing.Point(2, 2);
            this.optDoubleQuote.Margin = new System.Windows.Forms.Padding(2);
            this.optDoubleQuote.Name = "optDoubleQuote";
            this.optDoubleQuote.Size = new System.Drawing.Size(63, 17);
            this.optDoubleQuote.TabIndex = 0;
            this.optDoubleQuote.TabStop = true;
            this.optDoubleQuote.Text = "~\"Text\"";
            this.optDoubleQuote.UseVisualStyleBackColor = true;
            this.optDoubleQuote.CheckedChanged += new System.EventHandler(this.oprDoubleQuote_CheckedChanged);
            // 
            // optSingleQuote
            // 
            this.optSingleQuote.AutoSize = true;
            this.optSingleQuote.Location = new System.Drawing.Point(2, 23);
            this.optSingleQuote.Margin = new System.Windows.Forms.Padding(2);
            this.optSingleQuote.Name = "optSingleQuote";
            this.optSingleQuote.Size = new System.Drawing.Size(50, 17);
            this.optSingleQuote.TabIndex = 1;
            this.optSingleQuote.Text = "\'Text\'";
            this.optSingleQuote.UseVisualStyleBackColor = true;
            this.optSingleQuote.CheckedChanged += new System.EventHandler(this.optSingleQuote_CheckedChanged);
            // 
            // optNoQuote
            // 
            this.optNoQuote.AutoSize = true;
            this.optNoQuote.Location = new System.Drawing.Point(2, 44);
            this.optNoQuote.Margin = new System.Windows.Forms.Padding(2);
            this.optNoQuote.Name = "optNoQuote";
            this.optNoQuote.Size = new System.Drawing.Size(49, 17);
            this.optNoQuote.TabIndex = 2;
            this.optNoQuote.Text = "ohne";
            this.optNoQuote.UseVisualStyleBackColor = true;
            this.optNoQuote.CheckedChanged += new System.EventHandler(this.optNoQuote_CheckedChanged);
            // 
            // picHelpQuoting
            // 
            this.picHelpQuoting.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpQuoting.Location = new System.Drawing.Point(155, 3);
            this.picHelpQuoting.Name = "picHelpQuoting";
            this.tableLayoutPanel5.SetRowSpan(this.picHelpQuoting, 3);
            this.picHelpQuoting.Size = new System.Drawing.Size(24, 24);
            this.picHelpQuoting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpQuoting.TabIndex = 9;
            this.picHelpQuoting.TabStop = false;
            this.picHelpQuoting.Click += new System.EventHandler(this.picHelpQuoting_Click);
            // 
            // lblFormatNeedExampleFileHint
            // 
            this.lblFormatNeedExampleFileHint.AutoSize = true;
            this.lblFormatNeedExampleFileHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFormatNeedExampleFileHint.Location = new System.Drawing.Point(38, 384);
            this.lblFormatNeedExampleFileHint.Name = "lblFormatNeedExampleFileHint";
            this.lblFormatNeedExampleFileHint.Size = new System.Drawing.Size(165, 54);
            this.lblFormatNeedExampleFileHint.TabIndex = 3;
            this.lblFormatNeedExampleFileHint.Text = "Um das Dateiformat zu ändern müssen Sie zuerst im Reiter \'Import-Datei\' eine Bei" +
    "spiel-Datei auswählen.";
            this.lblFormatNeedExampleFileHint.Visible = false;
            // 
            // picFormatNeedExampleFileHint
            // 
            this.picFormatNeedExampleFileHint.Image = global::MEKM3.Properties.Resources.Alert32;
            this.picFormatNeedExampleFileHint.Location = new System.Drawing.Point(3, 387);
            this.picFormatNeedExampleFileHint.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picFormatNeedExampleFileHint.Name = "picFormatNeedExampleFileHint";
            this.picFormatNeedExampleFileHint.Size = new System.Drawing.Size(32, 32);
            this.picFormatNeedExampleFileHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picFormatNeedExampleFileHint.TabIndex = 4;
            this.picFormatNeedExampleFileHint.TabStop = false;
            this.picFormatNeedExampleFileHint.Visible = false;
            // 
            // tabPageID
            // 
            this.tabPageID.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageID.Controls.Add(this.tableLayoutPanel9);
            this.tabPageID.Location = new System.Drawing.Point(0, 18);
            this.tabPageID.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageID.Name = "tabPageID";
            this.tabPageID.Size = new System.Drawing.Size(659, 512);
            this.tabPageID.TabIndex = 4;
            this.tabPageID.Text = "ID";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.groupID1, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.groupID2, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(659, 512);
            this.tableLayoutPanel9.TabIndex = 1;
            // 
            // groupID1
            // 
            this.groupID1.AutoSize = true;
            this.groupID1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupID1.Controls.Add(this.tableLayoutPanel11);
            this.groupID1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupID1.Location = new System.Drawing.Point(5, 5);
            this.groupID1.Margin = new System.Windows.Forms.Padding(5);
            this.groupID1.Name = "groupID1";
            this.groupID1.Padding = new System.Windows.Forms.Padding(7);
            this.groupID1.Size = new System.Drawing.Size(649, 140);
            this.groupID1.TabIndex = 0;
            this.groupID1.TabStop = false;
            this.groupID1.Text = "Identifikation:";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.AutoSize = true;
            this.tableLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel11.ColumnCount = 3;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.Controls.Add(this.picHelpID, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblIDHint1, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblImportIDColumn, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.lblMekmIDColumn, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.cmbMekmIDColumn, 1, 3);
            this.tableLayoutPanel11.Controls.Add(this.picHelpImportIDColumn, 2, 1);
            this.tableLayoutPanel11.Controls.Add(this.picHelpMekmIDColumn, 2, 3);
            this.tableLayoutPanel11.Controls.Add(this.lblEqualsHint, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.chkIDCaseSensitive, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.cmbImportIDColumn, 1, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(7, 20);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 4;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.Size = new System.Drawing.Size(635, 113);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // picHelpID
            // 
            this.picHelpID.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpID.Location = new System.Drawing.Point(608, 3);
            this.picHelpID.Name = "picHelpID";
            this.picHelpID.Size = new System.Drawing.Size(24, 24);
            this.picHelpID.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpID.TabIndex = 9;
            this.picHelpID.TabStop = false;
            this.picHelpID.Click += new System.EventHandler(this.picHelpID_Click);
            // 
            // lblIDHint1
            // 
            this.lblIDHint1.AutoSize = true;
            this.tableLayoutPanel11.SetColumnSpan(this.lblIDHint1, 2);
            this.lblIDHint1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblIDHint1.Location = new System.Drawing.Point(3, 0);
            this.lblIDHint1.Name = "lblIDHint1";
            this.lblIDHint1.Size = new System.Drawing.Size(599, 15);
            this.lblIDHint1.TabIndex = 0;
            this.lblIDHint1.Text = "Jede Rechnung muss eindeutig einem Modul zugeordnet werden.";
            // 
            // lblImportIDColumn
            // 
            this.lblImportIDColumn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblImportIDColumn.AutoSize = true;
            this.lblImportIDColumn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblImportIDColumn.Location = new System.Drawing.Point(3, 38);
            this.lblImportIDColumn.Name = "lblImportIDColumn";
            this.lblImportIDColumn.Size = new System.Drawing.Size(104, 13);
            this.lblImportIDColumn.TabIndex = 1;
            this.lblImportIDColumn.Text = "ID-Feld Import-Datei:";
            // 
            // lblMekmIDColumn
            // 
            this.lblMekmIDColumn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMekmIDColumn.AutoSize = true;
            this.lblMekmIDColumn.Location = new System.Drawing.Point(3, 91);
            this.lblMekmIDColumn.Name = "lblMekmIDColumn";
            this.lblMekmIDColumn.Size = new System.Drawing.Size(79, 13);
            this.lblMekmIDColumn.TabIndex = 2;
            this.lblMekmIDColumn.Text = "ID-Feld MEKM:";
            // 
            // cmbMekmIDColumn
            // 
            this.cmbMekmIDColumn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbMekmIDColumn.DropDownHeight = 500;
            this.cmbMekmIDColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMekmIDColumn.FormattingEnabled = true;
            this.cmbMekmIDColumn.IntegralHeight = false;
            this.cmbMekmIDColumn.Location = new System.Drawing.Point(113, 87);
            this.cmbMekmIDColumn.MaxDropDownItems = 40;
            this.cmbMekmIDColumn.Name = "cmbMekmIDColumn";
            this.cmbMekmIDColumn.Size = new System.Drawing.Size(121, 21);
            this.cmbMekmIDColumn.TabIndex = 5;
            // 
            // picHelpImportIDColumn
            // 
            this.picHelpImportIDColumn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpImportIDColumn.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpImportIDColumn.Location = new System.Drawing.Point(608, 33);
            this.picHelpImportIDColumn.Name = "picHelpImportIDColumn";
            this.picHelpImportIDColumn.Size = new System.Drawing.Size(24, 24);
            this.picHelpImportIDColumn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpImportIDColumn.TabIndex = 7;
            this.picHelpImportIDColumn.TabStop = false;
            this.picHelpImportIDColumn.Click += new System.EventHandler(this.picHelpImportIDColumn_Click);
            // 
            // picHelpMekmIDColumn
            // 
            this.picHelpMekmIDColumn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpMekmIDColumn.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpMekmIDColumn.Location = new System.Drawing.Point(608, 86);
            this.picHelpMekmIDColumn.Name = "picHelpMekmIDColumn";
            this.picHelpMekmIDColumn.Size = new System.Drawing.Size(24, 24);
            this.picHelpMekmIDColumn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpMekmIDColumn.TabIndex = 8;
            this.picHelpMekmIDColumn.TabStop = false;
            this.picHelpMekmIDColumn.Click += new System.EventHandler(this.picHelpMekmIDColumn_Click);
            // 
            // lblEqualsHint
            // 
            this.lblEqualsHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEqualsHint.AutoSize = true;
            this.lblEqualsHint.Location = new System.Drawing.Point(3, 65);
            this.lblEqualsHint.Name = "lblEqualsHint";
            this.lblEqualsHint.Size = new System.Drawing.Size(48, 13);
            this.lblEqualsHint.TabIndex = 10;
            this.lblEqualsHint.Text = "ist gleich";
            // 
            // chkIDCaseSensitive
            // 
            this.chkIDCaseSensitive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIDCaseSensitive.AutoSize = true;
            this.chkIDCaseSensitive.Checked = true;
            this.chkIDCaseSensitive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel11.SetColumnSpan(this.chkIDCaseSensitive, 2);
            this.chkIDCaseSensitive.Location = new System.Drawing.Point(113, 63);
            this.chkIDCaseSensitive.Name = "chkIDCaseSensitive";
            this.chkIDCaseSensitive.Size = new System.Drawing.Size(199, 17);
            this.chkIDCaseSensitive.TabIndex = 6;
            this.chkIDCaseSensitive.Text = "Groß- und Kleinschreibung beachten";
            this.chkIDCaseSensitive.UseVisualStyleBackColor = true;
            // 
            // cmbImportIDColumn
            // 
            this.cmbImportIDColumn.AutoSizeing = true;
            this.cmbImportIDColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportIDColumn.FormattingEnabled = true;
            this.cmbImportIDColumn.Location = new System.Drawing.Point(113, 33);
            this.cmbImportIDColumn.Name = "cmbImportIDColumn";
            this.cmbImportIDColumn.Size = new System.Drawing.Size(22, 21);
            this.cmbImportIDColumn.TabIndex = 11;
            this.cmbImportIDColumn.SelectedIndexChanged += new System.EventHandler(this.cmbImportIDColumn_SelectedIndexChanged);
            // 
            // groupID2
            // 
            this.groupID2.AutoSize = true;
            this.groupID2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupID2.Controls.Add(this.tableLayoutPanel18);
            this.groupID2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupID2.Location = new System.Drawing.Point(5, 155);
            this.groupID2.Margin = new System.Windows.Forms.Padding(5);
            this.groupID2.Name = "groupID2";
            this.groupID2.Padding = new System.Windows.Forms.Padding(7);
            this.groupID2.Size = new System.Drawing.Size(649, 161);
            this.groupID2.TabIndex = 1;
            this.groupID2.TabStop = false;
            this.groupID2.Text = "Nicht zuordenbare Rechnungen:";
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.AutoSize = true;
            this.tableLayoutPanel18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel18.ColumnCount = 3;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.Controls.Add(this.lblIDHint2, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.optFixedRange, 0, 3);
            this.tableLayoutPanel18.Controls.Add(this.optDontImportScope, 0, 4);
            this.tableLayoutPanel18.Controls.Add(this.cmbTreeFixedRange, 1, 3);
            this.tableLayoutPanel18.Controls.Add(this.lblVarScope, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.cmbImportScope, 1, 1);
            this.tableLayoutPanel18.Controls.Add(this.lblIDHint3, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.picHelpVarScope, 2, 1);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(7, 20);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 5;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.Size = new System.Drawing.Size(635, 134);
            this.tableLayoutPanel18.TabIndex = 0;
            // 
            // lblIDHint2
            // 
            this.lblIDHint2.AutoSize = true;
            this.tableLayoutPanel18.SetColumnSpan(this.lblIDHint2, 2);
            this.lblIDHint2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblIDHint2.Location = new System.Drawing.Point(3, 6);
            this.lblIDHint2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblIDHint2.Name = "lblIDHint2";
            this.lblIDHint2.Size = new System.Drawing.Size(599, 15);
            this.lblIDHint2.TabIndex = 1;
            this.lblIDHint2.Text = "Rechnungen, die keinem Modul zugeordnet werden konnten statt dessen folgendem Ber" +
    "eich zuordnen:";
            // 
            // optFixedRange
            // 
            this.optFixedRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optFixedRange.AutoSize = true;
            this.optFixedRange.Location = new System.Drawing.Point(3, 89);
            this.optFixedRange.Name = "optFixedRange";
            this.optFixedRange.Size = new System.Drawing.Size(149, 17);
            this.optFixedRange.TabIndex = 13;
            this.optFixedRange.Text = "Diesem Bereich zuordnen:";
            this.optFixedRange.UseVisualStyleBackColor = true;
            // 
            // optDontImportScope
            // 
            this.optDontImportScope.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optDontImportScope.AutoSize = true;
            this.optDontImportScope.Checked = true;
            this.tableLayoutPanel18.SetColumnSpan(this.optDontImportScope, 3);
            this.optDontImportScope.Location = new System.Drawing.Point(3, 114);
            this.optDontImportScope.Name = "optDontImportScope";
            this.optDontImportScope.Size = new System.Drawing.Size(283, 17);
            this.optDontImportScope.TabIndex = 14;
            this.optDontImportScope.TabStop = true;
            this.optDontImportScope.Text = "Rechnung nicht importieren (Fehlermeldung ausgeben)";
            this.optDontImportScope.UseVisualStyleBackColor = true;
            this.optDontImportScope.CheckedChanged += new System.EventHandler(this.ImportRange_Changed);
            // 
            // lblVarScope
            // 
            this.lblVarScope.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVarScope.AutoSize = true;
            this.lblVarScope.Location = new System.Drawing.Point(3, 32);
            this.lblVarScope.Name = "lblVarScope";
            this.lblVarScope.Size = new System.Drawing.Size(126, 13);
            this.lblVarScope.TabIndex = 16;
            this.lblVarScope.Text = "MEKM Bereichts-Name =";
            // 
            // cmbImportScope
            // 
            this.cmbImportScope.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbImportScope.AutoSizeing = true;
            this.cmbImportScope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportScope.FormattingEnabled = true;
            this.cmbImportScope.Location = new System.Drawing.Point(158, 28);
            this.cmbImportScope.Name = "cmbImportScope";
            this.cmbImportScope.Size = new System.Drawing.Size(22, 21);
            this.cmbImportScope.TabIndex = 12;
            this.cmbImportScope.SelectedIndexChanged += new System.EventHandler(this.ImportRange_Changed);
            // 
            // lblIDHint3
            // 
            this.lblIDHint3.AutoSize = true;
            this.tableLayoutPanel18.SetColumnSpan(this.lblIDHint3, 2);
            this.lblIDHint3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblIDHint3.Location = new System.Drawing.Point(3, 66);
            this.lblIDHint3.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblIDHint3.Name = "lblIDHint3";
            this.lblIDHint3.Size = new System.Drawing.Size(599, 15);
            this.lblIDHint3.TabIndex = 17;
            this.lblIDHint3.Text = "Kann auch der Bereich nicht zugeordnet werden:";
            // 
            // picHelpVarScope
            // 
            this.picHelpVarScope.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpVarScope.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpVarScope.Location = new System.Drawing.Point(608, 27);
            this.picHelpVarScope.Name = "picHelpVarScope";
            this.picHelpVarScope.Size = new System.Drawing.Size(24, 24);
            this.picHelpVarScope.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpVarScope.TabIndex = 18;
            this.picHelpVarScope.TabStop = false;
            this.picHelpVarScope.Click += new System.EventHandler(this.picHelpVarScope_Click);
            // 
            // tabPageColumns
            // 
            this.tabPageColumns.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageColumns.Controls.Add(this.tableLayoutPanel7);
            this.tabPageColumns.Location = new System.Drawing.Point(0, 18);
            this.tabPageColumns.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageColumns.Name = "tabPageColumns";
            this.tabPageColumns.Size = new System.Drawing.Size(659, 512);
            this.tabPageColumns.TabIndex = 2;
            this.tabPageColumns.Text = "Columns";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.grpColumnOrderUser, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 512F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 512F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(659, 512);
            this.tableLayoutPanel7.TabIndex = 3;
            // 
            // grpColumnOrderUser
            // 
            this.grpColumnOrderUser.Controls.Add(this.panel6);
            this.grpColumnOrderUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpColumnOrderUser.Location = new System.Drawing.Point(5, 5);
            this.grpColumnOrderUser.Margin = new System.Windows.Forms.Padding(5);
            this.grpColumnOrderUser.Name = "grpColumnOrderUser";
            this.grpColumnOrderUser.Padding = new System.Windows.Forms.Padding(7, 7, 11, 7);
            this.grpColumnOrderUser.Size = new System.Drawing.Size(649, 502);
            this.grpColumnOrderUser.TabIndex = 0;
            this.grpColumnOrderUser.TabStop = false;
            this.grpColumnOrderUser.Text = "Spalten-Zuordnung:";
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.Controls.Add(this.tableLayoutColumnOrder);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(7, 20);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(631, 475);
            this.panel6.TabIndex = 1;
            // 
            // tableLayoutColumnOrder
            // 
            this.tableLayoutColumnOrder.AutoSize = true;
            this.tableLayoutColumnOrder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutColumnOrder.ColumnCount = 6;
            this.tableLayoutColumnOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutColumnOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutColumnOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutColumnOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutColumnOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutColumnOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutColumnOrder.Controls.Add(this.cmbInvoiceName, 2, 5);
            this.tableLayoutColumnOrder.Controls.Add(this.lblInvoiceName, 0, 5);
            this.tableLayoutColumnOrder.Controls.Add(this.lblDoNotInvoice, 0, 12);
            this.tableLayoutColumnOrder.Controls.Add(this.lblCostType, 0, 11);
            this.tableLayoutColumnOrder.Controls.Add(this.lblAltAmountFactor, 0, 10);
            this.tableLayoutColumnOrder.Controls.Add(this.lblAmount, 0, 9);
            this.tableLayoutColumnOrder.Controls.Add(this.lblAltAmount, 0, 8);
            this.tableLayoutColumnOrder.Controls.Add(this.lblAltAmountType, 0, 7);
            this.tableLayoutColumnOrder.Controls.Add(this.lblInvoiceDescription, 0, 6);
            this.tableLayoutColumnOrder.Controls.Add(this.lblInvoiceDate, 0, 4);
            this.tableLayoutColumnOrder.Controls.Add(this.lblInvoiceNumber, 0, 3);
            this.tableLayoutColumnOrder.Controls.Add(this.panelColumnNames, 0, 0);
            this.tableLayoutColumnOrder.Controls.Add(this.panelColumnFrom, 2, 0);
            this.tableLayoutColumnOrder.Controls.Add(this.lblInvoicingCompany, 0, 1);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbInvoicingCompany, 2, 1);
            this.tableLayoutColumnOrder.Controls.Add(this.lblInvoicingPerson, 0, 2);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbInvoicingPerson, 2, 2);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbInvoiceNumber, 2, 3);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbInvoiceDate, 2, 4);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbInvoiceDescription, 2, 6);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbAltAmountType, 2, 7);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbAltAmount, 2, 8);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbAmount, 2, 9);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbAltAmountFactor, 2, 10);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbCostType, 2, 11);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbDoNotInvoice, 2, 12);
            this.tableLayoutColumnOrder.Controls.Add(this.txtInvoicingCompany, 3, 1);
            this.tableLayoutColumnOrder.Controls.Add(this.txtInvoicingPerson, 3, 2);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbMonthDayYearOrder, 3, 4);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbSupplyType, 3, 7);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbFixedCostTypes, 3, 11);
            this.tableLayoutColumnOrder.Controls.Add(this.flowAltAmountFactor, 3, 10);
            this.tableLayoutColumnOrder.Controls.Add(this.cmbDoNotInvoiceYesNo, 3, 12);
            this.tableLayoutColumnOrder.Controls.Add(this.lblOr, 1, 9);
            this.tableLayoutColumnOrder.Controls.Add(this.picHelpInvoicingCompany, 5, 1);
            this.tableLayoutColumnOrder.Controls.Add(this.picHelpInvoiceNumber, 5, 3);
            this.tableLayoutColumnOrder.Controls.Add(this.picHelpSupply, 5, 9);
            this.tableLayoutColumnOrder.Controls.Add(this.txtInvoiceName, 3, 5);
            this.tableLayoutColumnOrder.Controls.Add(this.txtInvoiceDescription, 3, 6);
            this.tableLayoutColumnOrder.Controls.Add(this.picHelpInvoiceDate, 5, 4);
            this.tableLayoutColumnOrder.Controls.Add(this.picHelpInvoiceName, 5, 5);
            this.tableLayoutColumnOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutColumnOrder.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutColumnOrder.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutColumnOrder.Name = "tableLayoutColumnOrder";
            this.tableLayoutColumnOrder.RowCount = 13;
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutColumnOrder.Size = new System.Drawing.Size(631, 349);
            this.tableLayoutColumnOrder.TabIndex = 0;
            // 
            // cmbInvoiceName
            // 
            this.cmbInvoiceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInvoiceName.AutoSizeing = true;
            this.cmbInvoiceName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoiceName.FormattingEnabled = true;
            this.cmbInvoiceName.Location = new System.Drawing.Point(146, 136);
            this.cmbInvoiceName.Name = "cmbInvoiceName";
            this.cmbInvoiceName.Size = new System.Drawing.Size(22, 21);
            this.cmbInvoiceName.TabIndex = 39;
            this.cmbInvoiceName.SelectedIndexChanged += new System.EventHandler(this.cmbFixedValue_SelectedIndexChanged);
            // 
            // lblInvoiceName
            // 
            this.lblInvoiceName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInvoiceName.AutoSize = true;
            this.tableLayoutColumnOrder.SetColumnSpan(this.lblInvoiceName, 2);
            this.lblInvoiceName.Location = new System.Drawing.Point(2, 140);
            this.lblInvoiceName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInvoiceName.Name = "lblInvoiceName";
            this.lblInvoiceName.Size = new System.Drawing.Size(98, 13);
            this.lblInvoiceName.TabIndex = 38;
            this.lblInvoiceName.Tag = "";
            this.lblInvoiceName.Text = "~Rechnungsname:";
            // 
            // lblDoNotInvoice
            // 
            this.lblDoNotInvoice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDoNotInvoice.AutoSize = true;
            this.tableLayoutColumnOrder.SetColumnSpan(this.lblDoNotInvoice, 2);
            this.lblDoNotInvoice.Location = new System.Drawing.Point(2, 329);
            this.lblDoNotInvoice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDoNotInvoice.Name = "lblDoNotInvoice";
            this.lblDoNotInvoice.Size = new System.Drawing.Size(109, 13);
            this.lblDoNotInvoice.TabIndex = 8;
            this.lblDoNotInvoice.Tag = "";
            this.lblDoNotInvoice.Text = "Rechnung ignorieren:";
            // 
            // lblCostType
            // 
            this.lblCostType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCostType.AutoSize = true;
            this.tableLayoutColumnOrder.SetColumnSpan(this.lblCostType, 2);
            this.lblCostType.Location = new System.Drawing.Point(2, 302);
            this.lblCostType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCostType.Name = "lblCostType";
            this.lblCostType.Size = new System.Drawing.Size(62, 13);
            this.lblCostType.TabIndex = 7;
            this.lblCostType.Tag = "";
            this.lblCostType.Text = "~Kostenart:";
            // 
            // lblAltAmountFactor
            // 
            this.lblAltAmountFactor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAltAmountFactor.AutoSize = true;
            this.lblAltAmountFactor.Location = new System.Drawing.Point(2, 275);
            this.lblAltAmountFactor.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblAltAmountFactor.Name = "lblAltAmountFactor";
            this.lblAltAmountFactor.Size = new System.Drawing.Size(103, 13);
            this.lblAltAmountFactor.TabIndex = 6;
            this.lblAltAmountFactor.Tag = "";
            this.lblAltAmountFactor.Text = "Umrechnungsfaktor:";
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(2, 248);
            this.lblAmount.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(102, 13);
            this.lblAmount.TabIndex = 5;
            this.lblAmount.Tag = "";
            this.lblAmount.Text = "~Rechnungsbetrag:";
            // 
            // lblAltAmount
            // 
            this.lblAltAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAltAmount.AutoSize = true;
            this.tableLayoutColumnOrder.SetColumnSpan(this.lblAltAmount, 2);
            this.lblAltAmount.Location = new System.Drawing.Point(2, 221);
            this.lblAltAmount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAltAmount.Name = "lblAltAmount";
            this.lblAltAmount.Size = new System.Drawing.Size(104, 13);
            this.lblAltAmount.TabIndex = 4;
            this.lblAltAmount.Tag = "";
            this.lblAltAmount.Text = "Betriebsstoff-Menge:";
            // 
            // lblAltAmountType
            // 
            this.lblAltAmountType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAltAmountType.AutoSize = true;
            this.tableLayoutColumnOrder.SetColumnSpan(this.lblAltAmountType, 2);
            this.lblAltAmountType.Location = new System.Drawing.Point(2, 194);
            this.lblAltAmountType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAltAmountType.Name = "lblAltAmountType";
            this.lblAltAmountType.Size = new System.Drawing.Size(117, 13);
            this.lblAltAmountType.TabIndex = 3;
            this.lblAltAmountType.Tag = "";
            this.lblAltAmountType.Text = "Betriebsstoff/Währung:";
            // 
            // lblInvoiceDescription
            // 
            this.lblInvoiceDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInvoiceDescription.AutoSize = true;
            this.tableLayoutColumnOrder.SetColumnSpan(this.lblInvoiceDescription, 2);
            this.lblInvoiceDescription.Location = new System.Drawing.Point(2, 167);
            this.lblInvoiceDescription.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInvoiceDescription.Name = "lblInvoiceDescription";
            this.lblInvoiceDescription.Size = new System.Drawing.Size(82, 13);
            this.lblInvoiceDescription.TabIndex = 2;
            this.lblInvoiceDescription.Tag = "";
            this.lblInvoiceDescription.Text = "~Beschreibung:";
            // 
            // lblInvoiceDate
            // 
            this.lblInvoiceDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInvoiceDate.AutoSize = true;
            this.tableLayoutColumnOrder.SetColumnSpan(this.lblInvoiceDate, 2);
            this.lblInvoiceDate.Location = new System.Drawing.Point(2, 113);
            this.lblInvoiceDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInvoiceDate.Name = "lblInvoiceDate";
            this.lblInvoiceDate.Size = new System.Drawing.Size(101, 13);
            this.lblInvoiceDate.TabIndex = 1;
            this.lblInvoiceDate.Tag = "";
            this.lblInvoiceDate.Text = "~Rechnungsdatum:";
            // 
            // lblInvoiceNumber
            // 
            this.lblInvoiceNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInvoiceNumber.AutoSize = true;
            this.tableLayoutColumnOrder.SetColumnSpan(this.lblInvoiceNumber, 2);
            this.lblInvoiceNumber.Location = new System.Drawing.Point(2, 86);
            this.lblInvoiceNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInvoiceNumber.Name = "lblInvoiceNumber";
            this.lblInvoiceNumber.Size = new System.Drawing.Size(109, 13);
            this.lblInvoiceNumber.TabIndex = 0;
            this.lblInvoiceNumber.Tag = "";
            this.lblInvoiceNumber.Text = "~Rechnungsnummer:";
            // 
            // panelColumnNames
            // 
            this.panelColumnNames.AutoSize = true;
            this.panelColumnNames.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelColumnNames.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelColumnNames.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutColumnOrder.SetColumnSpan(this.panelColumnNames, 2);
            this.panelColumnNames.Controls.Add(this.lblColumnName);
            this.panelColumnNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelColumnNames.Location = new System.Drawing.Point(2, 2);
            this.panelColumnNames.Margin = new System.Windows.Forms.Padding(2);
            this.panelColumnNames.Name = "panelColumnNames";
            this.panelColumnNames.Size = new System.Drawing.Size(139, 21);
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
            this.tableLayoutColumnOrder.SetColumnSpan(this.panelColumnFrom, 4);
            this.panelColumnFrom.Controls.Add(this.lblColumnFrom);
            this.panelColumnFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelColumnFrom.Location = new System.Drawing.Point(145, 2);
            this.panelColumnFrom.Margin = new System.Windows.Forms.Padding(2);
            this.panelColumnFrom.Name = "panelColumnFrom";
            this.panelColumnFrom.Size = new System.Drawing.Size(484, 21);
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
            this.lblColumnFrom.Size = new System.Drawing.Size(62, 17);
            this.lblColumnFrom.TabIndex = 0;
            this.lblColumnFrom.Text = "Zuordnung:";
            // 
            // lblInvoicingCompany
            // 
            this.lblInvoicingCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInvoicingCompany.AutoSize = true;
            this.tableLayoutColumnOrder.SetColumnSpan(this.lblInvoicingCompany, 2);
            this.lblInvoicingCompany.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInvoicingCompany.Location = new System.Drawing.Point(2, 32);
            this.lblInvoicingCompany.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInvoicingCompany.Name = "lblInvoicingCompany";
            this.lblInvoicingCompany.Size = new System.Drawing.Size(133, 13);
            this.lblInvoicingCompany.TabIndex = 10;
            this.lblInvoicingCompany.Tag = "";
            this.lblInvoicingCompany.Text = "~Rechnungssteller (Firma):";
            // 
            // cmbInvoicingCompany
            // 
            this.cmbInvoicingCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInvoicingCompany.AutoSizeing = true;
            this.cmbInvoicingCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoicingCompany.FormattingEnabled = true;
            this.cmbInvoicingCompany.Location = new System.Drawing.Point(146, 28);
            this.cmbInvoicingCompany.Name = "cmbInvoicingCompany";
            this.cmbInvoicingCompany.Size = new System.Drawing.Size(22, 21);
            this.cmbInvoicingCompany.TabIndex = 15;
            this.cmbInvoicingCompany.SelectedIndexChanged += new System.EventHandler(this.cmbFixedValue_SelectedIndexChanged);
            // 
            // lblInvoicingPerson
            // 
            this.lblInvoicingPerson.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInvoicingPerson.AutoSize = true;
            this.tableLayoutColumnOrder.SetColumnSpan(this.lblInvoicingPerson, 2);
            this.lblInvoicingPerson.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInvoicingPerson.Location = new System.Drawing.Point(2, 59);
            this.lblInvoicingPerson.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInvoicingPerson.Name = "lblInvoicingPerson";
            this.lblInvoicingPerson.Size = new System.Drawing.Size(136, 13);
            this.lblInvoicingPerson.TabIndex = 9;
            this.lblInvoicingPerson.Tag = "";
            this.lblInvoicingPerson.Text = "~Rechnungssteller (Name):";
            // 
            // cmbInvoicingPerson
            // 
            this.cmbInvoicingPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInvoicingPerson.AutoSizeing = true;
            this.cmbInvoicingPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoicingPerson.FormattingEnabled = true;
            this.cmbInvoicingPerson.Location = new System.Drawing.Point(146, 55);
            this.cmbInvoicingPerson.Name = "cmbInvoicingPerson";
            this.cmbInvoicingPerson.Size = new System.Drawing.Size(22, 21);
            this.cmbInvoicingPerson.TabIndex = 16;
            this.cmbInvoicingPerson.SelectedIndexChanged += new System.EventHandler(this.cmbFixedValue_SelectedIndexChanged);
            // 
            // cmbInvoiceNumber
            // 
            this.cmbInvoiceNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInvoiceNumber.AutoSizeing = true;
            this.cmbInvoiceNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoiceNumber.FormattingEnabled = true;
            this.cmbInvoiceNumber.Location = new System.Drawing.Point(146, 82);
            this.cmbInvoiceNumber.Name = "cmbInvoiceNumber";
            this.cmbInvoiceNumber.Size = new System.Drawing.Size(22, 21);
            this.cmbInvoiceNumber.TabIndex = 17;
            this.cmbInvoiceNumber.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // cmbInvoiceDate
            // 
            this.cmbInvoiceDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInvoiceDate.AutoSizeing = true;
            this.cmbInvoiceDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoiceDate.FormattingEnabled = true;
            this.cmbInvoiceDate.Location = new System.Drawing.Point(146, 109);
            this.cmbInvoiceDate.Name = "cmbInvoiceDate";
            this.cmbInvoiceDate.Size = new System.Drawing.Size(22, 21);
            this.cmbInvoiceDate.TabIndex = 18;
            this.cmbInvoiceDate.SelectedIndexChanged += new System.EventHandler(this.cmbInvoiceDate_SelectedIndexChanged);
            // 
            // cmbInvoiceDescription
            // 
            this.cmbInvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInvoiceDescription.AutoSizeing = true;
            this.cmbInvoiceDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoiceDescription.FormattingEnabled = true;
            this.cmbInvoiceDescription.Location = new System.Drawing.Point(146, 163);
            this.cmbInvoiceDescription.Name = "cmbInvoiceDescription";
            this.cmbInvoiceDescription.Size = new System.Drawing.Size(22, 21);
            this.cmbInvoiceDescription.TabIndex = 19;
            this.cmbInvoiceDescription.SelectedIndexChanged += new System.EventHandler(this.cmbFixedValue_SelectedIndexChanged);
            // 
            // cmbAltAmountType
            // 
            this.cmbAltAmountType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAltAmountType.AutoSizeing = true;
            this.cmbAltAmountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAltAmountType.FormattingEnabled = true;
            this.cmbAltAmountType.Location = new System.Drawing.Point(146, 190);
            this.cmbAltAmountType.Name = "cmbAltAmountType";
            this.cmbAltAmountType.Size = new System.Drawing.Size(22, 21);
            this.cmbAltAmountType.TabIndex = 20;
            this.cmbAltAmountType.SelectedIndexChanged += new System.EventHandler(this.cmbFixedValue_SelectedIndexChanged);
            // 
            // cmbAltAmount
            // 
            this.cmbAltAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAltAmount.AutoSizeing = true;
            this.cmbAltAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAltAmount.FormattingEnabled = true;
            this.cmbAltAmount.Location = new System.Drawing.Point(146, 217);
            this.cmbAltAmount.Name = "cmbAltAmount";
            this.cmbAltAmount.Size = new System.Drawing.Size(22, 21);
            this.cmbAltAmount.TabIndex = 21;
            this.cmbAltAmount.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // cmbAmount
            // 
            this.cmbAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAmount.AutoSizeing = true;
            this.cmbAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmount.FormattingEnabled = true;
            this.cmbAmount.Location = new System.Drawing.Point(146, 244);
            this.cmbAmount.Name = "cmbAmount";
            this.cmbAmount.Size = new System.Drawing.Size(22, 21);
            this.cmbAmount.TabIndex = 22;
            this.cmbAmount.SelectedIndexChanged += new System.EventHandler(this.cmbAmount_SelectedIndexChanged);
            // 
            // cmbAltAmountFactor
            // 
            this.cmbAltAmountFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAltAmountFactor.AutoSizeing = true;
            this.cmbAltAmountFactor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAltAmountFactor.FormattingEnabled = true;
            this.cmbAltAmountFactor.Location = new System.Drawing.Point(146, 271);
            this.cmbAltAmountFactor.Name = "cmbAltAmountFactor";
            this.cmbAltAmountFactor.Size = new System.Drawing.Size(22, 21);
            this.cmbAltAmountFactor.TabIndex = 23;
            this.cmbAltAmountFactor.SelectedIndexChanged += new System.EventHandler(this.cmbAltAmountFactor_SelectedIndexChanged);
            // 
            // cmbCostType
            // 
            this.cmbCostType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCostType.AutoSizeing = true;
            this.cmbCostType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCostType.FormattingEnabled = true;
            this.cmbCostType.Location = new System.Drawing.Point(146, 298);
            this.cmbCostType.Name = "cmbCostType";
            this.cmbCostType.Size = new System.Drawing.Size(22, 21);
            this.cmbCostType.TabIndex = 24;
            this.cmbCostType.SelectedIndexChanged += new System.EventHandler(this.cmbFixedValue_SelectedIndexChanged);
            // 
            // cmbDoNotInvoice
            // 
            this.cmbDoNotInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDoNotInvoice.AutoSizeing = true;
            this.cmbDoNotInvoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoNotInvoice.FormattingEnabled = true;
            this.cmbDoNotInvoice.Location = new System.Drawing.Point(146, 325);
            this.cmbDoNotInvoice.Name = "cmbDoNotInvoice";
            this.cmbDoNotInvoice.Size = new System.Drawing.Size(22, 21);
            this.cmbDoNotInvoice.TabIndex = 25;
            this.cmbDoNotInvoice.SelectedIndexChanged += new System.EventHandler(this.cmbFixedValue_SelectedIndexChanged);
            // 
            // txtInvoicingCompany
            // 
            this.tableLayoutColumnOrder.SetColumnSpan(this.txtInvoicingCompany, 2);
            this.txtInvoicingCompany.Location = new System.Drawing.Point(174, 28);
            this.txtInvoicingCompany.MaxLength = 255;
            this.txtInvoicingCompany.Name = "txtInvoicingCompany";
            this.txtInvoicingCompany.Size = new System.Drawing.Size(100, 20);
            this.txtInvoicingCompany.TabIndex = 26;
            this.txtInvoicingCompany.TextChanged += new System.EventHandler(this.txtInvoicingCompany_TextChanged);
            // 
            // txtInvoicingPerson
            // 
            this.tableLayoutColumnOrder.SetColumnSpan(this.txtInvoicingPerson, 2);
            this.txtInvoicingPerson.Location = new System.Drawing.Point(174, 55);
            this.txtInvoicingPerson.MaxLength = 255;
            this.txtInvoicingPerson.Name = "txtInvoicingPerson";
            this.txtInvoicingPerson.Size = new System.Drawing.Size(100, 20);
            this.txtInvoicingPerson.TabIndex = 27;
            // 
            // cmbMonthDayYearOrder
            // 
            this.cmbMonthDayYearOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMonthDayYearOrder.AutoSizeing = true;
            this.cmbMonthDayYearOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonthDayYearOrder.FormattingEnabled = true;
            this.cmbMonthDayYearOrder.Location = new System.Drawing.Point(174, 109);
            this.cmbMonthDayYearOrder.Name = "cmbMonthDayYearOrder";
            this.cmbMonthDayYearOrder.Size = new System.Drawing.Size(22, 21);
            this.cmbMonthDayYearOrder.TabIndex = 28;
            // 
            // cmbSupplyType
            // 
            this.cmbSupplyType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSupplyType.AutoSizeing = true;
            this.cmbSupplyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplyType.FormattingEnabled = true;
            this.cmbSupplyType.Location = new System.Drawing.Point(174, 190);
            this.cmbSupplyType.Name = "cmbSupplyType";
            this.cmbSupplyType.Size = new System.Drawing.Size(22, 21);
            this.cmbSupplyType.TabIndex = 29;
            this.cmbSupplyType.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // cmbFixedCostTypes
            // 
            this.cmbFixedCostTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFixedCostTypes.AutoSizeing = true;
            this.cmbFixedCostTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFixedCostTypes.FormattingEnabled = true;
            this.cmbFixedCostTypes.Location = new System.Drawing.Point(174, 298);
            this.cmbFixedCostTypes.Name = "cmbFixedCostTypes";
            this.cmbFixedCostTypes.Size = new System.Drawing.Size(22, 21);
            this.cmbFixedCostTypes.TabIndex = 31;
            // 
            // flowAltAmountFactor
            // 
            this.flowAltAmountFactor.AutoSize = true;
            this.flowAltAmountFactor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutColumnOrder.SetColumnSpan(this.flowAltAmountFactor, 2);
            this.flowAltAmountFactor.Controls.Add(this.numAltAmountFactor);
            this.flowAltAmountFactor.Controls.Add(this.lblAltAmountFactorUnit);
            this.flowAltAmountFactor.Location = new System.Drawing.Point(171, 268);
            this.flowAltAmountFactor.Margin = new System.Windows.Forms.Padding(0);
            this.flowAltAmountFactor.Name = "flowAltAmountFactor";
            this.flowAltAmountFactor.Size = new System.Drawing.Size(126, 26);
            this.flowAltAmountFactor.TabIndex = 32;
            this.flowAltAmountFactor.WrapContents = false;
            // 
            // numAltAmountFactor
            // 
            this.numAltAmountFactor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numAltAmountFactor.AutoSize = true;
            this.numAltAmountFactor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numAltAmountFactor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numAltAmountFactor.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numAltAmountFactor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numAltAmountFactor.DecimalPlaces = 1;
            this.numAltAmountFactor.IsEdit = true;
            this.numAltAmountFactor.Location = new System.Drawing.Point(3, 3);
            this.numAltAmountFactor.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.numAltAmountFactor.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.numAltAmountFactor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numAltAmountFactor.Name = "numAltAmountFactor";
            this.numAltAmountFactor.RoundToIncrement = false;
            this.numAltAmountFactor.Size = new System.Drawing.Size(50, 20);
            this.numAltAmountFactor.SpinRound = false;
            this.numAltAmountFactor.TabIndex = 30;
            this.numAltAmountFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAltAmountFactor.Unit = "";
            this.numAltAmountFactor.Value = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            // 
            // lblAltAmountFactorUnit
            // 
            this.lblAltAmountFactorUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAltAmountFactorUnit.AutoSize = true;
            this.lblAltAmountFactorUnit.Location = new System.Drawing.Point(57, 6);
            this.lblAltAmountFactorUnit.Name = "lblAltAmountFactorUnit";
            this.lblAltAmountFactorUnit.Size = new System.Drawing.Size(66, 13);
            this.lblAltAmountFactorUnit.TabIndex = 31;
            this.lblAltAmountFactorUnit.Text = "~ct / Supply";
            // 
            // cmbDoNotInvoiceYesNo
            // 
            this.cmbDoNotInvoiceYesNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDoNotInvoiceYesNo.AutoSizeing = true;
            this.cmbDoNotInvoiceYesNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoNotInvoiceYesNo.FormattingEnabled = true;
            this.cmbDoNotInvoiceYesNo.Location = new System.Drawing.Point(174, 325);
            this.cmbDoNotInvoiceYesNo.Name = "cmbDoNotInvoiceYesNo";
            this.cmbDoNotInvoiceYesNo.Size = new System.Drawing.Size(22, 21);
            this.cmbDoNotInvoiceYesNo.TabIndex = 33;
            // 
            // lblOr
            // 
            this.lblOr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOr.AutoSize = true;
            this.lblOr.Location = new System.Drawing.Point(105, 261);
            this.lblOr.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblOr.Name = "lblOr";
            this.tableLayoutColumnOrder.SetRowSpan(this.lblOr, 2);
            this.lblOr.Size = new System.Drawing.Size(35, 13);
            this.lblOr.TabIndex = 34;
            this.lblOr.Text = "~oder";
            // 
            // picHelpInvoicingCompany
            // 
            this.picHelpInvoicingCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpInvoicingCompany.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpInvoicingCompany.Location = new System.Drawing.Point(607, 26);
            this.picHelpInvoicingCompany.Margin = new System.Windows.Forms.Padding(0);
            this.picHelpInvoicingCompany.Name = "picHelpInvoicingCompany";
            this.picHelpInvoicingCompany.Size = new System.Drawing.Size(24, 24);
            this.picHelpInvoicingCompany.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpInvoicingCompany.TabIndex = 35;
            this.picHelpInvoicingCompany.TabStop = false;
            this.picHelpInvoicingCompany.Click += new System.EventHandler(this.picHelpInvoicingCompany_Click);
            // 
            // picHelpInvoiceNumber
            // 
            this.picHelpInvoiceNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpInvoiceNumber.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpInvoiceNumber.Location = new System.Drawing.Point(607, 80);
            this.picHelpInvoiceNumber.Margin = new System.Windows.Forms.Padding(0);
            this.picHelpInvoiceNumber.Name = "picHelpInvoiceNumber";
            this.picHelpInvoiceNumber.Size = new System.Drawing.Size(24, 24);
            this.picHelpInvoiceNumber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpInvoiceNumber.TabIndex = 36;
            this.picHelpInvoiceNumber.TabStop = false;
            this.picHelpInvoiceNumber.Click += new System.EventHandler(this.picHelpInvoiceNumber_Click);
            // 
            // picHelpSupply
            // 
            this.picHelpSupply.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpSupply.Image = global::MEKM3.Properties.Resources.Help24Disabled;
            this.picHelpSupply.Location = new System.Drawing.Point(607, 256);
            this.picHelpSupply.Margin = new System.Windows.Forms.Padding(0);
            this.picHelpSupply.Name = "picHelpSupply";
            this.tableLayoutColumnOrder.SetRowSpan(this.picHelpSupply, 2);
            this.picHelpSupply.Size = new System.Drawing.Size(24, 24);
            this.picHelpSupply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpSupply.TabIndex = 37;
            this.picHelpSupply.TabStop = false;
            this.picHelpSupply.Click += new System.EventHandler(this.picHelpSupply_Click);
            // 
            // txtInvoiceName
            // 
            this.tableLayoutColumnOrder.SetColumnSpan(this.txtInvoiceName, 2);
            this.txtInvoiceName.Location = new System.Drawing.Point(174, 136);
            this.txtInvoiceName.Name = "txtInvoiceName";
            this.txtInvoiceName.Size = new System.Drawing.Size(100, 20);
            this.txtInvoiceName.TabIndex = 40;
            // 
            // txtInvoiceDescription
            // 
            this.tableLayoutColumnOrder.SetColumnSpan(this.txtInvoiceDescription, 2);
            this.txtInvoiceDescription.Location = new System.Drawing.Point(174, 163);
            this.txtInvoiceDescription.Name = "txtInvoiceDescription";
            this.txtInvoiceDescription.Size = new System.Drawing.Size(100, 20);
            this.txtInvoiceDescription.TabIndex = 41;
            // 
            // picHelpInvoiceDate
            // 
            this.picHelpInvoiceDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpInvoiceDate.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpInvoiceDate.Location = new System.Drawing.Point(607, 107);
            this.picHelpInvoiceDate.Margin = new System.Windows.Forms.Padding(0);
            this.picHelpInvoiceDate.Name = "picHelpInvoiceDate";
            this.picHelpInvoiceDate.Size = new System.Drawing.Size(24, 24);
            this.picHelpInvoiceDate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpInvoiceDate.TabIndex = 42;
            this.picHelpInvoiceDate.TabStop = false;
            this.picHelpInvoiceDate.Click += new System.EventHandler(this.picHelpInvoiceDate_Click);
            // 
            // picHelpInvoiceName
            // 
            this.picHelpInvoiceName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpInvoiceName.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpInvoiceName.Location = new System.Drawing.Point(607, 134);
            this.picHelpInvoiceName.Margin = new System.Windows.Forms.Padding(0);
            this.picHelpInvoiceName.Name = "picHelpInvoiceName";
            this.picHelpInvoiceName.Size = new System.Drawing.Size(24, 24);
            this.picHelpInvoiceName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpInvoiceName.TabIndex = 43;
            this.picHelpInvoiceName.TabStop = false;
            this.picHelpInvoiceName.Click += new System.EventHandler(this.picHelpInvoiceName_Click);
            // 
            // tabPageSupplyMapping
            // 
            this.tabPageSupplyMapping.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSupplyMapping.Controls.Add(this.tableLayoutPanel12);
            this.tabPageSupplyMapping.Location = new System.Drawing.Point(0, 18);
            this.tabPageSupplyMapping.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageSupplyMapping.Name = "tabPageSupplyMapping";
            this.tabPageSupplyMapping.Size = new System.Drawing.Size(659, 512);
            this.tabPageSupplyMapping.TabIndex = 5;
            this.tabPageSupplyMapping.Text = "Supply";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Controls.Add(this.groupSupplyMapping, 0, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(659, 512);
            this.tableLayoutPanel12.TabIndex = 2;
            // 
            // groupSupplyMapping
            // 
            this.groupSupplyMapping.Controls.Add(this.SupplyMapping);
            this.groupSupplyMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSupplyMapping.Location = new System.Drawing.Point(5, 5);
            this.groupSupplyMapping.Margin = new System.Windows.Forms.Padding(5);
            this.groupSupplyMapping.Name = "groupSupplyMapping";
            this.groupSupplyMapping.Padding = new System.Windows.Forms.Padding(7);
            this.groupSupplyMapping.Size = new System.Drawing.Size(649, 502);
            this.groupSupplyMapping.TabIndex = 1;
            this.groupSupplyMapping.TabStop = false;
            this.groupSupplyMapping.Text = "Betriebsstoffe-Zuordnung:";
            // 
            // SupplyMapping
            // 
            this.SupplyMapping.AutoSizing = true;
            this.SupplyMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SupplyMapping.Hint = "~text";
            this.SupplyMapping.Location = new System.Drawing.Point(7, 20);
            this.SupplyMapping.MappingList = "\t0";
            this.SupplyMapping.MappingName = "Values";
            this.SupplyMapping.Name = "SupplyMapping";
            this.SupplyMapping.Size = new System.Drawing.Size(635, 475);
            this.SupplyMapping.TabIndex = 0;
            this.SupplyMapping.Changed += new System.EventHandler(this.Mapping_Changed);
            // 
            // tabPageCostTypeMapping
            // 
            this.tabPageCostTypeMapping.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCostTypeMapping.Controls.Add(this.tableLayoutPanel13);
            this.tabPageCostTypeMapping.Location = new System.Drawing.Point(0, 18);
            this.tabPageCostTypeMapping.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageCostTypeMapping.Name = "tabPageCostTypeMapping";
            this.tabPageCostTypeMapping.Size = new System.Drawing.Size(659, 512);
            this.tabPageCostTypeMapping.TabIndex = 6;
            this.tabPageCostTypeMapping.Text = "CostType";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Controls.Add(this.groupCostTypesMapping, 0, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(659, 512);
            this.tableLayoutPanel13.TabIndex = 3;
            // 
            // groupCostTypesMapping
            // 
            this.groupCostTypesMapping.Controls.Add(this.CostTypeMapping);
            this.groupCostTypesMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupCostTypesMapping.Location = new System.Drawing.Point(5, 5);
            this.groupCostTypesMapping.Margin = new System.Windows.Forms.Padding(5);
            this.groupCostTypesMapping.Name = "groupCostTypesMapping";
            this.groupCostTypesMapping.Padding = new System.Windows.Forms.Padding(7);
            this.groupCostTypesMapping.Size = new System.Drawing.Size(649, 502);
            this.groupCostTypesMapping.TabIndex = 1;
            this.groupCostTypesMapping.TabStop = false;
            this.groupCostTypesMapping.Text = "Kostentypen-Zuordnung:";
            // 
            // CostTypeMapping
            // 
            this.CostTypeMapping.AutoSizing = true;
            this.CostTypeMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostTypeMapping.Hint = "~text";
            this.CostTypeMapping.Location = new System.Drawing.Point(7, 20);
            this.CostTypeMapping.MappingList = "\t0";
            this.CostTypeMapping.MappingName = "Values";
            this.CostTypeMapping.Name = "CostTypeMapping";
            this.CostTypeMapping.Size = new System.Drawing.Size(635, 475);
            this.CostTypeMapping.TabIndex = 0;
            this.CostTypeMapping.Changed += new System.EventHandler(this.Mapping_Changed);
            // 
            // tabPageDoNotInvoiceMapping
            // 
            this.tabPageDoNotInvoiceMapping.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDoNotInvoiceMapping.Controls.Add(this.tableLayoutPanel14);
            this.tabPageDoNotInvoiceMapping.Location = new System.Drawing.Point(0, 18);
            this.tabPageDoNotInvoiceMapping.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageDoNotInvoiceMapping.Name = "tabPageDoNotInvoiceMapping";
            this.tabPageDoNotInvoiceMapping.Size = new System.Drawing.Size(659, 512);
            this.tabPageDoNotInvoiceMapping.TabIndex = 7;
            this.tabPageDoNotInvoiceMapping.Text = "DoNotInvoice";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 1;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.Controls.Add(this.groupDoNotInvoiceMapping, 0, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(659, 512);
            this.tableLayoutPanel14.TabIndex = 3;
            // 
            // groupDoNotInvoiceMapping
            // 
            this.groupDoNotInvoiceMapping.Controls.Add(this.DoNotInvoiceMapping);
            this.groupDoNotInvoiceMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDoNotInvoiceMapping.Location = new System.Drawing.Point(5, 5);
            this.groupDoNotInvoiceMapping.Margin = new System.Windows.Forms.Padding(5);
            this.groupDoNotInvoiceMapping.Name = "groupDoNotInvoiceMapping";
            this.groupDoNotInvoiceMapping.Padding = new System.Windows.Forms.Padding(7);
            this.groupDoNotInvoiceMapping.Size = new System.Drawing.Size(649, 502);
            this.groupDoNotInvoiceMapping.TabIndex = 1;
            this.groupDoNotInvoiceMapping.TabStop = false;
            this.groupDoNotInvoiceMapping.Text = "Nicht-Berechnen-Zuordnung:";
            // 
            // DoNotInvoiceMapping
            // 
            this.DoNotInvoiceMapping.AutoSizing = true;
            this.DoNotInvoiceMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoNotInvoiceMapping.Hint = "~text";
            this.DoNotInvoiceMapping.Location = new System.Drawing.Point(7, 20);
            this.DoNotInvoiceMapping.MappingList = "\t0";
            this.DoNotInvoiceMapping.MappingName = "Values";
            this.DoNotInvoiceMapping.Name = "DoNotInvoiceMapping";
            this.DoNotInvoiceMapping.Size = new System.Drawing.Size(635, 475);
            this.DoNotInvoiceMapping.TabIndex = 0;
            this.DoNotInvoiceMapping.Changed += new System.EventHandler(this.Mapping_Changed);
            // 
            // flowTabPages
            // 
            this.flowTabPages.AutoSize = true;
            this.flowTabPages.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowTabPages.Controls.Add(this.lblTabProperties);
            this.flowTabPages.Controls.Add(this.lblTabFile);
            this.flowTabPages.Controls.Add(this.lblTabFormat);
            this.flowTabPages.Controls.Add(this.lblTabID);
            this.flowTabPages.Controls.Add(this.lblTabColumns);
            this.flowTabPages.Controls.Add(this.lblTabSupply);
            this.flowTabPages.Controls.Add(this.lblTabCostTypes);
            this.flowTabPages.Controls.Add(this.lblTabDoNotInvoice);
            this.flowTabPages.Location = new System.Drawing.Point(3, 4);
            this.flowTabPages.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.flowTabPages.Name = "flowTabPages";
            this.flowTabPages.Size = new System.Drawing.Size(675, 27);
            this.flowTabPages.TabIndex = 2;
            this.flowTabPages.WrapContents = false;
            // 
            // lblTabProperties
            // 
            this.lblTabProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTabProperties.AutoSize = true;
            this.lblTabProperties.BackColor = System.Drawing.SystemColors.Window;
            this.lblTabProperties.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTabProperties.Location = new System.Drawing.Point(3, 0);
            this.lblTabProperties.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblTabProperties.Name = "lblTabProperties";
            this.lblTabProperties.Padding = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblTabProperties.Size = new System.Drawing.Size(83, 27);
            this.lblTabProperties.TabIndex = 0;
            this.lblTabProperties.Text = "Eigenschaften";
            this.lblTabProperties.Click += new System.EventHandler(this.lblTabProperties_Click);
            // 
            // lblTabFile
            // 
            this.lblTabFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTabFile.AutoSize = true;
            this.lblTabFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTabFile.Location = new System.Drawing.Point(86, 6);
            this.lblTabFile.Margin = new System.Windows.Forms.Padding(0);
            this.lblTabFile.Name = "lblTabFile";
            this.lblTabFile.Padding = new System.Windows.Forms.Padding(3);
            this.lblTabFile.Size = new System.Drawing.Size(72, 21);
            this.lblTabFile.TabIndex = 1;
            this.lblTabFile.Text = "Import-Datei";
            this.lblTabFile.Click += new System.EventHandler(this.lblTabFile_Click);
            // 
            // lblTabFormat
            // 
            this.lblTabFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTabFormat.AutoSize = true;
            this.lblTabFormat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTabFormat.Location = new System.Drawing.Point(158, 6);
            this.lblTabFormat.Margin = new System.Windows.Forms.Padding(0);
            this.lblTabFormat.Name = "lblTabFormat";
            this.lblTabFormat.Padding = new System.Windows.Forms.Padding(3);
            this.lblTabFormat.Size = new System.Drawing.Size(75, 21);
            this.lblTabFormat.TabIndex = 2;
            this.lblTabFormat.Text = "Datei-Format";
            this.lblTabFormat.Click += new System.EventHandler(this.lblTabFormat_Click);
            // 
            // lblTabID
            // 
            this.lblTabID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTabID.AutoSize = true;
            this.lblTabID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTabID.Location = new System.Drawing.Point(233, 6);
            this.lblTabID.Margin = new System.Windows.Forms.Padding(0);
            this.lblTabID.Name = "lblTabID";
            this.lblTabID.Padding = new System.Windows.Forms.Padding(3);
            this.lblTabID.Size = new System.Drawing.Size(75, 21);
            this.lblTabID.TabIndex = 3;
            this.lblTabID.Text = "Identifikation";
            this.lblTabID.Click += new System.EventHandler(this.lblTabID_Click);
            // 
            // lblTabColumns
            // 
            this.lblTabColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTabColumns.AutoSize = true;
            this.lblTabColumns.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTabColumns.Location = new System.Drawing.Point(308, 6);
            this.lblTabColumns.Margin = new System.Windows.Forms.Padding(0);
            this.lblTabColumns.Name = "lblTabColumns";
            this.lblTabColumns.Padding = new System.Windows.Forms.Padding(3);
            this.lblTabColumns.Size = new System.Drawing.Size(101, 21);
            this.lblTabColumns.TabIndex = 4;
            this.lblTabColumns.Text = "Spaltenzuordnung";
            this.lblTabColumns.Click += new System.EventHandler(this.lblTabColumns_Click);
            // 
            // lblTabSupply
            // 
            this.lblTabSupply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTabSupply.AutoSize = true;
            this.lblTabSupply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTabSupply.Location = new System.Drawing.Point(409, 6);
            this.lblTabSupply.Margin = new System.Windows.Forms.Padding(0);
            this.lblTabSupply.Name = "lblTabSupply";
            this.lblTabSupply.Padding = new System.Windows.Forms.Padding(3);
            this.lblTabSupply.Size = new System.Drawing.Size(86, 21);
            this.lblTabSupply.TabIndex = 5;
            this.lblTabSupply.Text = "~Betriebsstoffe";
            this.lblTabSupply.Click += new System.EventHandler(this.lblTabSupply_Click);
            // 
            // lblTabCostTypes
            // 
            this.lblTabCostTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTabCostTypes.AutoSize = true;
            this.lblTabCostTypes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTabCostTypes.Location = new System.Drawing.Point(495, 6);
            this.lblTabCostTypes.Margin = new System.Windows.Forms.Padding(0);
            this.lblTabCostTypes.Name = "lblTabCostTypes";
            this.lblTabCostTypes.Padding = new System.Windows.Forms.Padding(3);
            this.lblTabCostTypes.Size = new System.Drawing.Size(79, 21);
            this.lblTabCostTypes.TabIndex = 6;
            this.lblTabCostTypes.Text = "~Kostenarten";
            this.lblTabCostTypes.Click += new System.EventHandler(this.lblTabCostTypes_Click);
            // 
            // lblTabDoNotInvoice
            // 
            this.lblTabDoNotInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTabDoNotInvoice.AutoSize = true;
            this.lblTabDoNotInvoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTabDoNotInvoice.Location = new System.Drawing.Point(574, 6);
            this.lblTabDoNotInvoice.Margin = new System.Windows.Forms.Padding(0);
            this.lblTabDoNotInvoice.Name = "lblTabDoNotInvoice";
            this.lblTabDoNotInvoice.Padding = new System.Windows.Forms.Padding(3);
            this.lblTabDoNotInvoice.Size = new System.Drawing.Size(101, 21);
            this.lblTabDoNotInvoice.TabIndex = 7;
            this.lblTabDoNotInvoice.Text = "~Nicht berechnen";
            this.lblTabDoNotInvoice.Click += new System.EventHandler(this.lblTabDoNotInvouce_Click);
            // 
            // tmrResizePage4
            // 
            this.tmrResizePage4.Interval = 10;
            // 
            // tmrBlink
            // 
            this.tmrBlink.Interval = 500;
            this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
            // 
            // cmbTreeManualImportRange
            // 
            this.cmbTreeManualImportRange.AllowGuidEmpty = false;
            this.cmbTreeManualImportRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbTreeManualImportRange.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTreeManualImportRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTreeManualImportRange.ElementIDName = "";
            this.cmbTreeManualImportRange.ElementParentName = "";
            this.cmbTreeManualImportRange.Enabled = false;
            this.cmbTreeManualImportRange.ExpandAll = false;
            this.cmbTreeManualImportRange.FormattingEnabled = true;
            this.cmbTreeManualImportRange.GroupIDName = "GroupID";
            this.cmbTreeManualImportRange.GroupScopesOnly = false;
            this.cmbTreeManualImportRange.ImageList = null;
            this.cmbTreeManualImportRange.Location = new System.Drawing.Point(220, 136);
            this.cmbTreeManualImportRange.Margin = new System.Windows.Forms.Padding(0);
            this.cmbTreeManualImportRange.Name = "cmbTreeManualImportRange";
            this.cmbTreeManualImportRange.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
            this.cmbTreeManualImportRange.RootName = "Module";
            this.tableLayoutPanel3.SetRowSpan(this.cmbTreeManualImportRange, 2);
            this.cmbTreeManualImportRange.Scopes = null;
            this.cmbTreeManualImportRange.SelectedID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmbTreeManualImportRange.ShowRoot = false;
            this.cmbTreeManualImportRange.Size = new System.Drawing.Size(84, 21);
            this.cmbTreeManualImportRange.TabIndex = 24;
            // 
            // cmbTreeFixedRange
            // 
            this.cmbTreeFixedRange.AllowGuidEmpty = false;
            this.cmbTreeFixedRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel18.SetColumnSpan(this.cmbTreeFixedRange, 2);
            this.cmbTreeFixedRange.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTreeFixedRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTreeFixedRange.ElementIDName = "";
            this.cmbTreeFixedRange.ElementParentName = "";
            this.cmbTreeFixedRange.ExpandAll = false;
            this.cmbTreeFixedRange.FormattingEnabled = true;
            this.cmbTreeFixedRange.GroupIDName = "GroupID";
            this.cmbTreeFixedRange.GroupScopesOnly = false;
            this.cmbTreeFixedRange.ImageList = null;
            this.cmbTreeFixedRange.Location = new System.Drawing.Point(158, 87);
            this.cmbTreeFixedRange.Name = "cmbTreeFixedRange";
            this.cmbTreeFixedRange.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
            this.cmbTreeFixedRange.RootName = "Module";
            this.cmbTreeFixedRange.Scopes = null;
            this.cmbTreeFixedRange.SelectedID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmbTreeFixedRange.ShowRoot = false;
            this.cmbTreeFixedRange.Size = new System.Drawing.Size(84, 21);
            this.cmbTreeFixedRange.TabIndex = 15;
            // 
            // grpDecimalSeparator
            // 
            this.grpDecimalSeparator.AutoSize = true;
            this.grpDecimalSeparator.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.page2.SetColumnSpan(this.grpDecimalSeparator, 2);
            this.grpDecimalSeparator.Controls.Add(this.tableLayoutPanel6);
            this.grpDecimalSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDecimalSeparator.Location = new System.Drawing.Point(5, 183);
            this.grpDecimalSeparator.Margin = new System.Windows.Forms.Padding(5);
            this.grpDecimalSeparator.Name = "grpDecimalSeparator";
            this.grpDecimalSeparator.Padding = new System.Windows.Forms.Padding(7);
            this.grpDecimalSeparator.Size = new System.Drawing.Size(196, 96);
            this.grpDecimalSeparator.TabIndex = 5;
            this.grpDecimalSeparator.TabStop = false;
            this.grpDecimalSeparator.Text = "Dezimaltrennzeichen (Zahlen):";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.picHelpDecimalSeparator, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.optDecimalSeparatorAuto, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.optDecimalSeparatorDot, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.optDecimalSeparatorComma, 0, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(7, 20);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(182, 69);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // optDecimalSeparatorAuto
            // 
            this.optDecimalSeparatorAuto.AutoSize = true;
            this.optDecimalSeparatorAuto.Checked = true;
            this.optDecimalSeparatorAuto.Location = new System.Drawing.Point(3, 3);
            this.optDecimalSeparatorAuto.Name = "optDecimalSeparatorAuto";
            this.optDecimalSeparatorAuto.Size = new System.Drawing.Size(83, 17);
            this.optDecimalSeparatorAuto.TabIndex = 0;
            this.optDecimalSeparatorAuto.TabStop = true;
            this.optDecimalSeparatorAuto.Text = "Automatisch";
            this.optDecimalSeparatorAuto.UseVisualStyleBackColor = true;
            // 
            // optDecimalSeparatorDot
            // 
            this.optDecimalSeparatorDot.AutoSize = true;
            this.optDecimalSeparatorDot.Location = new System.Drawing.Point(3, 26);
            this.optDecimalSeparatorDot.Name = "optDecimalSeparatorDot";
            this.optDecimalSeparatorDot.Size = new System.Drawing.Size(53, 17);
            this.optDecimalSeparatorDot.TabIndex = 1;
            this.optDecimalSeparatorDot.Text = "Punkt";
            this.optDecimalSeparatorDot.UseVisualStyleBackColor = true;
            // 
            // optDecimalSeparatorComma
            // 
            this.optDecimalSeparatorComma.AutoSize = true;
            this.optDecimalSeparatorComma.Location = new System.Drawing.Point(3, 49);
            this.optDecimalSeparatorComma.Name = "optDecimalSeparatorComma";
            this.optDecimalSeparatorComma.Size = new System.Drawing.Size(60, 17);
            this.optDecimalSeparatorComma.TabIndex = 2;
            this.optDecimalSeparatorComma.Text = "Komma";
            this.optDecimalSeparatorComma.UseVisualStyleBackColor = true;
            // 
            // picHelpDecimalSeparator
            // 
            this.picHelpDecimalSeparator.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpDecimalSeparator.Location = new System.Drawing.Point(155, 3);
            this.picHelpDecimalSeparator.Name = "picHelpDecimalSeparator";
            this.tableLayoutPanel6.SetRowSpan(this.picHelpDecimalSeparator, 3);
            this.picHelpDecimalSeparator.Size = new System.Drawing.Size(24, 24);
            this.picHelpDecimalSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpDecimalSeparator.TabIndex = 10;
            this.picHelpDecimalSeparator.TabStop = false;
            this.picHelpDecimalSeparator.Click += new System.EventHandler(this.picHelpDecimalSeparator_Click);
            // 
            // frmFinanceImportFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(896, 615);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimizeBox = false;
            this.Name = "frmFinanceImportFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rechnungs Import-Filter";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCsvFile)).EndInit();
            this.TabControlMain.ResumeLayout(false);
            this.tabPageProperties.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.groupProperties.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHelpScope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpName)).EndInit();
            this.tabPageFile.ResumeLayout(false);
            this.page1.ResumeLayout(false);
            this.page1.PerformLayout();
            this.groupFile.ResumeLayout(false);
            this.groupFile.PerformLayout();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            this.tableLayoutPanelFilename.ResumeLayout(false);
            this.tableLayoutPanelFilename.PerformLayout();
            this.panelFilename.ResumeLayout(false);
            this.panelFilename.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectDemoFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpFileNameFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpDemoFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpPrecompiler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpCodePage)).EndInit();
            this.tabPageFormat.ResumeLayout(false);
            this.tabPageFormat.PerformLayout();
            this.page2.ResumeLayout(false);
            this.page2.PerformLayout();
            this.grpSeparator.ResumeLayout(false);
            this.grpSeparator.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.grmColumnnames.ResumeLayout(false);
            this.grmColumnnames.PerformLayout();
            this.grpQuote.ResumeLayout(false);
            this.grpQuote.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpQuoting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFormatNeedExampleFileHint)).EndInit();
            this.tabPageID.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.groupID1.ResumeLayout(false);
            this.groupID1.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpImportIDColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpMekmIDColumn)).EndInit();
            this.groupID2.ResumeLayout(false);
            this.groupID2.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpVarScope)).EndInit();
            this.tabPageColumns.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.grpColumnOrderUser.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tableLayoutColumnOrder.ResumeLayout(false);
            this.tableLayoutColumnOrder.PerformLayout();
            this.panelColumnNames.ResumeLayout(false);
            this.panelColumnNames.PerformLayout();
            this.panelColumnFrom.ResumeLayout(false);
            this.panelColumnFrom.PerformLayout();
            this.flowAltAmountFactor.ResumeLayout(false);
            this.flowAltAmountFactor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAltAmountFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpInvoicingCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpInvoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpInvoiceName)).EndInit();
            this.tabPageSupplyMapping.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.groupSupplyMapping.ResumeLayout(false);
            this.tabPageCostTypeMapping.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.groupCostTypesMapping.ResumeLayout(false);
            this.tabPageDoNotInvoiceMapping.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.groupDoNotInvoiceMapping.ResumeLayout(false);
            this.flowTabPages.ResumeLayout(false);
            this.flowTabPages.PerformLayout();
            this.grpDecimalSeparator.ResumeLayout(false);
            this.grpDecimalSeparator.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpDecimalSeparator)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
