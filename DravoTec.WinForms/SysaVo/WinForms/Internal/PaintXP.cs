using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Paints menu items the flat way: a check or image column, the text, and an optional image at the right; the
	/// item under the mouse or selected is highlighted.
	/// </summary>
	public class PaintXP : IMenuItemPaint
	{
		internal const int CheckWidth = 20;
		internal const int TextGap = 4;

		private List<Image> images = new List<Image>();

		/// <summary>
		/// Returns the image of an image index when this painter has no strip of its own (e.g. the command images).
		/// </summary>
		public Func<int, Image> ImageLookup;

		public void SetImage(Image strip, int width, int height)
		{
			foreach (Image image in images)
				image.Dispose();
			images.Clear();
			if (strip == null || width <= 0 || height <= 0)
				return;

			int count = Math.Max(1, strip.Width / width);
			for (int i = 0; i < count; i++)
			{
				Bitmap cell = new Bitmap(width, height);
				using (Graphics g = Graphics.FromImage(cell))
					g.DrawImage(strip, new Rectangle(0, 0, width, height), new Rectangle(i * width, 0, width, Math.Min(height, strip.Height)), GraphicsUnit.Pixel);
				images.Add(cell);
			}
		}

		private Image GetImage(int index)
		{
			if (index < 0)
				return null;
			if (index < images.Count)
				return images[index];
			return ImageLookup != null ? ImageLookup(index) : null;
		}

		public void OnMeasureItem(MeasureItemCmdEventArgs e, CommandPaintFlags flags, IContextMenuItem item)
		{
			Font font = e.Font ?? SystemFonts.MenuFont;
			int width = CheckWidth + 2 * TextGap;
			if (!string.IsNullOrEmpty(item.Text))
				width += (int)Math.Ceiling(e.Graphics.MeasureString(item.Text, font).Width);
			if (item.RightImageMode != MenuItemRightImageMode.None && item.RightImageStrip != null)
				width += item.RightImageSize.Width + TextGap;
			e.ItemWidth = Math.Max(e.ItemWidth, width);
			e.ItemHeight = Math.Max(e.ItemHeight, font.Height + 6);
		}

		public void OnDrawItem(DrawItemCmdEventArgs e, CommandPaintFlags flags, HiliteFlags hilite, IContextMenuItem item)
		{
			Graphics g = e.Graphics;
			Rectangle bounds = e.Bounds;
			bool highlighted = hilite == HiliteFlags.On || item.Selected || (e.State & (DrawItemCmdState.Selected | DrawItemCmdState.MouseOver | DrawItemCmdState.HotTrack)) != 0;
			Font font = e.Font ?? SystemFonts.MenuFont;

			if (highlighted && (flags & CommandPaintFlags.NoSelector) == 0)
				g.FillRectangle(SystemBrushes.Highlight, bounds);

			Color textColor = highlighted && (flags & CommandPaintFlags.NoSelector) == 0 ? SystemColors.HighlightText : SystemColors.MenuText;
			Rectangle check = new Rectangle(bounds.X, bounds.Y, CheckWidth, bounds.Height);

			Image image = (flags & CommandPaintFlags.NoImage) == 0 ? GetImage(item.ImageIndex) : null;
			if (image != null)
				g.DrawImage(image, check.X + (check.Width - image.Width) / 2, check.Y + (check.Height - image.Height) / 2, image.Width, image.Height);
			else if ((item.Checked || (e.State & DrawItemCmdState.Checked) != 0) && (flags & CommandPaintFlags.NoCheck) == 0)
				ControlPaint.DrawMenuGlyph(g, new Rectangle(check.X + 3, check.Y + (check.Height - 14) / 2, 14, 14), MenuGlyph.Checkmark, textColor, Color.Transparent);

			int right = bounds.Right - TextGap;
			if (item.RightImageMode != MenuItemRightImageMode.None && item.RightImageStrip != null)
			{
				Rectangle icon = RightIconBounds(item, bounds);
				Size size = item.RightImageSize;
				g.DrawImage(item.RightImageStrip, icon, new Rectangle(0, 0, Math.Min(size.Width, item.RightImageStrip.Width), Math.Min(size.Height, item.RightImageStrip.Height)), GraphicsUnit.Pixel);
				if (item.RightImageMode == MenuItemRightImageMode.Rectangle || item.RightImageMode == MenuItemRightImageMode.Button)
					ControlPaint.DrawBorder(g, icon, SystemColors.ControlDark, ButtonBorderStyle.Solid);
				right = icon.Left - TextGap;
			}

			if (!string.IsNullOrEmpty(item.Text))
			{
				Rectangle text = new Rectangle(check.Right + TextGap, bounds.Y, Math.Max(0, right - check.Right - TextGap), bounds.Height);
				TextRenderer.DrawText(g, item.Text, font, text, textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
			}
		}

		private static Rectangle RightIconBounds(IContextMenuItem item, Rectangle bounds)
		{
			Size size = item.RightImageSize;
			return new Rectangle(bounds.Right - size.Width - TextGap, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height);
		}

		public bool InsideRightIcon(IContextMenuItem item, Point point)
		{
			if (item == null || item.RightImageMode == MenuItemRightImageMode.None)
				return false;
			return RightIconBounds(item, new Rectangle(item.Location, new Size(item.Width, item.Height))).Contains(point);
		}
	}
}
