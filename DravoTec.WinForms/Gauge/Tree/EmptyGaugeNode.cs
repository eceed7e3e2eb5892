/*
 * Supplies a placeholder gauge node that reports itself empty, has empty bounds, and whose render,
 * prepare and dispose calls all return without doing anything.
 */
using System;
using SysaVo.WinForms.Internal;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge.Tree
{
	internal sealed class EmptyGaugeNode : IRenderableNode, IDisposable
	{
		public bool IsEmpty { get { return true; } }
		public Rectangle Bounds() { return Rectangle.Empty; }
		public void Render(ElementContainer container, GraphicsPath path, Matrix matrix) { }
		public void Prepare(ElementContainer container) { }
		public void Render(IGraphicsEx graphics) { }
		public void Dispose() { }
	}
}
