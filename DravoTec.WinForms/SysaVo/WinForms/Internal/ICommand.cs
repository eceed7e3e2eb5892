using System.Collections.Generic;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A command of a <see cref="ICommandCollection"/> as the menus and toolbars see it (see <see cref="SysaVo.WinForms.Command"/>).
	/// </summary>
	public interface ICommand
	{
		int ID { get; }
		CommandStyles Style { get; set; }
		bool Checked { get; set; }
		/// <summary>
		/// Whether the command can be chosen (menus and toolbars show it greyed out otherwise).
		/// </summary>
		bool Enabled { get; set; }
		/// <summary>
		/// Whether menus and toolbars show the command.
		/// </summary>
		bool Visible { get; set; }
		/// <summary>
		/// The assembly-qualified name of the control a menu shows for the command (e.g. a gallery), or null for a
		/// plain item.
		/// </summary>
		string ControlTypeName { get; set; }
		CommandStates State { get; set; }
		ISubCommandList SubCommands { get; }
		ICommandCollection Commands { get; }
		int ParentIndex { get; set; }
		int Index { get; }
		int ImageIndex { get; set; }
		string Text { get; set; }
		string AlternateText { get; set; }
		bool HasMenuSubItems { get; }
		int FixedMenuSize { get; set; }
		/// <summary>
		/// Adds the menu items of the sub commands to <paramref name="items"/>.
		/// </summary>
		void FillMenuSubItems(ICommandCollection col, IList<IContextMenuItem> items, CommandEventHandler h, bool special, CommandEventHandler customizeHandler, ICommandContext context);
	}
}
