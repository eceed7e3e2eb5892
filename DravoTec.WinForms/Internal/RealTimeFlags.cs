namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// RealTimeFlags values used by the chart.
    /// </summary>
    [System.Flags]
    public enum RealTimeFlags
    {
        Shifting = 0x1,
        Appending = 0x2,
        BufferFull = 0x4,
        None2 = 0x8,
    }
}
