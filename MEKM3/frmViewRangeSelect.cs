using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Choice of the block a page shows when its range is one day ("d"), week ("w"), month ("m")
    /// or year ("y"): a date between the oldest entry and now. Date gives the start of the block
    /// the chosen date lies in (the day, the Monday of the week, the first of the month or of the
    /// year), as the pages compute their own ranges.
    /// </summary>
    public class frmViewRangeSelect : TransForm
    {
        private Label lblDate;
        private DateTimePicker dtpDate;
        private Button btnOK;
        private Button btnCancel;

        private readonly string BlockType;

        public frmViewRangeSelect()
            : this(Globals.NullDate, DateTime.Now, "d", DateTime.Now)
        {
        }

        public frmViewRangeSelect(DateTime Oldest, DateTime Newest, string BlockType, DateTime Actual)
        {
            this.BlockType = BlockType ?? "d";
            lblDate = new Label { Name = "lblDate", Location = new Point(12, 15), Size = new Size(100, 18) };
            dtpDate = new DateTimePicker { Name = "dtpDate", Location = new Point(118, 12), Size = new Size(170, 20), Format = DateTimePickerFormat.Short };
            btnOK = new Button { Name = "btnOK", Location = new Point(122, 46), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(208, 46), Size = new Size(80, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblDate, dtpDate, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(300, 83);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmViewRangeSelect";
            Text = "Zeitraum";
            Translate();
            btnOK.Text = CommonTranslations.OK;
            btnCancel.Text = CommonTranslations.Cancel;

            switch (this.BlockType)
            {
                case "w":
                    lblDate.Text = Translate("Week", "Woche vom:");
                    break;
                case "m":
                    lblDate.Text = Translate("Month", "Monat:");
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "MMMM yyyy";
                    break;
                case "y":
                    lblDate.Text = Translate("Year", "Jahr:");
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "yyyy";
                    break;
                default:
                    lblDate.Text = Translate("Day", "Tag:");
                    break;
            }

            // The picker's range is the oldest entry's block up to now; the actual start is
            // clamped into it.
            DateTime min = BlockStart(Oldest < Globals.NullDate ? Globals.NullDate : Oldest);
            DateTime max = Newest.Date < min ? min : Newest.Date;
            dtpDate.MinDate = min;
            dtpDate.MaxDate = max;
            DateTime actual = Actual.Date;
            dtpDate.Value = actual < min ? min : (actual > max ? max : actual);
        }

        private DateTime BlockStart(DateTime Value)
        {
            DateTime d = Value.Date;
            switch (BlockType)
            {
                case "w":
                    // Walks back to Monday, as the pages do.
                    while (d.DayOfWeek != DayOfWeek.Monday)
                        d = d.AddDays(-1);
                    return d;
                case "m":
                    return new DateTime(d.Year, d.Month, 1);
                case "y":
                    return new DateTime(d.Year, 1, 1);
                default:
                    return d;
            }
        }

        /// <summary>
        /// The start of the chosen block.
        /// </summary>
        public DateTime Date
        {
            get { return BlockStart(dtpDate.Value); }
        }
    }
}
