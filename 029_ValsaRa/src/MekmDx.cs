using System;
using System.Data;
using System.Data.SqlClient;
using ValsaRa.DataSetDxTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The exchange data of the modules: their state (DxModulesState and the UVV/BTR states),
    /// their log (DxLog) and counter readings (DxBtr), the lists of elements of a session
    /// (DxSessions, DxNmSessionInt) and the lock of a module's mirror while it is programmed.
    /// </summary>
    public class MekmDx : IDisposable
    {
        /// <summary>The kind of an entry of the error log (DerrorErrorLog.ErrorType).</summary>
        public enum ErrorLogTypes : byte
        {
            Info = 0,
            Information = 0,
            Warning = 1,
            Error = 2,
            Critical = 3,
            FatalError = 4,
            DatabaseError = 5,
            ImportError = 6,
            InternalError = 7,
            System = 8,
            WithPopup = 9,
        }

        private readonly SqlConnection Connection;
        private SqlTransaction transaction;

        public readonly DxModulesStateTableAdapter taDxModulesState = new DxModulesStateTableAdapter();
        public readonly DxModulesStateUvvTableAdapter taDxModulesStateUvv = new DxModulesStateUvvTableAdapter();
        public readonly DxModulesStateBtrTableAdapter taDxModulesStateBtr = new DxModulesStateBtrTableAdapter();
        public readonly DxModulesStateUvvCalcTableAdapter taDxModulesStateUvvCalc = new DxModulesStateUvvCalcTableAdapter();
        public readonly DxModulesStateBtrCalcTableAdapter taDxModulesStateBtrCalc = new DxModulesStateBtrCalcTableAdapter();
        public readonly ModulesTableAdapter taModules = new ModulesTableAdapter();
        public readonly ProfilesTableAdapter taProfiles = new ProfilesTableAdapter();
        public readonly DxSessionsTableAdapter taDxSessions = new DxSessionsTableAdapter();
        public readonly DxNmSessionIntTableAdapter taDxNmSessionInt = new DxNmSessionIntTableAdapter();
        public readonly DxLogTableAdapter taDxLog = new DxLogTableAdapter();
        public readonly DxLogLiteTableAdapter taDxLogLite = new DxLogLiteTableAdapter();
        public readonly DxBtrTableAdapter taDxBtr = new DxBtrTableAdapter();
        public readonly DxModulRtcTableAdapter taDxModulRtc = new DxModulRtcTableAdapter();
        public readonly nmModulUserRedundantTableAdapter taNmModulUserRedundant = new nmModulUserRedundantTableAdapter();
        public readonly UserLinkDrivingRightsTableAdapter taUserLinkDrivingRights = new UserLinkDrivingRightsTableAdapter();
        public readonly ModulLinkDrivingRightsTableAdapter taModulLinkDrivingRights = new ModulLinkDrivingRightsTableAdapter();
        public readonly nmApiModulUserViewTableAdapter taDxApiNmModulUserView = new nmApiModulUserViewTableAdapter();
        public readonly DxPushCrashTableAdapter taDxPushCrash = new DxPushCrashTableAdapter();
        public readonly DxMirrorCellsTableAdapter taDxMirrorCells = new DxMirrorCellsTableAdapter();
        public readonly DbModulCellsTableAdapter taDbModulCells = new DbModulCellsTableAdapter();
        public readonly DxModulesStateIDTableAdapter taDxModulesStateID = new DxModulesStateIDTableAdapter();
        public readonly DxLogImagesTableAdapter taDxLogImages = new DxLogImagesTableAdapter();
        private readonly DxMirrorLockTableAdapter taDxMirrorLock = new DxMirrorLockTableAdapter();

        /// <summary>The lock of the module mirrors (one program programs a module at a time).</summary>
        public readonly MirrorLocks Mirror;

        public MekmDx(SqlConnection Connection) : this(Connection, true)
        {
        }

        /// <param name="LockMirrors">Locks taken through <see cref="Mirror"/> belong to this program (false: a worker that does not program modules).</param>
        public MekmDx(SqlConnection Connection, bool LockMirrors)
        {
            this.Connection = Connection;
            taDxModulesState.Connection = Connection;
            taDxModulesStateUvv.Connection = Connection;
            taDxModulesStateBtr.Connection = Connection;
            taDxModulesStateUvvCalc.Connection = Connection;
            taDxModulesStateBtrCalc.Connection = Connection;
            taModules.Connection = Connection;
            taProfiles.Connection = Connection;
            taDxSessions.Connection = Connection;
            taDxNmSessionInt.Connection = Connection;
            taDxLog.Connection = Connection;
            taDxLogLite.Connection = Connection;
            taDxBtr.Connection = Connection;
            taDxModulRtc.Connection = Connection;
            taNmModulUserRedundant.Connection = Connection;
            taUserLinkDrivingRights.Connection = Connection;
            taModulLinkDrivingRights.Connection = Connection;
            taDxApiNmModulUserView.Connection = Connection;
            taDxPushCrash.Connection = Connection;
            taDxMirrorLock.Connection = Connection;
            taDxMirrorCells.Connection = Connection;
            taDbModulCells.Connection = Connection;
            taDxModulesStateID.Connection = Connection;
            taDxLogImages.Connection = Connection;
            Mirror = new MirrorLocks(this);
        }

        /// <summary>The transaction that the state and log adapters work in (null: none).</summary>
        public SqlTransaction Transaction
        {
            get { return transaction; }
            set
            {
                transaction = value;
                taDxModulesState.Transaction = value;
                taDxModulesStateUvv.Transaction = value;
                taDxModulesStateBtr.Transaction = value;
                taDxLog.Transaction = value;
                taDxBtr.Transaction = value;
                taDxModulRtc.Transaction = value;
                taModules.Transaction = value;
            }
        }

        #region Rows of one module
        /// <summary>The log entry with this number read from the module memory (not a crash-sensor entry); null when there is none.</summary>
        public DataSetDx.DxLogRow GetDxLogRowHybridOnly(Guid ModulID, long LogNr)
        {
            foreach (DataSetDx.DxLogRow row in taDxLog.GetDataByLogNr(ModulID, LogNr))
            {
                if (row.MemPos >= 0)
                    return row;
            }
            return null;
        }

        /// <summary>The log entry of the module at this memory position and time; null when there is none.</summary>
        public DataSetDx.DxLogRow GetDxLogRow(Guid ModulID, int MemPos, DateTime LogTime)
        {
            DataSetDx.DxLogDataTable dt = taDxLog.GetDataByModulIDMemPosLogTime(ModulID, MemPos, LogTime);
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>The first log entry read from the module memory (not a crash-sensor entry) after this log number; null when there is none.</summary>
        public DataSetDx.DxLogRow GetNextDxLogRowHybridOnly(Guid ModulID, long LogNr)
        {
            DataSetDx.DxLogDataTable dt = taDxLog.GetDataByNextHybridOnly(ModulID, LogNr);
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>The images stored for the log entry of the module at this memory position and time; null when there are none.</summary>
        public DataSetDx.DxLogImagesRow GetDxLogImageRow(Guid ModulID, int MemPos, DateTime LogTime)
        {
            DataSetDx.DxLogImagesDataTable dt = taDxLogImages.GetDataByModulIDMemPosLogTime(ModulID, MemPos, LogTime);
            return dt.Count > 0 ? dt[0] : null;
        }

        public DataSetDx.DxModulesStateRow GetModulStateRow(Guid ModulID)
        {
            DataSetDx.DxModulesStateDataTable dt = taDxModulesState.GetDataByModulID(ModulID);
            return dt.Count > 0 ? dt[0] : null;
        }

        public DataSetDx.DxModulesStateUvvRow GetModulStateUvvRow(Guid ModulID)
        {
            DataSetDx.DxModulesStateUvvDataTable dt = taDxModulesStateUvv.GetDataByModulID(ModulID);
            return dt.Count > 0 ? dt[0] : null;
        }

        public DataSetDx.DxModulesStateBtrRow GetModulStateBtrRow(Guid ModulID)
        {
            DataSetDx.DxModulesStateBtrDataTable dt = taDxModulesStateBtr.GetDataByModulID(ModulID);
            return dt.Count > 0 ? dt[0] : null;
        }

        public DataSetDx.ModulesRow GetModulesRow(Guid ModulID)
        {
            DataSetDx.ModulesDataTable dt = taModules.GetDataByModulID(ModulID);
            return dt.Count > 0 ? dt[0] : null;
        }

        public DataSetDx.ModulesRow GetModulRow(Guid ModulID)
        {
            return GetModulesRow(ModulID);
        }

        public string GetModulName(Guid ModulID)
        {
            DataSetDx.ModulesRow row = GetModulesRow(ModulID);
            return row == null ? "" : row.Name;
        }

        public int GetModulType(Guid ModulID)
        {
            DataSetDx.ModulesRow row = GetModulesRow(ModulID);
            return row == null ? -1 : row.ModulType;
        }

        /// <summary>The hybrid type and version stored for the module; -1 for each value the database does not hold.</summary>
        public void GetHybridTypeAndVersion(Guid ModulID, ref int HybridType, ref int HybridVersion)
        {
            DataSetDx.DxModulesStateRow row = GetModulStateRow(ModulID);
            HybridType = row == null || row.IsHybridTypeNull() ? -1 : row.HybridType;
            HybridVersion = row == null || row.IsHybridVersionNull() ? -1 : row.HybridVersion;
        }

        /// <summary>The module (not deleted) with this SmartLock V2 serial number and type; null when there is none.</summary>
        public DataSetDx.ModulesRow GetModulRow_BySmartLockV2Snr(int SmartLockV2Snr, int ModulType)
        {
            DataSetDx.ModulesDataTable dt = taModules.GetDataBySmartLockV2Snr(SmartLockV2Snr, ModulType);
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>The module (not deleted) whose state holds this hardware serial number, hybrid type and version; null when there is none.</summary>
        public DataSetDx.ModulesRow GetModulRow_ByHardwareSnr(int HwSerialNumber, int HybridType, int HybridVersion)
        {
            DataSetDx.ModulesDataTable dt = taModules.GetDataByHardwareSnr(HwSerialNumber, HybridType, HybridVersion);
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>True when the user is a master user.</summary>
        public bool GetUserIsMaster(Guid UserID)
        {
            return taModules.GetUserIsMaster(UserID) == true;
        }

        /// <summary>The device profile of the module.</summary>
        public DataSetDx.ProfilesRow GetProfileRow(Guid ModulID)
        {
            DataSetDx.ProfilesDataTable dt = taProfiles.GetDataByModulID(ModulID);
            return dt.Count > 0 ? dt[0] : null;
        }
        #endregion

        #region Log and counters of a module
        public long CountLogByModulID(Guid ModulID)
        {
            return Execute(() => taDxLog.CountByModulID(ModulID) ?? 0);
        }

        public long CountBtrByModulID(Guid ModulID)
        {
            return Execute(() => taDxBtr.CountByModulID(ModulID) ?? 0);
        }

        /// <summary>Deletes up to 1000 log entries of the module (a large log is deleted in steps).</summary>
        public int DeleteTop1000Log_ByModulIDUnsorted(Guid ModulID)
        {
            return Execute(() => taDxLog.DeleteTop1000ByModulIDUnsorted(ModulID));
        }

        public int DeleteTop1000Btr_ByModulIDUnsorted(Guid ModulID)
        {
            return Execute(() => taDxBtr.DeleteTop1000ByModulIDUnsorted(ModulID));
        }
        #endregion

        /// <summary>
        /// The locks of the module mirrors: while a program transfers data to a module, no other
        /// program may change the module's mirror. A lock that is not refreshed expires.
        /// </summary>
        public class MirrorLocks
        {
            public const int TimeoutMinutes = 10;
            private readonly MekmDx Dx;

            /// <summary>The owner of the locks of this program.</summary>
            public readonly Guid LockID = Guid.NewGuid();

            internal MirrorLocks(MekmDx Dx)
            {
                this.Dx = Dx;
            }

            /// <summary>Takes the lock of the module's mirror; false while another program holds it.</summary>
            public bool LockMirror(Guid ModulID)
            {
                return Dx.Execute(() => Dx.taDxMirrorLock.LockMirror(ModulID, LockID, TimeoutMinutes) ?? 0) > 0;
            }

            public void RefreshLock(Guid ModulID)
            {
                Dx.Execute(() => Dx.taDxMirrorLock.RefreshLock(ModulID, LockID));
            }

            public void UnlockMirror(Guid ModulID)
            {
                Dx.Execute(() => Dx.taDxMirrorLock.UnlockMirror(ModulID, LockID));
            }
        }

        private T Execute<T>(Func<T> f)
        {
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                return f();
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>The time in seconds the commands of every adapter may run (long runs over many modules).</summary>
        public int Timeout
        {
            get { return taDxLog.Timeout; }
            set
            {
                taDxModulesState.Timeout = value; taDxModulesStateUvv.Timeout = value; taDxModulesStateBtr.Timeout = value;
                taDxModulesStateUvvCalc.Timeout = value; taDxModulesStateBtrCalc.Timeout = value; taModules.Timeout = value; taProfiles.Timeout = value;
                taDxSessions.Timeout = value; taDxNmSessionInt.Timeout = value; taDxLog.Timeout = value; taDxLogLite.Timeout = value; taDxBtr.Timeout = value;
                taDxModulRtc.Timeout = value; taNmModulUserRedundant.Timeout = value; taUserLinkDrivingRights.Timeout = value; taModulLinkDrivingRights.Timeout = value;
                taDxApiNmModulUserView.Timeout = value; taDxPushCrash.Timeout = value; taDxMirrorLock.Timeout = value; taDxMirrorCells.Timeout = value; taDbModulCells.Timeout = value; taDxModulesStateID.Timeout = value; taDxLogImages.Timeout = value;
            }
        }

        public void Dispose()
        {
            foreach (var ta in new System.ComponentModel.Component[] { taDxModulesState, taDxModulesStateUvv, taDxModulesStateBtr, taDxModulesStateUvvCalc, taDxModulesStateBtrCalc, taModules, taProfiles,
                                               taDxSessions, taDxNmSessionInt, taDxLog, taDxLogLite, taDxBtr, taDxModulRtc, taNmModulUserRedundant, taUserLinkDrivingRights,
                                               taModulLinkDrivingRights, taDxApiNmModulUserView, taDxPushCrash, taDxMirrorLock, taDxMirrorCells, taDbModulCells, taDxModulesStateID, taDxLogImages })
                ta.Dispose();
        }
    }
}
