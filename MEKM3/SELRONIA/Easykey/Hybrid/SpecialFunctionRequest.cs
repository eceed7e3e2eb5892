using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The LEDs a SpecialFunction command lights.
    /// </summary>
    [Flags]
    public enum SpecialFunctionRequest : byte
    {
        Led1 = 0x01,
        Led2 = 0x02
    }
}
