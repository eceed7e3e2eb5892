/*
 * Keeps one live worker per configured hardware connection, keyed by its manager ID, and starts,
 * suspends, resumes, stops and kills them singly or as a group. Connection rows come from the
 * connections XML through LoadFromXml. StartOrderManager picks a worker class from each row's
 * connection type, wires its events, adds it to runningOrderWorkers, starts it and writes a start
 * record to Dd. Workers report state changes back to OrderWorker_WorkerStateChanged, which takes
 * stopped workers out of the table, disposes them and republishes a stopped snapshot. Connections
 * without a live worker are described to callers by DummyWorker snapshots. The table is shared
 * across threads, and Dd calls are made under syncDd with a null check because Dispose clears Dd.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Xml;

using SELRONIA.Easykey.NetManager.Driver;

using ValsaRa;

using MEKM3;
using MEKM3.Remote.Client;

using NorlaRix;

namespace SolreVik
{
    /// <summary>
    /// Owns the workers it registers: it disposes a worker when the worker reports Stopped, when
    /// StartWorker finds it no longer alive, and in KillAll.
    /// </summary>
    public class MekmOrderManager : IDisposable
    {
        #region members
        /// <summary>
        /// Licence and availability data. AutoStart and GetWorker validate rows against its
        /// ValidHardwareConnections, and the EvroLin and IndoorLocator cases refuse to start unless
        /// their entry is Valid.
        /// </summary>
        protected readonly MekmAutoSums AutoSums;

        /// <summary>
        /// Handed unchanged to each worker that StartOrderManager creates; the manager makes no
        /// calls on it itself.
        /// </summary>
        protected readonly MekmTcpNotifyClient mekmNotifyClient;

        /// <summary>
        /// Bit mask ANDed with a row's HardwareConnection in StartOrderManager; a zero result
        /// refuses the row as an uninstalled module. Example with made-up numbers: mask 6 (binary
        /// 110) and row value 1 give 1 &amp; 6 = 0, so no worker is built.
        /// </summary>
        protected readonly HardwareConnectionTypes validHardwareConnections;

        /// <summary>
        /// Opens Dd's connection in the constructor and is then passed to every worker.
        /// </summary>
        protected readonly string sqlConnectionString;

        protected readonly string computerName;

        /// <summary>
        /// Passed to each worker except the IndoorLocator one, whose constructor takes no database
        /// name; computerName is handled the same way.
        /// </summary>
        protected readonly string dbName;

        /// <summary>
        /// True when hosted as a background service. It blocks Direct and Infrared workers and
        /// forces SerialPoll workers hidden. It is stored with each start record in Dd. In
        /// AutoStart it makes failed starts count as started, and it suppresses every Interface*
        /// event.
        /// </summary>
        protected readonly bool isService;

        /// <summary>
        /// Only read outside service mode and during autostart. When true, it makes Bluetooth
        /// (except configs starting with stick), WLAN, EvroLin, IndoorLocator and G3 rows return a
        /// warning instead of starting.
        /// </summary>
        protected readonly bool isServiceRunning;

        /// <summary>
        /// Maps a manager ID (Guid) to its live MekmOrderWorker. The synchronized wrapper makes
        /// single calls atomic. Multi-step sequences, such as ContainsKey followed by the indexer
        /// or Remove, or enumerating Values, are also wrapped in a lock on SyncRoot.
        /// </summary>
        protected Hashtable runningOrderWorkers = Hashtable.Synchronized(new Hashtable());
        /// <summary>
        /// Database object created in the constructor and set to null by Dispose. Every other use
        /// checks it for null inside lock (syncDd).
        /// </summary>
        private MekmDd Dd = null;
        private object syncDd = new object();
        #endregion

        /// <summary>
        /// Sender is the worker itself for states other than Stopped. It is a DummyWorker snapshot
        /// for stopped workers and for configured rows that AutoStart announces without starting.
        /// </summary>
        public event EventHandler WorkerStateChanged;

        /// <summary>
        /// Relays each worker's info change with the worker as sender.
        /// </summary>
        public event EventHandler WorkerInfoChanged;

        /// <summary>
        /// Carries two kinds of error. Errors raised by the manager itself have the manager as
        /// sender; errors forwarded from workers have the worker as sender.
        /// </summary>
        public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;

        /// <summary>
        /// Raised just before each newly created worker receives its handlers and is started. It
        /// carries no data beyond the manager as sender.
        /// </summary>
        public event EventHandler StartInternalSelroniaWorker;


        /// <summary>
        /// This and the following Interface* events are forwarded only from workers built for
        /// Direct, Infrared and SerialPoll rows, and never when isService is true.
        /// </summary>
        public event EventHandler<MekmOrderWorkerModulStateChangedEventArgs> InterfaceModulStateChanged;

        public event EventHandler<MekmOrderWorkerConnectNewModulEventArgs> InterfaceNewModul;

        public event EventHandler<MekmOrderWorkerFormatLogEventArgs> InterfaceFormatRunning;

        public event EventHandler<MekmOrderWorkerConnectModulEventArgs> InterfaceConnected;

        public event EventHandler<MekmOrderWorkerConnectModulEventArgs> InterfacePreModulXchangeConnected;

        public event EventHandler<MekmOrderWorkerDoOrderEventArgs> InterfaceStartOrder;

        public event EventHandler<MekmOrderWorkerAbortedOrderEventArgs> InterfaceOrderAborted;

        public event EventHandler<MekmOrderWorkerProgressEventArgs> InterfaceProgress;

        public event EventHandler<MekmOrderWorkerOrderDoneEventArgs> InterfaceOrderDone;

        public event EventHandler<MekmOrderWorkerModulDoneEventArgs> InterfaceModulDone;

        public event EventHandler<MekmOrderWorkerDisconnectedEventArgs> InterfaceDisconnected;


        #region constructor
        /// <summary>
        /// Stores the settings and opens Dd on a new SQL connection. It neither loads the
        /// configuration nor starts a worker; that is left to AutoStart and StartWorker.
        /// </summary>
        public MekmOrderManager(string DbName, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient,
            HardwareConnectionTypes ValidHardwareConnections,
            string ComputerName, MekmAutoSums AutoSums, bool IsService, bool IsServiceRunning)
        {
            this.dbName = DbName;
            this.sqlConnectionString = SqlConnectionString;
            this.mekmNotifyClient = MekmNotifyClient;
            this.validHardwareConnections = ValidHardwareConnections;
            this.computerName = ComputerName;
            this.AutoSums = AutoSums;
            this.isService = IsService;
            this.isServiceRunning = IsServiceRunning;
            this.Dd = new MekmDd(SqlEx.NewSqlConnection(this.sqlConnectionString));
            // When the translator is set to pre-translate, every driver error type is registered
            // up front together with its default message.
            if (MekmTranslator.MekmLanguages.PreTranslateAll)
            {
                foreach (DriverErrorEventArgs.DriverErrorType type in Enum.GetValues(typeof(DriverErrorEventArgs.DriverErrorType)))
                {
                    MekmTranslator.MekmLanguages.TranslateEnum(type, DriverErrorEventArgs.GetMessage(type));
                }
            }
        }
        #endregion


        #region Dispose
        /// <summary>
        /// Kills all workers first, while Dd still exists for their stop records, and only then
        /// releases Dd. Any exception ends the sequence silently, so Dd is disposed only when
        /// KillAll returns normally.
        /// </summary>
        public void Dispose()
        {
            try
            {
                this.KillAll();
                this.Dd.Dispose();
                // Later Dd users check for null, so calls arriving after disposal skip the
                // database.
                this.Dd = null;
            }
            catch { }
        }
        #endregion


        #region properties
        /// <summary>
        /// Counts the workers still in the table; a worker leaves it when it reports Stopped or
        /// when KillAll clears the table.
        /// </summary>
        public int CountRunningDrivers
        {
            get
            {
                lock (this.runningOrderWorkers.SyncRoot)
                {
                    return this.runningOrderWorkers.Count;
                }
            }
        }

        /// <summary>
        /// Sums RunningOrders over all live workers under the table lock. Example: two workers
        /// reporting 3 and 0 give 3. With an empty table the result is 0.
        /// </summary>
        public int CountRunningOrders
        {
            get
            {
                lock (this.runningOrderWorkers.SyncRoot)
                {
                    int cnt = 0;
                    foreach (IWorkersInterface inter in this.runningOrderWorkers.Values)
                    {
                        cnt += inter.RunningOrders;
                    }
                    return cnt;
                }
            }
        }

        /// <summary>
        /// Builds one line per live worker in the form Name (count), such as "Reader (2)". The lock
        /// is held only while reading, and the result is an empty string when no worker is running.
        /// </summary>
        public string RunningDriversAndOrders
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                lock (this.runningOrderWorkers.SyncRoot)
                {
                    foreach (IWorkersInterface inter in runningOrderWorkers.Values)
                    {
                        sb.AppendLine(inter.Name + " (" + Convert.ToString(inter.RunningOrders) + ")");
                    }
                }
                return sb.ToString();
            }
        }
        #endregion


        #region order manager
        /// <summary>
        /// Reads all configured connections and returns the IDs it treats as started. Rows that
        /// fail the hardware validity check are only announced as DisabledHardwareReaderDuringStart
        /// snapshots. Valid rows without AutoStart are announced as Stopped snapshots. Valid
        /// AutoStart rows go through StartOrderManager with Autostart set. If reading fails, the
        /// table is empty and the returned array is empty.
        /// </summary>
        public Guid[] AutoStart()
        {
            ArrayList al = new ArrayList();
            DataSetDriverConfig.DbOrderManagerDataTable t = this.LoadFromXml();
            foreach (DataSetDriverConfig.DbOrderManagerRow r in t.Rows)
            {
                string _invalid = DriverConfigXml.IsHardwareConnectionValid(r, this.AutoSums.ValidHardwareConnections);
                // IsHardwareConnectionValid returns a reason text; a blank or null text means the
                // row is valid.
                if (String.IsNullOrWhiteSpace(_invalid)) //if !valid:ignore
                {
                    if (r.AutoStart)
                    {
                        // Restarting is false, so StartOrderManager raises its failures as
                        // ErrorMessage events here.
                        string err = this.StartOrderManager(r, false, true);
                        // In service mode the ID is added even when the start returned an error
                        // text. Otherwise only an empty error string counts as started.
                        if ((err == "") || this.isService)
                            al.Add(r.ManagerID);
                    }
                    else
                    {
                        // No worker is created; the snapshot only lets listeners list the
                        // connection as stopped.
                        DummyWorker worker = new SolreVik.DummyWorker(r.ManagerID,
                            (ConnectionDrivers)r.HardwareConnection, r.Name,
                            MekmTranslator.MekmLanguages.TranslateEnum((HardwareConnectionTypes)r.HardwareConnection),
                            r.HardwareAddress, MEKM3.WorkerStateType.Stopped, "", false, "");
                        if (this.WorkerStateChanged != null)
                        {
                            this.WorkerStateChanged(worker, EventArgs.Empty);
                        }
                    }
                }
                else
                {
                    DummyWorker worker = new SolreVik.DummyWorker(r.ManagerID,
                        (ConnectionDrivers)r.HardwareConnection, r.Name,
                        MekmTranslator.MekmLanguages.TranslateEnum((HardwareConnectionTypes)r.HardwareConnection),
                        r.HardwareAddress, MEKM3.WorkerStateType.DisabledHardwareReaderDuringStart, "", false, "");
                    if (this.WorkerStateChanged != null)
                    {
                        this.WorkerStateChanged(worker, EventArgs.Empty);
                    }
                }
            }
            // ArrayList.ToArray(Type) builds a typed Guid array; it is empty when no row
            // qualified.
            return (Guid[])al.ToArray(typeof(Guid));
        }

        /// <summary>
        /// Sets WorkerMaintenance on each live worker. SuspendAll, ResumeAll, StoppAll and KillAll
        /// use the same pattern: copy the workers out under the lock, then call them outside it. A
        /// worker that stops during the call and removes itself through
        /// OrderWorker_WorkerStateChanged therefore cannot invalidate an enumeration in progress.
        /// </summary>
        public void SetDatabaseMaintenance(bool state)
        {
            MekmOrderWorker[] mows;
            lock (this.runningOrderWorkers.SyncRoot)
            {
                // With an empty table the method returns at once, without allocating a snapshot.
                if (this.runningOrderWorkers.Count <= 0)
                    return;
                mows = new MekmOrderWorker[this.runningOrderWorkers.Count];
                // CopyTo into a MekmOrderWorker array casts each value. Values enter the table
                // only through StartOrderManager, which adds MekmOrderWorker instances.
                this.runningOrderWorkers.Values.CopyTo(mows, 0);
            }
            foreach (MekmOrderWorker mow in mows)
            {
                // A worker disposed after the snapshot throws ObjectDisposedException, which is
                // ignored. Any other failure is reported as a warning, and the loop moves on to
                // the next worker.
                try
                {
                    mow.WorkerMaintenance = state;
                }
                catch (ObjectDisposedException) { }
                catch (Exception exc)
                {
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.Er0176, MEKM3.WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver,
                        mow.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, exc.Message, exc));
                }
            }
        }

        /// <summary>
        /// Calls SuspendWorker on a snapshot of live workers. Failures are reported with the same
        /// error number as maintenance failures.
        /// </summary>
        public void SuspendAll()
        {
            MekmOrderWorker[] mows;
            lock (this.runningOrderWorkers.SyncRoot)
            {
                if (this.runningOrderWorkers.Count <= 0)
                    return;
                mows = new MekmOrderWorker[this.runningOrderWorkers.Count];
                this.runningOrderWorkers.Values.CopyTo(mows, 0);
            }
            foreach (MekmOrderWorker mow in mows)
            {
                try
                {
                    mow.SuspendWorker();
                }
                catch (ObjectDisposedException) { }
                catch (Exception exc)
                {
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.Er0176, MEKM3.WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver,
                        mow.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, exc.Message, exc));
                }
            }
        }

        /// <summary>
        /// Calls ResumeWorker on a snapshot of live workers and reports failures as Er0177
        /// warnings.
        /// </summary>
        public void ResumeAll()
        {
            MekmOrderWorker[] mows;
            lock (this.runningOrderWorkers.SyncRoot)
            {
                if (this.runningOrderWorkers.Count <= 0)
                    return;
                mows = new MekmOrderWorker[this.runningOrderWorkers.Count];
                this.runningOrderWorkers.Values.CopyTo(mows, 0);
            }
            foreach (MekmOrderWorker mow in mows)
            {
                try
                {
                    mow.ResumeWorker();
                }
                catch (ObjectDisposedException) { }
                catch (Exception exc)
                {
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.Er0177, MEKM3.WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver,
                        mow.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, exc.Message, exc));
                }
            }
        }

        /// <summary>
        /// Asks every live worker to stop, but neither waits nor removes entries. Each entry goes
        /// away when its worker reports Stopped to OrderWorker_WorkerStateChanged.
        /// </summary>
        public void StoppAll()
        {
            MekmOrderWorker[] mows;
            lock (this.runningOrderWorkers.SyncRoot)
            {
                if (this.runningOrderWorkers.Count <= 0)
                    return;
                mows = new MekmOrderWorker[this.runningOrderWorkers.Count];
                this.runningOrderWorkers.Values.CopyTo(mows, 0);
            }
            foreach (MekmOrderWorker mow in mows)
            {
                try
                {
                    mow.StoppWorker();
                }
                catch (ObjectDisposedException) { }
                catch (Exception exc)
                {
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.Er0079, MEKM3.WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver,
                        mow.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, exc.Message, exc));
                }
            }
        }

        /// <summary>
        /// Kills every live worker, waits briefly for them to report Stopped, then disposes the
        /// whole snapshot and empties the table, whether or not each worker removed itself in time.
        /// Kill failures are reported as errors, not warnings.
        /// </summary>
        public void KillAll()
        {
            MekmOrderWorker[] mows;
            lock (this.runningOrderWorkers.SyncRoot)
            {
                if (this.runningOrderWorkers.Count <= 0)
                    return;
                mows = new MekmOrderWorker[this.runningOrderWorkers.Count];
                this.runningOrderWorkers.Values.CopyTo(mows, 0);
            }
            foreach (MekmOrderWorker mow in mows)
            {
                // The name is read before KillWorker so that an error from the kill can still name
                // the worker. If reading FullName itself throws, the message carries an empty
                // name.
                string name = "";
                try
                {
                    name = mow.FullName;
                    mow.KillWorker();
                }
                catch (ObjectDisposedException) { }
                catch (Exception exc)
                {
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.Er0117, MEKM3.WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver,
                        name, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, exc.Message, exc));
                }
            }
            
            // wait up to 1s for termination
            for (int i = 0; i < 100; i++)
            {
                // The table shrinks as OrderWorker_WorkerStateChanged removes workers that report
                // Stopped. The loop ends as soon as the table is empty, after at most 100 sleeps
                // of 10 ms.
                if (this.runningOrderWorkers.Count <= 0)
                    break;
                System.Threading.Thread.Sleep(10);
            }
            // Every worker in the snapshot is disposed here, including ones that did not report
            // Stopped within the wait.
            foreach (MekmOrderWorker mow in mows)
            {
                mow.Dispose();
            }
            lock (this.runningOrderWorkers.SyncRoot)
            {
                // Clearing afterwards drops the entries of workers that never reported Stopped.
                this.runningOrderWorkers.Clear();
            }
        }

        /// <summary>
        /// Reads Connections.xml through DriverConfigXml. On any exception it reports Er0033 with
        /// the exception text and returns a new empty table, so callers see no rows instead of an
        /// exception. AutoStart then starts nothing, GetWorker returns null and StartWorker returns
        /// *not*found*.
        /// </summary>
        private DataSetDriverConfig.DbOrderManagerDataTable LoadFromXml()
        {
            try
            {
                return DriverConfigXml.LoadConnectionsXml();
            }
            catch (Exception exc)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.Er0033, MEKM3.WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver,
                        "", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.ReadSettingsError + " (Connections.xml)", MekmDriversCommonTranslation.ReadSettingsError + " (Connections.xml)" + "\n\n" + exc.Message, exc));
                return new DataSetDriverConfig.DbOrderManagerDataTable();
            }
        }

        /// <summary>
        /// Writes a running confirmation to Dd, but only when the ID is in the table and the worker
        /// is currently Running. Unknown IDs and other states do nothing. The same confirmation is
        /// also written automatically each time a worker reports Running.
        /// </summary>
        public void ConfirmRunning(Guid WorkerID)
        {
            MekmOrderWorker mow = null;
            lock (this.runningOrderWorkers.SyncRoot)
            {
                if (this.runningOrderWorkers.ContainsKey(WorkerID))
                {
                    mow = (MekmOrderWorker)this.runningOrderWorkers[WorkerID];
                }
            }
            if (mow != null)
            {
                if (mow.WorkerState == MEKM3.WorkerStateType.Running)
                {
                    lock (syncDd)
                    {
                        if (Dd != null)
                            Dd.DriverConfig_RunningConfirmation(WorkerID);
                    }
                }
            }
        }

        /// <summary>
        /// Builds, wires, registers and starts the worker for one row and returns an error text,
        /// empty on success. Restarting suppresses the error events for the availability,
        /// service-mode, licence and general-exception failures, but the text is still returned.
        /// Autostart, outside service mode and with isServiceRunning set, enables the refusal for
        /// Bluetooth, WLAN, EvroLin, IndoorLocator and G3 rows.
        /// </summary>
        private string StartOrderManager(DataSetDriverConfig.DbOrderManagerRow row, bool Restarting, bool Autostart)
        {
            string err = "";
            MekmOrderWorker mow = null;
            try
            {
                Guid managerID = row.ManagerID;
                // A zero AND means none of the row's connection bits is installed, so the method
                // returns before any worker is made.
                if ((row.HardwareConnection & (int)this.validHardwareConnections) == 0)         //not available
                {
                    err = MekmDriversCommonTranslation.SwModulNotInstalledError + " (" + MekmTranslator.MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ")";
                    if (!Restarting)
                    {
                        this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.Er0063, MEKM3.WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver,
                            row.Name, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, err));
                    }
                    return err;
                }
                // The raw integer is switched on as HardwareConnectionTypes, while the error texts
                // translate it as ConnectionDrivers. Each case creates its own worker class.
                switch ((HardwareConnectionTypes)row.HardwareConnection)
                {
                    case HardwareConnectionTypes.Direct:
                        // Direct rows are refused in service mode. The error text is always
                        // returned but is raised as an event only when not restarting.
                        if (this.isService)
                        {
                            err = MekmDriversCommonTranslation.DriverNotImplementedAsServiceError + " (" + MekmTranslator.MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ")";
                            if (!Restarting)
                            {
                                this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                                    ErrorNums.Er0028, MEKM3.WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver,
                                    row.Name, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, err));
                            }
                            return err;
                        }
                        else
                        {
                            // For Direct rows, a configured Hidden visibility becomes
                            // VisibleRestricted.
                            DriverWorkerUserInterfaceVisibillityType visible = (DriverWorkerUserInterfaceVisibillityType)row.Visible;
                            if (this.isService)
                            {
                                visible = DriverWorkerUserInterfaceVisibillityType.Hidden;
                            }
                            else if (visible == DriverWorkerUserInterfaceVisibillityType.Hidden)
                            {
                                visible = DriverWorkerUserInterfaceVisibillityType.VisibleRestricted;
                            }

                            // Direct workers take fixed polling values instead of the row's
                            // columns. Most positions are 255. Four positions are 255 or 0,
                            // following the global CableAutoReadNewLog, CableAutoReadBtr,
                            // CableAutoCreateProgram and CableAutoSyncClock settings. The last
                            // value is the global maximum clock difference.
                            mow = new MekmOrderWorkerSelroniaSerial(managerID, (MEKM3.ConnectionDrivers)row.HardwareConnection, MEKM3.MekmGuids.GuidCable, row.Name, this.sqlConnectionString, this.mekmNotifyClient,
                                new SolreVik.PollingConfigType(false, 255, 255, 255, MEKM3.MekmGlobalSettings.GlobalSettings.CableAutoReadNewLog ? 255 : 0, MEKM3.MekmGlobalSettings.GlobalSettings.CableAutoReadBtr ? 255 : 0, 0, MEKM3.MekmGlobalSettings.GlobalSettings.CableAutoCreateProgram ? 255 : 0, MEKM3.MekmGlobalSettings.GlobalSettings.CableAutoSyncClock ? 255 : 0, 0, false, 50, 0L, MEKM3.MekmGlobalSettings.GlobalSettings.CableAutoSyncClockMaxDiffTotalSeconds),
                                (MEKM3.ConnectionDrivers)row.OrderConnections, row.HardwareAddress,
                                row.HardwareAddress, row.HardwareConfig, this.dbName,
                                this.computerName, true, visible, false, false, false);
                        }

                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceModulStateChanged += new EventHandler<MekmOrderWorkerModulStateChangedEventArgs>(this.SerialPollWorker_InterfaceModulStateChanged);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceNewModul += new EventHandler<MekmOrderWorkerConnectNewModulEventArgs>(this.SerialPollWorker_InterfaceNewModul);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceFormatRunning += new EventHandler<MekmOrderWorkerFormatLogEventArgs>(this.SerialPollWorker_InterfaceFormatRunning);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceConnected += new EventHandler<MekmOrderWorkerConnectModulEventArgs>(this.SerialPollWorker_InterfaceConnected);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfacePreModulXchangeConnected += new EventHandler<MekmOrderWorkerConnectModulEventArgs>(this.SerialPollWorker_InterfacePreModulXchangeConnected);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceDisconnected += new EventHandler<MekmOrderWorkerDisconnectedEventArgs>(this.SerialPollWorker_InterfaceDisconnected);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceModulDone += new EventHandler<MekmOrderWorkerModulDoneEventArgs>(this.SerialPollWorker_InterfaceModulDone);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceOrderAborted += new EventHandler<MekmOrderWorkerAbortedOrderEventArgs>(this.SerialPollWorker_InterfaceOrderAborted);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceOrderDone += new EventHandler<MekmOrderWorkerOrderDoneEventArgs>(this.SerialPollWorker_InterfaceOrderDone);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceProgress += new EventHandler<MekmOrderWorkerProgressEventArgs>(this.SerialPollWorker_InterfaceProgress);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceStartOrder += new EventHandler<MekmOrderWorkerDoOrderEventArgs>(this.SerialPollWorker_InterfaceStartOrder);
                        // The eleven Interface* handlers attached above only relay to this
                        // manager's events of the same names. Fleet, Bluetooth, ModularPro, WLAN,
                        // EvroLin, IndoorLocator and G3 workers get no such wiring.
                        break;
                    case HardwareConnectionTypes.Infrared:
                        // Same service-mode refusal as for Direct rows, with the same error
                        // number.
                        if (this.isService)
                        {
                            err = MekmDriversCommonTranslation.DriverNotImplementedAsServiceError + " (" + MekmTranslator.MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ")";
                            if (!Restarting)
                            {
                                this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                                    ErrorNums.Er0028, MEKM3.WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver,
                                    row.Name, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, err));
                            }
                            return err;
                        }
                        else
                        {
                            DriverWorkerUserInterfaceVisibillityType visible = (DriverWorkerUserInterfaceVisibillityType)row.Visible;
                            if (this.isService)
                            {
                                visible = DriverWorkerUserInterfaceVisibillityType.Hidden;
                            }
                            else if (visible == DriverWorkerUserInterfaceVisibillityType.Hidden)
                            {
                                visible = DriverWorkerUserInterfaceVisibillityType.VisibleRestricted;
                            }

                            // Built like the Direct worker, apart from the Infrared GUID and the
                            // first boolean after the visibility, which is true here instead of
                            // false.
                            mow = new MekmOrderWorkerSelroniaSerial(managerID, (MEKM3.ConnectionDrivers)row.HardwareConnection,
                                MEKM3.MekmGuids.GuidInfrared, row.Name, this.sqlConnectionString, this.mekmNotifyClient,
                                new SolreVik.PollingConfigType(false, 255, 255, 255, MEKM3.MekmGlobalSettings.GlobalSettings.CableAutoReadNewLog ? 255 : 0, MEKM3.MekmGlobalSettings.GlobalSettings.CableAutoReadBtr ? 255 : 0, 0, MEKM3.MekmGlobalSettings.GlobalSettings.CableAutoCreateProgram ? 255 : 0, MEKM3.MekmGlobalSettings.GlobalSettings.CableAutoSyncClock ? 255 : 0, 0, false, 50, 0L, MEKM3.MekmGlobalSettings.GlobalSettings.CableAutoSyncClockMaxDiffTotalSeconds),
                                (MEKM3.ConnectionDrivers)row.OrderConnections, row.HardwareAddress,
                                row.HardwareAddress, row.HardwareConfig, this.dbName,
                                this.computerName, true, visible, true, false, false);
                        }

                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceModulStateChanged += new EventHandler<MekmOrderWorkerModulStateChangedEventArgs>(this.SerialPollWorker_InterfaceModulStateChanged);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceNewModul += new EventHandler<MekmOrderWorkerConnectNewModulEventArgs>(this.SerialPollWorker_InterfaceNewModul);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceFormatRunning += new EventHandler<MekmOrderWorkerFormatLogEventArgs>(this.SerialPollWorker_InterfaceFormatRunning);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceConnected += new EventHandler<MekmOrderWorkerConnectModulEventArgs>(this.SerialPollWorker_InterfaceConnected);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfacePreModulXchangeConnected += new EventHandler<MekmOrderWorkerConnectModulEventArgs>(this.SerialPollWorker_InterfacePreModulXchangeConnected);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceDisconnected += new EventHandler<MekmOrderWorkerDisconnectedEventArgs>(this.SerialPollWorker_InterfaceDisconnected);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceModulDone += new EventHandler<MekmOrderWorkerModulDoneEventArgs>(this.SerialPollWorker_InterfaceModulDone);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceOrderAborted += new EventHandler<MekmOrderWorkerAbortedOrderEventArgs>(this.SerialPollWorker_InterfaceOrderAborted);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceOrderDone += new EventHandler<MekmOrderWorkerOrderDoneEventArgs>(this.SerialPollWorker_InterfaceOrderDone);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceProgress += new EventHandler<MekmOrderWorkerProgressEventArgs>(this.SerialPollWorker_InterfaceProgress);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceStartOrder += new EventHandler<MekmOrderWorkerDoOrderEventArgs>(this.SerialPollWorker_InterfaceStartOrder);
                        break;
                    case HardwareConnectionTypes.SerialPoll:
                        // SerialPoll workers take their polling behaviour from the row's
                        // condition, pause and limitation columns. They are forced hidden in
                        // service mode, but otherwise keep the configured visibility, Hidden
                        // included.
                        mow = new MekmOrderWorkerSelroniaSerial(managerID, ConnectionDrivers.SerialPoll, MEKM3.MekmGuids.GuidPolling, row.Name, this.sqlConnectionString, this.mekmNotifyClient,
                        new PollingConfigType(row.AskForOrder,
                            row.DoUpdateOrderConditions, row.DoInfoOrderConditions, row.DoStateOrderConditions,
                            row.AutoReadLogConditions, row.AutoReadBtrConditions, row.AutoCrashResetConditions,
                            row.AutoUpdateConditions, row.AutoTimeSyncConditions,
                            row.AutoReadLogPause, row.AutoReadLogUseLimitation, row.AutoReadLogLimitation,
                            row.AutoReadBtrPause, row.AutoTimeSyncDiff),
                        (ConnectionDrivers)row.OrderConnections,
                        row.HardwareAddress, row.HardwareAddress, row.HardwareConfig, this.dbName,
                        this.computerName, true,
                        isService?DriverWorkerUserInterfaceVisibillityType.Hidden: (DriverWorkerUserInterfaceVisibillityType)row.Visible,
                        false, false, false);

                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceModulStateChanged += new EventHandler<MekmOrderWorkerModulStateChangedEventArgs>(this.SerialPollWorker_InterfaceModulStateChanged);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceNewModul += new EventHandler<MekmOrderWorkerConnectNewModulEventArgs>(this.SerialPollWorker_InterfaceNewModul);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceFormatRunning += new EventHandler<MekmOrderWorkerFormatLogEventArgs>(this.SerialPollWorker_InterfaceFormatRunning);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceConnected += new EventHandler<MekmOrderWorkerConnectModulEventArgs>(this.SerialPollWorker_InterfaceConnected);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfacePreModulXchangeConnected += new EventHandler<MekmOrderWorkerConnectModulEventArgs>(this.SerialPollWorker_InterfacePreModulXchangeConnected);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceDisconnected += new EventHandler<MekmOrderWorkerDisconnectedEventArgs>(this.SerialPollWorker_InterfaceDisconnected);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceModulDone += new EventHandler<MekmOrderWorkerModulDoneEventArgs>(this.SerialPollWorker_InterfaceModulDone);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceOrderAborted += new EventHandler<MekmOrderWorkerAbortedOrderEventArgs>(this.SerialPollWorker_InterfaceOrderAborted);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceOrderDone += new EventHandler<MekmOrderWorkerOrderDoneEventArgs>(this.SerialPollWorker_InterfaceOrderDone);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceProgress += new EventHandler<MekmOrderWorkerProgressEventArgs>(this.SerialPollWorker_InterfaceProgress);
                        ((MekmOrderWorkerSelroniaSerial)mow).InterfaceStartOrder += new EventHandler<MekmOrderWorkerDoOrderEventArgs>(this.SerialPollWorker_InterfaceStartOrder);
                        break;
                    case HardwareConnectionTypes.Fleet:
                        // Fleet workers receive ConnectionDrivers.SerialPoll as their driver value
                        // and use the row's polling columns, but take no visibility argument.
                        mow = new MekmOrderWorkerSelroniaFleet(managerID, ConnectionDrivers.SerialPoll,
                        row.Name, this.sqlConnectionString, this.mekmNotifyClient,
                        new PollingConfigType(row.AskForOrder,
                            row.DoUpdateOrderConditions, row.DoInfoOrderConditions, row.DoStateOrderConditions,
                            row.AutoReadLogConditions, row.AutoReadBtrConditions, row.AutoCrashResetConditions,
                            row.AutoUpdateConditions, row.AutoTimeSyncConditions,
                            row.AutoReadLogPause, row.AutoReadLogUseLimitation, row.AutoReadLogLimitation,
                            row.AutoReadBtrPause, row.AutoTimeSyncDiff),
                        (ConnectionDrivers)row.OrderConnections,
                        row.HardwareAddress, row.HardwareConfig, this.dbName, this.computerName);
                        break;
                    case HardwareConnectionTypes.Bluetooth:
                        // Outside service mode, with isServiceRunning set and during autostart, a
                        // Bluetooth row is refused unless its config is blank or starts with
                        // stick. The warning has ShowWarning set and is raised regardless of
                        // Restarting.
                        if (!this.isService && isServiceRunning && Autostart && !String.IsNullOrWhiteSpace(row.HardwareConfig) && !row.HardwareConfig.StartsWith("stick"))
                        {
                            err = String.Format(MekmDriversCommonTranslation.DriverNoAutostartIfServiceRunning, "Mobile Easykey Service");
                            var e = new MekmBackgroundServiceErrorEventArgs(
                                    ErrorNums.Er0000, MEKM3.WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver,
                                    row.Name, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, err);
                            e.ShowWarning = true;
                            OnErrorMessage(e);
                            return err;
                        }
                        // Bluetooth workers also receive the row's ReturnAddress.
                        mow = new LannezoOrderWorkerSelroniaBluetooth(managerID, ConnectionDrivers.Bluetooth,
                        row.Name, this.sqlConnectionString, this.mekmNotifyClient,
                        new PollingConfigType(row.AskForOrder,
                            row.DoUpdateOrderConditions, row.DoInfoOrderConditions, row.DoStateOrderConditions,
                            row.AutoReadLogConditions, row.AutoReadBtrConditions, row.AutoCrashResetConditions,
                            row.AutoUpdateConditions, row.AutoTimeSyncConditions,
                            row.AutoReadLogPause, row.AutoReadLogUseLimitation, row.AutoReadLogLimitation,
                            row.AutoReadBtrPause, row.AutoTimeSyncDiff),
                        (ConnectionDrivers)row.OrderConnections,
                        row.HardwareAddress, row.HardwareConfig, this.dbName,
                        this.computerName, row.ReturnAddress);
                        break;
                    case HardwareConnectionTypes.ModularPro:
                        // ModularPro workers are always created Hidden, whatever the row or the
                        // service mode says.
                        mow = new MekmOrderWorkerModularPro(
                            managerID,
                            ConnectionDrivers.ModularPro,
                            MekmGuids.GuidModularPro,
                            row.Name, 
                            this.sqlConnectionString,
                            this.mekmNotifyClient,
                            new PollingConfigType(row.AskForOrder, 
                                row.DoUpdateOrderConditions, row.DoInfoOrderConditions, row.DoStateOrderConditions,
                                row.AutoReadLogConditions, row.AutoReadBtrConditions, row.AutoCrashResetConditions,
                                row.AutoUpdateConditions, row.AutoTimeSyncConditions,
                                row.AutoReadLogPause, row.AutoReadLogUseLimitation, row.AutoReadLogLimitation,
                                row.AutoReadBtrPause, row.AutoTimeSyncDiff), 
                            (ConnectionDrivers)row.OrderConnections,
                            row.HardwareAddress, row.HardwareConfig, this.dbName,
                            this.computerName, row.ReturnAddress, DriverWorkerUserInterfaceVisibillityType.Hidden);
                        break;
                    case HardwareConnectionTypes.WLAN:
                        // The WLAN refusal has no config exception, unlike Bluetooth; any
                        // autostart outside service mode with isServiceRunning set is refused.
                        if (!this.isService && isServiceRunning && Autostart)
                        {
                            err = String.Format(MekmDriversCommonTranslation.DriverNoAutostartIfServiceRunning, "Mobile Easykey Service");
                            var e = new MekmBackgroundServiceErrorEventArgs(
                                    ErrorNums.Er0000, MEKM3.WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver,
                                    row.Name, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, err);
                            e.ShowWarning = true;
                            OnErrorMessage(e);
                            return err;
                        }

                        // The config prefix selects the WLAN worker: rz first, then active, and
                        // any other config gets the passive worker. StartsWith is case-sensitive,
                        // so a config beginning with Active falls through to the passive worker.
                        if(row.HardwareConfig.StartsWith("rz"))
                        {
                            mow = new MekmOrderWorkerRzWlanActive(managerID, ConnectionDrivers.WLAN,
                            row.Name, this.sqlConnectionString,
                                    this.mekmNotifyClient,
                                    new PollingConfigType(row.AskForOrder,
                                        row.DoUpdateOrderConditions, row.DoInfoOrderConditions, row.DoStateOrderConditions,
                                        row.AutoReadLogConditions, row.AutoReadBtrConditions, row.AutoCrashResetConditions,
                                        row.AutoUpdateConditions, row.AutoTimeSyncConditions,
                                        row.AutoReadLogPause, row.AutoReadLogUseLimitation, row.AutoReadLogLimitation,
                                        row.AutoReadBtrPause, row.AutoTimeSyncDiff),
                                    (ConnectionDrivers)row.OrderConnections,
                                    row.HardwareAddress, row.HardwareConfig, this.dbName,
                                    this.computerName, row.SocketPassword, MEKM3.MekmGuids.GuidWLAN);

                        }
                        else if (row.HardwareConfig.StartsWith("active"))
                        {
                            mow = new MekmOrderWorkerSelroniaWlanActive(managerID, ConnectionDrivers.WLAN,
                            row.Name, this.sqlConnectionString,
                                    this.mekmNotifyClient,
                                    new PollingConfigType(row.AskForOrder,
                                        row.DoUpdateOrderConditions, row.DoInfoOrderConditions, row.DoStateOrderConditions,
                                        row.AutoReadLogConditions, row.AutoReadBtrConditions, row.AutoCrashResetConditions,
                                        row.AutoUpdateConditions, row.AutoTimeSyncConditions,
                                        row.AutoReadLogPause, row.AutoReadLogUseLimitation, row.AutoReadLogLimitation,
                                        row.AutoReadBtrPause, row.AutoTimeSyncDiff),
                                (ConnectionDrivers)row.OrderConnections,
                                row.HardwareAddress, row.HardwareConfig, this.dbName,
                                this.computerName, row.SocketPassword, MEKM3.MekmGuids.GuidWLAN);

                        }
                        else
                        {
                            var temp = new LannezoOrderWorkerSelroniaWlanPassive(managerID, ConnectionDrivers.WLAN,
                            row.Name, this.sqlConnectionString,
                                    this.mekmNotifyClient,
                                    new PollingConfigType(row.AskForOrder,
                                        row.DoUpdateOrderConditions, row.DoInfoOrderConditions, row.DoStateOrderConditions,
                                        row.AutoReadLogConditions, row.AutoReadBtrConditions, row.AutoCrashResetConditions,
                                        row.AutoUpdateConditions, row.AutoTimeSyncConditions,
                                        row.AutoReadLogPause, row.AutoReadLogUseLimitation, row.AutoReadLogLimitation,
                                        row.AutoReadBtrPause, row.AutoTimeSyncDiff),
                                (ConnectionDrivers)row.OrderConnections,
                                row.HardwareAddress, row.HardwareConfig, this.dbName,
                                this.computerName, row.SocketPassword, MEKM3.MekmGuids.GuidWLAN);
                            mow = temp;
                        }
                        break;
                    case HardwareConnectionTypes.EvroLin:
                        if (!this.isService && isServiceRunning && Autostart)
                        {
                            err = String.Format(MekmDriversCommonTranslation.DriverNoAutostartIfServiceRunning, "Mobile Easykey Service");
                            var e = new MekmBackgroundServiceErrorEventArgs(
                                    ErrorNums.Er0000, MEKM3.WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver,
                                    row.Name, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, err);
                            e.ShowWarning = true;
                            OnErrorMessage(e);
                            return err;
                        }
                        // EvroLin needs its licence flag in AutoSums. Without it the method
                        // returns the fixed marker *no*license* instead of the translated text,
                        // and the event, when raised, carries the known no-licence entries.
                        if (!this.AutoSums.DriverEvroLin.Valid)
                        {
                            err = MekmTranslator.CommonTranslations.NoLicense + " (" + MekmTranslator.MekmLanguages.TranslateEnum((HardwareConnectionTypes)row.HardwareConnection) + ")";
                            if (!Restarting)
                            {
                                this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                                    ErrorNums.Er0234, MEKM3.WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver,
                                    MekmTranslator.MekmLanguages.TranslateEnum((HardwareConnectionTypes)row.HardwareConnection), Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                                    err + "\r\n\r\n" + MekmDriversCommonTranslation.DriverEvroLinNeedsSoftwareModul + "\r\n" + MekmDriversCommonTranslation.DriverGetSoftwareModul, null, MekmKnownErrors.NoLicenseDe, MekmKnownErrors.NoLicenseEn));
                            }
                            return "*no*license*";
                        }
                        // EvroLin workers get their own GUID and the row's SocketPassword.
                        mow = new MekmOrderWorkerSelroniaEvroLin(managerID, ConnectionDrivers.EvroLin,
                        row.Name, this.sqlConnectionString, this.mekmNotifyClient,
                        new PollingConfigType(row.AskForOrder,
                            row.DoUpdateOrderConditions, row.DoInfoOrderConditions, row.DoStateOrderConditions,
                            row.AutoReadLogConditions, row.AutoReadBtrConditions, row.AutoCrashResetConditions,
                            row.AutoUpdateConditions, row.AutoTimeSyncConditions,
                            row.AutoReadLogPause, row.AutoReadLogUseLimitation, row.AutoReadLogLimitation,
                            row.AutoReadBtrPause, row.AutoTimeSyncDiff),
                        (ConnectionDrivers)row.OrderConnections,
                        row.HardwareAddress, row.HardwareConfig, this.dbName,
                        this.computerName, row.SocketPassword, MEKM3.MekmGuids.GuidEvroLin);
                        break;
                    case HardwareConnectionTypes.IndoorLocator:
                        if (!this.isService && isServiceRunning && Autostart)
                        {
                            err = String.Format(MekmDriversCommonTranslation.DriverNoAutostartIfServiceRunning, "Mobile Easykey Service");
                            var e = new MekmBackgroundServiceErrorEventArgs(
                                    ErrorNums.Er0000, MEKM3.WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver,
                                    row.Name, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, err);
                            e.ShowWarning = true;
                            OnErrorMessage(e);
                            return err;
                        }
                        // Same licence gate as EvroLin, with the same marker return value and its
                        // own module hint in the message.
                        if (!this.AutoSums.IndoorLocator.Valid)
                        {
                            err = MekmTranslator.CommonTranslations.NoLicense + " (" + MekmTranslator.MekmLanguages.TranslateEnum((HardwareConnectionTypes)row.HardwareConnection) + ")";
                            if (!Restarting)
                            {
                                this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                                    ErrorNums.Er0234, MEKM3.WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver,
                                    MekmTranslator.MekmLanguages.TranslateEnum((HardwareConnectionTypes)row.HardwareConnection), Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                                    err + "\r\n\r\n" + MekmDriversCommonTranslation.DriverMekmIndoorLocatorNeedsSoftwareModul + "\r\n" + MekmDriversCommonTranslation.DriverGetSoftwareModul, null, MekmKnownErrors.NoLicenseDe, MekmKnownErrors.NoLicenseEn));
                            }
                            return "*no*license*";
                        }
                        // IndoorLocator workers take only the ID, connection string, notify client
                        // and HardwareConfig. No name, polling settings or visibility are passed.
                        mow = new MekmOrderWorkerIndoorLocator(managerID,
                        this.sqlConnectionString, this.mekmNotifyClient,
                        row.HardwareConfig);
                        break;
                    case HardwareConnectionTypes.G3:
                        if (!this.isService && isServiceRunning && Autostart)
                        {
                            err = String.Format(MekmDriversCommonTranslation.DriverNoAutostartIfServiceRunning, "Mobile Easykey Service");
                            var e = new MekmBackgroundServiceErrorEventArgs(
                                    ErrorNums.Er0000, MEKM3.WorkerMessageType.Warning, MekmDerror.ErrorLogSources.Driver,
                                    row.Name, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, err);
                            e.ShowWarning = true;
                            OnErrorMessage(e);
                            return err;
                        }

                        // G3 checks only the active prefix. Any other config, rz included, gets
                        // the passive worker class created with the G3 driver value and the 3G
                        // GUID.
                        if (row.HardwareConfig.StartsWith("active"))
                        {
                            mow = new MekmOrderWorkerSelronia3G(managerID, ConnectionDrivers.G3,
                            row.Name, this.sqlConnectionString,
                                    this.mekmNotifyClient,
                                    new PollingConfigType(row.AskForOrder,
                                        row.DoUpdateOrderConditions, row.DoInfoOrderConditions, row.DoStateOrderConditions,
                                        row.AutoReadLogConditions, row.AutoReadBtrConditions, row.AutoCrashResetConditions,
                                        row.AutoUpdateConditions, row.AutoTimeSyncConditions,
                                        row.AutoReadLogPause, row.AutoReadLogUseLimitation, row.AutoReadLogLimitation,
                                        row.AutoReadBtrPause, row.AutoTimeSyncDiff),
                                (ConnectionDrivers)row.OrderConnections,
                                row.HardwareAddress, row.HardwareConfig, this.dbName,
                                this.computerName, row.SocketPassword, MEKM3.MekmGuids.Guid3G);

                        }
                        else
                        {
                            var temp = new LannezoOrderWorkerSelroniaWlanPassive(managerID, ConnectionDrivers.G3,
                            row.Name, this.sqlConnectionString,
                                    this.mekmNotifyClient,
                                    new PollingConfigType(row.AskForOrder,
                                        row.DoUpdateOrderConditions, row.DoInfoOrderConditions, row.DoStateOrderConditions,
                                        row.AutoReadLogConditions, row.AutoReadBtrConditions, row.AutoCrashResetConditions,
                                        row.AutoUpdateConditions, row.AutoTimeSyncConditions,
                                        row.AutoReadLogPause, row.AutoReadLogUseLimitation, row.AutoReadLogLimitation,
                                        row.AutoReadBtrPause, row.AutoTimeSyncDiff),
                                (ConnectionDrivers)row.OrderConnections,
                                row.HardwareAddress, row.HardwareConfig, this.dbName,
                                this.computerName, row.SocketPassword, MEKM3.MekmGuids.Guid3G);
                            mow = temp;
                        }
                        break;
                    // Unknown connection types are always reported, regardless of Restarting, and
                    // return before anything is registered.
                    default:
                        err = MekmDriversCommonTranslation.DriverTypeUnknown + " (" + MekmTranslator.MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ")";
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.Er0028, MEKM3.WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver,
                            row.Name, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, err));
                        return err;
                }
                // Handlers are attached before the worker is added and started, so no state or
                // error event from StartWorker is missed. The entry exists before StartWorker
                // runs, so a Stopped report during start can remove it again.
                if (mow != null)
                {
                    if (this.StartInternalSelroniaWorker != null)
                    {
                        this.StartInternalSelroniaWorker(this, EventArgs.Empty);
                    }
                    mow.ErrorMessage += new EventHandler<MekmBackgroundServiceErrorEventArgs>(this.OrderWorker_ErrorMessage);
                    mow.WorkerInfoChanged += new EventHandler(this.OrderWorker_WorkerInfoChanged);
                    mow.WorkerStateChanged += new EventHandler(this.OrderWorker_WorkerStateChanged);
                    // Hashtable.Add throws ArgumentException when the ID is already present. The
                    // outer catch then returns that message, and StartWorker is not reached.
                    this.runningOrderWorkers.Add(managerID, mow);
                    // The worker's own start result becomes the return value; the database record
                    // below is written whatever that result says.
                    err = mow.StartWorker(Restarting, Autostart);
                }
                #region xml & db
                // The row is imported into a fresh one-row table, so WriteXml serializes only this
                // connection and not the whole configuration. The resulting XML text is stored
                // with the start record.
                string nam = "";
                try
                {
                    nam = mow.Name;
                    var dt = new DataSetDriverConfig.DbOrderManagerDataTable();
                    dt.ImportRow(row);
                    var sb = new StringBuilder();
                    using (XmlWriter writer = XmlWriter.Create(sb))
                    {
                        dt.WriteXml(writer);
                    }
                    // If Dispose has already cleared Dd, no record is written. A failure in this
                    // block is reported as Er0147 but does not change the returned error.
                    lock (this.syncDd)
                    {
                        if (this.Dd != null)
                            this.Dd.DriverConfig_Start(managerID, (MEKM3.ConnectionDrivers)row.HardwareConnection, nam, isService, sb.ToString());
                    }
                }
                catch (Exception exc)
                {
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.Er0147, MEKM3.WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver,
                        nam, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                        exc.Message, exc));
                }
                #endregion
            }
            catch (Exception exc)
            {
                // Any exception from building, wiring or starting becomes the returned error text.
                // The event is raised only when not restarting.
                err = exc.Message;
                if (!Restarting)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.Er0068, MEKM3.WorkerMessageType.Error, MekmDerror.ErrorLogSources.Driver,
                        "", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                        exc.Message, exc));
                }
            }
            return err;
        }

        /// <summary>
        /// Central reaction to worker state changes. A Stopped worker is removed from the table,
        /// recorded as stopped in Dd, replaced by a DummyWorker snapshot, disposed, and announced
        /// with the snapshot as sender. Running writes a running confirmation and forwards the
        /// worker itself. All other states are forwarded unchanged.
        /// </summary>
        private void OrderWorker_WorkerStateChanged(object sender, EventArgs e)
        {
            MekmOrderWorker mow = (MekmOrderWorker)sender;
            if (mow.WorkerState == MEKM3.WorkerStateType.Stopped)
            {
                lock (this.runningOrderWorkers.SyncRoot)
                {
                    if (this.runningOrderWorkers.ContainsKey(mow.WorkerID))
                    {
                        this.runningOrderWorkers.Remove(mow.WorkerID);
                    }
                }
                // A database failure is only reported as a background error; disposal and the
                // stopped notification still go ahead.
                try
                {
                    lock (syncDd)
                    {
                        if (Dd != null)
                            Dd.DriverConfig_Stop(mow.WorkerID);
                    }
                }
                catch (Exception exc)
                {
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.Er0194, MEKM3.WorkerMessageType.BackgroundError, MekmDerror.ErrorLogSources.Driver,
                    "Dd", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                    exc.Message, exc));
                }
                // The snapshot is built before Dispose, so listeners receive an object other than
                // the disposed worker.
                DummyWorker worker = new DummyWorker(mow, MEKM3.WorkerStateType.Stopped);
                mow.Dispose();
                mow = null;
                if (this.WorkerStateChanged != null)
                {
                    this.WorkerStateChanged(worker, e);
                }
            }
            else
            {
                if (mow.WorkerState == MEKM3.WorkerStateType.Running)
                {
                    lock (syncDd)
                    {
                        if (Dd != null)
                            Dd.DriverConfig_RunningConfirmation(mow.WorkerID);
                    }
                }
                if (this.WorkerStateChanged != null)
                {
                    this.WorkerStateChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Forwards with the worker as sender, so listeners can tell which connection changed.
        /// </summary>
        private void OrderWorker_WorkerInfoChanged(object sender, EventArgs e)
        {
            if (this.WorkerInfoChanged != null)
            {
                this.WorkerInfoChanged(sender, e);
            }
        }

        /// <summary>
        /// Forwards worker errors with the worker as sender, unlike OnErrorMessage, which uses the
        /// manager.
        /// </summary>
        private void OrderWorker_ErrorMessage(object sender, MekmBackgroundServiceErrorEventArgs e)
        {
            if (this.ErrorMessage != null)
            {
                this.ErrorMessage(sender, e);
            }
        }

        /// <summary>
        /// Passes a command and its arguments to the live worker with that ID. Unknown or already
        /// stopped IDs are ignored without an error.
        /// </summary>
        public void SendDataToOrderManager(Guid ManagerID, string cmd, params object[] Params)
        {
            if (this.runningOrderWorkers.ContainsKey(ManagerID))
            {
                MekmOrderWorker mow = (MekmOrderWorker)this.runningOrderWorkers[ManagerID];
                mow.SendDataToOrderWorker(cmd, Params);
            }
        }

        #region Driver-Events
        /// <summary>
        /// Each handler in this region relays one worker event with the worker as sender. It drops
        /// the event in service mode or when nobody has subscribed.
        /// </summary>
        private void SerialPollWorker_InterfaceModulStateChanged(object sender, MekmOrderWorkerModulStateChangedEventArgs e)
        {
            if (!this.isService && this.InterfaceModulStateChanged != null)
            {
                this.InterfaceModulStateChanged(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceNewModul(object sender, MekmOrderWorkerConnectNewModulEventArgs e)
        {
            if (!this.isService && this.InterfaceNewModul != null)
            {
                this.InterfaceNewModul(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceStartOrder(object sender, MekmOrderWorkerDoOrderEventArgs e)
        {
            if (!this.isService && this.InterfaceStartOrder != null)
            {
                this.InterfaceStartOrder(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceProgress(object sender, MekmOrderWorkerProgressEventArgs e)
        {
            if (!this.isService && this.InterfaceProgress != null)
            {
                this.InterfaceProgress(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceOrderDone(object sender, MekmOrderWorkerOrderDoneEventArgs e)
        {
            if (!this.isService && this.InterfaceOrderDone != null)
            {
                this.InterfaceOrderDone(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceOrderAborted(object sender, MekmOrderWorkerAbortedOrderEventArgs e)
        {
            if (!this.isService && this.InterfaceOrderAborted != null)
            {
                this.InterfaceOrderAborted(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceModulDone(object sender, MekmOrderWorkerModulDoneEventArgs e)
        {
            if (!this.isService && this.InterfaceModulDone != null)
            {
                this.InterfaceModulDone(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceDisconnected(object sender, MekmOrderWorkerDisconnectedEventArgs e)
        {
            if (!this.isService && this.InterfaceDisconnected != null)
            {
                this.InterfaceDisconnected(sender, e);
            }
        }

        private void SerialPollWorker_InterfacePreModulXchangeConnected(object sender, MekmOrderWorkerConnectModulEventArgs e)
        {
            if (!this.isService && this.InterfacePreModulXchangeConnected != null)
            {
                this.InterfacePreModulXchangeConnected(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceConnected(object sender, MekmOrderWorkerConnectModulEventArgs e)
        {
            if (!this.isService && this.InterfaceConnected != null)
            {
                this.InterfaceConnected(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceFormatRunning(object sender, MekmOrderWorkerFormatLogEventArgs e)
        {
            if (!this.isService && this.InterfaceFormatRunning != null)
            {
                this.InterfaceFormatRunning(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Raises ErrorMessage with the manager as sender. An ObjectDisposedException thrown by a
        /// subscriber is swallowed; other exceptions reach the caller.
        /// </summary>
        protected virtual void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            if (this.ErrorMessage != null)
            {
                try
                {
                    this.ErrorMessage(this, e);
                }
                catch (ObjectDisposedException) { }
            }
        }
        #endregion


        #region Driver-Management
        /// <summary>
        /// Returns the live worker if there is one, otherwise a Stopped DummyWorker built from the
        /// configuration row, or null when the ID is in neither. Unlike the two-argument overload,
        /// it does not check hardware validity, so an invalid row still shows as Stopped.
        /// </summary>
        public IWorkersInterface GetWorker(Guid WorkerID)
        {
            lock (this.runningOrderWorkers.SyncRoot)
            {
                if (this.runningOrderWorkers.ContainsKey(WorkerID))
                {
                    return (IWorkersInterface)this.runningOrderWorkers[WorkerID];
                }
            }
            DataSetDriverConfig.DbOrderManagerDataTable t = this.LoadFromXml();
            DataSetDriverConfig.DbOrderManagerRow r = t.FindByManagerID(WorkerID);
            if (r != null)
            {
                string version = "";
                // Only these connection types report the file version of the assembly that
                // contains SelroniaDriver. All others report an empty version. A missing attribute
                // leaves the version empty.
                switch ((ConnectionDrivers)r.HardwareConnection)
                {
                    case ConnectionDrivers.Bluetooth:
                    case ConnectionDrivers.WLAN:
                    case ConnectionDrivers.EvroLin:
                    case ConnectionDrivers.G3:
                        {
                            try
                            {
                                // The version comes from the assembly that defines the driver
                                // type, not from the worker class, and is read again on every
                                // call.
                                AssemblyFileVersionAttribute version_attr = Assembly.GetAssembly(typeof(SELRONIA.Easykey.NetManager.Driver.SelroniaDriver)).GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false)[0] as AssemblyFileVersionAttribute;
                                version = version_attr.Version;
                            }
                            catch { }
                            break;
                        }
                    default:
                        {
                            version = "";
                            break;
                        }
                }
                return new DummyWorker(WorkerID, (ConnectionDrivers)r.HardwareConnection, r.Name,
                    MekmTranslator.MekmLanguages.TranslateEnum((HardwareConnectionTypes)r.HardwareConnection), r.HardwareAddress, MEKM3.WorkerStateType.Stopped, version, false, "");
            }
            return null;
        }

        /// <summary>
        /// Like GetWorker(Guid), except that the snapshot state reflects oughtRunning and hardware
        /// validity. Example: a valid row gives Starting when oughtRunning is true and Stopped when
        /// false. An invalid row gives DisabledHardwareReaderDuringStart or Disabled and carries
        /// the validity reason text as its last argument.
        /// </summary>
        public IWorkersInterface GetWorker(Guid WorkerID, bool oughtRunning)
        {
            lock (this.runningOrderWorkers.SyncRoot)
            {
                if (this.runningOrderWorkers.ContainsKey(WorkerID))
                {
                    return (IWorkersInterface)this.runningOrderWorkers[WorkerID];
                }
            }
            DataSetDriverConfig.DbOrderManagerDataTable t = this.LoadFromXml();
            DataSetDriverConfig.DbOrderManagerRow r = t.FindByManagerID(WorkerID);
            if (r != null)
            {
                string version = "";
                // Same version lookup as the one-argument overload.
                switch ((ConnectionDrivers)r.HardwareConnection)
                {
                    case ConnectionDrivers.Bluetooth:
                    case ConnectionDrivers.WLAN:
                    case ConnectionDrivers.EvroLin:
                    case ConnectionDrivers.G3:
                        {
                            try
                            {
                                AssemblyFileVersionAttribute version_attr = Assembly.GetAssembly(typeof(SELRONIA.Easykey.NetManager.Driver.SelroniaDriver)).GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false)[0] as AssemblyFileVersionAttribute;
                                version = version_attr.Version;
                            }
                            catch { }
                            break;
                        }
                    default:
                        {
                            version = "";
                            break;
                        }
                }
                // The same validity check as AutoStart, so an invalid row that ought to run gets
                // the same state AutoStart would announce for it.
                string _invalid = DriverConfigXml.IsHardwareConnectionValid(r, this.AutoSums.ValidHardwareConnections);
                if (String.IsNullOrWhiteSpace(_invalid))
                {
                    return new DummyWorker(WorkerID, (ConnectionDrivers)r.HardwareConnection, r.Name,
                        MekmTranslator.MekmLanguages.TranslateEnum((HardwareConnectionTypes)r.HardwareConnection), r.HardwareAddress,
                        (oughtRunning ? MEKM3.WorkerStateType.Starting : MEKM3.WorkerStateType.Stopped), version, false, "");
                }
                return new DummyWorker(WorkerID, (ConnectionDrivers)r.HardwareConnection, r.Name,
                    MekmTranslator.MekmLanguages.TranslateEnum((HardwareConnectionTypes)r.HardwareConnection), r.HardwareAddress,
                    (oughtRunning ? MEKM3.WorkerStateType.DisabledHardwareReaderDuringStart : MEKM3.WorkerStateType.Disabled), version, false, _invalid);
            }
            return null;
        }

        /// <summary>
        /// First-start overload: Restarting is false, so errors inside StartOrderManager are also
        /// raised as events.
        /// </summary>
        public string StartWorker(Guid WorkerID)
        {
            return this.StartWorker(WorkerID, false);
        }

        /// <summary>
        /// Starts one configured connection by ID. It returns an empty string on success, the row
        /// name followed by an error text on failure, or *not*found* when the ID has no row. An
        /// alive worker already in the table blocks the start. One that is no longer alive is
        /// disposed and removed first, which also lets the later Hashtable.Add succeed.
        /// </summary>
        public string StartWorker(Guid WorkerID, bool Restarting)
        {
            MekmOrderWorker mow = null;
            lock (this.runningOrderWorkers.SyncRoot)
            {
                if (this.runningOrderWorkers.ContainsKey(WorkerID))
                {
                    mow = (MekmOrderWorker)this.runningOrderWorkers[WorkerID];
                }
            }
            if (mow != null)
            {
                if (mow.IsAlive())
                {
                    return mow.FullName + ": " + MekmDriversCommonTranslation.DriverAlreadyRunning;
                }
                else
                {
                    mow.Dispose();
                    lock (this.runningOrderWorkers.SyncRoot)
                    {
                        if (this.runningOrderWorkers.ContainsKey(WorkerID))
                        {
                            this.runningOrderWorkers.Remove(WorkerID);
                        }
                    }
                }
            }
            DataSetDriverConfig.DbOrderManagerDataTable t = this.LoadFromXml();
            DataSetDriverConfig.DbOrderManagerRow r = t.FindByManagerID(WorkerID);
            if (r != null)
            {
                // Autostart is false here, so manual starts are never refused because a service is
                // running.
                string err = this.StartOrderManager(r, Restarting, false);
                if (err == "")
                {
                    return "";
                }
                else if (err.StartsWith("**"))
                {
                    // A leading ** marker in the error stays in front, with the name placed after
                    // it: **text becomes **Name: text.
                    return "**" + r.Name + ": " + err.Substring(2);
                }
                // Example: an EvroLin row without a licence returns Name: *no*license*.
                return r.Name + ": " + err;
            }
            else
            {
                return "*not*found*";
            }
        }
        #endregion
    }
}
