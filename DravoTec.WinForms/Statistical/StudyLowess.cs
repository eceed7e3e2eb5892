using System;
using System.ComponentModel;
using System.Drawing;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
	/// <summary>
	/// LOWESS smoothing: for every point a straight line is fitted to its neighbourhood (the
	/// nearest <see cref="Span"/> share of the points, weighted with the tricube function) and the
	/// fitted value is drawn as a curve through the series.
	/// </summary>
	[TypeConverter(typeof(StudyInstanceDescriptorConverter))]
	public sealed class StudyLowess : StudyLine, IStudy
	{
		private double span = 0.3;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public StudyLowess() : base(StudyType.Analysis, (int)Analysis.Lowess) { }

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public StudyLowess(int id) : base(id) { }

		/// <summary>Share of the points (0..1] used for each local fit.</summary>
		[DefaultValue(0.3)]
		[NotifyParentProperty(true)]
		public double Span
		{
			get { return span; }
			set
			{
				span = Math.Max(0.01, Math.Min(1, value));
				RepaintStudy();
			}
		}

		/// <summary>The LOWESS estimates of <paramref name="y"/> (x = point index).</summary>
		internal static double[] Smooth(double[] y, double span)
		{
			int n = y.Length;
			double[] result = new double[n];
			int window = Math.Max(2, Math.Min(n, (int)Math.Ceiling(span * n)));
			for (int i = 0; i < n; i++)
			{
				// The window is the `window` nearest indexes around i.
				int left = Math.Max(0, Math.Min(i - window / 2, n - window));
				int right = left + window - 1;
				double maxDistance = Math.Max(i - left, right - i) + 1;
				double sw = 0, swx = 0, swy = 0, swxx = 0, swxy = 0;
				for (int j = left; j <= right; j++)
				{
					if (double.IsNaN(y[j]))
						continue;
					double d = Math.Abs(j - i) / maxDistance;
					double w = Math.Pow(1 - d * d * d, 3);
					sw += w;
					swx += w * j;
					swy += w * y[j];
					swxx += w * j * j;
					swxy += w * j * y[j];
				}
				if (sw == 0)
				{
					result[i] = double.NaN;
					continue;
				}
				double denominator = sw * swxx - swx * swx;
				if (Math.Abs(denominator) < 1e-12)
				{
					result[i] = swy / sw;
					continue;
				}
				double slope = (sw * swxy - swx * swy) / denominator;
				double intercept = (swy - slope * swx) / sw;
				result[i] = intercept + slope * i;
			}
			return result;
		}

		protected override bool Paint(IGraphicsEx gx, Rectangle r, bool printing, int logX, int logY)
		{
			IData data = ((IDualData)Statistics.ContainerX).Data;
			int points = data.Points;
			if (points < 2)
				return false;
			using (Pen pen = CreatePen())
			{
				for (int i = 0; i < SeriesCount; i++)
				{
					int series = Calculators[i].Series;
					double[] y = new double[points];
					for (int j = 0; j < points; j++)
						y[j] = data.Y[series, j];
					double[] smooth = Smooth(y, span);
					Axis axis = GetAxis(series);
					Point previous = Point.Empty;
					bool hasPrevious = false;
					for (int j = 0; j < points; j++)
					{
						if (double.IsNaN(smooth[j]))
						{
							hasPrevious = false;
							continue;
						}
						Point marker = Statistics.Chart.MarkerToPixel(series, j);
						Point current = new Point(marker.X, axis.ValueToPixel(smooth[j]));
						if (hasPrevious)
							gx.DrawLine(pen, previous.X, previous.Y, current.X, current.Y);
						previous = current;
						hasPrevious = true;
					}
				}
			}
			return false;
		}
	}

	/// <summary>
	/// Z-scores: next to every point the number of standard deviations it lies from the mean of
	/// its series.
	/// </summary>
	[TypeConverter(typeof(StudyInstanceDescriptorConverter))]
	public sealed class StudyZScores : StudyLine, IStudy
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public StudyZScores() : base(StudyType.Analysis, (int)Analysis.ZScores) { }

		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPI]
		public StudyZScores(int id) : base(id) { }

		protected override bool Paint(IGraphicsEx gx, Rectangle r, bool printing, int logX, int logY)
		{
			IData data = ((IDualData)Statistics.ContainerX).Data;
			int points = data.Points;
			Font font = Statistics.Chart.Font;
			using (Pen pen = CreatePen())
			using (Brush brush = new SolidBrush(pen.Color))
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = StringAlignment.Center;
				for (int i = 0; i < SeriesCount; i++)
				{
					Calculator c = Calculators[i];
					int series = c.Series;
					double mean = c.Get(Analysis.Mean);
					double sd = c.Get(Analysis.StandardDeviation);
					if (double.IsNaN(sd) || sd == 0)
						continue;
					for (int j = 0; j < points; j++)
					{
						double v = data.Y[series, j];
						if (double.IsNaN(v))
							continue;
						double z = (v - mean) / sd;
						Point marker = Statistics.Chart.MarkerToPixel(series, j);
						gx.DrawString(FormatNumber(z), font, brush, marker.X, marker.Y - font.Height - 2, format);
					}
				}
			}
			return false;
		}
	}

	/// <summary>Lists the charts of the form for the <see cref="Statistics.Chart"/> property.</summary>
	internal sealed class ChartReferenceConverter : ReferenceConverter
	{
		public ChartReferenceConverter() : base(typeof(Chart))
		{
		}
	}
}
