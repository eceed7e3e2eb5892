/*
 * Single-bit adornment options returned by IAdornment.Draw and exposed through IAdornment.Flags.
 * None is zero and sets no bit.
 */
using System;
namespace DravoTec.WinForms.Adornments.Internal
{
    [Flags]
    public enum AdornmentFlags
    {
        Paint = 0x1,
        AdvancedDIB = 0x2,
        FullBorder = 0x4,
        InternalLine = 0x8,
        DoubleBuffer = 0x10,
        Printable = 0x20,
        DrawBack = 0x40,
        RecalcWhenInvalidate = 0x80,
        Painted = 0x100,
        None = 0,
        InnerBackground = 0x200,
        Inner = 0x400,
        DrawsBackground = 0x800,
    }
}
