using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Seals or unseals the password settings of the software users with a seal password. The seal
    /// kept in the settings is a SHA-256 hash of the database ID and the password, so the same
    /// password unseals only the settings of this database. A cancelled dialog gives "äöüß", the
    /// value the settings page treats as "no seal entered".
    /// </summary>
    public class frmSwSeal : TransForm
    {
        private const string Cancelled = "äöüß";

        private readonly bool seal;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblRepeat;
        private TextBox txtRepeat;
        private Button btnOK;
        private Button btnCancel;

        private frmSwSeal(bool Seal)
        {
            seal = Seal;
            lblPassword = new Label { Name = "lblPassword", Text = "Passwort:", Location = new Point(12, 15), Size = new Size(120, 18) };
            txtPassword = new TextBox { Name = "txtPassword", Location = new Point(138, 12), Size = new Size(180, 20), UseSystemPasswordChar = true };
            lblRepeat = new Label { Name = "lblRepeat", Text = "Wiederholung:", Location = new Point(12, 43), Size = new Size(120, 18), Visible = Seal };
            txtRepeat = new TextBox { Name = "txtRepeat", Location = new Point(138, 40), Size = new Size(180, 20), UseSystemPasswordChar = true, Visible = Seal };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(152, Seal ? 74 : 46), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(238, Seal ? 74 : 46), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblPassword, txtPassword, lblRepeat, txtRepeat, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(330, Seal ? 111 : 83);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmSwSeal";
            Text = Seal ? CommonTranslations.SealSettings : CommonTranslations.UnsealSettings;
            Translate();
        }

        /// <summary>Asks for a new seal password (twice) and returns the seal.</summary>
        public static string Seal(IWin32Window Owner, long DBID)
        {
            return Ask(Owner, DBID, true);
        }

        /// <summary>Asks for the seal password and returns the seal it gives.</summary>
        public static string UnSeal(IWin32Window Owner, long DBID)
        {
            return Ask(Owner, DBID, false);
        }

        private static string Ask(IWin32Window Owner, long DBID, bool Seal)
        {
            using (frmSwSeal frm = new frmSwSeal(Seal))
            {
                if (frm.ShowDialog(Owner) != DialogResult.OK)
                    return Cancelled;
                return Hash(DBID, frm.txtPassword.Text);
            }
        }

        private static string Hash(long DBID, string Password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(DBID.ToString() + ":" + Password));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text == "" || (seal && txtPassword.Text != txtRepeat.Text))
            {
                txtPassword.Focus();
                txtPassword.SelectAll();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
