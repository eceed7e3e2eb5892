using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// New password of an administrator or software user: when the password must be changed
    /// (forced, or older than allowed), when the user asks for it, or when an administrator sets
    /// it. The new password must meet the database's rules (length, number of character kinds,
    /// not one of the last ones).
    /// </summary>
    public class frmSwUserForceChangePassword : TransForm
    {
        private readonly Mekm3Sql database;
        private readonly Guid accountID;
        private readonly bool isAdmin;
        private readonly Guid changedBy;
        private readonly MekmLoginParam.PasswordParam rules;

        private Label lblInfo;
        private Label lblNew;
        private TextBox txtNew;
        private Label lblRepeat;
        private TextBox txtRepeat;
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        public frmSwUserForceChangePassword(Mekm3Sql Database, DataSetMekm3.UsersRow User, bool IsWinLogon)
            : this(Database, User.UserID, false, User.UserID, User.XName)
        {
        }

        public frmSwUserForceChangePassword(Mekm3Sql Database, DataSetDg.DgSwAdminRow Admin, bool IsWinLogon)
            : this(Database, Admin.SwAdminID, true, Admin.SwAdminID, Admin.XName)
        {
        }

        /// <summary>
        /// An administrator sets the password of another administrator.
        /// </summary>
        public frmSwUserForceChangePassword(Mekm3Sql Database, DataSetDg.DgSwAdminRow Admin, Guid ChangedBy)
            : this(Database, Admin.SwAdminID, true, ChangedBy, Admin.XName)
        {
        }

        private frmSwUserForceChangePassword(Mekm3Sql Database, Guid AccountID, bool IsAdmin, Guid ChangedBy, string Name)
        {
            database = Database;
            accountID = AccountID;
            isAdmin = IsAdmin;
            changedBy = ChangedBy;
            rules = IsAdmin ? Database.LoginParam.AdminLogin : Database.LoginParam.UserLogin;

            lblInfo = new Label { Name = "lblInfo", Location = new Point(12, 12), Size = new Size(330, 48) };
            lblNew = new Label { Name = "lblNew", Text = "Neues Passwort:", Location = new Point(12, 69), Size = new Size(130, 18) };
            txtNew = new TextBox { Name = "txtNew", Location = new Point(148, 66), Size = new Size(194, 20), UseSystemPasswordChar = true };
            lblRepeat = new Label { Name = "lblRepeat", Text = "Wiederholen:", Location = new Point(12, 97), Size = new Size(130, 18) };
            txtRepeat = new TextBox { Name = "txtRepeat", Location = new Point(148, 94), Size = new Size(194, 20), UseSystemPasswordChar = true };
            lblMessage = new Label { Name = "lblMessage", Location = new Point(12, 122), Size = new Size(330, 32), ForeColor = Color.DarkRed };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(176, 158), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(262, 158), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblInfo, lblNew, txtNew, lblRepeat, txtRepeat, lblMessage, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(354, 195);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmSwUserForceChangePassword";
            Text = Translate("ChangePassword", "Passwort ändern");
            Translate();
            lblInfo.Text = string.Format(Translate("Info", "Neues Passwort für '{0}':\nmindestens {1} Zeichen aus {2} verschiedenen Zeichenarten\n(Groß-, Kleinbuchstaben, Ziffern, Sonderzeichen)."), Name, rules.length, Kinds);
        }

        /// <summary>
        /// The character kinds the rules ask for: the complexity of the password settings page
        /// (none, low, medium, high) asks for any, two, three or all four kinds.
        /// </summary>
        private int Kinds
        {
            get { return rules.complexity > 0 ? rules.complexity + 1 : 0; }
        }

        /// <summary>
        /// Number of character kinds (upper case, lower case, digits, others) in the text.
        /// </summary>
        private static int CountKinds(string text)
        {
            int kinds = 0;
            if (text.Any(char.IsUpper)) kinds++;
            if (text.Any(char.IsLower)) kinds++;
            if (text.Any(char.IsDigit)) kinds++;
            if (text.Any(c => !char.IsLetterOrDigit(c))) kinds++;
            return kinds;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string password = txtNew.Text;
            if (password != txtRepeat.Text)
            {
                lblMessage.Text = Translate("NotEqual", "Die Passwörter stimmen nicht überein!");
                return;
            }
            if (password.Length < rules.length || CountKinds(password) < Kinds)
            {
                lblMessage.Text = string.Format(Translate("TooSimple", "Das Passwort entspricht nicht den Regeln\n(mindestens {0} Zeichen, {1} Zeichenarten)!"), rules.length, Kinds);
                return;
            }
            if (rules.hist > 0 && database.DsysPassword.IsInHistory(accountID, password, rules.hist))
            {
                lblMessage.Text = string.Format(Translate("InHistory", "Das Passwort darf keinem der letzten {0} Passwörter entsprechen!"), rules.hist);
                return;
            }
            try
            {
                database.DsysPassword.ChangePassword(accountID, isAdmin, password, changedBy);
                if (isAdmin)
                {
                    database.Dg.SetForceChangePassword(accountID, false);
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.Unknown, Text, ex);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
