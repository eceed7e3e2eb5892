using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MEKM3;
using MEKM3.Remote.Client;
using MekmTranslator;
using MekmDataSetDa;

namespace ValsaRa
{
    /// <summary>
    /// Creates the orders the user starts in the worker windows (update, firmware, read log/btr,
    /// set btr, clock, crash reset, garage, crash teaching, init and pre-init of a module) for the
    /// user who starts them; the string results are "" or the message for the user.
    /// </summary>
    public class MekmOrderCreatorInteractive
    {
        /// <summary>What the module needs to be up to date (the program state the window shows).</summary>
        public enum NeedUpdateStates
        {
            OK,
            OKButLocked,
            OrderRunning,
            QuickUpdateNeeded,
            FullUpdateNeeded,
            ConfigAlarmUpdateNeeded,
            ConfigUpdateNeeded,
            MemUpdateNeeded,
            ToManyMastersForUpdate,
            ToManyUsers,
            NoUpdatePossible
        }

        private readonly Control Owner;
        private readonly SqlConnection Connection;
        private readonly MekmAutoOrderCreator Creator;

        /// <summary>
        /// The connection and the order folder of the orders made (the module info window's choice);
        /// none and "": any driver that reaches the module, no folder.
        /// </summary>
        public ConnectionDrivers PossibleConnections { get; set; }
        public string Destination { get; set; } = "";

        public MekmOrderCreatorInteractive(Control Owner, SqlConnection Connection, MekmTcpNotifyClient MekmNotifyClient)
        {
            this.Owner = Owner;
            this.Connection = Connection;
            Creator = new MekmAutoOrderCreator(Connection, null, MekmNotifyClient, Guid.Empty);
        }

        private DataSetDx.DxModulesStateRow GetState(Guid ModulID)
        {
            using (MekmDx Dx = new MekmDx(Connection, false))
                return Dx.GetModulStateRow(ModulID);
        }

        private DataSetDx.ModulesRow GetModul(Guid ModulID)
        {
            using (MekmDx Dx = new MekmDx(Connection, false))
                return Dx.GetModulRow(ModulID);
        }

        private int Create(Guid ModulID, Guid UserID, OrderTypes OrderType, MekmDa.PriorityTypes Priority, Action<int> AddData)
        {
            return Creator.CreateOrder(int.MaxValue, UserID, ModulID, OrderType, PossibleConnections, ConnectionDrivers._None, Priority,
                Hybrid(ModulID), 0, OrderStates.State_WaitForTransfer, AddData, Destination);
        }

        private int Hybrid(Guid ModulID)
        {
            DataSetDx.DxModulesStateRow dxState = GetState(ModulID);
            return (dxState == null || dxState.IsHybridIDNull()) ? 0 : dxState.HybridID;
        }

        private static string Result(int OrderID)
        {
            return OrderID > 0 ? "" : MekmLanguages.Translate("MekmOrderCreatorInteractive_NoOrder", "Der Auftrag konnte nicht angelegt werden.");
        }

        /// <summary>What the module needs: a running order, an update of its settings or nothing.</summary>
        public NeedUpdateStates GetNeedUpdate(Guid ModulID, int HybridType, bool MemResizable, int MaxTransponder, int MaxLog)
        {
            DataSetDx.ModulesRow dxModul = GetModul(ModulID);
            if (dxModul == null || dxModul.Deleted || !dxModul.IsValid)
                return NeedUpdateStates.NoUpdatePossible;
            if (Creator.CountOpenOrders(ModulID, OrderTypes._Update) > 0)
                return NeedUpdateStates.OrderRunning;
            if (!Creator.NeedAutoUpdate(ModulID, HybridType << 8, dxModul))
                return dxModul.Locked ? NeedUpdateStates.OKButLocked : NeedUpdateStates.OK;
            if (dxModul.Locked)
                return NeedUpdateStates.OKButLocked;
            DataSetDx.DxModulesStateRow dxState = GetState(ModulID);
            if (dxState == null || dxState.IsLastProgOrderTimeNull())
                return NeedUpdateStates.FullUpdateNeeded;
            return NeedUpdateStates.ConfigUpdateNeeded;
        }

