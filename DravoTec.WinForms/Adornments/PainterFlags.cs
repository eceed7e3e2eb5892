/*
 * Painter options where each named value except None occupies its own bit, so values can be
 * OR-combined. InternalRect, InternalRectExtra and AdvancedDib sit above the low group, from
 * 0x1000000 up.
 */
namespace DravoTec.WinForms.Adornments
{
    public enum PainterFlags
    {
        CornerMask = 0x1,
        InternalLine = 0x2,
        MaskScale = 0x4,
        MaskExternal = 0x8,
        RoundedRectStock = 0x10,
        InternalRectObj = 0x20,
        SquareRectStock = 0x40,
        ExternalCorners = 0x80,
        GradientList = 0x100,
        ExtractBitmaps = 0x200,
        ExternalColor = 0x400,
        BorderColor = 0x800,
        InternalRect = 0x1000000,
        InternalRectExtra = 0x2000000,
        AdvancedDib = 0x4000000,
        None = 0,
        Rectangles = 0x1000,
        RoundLine = 0x2000,
        CustomColor = 0x4000,
        CustomBack = 0x8000,
    }
}
