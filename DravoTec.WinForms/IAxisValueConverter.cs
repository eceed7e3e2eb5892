using System;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Scale layout of an axis: rounds the range, picks the steps, walks the ticks and formats
    /// their labels. See <see cref="DataElementLayout"/>.
    /// </summary>
    public interface IAxisValueConverter
    {
        double ToLinear(double value);
        void AdjustLimits(ref double min, ref double max);
        void ComputeRange(ref double from, ref double to);
        void ComputeStep(double unit, ref double step, ref double minorStep);
        /// <summary>Distance from <paramref name="value"/> to the first tick.</summary>
        double CalculateStep(double value, double origin, double step, AxisScale scale, ref bool isAuto, ref double labelIndex);
        /// <summary>Distance from the tick at <paramref name="value"/> to the next one.</summary>
        double CalculateMinimum(double value, double max, out bool isAuto, out bool isLast, ref double labelValue);
        string FormatValue(double value, ValueFormat format);
        bool IsInverted();
    }
}
