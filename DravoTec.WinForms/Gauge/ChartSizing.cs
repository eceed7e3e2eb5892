using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The surface a gauge is drawn on: its size, how it is drawn and how it is invalidated.
	/// </summary>
	internal interface ChartSizing
	{
		Size GetSize();

		bool IsOpaque();

		bool IsTransparent();

		bool IsInteractive();

		bool IsVisible();

		IGraphicsEx GetGraphics();

		void Refresh();

		void InvalidateRegion(Rectangle rectangle);
	}
}
