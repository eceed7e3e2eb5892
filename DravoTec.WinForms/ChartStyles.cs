namespace DravoTec.WinForms
{
    /// <summary>
    /// ChartStyles values used by the chart.
    /// </summary>
    [System.Flags]
    public enum ChartStyles
    {
        None = 0,
        Monochrome = 0x1,
        ToolTips = 0x2,
        Crosshairs = 0x4,
        ScrollBars = 0x8,
        OnlyChart = 0x10,
        DoubleBuffer = 0x20,
        PaintNoChart = 0x40,
        MenusOnDemand = 0x80,
        Default = 0x100,
        FastResize = 0x200,
        AllowWindowsXPThemes = 0x400,
        IndependentScrollBars = 0x800,
        ContextMenus = 0x1000,
        CacheImage = 0x2000,
        NoTextSmoothing = 0x4000,
        ForceDataDriven = 0x8000,
        HideZLabels = 0x10000,
        Gradients = 0x20000,
        FastLegends = 0x40000,
        NoLegInvalidate = 0x80000,
        CrosshairsNearest = 0x100000,
        AllowScroll = 0x200000,
        ExportXValues = 0x400000,
    }
}
