using log4net;
using MekmDataSetDa;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Mekm;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts {
    /// <summary>
    /// Base for parts that turn hybrid log entries into rows of the shared log table, tagged with
    /// the order ID.
    /// </summary>
    abstract class AbstractReadHybridLog : OrderPart {
        protected int OrderId;
        protected DataSetDa.DaLogDataTable DaLog;

        internal AbstractReadHybridLog(int orderId, DataSetDa.DaLogDataTable daLog)
            : base(OrderTypes.None) {
            OrderId = orderId;
            DaLog = daLog;

        }

        /// <summary>
        /// The data table protected field is used to store log data in it. The rows are not automatically added to the DB.
        /// During the update operation the client appends rows to the data table.
        /// At the update end. The client explicitly with an update-call appends the rows to the end and makes it real.
        /// </summary>
        protected DataSetDa.DaLogRow GetLatestRowFromPartialResult() {
            // This returns the row with the lowest LogNr. It throws IndexOutOfRangeException if
            // the table has no rows.
            return (DataSetDa.DaLogRow)DaLog.Select("", "LogNr ASC")[0];
        }

        protected DataSetDa.DaLogRow CreateLogRowFromEntry(int logPos, LogEntry logEntry) {
            // The new row is created but not added to the table here. The caller decides whether
            // to add it.
            DataSetDa.DaLogRow drLog = DaLog.NewDaLogRow();
            drLog.OrderID = OrderId;
            drLog.MemPos = logPos;
            drLog.LogRaw = logEntry.RawData;
            drLog.LogValue = logEntry.Transponder;
            drLog.LogDate = logEntry.MekmCompatibleDate;
            // The crash columns are filled only for crash entries that carry data. For all other
            // entries they stay unset.
            if (logEntry.IsCrashWithData) {
                drLog.CSClass = logEntry.CrashClass;
                drLog.CSClassSensor = logEntry.CrashClassAcceleration;
                drLog.CSClassMikro = logEntry.CrashClassMicrophone;
                drLog.CSValueSensor = logEntry.CrashIntensityAcceleration;
                drLog.CSDurationSensor = logEntry.CrashDurationAcceleration;
                drLog.CSValueMikro = logEntry.CrashIntensityMicrophone;
                drLog.CSDurationMikro = logEntry.CrashDurationMicrophone;
            }
            return drLog;
        }
    }
}
