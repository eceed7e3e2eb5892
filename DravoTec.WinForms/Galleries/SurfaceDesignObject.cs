using System;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries
{
	/// <summary>
	/// The sample data of the surface and contour galleries: a smooth hill over the grid of
	/// series and points, so the sample shows its levels instead of noise.
	/// </summary>
	internal sealed class SurfaceDesignObject : IGalleryDesign
	{
		private double min;
		private double max = 100;

		void IGalleryDesign.GetRandomData(double[] dataArray, Random random, int seriesCount, int pointIndex, int pointCount)
		{
			double x = pointCount > 1 ? (double)pointIndex / (pointCount - 1) : 0.5;
			for (int series = 0; series < seriesCount && series < dataArray.Length; series++)
			{
				double z = seriesCount > 1 ? (double)series / (seriesCount - 1) : 0.5;
				double level = Math.Sin(x * Math.PI) * Math.Sin(z * Math.PI);
				dataArray[series] = min + (max - min) * level;
			}
		}

		void IGalleryDesign.SetRange(double min, double max)
		{
			this.min = min;
			this.max = max;
		}

		int IGalleryDesign.DesiredSeries
		{
			get { return 10; }
		}

		int IGalleryDesign.DesiredPoints
		{
			get { return 10; }
		}

		string IGalleryDesign.GetLabel(int pointIndex)
		{
			return null;
		}
	}
}
