/*
 * Order part that downloads new logbook entries from the module in chunks and appends them as log
 * rows to the dataset. It reads from the last stored position up to the module's current log
 * index. Rows are numbered downward from that index, and each entry's raw bytes yield a numeric
 * value. The read-log row is marked done at the end.
 */
using System;
using System.Diagnostics;
using System.Linq;
using MekmDataSetDa;

namespace LansaTra.Orders.DefinedOrdersByMEKM
{
    class ReadLog : OrderPart
    {
        private DataSetDa dataSet { get; set; }
        private int maxReadableEntries = 20;

        public ReadLog(DataSetDa dataSet)
        {
            this.dataSet = dataSet;
            OrderType = OrderTypes.ReadLog;
        }

        public override void Execute(ModulConnection connection)
        {
            int toIndex = connection.Version.CurrentLogIndex;
            int fromIndex = dataSet.DaReadLog[0].LastLogEntryPosition;
            int logNr = toIndex;
            DateTime dateFrom = dataSet.DaReadLog[0].ReadToTime;

            // Example with stored position 0 and current index 45: fromIndex becomes 1, full
            // chunks read 1–20 and 21–40, the else branch reads 41–45, and then fromIndex equals
            // toIndex and the loop ends. Nothing is read when the stored position already equals
            // the current index.
            while (toIndex > fromIndex)
            {
                // A stored position of 0 is bumped to 1, so reading starts at index 1.
                if (fromIndex == 0)
                    fromIndex = 1;
                JsonDefines.MEKMLogbook returnedLogBook;
                // A gap of exactly 20 falls to the else branch and reads 21 entries in one call.
                if (toIndex - fromIndex > maxReadableEntries)
                {
                    Debug.WriteLine($@"read log: from: {fromIndex}, to: {fromIndex + maxReadableEntries - 1}");
                    returnedLogBook = connection.GetLogbook(fromIndex, fromIndex + maxReadableEntries - 1);
                    fromIndex += maxReadableEntries;
                }
                else
                {
                    Debug.WriteLine($@"read log: from: {fromIndex}, to: {toIndex}");
                    returnedLogBook = connection.GetLogbook(fromIndex, toIndex);
                    fromIndex = toIndex;
                }
                foreach (var logEntry in returnedLogBook.logEntries)
                {
                    DataSetDa.DaLogRow row = dataSet.DaLog.NewDaLogRow();
                    row.OrderID = dataSet.DaOrders[0].OrderID;
                    row.MemPos = logEntry.index;
                    // LogNr counts down by one per added entry from the current log index,
                    // independent of logEntry.index.
                    row.LogNr = logNr;
                    row.LogRaw = logEntry.rawData.ToArray();
                    row.LogDate = logEntry.logDate;
                    row.LogValue = ExtractTransponderFromPack(row.LogRaw);
                    logNr -= 1;
                    dataSet.DaLog.AddDaLogRow(row);
                    Debug.WriteLine($@"Add logentry: {row.OrderID}: {row.MemPos} - {row.LogDate}: {row.LogRaw}");
                }
            }
            // Set even when no entries were read.
            dataSet.DaReadLog[0].Done = true;
        }

        public override int GetStepCount()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns -1 when the first byte is 0xFF but the pack has 11 bytes or fewer. For any other
        /// first byte it returns that byte negated minus 100, so 5 gives -105. Otherwise ten 4-bit
        /// values are cut from shifted bits of bytes 4 through 10 and packed into one 40-bit
        /// number, with bytes[0] in the top nibble.
        /// </summary>
        private long ExtractTransponderFromPack(byte[] dataPack)
        {
            if (dataPack[0] == 0xFF)
            {
                if (dataPack.Length > 10)
                {
                    byte[] bytes = new byte[10];
                    bytes[0] = (byte)(dataPack[4] >> 4);
                    bytes[1] = (byte)((dataPack[4] << 1 | dataPack[5] >> 7) & 0x0F);
                    bytes[2] = (byte)((dataPack[5] >> 2) & 0x0F);
                    bytes[3] = (byte)((dataPack[5] << 3 | dataPack[6] >> 5) & 0x0F);
                    bytes[4] = (byte)(dataPack[6] & 0x0F);
                    bytes[5] = (byte)((dataPack[7] >> 3) & 0x0F);
                    bytes[6] = (byte)((dataPack[7] << 2 | dataPack[8] >> 6) & 0x0F);
                    bytes[7] = (byte)((dataPack[8] >> 1) & 0x0F);
                    bytes[8] = (byte)((dataPack[9] >> 4) & 0x0F);
                    bytes[9] = (byte)((dataPack[9] << 1 | dataPack[10] >> 7) & 0x0F);
                    return ((long)bytes[0] << 36 | (long)bytes[1] << 32 | (long)bytes[2] << 28 | (long)bytes[3] << 24 | (long)bytes[4] << 20
                        | (long)bytes[5] << 16 | (long)bytes[6] << 12 | (long)bytes[7] << 8 | (long)bytes[8] << 4 | bytes[9]);
                }
                return -1;
            }
            else
            {
                return -dataPack[0] - 100;
            }
        }
    }
}
