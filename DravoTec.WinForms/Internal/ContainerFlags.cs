namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// ContainerFlags values used by the chart.
    /// </summary>
    [System.Flags]
    public enum ContainerFlags
    {
        None = 0,
        Designer = 0x1,
    }
}
