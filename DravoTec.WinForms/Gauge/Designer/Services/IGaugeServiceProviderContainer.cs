namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for objects containing a service provider.
	/// </summary>
	[Kind(ServiceLevel.Basic)]
	[Flag(true)]
	public interface IGaugeServiceProviderContainer
	{
		/// <summary>
		/// Obtains the gauge service provider.
		/// </summary>
		/// <returns>The gauge service provider.</returns>
		object GetProvider();
	}
}
