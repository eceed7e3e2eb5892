/*
 * Shows three neighbouring logbook grid rows (the previous one, the one to correct and the next
 * one) with the next row on top and the previous row at the bottom, and lets the user choose a new
 * date and time for the middle row. The three-row constructor copies each row's cells into labels
 * and icons and keeps the neighbours' LogTime values as bounds. The OK button is enabled only
 * while the picker value lies inside those bounds, and the two time buttons copy a bound into the
 * picker. NewTime returns the chosen value converted to UTC.
 */
using System;
using System.Windows.Forms;
using MekmTranslator;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;

namespace MEKM3
{
    /// <summary>
    /// Korrektur LogBuch
    /// </summary>
    public class frmCorrectionSingleDateWrong : TransForm
    {
        /// <summary>
        /// prevTime and nextTime are local-time bounds taken from the neighbour rows. In the
        /// parameterless constructor they keep their default value.
        /// </summary>
        private DateTime prevTime;
        private DateTime nextTime;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private RwLabel lblAttentionText;
        private RwLabel lblQuestionText;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox picAction3;
        private System.Windows.Forms.Label lblModul3;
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
        private ctrlDateTimePickerAutoSize dtpNewTime;
        private System.Windows.Forms.Panel line2;
        private System.Windows.Forms.Panel line1;
        private System.Windows.Forms.Button btnTime3;
        private System.Windows.Forms.Button btnTime1;

        /// <summary>
        /// parameterloser Konstructor für Designer
        /// </summary>
        public frmCorrectionSingleDateWrong()
        {
            InitializeComponent();
            Translate();
        }

        /// <summary>
        /// Konstructor
        /// </summary>
        /// <param name="prev">vorherige Zeile</param>
        /// <param name="row">die eigentliche Zeile</param>
        /// <param name="next">nächste Zeile</param>
        public frmCorrectionSingleDateWrong(DataGridViewRow prev, DataGridViewRow row, DataGridViewRow next)
        {
            InitializeComponent();
            Translate();

            // vorherige Zeile
            SetTextAndIconGuid(prev, "ModulID", lblModul1, picModul1);
            // GetDate returns local time, so this bound can be compared directly with the picker
            // value, which is also local.
            prevTime = GetDate(prev, "LogTime");
            btnTime1.Text = prevTime.ToString("dd.MM.yyyy HH:mm:ss");
            SetTextAndIconByte(prev, "LogAction", lblAction1, picAction1);
            SetText(prev, "Duration", lblDuration1);
            SetTextAndIconGuid(prev, "UserID", lblUser1, picUser1);
            SetText(prev, "PkNumber", lblPK1);

            // aktuelle Zeile
            SetTextAndIconGuid(row, "ModulID", lblModul2, picModul2);
            // Setting Value here can raise ValueChanged while nextTime still has its default. The
            // explicit call at the end of the constructor checks the range again once both bounds
            // are set.
            dtpNewTime.Value = GetDate(row, "LogTime");
            SetTextAndIconByte(row, "LogAction", lblAction2, picAction2);
            SetText(row, "Duration", lblDuration2);
            SetTextAndIconGuid(row, "UserID", lblUser2, picUser2);
            SetText(row, "PkNumber", lblPK2);

            // nächste Zeile
            SetTextAndIconGuid(next, "ModulID", lblModul3, picModul3);
            nextTime = GetDate(next, "LogTime");
            btnTime3.Text = nextTime.ToString("dd.MM.yyyy HH:mm:ss");
            SetTextAndIconByte(next, "LogAction", lblAction3, picAction3);
            SetText(next, "Duration", lblDuration3);
            SetTextAndIconGuid(next, "UserID", lblUser3, picUser3);
            SetText(next, "PkNumber", lblPK3);

            // Limiting these widths to the grid panel's width makes the auto-sized labels wrap
            // instead of widening the form. The attention text shares its row with the icon, so
            // the icon's width and margin are also subtracted.
            tableLayoutPanel2.MaximumSize = new System.Drawing.Size(this.panel1.Width + this.panel1.Margin.Horizontal, 0);
            lblQuestionText.MaximumSize = new System.Drawing.Size(panel1.Width - lblQuestionText.Margin.Horizontal, 0);
            lblAttentionText.MaximumSize = new System.Drawing.Size(panel1.Width - lblQuestionText.Margin.Horizontal - this.picAttention.Width - this.picAttention.Margin.Horizontal, 0);

            // Runs the range check once, after both bounds are set, so btnOK starts in the correct
            // state. The handler does not use its arguments, so null is passed for both.
            dtpNewTime_ValueChanged(null, null);
        }

