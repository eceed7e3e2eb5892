using System;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Message box of the program: caption, icon, text and one OK button, centred on the calling
    /// control. Ctrl+C copies the text.
    /// </summary>
    public class frmInfoBox : Form
    {
        public enum InfoIcons
        {
            Info = 0,
            SwRight = 1,
            Warning = 2,
            OK = 3,
            Alert = 4,
            Error = 5,
            Information = 6,
            Exclamation = 7,
            Hand = 8,
            Stop = 9,
        }

        private Control CenterParent;
        public event EventHandler AnyClick;

        public frmInfoBox()
        {
            InitializeComponent();
            this.btnOK.Text = MekmTranslator.CommonTranslations.OK;
        }

        public frmInfoBox(string Caption, string Text) : this(Caption, Text, InfoIcons.Info)
        {
        }

        public frmInfoBox(string Caption, string Text, InfoIcons Icon) : this()
        {
            this.Text = Caption;
            this.lblText.Text = Text;
            this.picInfo.Image = GetImage(Icon);
        }

        internal static Image GetImage(InfoIcons Icon)
        {
            switch (Icon)
            {
                case InfoIcons.SwRight:
                    return SystemIcons.Shield.ToBitmap();
                case InfoIcons.Warning:
                case InfoIcons.Exclamation:
                case InfoIcons.Alert:
                    return SystemIcons.Warning.ToBitmap();
                case InfoIcons.Error:
                case InfoIcons.Hand:
                case InfoIcons.Stop:
                    return SystemIcons.Error.ToBitmap();
                // Info, Information, OK and any value outside the enum show the Info image.
                default:
                    return SystemIcons.Information.ToBitmap();
            }
        }

        static public void ShowDialog(string Caption, string Text)
        {
            ShowDialog(null, Caption, Text, InfoIcons.Info);
        }

        static public void ShowDialog(string Caption, string Text, InfoIcons Icon)
        {
            ShowDialog(null, Caption, Text, Icon);
        }

        /// <summary>
        /// For an owner that is not a control, the box is centred on the screen.
        /// </summary>
        static public void ShowDialog(IWin32Window Owner, string Caption, string Text)
        {
            ShowDialog(Owner as Control, Caption, Text, InfoIcons.Info);
        }

        static public void ShowDialog(Control Parent, string Caption, string Text)
        {
            ShowDialog(Parent, Caption, Text, InfoIcons.Info);
        }

        static public void ShowDialog(Control Parent, string Caption, string Text, InfoIcons Icon)
        {
            ShowDialog(Parent, Caption, Text, Icon, MekmTranslator.CommonTranslations.OK);
        }

        static public void ShowDialog(Control Parent, string Caption, string Text, InfoIcons Icon, string ButtonText)
        {
            using (frmInfoBox frm = new frmInfoBox(Caption, Text, Icon))
            {
                frm.CenterParent = Parent;
                frm.btnOK.Text = ButtonText;
                // With an owner, the box has no taskbar button of its own and stays above the
                // owner.
                if (Parent == null)
                {
                    frm.ShowDialog();
                }
                else
                {
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog(Parent);
                }
            }
        }

        static public void Show(string Caption, string Text)
        {
            Show(null, Caption, Text, InfoIcons.Info);
        }

        static public void Show(Control Parent, string Caption, string Text)
        {
            Show(Parent, Caption, Text, InfoIcons.Info);
        }

        /// <summary>
        /// Modeless: the box closes and disposes itself when OK is clicked.
        /// </summary>
        static public void Show(Control Parent, string Caption, string Text, InfoIcons Icon)
        {
            frmInfoBox frm = new frmInfoBox(Caption, Text, Icon);
            frm.StartPosition = FormStartPosition.Manual;
            frm.CenterParent = Parent;
            if (Parent == null)
            {
                frm.Show();
            }
            else
            {
                frm.ShowInTaskbar = false;
                frm.Show(Parent);
            }
            frm.Refresh();
        }

        private void frmInfoBox_Load(object sender, EventArgs e)
        {
            // Mono sizes an AutoSize group box by the bounds its docked content has, not by what that
            // needs: the box gets the size of its content, as Windows computes it.
            groupBox1.AutoSize = false;
            groupBox1.Size = tableLayoutPanel2.GetPreferredSize(Size.Empty) + groupBox1.Size - groupBox1.DisplayRectangle.Size;
            if (this.CenterParent == null)
                return;
            // Manual placement, so the Top and Left set below are not overridden.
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
            // Right and bottom are clamped before left and top, so a box larger than the working
            // area keeps its top-left corner on screen.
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.AnyClick != null)
                this.AnyClick(sender, e);
            this.Close();
        }

        private void frmInfoBox_Click(object sender, EventArgs e)
        {
            if (this.AnyClick != null)
                this.AnyClick(sender, e);
        }

        private void frmInfoBox_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Ctrl+C reaches the form even while the OK button has focus.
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

        private void frmInfoBox_Shown(object sender, EventArgs e)
        {
            this.btnOK.Focus();
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox picInfo;
        private Label lblText;
        private Button btnOK;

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
            this.picInfo = new PictureBox();
            this.lblText = new Label();
            this.btnOK = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 0, 1);
            this.tableLayoutPanel1.Location = new Point(9, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.Click += new EventHandler(this.frmInfoBox_Click);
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
            this.groupBox1.Click += new EventHandler(this.frmInfoBox_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.picInfo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblText, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.TabIndex = 0;
            this.tableLayoutPanel2.Click += new EventHandler(this.frmInfoBox_Click);
            // 
            // picInfo
            // 
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new Size(48, 48);
            this.picInfo.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picInfo.TabIndex = 0;
            this.picInfo.TabStop = false;
            this.picInfo.Click += new EventHandler(this.frmInfoBox_Click);
            // 
            // lblText
            // 
            this.lblText.Anchor = AnchorStyles.Left;
            this.lblText.AutoSize = true;
            this.lblText.Name = "lblText";
            this.lblText.Padding = new Padding(6);
            this.lblText.TabIndex = 1;
            this.lblText.Click += new EventHandler(this.frmInfoBox_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.None;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // frmInfoBox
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
            this.Name = "frmInfoBox";
            this.Padding = new Padding(6);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.frmInfoBox_Load);
            this.Shown += new EventHandler(this.frmInfoBox_Shown);
            this.Click += new EventHandler(this.frmInfoBox_Click);
            this.KeyDown += new KeyEventHandler(this.frmInfoBox_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
