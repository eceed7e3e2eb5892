namespace DravoTec.WinForms
{
    /// <summary>
    /// ChartPartFlags values used by the chart.
    /// </summary>
    [System.Flags]
    public enum ChartPartFlags
    {
        PlotAreaOnlyBit = 0x1,
        Selected = 0x2,
        Hovered = 0x4,
        Transparent = 0x8,
        Enabled = 0x10,
    }
}
