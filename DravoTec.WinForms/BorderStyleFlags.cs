namespace DravoTec.WinForms
{
    /// <summary>
    /// BorderStyleFlags values used by the chart.
    /// </summary>
    [System.Flags]
    public enum BorderStyleFlags
    {
        None = 0,
        Right = 0x1,
        Left = 0x2,
        Inner = 0x4,
        Vertical = 0x8,
        Outer = 0x10,
        Top = 0x20,
        Bottom = 0x40,
        Horizontal = 0x80,
        Diagonal = 0x100,
        Round = 0x200,
        Dotted = 0x400,
        Square = 0x800,
        Corners = 0x1000,
        Frame = 0x2000,
    }
}
