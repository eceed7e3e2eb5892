using System;

namespace MEKM3
{
    /// <summary>
    /// Single bits; Event1 and Event2 start at 0x100, later members go above Event2.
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
        Manipulated = 0x20,
        MasterModul = 0x40,
        OpenNow = 0x80,
        Event1 = 0x100,
        Event2 = 0x200,
        EverOpenedWithCorrectKey = 0x400,
        Passive = 0x800
    }
}
