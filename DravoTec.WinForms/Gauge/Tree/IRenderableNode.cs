/*
 * Disposable render node reporting emptiness and integer bounds, with two Render overloads: one to
 * an IGraphicsEx, one into a container with a path and matrix.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Tree {
	internal interface IRenderableNode : IDisposable {
		bool IsEmpty { get; }

		Rectangle Bounds();

		void Render(IGraphicsEx graphics);

		void Render(ElementContainer container, GraphicsPath path, Matrix matrix);

		void Prepare(ElementContainer container);
	}
}
