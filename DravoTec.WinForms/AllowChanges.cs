namespace DravoTec.WinForms
{
    /// <summary>
    /// AllowChanges values used by the chart.
    /// </summary>
    [System.Flags]
    public enum AllowChanges
    {
        AllowDrag = 0x1,
        Fonts = 0x2,
        Default = All,
        Titles = 0x4,
        All = 0x7fffffff,
        GlobalGallery = 0x8,
        Drag = 0x10,
        View3D = 0x20,
        Rotate = 0x40,
        AxisStep = 0x80,
        LogarithmicScale = 0x100,
        Clipboard = 0x200,
        Print = 0x400,
        Data = 0x800,
        SeriesGallery = 0x1000,
    }
}
