namespace DravoTec.WinForms
{
    /// <summary>
    /// RealTimeAction values used by the chart.
    /// </summary>
    public enum RealTimeAction
    {
        Append,
        Insert,
    }
}
