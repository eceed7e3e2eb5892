namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// ClippingZones values used by the chart.
    /// </summary>
    [System.Flags]
    public enum ClippingZones
    {
        None = 0,
        Top = 0x1,
        Bottom = 0x2,
        Left = 0x4,
        Over = 0x8,
        Right = 0x10,
        Under = 0x20,
    }
}
