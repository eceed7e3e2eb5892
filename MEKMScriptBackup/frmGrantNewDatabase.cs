using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;

namespace _MEKMScriptBackup
{
    /// <summary>
    /// Gives the Windows users and groups of the server access to a database: the logins checked
    /// in the list become users of the database with read, write and execute rights. Logins that
    /// already are users of the database are shown checked and are left as they are.
    /// </summary>
    public class frmGrantNewDatabase : TransForm
    {
        private readonly SqlConnection Connection;
        private Exception error;
        private readonly HashSet<string> existingUsers = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private Label lblInfo;
        private CheckedListBox lstLogins;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>Shows the dialog for the database; the checked logins are granted on OK.</summary>
        /// <param name="isCreate">The database has just been created (the dialog says so).</param>
        /// <param name="conn">Connection to the database (opened here when closed).</param>
        public static DialogResult ShowDialog(IWin32Window owner, bool isCreate, string ServerName, string DatabaseName, SqlConnection conn)
        {
            bool wasClosed = conn.State == ConnectionState.Closed;
            if (wasClosed)
                conn.Open();
            try
            {
                using (frmGrantNewDatabase frm = new frmGrantNewDatabase(isCreate, ServerName, DatabaseName, conn))
                {
                    DialogResult result = frm.ShowDialog(owner);
                    // A failed grant reaches the caller, which shows its own message.
                    if (frm.error != null)
                        throw frm.error;
                    return result;
                }
            }
            finally
            {
                if (wasClosed)
                    conn.Close();
            }
        }

        private frmGrantNewDatabase(bool isCreate, string ServerName, string DatabaseName, SqlConnection conn)
        {
            Connection = conn;
            lblInfo = new Label { Name = "lblInfo", Location = new Point(12, 9), Size = new Size(360, 44) };
            lstLogins = new CheckedListBox { Name = "lstLogins", Location = new Point(12, 56), Size = new Size(360, 214), CheckOnClick = true, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(206, 280), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(292, 280), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblInfo, lstLogins, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 317);
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmGrantNewDatabase";
            Text = Translate("GrantUser", "Datenbank Freigeben") + " - " + ServerName + "/" + DatabaseName;
            lblInfo.Text = isCreate
                ? Translate("GrantNewInfo", "Die Datenbank wurde erzeugt. Welche Benutzer und Gruppen sollen auf sie zugreifen dürfen?")
                : Translate("GrantInfo", "Welche Benutzer und Gruppen sollen auf die Datenbank zugreifen dürfen?");
            Translate();
            LoadLogins();
        }

        private void LoadLogins()
        {
            using (SqlCommand cmd = new SqlCommand("SELECT sp.name FROM sys.database_principals dp JOIN sys.server_principals sp ON sp.sid = dp.sid WHERE dp.type IN ('U','G')", Connection))
            using (SqlDataReader r = cmd.ExecuteReader())
                while (r.Read())
                    existingUsers.Add(r.GetString(0));
            // Windows users and groups of the server, without the server's own accounts.
            using (SqlCommand cmd = new SqlCommand("SELECT name FROM sys.server_principals WHERE type IN ('U','G') AND is_disabled = 0 AND name NOT LIKE 'NT SERVICE\\%' AND name NOT LIKE 'NT AUTHORITY\\SYSTEM' ORDER BY name", Connection))
            using (SqlDataReader r = cmd.ExecuteReader())
                while (r.Read())
                {
                    string name = r.GetString(0);
                    lstLogins.Items.Add(name, existingUsers.Contains(name));
                }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                GrantChecked();
            }
            catch (Exception err)
            {
                error = err;
                DialogResult = DialogResult.Abort;
                Close();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void GrantChecked()
        {
            foreach (string login in lstLogins.CheckedItems)
            {
                if (existingUsers.Contains(login))
                    continue;
                // The names come from sys.server_principals; QUOTENAME builds the statement on the server.
                using (SqlCommand cmd = new SqlCommand(
                    "DECLARE @u sysname = QUOTENAME(@login); " +
                    "EXEC (N'CREATE USER ' + @u + N' FOR LOGIN ' + @u); " +
                    "EXEC (N'ALTER ROLE db_datareader ADD MEMBER ' + @u); " +
                    "EXEC (N'ALTER ROLE db_datawriter ADD MEMBER ' + @u); " +
                    "EXEC (N'GRANT EXECUTE TO ' + @u);", Connection))
                {
                    cmd.Parameters.AddWithValue("@login", login);
                    cmd.ExecuteNonQuery();
                }
                existingUsers.Add(login);
            }
        }
    }
}
