using System;
using System.Data;
using System.Data.SqlClient;
using MekmDataSetDa;
using MekmDataSetDa.DataSetDaTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The orders to the modules (DaOrders) and the data each order carries to the module or
    /// brings back from it (configuration, cells, update, state, log, files, report ...).
    /// </summary>
    public class MekmDa : IDisposable
    {
        /// <summary>The priority of an order (DaOrders.Priority); orders of a higher priority run first.</summary>
        public enum PriorityTypes : byte
        {
            UNDEF = 0,
            MostLowest = 1,
            LOW = 2,
            Low = 2,
            Normal = 3,
            MEDIUM = 4,
            Medium = 4,
            High = 5,
            MAXPRIORITY = 255
        }

        /// <summary>The kinds of order (DaOrders.OrderType), the bits of <see cref="MEKM3.OrderTypes"/>.</summary>
        [Flags]
        public enum OrderTypes
        {
            /// <summary>Every order that writes to the module.</summary>
            Update = (int)MEKM3.OrderTypes._Update,
            /// <summary>Reading the state of the module.</summary>
            GetState = (int)MEKM3.OrderTypes.GetStatus,
            /// <summary>Reading the state with the counters and the position.</summary>
            GetInfoStates = (int)(MEKM3.OrderTypes.GetStatus | MEKM3.OrderTypes.ReadBtr | MEKM3.OrderTypes.ReadPos)
        }

        /// <summary>How an order came in (DaOrders.OrderIn).</summary>
        public enum OrderIn
        {
            Default = 0
        }

        /// <summary>How an order ended (DaOrders.OrderDone bits written by the drivers).</summary>
        [Flags]
        public enum OrderEnd
        {
            DataOK = 0x01,
            ReadBtrOnlyDone = 0x02
        }

        /// <summary>Conditions on the connection that runs an order (DaOrders.ConnectionFlags).</summary>
        [Flags]
        public enum ConnectionFlags
        {
            DoNotUsePNE = 0x01,
            DonTUseAutoInterval = 0x02,
            DonTUseInterval = 0x04,
            DonTUseCallInterval = 0x08,
            NoUserETCConfirmation = 0x10,
            NoCheckHandles = 0x20
        }

        private readonly SqlConnection Connection;
        public readonly DaOrdersTableAdapter taDaOrders = new DaOrdersTableAdapter();
        public readonly DaOrdersWithStateTableAdapter taDaOrdersWithState = new DaOrdersWithStateTableAdapter();
        public readonly DaOrders_ModulesTableAdapter taOrders_Modules = new DaOrders_ModulesTableAdapter();
        public readonly DaOrdersMaxInitTableAdapter taOrdersMaxInit = new DaOrdersMaxInitTableAdapter();
        public readonly DaModulesWithInitOrdersTableAdapter taDaModulesWithInitOrders = new DaModulesWithInitOrdersTableAdapter();
        public readonly DaStateTableAdapter taDaState = new DaStateTableAdapter();
        public readonly DaUpdateTableAdapter taUpdate = new DaUpdateTableAdapter();
        public readonly DaCellsTableAdapter taDaCells = new DaCellsTableAdapter();
        public readonly DaReadLogTableAdapter taReadLog = new DaReadLogTableAdapter();
        public readonly DaSetBtrTableAdapter taDaSetBtr = new DaSetBtrTableAdapter();
        public readonly DaConfigurationTableAdapter taDaConfigurations = new DaConfigurationTableAdapter();
        public readonly DaLogTableAdapter taLog = new DaLogTableAdapter();
        public readonly DaCsLogTableAdapter taDaCsLog = new DaCsLogTableAdapter();
        public readonly DaPackedCsLogTableAdapter taDaPackedCsLog = new DaPackedCsLogTableAdapter();
        public readonly DaCsProfileTableAdapter taDaCsProfiles = new DaCsProfileTableAdapter();
        public readonly DaDepartureControlTableAdapter taDaDepartureControl = new DaDepartureControlTableAdapter();
        public readonly DaErrorTableAdapter taDaError = new DaErrorTableAdapter();
        public readonly DaFilesTableAdapter taDaFiles = new DaFilesTableAdapter();
        public readonly DaReportTableAdapter taDaReport = new DaReportTableAdapter();
        public readonly DaEmailAdressesTableAdapter taEmailAdresses = new DaEmailAdressesTableAdapter();
        public readonly ModulesTableAdapter taModules = new ModulesTableAdapter();
        public readonly ModulLinksTableAdapter taModulLinks = new ModulLinksTableAdapter();

        public MekmDa(SqlConnection Connection)
        {
            this.Connection = Connection;
            taDaOrders.Connection = Connection;
            taDaOrdersWithState.Connection = Connection;
            taOrders_Modules.Connection = Connection;
            taOrdersMaxInit.Connection = Connection;
            taDaModulesWithInitOrders.Connection = Connection;
            taDaState.Connection = Connection;
            taUpdate.Connection = Connection;
            taDaCells.Connection = Connection;
            taReadLog.Connection = Connection;
            taDaSetBtr.Connection = Connection;
            taDaConfigurations.Connection = Connection;
            taLog.Connection = Connection;
            taDaCsLog.Connection = Connection;
            taDaPackedCsLog.Connection = Connection;
            taDaCsProfiles.Connection = Connection;
            taDaDepartureControl.Connection = Connection;
            taDaError.Connection = Connection;
            taDaFiles.Connection = Connection;
            taDaReport.Connection = Connection;
            taEmailAdresses.Connection = Connection;
            taModules.Connection = Connection;
            taModulLinks.Connection = Connection;
        }

        /// <summary>The transaction the adapters of the orders run in (null: none).</summary>
        public SqlTransaction Transaction
        {
            set
            {
                taDaOrders.Transaction = value;
                taDaState.Transaction = value;
                taUpdate.Transaction = value;
                taDaCells.Transaction = value;
                taReadLog.Transaction = value;
                taDaSetBtr.Transaction = value;
                taDaConfigurations.Transaction = value;
                taLog.Transaction = value;
                taDaCsLog.Transaction = value;
                taDaCsProfiles.Transaction = value;
                taDaError.Transaction = value;
                taDaFiles.Transaction = value;
                taDaReport.Transaction = value;
            }
        }

        private static T First<T>(TypedTableBase<T> dt) where T : DataRow
        {
            return dt.Rows.Count > 0 ? (T)dt.Rows[0] : null;
        }

        public DataSetDa.DaOrdersRow GetOrdersRow(int OrderID)
        {
            return First(taDaOrders.GetDataByOrderID(OrderID));
        }

        public DataSetDa.DaStateRow GetStateRow(int OrderID)
        {
            return First(taDaState.GetDataByOrderID(OrderID));
        }

        public DataSetDa.DaUpdateRow GetUpdateRow(int OrderID)
        {
            return First(taUpdate.GetDataByOrderID(OrderID));
        }

        public DataSetDa.DaReadLogRow GetReadLogRow(int OrderID)
        {
            return First(taReadLog.GetDataByOrderID(OrderID));
        }

        public DataSetDa.DaSetBtrRow GetSetBtrRow(int OrderID)
        {
            return First(taDaSetBtr.GetDataByOrderID(OrderID));
        }

        public DataSetDa.DaConfigurationRow GetConfigurationRow(int OrderID)
        {
            DataSetDa.DaConfigurationDataTable dt = taDaConfigurations.GetDataByOrderID(OrderID);
            return dt.Rows.Count > 0 ? (DataSetDa.DaConfigurationRow)dt.Rows[0] : null;
        }

        private DataSetDa.ModulesRow GetModulRow(Guid ModulID)
        {
            return First(taModules.GetDataByModulID(ModulID));
        }

        /// <summary>The name of the module, "" when it is unknown.</summary>
        public string GetModulName(Guid ModulID)
        {
            DataSetDa.ModulesRow row = GetModulRow(ModulID);
            return row == null ? "" : row.Name;
        }

        /// <summary>The icon of the module, Guid.Empty when it has none.</summary>
        public Guid GetModulIcon(Guid ModulID)
        {
            DataSetDa.ModulesRow row = GetModulRow(ModulID);
            return (row == null || row.IsIconNull()) ? Guid.Empty : row.Icon;
        }

        /// <summary>The device version the module reported last, without its build part ("" when unknown).</summary>
        public string GetDeviceVersionShort(Guid ModulID)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT DeviceVersion FROM DxModulesState WHERE (ModulID = @ModulID)", Connection))
            {
                cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = ModulID;
                object o = Execute(cmd, true);
                string version = (o == null || o is DBNull) ? "" : (string)o;
                int i = version.IndexOf(' ');
                return i > 0 ? version.Substring(0, i) : version;
            }
        }

        private object Execute(SqlCommand cmd, bool Scalar)
        {
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                return Scalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>
        /// Locks the module for the orders (no driver starts an order on it while it is locked);
        /// false when another program holds the lock.
        /// </summary>
        public bool LockModul(Guid ModulID)
        {
            using (SqlCommand cmd = new SqlCommand("IF NOT EXISTS (SELECT * FROM DaModulLock WHERE (ModulID = @ModulID)) INSERT INTO DaModulLock (ModulID, LockedBy, LockTime) VALUES (@ModulID, @LockedBy, GETUTCDATE())", Connection))
            {
                cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = ModulID;
                cmd.Parameters.Add("@LockedBy", SqlDbType.UniqueIdentifier).Value = MekmDt.ActualUser;
                return (int)Execute(cmd, false) > 0;
            }
        }

        public void UnlockModul(Guid ModulID)
        {
            using (SqlCommand cmd = new SqlCommand("DELETE FROM DaModulLock WHERE (ModulID = @ModulID)", Connection))
            {
                cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = ModulID;
                Execute(cmd, false);
            }
        }

        /// <summary>Marks the older open orders of the module that the given order makes obsolete (the done bits of OrderTypes); true when there were such.</summary>
        public bool SetOldOrdersObsolete(Guid ModulID, int OrderID, MEKM3.OrderTypes OrderTypes)
        {
            return taDaOrders.SetObsolete((int)OrderTypes, ModulID, OrderID, (int)OrderTypes) > 0;
        }

        /// <summary>Marks every older open order of the module obsolete (after a new init of the module).</summary>
        public void SetAllOldOrdersObsolete(Guid ModulID, int OrderID)
        {
            taDaOrders.SetObsolete((int)MEKM3.OrderTypes._Update, ModulID, OrderID, -1);
        }

        /// <summary>Reads the tables of an order (state, update, cells, read log, counters, configuration,
        /// crash profiles, departure control, files) into Order beside its DaOrders row, unchanged.</summary>
        public void FillOrderTables(DataSetDa Order, int OrderID)
        {
            Order.Merge(taDaState.GetDataByOrderID(OrderID));
            Order.Merge(taUpdate.GetDataByOrderID(OrderID));
            Order.Merge(taDaCells.GetDataByOrderID(OrderID));
            Order.Merge(taReadLog.GetDataByOrderID(OrderID));
            Order.Merge(taDaSetBtr.GetDataByOrderID(OrderID));
            Order.Merge(taDaConfigurations.GetDataByOrderID(OrderID));
            Order.Merge(taDaCsProfiles.GetDataByOrderID(OrderID));
            Order.Merge(taDaDepartureControl.GetDataByOrderID(OrderID));
            Order.Merge(taDaFiles.GetDataByOrderID(OrderID));
            Order.AcceptChanges();
        }

        /// <summary>Writes the tables of an order (with the module's answer merged in) back to the database.</summary>
        public void UpdateOrderTables(DataSetDa Order)
        {
            taDaState.Update(Order);
            taUpdate.Update(Order);
            taDaCells.Update(Order);
            taReadLog.Update(Order);
            taDaSetBtr.Update(Order);
            taDaConfigurations.Update(Order);
            taLog.Update(Order);
            taDaCsLog.Update(Order);
            taDaCsProfiles.Update(Order);
            taDaDepartureControl.Update(Order);
            taDaError.Update(Order);
            taDaFiles.Update(Order);
            taDaReport.Update(Order);
        }

        /// <summary>
        /// Takes the answer to an order that was executed elsewhere (its tables as an order file of the
        /// Communicator holds them) into the order's tables. Gives back the order's rows with the answer
        /// merged in (its DaOrders row not written), or null when the order is no longer in the database.
        /// </summary>
        public DataSetDa MergeOrderAnswer(DataSetDa Answer)
        {
            int OrderID = Answer.DaOrders[0].OrderID;
            DataSetDa Order = new DataSetDa();
            Order.Merge(taDaOrders.GetDataByOrderID(OrderID));
            if (Order.DaOrders.Count == 0)
                return null;
            FillOrderTables(Order, OrderID);

            Order.Merge(Answer);
            UpdateOrderTables(Order);
            return Order;
        }

        /// <summary>The order ended with an error.</summary>
        public void SetOrderError(int OrderID)
        {
            taDaOrders.SetError(OrderID);
        }

        /// <summary>The order ended; DataWritten: it wrote to the module, so the older orders of its kinds are obsolete.</summary>
        public void SetOrderFinished(Guid ModulID, int OrderID, bool DataWritten)
        {
            taDaOrders.SetFinished(OrderID);
            if (DataWritten)
            {
                DataSetDa.DaOrdersRow row = GetOrdersRow(OrderID);
                if (row != null)
                    SetOldOrdersObsolete(ModulID, OrderID, (MEKM3.OrderTypes)row.OrderDone);
            }
        }

        /// <summary>The update order ended: the module holds the given update number now.</summary>
        public void SetOrderFinished(int OrderID, int UpdateNr, Guid ModulID)
        {
            taDaOrders.SetFinished(OrderID);
            using (SqlCommand cmd = new SqlCommand("UPDATE DxModulesState SET ActualDbID = @UpdateNr WHERE (ModulID = @ModulID) AND (@UpdateNr > 0)", Connection))
            {
                cmd.Parameters.Add("@UpdateNr", SqlDbType.Int).Value = UpdateNr;
                cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = ModulID;
                Execute(cmd, false);
            }
        }

        public void Dispose()
        {
            taDaOrders.Dispose();
            taDaOrdersWithState.Dispose();
            taOrders_Modules.Dispose();
            taOrdersMaxInit.Dispose();
            taDaModulesWithInitOrders.Dispose();
            taDaState.Dispose();
            taUpdate.Dispose();
            taDaCells.Dispose();
            taReadLog.Dispose();
            taDaSetBtr.Dispose();
            taDaConfigurations.Dispose();
            taLog.Dispose();
            taDaCsLog.Dispose();
            taDaPackedCsLog.Dispose();
            taDaCsProfiles.Dispose();
            taDaDepartureControl.Dispose();
            taDaError.Dispose();
            taDaFiles.Dispose();
            taDaReport.Dispose();
            taEmailAdresses.Dispose();
            taModules.Dispose();
            taModulLinks.Dispose();
        }
    }
}

