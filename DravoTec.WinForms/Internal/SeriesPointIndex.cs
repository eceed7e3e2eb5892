/*
 * Identifies a point by series and point number, comparing and hashing on those two values only; a
 * negative series stands for all series.
 */
using System;

namespace DravoTec.WinForms.Internal
{
    public sealed class SeriesPointIndex : IEquatable<SeriesPointIndex>
    {
        public int series;
        public int point;

        /// <summary>
        /// Not read by equality or hashing, so two indexes differing only here count as equal.
        /// </summary>
        public bool inBetween;

        public SeriesPointIndex(int series, int point)
        {
            this.series = series;
            this.point = point;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Series 1, point 2 gives 65537; unchecked lets large values wrap instead of
                // throwing.
                return series * 65535 + point;
            }
        }

        public object SeriesInternal
        {
            get
            {
                if (series >= 0)
                {
                    return series;
                }

                // Any negative series maps here.
                return SeriesPointIndex.InternalEnum.All;
            }
        }

        bool System.IEquatable<SeriesPointIndex>.Equals(SeriesPointIndex other)
        {
            if (other == null)
            {
                return false;
            }

            if (other.series != series)
            {
                return false;
            }

            return other.point == point;
        }

        public enum InternalEnum
        {
            All = 0
        }
    }
}
