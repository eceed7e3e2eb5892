using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Notice before an export with more rows than an Excel sheet holds (1048575 below the
    /// header): the user picks whether the newest or the oldest rows are kept, or cancels.
    /// </summary>
    public class frmExcelRowExportLimit : TransForm
    {
        private PictureBox picIcon;
        private Label lblText;
        private RadioButton optNewest;
        private RadioButton optOldest;
        private Button btnOK;
        private Button btnCancel;

        public frmExcelRowExportLimit()
            : this(0)
        {
        }

        public frmExcelRowExportLimit(int RowCount)
        {
            picIcon = new PictureBox { Name = "picIcon", Location = new Point(12, 12), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom, Image = SystemIcons.Warning.ToBitmap() };
            lblText = new Label { Name = "lblText", Location = new Point(56, 12), Size = new Size(340, 60) };
            optNewest = new RadioButton { Name = "optNewest", Location = new Point(56, 78), Size = new Size(340, 20), Text = "Die neuesten Einträge exportieren", Checked = true };
            optOldest = new RadioButton { Name = "optOldest", Location = new Point(56, 100), Size = new Size(340, 20), Text = "Die ältesten Einträge exportieren" };
            btnOK = new Button { Name = "btnOK", Location = new Point(230, 132), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(316, 132), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { picIcon, lblText, optNewest, optOldest, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(408, 169);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmExcelRowExportLimit";
            Text = "Excel";
            Translate();
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;
            lblText.Text = string.Format(Translate("RowLimit", "Es sollen {0} Zeilen exportiert werden.\nEin Excel-Tabellenblatt nimmt höchstens {1} Zeilen auf."),
                RowCount.ToString("N0"), frmExcelRowExportLimitWithoutOrder.MaxExcelRows.ToString("N0"));
        }

        /// <summary>
        /// Descending keeps the newest rows, Ascending the oldest.
        /// </summary>
        public SortOrder SortOrder
        {
            get { return optOldest.Checked ? SortOrder.Ascending : SortOrder.Descending; }
        }
    }
}
