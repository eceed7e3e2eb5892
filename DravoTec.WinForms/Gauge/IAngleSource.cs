namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The start and sweep angles requested for a radial scale.
	/// </summary>
	internal interface IAngleSource
	{
		float StartAngle();

		float SweepAngle();

		RadialScale Scale();
	}
}
