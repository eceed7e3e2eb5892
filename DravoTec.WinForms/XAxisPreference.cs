namespace DravoTec.WinForms
{
    /// <summary>
    /// XAxisPreference values used by the chart.
    /// </summary>
    public enum XAxisPreference
    {
        Label,
        Grouping,
    }
}
