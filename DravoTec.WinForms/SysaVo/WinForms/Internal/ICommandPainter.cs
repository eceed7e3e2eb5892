using System.Drawing;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Paints and measures the commands of a <see cref="ICommandCollection"/> in menus, lists and combo boxes.
	/// </summary>
	public interface ICommandPainter
	{
		void Paint(ICommandCollection commands, IGraphicsEx g, ref Rectangle bounds, CommandPaintFlags flags, ICommand command, HiliteFlags hilite, ref CommandPaint paint, int selectedIndex, int param, object item);
		void OnDrawItem(ICommandCollection commands, DrawItemCmdEventArgs e, CommandPaintFlags flags, ICommand command, int id);
		void OnMeasureItem(ICommandCollection commands, MeasureItemCmdEventArgs e, CommandPaintFlags flags, ICommand command, int id);
	}

	/// <summary>
	/// Whether a command is painted highlighted.
	/// </summary>
	public enum HiliteFlags
	{
		Off = 0,
		None = Off,
		On = 1,
	}
}
