namespace DravoTec.WinForms
{
    /// <summary>
    /// DrillDownType values used by the chart.
    /// </summary>
    public enum DrillDownType
    {
        None,
        InPlace,
        Data,
    }
}
