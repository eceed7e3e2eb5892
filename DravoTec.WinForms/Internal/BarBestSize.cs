/*
 * Mutable public fields holding a bar's size, available size, dock positions, total rectangle,
 * graphics and printing flag.
 */
namespace DravoTec.WinForms.Internal
{
	using System.Drawing;
	using SysaVo.WinForms.Internal;
	
	public sealed class BarBestSize
	{
		public Size size;
		public Size sizeAvail;
		public DockArea nDockPos, nCurrDockPos;
		public Rectangle rTotal;
		public IGraphicsEx Graphics;
		public bool printing;
	}
}
