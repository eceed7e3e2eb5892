namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The maintenance timers of a module: operating hours, effective operating hours, date.
    /// </summary>
    public enum MaintenanceTimerType : byte
    {
        Bhz = 0x00,
        EffBhz = 0x01,
        Time = 0x02
    }
}
