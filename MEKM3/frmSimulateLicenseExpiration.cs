using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Developer entry: the time the licence checks take as "now", kept as an offset in ticks
    /// from the real time (0 switches the simulation off).
    /// </summary>
    public class frmSimulateLicenseExpiration : TransForm
    {
        private DateTimePicker dtpDate;
        private DateTimePicker dtpTime;
        private Button btnOK;
        private Button btnOff;
        private Button btnCancel;

        public frmSimulateLicenseExpiration()
        {
            dtpDate = new DateTimePicker { Name = "dtpDate", Format = DateTimePickerFormat.Short, Location = new Point(12, 12), Size = new Size(120, 20) };
            dtpTime = new DateTimePicker { Name = "dtpTime", Format = DateTimePickerFormat.Time, ShowUpDown = true, Location = new Point(138, 12), Size = new Size(100, 20) };
            btnOff = new Button { Name = "btnOff", Text = "Aus", Location = new Point(12, 48), Size = new Size(70, 25), DialogResult = DialogResult.No };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(92, 48), Size = new Size(70, 25), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(168, 48), Size = new Size(70, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { dtpDate, dtpTime, btnOff, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(250, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmSimulateLicenseExpiration";
            Text = "Lizenz-Ablaufdatum simulieren";
            Translate();
        }

        public static long Simulate(IWin32Window owner, long OverideLicenseTicks)
        {
            using (frmSimulateLicenseExpiration f = new frmSimulateLicenseExpiration())
            {
                DateTime simulated = DateTime.Now.AddTicks(OverideLicenseTicks);
                f.dtpDate.Value = simulated.Date;
                f.dtpTime.Value = simulated;
                switch (f.ShowDialog(owner))
                {
                    case DialogResult.OK:
                        DateTime chosen = f.dtpDate.Value.Date + f.dtpTime.Value.TimeOfDay;
                        return chosen.Ticks - DateTime.Now.Ticks;
                    case DialogResult.No:
                        return 0;
                    default:
                        return OverideLicenseTicks;
                }
            }
        }
    }
}
