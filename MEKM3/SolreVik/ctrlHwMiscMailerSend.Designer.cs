namespace SolreVik
{
	partial class ctrlHwMiscMailerSend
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.groupEmailSmtp = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.optPortDefault = new System.Windows.Forms.RadioButton();
			this.optPort = new System.Windows.Forms.RadioButton();
			this.numPort = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblPort = new System.Windows.Forms.Label();
			this.chkSSL = new System.Windows.Forms.CheckBox();
			this.lblEmailSmtpServer = new System.Windows.Forms.Label();
			this.lblEmailSmtpUsername = new System.Windows.Forms.Label();
			this.lblEmailSmtpPassword = new System.Windows.Forms.Label();
			this.chkEmailSmtpNeedsAuthentification = new System.Windows.Forms.CheckBox();
			this.txtSmtpServer = new IxleRia.SolreLin.RwTextBox();
			this.txtSmtpUsername = new IxleRia.SolreLin.RwTextBox();
			this.txtSmtpPassword = new IxleRia.SolreLin.RwTextBox();
			this.lblSSL = new System.Windows.Forms.Label();
			this.chkSmtpStartTLS = new System.Windows.Forms.CheckBox();
			this.chkAllowSelfSignedCertificates = new System.Windows.Forms.CheckBox();
			this.chkAllowCertificateNameMismatch = new System.Windows.Forms.CheckBox();
			this.groupEmailFromAddress = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.lblEmailFromName = new System.Windows.Forms.Label();
			this.lblEmailFromAddress = new System.Windows.Forms.Label();
			this.txtFromName = new IxleRia.SolreLin.RwTextBox();
			this.txtFromAddress = new IxleRia.SolreLin.RwTextBox();
			this.chkTestmail = new System.Windows.Forms.CheckBox();
			this.txtTestmail = new IxleRia.SolreLin.RwTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.groupEmailSmtp.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPort)).BeginInit();
			this.groupEmailFromAddress.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel2);
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBox1.Size = new System.Drawing.Size(339, 424);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.tableLayoutPanel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 13);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(333, 408);
			this.panel2.TabIndex = 5;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.groupEmailSmtp, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.groupEmailFromAddress, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(333, 404);
			this.tableLayoutPanel3.TabIndex = 4;
			// 
			// groupEmailSmtp
			// 
			this.groupEmailSmtp.AutoSize = true;
			this.groupEmailSmtp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupEmailSmtp.Controls.Add(this.tableLayoutPanel9);
			this.groupEmailSmtp.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupEmailSmtp.Location = new System.Drawing.Point(3, 112);
			this.groupEmailSmtp.Name = "groupEmailSmtp";
			this.groupEmailSmtp.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
			this.groupEmailSmtp.Size = new System.Drawing.Size(327, 289);
			this.groupEmailSmtp.TabIndex = 3;
			this.groupEmailSmtp.TabStop = false;
			this.groupEmailSmtp.Text = "Smtp-Server:";
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.AutoSize = true;
			this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel9.ColumnCount = 2;
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel2, 1, 5);
			this.tableLayoutPanel9.Controls.Add(this.lblPort, 0, 5);
			this.tableLayoutPanel9.Controls.Add(this.chkSSL, 1, 1);
			this.tableLayoutPanel9.Controls.Add(this.lblEmailSmtpServer, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.lblEmailSmtpUsername, 0, 8);
			this.tableLayoutPanel9.Controls.Add(this.lblEmailSmtpPassword, 0, 9);
			this.tableLayoutPanel9.Controls.Add(this.chkEmailSmtpNeedsAuthentification, 0, 7);
			this.tableLayoutPanel9.Controls.Add(this.txtSmtpServer, 1, 0);
			this.tableLayoutPanel9.Controls.Add(this.txtSmtpUsername, 1, 8);
			this.tableLayoutPanel9.Controls.Add(this.txtSmtpPassword, 1, 9);
			this.tableLayoutPanel9.Controls.Add(this.lblSSL, 0, 1);
			this.tableLayoutPanel9.Controls.Add(this.chkSmtpStartTLS, 1, 2);
			this.tableLayoutPanel9.Controls.Add(this.chkAllowSelfSignedCertificates, 1, 3);
			this.tableLayoutPanel9.Controls.Add(this.chkAllowCertificateNameMismatch, 1, 4);
			this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel9.Location = new System.Drawing.Point(9, 16);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.RowCount = 10;
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel9.Size = new System.Drawing.Size(309, 264);
			this.tableLayoutPanel9.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.optPortDefault, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.optPort, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.numPort, 1, 1);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(94, 112);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.Size = new System.Drawing.Size(73, 42);
			this.tableLayoutPanel2.TabIndex = 15;
			// 
			// optPortDefault
			// 
			this.optPortDefault.AutoSize = true;
			this.tableLayoutPanel2.SetColumnSpan(this.optPortDefault, 2);
			this.optPortDefault.Location = new System.Drawing.Point(3, 0);
			this.optPortDefault.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.optPortDefault.Name = "optPortDefault";
			this.optPortDefault.Size = new System.Drawing.Size(59, 17);
			this.optPortDefault.TabIndex = 0;
			this.optPortDefault.TabStop = true;
			this.optPortDefault.Text = "Default";
			this.optPortDefault.UseVisualStyleBackColor = true;
			this.optPortDefault.CheckedChanged += new System.EventHandler(this.optPortDefault_CheckedChanged);
			// 
			// optPort
			// 
			this.optPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optPort.AutoSize = true;
			this.optPort.Location = new System.Drawing.Point(3, 22);
			this.optPort.Margin = new System.Windows.Forms.Padding(3, 5, 3, 7);
			this.optPort.Name = "optPort";
			this.optPort.Size = new System.Drawing.Size(14, 13);
			this.optPort.TabIndex = 1;
			this.optPort.TabStop = true;
			this.optPort.UseVisualStyleBackColor = true;
			// 
			// numPort
			// 
			this.numPort.AutoSize = true;
			this.numPort.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numPort.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
			this.numPort.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
			this.numPort.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numPort.IsEdit = true;
			this.numPort.Location = new System.Drawing.Point(20, 17);
			this.numPort.Margin = new System.Windows.Forms.Padding(0);
			this.numPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.numPort.Name = "numPort";
			this.numPort.RoundToIncrement = false;
			this.numPort.Size = new System.Drawing.Size(53, 20);
			this.numPort.SpinRound = false;
			this.numPort.TabIndex = 2;
			this.numPort.Unit = "";
			this.numPort.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.numPort.EditEnd += new System.ComponentModel.CancelEventHandler(this.numPort_EditEnd);
			// 
			// lblPort
			// 
			this.lblPort.AutoSize = true;
			this.lblPort.Location = new System.Drawing.Point(6, 115);
			this.lblPort.Margin = new System.Windows.Forms.Padding(6, 6, 6, 0);
			this.lblPort.Name = "lblPort";
			this.lblPort.Size = new System.Drawing.Size(29, 13);
			this.lblPort.TabIndex = 14;
			this.lblPort.Text = "Port:";
			// 
			// chkSSL
			// 
			this.chkSSL.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkSSL.AutoSize = true;
			this.chkSSL.Location = new System.Drawing.Point(96, 32);
			this.chkSSL.Margin = new System.Windows.Forms.Padding(6, 3, 3, 1);
			this.chkSSL.Name = "chkSSL";
			this.chkSSL.Size = new System.Drawing.Size(91, 17);
			this.chkSSL.TabIndex = 13;
			this.chkSSL.Text = "Implizites TLS";
			this.chkSSL.UseVisualStyleBackColor = true;
			this.chkSSL.CheckedChanged += new System.EventHandler(this.chkSSL_CheckedChanged);
			// 
			// lblEmailSmtpServer
			// 
			this.lblEmailSmtpServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEmailSmtpServer.AutoSize = true;
			this.lblEmailSmtpServer.Location = new System.Drawing.Point(6, 8);
			this.lblEmailSmtpServer.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
			this.lblEmailSmtpServer.Name = "lblEmailSmtpServer";
			this.lblEmailSmtpServer.Size = new System.Drawing.Size(68, 13);
			this.lblEmailSmtpServer.TabIndex = 0;
			this.lblEmailSmtpServer.Text = "Smtp-Server:";
			// 
			// lblEmailSmtpUsername
			// 
			this.lblEmailSmtpUsername.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEmailSmtpUsername.AutoSize = true;
			this.lblEmailSmtpUsername.Enabled = false;
			this.lblEmailSmtpUsername.Location = new System.Drawing.Point(6, 214);
			this.lblEmailSmtpUsername.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lblEmailSmtpUsername.Name = "lblEmailSmtpUsername";
			this.lblEmailSmtpUsername.Size = new System.Drawing.Size(78, 13);
			this.lblEmailSmtpUsername.TabIndex = 2;
			this.lblEmailSmtpUsername.Text = "Benutzername:";
			// 
			// lblEmailSmtpPassword
			// 
			this.lblEmailSmtpPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEmailSmtpPassword.AutoSize = true;
			this.lblEmailSmtpPassword.Enabled = false;
			this.lblEmailSmtpPassword.Location = new System.Drawing.Point(6, 243);
			this.lblEmailSmtpPassword.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lblEmailSmtpPassword.Name = "lblEmailSmtpPassword";
			this.lblEmailSmtpPassword.Size = new System.Drawing.Size(53, 13);
			this.lblEmailSmtpPassword.TabIndex = 3;
			this.lblEmailSmtpPassword.Text = "Passwort:";
			// 
			// chkEmailSmtpNeedsAuthentification
			// 
			this.chkEmailSmtpNeedsAuthentification.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkEmailSmtpNeedsAuthentification.AutoSize = true;
			this.tableLayoutPanel9.SetColumnSpan(this.chkEmailSmtpNeedsAuthentification, 2);
			this.chkEmailSmtpNeedsAuthentification.Location = new System.Drawing.Point(6, 183);
			this.chkEmailSmtpNeedsAuthentification.Margin = new System.Windows.Forms.Padding(6);
			this.chkEmailSmtpNeedsAuthentification.Name = "chkEmailSmtpNeedsAuthentification";
			this.chkEmailSmtpNeedsAuthentification.Size = new System.Drawing.Size(144, 17);
			this.chkEmailSmtpNeedsAuthentification.TabIndex = 5;
			this.chkEmailSmtpNeedsAuthentification.Text = "Benötigt Authentifikation:";
			this.chkEmailSmtpNeedsAuthentification.UseVisualStyleBackColor = true;
			this.chkEmailSmtpNeedsAuthentification.CheckedChanged += new System.EventHandler(this.chkEmailSmtpNeedsAuthentification_CheckedChanged);
			// 
			// txtSmtpServer
			// 
			this.txtSmtpServer.BackColor = System.Drawing.SystemColors.Window;
			this.txtSmtpServer.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
			this.txtSmtpServer.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtSmtpServer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSmtpServer.Location = new System.Drawing.Point(93, 3);
			this.txtSmtpServer.Name = "txtSmtpServer";
			this.txtSmtpServer.Size = new System.Drawing.Size(213, 20);
			this.txtSmtpServer.TabIndex = 8;
			this.txtSmtpServer.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtSmtpServer_EditEnd);
			// 
			// txtSmtpUsername
			// 
			this.txtSmtpUsername.BackColor = System.Drawing.SystemColors.Window;
			this.txtSmtpUsername.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
			this.txtSmtpUsername.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtSmtpUsername.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSmtpUsername.Enabled = false;
			this.txtSmtpUsername.Location = new System.Drawing.Point(93, 208);
			this.txtSmtpUsername.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtSmtpUsername.Name = "txtSmtpUsername";
			this.txtSmtpUsername.Size = new System.Drawing.Size(213, 20);
			this.txtSmtpUsername.TabIndex = 9;
			this.txtSmtpUsername.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtSmtpUsername_EditEnd);
			// 
			// txtSmtpPassword
			// 
			this.txtSmtpPassword.BackColor = System.Drawing.SystemColors.Window;
			this.txtSmtpPassword.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
			this.txtSmtpPassword.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtSmtpPassword.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSmtpPassword.Enabled = false;
			this.txtSmtpPassword.Location = new System.Drawing.Point(93, 237);
			this.txtSmtpPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtSmtpPassword.Name = "txtSmtpPassword";
			this.txtSmtpPassword.PasswordChar = '*';
			this.txtSmtpPassword.Size = new System.Drawing.Size(213, 20);
			this.txtSmtpPassword.TabIndex = 10;
			this.txtSmtpPassword.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtSmtpPassword_EditEnd);
			// 
			// lblSSL
			// 
			this.lblSSL.AutoSize = true;
			this.lblSSL.Location = new System.Drawing.Point(6, 34);
			this.lblSSL.Margin = new System.Windows.Forms.Padding(6, 5, 6, 2);
			this.lblSSL.Name = "lblSSL";
			this.tableLayoutPanel9.SetRowSpan(this.lblSSL, 2);
			this.lblSSL.Size = new System.Drawing.Size(30, 13);
			this.lblSSL.TabIndex = 11;
			this.lblSSL.Text = "SSL:";
			// 
			// chkSmtpStartTLS
			// 
			this.chkSmtpStartTLS.AutoSize = true;
			this.chkSmtpStartTLS.Location = new System.Drawing.Point(96, 51);
			this.chkSmtpStartTLS.Margin = new System.Windows.Forms.Padding(6, 1, 3, 1);
			this.chkSmtpStartTLS.Name = "chkSmtpStartTLS";
			this.chkSmtpStartTLS.Size = new System.Drawing.Size(68, 17);
			this.chkSmtpStartTLS.TabIndex = 16;
			this.chkSmtpStartTLS.Text = "StartTLS";
			this.chkSmtpStartTLS.UseVisualStyleBackColor = true;
			this.chkSmtpStartTLS.CheckedChanged += new System.EventHandler(this.chkSmtpStartTLS_CheckedChanged);
			// 
			// chkAllowSelfSignedCertificates
			// 
			this.chkAllowSelfSignedCertificates.AutoSize = true;
			this.chkAllowSelfSignedCertificates.Location = new System.Drawing.Point(96, 70);
			this.chkAllowSelfSignedCertificates.Margin = new System.Windows.Forms.Padding(6, 1, 3, 1);
			this.chkAllowSelfSignedCertificates.Name = "chkAllowSelfSignedCertificates";
			this.chkAllowSelfSignedCertificates.Size = new System.Drawing.Size(188, 17);
			this.chkAllowSelfSignedCertificates.TabIndex = 17;
			this.chkAllowSelfSignedCertificates.Text = "Selbstsignierte Zertifikate erlauben";
			this.chkAllowSelfSignedCertificates.UseVisualStyleBackColor = true;
			this.chkAllowSelfSignedCertificates.CheckedChanged += new System.EventHandler(this.chkAllowSelfSignedCertificates_CheckedChanged);
			// 
			// chkAllowCertificateNameMismatch
			// 
			this.chkAllowCertificateNameMismatch.AutoSize = true;
			this.chkAllowCertificateNameMismatch.Location = new System.Drawing.Point(96, 89);
			this.chkAllowCertificateNameMismatch.Margin = new System.Windows.Forms.Padding(6, 1, 3, 3);
			this.chkAllowCertificateNameMismatch.Name = "chkAllowCertificateNameMismatch";
			this.chkAllowCertificateNameMismatch.Size = new System.Drawing.Size(201, 17);
			this.chkAllowCertificateNameMismatch.TabIndex = 18;
			this.chkAllowCertificateNameMismatch.Text = "Zertifikate mit Namensfehler erlauben";
			this.chkAllowCertificateNameMismatch.UseVisualStyleBackColor = true;
			this.chkAllowCertificateNameMismatch.CheckedChanged += new System.EventHandler(this.chkAllowCertificateNameMismatch_CheckedChanged);
			// 
			// groupEmailFromAddress
			// 
			this.groupEmailFromAddress.AutoSize = true;
			this.groupEmailFromAddress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupEmailFromAddress.Controls.Add(this.tableLayoutPanel8);
			this.groupEmailFromAddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupEmailFromAddress.Location = new System.Drawing.Point(3, 3);
			this.groupEmailFromAddress.Name = "groupEmailFromAddress";
			this.groupEmailFromAddress.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
			this.groupEmailFromAddress.Size = new System.Drawing.Size(327, 103);
			this.groupEmailFromAddress.TabIndex = 2;
			this.groupEmailFromAddress.TabStop = false;
			this.groupEmailFromAddress.Text = "E-Mail Absender:";
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.AutoSize = true;
			this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel8.ColumnCount = 2;
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel8.Controls.Add(this.lblEmailFromName, 0, 0);
			this.tableLayoutPanel8.Controls.Add(this.lblEmailFromAddress, 0, 1);
			this.tableLayoutPanel8.Controls.Add(this.txtFromName, 1, 0);
			this.tableLayoutPanel8.Controls.Add(this.txtFromAddress, 1, 1);
			this.tableLayoutPanel8.Controls.Add(this.chkTestmail, 0, 2);
			this.tableLayoutPanel8.Controls.Add(this.txtTestmail, 1, 2);
			this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel8.Location = new System.Drawing.Point(9, 16);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.RowCount = 3;
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel8.Size = new System.Drawing.Size(309, 78);
			this.tableLayoutPanel8.TabIndex = 0;
			// 
			// lblEmailFromName
			// 
			this.lblEmailFromName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEmailFromName.AutoSize = true;
			this.lblEmailFromName.Location = new System.Drawing.Point(6, 6);
			this.lblEmailFromName.Margin = new System.Windows.Forms.Padding(6);
			this.lblEmailFromName.Name = "lblEmailFromName";
			this.lblEmailFromName.Size = new System.Drawing.Size(38, 13);
			this.lblEmailFromName.TabIndex = 0;
			this.lblEmailFromName.Text = "Name:";
			// 
			// lblEmailFromAddress
			// 
			this.lblEmailFromAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEmailFromAddress.AutoSize = true;
			this.lblEmailFromAddress.Location = new System.Drawing.Point(6, 32);
			this.lblEmailFromAddress.Margin = new System.Windows.Forms.Padding(6);
			this.lblEmailFromAddress.Name = "lblEmailFromAddress";
			this.lblEmailFromAddress.Size = new System.Drawing.Size(80, 13);
			this.lblEmailFromAddress.TabIndex = 1;
			this.lblEmailFromAddress.Text = "E-Mail-Adresse:";
			// 
			// txtFromName
			// 
			this.txtFromName.BackColor = System.Drawing.SystemColors.Window;
			this.txtFromName.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
			this.txtFromName.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtFromName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFromName.Location = new System.Drawing.Point(95, 3);
			this.txtFromName.Name = "txtFromName";
			this.txtFromName.Size = new System.Drawing.Size(211, 20);
			this.txtFromName.TabIndex = 4;
			this.txtFromName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtFromName_EditEnd);
			// 
			// txtFromAddress
			// 
			this.txtFromAddress.BackColor = System.Drawing.SystemColors.Window;
			this.txtFromAddress.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
			this.txtFromAddress.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtFromAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFromAddress.Location = new System.Drawing.Point(95, 29);
			this.txtFromAddress.Name = "txtFromAddress";
			this.txtFromAddress.Size = new System.Drawing.Size(211, 20);
			this.txtFromAddress.TabIndex = 5;
			this.txtFromAddress.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtFromAddress_EditEnd);
			// 
			// chkTestmail
			// 
			this.chkTestmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkTestmail.AutoSize = true;
			this.chkTestmail.Location = new System.Drawing.Point(3, 56);
			this.chkTestmail.Name = "chkTestmail";
			this.chkTestmail.Size = new System.Drawing.Size(83, 17);
			this.chkTestmail.TabIndex = 6;
			this.chkTestmail.Text = "Testmail an:";
			this.chkTestmail.UseVisualStyleBackColor = true;
			this.chkTestmail.CheckedChanged += new System.EventHandler(this.chkTestmail_CheckedChanged);
			// 
			// txtTestmail
			// 
			this.txtTestmail.BackColor = System.Drawing.SystemColors.Window;
			this.txtTestmail.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
			this.txtTestmail.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtTestmail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtTestmail.Enabled = false;
			this.txtTestmail.Location = new System.Drawing.Point(95, 55);
			this.txtTestmail.Name = "txtTestmail";
			this.txtTestmail.Size = new System.Drawing.Size(211, 20);
			this.txtTestmail.TabIndex = 7;
			this.txtTestmail.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtTestmail_EditEnd);
			// 
			// panel1
			// 
			this.panel1.AutoSize = true;
			this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 13);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(333, 0);
			this.panel1.TabIndex = 3;
			// 
			// ctrlHwMiscMailerSend
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Name = "ctrlHwMiscMailerSend";
			this.Size = new System.Drawing.Size(339, 424);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.groupEmailSmtp.ResumeLayout(false);
			this.groupEmailSmtp.PerformLayout();
			this.tableLayoutPanel9.ResumeLayout(false);
			this.tableLayoutPanel9.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPort)).EndInit();
			this.groupEmailFromAddress.ResumeLayout(false);
			this.groupEmailFromAddress.PerformLayout();
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel8.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.GroupBox groupEmailFromAddress;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private System.Windows.Forms.Label lblEmailFromName;
		private System.Windows.Forms.Label lblEmailFromAddress;
		private System.Windows.Forms.GroupBox groupEmailSmtp;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
		private System.Windows.Forms.Label lblEmailSmtpServer;
		private System.Windows.Forms.Label lblEmailSmtpUsername;
		private System.Windows.Forms.Label lblEmailSmtpPassword;
		private System.Windows.Forms.CheckBox chkEmailSmtpNeedsAuthentification;
		private System.Windows.Forms.Panel panel2;
		private IxleRia.SolreLin.RwTextBox txtSmtpServer;
		private IxleRia.SolreLin.RwTextBox txtSmtpUsername;
		private IxleRia.SolreLin.RwTextBox txtSmtpPassword;
		private IxleRia.SolreLin.RwTextBox txtFromName;
		private IxleRia.SolreLin.RwTextBox txtFromAddress;
		private System.Windows.Forms.Label lblSSL;
		private System.Windows.Forms.CheckBox chkSSL;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.RadioButton optPortDefault;
		private System.Windows.Forms.RadioButton optPort;
		private IxleRia.SolreLin.RwNumericUpDown numPort;
		private System.Windows.Forms.CheckBox chkSmtpStartTLS;
		private System.Windows.Forms.CheckBox chkTestmail;
		private IxleRia.SolreLin.RwTextBox txtTestmail;
		private System.Windows.Forms.CheckBox chkAllowSelfSignedCertificates;
		private System.Windows.Forms.CheckBox chkAllowCertificateNameMismatch;
	}
}
