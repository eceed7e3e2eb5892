using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using MEKM3;
using MEKM3.Remote.Client;
using MekmDataSetDa;

namespace ValsaRa
{
    /// <summary>
    /// Creates the orders that the drivers and the scheduler make on their own (init, update,
    /// firmware, time sync, read log/btr, crash reset, state) as rows of DaOrders with the rows
    /// of their data (DaUpdate, DaReadLog, DaSetBtr), and tells the clients that orders changed.
    /// </summary>
    public class MekmAutoOrderCreator : IDisposable
    {
        private readonly SqlConnection Connection;
        private readonly bool OwnConnection;
        internal readonly MekmDa Da;
        private readonly MekmTcpNotifyClient MekmNotifyClient;
        private readonly Guid Creator;
        private readonly object SyncOrders = new object();

        /// <summary>The user the orders are created for instead of the creator (Guid.Empty: the creator).</summary>
        public Guid OverrideCreator { get; set; }

        public MekmAutoOrderCreator(string ConnectionString, MekmTcpNotifyClient MekmNotifyClient, Guid Creator)
            : this(SqlEx.NewSqlConnection(ConnectionString), true, MekmNotifyClient, Creator)
        {
        }

        public MekmAutoOrderCreator(SqlConnection Connection, string ConnectionString, MekmTcpNotifyClient MekmNotifyClient, Guid Creator)
            : this(Connection ?? SqlEx.NewSqlConnection(ConnectionString), Connection == null, MekmNotifyClient, Creator)
        {
        }

        private MekmAutoOrderCreator(SqlConnection Connection, bool OwnConnection, MekmTcpNotifyClient MekmNotifyClient, Guid Creator)
        {
            this.Connection = Connection;
            this.OwnConnection = OwnConnection;
            this.MekmNotifyClient = MekmNotifyClient;
            this.Creator = Creator;
            Da = new MekmDa(Connection);
        }

        private Guid OrderUser
        {
            get { return OverrideCreator != Guid.Empty ? OverrideCreator : Creator; }
        }

        private static int GetHybridID(DataSetDx.DxModulesStateRow dxState)
        {
            return (dxState == null || dxState.IsHybridIDNull()) ? 0 : dxState.HybridID;
        }

