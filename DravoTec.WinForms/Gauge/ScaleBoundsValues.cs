/*
 * Immutable IAngleSource that hands back the start angle, sweep angle and RadialScale given to its
 * constructor, unchanged, for AngleRangeCalculator to read and fit into the border.
 */
namespace DravoTec.WinForms.Gauge
{
	internal partial class ScaleBoundsValues : IAngleSource
	{
		private readonly float startAngle;

		private readonly float sweepAngle;

		private readonly RadialScale scale;

		public ScaleBoundsValues(float startAngle, float sweepAngle, RadialScale scale)
		{
			this.startAngle = startAngle;
			this.sweepAngle = sweepAngle;
			this.scale = scale;
		}

		float DravoTec.WinForms.Gauge.IAngleSource.StartAngle()
		{
			return this.startAngle;
		}

		float DravoTec.WinForms.Gauge.IAngleSource.SweepAngle()
		{
			return this.sweepAngle;
		}

		RadialScale DravoTec.WinForms.Gauge.IAngleSource.Scale()
		{
			return this.scale;
		}
	}
}
