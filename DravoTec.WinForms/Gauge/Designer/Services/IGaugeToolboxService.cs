using System;
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for a service for returning imges to the toolbox and specifying colors.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface IGaugeToolboxService
	{
		/// <summary>
		/// Gets the image for displaying in the toolbox the specified type.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <returns>The image.</returns>
		Image GetImage(Type type);

		/// <summary>
		/// Gets a transparent color to be used in transparent toolbox images.
		/// </summary>
		Color TransparentColor { get; }
	}
}
