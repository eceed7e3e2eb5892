using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for service providers for checking types.
	/// </summary>
	[Kind(ServiceLevel.Basic)]
	internal interface IGaugeTypeService
	{
		/// <summary>
		/// Determines whether the specified object is an indicator.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified object is an indicator; otherwise, <c>false</c>.
		/// </returns>
		bool IsIndicator(object obj);

		/// <summary>
		/// Determines whether the specified object is a title.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified object is a title; otherwise, <c>false</c>.
		/// </returns>
		bool IsTitle(object obj);

		/// <summary>
		/// Determines whether the specified object is related to a digital panel.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <returns>
		/// 	<c>true</c> if it is related to a digital panel; otherwise, <c>false</c>.
		/// </returns>
		bool IsRelatedToDigitalPanel(object obj);
	}
}
