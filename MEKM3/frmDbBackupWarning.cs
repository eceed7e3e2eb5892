using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// After a login: warns when the open database has had no backup for more than a week (as the
    /// SQL Server's backup history tells). The user may hide the warning for himself. True when
    /// the test was made (whether or not it warned), false when the history could not be read.
    /// </summary>
    public class frmDbBackupWarning : TransForm
    {
        private const int MaxDaysWithoutBackup = 7;
        private Label lblText;
        private CheckBox chkHide;
        private Button btnOK;

        public frmDbBackupWarning()
        {
            lblText = new Label { Name = "lblText", Location = new Point(12, 12), Size = new Size(400, 80) };
            chkHide = new CheckBox { Name = "chkHide", Text = "Diese Warnung nicht mehr anzeigen", Location = new Point(12, 96), Size = new Size(300, 20) };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(332, 122), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { lblText, chkHide, btnOK });
            AcceptButton = btnOK;
            ClientSize = new Size(424, 159);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmDbBackupWarning";
            Text = CommonTranslations.Backup;
            Translate();
        }

        public static bool TestDbBackupWarning(IWin32Window owner, Mekm3Sql Database, bool BackupPossible, SoftwareUser softwareUser)
        {
            if (softwareUser != null && softwareUser.HideBackupWarning)
            {
                return true;
            }
            DateTime? lastBackup;
            try
            {
                using (SqlConnection con = new SqlConnection(Database.SqlConnectionString))
                using (SqlCommand cmd = new SqlCommand("SELECT MAX(backup_finish_date) FROM msdb.dbo.backupset WHERE database_name = @db", con))
                {
                    cmd.Parameters.AddWithValue("@db", Database.DatabaseName);
                    con.Open();
                    object o = cmd.ExecuteScalar();
                    lastBackup = o == null || o is DBNull ? (DateTime?)null : (DateTime)o;
                }
            }
            catch
            {
                return false;
            }
            if (lastBackup.HasValue && lastBackup.Value > DateTime.Now.AddDays(-MaxDaysWithoutBackup))
            {
                return true;
            }
            using (frmDbBackupWarning f = new frmDbBackupWarning())
            {
                string text = lastBackup.HasValue
                    ? string.Format(f.Translate("OldBackup", "Die letzte Datensicherung der Datenbank '{0}'\nwurde am {1} erstellt!"), Database.DatabaseName, lastBackup.Value.ToString("d"))
                    : string.Format(f.Translate("NoBackup", "Von der Datenbank '{0}' wurde noch\nkeine Datensicherung erstellt!"), Database.DatabaseName);
                text += "\n\n" + (BackupPossible
                    ? f.Translate("DoBackup", "Bitte erstellen Sie eine Datensicherung.")
                    : f.Translate("AskAdmin", "Bitte wenden Sie sich an den Administrator des SQL Servers."));
                f.lblText.Text = text;
                f.chkHide.Visible = softwareUser != null && !softwareUser.IsDefaultUser;
                f.ShowDialog(owner);
                if (f.chkHide.Visible && f.chkHide.Checked)
                {
                    if (softwareUser.IsAdmin)
                        Database.Dg.SetAdminHideBackupWarning(softwareUser.UserID, true);
                    else
                        Database.Dg.SetUserHideBackupWarning(softwareUser.UserID, true);
                }
            }
            return true;
        }
    }
}
