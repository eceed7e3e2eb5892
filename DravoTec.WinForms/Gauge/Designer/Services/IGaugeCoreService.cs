using System;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services on the scales and indicators of a gauge.
	/// </summary>
	[Kind(ServiceLevel.Basic)]
	internal interface IGaugeCoreService
	{
		/// <summary>
		/// Gets the main indicator of the gauge.
		/// </summary>
		object MainIndicator { get; }

		/// <summary>
		/// Gets or sets the value of the main indicator.
		/// </summary>
		double MainValue { get; set; }

		/// <summary>
		/// Gets the indicator types the scales of the gauge accept.
		/// </summary>
		Type[] ValidIndicatorTypes { get; }

		int GetScaleCount();

		int GetScaleIndex(object scale);

		int GetIndicatorCount(int scale);

		bool IsDraggableIndicator(object indicator);

		/// <summary>
		/// Finds the scale and the index in it of an indicator; both are -1 when it is not found.
		/// </summary>
		void GetIndicatorIndex(object indicator, out int scaleIndex, out int indicatorIndex);

		bool IsMainIndicator(int scale, int index);

		double GetValue(int scale, int index);

		string FormatValue(int scale, int index);

		void CopyIndicatorProperties(object from, object to);

		/// <summary>
		/// Allows or forbids removing the main object of the given collection.
		/// </summary>
		void AllowMainObjectRemoval(bool allow, object collection);

		bool IsIndicator(object obj);
	}
}
