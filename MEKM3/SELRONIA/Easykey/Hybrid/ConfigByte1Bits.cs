using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Configuration byte 1 of a SMARTLOCK: presence detection in the low two bits, then sleep mode and Bluetooth.
    /// </summary>
    [Flags]
    public enum ConfigByte1Bits : byte
    {
        PresenceDetectionInternal = 0x01,
        SeatSignalMinus = 0x02,
        SleepModeOff = 0x04,
        BluetoothActive = 0x08
    }
}
