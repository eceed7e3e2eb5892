using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Error box of the program: caption, error number, text and the buttons asked for. The
    /// details (error number, exception with stack trace) can be saved to a file; Ctrl+Shift and a
    /// double-click on the icon show and copy them.
    /// </summary>
    public class frmErrorBox : Form
    {
        /// <summary>
        /// The buttons shown.
        /// </summary>
        public enum ErrorButtons
        {
            /// <summary>OK</summary>
            OK,
            /// <summary>Retry and Cancel</summary>
            OK_Retry,
            /// <summary>Cancel and OK</summary>
            OK_Cancel,
            /// <summary>Retry and Exit (Abort)</summary>
            Retry_Exit,
            /// <summary>Retry and Cancel</summary>
            Retry_Cancel,
            /// <summary>Retry and Cancel</summary>
            RetryCancel,
            /// <summary>Abort, Retry and Ignore</summary>
            AbortRetryIgnore,
            /// <summary>Abort, Retry and Cancel</summary>
            AbortRetryCancel,
        }

        private string longText = "";
        private ErrorNums errorNum;

        public ErrorNums ErrorNum { get { return errorNum; } }

        private frmErrorBox(ErrorNums ErrNum, string Caption, string Text, string LongText)
        {
            InitializeComponent();
            errorNum = ErrNum;
            using (Graphics G = this.CreateGraphics())
            {
                // The form sizes itself to its content; the minimum width keeps the caption whole.
                int I = TextRenderer.MeasureText(Caption ?? "", SystemFonts.CaptionFont).Width
                    + SystemInformation.IconSize.Width + SystemInformation.Border3DSize.Width + SystemInformation.CaptionButtonSize.Width + 20;
                this.MinimumSize = new Size(I, 0);
            }
            this.Text = Caption;
            lblText.Text = Text;
            lblErrorNum.Text = MekmTranslator.CommonTranslations.Error + " " + ((int)ErrNum).ToString();
            longText = LongText ?? "";
            btnOK.Text = MekmTranslator.CommonTranslations.OK;
            btnRetry.Text = MekmTranslator.CommonTranslations.Retry;
            btnSave.Text = MekmTranslator.CommonTranslations.ErrorDetail + "...";
            // Save stays hidden without details.
            btnSave.Visible = longText != "";
            // Mono wraps no AutoSize label at its MaximumSize, sizes an AutoSize group box by the
            // bounds its docked content has (not by what that needs) and widens no table column for a
            // control spanning columns: the text, its box and the table get the size Windows computes.
            lblText.MinimumSize = lblText.GetPreferredSize(new Size(lblText.MaximumSize.Width, 0));
            groupBox1.AutoSize = false;
            groupBox1.MinimumSize = groupBox1.Size = tableLayoutPanel2.GetPreferredSize(Size.Empty) + groupBox1.Size - groupBox1.DisplayRectangle.Size;
            tableLayoutPanel1.MinimumSize = groupBox1.MinimumSize + groupBox1.Margin.Size;
        }

        private static string Translate(string Name, string Text)
        {
            return MekmTranslator.MekmLanguages.Translate(typeof(frmErrorBox).ToString() + "\\@" + Name, Text);
        }

        private static string GetLongText(ErrorNums ErrNum, string Text, IEnumerable<Exception> Exceptions, string InfoId)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sb.AppendLine(ErrNum.ToString() + " (" + ((int)ErrNum).ToString() + ")");
            if (!string.IsNullOrEmpty(InfoId))
                sb.AppendLine(InfoId);
            if (!string.IsNullOrEmpty(Text))
                sb.AppendLine(Text);
            if (Exceptions != null)
            {
                foreach (Exception ex in Exceptions)
                {
                    if (ex == null)
                        continue;
                    sb.AppendLine();
                    sb.AppendLine(ex.ToString());
                }
            }
            return sb.ToString();
        }

        private void picError_DoubleClick(object sender, EventArgs e)
        {
            // Both Ctrl and Shift must be held.
            if (longText != "" && (ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift))
            {
                try
                {
                    Clipboard.SetText(longText);
                }
                catch { }
                MessageBox.Show(longText, lblText.Text);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (var S = new SaveFileDialog())
            {
                S.FileName = "Error" + ((int)errorNum).ToString() + ".txt";
                if (S.ShowDialog(this) == DialogResult.OK)
                    using (StreamWriter SW = new StreamWriter(S.FileName))
                        SW.WriteLine(longText);
            }
        }

        private void frmErrorBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                try
                {
                    Clipboard.SetText((this.Text + "\r\n" + lblErrorNum.Text + "\r\n" + lblText.Text).Replace("\n", "\r\n"));
                }
                catch { }
                System.Media.SystemSounds.Beep.Play();
            }
        }

        /// <summary>
        /// Shared core. With Dialog true the box is modal, disposed after it closes, and its result
        /// returned in Result; otherwise it is shown modeless and returned.
        /// </summary>
        private static frmErrorBox ShowBox(bool Dialog, out DialogResult Result, Control Parent, ErrorNums ErrNum, string Caption, string Text, string LongText, ErrorButtons errorButtons)
        {
            frmErrorBox EB = new frmErrorBox(ErrNum, Caption, Text, LongText);
            switch (errorButtons)
            {
                case ErrorButtons.OK_Retry:
                case ErrorButtons.Retry_Cancel:
                case ErrorButtons.RetryCancel:
                    EB.btnOK.Text = MekmTranslator.CommonTranslations.Cancel;
                    EB.btnOK.DialogResult = DialogResult.Cancel;
                    EB.btnRetry.Visible = true;
                    break;
                case ErrorButtons.OK_Cancel:
                    EB.btnRetry.Visible = true;
                    EB.btnRetry.Text = MekmTranslator.CommonTranslations.Cancel;
                    EB.btnRetry.DialogResult = DialogResult.Cancel;
                    break;
                // Exit returns Abort rather than Cancel, so callers can tell it apart.
                case ErrorButtons.Retry_Exit:
                    EB.btnOK.Text = Translate("Exit", "Beenden");
                    EB.btnOK.DialogResult = DialogResult.Abort;
                    EB.btnRetry.Visible = true;
                    break;
                case ErrorButtons.AbortRetryIgnore:
                    EB.btnAbort.Visible = true;
                    EB.btnRetry.Visible = true;
                    EB.btnOK.Text = Translate("Ignore", "Ignorieren");
                    EB.btnOK.DialogResult = DialogResult.Ignore;
                    break;
                case ErrorButtons.AbortRetryCancel:
                    EB.btnAbort.Visible = true;
                    EB.btnRetry.Visible = true;
                    EB.btnOK.Text = MekmTranslator.CommonTranslations.Cancel;
                    EB.btnOK.DialogResult = DialogResult.Cancel;
                    break;
                // Only OK is shown.
                default:
                    break;
            }
            EB.btnAbort.Text = Translate("Abort", "Abbruch");
            // Manual, so the position computed below stays.
            EB.StartPosition = FormStartPosition.Manual;
            Rectangle R;
            try
            {
                R = Parent == null ? Screen.GetWorkingArea(EB) : Screen.GetWorkingArea(Parent);
                if (Parent == null)
                {
                    EB.Left = R.Left + (R.Width - EB.Width) / 2;
                    EB.Top = R.Top + (R.Height - EB.Height) / 2;
                }
                else
                {
                    Point P = Parent.PointToScreen(new Point(0, 0));
                    EB.Left = P.X + (Parent.Width - EB.Width) / 2;
                    EB.Top = P.Y + (Parent.Height - EB.Height) / 2;
                }
            }
            catch
            {
                R = Screen.PrimaryScreen.WorkingArea;
                EB.Left = R.Left + (R.Width - EB.Width) / 2;
                EB.Top = R.Top + (R.Height - EB.Height) / 2;
            }
            // Right and bottom are clamped before left and top, so a box larger than the working
            // area keeps its top-left corner on screen.
            if (EB.Right > R.Right)
                EB.Left = R.Right - EB.Width;
            if (EB.Bottom > R.Bottom)
                EB.Top = R.Bottom - EB.Height;
            if (EB.Left < R.Left)
                EB.Left = R.Left;
            if (EB.Top < R.Top)
                EB.Top = R.Top;

            // A box on a control of another thread is shown without owner.
            if (Parent != null && Parent.InvokeRequired)
                Parent = null;

            if (Dialog)
            {
                using (EB)
                {
                    if (Parent == null)
                        Result = EB.ShowDialog();
                    else
                        Result = EB.ShowDialog(Parent);
                }
                return null;
            }
            else
            {
                if (Parent == null)
                    EB.Show();
                else
                    EB.Show(Parent);
                Result = DialogResult.None;
                return EB;
            }
        }

        private static DialogResult ShowDialog(Control Parent, ErrorNums ErrNum, string Caption, string Text, string LongText, ErrorButtons errorButtons)
        {
            DialogResult dr;
            ShowBox(true, out dr, Parent, ErrNum, Caption, Text, LongText, errorButtons);
            return dr;
        }

        private static frmErrorBox Show(Control Parent, ErrorNums ErrNum, string Caption, string Text, string LongText, ErrorButtons errorButtons)
        {
            DialogResult dr;
            return ShowBox(false, out dr, Parent, ErrNum, Caption, Text, LongText, errorButtons);
        }

        private static string MessageOf(Exception ex)
        {
            return ex == null ? "" : MekmTools.GetExceptionMessage(ex);
        }

        #region ShowDialog

        /// <summary>
        /// Shows the text of the exception; the details hold the exception with its stack trace.
        /// </summary>
        public static DialogResult ShowDialog(Control Parent, ErrorNums ErrNum, string Caption, Exception ex)
        {
            return ShowDialog(Parent, ErrNum, Caption, MessageOf(ex), GetLongText(ErrNum, null, new Exception[] { ex }, null), ErrorButtons.OK);
        }

        public static DialogResult ShowDialog(Control Parent, ErrorNums ErrNum, string Caption, Exception ex, ErrorButtons errorButtons)
        {
            return ShowDialog(Parent, ErrNum, Caption, MessageOf(ex), GetLongText(ErrNum, null, new Exception[] { ex }, null), errorButtons);
        }

        /// <summary>
        /// InfoId names the place of the error (e.g. a GUID); it is written into the details.
        /// </summary>
        public static DialogResult ShowDialog(Control Parent, ErrorNums ErrNum, string Caption, Exception ex, string InfoId)
        {
            return ShowDialog(Parent, ErrNum, Caption, MessageOf(ex), GetLongText(ErrNum, null, new Exception[] { ex }, InfoId), ErrorButtons.OK);
        }

        public static DialogResult ShowDialog(Control Parent, ErrorNums ErrNum, string Caption, string Text)
        {
            return ShowDialog(Parent, ErrNum, Caption, Text, "", ErrorButtons.OK);
        }

        public static DialogResult ShowDialog(Control Parent, ErrorNums ErrNum, string Caption, string Text, ErrorButtons errorButtons)
        {
            return ShowDialog(Parent, ErrNum, Caption, Text, "", errorButtons);
        }

        public static DialogResult ShowDialog(Control Parent, ErrorNums ErrNum, string Caption, string Text, Exception ex)
        {
            return ShowDialog(Parent, ErrNum, Caption, Text, ex, ErrorButtons.OK);
        }

        public static DialogResult ShowDialog(Control Parent, ErrorNums ErrNum, string Caption, string Text, Exception ex, ErrorButtons errorButtons)
        {
            return ShowDialog(Parent, ErrNum, Caption, Text, ex == null ? "" : GetLongText(ErrNum, Text, new Exception[] { ex }, null), errorButtons);
        }

        public static DialogResult ShowDialog(Control Parent, ErrorNums ErrNum, string Caption, string Text, IEnumerable<Exception> Exceptions)
        {
            return ShowDialog(Parent, ErrNum, Caption, Text, GetLongText(ErrNum, Text, Exceptions, null), ErrorButtons.OK);
        }

        #endregion

        #region Show (modeless)

        public static frmErrorBox Show(Control Parent, ErrorNums ErrNum, string Caption, Exception ex)
        {
            return Show(Parent, ErrNum, Caption, MessageOf(ex), GetLongText(ErrNum, null, new Exception[] { ex }, null), ErrorButtons.OK);
        }

        public static frmErrorBox Show(Control Parent, ErrorNums ErrNum, string Caption, string Text)
        {
            return Show(Parent, ErrNum, Caption, Text, "", ErrorButtons.OK);
        }

        public static frmErrorBox Show(Control Parent, ErrorNums ErrNum, string Caption, string Text, Exception ex)
        {
            return Show(Parent, ErrNum, Caption, Text, ex == null ? "" : GetLongText(ErrNum, Text, new Exception[] { ex }, null), ErrorButtons.OK);
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox picError;
        private Label lblErrorNum;
        private Label lblText;
        private FlowLayoutPanel flowButtons;
        private Button btnAbort;
        private Button btnRetry;
        private Button btnOK;
        private Button btnSave;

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
            this.picError = new PictureBox();
            this.lblErrorNum = new Label();
            this.lblText = new Label();
            this.flowButtons = new FlowLayoutPanel();
            this.btnAbort = new Button();
            this.btnRetry = new Button();
            this.btnOK = new Button();
            this.btnSave = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowButtons, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.DoubleClick += new EventHandler(this.picError_DoubleClick);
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
            this.tableLayoutPanel2.Controls.Add(this.picError, 0, 0);
            this.tableLayoutPanel2.SetRowSpan(this.picError, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblErrorNum, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblText, 1, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // picError
            // 
            this.picError.Image = SystemIcons.Error.ToBitmap();
            this.picError.Name = "picError";
            this.picError.Size = new Size(48, 48);
            this.picError.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picError.TabIndex = 0;
            this.picError.TabStop = false;
            this.picError.DoubleClick += new EventHandler(this.picError_DoubleClick);
            // 
            // lblErrorNum
            // 
            this.lblErrorNum.AutoSize = true;
            this.lblErrorNum.ForeColor = SystemColors.GrayText;
            this.lblErrorNum.Name = "lblErrorNum";
            this.lblErrorNum.TabIndex = 2;
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Dock = DockStyle.Fill;
            this.lblText.MaximumSize = new Size(500, 0);
            this.lblText.Name = "lblText";
            this.lblText.Padding = new Padding(0, 3, 0, 3);
            this.lblText.TabIndex = 1;
            this.lblText.TextAlign = ContentAlignment.MiddleLeft;
            this.lblText.DoubleClick += new EventHandler(this.picError_DoubleClick);
            // 
            // flowButtons
            // 
            this.flowButtons.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.flowButtons.AutoSize = true;
            this.flowButtons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowButtons.Controls.Add(this.btnAbort);
            this.flowButtons.Controls.Add(this.btnRetry);
            this.flowButtons.Controls.Add(this.btnOK);
            this.flowButtons.Name = "flowButtons";
            this.flowButtons.TabIndex = 2;
            // 
            // btnAbort
            // 
            this.btnAbort.AutoSize = true;
            this.btnAbort.DialogResult = DialogResult.Abort;
            this.btnAbort.MinimumSize = new Size(75, 23);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.TabIndex = 3;
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Visible = false;
            // 
            // btnRetry
            // 
            this.btnRetry.AutoSize = true;
            this.btnRetry.DialogResult = DialogResult.Retry;
            this.btnRetry.MinimumSize = new Size(75, 23);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.TabIndex = 2;
            this.btnRetry.UseVisualStyleBackColor = true;
            this.btnRetry.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.MinimumSize = new Size(75, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 4;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // frmErrorBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnOK;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmErrorBox";
            this.Padding = new Padding(6, 0, 6, 6);
            this.ShowIcon = false;
            this.KeyDown += new KeyEventHandler(this.frmErrorBox_KeyDown);
            this.DoubleClick += new EventHandler(this.picError_DoubleClick);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowButtons.ResumeLayout(false);
            this.flowButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
