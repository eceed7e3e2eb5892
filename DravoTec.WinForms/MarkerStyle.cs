namespace DravoTec.WinForms
{
    /// <summary>
    /// MarkerStyle values used by the chart.
    /// </summary>
    [System.Flags]
    public enum MarkerStyle
    {
        None = 0,
        Visible = 0x1,
        Hollow = 0x2,
    }
}
