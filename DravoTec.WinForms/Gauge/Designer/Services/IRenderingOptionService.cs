using System;
using System.Linq;
using System.Collections.Specialized;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for providing services for setting rendering options for the gauge.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface IRenderingOptionService {

		/// <summary>
		/// Determines whether the specified option is initially rendered.
		/// </summary>
		/// <param name="option">The option.</param>
		/// <returns>
		/// 	<c>true</c> if the specified option is initially rendered; otherwise, <c>false</c>.
		/// </returns>
		bool IsOptionInitiallyRendered(String option);

		/// <summary>
		/// Sets the specified rendering option.
		/// </summary>
		/// <param name="option">The option.</param>
		/// <param name="value">if set to <c>true</c> [value].</param>
		void SetOption(String option, Boolean value);

		/// <summary>
		/// Makes the rendering option visible.
		/// </summary>
		/// <param name="obj">The obj.</param>
		/// <param name="option">The option.</param>
		/// <param name="visible">if set to <c>true</c> [visible].</param>
		void MakeRenderingOptionVisible(Object obj, String option, Boolean visible);

		/// <summary>
		/// Gets the style performance context from rendering options.
		/// </summary>
		/// <param name="options">The options.</param>
		String GetStylePerformanceContextFromRenderingOptions(StringCollection options);
	}
}
