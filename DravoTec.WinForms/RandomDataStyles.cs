namespace DravoTec.WinForms
{
    /// <summary>
    /// RandomDataStyles values used by the chart.
    /// </summary>
    [System.Flags]
    public enum RandomDataStyles
    {
        None = 0,
        FromValues = 0x1,
        XValues = 0x2,
        NegativeValues = 0x4,
        Labels = 0x8,
    }
}
