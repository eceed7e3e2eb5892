/*
 * Power-of-two flags from Position (1) to Name (262144); Default is 0x70000000, setting three high
 * bits that no named flag uses.
 */
using System;

namespace SysaVo.WinForms.Internal {
	[Flags]
	internal enum PersistFlags {
		Position = 1,
		Size = 2,
		Color2 = 4,
		Font = 8,
		Text = 16,
		Style = 32,
		Border = 64,
		Shadow = 128,
		Margin = 256,
		Padding = 512,
		Alignment = 1024,
		Opacity = 2048,
		Visibility = 4096,
		Scale = 8192,
		Rotation = 16384,
		Anchor = 32768,
		Layout = 65536,
		Tag = 131072,
		Name = 262144,
		Default = 0x70000000,
	}
}
