using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using MekmTranslator;

namespace SolreVik
{
    /// <summary>
    /// Asks for the IP address (or host name, resolved here) of a module the WLAN driver is to
    /// connect to now; OK only with a valid address, returned in IpAddress.
    /// </summary>
    public class frmConnectIpDevice : TransForm
    {
        private Label lblAddress;
        private TextBox txtAddress;
        private Button btnOk;
        private Button btnCancel;
        private IPAddress ipAddress;

        public frmConnectIpDevice()
        {
            lblAddress = new Label { Name = "lblAddress", Text = "IP-Adresse:", Location = new Point(12, 15), Size = new Size(90, 20) };
            txtAddress = new TextBox { Name = "txtAddress", Location = new Point(108, 12), Size = new Size(204, 20) };
            btnOk = new Button { Name = "btnOk", Text = "Verbinden", Location = new Point(106, 44), Size = new Size(100, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(212, 44), Size = new Size(100, 25), DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { lblAddress, txtAddress, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 81);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmConnectIpDevice";
            Text = "WLAN";
            Translate();
        }

        public IPAddress IpAddress
        {
            get { return ipAddress; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string text = txtAddress.Text.Trim();
            IPAddress address;
            if (!IPAddress.TryParse(text, out address))
            {
                try
                {
                    address = text == "" ? null : Array.Find(Dns.GetHostAddresses(text), a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
                }
                catch (Exception)
                {
                    address = null;
                }
            }
            if (address == null)
            {
                MessageBox.Show(this, string.Format(Translate("InvalidAddress", "'{0}' ist keine gültige IP-Adresse."), text), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtAddress.Focus();
                return;
            }
            ipAddress = address;
            DialogResult = DialogResult.OK;
        }
    }
}
