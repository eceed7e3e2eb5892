namespace DravoTec.WinForms
{
    /// <summary>
    /// What a mouse position hits on the chart.
    /// </summary>
    public enum HitType
    {
        Background,
        Point,
        Between,
        Axis,
        LegendBox,
        DataGrid,
        Title,
        Other,
        PointLabel,
        BackgroundAllSeries,
        InsideArea,
        AxisScale,
        Scroll,
        InPoint,
        Series,
        ActionBar,
        Span,
        Plot,
        Data,
        Bar,
        BackGroundStyle,
        AllBar,
        DataPoint,
        DataSeries,
        Legend,
        PointValue,
        Area,
        AxisLabel,
        Line,
    }
}
