using System;
using System.Linq;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;
using Xunit;
using static Enterprise.Tests.TestReflection;
using static MEKM3.Mekm_Enums;

namespace Enterprise.Tests
{
    /// <summary>Software rights and the login of MEKM3's main window on a database of the SQL Server stand-in.</summary>
    public class LoginTests
    {
        /// <summary>Types transponder and password into the open login mask and presses OK; the mask's message after it.</summary>
        private static string LogIn(string transponder, string password)
        {
            Form mask = Application.OpenForms.OfType<frmSoftwareLogin>().Single();
            Field<TextBox>(mask, "txtTransponder").Text = transponder;
            Field<TextBox>(mask, "txtPassword").Text = password;
            Field<Button>(mask, "btnOK").PerformClick();
            MainWindowTests.Pump(500);
            return mask.IsDisposed ? null : Field<Label>(mask, "lblMessage").Text;
        }

        /// <summary>Answers the password dialog with the new password (twice).</summary>
        private static Func<Form, bool> NewPassword(string password) => f =>
        {
            if (!(f is frmSwUserForceChangePassword p))
                return false;
            Field<TextBox>(p, "txtNew").Text = password;
            Field<TextBox>(p, "txtRepeat").Text = password;
            Field<Button>(p, "btnOK").PerformClick();
            if (p.DialogResult == DialogResult.None)
                p.Close();
            return true;
        };

        [Fact]
        public void SoftwareUsersLogInAndOutChangeTheirPasswordAndAreLockedAfterWrongPasswords()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Login", out string db);
                Mekm3Sql database = Mekm3Sql.Database;
                SoftwareUser User() => Field<SoftwareUser>(main, "actualSoftwareUser");

