/*
 * Reads log entries from EEPROM into DaLog, starting at the newest entry position given by the
 * memory partition. It numbers rows 1, 2, 3 and so on, and moves to each next position through
 * CalculateLogOverflow. The loop stops on a date limit, ReadMaxCount, an end marker, or the
 * partition's OldestAndNextLogEntryPos, and then marks the read configuration Done.
 */
using System;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    internal class ReadHybridLogBackwards : AbstractReadHybridLog
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private readonly MekmDataSetDa.DataSetDa.DaReadLogRow _readLogConfig;

        public ReadHybridLogBackwards(int orderId, MekmDataSetDa.DataSetDa.DaReadLogRow readLogConfig, MekmDataSetDa.DataSetDa.DaLogDataTable daLog)
            : base(orderId, daLog)
        {
            _readLogConfig = readLogConfig;
        }

        public override void Execute()
        {
            // LogNr numbering restarts at 1, so leftover rows are discarded first; otherwise
            // numbers would repeat.
            if (DaLog.Count > 0)
            {
                Log.Warn("daLog is not empty, cleared");
                DaLog.Clear();
            }

            MemoryPartition memoryPartiton = Connection.ReadMemoryPartiton();
            // Without a valid pointer there is no start position, so the read fails before any
            // entry is fetched.
            if (!memoryPartiton.LogPointerValid)
            {
                throw new ModuleErrorException("Invalid log pointer", null);
            }
            int lastDetectedPos = memoryPartiton.NewestLogEntryPos;
            int entriesRead = 0;
            int logNr = 1;
            
            int pos = lastDetectedPos;
            // Each entry is added before the stop checks run, so the entry that triggers a stop is
            // kept; with ReadMaxCount 3 exactly three rows result.
            while (true)
            {
                CheckForAbort();
                LogEntry entry = Connection.ReadLogEntryFromEEProm(pos);
                Log.DebugFormat("Adding entry #{0:X4} LogNr {1}", pos, logNr);
                MekmDataSetDa.DataSetDa.DaLogRow newLogRow = CreateLogRowFromEntry(pos, entry);
                newLogRow.LogNr = logNr;
                logNr += 1;
                DaLog.AddDaLogRow(newLogRow);
                entriesRead++;

                // An entry with a null date never meets the date limit; reading then continues to
                // the other stop conditions.
                if (_readLogConfig.IsReadToTimeNull() == false && entry.Date != null && entry.Date <= _readLogConfig.ReadToTime)
                {
                    Log.Debug("Finished (Log date limit reached)");
                    break;
                }
                if (_readLogConfig.IsReadMaxCountNull() == false && entriesRead >= _readLogConfig.ReadMaxCount)
                {
                    Log.Debug("Finished (MaxCount reached)");
                    break;
                }
                if (entry.IsEndMarker())
                {
                    Log.Debug("Finished (End marker reached)");
                    break;
                }
                // OldestAndNextLogEntryPos is inclusive: the entry there has already been added
                // when this stops the loop.
                if (pos == memoryPartiton.OldestAndNextLogEntryPos)
                {
                    Log.Debug("Finished (Read whole log)");
                    break;
                }
                pos = memoryPartiton.CalculateLogOverflow(pos + 1);
            }
            _readLogConfig.Done = true;
            Log.InfoFormat("Finish reached");

        }

        public override int GetStepProgress()
        {
            return DaLog.Count;
        }

        public override int GetStepCount()
        {
            // Reports at least 20 steps and grows with the rows read, because the real total is
            // only known when the loop ends.
            return Math.Max(20, DaLog.Count);
        }
    }
}
