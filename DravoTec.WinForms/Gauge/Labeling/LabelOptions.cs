/*
 * Bit flags that combine with bitwise OR; for example ShowValue | ShowUnit equals 3.
 */
using System;

namespace DravoTec.WinForms.Gauge.Labeling {
	[Flags]
	internal enum LabelOptions {
		None = 0,
		ShowValue = 1,
		ShowUnit = 2,
		ShowTitle = 4,
		ShowPrefix = 8,
		ShowSuffix = 16,
		ShowBorder = 32,
	}
}
