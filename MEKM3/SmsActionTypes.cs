namespace MEKM3
{
    /// <summary>
    /// Action types of an SMS action row (its EventNumber). The numbers are the event numbers of
    /// the device table in GlobalSmsActionTypes.ActionConfigurations; each channel's falling edge
    /// is the number after it.
    /// </summary>
    public enum SmsActionTypes
    {
        SmsKeine = 0,
        CrashActive = 3,
        CrashPassive = 4,
        SmsChannel1 = 9,
        SmsChannel2 = 11,
        SmsChannel3 = 13,
        SmsChannel4 = 15,
        SmsChannel5 = 17,
        SmsChannel6 = 19,
        CrashResettet = 36
    }
}
