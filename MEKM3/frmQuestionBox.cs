using System;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Question box of the program: caption, picture, text and two buttons (Yes/No, OK/Cancel,
    /// Yes/Cancel or two given texts), centred on the calling control. Returns the button clicked;
    /// Esc and the close box give the result of the second button.
    /// </summary>
    public class frmQuestionBox : Form
    {
        public enum QuestionPictures
        {
            Question = 0,
            Warning = 1,
            Exclamation = 2,
            Error = 3,
        }

        private Control CenterParent;
        private RichTextBox rtfText;

        public frmQuestionBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With Rtf the text is shown formatted (the tags of frmInfoBoxRtf: &lt;b&gt;, &lt;i&gt;,
        /// &lt;u&gt;, &lt;size1&gt;...).
        /// </summary>
        protected frmQuestionBox(bool Rtf) : this()
        {
            if (Rtf)
            {
                rtfText = new RichTextBox();
                rtfText.BorderStyle = BorderStyle.None;
                rtfText.ReadOnly = true;
                rtfText.TabStop = false;
                rtfText.BackColor = SystemColors.Control;
                rtfText.ScrollBars = RichTextBoxScrollBars.None;
                rtfText.WordWrap = false;
                rtfText.Margin = new Padding(6);
                rtfText.ContentsResized += (s, e) =>
                {
                    rtfText.Width = e.NewRectangle.Width + 6;
                    rtfText.Height = e.NewRectangle.Height + 6;
                };
                tableLayoutPanel2.Controls.Remove(lblText);
                tableLayoutPanel2.Controls.Add(rtfText, 1, 0);
            }
        }

        private void SetText(string Text)
        {
            if (rtfText != null)
            {
                rtfText.Text = Text;
                frmInfoBoxRtf.FormatRtf(rtfText);
            }
            else
                lblText.Text = Text;
        }

        private static Image GetImage(QuestionPictures Picture)
        {
            switch (Picture)
            {
                case QuestionPictures.Warning:
                case QuestionPictures.Exclamation:
                    return SystemIcons.Warning.ToBitmap();
                case QuestionPictures.Error:
                    return SystemIcons.Error.ToBitmap();
                default:
                    return SystemIcons.Question.ToBitmap();
            }
        }

        /// <summary>
        /// Shared core: the first button returns Result1, the second (also Esc) returns Result2.
        /// </summary>
        private static DialogResult ShowDialog(Control Parent, string Caption, string Text, QuestionPictures Picture,
            string Button1Text, DialogResult Result1, string Button2Text, DialogResult Result2)
        {
            return ShowDialog(false, Parent, Caption, Text, Picture, Button1Text, Result1, Button2Text, Result2, null, DialogResult.None);
        }

        /// <summary>
        /// A third button is shown when Button3Text is given; it returns Result3.
        /// </summary>
        protected static DialogResult ShowDialog(bool Rtf, Control Parent, string Caption, string Text, QuestionPictures Picture,
            string Button1Text, DialogResult Result1, string Button2Text, DialogResult Result2, string Button3Text, DialogResult Result3)
        {
            using (frmQuestionBox frm = new frmQuestionBox(Rtf))
            {
                frm.CenterParent = Parent;
                frm.Text = Caption;
                frm.SetText(Text);
                frm.picQuestion.Image = GetImage(Picture);
                frm.btn1.Text = Button1Text;
                frm.btn1.DialogResult = Result1;
                frm.btn2.Text = Button2Text;
                frm.btn2.DialogResult = Result2;
                if (Button3Text != null)
                {
                    frm.btn3.Text = Button3Text;
                    frm.btn3.DialogResult = Result3;
                    frm.btn3.Visible = true;
                }
                DialogResult dr;
                if (Parent == null)
                {
                    dr = frm.ShowDialog();
                }
                else
                {
                    frm.ShowInTaskbar = false;
                    dr = frm.ShowDialog(Parent);
                }
                // The close box gives Cancel; it counts as the second button.
                if (dr != Result1 && (Button3Text == null || dr != Result3))
                    dr = Result2;
                return dr;
            }
        }

        /// <summary>
        /// With the picture of the element in question (the question icon when Picture is null)
        /// and, when CheckBoxText is given, a check box under the text whose state is given back
        /// in CheckBoxChecked (e.g. "don't ask again").
        /// </summary>
        protected static DialogResult ShowDialog(Control Parent, string Caption, string Text, Image Picture,
            string Button1Text, DialogResult Result1, string Button2Text, DialogResult Result2, string CheckBoxText, ref bool CheckBoxChecked)
        {
            using (frmQuestionBox frm = new frmQuestionBox(false))
            {
                frm.CenterParent = Parent;
                frm.Text = Caption;
                frm.SetText(Text);
                frm.picQuestion.Image = Picture ?? GetImage(QuestionPictures.Question);
                frm.btn1.Text = Button1Text;
                frm.btn1.DialogResult = Result1;
                frm.btn2.Text = Button2Text;
                frm.btn2.DialogResult = Result2;
                CheckBox chk = null;
                if (!string.IsNullOrEmpty(CheckBoxText))
                {
                    chk = new CheckBox { AutoSize = true, Text = CheckBoxText, Checked = CheckBoxChecked, Margin = new Padding(6) };
                    frm.tableLayoutPanel2.RowCount = 2;
                    frm.tableLayoutPanel2.RowStyles.Add(new RowStyle());
                    frm.tableLayoutPanel2.Controls.Add(chk, 1, 1);
                }
                DialogResult dr;
                if (Parent == null)
                {
                    dr = frm.ShowDialog();
                }
                else
                {
                    frm.ShowInTaskbar = false;
                    dr = frm.ShowDialog(Parent);
                }
                if (chk != null)
                    CheckBoxChecked = chk.Checked;
                // The close box gives Cancel; it counts as the second button.
                if (dr != Result1)
                    dr = Result2;
                return dr;
            }
        }

        public static DialogResult ShowYesNoDialog(string Caption, string Text)
        {
            return ShowYesNoDialog(null, Caption, Text, QuestionPictures.Question);
        }

        public static DialogResult ShowYesNoDialog(Control Parent, string Caption, string Text)
        {
            return ShowYesNoDialog(Parent, Caption, Text, QuestionPictures.Question);
        }

        public static DialogResult ShowYesNoDialog(Control Parent, string Caption, string Text, QuestionPictures Picture)
        {
            return ShowDialog(Parent, Caption, Text, Picture,
                MekmTranslator.CommonTranslations.Yes, DialogResult.Yes, MekmTranslator.CommonTranslations.No, DialogResult.No);
        }

        public static DialogResult ShowOKCancelDialog(string Caption, string Text)
        {
            return ShowOKCancelDialog(null, Caption, Text, QuestionPictures.Question);
        }

        public static DialogResult ShowOKCancelDialog(Control Parent, string Caption, string Text)
        {
            return ShowOKCancelDialog(Parent, Caption, Text, QuestionPictures.Question);
        }

        public static DialogResult ShowOKCancelDialog(Control Parent, string Caption, string Text, QuestionPictures Picture)
        {
            return ShowDialog(Parent, Caption, Text, Picture,
                MekmTranslator.CommonTranslations.OK, DialogResult.OK, MekmTranslator.CommonTranslations.Cancel, DialogResult.Cancel);
        }

        public static DialogResult ShowYesCancelDialog(Control Parent, string Caption, string Text)
        {
            return ShowYesCancelDialog(Parent, Caption, Text, QuestionPictures.Question);
        }

        public static DialogResult ShowYesCancelDialog(Control Parent, string Caption, string Text, QuestionPictures Picture)
        {
            return ShowDialog(Parent, Caption, Text, Picture,
                MekmTranslator.CommonTranslations.Yes, DialogResult.Yes, MekmTranslator.CommonTranslations.Cancel, DialogResult.Cancel);
        }

        /// <summary>
        /// Two buttons with the given texts: the first returns Yes, the second No.
        /// </summary>
        public static DialogResult ShowTwoButtonDialog(Control Parent, string Caption, string Text, string Button1Text, string Button2Text)
        {
            return ShowDialog(Parent, Caption, Text, QuestionPictures.Question,
                Button1Text, DialogResult.Yes, Button2Text, DialogResult.No);
        }

        private void frmQuestionBox_Load(object sender, EventArgs e)
        {
            // Mono sizes an AutoSize group box by the bounds its docked content has, not by what that
            // needs: the box gets the size of its content, as Windows computes it.
            groupBox1.AutoSize = false;
            groupBox1.Size = tableLayoutPanel2.GetPreferredSize(Size.Empty) + groupBox1.Size - groupBox1.DisplayRectangle.Size;
            if (this.CenterParent == null)
                return;
            this.StartPosition = FormStartPosition.Manual;
            try
            {
                Point p1 = this.CenterParent.PointToScreen(new Point(0, 0));
                this.Top = p1.Y + (this.CenterParent.Height - this.Height) / 2;
                this.Left = p1.X + (this.CenterParent.Width - this.Width) / 2;
            }
            catch
            {
                this.CenterToScreen();
            }
            Rectangle scr = Screen.GetWorkingArea((Control)this);
            if (this.Right > scr.Right)
                this.Left = scr.Right - this.Width;
            if (this.Bottom > scr.Bottom)
                this.Top = scr.Bottom - this.Height;
            if (this.Left < scr.Left)
                this.Left = scr.Left;
            if (this.Top < scr.Top)
                this.Top = scr.Top;
        }

        private void frmQuestionBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                try
                {
                    Clipboard.SetText(this.lblText.Text.Replace("\n", "\r\n"));
                }
                catch { }
                System.Media.SystemSounds.Beep.Play();
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox picQuestion;
        private Label lblText;
        private FlowLayoutPanel flowButtons;
        private Button btn1;
        private Button btn2;
        private Button btn3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.picQuestion = new PictureBox();
            this.lblText = new Label();
            this.flowButtons = new FlowLayoutPanel();
            this.btn1 = new Button();
            this.btn2 = new Button();
            this.btn3 = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuestion)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowButtons, 0, 1);
            this.tableLayoutPanel1.Location = new Point(9, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(6, 0, 6, 6);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.picQuestion, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblText, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // picQuestion
            // 
            this.picQuestion.Name = "picQuestion";
            this.picQuestion.Size = new Size(48, 48);
            this.picQuestion.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picQuestion.TabIndex = 0;
            this.picQuestion.TabStop = false;
            // 
            // lblText
            // 
            this.lblText.Anchor = AnchorStyles.Left;
            this.lblText.AutoSize = true;
            this.lblText.Name = "lblText";
            this.lblText.Padding = new Padding(6);
            this.lblText.TabIndex = 1;
            // 
            // flowButtons
            // 
            this.flowButtons.Anchor = AnchorStyles.None;
            this.flowButtons.AutoSize = true;
            this.flowButtons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowButtons.Controls.Add(this.btn1);
            this.flowButtons.Controls.Add(this.btn2);
            this.flowButtons.Controls.Add(this.btn3);
            this.flowButtons.Name = "flowButtons";
            this.flowButtons.TabIndex = 0;
            // 
            // btn1
            // 
            this.btn1.AutoSize = true;
            this.btn1.MinimumSize = new Size(75, 23);
            this.btn1.Name = "btn1";
            this.btn1.TabIndex = 0;
            this.btn1.UseVisualStyleBackColor = true;
            // 
            // btn2
            // 
            this.btn2.AutoSize = true;
            this.btn2.MinimumSize = new Size(75, 23);
            this.btn2.Name = "btn2";
            this.btn2.TabIndex = 1;
            this.btn2.UseVisualStyleBackColor = true;
            // 
            // btn3
            // 
            this.btn3.AutoSize = true;
            this.btn3.MinimumSize = new Size(75, 23);
            this.btn3.Name = "btn3";
            this.btn3.TabIndex = 2;
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Visible = false;
            // 
            // frmQuestionBox
            // 
            this.AcceptButton = this.btn1;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btn2;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuestionBox";
            this.Padding = new Padding(6);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.frmQuestionBox_Load);
            this.KeyDown += new KeyEventHandler(this.frmQuestionBox_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowButtons.ResumeLayout(false);
            this.flowButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuestion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
