namespace DravoTec.WinForms
{
    /// <summary>
    /// AxisSectionCalculation values used by the chart.
    /// </summary>
    [System.Flags]
    public enum AxisSectionCalculation
    {
        None = 0,
        Minimum = 1,
        Maximum = 2,
        Average = 3,
    }
}
