using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    partial class frmModulCenterFirmwareUpdate
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox chkUseWLANBT;
        private CheckBox chkImmediately;
        private Button btnOK;
        private Button btnCancel;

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
            this.chkUseWLANBT = new CheckBox();
            this.chkImmediately = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // chkUseWLANBT
            this.chkUseWLANBT.AutoSize = true;
            this.chkUseWLANBT.Location = new Point(12, 12);
            this.chkUseWLANBT.Text = "Firmwareupdate über WLAN/Bluetooth";
            // chkImmediately
            this.chkImmediately.AutoSize = true;
            this.chkImmediately.Location = new Point(12, 40);
            this.chkImmediately.Text = "Sofort ausführen";
            // btnOK
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(136, 76);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            // btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(217, 76);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Abbrechen";
            // frmModulCenterFirmwareUpdate
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(304, 111);
            this.Controls.Add(this.chkUseWLANBT);
            this.Controls.Add(this.chkImmediately);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModulCenterFirmwareUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Firmwareupdate";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
