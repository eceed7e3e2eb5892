/*
 * Shows a caption, an icon and a text in which simple HTML-like tags are turned into RTF
 * formatting, either modal or modeless. The static ShowDialog and Show overloads fill in defaults
 * and funnel into one full version each, which builds the form, sets the text, runs FormatRtf on
 * it, picks the image and shows the box. When a parent control is given, the Load handler places
 * the box over that control and keeps it inside the screen's working area. The text box resizes
 * itself to its content, and the auto-sizing panels and form follow it; clicks raise AnyClick, and
 * Ctrl+C copies the text.
 */
using System;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class frmInfoBoxRtf : Form
    {
        /// <summary>
        /// Control to center over, set by the static helpers before showing; when null, Load leaves
        /// the position to StartPosition.
        /// </summary>
        private Control CenterParent;
        /// <summary>
        /// Raised by clicks on the form, both table panels, the icon and the text box, and by the
        /// OK button just before the box closes.
        /// </summary>
        public event EventHandler AnyClick;

        public frmInfoBoxRtf()
        {
            InitializeComponent();
            this.btnOK.Text = MekmTranslator.CommonTranslations.OK;
        }

        /// <summary>
        /// The plain text is assigned first so that the tags are still in the generated RTF as
        /// literal text when FormatRtf rewrites it.
        /// </summary>
        public frmInfoBoxRtf(string Caption, string Text)
        {
            InitializeComponent();
            this.Text = Caption;
            this.richTextBox1.Text = Text;
            FormatRtf(this.richTextBox1);
            this.btnOK.Text = MekmTranslator.CommonTranslations.OK;
        }

        public frmInfoBoxRtf(string Caption, string Text, InfoIcons Icon)
        {
            InitializeComponent();
            this.Text = Caption;
            this.richTextBox1.Text = Text;
            FormatRtf(this.richTextBox1);
            this.picInfo.Image = GetImage(Icon);
            this.btnOK.Text = MekmTranslator.CommonTranslations.OK;
        }

        public frmInfoBoxRtf(string Caption, string Text, InfoIcons Icon, string ButtonText)
        {
            InitializeComponent();
            this.Text = Caption;
            this.richTextBox1.Text = Text;
            FormatRtf(this.richTextBox1);
            this.picInfo.Image = GetImage(Icon);
            this.btnOK.Text = ButtonText;
        }

        /// <summary>
        /// Example of the nested case: the control spans screen x 100..700 and the outer form spans
        /// 0..500, so x1=100, x2=500, x=300, and a 200-pixel-wide box gets Left=200.
        /// </summary>
        private void frmInfoBoxRtf_Load(object sender, EventArgs e)
        {
            if (this.CenterParent != null)
            {
                System.Windows.Forms.Form f = this.CenterParent.FindForm();
                System.Drawing.Point p1 = this.CenterParent.PointToScreen(new System.Drawing.Point(0, 0));

                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                // When the control's form is hosted inside another control, the control's screen
                // rectangle is intersected with the outer form's bounds, and the box is centered
                // on the visible part.
                if (f.Parent != null)
                {
                    System.Windows.Forms.Form pf = f.Parent.FindForm();
                    if (pf != null)
                    {
                        System.Drawing.Point p2 = this.CenterParent.PointToScreen(new System.Drawing.Point(this.CenterParent.Width, this.CenterParent.Height));
                        int x1 = Math.Max(p1.X, pf.Left);
                        int x2 = Math.Min(p2.X, pf.Right);
                        int y1 = Math.Max(p1.Y, pf.Top);
                        int y2 = Math.Min(p2.Y, pf.Bottom);
                        int x = ((x1 + x2) / 2);
                        int y = ((y1 + y2) / 2);
                        this.Top = y - this.Height / 2;
                        this.Left = x - this.Width / 2;
                    }
                    else
                    {
                        this.Top = p1.Y + (this.CenterParent.Height - this.Height) / 2;
                        this.Left = p1.X + (this.CenterParent.Width - this.Width) / 2;
                    }
                }
                else
                {
                    this.Top = p1.Y + (this.CenterParent.Height - this.Height) / 2;
                    this.Left = p1.X + (this.CenterParent.Width - this.Width) / 2;
                }
                // Right and bottom are checked before left and top, so a box bigger than the
                // working area ends up aligned to its left and top edges.
                System.Drawing.Rectangle scr = System.Windows.Forms.Screen.GetWorkingArea((System.Windows.Forms.Control)this);
                if (this.Right > scr.Right)
                {
                    this.Left = scr.Right - this.Width;
                }
                if (this.Bottom > scr.Bottom)
                {
                    this.Top = scr.Bottom - this.Height;
                }
                if (this.Left < scr.Left)
                {
                    this.Left = scr.Left;
                }
                if (this.Top < scr.Top)
                {
                    this.Top = scr.Top;
                }
            }
        }

        public enum InfoIcons
        {
            Info = 0,
            SwRight = 1,
            Warning = 2,
            OK = 3,
            Alert = 4,
            Error = 5,
        }

        /// <summary>
        /// Info, and any value not listed, fall through to the default info image.
        /// </summary>
        private static System.Drawing.Image GetImage(InfoIcons Icon)
        {
            switch (Icon)
            {
                case InfoIcons.SwRight:
                    return MEKM3.Properties.Resources.SwLogin48;
                case InfoIcons.Warning:
                    return MEKM3.Properties.Resources.Warning48;
                case InfoIcons.OK:
                    return MEKM3.Properties.Resources.OK48;
                case InfoIcons.Alert:
                    return MEKM3.Properties.Resources.Alert48;
                case InfoIcons.Error:
                    return MEKM3.Properties.Resources.error;
                default:
                    return MEKM3.Properties.Resources.Info;
            }
        }

        /// <summary>
        /// A MaxWidth of 0 means no width limit and no word wrap.
        /// </summary>
        static public void ShowDialog(string Caption, string Text)
        {
            ShowDialog(null, Caption, Text, InfoIcons.Info, 0);
        }
        static public void ShowDialog(string Caption, string Text, int MaxWidth)
        {
            ShowDialog(null, Caption, Text, InfoIcons.Info, MaxWidth);
        }

        static public void ShowDialog(string Caption, string Text, InfoIcons Icon)
        {
            ShowDialog(null, Caption, Text, Icon, 0);
        }
        static public void ShowDialog(string Caption, string Text, InfoIcons Icon, int MaxWidth)
        {
            ShowDialog(null, Caption, Text, Icon, MaxWidth);
        }

        static public void ShowDialog(string Caption, string Text, InfoIcons Icon, string ButtonText)
        {
            ShowDialog(null, Caption, Text, Icon, ButtonText, 0);
        }
        static public void ShowDialog(string Caption, string Text, InfoIcons Icon, string ButtonText, int MaxWidth)
        {
            ShowDialog(null, Caption, Text, Icon, ButtonText, MaxWidth);
        }

        static public void ShowDialog(Control Parent, string Caption, string Text)
        {
            ShowDialog(Parent, Caption, Text, InfoIcons.Info, 0);
        }
        static public void ShowDialog(Control Parent, string Caption, string Text, int MaxWidth)
        {
            ShowDialog(Parent, Caption, Text, InfoIcons.Info, MaxWidth);
        }

        static public void ShowDialog(Control Parent, string Caption, string Text, InfoIcons Icon)
        {
            ShowDialog(Parent, Caption, Text, Icon, MekmTranslator.CommonTranslations.OK, 0);
        }
        static public void ShowDialog(Control Parent, string Caption, string Text, InfoIcons Icon, int MaxWidth)
        {
            ShowDialog(Parent, Caption, Text, Icon, MekmTranslator.CommonTranslations.OK, MaxWidth);
        }

        static public void ShowDialog(Control Parent, string Caption, string Text, InfoIcons Icon, string ButtonText)
        {
            ShowDialog(Parent, Caption, Text, Icon, ButtonText, 0);
        }

        /// <summary>
        /// The flag is static and is overwritten on every call, so it depends on this call's text,
        /// not on earlier boxes.
        /// </summary>
        static public void ShowDialog(Control Parent, string Caption, string Text, InfoIcons Icon, string ButtonText, int MaxWidth)
        {
            IxleRia.SolreLin.RwRichTextBox.EnableRichEdit50W = Text.Contains("[mailxx:");

            // The modal form is disposed as soon as ShowDialog returns.
            using (frmInfoBoxRtf frm = new frmInfoBoxRtf())
            {
                // A positive MaxWidth caps the width, lets the height grow without limit and turns
                // on wrapping; the nonzero MaximumSize also makes ContentsResized measure with
                // GetPreferredSize.
                if (MaxWidth > 0)
                {
                    frm.richTextBox1.MaximumSize = new System.Drawing.Size(MaxWidth, int.MaxValue);
                    frm.richTextBox1.Width = MaxWidth;
                    frm.richTextBox1.WordWrap = true;
                }
                frm.CenterParent = Parent;
                frm.Text = Caption;
                frm.richTextBox1.Text = Text;
                FormatRtf(frm.richTextBox1);
                frm.picInfo.Image = GetImage(Icon);
                frm.btnOK.Text = ButtonText;
                if(Parent == null)
                {
                    frm.ShowDialog();
                }
                else
                {
                    // With an owner, the box is left off the taskbar.
                    frm.ShowInTaskbar = false;
                    frm.ShowDialog(Parent);
                }
            }
        }

        static public void Show(string Caption, string Text)
        {
            Show(null, Caption, Text);
        }

        static public void Show(string Caption, string Text, InfoIcons Icon)
        {
            Show(null, Caption, Text, Icon);
        }

        static public void Show(string Caption, string Text, InfoIcons Icon, string ButtonText)
        {
            Show(null, Caption, Text, Icon, ButtonText);
        }

        static public void Show(Control Parent, string Caption, string Text)
        {
            Show(Parent, Caption, Text, InfoIcons.Info);
        }

        static public void Show(Control Parent, string Caption, string Text, InfoIcons Icon)
        {
            Show(Parent, Caption, Text, Icon, MekmTranslator.CommonTranslations.OK);
        }

        /// <summary>
        /// Modeless version: it returns at once, and the form is not disposed here but stays open
        /// until OK closes it.
        /// </summary>
        static public void Show(Control Parent, string Caption, string Text, InfoIcons Icon, string ButtonText)
        {
            IxleRia.SolreLin.RwRichTextBox.EnableRichEdit50W = Text.Contains("[mailxx:");

            frmInfoBoxRtf frm = new frmInfoBoxRtf();
            // Manual placement: with a parent, Load computes the position; without one, the form
            // keeps its Location.
            frm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            frm.CenterParent = Parent;
            frm.Text = Caption;
            frm.richTextBox1.Text = Text;
            FormatRtf(frm.richTextBox1);
            frm.picInfo.Image = GetImage(Icon);
            frm.btnOK.Text = ButtonText;
            if (Parent == null)
            {
                frm.Show();
            }
            else
            {
                frm.ShowInTaskbar = false;
                frm.Show(Parent);
            }
            // Paints the box at once, before control goes back to the caller.
            frm.Refresh();
        }

        /// <summary>
        /// AnyClick is raised before Close, while the form is still open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.AnyClick != null)
            {
                this.AnyClick(sender, e);
            }
            this.Close();
        }

        private void frmInfoBox_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Ctrl+C reaches the form even while the OK button has focus. The
            // selection is copied, or the whole text when nothing is selected.
            if (e.Control == true && e.KeyCode == Keys.C)
            {
                if (this.richTextBox1.SelectedText.Trim().Length > 0)
                {
                    // RichTextBox text uses "\n" line breaks, so they are widened to "\r\n" for
                    // the clipboard.
                    System.Windows.Forms.Clipboard.SetText(this.richTextBox1.SelectedText.Replace("\n", "\r\n"));
                }
                else
                {
                    System.Windows.Forms.Clipboard.SetText(this.richTextBox1.Text.Replace("\n", "\r\n"));
                }
                // The beep is the only sign that something was copied.
                System.Media.SystemSounds.Beep.Play();
            }
        }

        /// <summary>
        /// Reads the control's RTF, rewrites the tags and writes it back. Any exception, such as
        /// RTF the control refuses, is swallowed, and the text is left as it was.
        /// </summary>
        internal static void FormatRtf(RichTextBox rtf)
        {
            try
            {
                string s = rtf.Rtf;
                if (s.StartsWith("{\\urtf"))
                {
                    s = "{\\rtf" + s.Substring("{\\urtf".Length);
                }
                rtf.Rtf = formatRtf(s);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes the base size from the first \fs control word (RTF sizes are in half-points) and
        /// derives the &lt;sizeN&gt; steps from it. For "\fs17 ", pt0=17 and pt=18, so size1..4
        /// give 21, 24, 27 and 36, and size-1..-4 give 12, 9, 6 and 3.
        /// </summary>
        private static string formatRtf(string rtf)
        {
            string s = rtf;

            int pt = 0;
            int pt0 = 0;
            int pt1 = 0;
            int pt2 = 0;
            int pt3 = 0;
            int pt4 = 0;
            int ptM1 = 0;
            int ptM2 = 0;
            int ptM3 = 0;
            int ptM4 = 0;

            int i = s.IndexOf("\\fs");
            if (i >= 0)
            {
                // Only the digits up to the next space are parsed; for a form such as
                // "\fs17\lang..." TryParse fails, pt stays 0, and the size tags are removed.
                int b = s.IndexOf(' ', i);
                if (b > 0 && int.TryParse(s.Substring(i + 3, b - i - 3), out pt))
                {
                    pt0 = pt;
                    pt++;
                    pt1 = pt + (pt / 6);
                    pt2 = pt + (pt / 3);
                    pt3 = pt + (pt / 2);
                    pt4 = pt + pt;
                    ptM1 = pt - (pt / 3);
                    ptM2 = pt / 2;
                    ptM3 = pt / 3;
                    ptM4 = pt / 6;
                }
            }
            // Each tag becomes a control word followed by a space, which RTF consumes as the
            // delimiter, so no extra gap appears in the text.
            s = s.Replace("<b>", "\\b ").Replace("</b>", "\\b0 ");
            // The variants with spaces are replaced before the bare tags, so the bare tags catch
            // only what is left. Each closing tag leaves one or two italic spaces in front of \i0;
            // "x</i>y" becomes "x \i0 y".
            s = s.Replace("<i> ", "\\i ").Replace("<i>", "\\i ").Replace(" </i> ", "  \\i0 ").Replace(" </i>", "  \\i0 ").Replace("</i> ", "  \\i0 ").Replace("</i>", " \\i0 ");
            s = s.Replace("<sup>", "\\super ").Replace("</sup>", "\\nosupersub ");
            s = s.Replace("<u>", "\\ul ").Replace("</u>", "\\ulnone ");
            // \~ is the RTF non-breaking space.
            s = s.Replace("&nbsp;", "\\~");
            if (pt > 0)
            {
                s = s.Replace("<size0>", "\\fs" + pt0.ToString() + " ");
                s = s.Replace("<size1>", "\\fs" + pt1.ToString() + " ");
                s = s.Replace("<size2>", "\\fs" + pt2.ToString() + " ");
                s = s.Replace("<size3>", "\\fs" + pt3.ToString() + " ");
                s = s.Replace("<size4>", "\\fs" + pt4.ToString() + " ");
                s = s.Replace("<size-1>", "\\fs" + ptM1.ToString() + " ");
                s = s.Replace("<size-2>", "\\fs" + ptM2.ToString() + " ");
                s = s.Replace("<size-3>", "\\fs" + ptM3.ToString() + " ");
                s = s.Replace("<size-4>", "\\fs" + ptM4.ToString() + " ");
            }
            else
            {
                // Without a base size the size tags are removed, so they don't show up as literal
                // text.
                s = s.Replace("<size0>", "");
                s = s.Replace("<size1>", "");
                s = s.Replace("<size2>", "");
                s = s.Replace("<size3>", "");
                s = s.Replace("<size4>", "");
                s = s.Replace("<size-1>", "");
                s = s.Replace("<size-2>", "");
                s = s.Replace("<size-3>", "");
                s = s.Replace("<size-4>", "");
            }
            return s;
        }

        /// <summary>
        /// NewRectangle is the size the content asks for. Six pixels are added to both width and
        /// height, and a width above MaximumSize is clamped by the control, which makes wrapped
        /// text use the full MaxWidth.
        /// </summary>
        private void richTextBox1_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            if (this.richTextBox1.MaximumSize.Width > 0)
            {
                System.Drawing.Size size = this.richTextBox1.GetPreferredSize(e.NewRectangle.Size);
                this.richTextBox1.Width = size.Width + 6;
                this.richTextBox1.Height = size.Height + 6;
            }
            else
            {
                // Without a limit, WordWrap stays off, so the box grows to the width of the
                // longest line.
                this.richTextBox1.Width = e.NewRectangle.Width + 6;
                this.richTextBox1.Height = e.NewRectangle.Height + 6;
            }
        }

        private void frmInfoBoxRtf_Click(object sender, EventArgs e)
        {
            if (this.AnyClick != null)
            {
                this.AnyClick(sender, e);
            }
        }

        private void richTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The link text is handed to the shell, which opens it with its registered handler.
            System.Diagnostics.Process.Start(e.LinkText);
        }

        private void frmInfoBoxRtf_Shown(object sender, EventArgs e)
        {
            // Puts focus on OK rather than on the read-only text, so Enter or Space closes the
            // box.
            this.btnOK.Focus();
        }
    }
}
