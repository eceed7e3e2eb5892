using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Entry of one stored e-mail address: its name and the address. The list of addresses is
    /// keyed by name, so the name cannot be changed when an existing entry is edited. Reading
    /// EmailAddress throws a FormatException when the text is not a valid address.
    /// </summary>
    public class frmEmailAddress : TransForm
    {
        private Label lblName;
        private TextBox txtName;
        private Label lblEmail;
        private TextBox txtEmail;
        private Button btnOK;
        private Button btnCancel;

        public frmEmailAddress()
            : this(null, null)
        {
        }

        public frmEmailAddress(string EmailName, string EmailAddress)
        {
            lblName = new Label { Name = "lblName", Location = new Point(12, 15), Size = new Size(90, 18), Text = "Name:" };
            txtName = new TextBox { Name = "txtName", Location = new Point(108, 12), Size = new Size(264, 20) };
            lblEmail = new Label { Name = "lblEmail", Location = new Point(12, 43), Size = new Size(90, 18), Text = "E-Mail:" };
            txtEmail = new TextBox { Name = "txtEmail", Location = new Point(108, 40), Size = new Size(264, 20) };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(206, 74), Size = new Size(80, 25), DialogResult = DialogResult.OK, Enabled = false };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(292, 74), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            txtName.TextChanged += txt_TextChanged;
            txtEmail.TextChanged += txt_TextChanged;
            Controls.AddRange(new Control[] { lblName, txtName, lblEmail, txtEmail, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 111);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmEmailAddress";
            Text = "E-Mail-Adresse";
            Translate();
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;

            if (EmailName != null)
            {
                txtName.Text = EmailName;
                txtName.ReadOnly = true;
            }
            if (EmailAddress != null)
                txtEmail.Text = EmailAddress;
        }

        public string EmailName => txtName.Text.Trim();

        /// <summary>The address as entered; a text that is no valid address throws a FormatException.</summary>
        public string EmailAddress => new System.Net.Mail.MailAddress(txtEmail.Text.Trim()).Address;

        /// <summary>OK needs a name and an address.</summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = txtName.Text.Trim().Length > 0 && txtEmail.Text.Trim().Length > 0;
        }
    }
}