namespace MekmDataSetDa
{
    public partial class DataSetDa
    {
        public partial class DaMixedLogDataTable
        {
            public void AddDaMixedLogRow(DaMixedLogRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>Adds a log entry (the crash-sensor date stays empty: the entry carries its own date).</summary>
            public DaMixedLogRow AddDaMixedLogRow(long LogNr, int MemPos, global::System.DateTime LogDate, long LogValue, byte[] LogRaw, int Duration, byte CSClass, int CSValue, int CSValueQV, int CSDuration,
                string CSDetails, int CSCount, byte CSClassMikro, byte CSClassSensor, global::System.DateTime OriginalLogDate)
            {
                DaMixedLogRow row = (DaMixedLogRow)this.NewRow();
                row.ItemArray = new object[] { LogNr, MemPos, LogDate, LogValue, LogRaw, Duration, CSClass, CSValue, CSValueQV, CSDuration, CSDetails, CSCount, CSClassMikro, CSClassSensor, OriginalLogDate };
                this.Rows.Add(row);
                return row;
            }
        }

        public partial class DaMixedLogRow
        {
            /// <summary>The class of the microphone channel, 0 when it gave none.</summary>
            public byte GetCSClassMikro()
            {
                return IsCSClassMikroNull() ? (byte)0 : CSClassMikro;
            }

