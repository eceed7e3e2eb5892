using System;
using System.Drawing;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Shows the menus and drop-down forms of the commands (see <see cref="CommandUI"/>).
	/// </summary>
	public interface ICommandUI
	{
		void ShowMenu(object objSource, Point pt, ICommandCollection cmdBar, ICommand cmd, CommandEventHandler handler, CommandMenuFlags flags, CommandEventHandler handlerSetup, ICommandContext context, EventHandler evShow, EventHandler evClose, string title);
		void ShowDropDownForm(object objSource, Point pt, Rectangle rc, object objForm);
		Font MenuFont { get; }
		Size MenuCheckSize { get; }
		bool IsClient { get; }
	}
}
