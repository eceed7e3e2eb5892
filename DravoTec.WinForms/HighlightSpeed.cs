namespace DravoTec.WinForms
{
    /// <summary>
    /// HighlightSpeed values used by the chart.
    /// </summary>
    public enum HighlightSpeed
    {
        Normal,
        Fastest,
    }
}
