using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MEKM3;
using MekmTranslator;

namespace ValsaRa
{
    /// <summary>
    /// Where a backup goes: a local zip file (in the last backup folder by default), and, with
    /// the FTP backup licence, an FTP destination; a password for the zip and a size to split it
    /// into. With only an FTP destination the local file is a temporary one.
    /// </summary>
    public class frmBackupDestination : TransForm
    {
        private readonly MekmAutoSums autoSums;

        private CheckBox chkLocal;
        private TextBox txtLocal;
        private Button btnLocal;
        private CheckBox chkFtp;
        private TextBox txtFtp;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblSplit;
        private NumericUpDown numSplit;
        private Button btnOK;
        private Button btnCancel;

        public string LocalFilename { get; private set; }
        public bool LocalFilenameIsTemp { get; private set; }
        public string FtpConnection { get; private set; }
        public string FtpDirFileName { get; private set; }
        public int FtpMaxContentSizeGB { get; private set; }
        public bool IsUserFtp { get; private set; }
        public int SplitSizeMB { get; private set; }
        public string BackupPassword { get; private set; }

        public frmBackupDestination(MekmAutoSums AutoSums)
        {
            autoSums = AutoSums;
            chkLocal = new CheckBox { Name = "chkLocal", Text = "Datei:", Location = new Point(12, 14), Size = new Size(90, 20), Checked = true };
            txtLocal = new TextBox { Name = "txtLocal", Location = new Point(108, 12), Size = new Size(270, 20) };
            btnLocal = new Button { Name = "btnLocal", Text = "...", Location = new Point(384, 11), Size = new Size(28, 22) };
            chkFtp = new CheckBox { Name = "chkFtp", Text = "FTP:", Location = new Point(12, 42), Size = new Size(90, 20) };
            txtFtp = new TextBox { Name = "txtFtp", Location = new Point(108, 40), Size = new Size(304, 20), Text = "ftp://" };
            lblPassword = new Label { Name = "lblPassword", Text = "Passwort:", Location = new Point(12, 71), Size = new Size(90, 18) };
            txtPassword = new TextBox { Name = "txtPassword", Location = new Point(108, 68), Size = new Size(180, 20), UseSystemPasswordChar = true };
            lblSplit = new Label { Name = "lblSplit", Text = "Teilen (MB):", Location = new Point(12, 99), Size = new Size(90, 18) };
            numSplit = new NumericUpDown { Name = "numSplit", Location = new Point(108, 96), Size = new Size(80, 20), Maximum = 100000 };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(246, 130), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(332, 130), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnLocal.Click += btnLocal_Click;
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { chkLocal, txtLocal, btnLocal, chkFtp, txtFtp, lblPassword, txtPassword, lblSplit, numSplit, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(424, 167);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmBackupDestination";
            Text = CommonTranslations.Backup;
            Translate();
            chkFtp.Visible = txtFtp.Visible = autoSums != null && autoSums.Backup_FTP.Valid;
        }

        public DialogResult ShowBackupDialog(IWin32Window owner, string ShortDatabaseName, Version ServerVersion)
        {
            string folder = MekmUserSettings.UserSettings.LastBackupPath;
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }
            txtLocal.Text = Path.Combine(folder, ShortDatabaseName + DateTime.Now.ToString("'_'yyyy'-'MM'-'dd'_'HH'-'mm") + ".zip");
            return ShowDialog(owner);
        }

        private void btnLocal_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "*.zip|*.zip", FileName = Path.GetFileName(txtLocal.Text), InitialDirectory = Path.GetDirectoryName(txtLocal.Text) })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtLocal.Text = dlg.FileName;
                    chkLocal.Checked = true;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool ftp = chkFtp.Visible && chkFtp.Checked;
            if (!chkLocal.Checked && !ftp)
            {
                return;
            }
            if (ftp && !Uri.IsWellFormedUriString(txtFtp.Text, UriKind.Absolute))
            {
                frmInfoBox.ShowDialog(this, Text, Translate("InvalidFtp", "Ungültige FTP-Adresse!"), frmInfoBox.InfoIcons.Error);
                return;
            }
            LocalFilenameIsTemp = !chkLocal.Checked;
            LocalFilename = chkLocal.Checked ? txtLocal.Text : Path.Combine(Path.GetTempPath(), Path.GetFileName(txtLocal.Text));
            if (chkLocal.Checked)
            {
                MekmUserSettings.UserSettings.LastBackupPath = Path.GetDirectoryName(txtLocal.Text);
            }
            FtpConnection = ftp ? txtFtp.Text : null;
            FtpDirFileName = ftp ? Path.GetFileName(txtLocal.Text) : null;
            IsUserFtp = ftp;
            SplitSizeMB = (int)numSplit.Value;
            BackupPassword = txtPassword.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
