namespace DravoTec.WinForms
{
    /// <summary>
    /// PageOrientation values used by the chart.
    /// </summary>
    public enum PageOrientation
    {
        Default,
        Portrait,
        Landscape,
    }
}
