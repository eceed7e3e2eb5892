namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services for value formats.
	/// </summary>
	[Kind(ServiceLevel.Basic)]
	internal interface IGaugeValueFormatService
	{
		/// <summary>
		/// Determines whether the specified object is a custom value format.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified object is a custom value format; otherwise, <c>false</c>.
		/// </returns>
		bool IsCustomValueFormat(object obj);
	}
}
