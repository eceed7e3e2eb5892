namespace DravoTec.WinForms
{
    /// <summary>
    /// Shapes of point markers. Many draws a different shape per series (values 1 to 11).
    /// </summary>
    public enum MarkerShape
    {
        None,
        Rect,
        Circle,
        Triangle,
        Diamond,
        Marble,
        Cross,
        X,
        VerticalLine,
        HorizontalLine,
        InvertedTriangle,
        Picture,
        Many,
        Template,
    }
}
