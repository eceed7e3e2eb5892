namespace DravoTec.WinForms
{
    /// <summary>
    /// ExportFlags values used by the chart.
    /// </summary>
    [System.Flags]
    public enum ExportFlags
    {
        Plain = 0x1,
        Grid = 0x2,
        Header = 0x4,
        Border = 0x8,
        Combined = 0x10,
    }
}
