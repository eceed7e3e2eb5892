namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// VectorBarTemplate values used by the chart.
    /// </summary>
    public enum VectorBarTemplate
    {
        BarDefault,
        None,
        Rect,
        GanttDefault,
        Rect_3D2,
    }
}
