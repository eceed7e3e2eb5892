using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SysaVo.WinForms;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The item of a <see cref="ContextMenu"/> that stands for a sub command of a command: it shows the command's image,
	/// text and check mark, and a click runs the command (or opens the menu of its own sub commands).
	/// </summary>
	public sealed class CommandMenuItem : IContextMenuItem
	{
		private readonly ICommandCollection commands;
		private readonly ICommand parent;
		private readonly Command command;
		private readonly int position;
		private readonly CommandEventHandler handler;
		private readonly bool special;
		private readonly CommandEventHandler customizeHandler;
		private readonly ICommandContext context;

		private ContextMenu menu;
		private Point location;
		private int width;
		private int height;
		private bool selected;
		private bool forceList;
		private DrawItemCmdState state;

		private CommandMenuItem(ICommandCollection commands, ICommand parent, Command command, int position, CommandEventHandler handler, bool special, CommandEventHandler customizeHandler, ICommandContext context)
		{
			this.commands = commands;
			this.parent = parent;
			this.command = command;
			this.position = position;
			this.handler = handler;
			this.special = special;
			this.customizeHandler = customizeHandler;
			this.context = context;
		}

		/// <summary>
		/// Checks that the menu of a command of the style <paramref name="style"/> can be built from <paramref name="cmdBar"/>.
		/// </summary>
		public static void BuildCommandBar(ICommandCollection cmdBar, CommandStyles style)
		{
			if (cmdBar == null)
				throw new ArgumentNullException("cmdBar");
		}

		/// <summary>
		/// Adds an item for each visible sub command of <paramref name="cmd"/> to <paramref name="items"/>.
		/// </summary>
		public static void GetItems(ICommandCollection col, ICommand cmd, IList<IContextMenuItem> items, CommandEventHandler h, bool special, CommandEventHandler customizeHandler, ICommandContext context)
		{
			if (col == null || cmd == null || cmd.SubCommands == null)
				return;

			ISubCommandList subCommands = cmd.SubCommands;
			for (int i = 0; i < subCommands.Count; i++)
			{
				int id = subCommands[i];
				// -1 entries are separators: the next item is drawn after a separator line.
				if (id == -1)
					continue;
				Command sub = col.GetCommandFromIndex(id);
				if (sub == null || !sub.Visible)
					continue;
				items.Add(new CommandMenuItem(col, cmd, sub, i, h, special, customizeHandler, context));
			}
		}

		private bool IsAfterSeparator
		{
			get
			{
				if (position <= 0)
					return false;
				if (parent.SubCommands[position - 1] == -1)
					return true;
				return (command.Style & CommandStyles.New) != 0;
			}
		}

		#region IContextMenuItem

		int IContextMenuItem.ID
		{
			get { return command.ID; }
		}

		string IContextMenuItem.Text
		{
			get { return command.Text; }
		}

		string IContextMenuItem.AlternateText
		{
			get { return command.AlternateText; }
		}

		string IContextMenuItem.ControlTypeName
		{
			get { return command.ControlTypeName; }
		}

		int IContextMenuItem.ImageIndex
		{
			get { return command.ImageIndex; }
		}

		bool IContextMenuItem.AfterSeparator
		{
			get { return IsAfterSeparator; }
		}

		bool IContextMenuItem.Checked
		{
			get { return command.Checked; }
		}

		bool IContextMenuItem.CloseOnClick
		{
			get { return !((ICommand)command).HasMenuSubItems; }
		}

		bool IContextMenuItem.ForceList
		{
			get { return forceList; }
			set { forceList = value; }
		}

		bool IContextMenuItem.Visible
		{
			get { return command.Visible; }
			set { command.Visible = value; }
		}

		bool IContextMenuItem.Selected
		{
			get { return selected; }
			set { selected = value; }
		}

		int IContextMenuItem.Width
		{
			get { return width; }
			set { width = value; }
		}

		int IContextMenuItem.Height
		{
			get { return height; }
			set { height = value; }
		}

		Point IContextMenuItem.Location
		{
			get { return location; }
			set { location = value; }
		}

		DrawItemCmdState IContextMenuItem.State
		{
			get { return state; }
			set { state = value; }
		}

		ContextMenu IContextMenuItem.Menu
		{
			get { return menu; }
			set { menu = value; }
		}

		MenuItemRightImageMode IContextMenuItem.RightImageMode
		{
			get { return MenuItemRightImageMode.None; }
		}

		Size IContextMenuItem.RightImageSize
		{
			get { return Size.Empty; }
		}

		Image IContextMenuItem.RightImageStrip
		{
			get { return null; }
		}

		void IContextMenuItem.OnClick(MouseEventArgs e)
		{
			if (!command.Enabled)
				return;

			object source = menu != null ? menu.MenuOwner : null;

			if (((ICommand)command).HasMenuSubItems)
			{
				// A command with sub commands opens their menu beside this item.
				if (CommandCollection.CmdUI != null && menu != null)
				{
					Point pt = new Point(location.X + width, location.Y);
					CommandCollection.CmdUI.ShowMenu(menu, pt, commands, command, handler, special ? CommandMenuFlags.ExternalHandler : CommandMenuFlags.None, customizeHandler, context, null, null, command.Text);
				}
				return;
			}

			if ((command.Style & (CommandStyles.Group | CommandStyles.GroupHead)) != 0)
			{
				int checkedIndex;
				command.Checked = true;
				commands.TrySetCheck(source, ((ICommand)command).Index, command, out checkedIndex);
			}

			Command parentCommand = parent as Command;
			CommandsEventArgs args = new CommandsEventArgs(source, parent.Index, parentCommand != null ? parentCommand.ID : -1, position, command.ID);
			args.context = context;

			if (handler != null)
				handler(source, args);
			else
			{
				CommandCollection collection = commands as CommandCollection;
				if (collection != null)
					collection.RaiseCommandEvent(source, args);
			}
		}

		void IContextMenuItem.OnPaint(PaintEventArgs e)
		{
			if (menu == null)
				return;
			DrawItemCmdState drawState = state | DrawItemCmdState.Drawing;
			if (command.Checked)
				drawState |= DrawItemCmdState.Checked;
			DrawItemCmdEventArgs args = new DrawItemCmdEventArgs(e.Graphics, null, e.ClipRectangle, command.ID, drawState, position, 0);
			CommandPaintFlags flags = CommandPaintFlags.Text;
			if (!command.Enabled)
				flags |= CommandPaintFlags.NoSelector;
			menu.OnDrawItem(args, flags, selected ? HiliteFlags.On : HiliteFlags.Off, this);
		}

		#endregion
	}
}
