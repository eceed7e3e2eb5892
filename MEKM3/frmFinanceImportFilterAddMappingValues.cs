using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Adds values to a mapping of the finance import filter: one value a line, prefilled with the
    /// values found in the sample file that are not mapped yet. OK gives the distinct, non-empty
    /// lines in Values.
    /// </summary>
    public class frmFinanceImportFilterAddMappingValues : TransForm
    {
        private Label lblValues;
        private TextBox txtValues;
        private Button btnOK;
        private Button btnCancel;

        public frmFinanceImportFilterAddMappingValues(string MappingName, string Values)
        {
            lblValues = new Label { Name = "lblValues", Text = "Werte (ein Wert je Zeile):", Location = new Point(12, 9), Size = new Size(300, 18) };
            txtValues = new TextBox
            {
                Name = "txtValues",
                Location = new Point(12, 30),
                Size = new Size(320, 220),
                Multiline = true,
                AcceptsReturn = true,
                ScrollBars = ScrollBars.Both,
                WordWrap = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Text = Values ?? ""
            };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(166, 262), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(252, 262), Size = new Size(80, 25), DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblValues, txtValues, btnOK, btnCancel });
            CancelButton = btnCancel;
            ClientSize = new Size(344, 299);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmFinanceImportFilterAddMappingValues";
            Text = MappingName ?? "";
            Translate();
        }

        /// <summary>The values entered, without empty lines and repeats.</summary>
        public List<string> Values { get; } = new List<string>();

        private void btnOK_Click(object sender, EventArgs e)
        {
            Values.Clear();
            foreach (string line in txtValues.Lines)
            {
                string value = line.Trim();
                if (value != "" && !Values.Contains(value)) Values.Add(value);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
