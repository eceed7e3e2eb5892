/*
 * Defines four single-bit byte flags that combine freely; the empty value 0 has no name.
 */
using System;

namespace MEKM3
{
    [Flags]
    public enum RelBtrAlarmFlags : byte
    {
        UseRelAlarm = 0x1,
        Popup = 0x2,
        SendEmail = 0x4,
        EmailReturnReceipt = 0x8
    }
}
