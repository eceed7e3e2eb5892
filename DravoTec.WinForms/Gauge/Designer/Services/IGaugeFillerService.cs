namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services on the fillers of a linear gauge.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface IGaugeFillerService
	{
		bool IsFiller(object element);

		/// <summary>
		/// Tells whether the filler starts at a custom origin.
		/// </summary>
		bool IsCustomOriginFiller(object element);
	}
}
