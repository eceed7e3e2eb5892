using System;

namespace DravoTec.WinForms.Statistical
{
    /// <summary>
    /// Density, cumulative and inverse cumulative functions of the normal, Student t, F and
    /// chi-square distributions used by the studies and tests.
    /// </summary>
    public static class Distributions
    {
        private const double Epsilon = 1e-14;
        private const int MaxIterations = 300;

        #region Normal

        /// <summary>Density of the standard normal distribution.</summary>
        public static double Normal(double x)
        {
            return Math.Exp(-x * x / 2.0) / Math.Sqrt(2.0 * Math.PI);
        }

        /// <summary>Cumulative standard normal distribution, P(Z &lt;= x).</summary>
        public static double CumulativeNormal(double x)
        {
            return 0.5 * Erfc(-x / Math.Sqrt(2.0));
        }

        /// <summary>Inverse of the cumulative standard normal distribution (Acklam's approximation refined by one Newton step).</summary>
        public static double InverseCumulativeNormal(double p)
        {
            if (p <= 0)
                return double.NegativeInfinity;
            if (p >= 1)
                return double.PositiveInfinity;
            double[] a = { -3.969683028665376e+01, 2.209460984245205e+02, -2.759285104469687e+02, 1.383577518672690e+02, -3.066479806614716e+01, 2.506628277459239e+00 };
            double[] b = { -5.447609879822406e+01, 1.615858368580409e+02, -1.556989798598866e+02, 6.680131188771972e+01, -1.328068155288572e+01 };
            double[] c = { -7.784894002430293e-03, -3.223964580411365e-01, -2.400758277161838e+00, -2.549732539343734e+00, 4.374664141464968e+00, 2.938163982698783e+00 };
            double[] d = { 7.784695709041462e-03, 3.224671290700398e-01, 2.445134137142996e+00, 3.754408661907416e+00 };
            const double low = 0.02425;
            double x;
            if (p < low)
            {
                double q = Math.Sqrt(-2 * Math.Log(p));
                x = (((((c[0] * q + c[1]) * q + c[2]) * q + c[3]) * q + c[4]) * q + c[5]) / ((((d[0] * q + d[1]) * q + d[2]) * q + d[3]) * q + 1);
            }
            else if (p <= 1 - low)
            {
                double q = p - 0.5;
                double r = q * q;
                x = (((((a[0] * r + a[1]) * r + a[2]) * r + a[3]) * r + a[4]) * r + a[5]) * q / (((((b[0] * r + b[1]) * r + b[2]) * r + b[3]) * r + b[4]) * r + 1);
            }
            else
            {
                double q = Math.Sqrt(-2 * Math.Log(1 - p));
                x = -(((((c[0] * q + c[1]) * q + c[2]) * q + c[3]) * q + c[4]) * q + c[5]) / ((((d[0] * q + d[1]) * q + d[2]) * q + d[3]) * q + 1);
            }
            double e = CumulativeNormal(x) - p;
            double u = e * Math.Sqrt(2 * Math.PI) * Math.Exp(x * x / 2);
            return x - u / (1 + x * u / 2);
        }

        #endregion

        #region Student t

        /// <summary>Density of the Student t distribution with <paramref name="df"/> degrees of freedom.</summary>
        public static double T(double x, int df)
        {
            if (df <= 0)
                return double.NaN;
            double n = df;
            return Math.Exp(LogGamma((n + 1) / 2) - LogGamma(n / 2)) / Math.Sqrt(n * Math.PI) * Math.Pow(1 + x * x / n, -(n + 1) / 2);
        }

        /// <summary>Cumulative Student t distribution, P(T &lt;= x).</summary>
        public static double CumulativeT(double x, int df)
        {
            if (df <= 0)
                return double.NaN;
            double n = df;
            double tail = 0.5 * IncompleteBeta(n / 2, 0.5, n / (n + x * x));
            return x >= 0 ? 1 - tail : tail;
        }

        /// <summary>Inverse of the cumulative Student t distribution.</summary>
        public static double InverseCumulativeT(double p, int df)
        {
            return Invert(x => CumulativeT(x, df), p, -1e3, 1e3);
        }

        #endregion

        #region F

        /// <summary>Density of the F distribution with <paramref name="df1"/> and <paramref name="df2"/> degrees of freedom.</summary>
        public static double F(double x, int df1, int df2)
        {
            if (x < 0 || df1 <= 0 || df2 <= 0)
                return 0;
            if (x == 0)
                return df1 == 2 ? 1 : (df1 < 2 ? double.PositiveInfinity : 0);
            double m = df1, n = df2;
            double logDensity = 0.5 * (m * Math.Log(m * x) + n * Math.Log(n) - (m + n) * Math.Log(m * x + n)) - Math.Log(x) - LogBeta(m / 2, n / 2);
            return Math.Exp(logDensity);
        }

        /// <summary>Cumulative F distribution, P(F &lt;= x).</summary>
        public static double CumulativeF(double x, int df1, int df2)
        {
            if (x <= 0)
                return 0;
            if (df1 <= 0 || df2 <= 0)
                return double.NaN;
            double m = df1, n = df2;
            return IncompleteBeta(m / 2, n / 2, m * x / (m * x + n));
        }

        /// <summary>Inverse of the cumulative F distribution.</summary>
        public static double InverseCumulativeF(double p, int df1, int df2)
        {
            return Invert(x => CumulativeF(x, df1, df2), p, 0, 1e6);
        }

        #endregion

        #region Chi-square

        /// <summary>Density of the chi-square distribution with <paramref name="df"/> degrees of freedom.</summary>
        public static double ChiSquare(double x, int df)
        {
            if (x < 0 || df <= 0)
                return 0;
            if (x == 0)
                return df == 2 ? 0.5 : (df < 2 ? double.PositiveInfinity : 0);
            double k = df / 2.0;
            return Math.Exp((k - 1) * Math.Log(x) - x / 2 - k * Math.Log(2) - LogGamma(k));
        }

