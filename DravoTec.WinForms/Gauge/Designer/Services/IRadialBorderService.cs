namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services helping with the gauge border.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface IRadialBorderService
	{
		/// <summary>
		/// Gets a value indicating whether Allowable start and sweep angels should be ignored.
		/// </summary>
		/// <value>
		/// <c>true</c> if IgnoreAllowableStartAndSweepAngle should be ignored;otherwise, <c>false</c>.
		/// </value>
		bool IgnoreAllowableStartAndSweepAngle { get; }

		/// <summary>
		/// Gets a value indicating whether the border is visible.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if  border is visible; otherwise, <c>false</c>.
		/// </value>
		bool Visible { get; }

		/// <summary>
		/// Gets the allowable start angel.
		/// </summary>
		float AllowableStartAngle { get; }

		/// <summary>
		/// Gets the allowable sweep angle.
		/// </summary>
		float AllowableSweepAngle { get; }

	}
}
