using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Warns when the open database nears the size limit of its SQL Server edition (10 GB for the
    /// Express edition): from 80 % on, once per database; from 95 % on, at every open.
    /// </summary>
    public class frmDbSizeWarning : TransForm
    {
        private const double ExpressMaxSizeMB = 10240;
        private Label lblText;
        private ProgressBar barSize;
        private Button btnOK;

        public frmDbSizeWarning()
        {
            lblText = new Label { Name = "lblText", Location = new Point(12, 12), Size = new Size(400, 80) };
            barSize = new ProgressBar { Name = "barSize", Location = new Point(12, 96), Size = new Size(400, 18), Maximum = 100 };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(332, 122), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { lblText, barSize, btnOK });
            AcceptButton = btnOK;
            ClientSize = new Size(424, 159);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmDbSizeWarning";
            Text = CommonTranslations.Warning;
            Translate();
        }

        public static void TestDbSizeWarning(IWin32Window owner, Mekm3Sql Database)
        {
            string edition;
            double sizeMB;
            using (SqlConnection con = new SqlConnection(Database.SqlConnectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT CAST(SERVERPROPERTY('Edition') AS nvarchar(128)), (SELECT SUM(CAST(size AS bigint)) * 8 / 1024.0 FROM sys.database_files WHERE type = 0)", con))
            {
                con.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.Read())
                    {
                        return;
                    }
                    edition = reader.IsDBNull(0) ? "" : reader.GetString(0);
                    sizeMB = reader.IsDBNull(1) ? 0 : Convert.ToDouble(reader.GetValue(1));
                }
            }
            if (edition.IndexOf("Express", StringComparison.OrdinalIgnoreCase) < 0)
            {
                return;
            }
            int percent = (int)Math.Min(100, sizeMB * 100 / ExpressMaxSizeMB);
            if (percent < 80)
            {
                return;
            }
            if (percent < 95 && MekmUserSettings.UserSettings.FirstDbSizeWarningDatabaseName == Database.DatabaseName)
            {
                return;
            }
            MekmUserSettings.UserSettings.FirstDbSizeWarningDatabaseName = Database.DatabaseName;
            using (frmDbSizeWarning f = new frmDbSizeWarning())
            {
                f.barSize.Value = percent;
                f.lblText.Text = string.Format(f.Translate("Text", "Die Datenbank '{0}' belegt bereits {1:0} MB ({2} %)\nder maximal {3:0} MB der SQL Server Express Edition!\n\nBitte löschen Sie nicht mehr benötigte Daten\noder verwenden Sie eine andere Edition des SQL Servers."),
                    Database.DatabaseName, sizeMB, percent, ExpressMaxSizeMB);
                f.ShowDialog(owner);
            }
        }
    }
}
