/*
 * Byte-valued start modes: zero is Now, 0xFE AtPowerOn, 0xFF Never.
 */
namespace SELRONIA.Easykey.CrashRemote.Firmware
{
    public enum FirmwareStartMode : byte
    {
        Now = 0,
        AtPowerOn = 0xFE,
        Never=0xFF
    }
}
