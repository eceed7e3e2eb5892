namespace DravoTec.WinForms
{
    /// <summary>
    /// HighlightCondition values used by the chart.
    /// </summary>
    public enum HighlightCondition
    {
        GreaterThan,
        LessThan,
        All,
        None,
        Maximal,
        Minimal,
    }
}
