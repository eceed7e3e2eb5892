/*
 * Rect, 0xF, equals Top, Left, Right and Bottom together. Higher bits are separate options.
 */
using System;
namespace DravoTec.WinForms.Adornments.Internal
{
    [Flags]
    public enum BorderCoreFlag
    {
        Top = 0x1,
        Left = 0x2,
        Right = 0x4,
        Bottom = 0x8,
        Rect = 0xF,
        Mono = 0x10,
        Middle = 0x20,
        Adjust = 0x80,
        Swap = 0x100
    }
}
