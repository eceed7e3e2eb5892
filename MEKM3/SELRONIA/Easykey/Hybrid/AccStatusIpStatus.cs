using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The IP status flags of the ACC status reply (hex number).
    /// </summary>
    [Flags]
    public enum AccStatusIpStatus : uint
    {
        SupportsHybridCrashLogbook = 0x01
    }
}
