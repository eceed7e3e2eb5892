namespace DravoTec.WinForms
{
    /// <summary>
    /// LabelFlags values used by the chart.
    /// </summary>
    [System.Flags]
    public enum LabelFlags
    {
        None = 0,
        Center = 0x1,
        Shadow = 0x2,
        Outline = 0x4,
        Baseline = 0x8,
        Wrap = 0x10,
        Gradient = 0x20,
        Aligned = 0x40,
        Clipped = 0x80,
        Trim = 0x100,
        Padding = 0x200,
        Bold = 0x400,
        BorderLine = 0x800,
        AllText = 0x0000ffff,
        All = unchecked((int)0xffff0000),
    }
}
