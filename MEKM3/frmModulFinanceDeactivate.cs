using System;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Invoice, "deactivate": the month from which a running cost is no longer calculated, or
    /// "running" (no end). The month lies between FirstDate (the month after the invoice) and
    /// LastDate (the end of a fixed period, if any); the date is always the first of a month.
    /// </summary>
    public class frmModulFinanceDeactivate : TransForm
    {
        private RadioButton optRunning;
        private RadioButton optDeactivate;
        private DateTimePicker dtpMonth;
        private Button btnOK;
        private Button btnCancel;
        private DateTime firstDate = DateTime.Today;
        private DateTime? lastDate;
        /// <summary>The month given by DeactivateDate, kept so a later FirstDate/LastDate clamps it anew.</summary>
        private DateTime? wanted;

        public frmModulFinanceDeactivate()
        {
            optRunning = new RadioButton { Name = "optRunning", AutoSize = true, Location = new Point(12, 12), Text = "fortlaufend (nicht deaktivieren)", Checked = true };
            optDeactivate = new RadioButton { Name = "optDeactivate", AutoSize = true, Location = new Point(12, 40), Text = "deaktivieren ab:" };
            dtpMonth = new DateTimePicker { Name = "dtpMonth", Location = new Point(140, 38), Size = new Size(120, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "MMMM yyyy", Enabled = false };
            btnOK = new Button { Name = "btnOK", Text = CommonTranslations.OK, Location = new Point(104, 76), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(185, 76), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            optDeactivate.CheckedChanged += (s, e) => dtpMonth.Enabled = optDeactivate.Checked;
            Controls.AddRange(new Control[] { optRunning, optDeactivate, dtpMonth, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(272, 113);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmModulFinanceDeactivate";
            Text = "Deaktivieren";
            Translate();
            SetRange();
        }

        private static DateTime FirstOfMonth(DateTime Date)
        {
            return new DateTime(Date.Year, Date.Month, 1);
        }

        private void SetRange()
        {
            DateTime value = wanted ?? dtpMonth.Value;
            dtpMonth.MinDate = DateTimePicker.MinimumDateTime;
            dtpMonth.MaxDate = DateTimePicker.MaximumDateTime;
            dtpMonth.MinDate = FirstOfMonth(firstDate);
            if (lastDate.HasValue && lastDate.Value >= dtpMonth.MinDate)
                dtpMonth.MaxDate = FirstOfMonth(lastDate.Value);
            if (value < dtpMonth.MinDate) value = dtpMonth.MinDate;
            if (value > dtpMonth.MaxDate) value = dtpMonth.MaxDate;
            dtpMonth.Value = value;
        }

        /// <summary>The earliest month that may be chosen.</summary>
        public DateTime FirstDate
        {
            get { return firstDate; }
            set { firstDate = value; SetRange(); }
        }

        /// <summary>The latest month that may be chosen.</summary>
        public DateTime LastDate
        {
            get { return lastDate ?? DateTimePicker.MaximumDateTime; }
            set { lastDate = value; SetRange(); }
        }

        /// <summary>The first day of the month from which the cost stops; null: running.</summary>
        public DateTime? DeactivateDate
        {
            get { return optDeactivate.Checked ? (DateTime?)FirstOfMonth(dtpMonth.Value) : null; }
            set
            {
                optDeactivate.Checked = value.HasValue;
                optRunning.Checked = !value.HasValue;
                if (value.HasValue)
                {
                    wanted = FirstOfMonth(value.Value);
                    SetRange();
                }
            }
        }
    }
}
