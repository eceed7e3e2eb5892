namespace DravoTec.WinForms
{
    /// <summary>
    /// DataElement values used by the chart.
    /// </summary>
    public enum DataElement
    {
        YValue,
        XValue,
        IniValue,
        DataField,
        Values,
        XValues,
    }
}