        /// <summary>The number of orders of the given kinds that are still open for the module.</summary>
        internal int CountOpenOrders(Guid ModulID, OrderTypes OrderType)
        {
            int count = 0;
            foreach (DataSetDa.DaOrdersRow row in Da.taDaOrders.GetDataByModulIDAndOrderStates(ModulID, (int)OrderStates.State_Creating, (int)OrderStates._LastRunningState))
            {
                if ((row.OrderType & (int)OrderType) != 0)
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Writes a new order (DaOrders) and returns its OrderID; 0 when MaxOrders orders of its kind
        /// are open already.
        /// </summary>
        internal int CreateOrder(int MaxOrders, Guid UserID, Guid ModulID, OrderTypes OrderType, ConnectionDrivers PossibleConnections,
            ConnectionDrivers WorkerType, MekmDa.PriorityTypes Priority, int HybridID, int SerialNumber, OrderStates OrderState, Action<int> AddData, string Destination = "")
        {
            lock (SyncOrders)
            {
                if (MaxOrders < int.MaxValue && CountOpenOrders(ModulID, OrderType) >= MaxOrders)
                    return 0;

                DataSetDa.DaOrdersDataTable dt = new DataSetDa.DaOrdersDataTable();
                DataSetDa.DaOrdersRow row = dt.NewDaOrdersRow();
                DateTime now = DateTime.Now;
                row.ModulID = ModulID;
                row.OrderType = (int)OrderType;
                row.OrderGroup = (int)OrderType;
                row.OrderState = (int)OrderStates.State_Creating;
                row.OrderDone = 0;
                row.OrderIn = (int)MekmDa.OrderIn.Default;
                row.Progress = 0;
                row.Priority = (byte)Priority;
                // No connection named: every driver that reaches the module may run it.
                row.PossibleConnections = (int)((PossibleConnections | WorkerType) == ConnectionDrivers._None ? ConnectionDrivers._AllDrivers : (PossibleConnections | WorkerType));
                row.SelectedConnection = (int)WorkerType;
                row.UsedConnection = 0;
                row.ConnectionFlags = 0;
                row.HybridID = HybridID;
                row.ManagerId = Guid.Empty;
                row.DependsOnOrder = 0;
                row.Initiator = 0;
                row.UserID = UserID != Guid.Empty ? UserID : OrderUser;
                row.CreationTime = now;
                row.ModificationTime = now;
                row.ErrorCode = 0;
                row.ErrorText = "";
                row.WorkItems = 0;
                row.CellCount = 0;
                row.CSIII = false;
                row.Destination = Destination ?? "";
                row.OrderStateTime = now;
                row.SerialNumber = SerialNumber;
                dt.AddDaOrdersRow(row);
                Da.taDaOrders.Update(dt);
                int OrderID = row.OrderID;

                if (AddData != null)
                    AddData(OrderID);

                // The data of the order is written: now the drivers may take it.
                Da.taDaOrders.UpdateOrderState((int)OrderState, OrderID, (int)OrderStates.State_Creating);
                Notify();
                return OrderID;
            }
        }

        /// <summary>The update the order brings to the module (DaUpdate): its number and the number the module needs before it.</summary>
        internal void AddUpdate(int OrderID, int UpdateNr, int NeedUpdateNr)
        {
            DataSetDa.DaUpdateDataTable dt = new DataSetDa.DaUpdateDataTable();
            dt.AddDaUpdateRow(OrderID, UpdateNr, NeedUpdateNr, false, 0, 0, 0, 0);
            Da.taUpdate.Update(dt);
        }

        private void Notify()
        {
            if (MekmNotifyClient != null)
            {
                try
                {
                    MekmNotifyClient.SetNotify(new List<MekmTableChangeFlags> { MekmTableChangeFlags.Orders });
                }
                catch
                {
                    // the clients read the orders on their next refresh
                }
            }
        }

        /// <summary>Whether the settings of the module changed after its last programming (and it may be programmed).</summary>
        public bool NeedAutoUpdate(Guid ModulID, int HybridTypeVersion, DataSetDx.ModulesRow dxModul)
        {
            if (dxModul == null || dxModul.Deleted || !dxModul.IsValid || dxModul.Locked)
                return false;
            using (MekmDx Dx = new MekmDx(Connection, false))
            {
                DataSetDx.DxModulesStateRow dxState = Dx.GetModulStateRow(ModulID);
                if (dxState == null || dxState.IsLastProgOrderTimeNull())
                    return true;
                return dxModul.LastChangeTime > dxState.LastProgOrderTime;
            }
        }

        /// <summary>Creates an update order (configuration, cells, alarm configuration, memory size) for the module.</summary>
        public bool CreateAutoUpdateOrder(ref bool NeedsFWUpdate, int MaxOrders, Guid UserID, Guid ModulID, int HybridTypeVersion,
            ConnectionDrivers PossibleConnections, ConnectionDrivers WorkerType, DataSetDx.ModulesRow dxModul, DataSetDx.DxModulesStateRow dxState,
            bool FirmwareD, bool FirmwareF, bool ChangeLogSize, bool FullConfig, bool FullCells, bool FullConfigAlarm, bool Cells,
            ref int OrderID, bool ModulConnected)
        {
            OrderTypes type = OrderTypes.Config | OrderTypes.ConfigGsm | OrderTypes.ConfigCS | OrderTypes.DepartureControl;
            if (FirmwareD) type |= OrderTypes.FirmwareD;
            if (FirmwareF) type |= OrderTypes.FirmwareF;
            if (ChangeLogSize) type |= OrderTypes.ChangeLogSize;
            if (FullConfigAlarm) type |= OrderTypes.ConfigAlarm;
            if (FullCells) type |= OrderTypes.CellsFull;
            else if (Cells) type |= OrderTypes.CellsDiff;
            NeedsFWUpdate = FirmwareD || FirmwareF;

            int UpdateNr = dxState == null ? 0 : dxState.ActualDbID;
            OrderID = CreateOrder(MaxOrders, UserID, ModulID, type, PossibleConnections, WorkerType, MekmDa.PriorityTypes.Normal,
                GetHybridID(dxState), 0, ModulConnected ? OrderStates.State_WaitForAutoExecution : OrderStates.State_WaitForTransfer,
                id => AddUpdate(id, UpdateNr + 1, FullConfig ? 0 : UpdateNr));
            return OrderID > 0;
        }

        /// <summary>
        /// Creates an order reading the log and/or the btr of the module (the log from ReadFrom on, when
        /// given, to the order folder Destination); the result is the
        /// <see cref="MekmDa.OrderEnd"/> the order stands for (0: no order).
        /// </summary>
        public int CreateAutoReadLogBtrOrder(ref bool NeedsFWUpdate, int MaxOrders, Guid UserID, Guid ModulID,
            ConnectionDrivers PossibleConnections, ConnectionDrivers WorkerType, DataSetDx.ModulesRow dxModul, DataSetDx.DxModulesStateRow dxState,
            DateTime Now, ConfigReadLogBtr ReadLogBtrSettings, ref int OrderID, bool ModulConnected, string Destination = "", DateTime? ReadFrom = null)
        {
            NeedsFWUpdate = false;
            bool BtrOnly = ReadLogBtrSettings.ReadLogBtrType == ConfigReadLogBtr.ReadLogBtrTypes.OnlyBtr;
            OrderTypes type = BtrOnly ? OrderTypes.ReadBtr
                : ReadLogBtrSettings.ReadLogBtrType == ConfigReadLogBtr.ReadLogBtrTypes.OnlyLog ? OrderTypes.ReadLog
                : OrderTypes.ReadLog | OrderTypes.ReadBtr;

            DateTime From = Globals.NullDate;
            switch (ReadLogBtrSettings.ReadLogAmountType)
            {
                case ConfigReadLogBtr.ReadLogAmountTypes.Range:
                    From = ReadLogBtrSettings.IntervalType == ConfigReadLogBtr.IntervalTypes.Days ? Now.AddDays(-ReadLogBtrSettings.IntervalCount)
                        : ReadLogBtrSettings.IntervalType == ConfigReadLogBtr.IntervalTypes.Weeks ? Now.AddDays(-7 * ReadLogBtrSettings.IntervalCount)
                        : Now.AddMonths(-ReadLogBtrSettings.IntervalCount);
                    break;
                case ConfigReadLogBtr.ReadLogAmountTypes.New:
                    if (dxState != null && !dxState.IsLastLogEntryTimeNull())
                        From = dxState.LastLogEntryTime;
                    break;
            }
            if (ReadFrom.HasValue)
                From = ReadFrom.Value;
            int MaxRead = ReadLogBtrSettings.UseMaxRead ? ReadLogBtrSettings.MaxRead : 0;
            long LastValue = (dxState == null || dxState.IsLastLogEntryValueNull()) ? 0 : dxState.LastLogEntryValue;
            int LastPos = (dxState == null || dxState.IsLastLogEntryPositionNull()) ? 0 : dxState.LastLogEntryPosition;

            OrderID = CreateOrder(MaxOrders, UserID, ModulID, type, PossibleConnections, WorkerType, MekmDa.PriorityTypes.Low,
                GetHybridID(dxState), 0, ModulConnected ? OrderStates.State_WaitForAutoExecution : OrderStates.State_WaitForTransfer,
                id =>
                {
                    DataSetDa.DaReadLogDataTable dt = new DataSetDa.DaReadLogDataTable();
                    dt.AddDaReadLogRow(id, MaxRead, From, Now, From, LastValue, LastPos, false);
                    Da.taReadLog.Update(dt);
                }, Destination);
            if (OrderID <= 0)
                return 0;
            return BtrOnly ? (int)MekmDa.OrderEnd.ReadBtrOnlyDone : (int)MekmDa.OrderEnd.DataOK;
        }

        /// <summary>Creates an order that sets the clock of the module.</summary>
        public bool CreateAutoTimeSyncOrder(ref bool NeedsFWUpdate, int MaxOrders, Guid UserID, Guid ModulID, ConnectionDrivers PossibleConnections,
            DataSetDx.ModulesRow dxModul, DataSetDx.DxModulesStateRow dxState, MekmDa.PriorityTypes Priority, ref int OrderID, bool ModulConnected)
        {
            NeedsFWUpdate = false;
            OrderID = CreateOrder(MaxOrders, UserID, ModulID, OrderTypes.TimeSync, PossibleConnections, ConnectionDrivers._None, Priority,
                GetHybridID(dxState), 0, ModulConnected ? OrderStates.State_WaitForAutoExecution : OrderStates.State_WaitForTransfer, null);
            return OrderID > 0;
        }

        /// <summary>Creates an order that clears the crash state of the module.</summary>
        public bool CreateAutoCrashResetOrder(int MaxOrders, Guid ModulID, ConnectionDrivers PossibleConnections,
            DataSetDx.ModulesRow dxModul, DataSetDx.DxModulesStateRow dxState, ref int OrderID, bool ModulConnected)
        {
            OrderID = CreateOrder(MaxOrders, Guid.Empty, ModulID, OrderTypes.ClearCrash, PossibleConnections, ConnectionDrivers._None, MekmDa.PriorityTypes.High,
                GetHybridID(dxState), 0, ModulConnected ? OrderStates.State_WaitForAutoExecution : OrderStates.State_WaitForTransfer, null);
            return OrderID > 0;
        }

        /// <summary>Creates an order that reads the state of the module.</summary>
        public bool CreateAutoGetStateOrder(int MaxOrders, Guid ModulID, ConnectionDrivers PossibleConnections, ConnectionDrivers WorkerType,
            DataSetDx.ModulesRow dxModul, DataSetDx.DxModulesStateRow dxState, MekmDa.PriorityTypes Priority, ref int OrderID, bool ModulConnected)
        {
            OrderID = CreateOrder(MaxOrders, Guid.Empty, ModulID, OrderTypes.GetStatus, PossibleConnections, WorkerType, Priority,
                GetHybridID(dxState), 0, ModulConnected ? OrderStates.State_WaitForAutoExecution : OrderStates.State_WaitForTransfer, null);
            return OrderID > 0;
        }

        /// <summary>Creates a firmware update order (with the full update after it unless FirmwareOnly); the OrderID, 0 when none was made.</summary>
        public int CreateAutoFWOrder(Guid ModulID, int HybridTypeVersion, ConnectionDrivers PossibleConnections, DataSetDx.ModulesRow dxModul,
            DataSetDx.DxModulesStateRow dxState, bool NeedFWUpdate, bool NeedsHybridUpdate, bool FirmwareOnly = false)
        {
            if (!NeedFWUpdate && !NeedsHybridUpdate)
                return 0;
            OrderTypes type = OrderTypes.FirmwareD;
            if (!FirmwareOnly)
                type |= OrderTypes.Config | OrderTypes.ConfigGsm | OrderTypes.ConfigCS | OrderTypes.ConfigAlarm | OrderTypes.CellsFull | OrderTypes.DepartureControl;
            int UpdateNr = dxState == null ? 0 : dxState.ActualDbID;
            return CreateOrder(1, Guid.Empty, ModulID, type, PossibleConnections, ConnectionDrivers._None, MekmDa.PriorityTypes.Normal,
                GetHybridID(dxState), 0, OrderStates.State_WaitForTransfer,
                FirmwareOnly ? (Action<int>)null : id => AddUpdate(id, UpdateNr + 1, 0));
        }

        /// <summary>
        /// Creates the init order of the module (first init with the counters to set); returns
        /// whether it was made, with the hybrid id and database id the module gets.
        /// </summary>
        public bool CreateAutoInitOrder(Guid ModulID, int HybridTypeVersion, ConnectionDrivers PossibleConnections, string Destination,
            DataSetDx.DxModulesStateRow dxState, long BtrCounter, long EffCounter, bool ModulChange, int? SmartLockV2Snr,
            ref int UtcMinOffset, ref int NewHybridID, ref int ActualDbID)
        {
            int OrderID, na, SecondDelay;
            if (!CreateAutoInitOrder(ModulID, HybridTypeVersion, PossibleConnections, Destination, dxState, BtrCounter, EffCounter, ModulChange,
                SmartLockV2Snr ?? 0, out OrderID, out na, out SecondDelay))
                return false;
            NewHybridID = OrderID;
            ActualDbID = 0;
            UtcMinOffset = (int)Math.Round((DateTime.Now - DateTime.UtcNow).TotalMinutes);
            return true;
        }

        public bool CreateAutoInitOrder(Guid ModulID, int HybridTypeVersion, ConnectionDrivers PossibleConnections, string Destination,
            DataSetDx.DxModulesStateRow dxState, long BtrCounter, long EffCounter, bool ModulChange, int HwSerialNumber,
            out int OrderID, out int OldHybridID, out int SecondDelay)
        {
            OldHybridID = GetHybridID(dxState);
            SecondDelay = 0;
            OrderTypes type = ModulChange ? OrderTypes.ModulChange : OrderTypes._Init;
            OrderID = CreateOrder(1, Guid.Empty, ModulID, type, PossibleConnections, ConnectionDrivers._None, MekmDa.PriorityTypes.High,
                OldHybridID, HwSerialNumber, OrderStates.State_WaitForTransfer,
                id =>
                {
                    DataSetDa.DaSetBtrDataTable dt = new DataSetDa.DaSetBtrDataTable();
                    dt.AddDaSetBtrRow(id, BtrCounter, EffCounter, false);
                    Da.taDaSetBtr.Update(dt);
                }, Destination);
            return OrderID > 0;
        }

        /// <summary>
        /// Before a pre-init: creates the order reading the log entries the module still holds from
        /// its old init (after the last entry known under the old hybrid id).
        /// </summary>
        public MekmDerror.ErrorLogErrorType Create_PreInitReadOldLog(Guid ModulID, ConnectionDrivers WorkerType, DataSetDx.DxModulesStateRow dxState, ref int OrderID)
        {
            DateTime From = (dxState == null || dxState.IsPreInitOldLastLogTimeNull()) ? Globals.NullDate : dxState.PreInitOldLastLogTime;
            long LastValue = (dxState == null || dxState.IsPreInitOldLastLogValueNull()) ? 0 : dxState.PreInitOldLastLogValue;
            int LastPos = (dxState == null || dxState.IsPreInitOldLastLogPosNull()) ? 0 : dxState.PreInitOldLastLogPos;
            int HybridID = (dxState == null || dxState.IsPreInitOldHybridIDNull()) ? GetHybridID(dxState) : dxState.PreInitOldHybridID;
            DateTime Now = DateTime.Now;
            OrderID = CreateOrder(1, Guid.Empty, ModulID, OrderTypes.ReadLog, ConnectionDrivers._None, WorkerType, MekmDa.PriorityTypes.High,
                HybridID, 0, OrderStates.State_WaitForAutoExecution,
                id =>
                {
                    DataSetDa.DaReadLogDataTable dt = new DataSetDa.DaReadLogDataTable();
                    dt.AddDaReadLogRow(id, 0, From, Now, From, LastValue, LastPos, false);
                    Da.taReadLog.Update(dt);
                });
            return MekmDerror.ErrorLogErrorType.Empty;
        }

        /// <summary>
        /// After a pre-init: creates the order that sets the counters (btr, eff) of the module to the
        /// values the pre-init stored (PreInitSetBtr, PreInitSetEff).
        /// </summary>
        public MekmDerror.ErrorLogErrorType Create_PreInitFixBtr(Guid ModulID, ConnectionDrivers WorkerType, DataSetDx.DxModulesStateRow dxState, ref int OrderID)
        {
            long BtrCounter = dxState.PreInitSetBtr;
            long EffCounter = dxState.PreInitSetEff;
            OrderID = CreateOrder(1, Guid.Empty, ModulID, OrderTypes.SetBtr, ConnectionDrivers._None, WorkerType, MekmDa.PriorityTypes.High,
                GetHybridID(dxState), 0, OrderStates.State_WaitForAutoExecution,
                id =>
                {
                    DataSetDa.DaSetBtrDataTable dt = new DataSetDa.DaSetBtrDataTable();
                    dt.AddDaSetBtrRow(id, BtrCounter, EffCounter, false);
                    Da.taDaSetBtr.Update(dt);
                });
            return MekmDerror.ErrorLogErrorType.Empty;
        }

        public void Dispose()
        {
            Da.Dispose();
            if (OwnConnection)
                Connection.Dispose();
        }
    }
}
