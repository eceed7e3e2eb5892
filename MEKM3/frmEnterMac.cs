using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Manual entry of a MAC address ("00:1A:2B:3C:4D:5E", colons optional). MacAddressString
    /// holds the entry in and out; OK is only accepted for twelve hex digits.
    /// </summary>
    public class frmEnterMac : TransForm
    {
        private Label lblMac;
        private TextBox txtMac;
        private Button btnOK;
        private Button btnCancel;

        public frmEnterMac()
        {
            lblMac = new Label { Name = "lblMac", Text = "MAC-Adresse:", Location = new Point(12, 15), Size = new Size(100, 18) };
            txtMac = new TextBox { Name = "txtMac", Location = new Point(118, 12), Size = new Size(170, 20), MaxLength = 17, CharacterCasing = CharacterCasing.Upper };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(122, 46), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(208, 46), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblMac, txtMac, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(300, 83);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmEnterMac";
            Text = "MAC";
            Translate();
        }

        public string MacAddressString
        {
            get { return txtMac.Text; }
            set { txtMac.Text = value ?? ""; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string digits = txtMac.Text.Trim().Replace(":", "").Replace("-", "");
            long value;
            if (digits.Length != 12 || !long.TryParse(digits, NumberStyles.HexNumber, null, out value))
            {
                txtMac.Focus();
                txtMac.SelectAll();
                return;
            }
            // Written back in the colon form, two digits a group.
            string mac = "";
            for (int i = 0; i < 12; i += 2)
                mac += (i > 0 ? ":" : "") + digits.Substring(i, 2);
            txtMac.Text = mac;
            DialogResult = DialogResult.OK;
        }
    }
}
