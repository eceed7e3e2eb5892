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
