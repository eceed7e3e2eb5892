/*
 * A persistable vectorial layer that can build a GraphicsPath and reports whether it is clipped.
 */
using System;
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.VectorialEngine {
	internal interface IVectorialPath : IVectorialLayer, IDisposable, IPersistable {
		bool IsClipped { get; }

		GraphicsPath CreatePath();
	}
}
