using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The popup menu of the commands: a borderless window that lays out its <see cref="IContextMenuItem"/>s one under
	/// the other, highlights the item under the mouse, and hands clicks to the items.
	/// </summary>
	public class ContextMenu : Form
	{
		const int TitleGap = 4;
		const int CheckWidth = PaintXP.CheckWidth;
		const int TextGap = PaintXP.TextGap;

		/// <summary>
		/// The height of an item whose height is not set.
		/// </summary>
		public int m_iCommandHeight;

		private List<IContextMenuItem> menuItems = new List<IContextMenuItem>();
		private object menuOwner;
		private ICommand command;
		private ICommandContext menuContext;
		private string title;
		private int fixedSize;
		private IContextMenuItem selectedItem;
		private int titleHeight;
		private PaintXP painter = new PaintXP();

		public ContextMenu()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			KeyPreview = true;
			TopMost = true;
			BackColor = SystemColors.Menu;
			Font = SystemFonts.MenuFont;
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
			m_iCommandHeight = Math.Max(Font.Height + 6, 22);
			painter.ImageLookup = GetCommandImage;
		}

		/// <summary>
		/// Returns a new menu for the control (or other object) <paramref name="source"/>.
		/// </summary>
		public static ContextMenu GetMenu(object source)
		{
			ContextMenu menu = new ContextMenu();
			menu.menuOwner = source;
			return menu;
		}

		/// <summary>
		/// The object the menu was opened for.
		/// </summary>
		public object MenuOwner
		{
			get { return menuOwner; }
		}

		/// <summary>
		/// The width of the menu when it is not measured from its items (0: measured).
		/// </summary>
		public int FixedSize
		{
			get { return fixedSize; }
			set { fixedSize = value; }
		}

		/// <summary>
		/// The command whose sub commands the menu shows.
		/// </summary>
		public ICommand Command
		{
			get { return command; }
			set { command = value; }
		}

		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		public ICommandContext MenuContext
		{
			get { return menuContext; }
			set { menuContext = value; }
		}

		/// <summary>Gets the item at <paramref name="index"/>, or null when there is none.</summary>
		public IContextMenuItem GetItem(int index)
		{
			if (index < 0 || index >= menuItems.Count)
				return null;
			return menuItems[index];
		}

		public IList<IContextMenuItem> MenuItems
		{
			get { return menuItems; }
		}

		public object SelectedItem
		{
			get { return selectedItem; }
		}

		#region Layout

		/// <summary>
		/// Measures the items and sizes the menu to them.
		/// </summary>
		public void PrepareLayout()
		{
			int width = 0;
			using (Graphics g = CreateGraphics())
			{
				titleHeight = string.IsNullOrEmpty(title) ? 0 : (int)Math.Ceiling(g.MeasureString(title, new Font(Font, FontStyle.Bold)).Height) + TitleGap;
				width = string.IsNullOrEmpty(title) ? 0 : (int)Math.Ceiling(g.MeasureString(title, new Font(Font, FontStyle.Bold)).Width) + 2 * TextGap;

				foreach (IContextMenuItem item in menuItems)
				{
					item.Menu = this;
					if (!item.Visible)
						continue;
					if (item.Height <= 0)
						item.Height = m_iCommandHeight;
					if (item.Width <= 0)
					{
						int textWidth = string.IsNullOrEmpty(item.Text) ? 0 : (int)Math.Ceiling(g.MeasureString(item.Text, Font).Width);
						int rightWidth = item.RightImageMode != MenuItemRightImageMode.None && item.RightImageStrip != null ? item.RightImageSize.Width + TextGap : 0;
						item.Width = CheckWidth + TextGap + textWidth + rightWidth + 2 * TextGap;
					}
					width = Math.Max(width, item.Width);
				}
			}
			if (fixedSize > 0)
				width = fixedSize;

			foreach (IContextMenuItem item in menuItems)
				item.Width = width;
			RecalcItemLocation();
		}

		/// <summary>
		/// Places the visible items one under the other and sizes the menu to them.
		/// </summary>
		public void RecalcItemLocation()
		{
			int y = 2 + titleHeight;
			int width = 0;
			foreach (IContextMenuItem item in menuItems)
			{
				item.Menu = this;
				if (!item.Visible)
					continue;
				if (item.AfterSeparator)
					y += 5;
				item.Location = new Point(2, y);
				y += item.Height;
				width = Math.Max(width, item.Width);
			}
			ClientSize = new Size(width + 4, y + 2);
		}

		private IContextMenuItem ItemAt(Point point)
		{
			foreach (IContextMenuItem item in menuItems)
			{
				if (item.Visible && new Rectangle(item.Location, new Size(item.Width, item.Height)).Contains(point))
					return item;
			}
			return null;
		}

		/// <summary>
		/// True when <paramref name="point"/> (in menu coordinates) is on the right image of <paramref name="item"/>.
		/// </summary>
		public bool InsideRightIcon(IContextMenuItem item, Point point)
		{
			return painter.InsideRightIcon(item, point);
		}

		#endregion

		#region Selection and clicks

		/// <summary>
		/// Highlights <paramref name="item"/> (null: none).
		/// </summary>
		public void Select(IContextMenuItem item)
		{
			if (item == selectedItem)
				return;
			if (selectedItem != null)
			{
				selectedItem.Selected = false;
				selectedItem.State &= ~DrawItemCmdState.Selected;
			}
			selectedItem = item;
			if (item != null)
			{
				item.Selected = true;
				item.State |= DrawItemCmdState.Selected;
			}
			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Select(ItemAt(e.Location));
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			Select(null);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			IContextMenuItem item = ItemAt(e.Location);
			if (item == null)
				return;
			item.OnClick(e);
			if (item.CloseOnClick)
				Close();
			else
				Invalidate();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Escape)
				Close();
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			Close();
		}

		/// <summary>
		/// A click on the owner outside the menu closes it.
		/// </summary>
		public void ContextMenu_MouseClick(object sender, MouseEventArgs e)
		{
			Control control = sender as Control;
			if (control == null || IsDisposed)
				return;
			Point screen = control.PointToScreen(e.Location);
			if (!Bounds.Contains(screen))
				Close();
		}

		/// <summary>
		/// The menu closes when the window it belongs to moves.
		/// </summary>
		public void Menu_Move(object sender, EventArgs e)
		{
			if (!IsDisposed)
				Close();
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			Control control = menuOwner as Control;
			if (control != null)
			{
				control.MouseClick -= ContextMenu_MouseClick;
				Control top = control.FindForm() ?? control.Parent;
				if (top != null)
				{
					top.MouseClick -= ContextMenu_MouseClick;
					top.Move -= Menu_Move;
				}
			}
		}

		#endregion

		#region Painting

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);

			if (titleHeight > 0)
			{
				using (Font bold = new Font(Font, FontStyle.Bold))
					TextRenderer.DrawText(g, title, bold, new Rectangle(TextGap, 2, ClientSize.Width - 2 * TextGap, titleHeight - TitleGap), SystemColors.MenuText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				g.DrawLine(SystemPens.ControlDark, 2, titleHeight, ClientSize.Width - 3, titleHeight);
			}

			foreach (IContextMenuItem item in menuItems)
			{
				if (!item.Visible)
					continue;
				Rectangle bounds = new Rectangle(item.Location, new Size(item.Width, item.Height));
				if (item.AfterSeparator)
					g.DrawLine(SystemPens.ControlDark, bounds.X + CheckWidth, bounds.Y - 3, bounds.Right - 2, bounds.Y - 3);
				if (!bounds.IntersectsWith(e.ClipRectangle))
					continue;
				GraphicsState state = g.Save();
				try
				{
					g.SetClip(bounds);
					item.OnPaint(new PaintEventArgs(g, bounds));
				}
				finally
				{
					g.Restore(state);
				}
			}
		}

		/// <summary>
		/// Draws <paramref name="item"/> into <paramref name="e"/>.Bounds: highlight, check mark or image (from the
		/// command images), text and right image.
		/// </summary>
		public void OnDrawItem(DrawItemCmdEventArgs e, CommandPaintFlags flags, HiliteFlags hilite, IContextMenuItem item)
		{
			painter.OnDrawItem(e, flags, hilite, item);
		}

		private Image GetCommandImage(int index)
		{
			if (index < 0 || command == null)
				return null;
			SysaVo.WinForms.CommandCollection commands = command.Commands as SysaVo.WinForms.CommandCollection;
			return commands != null ? commands.GetImage(index) : null;
		}

		#endregion

		/// <summary>
		/// Shows the menu at <see cref="Form.Location"/> over the window of <paramref name="owner"/>.
		/// </summary>
		public void Show(Control owner)
		{
			if (owner != null)
			{
				Form form = owner.FindForm();
				if (form != null)
				{
					Show(form);
					return;
				}
			}
			Show();
		}
	}
}
