using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Tells that the manager closes at a time for maintenance work (ShutDown in the database's
    /// configuration). True when the user closes it now.
    /// </summary>
    public class frmShutDownWarning : TransForm
    {
        private Label lblText;
        private Button btnOK;
        private Button btnCloseNow;

        public frmShutDownWarning()
        {
            lblText = new Label { Name = "lblText", Location = new Point(12, 12), Size = new Size(400, 70) };
            btnCloseNow = new Button { Name = "btnCloseNow", Text = "Jetzt schließen", Location = new Point(212, 90), Size = new Size(114, 25), DialogResult = DialogResult.Yes };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(332, 90), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { lblText, btnCloseNow, btnOK });
            AcceptButton = btnOK;
            ClientSize = new Size(424, 127);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmShutDownWarning";
            Text = "Mobile Easykey Manager";
            Translate();
        }

        public static bool ShowWarning(IWin32Window owner, DateTime ShutDownDate)
        {
            using (frmShutDownWarning f = new frmShutDownWarning())
            {
                f.lblText.Text = string.Format(f.Translate("Text", "Achtung! Der Manager wird aufgrund von Wartungsarbeiten\num {0} geschlossen!"), ShutDownDate.ToString("g"));
                return f.ShowDialog(owner) == DialogResult.Yes;
            }
        }
    }
}
