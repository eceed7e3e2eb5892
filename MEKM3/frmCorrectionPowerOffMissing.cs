/*
 * Shows up to five logbook rows from a DataGridView around a power-on entry and lets the user
 * either insert a missing power-off entry at a chosen time or mark the power-on entry as
 * inconsistent. The constructor copies each row's cells into fixed cells of a nine-column table.
 * Even table rows hold entries, and the odd one-pixel rows are separator lines. The time of the
 * entry below the power-on row and the power-on time become the bounds of the date picker. The
 * radio buttons switch mode by hiding the power-off row or tinting the power-on row, and the
 * caller reads the result through WhatToDo, PowerOffLogTime and PowerOffDuration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using MEKM3;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using MEKM3;
using SolreVik;

namespace MEKM3
{
    public partial class frmCorrectionPowerOffMissing : TransForm
    {
        /// <summary>
        /// Table rows of the power-on entry and of the editable power-off entry. Both rows have a
        /// control in every one of the nine columns, which PowerOffRowVisible and
        /// PowerOnRowInconsistent rely on when they loop over all columns.
        /// </summary>
        private int PowerOnRowNr = 4;
        private int PowerOffRowNr = 6;
        /// <summary>
        /// Lower bound for the picker: the time of the entry shown directly below the power-on row.
        /// </summary>
        private DateTime prevTime;
        /// <summary>
        /// Upper bound for the picker and the reference point for the duration: the power-on
        /// entry's time.
        /// </summary>
        private DateTime nextTime;
        private string ButtonAddPowerOff, ButtonInconsistent;
        /// <summary>
        /// Seconds between the picked time and nextTime, recomputed on every picker change.
        /// </summary>
        private int powerOffDuration;

        public frmCorrectionPowerOffMissing()
        {
            this.InitializeComponent();
            // Sprache anwenden
            this.Translate();
        }

        public frmCorrectionPowerOffMissing(DataGridViewRow prevprev, DataGridViewRow prev, DataGridViewRow poweron, DataGridViewRow next, DataGridViewRow nextnext)
        {
            this.InitializeComponent();
            // Sprache anwenden
            this.Translate();

            // The hidden btnDummy carries the caption used in inconsistent mode, so btnOK keeps at
            // least its width and does not shrink when the caption is swapped.
            btnOK.MinimumSize = new Size(Math.Max(btnOK.Width, btnDummy.Width), 0);


            // Status merken
            ButtonAddPowerOff = btnOK.Text;
            // Both captions are read after Translate, so the swap in opt_CheckedChanged uses
            // translated texts.
            ButtonInconsistent = btnDummy.Text;

            DateTime dummyTime = Globals.NullDate;
            this.prevTime = Globals.NullDate;
            // Placeholder only; SetPowerOnRow overwrites it with the power-on time.
            this.nextTime = new DateTime(2032, 12, 31);

            // Wenn es 2 Einträge danach existieren
            this.SetRow(prevprev, 10, ref dummyTime);
            // Rows 8 and 10 lie below the power-on row and rows 0 and 2 above it. Only prev and
            // the power-on entry keep their times, while the others write into dummyTime. A null
            // row hides its cells, and its separator line is hidden with it.
            this.linePrevPrev.Visible = prevprev != null;

            // Wenn es 1 Eintrag danach existiert
            this.SetRow(prev, 8, ref this.prevTime);
            this.linePrev.Visible = prev != null;

            // Der Einschalteintrag
            this.SetPowerOnRow(poweron, 4, ref this.nextTime);

            // Wenn es einen Eintrag davor existiert
            this.lineNext.Visible = next != null;
            this.SetRow(next, 2, ref dummyTime);


            // Wenn es 2 Einträge davor existieren
            this.lineNextNext.Visible = nextnext != null;
            this.SetRow(nextnext, 0, ref dummyTime);

            // Nachträgliche Setzungen
            this.SetPowerOffRow();
            // SetPowerOffRow must run after prevTime and nextTime are set, because it uses them as
            // the picker's MinDate and MaxDate.
            this.linePowerOff.Visible = this.optAddPowerOff.Checked;

            // Nachträgliche Spaltenbreitensetzung
            int w = this.dtpNewTime3.Width + this.dtpNewTime3.Margin.Horizontal;
            // With auto-sized columns, hiding the power-off row would narrow the table. Fixing the
            // picker column to its width plus margin keeps the layout stable when the mode is
            // switched.
            this.table.ColumnStyles[2].SizeType = SizeType.Absolute;
            this.table.ColumnStyles[2].Width = w;

            // Widest action label over all six rows; for widths 44, 44, 47, 47, 44 and 44 the
            // column becomes 47.
            w = Math.Max(this.lblAction1.Width, this.lblAction2.Width);
            w = Math.Max(w, this.lblAction3.Width);
            w = Math.Max(w, this.lblAction4.Width);
            w = Math.Max(w, this.lblAction5.Width);
            w = Math.Max(w, this.lblAction6.Width);
            this.table.ColumnStyles[4].SizeType = SizeType.Absolute;
            this.table.ColumnStyles[4].Width = w;

            w = Math.Max(this.lblDuration1.Width, this.lblDuration2.Width);
            w = Math.Max(w, this.lblDuration3.Width);
            w = Math.Max(w, this.lblDuration4.Width);
            w = Math.Max(w, this.lblDuration5.Width);
            w = Math.Max(w, this.lblDuration6.Width);
            this.table.ColumnStyles[5].SizeType = SizeType.Absolute;
            this.table.ColumnStyles[5].Width = w;

            // Caps the outer layout at the entry panel's width so the question and attention texts
            // wrap instead of widening the form.
            this.tableLayoutPanel2.MaximumSize = new Size(this.panel1.Width + this.panel1.Margin.Horizontal, 0);
            this.lblQuestionText.MaximumSize = new Size(this.panel1.Width - this.lblQuestionText.Margin.Horizontal, 0);
            // The attention text shares its row with the icon, so the icon's width and margin are
            // also subtracted.
            this.lblAttentionText.MaximumSize = new Size(this.panel1.Width - this.lblQuestionText.Margin.Horizontal - this.picAttention.Width - this.picAttention.Margin.Horizontal, 0);
        }


        public WhatToDoEnum WhatToDo
        {
            get
            {
                if (this.optAddPowerOff.Checked) return WhatToDoEnum.AddPowerOff;
                return WhatToDoEnum.SetInconsistent;
            }
        }

        public DateTime PowerOffLogTime
        {
            get
            {
                // Forces the millisecond part to exactly 1. For example, ms 0 gets +1 and ms 500
                // gets −499, both ending at 1.
                DateTime res = this.dtpNewTime3.Value.ToUniversalTime(); ;
                if (res.Millisecond != 1)
                {
                    // Sekunden-Vergleich, d.h. die Millisekunden werden nicht geprüft
                    res = res.AddMilliseconds(1 - res.Millisecond);
                }
                return res;
            }
        }

        public int PowerOffDuration
        {
            get
            {
                return this.powerOffDuration;
            }
        }

        /// <summary>
        /// Fills one table row from a grid row by column position: 0/1 module, 2 time, 3/4 action,
        /// 5 duration, 6/7 user, 8 PK. If row is null, it hides every cell of that table row and
        /// leaves rowTime unchanged.
        /// </summary>
        private void SetRow(DataGridViewRow row, int RowNr, ref DateTime rowTime)
        {
            if (row == null)
            {
                for (int i = 0; i < this.table.ColumnCount; i++)
                {
                    this.table.GetControlFromPosition(i, RowNr).Visible = false;
                }
            }
            else
            {
                this.SetTextAndIconGuid(row, "ModulID", this.table.GetControlFromPosition(1, RowNr) as Label, this.table.GetControlFromPosition(0, RowNr) as PictureBox);

                rowTime = this.GetDate(row, "LogTime").ToLocalTime();
                // Drops the milliseconds, so 12:00:05.730 becomes 12:00:05.000, matching the
                // seconds-only display format.
                if (rowTime.Millisecond > 0) rowTime = rowTime.AddMilliseconds(-1 * rowTime.Millisecond);

                Control ctrl = this.table.GetControlFromPosition(2, RowNr);
                // Exact type comparison: a subclass of Label or Button falls through to the
                // DateTimePicker cast.
                if (ctrl.GetType() == typeof(Label))
                {
                    ((Label)ctrl).Text = rowTime.ToString("dd.MM.yyyy HH:mm:ss");
                    ((Label)ctrl).Tag = rowTime;
                }
                else if (ctrl.GetType() == typeof(Button))
                {
                    ((Button)ctrl).Text = rowTime.ToString("dd.MM.yyyy HH:mm:ss");
                    ((Button)ctrl).Tag = rowTime;
                }
                else
                {
                    ((DateTimePicker)ctrl).Tag = rowTime;
                    ((DateTimePicker)ctrl).Value = rowTime;
                }




                this.SetTextAndIconByte(row, "LogAction", this.table.GetControlFromPosition(4, RowNr) as Label, this.table.GetControlFromPosition(3, RowNr) as PictureBox);
                this.SetText(row, "Duration", this.table.GetControlFromPosition(5, RowNr) as Label);
                this.SetTextAndIconGuid(row, "UserID", this.table.GetControlFromPosition(7, RowNr) as Label, this.table.GetControlFromPosition(6, RowNr) as PictureBox);
                this.SetText(row, "PkNumber", this.table.GetControlFromPosition(8, RowNr) as Label);
            }
        }

        /// <summary>
        /// Writes straight into the row-4 controls and stores the truncated power-on time, which
        /// becomes nextTime.
        /// </summary>
        private void SetPowerOnRow(DataGridViewRow row, int RowNr, ref DateTime rowTime)
        {
            this.SetTextAndIconGuid(row, "ModulID", lblModul4, picModul4);
            rowTime = this.GetDate(row, "LogTime").ToLocalTime();
            if (rowTime.Millisecond > 0) rowTime = rowTime.AddMilliseconds(-1 * rowTime.Millisecond);
            lblTime4.Text = rowTime.ToString("dd.MM.yyyy HH:mm:ss");
            lblTime4.Tag = rowTime;
            this.SetTextAndIconByte(row, "LogAction", lblAction4, picAction4);
            this.SetText(row, "Duration", lblDuration4);
        }

        private bool PowerOffRowVisible
        {
            get
            {
                // Column 0 stands for the whole row, since the setter changes all columns
                // together.
                return this.table.GetControlFromPosition(0, PowerOffRowNr).Visible;
            }
            set
            {
                for (int i = 0; i < this.table.ColumnCount; i++)
                {
                    this.table.GetControlFromPosition(i, PowerOffRowNr).Visible = value;
                }
                
                this.linePowerOff.Visible = value;
            }
        }
        private bool PowerOnRowInconsistent
        {
            get
            {
                // The row counts as inconsistent when its first cell has the pink tint that the
                // setter applies to every cell.
                return this.table.GetControlFromPosition(0, PowerOnRowNr).BackColor == Color.FromArgb(255, 192, 192);
            }
            set
            {
                for (int i = 0; i < this.table.ColumnCount; i++)
                {
                    this.table.GetControlFromPosition(i, PowerOnRowNr).BackColor = value ? Color.FromArgb(255, 192, 192) : this.table.BackColor;
                }
            }
        }

        private void SetPowerOffRow()
        {
            // The power-off row reuses the power-on entry's module. It defaults to one second
            // before power-on, kept within [prevTime, nextTime].
            picModul3.Image = picModul4.Image;
            lblModul3.Text = lblModul4.Text;
            dtpNewTime3.MinDate = prevTime;
            dtpNewTime3.MaxDate = nextTime;
            dtpNewTime3.SetValueBetweenMinMax(nextTime.AddSeconds(-1), true);
            picAction3.Image = NorbeVex.ToolIcons.LogActionPowerOffFailure.ToBitmap();
            lblAction3.Text = TranslateEnum(LogActions.PowerOffFailure);
        }

        private void SetTextAndIconGuid(DataGridViewRow row, String colname, Label label, PictureBox pictureBox)
        {
            // The cast throws InvalidCastException if the named column holds another cell type.
            RwDataGridViewImageTextListCell<Guid> cell = (RwDataGridViewImageTextListCell<Guid>)row.Cells[colname];
            label.Text = cell.FormattedValue.ToString();
            pictureBox.Image = cell.FormattedImage;
        }

        private void SetTextAndIconByte(DataGridViewRow row, String colname, Label label, PictureBox pictureBox)
        {
            RwDataGridViewImageTextListCell<byte> cell = (RwDataGridViewImageTextListCell<byte>)row.Cells[colname];
            label.Text = cell.FormattedValue.ToString();
            pictureBox.Image = cell.FormattedImage;
        }

        private DateTime GetDate(DataGridViewRow row, String colname)
        {
            return ((DateTime)row.Cells[colname].Value).ToLocalTime();
        }

        private void SetText(DataGridViewRow row, String colname, Label label)
        {
            var cell = row.Cells[colname];
            label.Text = cell.FormattedValue.ToString();
        }

        private void dtpNewTime3_ValueChanged(object sender, EventArgs e)
        {
            // 10,000,000 ticks make one second. For 3725 s the split gives sec 5, then 3720/60 =
            // 62, min 2, hours 1, which is shown as "1:02:05".
            long tmp = (this.nextTime.Ticks - this.dtpNewTime3.Value.Ticks) / 10000000;
            this.powerOffDuration = (int)tmp;

            long sec = tmp % 60;
            tmp -= sec;
            tmp = tmp / 60;

            long min = tmp % 60;
            tmp -= min;
            tmp = tmp / 60;

            this.lblDuration3.Text = tmp.ToString() + ":" + min.ToString("00") + ":" + sec.ToString("00");
        }

        private void opt_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, and it reads only optAddPowerOff, so the
            // unchecking and checking events lead to the same state.
            if (this.optAddPowerOff.Checked)
            {
                // Das Ausschalten wird eingefügt
                this.PowerOffRowVisible = true;
                this.PowerOnRowInconsistent = false;
                this.btnOK.Text = ButtonAddPowerOff;
            }
            else
            {
                // Das Ausschalten wird nicht eingefügt
                this.PowerOffRowVisible = false;
                this.PowerOnRowInconsistent = true;
                this.btnOK.Text = ButtonInconsistent;
            }
        }






        /// <summary>
        /// Result read by the caller through WhatToDo.
        /// </summary>
        public enum WhatToDoEnum
        {
            AddPowerOff,
            SetInconsistent
        }
    }
}
