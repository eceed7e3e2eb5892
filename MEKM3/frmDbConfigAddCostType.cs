using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// New finance cost type: on OK a row with the entered name and the given type (1 = automatic,
    /// 2 = manual cost types) is added to the table; its ID follows the highest ID in the table.
    /// </summary>
    public class frmDbConfigAddCostType : TransForm
    {
        private Label lblName;
        private TextBox txtName;
        private Button btnOK;
        private Button btnCancel;
        private readonly DataSetDsys.FiCostTypesDataTable costTypes;
        private readonly byte type;

        public frmDbConfigAddCostType(DataSetDsys.FiCostTypesDataTable CostTypes, byte Type)
        {
            costTypes = CostTypes;
            type = Type;
            lblName = new Label { Name = "lblName", Location = new Point(12, 15), Size = new Size(100, 18), Text = "Kostenart:" };
            txtName = new TextBox { Name = "txtName", Location = new Point(118, 12), Size = new Size(220, 20) };
            btnOK = new Button { Name = "btnOK", Location = new Point(172, 46), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(258, 46), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblName, txtName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(350, 83);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmDbConfigAddCostType";
            Text = "Kostenart hinzufügen";
            Translate();
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name.Length == 0)
            {
                txtName.Focus();
                return;
            }

            // Deleted rows still hold their ID until the table is saved, so they count as well.
            int newID = 1;
            foreach (DataSetDsys.FiCostTypesRow row in costTypes.Rows)
            {
                int id = (int)row[costTypes.IDColumn, row.RowState == System.Data.DataRowState.Deleted ? System.Data.DataRowVersion.Original : System.Data.DataRowVersion.Current];
                if (id >= newID) newID = id + 1;
            }

            costTypes.AddFiCostTypesRow(newID, name, type, null);
            DialogResult = DialogResult.OK;
        }
    }
}
