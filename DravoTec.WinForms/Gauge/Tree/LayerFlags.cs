/*
 * DirtyCached is 3, the bitwise OR of Dirty (1) and Cached (2).
 */
using System;

namespace DravoTec.WinForms.Gauge.Tree {
	[Flags]
	internal enum LayerFlags {
		None = 0,
		Dirty = 1,
		Cached = 2,
		DirtyCached = 3,
	}
}
