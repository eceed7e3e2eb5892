using System;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries
{
	/// <summary>
	/// The sample data of the bubble gallery (shown at design time and for random data): the
	/// series come in pairs, a value series and the size series of its bubbles, and sizes are
	/// never negative.
	/// </summary>
	internal sealed class DesignObject : IGalleryDesign
	{
		private double min;
		private double max = 100;

		void IGalleryDesign.GetRandomData(double[] dataArray, Random random, int seriesCount, int pointIndex, int pointCount)
		{
			double range = max - min;
			for (int series = 0; series < seriesCount && series < dataArray.Length; series++)
			{
				if ((series & 1) == 0)
				{
					// The first value series keeps the value already drawn for it.
					if (series != 0)
						dataArray[series] = min + random.NextDouble() * range;
				}
				else
				{
					dataArray[series] = Math.Abs(range) * (0.1 + 0.4 * random.NextDouble());
				}
			}
		}

		void IGalleryDesign.SetRange(double min, double max)
		{
			this.min = min;
			this.max = max;
		}

		// No preference: the series count is rounded to whole pairs.
		int IGalleryDesign.DesiredSeries
		{
			get { return -1; }
		}

		int IGalleryDesign.DesiredPoints
		{
			get { return -1; }
		}

		string IGalleryDesign.GetLabel(int pointIndex)
		{
			return null;
		}
	}
}