        /// <summary>
        /// neuer Zeitpunkt in der Mitte. In UTC beschrieben für die Datenbank, mit immer 1 Millisekunde!
        /// </summary>
        public DateTime NewTime
        {
            get 
            {
                // The value is converted to UTC and the millisecond is forced to exactly 1. For
                // example, 12:00:00.250 gets AddMilliseconds(-249) and becomes 12:00:00.001, and
                // 12:00:00.000 gets +1. The second itself never changes.
                DateTime ret = dtpNewTime.Value.ToUniversalTime();
                if (ret.Millisecond != 1)
                {
                    ret = ret.AddMilliseconds(1 - ret.Millisecond);
                }
                return ret;
            }
        }

        private void SetTextAndIconGuid(DataGridViewRow row, string colname, Label label, PictureBox pictureBox)
        {
            // The cast throws InvalidCastException if the column's cell is not an image-text-list
            // cell keyed by Guid. The label shows the cell's formatted text, and the picture box
            // shows its image.
            RwDataGridViewImageTextListCell<Guid> cell = (RwDataGridViewImageTextListCell<Guid>)row.Cells[colname];
            label.Text = cell.FormattedValue.ToString();
            pictureBox.Image = cell.FormattedImage;
        }

        private void SetTextAndIconByte(DataGridViewRow row, string colname, Label label, PictureBox pictureBox)
        {
            // Does the same as SetTextAndIconGuid for columns keyed by byte, such as LogAction.
            RwDataGridViewImageTextListCell<byte> cell = (RwDataGridViewImageTextListCell<byte>)row.Cells[colname];
            label.Text = cell.FormattedValue.ToString();
            pictureBox.Image = cell.FormattedImage;
        }

        private DateTime GetDate(DataGridViewRow row, string colname)
        {
            // Unboxing throws if Value is not a boxed DateTime, and that includes null and DBNull.
            // ToLocalTime treats a value of Unspecified kind as UTC and leaves a Local value
            // unchanged.
            return ((DateTime)row.Cells[colname].Value).ToLocalTime();
        }

        private void SetText(DataGridViewRow row, string colname, Label label)
        {
            DataGridViewCell cell = row.Cells[colname];
            label.Text = cell.FormattedValue.ToString();
        }

        private void dtpNewTime_ValueChanged(object sender, EventArgs e)
        {
            // Both ends of the range count as valid. With prev at 10:00:00 and next at 10:05:00, a
            // value of 10:05:00 enables OK, but 10:05:01 or 09:59:59 disables it.
            btnOK.Enabled = dtpNewTime.Value >= prevTime && dtpNewTime.Value <= nextTime;
        }

        private void btnTime3_Click(object sender, EventArgs e)
        {
            // The assignment raises ValueChanged, and the value then equals the upper bound, so OK
            // becomes enabled.
            dtpNewTime.Value = nextTime;
        }

