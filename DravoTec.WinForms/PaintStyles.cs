namespace DravoTec.WinForms
{
    /// <summary>
    /// PaintStyles values used by the chart.
    /// </summary>
    [System.Flags]
    public enum PaintStyles
    {
        None = 0,
        Print = 0x1,
    }
}
