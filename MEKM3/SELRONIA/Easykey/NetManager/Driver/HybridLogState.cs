/*
 * Holds the result of a log state read: how many entries are new since a known entry, and how many
 * entries the log holds.
 */
namespace SELRONIA.Easykey.NetManager.Driver
{
    public class HybridLogState
    {
        internal HybridLogState(int newLogEntries, int totalLogEntries)
        {
            NewLogEntries = newLogEntries;
            TotalLogEntries = totalLogEntries;
        }

        public int NewLogEntries { get; private set; }

        public int TotalLogEntries { get; private set; }
    }
}
