using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

using ICSharpCode.SharpZipLib.Zip;
using MEKM3;
using MekmTranslator;

namespace ValsaRa
{
    /// <summary>
    /// Makes a backup of a database while it shows its progress: the SQL Server writes the
    /// backup file (the server runs on this computer), which is then packed into a zip (with the
    /// password, split into parts of SplitSizeMB), and uploaded to the FTP destination when one
    /// is given. OK when done, Abort with LastException on an error, Cancel when the user stopped.
    /// </summary>
    public class frmBackupRunning : TransForm
    {
        private readonly string serverName;
        private readonly string databaseName;
        private Thread worker;
        private volatile bool aborted;

        private Label lblStep;
        private ProgressBar progress;
        private Button btnAbort;

        public string Host;
        public bool ShrinkAfterBackup;
        public string BackupFilename;
        public bool BackupFilenameIsTemp;
        public string FtpConnection;
        public string FtpFilename;
        public int FtpMaxContentSizeGB;
        public bool IsUserFtp;
        public int SplitSizeMB;
        public string BackupPassword;
        public Exception LastException;

        public frmBackupRunning(Form Owner, string ServerName, string DatabaseName)
        {
            serverName = ServerName;
            databaseName = DatabaseName;
            lblStep = new Label { Name = "lblStep", Location = new Point(12, 12), Size = new Size(380, 36) };
            progress = new ProgressBar { Name = "progress", Location = new Point(12, 52), Size = new Size(380, 18), Style = ProgressBarStyle.Marquee };
            btnAbort = new Button { Name = "btnAbort", Text = "Abbrechen", Location = new Point(312, 80), Size = new Size(80, 25) };
            btnAbort.Click += (s, e) => Abort();
            Controls.AddRange(new Control[] { lblStep, progress, btnAbort });
            ClientSize = new Size(404, 117);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmBackupRunning";
            Text = CommonTranslations.Backup + " " + DatabaseName;
            Translate();
            Shown += frmBackupRunning_Shown;
        }

        /// <summary>
        /// Version of the SQL Server (decides the backup formats the destination offers).
        /// </summary>
        public static Version GetServerVersion(string ServerName)
        {
            using (SqlConnection con = new SqlConnection(MekmSqlSettings.GetSqlConnectionString(ServerName, "master")))
            using (SqlCommand cmd = new SqlCommand("SELECT CAST(SERVERPROPERTY('ProductVersion') AS nvarchar(128))", con))
            {
                con.Open();
                return new Version((string)cmd.ExecuteScalar());
            }
        }

        public void Abort()
        {
            aborted = true;
            btnAbort.Enabled = false;
        }

        private void SetStep(string text)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            BeginInvoke(new Action(() => lblStep.Text = text));
        }

        private void frmBackupRunning_Shown(object sender, EventArgs e)
        {
            worker = new Thread(RunBackup) { IsBackground = true, Name = "Backup" };
            worker.Start();
        }

        private void RunBackup()
        {
            DialogResult result = MakeBackup();
            if (!IsDisposed)
            {
                BeginInvoke(new Action(() => { DialogResult = result; }));
            }
        }

