namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// DataFieldUsage values used by the chart.
    /// </summary>
    public enum DataFieldUsage
    {
        NotUsed,
        Default,
        Label,
        KeyLabel,
        YValue,
        XValue,
        FromValue,
    }
}
