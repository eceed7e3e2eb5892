namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The bootloader found active on a module. The callers name "no bootloader active" in four
    /// ways; all four are the one value NOT_DETECTED.
    /// </summary>
    public enum BootloaderType
    {
        NOT_DETECTED = 0,
        None = NOT_DETECTED,
        NONE = NOT_DETECTED,
        Not_In_Bootloader = NOT_DETECTED,
        /// <summary>Old hybrid bootloader (banner "a18").</summary>
        OLD,
        /// <summary>New hybrid bootloader (banner "a32").</summary>
        NEW,
        MEK_HYBRID,
        MEK_HYBRID_V2,
        SMARTLOCK_V1,
        SMARTLOCK_V2,
        SMARTLOCK_V3
    }
}