        /// <summary>Creates the update order (with firmware when asked); TotalOrders counts the orders made.</summary>
        public string Create_Update(ConnectionDrivers PossibleConnections, Guid ModulID, int HybridType, Guid UserID, bool FirmwareF, bool FirmwareD,
            bool Full, bool Mem, ref int TotalOrders)
        {
            DataSetDx.ModulesRow dxModul = GetModul(ModulID);
            DataSetDx.DxModulesStateRow dxState = GetState(ModulID);
            bool NeedsFW = false;
            int OrderID = 0;
            Creator.OverrideCreator = UserID;
            try
            {
                Creator.CreateAutoUpdateOrder(ref NeedsFW, int.MaxValue, UserID, ModulID, HybridType << 8, PossibleConnections, ConnectionDrivers._None,
                    dxModul, dxState, FirmwareD, FirmwareF, Mem, Full, Full, Full, true, ref OrderID, false);
            }
            finally
            {
                Creator.OverrideCreator = Guid.Empty;
            }
            if (OrderID > 0)
                TotalOrders++;
            return Result(OrderID);
        }

        /// <summary>Creates an order reading the log (All: the whole log, or from ReadFrom on, else the new entries; MaxCount 0: no limit).</summary>
        public string Create_ReadLog(Guid ModulID, Guid UserID, bool All, int MaxCount, DateTime? ReadFrom, out int TotalOrders)
        {
            ConfigReadLogBtr settings = new ConfigReadLogBtr();
            settings.ReadLogBtrType = ConfigReadLogBtr.ReadLogBtrTypes.ReadLog;
            settings.ReadLogAmountType = All ? ConfigReadLogBtr.ReadLogAmountTypes.All : ConfigReadLogBtr.ReadLogAmountTypes.New;
            settings.UseMaxRead = MaxCount > 0;
            settings.MaxRead = MaxCount;
            return ReadLogBtr(ModulID, UserID, settings, ReadFrom, out TotalOrders);
        }

        public string Create_ReadBtr(Guid ModulID, Guid UserID)
        {
            int TotalOrders;
            ConfigReadLogBtr settings = new ConfigReadLogBtr();
            settings.ReadLogBtrType = ConfigReadLogBtr.ReadLogBtrTypes.ReadBtr;
            return ReadLogBtr(ModulID, UserID, settings, null, out TotalOrders);
        }

        private string ReadLogBtr(Guid ModulID, Guid UserID, ConfigReadLogBtr Settings, DateTime? ReadFrom, out int TotalOrders)
        {
            DataSetDx.DxModulesStateRow dxState = GetState(ModulID);
            bool NeedsFW = false;
            int OrderID = 0;
            Creator.OverrideCreator = UserID;
            try
            {
                Creator.CreateAutoReadLogBtrOrder(ref NeedsFW, int.MaxValue, UserID, ModulID, PossibleConnections, ConnectionDrivers._None,
                    null, dxState, DateTime.Now, Settings, ref OrderID, false, Destination, ReadFrom);
            }
            finally
            {
                Creator.OverrideCreator = Guid.Empty;
            }
            TotalOrders = OrderID > 0 ? 1 : 0;
            return Result(OrderID);
        }

        /// <summary>Sets the counters of the module by the given differences.</summary>
        public string Create_SetBtr(Guid ModulID, Guid UserID, long BtrDiff, long EffDiff)
        {
            return Result(Create(ModulID, UserID, OrderTypes.SetBtr, MekmDa.PriorityTypes.High, id =>
            {
                DataSetDa.DaSetBtrDataTable dt = new DataSetDa.DaSetBtrDataTable();
                dt.AddDaSetBtrRow(id, BtrDiff, EffDiff, false);
                Creator.Da.taDaSetBtr.Update(dt);
            }));
        }

