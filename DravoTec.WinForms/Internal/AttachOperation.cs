namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// AttachOperation values used by the chart.
    /// </summary>
    public enum AttachOperation
    {
        PhysicalToLogical,
        LogicalToPhysical,
    }
}
