using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Login of administrators and software users to the open database (with software rights
    /// active): transponder (typed, or held to a reader) and password. One mask at a time; it
    /// stays until the login succeeds or it is closed. Wrong passwords count against the account
    /// and lock it for the configured time after the configured number of tries.
    /// </summary>
    public class frmSoftwareLogin : TransForm
    {
        private static frmSoftwareLogin loginForm;

        private readonly Mekm3Sql database;
        private Label lblTransponder;
        private TextBox txtTransponder;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>True while the login mask is open.</summary>
        public static bool LoginOpend
        {
            get { return loginForm != null && !loginForm.IsDisposed; }
        }

        private frmSoftwareLogin(Mekm3Sql Database)
        {
            database = Database;
            lblTransponder = new Label { Name = "lblTransponder", Text = "Transponder:", Location = new Point(12, 15), Size = new Size(100, 18) };
            txtTransponder = new TextBox { Name = "txtTransponder", Location = new Point(118, 12), Size = new Size(180, 20) };
            lblPassword = new Label { Name = "lblPassword", Text = "Passwort:", Location = new Point(12, 43), Size = new Size(100, 18) };
            txtPassword = new TextBox { Name = "txtPassword", Location = new Point(118, 40), Size = new Size(180, 20), UseSystemPasswordChar = true };
            lblMessage = new Label { Name = "lblMessage", Location = new Point(12, 68), Size = new Size(286, 32), ForeColor = Color.DarkRed };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(132, 104), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(218, 104), Size = new Size(80, 25) };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblTransponder, txtTransponder, lblPassword, txtPassword, lblMessage, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(310, 141);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Icon = RessourceIcons.SwLogin;
            Name = "frmSoftwareLogin";
            Text = Translate("Login", "Anmelden");
            Translate();
            FormClosed += (s, e) => { if (loginForm == this) loginForm = null; };
        }

        /// <summary>
        /// Brings an open login mask to the front again (the main window was activated).
        /// </summary>
        public static void LoginShow()
        {
            if (LoginOpend && !loginForm.Visible)
            {
                loginForm.Show(frmMain.FrmMainInstance);
            }
            if (LoginOpend)
            {
                loginForm.BringToFront();
            }
        }

        /// <summary>
        /// Opens the login mask; a transponder held to a reader is filled in. True when the
        /// transponder was taken for a login (or the mask was opened without one); false when it
        /// belongs to no administrator or software user.
        /// </summary>
        public static bool LoginShow(Mekm3Sql Database, long Transponder, int TransponderType, SoftwareUser ActualSoftwareUser, bool AutoLogin)
        {
            if (Database == null)
            {
                return false;
            }
            if (Transponder > 0 && !LoginOpend && !IsLoginTransponder(Database, Transponder))
            {
                return false;
            }
            if (!LoginOpend)
            {
                loginForm = new frmSoftwareLogin(Database);
                loginForm.Show(frmMain.FrmMainInstance);
            }
            if (Transponder > 0)
            {
                loginForm.txtTransponder.Text = Transponder.ToString("X10");
                loginForm.txtPassword.Focus();
                // A held transponder of an account without password logs in at once, unless
                // transponder and password are both required.
                if (!Database.LoginParam.SettingsParam.forceTransponderAndPassword)
                {
                    loginForm.TryLogin(false);
                }
            }
            else
            {
                loginForm.txtTransponder.Focus();
            }
            if (LoginOpend)
            {
                loginForm.BringToFront();
            }
            return true;
        }

        public static void LoginClose()
        {
            if (LoginOpend)
            {
                loginForm.Close();
            }
            loginForm = null;
        }

        private static bool IsLoginTransponder(Mekm3Sql Database, long Transponder)
        {
            if (Database.Dg.GetSwAdminRow(Transponder) != null)
            {
                return true;
            }
            return FindSoftwareUser(Database, Transponder) != null;
        }

        private static DataSetMekm3.UsersRow FindSoftwareUser(Mekm3Sql Database, long Transponder)
        {
            foreach (DataSetMekm3.UsersRow user in Database.dsMekm3.Users.Select("UserType=2 AND IsDeleted=false AND Transponder=" + Transponder.ToString()))
            {
                return user;
            }
            return null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            TryLogin(true);
        }

        /// <summary>
        /// Checks transponder and password; ShowErrors reports what failed in the mask.
        /// </summary>
        private void TryLogin(bool ShowErrors)
        {
            long transponder;
            // The number as the rights pages show it: ten hex digits (e.g. "0000001A2B").
            if (!long.TryParse(txtTransponder.Text.Trim(), System.Globalization.NumberStyles.HexNumber, null, out transponder) || transponder <= 0)
            {
                if (ShowErrors) lblMessage.Text = Translate("NoTransponder", "Bitte geben Sie Ihren Transponder an!");
                return;
            }
            frmMain main = frmMain.FrmMainInstance;
            DateTime serverDate = database.Dsys.GetServerDate();

            DataSetDg.DgSwAdminRow admin = database.Dg.GetSwAdminRow(transponder);
            if (admin != null)
            {
                if (admin.HasPassword && !CheckPassword(admin.SwAdminID, true, database.LoginParam.AdminLogin, serverDate, ShowErrors))
                {
                    return;
                }
                if (main.LoginAdministrator(admin, false))
                {
                    Close();
                }
                return;
            }

            DataSetMekm3.UsersRow user = FindSoftwareUser(database, transponder);
            DataSetDg.UsersRow dgUser = null;
            if (user != null)
            {
                foreach (DataSetDg.UsersRow row in database.Dg.GetSwUsersDataTable())
                {
                    if (row.UserID == user.UserID)
                    {
                        dgUser = row;
                    }
                }
            }
            if (user == null || dgUser == null || !dgUser.IsSwUserSoftware)
            {
                if (ShowErrors) lblMessage.Text = Translate("UnknownTransponder", "Unbekannter Transponder!");
                return;
            }
            if (dgUser.HasPassword && !CheckPassword(user.UserID, false, database.LoginParam.UserLogin, serverDate, ShowErrors))
            {
                return;
            }
            if (main.LoginSoftwareUser(user, dgUser, false))
            {
                Close();
            }
        }

        private bool CheckPassword(Guid ID, bool IsAdmin, MekmLoginParam.PasswordParam param, DateTime serverDate, bool ShowErrors)
        {
            if (txtPassword.Text == "")
            {
                if (ShowErrors) lblMessage.Text = Translate("NoPassword", "Bitte geben Sie Ihr Passwort ein!");
                return false;
            }
            if (database.DsysPassword.CheckPassword(ID, txtPassword.Text))
            {
                return true;
            }
            // Wrong password: one more try counted; at the limit the account is locked.
            int tries;
            if (IsAdmin)
            {
                tries = database.Dg.GetSwAdminRow(ID).LoginTryCount + 1;
                database.Dg.SetLoginTryCount(ID, tries);
                if (param.lockCount > 0 && tries >= param.lockCount)
                {
                    database.Dg.SetLockedUntil(ID, serverDate.AddMinutes(param.lockDuration));
                }
            }
            else
            {
                tries = database.Dg.GetUserLoginTryCount(ID) + 1;
                database.Dg.SetUserLoginTryCount(ID, tries);
                if (param.lockCount > 0 && tries >= param.lockCount)
                {
                    database.Dg.SetUserLockedUntil(ID, serverDate.AddMinutes(param.lockDuration));
                }
            }
            txtPassword.Text = "";
            lblMessage.Text = Translate("WrongPassword", "Falsches Passwort!");
            return false;
        }
    }
}
