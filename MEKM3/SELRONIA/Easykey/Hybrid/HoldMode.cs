namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// How a connection keeps a module awake while no command is sent.
    /// </summary>
    public enum HoldMode
    {
        Off,
        OnTimer,
        OnTimerAlternate,
        GetModuleAddress,
        BlinkAlternating,
        CheckBootloaderActive
    }
}
