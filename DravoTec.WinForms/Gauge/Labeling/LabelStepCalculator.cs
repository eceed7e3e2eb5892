using System;

namespace DravoTec.WinForms.Gauge.Labeling
{
    using System;

    /// <summary>
    /// Calculates rounded step values used when positioning scale labels.
    /// </summary>
    internal sealed class LabelStepCalculator
    {
        /// <summary>
        /// Calculates a rounded step for the given value, using the value itself as the limit.
        /// </summary>
        /// <param name="boundsDiff">Value to round.</param>
        /// <param name="majorRangeCoeff">Determines whether equal magnitudes count as reached and the result for zero.</param>
        /// <returns>Rounded step.</returns>
        public static double GetNiceStep(double boundsDiff, LabelVisibility majorRangeCoeff)
        {
            return LabelStepCalculator.ComputeNiceStep(boundsDiff, boundsDiff, majorRangeCoeff);
        }

        private static int Compare(double isoValue, double range, LabelVisibility majorRangeCoeff)
        {
            double rangeAbs = Math.Abs(range);
            double subIsoValueAbs = Math.Abs(isoValue);

            // With Hidden, equal magnitudes count as reached. Otherwise equality returns -1, and a
            // further step is added.
            if (majorRangeCoeff == LabelVisibility.Hidden && subIsoValueAbs == rangeAbs)
                return 0;
            return subIsoValueAbs > rangeAbs ? 1 : -1;
        }

        /// <summary>
        /// Calculates a rounded step for vMin, raised in half-steps of its magnitude until it reaches vMax.
        /// </summary>
        /// <param name="vMin">Value to round.</param>
        /// <param name="vMax">Limit the rounded value should reach.</param>
        /// <param name="majorRangeCoeff">Determines whether equal magnitudes count as reached and the result for zero.</param>
        /// <returns>Rounded step.</returns>
        public static double ComputeNiceStep(double vMin, double vMax, LabelVisibility majorRangeCoeff)
        {
            // Rejects inputs where vMin has the same sign as vMax but a smaller magnitude. A
            // positive vMin must be at least vMax, and a negative vMin at most vMax.
            if (vMin > 0 && vMin < vMax)
                throw new ArgumentException();
            if (vMin < 0 && vMin > vMax)
                throw new ArgumentException();
            // Zero is handled here because the digit scan below would find no leading digit.
            // Hidden gives 0 and any other value gives 100.
            if (vMin == 0)
                return majorRangeCoeff == LabelVisibility.Hidden ? 0 : 100;

            int positionPow = ShareUtils.GetDecimalsCount(Math.Abs(vMin));
            string valueAsString = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", Math.Abs(vMin));
            int intValue = 0;
            int index = 0;
            // Finds the first digit that is neither '0' nor '.', which is the leading digit. The
            // string holds the absolute value, so it has no minus sign.
            while (index < valueAsString.Length)
            {
                char g = valueAsString[index];
                if (g != '0' && g != '.')
                {
                    intValue = Int32.Parse(g.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    break;
                }
                index += 1;
            }

            int power = positionPow < 0 ? positionPow + 1 : positionPow;
            // Example: with power 3 and leading digit 4, newBound is 400 and step is 50.
            double step = Math.Pow(10, power - 2) * 5;
            double newBound = intValue * Math.Pow(10, power - 1);
            // At most two half-steps are added, so the result never exceeds the rounded value plus
            // one full step.
            if (LabelStepCalculator.Compare(newBound, vMax, majorRangeCoeff) < 0)
            {
                newBound += step;
            }
            if (LabelStepCalculator.Compare(newBound, vMax, majorRangeCoeff) < 0)
            {
                newBound += step;
            }
            // The magnitude was rounded, so the sign of vMin is restored here.
            return newBound * Math.Sign(vMin);
        }
    }
}
