using System;
namespace DravoTec.WinForms.Adornments.Internal
{
    /// <summary>
    /// Flags that describe the kind of paint pass, such as background, border, print or
    /// interactive.
    /// </summary>
    [Flags]
    public enum PaintBar
    {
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
        Print = 0x1000,
        PrintLike = 0x2000,
        Interactive = 0x4000
    }
}
