using System.Collections;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services reading and replacing the custom labels of a scale.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface ICustomLabelsService
	{
		/// <summary>
		/// Gets a copy of the custom labels of a scale, keyed by label value.
		/// </summary>
		Hashtable GetCustomLabels(int scaleIndex);

		/// <summary>
		/// Replaces the custom labels of a scale.
		/// </summary>
		void SetCustomLabels(Hashtable customLabels, int scaleIndex);
	}
}
