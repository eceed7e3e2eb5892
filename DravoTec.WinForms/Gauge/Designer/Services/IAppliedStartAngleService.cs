namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services giving the start angle a radial scale really gets.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface IAppliedStartAngleService
	{
		/// <summary>
		/// Gets the start angle applied for the requested one; resultStr tells how it fits the border.
		/// </summary>
		float AppliedStartAngle(float startAngle, int scaleIndex, out string resultStr);
	}
}
