using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The type bits of a transponder entry in the module EEPROM.
    /// </summary>
    [Flags]
    public enum UserType : byte
    {
        Master = 0x01,
        Maintenance = 0x02,
        EndMarker = 0x80
    }
}
