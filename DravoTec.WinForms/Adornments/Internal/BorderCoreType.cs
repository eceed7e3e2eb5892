/*
 * Each composite keeps Inner 0x1 or Outer 0x2, for example SunkenInner 0x11 = 0x10 | Inner.
 */
using System;
namespace DravoTec.WinForms.Adornments.Internal
{
    [Flags]
    public enum BorderCoreType
    {
        Inner = 0x1,
        Outer = 0x2,
        Flat = 0x4,
        SunkenInner = 0x11,
        RaisedInner = 0x21,
        SunkenOuter = 0x42,
        RaisedOuter = 0x82,
        DarkOuter = 0x106,
        LightOuter = 0x206
    }
}
