namespace DravoTec.WinForms.Gauge {
internal class SizedGaugeLayout : GaugeLayoutBase {
    /// <summary>
    /// Each float dimension is cast to int, which truncates toward zero, so a size of 10.7 by 20.2
    /// becomes 10 by 20.
    /// </summary>
    public SizedGaugeLayout(System.Drawing.SizeF size, SysaVo.WinForms.Internal.ChartLicense graphicsProvider) : this(new System.Drawing.Size((int) size.Width, (int) size.Height), graphicsProvider) { }

    public SizedGaugeLayout(System.Drawing.Size size, SysaVo.WinForms.Internal.ChartLicense graphicsProvider) : base(graphicsProvider) {
        this.xw = size;
    }

    /// <summary>
    /// Returns the size fixed at construction, without measuring anything.
    /// </summary>
    public override System.Drawing.Size GetSize()
    {
        return this.xw;
    }
}
}
