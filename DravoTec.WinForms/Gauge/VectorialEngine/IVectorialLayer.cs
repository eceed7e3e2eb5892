/*
 * Disposable vectorial layer describing its options, outline serializer, color, masks, blending
 * mode, opacity, brush key and name; IsEnabled is its only settable member.
 */
using System;
using System.Drawing;
using DravoTec.WinForms.Gauge.VectorialEngine.Serialization;

namespace DravoTec.WinForms.Gauge.VectorialEngine {
	internal interface IVectorialLayer : IDisposable {
		VectorialOptions Options { get; }

		OutlineStyle Serializer { get; }

		Color Color2 { get; }

		MaskTypes Masks { get; }

		AdobeBlendingMode BlendingMode2 { get; }

		bool IsEnabled { get; set; }

		Opacity Opacity { get; }

		string BrushKey { get; }

		string Name { get; }
	}
}
