namespace DravoTec.WinForms
{
    /// <summary>
    /// RenderFlags values used by the chart.
    /// </summary>
    [System.Flags]
    public enum RenderFlags
    {
        Everything = 0x1,
        Engrave = 0x2,
        Dashed = 0x4,
        Dotted = 0x8,
        Solid = 0x10,
        Mitered = 0x20,
        DashDot = 0x40,
        Beveled = 0x80,
        Gradient = 0x100,
        Pattern = 0x200,
        ShadowEffect = 0x400,
        Contour = 0x800,
        Reflection = 0x1000,
        Highlight = 0x2000,
        Smooth = 0x4000,
    }
}
