using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The battery flags sent with SetRelaisAndLed (F-10 and later).
    /// </summary>
    [Flags]
    public enum BatteryState : byte
    {
        /// <summary>The battery log is recorded.</summary>
        RecordingActive = 0x01,
        /// <summary>The battery must be released (unlocked) by a transponder.</summary>
        RequireUnlock = 0x02
    }
}
