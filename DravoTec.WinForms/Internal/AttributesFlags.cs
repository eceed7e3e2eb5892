namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// AttributesFlags values used by the chart.
    /// </summary>
    [System.Flags]
    public enum AttributesFlags
    {
        None = 0,
        Show3D = 0x1,
        NoBorders = 0x2,
        Horizontal = 0x4,
        Cluster = 0x8,
        EachBar = 0x10,
        HideSeries = 0x20,
        InternalBorder = 0x40,
        UseBorderForLines = 0x80,
    }
}
