using System.Drawing;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Paints and measures the items of a <see cref="ContextMenu"/> (see <see cref="PaintXP"/>).
	/// </summary>
	public interface IMenuItemPaint
	{
		/// <summary>
		/// The image strip the items' ImageIndex selects from, in cells of <paramref name="width"/> x <paramref name="height"/>.
		/// </summary>
		void SetImage(Image strip, int width, int height);
		void OnMeasureItem(MeasureItemCmdEventArgs e, CommandPaintFlags flags, IContextMenuItem item);
		void OnDrawItem(DrawItemCmdEventArgs e, CommandPaintFlags flags, HiliteFlags hilite, IContextMenuItem item);
		/// <summary>
		/// True when <paramref name="point"/> (in menu coordinates) is on the right image of <paramref name="item"/>.
		/// </summary>
		bool InsideRightIcon(IContextMenuItem item, Point point);
	}
}