        private void btnTime1_Click(object sender, EventArgs e)
        {
            // Sets the picker to the lower bound. Through ValueChanged this also enables OK.
            dtpNewTime.Value = prevTime;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode kann nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCorrectionSingleDateWrong));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblAttentionText = new IxleRia.SolreLin.RwLabel();
            this.lblQuestionText = new IxleRia.SolreLin.RwLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.picAction3 = new System.Windows.Forms.PictureBox();
            this.lblModul3 = new System.Windows.Forms.Label();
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
            this.line2 = new System.Windows.Forms.Panel();
            this.line1 = new System.Windows.Forms.Panel();
            this.picAttention = new System.Windows.Forms.PictureBox();
            this.btnTime3 = new System.Windows.Forms.Button();
            this.btnTime1 = new System.Windows.Forms.Button();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAction3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser1)).BeginInit();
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
            this.tableLayoutPanel2.Size = new System.Drawing.Size(863, 482);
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
            this.tableLayoutPanel5.Location = new System.Drawing.Point(596, 201);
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
            this.lblAttentionText.Location = new System.Drawing.Point(57, 39);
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
            this.lblQuestionText.Size = new System.Drawing.Size(857, 39);
            this.lblQuestionText.TabIndex = 1;
            this.lblQuestionText.Text = resources.GetString("lblQuestionText.Text");
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel2.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(3, 96);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(468, 96);
            this.panel1.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.picAction3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblModul3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.picUser3, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAction3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDuration3, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.picModul3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblUser3, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPK3, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.picModul2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.picModul1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblModul2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblModul1, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.picAction2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.picAction1, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblAction2, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAction1, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDuration2, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDuration1, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.picUser2, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.picUser1, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblUser2, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblUser1, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPK2, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPK1, 8, 4);
            this.tableLayoutPanel1.Controls.Add(this.dtpNewTime, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.line2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.line1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnTime3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnTime1, 2, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(464, 92);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // picAction3
            // 
            this.picAction3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction3.Location = new System.Drawing.Point(233, 3);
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
            this.lblModul3.Location = new System.Drawing.Point(27, 8);
            this.lblModul3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul3.Name = "lblModul3";
            this.lblModul3.Size = new System.Drawing.Size(43, 13);
            this.lblModul3.TabIndex = 19;
            this.lblModul3.Text = "~Modul";
            // 
            // picUser3
            // 
            this.picUser3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser3.Location = new System.Drawing.Point(367, 3);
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
            this.lblAction3.Location = new System.Drawing.Point(257, 8);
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
            this.lblDuration3.Location = new System.Drawing.Point(307, 8);
            this.lblDuration3.Name = "lblDuration3";
            this.lblDuration3.Size = new System.Drawing.Size(54, 13);
            this.lblDuration3.TabIndex = 23;
            this.lblDuration3.Text = "~Duration";
            // 
            // picModul3
            // 
            this.picModul3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul3.Location = new System.Drawing.Point(3, 3);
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
            this.lblUser3.Location = new System.Drawing.Point(391, 8);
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
            this.lblPK3.Location = new System.Drawing.Point(433, 8);
            this.lblPK3.Name = "lblPK3";
            this.lblPK3.Size = new System.Drawing.Size(28, 13);
            this.lblPK3.TabIndex = 26;
            this.lblPK3.Text = "~PK";
            // 
            // picModul2
            // 
            this.picModul2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul2.Location = new System.Drawing.Point(3, 34);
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
            this.picModul1.Location = new System.Drawing.Point(3, 65);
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
            this.lblModul2.Location = new System.Drawing.Point(27, 39);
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
            this.lblModul1.Location = new System.Drawing.Point(27, 70);
            this.lblModul1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul1.Name = "lblModul1";
            this.lblModul1.Size = new System.Drawing.Size(43, 13);
            this.lblModul1.TabIndex = 3;
            this.lblModul1.Text = "~Modul";
            // 
            // picAction2
            // 
            this.picAction2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction2.Location = new System.Drawing.Point(233, 34);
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
            this.picAction1.Location = new System.Drawing.Point(233, 65);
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
            this.lblAction2.Location = new System.Drawing.Point(257, 39);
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
            this.lblAction1.Location = new System.Drawing.Point(257, 70);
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
            this.lblDuration2.Location = new System.Drawing.Point(307, 39);
            this.lblDuration2.Name = "lblDuration2";
            this.lblDuration2.Size = new System.Drawing.Size(54, 13);
            this.lblDuration2.TabIndex = 10;
            this.lblDuration2.Text = "~Duration";
            // 
            // lblDuration1
            // 
            this.lblDuration1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDuration1.AutoSize = true;
            this.lblDuration1.Location = new System.Drawing.Point(307, 70);
            this.lblDuration1.Name = "lblDuration1";
            this.lblDuration1.Size = new System.Drawing.Size(54, 13);
            this.lblDuration1.TabIndex = 11;
            this.lblDuration1.Text = "~Duration";
            // 
            // picUser2
            // 
            this.picUser2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser2.Location = new System.Drawing.Point(367, 34);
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
            this.picUser1.Location = new System.Drawing.Point(367, 65);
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
            this.lblUser2.Location = new System.Drawing.Point(391, 39);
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
            this.lblUser1.Location = new System.Drawing.Point(391, 70);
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
            this.lblPK2.Location = new System.Drawing.Point(433, 39);
            this.lblPK2.Name = "lblPK2";
            this.lblPK2.Size = new System.Drawing.Size(28, 13);
            this.lblPK2.TabIndex = 16;
            this.lblPK2.Text = "~PK";
            // 
            // lblPK1
            // 
            this.lblPK1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPK1.AutoSize = true;
            this.lblPK1.Location = new System.Drawing.Point(433, 70);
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
            this.dtpNewTime.Location = new System.Drawing.Point(78, 36);
            this.dtpNewTime.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dtpNewTime.Name = "dtpNewTime";
            this.dtpNewTime.Size = new System.Drawing.Size(147, 20);
            this.dtpNewTime.TabIndex = 27;
            this.dtpNewTime.ValueChanged += new System.EventHandler(this.dtpNewTime_ValueChanged);
            // 
            // line2
            // 
            this.line2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutPanel1.SetColumnSpan(this.line2, 9);
            this.line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.line2.Location = new System.Drawing.Point(0, 30);
            this.line2.Margin = new System.Windows.Forms.Padding(0);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(464, 1);
            this.line2.TabIndex = 28;
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutPanel1.SetColumnSpan(this.line1, 9);
            this.line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.line1.Location = new System.Drawing.Point(0, 61);
            this.line1.Margin = new System.Windows.Forms.Padding(0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(464, 1);
            this.line1.TabIndex = 29;
            // 
            // picAttention
            // 
            this.picAttention.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAttention.Image = global::MEKM3.Properties.Resources.Alert48;
            this.picAttention.Location = new System.Drawing.Point(3, 42);
            this.picAttention.Name = "picAttention";
            this.picAttention.Size = new System.Drawing.Size(48, 48);
            this.picAttention.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAttention.TabIndex = 12;
            this.picAttention.TabStop = false;
            // 
            // btnTime3
            // 
            this.btnTime3.AutoSize = true;
            this.btnTime3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTime3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTime3.Location = new System.Drawing.Point(74, 3);
            this.btnTime3.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnTime3.Name = "btnTime3";
            this.btnTime3.Size = new System.Drawing.Size(153, 24);
            this.btnTime3.TabIndex = 30;
            this.btnTime3.Text = "~Time";
            this.btnTime3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTime3.UseVisualStyleBackColor = true;
            this.btnTime3.Click += new System.EventHandler(this.btnTime3_Click);
            // 
            // btnTime1
            // 
            this.btnTime1.AutoSize = true;
            this.btnTime1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTime1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTime1.Location = new System.Drawing.Point(74, 65);
            this.btnTime1.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btnTime1.Name = "btnTime1";
            this.btnTime1.Size = new System.Drawing.Size(153, 24);
            this.btnTime1.TabIndex = 31;
            this.btnTime1.Text = "~Time";
            this.btnTime1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTime1.UseVisualStyleBackColor = true;
            this.btnTime1.Click += new System.EventHandler(this.btnTime1_Click);
            // 
            // frmCorrectionSingleDateWrong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(875, 494);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCorrectionSingleDateWrong";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logbuch Korrektur";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAction3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAttention)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
