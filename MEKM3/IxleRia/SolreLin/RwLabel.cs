/*
 * A label that does its own word wrapping. The Text setter splits the text into words, and both
 * painting and preferred-size measurement build a wrapped copy with explicit line breaks for a
 * given width. During OnPaint the Text getter returns that wrapped copy, so the base Label draws
 * it instead of the raw text. The wrapped text is cached together with its width, and setting Text
 * clears that cache.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxleRia.SolreLin;

namespace IxleRia.SolreLin
{
	public class RwLabel : Label
	{
		#region local data

		/// <summary>
		/// Holds the last wrapped text; it is also returned when the wrap width is not positive.
		/// </summary>
		private string FormattedText = "";

		private string[] Words = { "" };

		private string lastFormattedText = "";

		/// <summary>
		/// -1 forces the next OnGetFormattedText call to rebuild the text.
		/// </summary>
		private int lastFormattedWidth = -1;

		/// <summary>
		/// True only while base.OnPaint runs.
		/// </summary>
		private bool painting;

		#endregion

		public RwLabel(): base()
		{
		}

		#region public properties

		public override string Text
		{
			get
			{
				if (painting)
				{
					return FormattedText;
				}
				return base.Text;
			}
			set
			{
				FormattedText = value;
				lastFormattedWidth = -1;

				// Normalizes breaks, including the two-character sequence backslash-n, to \n, and
				// attaches each break to the start of the following word. For example, "a b\nc"
				// becomes the words "a", "b" and "\nc".
				Words = (value ?? "").
					Replace("\r\n", "\n").
					Replace("\\n", "\n").
					Replace(" \n", "\n").
					Replace("\n", " \n").
					Split(' ');

				base.Text = value;
			}
		}

		#endregion

		#region protected methods

		protected override void OnPaint(PaintEventArgs e)
		{
			// Wraps to the client width minus padding before the base class draws.
			FormattedText = OnGetFormattedText(ClientRectangle.Width - Padding.Horizontal);

			painting = true;
			try
			{
				base.OnPaint(e);
			}
			finally
			{
				painting = false;
			}
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			int mw;
			// The wrap width is MaximumSize if set; otherwise the label's own client width when it
			// has no parent or sits in a TableLayoutPanel; otherwise the parent's width minus its
			// padding. The label's padding is subtracted in every case.
			if (MaximumSize.Width > 0)
			{
				mw = MaximumSize.Width - Padding.Horizontal;
			}
			else if (Parent == null || Parent is TableLayoutPanel)
			{
				mw = ClientRectangle.Width - Padding.Horizontal;
			}
			else if (Parent is Panel)
			{
				mw = ((Panel)Parent).Width - ((Panel)Parent).Padding.Horizontal - Padding.Horizontal;
			}
			else
			{
				mw = Parent.Width - Parent.Padding.Horizontal - Padding.Horizontal;
			}

			FormattedText = OnGetFormattedText(mw);

			var sz = TextRenderer.MeasureText(FormattedText, Font);
			// A visible label offered a width of 1 or less, with a minimum width and not docked
			// Top, Bottom or Fill, takes MinimumSize.Width and the wrapped height, without
			// padding.
			if (Visible == true && proposedSize.Width <= 1 &&
				MinimumSize.Width > 1 && Dock != DockStyle.Bottom && Dock != DockStyle.Top && Dock != DockStyle.Fill)
			{
				return new Size(MinimumSize.Width, sz.Height);
			}

			// Adds 1 pixel of width and 2 of height, then clamps the width to the wrap width; an
			// invisible label that overflows gets height 0. For example, text measuring 120x15
			// with mw 100 gives 100x17, plus padding.
			sz = new Size(sz.Width + 1, sz.Height + 2);
			if (sz.Width > mw)
			{
				sz = new Size(mw, Visible ? sz.Height : 0);
			}

			return sz + Padding.Size;
		}

		/// <summary>
		/// Greedy wrap: words accumulate on the current line until the measured line exceeds Width.
		/// The line that fit is then emitted, and any word wider than Width is cut into the longest
		/// prefixes that fit.
		/// </summary>
		private string OnGetFormattedText(int Width)
		{
			// A zero or negative width keeps the previous text.
			if (Width <= 0)
			{
				return FormattedText;
			}

			if (Width == lastFormattedWidth)
			{
				return lastFormattedText;
			}

			StringBuilder builder = new StringBuilder();

			StringBuilder builderTemp = new StringBuilder();
			StringBuilder builderTempWord = new StringBuilder();

			using (Graphics g = CreateGraphics())
			{
				int additionRows = 0;

				foreach (string theWordt in Words)
				{
					string theWord = theWordt;
					// builderTempWord is the candidate line including the new word, while
					// builderTemp holds the part already known to fit.
					if (builderTempWord.Length != 0)
					{
						builderTempWord.Append(' ');
					}
					builderTempWord.Append(theWord);

					Size sz = TextRenderer.MeasureText(g, builderTempWord.ToString(), Font);
					if (sz.Width > Width)
					{
						//break the word

						if (builder.Length != 0)
						{
							builder.AppendLine();
						}
						builder.Append(builderTemp.ToString());

						// Shortens the word one character at a time until it fits, emits that
						// prefix on its own line, and continues with the rest; a single character
						// is never split.
						while (theWord.Length > 1 && TextRenderer.MeasureText(g, theWord, Font).Width > Width)
						{
							String restTemp = theWord;

							while (restTemp.Length > 1)
							{
								restTemp = restTemp.Substring(0, restTemp.Length - 1);

								sz = TextRenderer.MeasureText(g, restTemp.ToString(), Font);

								if (sz.Width <= Width)
								{
									break;
								}
							}

							if (builder.Length != 0)
							{
								builder.AppendLine();
							}
							builder.Append(restTemp);

							theWord = theWord.Substring(restTemp.Length);
						}

						// The remaining part of the word starts the new current line.
						builderTemp.Length = 0;
						builderTemp.Append(theWord);

						builderTempWord.Length = 0;
						builderTempWord.Append(theWord);
					}
					else
					{
						if (builderTemp.Length != 0)
						{
							builderTemp.Append(' ');
						}
						builderTemp.Append(theWord);
					}
				}

				if (builderTemp.Length != 0)
				{
					if (builder.Length != 0)
					{
						builder.AppendLine();
					}

					int a = additionRows;
					Size sz = TextRenderer.MeasureText(g, builderTemp.ToString(), Font);
					additionRows = a + (((sz.Width - 1) / Width));

					builder.Append(builderTemp.ToString());
				}

				for (int i = 0; i < additionRows; i++)
				{
					builder.AppendLine();
				}
			}

			// Caches the result for this width.
			lastFormattedText = builder.ToString();
			lastFormattedWidth = Width;
			return lastFormattedText;
		}
		#endregion
	}
}
