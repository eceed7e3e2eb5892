namespace MEKM3
{
    /// <summary>
    /// The kind of a log entry (LogEntries.Type): the SMS profile lists the entries of type 1 in
    /// its event combos.
    /// </summary>
    public enum LogEntryTypes
    {
        BasicSms = 1,
    }
}
