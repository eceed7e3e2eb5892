using System;
using System.Drawing;
using System.Windows.Forms;
using MEKM3;
using MekmTranslator;

namespace SolreVik
{
    /// <summary>
    /// Shown after a driver was asked to stop: it waits until the worker has stopped (or is gone),
    /// and then closes itself; the user may close it earlier, the worker stops anyway.
    /// </summary>
    public class frmStoppDriver : TransForm
    {
        private readonly IWorkersInterface worker;
        private Label lblText;
        private ProgressBar progress;
        private Button btnClose;
        private Timer tmrWait;

        private frmStoppDriver(IWorkersInterface Worker)
        {
            worker = Worker;
            lblText = new Label { Name = "lblText", Location = new Point(12, 12), Size = new Size(380, 48) };
            progress = new ProgressBar { Name = "progress", Location = new Point(12, 64), Size = new Size(380, 18), Style = ProgressBarStyle.Marquee };
            btnClose = new Button { Name = "btnClose", Text = "Schließen", Location = new Point(262, 92), Size = new Size(130, 25), DialogResult = DialogResult.Cancel };
            btnClose.Click += (s, e) => Close();
            tmrWait = new Timer { Interval = 200 };
            tmrWait.Tick += tmrWait_Tick;
            Controls.AddRange(new Control[] { lblText, progress, btnClose });
            CancelButton = btnClose;
            ClientSize = new Size(404, 129);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmStoppDriver";
            Translate();
            Shown += (s, e) => { tmrWait_Tick(null, null); tmrWait.Start(); };
            FormClosed += (s, e) => tmrWait.Stop();
        }

        public static void Show(Form Owner, IWorkersInterface Worker)
        {
            if (Worker == null) return;
            frmStoppDriver frm = new frmStoppDriver(Worker);
            if (Owner != null)
            {
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = new Point(Owner.Left + (Owner.Width - frm.Width) / 2, Owner.Top + (Owner.Height - frm.Height) / 2);
            }
            frm.Show(Owner);
        }

        private void tmrWait_Tick(object sender, EventArgs e)
        {
            WorkerStateType state;
            string name;
            try
            {
                state = worker.WorkerState;
                name = worker.FullName;
            }
            catch (Exception)
            {
                // The worker is gone (in the driver service its remote object ends with it).
                state = WorkerStateType.Stopped;
                name = "";
            }
            if (state != WorkerStateType.Running && state != WorkerStateType.Stopping && state != WorkerStateType.Starting)
            {
                tmrWait.Stop();
                Close();
                return;
            }
            Text = name;
            lblText.Text = string.Format(Translate("Text", "Der Treiber {0} wird beendet.\nBitte warten..."), name);
        }
    }
}
