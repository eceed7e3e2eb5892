namespace DravoTec.WinForms
{
    /// <summary>
    /// Built-in chart types. Values above Gantt (20) belong to galleries added by extensions.
    /// </summary>
    public enum Gallery
    {
        None,
        Lines,
        Bar,
        Area,
        Scatter,
        Pie,
        Curve,
        Pareto,
        Step,
        HighLowClose,
        Surface,
        Radar,
        Cube,
        Doughnut,
        Pyramid,
        Bubble,
        OpenHighLowClose,
        Candlestick,
        Contour,
        CurveArea,
        Gantt,
    }
}
