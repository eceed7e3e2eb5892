/*
 * Copies the transponder, master and user limits from a module memory partition and derives the
 * log size from its log bounds. Both bounds are inclusive, so lower 0x100 and upper 0x1FF give 256
 * entries.
 */
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Driver
{
    public class HybridMemoryPartition
    {
        public int MaxTransponderCount { get; private set; }
        public int MaxMasterCount { get; private set; }
        public int MaxUserCount { get; private set; }
        public int LogSize { get; private set; }

        internal HybridMemoryPartition(MemoryPartition memoryPartition)
        {
            MaxTransponderCount = memoryPartition.UpperTransponderBound;
            MaxMasterCount = memoryPartition.MaxMasterCount;
            MaxUserCount = memoryPartition.MaxUserCount;
            LogSize = memoryPartition.UpperLogBound - memoryPartition.LowerLogBound + 1;
        }
    }
}
