namespace DravoTec.WinForms
{
    /// <summary>
    /// DataGridHighlightStyle values used by the chart.
    /// </summary>
    public enum DataGridHighlightStyle
    {
        None,
        Auto,
        Series,
        Marker,
    }
}
