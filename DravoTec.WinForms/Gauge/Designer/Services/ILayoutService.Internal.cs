using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for helping with the gauge layout.
	/// </summary>
	[Kind(ServiceLevel.Basic)]
	internal interface ILayoutService
	{
		/// <summary>
		/// Determines whether the specified object has anchored point.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified object has anchored point; otherwise, <c>false</c>.
		/// </returns>
		bool HasAnchoredPoint(object obj);
	}
}
