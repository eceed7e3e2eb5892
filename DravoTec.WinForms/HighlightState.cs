namespace DravoTec.WinForms
{
    /// <summary>
    /// HighlightState values used by the chart.
    /// </summary>
    public enum HighlightState
    {
        Normal,
        Highlighted,
        Dimmed,
        Always,
        Never,
    }
}
