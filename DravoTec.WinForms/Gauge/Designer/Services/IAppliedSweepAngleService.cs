namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services giving the sweep angle a radial scale really gets.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface IAppliedSweepAngleService
	{
		/// <summary>
		/// Gets the sweep angle applied for the requested one; resultStr tells how it fits the
		/// border and validAngle whether the sweep angle is in range.
		/// </summary>
		float AppliedSweepAngle(float startAngle, float sweepAngle, int scaleIndex, out string resultStr, out bool validAngle);
	}
}