        /// <summary>
        /// The backup itself, in the window's thread or without the window (the scheduler's
        /// database backup): OK, Abort with LastException, Cancel when aborted.
        /// </summary>
        public DialogResult MakeBackup()
        {
            DialogResult result;
            string bakFile = Path.ChangeExtension(BackupFilename, ".bak");
            try
            {
                SetStep(string.Format(Translate("Backup", "Sicherung der Datenbank {0}..."), databaseName));
                using (SqlConnection con = new SqlConnection(MekmSqlSettings.GetSqlConnectionString(serverName, "master")))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand("DECLARE @sql nvarchar(max) = N'BACKUP DATABASE ' + QUOTENAME(@db) + N' TO DISK = @file WITH INIT'; EXEC sp_executesql @sql, N'@file nvarchar(4000)', @file;", con))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddWithValue("@db", databaseName);
                        cmd.Parameters.AddWithValue("@file", bakFile);
                        cmd.ExecuteNonQuery();
                    }
                    if (ShrinkAfterBackup && !aborted)
                    {
                        SetStep(Translate("Shrink", "Datenbank wird verkleinert..."));
                        using (SqlCommand cmd = new SqlCommand("DECLARE @sql nvarchar(max) = N'DBCC SHRINKDATABASE (' + QUOTENAME(@db) + N')'; EXEC (@sql);", con))
                        {
                            cmd.CommandTimeout = 0;
                            cmd.Parameters.AddWithValue("@db", databaseName);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                if (!aborted)
                {
                    SetStep(Translate("Zip", "Sicherung wird gepackt..."));
                    Pack(bakFile, BackupFilename);
                }
                if (!aborted && !string.IsNullOrEmpty(FtpConnection))
                {
                    SetStep(Translate("Upload", "Sicherung wird hochgeladen..."));
                    Upload(BackupFilename);
                    if (BackupFilenameIsTemp)
                    {
                        File.Delete(BackupFilename);
                    }
                }
                result = aborted ? DialogResult.Cancel : DialogResult.OK;
            }
            catch (Exception ex)
            {
                LastException = ex;
                result = aborted ? DialogResult.Cancel : DialogResult.Abort;
            }
            finally
            {
                try
                {
                    if (File.Exists(bakFile) && bakFile != BackupFilename)
                    {
                        File.Delete(bakFile);
                    }
                }
                catch
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Packs the backup file into the zip (with the password); with a split size the zip is
        /// cut into numbered parts of that size.
        /// </summary>
        private void Pack(string source, string zipFile)
        {
            using (FileStream output = File.Create(zipFile))
            using (ZipOutputStream zip = new ZipOutputStream(output))
            {
                if (!string.IsNullOrEmpty(BackupPassword))
                {
                    zip.Password = BackupPassword;
                }
                ZipEntry entry = new ZipEntry(Path.GetFileName(source)) { DateTime = DateTime.Now };
                if (!string.IsNullOrEmpty(BackupPassword))
                {
                    entry.AESKeySize = 256;
                }
                zip.PutNextEntry(entry);
                using (FileStream input = File.OpenRead(source))
                {
                    byte[] buffer = new byte[1 << 16];
                    int read;
                    while (!aborted && (read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        zip.Write(buffer, 0, read);
                    }
                }
                zip.CloseEntry();
            }
            if (SplitSizeMB > 0 && new FileInfo(zipFile).Length > SplitSizeMB * 1024L * 1024L)
            {
                using (FileStream input = File.OpenRead(zipFile))
                {
                    byte[] buffer = new byte[1 << 16];
                    int part = 1;
                    while (input.Position < input.Length && !aborted)
                    {
                        using (FileStream output = File.Create(zipFile + "." + part.ToString("000")))
                        {
                            long left = SplitSizeMB * 1024L * 1024L;
                            int read;
                            while (left > 0 && (read = input.Read(buffer, 0, (int)Math.Min(buffer.Length, left))) > 0)
                            {
                                output.Write(buffer, 0, read);
                                left -= read;
                            }
                        }
                        part++;
                    }
                }
                File.Delete(zipFile);
            }
        }

        /// <summary>
        /// Uploads the backup (or its parts) to the FTP destination "ftp://[user:password@]host/dir".
        /// </summary>
        private void Upload(string zipFile)
        {
            string dir = Path.GetDirectoryName(zipFile);
            string name = Path.GetFileName(zipFile);
            string[] files = File.Exists(zipFile) ? new[] { zipFile } : Directory.GetFiles(dir, name + ".*");
            foreach (string file in files)
            {
                if (aborted)
                {
                    return;
                }
                string target = FtpConnection.TrimEnd('/') + "/" + (string.IsNullOrEmpty(FtpFilename) ? Path.GetFileName(file) : FtpFilename + Path.GetFileName(file).Substring(name.Length));
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(target);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.UseBinary = true;
                using (Stream ftp = request.GetRequestStream())
                using (FileStream input = File.OpenRead(file))
                {
                    input.CopyTo(ftp);
                }
                using (request.GetResponse())
                {
                }
            }
        }
    }
}