                // "Software-Bedienrechte einrichten" shows the rights tab; Mono keeps the inserted first tab selected
                // without a change event, so its tree is activated as the tab change would, and a new administrator added.
                main.DoMainMenu(eMainMenuTags.SwRights, null);
                ctrlMainTreeUsers tree = main.MainWindow1.MainTreeSwRights;
                tree.Activate(database, null);
                MainWindowTests.Pump(500);
                Call(tree, "btnAddSwAdmin_Click", null, EventArgs.Empty);
                Guid adminID = (Guid)tree.SelNode.Tag;
                // As the administrator page stores his transponder and, through its dialog, his password.
                database.Dg.SetAdminTransponder(adminID, 0xA11CE);
                // The default rules (complexity high) ask for all four kinds of characters: three are refused.
                dialogs.Answer = NewPassword("Admin-Pass");
                using (var f = new frmSwUserForceChangePassword(database, database.Dg.GetSwAdminRow(adminID), Guid.Empty))
                    Assert.Equal(DialogResult.Cancel, f.ShowDialog(main));
                dialogs.Answer = NewPassword("Admin-Pass-1");
                using (var f = new frmSwUserForceChangePassword(database, database.Dg.GetSwAdminRow(adminID), Guid.Empty))
                    Assert.Equal(DialogResult.OK, f.ShowDialog(main));
                Call(tree, "RefreshSwRight");
                Assert.True(database.Dg.SoftwareRightsActive);
                Assert.Equal(1, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DgSwAdmin WHERE HasPassword = 1 AND Transponder = " + 0xA11CE));

                // A new global right and a new scope right: each shows on its page of the rights tree, where one
                // of its rights is switched on.
                Call(main.MainWindow1, "MainTabControls_SelectedIndexChanged", Field<TabControl>(main.MainWindow1, "tabControlSwRights"), EventArgs.Empty);
                var rightsProp = Field<Control>(main.MainWindow1, "MainSwRightsProp");
                foreach (var (button, page, right) in new[] { ("btnAddRightGlobal_Click", "RightGlobal", "CreateBackup"), ("btnAddRightScope_Click", "RightScope", "ModulesView") })
                {
                    Call(tree, button, null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    Field<CheckBox[]>(Field<Control>(rightsProp, page), "chkRight").Single(c => c?.Name == right).Checked = true;
                }
                Assert.Equal("Neues globales Recht 1|Neues Bereichs-Recht 1", SqlStandIn.Scalar(db, "SELECT g.Name + ' ' + CAST(g.CreateBackup AS nvarchar) + '|' + s.Name + ' ' + CAST(s.ModulesView AS nvarchar) FROM DgRightsGlobal g, DgRightsScope s"));

                // A software user with a transponder (as his properties page stores it).
                tree.GotoUser(Guid.Empty);
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                DataSetMekm3.UsersRow user = database.dsMekm3.Users.Single(u => u.UserType == (byte)UserTypes.SwUser);
                user.Transponder = 0xB0B;
                database.Update();
                Assert.Equal(1, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM Users WHERE UserType = 2 AND IsSwUserSoftware = 1 AND Transponder = " + 0xB0B));

                // Log out, log in with the transponder (no password yet), change the password.
                main.DoMainMenu(eMainMenuTags.Logout, null);
                Assert.True(User().IsDefaultUser);
                main.DoMainMenu(eMainMenuTags.Login, null);
                Assert.Null(LogIn("0000000B0B", ""));
                Assert.Equal(user.UserID, User().UserID);
                dialogs.Answer = NewPassword("Neu-Pass-77");
                main.DoMainMenu(eMainMenuTags.ChangePassword, null);
                MainWindowTests.Pump(500);
                Assert.True(database.DsysPassword.CheckPassword(user.UserID, "Neu-Pass-77"));

                // A wrong password is refused and counted; at the third (the default rules) the login is locked,
                // and then even the right one is refused.
                main.DoMainMenu(eMainMenuTags.Logout, null);
                main.DoMainMenu(eMainMenuTags.Login, null);
                Assert.Equal("Falsches Passwort!", LogIn("0000000B0B", "Falsch-1"));
                Assert.Equal(1, SqlStandIn.Scalar(db, "SELECT SwLoginTryCount FROM Users WHERE UserType = 2"));
                Assert.Equal("Falsches Passwort!", LogIn("0000000B0B", "Falsch-2"));
                Assert.Equal("Falsches Passwort!", LogIn("0000000B0B", "Falsch-3"));
                dialogs.Closed.Clear();
                LogIn("0000000B0B", "Neu-Pass-77");
                Assert.Contains("frmInfoBox: Mobile Easykey Manager", dialogs.Closed);
                Assert.True(User().IsDefaultUser);

                // The administrator logs in with transponder and password.
                Assert.Null(LogIn("00000A11CE", "Admin-Pass-1"));
                Assert.True(User().IsAdmin);

                // Reopened with the login on opening: the mask asks, a wrong password is refused, the right one lets him in.
                database.DsysConfig.SetParamValue("autoLoginByDbOpen", true, false);
                main.DoMainMenu(eMainMenuTags.Close, null);
                MainWindowTests.Pump(1000);
                dialogs.Answer = DatabaseTests.OpenDb(SqlStandIn.Server, db.Substring(4));
                Field<ToolStripItem>(main, "mnxOpen").PerformClick();
                MainWindowTests.Pump(2000);
                dialogs.Answer = null;
                Assert.False(User() != null && User().IsAdmin);
                Assert.Equal("Falsches Passwort!", LogIn("00000A11CE", "Falsch-4"));
                Assert.Null(LogIn("00000A11CE", "Admin-Pass-1"));
                Assert.True(User().IsAdmin);

                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        /// <summary>A password reset code is kept for an account whose first wait began before it had a row of its own.</summary>
        [Fact]
        public void PasswordResetCodeIsKeptForAnAccountWhoseWaitBeganFirst()
        {
            string db = SqlStandIn.NewDatabase("PwReset");
            Guid account = Guid.NewGuid();
            byte[] oldKey = ElviLix.MekmCrypt.K;
            // The key of the personal data, as the program has it with its database open.
            ElviLix.MekmCrypt.K = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
            try
            {
                using (var connection = new System.Data.SqlClient.SqlConnection(SqlStandIn.ConnectionString(db)))
                using (var locks = new ZalriLin(connection))
                {
                    Assert.Equal(60, locks.IncPwResetLockedSeconds(account));
                    locks.SetPwResetRnd(account, "4711");
                    Assert.Equal("4711", locks.GetPwResetRnd(account));
                }
            }
            finally { ElviLix.MekmCrypt.K = oldKey; }
        }
    }
}
