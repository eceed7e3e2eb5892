/*
 * Pairs a log position with a hybrid id; the id is exposed as LastHybrid.
 */
namespace RzDrivers
{
    public class RzLogEntry
    {
        public RzLogEntry(int LastLogPos, int HybridId)
        {
            this.LastLogPos = LastLogPos;
            LastHybrid = HybridId;
        }

        public int LastLogPos { get; }
        public int LastHybrid { get; }
    }
}
