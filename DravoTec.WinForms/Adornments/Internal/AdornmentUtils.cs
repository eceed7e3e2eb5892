/*
 * Fills a background area. The first overload wraps a bare graphics object in a new PaintInfo and
 * passes it to the second. The second lets the adornment draw first, and falls back to a solid
 * color fill only when the adornment does not report that it painted. Two helpers sort dock areas
 * by orientation.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Adornments.Internal
{
	public static class AdornmentUtils
	{
		public static void PaintBackground(IGraphicsEx gx, ref Rectangle r, IAdornment adornmentBack, Color clr)
		{
			PaintInfo paintInfo = new PaintInfo();
			paintInfo.gx = gx;
			paintInfo.adornmentInfo.host = adornmentBack == null ? null : adornmentBack.Host;
			PaintBackground(ref paintInfo, ref r, adornmentBack, clr);
		}

		public static void PaintBackground(ref PaintInfo paintInfo, ref Rectangle r, IAdornment adornmentBack, Color clr)
		{
			bool filled = false;
			Brush br = null;
			// Only the Paint flag in the adornment's result counts as filled; any other returned
			// flags still lead to the color fill.
			if (adornmentBack != null)
				filled = (adornmentBack.Draw(AdornmentItem.Background, paintInfo.gx, ref r, ref paintInfo.adornmentInfo, ref paintInfo) & AdornmentFlags.Paint) != 0;

			if (filled)
				return;

			br = new SolidBrush(clr);

			// With a clipping path, the fill follows the path with antialiasing, and the previous
			// smoothing mode is restored so later drawing is unchanged.
			if (paintInfo.clippingPath != null)
			{
				SmoothingMode smoothingModeSave = paintInfo.gx.Graphics.SmoothingMode;
				paintInfo.gx.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				paintInfo.gx.PaintPath(br, null, paintInfo.clippingPath);
				paintInfo.gx.Graphics.SmoothingMode = smoothingModeSave;
			}
			else
			{
				paintInfo.gx.PaintRectangle(br, null, r);
			}

			br.Dispose();
		}

		public static bool IsHorizontal(DockArea area)
		{
			return area == DockArea.Top || area == DockArea.Bottom;
		}

		public static bool IsVertical(DockArea area)
		{
			return area == DockArea.Left || area == DockArea.Right;
		}
	}
}
