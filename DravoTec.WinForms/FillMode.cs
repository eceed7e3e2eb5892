namespace DravoTec.WinForms
{
    /// <summary>
    /// FillMode values used by the chart.
    /// </summary>
    public enum FillMode
    {
        Solid,
        Pattern,
        Gradient,
        Monochrome,
        Winding,
    }
}
