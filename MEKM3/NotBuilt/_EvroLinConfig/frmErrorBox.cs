/*
 * Shows an error message in a fixed dialog with an icon, a short text and an optional long text;
 * the long text can be saved to a file or, with Ctrl+Shift held while double-clicking, copied to
 * the clipboard and shown in a message box. Every public Show and ShowDialog overload passes its
 * arguments to the private ShowDialog worker. The worker builds the form, relabels and reveals
 * buttons according to ErrorButtons, and centres the form over the parent or the screen, kept
 * inside the working area. It then shows the form either modally, returning the clicked button's
 * result and disposing the form, or modelessly, returning None. The Exception overloads use
 * Message as the short text and ToString() as the long text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace _EvroLinConfig
{
    /// <summary>
    /// Fehlermeldung anzeigen
    /// </summary>
    public class frmErrorBox : Form
    {
        /// <summary>
        /// Fehlerbuttons
        /// </summary>
        public enum ErrorButtons
        {
            /// <summary>
            /// OK-Button
            /// </summary>
            OK,
            /// <summary>
            /// OK- und Retry-Button
            /// </summary>
            OK_Retry,
            /// <summary>
            /// OK- und Cancel-Button
            /// </summary>
            OK_Cancel,
            /// <summary>
            /// Abbrechen- und Retry-Button
            /// </summary>
            Retry_Exit,
            /// <summary>
            /// Cancel und Retry-Button
            /// </summary>
            Retry_Cancel
        }

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private Button btnOK;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox picError;
        private TableLayoutPanel tableLayoutPanel3;
        private Button btnRetry;
        /// <summary>
        /// Shows the short text; the label is at most 350 pixels wide, so longer text wraps and the
        /// auto-sized form grows taller.
        /// </summary>
        private Label lblText;
        /// <summary>
        /// Hidden by default; the constructor shows it only when there is a long text to save.
        /// </summary>
        private Button btnSave;

        /// <summary>
        /// Builds the form and sets a minimum width so the caption is not cut off in the title bar.
        /// For example, a caption 200 px wide, a 32 px icon, a 2 px border and an 18 px caption
        /// button give 200+32+2+18+20 = 272 px.
        /// </summary>
        private frmErrorBox(string Caption, string Text, string LongText)
        {
            // Must run first, because the following lines write to controls that
            // InitializeComponent creates.
            InitializeComponent();
            using (Graphics G = this.CreateGraphics())
            {
                int I = TextRenderer.MeasureText(Caption, SystemFonts.CaptionFont).Width
                    + SystemInformation.IconSize.Width + SystemInformation.Border3DSize.Width + SystemInformation.CaptionButtonSize.Width + 20;
                // A height of 0 means no minimum height is imposed.
                this.MinimumSize = new Size(I, 0);
            }
            lblText.Text = Text;
            // Kept in a field for the save button and the double-click handler; the Save button
            // appears only for a non-empty long text.
            longText = LongText;
            if (LongText != null && LongText != "")
                btnSave.Visible = true;
        }

        /// <summary>
        /// Attached to double-clicks on the form, the outer layout table, the icon and the label.
        /// It acts only when both Ctrl and Shift are held and the long text is not empty.
        /// </summary>
        private void picError_DoubleClick(object sender, EventArgs e)
        {
            if (longText != "" && (ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift))
            {
                try
                {
                    // Clipboard errors are swallowed so that the message box below still appears.
                    Clipboard.SetText(longText);
                }
                catch { }
                // Shows the long text in a standard message box, titled with the short text.
                MessageBox.Show(longText, lblText.Text);
            }
        }

        /// <summary>
        /// Starts as "", so a form built without a long text has nothing to save or show.
        /// </summary>
        string longText = "";
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Writes the long text plus a line break to the chosen file, replacing any existing
            // content; if the dialog is cancelled, nothing is written.
            using (var S = new SaveFileDialog())
                if (S.ShowDialog(this) == DialogResult.OK)
                    using (StreamWriter SW = new StreamWriter(S.FileName))
                        SW.WriteLine(longText);
        }

        /// <summary>
        /// Shared worker for all public overloads: Dialog selects a modal or modeless display, and
        /// Parent may be null. From the designer, btnOK starts as "OK" with result OK and is both
        /// Accept and Cancel button, while btnRetry starts hidden with result Retry.
        /// </summary>
        private static DialogResult ShowDialog(bool Dialog, Control Parent, string Caption, string Text, string LongText, ErrorButtons errorButtons)
        {
            frmErrorBox EB = new frmErrorBox(Caption, Text, LongText);
            switch (errorButtons)
            {
                // The right-hand button stays OK and Retry is shown next to it.
                case ErrorButtons.OK_Retry:
                    EB.btnOK.Text = "OK";
                    EB.btnOK.DialogResult = DialogResult.OK;
                    EB.btnRetry.Visible = true;
                    break;
                // Reuses the left button as Cancel, while the right button stays OK.
                case ErrorButtons.OK_Cancel:
                    EB.btnRetry.Visible = true;
                    EB.btnRetry.Text = "Cancel";
                    EB.btnRetry.DialogResult = DialogResult.Cancel;
                    break;
                // The right button becomes Exit with result Abort; because it is also the
                // CancelButton, pressing Escape returns Abort.
                case ErrorButtons.Retry_Exit:
                    EB.btnOK.Text = "Exit";
                    EB.btnOK.DialogResult = DialogResult.Abort;
                    EB.btnRetry.Visible = true;
                    break;
                // The right button becomes Cancel, next to the left Retry button, so pressing
                // Escape returns Cancel.
                case ErrorButtons.Retry_Cancel:
                    EB.btnOK.Text = "Cancel";
                    EB.btnOK.DialogResult = DialogResult.Cancel;
                    EB.btnRetry.Visible = true;
                    break;
                // ErrorButtons.OK keeps only the designer's OK button visible.
                default:
                    break;
            }
            // Manual placement makes the Left and Top values computed below take effect instead of
            // the designer's CenterParent.
            EB.StartPosition = FormStartPosition.Manual;
            EB.Text = Caption;
            Rectangle R;
            // Clamping uses the working area of the screen that holds the parent, or the form
            // itself when there is no parent.
            if (Parent == null)
                R = Screen.GetWorkingArea(EB);
            else
                R = Screen.GetWorkingArea(Parent);
            Point P;
            try
            {
                if (Parent == null)
                {
                    // Centres on the size of the working area: for 1920×1040 and a 400×220 form,
                    // Left is 960−200 = 760 and Top is 520−110 = 410.
                    P = new Point(R.Width / 2, R.Height / 2);
                    EB.Left = P.X - EB.Width / 2;
                    EB.Top = P.Y - EB.Height / 2;
                }
                else
                {
                    // Centres over the parent's outer size, starting from the parent's client
                    // origin in screen coordinates. A parent whose origin is at (100,50), 800×600
                    // in size, with a 400×220 form, gives Left 100+200 = 300 and Top 50+190 = 240.
                    P = Parent.PointToScreen(new Point(0, 0));
                    EB.Left = P.X + (Parent.Width - EB.Width) / 2;
                    EB.Top = P.Y + (Parent.Height - EB.Height) / 2;
                }
            }
            catch
            {
                // If placing the form relative to the parent throws, it falls back to centring on
                // the screen, as when there is no parent.
                P = new Point(R.Width / 2, R.Height / 2);
                EB.Left = P.X - EB.Width / 2;
                EB.Top = P.Y - EB.Height / 2;
            }
            // The right and bottom edges are clamped before the left and top edges, so a form
            // larger than the working area keeps its top-left corner visible. For example, with
            // R.Right 1920 and a 400 px form whose right edge is at 2000, Left becomes 1520.
            if (EB.Right > R.Right)
                EB.Left = R.Right - EB.Width;
            if (EB.Bottom > R.Bottom)
                EB.Top = R.Bottom - EB.Height;
            if (EB.Left < R.Left)
                EB.Left = R.Left;
            if (EB.Top < R.Top)
                EB.Top = R.Top;

            // Modal path: the using block disposes the form after it closes, and the result of the
            // clicked button (or Escape) is returned.
            if (Dialog)
            {
                using (EB)
                {
                    if (Parent == null)
                        return EB.ShowDialog();
                    else
                        return EB.ShowDialog(Parent);
                }
            }
            else
            {
                // Modeless path: the form stays open after this method returns, so there is no
                // result to report and None is returned.
                if (Parent == null)
                    EB.Show();
                else
                    EB.Show(Parent);
                return DialogResult.None;
            }
        }

        /// <summary>
        /// Fehlermeldung anzeigen
        /// </summary>
        /// <param name="Parent">Stammformular</param>
        /// <param name="Caption">überschrift</param>
        /// <param name="Text">Fehletext</param>
        /// <param name="LongText">Fehlerbeschreibung</param>
        /// <param name="errorButtons">angezeigte Buttons</param>
        /// <returns>geklicker Buttonn</returns>
        public static DialogResult ShowDialog(Control Parent, string Caption, string Text, string LongText, ErrorButtons errorButtons)
        { return ShowDialog(true, Parent, Caption, Text, LongText, errorButtons); }
        /// <summary>
        /// OK-Fehlermeldung anzeigen
        /// </summary>
        /// <param name="Parent">Stammformular</param>
        /// <param name="Caption">überschrift</param>
        /// <param name="ex">Exception mit Fehlertext und Stacktrace</param>
        /// <param name="errorButtons">angezeigte Buttons</param>
        /// <returns>geklicker Buttonn</returns>
        public static DialogResult ShowDialog(Control Parent, string Caption, Exception ex, ErrorButtons errorButtons)
        { return ShowDialog(true, Parent, Caption, ex.Message, ex.ToString(), errorButtons); }
        /// <summary>
        /// OK-Fehlermeldung anzeigen
        /// </summary>
        /// <param name="Parent">Stammformular</param>
        /// <param name="Caption">überschrift</param>
        /// <param name="ex">Exception mit Fehlertext und Stacktrace</param>
        /// <returns>geklicker Buttonn</returns>
        public static DialogResult ShowDialog(Control Parent, string Caption, Exception ex)
        { return ShowDialog(true, Parent, Caption, ex.Message, ex.ToString(), ErrorButtons.OK); }
        /// <summary>
        /// OK-Fehlermeldung anzeigen
        /// </summary>
        /// <param name="Parent">Stammformular</param>
        /// <param name="Caption">überschrift</param>
        /// <param name="Text">Fehlertext</param>
        /// <param name="LongText">Fehlerbeschreibung</param>
        /// <returns>geklicker Buttonn</returns>
        public static DialogResult ShowDialog(Control Parent, string Caption, string Text, string LongText)
        { return ShowDialog(true, Parent, Caption, Text, LongText, ErrorButtons.OK); }
        /// <summary>
        /// OK-Fehlermeldung anzeigen
        /// </summary>
        /// <param name="Parent">Stammformular</param>
        /// <param name="Caption">überschrift</param>
        /// <param name="Text">Fehlertext</param>
        /// <returns>geklicker Buttonn</returns>
        public static DialogResult ShowDialog(Control Parent, string Caption, string Text)
        { return ShowDialog(true, Parent, Caption, Text, "", ErrorButtons.OK); }
        /// <summary>
        /// Fehlermeldung anzeigen
        /// </summary>
        /// <param name="Parent">Stammformular</param>
        /// <param name="Caption">überschrift</param>
        /// <param name="Text">Fehletext</param>
        /// <param name="LongText">Fehlerbeschreibung</param>
        /// <param name="errorButtons">angezeigte Buttons</param>
        public static void Show(Control Parent, string Caption, string Text, string LongText, ErrorButtons errorButtons)
        { ShowDialog(false, Parent, Caption, Text, LongText, errorButtons); }
        /// <summary>
        /// OK-Fehlermeldung anzeigen
        /// </summary>
        /// <param name="Parent">Stammformular</param>
        /// <param name="Caption">überschrift</param>
        /// <param name="ex">Exception mit Fehlertext und Stacktrace</param>
        /// <param name="errorButtons">angezeigte Buttons</param>
        public static void Show(Control Parent, string Caption, Exception ex, ErrorButtons errorButtons)
        { ShowDialog(false, Parent, Caption, ex.Message, ex.ToString(), errorButtons); }
        /// <summary>
        /// OK-Fehlermeldung anzeigen
        /// </summary>
        /// <param name="Parent">Stammformular</param>
        /// <param name="Caption">überschrift</param>
        /// <param name="ex">Exception mit Fehlertext und Stacktrace</param>
        public static void Show(Control Parent, string Caption, Exception ex)
        { ShowDialog(false, Parent, Caption, ex.Message, ex.ToString(), ErrorButtons.OK); }
        /// <summary>
        /// OK-Fehlermeldung anzeigen
        /// </summary>
        /// <param name="Parent">Stammformular</param>
        /// <param name="Caption">überschrift</param>
        /// <param name="Text">Fehlertext</param>
        /// <param name="LongText">Fehlerbeschreibung</param>
        public static void Show(Control Parent, string Caption, string Text, string LongText)
        { ShowDialog(false, Parent, Caption, Text, LongText, ErrorButtons.OK); }
        /// <summary>
        /// OK-Fehlermeldung anzeigen
        /// </summary>
        /// <param name="Parent">Stammformular</param>
        /// <param name="Caption">überschrift</param>
        /// <param name="Text">Fehlertext</param>
        public static void Show(Control Parent, string Caption, string Text)
        { ShowDialog(false, Parent, Caption, Text, "", ErrorButtons.OK); }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container when it exists, then lets the base class
            // dispose the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.picError = new PictureBox();
            this.lblText = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.btnRetry = new Button();
            this.btnOK = new Button();
            this.btnSave = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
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
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(6, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(384, 213);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.DoubleClick += picError_DoubleClick;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 2);
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(6, 0, 6, 6);
            this.groupBox1.Size = new Size(378, 73);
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
            this.tableLayoutPanel2.Controls.Add(this.lblText, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(6, 13);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(366, 54);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // picError
            // 
            this.picError.Image = Properties.Resources.error;
            this.picError.Location = new Point(3, 3);
            this.picError.Name = "picError";
            this.picError.Size = new Size(48, 48);
            this.picError.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picError.TabIndex = 0;
            this.picError.TabStop = false;
            this.picError.DoubleClick += picError_DoubleClick;
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Dock = DockStyle.Fill;
            this.lblText.Location = new Point(57, 0);
            this.lblText.MaximumSize = new Size(350, 0);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(306, 54);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "text";
            this.lblText.TextAlign = ContentAlignment.MiddleLeft;
            this.lblText.DoubleClick += picError_DoubleClick;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.btnRetry, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel3.Location = new Point(207, 82);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new Size(174, 33);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // btnRetry
            // 
            this.btnRetry.AutoSize = true;
            this.btnRetry.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnRetry.DialogResult = DialogResult.Retry;
            this.btnRetry.Dock = DockStyle.Fill;
            this.btnRetry.Location = new Point(3, 3);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Padding = new Padding(2);
            this.btnRetry.Size = new Size(81, 27);
            this.btnRetry.TabIndex = 2;
            this.btnRetry.Text = "Wiederholen";
            this.btnRetry.UseVisualStyleBackColor = true;
            this.btnRetry.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Dock = DockStyle.Fill;
            this.btnOK.Location = new Point(90, 3);
            this.btnOK.MinimumSize = new Size(70, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new Padding(2);
            this.btnOK.Size = new Size(81, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnSave.Location = new Point(3, 82);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new Padding(2);
            this.btnSave.Size = new Size(69, 27);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Speichern";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += btnSave_Click;
            // 
            // frmErrorBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(396, 219);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmErrorBox";
            this.Padding = new Padding(6, 0, 6, 6);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "error";
            this.DoubleClick += picError_DoubleClick;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picError)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
