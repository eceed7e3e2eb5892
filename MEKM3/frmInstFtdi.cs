using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// The FTDI USB driver of the cables (global settings, page FTDI): shows the installed driver
    /// version beside the driver installer shipped with the program and runs that installer with
    /// administrator rights.
    /// </summary>
    public class frmInstFtdi : TransForm
    {
        /// <summary>The driver installer, beside the program.</summary>
        public static readonly string ftdiexename = Path.Combine(Application.StartupPath, "FTDI", "CDMSetup.exe");

        /// <summary>Version of the shipped installer; "" when none ships.</summary>
        public static string installversion
        {
            get
            {
                if (!File.Exists(ftdiexename))
                    return "";
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(ftdiexename);
                return info.ProductVersion ?? info.FileVersion ?? "";
            }
        }

        private Label lblInfo;
        private Button btnInstall;
        private Button btnCancel;

        /// <summary>Version of the installed driver (file version of ftd2xx.dll in the system folder); "" when none is installed.</summary>
        public static string Test()
        {
            string dll = Path.Combine(Environment.SystemDirectory, "ftd2xx.dll");
            if (Environment.SystemDirectory == "" || !File.Exists(dll))
                return "";
            return FileVersionInfo.GetVersionInfo(dll).FileVersion ?? "";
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

        /// <param name="Installed">Installed version as shown; "" or the text for none when no driver is installed.</param>
        /// <param name="Install">Install at once when the user confirms (OK).</param>
        public frmInstFtdi(string Installed, bool Install)
        {
            bool none = Installed == "" || Installed == CommonTranslations.None;
            lblInfo = new Label { Name = "lblInfo", Location = new Point(12, 9), Size = new Size(400, 54) };
            btnInstall = new Button { Name = "btnInstall", Text = "Installieren", Location = new Point(246, 72), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(332, 72), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblInfo, btnInstall, btnCancel });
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
            lblInfo.Text = none
                ? string.Format(Translate("NoDriver", "Der FTDI-USB Treiber für die Kabel ist nicht installiert.\nSoll Version {0} jetzt installiert werden?"), installversion)
                : string.Format(Translate("NewDriver", "Installiert ist der FTDI-USB Treiber {0}.\nSoll die Version {1} jetzt installiert werden?"), Installed, installversion);
            if (Install)
                btnInstall.Click += btnInstall_Click;
        }

        /// <summary>Runs the installer with administrator rights and waits for it.</summary>
        private void btnInstall_Click(object sender, EventArgs e)
        {
            if (!File.Exists(ftdiexename))
                return;
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(ftdiexename) { UseShellExecute = true, Verb = "runas", WorkingDirectory = Path.GetDirectoryName(ftdiexename) };
                using (Process p = Process.Start(psi))
                    p?.WaitForExit();
            }
            catch (Exception ex)
            {
                frmInfoBox.ShowDialog(this, Text, ex.Message, frmInfoBox.InfoIcons.Error);
            }
        }
    }
}
