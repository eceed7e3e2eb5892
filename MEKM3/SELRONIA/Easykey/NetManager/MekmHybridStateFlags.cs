using System;

namespace SELRONIA.Easykey.NetManager
{
    /// <summary>
    /// The module state as the program stores it (DaState.HybridStateFlags), one bit each, as
    /// RzDrivers.ModuleStatus reads them back.
    /// </summary>
    [Flags]
    internal enum MekmHybridStateFlags
    {
        Seat = 1 << 0,
        LogOn = 1 << 1,
        CrashPassive = 1 << 5
    }
}
