namespace MEKM3
{
    partial class ctrlFinanceImportFilterMapping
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlFinanceImportFilterMapping));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblText2 = new IxleRia.SolreLin.RwLabel();
            this.lblDefault = new System.Windows.Forms.Label();
            this.chkCaseSensitive = new System.Windows.Forms.CheckBox();
            this.cmbDefault = new IxleRia.SolreLin.ctrlDropDownStringKeyValueAutoSize();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.tbMenue2 = new IxleRia.SolreLin.RwToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.picHelpDefault = new System.Windows.Forms.PictureBox();
            this.lblText = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.tbMenue2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblText2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDefault, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkCaseSensitive, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbDefault, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.picHelpDefault, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblText, 4, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(340, 313);
            this.tableLayoutPanel1.TabIndex = 3;
            this.tableLayoutPanel1.SizeChanged += new System.EventHandler(this.tableLayoutPanel1_SizeChanged);
            // 
            // lblText2
            // 
            this.lblText2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblText2, 5);
            this.lblText2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblText2.Location = new System.Drawing.Point(3, 0);
            this.lblText2.Name = "lblText2";
            this.lblText2.Size = new System.Drawing.Size(334, 15);
            this.lblText2.TabIndex = 39;
            this.lblText2.Text = "~Text";
            // 
            // lblDefault
            // 
            this.lblDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDefault.AutoSize = true;
            this.lblDefault.Location = new System.Drawing.Point(3, 27);
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.Size = new System.Drawing.Size(70, 13);
            this.lblDefault.TabIndex = 3;
            this.lblDefault.Text = "Default-Wert:";
            // 
            // chkCaseSensitive
            // 
            this.chkCaseSensitive.AutoSize = true;
            this.chkCaseSensitive.Checked = true;
            this.chkCaseSensitive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan(this.chkCaseSensitive, 2);
            this.chkCaseSensitive.Location = new System.Drawing.Point(6, 50);
            this.chkCaseSensitive.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.chkCaseSensitive.Name = "chkCaseSensitive";
            this.chkCaseSensitive.Size = new System.Drawing.Size(199, 17);
            this.chkCaseSensitive.TabIndex = 4;
            this.chkCaseSensitive.Text = "Groß- und Kleinschreibung beachten";
            this.chkCaseSensitive.UseVisualStyleBackColor = true;
            // 
            // cmbDefault
            // 
            this.cmbDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbDefault.AutoSizeing = true;
            this.cmbDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefault.FormattingEnabled = true;
            this.cmbDefault.Location = new System.Drawing.Point(79, 23);
            this.cmbDefault.Name = "cmbDefault";
            this.cmbDefault.Size = new System.Drawing.Size(22, 21);
            this.cmbDefault.TabIndex = 37;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 5);
            this.panel1.Controls.Add(this.dgvData);
            this.panel1.Controls.Add(this.tbMenue2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(334, 232);
            this.panel1.TabIndex = 38;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 27);
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(332, 203);
            this.dgvData.TabIndex = 1;
            this.dgvData.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvData_CellBeginEdit);
            this.dgvData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellEndEdit);
            this.dgvData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvData_DataError);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            // 
            // tbMenue2
            // 
            this.tbMenue2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbMenue2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete});
            this.tbMenue2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tbMenue2.Location = new System.Drawing.Point(0, 0);
            this.tbMenue2.Name = "tbMenue2";
            this.tbMenue2.Size = new System.Drawing.Size(332, 27);
            this.tbMenue2.TabIndex = 2;
            this.tbMenue2.Text = "rwToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0, 1, 9, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(168, 24);
            this.btnAdd.Text = "Elemente hinzufügen";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0, 1, 9, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(88, 24);
            this.btnEdit.Text = "Editieren";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0, 1, 9, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(82, 24);
            this.btnDelete.Text = "Löschen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // picHelpDefault
            // 
            this.picHelpDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picHelpDefault.Image = global::MEKM3.Properties.Resources.Help24;
            this.picHelpDefault.Location = new System.Drawing.Point(208, 21);
            this.picHelpDefault.Margin = new System.Windows.Forms.Padding(0);
            this.picHelpDefault.Name = "picHelpDefault";
            this.picHelpDefault.Size = new System.Drawing.Size(24, 24);
            this.picHelpDefault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelpDefault.TabIndex = 36;
            this.picHelpDefault.TabStop = false;
            this.picHelpDefault.Click += new System.EventHandler(this.picHelpDefault_Click);
            // 
            // lblText
            // 
            this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblText.Location = new System.Drawing.Point(255, 15);
            this.lblText.Name = "lblText";
            this.tableLayoutPanel1.SetRowSpan(this.lblText, 4);
            this.lblText.Size = new System.Drawing.Size(82, 60);
            this.lblText.TabIndex = 40;
            this.lblText.Text = "~text";
            // 
            // ctrlFinanceImportFilterMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlFinanceImportFilterMapping";
            this.Size = new System.Drawing.Size(340, 313);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tbMenue2.ResumeLayout(false);
            this.tbMenue2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpDefault)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxleRia.RwDataGridView.RwDataGridView dgvData;
        private IxleRia.SolreLin.RwToolStrip tbMenue2;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblDefault;
        private System.Windows.Forms.CheckBox chkCaseSensitive;
        private System.Windows.Forms.PictureBox picHelpDefault;
        private IxleRia.SolreLin.ctrlDropDownStringKeyValueAutoSize cmbDefault;
        private System.Windows.Forms.Panel panel1;
        private IxleRia.SolreLin.RwLabel lblText2;
        private System.Windows.Forms.Label lblText;
    }
}
