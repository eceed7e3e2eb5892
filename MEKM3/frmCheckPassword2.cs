using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Asks a log-password user for both passwords that open the protected log data. After OK,
    /// <see cref="LogToken"/> tells the result: Guid.Empty (first password wrong),
    /// MekmDsysPassword.Password2Wrong (second password wrong) or the token of the opened data.
    /// </summary>
    public class frmCheckPassword2 : TransForm
    {
        private readonly Mekm3Sql database;
        private readonly DataSetDsys.DsysLogPasswordUserRow user;

        private Label lblUser;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblPassword2;
        private TextBox txtPassword2;
        private Button btnOK;
        private Button btnCancel;

        public Guid LogToken { get; private set; }

        public frmCheckPassword2(Mekm3Sql Database, DataSetDsys.DsysLogPasswordUserRow User)
        {
            database = Database;
            user = User;

            lblUser = new Label { Name = "lblUser", Location = new Point(12, 12), Size = new Size(330, 18) };
            lblPassword = new Label { Name = "lblPassword", Text = "Passwort:", Location = new Point(12, 41), Size = new Size(130, 18) };
            txtPassword = new TextBox { Name = "txtPassword", Location = new Point(148, 38), Size = new Size(194, 20), UseSystemPasswordChar = true };
            lblPassword2 = new Label { Name = "lblPassword2", Text = "Passwort 2:", Location = new Point(12, 69), Size = new Size(130, 18) };
            txtPassword2 = new TextBox { Name = "txtPassword2", Location = new Point(148, 66), Size = new Size(194, 20), UseSystemPasswordChar = true };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(176, 100), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(262, 100), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblUser, lblPassword, txtPassword, lblPassword2, txtPassword2, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(354, 137);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmCheckPassword2";
            Text = Translate("Password", "Passwort");
            Translate();
            lblUser.Text = User.XName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            LogToken = database.DsysPassword.CheckLogPassword(user, txtPassword.Text, txtPassword2.Text);
            DialogResult = DialogResult.OK;
        }
    }
}
