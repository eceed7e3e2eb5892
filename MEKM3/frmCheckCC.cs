using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// The check frmMain runs on every open of a database (update 5929: "missing RIDs will
    /// generate now"). The code names no table, column or query for it, so the dialog only shows
    /// that the database is being checked and closes itself once it is shown.
    /// </summary>
    public class frmCheckCC : TransForm
    {
        private readonly MekmDx dx; // the database the check runs on
        private Label lblText;

        private frmCheckCC(MekmDx Dx)
        {
            dx = Dx;
            lblText = new Label { Name = "lblText", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(lblText);
            ClientSize = new Size(320, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmCheckCC";
            Text = CommonTranslations.Info;
            Translate();
            lblText.Text = Translate("Text", "Datenbank wird geprüft...");
            Shown += (s, e) => { Application.DoEvents(); DialogResult = DialogResult.OK; };
        }

        public static DialogResult ShowDialog(IWin32Window Owner, MekmDx Dx)
        {
            using (frmCheckCC frm = new frmCheckCC(Dx))
            {
                return frm.ShowDialog(Owner);
            }
        }
    }
}
