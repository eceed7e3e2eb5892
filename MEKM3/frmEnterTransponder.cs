using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Manual entry of a transponder number as up to ten hex digits. While the dialog is open the
    /// caller writes reader readings into txtTranspondernumber; an empty field removes the
    /// transponder. OK is only accepted for an empty field or a valid hex number.
    /// </summary>
    public class frmEnterTransponder : TransForm
    {
        private Label lblTranspondernumber;
        public TextBox txtTranspondernumber;
        private Button btnOK;
        private Button btnCancel;

        public frmEnterTransponder()
        {
            lblTranspondernumber = new Label { Name = "lblTranspondernumber", Text = "Transpondernummer (hex):", Location = new Point(12, 15), Size = new Size(150, 18) };
            txtTranspondernumber = new TextBox { Name = "txtTranspondernumber", Location = new Point(168, 12), Size = new Size(120, 20), MaxLength = 10, CharacterCasing = CharacterCasing.Upper };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(122, 46), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(208, 46), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblTranspondernumber, txtTranspondernumber, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(300, 83);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmEnterTransponder";
            Text = "Transponder";
            Translate();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string text = txtTranspondernumber.Text.Trim();
            long value;
            if (text != "" && !long.TryParse(text, NumberStyles.HexNumber, null, out value))
            {
                txtTranspondernumber.Focus();
                txtTranspondernumber.SelectAll();
                return;
            }
            txtTranspondernumber.Text = text;
            DialogResult = DialogResult.OK;
        }
    }
}
