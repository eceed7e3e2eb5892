/*
 * Shows a short excerpt of logbook rows taken from a grid and lets the user move a run of entries
 * by one time offset. The constructor copies each given DataGridViewRow into a fixed table row
 * through SetRow. SetRow fills the icon and text cells and stores the row's local time, cut to
 * whole seconds, in the Tag of that row's time control. The two pickers share the Diff field:
 * editing either one measures its offset against its own Tag, applies that offset to the other
 * picker and to the two time labels, and rechecks both bounds for OK. NewTimeDiff exposes the
 * offset as measured on the earliest picker.
 */
using MekmTranslator;
using IxleRia.RwDataGridView;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Dialog that shifts a block of logbook entries by one common offset. The earliest shifted
    /// entry must stay at or after the previous entry, and the latest at or before the next entry.
    /// Table rows run bottom to top: prev in row 12, then batt0 to batt3, then next in row 0. Odd
    /// rows hold one-pixel separator lines.
    /// </summary>
    public  class frmCorrectionBatteryEmpty : TransForm
    {
        /// <summary>
        /// Lower bound for the earliest shifted entry and the time btnTime1 snaps to; SetRow fills
        /// it from the prev row.
        /// </summary>
        private System.DateTime prevTime;
        /// <summary>
        /// Upper bound for the latest shifted entry and the time btnTime6 snaps to.
        /// </summary>
        private System.DateTime nextTime;
        /// <summary>
        /// Starts at zero so the ValueChanged raised while SetRow loads a picker sees no change. It
        /// then skips reading Tags of rows that are not filled yet.
        /// </summary>
        TimeSpan Diff=new TimeSpan(0);
        #region Windows Form Designer generated code
        /// <summary>
        /// No row is loaded here, so every time Tag stays null and both bounds keep
        /// default(DateTime).
        /// </summary>
        public frmCorrectionBatteryEmpty()
        {
            // InitializeComponent must run first, because every later step reads the controls it
            // creates.
            InitializeComponent();
            Translate();
        }
        /// <summary>
        /// Only batt0 and batt3 get editable pickers. batt1 and batt2 are display labels that
        /// follow the same offset. prev and next are buttons that snap a picker onto their time.
        /// </summary>
        public frmCorrectionBatteryEmpty(DataGridViewRow prev, DataGridViewRow batt0, DataGridViewRow batt1, DataGridViewRow batt2, 
            DataGridViewRow batt3, DataGridViewRow next, bool viewDotDotDot)
        {
            InitializeComponent();
            Translate();
            // SetRow needs a ref target for each row; batt2 and batt3 reuse these two locals and
            // overwrite them.
            DateTime dtBatt0 = Globals.NullDate, dtBatt1 = Globals.NullDate;
            // These defaults stay as the bounds when prev or next is null, because SetRow then
            // leaves rowTime untouched.
            prevTime = Globals.NullDate;
            nextTime = new DateTime(2032, 12, 31);
            SetRow(prev, 12, ref prevTime);
            // The separator in row 11, under the prev row, is shown only when prev is present.
            linePrev.Visible = (prev != null);
            SetRow(batt0, 10, ref dtBatt0);
            lineBatt0.Visible = (batt2 != null);
            SetRow(batt1, 8, ref dtBatt1);
            lineBatt1.Visible = (batt1 != null);
            SetRow(batt2, 4, ref dtBatt0);
            lineBatt2.Visible = (batt2 != null);
            SetRow(batt3, 2, ref dtBatt1);
            lineNext.Visible = (next != null);
            SetRow(next, 0, ref nextTime);
            // Row 6 holds the large dots label that spans all nine columns. It and its separator
            // in row 5 are shown only on request.
            lblDotDotDot.Visible = viewDotDotDot;
            lineDotDotDot.Visible = viewDotDotDot;
            // Width caps with height 0 make the autosize labels wrap at the table's width instead
            // of widening the form. The attention text also subtracts the icon beside it.
            tableLayoutPanel2.MaximumSize = new Size(panel1.Width + panel1.Margin.Horizontal, 0);
            lblQuestionText.MaximumSize = new Size(panel1.Width - lblQuestionText.Margin.Horizontal, 0);
            lblAttentionText.MaximumSize = new Size(panel1.Width - lblQuestionText.Margin.Horizontal - picAttention.Width - picAttention.Margin.Horizontal, 0);
        }
        /// <summary>
        /// Column layout is 0/1 module icon and text, 2 time, 3/4 action icon and text, 5 duration,
        /// 6/7 user icon and text, 8 PK. A null row hides all nine cells of that table row.
        /// </summary>
        public void SetRow(DataGridViewRow row,int RowNr,ref DateTime rowTime)
        {
            // RowNr must be 0, 2, 4, 8, 10 or 12. Only those table rows have a control in all nine
            // columns, and a missing one makes GetControlFromPosition return null.
            if (row == null)
            {
                for (int i = 0; i < table.ColumnCount; i++)
                {
                    table.GetControlFromPosition(i, RowNr).Visible = false;
                }
                // rowTime is left untouched on this path, so the caller's initial value survives.
                return;
            }
            // The cast inside the helper requires ModulID to be an
            // RwDataGridViewImageTextListCell<Guid> cell; any other cell type throws
            // InvalidCastException.
            SetTextAndIconGuid(row, "ModulID", table.GetControlFromPosition(1, RowNr) as Label, table.GetControlFromPosition(0, RowNr) as PictureBox);
            // Tag keeps the original time, so every shift is measured from it and repeated edits
            // never add up.
            rowTime = GetDate(row, "LogTime").ToLocalTime();
            // Drops milliseconds to match the seconds-only display, so 12:00:05.250 becomes
            // 12:00:05. The picker and its Tag then start equal.
            if (rowTime.Millisecond > 0) rowTime = rowTime.AddMilliseconds(-1 * rowTime.Millisecond); //Millisekunden ausblenden
            // Column 2 holds a button in rows 0 and 12, a label in rows 4 and 8, and a picker in
            // rows 2 and 10, and this decides the branch below.
            Control ctl = table.GetControlFromPosition(2, RowNr);
            // Exact type comparison, so a subclass of Label or Button falls through to the picker
            // branch.
            if (ctl.GetType() == typeof(Label))
            {
                (ctl as Label).Text = rowTime.ToString("dd.MM.yyyy HH:mm:ss");
                (ctl as Label).Tag = rowTime;
            }
            else if (ctl.GetType() == typeof(Button))
            {
                (ctl as Button).Text = rowTime.ToString("dd.MM.yyyy HH:mm:ss");
                (ctl as Button).Tag = rowTime;
            }
            else
            {
                (ctl as DateTimePicker).Tag = rowTime;
                (ctl as DateTimePicker).Value = rowTime;
            }
            // LogAction must be a Byte-typed image list cell, unlike the Guid-typed module and
            // user columns.
            SetTextAndIconByte(row, "LogAction", table.GetControlFromPosition(4, RowNr) as Label, table.GetControlFromPosition(3, RowNr) as PictureBox);
            SetText(row, "Duration", table.GetControlFromPosition(5, RowNr) as Label);
            SetTextAndIconGuid(row, "UserID", table.GetControlFromPosition(7, RowNr) as Label, table.GetControlFromPosition(6, RowNr) as PictureBox);
            // Duration and PkNumber get only their formatted text, because their columns have no
            // icon cell.
            SetText(row, "PkNumber", table.GetControlFromPosition(8, RowNr) as Label);
        }
        /// <summary>
        /// Offset chosen for the earliest entry. For example, 10:00:00 moved to 10:30:00 gives +30
        /// minutes, and moving it earlier gives a negative value.
        /// </summary>
        public TimeSpan NewTimeDiff
        {
            get
            {
                // This is valid only after SetRow has put the original time in the picker's Tag;
                // before that, unboxing the null Tag throws.
                return new TimeSpan(dtpNewTime.Value.Ticks - ((DateTime)dtpNewTime.Tag).Ticks);
            }
        }
        /// <summary>
        /// Takes the cell's display text and icon from the grid's own formatting, so the labels
        /// match what the grid shows.
        /// </summary>
        private void SetTextAndIconGuid(DataGridViewRow row, string colname,Label label, PictureBox pictureBox)
        {
            RwDataGridViewImageTextListCell<Guid> cell = (RwDataGridViewImageTextListCell<Guid>)row.Cells[colname];
            label.Text = cell.FormattedValue.ToString();
            pictureBox.Image = cell.FormattedImage;
        }
        /// <summary>
        /// Same as SetTextAndIconGuid, but the cast must name the Byte instantiation; a cast to the
        /// Guid one would fail on these cells.
        /// </summary>
        private void SetTextAndIconByte(DataGridViewRow row, string colname, Label label, PictureBox pictureBox)
        {
            RwDataGridViewImageTextListCell<Byte> cell = (RwDataGridViewImageTextListCell<Byte>)row.Cells[colname];
            label.Text = cell.FormattedValue.ToString();
            pictureBox.Image = cell.FormattedImage;
        }
        /// <summary>
        /// Unboxing cast, so a null or DBNull cell throws.
        /// </summary>
        private DateTime GetDate(DataGridViewRow row, string colname)
        {
            // A value of Unspecified kind is treated as UTC here. The second ToLocalTime in SetRow
            // leaves the resulting Local-kind value unchanged.
            return  ((DateTime)row.Cells[colname].Value).ToLocalTime();
        }
        private void SetText(DataGridViewRow row, string colname, Label label)
        {
            var cell = row.Cells[colname];
            // FormattedValue applies the grid column's formatting, so the label shows the grid's
            // text rather than the raw value.
            label.Text = cell.FormattedValue.ToString();
        }

        /// <summary>
        /// Picker Tag is set before Value in SetRow, so the load-time event yields a zero offset.
        /// </summary>
        private void dtpNewTime_ValueChanged(object sender, EventArgs e)
        {
            // Offset of the earliest entry from its loaded time. Example: Tag 10:00:00 and Value
            // 10:30:00 give +30 minutes, so a label loaded at 10:05:00 then shows 10:35:00.
            TimeSpan d = new TimeSpan(dtpNewTime.Value.Ticks - ((DateTime)dtpNewTime.Tag).Ticks);
            // This guard stops the two pickers from updating each other endlessly. When this
            // handler sets dtpNewTime2, that picker's handler computes the same offset and does
            // nothing more.
            if (d != Diff)
            {
                // Diff is stored before dtpNewTime2 is set, so the handler raised by that
                // assignment already sees the new offset and stops.
                Diff = d;
                // Labels are recomputed from their own Tags and never from their current text, so
                // each shows its original time plus the current offset.
                DateTime dt = ((DateTime)lblTime3.Tag).Add(Diff);
                lblTime3.Text = dt.ToString("dd.MM.yyyy HH:mm:ss");
                dt = ((DateTime)lblTime4.Tag).Add(Diff);
                lblTime4.Text = dt.ToString("dd.MM.yyyy HH:mm:ss");
                // dtpNewTime2 is also shifted from its Tag, which gives the latest entry the same
                // offset as the earliest.
                dt = ((DateTime)dtpNewTime2.Tag).Add(Diff);
                dtpNewTime2.SetValueBetweenMinMax(dt, false);
            }
            // Bounds are inclusive, so an entry may land exactly on the previous or next time.
            btnOK.Enabled = dtpNewTime.Value >= prevTime && dtpNewTime2.Value <= nextTime;
        }

        /// <summary>
        /// Mirror of dtpNewTime_ValueChanged, driven from the latest entry: the offset is measured
        /// on dtpNewTime2 and applied back to the earliest picker and to both labels.
        /// </summary>
        private void dtpNewTime2_ValueChanged(object sender, EventArgs e)
        {
            TimeSpan d = new TimeSpan(dtpNewTime2.Value.Ticks - ((DateTime)dtpNewTime2.Tag).Ticks);
            if (d != Diff)
            {
                Diff = d;
                DateTime dt = ((DateTime)dtpNewTime.Tag).Add(Diff);
                // If shifting dtpNewTime raises its handler, Diff already matches, so that call
                // only refreshes btnOK.
                dtpNewTime.SetValueBetweenMinMax(dt, false);
                dt = ((DateTime)lblTime3.Tag).Add(Diff);
                lblTime3.Text = dt.ToString("dd.MM.yyyy HH:mm:ss");
                dt = ((DateTime)lblTime4.Tag).Add(Diff);
                lblTime4.Text = dt.ToString("dd.MM.yyyy HH:mm:ss");
            }
            // Both bounds are checked on every edit, because a shift that moves one end away from
            // its neighbour can push the other end past its own.
            btnOK.Enabled = dtpNewTime.Value>= prevTime && dtpNewTime2.Value <= nextTime;
        }

        /// <summary>
        /// Moves the latest entry onto the next entry's time. Its ValueChanged then shifts the
        /// others by the same offset.
        /// </summary>
        private void btnTime6_Click(object sender, EventArgs e)
        {
            dtpNewTime2.Value=nextTime;
        }

        /// <summary>
        /// Moves the earliest entry onto the previous entry's time.
        /// </summary>
        private void btnTime1_Click(object sender, EventArgs e)
        {
            dtpNewTime.Value = prevTime;
        }

        //Form überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Für Windows Form-Designer erforderlich
        private System.ComponentModel.IContainer components;

        //HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich
        //Sie kann mit dem Windows Form-Designer modifiziert werden.  
        //Verwenden Sie nicht den Code-Editor zur Bearbeitung.
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private IxleRia.SolreLin.RwLabel lblAttentionText;
        private IxleRia.SolreLin.RwLabel lblQuestionText;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Nine-column grid whose cells SetRow reaches by number, so any layout change must keep
        /// the row and column positions SetRow expects.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel table;
        private System.Windows.Forms.PictureBox picAction3;
        private System.Windows.Forms.Label lblModul3;
        /// <summary>
        /// The Tags of lblTime3 and lblTime4 hold the batt1 and batt2 original times that both
        /// handlers shift.
        /// </summary>
        private System.Windows.Forms.Label lblTime3;
        private System.Windows.Forms.PictureBox picUser3;
        private System.Windows.Forms.Label lblAction3;
        private System.Windows.Forms.Label lblDuration3;
        private System.Windows.Forms.PictureBox picModul3;
        private System.Windows.Forms.Label lblUser3;
        private System.Windows.Forms.Label lblPK3;
        private System.Windows.Forms.PictureBox picModul2;
        private System.Windows.Forms.PictureBox picModul1;
        private System.Windows.Forms.Label lblModul2;
        private System.Windows.Forms.Label lblModul1;
        private System.Windows.Forms.PictureBox picAction2;
        private System.Windows.Forms.PictureBox picAction1;
        private System.Windows.Forms.Label lblAction2;
        private System.Windows.Forms.Label lblAction1;
        private System.Windows.Forms.Label lblDuration2;
        private System.Windows.Forms.Label lblDuration1;
        private System.Windows.Forms.PictureBox picUser2;
        private System.Windows.Forms.PictureBox picUser1;
        private System.Windows.Forms.Label lblUser2;
        private System.Windows.Forms.Label lblUser1;
        private System.Windows.Forms.Label lblPK2;
        private System.Windows.Forms.Label lblPK1;
        private System.Windows.Forms.PictureBox picAttention;
        /// <summary>
        /// Editable time of batt0 in row 10; its Tag holds the loaded time.
        /// </summary>
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSize dtpNewTime;
        private System.Windows.Forms.PictureBox picModul6;
        private System.Windows.Forms.PictureBox picModul5;
        private System.Windows.Forms.PictureBox picModul4;
        private System.Windows.Forms.PictureBox picAction6;
        private System.Windows.Forms.PictureBox picAction5;
        private System.Windows.Forms.PictureBox picAction4;
        private System.Windows.Forms.PictureBox picUser6;
        private System.Windows.Forms.PictureBox picUser5;
        private System.Windows.Forms.PictureBox picUser4;
        private System.Windows.Forms.Label lblPK6;
        private System.Windows.Forms.Label lblPK5;
        private System.Windows.Forms.Label lblPK4;
        private System.Windows.Forms.Label lblUser6;
        private System.Windows.Forms.Label lblUser5;
        private System.Windows.Forms.Label lblUser4;
        private System.Windows.Forms.Label lblDuration6;
        private System.Windows.Forms.Label lblDuration5;
        private System.Windows.Forms.Label lblDuration4;
        private System.Windows.Forms.Label lblTime4;
        /// <summary>
        /// Editable time of batt3 in row 2; changing it moves the whole block by the same offset.
        /// </summary>
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSize dtpNewTime2;
        private System.Windows.Forms.Label lblModul4;
        private System.Windows.Forms.Label lblModul5;
        private System.Windows.Forms.Label lblModul6;
        private System.Windows.Forms.Label lblAction4;
        private System.Windows.Forms.Label lblAction5;
        private System.Windows.Forms.Label lblAction6;
        private System.Windows.Forms.Label lblDotDotDot;
        private System.Windows.Forms.Panel linePrev;
        private System.Windows.Forms.Panel lineBatt0;
        private System.Windows.Forms.Panel lineBatt1;
        private System.Windows.Forms.Panel lineDotDotDot;
        private System.Windows.Forms.Panel lineBatt2;
        private System.Windows.Forms.Panel lineNext;
        /// <summary>
        /// Time buttons of prev in row 12 and next in row 0. SetRow writes the neighbour time into
        /// their text and Tag.
        /// </summary>
        private System.Windows.Forms.Button btnTime1;
        private System.Windows.Forms.Button btnTime6;

        /// <summary>
        /// btnOK starts disabled here, so OK becomes possible only after a picker's ValueChanged
        /// has checked both bounds. The table has 13 rows: the odd rows are one-pixel separators,
        /// and row 6 is sized at 100 percent and takes the spare height for the dots label.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCorrectionBatteryEmpty));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblAttentionText = new IxleRia.SolreLin.RwLabel();
            this.lblQuestionText = new IxleRia.SolreLin.RwLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.table = new System.Windows.Forms.TableLayoutPanel();
            this.picAction3 = new System.Windows.Forms.PictureBox();
            this.lblModul3 = new System.Windows.Forms.Label();
            this.lblTime3 = new System.Windows.Forms.Label();
            this.picUser3 = new System.Windows.Forms.PictureBox();
            this.lblAction3 = new System.Windows.Forms.Label();
            this.lblDuration3 = new System.Windows.Forms.Label();
            this.picModul3 = new System.Windows.Forms.PictureBox();
            this.lblUser3 = new System.Windows.Forms.Label();
            this.lblPK3 = new System.Windows.Forms.Label();
            this.picModul2 = new System.Windows.Forms.PictureBox();
            this.picModul1 = new System.Windows.Forms.PictureBox();
            this.lblModul2 = new System.Windows.Forms.Label();
            this.lblModul1 = new System.Windows.Forms.Label();
            this.picAction2 = new System.Windows.Forms.PictureBox();
            this.picAction1 = new System.Windows.Forms.PictureBox();
            this.lblAction2 = new System.Windows.Forms.Label();
            this.lblAction1 = new System.Windows.Forms.Label();
            this.lblDuration2 = new System.Windows.Forms.Label();
            this.lblDuration1 = new System.Windows.Forms.Label();
            this.picUser2 = new System.Windows.Forms.PictureBox();
            this.picUser1 = new System.Windows.Forms.PictureBox();
            this.lblUser2 = new System.Windows.Forms.Label();
            this.lblUser1 = new System.Windows.Forms.Label();
            this.lblPK2 = new System.Windows.Forms.Label();
            this.lblPK1 = new System.Windows.Forms.Label();
            this.dtpNewTime = new IxleRia.SolreLin.ctrlDateTimePickerAutoSize();
            this.picModul6 = new System.Windows.Forms.PictureBox();
            this.picModul5 = new System.Windows.Forms.PictureBox();
            this.picModul4 = new System.Windows.Forms.PictureBox();
            this.picAction6 = new System.Windows.Forms.PictureBox();
            this.picAction5 = new System.Windows.Forms.PictureBox();
            this.picAction4 = new System.Windows.Forms.PictureBox();
            this.picUser6 = new System.Windows.Forms.PictureBox();
            this.picUser5 = new System.Windows.Forms.PictureBox();
            this.picUser4 = new System.Windows.Forms.PictureBox();
            this.lblPK6 = new System.Windows.Forms.Label();
            this.lblPK5 = new System.Windows.Forms.Label();
            this.lblPK4 = new System.Windows.Forms.Label();
            this.lblUser6 = new System.Windows.Forms.Label();
            this.lblUser5 = new System.Windows.Forms.Label();
            this.lblUser4 = new System.Windows.Forms.Label();
            this.lblDuration6 = new System.Windows.Forms.Label();
            this.lblDuration5 = new System.Windows.Forms.Label();
            this.lblDuration4 = new System.Windows.Forms.Label();
            this.lblTime4 = new System.Windows.Forms.Label();
            this.dtpNewTime2 = new IxleRia.SolreLin.ctrlDateTimePickerAutoSize();
            this.lblModul4 = new System.Windows.Forms.Label();
            this.lblModul5 = new System.Windows.Forms.Label();
            this.lblModul6 = new System.Windows.Forms.Label();
            this.lblAction4 = new System.Windows.Forms.Label();
            this.lblAction5 = new System.Windows.Forms.Label();
            this.lblAction6 = new System.Windows.Forms.Label();
            this.lblDotDotDot = new System.Windows.Forms.Label();
            this.linePrev = new System.Windows.Forms.Panel();
            this.lineBatt0 = new System.Windows.Forms.Panel();
            this.lineBatt1 = new System.Windows.Forms.Panel();
            this.lineDotDotDot = new System.Windows.Forms.Panel();
            this.lineBatt2 = new System.Windows.Forms.Panel();
            this.lineNext = new System.Windows.Forms.Panel();
            this.picAttention = new System.Windows.Forms.PictureBox();
            this.btnTime1 = new System.Windows.Forms.Button();
            this.btnTime6 = new System.Windows.Forms.Button();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAction3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAttention)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblAttentionText, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblQuestionText, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.picAttention, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(863, 527);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(596, 370);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(264, 33);
            this.tableLayoutPanel5.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(135, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(126, 27);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Enabled = false;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2);
            this.btnOK.Size = new System.Drawing.Size(126, 27);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "Datum/Uhrzeit ändern";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // lblAttentionText
            // 
            this.lblAttentionText.AutoSize = true;
            this.lblAttentionText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAttentionText.Location = new System.Drawing.Point(57, 78);
            this.lblAttentionText.Name = "lblAttentionText";
            this.lblAttentionText.Size = new System.Drawing.Size(803, 54);
            this.lblAttentionText.TabIndex = 13;
            this.lblAttentionText.Text = "Beachten Sie, dass Sie Datum und Uhrzeit nur ein einziges mal ändern können! Die " +
    "neuen Werte werden unwiederruflich in die Datenbank geschrieben!";
            this.lblAttentionText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblQuestionText
            // 
            this.lblQuestionText.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblQuestionText, 2);
            this.lblQuestionText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblQuestionText.Location = new System.Drawing.Point(3, 0);
            this.lblQuestionText.Name = "lblQuestionText";
            this.lblQuestionText.Size = new System.Drawing.Size(857, 78);
            this.lblQuestionText.TabIndex = 1;
            this.lblQuestionText.Text = resources.GetString("lblQuestionText.Text");
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel2.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.table);
            this.panel1.Location = new System.Drawing.Point(3, 135);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(468, 226);
            this.panel1.TabIndex = 2;
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.table.ColumnCount = 9;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.picAction3, 3, 8);
            this.table.Controls.Add(this.lblModul3, 1, 8);
            this.table.Controls.Add(this.lblTime3, 2, 8);
            this.table.Controls.Add(this.picUser3, 6, 8);
            this.table.Controls.Add(this.lblAction3, 4, 8);
            this.table.Controls.Add(this.lblDuration3, 5, 8);
            this.table.Controls.Add(this.picModul3, 0, 8);
            this.table.Controls.Add(this.lblUser3, 7, 8);
            this.table.Controls.Add(this.lblPK3, 8, 8);
            this.table.Controls.Add(this.picModul2, 0, 10);
            this.table.Controls.Add(this.picModul1, 0, 12);
            this.table.Controls.Add(this.lblModul2, 1, 10);
            this.table.Controls.Add(this.lblModul1, 1, 12);
            this.table.Controls.Add(this.picAction2, 3, 10);
            this.table.Controls.Add(this.picAction1, 3, 12);
            this.table.Controls.Add(this.lblAction2, 4, 10);
            this.table.Controls.Add(this.lblAction1, 4, 12);
            this.table.Controls.Add(this.lblDuration2, 5, 10);
            this.table.Controls.Add(this.lblDuration1, 5, 12);
            this.table.Controls.Add(this.picUser2, 6, 10);
            this.table.Controls.Add(this.picUser1, 6, 12);
            this.table.Controls.Add(this.lblUser2, 7, 10);
            this.table.Controls.Add(this.lblUser1, 7, 12);
            this.table.Controls.Add(this.lblPK2, 8, 10);
            this.table.Controls.Add(this.lblPK1, 8, 12);
            this.table.Controls.Add(this.dtpNewTime, 2, 10);
            this.table.Controls.Add(this.picModul6, 0, 0);
            this.table.Controls.Add(this.picModul5, 0, 2);
            this.table.Controls.Add(this.picModul4, 0, 4);
            this.table.Controls.Add(this.picAction6, 3, 0);
            this.table.Controls.Add(this.picAction5, 3, 2);
            this.table.Controls.Add(this.picAction4, 3, 4);
            this.table.Controls.Add(this.picUser6, 6, 0);
            this.table.Controls.Add(this.picUser5, 6, 2);
            this.table.Controls.Add(this.picUser4, 6, 4);
            this.table.Controls.Add(this.lblPK6, 8, 0);
            this.table.Controls.Add(this.lblPK5, 8, 2);
            this.table.Controls.Add(this.lblPK4, 8, 4);
            this.table.Controls.Add(this.lblUser6, 7, 0);
            this.table.Controls.Add(this.lblUser5, 7, 2);
            this.table.Controls.Add(this.lblUser4, 7, 4);
            this.table.Controls.Add(this.lblDuration6, 5, 0);
            this.table.Controls.Add(this.lblDuration5, 5, 2);
            this.table.Controls.Add(this.lblDuration4, 5, 4);
            this.table.Controls.Add(this.lblTime4, 2, 4);
            this.table.Controls.Add(this.dtpNewTime2, 2, 2);
            this.table.Controls.Add(this.lblModul4, 1, 4);
            this.table.Controls.Add(this.lblModul5, 1, 2);
            this.table.Controls.Add(this.lblModul6, 1, 0);
            this.table.Controls.Add(this.lblAction4, 4, 4);
            this.table.Controls.Add(this.lblAction5, 4, 2);
            this.table.Controls.Add(this.lblAction6, 4, 0);
            this.table.Controls.Add(this.lblDotDotDot, 0, 6);
            this.table.Controls.Add(this.linePrev, 0, 11);
            this.table.Controls.Add(this.lineBatt0, 0, 9);
            this.table.Controls.Add(this.lineBatt1, 0, 7);
            this.table.Controls.Add(this.lineDotDotDot, 0, 5);
            this.table.Controls.Add(this.lineBatt2, 0, 3);
            this.table.Controls.Add(this.lineNext, 0, 1);
            this.table.Controls.Add(this.btnTime1, 2, 12);
            this.table.Controls.Add(this.btnTime6, 2, 0);
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.Name = "table";
            this.table.RowCount = 13;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.Size = new System.Drawing.Size(464, 222);
            this.table.TabIndex = 0;
            // 
            // picAction3
            // 
            this.picAction3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction3.Location = new System.Drawing.Point(233, 135);
            this.picAction3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction3.Name = "picAction3";
            this.picAction3.Size = new System.Drawing.Size(24, 23);
            this.picAction3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction3.TabIndex = 18;
            this.picAction3.TabStop = false;
            // 
            // lblModul3
            // 
            this.lblModul3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModul3.AutoSize = true;
            this.lblModul3.Location = new System.Drawing.Point(27, 140);
            this.lblModul3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul3.Name = "lblModul3";
            this.lblModul3.Size = new System.Drawing.Size(43, 13);
            this.lblModul3.TabIndex = 19;
            this.lblModul3.Text = "~Modul";
            // 
            // lblTime3
            // 
            this.lblTime3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTime3.AutoSize = true;
            this.lblTime3.Location = new System.Drawing.Point(76, 140);
            this.lblTime3.Name = "lblTime3";
            this.lblTime3.Size = new System.Drawing.Size(37, 13);
            this.lblTime3.TabIndex = 20;
            this.lblTime3.Text = "~Time";
            // 
            // picUser3
            // 
            this.picUser3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser3.Location = new System.Drawing.Point(367, 135);
            this.picUser3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picUser3.Name = "picUser3";
            this.picUser3.Size = new System.Drawing.Size(24, 23);
            this.picUser3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUser3.TabIndex = 21;
            this.picUser3.TabStop = false;
            // 
            // lblAction3
            // 
            this.lblAction3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAction3.AutoSize = true;
            this.lblAction3.Location = new System.Drawing.Point(257, 140);
            this.lblAction3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAction3.Name = "lblAction3";
            this.lblAction3.Size = new System.Drawing.Size(44, 13);
            this.lblAction3.TabIndex = 22;
            this.lblAction3.Text = "~Action";
            // 
            // lblDuration3
            // 
            this.lblDuration3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDuration3.AutoSize = true;
            this.lblDuration3.Location = new System.Drawing.Point(307, 140);
            this.lblDuration3.Name = "lblDuration3";
            this.lblDuration3.Size = new System.Drawing.Size(54, 13);
            this.lblDuration3.TabIndex = 23;
            this.lblDuration3.Text = "~Duration";
            // 
            // picModul3
            // 
            this.picModul3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul3.Location = new System.Drawing.Point(3, 135);
            this.picModul3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul3.Name = "picModul3";
            this.picModul3.Size = new System.Drawing.Size(24, 23);
            this.picModul3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul3.TabIndex = 24;
            this.picModul3.TabStop = false;
            // 
            // lblUser3
            // 
            this.lblUser3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser3.AutoSize = true;
            this.lblUser3.Location = new System.Drawing.Point(391, 140);
            this.lblUser3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUser3.Name = "lblUser3";
            this.lblUser3.Size = new System.Drawing.Size(36, 13);
            this.lblUser3.TabIndex = 25;
            this.lblUser3.Text = "~User";
            // 
            // lblPK3
            // 
            this.lblPK3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPK3.AutoSize = true;
            this.lblPK3.Location = new System.Drawing.Point(433, 140);
            this.lblPK3.Name = "lblPK3";
            this.lblPK3.Size = new System.Drawing.Size(28, 13);
            this.lblPK3.TabIndex = 26;
            this.lblPK3.Text = "~PK";
            // 
            // picModul2
            // 
            this.picModul2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul2.Location = new System.Drawing.Point(3, 165);
            this.picModul2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul2.Name = "picModul2";
            this.picModul2.Size = new System.Drawing.Size(24, 23);
            this.picModul2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul2.TabIndex = 0;
            this.picModul2.TabStop = false;
            // 
            // picModul1
            // 
            this.picModul1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul1.Location = new System.Drawing.Point(3, 195);
            this.picModul1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul1.Name = "picModul1";
            this.picModul1.Size = new System.Drawing.Size(24, 24);
            this.picModul1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul1.TabIndex = 1;
            this.picModul1.TabStop = false;
            // 
            // lblModul2
            // 
            this.lblModul2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModul2.AutoSize = true;
            this.lblModul2.Location = new System.Drawing.Point(27, 170);
            this.lblModul2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul2.Name = "lblModul2";
            this.lblModul2.Size = new System.Drawing.Size(43, 13);
            this.lblModul2.TabIndex = 2;
            this.lblModul2.Text = "~Modul";
            // 
            // lblModul1
            // 
            this.lblModul1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModul1.AutoSize = true;
            this.lblModul1.Location = new System.Drawing.Point(27, 200);
            this.lblModul1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul1.Name = "lblModul1";
            this.lblModul1.Size = new System.Drawing.Size(43, 13);
            this.lblModul1.TabIndex = 3;
            this.lblModul1.Text = "~Modul";
            // 
            // picAction2
            // 
            this.picAction2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction2.Location = new System.Drawing.Point(233, 165);
            this.picAction2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction2.Name = "picAction2";
            this.picAction2.Size = new System.Drawing.Size(24, 23);
            this.picAction2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction2.TabIndex = 6;
            this.picAction2.TabStop = false;
            // 
            // picAction1
            // 
            this.picAction1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction1.Location = new System.Drawing.Point(233, 195);
            this.picAction1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction1.Name = "picAction1";
            this.picAction1.Size = new System.Drawing.Size(24, 24);
            this.picAction1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction1.TabIndex = 7;
            this.picAction1.TabStop = false;
            // 
            // lblAction2
            // 
            this.lblAction2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAction2.AutoSize = true;
            this.lblAction2.Location = new System.Drawing.Point(257, 170);
            this.lblAction2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAction2.Name = "lblAction2";
            this.lblAction2.Size = new System.Drawing.Size(44, 13);
            this.lblAction2.TabIndex = 8;
            this.lblAction2.Text = "~Action";
            // 
            // lblAction1
            // 
            this.lblAction1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAction1.AutoSize = true;
            this.lblAction1.Location = new System.Drawing.Point(257, 200);
            this.lblAction1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAction1.Name = "lblAction1";
            this.lblAction1.Size = new System.Drawing.Size(44, 13);
            this.lblAction1.TabIndex = 9;
            this.lblAction1.Text = "~Action";
            // 
            // lblDuration2
            // 
            this.lblDuration2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDuration2.AutoSize = true;
            this.lblDuration2.Location = new System.Drawing.Point(307, 170);
            this.lblDuration2.Name = "lblDuration2";
            this.lblDuration2.Size = new System.Drawing.Size(54, 13);
            this.lblDuration2.TabIndex = 10;
            this.lblDuration2.Text = "~Duration";
            // 
            // lblDuration1
            // 
            this.lblDuration1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDuration1.AutoSize = true;
            this.lblDuration1.Location = new System.Drawing.Point(307, 200);
            this.lblDuration1.Name = "lblDuration1";
            this.lblDuration1.Size = new System.Drawing.Size(54, 13);
            this.lblDuration1.TabIndex = 11;
            this.lblDuration1.Text = "~Duration";
            // 
            // picUser2
            // 
            this.picUser2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser2.Location = new System.Drawing.Point(367, 165);
            this.picUser2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picUser2.Name = "picUser2";
            this.picUser2.Size = new System.Drawing.Size(24, 23);
            this.picUser2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUser2.TabIndex = 12;
            this.picUser2.TabStop = false;
            // 
            // picUser1
            // 
            this.picUser1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser1.Location = new System.Drawing.Point(367, 195);
            this.picUser1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picUser1.Name = "picUser1";
            this.picUser1.Size = new System.Drawing.Size(24, 24);
            this.picUser1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUser1.TabIndex = 13;
            this.picUser1.TabStop = false;
            // 
            // lblUser2
            // 
            this.lblUser2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser2.AutoSize = true;
            this.lblUser2.Location = new System.Drawing.Point(391, 170);
            this.lblUser2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUser2.Name = "lblUser2";
            this.lblUser2.Size = new System.Drawing.Size(36, 13);
            this.lblUser2.TabIndex = 14;
            this.lblUser2.Text = "~User";
            // 
            // lblUser1
            // 
            this.lblUser1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser1.AutoSize = true;
            this.lblUser1.Location = new System.Drawing.Point(391, 200);
            this.lblUser1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUser1.Name = "lblUser1";
            this.lblUser1.Size = new System.Drawing.Size(36, 13);
            this.lblUser1.TabIndex = 15;
            this.lblUser1.Text = "~User";
            // 
            // lblPK2
            // 
            this.lblPK2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPK2.AutoSize = true;
            this.lblPK2.Location = new System.Drawing.Point(433, 170);
            this.lblPK2.Name = "lblPK2";
            this.lblPK2.Size = new System.Drawing.Size(28, 13);
            this.lblPK2.TabIndex = 16;
            this.lblPK2.Text = "~PK";
            // 
            // lblPK1
            // 
            this.lblPK1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPK1.AutoSize = true;
            this.lblPK1.Location = new System.Drawing.Point(433, 200);
            this.lblPK1.Name = "lblPK1";
            this.lblPK1.Size = new System.Drawing.Size(28, 13);
            this.lblPK1.TabIndex = 17;
            this.lblPK1.Text = "~PK";
            // 
            // dtpNewTime
            // 
            this.dtpNewTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpNewTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpNewTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNewTime.Location = new System.Drawing.Point(78, 166);
            this.dtpNewTime.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dtpNewTime.Name = "dtpNewTime";
            this.dtpNewTime.Size = new System.Drawing.Size(147, 20);
            this.dtpNewTime.TabIndex = 27;
            this.dtpNewTime.ValueChanged += new System.EventHandler(this.dtpNewTime_ValueChanged);
            // 
            // picModul6
            // 
            this.picModul6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul6.Location = new System.Drawing.Point(3, 3);
            this.picModul6.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul6.Name = "picModul6";
            this.picModul6.Size = new System.Drawing.Size(24, 23);
            this.picModul6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul6.TabIndex = 45;
            this.picModul6.TabStop = false;
            // 
            // picModul5
            // 
            this.picModul5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul5.Location = new System.Drawing.Point(3, 33);
            this.picModul5.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul5.Name = "picModul5";
            this.picModul5.Size = new System.Drawing.Size(24, 23);
            this.picModul5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul5.TabIndex = 33;
            this.picModul5.TabStop = false;
            // 
            // picModul4
            // 
            this.picModul4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul4.Location = new System.Drawing.Point(3, 64);
            this.picModul4.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul4.Name = "picModul4";
            this.picModul4.Size = new System.Drawing.Size(24, 24);
            this.picModul4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul4.TabIndex = 34;
            this.picModul4.TabStop = false;
            // 
            // picAction6
            // 
            this.picAction6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction6.Location = new System.Drawing.Point(233, 3);
            this.picAction6.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction6.Name = "picAction6";
            this.picAction6.Size = new System.Drawing.Size(24, 23);
            this.picAction6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction6.TabIndex = 48;
            this.picAction6.TabStop = false;
            // 
            // picAction5
            // 
            this.picAction5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction5.Location = new System.Drawing.Point(233, 33);
            this.picAction5.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction5.Name = "picAction5";
            this.picAction5.Size = new System.Drawing.Size(24, 23);
            this.picAction5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction5.TabIndex = 28;
            this.picAction5.TabStop = false;
            // 
            // picAction4
            // 
            this.picAction4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction4.Location = new System.Drawing.Point(233, 64);
            this.picAction4.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction4.Name = "picAction4";
            this.picAction4.Size = new System.Drawing.Size(24, 24);
            this.picAction4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction4.TabIndex = 29;
            this.picAction4.TabStop = false;
            // 
            // picUser6
            // 
            this.picUser6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser6.Location = new System.Drawing.Point(367, 3);
            this.picUser6.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picUser6.Name = "picUser6";
            this.picUser6.Size = new System.Drawing.Size(24, 23);
            this.picUser6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUser6.TabIndex = 51;
            this.picUser6.TabStop = false;
            // 
            // picUser5
            // 
            this.picUser5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser5.Location = new System.Drawing.Point(367, 33);
            this.picUser5.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picUser5.Name = "picUser5";
            this.picUser5.Size = new System.Drawing.Size(24, 24);
            this.picUser5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUser5.TabIndex = 40;
            this.picUser5.TabStop = false;
            // 
            // picUser4
            // 
            this.picUser4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser4.Location = new System.Drawing.Point(367, 64);
            this.picUser4.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picUser4.Name = "picUser4";
            this.picUser4.Size = new System.Drawing.Size(24, 23);
            this.picUser4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUser4.TabIndex = 39;
            this.picUser4.TabStop = false;
            // 
            // lblPK6
            // 
            this.lblPK6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPK6.AutoSize = true;
            this.lblPK6.Location = new System.Drawing.Point(433, 8);
            this.lblPK6.Name = "lblPK6";
            this.lblPK6.Size = new System.Drawing.Size(28, 13);
            this.lblPK6.TabIndex = 53;
            this.lblPK6.Text = "~PK";
            // 
            // lblPK5
            // 
            this.lblPK5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPK5.AutoSize = true;
            this.lblPK5.Location = new System.Drawing.Point(433, 38);
            this.lblPK5.Name = "lblPK5";
            this.lblPK5.Size = new System.Drawing.Size(28, 13);
            this.lblPK5.TabIndex = 44;
            this.lblPK5.Text = "~PK";
            // 
            // lblPK4
            // 
            this.lblPK4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPK4.AutoSize = true;
            this.lblPK4.Location = new System.Drawing.Point(433, 69);
            this.lblPK4.Name = "lblPK4";
            this.lblPK4.Size = new System.Drawing.Size(28, 13);
            this.lblPK4.TabIndex = 43;
            this.lblPK4.Text = "~PK";
            // 
            // lblUser6
            // 
            this.lblUser6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser6.AutoSize = true;
            this.lblUser6.Location = new System.Drawing.Point(391, 8);
            this.lblUser6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUser6.Name = "lblUser6";
            this.lblUser6.Size = new System.Drawing.Size(36, 13);
            this.lblUser6.TabIndex = 52;
            this.lblUser6.Text = "~User";
            // 
            // lblUser5
            // 
            this.lblUser5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser5.AutoSize = true;
            this.lblUser5.Location = new System.Drawing.Point(391, 38);
            this.lblUser5.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUser5.Name = "lblUser5";
            this.lblUser5.Size = new System.Drawing.Size(36, 13);
            this.lblUser5.TabIndex = 41;
            this.lblUser5.Text = "~User";
            // 
            // lblUser4
            // 
            this.lblUser4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser4.AutoSize = true;
            this.lblUser4.Location = new System.Drawing.Point(391, 69);
            this.lblUser4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUser4.Name = "lblUser4";
            this.lblUser4.Size = new System.Drawing.Size(36, 13);
            this.lblUser4.TabIndex = 42;
            this.lblUser4.Text = "~User";
            // 
            // lblDuration6
            // 
            this.lblDuration6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDuration6.AutoSize = true;
            this.lblDuration6.Location = new System.Drawing.Point(307, 8);
            this.lblDuration6.Name = "lblDuration6";
            this.lblDuration6.Size = new System.Drawing.Size(54, 13);
            this.lblDuration6.TabIndex = 37;
            this.lblDuration6.Text = "~Duration";
            // 
            // lblDuration5
            // 
            this.lblDuration5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDuration5.AutoSize = true;
            this.lblDuration5.Location = new System.Drawing.Point(307, 38);
            this.lblDuration5.Name = "lblDuration5";
            this.lblDuration5.Size = new System.Drawing.Size(54, 13);
            this.lblDuration5.TabIndex = 50;
            this.lblDuration5.Text = "~Duration";
            // 
            // lblDuration4
            // 
            this.lblDuration4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDuration4.AutoSize = true;
            this.lblDuration4.Location = new System.Drawing.Point(307, 69);
            this.lblDuration4.Name = "lblDuration4";
            this.lblDuration4.Size = new System.Drawing.Size(54, 13);
            this.lblDuration4.TabIndex = 38;
            this.lblDuration4.Text = "~Duration";
            // 
            // lblTime4
            // 
            this.lblTime4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTime4.AutoSize = true;
            this.lblTime4.Location = new System.Drawing.Point(76, 69);
            this.lblTime4.Name = "lblTime4";
            this.lblTime4.Size = new System.Drawing.Size(37, 13);
            this.lblTime4.TabIndex = 47;
            this.lblTime4.Text = "~Time";
            // 
            // dtpNewTime2
            // 
            this.dtpNewTime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpNewTime2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpNewTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNewTime2.Location = new System.Drawing.Point(78, 35);
            this.dtpNewTime2.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dtpNewTime2.Name = "dtpNewTime2";
            this.dtpNewTime2.Size = new System.Drawing.Size(147, 20);
            this.dtpNewTime2.TabIndex = 54;
            this.dtpNewTime2.ValueChanged += new System.EventHandler(this.dtpNewTime2_ValueChanged);
            // 
            // lblModul4
            // 
            this.lblModul4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModul4.AutoSize = true;
            this.lblModul4.Location = new System.Drawing.Point(27, 69);
            this.lblModul4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul4.Name = "lblModul4";
            this.lblModul4.Size = new System.Drawing.Size(43, 13);
            this.lblModul4.TabIndex = 30;
            this.lblModul4.Text = "~Modul";
            // 
            // lblModul5
            // 
            this.lblModul5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModul5.AutoSize = true;
            this.lblModul5.Location = new System.Drawing.Point(27, 38);
            this.lblModul5.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul5.Name = "lblModul5";
            this.lblModul5.Size = new System.Drawing.Size(43, 13);
            this.lblModul5.TabIndex = 31;
            this.lblModul5.Text = "~Modul";
            // 
            // lblModul6
            // 
            this.lblModul6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModul6.AutoSize = true;
            this.lblModul6.Location = new System.Drawing.Point(27, 8);
            this.lblModul6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul6.Name = "lblModul6";
            this.lblModul6.Size = new System.Drawing.Size(43, 13);
            this.lblModul6.TabIndex = 46;
            this.lblModul6.Text = "~Modul";
            // 
            // lblAction4
            // 
            this.lblAction4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAction4.AutoSize = true;
            this.lblAction4.Location = new System.Drawing.Point(257, 69);
            this.lblAction4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAction4.Name = "lblAction4";
            this.lblAction4.Size = new System.Drawing.Size(44, 13);
            this.lblAction4.TabIndex = 35;
            this.lblAction4.Text = "~Action";
            // 
            // lblAction5
            // 
            this.lblAction5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAction5.AutoSize = true;
            this.lblAction5.Location = new System.Drawing.Point(257, 38);
            this.lblAction5.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAction5.Name = "lblAction5";
            this.lblAction5.Size = new System.Drawing.Size(44, 13);
            this.lblAction5.TabIndex = 36;
            this.lblAction5.Text = "~Action";
            // 
            // lblAction6
            // 
            this.lblAction6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAction6.AutoSize = true;
            this.lblAction6.Location = new System.Drawing.Point(257, 8);
            this.lblAction6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAction6.Name = "lblAction6";
            this.lblAction6.Size = new System.Drawing.Size(44, 13);
            this.lblAction6.TabIndex = 49;
            this.lblAction6.Text = "~Action";
            // 
            // lblDotDotDot
            // 
            this.lblDotDotDot.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDotDotDot.AutoSize = true;
            this.table.SetColumnSpan(this.lblDotDotDot, 9);
            this.lblDotDotDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDotDotDot.Location = new System.Drawing.Point(197, 92);
            this.lblDotDotDot.Name = "lblDotDotDot";
            this.lblDotDotDot.Size = new System.Drawing.Size(70, 39);
            this.lblDotDotDot.TabIndex = 55;
            this.lblDotDotDot.Text = "· · ·";
            this.lblDotDotDot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linePrev
            // 
            this.linePrev.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.table.SetColumnSpan(this.linePrev, 9);
            this.linePrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linePrev.Location = new System.Drawing.Point(0, 191);
            this.linePrev.Margin = new System.Windows.Forms.Padding(0);
            this.linePrev.Name = "linePrev";
            this.linePrev.Size = new System.Drawing.Size(464, 1);
            this.linePrev.TabIndex = 56;
            // 
            // lineBatt0
            // 
            this.lineBatt0.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.table.SetColumnSpan(this.lineBatt0, 9);
            this.lineBatt0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineBatt0.Location = new System.Drawing.Point(0, 161);
            this.lineBatt0.Margin = new System.Windows.Forms.Padding(0);
            this.lineBatt0.Name = "lineBatt0";
            this.lineBatt0.Size = new System.Drawing.Size(464, 1);
            this.lineBatt0.TabIndex = 57;
            // 
            // lineBatt1
            // 
            this.lineBatt1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.table.SetColumnSpan(this.lineBatt1, 9);
            this.lineBatt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineBatt1.Location = new System.Drawing.Point(0, 131);
            this.lineBatt1.Margin = new System.Windows.Forms.Padding(0);
            this.lineBatt1.Name = "lineBatt1";
            this.lineBatt1.Size = new System.Drawing.Size(464, 1);
            this.lineBatt1.TabIndex = 58;
            // 
            // lineDotDotDot
            // 
            this.lineDotDotDot.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.table.SetColumnSpan(this.lineDotDotDot, 9);
            this.lineDotDotDot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineDotDotDot.Location = new System.Drawing.Point(0, 91);
            this.lineDotDotDot.Margin = new System.Windows.Forms.Padding(0);
            this.lineDotDotDot.Name = "lineDotDotDot";
            this.lineDotDotDot.Size = new System.Drawing.Size(464, 1);
            this.lineDotDotDot.TabIndex = 59;
            // 
            // lineBatt2
            // 
            this.lineBatt2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.table.SetColumnSpan(this.lineBatt2, 9);
            this.lineBatt2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineBatt2.Location = new System.Drawing.Point(0, 60);
            this.lineBatt2.Margin = new System.Windows.Forms.Padding(0);
            this.lineBatt2.Name = "lineBatt2";
            this.lineBatt2.Size = new System.Drawing.Size(464, 1);
            this.lineBatt2.TabIndex = 60;
            // 
            // lineNext
            // 
            this.lineNext.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.table.SetColumnSpan(this.lineNext, 9);
            this.lineNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineNext.Location = new System.Drawing.Point(0, 29);
            this.lineNext.Margin = new System.Windows.Forms.Padding(0);
            this.lineNext.Name = "lineNext";
            this.lineNext.Size = new System.Drawing.Size(464, 1);
            this.lineNext.TabIndex = 61;
            // 
            // picAttention
            // 
            this.picAttention.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAttention.Image = global::MEKM3.Properties.Resources.Alert48;
            this.picAttention.Location = new System.Drawing.Point(3, 81);
            this.picAttention.Name = "picAttention";
            this.picAttention.Size = new System.Drawing.Size(48, 48);
            this.picAttention.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAttention.TabIndex = 12;
            this.picAttention.TabStop = false;
            // 
            // btnTime1
            // 
            this.btnTime1.AutoSize = true;
            this.btnTime1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTime1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTime1.Location = new System.Drawing.Point(74, 195);
            this.btnTime1.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnTime1.Name = "btnTime1";
            this.btnTime1.Size = new System.Drawing.Size(153, 24);
            this.btnTime1.TabIndex = 62;
            this.btnTime1.Text = "~Time";
            this.btnTime1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTime1.UseVisualStyleBackColor = true;
            this.btnTime1.Click += new System.EventHandler(this.btnTime1_Click);
            // 
            // btnTime6
            // 
            this.btnTime6.AutoSize = true;
            this.btnTime6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTime6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTime6.Location = new System.Drawing.Point(74, 3);
            this.btnTime6.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnTime6.Name = "btnTime6";
            this.btnTime6.Size = new System.Drawing.Size(153, 23);
            this.btnTime6.TabIndex = 63;
            this.btnTime6.Text = "~Time";
            this.btnTime6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTime6.UseVisualStyleBackColor = true;
            this.btnTime6.Click += new System.EventHandler(this.btnTime6_Click);
            // 
            // frmCorrectionBatteryEmpty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(875, 539);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCorrectionBatteryEmpty";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logbuch Korrektur";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAction3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAttention)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
