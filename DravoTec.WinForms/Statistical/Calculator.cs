using System;
using System.Collections.Generic;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
    /// <summary>
    /// The statistics of the values of one series: the descriptive statistics, the linear
    /// regression of the values on their X values (or on their position when the chart has no X
    /// values) and the tests on them. The values are read by <see cref="Add"/>; hidden values
    /// are left out.
    /// </summary>
    public class Calculator
    {
        private readonly bool useSampleCorrection;
        private double[] data = new double[0];
        private double[] dataX = new double[0];
        private double[] sorted;
        private int series = -1;
        private bool sampleData = true;

        /// <summary>
        /// Creates a calculator; <paramref name="lakesFudge"/> asks for the sample (n - 1)
        /// correction of the variance even when the data is not flagged as a sample.
        /// </summary>
        public Calculator(bool lakesFudge)
        {
            useSampleCorrection = lakesFudge;
        }

        /// <summary>Gets the series the values were read from.</summary>
        public int Series
        {
            get { return series; }
        }

        /// <summary>Gets the values.</summary>
        public double[] Data
        {
            get { return data; }
        }

        /// <summary>Gets the X values of the values.</summary>
        public double[] DataX
        {
            get { return dataX; }
        }

        /// <summary>Gets or sets whether the values are a sample of a larger population (n - 1 in the variance).</summary>
        public bool SampleData
        {
            get { return sampleData; }
            set { sampleData = value; }
        }

        /// <summary>Gets or sets the upper specification limit, NaN when not set.</summary>
        public double Usl { get; set; } = double.NaN;

        /// <summary>Gets or sets the lower specification limit, NaN when not set.</summary>
        public double Lsl { get; set; } = double.NaN;

        /// <summary>Gets the number of values.</summary>
        public int N
        {
            get { return data.Length; }
        }

        /// <summary>Reads the visible values of a series and their X values.</summary>
        public void Add(IData source, int seriesIndex)
        {
            series = seriesIndex;
            List<double> values = new List<double>();
            List<double> xValues = new List<double>();
            bool hasX = source.X != null && source.X.HasData;
            for (int point = 0; point < source.Points; point++)
            {
                if (source.IsHidden(seriesIndex, point))
                    continue;
                double y = source.Y[seriesIndex, point];
                if (DataUnit.IsValueHidden(y))
                    continue;
                double x = hasX ? source.X[seriesIndex, point] : point + 1;
                if (DataUnit.IsValueHidden(x))
                    x = point + 1;
                values.Add(y);
                xValues.Add(x);
            }
            data = values.ToArray();
            dataX = xValues.ToArray();
            sorted = null;
        }

        /// <summary>The values of the series in ascending order.</summary>
        internal double[] GetSortedValues()
        {
            return data.Length == 0 ? new double[0] : Sorted;
        }

        private double[] Sorted
        {
            get
            {
                if (sorted == null)
                {
                    sorted = (double[])data.Clone();
                    Array.Sort(sorted);
                }
                return sorted;
            }
        }

        private double Divisor
        {
            get { return (sampleData || useSampleCorrection) ? data.Length - 1 : data.Length; }
        }

        /// <summary>Computes a statistic of the values; NaN when there are too few values for it.</summary>
        public double Get(Analysis analysis)
        {
            int n = data.Length;
            switch (analysis)
            {
                case Analysis.N:
                    return n;
                case Analysis.Min:
                    return n == 0 ? double.NaN : Sorted[0];
                case Analysis.Max:
                    return n == 0 ? double.NaN : Sorted[n - 1];
                case Analysis.Sum:
                    return Sum(data);
                case Analysis.Median:
                    return Quantile(0.5);
                case Analysis.Mean:
                    return n == 0 ? double.NaN : Sum(data) / n;
                case Analysis.Mode:
                    return Mode();
                case Analysis.Variance:
                    return Variance();
                case Analysis.StandardDeviation:
                    return Math.Sqrt(Variance());
                case Analysis.CoefficientOfVariation:
                    return Math.Sqrt(Variance()) / Get(Analysis.Mean);
                case Analysis.StandardError:
                    return Math.Sqrt(Variance()) / Math.Sqrt(n);
                case Analysis.LowerQuartile:
                    return Quantile(0.25);
                case Analysis.UpperQuartile:
                    return Quantile(0.75);
                case Analysis.IQR:
                    return Quantile(0.75) - Quantile(0.25);
                case Analysis.Range:
                    return n == 0 ? double.NaN : Sorted[n - 1] - Sorted[0];
                case Analysis.Skewness:
                    return Moment(3) / Math.Pow(Moment(2), 1.5);
                case Analysis.Kurtosis:
                    return Moment(4) / (Moment(2) * Moment(2)) - 3;
                case Analysis.Covariance:
                    return Covariance();
                case Analysis.PearsonCorrelationCoefficient:
                    return Covariance() / (StandardDeviation(dataX) * Math.Sqrt(Variance()));
                case Analysis.LinearRegressionM:
                    return Slope();
                case Analysis.LinearRegressionB:
                    return Intercept();
                case Analysis.CoefficientOfDetermination:
                    return Ssr() / Sst();
                case Analysis.StandardErrorOfEstimate:
                    return Math.Sqrt(Mse());
                case Analysis.SSR:
                    return Ssr();
                case Analysis.SSE:
                    return Sse();
                case Analysis.SST:
                    return Sst();
                case Analysis.MSR:
                    return Ssr();
                case Analysis.MSE:
                    return Mse();
                case Analysis.LinearRegressionT:
                    return RegressionT();
                case Analysis.LinearRegressionF:
                    return Ssr() / Mse();
                case Analysis.Sigma1:
                    return Get(Analysis.Mean) + Math.Sqrt(Variance());
                case Analysis.Sigma2:
                    return Get(Analysis.Mean) + 2 * Math.Sqrt(Variance());
                case Analysis.Sigma3:
                    return Get(Analysis.Mean) + 3 * Math.Sqrt(Variance());
                case Analysis.Usl:
                    return Usl;
                case Analysis.Lsl:
                    return Lsl;
                case Analysis.Cp:
                    return (Usl - Lsl) / (6 * Math.Sqrt(Variance()));
                case Analysis.Cpk:
                    return Math.Min(Usl - Get(Analysis.Mean), Get(Analysis.Mean) - Lsl) / (3 * Math.Sqrt(Variance()));
                case Analysis.Pp:
                    return (Usl - Lsl) / (6 * Math.Sqrt(Moment(2)));
                case Analysis.Ppk:
                    return Math.Min(Usl - Get(Analysis.Mean), Get(Analysis.Mean) - Lsl) / (3 * Math.Sqrt(Moment(2)));
                default:
                    return double.NaN;
            }
        }

        /// <summary>Gets how many standard deviations a value lies from the mean.</summary>
        public double CalculateZScore(double value)
        {
            return (value - Get(Analysis.Mean)) / Math.Sqrt(Variance());
        }

        /// <summary>Gets the value of the regression line at an X value.</summary>
        public double CalculateRegression(double x)
        {
            return Slope() * x + Intercept();
        }

        /// <summary>Gets the height of the normal curve of the values at a value, 1 at the mean.</summary>
        public double CalculateYForSlot(double value)
        {
            double variance = Variance();
            if (!(variance > 0))
                return 0;
            double distance = value - Get(Analysis.Mean);
            return Math.Exp(-distance * distance / (2 * variance));
        }

        /// <summary>
        /// Performs a test on the values and gives the confidence with which its hypothesis holds
        /// (for the regression tests, that the slope is not zero).
        /// </summary>
        public double PerformTest(Test test)
        {
            int n = data.Length;
            switch (test)
            {
                case Test.RegressionTTest:
                    if (n < 3)
                        return double.NaN;
                    return 2 * Distributions.CumulativeT(Math.Abs(RegressionT()), n - 2) - 1;
                case Test.RegressionFTest:
                    if (n < 3)
                        return double.NaN;
                    return Distributions.CumulativeF(Ssr() / Mse(), 1, n - 2);
                case Test.Weco:
                    return WecoRulesHold() ? 1 : 0;
                default:
                    return double.NaN;
            }
        }

        /// <summary>Gets whether a test holds with at least the given confidence.</summary>
        public bool PerformTest(Test test, double confidence)
        {
            return PerformTest(test) >= confidence;
        }

        #region Computations

        private static double Sum(double[] values)
        {
            double sum = 0;
            foreach (double value in values)
                sum += value;
            return sum;
        }

        private static double Mean(double[] values)
        {
            return values.Length == 0 ? double.NaN : Sum(values) / values.Length;
        }

        private double Variance()
        {
            if (data.Length < 2)
                return data.Length == 1 && !(sampleData || useSampleCorrection) ? 0 : double.NaN;
            double mean = Mean(data);
            double squares = 0;
            foreach (double value in data)
                squares += (value - mean) * (value - mean);
            return squares / Divisor;
        }

        private double StandardDeviation(double[] values)
        {
            if (values.Length < 2)
                return double.NaN;
            double mean = Mean(values);
            double squares = 0;
            foreach (double value in values)
                squares += (value - mean) * (value - mean);
            return Math.Sqrt(squares / Divisor);
        }

        private double Moment(int order)
        {
            if (data.Length == 0)
                return double.NaN;
            double mean = Mean(data);
            double sum = 0;
            foreach (double value in data)
                sum += Math.Pow(value - mean, order);
            return sum / data.Length;
        }

        private double Quantile(double fraction)
        {
            int n = data.Length;
            if (n == 0)
                return double.NaN;
            double[] values = Sorted;
            double position = fraction * (n - 1);
            int lower = (int)Math.Floor(position);
            int upper = Math.Min(lower + 1, n - 1);
            return values[lower] + (values[upper] - values[lower]) * (position - lower);
        }

        private double Mode()
        {
            if (data.Length == 0)
                return double.NaN;
            double[] values = Sorted;
            double mode = values[0];
            int best = 0, run = 0;
            for (int i = 0; i < values.Length; i++)
            {
                run = i > 0 && values[i] == values[i - 1] ? run + 1 : 1;
                if (run > best)
                {
                    best = run;
                    mode = values[i];
                }
            }
            return mode;
        }

        private double Covariance()
        {
            int n = data.Length;
            if (n < 2)
                return double.NaN;
            double meanX = Mean(dataX), meanY = Mean(data), sum = 0;
            for (int i = 0; i < n; i++)
                sum += (dataX[i] - meanX) * (data[i] - meanY);
            return sum / Divisor;
        }

        private double Slope()
        {
            int n = data.Length;
            if (n < 2)
                return double.NaN;
            double meanX = Mean(dataX), meanY = Mean(data), sxy = 0, sxx = 0;
            for (int i = 0; i < n; i++)
            {
                sxy += (dataX[i] - meanX) * (data[i] - meanY);
                sxx += (dataX[i] - meanX) * (dataX[i] - meanX);
            }
            return sxx == 0 ? double.NaN : sxy / sxx;
        }

        private double Intercept()
        {
            return Mean(data) - Slope() * Mean(dataX);
        }

        private double Sst()
        {
            double mean = Mean(data), sum = 0;
            foreach (double value in data)
                sum += (value - mean) * (value - mean);
            return sum;
        }

        private double Sse()
        {
            double m = Slope(), b = Intercept(), sum = 0;
            for (int i = 0; i < data.Length; i++)
            {
                double residual = data[i] - (m * dataX[i] + b);
                sum += residual * residual;
            }
            return sum;
        }

        private double Ssr()
        {
            return Sst() - Sse();
        }

        private double Mse()
        {
            return data.Length > 2 ? Sse() / (data.Length - 2) : double.NaN;
        }

        private double RegressionT()
        {
            double meanX = Mean(dataX), sxx = 0;
            foreach (double x in dataX)
                sxx += (x - meanX) * (x - meanX);
            double standardError = Math.Sqrt(Mse() / sxx);
            return Slope() / standardError;
        }

        /// <summary>Checks the first Western Electric rule: no value beyond three standard deviations.</summary>
        private bool WecoRulesHold()
        {
            double mean = Get(Analysis.Mean), sigma = Math.Sqrt(Variance());
            if (double.IsNaN(sigma))
                return true;
            foreach (double value in data)
            {
                if (Math.Abs(value - mean) > 3 * sigma)
                    return false;
            }
            return true;
        }

        #endregion
    }
}
