namespace MEKMStatistic
{
    /// <summary>
    /// Unit of the statistic intervals (CInterval): None is one single interval over the whole range.
    /// </summary>
    public enum IntervalTypes
    {
        None,
        Day,
        Week,
        Month
    }
}
