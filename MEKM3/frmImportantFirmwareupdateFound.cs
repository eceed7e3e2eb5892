using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Warns, when a database opens, that modules run firmware F-15 to F-19, for which an
    /// important update exists (frmMain writes the notice into the trace log).
    /// </summary>
    public class frmImportantFirmwareupdateFound : TransForm
    {
        private Label lblText;
        private Button btnOK;

        public frmImportantFirmwareupdateFound()
            : this(0)
        {
        }

        public frmImportantFirmwareupdateFound(int ModulCount)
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
            Name = "frmImportantFirmwareupdateFound";
            Text = CommonTranslations.FirmwareWarning;
            Translate();
            lblText.Text = string.Format(Translate("Text", "{0} Module verwenden die Firmware F-15 bis F-19.\nFür diese Firmware gibt es ein wichtiges Update!\n\nBitte aktualisieren Sie die Firmware dieser Module."), ModulCount);
        }
    }
}
