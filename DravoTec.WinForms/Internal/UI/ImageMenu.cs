using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
	/// <summary>
	/// A grid of image buttons (gallery types, palettes). Every item shows the cell of the back
	/// image strip at its <see cref="ImageListItem.ImageIndex"/>, optionally with its text below;
	/// clicking an item selects it and raises the changed handlers.
	/// </summary>
	[ToolboxItem(false)]
	internal sealed class ImageMenu : ScrollableControl
	{
		private readonly List<ImageListItem> source = new List<ImageListItem>();
		private Image backImage;
		private Size imageSize = new Size(16, 16);
		private Size layoutSize = new Size(48, 48);
		private int columnCount = 3;
		private int topOffset;
		private int selectedIndex = -1;
		private int hotIndex = -1;
		private bool layoutSuspended;
		private EventHandler changed;

		public ImageMenu()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			AutoScroll = true;
			BackColor = SystemColors.Window;
		}

		/// <summary>The items shown.</summary>
		public List<ImageListItem> Source
		{
			get { return source; }
		}

		/// <summary>The selected item, or null.</summary>
		public ImageListItem SelectedItem
		{
			get { return selectedIndex >= 0 && selectedIndex < source.Count ? source[selectedIndex] : null; }
		}

		/// <summary>The strip the item images are cut from.</summary>
		public Image BackImage
		{
			get { return backImage; }
		}

		public void SetBackImage(Image image)
		{
			backImage = image;
			Invalidate();
		}

		/// <summary>Size of one cell of the back image strip.</summary>
		public void SetImageSize(Size size)
		{
			imageSize = size;
			UpdateLayout();
		}

		/// <summary>Size of the button of an item.</summary>
		public void SetLayoutSize(Size size)
		{
			layoutSize = size;
			UpdateLayout();
		}

		public void SetColumnCount(int count)
		{
			columnCount = Math.Max(1, count);
			UpdateLayout();
		}

		public void SetTopOffset(int offset)
		{
			topOffset = offset;
			UpdateLayout();
		}

		public void SetSelectedIndex(int index)
		{
			selectedIndex = index;
			Invalidate();
		}

		public void SetLayoutSuspended(bool suspended)
		{
			layoutSuspended = suspended;
			if (!suspended)
				UpdateLayout();
		}

		public void AddChangedHandler(EventHandler handler)
		{
			changed += handler;
		}

		private Size ItemSize
		{
			get
			{
				int width = Math.Max(layoutSize.Width, 16) + 8;
				int height = Math.Max(layoutSize.Height, 16) + 8;
				if (source.Exists(item => item.ShowText))
					height += Font.Height + 2;
				return new Size(width, height);
			}
		}

		private void UpdateLayout()
		{
			if (layoutSuspended)
				return;
			Size item = ItemSize;
			int rows = (source.Count + columnCount - 1) / columnCount;
			AutoScrollMinSize = new Size(columnCount * item.Width, topOffset + rows * item.Height);
			Invalidate();
		}

		private Rectangle GetItemBounds(int index)
		{
			Size item = ItemSize;
			int column = index % columnCount;
			int row = index / columnCount;
			return new Rectangle(column * item.Width + AutoScrollPosition.X, topOffset + row * item.Height + AutoScrollPosition.Y, item.Width, item.Height);
		}

		private int HitTest(Point location)
		{
			for (int i = 0; i < source.Count; i++)
			{
				if (GetItemBounds(i).Contains(location))
					return i;
			}
			return -1;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			for (int i = 0; i < source.Count; i++)
			{
				Rectangle bounds = GetItemBounds(i);
				if (!bounds.IntersectsWith(e.ClipRectangle))
					continue;
				ImageListItem item = source[i];
				Rectangle button = Rectangle.Inflate(bounds, -2, -2);
				if (i == selectedIndex)
				{
					using (Brush brush = new SolidBrush(Color.FromArgb(80, SystemColors.Highlight)))
						g.FillRectangle(brush, button);
					g.DrawRectangle(SystemPens.Highlight, button);
				}
				else if (i == hotIndex)
				{
					g.DrawRectangle(SystemPens.ControlDark, button);
				}
				Rectangle imageBounds = new Rectangle(button.Left + (button.Width - layoutSize.Width) / 2, button.Top + 2, layoutSize.Width, layoutSize.Height);
				Image image = item.Image;
				if (image != null)
				{
					g.DrawImage(image, imageBounds);
				}
				else if (backImage != null && item.ImageIndex >= 0 && imageSize.Width > 0 && imageSize.Height > 0)
				{
					int perRow = Math.Max(1, backImage.Width / imageSize.Width);
					Rectangle cell = new Rectangle((item.ImageIndex % perRow) * imageSize.Width, (item.ImageIndex / perRow) * imageSize.Height, imageSize.Width, imageSize.Height);
					g.DrawImage(backImage, imageBounds, cell, GraphicsUnit.Pixel);
				}
				if (item.ShowText && !string.IsNullOrEmpty(item.Text))
				{
					Rectangle textBounds = new Rectangle(button.Left, imageBounds.Bottom + 2, button.Width, Font.Height);
					TextRenderer.DrawText(g, item.Text, Font, textBounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
				}
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			int hit = HitTest(e.Location);
			if (hit != hotIndex)
			{
				hotIndex = hit;
				Invalidate();
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			hotIndex = -1;
			Invalidate();
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			int hit = HitTest(e.Location);
			if (hit < 0)
				return;
			selectedIndex = hit;
			Invalidate();
			if (changed != null)
				changed(this, EventArgs.Empty);
		}
	}
}
