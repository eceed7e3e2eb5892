/*
 * Internal formatting and rendering definitions: a type formatter interface, bit-flag enums for
 * render options and chart parts, a quality level, and fixed edge indices.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using SysaVo.WinForms.Data;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal.UI;
using DravoTec.WinForms.Internal.Highlight;
using System.Drawing.Design;

namespace SysaVo.WinForms.Internal
{
	internal interface ITypeFormatter
	{
		/// <summary>
		/// The ChartPart is passed by ref, so an implementation can change the caller's value as
		/// well as returning text.
		/// </summary>
		string Format (Type t, ref ChartPart editor);
		void Reset ();
	}

	[Flags]
	internal enum RenderOptions
	{
		Bold = 1,
		Italic = 2,
		Underline = 4,
		Strikeout = 8,
		Wrap = 16,
		Clip = 32,
		Align = 64,
		Rotate = 128,
		Scale = 256,
		Tile = 512,
		Stretch = 1024,
		Crop = 2048,
		Fade = 4096,
		Blink = 8192,
		Pulse = 16384,
		Dash = 32768,
		Dot = 65536,
		Arrow = 131072,
		Round = 262144,
		Square = 524288,
		Miter = 1048576,
		Cap = 2097152,
        /// <summary>
        /// The values jump from Cap (1&lt;&lt;21) to 1&lt;&lt;24, so bits 22 and 23 are unused.
        /// </summary>
        Join = 16777216,
        Gloss = 33554432,
        Emboss = 67108864,
        Engrave = 134217728,
		Invert = 268435456 
	}

	[Flags]
	internal enum ChartPart
	{
		Left = 1,
		Right = 2,
		Top = 4,
		Bottom2 = 8,
		Center = 16,
		Fill = 32,
		Stroke = 64,
		Shadow = 128,
		Gradient = 256,
		Border = 512,
		Pattern = 1024,
		Outline = 2048,
		Glow = 4096,
		Bevel = 8192,
		Margin = 16384,
		Padding = 32768,
		Shade = 65536,
		Tint = 131072,
		Blur = 262144,
		AllSides = 1879048192 
	}

    internal enum QualityLevel
    {
        Draft,
        Normal,
        High,
        Best,
    }

	/// <summary>
	/// Edge indices ordered clockwise from the top, 0 to 3.
	/// </summary>
	internal static class EdgeIndex
	{
		internal const int Top = 0;
		internal const int Right = 1;
		internal const int Bottom = 2;
		internal const int Left = 3;
	}
}
