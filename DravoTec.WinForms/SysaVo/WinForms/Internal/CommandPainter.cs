using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Paints a command as its image followed by its text, the way menus, lists and combo boxes show it.
	/// </summary>
	public sealed class CommandPainter : ICommandPainter
	{
		const int ImageGap = 3;

		public void Paint(ICommandCollection commands, IGraphicsEx g, ref Rectangle bounds, CommandPaintFlags flags, ICommand command, HiliteFlags hilite, ref CommandPaint paint, int selectedIndex, int param, object item)
		{
			if (command == null)
				return;

			Rectangle r = bounds;
			if (paint.painterBack != null)
				paint.DrawBackground(g, r);
			else if (hilite == HiliteFlags.On && (flags & CommandPaintFlags.NoSelector) == 0)
				g.PaintRectangle(SystemBrushes.Highlight, null, r);
			else if (paint.brushBack != null)
				g.PaintRectangle(paint.brushBack, null, r);

			bool enabled = (command.State & CommandStates.Disabled) == 0;
			int x = r.X + paint.xGapText;

			if ((flags & CommandPaintFlags.NoImage) == 0)
			{
				SysaVo.WinForms.CommandCollection collection = commands as SysaVo.WinForms.CommandCollection;
				Image image = collection != null ? collection.GetImage(command.ImageIndex) : null;
				if (image != null)
				{
					int y = r.Y + (r.Height - image.Height) / 2;
					if (enabled)
						g.DrawImage(image, x, y);
					else
						ControlPaint.DrawImageDisabled(g.Graphics, image, x, y, Color.Transparent);
					x += image.Width + Math.Max(paint.imageGap, ImageGap);
				}
			}

			if ((flags & CommandPaintFlags.Text) != 0 || (flags & CommandPaintFlags.NoImage) != 0 || command.ImageIndex < 0)
			{
				Font font = paint.fontText ?? SystemFonts.MenuFont;
				Brush brush;
				if (!enabled)
					brush = (Brush)paint.brushTextDisabled ?? SystemBrushes.GrayText;
				else if (hilite == HiliteFlags.On && (flags & CommandPaintFlags.NoSelector) == 0)
					brush = SystemBrushes.HighlightText;
				else
					brush = paint.brushText ?? SystemBrushes.ControlText;

				using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
				{
					format.LineAlignment = StringAlignment.Center;
					format.Trimming = StringTrimming.EllipsisCharacter;
					g.DrawString(command.Text ?? string.Empty, font, brush, new RectangleF(x, r.Y, Math.Max(0, r.Right - x), r.Height), format);
				}
			}
		}

		public void OnDrawItem(ICommandCollection commands, DrawItemCmdEventArgs e, CommandPaintFlags flags, ICommand command, int id)
		{
			using (IGraphicsEx g = new GraphicsEx(e.Graphics, false))
			{
				Rectangle bounds = e.Bounds;
				CommandPaint paint = default(CommandPaint);
				paint.fontText = e.Font;
				paint.brushBack = new SolidBrush(SystemColors.Window);
				try
				{
					HiliteFlags hilite = (e.State & DrawItemCmdState.Selected) != 0 ? HiliteFlags.On : HiliteFlags.Off;
					Paint(commands, g, ref bounds, flags, command, hilite, ref paint, e.SubIndex, e.Param, null);
				}
				finally
				{
					paint.Dispose();
				}
			}
		}

		public void OnMeasureItem(ICommandCollection commands, MeasureItemCmdEventArgs e, CommandPaintFlags flags, ICommand command, int id)
		{
			Font font = e.Font ?? SystemFonts.MenuFont;
			int width = 0;
			int height = font.Height + 2;

			if ((flags & CommandPaintFlags.NoImage) == 0 && command != null && command.ImageIndex >= 0)
			{
				width += SysaVo.WinForms.CommandCollection.ImageSize.Width + ImageGap;
				height = Math.Max(height, SysaVo.WinForms.CommandCollection.ImageSize.Height + 2);
			}
			if (command != null && !string.IsNullOrEmpty(command.Text))
				width += (int)Math.Ceiling(e.Graphics.MeasureString(command.Text, font).Width);

			e.ItemWidth = width + 4;
			e.ItemHeight = height;
		}
	}
}
