/*
 * Flags that combine freely; Stroke | Fill, for instance, equals 3.
 */
using System;

namespace DravoTec.WinForms.Gauge.VectorialEngine {
	[Flags]
	internal enum VectorialOptions {
		None = 0,
		Stroke = 1,
		Fill = 2,
		Shadow = 4,
		Glow = 8,
		Clip = 16,
	}
}
