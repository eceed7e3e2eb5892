using System;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// The connect mode sent to the ACC of a module (one byte). Visible is bit 0x10 (cleared with the mask 239).
    /// </summary>
    [Flags]
    public enum AccMode : byte
    {
        Connectable = 0x01,
        ConnectOnInterval = 0x02,
        ConnectOnLogEntryNumber = 0x04,
        GprmcEnable = 0x08,
        ConnectableAndVisible = 0x10,
        ConnectAndConfigureFirmware = 0x20,
        UseForceImmediately = 0x40,
        AccOffline = 0x80
    }
}
