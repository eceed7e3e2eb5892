using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The status byte of a module. Bit 0x02 is power on and 0x04 logged on (read by number in ModuleStatus).
    /// </summary>
    [Flags]
    public enum StatusBits : byte
    {
        NotCrash = 0x01,
        NotSeat = 0x08
    }
}
