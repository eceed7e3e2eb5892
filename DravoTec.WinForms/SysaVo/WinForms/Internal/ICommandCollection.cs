using System;
using System.Drawing;
using System.Globalization;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The commands of a control, as its menus, toolbars and commands see them (see <see cref="SysaVo.WinForms.CommandCollection"/>).
	/// </summary>
	public interface ICommandCollection
	{
		/// <summary>
		/// Returns the command with the id <paramref name="id"/>, or null.
		/// </summary>
		SysaVo.WinForms.Command GetCommandFromIndex(int id);
		/// <summary>
		/// The index of the command with <paramref name="id"/>, or -1.
		/// </summary>
		int GetCommandIndexFromID(int id);
		/// <summary>
		/// The number of commands.
		/// </summary>
		int Count { get; }
		/// <summary>
		/// Loads <paramref name="count"/> commands (texts, images, styles) from <paramref name="resources"/>; their ids
		/// run from <paramref name="idBase"/> up to <paramref name="lastId"/>, and <paramref name="subMenuId"/> is the id of
		/// the submenu that holds them.
		/// </summary>
		void Init(System.Resources.ResourceSet resources, int count, int idBase, int lastId, int subMenuId);
		CultureInfo Culture { get; }
		/// <summary>
		/// While set, changes of commands do not mark them dirty.
		/// </summary>
		bool IgnoreDirty { get; set; }
		ICommandPainter Painter { get; }
		event CommandEventHandler CommandEvent;
		/// <summary>
		/// Checks <paramref name="command"/> and unchecks the other commands of its group; returns the index of the command that was checked before.
		/// </summary>
		bool TrySetCheck(object source, int index, ICommand command, out int checkedIndex);
		/// <summary>
		/// Called when a command changes, so the menus and toolbars showing it are updated.
		/// </summary>
		void OnCommandChange(ICommand command, int index, int id, int subIndex, int subId, bool stateOnly);
		bool IsDisabled(int id);
		bool IsItemOfDefinition(int id);
		bool IsIdReserved(int id);
		/// <summary>
		/// Reserves <paramref name="count"/> command ids for an extension and returns the first.
		/// </summary>
		int ReserveCommands(int count);
		/// <summary>
		/// Removes the command with the id <paramref name="id"/>.
		/// </summary>
		void Remove(int id);
		/// <summary>
		/// Shows the menu of the sub commands of <paramref name="command"/> under <paramref name="source"/>.
		/// </summary>
		void PushCommand(object source, int id, ICommand command, Point location, Rectangle bounds, CommandEventHandler handler, CommandMenuFlags flags, CommandEventHandler handlerSetup, ICommandContext context);
	}
}
