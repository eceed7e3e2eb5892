namespace MEKM3
{
    partial class ctrlDbConfigServicePartners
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDbConfigServicePartners));
            this.group = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvServicePartners = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolStrip = new IxleRia.SolreLin.RwToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblExtraField = new System.Windows.Forms.Label();
            this.cmbBaujahr = new IxleRia.SolreLin.FenneLia();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.btnChangeLogo = new System.Windows.Forms.Button();
            this.lblCompanyLogo = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.txtCompanyName = new IxleRia.SolreLin.RwTextBox();
            this.tmrEnsureVisible = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabData = new System.Windows.Forms.TabPage();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.group.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServicePartners)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabData.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group
            // 
            this.group.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.group.Controls.Add(this.panel1);
            this.group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group.Location = new System.Drawing.Point(3, 3);
            this.group.Name = "group";
            this.group.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.group.Size = new System.Drawing.Size(320, 299);
            this.group.TabIndex = 1;
            this.group.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dgvServicePartners);
            this.panel1.Controls.Add(this.toolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(6, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(308, 280);
            this.panel1.TabIndex = 0;
            // 
            // dgvServicePartners
            // 
            this.dgvServicePartners.AllowUserToAddRows = false;
            this.dgvServicePartners.AllowUserToDeleteRows = false;
            this.dgvServicePartners.AllowUserToResizeRows = false;
            this.dgvServicePartners.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvServicePartners.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvServicePartners.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvServicePartners.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvServicePartners.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvServicePartners.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 0, 10, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvServicePartners.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvServicePartners.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvServicePartners.Location = new System.Drawing.Point(0, 25);
            this.dgvServicePartners.MultiSelect = false;
            this.dgvServicePartners.Name = "dgvServicePartners";
            this.dgvServicePartners.NoDataText = "keine Daten verfügbar";
            this.dgvServicePartners.NoDataVisible = false;
            this.dgvServicePartners.RowHeadersVisible = false;
            this.dgvServicePartners.RwDisableDoubleBuffered = false;
            this.dgvServicePartners.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServicePartners.Size = new System.Drawing.Size(306, 253);
            this.dgvServicePartners.TabIndex = 1;
            this.dgvServicePartners.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServicePartners_CellDoubleClick);
            this.dgvServicePartners.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvModulClasses_CellFormatting);
            this.dgvServicePartners.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvModulClasses_ColumnHeaderMouseClick);
            this.dgvServicePartners.SelectionChanged += new System.EventHandler(this.dgvModulClasses_SelectionChanged);
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnDelete,
            this.btnEdit});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(306, 25);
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
            this.btnAdd.Text = "Service Partner hinzufügen";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Ausgewählten Service Partner löschen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Ausgewählten Service Partner editieren";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblExtraField, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbBaujahr, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCompanyName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnChangeLogo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCompanyLogo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.picLogo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCompanyName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.button1, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(308, 280);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lblExtraField
            // 
            this.lblExtraField.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExtraField.AutoSize = true;
            this.lblExtraField.Location = new System.Drawing.Point(3, 217);
            this.lblExtraField.Name = "lblExtraField";
            this.lblExtraField.Size = new System.Drawing.Size(140, 13);
            this.lblExtraField.TabIndex = 0;
            this.lblExtraField.Text = "Stammdatenfeld für Baujahr:";
            // 
            // cmbBaujahr
            // 
            this.cmbBaujahr.AutoSize = true;
            this.cmbBaujahr.AutoSizeing = true;
            this.cmbBaujahr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.cmbBaujahr, 2);
            this.cmbBaujahr.DefaultImage = null;
            this.cmbBaujahr.DefaultText = "";
            this.cmbBaujahr.DefaultTextForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbBaujahr.Location = new System.Drawing.Point(149, 212);
            this.cmbBaujahr.Name = "cmbBaujahr";
            this.cmbBaujahr.SelectedIndex = -1;
            this.cmbBaujahr.SelectedItem = null;
            this.cmbBaujahr.Size = new System.Drawing.Size(39, 23);
            this.cmbBaujahr.TabIndex = 1;
            this.cmbBaujahr.SelectedIndexChanged += new System.EventHandler(this.cmbBaujahr_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 207);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(308, 2);
            this.panel2.TabIndex = 2;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(3, 6);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(121, 13);
            this.lblCompanyName.TabIndex = 3;
            this.lblCompanyName.Text = "Firmenname (Absender):";
            // 
            // btnChangeLogo
            // 
            this.btnChangeLogo.AutoSize = true;
            this.btnChangeLogo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnChangeLogo.Location = new System.Drawing.Point(149, 180);
            this.btnChangeLogo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.btnChangeLogo.Name = "btnChangeLogo";
            this.btnChangeLogo.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnChangeLogo.Size = new System.Drawing.Size(65, 23);
            this.btnChangeLogo.TabIndex = 6;
            this.btnChangeLogo.Text = "ändern...";
            this.btnChangeLogo.UseVisualStyleBackColor = true;
            this.btnChangeLogo.Click += new System.EventHandler(this.btnChangeLogo_Click);
            // 
            // lblCompanyLogo
            // 
            this.lblCompanyLogo.AutoSize = true;
            this.lblCompanyLogo.Location = new System.Drawing.Point(3, 29);
            this.lblCompanyLogo.Margin = new System.Windows.Forms.Padding(3);
            this.lblCompanyLogo.Name = "lblCompanyLogo";
            this.lblCompanyLogo.Size = new System.Drawing.Size(61, 13);
            this.lblCompanyLogo.TabIndex = 4;
            this.lblCompanyLogo.Text = "Firmenlogo:";
            // 
            // picLogo
            // 
            this.picLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.picLogo, 2);
            this.picLogo.Location = new System.Drawing.Point(149, 29);
            this.picLogo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(150, 150);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 7;
            this.picLogo.TabStop = false;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.txtCompanyName.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtCompanyName.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.SetColumnSpan(this.txtCompanyName, 2);
            this.txtCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCompanyName.Location = new System.Drawing.Point(149, 3);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(156, 20);
            this.txtCompanyName.TabIndex = 8;
            this.txtCompanyName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtCompanyName_EditEnd);
            // 
            // tmrEnsureVisible
            // 
            this.tmrEnsureVisible.Interval = 10;
            this.tmrEnsureVisible.Tick += new System.EventHandler(this.tmrEnsureVisible_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabData);
            this.tabControl1.Controls.Add(this.tabSettings);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(334, 331);
            this.tabControl1.TabIndex = 1;
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.group);
            this.tabData.Location = new System.Drawing.Point(4, 22);
            this.tabData.Name = "tabData";
            this.tabData.Padding = new System.Windows.Forms.Padding(3);
            this.tabData.Size = new System.Drawing.Size(326, 305);
            this.tabData.TabIndex = 1;
            this.tabData.Text = "Service Partner";
            this.tabData.UseVisualStyleBackColor = true;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.groupBox1);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(326, 305);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.Text = "Einstellungen";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBox1.Size = new System.Drawing.Size(320, 299);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button1.Location = new System.Drawing.Point(220, 180);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.button1.Name = "button1";
            this.button1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.button1.Size = new System.Drawing.Size(60, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "löschen";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ctrlDbConfigServicePartners
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "ctrlDbConfigServicePartners";
            this.Size = new System.Drawing.Size(334, 331);
            this.group.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServicePartners)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox group;
        private IxleRia.SolreLin.RwToolStrip toolStrip;
        private IxleRia.RwDataGridView.RwDataGridView dgvServicePartners;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer tmrEnsureVisible;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblExtraField;
        private IxleRia.SolreLin.FenneLia cmbBaujahr;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Button btnChangeLogo;
        private System.Windows.Forms.Label lblCompanyLogo;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabData;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.GroupBox groupBox1;
        private IxleRia.SolreLin.RwTextBox txtCompanyName;
        private System.Windows.Forms.Button button1;
    }
}
