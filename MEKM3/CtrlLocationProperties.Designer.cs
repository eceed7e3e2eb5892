namespace MEKM3
{
    using System;
    using System.Windows.Forms;
    
    using IxleRia.SolreLin;
    using IxleRia.JaltaTec;

    public partial class ctrlLocationProperties
    {
        #region [ -- Components -- ]
        private System.ComponentModel.IContainer components = null;
        #endregion


        private TableLayoutPanel tableLayoutPanel1;
        private AlvaNo icmbIcons;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnAddIcon;
        private System.Windows.Forms.Label lblIcon;
        private RwTextBox txtName;
        private RwTextBox txtDescription;
        private RwGroupBox grpProfile;
        private FlowLayoutPanel flowLayoutPanel1;
        private ToolTip toolTip1;
        private System.Windows.Forms.Timer tmrSelectName;
        private Label lblMac;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button btnMac;
        private RwMaskedTextBox txtMac;
        private Label lblOldMac;
        private IxleRia.RwDataGridView.RwDataGridView dgvOldAccessPoints;
        private Panel panel1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvOldAccessPoints = new IxleRia.RwDataGridView.RwDataGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.icmbIcons = new IxleRia.JaltaTec.AlvaNo();
            this.btnAddIcon = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.lblIcon = new System.Windows.Forms.Label();
            this.txtName = new IxleRia.SolreLin.RwTextBox();
            this.txtDescription = new IxleRia.SolreLin.RwTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblMac = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtMac = new IxleRia.SolreLin.RwMaskedTextBox();
            this.btnMac = new System.Windows.Forms.Button();
            this.lblOldMac = new System.Windows.Forms.Label();
            this.grpProfile = new IxleRia.SolreLin.RwGroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrSelectName = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOldAccessPoints)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.grpProfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIcon, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblMac, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblOldMac, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 13);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(634, 216);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.SystemColors.GrayText;
            this.panel1.Controls.Add(this.dgvOldAccessPoints);
            this.panel1.Location = new System.Drawing.Point(108, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 102);
            this.panel1.TabIndex = 2;
            // 
            // dgvOldAccessPoints
            // 
            this.dgvOldAccessPoints.AllowSelectAll = true;
            this.dgvOldAccessPoints.AllowSelectNothing = true;
            this.dgvOldAccessPoints.AllowUserToAddRows = false;
            this.dgvOldAccessPoints.AllowUserToDeleteRows = false;
            this.dgvOldAccessPoints.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(221)))), ((int)(((byte)(228)))));
            this.dgvOldAccessPoints.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOldAccessPoints.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvOldAccessPoints.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvOldAccessPoints.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOldAccessPoints.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvOldAccessPoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOldAccessPoints.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.GrayText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOldAccessPoints.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOldAccessPoints.Location = new System.Drawing.Point(1, 1);
            this.dgvOldAccessPoints.MainBackgroundColor = System.Drawing.Color.White;
            this.dgvOldAccessPoints.Margin = new System.Windows.Forms.Padding(1);
            this.dgvOldAccessPoints.Name = "dgvOldAccessPoints";
            this.dgvOldAccessPoints.NoDataText = "keine Daten verfügbar";
            this.dgvOldAccessPoints.NoDataVisible = false;
            this.dgvOldAccessPoints.ReadOnly = true;
            this.dgvOldAccessPoints.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvOldAccessPoints.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOldAccessPoints.RwDisableDoubleBuffered = false;
            this.dgvOldAccessPoints.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOldAccessPoints.Size = new System.Drawing.Size(262, 100);
            this.dgvOldAccessPoints.TabIndex = 19;
            this.dgvOldAccessPoints.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOldAccessPoints_CellClick);
            this.dgvOldAccessPoints.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvOldAccessPoints_CellFormatting);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.icmbIcons);
            this.flowLayoutPanel1.Controls.Add(this.btnAddIcon);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(105, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(49, 27);
            this.flowLayoutPanel1.TabIndex = 5;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // icmbIcons
            // 
            this.icmbIcons.AutoFitImages = false;
            this.icmbIcons.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbIcons.DropDownHeight = 250;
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
            this.icmbIcons.MaxDropDownItems = 10;
            this.icmbIcons.Name = "icmbIcons";
            this.icmbIcons.RowMargin = 1;
            this.icmbIcons.Size = new System.Drawing.Size(16, 21);
            this.icmbIcons.TabIndex = 3;
            this.icmbIcons.SelectedIndexChanged += new System.EventHandler(this.icmbIcons_SelectedIndexChanged);
            // 
            // btnAddIcon
            // 
            this.btnAddIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddIcon.Location = new System.Drawing.Point(25, 3);
            this.btnAddIcon.Name = "btnAddIcon";
            this.btnAddIcon.Size = new System.Drawing.Size(21, 21);
            this.btnAddIcon.TabIndex = 5;
            this.btnAddIcon.Text = "+";
            this.btnAddIcon.UseVisualStyleBackColor = true;
            this.btnAddIcon.Click += new System.EventHandler(this.btnAddIcon_Click);
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(5, 33);
            this.lblName.Margin = new System.Windows.Forms.Padding(5);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 6;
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
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtName.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Location = new System.Drawing.Point(108, 30);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(523, 20);
            this.txtName.TabIndex = 7;
            this.txtName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtName_EditEnd);
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtDescription.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(108, 193);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(523, 20);
            this.txtDescription.TabIndex = 15;
            this.txtDescription.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtDescription_EditEnd);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(5, 196);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(5);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(75, 13);
            this.lblDescription.TabIndex = 14;
            this.lblDescription.Text = "Beschreibung:";
            // 
            // lblMac
            // 
            this.lblMac.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMac.AutoSize = true;
            this.lblMac.Location = new System.Drawing.Point(5, 169);
            this.lblMac.Margin = new System.Windows.Forms.Padding(5);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(95, 13);
            this.lblMac.TabIndex = 16;
            this.lblMac.Text = "AccessPoint MAC:";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.txtMac);
            this.flowLayoutPanel2.Controls.Add(this.btnMac);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(105, 161);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(529, 29);
            this.flowLayoutPanel2.TabIndex = 17;
            // 
            // txtMac
            // 
            this.txtMac.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMac.BackColor = System.Drawing.SystemColors.Window;
            this.txtMac.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtMac.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtMac.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMac.InitText = "  :  :  :  :  :";
            this.txtMac.Location = new System.Drawing.Point(3, 3);
            this.txtMac.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtMac.Mask = ">AA:AA:AA:AA:AA:AA";
            this.txtMac.Name = "txtMac";
            this.txtMac.Size = new System.Drawing.Size(236, 23);
            this.txtMac.TabIndex = 19;
            this.txtMac.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtMac_EditEnd);
            this.txtMac.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtMac_MouseClick);
            this.txtMac.Enter += new System.EventHandler(this.txtMac_Enter);
            this.txtMac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMac_KeyPress);
            // 
            // btnMac
            // 
            this.btnMac.AutoSize = true;
            this.btnMac.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnMac.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMac.Location = new System.Drawing.Point(239, 2);
            this.btnMac.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.btnMac.Name = "btnMac";
            this.btnMac.Size = new System.Drawing.Size(26, 25);
            this.btnMac.TabIndex = 18;
            this.btnMac.Text = "...";
            this.btnMac.UseVisualStyleBackColor = true;
            this.btnMac.Click += new System.EventHandler(this.btnMac_Click);
            // 
            // lblOldMac
            // 
            this.lblOldMac.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOldMac.AutoSize = true;
            this.lblOldMac.Location = new System.Drawing.Point(5, 100);
            this.lblOldMac.Margin = new System.Windows.Forms.Padding(5);
            this.lblOldMac.Name = "lblOldMac";
            this.lblOldMac.Size = new System.Drawing.Size(95, 13);
            this.lblOldMac.TabIndex = 18;
            this.lblOldMac.Text = "Alte AccessPoints:";
            // 
            // grpProfile
            // 
            this.grpProfile.AutoSize = true;
            this.grpProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.grpProfile.BorderColor = System.Drawing.Color.Empty;
            this.grpProfile.BorderVisible = false;
            this.grpProfile.BorderWidth = 1F;
            this.grpProfile.Controls.Add(this.tableLayoutPanel1);
            this.grpProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpProfile.Location = new System.Drawing.Point(0, 0);
            this.grpProfile.Name = "grpProfile";
            this.grpProfile.OutsideColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.grpProfile.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpProfile.Size = new System.Drawing.Size(640, 232);
            this.grpProfile.TabIndex = 1;
            this.grpProfile.TabStop = false;
            // 
            // tmrSelectName
            // 
            this.tmrSelectName.Tick += new System.EventHandler(this.tmrSelectName_Tick);
            // 
            // ctrlLocationProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpProfile);
            this.Name = "ctrlLocationProperties";
            this.Size = new System.Drawing.Size(640, 468);
            this.VisibleChanged += new System.EventHandler(this.ctrlLocationProperties_VisibleChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOldAccessPoints)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.grpProfile.ResumeLayout(false);
            this.grpProfile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
