namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// The crash state of a module as the driver reads it.
    /// </summary>
    public enum CrashState
    {
        NoCrash,
        ActiveCrash,
        PassiveCrash,
        GeneralCrash,
        CrashAtMinus20Degrees
    }
}
