/*
 * Holds one static string, Suffix, set to ".8"; as a non-readonly field it can be reassigned at
 * run time.
 */
#pragma warning disable 1591            // disable warning message about missing documentation tag for public member
#pragma warning disable 1570            // disable warning csc 1570 about incorrect XML in doc comment

namespace SysaVo.WinForms.Internal
{
    internal class Constants
    {
        public static string Suffix = ".8";
    }
}
