namespace DravoTec.WinForms
{
    /// <summary>
    /// DrawTextStyles values used by the chart.
    /// </summary>
    [System.Flags]
    public enum DrawTextStyles
    {
        None = 0,
        SingleLine = 0x1,
        NoClipping = 0x2,
        WordBreak = 0x4,
        RightAlignBug = 0x8,
        RichText = 0x10,
        MultiLine = 0x20,
        NoPrefix = 0x40,
    }
}
