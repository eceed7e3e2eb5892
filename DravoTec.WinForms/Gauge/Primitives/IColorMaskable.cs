/*
 * Colorable, viewable element that also exposes arrays of mask colors and MaskTypes layers.
 */
using System.Drawing;
using DravoTec.WinForms.Gauge.VectorialEngine;

namespace DravoTec.WinForms.Gauge.Primitives {
	internal interface IColorMaskable : IColorable, IViewable {
		Color[] MaskColors { get; }

		MaskTypes[] MaskLayers { get; }
	}
}
