/*
 * Power-of-two flags from Id (1) to Extra (268435456), skipping 2^22 and 2^23 between IsLocked and
 * UserTag; with no zero member, an empty set is plain 0.
 */
using System;

namespace SysaVo.WinForms.Internal {
	[Flags]
	internal enum PropertyFlags {
		Id = 1,
		Title = 2,
		ValueType = 4,
		Value2 = 8,
		Label = 16,
		Unit = 32,
		Format = 64,
		ScaleFactor = 128,
		Minimum = 256,
		Maximum = 512,
		Step = 1024,
		Precision = 2048,
		Prefix = 4096,
		Suffix = 8192,
		ForeColor = 16384,
		Brush = 32768,
		Pen = 65536,
		FontFamily = 131072,
		HorizontalAlign = 262144,
		IsVisible = 524288,
		IsEnabled = 1048576,
		IsLocked = 2097152,
		UserTag = 16777216,
		ParentId = 33554432,
		ChildCount = 67108864,
		Index = 134217728,
		Extra = 268435456,
	}
}
