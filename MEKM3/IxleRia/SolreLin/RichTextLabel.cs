/*
 * A read-only, borderless, auto-sizing RichTextBox used as a label whose Text may carry a small
 * set of HTML-like tags. Setting Text stores the raw string, lets the base control build RTF from
 * it, then FormatRtf swaps the tags in that RTF for RTF control words; the getter returns the raw
 * tagged string, not the displayed text. The control resizes to its content on each content
 * change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxleRia.SolreLin
{
    public class RichTextLabel : RichTextBox
    {
        private string text = "";

        public RichTextLabel()
        {
            WordWrap = false;
            ReadOnly = true;
            TabStop = false;
            ScrollBars = RichTextBoxScrollBars.None;
            BorderStyle = System.Windows.Forms.BorderStyle.None;
            AutoSize = true;
            text = this.Name;
            base.Text = this.Name;
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return text;
            }

            set
            {
                text = value;
                base.Text = value;
                Rtf = FormatRtf(Rtf);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool FixedWidth
        {
            get
            {
                return WordWrap;
            }
            set
            {
                WordWrap = value;
                if (WordWrap)
                {
                    // Keeps the current width and takes the height the wrapped text needs; with
                    // wrapping off, both width and height follow the content.
                    Size = GetPreferredSize(new System.Drawing.Size(Width, int.MaxValue));
                }
                else
                {
                    Size = GetPreferredSize(new System.Drawing.Size(int.MaxValue, int.MaxValue));
                }

            }
        }

        /// <summary>
        /// Works on RTF in which the tags survive as literal characters. The base size is read from
        /// the first \fs control word followed by a digit, up to the next space, in RTF
        /// half-points. Example: \fs17 gives preFontSize 18, big1 24, big2 30 and big3 36, and each
        /// closing tag sets \fs18. If no size parses, preFontSize stays 0 and the big tags are
        /// simply removed.
        /// </summary>
        static string FormatRtf(string rtf)
        {
            string result = rtf;
            int preFontSize = 0;
            int big1 = 0, big2 = 0, big3 = 0;
            int fsIndex = result.IndexOf("\\fs");
            // Skips \fs matches that are not followed by a digit, including one at the very end of
            // the string.
            while (fsIndex >= 0 && (fsIndex + 3 >= result.Length || !char.IsDigit(result[fsIndex + 3])))
            {
                fsIndex = result.IndexOf("\\fs", fsIndex + 3);
            }
            if (fsIndex >= 0)
            {
                int spaceIndex = result.IndexOf(' ', fsIndex);
                if (spaceIndex > 0)
                {
                    // If another control word sits between the digits and the next space, parsing
                    // fails and the big tags get no sizes.
                    if (int.TryParse(result.Substring(fsIndex + 3, spaceIndex - fsIndex - 3), out preFontSize))
                    {
                        preFontSize++; big1 = preFontSize + (preFontSize / 3); big2 = big1 + (preFontSize / 3); big3 = preFontSize + preFontSize;
                    }
                }
            }

            result = result.Replace("<b>", @"\b ").Replace("</b>", @"\b0 ");
            //++++ Insert spaces on the inside of italics so that there is a space outside if there is not an adjacent space
            result = result.Replace("<i> ", @"\i ").Replace("<i>", @"\i ").Replace(" </i> ", @"  \i0 ").Replace(" </i>", @"  \i0 ").Replace("</i> ", @"  \i0 ").Replace("</i>", @" \i0 ");
            result = result.Replace("<sup>", @"\super ").Replace("</sup>", @"\nosupersub ");
            result = result.Replace("<u>", @"\ul ").Replace("</u>", @"\ulnone ");
            // \~ is the RTF control symbol for a non-breaking space.
            result = result.Replace("&nbsp;", @"\~");
            if (preFontSize > 0)
            {
                result = result.Replace("<big>", @"\fs" + big1.ToString() + " ").Replace("</big>", @"\fs" + preFontSize.ToString() + " ");
                result = result.Replace("<big2>", @"\fs" + big2.ToString() + " ").Replace("</big2>", @"\fs" + preFontSize.ToString() + " ");
                result = result.Replace("<big3>", @"\fs" + big3.ToString() + " ").Replace("</big3>", @"\fs" + preFontSize.ToString() + " ");
            }
            else
            {
                result = result.Replace("<big>", "").Replace("</big>", "");
                result = result.Replace("<big2>", "").Replace("</big2>", "");
                result = result.Replace("<big3>", "").Replace("</big3>", "");
            }

            return result;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // In the designer an empty text falls back to the control's Name, and the raw text
            // field is kept in step.
            if (DesignMode && base.Text == "")
            {
                base.Text = text = this.Name;
            }
            base.OnTextChanged(e);
            if (WordWrap)
            {
                Size = GetPreferredSize(new System.Drawing.Size(Width, int.MaxValue));
            }
        }

        protected override void OnContentsResized(ContentsResizedEventArgs e)
        {
            // Adds 6 pixels each way to the content size. Example: content of 100 by 20 gives a
            // control of 106 by 26.
            this.Width = e.NewRectangle.Width + 6;
            this.Height = e.NewRectangle.Height + 6;
            base.OnContentsResized(e);
        }
    }
}
