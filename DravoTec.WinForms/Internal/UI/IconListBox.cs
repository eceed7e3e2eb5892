/*
 * A list box that draws each item itself: an icon from an image list cut from an embedded bitmap
 * strip, followed by the item text, centered vertically. Item i shows icon ImageOffset + i, so the
 * strip must hold enough icons for the offset plus the item count. A selected, enabled item gets a
 * filled and bordered highlight. A disabled item has its icon drawn through ColorTools.a and its
 * text in gray.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal.UI
{
	internal sealed class IconListBox : ListBox
	{
		private ImageList icons;
		private int imageOffset;

		public IconListBox() : 
			base()
		{
			// The control owns this image list and disposes it in Dispose.
			this.icons = new ImageList();
			this.icons.ColorDepth = ColorDepth.Depth24Bit;
			this.icons.ImageSize = new Size(25, 20);
			this.icons.TransparentColor = Color.Magenta;
			Bitmap bitmap = new Bitmap(typeof(Chart), "Res.ListBoxIcons.png");
			// AddStrip cuts the bitmap into 25x20 tiles in order, and those positions are the icon
			// indices.
			this.icons.Images.AddStrip(bitmap);
			// Owner drawing makes the framework call OnDrawItem for each visible item.
			this.DrawMode = DrawMode.OwnerDrawFixed;
			this.BackColor = SystemColors.Control;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.icons.Dispose();
			}
			base.Dispose(disposing);
		}

		public int ImageOffset
		{
			get
			{
				return this.imageOffset;
			}
			set
			{
				this.imageOffset = value;
				// Invalidate so visible rows repaint with the shifted icons.
				this.Invalidate();
			}
		}

		public ImageList Icons
		{
			get
			{
				return this.icons;
			}
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			// Index is -1 when there is no item to draw, for example in an empty list.
			if (e.Index < 0)
			{
				return;
			}
			if (e.Index >= this.Items.Count)
			{
				return;
			}
			Rectangle bounds = e.Bounds;
			Graphics graphics = e.Graphics;
			Color color = this.ForeColor;
			bool disabled = (e.State & DrawItemState.Disabled) != 0;
			if ((e.State & DrawItemState.Selected) != 0 && !disabled)
			{
				Rectangle highlight = bounds;
				highlight.Inflate(-1, -1);
				graphics.FillRectangle(Brushes.White, highlight);
				Brush brush = new SolidBrush(MenuColors.MenuBackHighlighted);
				try
				{
					graphics.FillRectangle(brush, highlight);
				}
				finally
				{
					if (brush != null)
					{
						brush.Dispose();
					}
				}
				Pen pen = new Pen(MenuColors.MenuBorderHighlighted, 1f);
				try
				{
					graphics.DrawRectangle(pen, highlight);
				}
				finally
				{
					if (pen != null)
					{
						pen.Dispose();
					}
				}
				color = MenuColors.MenuBorderHighlighted;
			}
			// For example, offset 3 and item 2 select icon 5.
			int num = this.imageOffset + e.Index;
			Size imageSize = this.icons.ImageSize;
			// With Y=10, Bottom=30 and an icon height of 20, this gives (10+30-20+1)/2 = 10, a
			// centered icon.
			int imageTop = (bounds.Y + bounds.Bottom - imageSize.Height + 1) / 2;
			if (disabled)
			{
				DravoTec.WinForms.ColorTools.a(graphics, this.icons.Images[num], new Rectangle(bounds.X + 1, imageTop, imageSize.Width, imageSize.Height));
				color = SystemColors.GrayText;
			}
			else
			{
				graphics.DrawImageUnscaled(this.icons.Images[num], bounds.X + 1, imageTop);
			}
			// The text area starts after the icon plus a 1-pixel gap.
			bounds.X += imageSize.Width + 1;
			bounds.Width -= imageSize.Width + 1;
			Brush textBrush = new SolidBrush(color);
			try
			{
				StringFormat stringFormat = new StringFormat();
				stringFormat.LineAlignment = StringAlignment.Center;
				graphics.DrawString(this.Items[e.Index].ToString(), e.Font, textBrush, bounds, stringFormat);
				stringFormat.Dispose();
			}
			finally
			{
				if (textBrush != null)
				{
					textBrush.Dispose();
				}
			}
		}
	}
}
