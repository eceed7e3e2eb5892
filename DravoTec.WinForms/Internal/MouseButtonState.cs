namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// MouseButtonState values used by the chart.
    /// </summary>
    public enum MouseButtonState
    {
        Idle,
        Down,
        Dragging,
    }
}
