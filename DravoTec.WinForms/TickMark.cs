namespace DravoTec.WinForms
{
    /// <summary>
    /// TickMark values used by the chart.
    /// </summary>
    [System.Flags]
    public enum TickMark
    {
        None = 0,
        Outside = 0x1,
        Inside = 0x2,
        Cross = Outside | Inside,
    }
}
