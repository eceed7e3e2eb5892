using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// The user-defined range of a page, in whole days: first and last day, both included.
    /// The pages pass their exclusive end and add one day to EndTime again.
    /// </summary>
    public class frmLogDateRangeFilter : TransForm
    {
        private Label lblFrom;
        private Label lblTo;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private Button btnOK;
        private Button btnCancel;

        public frmLogDateRangeFilter()
            : this(DateTime.Now.Date, DateTime.Now.Date.AddDays(1))
        {
        }

        public frmLogDateRangeFilter(DateTime FilterStart, DateTime FilterEnd)
        {
            lblFrom = new Label { Name = "lblFrom", Location = new Point(12, 15), Size = new Size(100, 18), Text = "Von:" };
            dtpFrom = new DateTimePicker { Name = "dtpFrom", Location = new Point(118, 12), Size = new Size(170, 20), Format = DateTimePickerFormat.Short };
            lblTo = new Label { Name = "lblTo", Location = new Point(12, 41), Size = new Size(100, 18), Text = "Bis einschließlich:" };
            dtpTo = new DateTimePicker { Name = "dtpTo", Location = new Point(118, 38), Size = new Size(170, 20), Format = DateTimePickerFormat.Short };
            btnOK = new Button { Name = "btnOK", Location = new Point(122, 72), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(208, 72), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblFrom, dtpFrom, lblTo, dtpTo, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(300, 109);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmLogDateRangeFilter";
            Text = "Zeitraum";
            Translate();
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;

            DateTime today = DateTime.Now.Date;
            DateTime from = FilterStart < Globals.NullDate ? today : FilterStart.Date;
            // The exclusive end shows as its previous day; an open end shows as today.
            DateTime to = FilterEnd >= Globals.MaxDate ? today : FilterEnd.AddTicks(-1).Date;
            if (to < from)
                to = from;
            dtpFrom.Value = from;
            dtpTo.Value = to;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A range must not end before it starts.
            if (dtpTo.Value.Date < dtpFrom.Value.Date)
            {
                dtpTo.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        public DateTime StartTime
        {
            get { return dtpFrom.Value.Date; }
        }

        /// <summary>The last day included, at midnight.</summary>
        public DateTime EndTime
        {
            get { return dtpTo.Value.Date; }
        }
    }
}
