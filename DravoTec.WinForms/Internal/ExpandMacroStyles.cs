namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// ExpandMacroStyles values used by the chart.
    /// </summary>
    [System.Flags]
    public enum ExpandMacroStyles
    {
        None = 0,
        Url = 0x1,
    }
}
