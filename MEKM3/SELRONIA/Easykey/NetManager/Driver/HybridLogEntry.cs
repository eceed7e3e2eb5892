/*
 * Pairs a log position with a log entry and exposes the entry's transponder and date. The position
 * keeps the sign the caller gave it; ReadLatestHybridLogEntry negates flash positions, and
 * ToString prints the position in hex.
 */
using System;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Driver
{
    public class HybridLogEntry
    {
        private LogEntry _lastLogEntry;

        public HybridLogEntry(int lastLogEntryPos, LogEntry lastLogEntry)
        {
            LastLogPos = lastLogEntryPos;
            _lastLogEntry = lastLogEntry;
        }

        public int LastLogPos { get; private set; }

        public long LastLogTransponder
        {
            get
            {
                return _lastLogEntry.Transponder;
            }
        }

        public DateTime LastLogTime
        {
            get
            {
                return _lastLogEntry.MekmCompatibleDate;
            }
        }

        public override string ToString()
        {
            // X4 only sets a minimum width, so a negative flash position such as -0x10 prints as
            // FFFFFFF0.
            return string.Format("{0:X4}: {1} {2}", LastLogPos, LastLogTransponder, LastLogTime);
        }
    }
}
