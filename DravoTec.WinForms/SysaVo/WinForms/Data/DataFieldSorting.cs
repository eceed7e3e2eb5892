/*
 * Maps a value to a group whose intervals, each of its own size, are laid end to end from Origin,
 * and gives each group's start, end and title in ascending or descending order. Each method
 * converts Origin and the value to double and first sends values on the far side of Origin to a
 * lower or upper boundary. It then walks groupIntervals, moving a running boundary by each size,
 * and stops at the first interval holding the value. OpenEndPoint decides which bound of an
 * interval excludes the value.
 */
using System;
using System.Windows.Forms.Design;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
    public abstract partial class DataField
    {
        public abstract partial class VariableSizeIntervalGrouping<TValue, TSize> : IntervalGrouping<TValue>, IPropertyManagerContainer where TValue : struct, IComparable<TValue>
        {
            /// <summary>
            /// Example with Origin 0, sizes 10 and 20 and the right end open: 15 misses [0,10),
            /// matches [10,30) and yields 10. 30 passes both intervals and yields 30. -5 yields
            /// MinValue.
            /// </summary>
            protected sealed override TValue GetIntervalStartAscending(TValue value)
            {
                MatchOriginAndIntervalOrderWithSortDirection(SortDirection.Ascending);
                double origin = ToNumeric(Origin);
                double comparableValue = ToNumeric(value);
                // With the right end open, Origin itself belongs to the first interval, so only
                // values strictly below it go to the lower group. With the left end open, Origin
                // goes to the lower group too.
                if (origin > comparableValue && OpenEndPoint == EndPoint.Right)
                    return MinValue;
                if (origin >= comparableValue && OpenEndPoint == EndPoint.Left)
                    return MinValue;

                if (groupIntervals != null)
                {
                    foreach (IntervalDefinition<TSize> interval in groupIntervals)
                    {
                        // GetIntervalSize turns each TSize into the double that moves the running
                        // boundary.
                        double comparableSize = GetIntervalSize(interval.Size);
                        if (comparableValue >= origin && comparableValue < origin + comparableSize && OpenEndPoint == EndPoint.Right)
                            return FromNumeric(origin);
                        if (comparableValue > origin && comparableValue <= origin + comparableSize && OpenEndPoint == EndPoint.Left)
                            return FromNumeric(origin);
                        origin += comparableSize;
                    }
                }

                // Reached when the value lies past every interval or groupIntervals is null. The
                // open upper group then starts at the end of the last interval, or at Origin.
                return FromNumeric(origin);
            }

            /// <summary>
            /// Intervals extend downward from Origin, and the returned start is an interval's upper
            /// bound. Example with Origin 100, sizes 10 and 20 and the right end open: 100 yields
            /// MaxValue. 95 lies in [90,100) and yields 100. 75 lies in [70,90) and yields 90. 60
            /// yields 70.
            /// </summary>
            protected sealed override TValue GetIntervalStartDescending(TValue value)
            {
                MatchOriginAndIntervalOrderWithSortDirection(SortDirection.Descending);
                double origin = ToNumeric(Origin);
                double comparableValue = ToNumeric(value);
                if (origin <= comparableValue && OpenEndPoint == EndPoint.Right)
                    return MaxValue;
                if (origin < comparableValue && OpenEndPoint == EndPoint.Left)
                    return MaxValue;

                if (groupIntervals != null)
                {
                    foreach (IntervalDefinition<TSize> interval in groupIntervals)
                    {
                        double comparableSize = GetIntervalSize(interval.Size);
                        // With the right end open an interval is [origin - size, origin). With the
                        // left end open it is (origin - size, origin].
                        if (comparableValue < origin && comparableValue >= origin - comparableSize && OpenEndPoint == EndPoint.Right)
                            return FromNumeric(origin);
                        if (comparableValue <= origin && comparableValue > origin - comparableSize && OpenEndPoint == EndPoint.Left)
                            return FromNumeric(origin);
                        origin -= comparableSize;
                    }
                }

                return FromNumeric(origin);
            }

            /// <summary>
            /// Walks the intervals like GetIntervalStartAscending but returns the far bound. In its
            /// example 15 yields 30, -5 yields Origin as the lower group's end, and 30 yields
            /// MaxValue.
            /// </summary>
            protected sealed override TValue GetIntervalEndAscending(TValue value)
            {
                double origin = ToNumeric(Origin);
                double comparableValue = ToNumeric(value);
                if (origin > comparableValue && OpenEndPoint == EndPoint.Right)
                    return Origin;
                if (origin >= comparableValue && OpenEndPoint == EndPoint.Left)
                    return Origin;

                if (groupIntervals != null)
                {
                    foreach (IntervalDefinition<TSize> interval in groupIntervals)
                    {
                        double comparableSize = GetIntervalSize(interval.Size);
                        if (comparableValue >= origin && comparableValue < origin + comparableSize && OpenEndPoint == EndPoint.Right)
                            return FromNumeric(origin + comparableSize);
                        if (comparableValue > origin && comparableValue <= origin + comparableSize && OpenEndPoint == EndPoint.Left)
                            return FromNumeric(origin + comparableSize);
                        origin += comparableSize;
                    }
                }
                return MaxValue;
            }

            /// <summary>
            /// Mirrors GetIntervalStartDescending but returns the lower bound. In its example 95
            /// yields 90, 100 yields Origin, and 60 yields MinValue.
            /// </summary>
            protected sealed override TValue GetIntervalEndDescending(TValue value)
            {
                double origin = ToNumeric(Origin);
                double comparableValue = ToNumeric(value);
                if (origin <= comparableValue && OpenEndPoint == EndPoint.Right)
                    return Origin;
                if (origin < comparableValue && OpenEndPoint == EndPoint.Left)
                    return Origin;

                if (groupIntervals != null)
                {
                    foreach (IntervalDefinition<TSize> interval in groupIntervals)
                    {
                        double comparableSize = GetIntervalSize(interval.Size);
                        if (comparableValue < origin && comparableValue >= origin - comparableSize && OpenEndPoint == EndPoint.Right)
                            return FromNumeric(origin - comparableSize);
                        if (comparableValue <= origin && comparableValue > origin - comparableSize && OpenEndPoint == EndPoint.Left)
                            return FromNumeric(origin - comparableSize);
                        origin -= comparableSize;
                    }
                }
                return MinValue;
            }

            /// <summary>
            /// Sorts the value into a group by the same tests as the start and end methods, so a
            /// value's title matches its group bounds.
            /// </summary>
            protected sealed override string GetIntervalTitleAscending(TValue value)
            {
                double origin = ToNumeric(Origin);
                double comparableValue = ToNumeric(value);
                if (origin > comparableValue && OpenEndPoint == EndPoint.Right)
                    return LowerGroupTitle;
                if (origin >= comparableValue && OpenEndPoint == EndPoint.Left)
                    return LowerGroupTitle;

                if (groupIntervals != null)
                {
                    foreach (IntervalDefinition<TSize> interval in groupIntervals)
                    {
                        double comparableSize = GetIntervalSize(interval.Size);
                        // An interval without its own Title falls back to the grouping's Title.
                        if (comparableValue >= origin && comparableValue < origin + comparableSize && OpenEndPoint == EndPoint.Right)
                            return interval.Title ?? Title;
                        if (comparableValue > origin && comparableValue <= origin + comparableSize && OpenEndPoint == EndPoint.Left)
                            return interval.Title ?? Title;
                        origin += comparableSize;
                    }
                }

                // Covers values past the last interval, and every value not sent to the lower
                // group when groupIntervals is null.
                return UpperGroupTitle;
            }
        }

    }
}
