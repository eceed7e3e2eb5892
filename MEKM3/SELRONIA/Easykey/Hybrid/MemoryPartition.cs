
/*
 * Works out where the transponder table ends in device memory, where the circular logbook lies,
 * and where its next and newest entries sit. One factory covers the regular layout, whose bounds
 * and pointer come from the config blocks. The other covers the large-memory layout, which has
 * fixed log bounds and a pointer passed in directly. CalculateLogOverflow wraps positions that
 * step past either end back into the log range.
 */
namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Tr- and Log-Speicher Verteilung
    /// </summary>
    public class MemoryPartition
    {
        public int UpperTransponderBound { get; private set; }
        public virtual int LowerLogBound { get; private set; }
        public virtual int UpperLogBound { get; private set; }
        public bool LogPointerValid { get; private set; }
        public int OldestAndNextLogEntryPos { get; private set; }
        public int NewestLogEntryPos { get; private set; }
        public int MaxUserCount { get; private set; }
        public int MaxMasterCount { get; private set; }

        public static MemoryPartition CreateForRegularHybrid(ConfigBlock0 block0, ConfigBlock1 block1, ConfigBlock2 block2)
        {
            var partition = new MemoryPartition();
            partition.UpperTransponderBound = block2.HighestTransponderEntry;
            partition.MaxMasterCount = block1.MasterCount;
            partition.MaxUserCount = partition.UpperTransponderBound - partition.MaxMasterCount;
            partition.LowerLogBound = block2.HighestTransponderEntry + 1;
            // For example, HighestTransponderEntry 99, ConfigBlock1Address 200 and 3 config blocks
            // give a log from 100 to 197. LogbookPointer 10 then puts the next entry at 187 and
            // the newest at 188. The log therefore fills toward lower positions, and when next
            // sits at 197 the newest is taken as 100.
            partition.UpperLogBound = block0.ConfigBlock1Address - block0.NumberOfConfigBlocks;
            var newPointer = partition.UpperLogBound - block2.LogbookPointer;
            partition.OldestAndNextLogEntryPos = newPointer;
            partition.NewestLogEntryPos = (newPointer < partition.UpperLogBound ? newPointer + 1 : partition.LowerLogBound);
            // A pointer that lands outside the log range is kept but flagged invalid rather than
            // rejected.
            partition.LogPointerValid = ((newPointer < partition.LowerLogBound) || (newPointer > partition.UpperLogBound)) ? false : true;
            return partition;
        }

        public static MemoryPartition CreateForLargeMemHybrid(HybridCapabilities capabilities, ConfigBlock1 block1, ConfigBlock2 block2, int logPointer)
        {
            var partition = new MemoryPartition();
            partition.UpperTransponderBound = block2.HighestTransponderEntry;
            if (capabilities.UsesMasterFlags())
            {
                // in MekM flag style, every transponder can be a master
                partition.MaxMasterCount = partition.UpperTransponderBound;
                partition.MaxUserCount = partition.UpperTransponderBound;
            }
            else
            {
                partition.MaxMasterCount = block1.MasterCount;
                partition.MaxUserCount = partition.UpperTransponderBound - partition.MaxMasterCount;
            }
            // Here the log grows upward: the newest entry is one below the next one, and it wraps
            // to 0xFFFF when the pointer is at the lower bound 4.
            partition.LowerLogBound = 0x0004;
            partition.UpperLogBound = 0xFFFF;
            partition.OldestAndNextLogEntryPos = logPointer;
            partition.LogPointerValid = true;
            partition.NewestLogEntryPos = (partition.OldestAndNextLogEntryPos > partition.LowerLogBound) ? (partition.OldestAndNextLogEntryPos - 1) : partition.UpperLogBound;

            return partition;
        }

        public int CalculateLogOverflow(int overflowedPos)
        {
            while (overflowedPos > UpperLogBound)
            {
                // Adds or subtracts the ring size (Upper − Lower + 1) until the position is in
                // range. For example, with bounds 4 and 0xFFFF the size is 65532, so 65540 becomes
                // 8 and 2 becomes 65534.
                overflowedPos -= (UpperLogBound - LowerLogBound + 1);
            }
            while (overflowedPos < LowerLogBound)
            {
                overflowedPos += (UpperLogBound - LowerLogBound + 1);
            }
            return overflowedPos;
        }
    }
}
