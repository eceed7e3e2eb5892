using System;
using System.Data;
using System.Data.SqlClient;
using AlroLor;
using ValsaRa.DataSetDerrorTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The error log of the database (DerrorErrorLog): errors of the program, its drivers and
    /// workers, with the statistics of the error view.
    /// </summary>
    public class MekmDerror : IDisposable
    {
        /// <summary>Where an error came from (DerrorErrorLog.Source).</summary>
        public enum ErrorLogSources
        {
            API = 0,
            AUTOMATIC_UVV = 1,
            BluetoothDriver = 2,
            COMMON_DB = 3,
            CreateDxModulesStateFinance = 4,
            DRIVERS_MANAGER = 5,
            DataProviderDriver = 6,
            Database = 7,
            DatabaseDrivers = 8,
            Driver = 9,
            DriverApi = 10,
            DriverError_SelroniaSdSerial = 11,
            DriverError_SelroniaTsSerial = 12,
            DriverIntern = 13,
            DriverSelronia3G = 14,
            DriverSelroniaFleet = 15,
            DriverWlanActive = 16,
            Driver_CompressGps = 17,
            Driver_Start_Failed = 18,
            Drivers = 19,
            DriversWithServiceOrganization = 20,
            EL_XModularProConnection = 21,
            ERROR_LIST_SOURCE_GROUP_AT_MEKMDRIVER_DRIVER = 22,
            E_DRIVER_B0 = 23,
            E_UNEXPECTED = 24,
            EvvaRex = 25,
            FinanceMainExc = 26,
            Finance_All_AllModules = 27,
            Invoice = 28,
            LannezoForwardWorker = 29,
            LannezoWorker = 30,
            MEKM_STAT_DRIVER = 31,
            MainForm = 32,
            MekmDriverCore = 33,
            MekmDriverSIO = 34,
            MekmDriverService = 35,
            MekmFileDriver = 36,
            MekmInternalWorkerImport = 37,
            MekmServer = 38,
            ModulCenterAlarm = 39,
            ModularProDriverLogSource = 40,
            NONE = 41,
            NetManagerDriver = 42,
            NoLogError = 43,
            None = 44,
            SelroniaDriver = 45,
            ShedulerDriver = 46,
            UNKNOWN = 47,
            UVV = 48,
            UVV_ALARM = 49,
            WlanActive = 50,
            WorkBench = 51,
            WorkerIP = 52,
            ctrlModulCenterServiceCall = 53,
            ctrlModulLog__RefreshData = 54,
            elsCryptingError = 55,
            elsIOError = 56,
            frmMekm3_RefreshView = 57,
        }

        /// <summary>The errors that a caller reports by kind instead of by exception (their text is the translated name).</summary>
        public enum ErrorLogErrorType
        {
            /// <summary>No error.</summary>
            Empty = 0,
            /// <summary>A log entry of the module came without its raw data.</summary>
            LogRawDataMissing = 1,
        }

        /// <summary>An error that a data class reports to its user, who writes it into the error log.</summary>
        public class LannezoExceptionEventArgs : EventArgs
        {
            public readonly MekmDx.ErrorLogTypes errorType;
            public readonly string message;
            /// <summary>The hash that identifies the error for its solution (null: none).</summary>
            public readonly string fixedHash;
            public readonly Exception ex;

            public LannezoExceptionEventArgs(MekmDx.ErrorLogTypes errorType, string message, string fixedHash, Exception ex)
            {
                this.errorType = errorType;
                this.message = message;
                this.fixedHash = fixedHash;
                this.ex = ex;
            }
        }

        /// <summary>The source and creator ID of the scheduler (its tasks and the orders it creates).</summary>
        public static readonly Guid ShedulerID = MEKM3.MekmGuids.GuidShedulerTasks;

        private readonly SqlConnection Connection;
        public readonly DerrorErrorLogTableAdapter taErrorLog = new DerrorErrorLogTableAdapter();
        public readonly DxErrorStatTableAdapter taErrorStat = new DxErrorStatTableAdapter();
        public readonly DxErrorStat2TableAdapter taErrorStat2 = new DxErrorStat2TableAdapter();

        public MekmDerror(SqlConnection Connection)
        {
            this.Connection = Connection;
            taErrorLog.Connection = Connection;
            taErrorStat.Connection = Connection;
            taErrorStat2.Connection = Connection;
        }

        /// <summary>The transaction the error log is written in (null: none), so an entry commits or rolls back with the work it belongs to.</summary>
        public SqlTransaction Transaction
        {
            get { return taErrorLog.Transaction; }
            set { taErrorLog.Transaction = value; }
        }

        /// <summary>An entry of a known kind: its text is the translated name of the kind.</summary>
        public void AddAutoActionLog(MekmDx.ErrorLogTypes ErrorType, Guid SourceID, Guid ModulID, ErrorLogSources Source, ErrorLogErrorType Error)
        {
            Add(ErrorType, SourceID, ModulID, Source, default(SourceCompanyTypes), MekmTranslator.MekmLanguages.TranslateEnum(Error), null, null);
        }

        public void AddAutoActionLog(MekmDx.ErrorLogTypes ErrorType, Guid SourceID, Guid ModulID, ErrorLogSources Source, Exception ex)
        {
            AddAutoActionLog(ErrorType, SourceID, ModulID, Source, default(SourceCompanyTypes), ex);
        }

        public void AddAutoActionLog(MekmDx.ErrorLogTypes ErrorType, Guid SourceID, Guid ModulID, ErrorLogSources Source, SourceCompanyTypes Company, Exception ex, string Message = null)
        {
            Add(ErrorType, SourceID, ModulID, Source, Company, Message ?? (ex == null ? "" : ex.Message), ex == null ? null : ex.ToString(), null);
        }

        public void AddAutoActionLog(MekmDx.ErrorLogTypes ErrorType, Guid SourceID, Guid ModulID, ErrorLogSources Source, SourceCompanyTypes Company, Exception ex, string Message, string Details, string Hash)
        {
            Add(ErrorType, SourceID, ModulID, Source, Company, Message ?? (ex == null ? "" : ex.Message), Details ?? (ex == null ? null : ex.ToString()), Hash);
        }

        /// <summary>An entry without exception: its message, details and the hash that identifies the error for its solution.</summary>
        public void AddAutoActionLog(MekmDx.ErrorLogTypes ErrorType, Guid SourceID, Guid ModulID, ErrorLogSources Source, SourceCompanyTypes Company, string Message, string Details, string Hash, Exception ex, string Extra)
        {
            Add(ErrorType, SourceID, ModulID, Source, Company, Message ?? "", string.IsNullOrEmpty(Details) ? (ex == null ? Extra : ex.ToString()) : Details, Hash);
        }

        private void Add(MekmDx.ErrorLogTypes ErrorType, Guid SourceID, Guid ModulID, ErrorLogSources Source, SourceCompanyTypes Company, string Message, string Details, string Hash)
        {
            Execute(() => taErrorLog.InsertLog((byte)ErrorType, SourceID, ModulID, (int)Source, (byte)Company, Message, Details, Hash));
        }

        /// <summary>Stores the solution that the support gave for the error with this hash.</summary>
        public int AddSelroniaHashAndSolution(string Hash, string Solution)
        {
            return Execute(() => taErrorLog.SetSolution(Solution, Hash));
        }

        /// <summary>Deletes the entries older than the date.</summary>
        public int DeleteOldEntries(DateTime Before)
        {
            return Execute(() => taErrorLog.DeleteOldEntries(Before));
        }

        private int Execute(Func<int> f)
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

        public void Dispose()
        {
            taErrorLog.Dispose();
            taErrorStat.Dispose();
            taErrorStat2.Dispose();
        }
    }
}
