namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// ClippingMember values used by the chart.
    /// </summary>
    public enum ClippingMember
    {
        YValues,
        YFromValues,
    }
}
