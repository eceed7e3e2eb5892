using System;

namespace MWControlSuite
{
	#region class MWRubberbandGradientBlend
	/// <summary>
	/// One point of a rubberband gradient Blend: the share of the end color (Factor, 0..1) at a
	/// relative position along the gradient (Position, 0..1).
	/// </summary>
	public class MWRubberbandGradientBlend
	{
		#region constructors
		public MWRubberbandGradientBlend() : this(0f, 0f) {}

		public MWRubberbandGradientBlend(float factor, float position)
		{
			Factor = factor;
			Position = position;
		}
		#endregion

		#region properties
		public float Factor { get; set; }

		public float Position { get; set; }
		#endregion
	}
	#endregion
}
