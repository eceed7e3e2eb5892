using System;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// Reads from the newest end of a connected module's logbook who is logged on or, after a
    /// crash, the crash entry and the driver logged on before it.
    /// </summary>
    internal static class LogStatusReader
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // Entries looked at from the newest one back.
        private const int MaxEntries = 32;

        internal class LogStatusInformation
        {
            public long? DriverOrCrashCulpritTransponder { get; set; }

            public string DriverOrCrashCulpritName { get; set; }

            public int? CrashLogPos { get; set; }

            public DateTime? CrashLogTime { get; set; }

            public bool? IsActiveCrash { get; set; }
        }

        internal static LogStatusInformation ReadStatus(HybridConnection connection, bool isCrash)
        {
            LogStatusInformation result = new LogStatusInformation();
            try
            {
                if (isCrash)
                {
                    // Crash entries with their data stand in the flash logbook (16 byte entries).
                    int pos = connection.ReadConfigFromFlash() - 1;
                    result.IsActiveCrash = false;
                    for (int i = 0; i < MaxEntries && pos >= 0; i++, pos--)
                    {
                        LogEntry entry = connection.ReadLogEntryFromFlash(pos);
                        if (entry.IsEndMarker())
                        {
                            break;
                        }
                        if (result.CrashLogPos == null)
                        {
                            if (entry.IsCrashWithData)
                            {
                                result.CrashLogPos = pos;
                                result.CrashLogTime = entry.Date;
                                result.IsActiveCrash = true;
                            }
                        }
                        else if (entry.Transponder > 0)
                        {
                            result.DriverOrCrashCulpritTransponder = entry.Transponder;
                            break;
                        }
                    }
                }
                else
                {
                    MemoryPartition partition = connection.ReadMemoryPartiton();
                    if (partition.LogPointerValid)
                    {
                        int pos = partition.NewestLogEntryPos;
                        for (int i = 0; i < MaxEntries; i++)
                        {
                            LogEntry entry = connection.ReadLogEntryFromEEProm(pos);
                            if (entry.IsEndMarker())
                            {
                                break;
                            }
                            if (entry.Transponder > 0)
                            {
                                result.DriverOrCrashCulpritTransponder = entry.Transponder;
                                break;
                            }
                            if (pos == partition.OldestAndNextLogEntryPos)
                            {
                                break;
                            }
                            pos = partition.CalculateLogOverflow(pos - 1);
                        }
                    }
                }
                if (result.DriverOrCrashCulpritTransponder != null)
                {
                    result.DriverOrCrashCulpritName = NetManager.DataProvider?.GetPersonNameByTransponder(result.DriverOrCrashCulpritTransponder.Value);
                }
            }
            catch (EasykeyIOException e)
            {
                Log.Info("Could not read log status", e);
            }
            return result;
        }
    }
}
