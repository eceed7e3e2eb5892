using System;

namespace SysaVo.WinForms.Internal
{
	public delegate void CommandEventHandler(object sender, CommandsEventArgs e);

	public delegate void FillCommandMenuSubItemsHandler(FillCommandMenuSubItemsArgs e);

	/// <summary>
	/// The state of a command.
	/// </summary>
	[Flags]
	public enum CommandStates
	{
		None = 0,
		Disabled = 0x1,
		Hidden = 0x2,
		Checked = 0x4,
		/// <summary>The command changed since it was loaded from its definition.</summary>
		Dirty = 0x100,
		/// <summary>Enabled, Visible or Checked changed.</summary>
		DirtyState = 0x200,
		/// <summary>The list of sub commands changed.</summary>
		DirtyList = 0x400,
	}

	/// <summary>
	/// How a command is shown.
	/// </summary>
	[Flags]
	public enum CommandStyles
	{
		None = 0,
		/// <summary>Checking the command unchecks the others of its group.</summary>
		Group = 0x1,
		/// <summary>The first command of a group.</summary>
		GroupHead = 0x2,
		OwnerDraw = 0x4,
		PreferImage = 0x8,
		/// <summary>The sub commands are filled when the menu opens.</summary>
		VirtualList = 0x10,
		/// <summary>The command starts a new column or row.</summary>
		New = 0x20,
	}

	/// <summary>
	/// The state in which a menu item is drawn.
	/// </summary>
	[Flags]
	public enum DrawItemCmdState
	{
		None = 0,
		Selected = 0x1,
		Checked = 0x2,
		HotTrack = 0x4,
		MouseOver = 0x8,
		Drawing = 0x10,
	}

	/// <summary>
	/// How the image at the right of a menu item is shown.
	/// </summary>
	public enum MenuItemRightImageMode
	{
		Default = 0,
		None,
		Button,
		Rectangle,
		ShowAlways,
	}

	[Flags]
	public enum CommandMenuFlags
	{
		None = 0,
		/// <summary>The items call the given handler instead of the command collection's.</summary>
		ExternalHandler = 0x1,
	}

	/// <summary>
	/// When a command event is raised.
	/// </summary>
	public enum CommandEventNotify
	{
		Click = 0,
		/// <summary>Before the command runs.</summary>
		nBefore = 1,
	}

	/// <summary>
	/// How a command is painted.
	/// </summary>
	[Flags]
	public enum CommandPaintFlags
	{
		None = 0,
		Text = 0x1,
		Image = 0x2,
		NoImage = 0x4,
		NoCheck = 0x8,
		NoSelector = 0x10,
		NoListSel = 0x20,
		List = 0x40,
		Combo = 0x80,
		ComboEdit = 0x100,
		Button = 0x200,
		MenuBar = 0x400,
		MenuFixes = 0x800,
		FullWidth = 0x1000,
		RightImage = 0x2000,
		ColorSeries = 0x4000,
	}
}
