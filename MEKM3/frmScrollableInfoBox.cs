using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Message box for long texts (e.g. the full answer of a failed API test): the text in a
    /// read-only scrollable box, one OK button.
    /// </summary>
    public class frmScrollableInfoBox : Form
    {
        private TextBox txtText;
        private Button btnOK;

        public frmScrollableInfoBox(string Caption, string Text)
        {
            txtText = new TextBox { Name = "txtText", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = true, Location = new Point(12, 12), Size = new Size(560, 300), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, BackColor = SystemColors.Window };
            btnOK = new Button { Name = "btnOK", Text = MekmTranslator.CommonTranslations.OK, Location = new Point(497, 322), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { txtText, btnOK });
            AcceptButton = btnOK;
            CancelButton = btnOK;
            ClientSize = new Size(584, 359);
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmScrollableInfoBox";
            this.Text = Caption;
            txtText.Text = (Text ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            txtText.Select(0, 0);
        }

        static public void ShowDialog(IWin32Window Owner, string Caption, string Text)
        {
            using (frmScrollableInfoBox frm = new frmScrollableInfoBox(Caption, Text))
            {
                if (Owner == null)
                    frm.ShowDialog();
                else
                    frm.ShowDialog(Owner);
            }
        }
    }
}
