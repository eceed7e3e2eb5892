using System;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Sets the date from which the age of a module's hybrid battery counts (after the battery
    /// was changed). The battery type stays as stored. Throws NullReferenceException with the
    /// message "ModulRow" or "ModulStateRow" when the module or its state is not known yet; the
    /// info centre treats that as a plain click.
    /// </summary>
    public class frmHybridBatAge : TransForm
    {
        private readonly Mekm3Sql Database;
        private readonly Guid ModulID;
        private readonly byte HybridBatType;

        private Label lblModul;
        private Label lblActual;
        private Label lblNew;
        private DateTimePicker dtpNew;
        private Button btnOK;
        private Button btnCancel;

        public frmHybridBatAge()
        {
            InitializeComponent();
            Translate();
        }

        public frmHybridBatAge(Control Owner, Mekm3Sql Database, Guid ModulID)
            : this()
        {
            this.Database = Database;
            this.ModulID = ModulID;

            DataSetDx.ModulesRow modulRow = Database.Dx.GetModulRow(ModulID);
            if (modulRow == null)
                throw new NullReferenceException("ModulRow");
            DataSetDx.DxModulesStateRow stateRow = Database.Dx.GetModulStateRow(ModulID);
            if (stateRow == null)
                throw new NullReferenceException("ModulStateRow");

            HybridBatType = stateRow.IsNull("HybridBatType") ? (byte)0 : stateRow.HybridBatType;
            lblModul.Text = modulRow.Name;
            if (stateRow.IsNull("HybridBatUtcDate") || stateRow.HybridBatUtcDate <= Globals.NullDate)
                lblActual.Text = Translate("ActualUnknown", "Bisheriges Datum: unbekannt");
            else
                lblActual.Text = string.Format(Translate("Actual", "Bisheriges Datum: {0}"), stateRow.HybridBatUtcDate.ToLocalTime().ToShortDateString());
            dtpNew.MaxDate = DateTime.Today;
            dtpNew.Value = DateTime.Today;
        }

        private void InitializeComponent()
        {
            lblModul = new Label { Name = "lblModul", Location = new Point(12, 12), Size = new Size(300, 20), Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
            lblActual = new Label { Name = "lblActual", Location = new Point(12, 38), Size = new Size(300, 20) };
            lblNew = new Label { Name = "lblNew", Location = new Point(12, 66), Size = new Size(150, 20), Text = "Neue Batterie seit:" };
            dtpNew = new DateTimePicker { Name = "dtpNew", Location = new Point(168, 62), Size = new Size(144, 20), Format = DateTimePickerFormat.Short };
            btnOK = new Button { Name = "btnOK", Location = new Point(146, 100), Size = new Size(80, 25), Text = "OK" };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(232, 100), Size = new Size(80, 25), Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblModul, lblActual, lblNew, dtpNew, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 137);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmHybridBatAge";
            Text = "Hybrid-Batterie-Alter setzen";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Database == null) return;
            DateTime utc = dtpNew.Value.Date.ToUniversalTime();
            try
            {
                using (var step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Change, MekmDt.Tables.Modules))
                {
                    step.AddManualTrace(MekmDt.Columns.ModulID, ModulID, "", utc);
                    step.AddManualTrace(MekmDt.Columns.ComputerName, Guid.Empty, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                }
                Database.Dx.taDxModulesState.SetHybridBatUtcDate(utc, HybridBatType, ModulID);
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.SqlWriteError, Text, ex.Message, ex);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
