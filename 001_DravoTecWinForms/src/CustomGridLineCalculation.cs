namespace DravoTec.WinForms
{
    /// <summary>
    /// CustomGridLineCalculation values used by the chart.
    /// </summary>
    public enum CustomGridLineCalculation
    {
        None,
    }
}
