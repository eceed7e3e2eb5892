namespace DravoTec.WinForms
{
    /// <summary>
    /// BarShape values used by the chart.
    /// </summary>
    public enum BarShape
    {
        Rectangle,
        Cylinder,
        Cone,
        Pyramid,
        Box,
    }
}
