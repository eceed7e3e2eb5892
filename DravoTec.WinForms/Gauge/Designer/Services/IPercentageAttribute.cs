namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents a percentage attribute interface to be implemented by percentage attribute for allowing formatting percentage values in property grid.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface IPercentageAttribute
	{
		/// <summary>
		/// Gets the minimum.
		/// </summary>
		/// <value>The minimum.</value>
		float Min
		{
			// Lower bound of the percentage range that the property grid accepts for the
			// attributed value.
			get;
		}

		/// <summary>
		/// Gets the maximum.
		/// </summary>
		/// <value>The maximum.</value>
		float Max
		{
			// Upper bound of the percentage range; together with Min it bounds the value shown.
			get;
		}

		/// <summary>
		/// Gets the precision.
		/// </summary>
		/// <value>The precision.</value>
		int Precision
		{
			// Number of decimal places used when formatting the percentage.
			get;
		}
	}
}
