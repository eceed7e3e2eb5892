using System;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries
{
	/// <summary>
	/// The sample data of the high-low galleries: the series come in groups ordered low, open,
	/// close, high (low, close, high for the three-series high-low-close), drawn around the value
	/// of the group's first series so that low &lt;= open, close &lt;= high.
	/// </summary>
	internal sealed class HighLowDesignObject : IGalleryDesign
	{
		private readonly int seriesPerGroup;
		private double min;
		private double max = 100;

		internal HighLowDesignObject(int gallery, bool highLowClose4)
		{
			seriesPerGroup = (gallery == 9 && !highLowClose4) ? 3 : 4;
		}

		void IGalleryDesign.GetRandomData(double[] dataArray, Random random, int seriesCount, int pointIndex, int pointCount)
		{
			double spread = Math.Abs(max - min) / 10;
			double center = dataArray.Length > 0 ? dataArray[0] : (min + max) / 2;
			for (int first = 0; first + seriesPerGroup <= seriesCount && first + seriesPerGroup <= dataArray.Length; first += seriesPerGroup)
			{
				double low = center - spread * (0.5 + random.NextDouble());
				double high = center + spread * (0.5 + random.NextDouble());
				dataArray[first] = low;
				dataArray[first + seriesPerGroup - 1] = high;
				// Open and close (or close alone) lie between the low and the high.
				for (int i = first + 1; i < first + seriesPerGroup - 1; i++)
					dataArray[i] = low + (high - low) * random.NextDouble();
			}
		}

		void IGalleryDesign.SetRange(double min, double max)
		{
			this.min = min;
			this.max = max;
		}

		int IGalleryDesign.DesiredSeries
		{
			get { return seriesPerGroup; }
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
