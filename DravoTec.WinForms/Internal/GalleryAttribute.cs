namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// GalleryAttribute values used by the chart.
    /// </summary>
    public enum GalleryAttribute
    {
        Highlight,
        ResetToDefaults,
        DefaultName,
        GalleryOptions,
        GalleryStripRect,
        DesignObject,
        DesignString,
        NumSeriesPaint,
        ToolTipFormat,
        ContextMark,
    }
}
