namespace MEKM3
{
    partial class ctrlUserProperties
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelTransponder = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTransponder = new System.Windows.Forms.TextBox();
            this.panelForToolTip = new System.Windows.Forms.Panel();
            this.btnManualMAC = new System.Windows.Forms.Button();
            this.btnUseTransponder = new System.Windows.Forms.Button();
            this.btnUseTransponderAbort = new System.Windows.Forms.Button();
            this.btnDeleteTransponder = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.icmbIcons = new IxleRia.JaltaTec.AlvaNo();
            this.icmbGroupIcons = new IxleRia.JaltaTec.AlvaNo();
            this.picScopeIcon = new System.Windows.Forms.PictureBox();
            this.btnAddIcon = new System.Windows.Forms.Button();
            this.lblLastname = new System.Windows.Forms.Label();
            this.lblIcon = new System.Windows.Forms.Label();
            this.txtLastname = new IxleRia.SolreLin.RwTextBox();
            this.txtDescription = new IxleRia.SolreLin.RwTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblFirstname = new System.Windows.Forms.Label();
            this.lblPkNumber = new System.Windows.Forms.Label();
            this.txtFirstname = new IxleRia.SolreLin.RwTextBox();
            this.txtPkNumber = new IxleRia.SolreLin.RwTextBox();
            this.lblTransponder = new System.Windows.Forms.Label();
            this.picNameAlert1 = new IxleRia.SolreLin.RwPictureBoxBlink();
            this.picNameAlert2 = new IxleRia.SolreLin.RwPictureBoxBlink();
            this.picPkAlert = new IxleRia.SolreLin.RwPictureBoxBlink();
            this.picPng = new System.Windows.Forms.PictureBox();
            this.lblPseudonym = new System.Windows.Forms.Label();
            this.txtPseudonym = new System.Windows.Forms.TextBox();
            this.picTransponder = new IxleRia.SolreLin.RwPictureBoxBlink();
            this.groupBox1 = new IxleRia.SolreLin.RwGroupBox();
            this.toolTipManually = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipAuto = new System.Windows.Forms.ToolTip(this.components);
            this.tmrSelectName = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanelTransponder.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picScopeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNameAlert1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNameAlert2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPkAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTransponder)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelTransponder, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLastname, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIcon, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtLastname, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblFirstname, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPkNumber, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtFirstname, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPkNumber, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTransponder, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.picNameAlert1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.picNameAlert2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.picPkAlert, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.picPng, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPseudonym, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtPseudonym, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.picTransponder, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 13);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(873, 186);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // flowLayoutPanelTransponder
            // 
            this.flowLayoutPanelTransponder.AutoSize = true;
            this.flowLayoutPanelTransponder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelTransponder.Controls.Add(this.txtTransponder);
            this.flowLayoutPanelTransponder.Controls.Add(this.panelForToolTip);
            this.flowLayoutPanelTransponder.Controls.Add(this.btnManualMAC);
            this.flowLayoutPanelTransponder.Controls.Add(this.btnUseTransponder);
            this.flowLayoutPanelTransponder.Controls.Add(this.btnUseTransponderAbort);
            this.flowLayoutPanelTransponder.Controls.Add(this.btnDeleteTransponder);
            this.flowLayoutPanelTransponder.Location = new System.Drawing.Point(115, 108);
            this.flowLayoutPanelTransponder.Name = "flowLayoutPanelTransponder";
            this.flowLayoutPanelTransponder.Size = new System.Drawing.Size(465, 23);
            this.flowLayoutPanelTransponder.TabIndex = 2;
            this.flowLayoutPanelTransponder.WrapContents = false;
            // 
            // txtTransponder
            // 
            this.txtTransponder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTransponder.Location = new System.Drawing.Point(0, 1);
            this.txtTransponder.Margin = new System.Windows.Forms.Padding(0);
            this.txtTransponder.Name = "txtTransponder";
            this.txtTransponder.ReadOnly = true;
            this.txtTransponder.Size = new System.Drawing.Size(115, 20);
            this.txtTransponder.TabIndex = 13;
            this.txtTransponder.Click += new System.EventHandler(this.txtTransponder_Click);
            this.txtTransponder.TextChanged += new System.EventHandler(this.txtTransponder_TextChanged);
            this.txtTransponder.VisibleChanged += new System.EventHandler(this.txtTransponder_VisibleChanged);
            this.txtTransponder.DoubleClick += new System.EventHandler(this.txtTransponder_DoubleClick);
            this.txtTransponder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTransponder_KeyDown);
            this.txtTransponder.Leave += new System.EventHandler(this.txtTransponder_Leave);
            // 
            // panelForToolTip
            // 
            this.panelForToolTip.Location = new System.Drawing.Point(116, 3);
            this.panelForToolTip.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.panelForToolTip.Name = "panelForToolTip";
            this.panelForToolTip.Size = new System.Drawing.Size(2, 8);
            this.panelForToolTip.TabIndex = 17;
            // 
            // btnManualMAC
            // 
            this.btnManualMAC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnManualMAC.AutoSize = true;
            this.btnManualMAC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnManualMAC.Location = new System.Drawing.Point(121, 0);
            this.btnManualMAC.Margin = new System.Windows.Forms.Padding(2, 0, 9, 0);
            this.btnManualMAC.Name = "btnManualMAC";
            this.btnManualMAC.Size = new System.Drawing.Size(155, 23);
            this.btnManualMAC.TabIndex = 19;
            this.btnManualMAC.Text = "ELS Mac-Addresse eingeben";
            this.btnManualMAC.UseVisualStyleBackColor = true;
            this.btnManualMAC.Visible = false;
            this.btnManualMAC.Click += new System.EventHandler(this.btnManual_Click);
            // 
            // btnUseTransponder
            // 
            this.btnUseTransponder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnUseTransponder.AutoSize = true;
            this.btnUseTransponder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUseTransponder.Location = new System.Drawing.Point(287, 0);
            this.btnUseTransponder.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnUseTransponder.Name = "btnUseTransponder";
            this.btnUseTransponder.Size = new System.Drawing.Size(41, 23);
            this.btnUseTransponder.TabIndex = 14;
            this.btnUseTransponder.Text = "~use";
            this.btnUseTransponder.UseVisualStyleBackColor = true;
            this.btnUseTransponder.Visible = false;
            this.btnUseTransponder.Click += new System.EventHandler(this.btnUseTransponder_Click);
            this.btnUseTransponder.Leave += new System.EventHandler(this.btnUseTransponder_Leave);
            // 
            // btnUseTransponderAbort
            // 
            this.btnUseTransponderAbort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnUseTransponderAbort.AutoSize = true;
            this.btnUseTransponderAbort.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUseTransponderAbort.Location = new System.Drawing.Point(332, 0);
            this.btnUseTransponderAbort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnUseTransponderAbort.Name = "btnUseTransponderAbort";
            this.btnUseTransponderAbort.Size = new System.Drawing.Size(69, 23);
            this.btnUseTransponderAbort.TabIndex = 18;
            this.btnUseTransponderAbort.Text = "Abbrechen";
            this.btnUseTransponderAbort.UseVisualStyleBackColor = true;
            this.btnUseTransponderAbort.Visible = false;
            // 
            // btnDeleteTransponder
            // 
            this.btnDeleteTransponder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDeleteTransponder.AutoSize = true;
            this.btnDeleteTransponder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDeleteTransponder.Enabled = false;
            this.btnDeleteTransponder.Location = new System.Drawing.Point(405, 0);
            this.btnDeleteTransponder.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnDeleteTransponder.Name = "btnDeleteTransponder";
            this.btnDeleteTransponder.Size = new System.Drawing.Size(58, 23);
            this.btnDeleteTransponder.TabIndex = 16;
            this.btnDeleteTransponder.Text = "Löschen";
            this.btnDeleteTransponder.UseVisualStyleBackColor = true;
            this.btnDeleteTransponder.Visible = false;
            this.btnDeleteTransponder.Click += new System.EventHandler(this.btnDeleteTransponder_Click);
            this.btnDeleteTransponder.Leave += new System.EventHandler(this.btnDeleteTransponder_Leave);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.icmbIcons);
            this.flowLayoutPanel1.Controls.Add(this.icmbGroupIcons);
            this.flowLayoutPanel1.Controls.Add(this.picScopeIcon);
            this.flowLayoutPanel1.Controls.Add(this.btnAddIcon);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(112, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(93, 27);
            this.flowLayoutPanel1.TabIndex = 5;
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
            this.icmbIcons.TabIndex = 3;
            this.icmbIcons.Visible = false;
            this.icmbIcons.SelectedIndexChanged += new System.EventHandler(this.icmbIcons_SelectedIndexChanged);
            // 
            // icmbGroupIcons
            // 
            this.icmbGroupIcons.AutoFitImages = false;
            this.icmbGroupIcons.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbGroupIcons.DropDownHeight = 350;
            this.icmbGroupIcons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icmbGroupIcons.FormattingEnabled = true;
            this.icmbGroupIcons.IconKeyPrefix = "";
            this.icmbGroupIcons.IconKeySuffix = "";
            this.icmbGroupIcons.ImageGuidMember = "";
            this.icmbGroupIcons.ImageList = null;
            this.icmbGroupIcons.ImagePadding = 1;
            this.icmbGroupIcons.IndexMode = false;
            this.icmbGroupIcons.IntegralHeight = false;
            this.icmbGroupIcons.ItemHeight = 15;
            this.icmbGroupIcons.Location = new System.Drawing.Point(25, 3);
            this.icmbGroupIcons.MaxDropDownItems = 14;
            this.icmbGroupIcons.Name = "icmbGroupIcons";
            this.icmbGroupIcons.RowMargin = 1;
            this.icmbGroupIcons.Size = new System.Drawing.Size(16, 21);
            this.icmbGroupIcons.TabIndex = 4;
            this.icmbGroupIcons.Visible = false;
            this.icmbGroupIcons.SelectedIndexChanged += new System.EventHandler(this.icmbGroupIcons_SelectedIndexChanged);
            // 
            // picScopeIcon
            // 
            this.picScopeIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picScopeIcon.Enabled = false;
            this.picScopeIcon.Location = new System.Drawing.Point(47, 5);
            this.picScopeIcon.Name = "picScopeIcon";
            this.picScopeIcon.Size = new System.Drawing.Size(16, 16);
            this.picScopeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picScopeIcon.TabIndex = 6;
            this.picScopeIcon.TabStop = false;
            // 
            // btnAddIcon
            // 
            this.btnAddIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddIcon.Location = new System.Drawing.Point(69, 3);
            this.btnAddIcon.Name = "btnAddIcon";
            this.btnAddIcon.Size = new System.Drawing.Size(21, 21);
            this.btnAddIcon.TabIndex = 5;
            this.btnAddIcon.Text = "+";
            this.btnAddIcon.UseVisualStyleBackColor = true;
            this.btnAddIcon.Visible = false;
            this.btnAddIcon.Click += new System.EventHandler(this.btnAddIcon_Click);
            // 
            // lblLastname
            // 
            this.lblLastname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastname.AutoSize = true;
            this.lblLastname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastname.Location = new System.Drawing.Point(3, 33);
            this.lblLastname.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblLastname.Name = "lblLastname";
            this.lblLastname.Size = new System.Drawing.Size(79, 13);
            this.lblLastname.TabIndex = 6;
            this.lblLastname.Text = "~Nachname:";
            // 
            // lblIcon
            // 
            this.lblIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIcon.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblIcon, 2);
            this.lblIcon.Location = new System.Drawing.Point(3, 7);
            this.lblIcon.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(38, 13);
            this.lblIcon.TabIndex = 2;
            this.lblIcon.Text = "~Icon:";
            // 
            // txtLastname
            // 
            this.txtLastname.BackColor = System.Drawing.SystemColors.Window;
            this.txtLastname.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtLastname.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtLastname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastname.Location = new System.Drawing.Point(115, 30);
            this.txtLastname.MaxLength = 40;
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.Size = new System.Drawing.Size(599, 20);
            this.txtLastname.TabIndex = 7;
            this.txtLastname.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtLastname_EditEnd);
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtDescription.BackColorNormal = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(115, 137);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(755, 20);
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Visible = false;
            this.txtDescription.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtDescription_EditEnd);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblDescription, 2);
            this.lblDescription.Location = new System.Drawing.Point(3, 140);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(82, 13);
            this.lblDescription.TabIndex = 14;
            this.lblDescription.Text = "~Beschreibung:";
            this.lblDescription.Visible = false;
            // 
            // lblFirstname
            // 
            this.lblFirstname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFirstname.AutoSize = true;
            this.lblFirstname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstname.Location = new System.Drawing.Point(3, 59);
            this.lblFirstname.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblFirstname.Name = "lblFirstname";
            this.lblFirstname.Size = new System.Drawing.Size(68, 13);
            this.lblFirstname.TabIndex = 8;
            this.lblFirstname.Text = "~Vorname:";
            // 
            // lblPkNumber
            // 
            this.lblPkNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPkNumber.AutoSize = true;
            this.lblPkNumber.Location = new System.Drawing.Point(3, 85);
            this.lblPkNumber.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblPkNumber.Name = "lblPkNumber";
            this.lblPkNumber.Size = new System.Drawing.Size(73, 13);
            this.lblPkNumber.TabIndex = 10;
            this.lblPkNumber.Text = "~PK-Nummer:";
            this.lblPkNumber.Visible = false;
            // 
            // txtFirstname
            // 
            this.txtFirstname.BackColor = System.Drawing.SystemColors.Window;
            this.txtFirstname.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtFirstname.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFirstname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFirstname.Location = new System.Drawing.Point(115, 56);
            this.txtFirstname.MaxLength = 40;
            this.txtFirstname.Name = "txtFirstname";
            this.txtFirstname.Size = new System.Drawing.Size(599, 20);
            this.txtFirstname.TabIndex = 9;
            this.txtFirstname.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtFirstname_EditEnd);
            // 
            // txtPkNumber
            // 
            this.txtPkNumber.BackColor = System.Drawing.SystemColors.Window;
            this.txtPkNumber.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtPkNumber.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPkNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPkNumber.Location = new System.Drawing.Point(115, 82);
            this.txtPkNumber.MaxLength = 20;
            this.txtPkNumber.Name = "txtPkNumber";
            this.txtPkNumber.Size = new System.Drawing.Size(599, 20);
            this.txtPkNumber.TabIndex = 11;
            this.txtPkNumber.Visible = false;
            this.txtPkNumber.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtPkNumber_EditEnd);
            // 
            // lblTransponder
            // 
            this.lblTransponder.AutoSize = true;
            this.lblTransponder.BackColor = System.Drawing.Color.Red;
            this.lblTransponder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTransponder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransponder.Location = new System.Drawing.Point(3, 109);
            this.lblTransponder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTransponder.Name = "lblTransponder";
            this.lblTransponder.Size = new System.Drawing.Size(90, 21);
            this.lblTransponder.TabIndex = 12;
            this.lblTransponder.Text = "~Transponder:";
            this.lblTransponder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTransponder.DoubleClick += new System.EventHandler(this.lblTransponder_DoubleClick);
            // 
            // picNameAlert1
            // 
            this.picNameAlert1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picNameAlert1.ImageDisabled = null;
            this.picNameAlert1.ImageOff = null;
            this.picNameAlert1.ImageOn = null;
            this.picNameAlert1.Location = new System.Drawing.Point(96, 32);
            this.picNameAlert1.Margin = new System.Windows.Forms.Padding(0);
            this.picNameAlert1.Name = "picNameAlert1";
            this.picNameAlert1.Size = new System.Drawing.Size(16, 16);
            this.picNameAlert1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNameAlert1.TabIndex = 16;
            this.picNameAlert1.TabStop = false;
            this.picNameAlert1.Visible = false;
            // 
            // picNameAlert2
            // 
            this.picNameAlert2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picNameAlert2.ImageDisabled = null;
            this.picNameAlert2.ImageOff = null;
            this.picNameAlert2.ImageOn = null;
            this.picNameAlert2.Location = new System.Drawing.Point(96, 58);
            this.picNameAlert2.Margin = new System.Windows.Forms.Padding(0);
            this.picNameAlert2.Name = "picNameAlert2";
            this.picNameAlert2.Size = new System.Drawing.Size(16, 16);
            this.picNameAlert2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNameAlert2.TabIndex = 17;
            this.picNameAlert2.TabStop = false;
            this.picNameAlert2.Visible = false;
            // 
            // picPkAlert
            // 
            this.picPkAlert.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picPkAlert.ImageDisabled = null;
            this.picPkAlert.ImageOff = null;
            this.picPkAlert.ImageOn = null;
            this.picPkAlert.Location = new System.Drawing.Point(96, 84);
            this.picPkAlert.Margin = new System.Windows.Forms.Padding(0);
            this.picPkAlert.Name = "picPkAlert";
            this.picPkAlert.Size = new System.Drawing.Size(16, 16);
            this.picPkAlert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPkAlert.TabIndex = 18;
            this.picPkAlert.TabStop = false;
            this.picPkAlert.Visible = false;
            // 
            // picPng
            // 
            this.picPng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picPng.BackColor = System.Drawing.Color.White;
            this.picPng.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picPng.Location = new System.Drawing.Point(736, 0);
            this.picPng.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.picPng.Name = "picPng";
            this.tableLayoutPanel1.SetRowSpan(this.picPng, 5);
            this.picPng.Size = new System.Drawing.Size(134, 134);
            this.picPng.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picPng.TabIndex = 19;
            this.picPng.TabStop = false;
            this.picPng.Visible = false;
            // 
            // lblPseudonym
            // 
            this.lblPseudonym.AutoSize = true;
            this.lblPseudonym.Location = new System.Drawing.Point(3, 165);
            this.lblPseudonym.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblPseudonym.Name = "lblPseudonym";
            this.lblPseudonym.Size = new System.Drawing.Size(65, 13);
            this.lblPseudonym.TabIndex = 20;
            this.lblPseudonym.Text = "Pseudonym:";
            // 
            // txtPseudonym
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtPseudonym, 2);
            this.txtPseudonym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPseudonym.Location = new System.Drawing.Point(115, 163);
            this.txtPseudonym.Name = "txtPseudonym";
            this.txtPseudonym.ReadOnly = true;
            this.txtPseudonym.Size = new System.Drawing.Size(755, 20);
            this.txtPseudonym.TabIndex = 21;
            // 
            // picTransponder
            // 
            this.picTransponder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picTransponder.ImageDisabled = null;
            this.picTransponder.ImageOff = null;
            this.picTransponder.ImageOn = null;
            this.picTransponder.Location = new System.Drawing.Point(96, 111);
            this.picTransponder.Margin = new System.Windows.Forms.Padding(0);
            this.picTransponder.Name = "picTransponder";
            this.picTransponder.Size = new System.Drawing.Size(16, 16);
            this.picTransponder.TabIndex = 22;
            this.picTransponder.TabStop = false;
            this.picTransponder.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.BorderColor = System.Drawing.Color.Empty;
            this.groupBox1.BorderVisible = false;
            this.groupBox1.BorderWidth = 1F;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(879, 202);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // toolTipManually
            // 
            this.toolTipManually.AutoPopDelay = 30000;
            this.toolTipManually.InitialDelay = 500;
            this.toolTipManually.IsBalloon = true;
            this.toolTipManually.ReshowDelay = 100;
            // 
            // toolTipAuto
            // 
            this.toolTipAuto.AutoPopDelay = 10000;
            this.toolTipAuto.InitialDelay = 500;
            this.toolTipAuto.ReshowDelay = 100;
            // 
            // tmrSelectName
            // 
            this.tmrSelectName.Tick += new System.EventHandler(this.tmrSelectName_Tick);
            // 
            // ctrlUserProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "ctrlUserProperties";
            this.Size = new System.Drawing.Size(879, 380);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanelTransponder.ResumeLayout(false);
            this.flowLayoutPanelTransponder.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picScopeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNameAlert1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNameAlert2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPkAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTransponder)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private IxleRia.JaltaTec.AlvaNo icmbIcons;
        private System.Windows.Forms.Label lblDescription;
        private IxleRia.JaltaTec.AlvaNo icmbGroupIcons;
        private System.Windows.Forms.Label lblLastname;
        private System.Windows.Forms.Button btnAddIcon;
        private System.Windows.Forms.Label lblIcon;
        private IxleRia.SolreLin.RwTextBox txtLastname;
        private IxleRia.SolreLin.RwTextBox txtDescription;
        private IxleRia.SolreLin.RwGroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblFirstname;
        private System.Windows.Forms.Label lblPkNumber;
        private IxleRia.SolreLin.RwTextBox txtFirstname;
        private IxleRia.SolreLin.RwTextBox txtPkNumber;
        private System.Windows.Forms.Label lblTransponder;
        private System.Windows.Forms.TextBox txtTransponder;
        private System.Windows.Forms.ToolTip toolTipManually;
        private System.Windows.Forms.ToolTip toolTipAuto;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelTransponder;
        private System.Windows.Forms.Button btnUseTransponder;
        private System.Windows.Forms.Button btnDeleteTransponder;
        private System.Windows.Forms.Panel panelForToolTip;
        private IxleRia.SolreLin.RwPictureBoxBlink picNameAlert1;
        private IxleRia.SolreLin.RwPictureBoxBlink picNameAlert2;
        private IxleRia.SolreLin.RwPictureBoxBlink picPkAlert;
        private System.Windows.Forms.Button btnUseTransponderAbort;
        private System.Windows.Forms.PictureBox picPng;
        private System.Windows.Forms.PictureBox picScopeIcon;
        private System.Windows.Forms.Timer tmrSelectName;
        private System.Windows.Forms.Button btnManualMAC;
        private System.Windows.Forms.Label lblPseudonym;
        private System.Windows.Forms.TextBox txtPseudonym;
        private IxleRia.SolreLin.RwPictureBoxBlink picTransponder;
    }
}
