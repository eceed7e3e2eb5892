using System;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Invoice, split entry "in n parts": asks for the number of parts (2 or more).
    /// </summary>
    public class frmModulFinanceSplitN : TransForm
    {
        private Label lblCount;
        private NumericUpDown numCount;
        private Button btnOK;
        private Button btnCancel;

        public frmModulFinanceSplitN()
        {
            lblCount = new Label { Name = "lblCount", AutoSize = true, Location = new Point(12, 15), Text = "Aufteilen in Teile:" };
            numCount = new NumericUpDown { Name = "numCount", Location = new Point(150, 12), Size = new Size(70, 20), Minimum = 2, Maximum = 999, Value = 10 };
            btnOK = new Button { Name = "btnOK", Text = CommonTranslations.OK, Location = new Point(64, 48), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(145, 48), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblCount, numCount, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(232, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmModulFinanceSplitN";
            Text = CommonTranslations.InvoiceSplitting;
            Translate();
        }

        /// <summary>The number of parts chosen.</summary>
        public int SplitCount
        {
            get { return (int)numCount.Value; }
        }
    }
}
