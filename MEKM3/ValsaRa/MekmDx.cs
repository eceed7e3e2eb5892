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

        /// <summary>The SQL error numbers the callers tell apart.</summary>
        public enum SQLExceptionNumbers
        {
            /// <summary>A row with this primary key exists already.</summary>
            DuplicateKey = 2627,
        }

        public readonly SqlConnection Connection;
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
        /// <summary>The settings held in the module (mirror) and whether the ordered (calc) side still matches them.</summary>
        public readonly DxMirrorModulSettingsTableAdapter taDxMirrorModulSettings = new DxMirrorModulSettingsTableAdapter();
        public readonly DxMirrorModularProTableTableAdapter taDxMirrorModularProTable = new DxMirrorModularProTableTableAdapter();
        /// <summary>Images and comments sent for a log entry before the log entry itself is read.</summary>
        public readonly DxLogTempTableAdapter taDxLogTemp = new DxLogTempTableAdapter();
        public readonly DxModulRtcHistTableAdapter taDxModulRtcHist = new DxModulRtcHistTableAdapter();
        public readonly DxUsersStateTableAdapter taDxUsersState = new DxUsersStateTableAdapter();
        public readonly DxUnknownModulesTableAdapter taDxUnknownModules = new DxUnknownModulesTableAdapter();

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
            taDxMirrorModulSettings.Connection = Connection;
            taDxMirrorModularProTable.Connection = Connection;
            taDxLogTemp.Connection = Connection;
            taDxModulRtcHist.Connection = Connection;
            taDxUsersState.Connection = Connection;
            taDxUnknownModules.Connection = Connection;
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
                taDxLogImages.Transaction = value;
                taDxMirrorModulSettings.Transaction = value;
                taDxMirrorModularProTable.Transaction = value;
                taDxMirrorCells.Transaction = value;
                taDxLogTemp.Transaction = value;
                taDxModulRtcHist.Transaction = value;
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

        /// <summary>
        /// The log entry of the module at this time when its memory position is not known (the newest
        /// position first); with a message time, only an entry logged before the message counts.
        /// </summary>
        public DataSetDx.DxLogRow GetDxLogRowWithOrderFinishTime(Guid ModulID, DateTime LogTime, DateTime? MessageTimeUtc)
        {
            if (MessageTimeUtc.HasValue && LogTime.ToUniversalTime() > MessageTimeUtc.Value)
                return null;
            DataSetDx.DxLogDataTable dt = taDxLog.GetDataByModulIDLogTime(ModulID, LogTime);
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>The newest crash entry (active, passive or sensor crash) of the module since this time that has images; null when there is none.</summary>
        public DataSetDx.DxLogRow GetDxLogRowByLastCrashWithImages(Guid ModulID, DateTime MinLastCrashUtc)
        {
            DataSetDx.DxLogDataTable dt = Execute(() => taDxLog.GetDataByLastCrashWithImages(ModulID, MinLastCrashUtc));
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>
        /// Going back from this log number: the first entry that is inconsistent or has one of these
        /// actions; null when there is none.
        /// </summary>
        public DataSetDx.DxLogRow GetDxLogRowByInconsistentOrLastLogAction(Guid ModulID, long LogNr, params MEKM3.LogActions[] LogActions)
        {
            DataSetDx.DxLogDataTable dt = new DataSetDx.DxLogDataTable();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Connection;
                cmd.Transaction = transaction;
                string actions = "";
                for (int i = 0; i < LogActions.Length; i++)
                {
                    actions += (i == 0 ? "" : ", ") + "@A" + i;
                    cmd.Parameters.Add("@A" + i, SqlDbType.SmallInt).Value = (short)LogActions[i];
                }
                string cols = "";
                foreach (DataColumn c in dt.Columns)
                    cols += (cols.Length == 0 ? "" : ", ") + c.ColumnName;
                cmd.CommandText = "SELECT TOP (1) " + cols + " FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr < @LogNr) AND ((Consistent = 0)"
                    + (actions.Length > 0 ? " OR (LogAction IN (" + actions + "))" : "") + ") ORDER BY LogNr DESC";
                cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = ModulID;
                cmd.Parameters.Add("@LogNr", SqlDbType.BigInt).Value = LogNr;
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    Execute(() => da.Fill(dt));
            }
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

        /// <summary>The type of the module; _None when the module is not in the database.</summary>
        public MEKM3.ModulTypes GetModulType(Guid ModulID)
        {
            DataSetDx.ModulesRow row = GetModulesRow(ModulID);
            return row == null ? MEKM3.ModulTypes._None : (MEKM3.ModulTypes)row.ModulType;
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

        /// <summary>The settings last written into the module (its mirror); null when none are known.</summary>
        public DataSetDx.DxMirrorModulSettingsRow GetMirrorModulSettingsRow(Guid ModulID)
        {
            DataSetDx.DxMirrorModulSettingsDataTable dt = taDxMirrorModulSettings.GetDataByModulID(ModulID);
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>
        /// True when orders may be made for the module: it is valid, not deleted, not locked and not
        /// disconnected, has a profile, and is a module with its own memory (not a key-only entry).
        /// </summary>
        public bool IsModulProgrammable(Guid ModulID, DataSetDx.ModulesRow ModulRow)
        {
            if (ModulRow == null)
                ModulRow = GetModulesRow(ModulID);
            if (ModulRow == null || ModulRow.Deleted || !ModulRow.IsValid || ModulRow.Locked || ModulRow.Disconnected || ModulRow.IsProfileNull())
                return false;
            return ModulRow.ModulType != (int)MEKM3.ModulTypes.EasyKeyOffline && ModulRow.ModulType != (int)MEKM3.ModulTypes.NoEasyKey
                && ModulRow.ModulType != (int)MEKM3.ModulTypes._None;
        }

        /// <summary>The time after which the log of the module is read again: its last log reading plus the pause (seconds).</summary>
        public DateTime GetNextAutoLogTime(Guid ModulID, long PauseSeconds)
        {
            DataSetDx.DxModulesStateRow row = GetModulStateRow(ModulID);
            if (row == null || row.IsLastLogTimeNull())
                return DateTime.MinValue;
            return row.LastLogTime.AddSeconds(PauseSeconds);
        }

        /// <summary>The time after which the counters (BTR) of the module are read again: their last reading plus the pause (seconds).</summary>
        public DateTime GetNextAutoBtrTime(Guid ModulID, long PauseSeconds)
        {
            DataSetDx.DxModulesStateRow row = GetModulStateRow(ModulID);
            if (row == null || row.IsLastBtrTimeNull())
                return DateTime.MinValue;
            return row.LastBtrTime.AddSeconds(PauseSeconds);
        }

        /// <summary>
        /// The crash-sensor parameters of a profile with the module's own (individual) thresholds:
        /// the first four fields of the level entries C1 to C3 of CS_Para1 become the sensor
        /// threshold as a percentage over the base value TX of CS_Para2, the fifth field the
        /// microphone threshold over TM (the inverse of how the individual thresholds are taken
        /// from a profile). Parameters without TX/TM or the level entries stay as they are.
        /// </summary>
        public void CalcEffectiveCsParams(int CrashValue1, int CrashValue2, int CrashValue3, int CrashMicValue1, int CrashMicValue2, int CrashMicValue3,
            ref string CS_Para1, ref string CS_Para2, ref string CS_SetText)
        {
            int tx, tm;
            if (string.IsNullOrEmpty(CS_Para1) || !TryHexValue(CS_Para2, "TX", out tx) || !TryHexValue(CS_Para2, "TM", out tm) || tx == 0 || tm == 0)
                return;
            int[] sensor = { CrashValue1, CrashValue2, CrashValue3 };
            int[] mic = { CrashMicValue1, CrashMicValue2, CrashMicValue3 };
            string[] entries = CS_Para1.Split(';');
            for (int i = 0; i < entries.Length; i++)
            {
                string[] kv = entries[i].Split(':');
                if (kv.Length != 2 || kv[0].Length != 2 || kv[0][0] != 'C' || kv[0][1] < '1' || kv[0][1] > '3')
                    continue;
                int level = kv[0][1] - '1';
                string[] fields = kv[1].Split('|');
                if (fields.Length < 5)
                    continue;
                string sensorPercent = ((int)Math.Round((sensor[level] - tx) * 100.0 / tx)).ToString();
                for (int f = 0; f < 4; f++)
                    fields[f] = sensorPercent;
                fields[4] = ((int)Math.Round((mic[level] - tm) * 100.0 / tm)).ToString();
                entries[i] = kv[0] + ":" + string.Join("|", fields);
            }
            CS_Para1 = string.Join(";", entries);
        }

        /// <summary>The crash-sensor parameters with the individual thresholds of this module (unchanged when the module is not found).</summary>
        public void CalcEffectiveCsParams(Guid ModulID, ref string CS_Para1, ref string CS_Para2, ref string CS_SetText)
        {
            DataSetDx.ModulesRow row = GetModulesRow(ModulID);
            if (row != null)
                CalcEffectiveCsParams(row.CrashValue1, row.CrashValue2, row.CrashValue3, row.CrashMicValue1, row.CrashMicValue2, row.CrashMicValue3, ref CS_Para1, ref CS_Para2, ref CS_SetText);
        }

        /// <summary>The hexadecimal value of the entry "Key:value" of a ';'-separated parameter text.</summary>
        private static bool TryHexValue(string Parameters, string Key, out int Value)
        {
            Value = 0;
            if (string.IsNullOrEmpty(Parameters))
                return false;
            foreach (string entry in Parameters.Split(';'))
            {
                string[] kv = entry.Split(':');
                if (kv.Length == 2 && kv[0] == Key)
                    return int.TryParse(kv[1], System.Globalization.NumberStyles.HexNumber, null, out Value);
            }
            return false;
        }

        /// <summary>The image as JPEG bytes (null for none).</summary>
        public static byte[] JpgToByteArray(System.Drawing.Image Image)
        {
            if (Image == null)
                return null;
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Deletes the exchange data of a deleted module: its states, alarm calculations, counter
        /// readings, mirrors and the entries waiting for its log (the log and BTR rows are deleted in steps).
        /// </summary>
        public void DeleteModul(Guid ModulID)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Connection;
                cmd.Transaction = transaction;
                cmd.CommandText = "DELETE FROM DxModulesStateUvv WHERE (ModulID = @ModulID); DELETE FROM DxModulesStateBtr WHERE (ModulID = @ModulID); "
                    + "DELETE FROM DxModulesStateUvvCalc WHERE (ModulID = @ModulID); DELETE FROM DxModulesStateBtrCalc WHERE (ModulID = @ModulID); "
                    + "DELETE FROM DxModulRtc WHERE (ModulID = @ModulID); DELETE FROM DxModulRtcHist WHERE (ModulID = @ModulID); "
                    + "DELETE FROM DxMirrorCells WHERE (ModulID = @ModulID); DELETE FROM DxMirrorModulSettings WHERE (ModulID = @ModulID); "
                    + "DELETE FROM DxMirrorModularProTable WHERE (ModulID = @ModulID); DELETE FROM DxMirrorLock WHERE (ModulID = @ModulID); "
                    + "DELETE FROM DxLogTemp WHERE (ModulID = @ModulID); DELETE FROM DxLogImages WHERE (ModulID = @ModulID); "
                    + "DELETE FROM DxModulesState WHERE (ModulID = @ModulID)";
                cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = ModulID;
                Execute(() => cmd.ExecuteNonQuery());
            }
        }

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
                taDxMirrorModulSettings.Timeout = value; taDxMirrorModularProTable.Timeout = value; taDxLogTemp.Timeout = value; taDxModulRtcHist.Timeout = value; taDxUsersState.Timeout = value; taDxUnknownModules.Timeout = value;
            }
        }

        public void Dispose()
        {
            foreach (var ta in new System.ComponentModel.Component[] { taDxModulesState, taDxModulesStateUvv, taDxModulesStateBtr, taDxModulesStateUvvCalc, taDxModulesStateBtrCalc, taModules, taProfiles,
                                               taDxSessions, taDxNmSessionInt, taDxLog, taDxLogLite, taDxBtr, taDxModulRtc, taNmModulUserRedundant, taUserLinkDrivingRights,
                                               taModulLinkDrivingRights, taDxApiNmModulUserView, taDxPushCrash, taDxMirrorLock, taDxMirrorCells, taDbModulCells, taDxModulesStateID, taDxLogImages,
                                               taDxMirrorModulSettings, taDxMirrorModularProTable, taDxLogTemp, taDxModulRtcHist, taDxUsersState, taDxUnknownModules })
                ta.Dispose();
        }
    }
}
