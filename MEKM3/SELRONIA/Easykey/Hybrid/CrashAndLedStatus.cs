using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The relay, flash and red LED bits of a module (the low five bits; the top three bits are
    /// the module's own and are sent back as read).
    /// </summary>
    [Flags]
    public enum CrashAndLedStatus : byte
    {
        RedLedBlink = 0x01,
        PassiveCrashRelais = 0x02,
        PassiveFlash = 0x04,
        ActiveCrashRelais = 0x08,
        ActiveFlash = 0x10
    }
}
