namespace MEKM3
{
    /// <summary>
    /// The time ranges of the online statistics: one day, week, month or year, the daily view
    /// of a week, x days/weeks/months/years back, an explicit range, everything, or the latest
    /// value only. The statistics store the selected range by its number (StatRangeIndex).
    /// </summary>
    public enum TimeTypes
    {
        OneDay = 0,
        OneWeek = 1,
        WeekDaily = 2,
        OneMonth = 3,
        OneYear = 4,
        XDays = 5,
        XWeeks = 6,
        XMonth = 7,
        XYears = 8,
        FromTo = 9,
        All = 10,
        LatestValue = 11,
    }
}
