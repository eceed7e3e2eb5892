namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The sub-commands of the SMARTLOCK internal debugging command.
    /// </summary>
    public enum SmartLockDebugSubCommand : byte
    {
        ReadSerialNumber = 0x01,
        WriteLastMekmMac = 0x02,
        ReadLastMekmMac = 0x03
    }
}
