using System;
using System.Collections.Generic;
using MEKM3;
using NorlaRix;
using SolreVik;
using ValsaRa;

namespace EvvaRex
{
    /// <summary>
    /// The data of the API 2 server (Api2.Data): one database instance on the server's own
    /// connection with its sub-databases, the lock every route takes while it uses them, and the
    /// state tables the routes read, fetched fresh on each access.
    /// </summary>
    public class Api2Data : IDisposable
    {
        private readonly Api2 server;

        /// <summary>
        /// The one connection of Database is shared by every request: a route holds this lock for
        /// as long as it reads or writes through Database or a sub-database.
        /// </summary>
        public readonly object syncConnection = new object();

        public Mekm3Sql Database { get; private set; }

        /// <summary>
        /// The log prohibitions are read once at start, as the driver services do.
        /// </summary>
        public LogProhibitions LogProhibitions { get; private set; }

        /// <summary>
        /// Recalculates the programming state of a module whose stored state is dirty.
        /// </summary>
        public CalcProgStateBack DxCalcProgState { get; private set; }

        /// <summary>
        /// Creates the orders the app asks for; each order carries the logged in user as creator.
        /// </summary>
        public MekmAutoOrderCreator OrderCreator { get; private set; }

        public Api2Data(Api2 Server, string ConnectionString)
        {
            this.server = Server;
            this.Database = new Mekm3Sql(null, ConnectionString);
            this.LogProhibitions = this.Database.DsysPassword.GetLogProhibitions();
            this.DxCalcProgState = new CalcProgStateBack(ConnectionString);
            this.OrderCreator = new MekmAutoOrderCreator(ConnectionString, Server.NotifyClient, MekmGuids.GuidAppMaster);
        }

        public void Dispose()
        {
            lock (syncConnection)
            {
                if (this.OrderCreator != null)
                {
                    this.OrderCreator.Dispose();
                    this.OrderCreator = null;
                }
                if (this.DxCalcProgState != null)
                {
                    this.DxCalcProgState.Dispose();
                    this.DxCalcProgState = null;
                }
                if (this.Database != null)
                {
                    this.Database.Dispose();
                    this.Database = null;
                }
            }
        }

        #region Sub-databases

        public MekmDsysConfig DsysConfig => Database.DsysConfig;

        public MekmDg Dg => Database.Dg;

        public MekmDx Dx => Database.Dx;

        public MekmDt Dt => Database.Dt;

        public MekmDu Du => Database.Du;

        public MekmDa Da => Database.Da;

        public MekmDoc Doc => Database.Doc;

        public TaldaTia Dstat => Database.Dstat;

        public MekmDxServiceCall DxServiceCall => Database.DxServiceCall;

        public MekmDxCenterView DxCenterView => Database.DxCenterView;

        #endregion

        #region State tables (read fresh on each access)

        public DataSetDx.DxModulesStateDataTable DxModulesState => Dx.taDxModulesState.GetData();

        public DataSetDx.DxModulesStateBtrDataTable DxModulesStateBtr => Dx.taDxModulesStateBtr.GetData();

        public DataSetDx.DxModulesStateUvvDataTable DxModulesStateUvv => Dx.taDxModulesStateUvv.GetData();

        public DataSetDx.DxModulRtcDataTable DxModulRtc => Dx.taDxModulRtc.GetData();

        public DataSetDx.DxUsersStateDataTable DxUsersState => Dx.taDxUsersState.GetData();

        public DataSetDxCenterView.DxModulesStateProgDataTable DxModulesStateProg => DxCenterView.taDxModulesStateProg.GetData();

        public DataSetDstat.StatLogCurrentKpiViewDataTable DstatCurrentKpiView => Dstat.taStatLogCurrentKpiView.GetData();

        #endregion

        #region Groups

        /// <summary>
        /// Reloads the module groups and their links, so the group tree and the paths are current.
        /// </summary>
        public void UpdateModulGroups()
        {
            Database.FillUITable(Mekm3DataSet.UITables.ModulGroups, Globals.NullDate);
            Database.FillUITable(Mekm3DataSet.UITables.ModulLinks, Globals.NullDate);
        }

        /// <summary>
        /// Reloads the user groups and their links, so the group tree and the paths are current.
        /// </summary>
        public void UpdateUserGroups()
        {
            Database.FillUITable(Mekm3DataSet.UITables.UserGroups, Globals.NullDate);
            Database.FillUITable(Mekm3DataSet.UITables.UserLinks, Globals.NullDate);
        }

        /// <summary>
        /// The path of a module group below the root, e.g. "/Hall 1/Ramp"; the root (Guid.Empty)
        /// gives "".
        /// </summary>
        public string GetModulPath(Guid GroupId)
        {
            var names = new List<string>();
            var visited = new HashSet<Guid>();
            DataSetMekm3.ModulGroupsRow row = Database.dsMekm3.ModulGroups.FindByGroupID(GroupId);
            // The visited set stops at a parent loop instead of walking forever.
            while (row != null && visited.Add(row.GroupID))
            {
                names.Insert(0, row.Name);
                row = row.Parent == Guid.Empty ? null : Database.dsMekm3.ModulGroups.FindByGroupID(row.Parent);
            }
            return names.Count == 0 ? "" : "/" + string.Join("/", names);
        }

        /// <summary>
        /// The path of a user (or battery) group below the root, e.g. "/Shift A/Team 2"; the root
        /// (Guid.Empty) gives "".
        /// </summary>
        public string GetUserPath(Guid GroupId)
        {
            var names = new List<string>();
            var visited = new HashSet<Guid>();
            DataSetMekm3.UserGroupsRow row = Database.dsMekm3.UserGroups.FindByGroupID(GroupId);
            while (row != null && visited.Add(row.GroupID))
            {
                names.Insert(0, row.Name);
                row = row.Parent == Guid.Empty ? null : Database.dsMekm3.UserGroups.FindByGroupID(row.Parent);
            }
            return names.Count == 0 ? "" : "/" + string.Join("/", names);
        }

        #endregion

        #region Import

        /// <summary>
        /// The database import run through this server, null while there is none. The routes that
        /// read module states answer "slowdown" while an import runs or post-processes its data.
        /// This server starts no import of its own, so it stays null unless one is set here.
        /// </summary>
        public Api2DbImport dbImport { get; internal set; }

        /// <summary>Whether a database import of this server is under way.</summary>
        public bool ImportIsRunning => dbImport != null && dbImport.ImportStatus != DbImportStatus.Completed;

        #endregion

        /// <summary>
        /// Passes an error of a route or a push to the server's ErrorMessage event.
        /// </summary>
        public void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            server?.OnErrorMessage(e);
        }
    }

    /// <summary>The states of a database import run through the API server.</summary>
    public enum DbImportStatus
    {
        Running,
        /// <summary>The data are imported and are being post-processed.</summary>
        CompletedRunning,
        Completed,
    }

    /// <summary>A database import run through the API server, with its state.</summary>
    public class Api2DbImport
    {
        public DbImportStatus ImportStatus { get; set; }
    }
}
