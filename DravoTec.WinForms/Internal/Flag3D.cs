namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// Flag3D values used by the chart.
    /// </summary>
    [System.Flags]
    public enum Flag3D
    {
        None = 0,
        InternalBorder = 0x1,
        Horizontal = 0x2,
        PieHole = 0x4,
        NoShadow = 0x8,
    }
}
