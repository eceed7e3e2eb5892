namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// PyramidStyle values used by the chart.
    /// </summary>
    public enum PyramidStyle
    {
        UprightPyramid,
        Funnel,
        InvertedCone,
        InvertedPyramid,
        UprightCone,
    }
}
