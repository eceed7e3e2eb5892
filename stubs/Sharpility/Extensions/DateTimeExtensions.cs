// Stands in for Sharpility.Extensions.DateTimeExtensions of the outside assembly Sharpility: date comparison.
using System;

namespace Sharpility.Extensions
{
    public static class DateTimeExtensions
    {
        public static bool IsAfter(this DateTime dateTime, DateTime other)
        {
            return dateTime > other;
        }
    }
}
