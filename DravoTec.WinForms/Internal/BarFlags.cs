namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// BarFlags values used by the chart.
    /// </summary>
    [System.Flags]
    public enum BarFlags
    {
        InternalLine = 0x1,
        PlotAreaOnly = 0x2,
        Compact = 0x4,
        CompactPaint = 0x8,
        SupportTitles = 0x10,
        New = 0x20,
        InteractiveOnly = 0x40,
        NotLoaded = 0x80,
        PaintBackground = 0x100,
    }
}
