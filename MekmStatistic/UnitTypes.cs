namespace MEKMStatistic
{
    /// <summary>
    /// The units of the range in the order of the items of cmbUnit: days, weeks and months (a
    /// count of them), then a single day, week, month or year.
    /// </summary>
    public enum UnitTypes
    {
        Days = 0,
        Weeks = 1,
        Month = 2,
        SingleDay = 3,
        SingleWeek = 4,
        SingleMonth = 5,
        SingleYear = 6
    }
}
