using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Asks for the proxy server (address, user, password) of a web request that needs one. Retry
    /// tells that the last entry was refused. SaveSettings keeps the address and the user name in
    /// the global settings when "save" is checked.
    /// </summary>
    public class frmProxy : MekmTranslator.TransForm
    {
        public event EventHandler AnyKeyPressed;

        public frmProxy(string DefaultProxy, bool Retry)
        {
            InitializeComponent();
            Translate();
            btnOK.Text = MekmTranslator.CommonTranslations.OK;
            btnCancel.Text = MekmTranslator.CommonTranslations.Cancel;
            lblRetry.Text = MekmTranslator.CommonTranslations.ProxyAuthentificationRequired;
            lblRetry.Visible = Retry;

            MekmGlobalSettings settings = MekmGlobalSettings.GlobalSettings;
            txtAddress.Text = !string.IsNullOrEmpty(settings.HttpProxyAddress) ? settings.HttpProxyAddress : (DefaultProxy ?? "");
            txtUser.Text = settings.HttpProxyUsername;
            chkSave.Checked = settings.HttpProxySave;
        }

        /// <summary>
        /// The proxy as entered; null when the address is no valid URI.
        /// </summary>
        public WebProxy Proxy
        {
            get
            {
                try
                {
                    WebProxy wp = new WebProxy(new Uri(txtAddress.Text.Trim()));
                    if (txtUser.Text.Trim() != "")
                        wp.Credentials = new NetworkCredential(txtUser.Text.Trim(), txtPassword.Text);
                    else
                        wp.UseDefaultCredentials = true;
                    return wp;
                }
                catch (UriFormatException)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Stores the proxy address and user in the global settings (the password is kept for this
        /// session only).
        /// </summary>
        public void SaveSettings()
        {
            MekmGlobalSettings settings = MekmGlobalSettings.GlobalSettings;
            settings.HttpProxySave = chkSave.Checked;
            if (chkSave.Checked)
            {
                settings.HttpProxyUse = true;
                settings.HttpProxyAddress = txtAddress.Text.Trim();
                settings.HttpProxyUsername = txtUser.Text.Trim();
            }
            settings.SaveSettings();
        }

        private void frmProxy_KeyDown(object sender, KeyEventArgs e)
        {
            if (AnyKeyPressed != null)
                AnyKeyPressed(this, EventArgs.Empty);
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblRetry;
        private Label lblAddress;
        private TextBox txtAddress;
        private Label lblUser;
        private TextBox txtUser;
        private Label lblPassword;
        private TextBox txtPassword;
        private CheckBox chkSave;
        private FlowLayoutPanel flowButtons;
        private Button btnOK;
        private Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblRetry = new Label();
            this.lblAddress = new Label();
            this.txtAddress = new TextBox();
            this.lblUser = new Label();
            this.txtUser = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.chkSave = new CheckBox();
            this.flowButtons = new FlowLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblRetry, 0, 0);
            this.tableLayoutPanel1.SetColumnSpan(this.lblRetry, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAddress, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtAddress, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblUser, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtUser, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPassword, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtPassword, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkSave, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowButtons, 0, 5);
            this.tableLayoutPanel1.SetColumnSpan(this.flowButtons, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(6);
            this.tableLayoutPanel1.RowCount = 6;
            for (int i = 0; i < 6; i++)
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblRetry
            // 
            this.lblRetry.AutoSize = true;
            this.lblRetry.ForeColor = Color.Red;
            this.lblRetry.Name = "lblRetry";
            this.lblRetry.Padding = new Padding(0, 0, 0, 6);
            this.lblRetry.TabIndex = 0;
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = AnchorStyles.Left;
            this.lblAddress.AutoSize = true;
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.TabIndex = 1;
            this.lblAddress.Text = "Proxy-Server";
            // 
            // txtAddress
            // 
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(250, 20);
            this.txtAddress.TabIndex = 2;
            // 
            // lblUser
            // 
            this.lblUser.Anchor = AnchorStyles.Left;
            this.lblUser.AutoSize = true;
            this.lblUser.Name = "lblUser";
            this.lblUser.TabIndex = 3;
            this.lblUser.Text = "Benutzername";
            // 
            // txtUser
            // 
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new Size(250, 20);
            this.txtUser.TabIndex = 4;
            // 
            // lblPassword
            // 
            this.lblPassword.Anchor = AnchorStyles.Left;
            this.lblPassword.AutoSize = true;
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.TabIndex = 5;
            this.lblPassword.Text = "Passwort";
            // 
            // txtPassword
            // 
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(250, 20);
            this.txtPassword.TabIndex = 6;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // chkSave
            // 
            this.chkSave.AutoSize = true;
            this.chkSave.Name = "chkSave";
            this.chkSave.TabIndex = 7;
            this.chkSave.Text = "Einstellungen speichern";
            this.chkSave.UseVisualStyleBackColor = true;
            // 
            // flowButtons
            // 
            this.flowButtons.Anchor = AnchorStyles.Right;
            this.flowButtons.AutoSize = true;
            this.flowButtons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowButtons.Controls.Add(this.btnOK);
            this.flowButtons.Controls.Add(this.btnCancel);
            this.flowButtons.Name = "flowButtons";
            this.flowButtons.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmProxy
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProxy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Proxy";
            this.KeyDown += new KeyEventHandler(this.frmProxy_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowButtons.ResumeLayout(false);
            this.flowButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
