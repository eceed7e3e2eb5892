using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Shown by the statistic toolbar after an image export: names the written file and offers
    /// to open it with the program the system associates with the file type.
    /// </summary>
    public class frmOnlineStatisticOpenExportedImage : TransForm
    {
        private readonly string fileName;
        private Label lblText;
        private Button btnOpen;
        private Button btnClose;

        public frmOnlineStatisticOpenExportedImage(string FileName)
        {
            fileName = FileName;
            lblText = new Label { Name = "lblText", Location = new Point(12, 12), Size = new Size(440, 60) };
            btnOpen = new Button { Name = "btnOpen", Text = CommonTranslations.Open, Location = new Point(246, 80), Size = new Size(100, 25) };
            btnClose = new Button { Name = "btnClose", Text = CommonTranslations.Close, Location = new Point(352, 80), Size = new Size(100, 25), DialogResult = DialogResult.Cancel };
            btnOpen.Click += btnOpen_Click;
            Controls.AddRange(new Control[] { lblText, btnOpen, btnClose });
            AcceptButton = btnOpen;
            CancelButton = btnClose;
            ClientSize = new Size(464, 117);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmOnlineStatisticOpenExportedImage";
            Text = CommonTranslations.Export;
            Translate();
            lblText.Text = string.Format(Translate("Text", "Das Bild wurde gespeichert:\n{0}\n\nMöchten Sie es öffnen?"), fileName);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(fileName);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
