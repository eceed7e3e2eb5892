using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    partial class frmCreateUpdate
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblInfo;
        private ProgressBar progressBar;
        private Button btnOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.progressBar = new ProgressBar();
            this.btnOK = new Button();
            this.SuspendLayout();
            // lblInfo
            this.lblInfo.Location = new Point(12, 12);
            this.lblInfo.Size = new Size(360, 40);
            // progressBar
            this.progressBar.Location = new Point(12, 58);
            this.progressBar.Size = new Size(360, 20);
            // btnOK
            this.btnOK.Location = new Point(297, 90);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Enabled = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // frmCreateUpdate
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(384, 125);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Update";
            this.Shown += new System.EventHandler(this.frmCreateUpdate_Shown);
            this.ResumeLayout(false);
        }
    }
}
