using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Notice before an export with more rows than an Excel sheet holds (1048575 below the
    /// header): OK exports only that many rows, Cancel exports nothing.
    /// </summary>
    public class frmExcelRowExportLimitWithoutOrder : TransForm
    {
        /// <summary>The data rows of one sheet, below the header row.</summary>
        public const int MaxExcelRows = 1048575;

        private PictureBox picIcon;
        private Label lblText;
        private Button btnOK;
        private Button btnCancel;

        public frmExcelRowExportLimitWithoutOrder()
            : this(0)
        {
        }

        public frmExcelRowExportLimitWithoutOrder(int RowCount)
        {
            picIcon = new PictureBox { Name = "picIcon", Location = new Point(12, 12), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom, Image = SystemIcons.Warning.ToBitmap() };
            lblText = new Label { Name = "lblText", Location = new Point(56, 12), Size = new Size(340, 60) };
            btnOK = new Button { Name = "btnOK", Location = new Point(230, 82), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(316, 82), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { picIcon, lblText, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(408, 119);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmExcelRowExportLimitWithoutOrder";
            Text = "Excel";
            Translate();
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;
            lblText.Text = string.Format(Translate("RowLimit", "Es sollen {0} Zeilen exportiert werden.\nEin Excel-Tabellenblatt nimmt höchstens {1} Zeilen auf.\n\nNur die ersten {1} Zeilen exportieren?"),
                RowCount.ToString("N0"), MaxExcelRows.ToString("N0"));
        }
    }
}
