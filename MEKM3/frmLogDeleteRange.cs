using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Asks up to which time old entries are deleted: all entries older than DeleteTime (local
    /// time, midnight of the chosen day). In admin mode with a selected entry the deletion may
    /// instead be limited to that entry (SelectedEntryOnly).
    /// </summary>
    public class frmLogDeleteRange : TransForm
    {
        private Label lblMessage;
        private RadioButton optOlderThan;
        private DateTimePicker dtpDeleteTime;
        private RadioButton optSelectedEntry;
        private Button btnOK;
        private Button btnCancel;

        public frmLogDeleteRange()
            : this("", "", false, 0)
        {
        }

        /// <param name="Caption">window title</param>
        /// <param name="Message">the question above the date</param>
        /// <param name="AdminMode">in admin mode a single selected entry may be deleted alone</param>
        /// <param name="SelectedCount">number of selected entries (0 offers no single delete)</param>
        public frmLogDeleteRange(string Caption, string Message, bool AdminMode, int SelectedCount)
        {
            bool single = AdminMode && SelectedCount > 0;
            lblMessage = new Label { Name = "lblMessage", Location = new Point(12, 12), Size = new Size(300, 44), Text = Message };
            optOlderThan = new RadioButton { Name = "optOlderThan", Location = new Point(12, 62), Size = new Size(20, 20), Checked = true, Visible = single };
            dtpDeleteTime = new DateTimePicker { Name = "dtpDeleteTime", Location = new Point(36, 62), Size = new Size(160, 20), Format = DateTimePickerFormat.Short };
            optSelectedEntry = new RadioButton { Name = "optSelectedEntry", Location = new Point(12, 90), Size = new Size(300, 20), Text = "Nur den ausgewählten Eintrag löschen", Visible = single };
            int y = single ? 122 : 96;
            btnOK = new Button { Name = "btnOK", Location = new Point(146, y), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(232, y), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            optOlderThan.CheckedChanged += (s, e) => dtpDeleteTime.Enabled = optOlderThan.Checked;
            Controls.AddRange(new Control[] { lblMessage, optOlderThan, dtpDeleteTime, optSelectedEntry, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(324, y + 37);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmLogDeleteRange";
            Translate();
            Text = Caption;
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;

            // Entries of the future cannot be older than the chosen day; a year back is offered.
            dtpDeleteTime.MaxDate = DateTime.Now.Date.AddDays(1);
            dtpDeleteTime.Value = DateTime.Now.Date.AddYears(-1);
        }

        /// <summary>Entries older than this local time are deleted.</summary>
        public DateTime DeleteTime
        {
            get { return dtpDeleteTime.Value.Date; }
        }

        public bool SelectedEntryOnly
        {
            get { return optSelectedEntry.Visible && optSelectedEntry.Checked; }
        }
    }
}
