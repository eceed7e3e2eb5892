namespace DravoTec.WinForms
{
    /// <summary>
    /// DockFlags values used by the chart.
    /// </summary>
    [System.Flags]
    public enum DockFlags
    {
        None = 0,
        Hidden = 0x1,
        Locked = 0x2,
        Center = 0x4,
        Right = 0x8,
        Top = 0x10,
        Floating = 0x20,
        Bottom = 0x40,
        Pinned = 0x80,
        Left = 0x100,
        Collapsed = 0x200,
        Background = 0x400,
        Enabled = 0x800,
        Fill = 0x1000,
    }
}
