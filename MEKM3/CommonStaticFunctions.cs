using System;
using System.Text.RegularExpressions;

namespace MEKM3
{
    /// <summary>
    /// Formatting shared by the grids.
    /// </summary>
    public static class CommonStaticFunctions
    {
        /// <summary>
        /// A MAC address stored as a number (e.g. the load sensor) as "AA:BB:CC:DD:EE:FF"; an empty
        /// cell gives "".
        /// </summary>
        public static string FormatMAC(object Value)
        {
            if (Value == null || Value is DBNull)
                return "";
            long mac = Convert.ToInt64(Value);
            return Regex.Replace(mac.ToString("X12"), "(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", "$1:$2:$3:$4:$5:$6");
        }
    }
}
