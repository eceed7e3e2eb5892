namespace DravoTec.WinForms
{
    /// <summary>
    /// ContentLayout values used by the chart.
    /// </summary>
    public enum ContentLayout
    {
        Near,
        Center,
        Far,
        Spread,
    }
}
