namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Base of the factories that make the coordinate system (IGaugeElement) a gauge is drawn in
	/// on a given surface.
	/// </summary>
	internal abstract class GaugeElementFactoryBase
	{
		public abstract IGaugeElement CreateElement(ChartSizing sizing);
	}
}