        /// <summary>Cumulative chi-square distribution, P(X &lt;= x).</summary>
        public static double CumulativeChiSquare(double x, int df)
        {
            if (x <= 0)
                return 0;
            if (df <= 0)
                return double.NaN;
            return IncompleteGamma(df / 2.0, x / 2.0);
        }

        /// <summary>Inverse of the cumulative chi-square distribution.</summary>
        public static double InverseCumulativeChiSquare(double p, int df)
        {
            return Invert(x => CumulativeChiSquare(x, df), p, 0, 1e6);
        }

        #endregion

        #region Special functions

        /// <summary>Complementary error function (Numerical Recipes' Chebyshev fit, relative error below 1.2e-7).</summary>
        private static double Erfc(double x)
        {
            double z = Math.Abs(x);
            double t = 1.0 / (1.0 + 0.5 * z);
            double r = t * Math.Exp(-z * z - 1.26551223 + t * (1.00002368 + t * (0.37409196 + t * (0.09678418 + t * (-0.18628806 +
                t * (0.27886807 + t * (-1.13520398 + t * (1.48851587 + t * (-0.82215223 + t * 0.17087277)))))))));
            return x >= 0 ? r : 2.0 - r;
        }

        /// <summary>Natural logarithm of the gamma function (Lanczos approximation).</summary>
        internal static double LogGamma(double x)
        {
            double[] coefficients = { 76.18009172947146, -86.50532032941677, 24.01409824083091, -1.231739572450155, 0.1208650973866179e-2, -0.5395239384953e-5 };
            double y = x;
            double tmp = x + 5.5;
            tmp -= (x + 0.5) * Math.Log(tmp);
            double series = 1.000000000190015;
            foreach (double coefficient in coefficients)
                series += coefficient / ++y;
            return -tmp + Math.Log(2.5066282746310005 * series / x);
        }

        private static double LogBeta(double a, double b)
        {
            return LogGamma(a) + LogGamma(b) - LogGamma(a + b);
        }

        /// <summary>Regularized incomplete beta function I_x(a, b).</summary>
        internal static double IncompleteBeta(double a, double b, double x)
        {
            if (x <= 0)
                return 0;
            if (x >= 1)
                return 1;
            double front = Math.Exp(a * Math.Log(x) + b * Math.Log(1 - x) - LogBeta(a, b));
            if (x < (a + 1) / (a + b + 2))
                return front * BetaContinuedFraction(a, b, x) / a;
            return 1 - front * BetaContinuedFraction(b, a, 1 - x) / b;
        }

        private static double BetaContinuedFraction(double a, double b, double x)
        {
            const double tiny = 1e-300;
            double qab = a + b, qap = a + 1, qam = a - 1;
            double c = 1, d = 1 - qab * x / qap;
            if (Math.Abs(d) < tiny) d = tiny;
            d = 1 / d;
            double h = d;
            for (int m = 1; m <= MaxIterations; m++)
            {
                int m2 = 2 * m;
                double aa = m * (b - m) * x / ((qam + m2) * (a + m2));
                d = 1 + aa * d; if (Math.Abs(d) < tiny) d = tiny;
                c = 1 + aa / c; if (Math.Abs(c) < tiny) c = tiny;
                d = 1 / d;
                h *= d * c;
                aa = -(a + m) * (qab + m) * x / ((a + m2) * (qap + m2));
                d = 1 + aa * d; if (Math.Abs(d) < tiny) d = tiny;
                c = 1 + aa / c; if (Math.Abs(c) < tiny) c = tiny;
                d = 1 / d;
                double delta = d * c;
                h *= delta;
                if (Math.Abs(delta - 1) < Epsilon)
                    break;
            }
            return h;
        }

        /// <summary>Regularized lower incomplete gamma function P(a, x).</summary>
        internal static double IncompleteGamma(double a, double x)
        {
            if (x <= 0)
                return 0;
            double gln = LogGamma(a);
            if (x < a + 1)
            {
                double ap = a, sum = 1 / a, del = sum;
                for (int n = 0; n < MaxIterations; n++)
                {
                    ap++;
                    del *= x / ap;
                    sum += del;
                    if (Math.Abs(del) < Math.Abs(sum) * Epsilon)
                        break;
                }
                return sum * Math.Exp(-x + a * Math.Log(x) - gln);
            }
            const double tiny = 1e-300;
            double b = x + 1 - a, c = 1 / tiny, d = 1 / b, h = d;
            for (int i = 1; i <= MaxIterations; i++)
            {
                double an = -i * (i - a);
                b += 2;
                d = an * d + b; if (Math.Abs(d) < tiny) d = tiny;
                c = b + an / c; if (Math.Abs(c) < tiny) c = tiny;
                d = 1 / d;
                double delta = d * c;
                h *= delta;
                if (Math.Abs(delta - 1) < Epsilon)
                    break;
            }
            return 1 - Math.Exp(-x + a * Math.Log(x) - gln) * h;
        }

        /// <summary>Solves cdf(x) = p for a monotonic cumulative function by bisection.</summary>
        private static double Invert(Func<double, double> cdf, double p, double low, double high)
        {
            if (p <= 0)
                return low;
            if (p >= 1)
                return high;
            for (int i = 0; i < 200; i++)
            {
                double middle = (low + high) / 2;
                if (cdf(middle) < p)
                    low = middle;
                else
                    high = middle;
                if (high - low < 1e-12 * Math.Max(1, Math.Abs(middle)))
                    break;
            }
            return (low + high) / 2;
        }

        #endregion
    }
}
