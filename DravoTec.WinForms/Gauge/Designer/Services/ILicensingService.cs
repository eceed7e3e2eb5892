using System;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents a licensing service interface to wrap the licensing code.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
    internal interface ILicensingService
    {
		/// <summary>
		/// Gets a value indicating whether the license invoked expires.
		/// </summary>
		/// <value>
		/// 	<b>true</b> if the license expires; otherwise, <b>false</b>.
		/// </value>
		bool Expires { get; }

		/// <summary>
		/// Gets a message consisting of license information.
		/// </summary>
		/// <value>A message consisting of license information.</value>
		String Message { get; }

		/// <summary>
		/// Gets a value indicating whether the license has expired.
		/// </summary>
		/// <value>
		/// 	<b>true</b> if the license has expired; otherwise, <b>false</b>.
		/// </value>
		bool Expired { get; }

		/// <summary>
		/// Gets the number of days left on the license; the value is meaningful alongside Expires
		/// and Expired, which report whether the license expires at all and whether it already has.
		/// </summary>
		int DaysRemaining { get; }

		/// <summary>
		/// Gets the license serial.
		/// </summary>
		/// <value>The license serial.</value>
		String Serial { get; }
		
		/// <summary>
		/// Gets a value indicating whether it is possible to retrieve the license.
		/// </summary>
		/// <value><b>true</b> if it is possible to retrieve the license; otherwise, <b>false</b>.</value>
		Boolean CanRetrieveLicense { get; }
    }

}
