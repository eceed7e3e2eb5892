namespace DravoTec.WinForms
{
    /// <summary>
    /// RealTimeMode values used by the chart.
    /// </summary>
    public enum RealTimeMode
    {
        Scroll,
        Loop,
    }
}
