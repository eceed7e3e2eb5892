namespace SolreVik
{
    /// <summary>
    /// The result of a departure control read from the module log. The values are ordered by
    /// severity, so the most severe result of several entries is the greatest one.
    /// </summary>
    public enum DepartureControlState
    {
        Unknown = 0,
        OK = 1,
        Warning = 2,
        Alarm = 3
    }
}
