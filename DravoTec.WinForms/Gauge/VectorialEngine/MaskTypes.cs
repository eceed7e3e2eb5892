/*
 * Power-of-two flags, so masks combine with OR; for example Glare | Shadow equals 132.
 */
using System;

namespace DravoTec.WinForms.Gauge.VectorialEngine {
	[Flags]
	internal enum MaskTypes {
		None = 0,
		Color = 1,
		InsideColor = 2,
		Glare = 4,
		LightEffect = 8,
		InsideBorder = 16,
		OutsideBorder = 32,
		BorderClipping = 64,
		Shadow = 128,
		ShapeIndex = 256,
		CapColor = 512,
		Spacer = 1024,
		SpecialEffects = 2048,
		AlternateInsideColor = 4096,
	}
}
