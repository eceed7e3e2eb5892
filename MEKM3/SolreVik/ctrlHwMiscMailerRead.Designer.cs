using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolreVik
{
    public class ctrlHwMiscMailerRead : MekmTranslator.TransUserControl, DataRefreshable
    {
        private bool Refreshing;
        private frmDriverSettings FrmHardwareSettings;
        private DataSetDriverConfig.DbStdHardwareManagerRow row;
        private bool readonlymode;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public event EventHandler CriticalChanged;
        private void OnCriticalChanged()
        {
            if (CriticalChanged != null) CriticalChanged(this, EventArgs.Empty);
        }
        public ctrlHwMiscMailerRead()
        {
            InitializeComponent();
            Translate();
        }
        public ctrlHwMiscMailerRead(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbStdHardwareManagerRow Row)
        {
            InitializeComponent();
            Translate();
            this.FrmHardwareSettings = FrmHardwareSettings;
            row = Row;
            lblMinutes.Text = MekmTranslator.CommonTranslations.Minutes;
        }
        public DataSetDriverConfig.DbStdHardwareManagerRow Row
        {
            get { return row; }
        }
        public bool ReadonlyMode
        {
            get { return readonlymode; }
            set { readonlymode = value; }
        }
        public void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
        {
            if (row == null) return;
            Refreshing = true;
            try
            {
                chkUsePop3.Checked = row.UsePop3;
                numPop3IntervalMinutes.SaveSetValueBetweenMinMax(row.ReadMailInterval);
                txtPop3Server.Text = row.Pop3Server;
                chkSSL.Checked = (!row.IsPop3SSLNull()) && row.Pop3SSL;
                chkPop3StartTLS.Checked = (!row.IsPop3StartTLSNull()) && row.Pop3StartTLS;

                int port = row.IsPop3PortNull() ? 0 : row.Pop3Port; // null als default interpretieren

                optPortDefault.Checked = (port == 0);
                numPort.SaveSetValueBetweenMinMax(port);
                numPort.Enabled = optPort.Checked = (port != 0);


                txtPop3Username.Text = row.Pop3Username;
                if (string.IsNullOrWhiteSpace(txtPop3Password.Text))
                {
                    txtPop3Password.Text = string.IsNullOrWhiteSpace(row.Pop3Password) ? "" : "****";
                }

                bool showSecurityOptions = row.IsLegacyNull() || !row.Legacy;
                lblPort.Visible = tableLayoutPanel2.Visible = showSecurityOptions;
                chkPop3StartTLS.Visible = showSecurityOptions;
                lblSSL.Visible = chkSSL.Visible = showSecurityOptions;

                Enabled = mayEdit && !readonlymode;
            }
            finally
            {
                Refreshing = false;
            }
        }

        private void chkUsePop3_CheckedChanged(object sender, EventArgs e)
        {
            lblPop3Interval.Enabled = chkUsePop3.Checked;
            numPop3IntervalMinutes.Enabled = chkUsePop3.Checked;
            lblMinutes.Enabled = chkUsePop3.Checked;
            groupEmailPop3.Enabled = chkUsePop3.Checked;
            if (!Refreshing)
            {
                row.UsePop3 = chkUsePop3.Checked;
                OnCriticalChanged();
            }
        }
        private void txtPop3Server_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Refreshing)
            {
                row.Pop3Server = txtPop3Server.Text;
                OnCriticalChanged();
            }
        }
        private void txtPop3Username_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Refreshing)
            {
                row.Pop3Username = txtPop3Username.Text;
                OnCriticalChanged();
            }
        }
        private void txtPop3Password_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Refreshing)
            {
                row.Pop3Password = ValsaRa.MekmDg.ParamToBase64(txtPop3Password.Text, "<PARAM_KEY_PLACEHOLDER>", 0L);
                OnCriticalChanged();
            }
        }
        private void numPop3IntervalMinutes_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Refreshing)
            {
                row.ReadMailInterval = (int)numPop3IntervalMinutes.Value;
            }
        }

        private void chkSSL_CheckedChanged(object sender, EventArgs e)
        {
            if (!Refreshing)
                row.Pop3SSL = chkSSL.Checked;

            if (chkSSL.Checked)
            {
                chkPop3StartTLS.Checked = false; // SSL Enabled → disable StartTLS
            }
        }

        private void chkPop3StartTLS_CheckedChanged(object sender, EventArgs e)
        {
            if (!Refreshing)
                row.Pop3StartTLS = chkPop3StartTLS.Checked;
            if (chkPop3StartTLS.Checked)
            {
                chkSSL.Checked = false; // StartTLS Enabled → disable SSL
            }
        }

        private void optPortDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (!Refreshing)
            {
                row.Pop3Port = optPortDefault.Checked ? 0 : (int)numPort.Value;
                numPort.Enabled = !optPortDefault.Checked;
            }
        }

        private void numPort_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Refreshing)
            {
                if (numPort.Value == 0)
                {
                    row.Pop3Port = 0;
                    optPortDefault.Checked = true;
                }
                else
                {                    
                    row.Pop3Port = (int)numPort.Value;
                }
            }
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            groupBox1 = new System.Windows.Forms.GroupBox();
            panel2 = new System.Windows.Forms.Panel();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            groupEmailPop3 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            lblSSL = new System.Windows.Forms.Label();
            lblEmailPop3Server = new System.Windows.Forms.Label();
            lblEmailSmtpUsername = new System.Windows.Forms.Label();
            lblEmailSmtpPassword = new System.Windows.Forms.Label();
            txtPop3Server = new IxleRia.SolreLin.RwTextBox();
            txtPop3Username = new IxleRia.SolreLin.RwTextBox();
            txtPop3Password = new IxleRia.SolreLin.RwTextBox();
            lblPort = new System.Windows.Forms.Label();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            optPortDefault = new System.Windows.Forms.RadioButton();
            optPort = new System.Windows.Forms.RadioButton();
            numPort = new IxleRia.SolreLin.RwNumericUpDown();
            chkSSL = new System.Windows.Forms.CheckBox();
            chkPop3StartTLS = new System.Windows.Forms.CheckBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblUsePop3 = new System.Windows.Forms.Label();
            chkUsePop3 = new System.Windows.Forms.CheckBox();
            lblPop3Interval = new System.Windows.Forms.Label();
            lblMinutes = new System.Windows.Forms.Label();
            numPop3IntervalMinutes = new IxleRia.SolreLin.RwNumericUpDown();
            panel1 = new System.Windows.Forms.Panel();
            groupBox1.SuspendLayout();
            panel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupEmailPop3.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numPort).BeginInit();
            groupBox3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numPop3IntervalMinutes).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel2);
            groupBox1.Controls.Add(panel1);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            groupBox1.Size = new System.Drawing.Size(407, 321);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // panel2
            // 
            panel2.AutoScroll = true;
            panel2.Controls.Add(tableLayoutPanel3);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(3, 13);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(401, 305);
            panel2.TabIndex = 5;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(groupEmailPop3, 0, 1);
            tableLayoutPanel3.Controls.Add(groupBox3, 0, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.Size = new System.Drawing.Size(401, 300);
            tableLayoutPanel3.TabIndex = 4;
            // 
            // groupEmailPop3
            // 
            groupEmailPop3.AutoSize = true;
            groupEmailPop3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupEmailPop3.Controls.Add(tableLayoutPanel9);
            groupEmailPop3.Dock = System.Windows.Forms.DockStyle.Top;
            groupEmailPop3.Enabled = false;
            groupEmailPop3.Location = new System.Drawing.Point(3, 84);
            groupEmailPop3.Name = "groupEmailPop3";
            groupEmailPop3.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
            groupEmailPop3.Size = new System.Drawing.Size(395, 213);
            groupEmailPop3.TabIndex = 3;
            groupEmailPop3.TabStop = false;
            groupEmailPop3.Text = "Pop3-Server:";
            // 
            // tableLayoutPanel9
            // 
            tableLayoutPanel9.AutoSize = true;
            tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel9.ColumnCount = 2;
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel9.Controls.Add(lblSSL, 0, 1);
            tableLayoutPanel9.Controls.Add(lblEmailPop3Server, 0, 0);
            tableLayoutPanel9.Controls.Add(lblEmailSmtpUsername, 0, 5);
            tableLayoutPanel9.Controls.Add(lblEmailSmtpPassword, 0, 6);
            tableLayoutPanel9.Controls.Add(txtPop3Server, 1, 0);
            tableLayoutPanel9.Controls.Add(txtPop3Username, 1, 5);
            tableLayoutPanel9.Controls.Add(txtPop3Password, 1, 6);
            tableLayoutPanel9.Controls.Add(lblPort, 0, 3);
            tableLayoutPanel9.Controls.Add(tableLayoutPanel2, 1, 3);
            tableLayoutPanel9.Controls.Add(chkSSL, 1, 1);
            tableLayoutPanel9.Controls.Add(chkPop3StartTLS, 1, 2);
            tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel9.Location = new System.Drawing.Point(9, 16);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 7;
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel9.Size = new System.Drawing.Size(377, 188);
            tableLayoutPanel9.TabIndex = 0;
            // 
            // lblSSL
            // 
            lblSSL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSSL.AutoSize = true;
            lblSSL.Location = new System.Drawing.Point(6, 31);
            lblSSL.Margin = new System.Windows.Forms.Padding(6, 2, 6, 0);
            lblSSL.Name = "lblSSL";
            lblSSL.Size = new System.Drawing.Size(30, 13);
            lblSSL.TabIndex = 13;
            lblSSL.Text = "SSL:";
            // 
            // lblEmailPop3Server
            // 
            lblEmailPop3Server.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblEmailPop3Server.AutoSize = true;
            lblEmailPop3Server.Location = new System.Drawing.Point(6, 6);
            lblEmailPop3Server.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            lblEmailPop3Server.Name = "lblEmailPop3Server";
            lblEmailPop3Server.Size = new System.Drawing.Size(69, 13);
            lblEmailPop3Server.TabIndex = 0;
            lblEmailPop3Server.Text = "Pop3-Server:";
            // 
            // lblEmailSmtpUsername
            // 
            lblEmailSmtpUsername.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblEmailSmtpUsername.AutoSize = true;
            lblEmailSmtpUsername.Location = new System.Drawing.Point(6, 142);
            lblEmailSmtpUsername.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            lblEmailSmtpUsername.Name = "lblEmailSmtpUsername";
            lblEmailSmtpUsername.Size = new System.Drawing.Size(78, 13);
            lblEmailSmtpUsername.TabIndex = 2;
            lblEmailSmtpUsername.Text = "Benutzername:";
            // 
            // lblEmailSmtpPassword
            // 
            lblEmailSmtpPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblEmailSmtpPassword.AutoSize = true;
            lblEmailSmtpPassword.Location = new System.Drawing.Point(6, 168);
            lblEmailSmtpPassword.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            lblEmailSmtpPassword.Name = "lblEmailSmtpPassword";
            lblEmailSmtpPassword.Size = new System.Drawing.Size(53, 13);
            lblEmailSmtpPassword.TabIndex = 3;
            lblEmailSmtpPassword.Text = "Passwort:";
            // 
            // txtPop3Server
            // 
            txtPop3Server.BackColor = System.Drawing.SystemColors.Window;
            txtPop3Server.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            txtPop3Server.BackColorNormal = System.Drawing.SystemColors.Window;
            txtPop3Server.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPop3Server.Location = new System.Drawing.Point(93, 3);
            txtPop3Server.Name = "txtPop3Server";
            txtPop3Server.Size = new System.Drawing.Size(281, 20);
            txtPop3Server.TabIndex = 10;
            txtPop3Server.EditEnd += new System.ComponentModel.CancelEventHandler(txtPop3Server_EditEnd);
            // 
            // txtPop3Username
            // 
            txtPop3Username.BackColor = System.Drawing.SystemColors.Window;
            txtPop3Username.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            txtPop3Username.BackColorNormal = System.Drawing.SystemColors.Window;
            txtPop3Username.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPop3Username.Location = new System.Drawing.Point(93, 138);
            txtPop3Username.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtPop3Username.Name = "txtPop3Username";
            txtPop3Username.Size = new System.Drawing.Size(281, 20);
            txtPop3Username.TabIndex = 11;
            txtPop3Username.EditEnd += new System.ComponentModel.CancelEventHandler(txtPop3Username_EditEnd);
            // 
            // txtPop3Password
            // 
            txtPop3Password.BackColor = System.Drawing.SystemColors.Window;
            txtPop3Password.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            txtPop3Password.BackColorNormal = System.Drawing.SystemColors.Window;
            txtPop3Password.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPop3Password.Location = new System.Drawing.Point(93, 164);
            txtPop3Password.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtPop3Password.Name = "txtPop3Password";
            txtPop3Password.PasswordChar = '*';
            txtPop3Password.Size = new System.Drawing.Size(281, 20);
            txtPop3Password.TabIndex = 12;
            txtPop3Password.EditEnd += new System.ComponentModel.CancelEventHandler(txtPop3Password_EditEnd);
            // 
            // lblPort
            // 
            lblPort.AutoSize = true;
            lblPort.Location = new System.Drawing.Point(6, 74);
            lblPort.Margin = new System.Windows.Forms.Padding(6, 6, 6, 0);
            lblPort.Name = "lblPort";
            lblPort.Size = new System.Drawing.Size(29, 13);
            lblPort.TabIndex = 13;
            lblPort.Text = "Port:";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(optPortDefault, 0, 0);
            tableLayoutPanel2.Controls.Add(optPort, 0, 1);
            tableLayoutPanel2.Controls.Add(numPort, 1, 1);
            tableLayoutPanel2.Location = new System.Drawing.Point(94, 71);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(73, 42);
            tableLayoutPanel2.TabIndex = 14;
            // 
            // optPortDefault
            // 
            optPortDefault.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(optPortDefault, 2);
            optPortDefault.Location = new System.Drawing.Point(3, 0);
            optPortDefault.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            optPortDefault.Name = "optPortDefault";
            optPortDefault.Size = new System.Drawing.Size(59, 17);
            optPortDefault.TabIndex = 0;
            optPortDefault.TabStop = true;
            optPortDefault.Text = "Default";
            optPortDefault.UseVisualStyleBackColor = true;
            optPortDefault.CheckedChanged += new System.EventHandler(optPortDefault_CheckedChanged);
            // 
            // optPort
            // 
            optPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            optPort.AutoSize = true;
            optPort.Location = new System.Drawing.Point(3, 22);
            optPort.Margin = new System.Windows.Forms.Padding(3, 5, 3, 7);
            optPort.Name = "optPort";
            optPort.Size = new System.Drawing.Size(14, 13);
            optPort.TabIndex = 1;
            optPort.TabStop = true;
            optPort.UseVisualStyleBackColor = true;
            // 
            // numPort
            // 
            numPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            numPort.AutoSize = true;
            numPort.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            numPort.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            numPort.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            numPort.BackColorNormal = System.Drawing.SystemColors.Window;
            numPort.IsEdit = true;
            numPort.Location = new System.Drawing.Point(20, 19);
            numPort.Margin = new System.Windows.Forms.Padding(0);
            numPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            numPort.Name = "numPort";
            numPort.RoundToIncrement = false;
            numPort.Size = new System.Drawing.Size(53, 20);
            numPort.SpinRound = false;
            numPort.TabIndex = 2;
            numPort.Unit = "";
            numPort.Value = new decimal(new int[] { 0, 0, 0, 0 });
            numPort.EditEnd += new System.ComponentModel.CancelEventHandler(numPort_EditEnd);
            // 
            // chkSSL
            // 
            chkSSL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkSSL.AutoSize = true;
            chkSSL.Location = new System.Drawing.Point(96, 29);
            chkSSL.Margin = new System.Windows.Forms.Padding(6, 3, 3, 1);
            chkSSL.Name = "chkSSL";
            chkSSL.Size = new System.Drawing.Size(91, 17);
            chkSSL.TabIndex = 12;
            chkSSL.Text = "Implizites TLS";
            chkSSL.UseVisualStyleBackColor = true;
            chkSSL.CheckedChanged += new System.EventHandler(chkSSL_CheckedChanged);
            // 
            // chkPop3StartTLS
            // 
            chkPop3StartTLS.AutoSize = true;
            chkPop3StartTLS.Location = new System.Drawing.Point(96, 48);
            chkPop3StartTLS.Margin = new System.Windows.Forms.Padding(6, 1, 3, 3);
            chkPop3StartTLS.Name = "chkPop3StartTLS";
            chkPop3StartTLS.Size = new System.Drawing.Size(68, 17);
            chkPop3StartTLS.TabIndex = 15;
            chkPop3StartTLS.Text = "StartTLS";
            chkPop3StartTLS.UseVisualStyleBackColor = true;
            chkPop3StartTLS.CheckedChanged += new System.EventHandler(chkPop3StartTLS_CheckedChanged);
            // 
            // groupBox3
            // 
            groupBox3.AutoSize = true;
            groupBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupBox3.Controls.Add(tableLayoutPanel1);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox3.Location = new System.Drawing.Point(3, 3);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
            groupBox3.Size = new System.Drawing.Size(395, 75);
            groupBox3.TabIndex = 4;
            groupBox3.TabStop = false;
            groupBox3.Text = "E-Mails lesen:";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(lblUsePop3, 0, 0);
            tableLayoutPanel1.Controls.Add(chkUsePop3, 1, 0);
            tableLayoutPanel1.Controls.Add(lblPop3Interval, 0, 1);
            tableLayoutPanel1.Controls.Add(lblMinutes, 2, 1);
            tableLayoutPanel1.Controls.Add(numPop3IntervalMinutes, 1, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(9, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(377, 50);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblUsePop3
            // 
            lblUsePop3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblUsePop3.AutoSize = true;
            lblUsePop3.Location = new System.Drawing.Point(6, 6);
            lblUsePop3.Margin = new System.Windows.Forms.Padding(6);
            lblUsePop3.Name = "lblUsePop3";
            lblUsePop3.Size = new System.Drawing.Size(134, 13);
            lblUsePop3.TabIndex = 8;
            lblUsePop3.Text = "Empfangsmodul aktivieren:";
            // 
            // chkUsePop3
            // 
            chkUsePop3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkUsePop3.AutoSize = true;
            chkUsePop3.Location = new System.Drawing.Point(149, 5);
            chkUsePop3.Name = "chkUsePop3";
            chkUsePop3.Size = new System.Drawing.Size(15, 14);
            chkUsePop3.TabIndex = 9;
            chkUsePop3.UseVisualStyleBackColor = true;
            chkUsePop3.CheckedChanged += new System.EventHandler(chkUsePop3_CheckedChanged);
            // 
            // lblPop3Interval
            // 
            lblPop3Interval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblPop3Interval.AutoSize = true;
            lblPop3Interval.Location = new System.Drawing.Point(3, 30);
            lblPop3Interval.Margin = new System.Windows.Forms.Padding(3, 5, 3, 7);
            lblPop3Interval.Name = "lblPop3Interval";
            lblPop3Interval.Size = new System.Drawing.Size(110, 13);
            lblPop3Interval.TabIndex = 10;
            lblPop3Interval.Text = "Neue Mails lesen alle:";
            // 
            // lblMinutes
            // 
            lblMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblMinutes.AutoSize = true;
            lblMinutes.Location = new System.Drawing.Point(190, 31);
            lblMinutes.Name = "lblMinutes";
            lblMinutes.Size = new System.Drawing.Size(52, 13);
            lblMinutes.TabIndex = 11;
            lblMinutes.Text = "~Minuten";
            // 
            // numPop3IntervalMinutes
            // 
            numPop3IntervalMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            numPop3IntervalMinutes.AutoSize = true;
            numPop3IntervalMinutes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            numPop3IntervalMinutes.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            numPop3IntervalMinutes.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            numPop3IntervalMinutes.BackColorNormal = System.Drawing.SystemColors.Window;
            numPop3IntervalMinutes.IsEdit = true;
            numPop3IntervalMinutes.Location = new System.Drawing.Point(146, 27);
            numPop3IntervalMinutes.Margin = new System.Windows.Forms.Padding(0);
            numPop3IntervalMinutes.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            numPop3IntervalMinutes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numPop3IntervalMinutes.Name = "numPop3IntervalMinutes";
            numPop3IntervalMinutes.RoundToIncrement = false;
            numPop3IntervalMinutes.Size = new System.Drawing.Size(41, 20);
            numPop3IntervalMinutes.SpinRound = false;
            numPop3IntervalMinutes.TabIndex = 12;
            numPop3IntervalMinutes.Unit = "";
            numPop3IntervalMinutes.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numPop3IntervalMinutes.EditEnd += new System.ComponentModel.CancelEventHandler(numPop3IntervalMinutes_EditEnd);
            // 
            // panel1
            // 
            panel1.AutoSize = true;
            panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(3, 13);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(401, 0);
            panel1.TabIndex = 3;
            // 
            // ctrlHwMiscMailerRead
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Name = "ctrlHwMiscMailerRead";
            Size = new System.Drawing.Size(407, 321);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            groupEmailPop3.ResumeLayout(false);
            groupEmailPop3.PerformLayout();
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numPort).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numPop3IntervalMinutes).EndInit();
            ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupEmailPop3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label lblEmailPop3Server;
        private System.Windows.Forms.Label lblEmailSmtpUsername;
        private System.Windows.Forms.Label lblEmailSmtpPassword;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblUsePop3;
        private System.Windows.Forms.CheckBox chkUsePop3;
        private IxleRia.SolreLin.RwTextBox txtPop3Server;
        private IxleRia.SolreLin.RwTextBox txtPop3Username;
        private IxleRia.SolreLin.RwTextBox txtPop3Password;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPop3Interval;
        private System.Windows.Forms.Label lblMinutes;
        private IxleRia.SolreLin.RwNumericUpDown numPop3IntervalMinutes;
        private System.Windows.Forms.Label lblSSL;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.CheckBox chkSSL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton optPortDefault;
        private System.Windows.Forms.RadioButton optPort;
        private IxleRia.SolreLin.RwNumericUpDown numPort;
        private System.Windows.Forms.CheckBox chkPop3StartTLS;

        #endregion
    }
}
