/*
 * Declares a delegate type that takes a LogicalItem by reference and returns an int.
 */
#pragma warning disable CS1591, CA1416

using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal {
    public delegate int GetYPixelDelegate (ref LogicalItem logicalItem);

#pragma warning restore CS1591
}
