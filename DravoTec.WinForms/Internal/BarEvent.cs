namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// BarEvent values used by the chart.
    /// </summary>
    public enum BarEvent
    {
        BestSize,
        SizeChanged,
        SetDoubleBuffer,
        VisibleChanged,
        ChangeClient,
        Init,
        ChangeDock,
        PrepareGraphics,
        ChangeColors,
        Repaint,
        ShowContextMenu,
        ParentVisible,
        ContentsChanged,
        PropertyChanged,
    }
}
