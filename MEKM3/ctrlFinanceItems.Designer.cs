using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using IxleRia.RwImageCombos;

namespace MEKM3
{
    partial class ctrlFinanceItems
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlFinanceItems));
            this.tmrRefreshData = new System.Windows.Forms.Timer(this.components);
            this.tmrInvalidate = new System.Windows.Forms.Timer(this.components);
            this.tablePartlyRights = new System.Windows.Forms.TableLayoutPanel();
            this.lblOnlyPartlyRights = new System.Windows.Forms.Label();
            this.picNoRights2 = new System.Windows.Forms.PictureBox();
            this.InvisibleTab = new IxleRia.SolreLin.RwInvisibleTabControl();
            this.tabNoData = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupNoData = new System.Windows.Forms.GroupBox();
            this.lblNoData = new System.Windows.Forms.Label();
            this.tabNoRights = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupNoRight = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoRight = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabLoading = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblInvoiceLoading = new System.Windows.Forms.Label();
            this.tabError = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnRetry = new System.Windows.Forms.Button();
            this.picError = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCopyMessage = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnMail = new System.Windows.Forms.Button();
            this.lblErrorMessage = new System.Windows.Forms.Label();
            this.tabItems = new System.Windows.Forms.TabPage();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
            this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImport = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowSplitOriginal = new IxleRia.SolreLin.RwToolStripButtonCheckedImage();
            this.btnShowDoNotInvoice = new IxleRia.SolreLin.RwToolStripButtonCheckedImage();
            this.btnShowDeleted = new IxleRia.SolreLin.RwToolStripButtonCheckedImage();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFinanceState = new System.Windows.Forms.ToolStripButton();
            this.btnInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnItems = new System.Windows.Forms.ToolStripButton();
            this.btnDocuments = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolCmbHistTime = new System.Windows.Forms.ToolStripComboBox();
            this.btnUserDefinedRange = new System.Windows.Forms.ToolStripButton();
            this.toolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.toolBtnPrev = new System.Windows.Forms.ToolStripButton();
            this.toolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.toolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolLabelFilterRange = new System.Windows.Forms.ToolStripLabel();
            this.barLoadState = new System.Windows.Forms.ToolStripProgressBar();
            this.tablePartlyRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).BeginInit();
            this.InvisibleTab.SuspendLayout();
            this.tabNoData.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupNoData.SuspendLayout();
            this.tabNoRights.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupNoRight.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabLoading.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabError.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            this.tabItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.tbMenue.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRefreshData
            // 
            this.tmrRefreshData.Interval = 1;
            this.tmrRefreshData.Tick += new System.EventHandler(this.tmrRefreshData_Tick);
            // 
            // tmrInvalidate
            // 
            this.tmrInvalidate.Interval = 1000;
            // 
            // tablePartlyRights
            // 
            this.tablePartlyRights.AutoSize = true;
            this.tablePartlyRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePartlyRights.ColumnCount = 2;
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.Controls.Add(this.lblOnlyPartlyRights, 1, 0);
            this.tablePartlyRights.Controls.Add(this.picNoRights2, 0, 0);
            this.tablePartlyRights.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablePartlyRights.Location = new System.Drawing.Point(0, 26);
            this.tablePartlyRights.Name = "tablePartlyRights";
            this.tablePartlyRights.RowCount = 1;
            this.tablePartlyRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.Size = new System.Drawing.Size(753, 34);
            this.tablePartlyRights.TabIndex = 9;
            // 
            // lblOnlyPartlyRights
            // 
            this.lblOnlyPartlyRights.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOnlyPartlyRights.Location = new System.Drawing.Point(37, 10);
            this.lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
            this.lblOnlyPartlyRights.Size = new System.Drawing.Size(308, 13);
            this.lblOnlyPartlyRights.TabIndex = 1;
            this.lblOnlyPartlyRights.Text = "Sie haben nicht das Recht alle ausgewählten Module zu sehen!";
            this.lblOnlyPartlyRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picNoRights2
            // 
            this.picNoRights2.Image = global::MEKM3.Properties.Resources.SwLogin;
            this.picNoRights2.Location = new System.Drawing.Point(1, 1);
            this.picNoRights2.Margin = new System.Windows.Forms.Padding(1);
            this.picNoRights2.Name = "picNoRights2";
            this.picNoRights2.Size = new System.Drawing.Size(32, 32);
            this.picNoRights2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNoRights2.TabIndex = 0;
            this.picNoRights2.TabStop = false;
            // 
            // InvisibleTab
            // 
            this.InvisibleTab.Controls.Add(this.tabNoData);
            this.InvisibleTab.Controls.Add(this.tabNoRights);
            this.InvisibleTab.Controls.Add(this.tabLoading);
            this.InvisibleTab.Controls.Add(this.tabError);
            this.InvisibleTab.Controls.Add(this.tabItems);
            this.InvisibleTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InvisibleTab.ItemSize = new System.Drawing.Size(75, 15);
            this.InvisibleTab.Location = new System.Drawing.Point(0, 60);
            this.InvisibleTab.Name = "InvisibleTab";
            this.InvisibleTab.SelectedIndex = 0;
            this.InvisibleTab.Size = new System.Drawing.Size(753, 463);
            this.InvisibleTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.InvisibleTab.SmartSwitch = false;
            this.InvisibleTab.TabIndex = 7;
            this.InvisibleTab.TabOutsideBackColor = System.Drawing.Color.Empty;
            this.InvisibleTab.SelectedIndexChanged += new System.EventHandler(this.InvisibleTab_SelectedIndexChanged);
            // 
            // tabNoData
            // 
            this.tabNoData.BackColor = System.Drawing.SystemColors.Control;
            this.tabNoData.Controls.Add(this.tableLayoutPanel3);
            this.tabNoData.Location = new System.Drawing.Point(0, 15);
            this.tabNoData.Margin = new System.Windows.Forms.Padding(0);
            this.tabNoData.Name = "tabNoData";
            this.tabNoData.Size = new System.Drawing.Size(753, 448);
            this.tabNoData.TabIndex = 0;
            this.tabNoData.Text = "no data";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupNoData, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(753, 448);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // groupNoData
            // 
            this.groupNoData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupNoData.AutoSize = true;
            this.groupNoData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupNoData.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupNoData.Controls.Add(this.lblNoData);
            this.groupNoData.Location = new System.Drawing.Point(252, 160);
            this.groupNoData.Name = "groupNoData";
            this.groupNoData.Size = new System.Drawing.Size(249, 128);
            this.groupNoData.TabIndex = 2;
            this.groupNoData.TabStop = false;
            // 
            // lblNoData
            // 
            this.lblNoData.AutoSize = true;
            this.lblNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.Location = new System.Drawing.Point(3, 16);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Padding = new System.Windows.Forms.Padding(40);
            this.lblNoData.Size = new System.Drawing.Size(243, 109);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "Keine Daten!";
            // 
            // tabNoRights
            // 
            this.tabNoRights.BackColor = System.Drawing.SystemColors.Control;
            this.tabNoRights.Controls.Add(this.tableLayoutPanel4);
            this.tabNoRights.Location = new System.Drawing.Point(0, 15);
            this.tabNoRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabNoRights.Name = "tabNoRights";
            this.tabNoRights.Size = new System.Drawing.Size(753, 448);
            this.tabNoRights.TabIndex = 1;
            this.tabNoRights.Text = "no rights";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.groupNoRight, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(753, 448);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // groupNoRight
            // 
            this.groupNoRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupNoRight.AutoSize = true;
            this.groupNoRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupNoRight.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupNoRight.Controls.Add(this.tableLayoutPanel2);
            this.groupNoRight.Location = new System.Drawing.Point(143, 156);
            this.groupNoRight.Name = "groupNoRight";
            this.groupNoRight.Size = new System.Drawing.Size(466, 136);
            this.groupNoRight.TabIndex = 3;
            this.groupNoRight.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblNoRight, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(460, 117);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // lblNoRight
            // 
            this.lblNoRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNoRight.AutoSize = true;
            this.lblNoRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoRight.Location = new System.Drawing.Point(3, 79);
            this.lblNoRight.Name = "lblNoRight";
            this.lblNoRight.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lblNoRight.Size = new System.Drawing.Size(454, 13);
            this.lblNoRight.TabIndex = 0;
            this.lblNoRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
            this.lblNoRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox1.Image = global::MEKM3.Properties.Resources.SwLogin48;
            this.pictureBox1.Location = new System.Drawing.Point(206, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tabLoading
            // 
            this.tabLoading.BackColor = System.Drawing.SystemColors.Control;
            this.tabLoading.Controls.Add(this.tableLayoutPanel1);
            this.tabLoading.Location = new System.Drawing.Point(0, 15);
            this.tabLoading.Margin = new System.Windows.Forms.Padding(0);
            this.tabLoading.Name = "tabLoading";
            this.tabLoading.Size = new System.Drawing.Size(753, 448);
            this.tabLoading.TabIndex = 4;
            this.tabLoading.Text = "loading";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(753, 448);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupBox1.Controls.Add(this.lblInvoiceLoading);
            this.groupBox1.Location = new System.Drawing.Point(184, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 128);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // lblInvoiceLoading
            // 
            this.lblInvoiceLoading.AutoSize = true;
            this.lblInvoiceLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInvoiceLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceLoading.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblInvoiceLoading.Location = new System.Drawing.Point(3, 16);
            this.lblInvoiceLoading.Name = "lblInvoiceLoading";
            this.lblInvoiceLoading.Padding = new System.Windows.Forms.Padding(40);
            this.lblInvoiceLoading.Size = new System.Drawing.Size(378, 109);
            this.lblInvoiceLoading.TabIndex = 1;
            this.lblInvoiceLoading.Text = "Daten werden geladen...";
            // 
            // tabError
            // 
            this.tabError.BackColor = System.Drawing.SystemColors.Control;
            this.tabError.Controls.Add(this.tableLayoutPanel5);
            this.tabError.Location = new System.Drawing.Point(0, 15);
            this.tabError.Margin = new System.Windows.Forms.Padding(0);
            this.tabError.Name = "tabError";
            this.tabError.Size = new System.Drawing.Size(753, 448);
            this.tabError.TabIndex = 5;
            this.tabError.Text = "error";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(753, 448);
            this.tableLayoutPanel5.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupBox2.Controls.Add(this.tableLayoutPanel6);
            this.groupBox2.Location = new System.Drawing.Point(195, 160);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBox2.Size = new System.Drawing.Size(363, 127);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel6.Controls.Add(this.btnRetry, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.picError, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblErrorMessage, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(6, 13);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(351, 108);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // btnRetry
            // 
            this.btnRetry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRetry.AutoSize = true;
            this.btnRetry.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRetry.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btnRetry.Location = new System.Drawing.Point(267, 75);
            this.btnRetry.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Padding = new System.Windows.Forms.Padding(2);
            this.btnRetry.Size = new System.Drawing.Size(81, 27);
            this.btnRetry.TabIndex = 9;
            this.btnRetry.Text = "Wiederholen";
            this.btnRetry.UseVisualStyleBackColor = true;
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            // 
            // picError
            // 
            this.picError.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picError.Image = global::MEKM3.Properties.Resources.error;
            this.picError.Location = new System.Drawing.Point(9, 9);
            this.picError.Margin = new System.Windows.Forms.Padding(9, 9, 3, 3);
            this.picError.Name = "picError";
            this.picError.Size = new System.Drawing.Size(48, 48);
            this.picError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picError.TabIndex = 1;
            this.picError.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel6.SetColumnSpan(this.tableLayoutPanel7, 2);
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.Controls.Add(this.btnCopyMessage, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnDetail, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnMail, 2, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 72);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0, 12, 3, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(261, 33);
            this.tableLayoutPanel7.TabIndex = 8;
            // 
            // btnCopyMessage
            // 
            this.btnCopyMessage.AutoSize = true;
            this.btnCopyMessage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCopyMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCopyMessage.Image = global::MEKM3.Properties.Resources.copy;
            this.btnCopyMessage.Location = new System.Drawing.Point(90, 3);
            this.btnCopyMessage.Name = "btnCopyMessage";
            this.btnCopyMessage.Padding = new System.Windows.Forms.Padding(2);
            this.btnCopyMessage.Size = new System.Drawing.Size(81, 27);
            this.btnCopyMessage.TabIndex = 6;
            this.btnCopyMessage.Text = "Kopieren";
            this.btnCopyMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopyMessage.UseVisualStyleBackColor = true;
            this.btnCopyMessage.Click += new System.EventHandler(this.btnCopyMessage_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.AutoSize = true;
            this.btnDetail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDetail.Image = global::MEKM3.Properties.Resources.ArrowDown16;
            this.btnDetail.Location = new System.Drawing.Point(3, 3);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Padding = new System.Windows.Forms.Padding(2);
            this.btnDetail.Size = new System.Drawing.Size(81, 27);
            this.btnDetail.TabIndex = 3;
            this.btnDetail.Text = "Details";
            this.btnDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnMail
            // 
            this.btnMail.AutoSize = true;
            this.btnMail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMail.Image = global::MEKM3.Properties.Resources.Mailer16;
            this.btnMail.Location = new System.Drawing.Point(177, 3);
            this.btnMail.Name = "btnMail";
            this.btnMail.Padding = new System.Windows.Forms.Padding(2);
            this.btnMail.Size = new System.Drawing.Size(81, 27);
            this.btnMail.TabIndex = 7;
            this.btnMail.Text = "Melden...";
            this.btnMail.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnMail.UseVisualStyleBackColor = true;
            this.btnMail.Visible = false;
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // lblErrorMessage
            // 
            this.lblErrorMessage.AutoSize = true;
            this.tableLayoutPanel6.SetColumnSpan(this.lblErrorMessage, 2);
            this.lblErrorMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorMessage.Location = new System.Drawing.Point(63, 9);
            this.lblErrorMessage.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Padding = new System.Windows.Forms.Padding(0, 0, 9, 0);
            this.lblErrorMessage.Size = new System.Drawing.Size(50, 13);
            this.lblErrorMessage.TabIndex = 0;
            this.lblErrorMessage.Text = "~error";
            this.lblErrorMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabItems
            // 
            this.tabItems.BackColor = System.Drawing.SystemColors.Control;
            this.tabItems.Controls.Add(this.dgvData);
            this.tabItems.Location = new System.Drawing.Point(0, 15);
            this.tabItems.Margin = new System.Windows.Forms.Padding(0);
            this.tabItems.Name = "tabItems";
            this.tabItems.Size = new System.Drawing.Size(753, 448);
            this.tabItems.TabIndex = 3;
            this.tabItems.Text = "invoice items";
            // 
            // dgvData
            // 
            this.dgvData.AllowSelectAll = true;
            this.dgvData.AllowSelectNothing = true;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.MainBackgroundColor = System.Drawing.Color.White;
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(753, 448);
            this.dgvData.TabIndex = 0;
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.dgvData.ColumnStateChanged += new System.Windows.Forms.DataGridViewColumnStateChangedEventHandler(this.dgvData_ColumnStateChanged);
            this.dgvData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvData_ColumnWidthChanged);
            // 
            // tbMenue
            // 
            this.tbMenue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.btnRefresh,
            this.toolStripSeparator4,
            this.btnImport,
            this.btnNew,
            this.btnEdit,
            this.toolStripSeparator1,
            this.btnExportExcel,
            this.toolStripSeparator5,
            this.btnShowSplitOriginal,
            this.btnShowDoNotInvoice,
            this.btnShowDeleted,
            this.toolStripSeparator2,
            this.btnFinanceState,
            this.btnInvoice,
            this.btnItems,
            this.btnDocuments,
            this.toolStripSeparator3,
            this.toolCmbHistTime,
            this.btnUserDefinedRange,
            this.toolBtnFirst,
            this.toolBtnPrev,
            this.toolBtnNext,
            this.toolBtnLast,
            this.toolLabelFilterRange,
            this.barLoadState});
            this.tbMenue.Location = new System.Drawing.Point(0, 0);
            this.tbMenue.Name = "tbMenue";
            this.tbMenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tbMenue.Size = new System.Drawing.Size(753, 26);
            this.tbMenue.TabIndex = 1;
            this.tbMenue.Text = "toolStrip1";
            // 
            // btnColumn
            // 
            this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
            this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Size = new System.Drawing.Size(29, 23);
            this.btnColumn.Text = "toolStripButton1";
            this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
            this.btnColumn.DropDownOpening += new System.EventHandler(this.btnColumn_DropDownOpening);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = global::MEKM3.Properties.Resources.RefreshMan;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 23);
            this.btnRefresh.Text = "toolStripButton1";
            this.btnRefresh.ToolTipText = "Darstellung aktualisieren";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // btnImport
            // 
            this.btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(29, 23);
            this.btnImport.Text = "Rechnungen importieren";
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(23, 23);
            this.btnNew.Text = "~Neue Rechnung hinzufügen";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 23);
            this.btnEdit.Text = "~Rechnung editieren";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportExcel.Image = global::MEKM3.Properties.Resources.ExportExcel;
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(23, 23);
            this.btnExportExcel.Text = "Nach Excel exportieren";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            // 
            // btnShowSplitOriginal
            // 
            this.btnShowSplitOriginal.CheckOnClick = true;
            this.btnShowSplitOriginal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowSplitOriginal.Enabled = false;
            this.btnShowSplitOriginal.Image = ((System.Drawing.Image)(resources.GetObject("btnShowSplitOriginal.Image")));
            this.btnShowSplitOriginal.ImageChecked = null;
            this.btnShowSplitOriginal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowSplitOriginal.Name = "btnShowSplitOriginal";
            this.btnShowSplitOriginal.Size = new System.Drawing.Size(23, 23);
            this.btnShowSplitOriginal.Text = "Gesplittete Originalrechnungen mit anzeigen";
            // 
            // btnShowDoNotInvoice
            // 
            this.btnShowDoNotInvoice.CheckOnClick = true;
            this.btnShowDoNotInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowDoNotInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnShowDoNotInvoice.Image")));
            this.btnShowDoNotInvoice.ImageChecked = null;
            this.btnShowDoNotInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowDoNotInvoice.Name = "btnShowDoNotInvoice";
            this.btnShowDoNotInvoice.Size = new System.Drawing.Size(23, 23);
            this.btnShowDoNotInvoice.Text = "Ignorierte Rechnungen mit anzeigen";
            this.btnShowDoNotInvoice.CheckedChanged += new System.EventHandler(this.btnShowDoNotInvoice_CheckedChanged);
            // 
            // btnShowDeleted
            // 
            this.btnShowDeleted.CheckOnClick = true;
            this.btnShowDeleted.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowDeleted.Enabled = false;
            this.btnShowDeleted.Image = ((System.Drawing.Image)(resources.GetObject("btnShowDeleted.Image")));
            this.btnShowDeleted.ImageChecked = null;
            this.btnShowDeleted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowDeleted.Name = "btnShowDeleted";
            this.btnShowDeleted.Size = new System.Drawing.Size(23, 23);
            this.btnShowDeleted.Text = "Gelöschte Rechnungen mit anzeigen";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnFinanceState
            // 
            this.btnFinanceState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFinanceState.Image = ((System.Drawing.Image)(resources.GetObject("btnFinanceState.Image")));
            this.btnFinanceState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFinanceState.Name = "btnFinanceState";
            this.btnFinanceState.Size = new System.Drawing.Size(23, 23);
            this.btnFinanceState.Text = "Finanzstatus";
            this.btnFinanceState.Click += new System.EventHandler(this.btnMax_Click);
            // 
            // btnInvoice
            // 
            this.btnInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnInvoice.Image")));
            this.btnInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInvoice.Name = "btnInvoice";
            this.btnInvoice.Size = new System.Drawing.Size(23, 23);
            this.btnInvoice.Text = "Rechnungseingabe";
            this.btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
            // 
            // btnItems
            // 
            this.btnItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnItems.Enabled = false;
            this.btnItems.Image = ((System.Drawing.Image)(resources.GetObject("btnItems.Image")));
            this.btnItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnItems.Name = "btnItems";
            this.btnItems.Size = new System.Drawing.Size(23, 23);
            this.btnItems.Text = "Buchungsliste";
            // 
            // btnDocuments
            // 
            this.btnDocuments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDocuments.Image = ((System.Drawing.Image)(resources.GetObject("btnDocuments.Image")));
            this.btnDocuments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDocuments.Name = "btnDocuments";
            this.btnDocuments.Size = new System.Drawing.Size(23, 23);
            this.btnDocuments.Text = "Dokumente";
            this.btnDocuments.Click += new System.EventHandler(this.btnDocuments_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // toolCmbHistTime
            // 
            this.toolCmbHistTime.AutoSize = false;
            this.toolCmbHistTime.DropDownHeight = 300;
            this.toolCmbHistTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolCmbHistTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolCmbHistTime.IntegralHeight = false;
            this.toolCmbHistTime.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolCmbHistTime.MaxDropDownItems = 15;
            this.toolCmbHistTime.Name = "toolCmbHistTime";
            this.toolCmbHistTime.Size = new System.Drawing.Size(75, 23);
            this.toolCmbHistTime.ToolTipText = "~Bereichsgröße";
            this.toolCmbHistTime.SelectedIndexChanged += new System.EventHandler(this.toolCmbHistTime_SelectedIndexChanged);
            // 
            // btnUserDefinedRange
            // 
            this.btnUserDefinedRange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUserDefinedRange.Image = global::MEKM3.Properties.Resources.UserDefinedRange;
            this.btnUserDefinedRange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUserDefinedRange.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnUserDefinedRange.Name = "btnUserDefinedRange";
            this.btnUserDefinedRange.Size = new System.Drawing.Size(23, 23);
            this.btnUserDefinedRange.Text = "toolStripButton1";
            this.btnUserDefinedRange.ToolTipText = "Bereich eingeben";
            this.btnUserDefinedRange.Click += new System.EventHandler(this.btnUserDefinedRange_Click);
            // 
            // toolBtnFirst
            // 
            this.toolBtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnFirst.Image = global::MEKM3.Properties.Resources.ArchivFirst;
            this.toolBtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnFirst.Name = "toolBtnFirst";
            this.toolBtnFirst.Size = new System.Drawing.Size(23, 23);
            this.toolBtnFirst.Text = "toolStripButton1";
            this.toolBtnFirst.ToolTipText = "~erster Bereich mit Daten";
            this.toolBtnFirst.Click += new System.EventHandler(this.toolBtnFirst_Click);
            // 
            // toolBtnPrev
            // 
            this.toolBtnPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnPrev.Image = global::MEKM3.Properties.Resources.ArchivPrev;
            this.toolBtnPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnPrev.Name = "toolBtnPrev";
            this.toolBtnPrev.Size = new System.Drawing.Size(23, 23);
            this.toolBtnPrev.Text = "toolStripButton1";
            this.toolBtnPrev.ToolTipText = "~vorheriger Bereich";
            this.toolBtnPrev.Click += new System.EventHandler(this.toolBtnPrev_Click);
            // 
            // toolBtnNext
            // 
            this.toolBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnNext.Image = global::MEKM3.Properties.Resources.ArchivNext;
            this.toolBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnNext.Name = "toolBtnNext";
            this.toolBtnNext.Size = new System.Drawing.Size(23, 23);
            this.toolBtnNext.Text = "toolStripButton1";
            this.toolBtnNext.ToolTipText = "~nächster Bereich";
            this.toolBtnNext.Click += new System.EventHandler(this.toolBtnNext_Click);
            // 
            // toolBtnLast
            // 
            this.toolBtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnLast.Image = global::MEKM3.Properties.Resources.ArchivLast;
            this.toolBtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnLast.Name = "toolBtnLast";
            this.toolBtnLast.Size = new System.Drawing.Size(23, 23);
            this.toolBtnLast.Text = "toolStripButton1";
            this.toolBtnLast.ToolTipText = "~aktueller Bereich";
            this.toolBtnLast.Click += new System.EventHandler(this.toolBtnLast_Click);
            // 
            // toolLabelFilterRange
            // 
            this.toolLabelFilterRange.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.toolLabelFilterRange.Name = "toolLabelFilterRange";
            this.toolLabelFilterRange.Size = new System.Drawing.Size(74, 23);
            this.toolLabelFilterRange.Text = "~FilterRange";
            this.toolLabelFilterRange.ToolTipText = "~Angezeigter Bereich";
            // 
            // barLoadState
            // 
            this.barLoadState.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.barLoadState.AutoSize = false;
            this.barLoadState.Margin = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barLoadState.Name = "barLoadState";
            this.barLoadState.Size = new System.Drawing.Size(100, 16);
            // 
            // ctrlFinanceItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::MEKM3.Properties.Resources.back400Relief;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.InvisibleTab);
            this.Controls.Add(this.tablePartlyRights);
            this.Controls.Add(this.tbMenue);
            this.DoubleBuffered = true;
            this.Name = "ctrlFinanceItems";
            this.Size = new System.Drawing.Size(753, 523);
            this.tablePartlyRights.ResumeLayout(false);
            this.tablePartlyRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).EndInit();
            this.InvisibleTab.ResumeLayout(false);
            this.tabNoData.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupNoData.ResumeLayout(false);
            this.groupNoData.PerformLayout();
            this.tabNoRights.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupNoRight.ResumeLayout(false);
            this.groupNoRight.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabLoading.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabError.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tabItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tbMenue.ResumeLayout(false);
            this.tbMenue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        // Controls
        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        private RwToolStrip tbMenue;
        private System.Windows.Forms.ToolStripDropDownButton btnColumn;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolLabelFilterRange;
        private System.Windows.Forms.ToolStripComboBox toolCmbHistTime;
        private System.Windows.Forms.GroupBox groupNoRight;
        private System.Windows.Forms.GroupBox groupNoData;
        private System.Windows.Forms.Label lblNoData;
        private System.Windows.Forms.ToolStripButton toolBtnFirst;
        private System.Windows.Forms.ToolStripButton toolBtnPrev;
        private System.Windows.Forms.ToolStripButton toolBtnNext;
        private System.Windows.Forms.ToolStripButton toolBtnLast;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnUserDefinedRange;
        private System.Windows.Forms.ToolStripProgressBar barLoadState;
        private System.Windows.Forms.Timer tmrRefreshData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblNoRight;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer tmrInvalidate;
        private RwInvisibleTabControl InvisibleTab;
        private System.Windows.Forms.TabPage tabNoData;
        private System.Windows.Forms.TabPage tabNoRights;
        private System.Windows.Forms.TabPage tabItems;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tablePartlyRights;
        private System.Windows.Forms.Label lblOnlyPartlyRights;
        private System.Windows.Forms.PictureBox picNoRights2;
        private System.Windows.Forms.TabPage tabLoading;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblInvoiceLoading;
        private System.Windows.Forms.TabPage tabError;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label lblErrorMessage;
        private System.Windows.Forms.PictureBox picError;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Button btnCopyMessage;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnMail;
        private System.Windows.Forms.Button btnRetry;
        private System.Windows.Forms.ToolStripButton btnInvoice;
        private System.Windows.Forms.ToolStripButton btnItems;
        private System.Windows.Forms.ToolStripButton btnFinanceState;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private RwToolStripButtonCheckedImage btnShowSplitOriginal;
        private RwToolStripButtonCheckedImage btnShowDoNotInvoice;
        private RwToolStripButtonCheckedImage btnShowDeleted;
        private System.Windows.Forms.ToolStripDropDownButton btnImport;
        private System.Windows.Forms.ToolStripButton btnDocuments;

    }
}
