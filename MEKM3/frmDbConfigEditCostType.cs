using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Renaming of a finance cost type: NewText is the entered name; OK needs a name that is not
    /// empty.
    /// </summary>
    public class frmDbConfigEditCostType : TransForm
    {
        private Label lblName;
        private TextBox txtName;
        private Button btnOK;
        private Button btnCancel;

        public frmDbConfigEditCostType()
            : this("")
        {
        }

        public frmDbConfigEditCostType(string Name)
        {
            lblName = new Label { Name = "lblName", Location = new Point(12, 15), Size = new Size(100, 18), Text = "Kostenart:" };
            txtName = new TextBox { Name = "txtName", Location = new Point(118, 12), Size = new Size(220, 20), Text = Name ?? "" };
            btnOK = new Button { Name = "btnOK", Location = new Point(172, 46), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(258, 46), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblName, txtName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(350, 83);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmDbConfigEditCostType";
            Text = "Kostenart bearbeiten";
            Translate();
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                txtName.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        public string NewText
        {
            get { return txtName.Text.Trim(); }
        }
    }
}
