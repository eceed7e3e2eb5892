using System;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for providing services for the scale applied angels in <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm"/>
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface IRadialScaleAppliedAnglesService
	{
		/// <summary>
		/// Gets the applied start angle of the scale.
		/// </summary>
		/// <param name="scaleIndex">Type index of the scale.</param>
		/// <returns>Returns the applied start angle.</returns>
		float AppliedStartAngle(int scaleIndex);

		/// <summary>
		/// Gets the applied sweep angle of the scale.
		/// </summary>
		/// <param name="scaleIndex">Index of the scale.</param>
		/// <returns>Returns the applied sweep angle.</returns>
		float AppliedSweepAngle(int scaleIndex);

		/// <summary>
		/// Fixes the start angle of the scale.
		/// </summary>
		/// <param name="scaleIndex">Index of the scale.</param>
		void FixStartAngle(int scaleIndex);
	}
}
