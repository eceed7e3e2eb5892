namespace DravoTec.WinForms
{
    /// <summary>
    /// AxisPosition values used by the chart.
    /// </summary>
    public enum AxisPosition
    {
        Near,
        Far,
    }
}
