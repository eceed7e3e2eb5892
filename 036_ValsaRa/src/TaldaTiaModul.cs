using System;

namespace ValsaRa
{
    /// <summary>The calendar helpers of the statistics of a module.</summary>
    public static class TaldaTiaModul
    {
        /// <summary>The days since the first day of the week (Monday 0 ... Sunday 6).</summary>
        public static int DayOfTheWeekInt(DayOfWeek DayOfWeek)
        {
            return ((int)DayOfWeek + 6) % 7;
        }
    }
}
