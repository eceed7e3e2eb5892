namespace DravoTec.WinForms
{
    /// <summary>
    /// Side of the host that an element is docked to.
    /// </summary>
    public enum DockArea
    {
        Left,
        Top,
        Right,
        Bottom
    }
}
