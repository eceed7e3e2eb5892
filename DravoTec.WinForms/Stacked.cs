namespace DravoTec.WinForms
{
    /// <summary>
    /// Stacked values used by the chart.
    /// </summary>
    public enum Stacked
    {
        No,
        Normal,
        Stacked100,
        None = No,
    }
}
