using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The extended event configuration byte (payload byte 5), stored as a number in the module configuration.
    /// </summary>
    [Flags]
    public enum ExtendedEventConfig : byte
    {
    }
}
