using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Program name, version and copyright; with ShowLicense also the licence of the open
    /// database and the software modules in force.
    /// </summary>
    public class frmAbout : TransForm
    {
        private PictureBox picLogo;
        private Label lblProduct;
        private Label lblVersion;
        private Label lblCopyright;
        private TextBox txtLicense;
        private Button btnOK;

        public frmAbout(bool ShowLicense)
        {
            picLogo = new PictureBox { Name = "picLogo", Location = new Point(12, 12), Size = new Size(64, 64), SizeMode = PictureBoxSizeMode.Zoom, Image = RessourceIcons.About.ToBitmap() };
            lblProduct = new Label { Name = "lblProduct", Location = new Point(88, 12), Size = new Size(380, 22), Font = new Font(Font.FontFamily, 11f, FontStyle.Bold) };
            lblVersion = new Label { Name = "lblVersion", Location = new Point(88, 38), Size = new Size(380, 18) };
            lblCopyright = new Label { Name = "lblCopyright", Location = new Point(88, 58), Size = new Size(380, 18) };
            txtLicense = new TextBox { Name = "txtLicense", Location = new Point(12, 88), Size = new Size(456, 150), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(388, 246), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { picLogo, lblProduct, lblVersion, lblCopyright, txtLicense, btnOK });
            AcceptButton = btnOK;
            ClientSize = new Size(480, 283);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmAbout";
            Translate();
            Text = Translate("About", "Info über") + " Mobile Easykey Manager";

            lblProduct.Text = "Mobile Easykey Manager " + GlobalVersion.MekmDisplayFullVersion2;
            lblVersion.Text = "Version " + GlobalVersion.InternalVersionAbout;
            lblCopyright.Text = GlobalVersion.Copyright;

            txtLicense.Visible = ShowLicense;
            if (!ShowLicense)
            {
                ClientSize = new Size(480, 120);
                btnOK.Location = new Point(388, 88);
                return;
            }
            frmMain main = frmMain.FrmMainInstance;
            MekmAutoSums sums = main?.ActualAutoSums;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (main != null && main.Mekm3Database != null && main.Mekm3Database.DsysConfig != null)
            {
                DateTime till = main.Mekm3Database.DsysConfig.LicenseTillDate;
                sb.AppendLine(Translate("Database", "Datenbank") + ": " + main.Mekm3Database.DatabaseName);
                sb.AppendLine(Translate("LicenseTill", "Lizenz gültig bis") + ": " + (till.Year >= 9999 ? Translate("Unlimited", "unbegrenzt") : till.ToString("d")));
                sb.AppendLine();
            }
            if (sums != null)
            {
                sb.AppendLine(Translate("MaxModules", "Maximale Anzahl Module") + ": " + (sums.MaxModulCount == int.MaxValue ? Translate("Unlimited", "unbegrenzt") : sums.MaxModulCount.ToString()));
                foreach (MekmAutoSum autoSum in sums.LocalSoftwareModules)
                {
                    sb.AppendLine(autoSum.GetSoftwareModulName() + " (" + autoSum.ValidUntilFormatted.ToString("d") + ")");
                }
                foreach (MekmAutoSum autoSum in sums.DatabaseSoftwareModules)
                {
                    sb.AppendLine(autoSum.GetSoftwareModulName() + " (" + autoSum.ValidUntilFormatted.ToString("d") + ")");
                }
            }
            txtLicense.Text = sb.ToString();
        }
    }
}
