namespace DravoTec.WinForms
{
    /// <summary>
    /// AxisSectionCondition values used by the chart.
    /// </summary>
    public enum AxisSectionCondition
    {
        Inside,
        Outside,
    }
}
