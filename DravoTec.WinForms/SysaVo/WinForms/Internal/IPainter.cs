using System.Drawing;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Paints a background into a rectangle.
	/// </summary>
	public interface IPainter
	{
		void Paint(IGraphicsEx gx, Rectangle r);
	}
}
