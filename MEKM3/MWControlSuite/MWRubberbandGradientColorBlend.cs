using System;
using System.Drawing;

namespace MWControlSuite
{
	#region class MWRubberbandGradientColorBlend
	/// <summary>
	/// One point of a rubberband gradient ColorBlend: the color at a relative position along the
	/// gradient (Position, 0..1).
	/// </summary>
	public class MWRubberbandGradientColorBlend
	{
		#region constructors
		public MWRubberbandGradientColorBlend() : this(Color.Empty, 0f) {}

		public MWRubberbandGradientColorBlend(Color color, float position)
		{
			Color = color;
			Position = position;
		}
		#endregion

		#region properties
		public Color Color { get; set; }

		public float Position { get; set; }
		#endregion
	}
	#endregion
}
