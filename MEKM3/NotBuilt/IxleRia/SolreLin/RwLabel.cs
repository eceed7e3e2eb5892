/*
 * Wraps label text to the available width, breaking at spaces and cutting words that are wider
 * than a line. Setting Text splits it into pieces and invalidates the cached wrap.
 * GetPreferredSize and OnPaint each ask OnGetFormattedText for their width, and it rebuilds the
 * wrap only when that width changes. While painting, the Text getter returns the wrapped string,
 * so the base Label draws the inserted line breaks.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

// herleitung: https://social.msdn.microsoft.com/Forums/en-US/1038487f-befc-4ff2-be66-60127346049a/custom-autosize-on-labels-and-textblocks?forum=csharpgeneral

namespace IxleRia.SolreLin
    {
    public class RwLabel: Label
        {
        
        /// <summary>
        /// Latest wrapped text; OnGetFormattedText returns it unchanged for a width of zero or
        /// less.
        /// </summary>
        string FormattedText = "";
        string [] Words = new string[] { "" };

        public RwLabel()
            {
            }

        public override string Text
            {
            get
                {
                // Set only during OnPaint's base call, so layout and other callers still read the
                // raw text.
                if (painting)
                    return FormattedText;
                return base.Text;
                }
            set
                {
                FormattedText = value;
                lastFormattedWidth = -1;
                // A literal backslash-n becomes a line break, and each break is made to start its
                // own piece. Example: a b, a literal backslash-n, then c splits into a, b and a
                // third piece that begins with the line break before c. Null counts as empty.
                Words = (value ?? "").Replace("\\n", "\n").Replace(" \n", "\n").Replace("\n", " \n").Split(new char[] { ' ' });
                base.Text = value;
                }
            }

        bool painting = false;
        protected override void OnPaint(PaintEventArgs e)
            {
            FormattedText = OnGetFormattedText(ClientRectangle.Width - Padding.Horizontal);
            painting = true;
            try
                {
                base.OnPaint(e);
                }
            finally
                {
                // Cleared in finally so that an exception in the base paint cannot leave Text
                // returning the wrapped string.
                painting = false;
                }
            }

        public override Size GetPreferredSize(Size proposedSize)
            {
            int W;

            // The wrap width is chosen in this order: an explicit maximum width; the label's own
            // client width when it has no parent or sits in a TableLayoutPanel; otherwise the
            // parent's width less both paddings.
            if (MaximumSize.Width > 0)
                W = MaximumSize.Width - Padding.Horizontal;
            else if (Parent == null || Parent is TableLayoutPanel)
                W = ClientRectangle.Width - Padding.Horizontal;
            else if (Parent is Panel)
                W = ((Panel)Parent).Width - ((Panel)Parent).Padding.Horizontal - Padding.Horizontal;
            else
                W = Parent.Width - Parent.Padding.Horizontal - Padding.Horizontal;

            FormattedText = OnGetFormattedText(W);

            Size TextSize = TextRenderer.MeasureText(FormattedText, Font);


            // A visible label with a usable proposed width gets its measured size plus one pixel
            // of width and two of height, with the width capped at W, plus padding. Example: W 100
            // and a measured 120x15 give 100x17 before padding. Otherwise the result is
            // MinimumSize.Width with the measured height.
            if (Visible && proposedSize.Width > 1)
                {
                TextSize = new Size(TextSize.Width + 1, TextSize.Height + 2);
                if (TextSize.Width > W)
                    TextSize = new Size(W, Visible ? TextSize.Height : 0);
                return TextSize + Padding.Size;
                }
            return new Size(MinimumSize.Width, TextSize.Height);
            }







        string lastFormattedText = "";
        /// <summary>
        /// -1 marks the cache as stale; the Text setter sets it so the next call rewraps even at
        /// the same width.
        /// </summary>
        int lastFormattedWidth = -1;
        string OnGetFormattedText(int Width)
            {
            if (Width <= 0)
                return FormattedText;
            if (Width == lastFormattedWidth)
                return lastFormattedText;

            // Ergebnis holds the finished lines, CurrLine the open line, and Test the open line
            // plus the next piece, which is used only for measuring.
            StringBuilder Ergebnis = new StringBuilder();
            StringBuilder CurrLine = new StringBuilder();
            StringBuilder Test = new StringBuilder();

            using (Graphics G = CreateGraphics())
                {
                int numLines = 0;
                foreach(string OriginalWortPart in Words)
                    {
                    string WortPart = OriginalWortPart;
                    if (Test.Length > 0)
                        Test.Append(' ');
                    Test.Append(WortPart);
                    Size S = TextRenderer.MeasureText(G, Test.ToString(), Font);
                    if (S.Width > Width)
                        {
                        if (Ergebnis.Length > 0)
                            Ergebnis.AppendLine();
                        Ergebnis.Append(CurrLine.ToString());

                        // A piece that is too wide by itself is cut by dropping trailing
                        // characters until a chunk fits, and each chunk goes on its own line.
                        // Example: if three characters fit, abcdefgh gives the lines abc and def,
                        // and gh opens the next line. A single character is never cut.
                        while (WortPart.Length > 1)
                            {
                            S = TextRenderer.MeasureText(G, WortPart.ToString(), Font);
                            if (S.Width <= Width)
                                break;

                            string WortTeil = WortPart;
                            while (WortTeil.Length > 1)
                                {
                                WortTeil = WortTeil.Substring(0, WortTeil.Length - 1);
                                S = TextRenderer.MeasureText(G, WortTeil.ToString(), Font);
                                if (S.Width <= Width)
                                    break;
                                }
                            if (Ergebnis.Length > 0)
                                Ergebnis.AppendLine();
                            Ergebnis.Append(WortTeil);
                            WortPart = WortPart.Substring(WortTeil.Length);
                            }

                        CurrLine.Length = 0;
                        CurrLine.Append(WortPart);

                        Test.Length = 0;
                        Test.Append(WortPart);
                        }
                    else
                        {
                        if (CurrLine.Length > 0)
                            CurrLine.Append(' ');
                        CurrLine.Append(OriginalWortPart);
                        }
                    }
                if (CurrLine.Length > 0)
                    {
                    if (Ergebnis.Length > 0)
                        Ergebnis.AppendLine();
                    numLines += ((TextRenderer.MeasureText(G, CurrLine.ToString(), Font).Width - 1) / Width);
                    Ergebnis.Append(CurrLine.ToString());
                    }
                for (int i = 0; i < numLines; i++)
                    Ergebnis.AppendLine();

                }
            lastFormattedText = Ergebnis.ToString();
            lastFormattedWidth = Width;
            return lastFormattedText;
            }
        }
    }
