namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// Elements whose colour comes from the chart ambient (scheme colours).
    /// </summary>
    public enum ElementColor
    {
        Background,
        TitlesFore,
        AxesAndGridlines,
        AlternateBackground,
        PointLabels,
        AxisLabels,
        PlotArea3D,
        DataFore,
        DataGridlines,
        CustomGridLines,
        Border,
        BorderLight,
        PlotArea,
        Text,
        AxisBackground,
        DataBack,
        DataBackAlternate,
        DataForeAlternate,
        DataTitlesBack,
        DataTitlesFore,
        DataBackground,
        PlotArea2D,
        LegendText,
        Wall,
        InsideBackground,
        AxesAlternate,
        HighlightBackText,
        HighlightBorder,
        HighlightText,
        AxisSections,
        TitlesBack,
        LegendBox,
        Scroll,
        LegendBoxLines,
        BarPlane2,
    }
}
