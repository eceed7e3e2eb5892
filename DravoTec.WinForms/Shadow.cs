namespace DravoTec.WinForms
{
    /// <summary>
    /// Shadow values used by the chart.
    /// </summary>
    public enum Shadow
    {
        None,
        Fixed,
    }
}
