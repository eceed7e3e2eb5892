namespace MEKM3
{
    partial class ctrlSwAdmin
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlSwAdmin));
            groupAdminName = new IxleRia.SolreLin.RwGroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblName = new System.Windows.Forms.Label();
            picIcon = new IxleRia.SolreLin.RwPictureBox();
            txtName = new IxleRia.SolreLin.RwTextBox();
            lblPseudonym = new System.Windows.Forms.Label();
            txtPseudonym = new System.Windows.Forms.TextBox();
            lblEmail = new System.Windows.Forms.Label();
            txtEmail = new IxleRia.SolreLin.RwTextBox();
            groupRightValues = new IxleRia.SolreLin.RwGroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            lblUseWinLogon = new System.Windows.Forms.Label();
            lblWinName = new System.Windows.Forms.Label();
            lblWinDomain = new System.Windows.Forms.Label();
            txtWinDomain = new IxleRia.SolreLin.RwDifferentTextBox();
            flowLayoutPanelTransponder = new System.Windows.Forms.FlowLayoutPanel();
            txtTransponder = new System.Windows.Forms.TextBox();
            panelForToolTip = new System.Windows.Forms.Panel();
            btnUseTransponder = new System.Windows.Forms.Button();
            btnDeleteTransponder = new System.Windows.Forms.Button();
            lblTransponder = new System.Windows.Forms.Label();
            lblPassword = new System.Windows.Forms.Label();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            txtPassword = new System.Windows.Forms.TextBox();
            btnChangePassword = new System.Windows.Forms.Button();
            lblForceChangePassword = new System.Windows.Forms.Label();
            chkForceChangePassword = new System.Windows.Forms.CheckBox();
            lblLockedUntil = new System.Windows.Forms.Label();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            lblLockedUntilValue = new System.Windows.Forms.Label();
            btnLockedUntil = new System.Windows.Forms.Button();
            lblNotLocked = new System.Windows.Forms.Label();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            lblInsteadOfPassword = new System.Windows.Forms.Label();
            optInsteadOfTransponder = new System.Windows.Forms.RadioButton();
            optInsteadOffPassword = new System.Windows.Forms.RadioButton();
            txtWinName = new IxleRia.SolreLin.RwDifferentTextBox();
            btnUseActualUsername = new System.Windows.Forms.Button();
            btnUseThisComputer = new System.Windows.Forms.Button();
            btnUseThisDomain = new System.Windows.Forms.Button();
            lblResetPassword = new System.Windows.Forms.Label();
            chkPasswordReset = new System.Windows.Forms.CheckBox();
            toolTipManually = new System.Windows.Forms.ToolTip(components);
            toolTipAuto = new System.Windows.Forms.ToolTip(components);
            lblAttention = new System.Windows.Forms.Label();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            lblHintServiceAdmin = new IxleRia.SolreLin.RwLabel();
            tableHints = new System.Windows.Forms.TableLayoutPanel();
            lblHintDomainname = new IxleRia.SolreLin.RwLabel();
            lblAdminAttentionText = new IxleRia.SolreLin.RwLabel();
            lblAdminHintOr = new IxleRia.SolreLin.RwLabel();
            lblAdminHintAND = new IxleRia.SolreLin.RwLabel();
            tmrFocusToName = new System.Windows.Forms.Timer(components);
            groupAdminName.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picIcon).BeginInit();
            groupRightValues.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            flowLayoutPanelTransponder.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableHints.SuspendLayout();
            SuspendLayout();
            // 
            // groupAdminName
            // 
            groupAdminName.AutoSize = true;
            groupAdminName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupAdminName.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            groupAdminName.BorderColor = System.Drawing.Color.Empty;
            groupAdminName.BorderVisible = false;
            groupAdminName.BorderWidth = 1F;
            groupAdminName.Controls.Add(tableLayoutPanel1);
            groupAdminName.Dock = System.Windows.Forms.DockStyle.Fill;
            groupAdminName.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupAdminName.Location = new System.Drawing.Point(0, 0);
            groupAdminName.Margin = new System.Windows.Forms.Padding(0);
            groupAdminName.Name = "groupAdminName";
            groupAdminName.OutsideColor = System.Drawing.Color.FromArgb(250, 250, 250);
            groupAdminName.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            groupAdminName.Size = new System.Drawing.Size(487, 68);
            groupAdminName.TabIndex = 0;
            groupAdminName.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lblName, 0, 0);
            tableLayoutPanel1.Controls.Add(picIcon, 1, 0);
            tableLayoutPanel1.Controls.Add(txtName, 2, 0);
            tableLayoutPanel1.Controls.Add(lblPseudonym, 0, 1);
            tableLayoutPanel1.Controls.Add(txtPseudonym, 1, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 13);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(481, 52);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblName
            // 
            lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(3, 6);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(38, 13);
            lblName.TabIndex = 0;
            lblName.Text = "Name:";
            // 
            // picIcon
            // 
            picIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            picIcon.Image = null;
            picIcon.Location = new System.Drawing.Point(74, 5);
            picIcon.Name = "picIcon";
            picIcon.Size = new System.Drawing.Size(16, 16);
            picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picIcon.TabIndex = 1;
            picIcon.TabStop = false;
            // 
            // txtName
            // 
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtName.BackColor = System.Drawing.SystemColors.Window;
            txtName.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            txtName.BackColorNormal = System.Drawing.SystemColors.Window;
            txtName.Location = new System.Drawing.Point(96, 3);
            txtName.MaxLength = 50;
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(382, 20);
            txtName.TabIndex = 2;
            txtName.EditEnd += txtName_EditEnd;
            txtName.KeyPress += txtName_KeyPress;
            // 
            // lblPseudonym
            // 
            lblPseudonym.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblPseudonym.AutoSize = true;
            lblPseudonym.Location = new System.Drawing.Point(3, 32);
            lblPseudonym.Name = "lblPseudonym";
            lblPseudonym.Size = new System.Drawing.Size(65, 13);
            lblPseudonym.TabIndex = 4;
            lblPseudonym.Text = "Pseudonym:";
            // 
            // txtPseudonym
            // 
            txtPseudonym.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPseudonym.BackColor = System.Drawing.SystemColors.Control;
            tableLayoutPanel1.SetColumnSpan(txtPseudonym, 2);
            txtPseudonym.Location = new System.Drawing.Point(74, 29);
            txtPseudonym.Name = "txtPseudonym";
            txtPseudonym.ReadOnly = true;
            txtPseudonym.Size = new System.Drawing.Size(404, 20);
            txtPseudonym.TabIndex = 6;
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.BackColor = System.Drawing.Color.Orange;
            lblEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            lblEmail.Location = new System.Drawing.Point(18, 137);
            lblEmail.Margin = new System.Windows.Forms.Padding(18, 3, 3, 4);
            lblEmail.Name = "lblEmail";
            lblEmail.Size = new System.Drawing.Size(142, 19);
            lblEmail.TabIndex = 3;
            lblEmail.Text = "~EMail:";
            lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEmail
            // 
            txtEmail.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtEmail.BackColor = System.Drawing.SystemColors.Window;
            txtEmail.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            txtEmail.BackColorNormal = System.Drawing.SystemColors.Window;
            tableLayoutPanel2.SetColumnSpan(txtEmail, 3);
            txtEmail.Location = new System.Drawing.Point(166, 137);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(380, 20);
            txtEmail.TabIndex = 7;
            txtEmail.EditEnd += txtEmail_EditEnd;
            // 
            // groupRightValues
            // 
            groupRightValues.AutoSize = true;
            groupRightValues.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupRightValues.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            groupRightValues.BorderColor = System.Drawing.Color.Empty;
            groupRightValues.BorderVisible = false;
            groupRightValues.BorderWidth = 1F;
            groupRightValues.Controls.Add(tableLayoutPanel2);
            groupRightValues.Dock = System.Windows.Forms.DockStyle.Fill;
            groupRightValues.Location = new System.Drawing.Point(0, 108);
            groupRightValues.Margin = new System.Windows.Forms.Padding(0);
            groupRightValues.Name = "groupRightValues";
            groupRightValues.OutsideColor = System.Drawing.Color.FromArgb(250, 250, 250);
            groupRightValues.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            groupRightValues.Size = new System.Drawing.Size(487, 263);
            groupRightValues.TabIndex = 1;
            groupRightValues.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(lblUseWinLogon, 0, 8);
            tableLayoutPanel2.Controls.Add(lblWinName, 0, 9);
            tableLayoutPanel2.Controls.Add(lblWinDomain, 0, 10);
            tableLayoutPanel2.Controls.Add(lblEmail, 0, 6);
            tableLayoutPanel2.Controls.Add(txtWinDomain, 1, 10);
            tableLayoutPanel2.Controls.Add(txtEmail, 1, 6);
            tableLayoutPanel2.Controls.Add(flowLayoutPanelTransponder, 1, 0);
            tableLayoutPanel2.Controls.Add(lblTransponder, 0, 0);
            tableLayoutPanel2.Controls.Add(lblPassword, 0, 2);
            tableLayoutPanel2.Controls.Add(flowLayoutPanel1, 1, 2);
            tableLayoutPanel2.Controls.Add(lblForceChangePassword, 0, 3);
            tableLayoutPanel2.Controls.Add(chkForceChangePassword, 1, 3);
            tableLayoutPanel2.Controls.Add(lblLockedUntil, 0, 4);
            tableLayoutPanel2.Controls.Add(flowLayoutPanel2, 1, 4);
            tableLayoutPanel2.Controls.Add(flowLayoutPanel3, 1, 8);
            tableLayoutPanel2.Controls.Add(txtWinName, 1, 9);
            tableLayoutPanel2.Controls.Add(btnUseActualUsername, 2, 9);
            tableLayoutPanel2.Controls.Add(btnUseThisComputer, 2, 10);
            tableLayoutPanel2.Controls.Add(btnUseThisDomain, 3, 10);
            tableLayoutPanel2.Controls.Add(lblResetPassword, 0, 5);
            tableLayoutPanel2.Controls.Add(chkPasswordReset, 1, 5);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 13);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 11;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(481, 247);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // lblUseWinLogon
            // 
            lblUseWinLogon.AutoSize = true;
            lblUseWinLogon.Dock = System.Windows.Forms.DockStyle.Fill;
            lblUseWinLogon.Location = new System.Drawing.Point(3, 181);
            lblUseWinLogon.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            lblUseWinLogon.Name = "lblUseWinLogon";
            lblUseWinLogon.Size = new System.Drawing.Size(157, 13);
            lblUseWinLogon.TabIndex = 27;
            lblUseWinLogon.Text = "Windows Anmeldung benutzen:";
            lblUseWinLogon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWinName
            // 
            lblWinName.AutoSize = true;
            lblWinName.BackColor = System.Drawing.Color.Red;
            lblWinName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblWinName.Location = new System.Drawing.Point(18, 201);
            lblWinName.Margin = new System.Windows.Forms.Padding(18, 2, 3, 2);
            lblWinName.Name = "lblWinName";
            lblWinName.Size = new System.Drawing.Size(142, 20);
            lblWinName.TabIndex = 28;
            lblWinName.Text = "~Windows Benutzername: *";
            lblWinName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWinDomain
            // 
            lblWinDomain.AutoSize = true;
            lblWinDomain.Dock = System.Windows.Forms.DockStyle.Fill;
            lblWinDomain.Location = new System.Drawing.Point(18, 223);
            lblWinDomain.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            lblWinDomain.Name = "lblWinDomain";
            lblWinDomain.Size = new System.Drawing.Size(142, 24);
            lblWinDomain.TabIndex = 29;
            lblWinDomain.Text = "~Rechner/Domänenname: *";
            lblWinDomain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWinDomain
            // 
            txtWinDomain.BackColor = System.Drawing.SystemColors.Window;
            txtWinDomain.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            txtWinDomain.BackColorNormal = System.Drawing.SystemColors.Window;
            txtWinDomain.Dock = System.Windows.Forms.DockStyle.Fill;
            txtWinDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtWinDomain.Location = new System.Drawing.Point(166, 225);
            txtWinDomain.Margin = new System.Windows.Forms.Padding(3, 2, 1, 2);
            txtWinDomain.MaxLength = 255;
            txtWinDomain.MinimumSize = new System.Drawing.Size(250, 4);
            txtWinDomain.Name = "txtWinDomain";
            txtWinDomain.Size = new System.Drawing.Size(250, 20);
            txtWinDomain.TabIndex = 31;
            txtWinDomain.EditEnd += txtWinDomain_EditEnd;
            txtWinDomain.KeyPress += txtWinDomain_KeyPress;
            // 
            // flowLayoutPanelTransponder
            // 
            flowLayoutPanelTransponder.AutoSize = true;
            flowLayoutPanelTransponder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.SetColumnSpan(flowLayoutPanelTransponder, 3);
            flowLayoutPanelTransponder.Controls.Add(txtTransponder);
            flowLayoutPanelTransponder.Controls.Add(panelForToolTip);
            flowLayoutPanelTransponder.Controls.Add(btnUseTransponder);
            flowLayoutPanelTransponder.Controls.Add(btnDeleteTransponder);
            flowLayoutPanelTransponder.Location = new System.Drawing.Point(166, 3);
            flowLayoutPanelTransponder.Name = "flowLayoutPanelTransponder";
            flowLayoutPanelTransponder.Size = new System.Drawing.Size(224, 23);
            flowLayoutPanelTransponder.TabIndex = 3;
            flowLayoutPanelTransponder.WrapContents = false;
            // 
            // txtTransponder
            // 
            txtTransponder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtTransponder.Cursor = System.Windows.Forms.Cursors.Hand;
            txtTransponder.Location = new System.Drawing.Point(0, 1);
            txtTransponder.Margin = new System.Windows.Forms.Padding(0);
            txtTransponder.Name = "txtTransponder";
            txtTransponder.ReadOnly = true;
            txtTransponder.Size = new System.Drawing.Size(115, 20);
            txtTransponder.TabIndex = 13;
            txtTransponder.Click += txtTransponder_Click;
            txtTransponder.TextChanged += txtTransponder_TextChanged;
            txtTransponder.DoubleClick += txtTransponder_DoubleClick;
            txtTransponder.KeyDown += txtTransponder_KeyDown;
            txtTransponder.Leave += txtTransponder_Leave;
            // 
            // panelForToolTip
            // 
            panelForToolTip.Location = new System.Drawing.Point(116, 3);
            panelForToolTip.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            panelForToolTip.Name = "panelForToolTip";
            panelForToolTip.Size = new System.Drawing.Size(2, 8);
            panelForToolTip.TabIndex = 17;
            // 
            // btnUseTransponder
            // 
            btnUseTransponder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnUseTransponder.AutoSize = true;
            btnUseTransponder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnUseTransponder.Location = new System.Drawing.Point(121, 0);
            btnUseTransponder.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            btnUseTransponder.Name = "btnUseTransponder";
            btnUseTransponder.Size = new System.Drawing.Size(41, 23);
            btnUseTransponder.TabIndex = 14;
            btnUseTransponder.Text = "~use";
            btnUseTransponder.UseVisualStyleBackColor = true;
            btnUseTransponder.Visible = false;
            btnUseTransponder.Click += btnUseTransponder_Click;
            btnUseTransponder.Leave += btnUseTransponder_Leave;
            // 
            // btnDeleteTransponder
            // 
            btnDeleteTransponder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnDeleteTransponder.AutoSize = true;
            btnDeleteTransponder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnDeleteTransponder.Location = new System.Drawing.Point(166, 0);
            btnDeleteTransponder.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            btnDeleteTransponder.Name = "btnDeleteTransponder";
            btnDeleteTransponder.Size = new System.Drawing.Size(58, 23);
            btnDeleteTransponder.TabIndex = 16;
            btnDeleteTransponder.Text = "Löschen";
            btnDeleteTransponder.UseVisualStyleBackColor = true;
            btnDeleteTransponder.Visible = false;
            btnDeleteTransponder.Click += btnDeleteTransponder_Click;
            btnDeleteTransponder.Leave += btnDeleteTransponder_Leave;
            // 
            // lblTransponder
            // 
            lblTransponder.AutoSize = true;
            lblTransponder.BackColor = System.Drawing.Color.Red;
            lblTransponder.Dock = System.Windows.Forms.DockStyle.Fill;
            lblTransponder.Location = new System.Drawing.Point(3, 4);
            lblTransponder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblTransponder.Name = "lblTransponder";
            lblTransponder.Size = new System.Drawing.Size(157, 21);
            lblTransponder.TabIndex = 0;
            lblTransponder.Text = "~Transponder:";
            lblTransponder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.BackColor = System.Drawing.Color.Orange;
            lblPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPassword.Location = new System.Drawing.Point(3, 43);
            lblPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new System.Drawing.Size(157, 21);
            lblPassword.TabIndex = 1;
            lblPassword.Text = "~Passwort:";
            lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.SetColumnSpan(flowLayoutPanel1, 3);
            flowLayoutPanel1.Controls.Add(txtPassword);
            flowLayoutPanel1.Controls.Add(btnChangePassword);
            flowLayoutPanel1.Location = new System.Drawing.Point(166, 42);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(173, 23);
            flowLayoutPanel1.TabIndex = 4;
            flowLayoutPanel1.WrapContents = false;
            // 
            // txtPassword
            // 
            txtPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtPassword.BackColor = System.Drawing.SystemColors.Control;
            txtPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            txtPassword.Location = new System.Drawing.Point(0, 1);
            txtPassword.Margin = new System.Windows.Forms.Padding(0);
            txtPassword.MaxLength = 20;
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.ReadOnly = true;
            txtPassword.Size = new System.Drawing.Size(115, 20);
            txtPassword.TabIndex = 4;
            txtPassword.Click += btnSetPassword_Click;
            txtPassword.TextChanged += txtPassword_TextChanged;
            txtPassword.KeyPress += txtPassword_KeyPress;
            // 
            // btnChangePassword
            // 
            btnChangePassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnChangePassword.AutoSize = true;
            btnChangePassword.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnChangePassword.Location = new System.Drawing.Point(121, 0);
            btnChangePassword.Margin = new System.Windows.Forms.Padding(6, 0, 2, 0);
            btnChangePassword.Name = "btnChangePassword";
            btnChangePassword.Size = new System.Drawing.Size(50, 23);
            btnChangePassword.TabIndex = 5;
            btnChangePassword.Text = "ändern";
            btnChangePassword.UseVisualStyleBackColor = true;
            btnChangePassword.Click += btnSetPassword_Click;
            // 
            // lblForceChangePassword
            // 
            lblForceChangePassword.AutoSize = true;
            lblForceChangePassword.Dock = System.Windows.Forms.DockStyle.Fill;
            lblForceChangePassword.Location = new System.Drawing.Point(18, 68);
            lblForceChangePassword.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            lblForceChangePassword.Name = "lblForceChangePassword";
            lblForceChangePassword.Size = new System.Drawing.Size(142, 20);
            lblForceChangePassword.TabIndex = 13;
            lblForceChangePassword.Text = "Muss Passwort ändern:";
            lblForceChangePassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkForceChangePassword
            // 
            chkForceChangePassword.AutoSize = true;
            chkForceChangePassword.Location = new System.Drawing.Point(166, 71);
            chkForceChangePassword.Name = "chkForceChangePassword";
            chkForceChangePassword.Size = new System.Drawing.Size(15, 14);
            chkForceChangePassword.TabIndex = 14;
            chkForceChangePassword.UseVisualStyleBackColor = true;
            chkForceChangePassword.CheckedChanged += chkForceChangePassword_CheckedChanged;
            // 
            // lblLockedUntil
            // 
            lblLockedUntil.AutoSize = true;
            lblLockedUntil.Dock = System.Windows.Forms.DockStyle.Fill;
            lblLockedUntil.Location = new System.Drawing.Point(18, 88);
            lblLockedUntil.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            lblLockedUntil.Name = "lblLockedUntil";
            lblLockedUntil.Size = new System.Drawing.Size(142, 23);
            lblLockedUntil.TabIndex = 15;
            lblLockedUntil.Text = "Gesperrt bis:";
            lblLockedUntil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.AutoSize = true;
            flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.SetColumnSpan(flowLayoutPanel2, 3);
            flowLayoutPanel2.Controls.Add(lblLockedUntilValue);
            flowLayoutPanel2.Controls.Add(btnLockedUntil);
            flowLayoutPanel2.Controls.Add(lblNotLocked);
            flowLayoutPanel2.Location = new System.Drawing.Point(166, 88);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(265, 23);
            flowLayoutPanel2.TabIndex = 16;
            flowLayoutPanel2.WrapContents = false;
            // 
            // lblLockedUntilValue
            // 
            lblLockedUntilValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblLockedUntilValue.AutoSize = true;
            lblLockedUntilValue.BackColor = System.Drawing.Color.Red;
            lblLockedUntilValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblLockedUntilValue.ForeColor = System.Drawing.Color.White;
            lblLockedUntilValue.Location = new System.Drawing.Point(0, 2);
            lblLockedUntilValue.Margin = new System.Windows.Forms.Padding(0);
            lblLockedUntilValue.Name = "lblLockedUntilValue";
            lblLockedUntilValue.Padding = new System.Windows.Forms.Padding(2);
            lblLockedUntilValue.Size = new System.Drawing.Size(74, 19);
            lblLockedUntilValue.TabIndex = 9;
            lblLockedUntilValue.Text = "~locked until";
            // 
            // btnLockedUntil
            // 
            btnLockedUntil.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnLockedUntil.AutoSize = true;
            btnLockedUntil.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnLockedUntil.Location = new System.Drawing.Point(80, 0);
            btnLockedUntil.Margin = new System.Windows.Forms.Padding(6, 0, 2, 0);
            btnLockedUntil.Name = "btnLockedUntil";
            btnLockedUntil.Size = new System.Drawing.Size(96, 23);
            btnLockedUntil.TabIndex = 7;
            btnLockedUntil.Text = "Sperre aufheben";
            btnLockedUntil.UseVisualStyleBackColor = true;
            btnLockedUntil.Click += btnLockedUntil_Click;
            // 
            // lblNotLocked
            // 
            lblNotLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblNotLocked.AutoSize = true;
            lblNotLocked.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblNotLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNotLocked.Location = new System.Drawing.Point(178, 2);
            lblNotLocked.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            lblNotLocked.Name = "lblNotLocked";
            lblNotLocked.Padding = new System.Windows.Forms.Padding(2);
            lblNotLocked.Size = new System.Drawing.Size(84, 19);
            lblNotLocked.TabIndex = 8;
            lblNotLocked.Text = "~nicht gesperrt";
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.AutoSize = true;
            flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.SetColumnSpan(flowLayoutPanel3, 3);
            flowLayoutPanel3.Controls.Add(lblInsteadOfPassword);
            flowLayoutPanel3.Controls.Add(optInsteadOfTransponder);
            flowLayoutPanel3.Controls.Add(optInsteadOffPassword);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.Location = new System.Drawing.Point(163, 176);
            flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(386, 23);
            flowLayoutPanel3.TabIndex = 34;
            flowLayoutPanel3.WrapContents = false;
            // 
            // lblInsteadOfPassword
            // 
            lblInsteadOfPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblInsteadOfPassword.AutoSize = true;
            lblInsteadOfPassword.Location = new System.Drawing.Point(3, 6);
            lblInsteadOfPassword.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            lblInsteadOfPassword.Name = "lblInsteadOfPassword";
            lblInsteadOfPassword.Size = new System.Drawing.Size(160, 13);
            lblInsteadOfPassword.TabIndex = 0;
            lblInsteadOfPassword.Text = "anstatt ein Passwort einzugeben";
            // 
            // optInsteadOfTransponder
            // 
            optInsteadOfTransponder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            optInsteadOfTransponder.AutoSize = true;
            optInsteadOfTransponder.Location = new System.Drawing.Point(169, 3);
            optInsteadOfTransponder.Name = "optInsteadOfTransponder";
            optInsteadOfTransponder.Size = new System.Drawing.Size(108, 17);
            optInsteadOfTransponder.TabIndex = 2;
            optInsteadOfTransponder.TabStop = true;
            optInsteadOfTransponder.Text = "statt Transponder";
            optInsteadOfTransponder.UseVisualStyleBackColor = true;
            optInsteadOfTransponder.CheckedChanged += optInsteadOff_CheckedChanged;
            // 
            // optInsteadOffPassword
            // 
            optInsteadOffPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            optInsteadOffPassword.AutoSize = true;
            optInsteadOffPassword.Enabled = false;
            optInsteadOffPassword.Location = new System.Drawing.Point(283, 3);
            optInsteadOffPassword.Name = "optInsteadOffPassword";
            optInsteadOffPassword.Size = new System.Drawing.Size(91, 17);
            optInsteadOffPassword.TabIndex = 1;
            optInsteadOffPassword.TabStop = true;
            optInsteadOffPassword.Text = "statt Passwort";
            optInsteadOffPassword.UseVisualStyleBackColor = true;
            optInsteadOffPassword.CheckedChanged += optInsteadOff_CheckedChanged;
            // 
            // txtWinName
            // 
            txtWinName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtWinName.BackColor = System.Drawing.SystemColors.Window;
            txtWinName.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            txtWinName.BackColorNormal = System.Drawing.SystemColors.Window;
            txtWinName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtWinName.Location = new System.Drawing.Point(166, 201);
            txtWinName.Margin = new System.Windows.Forms.Padding(3, 2, 1, 2);
            txtWinName.MaxLength = 255;
            txtWinName.MinimumSize = new System.Drawing.Size(250, 4);
            txtWinName.Name = "txtWinName";
            txtWinName.Size = new System.Drawing.Size(250, 20);
            txtWinName.TabIndex = 30;
            txtWinName.EditEnd += txtWinName_EditEnd;
            txtWinName.TextChanged += txtWinName_TextChanged;
            txtWinName.KeyPress += txtWinName_KeyPress;
            // 
            // btnUseActualUsername
            // 
            btnUseActualUsername.AutoSize = true;
            btnUseActualUsername.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.SetColumnSpan(btnUseActualUsername, 2);
            btnUseActualUsername.Dock = System.Windows.Forms.DockStyle.Fill;
            btnUseActualUsername.Location = new System.Drawing.Point(418, 199);
            btnUseActualUsername.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            btnUseActualUsername.Name = "btnUseActualUsername";
            btnUseActualUsername.Size = new System.Drawing.Size(130, 24);
            btnUseActualUsername.TabIndex = 39;
            btnUseActualUsername.Text = "~username";
            btnUseActualUsername.UseVisualStyleBackColor = true;
            btnUseActualUsername.Click += btnUseActualUsername_Click;
            // 
            // btnUseThisComputer
            // 
            btnUseThisComputer.AutoSize = true;
            btnUseThisComputer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnUseThisComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            btnUseThisComputer.Location = new System.Drawing.Point(418, 223);
            btnUseThisComputer.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            btnUseThisComputer.Name = "btnUseThisComputer";
            btnUseThisComputer.Size = new System.Drawing.Size(60, 24);
            btnUseThisComputer.TabIndex = 37;
            btnUseThisComputer.Text = "~rechner";
            btnUseThisComputer.UseVisualStyleBackColor = true;
            btnUseThisComputer.Click += btnUseThisComputer_Click;
            // 
            // btnUseThisDomain
            // 
            btnUseThisDomain.AutoSize = true;
            btnUseThisDomain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnUseThisDomain.Dock = System.Windows.Forms.DockStyle.Fill;
            btnUseThisDomain.Location = new System.Drawing.Point(480, 223);
            btnUseThisDomain.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            btnUseThisDomain.Name = "btnUseThisDomain";
            btnUseThisDomain.Size = new System.Drawing.Size(68, 24);
            btnUseThisDomain.TabIndex = 33;
            btnUseThisDomain.Text = "~domain";
            btnUseThisDomain.UseVisualStyleBackColor = true;
            btnUseThisDomain.Click += btnUseThisDomain_Click;
            // 
            // lblResetPassword
            // 
            lblResetPassword.AutoSize = true;
            lblResetPassword.BackColor = System.Drawing.Color.Orange;
            lblResetPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            lblResetPassword.Location = new System.Drawing.Point(18, 111);
            lblResetPassword.Margin = new System.Windows.Forms.Padding(18, 0, 3, 3);
            lblResetPassword.Name = "lblResetPassword";
            lblResetPassword.Size = new System.Drawing.Size(142, 20);
            lblResetPassword.TabIndex = 40;
            lblResetPassword.Text = "Passwort vergessen:";
            lblResetPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPasswordReset
            // 
            chkPasswordReset.AutoSize = true;
            chkPasswordReset.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            tableLayoutPanel2.SetColumnSpan(chkPasswordReset, 3);
            chkPasswordReset.Location = new System.Drawing.Point(166, 114);
            chkPasswordReset.Name = "chkPasswordReset";
            chkPasswordReset.Size = new System.Drawing.Size(380, 17);
            chkPasswordReset.TabIndex = 41;
            chkPasswordReset.Text = "Passwort zurücksetzen erlauben (E-Mail Adresse und Passwort erforderlich)";
            chkPasswordReset.UseVisualStyleBackColor = true;
            chkPasswordReset.CheckedChanged += chkPasswordReset_CheckedChanged;
            // 
            // toolTipManually
            // 
            toolTipManually.AutoPopDelay = 30000;
            toolTipManually.InitialDelay = 500;
            toolTipManually.IsBalloon = true;
            toolTipManually.ReshowDelay = 100;
            // 
            // toolTipAuto
            // 
            toolTipAuto.AutoPopDelay = 10000;
            toolTipAuto.InitialDelay = 500;
            toolTipAuto.ReshowDelay = 100;
            // 
            // lblAttention
            // 
            lblAttention.AutoSize = true;
            lblAttention.BackColor = System.Drawing.Color.Yellow;
            lblAttention.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAttention.Location = new System.Drawing.Point(3, 151);
            lblAttention.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            lblAttention.Name = "lblAttention";
            lblAttention.Padding = new System.Windows.Forms.Padding(0, 3, 0, 1);
            lblAttention.Size = new System.Drawing.Size(58, 17);
            lblAttention.TabIndex = 3;
            lblAttention.Text = "Achtung!";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(groupAdminName, 0, 0);
            tableLayoutPanel3.Controls.Add(groupRightValues, 0, 2);
            tableLayoutPanel3.Controls.Add(lblHintServiceAdmin, 0, 1);
            tableLayoutPanel3.Controls.Add(tableHints, 0, 3);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 4;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.Size = new System.Drawing.Size(487, 619);
            tableLayoutPanel3.TabIndex = 5;
            // 
            // lblHintServiceAdmin
            // 
            lblHintServiceAdmin.AutoSize = true;
            lblHintServiceAdmin.Dock = System.Windows.Forms.DockStyle.Top;
            lblHintServiceAdmin.Location = new System.Drawing.Point(0, 80);
            lblHintServiceAdmin.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            lblHintServiceAdmin.Name = "lblHintServiceAdmin";
            lblHintServiceAdmin.Size = new System.Drawing.Size(487, 28);
            lblHintServiceAdmin.TabIndex = 7;
            lblHintServiceAdmin.Text = "Der Mobile Obdario Service-Admin wird ausschließlich vom Service-Personal von Mobile Obdario verwendet. Der Zugang zu diesem Administrator ist besonders geschützt.";
            lblHintServiceAdmin.Visible = false;
            // 
            // tableHints
            // 
            tableHints.AutoSize = true;
            tableHints.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableHints.ColumnCount = 1;
            tableHints.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableHints.Controls.Add(lblHintDomainname, 0, 2);
            tableHints.Controls.Add(lblAdminAttentionText, 0, 4);
            tableHints.Controls.Add(lblAdminHintOr, 0, 0);
            tableHints.Controls.Add(lblAdminHintAND, 0, 1);
            tableHints.Controls.Add(lblAttention, 0, 3);
            tableHints.Dock = System.Windows.Forms.DockStyle.Top;
            tableHints.Location = new System.Drawing.Point(0, 371);
            tableHints.Margin = new System.Windows.Forms.Padding(0);
            tableHints.Name = "tableHints";
            tableHints.RowCount = 5;
            tableHints.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableHints.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableHints.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableHints.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableHints.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableHints.Size = new System.Drawing.Size(487, 248);
            tableHints.TabIndex = 8;
            // 
            // lblHintDomainname
            // 
            lblHintDomainname.AutoSize = true;
            lblHintDomainname.Dock = System.Windows.Forms.DockStyle.Top;
            lblHintDomainname.Location = new System.Drawing.Point(3, 65);
            lblHintDomainname.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            lblHintDomainname.Name = "lblHintDomainname";
            lblHintDomainname.Size = new System.Drawing.Size(481, 80);
            lblHintDomainname.TabIndex = 6;
            lblHintDomainname.Text = resources.GetString("lblHintDomainname.Text");
            // 
            // lblAdminAttentionText
            // 
            lblAdminAttentionText.AutoSize = true;
            lblAdminAttentionText.Dock = System.Windows.Forms.DockStyle.Top;
            lblAdminAttentionText.Location = new System.Drawing.Point(3, 168);
            lblAdminAttentionText.Name = "lblAdminAttentionText";
            lblAdminAttentionText.Size = new System.Drawing.Size(481, 80);
            lblAdminAttentionText.TabIndex = 4;
            lblAdminAttentionText.Text = resources.GetString("lblAdminAttentionText.Text");
            // 
            // lblAdminHintOr
            // 
            lblAdminHintOr.AutoSize = true;
            lblAdminHintOr.Dock = System.Windows.Forms.DockStyle.Top;
            lblAdminHintOr.ForeColor = System.Drawing.Color.Firebrick;
            lblAdminHintOr.Location = new System.Drawing.Point(3, 0);
            lblAdminHintOr.Name = "lblAdminHintOr";
            lblAdminHintOr.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            lblAdminHintOr.Size = new System.Drawing.Size(481, 31);
            lblAdminHintOr.TabIndex = 2;
            lblAdminHintOr.Text = "Bitte geben Sie mindestens ein Passwort, einen Transponder oder einen Windows Benutzernamen ein.";
            // 
            // lblAdminHintAND
            // 
            lblAdminHintAND.AutoSize = true;
            lblAdminHintAND.Dock = System.Windows.Forms.DockStyle.Top;
            lblAdminHintAND.ForeColor = System.Drawing.Color.Firebrick;
            lblAdminHintAND.Location = new System.Drawing.Point(3, 31);
            lblAdminHintAND.Name = "lblAdminHintAND";
            lblAdminHintAND.Size = new System.Drawing.Size(481, 28);
            lblAdminHintAND.TabIndex = 5;
            lblAdminHintAND.Text = "Bitte geben Sie mindestens zwei der folgenden Daten ein: Passwort, Transponder, Windows Benutzername.";
            // 
            // tmrFocusToName
            // 
            tmrFocusToName.Interval = 1;
            tmrFocusToName.Tick += tmrFocusToName_Tick;
            // 
            // ctrlSwAdmin
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(tableLayoutPanel3);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "ctrlSwAdmin";
            Size = new System.Drawing.Size(487, 674);
            groupAdminName.ResumeLayout(false);
            groupAdminName.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picIcon).EndInit();
            groupRightValues.ResumeLayout(false);
            groupRightValues.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            flowLayoutPanelTransponder.ResumeLayout(false);
            flowLayoutPanelTransponder.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableHints.ResumeLayout(false);
            tableHints.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private IxleRia.SolreLin.RwGroupBox groupAdminName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblName;
        private IxleRia.SolreLin.RwPictureBox picIcon;
        private IxleRia.SolreLin.RwTextBox txtName;
        private IxleRia.SolreLin.RwGroupBox groupRightValues;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblTransponder;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelTransponder;
        private System.Windows.Forms.TextBox txtTransponder;
        private System.Windows.Forms.Panel panelForToolTip;
        private System.Windows.Forms.Button btnUseTransponder;
        private System.Windows.Forms.Button btnDeleteTransponder;
        private System.Windows.Forms.TextBox txtPassword;
        private IxleRia.SolreLin.RwLabel lblAdminHintOr;
        private System.Windows.Forms.ToolTip toolTipManually;
        private System.Windows.Forms.ToolTip toolTipAuto;
        private System.Windows.Forms.Label lblAttention;
        private IxleRia.SolreLin.RwLabel lblAdminAttentionText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private IxleRia.SolreLin.RwLabel lblAdminHintAND;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnChangePassword;
        private System.Windows.Forms.Label lblForceChangePassword;
        private System.Windows.Forms.CheckBox chkForceChangePassword;
        private System.Windows.Forms.Label lblLockedUntil;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button btnLockedUntil;
        private System.Windows.Forms.Label lblNotLocked;
        private System.Windows.Forms.Label lblLockedUntilValue;
        private System.Windows.Forms.Label lblUseWinLogon;
        private System.Windows.Forms.Label lblWinName;
        private System.Windows.Forms.Label lblWinDomain;
        private IxleRia.SolreLin.RwDifferentTextBox txtWinName;
        private IxleRia.SolreLin.RwDifferentTextBox txtWinDomain;
        private IxleRia.SolreLin.RwLabel lblHintDomainname;
        private System.Windows.Forms.Button btnUseThisDomain;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label lblInsteadOfPassword;
        private System.Windows.Forms.RadioButton optInsteadOffPassword;
        private System.Windows.Forms.RadioButton optInsteadOfTransponder;
        private System.Windows.Forms.Timer tmrFocusToName;
        private System.Windows.Forms.Button btnUseThisComputer;
        private System.Windows.Forms.Button btnUseActualUsername;
        private IxleRia.SolreLin.RwLabel lblHintServiceAdmin;
        private System.Windows.Forms.TableLayoutPanel tableHints;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblPseudonym;
        private System.Windows.Forms.TextBox txtPseudonym;
        private IxleRia.SolreLin.RwTextBox txtEmail;
        private System.Windows.Forms.Label lblResetPassword;
        private System.Windows.Forms.CheckBox chkPasswordReset;
    }
}
