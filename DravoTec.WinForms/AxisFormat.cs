namespace DravoTec.WinForms
{
    /// <summary>
    /// AxisFormat values used by the chart.
    /// </summary>
    public enum AxisFormat
    {
        None,
        Number,
        Currency,
        Scientific,
        Percentage,
        Date,
        LongDate,
        Time,
        DateTime,
        TimeSpan,
    }
}
