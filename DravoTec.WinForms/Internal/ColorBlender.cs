using System;
using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// The colours of the levels of a surface or contour: <see cref="StepCount"/> colours blended
	/// evenly from <see cref="ColorFrom"/> (lowest level) to <see cref="ColorTo"/> (highest).
	/// </summary>
	internal sealed class ColorBlender
	{
		private readonly Color colorFrom;
		private readonly Color colorTo;
		private readonly int stepCount;
		private Color[] levels;

		internal ColorBlender(Color colorFrom, Color colorTo, int stepCount)
		{
			this.colorFrom = colorFrom;
			this.colorTo = colorTo;
			this.stepCount = Math.Max(1, stepCount);
		}

		internal Color ColorFrom
		{
			get { return colorFrom; }
		}

		internal Color ColorTo
		{
			get { return colorTo; }
		}

		internal int StepCount
		{
			get { return stepCount; }
		}

		/// <summary>Computes the level colours.</summary>
		internal void StartBlending()
		{
			levels = new Color[stepCount];
			for (int i = 0; i < stepCount; i++)
			{
				double t = stepCount == 1 ? 0 : (double)i / (stepCount - 1);
				levels[i] = Color.FromArgb(
					Mix(colorFrom.A, colorTo.A, t),
					Mix(colorFrom.R, colorTo.R, t),
					Mix(colorFrom.G, colorTo.G, t),
					Mix(colorFrom.B, colorTo.B, t));
			}
		}

		/// <summary>The colour of a level (clamped to the range of levels).</summary>
		internal Color GetLevelColor(int level)
		{
			if (levels == null)
				StartBlending();
			if (level < 0)
				level = 0;
			if (level >= levels.Length)
				level = levels.Length - 1;
			return levels[level];
		}

		private static int Mix(int from, int to, double t)
		{
			return (int)Math.Round(from + (to - from) * t);
		}
	}
}
