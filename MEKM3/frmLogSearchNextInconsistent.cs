using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Keeps the search for the next inconsistent or corrected log entry going while further log
    /// rows have to be loaded: each timer tick lets the log control examine the next block, until
    /// it finds a row, reaches an end of the log or can load nothing more. Cancel aborts the search.
    /// </summary>
    internal class frmLogSearchNextInconsistent : TransForm
    {
        private Label lblSearch;
        private ProgressBar barSearch;
        private Button btnCancel;
        private Timer tmrSearch;

        private readonly ctrlModulLog ModulLog;
        private readonly ctrlModulLog.SearchCorrectionModeEnum SearchCorrectionMode;
        private readonly bool Down;
        private ctrlModulLog.SearchResults Result = ctrlModulLog.SearchResults.abortSearch;

        public frmLogSearchNextInconsistent()
            : this(null, ctrlModulLog.SearchCorrectionModeEnum.all, true)
        {
        }

        private frmLogSearchNextInconsistent(ctrlModulLog ModulLog, ctrlModulLog.SearchCorrectionModeEnum SearchCorrectionMode, bool Down)
        {
            this.ModulLog = ModulLog;
            this.SearchCorrectionMode = SearchCorrectionMode;
            this.Down = Down;
            lblSearch = new Label { Name = "lblSearch", Location = new Point(12, 12), Size = new Size(296, 20), Text = "Suche im Log ..." };
            barSearch = new ProgressBar { Name = "barSearch", Location = new Point(12, 38), Size = new Size(296, 18), Style = ProgressBarStyle.Marquee };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(228, 66), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            tmrSearch = new Timer { Interval = 1 };
            btnCancel.Click += btnCancel_Click;
            tmrSearch.Tick += tmrSearch_Tick;
            Controls.AddRange(new Control[] { lblSearch, barSearch, btnCancel });
            CancelButton = btnCancel;
            ClientSize = new Size(320, 103);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmLogSearchNextInconsistent";
            Text = "Suchen";
            Translate();
            btnCancel.Text = CommonTranslations.Cancel;
        }

        /// <summary>
        /// Shows the dialog over the log control and returns how the search ended: hit,
        /// endReached, or abortSearch when the user cancelled or nothing more could be loaded.
        /// </summary>
        internal static ctrlModulLog.SearchResults Show(ctrlModulLog Owner, ctrlModulLog.SearchCorrectionModeEnum SearchCorrectionMode, bool Down)
        {
            using (frmLogSearchNextInconsistent frm = new frmLogSearchNextInconsistent(Owner, SearchCorrectionMode, Down))
            {
                frm.ShowDialog(Owner);
                return frm.Result;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (ModulLog != null) tmrSearch.Start();
        }

        private void tmrSearch_Tick(object sender, EventArgs e)
        {
            tmrSearch.Stop();
            ctrlModulLog.SearchResults result = ModulLog.PreloadSearchInconsistent(SearchCorrectionMode, Down);
            if (result == ctrlModulLog.SearchResults.continueSearch)
            {
                tmrSearch.Start();
                return;
            }
            Result = result;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            tmrSearch.Stop();
            Result = ctrlModulLog.SearchResults.abortSearch;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tmrSearch.Dispose();
            base.Dispose(disposing);
        }
    }
}
