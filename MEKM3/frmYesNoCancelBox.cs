/*
 * Shows a modal Yes/No/Cancel question with a caption, text and button labels supplied by the
 * caller, and returns the chosen DialogResult. The static ShowYesNoCancelDialog overloads all lead
 * to the five-argument one, which fills the controls and CenterParent before calling ShowDialog.
 * The Load handler then reads CenterParent. When that control sits on an MDI child, it places the
 * box over the control, clipped to the container, and pushes the box back into the screen's
 * working area. Shown plays the system question sound once the box appears.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Yes/No/Cancel box that, inside an MDI child, centres itself on the given control.
    /// </summary>
    public class frmYesNoCancelBox : Form
    {
        /// <summary>
        /// Set only by the static ShowYesNoCancelDialog before the form loads. While it is null,
        /// Load leaves the position to the designer setting.
        /// </summary>
        private Control CenterParent;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private Label lblText;
        private Button btnYes;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnCancel;
        private Button btnNo;

        /// <summary>
        /// A form built directly has no CenterParent and therefore uses plain CenterParent
        /// placement.
        /// </summary>
        public frmYesNoCancelBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a control on an MDI child is handled here; otherwise the designer's CenterParent
        /// applies.
        /// </summary>
        private void frmYesNoCancelBox_Load(object sender, EventArgs e)
        {
            if (CenterParent != null)
            {
                var control = CenterParent.FindForm();
                if (control.IsMdiChild)
                {
                    // Screen position of the control's top-left corner, the base for every manual
                    // placement below.
                    var pos = CenterParent.PointToScreen(new Point(0, 0));
                    StartPosition = FormStartPosition.Manual;
                    if (control.Parent != null)
                    {
                        // An MDI child's parent is the MDI client area, whose form is the MDI
                        // container.
                        var parent = control.Parent.FindForm();
                        if (parent != null)
                        {
                            // Screen position of the control's bottom-right corner.
                            var pos2 = CenterParent.PointToScreen(new Point(CenterParent.Width, CenterParent.Height));
                            // The control's screen rectangle is clipped to the container, so the
                            // box centres on the visible part; a control spanning x 100 to 900 in
                            // a frame from 0 to 600 centres at 350.
                            var minX = Math.Max(pos.X, parent.Left);
                            var maxX = Math.Min(pos2.X, parent.Right);
                            var minY = Math.Max(pos.Y, parent.Top);
                            var maxY = Math.Min(pos2.Y, parent.Bottom);
                            var x = (minX + maxX) / 2;
                            var y = (minY + maxY) / 2;
                            Top = y - Height / 2;
                            Left = x - Width / 2;
                        }
                        else
                        {
                            // No container form is found, so the box is centred on the whole
                            // control. A 400×300 control at screen (200,100) and a 200×100 box
                            // give Top 200 and Left 300.
                            Top = pos.Y + (CenterParent.Height - Height) / 2;
                            Left = pos.X + (CenterParent.Width - Width) / 2;
                        }
                    }
                    else
                    {
                        Top = pos.Y + (CenterParent.Height - Height) / 2;
                        Left = pos.X + (CenterParent.Width - Width) / 2;
                    }

                    // Right and bottom are corrected before left and top, so a box larger than the
                    // working area keeps its top-left corner on screen.
                    var rect = Screen.GetWorkingArea(this);
                    if (Right > rect.Right)
                    {
                        Left = rect.Right - Width;
                    }

                    if (Bottom > rect.Bottom)
                    {
                        Top = rect.Bottom - Height;
                    }

                    if (Left < rect.Left)
                    {
                        Left = rect.Left;
                    }

                    if (Top < rect.Top)
                    {
                        Top = rect.Top;
                    }
                }
            }
        }

        /// <summary>
        /// Shown is raised once, after the first display, so the sound plays when the box becomes
        /// visible.
        /// </summary>
        private void frmYesNoCancelBox_Shown(object sender, EventArgs e)
        {
            SystemSounds.Question.Play();
        }

        public static DialogResult ShowYesNoCancelDialog(string Caption, string Text)
        {
            return ShowYesNoCancelDialog(null, Caption, Text);
        }

        /// <summary>
        /// Yes and No get the shared translated labels.
        /// </summary>
        public static DialogResult ShowYesNoCancelDialog(Control Parent, string Caption, string Text)
        {
            return ShowYesNoCancelDialog(Parent, Caption, Text, CommonTranslations.Yes, CommonTranslations.No);
        }

        /// <summary>
        /// The buttons' results are set here as well, so the return value is always Yes, No or
        /// Cancel.
        /// </summary>
        public static DialogResult ShowYesNoCancelDialog(Control Parent, string Caption, string Text, string YesText,
            string NoText)
        {
            // The using block disposes the form only after ShowDialog has returned its result.
            using (var frm = new frmYesNoCancelBox())
            {
                frm.CenterParent = Parent;
                frm.Text = Caption;
                frm.lblText.Text = Text;
                frm.btnYes.Text = YesText;
                frm.btnYes.DialogResult = DialogResult.Yes;
                frm.btnNo.Text = NoText;
                frm.btnNo.DialogResult = DialogResult.No;
                // The Cancel label cannot be chosen by callers; it always comes from the shared
                // translations. Closing through the title bar also returns Cancel.
                frm.btnCancel.Text = CommonTranslations.Cancel;
                frm.btnCancel.DialogResult = DialogResult.Cancel;
                // With a parent the box becomes its owned dialog and stays off the taskbar.
                if (Parent == null)
                {
                    return frm.ShowDialog();
                }
                else
                {
                    frm.ShowInTaskbar = false;
                    return frm.ShowDialog(Parent);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The button columns run Yes, No, Cancel. Enter presses Yes and Esc presses Cancel. Load
        /// and Shown are wired here, so placement happens before the first display.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmYesNoCancelBox));
            tableLayoutPanel1 = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            lblText = new Label();
            tableLayoutPanel2 = new TableLayoutPanel();
            btnYes = new Button();
            btnCancel = new Button();
            btnNo = new Button();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 1);
            tableLayoutPanel1.Location = new Point(9, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(234, 101);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.AutoSize = true;
            groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupBox1.Controls.Add(lblText);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(6, 0, 6, 6);
            groupBox1.Size = new Size(228, 56);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // lblText
            // 
            lblText.AutoSize = true;
            lblText.Dock = DockStyle.Fill;
            lblText.Location = new Point(6, 13);
            lblText.Name = "lblText";
            lblText.Padding = new Padding(12);
            lblText.Size = new Size(59, 37);
            lblText.TabIndex = 0;
            lblText.Text = "label1";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel2.Controls.Add(btnYes, 0, 0);
            tableLayoutPanel2.Controls.Add(btnCancel, 2, 0);
            tableLayoutPanel2.Controls.Add(btnNo, 1, 0);
            tableLayoutPanel2.Location = new Point(3, 65);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(228, 33);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // btnYes
            // 
            btnYes.AutoSize = true;
            btnYes.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnYes.DialogResult = DialogResult.Yes;
            btnYes.Dock = DockStyle.Fill;
            btnYes.Location = new Point(3, 3);
            btnYes.MinimumSize = new Size(70, 0);
            btnYes.Name = "btnYes";
            btnYes.Padding = new Padding(2);
            btnYes.Size = new Size(70, 27);
            btnYes.TabIndex = 1;
            btnYes.Text = "Ja";
            btnYes.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Location = new Point(155, 3);
            btnCancel.MinimumSize = new Size(70, 0);
            btnCancel.Name = "btnCancel";
            btnCancel.Padding = new Padding(2);
            btnCancel.Size = new Size(70, 27);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnNo
            // 
            btnNo.AutoSize = true;
            btnNo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnNo.DialogResult = DialogResult.No;
            btnNo.Dock = DockStyle.Fill;
            btnNo.Location = new Point(79, 3);
            btnNo.MinimumSize = new Size(70, 0);
            btnNo.Name = "btnNo";
            btnNo.Padding = new Padding(2);
            btnNo.Size = new Size(70, 27);
            btnNo.TabIndex = 3;
            btnNo.Text = "Nein";
            btnNo.UseVisualStyleBackColor = true;
            // 
            // frmYesNoCancelBox
            // 
            AcceptButton = btnYes;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = btnCancel;
            ClientSize = new Size(376, 133);
            Controls.Add(tableLayoutPanel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmYesNoCancelBox";
            Padding = new Padding(6, 0, 6, 6);
            StartPosition = FormStartPosition.CenterParent;
            Text = "frmMessageBox";
            Load += frmYesNoCancelBox_Load;
            Shown += frmYesNoCancelBox_Shown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
