using System;

namespace MEKM3
{
    /// <summary>
    /// The calendar week of a date as the filter texts show it ("KW 14"): ISO 8601, weeks start on
    /// Monday and week 1 holds the year's first Thursday.
    /// </summary>
    public static class Week
    {
        public static int GetWeekNum(DateTime Date)
        {
            // The Thursday of the date's week decides the week's year; its day of year gives the
            // number. Example: Monday 29.12.2025 belongs to week 1 of 2026.
            int dayOfWeek = ((int)Date.DayOfWeek + 6) % 7; // Monday = 0
            DateTime thursday = Date.Date.AddDays(3 - dayOfWeek);
            return (thursday.DayOfYear - 1) / 7 + 1;
        }
    }
}
