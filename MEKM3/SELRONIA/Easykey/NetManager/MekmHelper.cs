using System;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager
{
    /// <summary>
    /// Module values in the form the program stores them.
    /// </summary>
    internal static class MekmHelper
    {
        /// <summary>
        /// The module clock; an invalid clock reads as 1.1.2000, as LogEntry.MekmCompatibleDate
        /// does for log dates.
        /// </summary>
        internal static DateTime ReadClockMekmCompatible(HybridConnection connection)
        {
            try
            {
                return connection.ReadClock();
            }
            catch (FormatException)
            {
                return new DateTime(2000, 1, 1);
            }
        }
    }
}
