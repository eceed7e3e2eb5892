using System;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;

namespace SolreVik
{
    /// <summary>
    /// Asks for the name under which an ActiveSync directory is linked: shows the chosen directory
    /// and returns OK with a non-empty name (DirName); the caller checks that the name is free.
    /// </summary>
    public class frmActiveSyncDirEnterName : TransForm
    {
        private Label lblDir;
        private TextBox txtDir;
        private Label lblName;
        private TextBox txtName;
        private Button btnOk;
        private Button btnCancel;

        public frmActiveSyncDirEnterName()
        {
            lblDir = new Label { Name = "lblDir", Text = "Verzeichnis:", Location = new Point(12, 15), Size = new Size(90, 20) };
            txtDir = new TextBox { Name = "txtDir", Location = new Point(108, 12), Size = new Size(284, 20), ReadOnly = true, TabStop = false };
            lblName = new Label { Name = "lblName", Text = "Name:", Location = new Point(12, 41), Size = new Size(90, 20) };
            txtName = new TextBox { Name = "txtName", Location = new Point(108, 38), Size = new Size(284, 20) };
            btnOk = new Button { Name = "btnOk", Text = "OK", Location = new Point(181, 70), Size = new Size(100, 25), DialogResult = DialogResult.OK, Enabled = false };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(292, 70), Size = new Size(100, 25), DialogResult = DialogResult.Cancel };
            txtName.TextChanged += (s, e) => btnOk.Enabled = DirName != "";
            Controls.AddRange(new Control[] { lblDir, txtDir, lblName, txtName, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(404, 107);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmActiveSyncDirEnterName";
            Text = "ActiveSync";
            Translate();
            Shown += (s, e) => { txtName.SelectAll(); txtName.Focus(); };
        }

        /// <summary>
        /// The directory to link; a new name starts as the directory's own name.
        /// </summary>
        public string DirPath
        {
            get { return txtDir.Text; }
            set
            {
                txtDir.Text = value ?? "";
                if (txtName.Text == "")
                {
                    txtName.Text = System.IO.Path.GetFileName(txtDir.Text.TrimEnd('\\', '/'));
                }
            }
        }

        public string DirName
        {
            get { return txtName.Text.Trim(); }
            set { txtName.Text = value ?? ""; }
        }
    }
}
