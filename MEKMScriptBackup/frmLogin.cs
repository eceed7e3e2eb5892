// Stand-in for the sign-in of the maker's service staff: the real sign-in is checked by a
// service of the maker that is not part of this repository. This dialog only asks for the
// service user's name (the last one is offered) and hands it on, so that the backup runs.
using System;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;

namespace _MEKMScriptBackup
{
    /// <summary>
    /// Sign-in of a service user before a backup: OK with a name given.
    /// </summary>
    public class frmLogin : TransForm
    {
        private Label lblName;
        private TextBox txtName;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>The name the service user signed in with.</summary>
        public string ServiceUserName { get { return txtName.Text.Trim(); } }

        public frmLogin(string User)
        {
            lblName = new Label { Name = "lblName", Text = "Benutzer:", Location = new Point(12, 15), Size = new Size(100, 18) };
            txtName = new TextBox { Name = "txtName", Location = new Point(118, 12), Size = new Size(224, 20), Text = User ?? "" };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(176, 46), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(262, 46), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblName, txtName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(354, 83);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmLogin";
            Text = Translate("Login", "Anmeldung");
            Translate();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ServiceUserName.Length == 0)
            {
                txtName.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
