namespace DravoTec.WinForms
{
    /// <summary>
    /// DockableBarMouseMessage values used by the chart.
    /// </summary>
    public enum DockableBarMouseMessage
    {
        MouseDown,
        MouseUp,
        MouseClick,
        MouseDoubleClick,
        MouseMove,
        MouseLeave,
        MouseHover,
    }
}
