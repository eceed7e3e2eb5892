namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// What a crash of one level does on a module with the three-level crash logic; sent as one
    /// byte per level with SetRelaisAndLed and stored as a number in the module configuration.
    /// </summary>
    public enum CrashLevelConfig : byte
    {
        None = 0,
        TriggerCrash = 1
    }
}
