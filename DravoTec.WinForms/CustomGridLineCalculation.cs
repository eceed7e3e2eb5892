namespace DravoTec.WinForms
{
    /// <summary>
    /// CustomGridLineCalculation values used by the chart.
    /// </summary>
    public enum CustomGridLineCalculation
    {
        None = 0,
        Minimum = 1,
        Maximum = 2,
        Average = 3,
    }
}
