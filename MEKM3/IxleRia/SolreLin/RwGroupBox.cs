/*
 * Draws a group box whose caption sits on a colored band and whose frame can be hidden, colored or
 * given a width. Unset values (Color.Empty, or a null font) fall back along a chain: headline back
 * color to outside color to the parent's BackColor, and headline font to the control's Font. Each
 * appearance setter calls Invalidate, so OnPaint always redraws from the current values, and the
 * ShouldSerialize/Reset pairs keep unset values out of designer code. Preferred size goes through
 * an internal static helper that corrects Mono's measurement.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxleRia.SolreLin;

namespace IxleRia.SolreLin
{
	public class RwGroupBox : GroupBox
	{
		/// <summary>
		/// Color.Empty means unset; the HeadlineBackColor getter then returns OutsideColor instead.
		/// </summary>
		private Color headlineBackColor = Color.Empty;
		private Font headlineFont;
		private Color borderColor = Color.Empty;
		/// <summary>
		/// Pen width in pixels for the frame lines drawn in OnPaint; 1 by default.
		/// </summary>
		private float borderWidth = 1;
		/// <summary>
		/// Color.Empty means follow the parent's BackColor, which OnParentBackColorChanged relies
		/// on.
		/// </summary>
		private Color outsideColor = Color.Empty;
		private Color insideColor = Color.Empty;
		/// <summary>
		/// False by default, so no frame is drawn and the caption band starts flush at the left
		/// edge.
		/// </summary>
		private bool borderVisible;

		public RwGroupBox()
		{
		}

		public Color OutsideColor
		{
			get
			{
				if (outsideColor == Color.Empty)
				{
					// Before the control has a parent, the result stays Color.Empty.
					return Parent == null ? Color.Empty : Parent.BackColor;
				}

				return outsideColor;
			}

			set
			{
				outsideColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Designer hook found by its name: the value is written to designer code only when it was
		/// set explicitly.
		/// </summary>
		private bool ShouldSerializeOutsideColor()
		{
			return outsideColor != Color.Empty;
		}

		/// <summary>
		/// Clearing to Empty makes the color follow the parent's BackColor again.
		/// </summary>
		public void ResetOutsideColor()
		{
			outsideColor = Color.Empty;
		}

		public Color HeadlineBackColor
		{
			get
			{
				if (headlineBackColor == Color.Empty)
				{
					// By default, the caption band takes the outside color and so blends with the
					// area above the frame.
					return OutsideColor;
				}

				return headlineBackColor;
			}

			set
			{
				headlineBackColor = value;
				Invalidate();
			}
		}

		private bool ShouldSerializeHeadlineBackColor()
		{
			return headlineBackColor != Color.Empty;
		}

		private void ResetHeadlineBackColor()
		{
			headlineBackColor = Color.Empty;
		}

		public Font HeadlineFont
		{
			get
			{
				if (headlineFont == null)
				{
					// A null font means the caption uses the control's own Font.
					return Font;
				}

				return headlineFont;
			}

			set
			{
				headlineFont = value;
				Invalidate();
			}
		}

		private bool ShouldSerializeHeadlineFont()
		{
			return headlineFont != null;
		}

		private void ResetHeadlineFont()
		{
			headlineFont = null;
		}

		/// <summary>
		/// An Empty border color is drawn as light gray RGB(220,220,220) in OnPaint.
		/// </summary>
		public Color BorderColor
		{
			get
			{
				return borderColor;
			}

			set
			{
				borderColor = value;
				Invalidate();
			}
		}

		public float BorderWidth
		{
			get
			{
				return borderWidth;
			}

			set
			{
				borderWidth = value;
				Invalidate();
			}
		}

		public bool BorderVisible
		{
			get
			{
				return borderVisible;
			}

			set
			{
				borderVisible = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Mono's group box takes its preferred height from the children's present bottom and adds
		/// its caption once more, so an auto-sized group measured by an auto-sized parent grew by a
		/// caption height on every layout pass and the window never settled. Under Mono the caption
		/// is counted once and a filling child gives its preferred height, as .NET measures it.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			return GroupBoxPreferredSize(this, base.GetPreferredSize(proposedSize), proposedSize);
		}

		/// <summary>The preferred size of a group box (this one, RwGroupCheckBox) as .NET measures it, from Mono's.</summary>
		internal static Size GroupBoxPreferredSize(GroupBox box, Size size, Size proposedSize)
		{
			// Type.GetType finds Mono.Runtime only when running on Mono, so under .NET the base
			// size passes through unchanged.
			if (Type.GetType("Mono.Runtime") != null)
			{
				// Removes the second caption height that Mono added. If several children are
				// docked Fill, the last one in Controls decides the height; for example, a child
				// preferring 100 with font height 13 and vertical padding 6 gives 119.
				size.Height -= box.Font.Height;
				foreach (Control control in box.Controls)
				{
					if (control.Dock == DockStyle.Fill)
					{
						size.Height = control.GetPreferredSize(proposedSize).Height + box.Font.Height + box.Padding.Vertical;
					}
				}
			}

			return size;
		}

		protected override void OnParentBackColorChanged(EventArgs e)
		{
			base.OnParentBackColorChanged(e);
			// A change to the parent's color only alters what is drawn while this control follows
			// the parent.
			if (outsideColor == Color.Empty)
			{
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// thalb is the full caption width, used both as the width of the caption band and as
			// the gap left in the top frame line.
			Size tsize = TextRenderer.MeasureText(g, Text, HeadlineFont);
			int thalb = tsize.Width;

			int bl = 6;

			// y is computed from the control font, not HeadlineFont; with FontHeight 13 it is 7,
			// and the top frame line then runs at y - 1 = 6.
			int y = (FontHeight / 2) + 1;

			// With a frame, the outside color covers only the strip above the frame line and
			// BackColor fills the rest. Without a frame, the outside strip is y*2+2 high (16 for
			// y=7), which is the full caption band height.
			if (BorderVisible)
			{
				using (Brush brush = new SolidBrush(OutsideColor))
				{
					g.FillRectangle(brush, 0, 0, Width, y);
				}

				using (Brush brush = new SolidBrush(BackColor))
				{
					g.FillRectangle(brush, 0, y, Width, Height - y);
				}
			}
			else
			{
				using (Brush brush = new SolidBrush(OutsideColor))
				{
					g.FillRectangle(brush, 0, 0, Width, y * 2 + 2);
				}

				using (Brush brush = new SolidBrush(BackColor))
				{
					g.FillRectangle(brush, 0, y * 2 + 2, Width, Height - (y * 2 + 2));
				}
			}

			// With a frame, the band starts at bl (6) so that the text sits inside the gap of the
			// top line; without a frame it starts at 0.
			if (HeadlineBackColor != Color.Empty)
			{
				using (Brush brush = new SolidBrush(HeadlineBackColor))
				{
					if (BorderVisible)
					{
						g.FillRectangle(brush, bl, 0, thalb, y * 2 + 2);
					}
					else
					{
						g.FillRectangle(brush, 0, 0, thalb, y * 2 + 2);
					}
				}
			}

			if (BorderVisible)
			{
				TextRenderer.DrawText(g, Text, HeadlineFont, new Point(bl, 0), ForeColor);
			}
			else
			{
				TextRenderer.DrawText(g, Text, HeadlineFont, new Point(0, 0), ForeColor);
			}

			if (BorderVisible)
			{
				// Draws the left edge, the bottom, the top line left of the caption, the top line
				// right of it, and the right edge; the top gap runs from bl to bl+thalb.
				using (Pen pen = new Pen(BorderColor == Color.Empty ? Color.FromArgb(220, 220, 220) : BorderColor))
				{
					pen.Width = BorderWidth;
					g.DrawLine(pen, 0, y - 1, 0, Height - 1);
					g.DrawLine(pen, 0, Height - 1, Width - 1, Height - 1);
					g.DrawLine(pen, 0, y - 1, bl - 1, y - 1);
					g.DrawLine(pen, bl + thalb, y - 1, Width - 2, y - 1);
					g.DrawLine(pen, Width - 1, y - 1, Width - 1, Height - 1);
				}
			}
		}
	}
}
