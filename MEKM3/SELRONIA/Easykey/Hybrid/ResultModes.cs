using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Bits of AkTextData.ResultMode sent with a departure-control question.
    /// </summary>
    [Flags]
    public enum ResultModes : byte
    {
        /// <summary>The question is marked vital in its departure-control row.</summary>
        IsVital = 0x01
    }
}
