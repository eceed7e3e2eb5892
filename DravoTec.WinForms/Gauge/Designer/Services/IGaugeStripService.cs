using System;
using SysaVo.WinForms.Internal;
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Customization;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services for working with strips.
	/// </summary>
	[Kind(ServiceLevel.Basic)]
	internal interface IGaugeStripService
	{
		/// <summary>
		/// Gets the number of strips in the gauge.
		/// </summary>
		/// <param name="scaleIndex">The scale Index the strip belongs to.</param>
		/// <returns>The number of strips in the gauge.</returns>
		int GetStripCount(int scaleIndex);

		/// <summary>
		/// Adds a new strip to the gauge.
		/// </summary>
		/// <param name="scaleIndex">The scale Index the strip belongs to.</param>
		/// <returns>The index of the newly created strip or -1 if a new strip can not be added.</returns>
		int AddNewStrip(int scaleIndex);

		/// <summary>
		/// Returns the strip object with the specified index.
		/// </summary>
		/// <param name="scaleIndex">The scale Index the strip belongs to.</param>
		/// <param name="stripIndex">The strip index.</param>
		/// <returns>The strip object with the specified index or a null reference if a there is no strip with that index.</returns>
		object GetStrip(int scaleIndex, int stripIndex);

		/// <summary>
		/// Gets the scale index and index of the specified strip.
		/// </summary>
		/// <param name="strip">The strip.</param>
		/// <param name="scaleIndex">Index of the scale the strip is in or -1 if not found.</param>
		/// <param name="stripIndex">Index of the strip or -1 if not found.</param>
		void GetStripIndex(object strip, out int scaleIndex, out int stripIndex);

		/// <summary>
		/// Gets the thickness of the indexed strip.
		/// </summary>
		/// <param name="scaleIndex">The scale Index the strip belongs to.</param>
		/// <param name="stripIndex">The Index of the strip.</param>
		/// <returns>The thickness of the indexed strip.</returns>
		float GetStripThickness(int scaleIndex, int stripIndex);

		/// <summary>
		/// Sets the thickness of the indexed strip.
		/// </summary>
		/// <param name="thickness">The new thickness of the strip.</param>
		/// <param name="scaleIndex">The scale Index the strip belongs to.</param>
		/// <param name="stripIndex">The Index of the strip.</param>
		void SetStripThickness(float thickness, int scaleIndex, int stripIndex);

		/// <summary>
		/// Gets the radius of the indexed strip.
		/// </summary>
		/// <param name="scaleIndex">The scale Index the strip belongs to.</param>
		/// <param name="stripIndex">The Index of the strip.</param>
		/// <returns>The radius of the indexed strip.</returns>
		float GetStripRadius(int scaleIndex, int stripIndex);
		
		/// <summary>
		/// Sets the radius of the indexed strip.
		/// </summary>
		/// <param name="radius">The new radius of the strip.</param>
		/// <param name="scaleIndex">The scale Index the strip belongs to.</param>
		/// <param name="stripIndex">The Index of the strip.</param>
		void SetStripRadius(float radius, int scaleIndex, int stripIndex);

		/// <summary>
		/// Gets a value indicating whether the specified strip is gradient.
		/// </summary>
		/// <param name="strip">The strip.</param>
		bool IsGradientStrip(object strip);

		/// <summary>
		/// Gets a value indicating whether the specified strip is solid.
		/// </summary>
		/// <param name="strip">The strip.</param>
		bool IsSolidStrip(object strip);

		/// <summary>
		/// Gets a value indicating whether the specified strip is a pattern stirp.
		/// </summary>
		/// <param name="strip">The strip.</param>
		bool IsPatternStrip(object strip);
	}
}