            /// <summary>The class of the sensor channel, 0 when it gave none.</summary>
            public byte GetCSClassSensor()
            {
                return IsCSClassSensorNull() ? (byte)0 : CSClassSensor;
            }
        }

        public partial class DaPackedCsLogRow
        {
            /// <summary>The class of the microphone channel, 0 when it gave none.</summary>
            public byte GetCSClassMikro()
            {
                return IsCSClassMikroNull() ? (byte)0 : CSClassMikro;
            }

            /// <summary>The class of the sensor channel, 0 when it gave none.</summary>
            public byte GetCSClassSensor()
            {
                return IsCSClassSensorNull() ? (byte)0 : CSClassSensor;
            }
        }
    }
}

namespace MekmDataSetDa.DataSetDaTableAdapters
{
    public partial class DaOrdersTableAdapter
    {
        /// <summary>The work items the worker counted for the order (null: no such order).</summary>
        public virtual uint? GetWorkItems(int OrderID)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT WorkItems FROM DaOrders WHERE (OrderID = @OrderID)", this.Connection))
            {
                cmd.Transaction = this.Transaction;
                cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = OrderID;
                ConnectionState old = cmd.Connection.State;
                if (old == ConnectionState.Closed)
                    cmd.Connection.Open();
                try
                {
                    object o = cmd.ExecuteScalar();
                    return (o == null || o is DBNull) ? (uint?)null : (uint)(long)o;
                }
                finally
                {
                    if (old == ConnectionState.Closed)
                        cmd.Connection.Close();
                }
            }
        }
    }
}
