using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// The filter range of the alarm and service-call centres: start and end with date and time.
    /// The end may stay open ("no end"), which gives Globals.MaxDate. RangeString is the text the
    /// centres show for the range.
    /// </summary>
    public class frmDateRangeFilter : TransForm
    {
        private Label lblFrom;
        private Label lblTo;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private CheckBox chkOpenEnd;
        private Button btnOK;
        private Button btnCancel;

        public frmDateRangeFilter()
            : this(DateTime.Now.Date, Globals.MaxDate)
        {
        }

        public frmDateRangeFilter(DateTime FilterStart, DateTime FilterEnd)
        {
            const string format = "dd.MM.yyyy HH:mm";
            lblFrom = new Label { Name = "lblFrom", Location = new Point(12, 15), Size = new Size(100, 18), Text = "Von:" };
            dtpFrom = new DateTimePicker { Name = "dtpFrom", Location = new Point(118, 12), Size = new Size(170, 20), Format = DateTimePickerFormat.Custom, CustomFormat = format };
            lblTo = new Label { Name = "lblTo", Location = new Point(12, 41), Size = new Size(100, 18), Text = "Bis:" };
            dtpTo = new DateTimePicker { Name = "dtpTo", Location = new Point(118, 38), Size = new Size(170, 20), Format = DateTimePickerFormat.Custom, CustomFormat = format };
            chkOpenEnd = new CheckBox { Name = "chkOpenEnd", Location = new Point(118, 62), Size = new Size(170, 20), Text = "Ohne Ende" };
            btnOK = new Button { Name = "btnOK", Location = new Point(122, 92), Size = new Size(80, 25) };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(208, 92), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            chkOpenEnd.CheckedChanged += (s, e) => dtpTo.Enabled = !chkOpenEnd.Checked;
            Controls.AddRange(new Control[] { lblFrom, dtpFrom, lblTo, dtpTo, chkOpenEnd, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(300, 129);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmDateRangeFilter";
            Text = "Zeitraum";
            Translate();
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;

            dtpFrom.Value = FilterStart < Globals.NullDate ? Globals.NullDate : FilterStart;
            bool openEnd = FilterEnd >= Globals.MaxDate;
            chkOpenEnd.Checked = openEnd;
            dtpTo.Value = openEnd ? DateTime.Now : FilterEnd;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!chkOpenEnd.Checked && dtpTo.Value < dtpFrom.Value)
            {
                dtpTo.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        public DateTime StartTime
        {
            get { return new DateTime(dtpFrom.Value.Year, dtpFrom.Value.Month, dtpFrom.Value.Day, dtpFrom.Value.Hour, dtpFrom.Value.Minute, 0); }
        }

        public DateTime EndTime
        {
            get { return chkOpenEnd.Checked ? Globals.MaxDate : new DateTime(dtpTo.Value.Year, dtpTo.Value.Month, dtpTo.Value.Day, dtpTo.Value.Hour, dtpTo.Value.Minute, 0); }
        }

        /// <summary>"01.02.2024 08:00 - 03.02.2024 18:00", or only the start followed by a dash
        /// when the end is open.</summary>
        public string RangeString
        {
            get
            {
                string from = StartTime.ToShortDateString() + " " + StartTime.ToShortTimeString();
                if (chkOpenEnd.Checked)
                    return from + " - ";
                return from + " - " + EndTime.ToShortDateString() + " " + EndTime.ToShortTimeString();
            }
        }
    }
}
