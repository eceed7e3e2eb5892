namespace DravoTec.WinForms
{
    /// <summary>
    /// Interlaced values used by the chart.
    /// </summary>
    public enum Interlaced
    {
        None,
        Horizontal,
        Vertical,
    }
}
