using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// The confirmation before more than one element is deleted at once. Yes deletes, No keeps
    /// everything. The check boxes answer the later questions per element in advance: documents
    /// (modules and users), and for modules also the log/statistic data and the open orders.
    /// </summary>
    public class frmBulkDeleteReally : TransForm
    {
        private PictureBox picIcon;
        private Label lblQuestion;
        private CheckBox chkDeleteDocuments;
        private CheckBox chkDeleteLog;
        private CheckBox chkDeleteOrders;
        private Button btnYes;
        private Button btnNo;

        public frmBulkDeleteReally()
            : this(0, true)
        {
        }

        /// <param name="Count">number of elements (modules/users, links and groups) to delete</param>
        /// <param name="Modules">true for modules (log and order questions too), false for users</param>
        public frmBulkDeleteReally(int Count, bool Modules)
        {
            picIcon = new PictureBox { Name = "picIcon", Location = new Point(12, 12), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom, Image = SystemIcons.Warning.ToBitmap() };
            lblQuestion = new Label { Name = "lblQuestion", Location = new Point(56, 12), Size = new Size(340, 40) };
            chkDeleteDocuments = new CheckBox { Name = "chkDeleteDocuments", Location = new Point(56, 58), Size = new Size(340, 20), Text = "Alle Dokumente ohne Rückfrage löschen" };
            chkDeleteLog = new CheckBox { Name = "chkDeleteLog", Location = new Point(56, 80), Size = new Size(340, 20), Text = "Alle Daten (Log, Betriebsstunden, Statistik) ohne Rückfrage löschen", Visible = Modules };
            chkDeleteOrders = new CheckBox { Name = "chkDeleteOrders", Location = new Point(56, 102), Size = new Size(340, 20), Text = "Alle offenen Aufträge ohne Rückfrage löschen", Visible = Modules };
            int y = Modules ? 134 : 90;
            btnYes = new Button { Name = "btnYes", Location = new Point(230, y), Size = new Size(80, 25), DialogResult = DialogResult.Yes };
            btnNo = new Button { Name = "btnNo", Location = new Point(316, y), Size = new Size(80, 25), DialogResult = DialogResult.No };
            Controls.AddRange(new Control[] { picIcon, lblQuestion, chkDeleteDocuments, chkDeleteLog, chkDeleteOrders, btnYes, btnNo });
            AcceptButton = btnNo;
            CancelButton = btnNo;
            ClientSize = new Size(408, y + 37);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmBulkDeleteReally";
            Text = "Wirklich löschen?";
            Translate();

            btnYes.Text = CommonTranslations.Yes;
            btnNo.Text = CommonTranslations.No;
            lblQuestion.Text = string.Format(Translate("BulkDeleteQuestion", "Sollen wirklich {0} Elemente gelöscht werden?"), Count);
        }

        public bool DeleteDocuments
        {
            get { return chkDeleteDocuments.Checked; }
        }

        public bool DeleteLog
        {
            get { return chkDeleteLog.Visible && chkDeleteLog.Checked; }
        }

        public bool DeleteOrders
        {
            get { return chkDeleteOrders.Visible && chkDeleteOrders.Checked; }
        }
    }
}
