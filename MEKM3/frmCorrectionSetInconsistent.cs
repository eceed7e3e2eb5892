/*
 * Shows two grid rows, prev and next, side by side in a two-row table with module, time, action,
 * duration, user and number, and lets the user confirm or cancel. The constructor copies each
 * cell's formatted text, and for image-text list cells also its image, into the matching label and
 * picture box through three small helpers. Once the labels are filled, it caps the widths of the
 * outer table and the question label so the auto-sizing form grows downward instead of sideways.
 * btnOK closes the dialog with DialogResult.OK and btnCancel with DialogResult.Cancel.
 */
using IxleRia.RwDataGridView;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public class frmCorrectionSetInconsistent : MekmTranslator.TransForm
    {
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox picModul2;
        private PictureBox picModul1;
        private Label lblModul2;
        private Label lblModul1;
        private Label lblTime2;
        private Label lblTime1;
        private PictureBox picAction2;
        private PictureBox picAction1;
        private Label lblAction2;
        private Label lblAction1;
        private Label lblDuration2;
        private Label lblDuration1;
        private PictureBox picUser2;
        private PictureBox picUser1;
        private Label lblUser2;
        private Label lblUser1;
        private Label lblPK2;
        private Label lblPK1;
        private TableLayoutPanel tableLayoutPanel2;
        private IxleRia.SolreLin.RwLabel lblQuestionText;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel5;
        private Button btnCancel;
        private Button btnOK;
        private Panel line1;

        /// <summary>
        /// Leaves the labels with their design-time texts and the picture boxes without images.
        /// </summary>
        public frmCorrectionSetInconsistent()
        {
            InitializeComponent();
            Translate();
        }

        /// <summary>
        /// The "1" controls sit in the bottom row of tableLayoutPanel1 and the "2" controls in the
        /// top row, so next is shown above prev.
        /// </summary>
        public frmCorrectionSetInconsistent(
            DataGridViewRow prev,
            DataGridViewRow next)
        {
            InitializeComponent();
            Translate();

            // Each row is read with the same fixed column names. Module and user need Guid
            // image-text cells, action needs an int one, and time, duration and number take any
            // cell type.
            SetTextAndIconGuid(prev, "ModulID", lblModul1, picModul1);
            SetText(prev, "LogTime", lblTime1);
            SetTextAndIconByte(prev, "LogAction", lblAction1, picAction1);
            SetText(prev, "Duration", lblDuration1);
            SetTextAndIconGuid(prev, "UserID", lblUser1, picUser1);
            SetText(prev, "PkNumber", lblPK1);

            SetTextAndIconGuid(next, "ModulID", lblModul2, picModul2);
            SetText(next, "LogTime", lblTime2);
            SetTextAndIconByte(next, "LogAction", lblAction2, picAction2);
            SetText(next, "Duration", lblDuration2);
            SetTextAndIconGuid(next, "UserID", lblUser2, picUser2);
            SetText(next, "PkNumber", lblPK2);

            // Runs after the labels are filled. A height of 0 leaves the height unlimited, so only
            // the width is capped.
            tableLayoutPanel2.MaximumSize = new Size(panel1.Width + panel1.Margin.Horizontal, 0);
            // Caps the question label at the panel width so that long text wraps instead of
            // widening the auto-sizing form.
            lblQuestionText.MaximumSize = new Size(panel1.Width - lblQuestionText.Margin.Horizontal, 0);
        }

        private void SetTextAndIconGuid(DataGridViewRow row, string colname, Label label, PictureBox pictureBox)
        {
            // Throws if the row has no column named colname or its cell is not an image-text list
            // cell of Guid; a null FormattedValue throws on ToString.
            RwDataGridViewImageTextListCell<Guid> cell = (RwDataGridViewImageTextListCell<Guid>)row.Cells[colname];
            label.Text = cell.FormattedValue.ToString();
            pictureBox.Image = cell.FormattedImage;
        }

        private void SetTextAndIconByte(DataGridViewRow row, string colname, Label label, PictureBox pictureBox)
        {
            // The column's cell type must use int (the log view's action column) as its type argument, or this cast throws.
            RwDataGridViewImageTextListCell<int> cell = (RwDataGridViewImageTextListCell<int>)row.Cells[colname];
            label.Text = cell.FormattedValue.ToString();
            pictureBox.Image = cell.FormattedImage;
        }

        /// <summary>
        /// Any cell type works here, because only the formatted text is read and no image is set.
        /// </summary>
        private void SetText(DataGridViewRow row, string colname, Label label)
        {
            DataGridViewCell cell = row.Cells[colname];
            label.Text = cell.FormattedValue.ToString();
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs, which also disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tableLayoutPanel1 has nine auto-sized columns and a 1-pixel rule row between the two
        /// data rows. It sits in panel1, which shares tableLayoutPanel2 with the question label and
        /// the button table, and tableLayoutPanel2 fills the form. AcceptButton and CancelButton
        /// are both btnCancel, so Enter and Escape both return Cancel and only a click on btnOK
        /// returns OK.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCorrectionSetInconsistent));
            tableLayoutPanel1 = new TableLayoutPanel();
            picModul2 = new PictureBox();
            picModul1 = new PictureBox();
            lblModul2 = new Label();
            lblModul1 = new Label();
            lblTime2 = new Label();
            lblTime1 = new Label();
            picAction2 = new PictureBox();
            picAction1 = new PictureBox();
            lblAction2 = new Label();
            lblAction1 = new Label();
            lblDuration2 = new Label();
            lblDuration1 = new Label();
            picUser2 = new PictureBox();
            picUser1 = new PictureBox();
            lblUser2 = new Label();
            lblUser1 = new Label();
            lblPK2 = new Label();
            lblPK1 = new Label();
            line1 = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            tableLayoutPanel5 = new TableLayoutPanel();
            btnCancel = new Button();
            btnOK = new Button();
            lblQuestionText = new IxleRia.SolreLin.RwLabel();
            panel1 = new Panel();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)picModul2).BeginInit();
            ((ISupportInitialize)picModul1).BeginInit();
            ((ISupportInitialize)picAction2).BeginInit();
            ((ISupportInitialize)picAction1).BeginInit();
            ((ISupportInitialize)picUser2).BeginInit();
            ((ISupportInitialize)picUser1).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 9;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(picModul2, 0, 0);
            tableLayoutPanel1.Controls.Add(picModul1, 0, 2);
            tableLayoutPanel1.Controls.Add(lblModul2, 1, 0);
            tableLayoutPanel1.Controls.Add(lblModul1, 1, 2);
            tableLayoutPanel1.Controls.Add(lblTime2, 2, 0);
            tableLayoutPanel1.Controls.Add(lblTime1, 2, 2);
            tableLayoutPanel1.Controls.Add(picAction2, 3, 0);
            tableLayoutPanel1.Controls.Add(picAction1, 3, 2);
            tableLayoutPanel1.Controls.Add(lblAction2, 4, 0);
            tableLayoutPanel1.Controls.Add(lblAction1, 4, 2);
            tableLayoutPanel1.Controls.Add(lblDuration2, 5, 0);
            tableLayoutPanel1.Controls.Add(lblDuration1, 5, 2);
            tableLayoutPanel1.Controls.Add(picUser2, 6, 0);
            tableLayoutPanel1.Controls.Add(picUser1, 6, 2);
            tableLayoutPanel1.Controls.Add(lblUser2, 7, 0);
            tableLayoutPanel1.Controls.Add(lblUser1, 7, 2);
            tableLayoutPanel1.Controls.Add(lblPK2, 8, 0);
            tableLayoutPanel1.Controls.Add(lblPK1, 8, 2);
            tableLayoutPanel1.Controls.Add(line1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new Size(350, 61);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // picModul2
            // 
            picModul2.Anchor = AnchorStyles.Left;
            picModul2.Location = new Point(3, 3);
            picModul2.Margin = new Padding(3, 3, 0, 3);
            picModul2.Name = "picModul2";
            picModul2.Size = new Size(24, 24);
            picModul2.SizeMode = PictureBoxSizeMode.AutoSize;
            picModul2.TabIndex = 0;
            picModul2.TabStop = false;
            // 
            // picModul1
            // 
            picModul1.Anchor = AnchorStyles.Left;
            picModul1.Location = new Point(3, 34);
            picModul1.Margin = new Padding(3, 3, 0, 3);
            picModul1.Name = "picModul1";
            picModul1.Size = new Size(24, 24);
            picModul1.SizeMode = PictureBoxSizeMode.AutoSize;
            picModul1.TabIndex = 1;
            picModul1.TabStop = false;
            // 
            // lblModul2
            // 
            lblModul2.Anchor = AnchorStyles.Left;
            lblModul2.AutoSize = true;
            lblModul2.Location = new Point(27, 8);
            lblModul2.Margin = new Padding(0, 0, 3, 0);
            lblModul2.Name = "lblModul2";
            lblModul2.Size = new Size(43, 13);
            lblModul2.TabIndex = 2;
            lblModul2.Text = "~Modul";
            // 
            // lblModul1
            // 
            lblModul1.Anchor = AnchorStyles.Left;
            lblModul1.AutoSize = true;
            lblModul1.Location = new Point(27, 39);
            lblModul1.Margin = new Padding(0, 0, 3, 0);
            lblModul1.Name = "lblModul1";
            lblModul1.Size = new Size(43, 13);
            lblModul1.TabIndex = 3;
            lblModul1.Text = "~Modul";
            // 
            // lblTime2
            // 
            lblTime2.Anchor = AnchorStyles.Right;
            lblTime2.AutoSize = true;
            lblTime2.Location = new Point(76, 8);
            lblTime2.Name = "lblTime2";
            lblTime2.Size = new Size(37, 13);
            lblTime2.TabIndex = 4;
            lblTime2.Text = "~Time";
            // 
            // lblTime1
            // 
            lblTime1.Anchor = AnchorStyles.Right;
            lblTime1.AutoSize = true;
            lblTime1.Location = new Point(76, 39);
            lblTime1.Name = "lblTime1";
            lblTime1.Size = new Size(37, 13);
            lblTime1.TabIndex = 5;
            lblTime1.Text = "~Time";
            // 
            // picAction2
            // 
            picAction2.Anchor = AnchorStyles.Left;
            picAction2.Location = new Point(119, 3);
            picAction2.Margin = new Padding(3, 3, 0, 3);
            picAction2.Name = "picAction2";
            picAction2.Size = new Size(24, 24);
            picAction2.SizeMode = PictureBoxSizeMode.AutoSize;
            picAction2.TabIndex = 6;
            picAction2.TabStop = false;
            // 
            // picAction1
            // 
            picAction1.Anchor = AnchorStyles.Left;
            picAction1.Location = new Point(119, 34);
            picAction1.Margin = new Padding(3, 3, 0, 3);
            picAction1.Name = "picAction1";
            picAction1.Size = new Size(24, 24);
            picAction1.SizeMode = PictureBoxSizeMode.AutoSize;
            picAction1.TabIndex = 7;
            picAction1.TabStop = false;
            // 
            // lblAction2
            // 
            lblAction2.Anchor = AnchorStyles.Left;
            lblAction2.AutoSize = true;
            lblAction2.Location = new Point(143, 8);
            lblAction2.Margin = new Padding(0, 0, 3, 0);
            lblAction2.Name = "lblAction2";
            lblAction2.Size = new Size(44, 13);
            lblAction2.TabIndex = 8;
            lblAction2.Text = "~Action";
            // 
            // lblAction1
            // 
            lblAction1.Anchor = AnchorStyles.Left;
            lblAction1.AutoSize = true;
            lblAction1.Location = new Point(143, 39);
            lblAction1.Margin = new Padding(0, 0, 3, 0);
            lblAction1.Name = "lblAction1";
            lblAction1.Size = new Size(44, 13);
            lblAction1.TabIndex = 9;
            lblAction1.Text = "~Action";
            // 
            // lblDuration2
            // 
            lblDuration2.Anchor = AnchorStyles.Right;
            lblDuration2.AutoSize = true;
            lblDuration2.Location = new Point(193, 8);
            lblDuration2.Name = "lblDuration2";
            lblDuration2.Size = new Size(54, 13);
            lblDuration2.TabIndex = 10;
            lblDuration2.Text = "~Duration";
            // 
            // lblDuration1
            // 
            lblDuration1.Anchor = AnchorStyles.Right;
            lblDuration1.AutoSize = true;
            lblDuration1.Location = new Point(193, 39);
            lblDuration1.Name = "lblDuration1";
            lblDuration1.Size = new Size(54, 13);
            lblDuration1.TabIndex = 11;
            lblDuration1.Text = "~Duration";
            // 
            // picUser2
            // 
            picUser2.Anchor = AnchorStyles.Left;
            picUser2.Location = new Point(253, 3);
            picUser2.Margin = new Padding(3, 3, 0, 3);
            picUser2.Name = "picUser2";
            picUser2.Size = new Size(24, 24);
            picUser2.SizeMode = PictureBoxSizeMode.AutoSize;
            picUser2.TabIndex = 12;
            picUser2.TabStop = false;
            // 
            // picUser1
            // 
            picUser1.Anchor = AnchorStyles.Left;
            picUser1.Location = new Point(253, 34);
            picUser1.Margin = new Padding(3, 3, 0, 3);
            picUser1.Name = "picUser1";
            picUser1.Size = new Size(24, 24);
            picUser1.SizeMode = PictureBoxSizeMode.AutoSize;
            picUser1.TabIndex = 13;
            picUser1.TabStop = false;
            // 
            // lblUser2
            // 
            lblUser2.Anchor = AnchorStyles.Left;
            lblUser2.AutoSize = true;
            lblUser2.Location = new Point(277, 8);
            lblUser2.Margin = new Padding(0, 0, 3, 0);
            lblUser2.Name = "lblUser2";
            lblUser2.Size = new Size(36, 13);
            lblUser2.TabIndex = 14;
            lblUser2.Text = "~User";
            // 
            // lblUser1
            // 
            lblUser1.Anchor = AnchorStyles.Left;
            lblUser1.AutoSize = true;
            lblUser1.Location = new Point(277, 39);
            lblUser1.Margin = new Padding(0, 0, 3, 0);
            lblUser1.Name = "lblUser1";
            lblUser1.Size = new Size(36, 13);
            lblUser1.TabIndex = 15;
            lblUser1.Text = "~User";
            // 
            // lblPK2
            // 
            lblPK2.Anchor = AnchorStyles.Left;
            lblPK2.AutoSize = true;
            lblPK2.Location = new Point(319, 8);
            lblPK2.Name = "lblPK2";
            lblPK2.Size = new Size(28, 13);
            lblPK2.TabIndex = 16;
            lblPK2.Text = "~PK";
            // 
            // lblPK1
            // 
            lblPK1.Anchor = AnchorStyles.Left;
            lblPK1.AutoSize = true;
            lblPK1.Location = new Point(319, 39);
            lblPK1.Name = "lblPK1";
            lblPK1.Size = new Size(28, 13);
            lblPK1.TabIndex = 17;
            lblPK1.Text = "~PK";
            // 
            // line1
            // 
            line1.BackColor = SystemColors.ControlDarkDark;
            tableLayoutPanel1.SetColumnSpan(line1, 9);
            line1.Dock = DockStyle.Fill;
            line1.Location = new Point(0, 30);
            line1.Margin = new Padding(0);
            line1.Name = "line1";
            line1.Size = new Size(350, 1);
            line1.TabIndex = 18;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(tableLayoutPanel5, 1, 2);
            tableLayoutPanel2.Controls.Add(lblQuestionText, 0, 0);
            tableLayoutPanel2.Controls.Add(panel1, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(6, 6);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(852, 517);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tableLayoutPanel5.AutoSize = true;
            tableLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(btnCancel, 1, 0);
            tableLayoutPanel5.Controls.Add(btnOK, 0, 0);
            tableLayoutPanel5.Location = new Point(639, 90);
            tableLayoutPanel5.Margin = new Padding(3, 6, 3, 3);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Size = new Size(210, 33);
            tableLayoutPanel5.TabIndex = 11;
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Location = new Point(108, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Padding = new Padding(2);
            btnCancel.Size = new Size(99, 27);
            btnCancel.TabIndex = 10;
            btnCancel.Text = "Abbrechen";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.AutoSize = true;
            btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Dock = DockStyle.Fill;
            btnOK.ForeColor = Color.FromArgb(192, 0, 0);
            btnOK.Location = new Point(3, 3);
            btnOK.Name = "btnOK";
            btnOK.Padding = new Padding(2);
            btnOK.Size = new Size(99, 27);
            btnOK.TabIndex = 9;
            btnOK.Text = "Einträge trennen";
            btnOK.UseVisualStyleBackColor = false;
            // 
            // lblQuestionText
            // 
            lblQuestionText.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(lblQuestionText, 2);
            lblQuestionText.Dock = DockStyle.Top;
            lblQuestionText.Location = new Point(3, 0);
            lblQuestionText.Name = "lblQuestionText";
            lblQuestionText.Size = new Size(846, 13);
            lblQuestionText.TabIndex = 1;
            lblQuestionText.Text = "Klicken Sie auf Einträge trennen um diese Einträge Inkonsitent zu machen.";
            // 
            // panel1
            // 
            panel1.AutoSize = true;
            panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel1.BorderStyle = BorderStyle.Fixed3D;
            tableLayoutPanel2.SetColumnSpan(panel1, 2);
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Location = new Point(3, 16);
            panel1.Name = "panel1";
            panel1.Size = new Size(354, 65);
            panel1.TabIndex = 2;
            // 
            // frmCorrectionSetInconsistent
            // 
            AcceptButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = btnCancel;
            ClientSize = new Size(864, 529);
            Controls.Add(tableLayoutPanel2);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmCorrectionSetInconsistent";
            Padding = new Padding(6);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Logbuch Korrektur";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)picModul2).EndInit();
            ((ISupportInitialize)picModul1).EndInit();
            ((ISupportInitialize)picAction2).EndInit();
            ((ISupportInitialize)picAction1).EndInit();
            ((ISupportInitialize)picUser2).EndInit();
            ((ISupportInitialize)picUser1).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
