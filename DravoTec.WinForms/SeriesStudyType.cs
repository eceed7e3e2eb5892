namespace DravoTec.WinForms
{
    /// <summary>
    /// SeriesStudyType values used by the chart.
    /// </summary>
    public enum SeriesStudyType
    {
        None,
        MovingAverage7,
        MovingAverage30,
        MovingAverage50,
        LinearRegression,
        RateOfChange,
        Custom,
    }
}