        /// <summary>Sets the user counters (1 to 5) of the module that are chosen in Config.</summary>
        public string Create_SetUserBtr(Guid ModulID, Guid UserID, ConfigSetUserBtr Config)
        {
            return Result(Create(ModulID, UserID, OrderTypes.SetBtr, MekmDa.PriorityTypes.High, id =>
            {
                DataSetDa.DaStateDataTable dt = new DataSetDa.DaStateDataTable();
                DataSetDa.DaStateRow row = dt.NewDaStateRow();
                row.OrderID = id;
                row.Done = false;
                for (int i = 0; i < 5; i++)
                {
                    if (Config.UseBtr[i])
                    {
                        row["SetBtr" + (i + 1)] = (long)(Config.BtrValue[i] * 3600);
                        row["SetEff" + (i + 1)] = (long)(Config.EffValue[i] * 3600);
                    }
                }
                dt.AddDaStateRow(row);
                Creator.Da.taDaState.Update(dt);
            }));
        }

        /// <summary>Creates an order reading the state of the module.</summary>
        public string Create_ReadState(Guid ModulID, Guid UserID)
        {
            return Result(Create(ModulID, UserID, OrderTypes.GetStatus, MekmDa.PriorityTypes.High, null));
        }

        public string Create_SetClock(Guid ModulID, Guid UserID)
        {
            return Result(Create(ModulID, UserID, OrderTypes.TimeSync, MekmDa.PriorityTypes.High, null));
        }

        public string Create_ClearCrash(Guid ModulID, Guid UserID)
        {
            return Result(Create(ModulID, UserID, OrderTypes.ClearCrash, MekmDa.PriorityTypes.High, null));
        }

        public string Create_GarageOn(Guid ModulID, Guid UserID)
        {
            return Result(Create(ModulID, UserID, OrderTypes.SetRepairMode, MekmDa.PriorityTypes.High, null));
        }

        public string Create_GarageOff(Guid ModulID, Guid UserID)
        {
            return Result(Create(ModulID, UserID, OrderTypes.ClearRepairMode, MekmDa.PriorityTypes.High, null));
        }

        public string Create_TeachStart(Guid ModulID, Guid UserID, SolreVik.TeachStartFktID FktID)
        {
            return Result(Create(ModulID, UserID, OrderTypes.CSIIITeachStart, MekmDa.PriorityTypes.High, null));
        }

        public string Create_TeachStop(Guid ModulID, Guid UserID)
        {
            return Result(Create(ModulID, UserID, OrderTypes.CSIIITeachStop, MekmDa.PriorityTypes.High, null));
        }

        /// <summary>Creates the init order (or the module change) with the counters to set; the OrderID, 0 when none was made.</summary>
        public int Create_InitOrModulChange(Guid ModulID, int HybridType, Guid UserID, ConnectionDrivers WorkerType, long Btr, long Eff, bool ModulChange, bool FirmwareOnly)
        {
            int OrderID, OldHybridID, SecondDelay;
            Creator.OverrideCreator = UserID;
            try
            {
                Creator.CreateAutoInitOrder(ModulID, HybridType << 8, WorkerType, "", GetState(ModulID), Btr, Eff, ModulChange, 0,
                    out OrderID, out OldHybridID, out SecondDelay);
            }
            finally
            {
                Creator.OverrideCreator = Guid.Empty;
            }
            return OrderID;
        }

        /// <summary>
        /// Creates the order preparing the exchange of the module (it reads its log and counters before
        /// the new one is inited); with ShowWarning the user confirms it first.
        /// </summary>
        public int Create_PreInit(Guid ModulID, int HybridType, Guid UserID, ConnectionDrivers WorkerType, bool ShowWarning, bool AllowDidCheck)
        {
            if (ShowWarning && MessageBox.Show(Owner,
                    MekmLanguages.Translate("MekmOrderCreatorInteractive_PreInit", "Das Modul wird für den Tausch vorbereitet. Fortfahren?"),
                    Owner != null ? Owner.Text : "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return 0;
            return Creator.CreateOrder(1, UserID, ModulID, OrderTypes.PreModulChange | OrderTypes.ReadLog | OrderTypes.ReadBtr, WorkerType, WorkerType,
                MekmDa.PriorityTypes.High, Hybrid(ModulID), 0, OrderStates.State_WaitForTransfer, null);
        }
    }
}

namespace SolreVik
{
    /// <summary>The function a crash teaching is started with (the worker windows name it so).</summary>
    public enum TeachStartFktID
    {
        Test = 0
    }
}
