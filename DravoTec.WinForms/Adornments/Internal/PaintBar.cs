/*
 * Bit flags for a paint pass, backed by a 64-bit long; callers combine values with bitwise OR and
 * test them by masking.
 */
using System;
namespace DravoTec.WinForms.Adornments.Internal
{
    /// <summary>
    /// Flags that describe the kind of paint pass, such as background, border, print or
    /// interactive.
    /// </summary>
    [Flags]
    public enum PaintBar : long
    {
        /// <summary>
        /// None is zero, so HasFlag(None) is true for every value; test for it with equality
        /// instead.
        /// </summary>
        None = 0x0,
        Normal = 0x1,
        Background = 0x2,
        Dispatch = 0x4,
        FullBackground = 0x8,
        Border = 0x10,
        UseBorder = 0x20,
        FullBorder = 0x80,
        Metafile = 0x100,
        PaintingFrame = 0x200,
        IgnoreBars = 0x400,
        /// <summary>
        /// For example, Print | Border gives 0x1010, and masking that with Print gives 0x1000,
        /// which is nonzero, so Print is set.
        /// </summary>
        Print = 0x1000,
        PrintLike = 0x2000,
        Interactive = 0x4000,
        AfterPaint = 0x8000,
        Axis = 0x10000,
        Back = 0x20000,
        Body = 0x40000,
        Borders = 0x80000,
        Brush = 0x100000,
        Cache = 0x200000,
        Client = 0x400000,
        Clip = 0x800000,
        Data = 0x1000000,
        Effects = 0x2000000,
        Fill = 0x4000000,
        Frame = 0x8000000,
        Graphics = 0x10000000,
        Image = 0x20000000,
        InsideChartArea = 0x40000000,
        /// <summary>
        /// NoBars is bit 31, past int.MaxValue, and later values need more than 32 bits, so the
        /// enum needs a long base.
        /// </summary>
        NoBars = 0x80000000,
        NoBorderDecoration = 0x100000000,
        NoOffset = 0x200000000,
        NonClient = 0x400000000,
        Outer = 0x800000000,
        PaintClient = 0x1000000000,
        PaintRect = 0x2000000000,
        Printing = 0x4000000000,
        Stacked = 0x8000000000,
        Title = 0x10000000000,
        Transparent = 0x20000000000,
        Widget = 0x40000000000,
    }
}
