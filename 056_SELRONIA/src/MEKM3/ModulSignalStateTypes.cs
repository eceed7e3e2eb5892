using System;

namespace MEKM3
{
    /// <summary>
    /// Bits 0x20 to 0x80 are unused; Event1 and Event2 start at 0x100.
    /// </summary>
    [Flags]
    public enum ModulSignalStateTypes
    {
        NoSignal = 0,
        Seat = 1,
        Relais = 2,
        EffectiveOn = 4,
        CrashPassive = 8,
        CrashActive = 0x10,
        Event1 = 0x100,
        Event2 = 0x200
    }
}
