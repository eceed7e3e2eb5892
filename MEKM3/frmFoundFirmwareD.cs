using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Warns, when a database opens, that modules run a D firmware, and how many of them one with
    /// known errors (frmMain writes the notice into the trace log).
    /// </summary>
    public class frmFoundFirmwareD : TransForm
    {
        private Label lblText;
        private Button btnOK;

        public frmFoundFirmwareD()
            : this(0, 0)
        {
        }

        public frmFoundFirmwareD(int ModulCount, int ModulCountKnownErrors)
        {
            lblText = new Label { Name = "lblText", Location = new Point(12, 12), Size = new Size(400, 90) };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(332, 110), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { lblText, btnOK });
            AcceptButton = btnOK;
            ClientSize = new Size(424, 147);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmFoundFirmwareD";
            Text = CommonTranslations.FirmwareWarning;
            Translate();
            lblText.Text = string.Format(Translate("Text", "{0} Module verwenden eine D-Firmware (Testversion),\ndavon {1} eine Version mit bekannten Fehlern.\n\nBitte aktualisieren Sie die Firmware dieser Module."), ModulCount, ModulCountKnownErrors);
        }
    }
}
