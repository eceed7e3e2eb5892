using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Warns that the automatic deletion of the online statistic removes data the statistic is
    /// calculated from, so that values of deleted periods can no longer be recalculated. "Do not
    /// show again" answers Abort (frmMain then stores that in the database).
    /// </summary>
    public class frmRecalcOnlinestatisticWarning : TransForm
    {
        private readonly string connectionString;
        private Label lblText;
        private Button btnOK;
        private Button btnDontShowAgain;

        public frmRecalcOnlinestatisticWarning()
            : this("")
        {
        }

        public frmRecalcOnlinestatisticWarning(string SqlConnectionString)
        {
            connectionString = SqlConnectionString;
            lblText = new Label { Name = "lblText", Location = new Point(12, 12), Size = new Size(440, 100) };
            btnDontShowAgain = new Button { Name = "btnDontShowAgain", Text = "Nicht mehr anzeigen", Location = new Point(226, 120), Size = new Size(140, 25), DialogResult = DialogResult.Abort };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(372, 120), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { lblText, btnDontShowAgain, btnOK });
            AcceptButton = btnOK;
            ClientSize = new Size(464, 157);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmRecalcOnlinestatisticWarning";
            Text = CommonTranslations.Warning;
            Translate();
            lblText.Text = Translate("Text", "Das automatische Löschen der Onlinestatistik ist aktiv!\n\nDie Statistikwerte gelöschter Zeiträume können nicht mehr\nneu berechnet werden (z.B. nach Änderung der Schichtmodelle\noder der Betriebsstundenformate).");
        }
    }
}
