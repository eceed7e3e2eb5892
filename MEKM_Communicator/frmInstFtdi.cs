using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM_Communicator
{
    /// <summary>
    /// The FTDI USB driver of the cables: compares the installed driver (the file version of
    /// ftd2xx.dll in the system folder) with the driver installer that ships beside the program,
    /// and offers to install it when the driver is missing or older. A version the user declined
    /// at start (FTDI_SkipVersion) is not offered at start again; the menu still offers it.
    /// Without a shipped installer there is nothing to offer.
    /// </summary>
    public class frmInstFtdi : TransForm
    {
        /// <summary>The driver installer, beside the program.</summary>
        public static readonly string InstallerFileName = Path.Combine(Application.StartupPath, "FTDI", "CDMSetup.exe");

        /// <summary>A newer driver than the installed one ships with the program.</summary>
        public static bool UpdateFound { get; private set; }

        private readonly string installVersion;
        private Label lblInfo;
        private Button btnInstall;
        private Button btnSkip;
        private Button btnCancel;

        /// <summary>Checks the driver at start: a missing driver is offered at once, a newer one unless that version was declined.</summary>
        public static void TestAndInstall(Form Owner)
        {
            UpdateFound = false;
            string installVersion = InstallVersion();
            if (installVersion == "")
                return;
            string installed = Test();
            if (installed != "" && !IsVersionV1HigherV2(installVersion, installed))
                return;
            UpdateFound = installed != "";
            if (installed != "" && installVersion == CommanderGlobalSettings.Settings.FTDI_SkipVersion)
                return;
            Ask(Owner, installed, installVersion);
        }

        /// <summary>Offers the shipped driver (menu "update FTDI driver").</summary>
        public static void TestAndInstall_WithUpdate(Form Owner)
        {
            string installVersion = InstallVersion();
            if (installVersion == "")
                return;
            Ask(Owner, Test(), installVersion);
        }

        /// <summary>Version of the installed driver; "" when none is installed.</summary>
        public static string Test()
        {
            string dll = Path.Combine(Environment.SystemDirectory, "ftd2xx.dll");
            if (Environment.SystemDirectory == "" || !File.Exists(dll))
                return "";
            return FileVersionInfo.GetVersionInfo(dll).FileVersion ?? "";
        }

        /// <summary>Version of the shipped installer; "" when none ships.</summary>
        private static string InstallVersion()
        {
            if (!File.Exists(InstallerFileName))
                return "";
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(InstallerFileName);
            return info.ProductVersion ?? info.FileVersion ?? "";
        }

        /// <summary>Compares dotted versions part by part as numbers, e.g. "2.12.36" is higher than "2.12.28".</summary>
        public static bool IsVersionV1HigherV2(string V1, string V2)
        {
            string[] p1 = V1.Replace(',', '.').Split('.');
            string[] p2 = V2.Replace(',', '.').Split('.');
            for (int i = 0; i < Math.Max(p1.Length, p2.Length); i++)
            {
                int n1, n2;
                int.TryParse(i < p1.Length ? p1[i].Trim() : "0", out n1);
                int.TryParse(i < p2.Length ? p2[i].Trim() : "0", out n2);
                if (n1 != n2)
                    return n1 > n2;
            }
            return false;
        }

        private static void Ask(Form Owner, string Installed, string InstallVersion)
        {
            using (frmInstFtdi frm = new frmInstFtdi(Installed, InstallVersion))
            {
                switch (frm.ShowDialog(Owner))
                {
                    case DialogResult.OK:
                        Install();
                        UpdateFound = IsVersionV1HigherV2(InstallVersion, Test());
                        break;
                    case DialogResult.Ignore:
                        CommanderGlobalSettings.Settings.FTDI_SkipVersion = InstallVersion;
                        CommanderGlobalSettings.Settings.SaveSettings();
                        break;
                }
            }
        }

        /// <summary>Runs the installer with administrator rights and waits for it.</summary>
        private static void Install()
        {
            ProcessStartInfo psi = new ProcessStartInfo(InstallerFileName) { UseShellExecute = true, Verb = "runas", WorkingDirectory = Path.GetDirectoryName(InstallerFileName) };
            using (Process p = Process.Start(psi))
                p?.WaitForExit();
        }

        private frmInstFtdi(string Installed, string InstallVersion)
        {
            installVersion = InstallVersion;
            lblInfo = new Label { Name = "lblInfo", Location = new Point(12, 9), Size = new Size(400, 54) };
            btnInstall = new Button { Name = "btnInstall", Text = "Installieren", Location = new Point(12, 72), Size = new Size(120, 25), DialogResult = DialogResult.OK };
            btnSkip = new Button { Name = "btnSkip", Text = "Diese Version überspringen", Location = new Point(138, 72), Size = new Size(188, 25), DialogResult = DialogResult.Ignore, Visible = Installed != "" };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(332, 72), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblInfo, btnInstall, btnSkip, btnCancel });
            AcceptButton = btnInstall;
            CancelButton = btnCancel;
            ClientSize = new Size(424, 109);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmInstFtdi";
            Text = "FTDI-USB";
            Translate();
            lblInfo.Text = Installed == ""
                ? string.Format(Translate("NoDriver", "Der FTDI-USB Treiber für die Kabel ist nicht installiert.\nSoll Version {0} jetzt installiert werden?"), installVersion)
                : string.Format(Translate("NewDriver", "Installiert ist der FTDI-USB Treiber {0}.\nSoll die neuere Version {1} jetzt installiert werden?"), Installed, installVersion);
        }
    }
}
