/*
 * Byte-sized bit flags; each member uses its own bit, so values combine with bitwise OR.
 */
using System;

namespace SELRONIA.Easykey.CrashRemote
{
    [Flags]
    public enum ChannelFlags : byte
    {
        Active = 1,
        MaxTeach = 2,
        AddToSum = 4,
        AndMic = 8,
        AndVib = 16,
        ForMaxTeach = 32
    }
}
