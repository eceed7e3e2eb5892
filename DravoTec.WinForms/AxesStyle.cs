namespace DravoTec.WinForms
{
    /// <summary>
    /// AxesStyle values used by the chart.
    /// </summary>
    public enum AxesStyle
    {
        None,
        FlatFrame,
        Math,
        XAxisOnly,
        YAxisOnly,
    }
}
