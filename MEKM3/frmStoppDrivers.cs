using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Shown while closing a database when drivers still run orders: it waits until the
    /// background service has none left, or until the user stops waiting.
    /// </summary>
    public class frmStoppDrivers : TransForm
    {
        private readonly NorlaRix.BackgroundService backgroundService;
        private Label lblText;
        private ProgressBar progress;
        private Button btnAbort;
        private Timer tmrWait;

        public frmStoppDrivers(NorlaRix.BackgroundService BackgroundService, string DatabaseName)
        {
            backgroundService = BackgroundService;
            lblText = new Label { Name = "lblText", Location = new Point(12, 12), Size = new Size(380, 48) };
            progress = new ProgressBar { Name = "progress", Location = new Point(12, 64), Size = new Size(380, 18), Style = ProgressBarStyle.Marquee };
            btnAbort = new Button { Name = "btnAbort", Text = "Nicht mehr warten", Location = new Point(262, 92), Size = new Size(130, 25), DialogResult = DialogResult.Abort };
            tmrWait = new Timer { Interval = 200 };
            tmrWait.Tick += tmrWait_Tick;
            Controls.AddRange(new Control[] { lblText, progress, btnAbort });
            CancelButton = btnAbort;
            ClientSize = new Size(404, 129);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmStoppDrivers";
            Text = DatabaseName;
            Translate();
            Shown += (s, e) => { tmrWait_Tick(null, null); tmrWait.Start(); };
            FormClosed += (s, e) => tmrWait.Stop();
        }

        private void tmrWait_Tick(object sender, EventArgs e)
        {
            int running = backgroundService.CountRunningOrders;
            if (running <= 0)
            {
                tmrWait.Stop();
                DialogResult = DialogResult.OK;
                return;
            }
            lblText.Text = string.Format(Translate("Text", "Die Treiber werden beendet.\nEs laufen noch {0} Aufträge..."), running);
        }
    }
}
