namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The commands of the ATmega bootloader.
    /// </summary>
    public enum AtMegaBootloaderCommand : byte
    {
        GetVersion = 0x01,
        ProgramPage = 0x02,
        SetLed = 0x03,
        StartApp = 0x04,
        GetSerialNumber = 0x05
    }
}
