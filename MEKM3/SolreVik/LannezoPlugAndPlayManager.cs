/*
 * Keeps a table of running plug-and-play hardware drivers keyed by plug GUID and spreads bulk
 * operations and events across them. AutoStart and StartWorker read rows from the plug-and-play
 * XML configuration and pass each row to StartPnPHardware. That method builds a serial or
 * table-reader worker by connection type, wires the worker's events to this manager, registers it
 * and starts it. Worker events are re-raised on the manager's own events, and the serial interface
 * events are dropped in service mode. A worker that reports Stopped is removed and disposed. Bulk
 * operations copy the table out under its SyncRoot before calling into workers.
 */
using System;
using System.Collections;
using System.Text;

using MEKM3;
using MEKM3.Remote.Client;
using static ValsaRa.MekmDerror;
using AlroLor;
using MekmTranslator;
using NorlaRix;

namespace SolreVik
{
    /// <summary>
    /// The manager owns the workers it registers. KillAll and the Stopped handler dispose them.
    /// </summary>
    public class LannezoPlugAndPlayManager : IDisposable

    {
        public event EventHandler WorkerStateChanged;
        public event EventHandler WorkerInfoChanged;
        public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;
        /// <summary>
        /// Raised just before a serial (Direct or Infrared) worker is started, after it has been
        /// added to the table, and never for a table reader.
        /// </summary>
        public event EventHandler StartInternalSelroniaWorker;
        public event EventHandler<MekmTransponderEventArgs> TransponderChanged;
        public event EventHandler<MekmOrderWorkerModulStateChangedEventArgs> InterfaceModulStateChanged;
        /// <summary>
        /// All Interface events are fed only by serial workers and are forwarded only when the
        /// manager is not running as a service.
        /// </summary>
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

        /// <summary>
        /// Cast to ConnectionDrivers, this value selects the table-reader case in StartPnPHardware.
        /// Compared with a worker's WorkerType, it lets StoppAll skip table readers.
        /// </summary>
        private const int TableReaderHardwareType = 0x10000001;

        /// <summary>
        /// The connection string, notify client, database name and computer name are handed to
        /// every serial worker that StartPnPHardware creates.
        /// </summary>
        protected readonly string sqlConnectionString;
        protected readonly MekmTcpNotifyClient lannezoNotifyClient;
        protected readonly string databaseName;
        /// <summary>
        /// In service mode, AutoStart counts every row as started, table readers are refused, and
        /// the serial Interface events are not forwarded.
        /// </summary>
        protected readonly bool isService;
        protected readonly string computerName;
        protected readonly MekmAutoSums AutoSums;

        /// <summary>
        /// The constructor only stores its arguments; no driver starts until AutoStart or
        /// StartWorker is called.
        /// </summary>
        public LannezoPlugAndPlayManager(string DatabaseName, string SqlConnectionString, MekmTcpNotifyClient LannezoNotifyClient, MekmAutoSums AutoSums, bool IsService, string ComputerName)
        {
            this.AutoSums = AutoSums;
            this.sqlConnectionString = SqlConnectionString;
            this.lannezoNotifyClient = LannezoNotifyClient;
            this.databaseName = DatabaseName;
            this.isService = IsService;
            this.computerName = ComputerName;
        }

        /// <summary>
        /// Maps a plug GUID to its registered MekmWorker. The synchronized wrapper guards single
        /// calls, but check-then-act sequences and enumeration still lock SyncRoot.
        /// </summary>
        protected Hashtable runningPnPWorkers = Hashtable.Synchronized(new Hashtable());

        public void Dispose()
        {
            // Exceptions from KillAll are swallowed so that Dispose never throws.
            try
            {
                this.KillAll();
            }
            catch
            {
                ;
            }
        }

        public int CountRunningDrivers
        {
            get
            {
                lock (runningPnPWorkers.SyncRoot)
                {
                    return runningPnPWorkers.Count;
                }
            }
        }

        /// <summary>
        /// Sums RunningOrders over every registered driver; for example, drivers with 2 and 3
        /// running orders give 5.
        /// </summary>
        public int CountRunningOrders
        {
            get
            {
                lock (runningPnPWorkers.SyncRoot)
                {
                    int counter = 0;
                    foreach (IWorkersInterface Driver in runningPnPWorkers.Values)
                    {
                        counter = counter + Driver.RunningOrders;
                    }
                    return counter;
                }
            }
        }

        /// <summary>
        /// Builds one line per driver in the form Name (orders), so a driver named A with 2 orders
        /// gives "A (2)". The result is empty when no driver is registered.
        /// </summary>
        public string RunningDriversAndOrders
        {
            get
            {
                StringBuilder RunningDrivers = new StringBuilder();

                lock (runningPnPWorkers.SyncRoot)
                {
                    foreach (IWorkersInterface Driver in runningPnPWorkers.Values)
                    {
                        RunningDrivers.AppendLine(Driver.Name + " (" + Driver.RunningOrders.ToString() + ")");
                    }
                }

                return RunningDrivers.ToString();
            }
        }

        /// <summary>
        /// Tries every configured row as an autostart and returns the plug IDs that are counted as
        /// started.
        /// </summary>
        public Guid[] AutoStart()
        {
            ArrayList StartedIds = new ArrayList();

            // If the XML cannot be read, LoadFromXml reports the error and returns an empty table,
            // so the loop does nothing and an empty array is returned.
            DataSetDriverConfig.DbPlugAndPlayManagerDataTable PluginTable = this.LoadFromXml();

            foreach (DataSetDriverConfig.DbPlugAndPlayManagerRow PluginRow in PluginTable.Rows)
            {
                // Restarting is false and Autostarting is true, so the per-type autostart settings
                // can leave a worker unstarted with the result "X".
                string StartPluginResult = this.StartPnPHardware(PluginRow, false, true);
                // Outside a service, only an empty result counts as started. In a service, every
                // row's ID is returned whatever the result, including "X" or an error text.
                if (StartPluginResult == "" || isService)
                {
                    StartedIds.Add(PluginRow.PlugID);
                }
            }

            return (Guid[])StartedIds.ToArray(typeof(Guid));
        }

        /// <summary>
        /// Sets WorkerMaintenance on every registered driver. A failure on one driver does not stop
        /// the others.
        /// </summary>
        public void SetDatabaseMaintenance(bool state)
        {
            if (this.CountRunningDrivers <= 0)
            {
                return;
            }

            // The workers are copied out under the lock and called after it is released, so worker
            // calls never run while this lock is held; Worker_WorkerStateChanged also takes it.
            MekmWorker[] Drivers;
            lock (runningPnPWorkers.SyncRoot)
            {
                Drivers = new MekmWorker[runningPnPWorkers.Count];
                runningPnPWorkers.Values.CopyTo(Drivers, 0);
            }

            foreach (MekmWorker Driver in Drivers)
            {
                try
                {
                    Driver.WorkerMaintenance = state;
                }
                catch (ObjectDisposedException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.Driver_SuspendError, WorkerMessageType.Warning, ErrorLogSources.LannezoWorker, Driver.FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
            }
        }

        /// <summary>
        /// Suspends every registered driver, using the same copy-then-call pattern as
        /// SetDatabaseMaintenance.
        /// </summary>
        public void SuspendAll()
        {
            if (this.CountRunningDrivers <= 0)
            {
                return;
            }

            MekmWorker[] Drivers;

            lock (runningPnPWorkers.SyncRoot)
            {
                Drivers = new MekmWorker[runningPnPWorkers.Count];
                runningPnPWorkers.Values.CopyTo(Drivers, 0);
            }

            foreach (MekmWorker Driver in Drivers)
            {
                try
                {
                    Driver.SuspendWorker();
                }
                catch (ObjectDisposedException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.Driver_SuspendError, WorkerMessageType.Warning, ErrorLogSources.LannezoWorker, Driver.FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
            }
        }

        /// <summary>
        /// Resumes every registered driver. Each failure is reported as a warning and does not stop
        /// the remaining drivers.
        /// </summary>
        public void ResumeAll()
        {
            if (this.CountRunningDrivers <= 0)
            {
                return;
            }

            MekmWorker[] Drivers;
            lock (runningPnPWorkers.SyncRoot)
            {
                Drivers = new MekmWorker[runningPnPWorkers.Count];
                runningPnPWorkers.Values.CopyTo(Drivers, 0);
            }

            foreach (MekmWorker Driver in Drivers)
            {
                try
                {
                    Driver.ResumeWorker();
                }
                catch (ObjectDisposedException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.Driver_ResumeError, WorkerMessageType.Warning, ErrorLogSources.LannezoWorker, Driver.FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
            }
        }

        /// <summary>
        /// Stops every registered driver. When serialDriversOnly is true, workers whose type equals
        /// TableReaderHardwareType are left running.
        /// </summary>
        public void StoppAll(bool serialDriversOnly = false)
        {
            if (this.CountRunningDrivers <= 0)
            {
                return;
            }

            MekmWorker[] Drivers;
            lock (runningPnPWorkers.SyncRoot)
            {
                Drivers = new MekmWorker[runningPnPWorkers.Count];
                runningPnPWorkers.Values.CopyTo(Drivers, 0);
            }

            foreach (MekmWorker Driver in Drivers)
            {
                try
                {
                    if (serialDriversOnly && (int)Driver.WorkerType == TableReaderHardwareType)
                    {
                        continue;
                    }

                    // If the worker then reports Stopped, Worker_WorkerStateChanged removes and
                    // disposes it.
                    Driver.StoppWorker();
                }
                catch (ObjectDisposedException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverStoppError, WorkerMessageType.Warning, ErrorLogSources.LannezoWorker, Driver.FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
            }
        }

        /// <summary>
        /// Kills every driver, waits briefly for them to deregister, then disposes them and empties
        /// the table. Unlike the other bulk methods, the emptiness check is made inside the lock.
        /// </summary>
        public void KillAll()
        {
            MekmWorker[] Drivers;
            lock (runningPnPWorkers.SyncRoot)
            {
                if (runningPnPWorkers.Count <= 0)
                {
                    return;
                }

                Drivers = new MekmWorker[runningPnPWorkers.Count];
                runningPnPWorkers.Values.CopyTo(Drivers, 0);
            }

            foreach (MekmWorker Driver in Drivers)
            {
                // The name is read before KillWorker is called, so the error report still carries
                // it if the kill fails.
                string Name = "";
                try
                {
                    Name = Driver.FullName;
                    Driver.KillWorker();
                }
                catch (ObjectDisposedException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    // Kill failures are reported as errors, not as warnings like the other bulk
                    // operations.
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERR_KILL_WORKER, WorkerMessageType.Error, ErrorLogSources.LannezoWorker, Name, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
            }

            // Waits up to 100 × 10 ms, about one second, for Stopped handlers to empty the table.
            // It continues whether or not the table became empty.
            for (int counter = 0; counter < 100; counter++)
            {
                if (runningPnPWorkers.Count <= 0)
                {
                    break;
                }

                System.Threading.Thread.Sleep(10);
            }

            // Every driver in the copy is disposed here, whether or not its Stopped handler
            // already disposed it.
            foreach (MekmWorker Driver in Drivers)
            {
                Driver.Dispose();
            }

            lock (runningPnPWorkers.SyncRoot)
            {
                // Clear drops any entries still left after the wait, leaving the table empty.
                runningPnPWorkers.Clear();
            }
        }

        /// <summary>
        /// Reads the configuration file afresh on every call. On failure it reports the file name
        /// and the exception text, then returns an empty table so callers find no rows.
        /// </summary>
        private DataSetDriverConfig.DbPlugAndPlayManagerDataTable LoadFromXml()
        {
            try
            {
                return DriverConfigXml.LoadPlugAndPlayXml();
            }
            catch (Exception ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverReadSettingsError, WorkerMessageType.Error, ErrorLogSources.LannezoWorker, "", Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.ReadSettingsError + " (" + DriverConfigXml.PlugAndPlayConfigFilename + ")", MekmDriversCommonTranslation.ReadSettingsError + " (" + DriverConfigXml.PlugAndPlayConfigFilename + ")" + "\n" + ex.Message, ex));
                return new DataSetDriverConfig.DbPlugAndPlayManagerDataTable();
            }
        }

        /// <summary>
        /// Transponder events come only from table readers and are forwarded in service and
        /// non-service mode alike.
        /// </summary>
        protected virtual void OnTransponderChanged(object sender, MekmTransponderEventArgs e)
        {
            if (TransponderChanged != null)
            {
                TransponderChanged(sender, e);
            }
        }

        /// <summary>
        /// Returns "" on success, "X" when the autostart settings keep the worker from starting, or
        /// an error text otherwise. Restarting suppresses the error events but not the returned
        /// text.
        /// </summary>
        private string StartPnPHardware(DataSetDriverConfig.DbPlugAndPlayManagerRow row, bool Restarting, bool Autostarting)
        {
            string LannezoStartResult;
            Guid guid;
            string LannezoErrorText;

            try
            {
                guid = row.PlugID;

                // HardwareConnection is cast and matched exactly, so any value other than Direct,
                // Infrared or the table-reader value falls through to the default case.
                switch ((ConnectionDrivers)row.HardwareConnection)
                {
                    case ConnectionDrivers.Direct:
                        {
                            // Direct and Infrared build the same serial worker with the same
                            // polling settings and permitted connections. They differ in the
                            // connection value and GUID, the display name, and the flag after the
                            // visibility argument. Each enabled cable auto-setting becomes 0xff
                            // and each disabled one becomes 0.
                            MekmOrderWorkerSelroniaSerial SelroniaWorker = new MekmOrderWorkerSelroniaSerial(guid, ConnectionDrivers.Direct, MekmGuids.GuidCable, MekmDriversCommonTranslation.ProgramCable, sqlConnectionString, lannezoNotifyClient, new PollingConfigType(false, 0xff, 0xff, 0xff, MekmGlobalSettings.GlobalSettings.CableAutoReadNewLog ? 0xff : 0, MekmGlobalSettings.GlobalSettings.CableAutoReadBtr ? 0xff : 0, 0, MekmGlobalSettings.GlobalSettings.CableAutoCreateProgram ? 0xff : 0, MekmGlobalSettings.GlobalSettings.CableAutoSyncClock ? 0xff : 0, 0, false, 50, 0, MekmGlobalSettings.GlobalSettings.CableAutoSyncClockMaxDiffTotalSeconds), ConnectionDrivers.Direct | ConnectionDrivers.SerialPoll | ConnectionDrivers.Infrared, row.HardwareAddress, row.LastComport, "PnP", this.databaseName, this.computerName, true, DriverWorkerUserInterfaceVisibillityType.WorkerWithLogWindowVisible, false, true, row.AutoDetect);
                            // Every event is wired before the start decision, so even an unstarted
                            // worker's OnWorkerStateChanged reaches Worker_WorkerStateChanged and
                            // the manager's listeners.
                            SelroniaWorker.InterfaceModulStateChanged += new EventHandler<MekmOrderWorkerModulStateChangedEventArgs>(this.SerialPollWorker_InterfaceModulStateChanged);
                            SelroniaWorker.InterfaceNewModul += new EventHandler<MekmOrderWorkerConnectNewModulEventArgs>(this.SerialPollWorker_InterfaceNewModul);
                            SelroniaWorker.InterfaceFormatRunning += new EventHandler<MekmOrderWorkerFormatLogEventArgs>(this.SerialPollWorker_InterfaceFormatRunning);
                            SelroniaWorker.InterfaceConnected += new EventHandler<MekmOrderWorkerConnectModulEventArgs>(this.SerialPollWorker_InterfaceConnected);
                            SelroniaWorker.InterfacePreModulXchangeConnected += new EventHandler<MekmOrderWorkerConnectModulEventArgs>(this.SerialPollWorker_InterfacePreModulXchangeConnected);
                            SelroniaWorker.InterfaceDisconnected += new EventHandler<MekmOrderWorkerDisconnectedEventArgs>(this.SerialPollWorker_InterfaceDisconnected);
                            SelroniaWorker.InterfaceModulDone += new EventHandler<MekmOrderWorkerModulDoneEventArgs>(this.SerialPollWorker_InterfaceModulDone);
                            SelroniaWorker.InterfaceOrderAborted += new EventHandler<MekmOrderWorkerAbortedOrderEventArgs>(this.SerialPollWorker_InterfaceOrderAborted);
                            SelroniaWorker.InterfaceOrderDone += new EventHandler<MekmOrderWorkerOrderDoneEventArgs>(this.SerialPollWorker_InterfaceOrderDone);
                            SelroniaWorker.InterfaceProgress += new EventHandler<MekmOrderWorkerProgressEventArgs>(this.SerialPollWorker_InterfaceProgress);
                            SelroniaWorker.InterfaceStartOrder += new EventHandler<MekmOrderWorkerDoOrderEventArgs>(this.SerialPollWorker_InterfaceStartOrder);
                            SelroniaWorker.ErrorMessage += new EventHandler<MekmBackgroundServiceErrorEventArgs>(this.Worker_ErrorMessage);
                            SelroniaWorker.WorkerInfoChanged += new EventHandler(this.Worker_WorkerInfoChanged);
                            SelroniaWorker.WorkerStateChanged += new EventHandler(this.Worker_WorkerStateChanged);

                            // Because && binds tighter than ||, an autostarted cable stays
                            // unstarted if cable autostart is off or the config tool is running. A
                            // manual start ignores both conditions.
                            if (Autostarting && !MekmGlobalSettings.GlobalSettings.PlugAndPlayAutostartCable || Autostarting && MekConfigTool.MekConfigToolRunning)
                            {
                                // The unstarted worker is never added to the table; it only
                                // announces its state, and the result "X" tells AutoStart that it
                                // did not start.
                                SelroniaWorker.OnWorkerStateChanged(); // return internal state unchanged
                                LannezoStartResult = "X";
                            }
                            else
                            {
                                lock (runningPnPWorkers.SyncRoot)
                                {
                                    // Hashtable.Add throws on a duplicate plug ID. The catch below
                                    // then returns the exception message, and the new worker is
                                    // not started.
                                    runningPnPWorkers.Add(guid, SelroniaWorker);
                                }

                                if (StartInternalSelroniaWorker != null) StartInternalSelroniaWorker(this, EventArgs.Empty);

                                // The worker's own StartWorker result becomes this method's
                                // result.
                                LannezoStartResult = SelroniaWorker.StartWorker(Restarting, Autostarting);
                            }
                            break;
                        }
                    case ConnectionDrivers.Infrared:
                        {
                            MekmOrderWorkerSelroniaSerial SelroniaWorker = new MekmOrderWorkerSelroniaSerial(guid, ConnectionDrivers.Infrared, MekmGuids.GuidInfrared, MekmDriversCommonTranslation.InfraredCable, sqlConnectionString, lannezoNotifyClient, new PollingConfigType(false, 0xff, 0xff, 0xff, MekmGlobalSettings.GlobalSettings.CableAutoReadNewLog ? 0xff : 0, MekmGlobalSettings.GlobalSettings.CableAutoReadBtr ? 0xff : 0, 0, MekmGlobalSettings.GlobalSettings.CableAutoCreateProgram ? 0xff : 0, MekmGlobalSettings.GlobalSettings.CableAutoSyncClock ? 0xff : 0, 0, false, 50, 0, MekmGlobalSettings.GlobalSettings.CableAutoSyncClockMaxDiffTotalSeconds), ConnectionDrivers.Direct | ConnectionDrivers.SerialPoll | ConnectionDrivers.Infrared, row.HardwareAddress, row.LastComport, "PnP", this.databaseName, this.computerName, true, DriverWorkerUserInterfaceVisibillityType.WorkerWithLogWindowVisible, true, true, row.AutoDetect);
                            SelroniaWorker.InterfaceModulStateChanged += new EventHandler<MekmOrderWorkerModulStateChangedEventArgs>(this.SerialPollWorker_InterfaceModulStateChanged);
                            SelroniaWorker.InterfaceNewModul += new EventHandler<MekmOrderWorkerConnectNewModulEventArgs>(this.SerialPollWorker_InterfaceNewModul);
                            SelroniaWorker.InterfaceFormatRunning += new EventHandler<MekmOrderWorkerFormatLogEventArgs>(this.SerialPollWorker_InterfaceFormatRunning);
                            SelroniaWorker.InterfaceConnected += new EventHandler<MekmOrderWorkerConnectModulEventArgs>(this.SerialPollWorker_InterfaceConnected);
                            SelroniaWorker.InterfacePreModulXchangeConnected += new EventHandler<MekmOrderWorkerConnectModulEventArgs>(this.SerialPollWorker_InterfacePreModulXchangeConnected);
                            SelroniaWorker.InterfaceDisconnected += new EventHandler<MekmOrderWorkerDisconnectedEventArgs>(this.SerialPollWorker_InterfaceDisconnected);
                            SelroniaWorker.InterfaceModulDone += new EventHandler<MekmOrderWorkerModulDoneEventArgs>(this.SerialPollWorker_InterfaceModulDone);
                            SelroniaWorker.InterfaceOrderAborted += new EventHandler<MekmOrderWorkerAbortedOrderEventArgs>(this.SerialPollWorker_InterfaceOrderAborted);
                            SelroniaWorker.InterfaceOrderDone += new EventHandler<MekmOrderWorkerOrderDoneEventArgs>(this.SerialPollWorker_InterfaceOrderDone);
                            SelroniaWorker.InterfaceProgress += new EventHandler<MekmOrderWorkerProgressEventArgs>(this.SerialPollWorker_InterfaceProgress);
                            SelroniaWorker.InterfaceStartOrder += new EventHandler<MekmOrderWorkerDoOrderEventArgs>(this.SerialPollWorker_InterfaceStartOrder);
                            SelroniaWorker.ErrorMessage += new EventHandler<MekmBackgroundServiceErrorEventArgs>(this.Worker_ErrorMessage);
                            SelroniaWorker.WorkerInfoChanged += new EventHandler(this.Worker_WorkerInfoChanged);
                            SelroniaWorker.WorkerStateChanged += new EventHandler(this.Worker_WorkerStateChanged);

                            // Only the infrared autostart setting is checked here; a running
                            // config tool does not block infrared autostart.
                            if (Autostarting && !MekmGlobalSettings.GlobalSettings.PlugAndPlayAutostartInfrared)
                            {
                                SelroniaWorker.OnWorkerStateChanged(); // return internal state unchanged
                                LannezoStartResult = "X";
                            }
                            else
                            {
                                lock (runningPnPWorkers.SyncRoot)
                                {
                                    runningPnPWorkers.Add(guid, SelroniaWorker);
                                }

                                if (StartInternalSelroniaWorker != null) StartInternalSelroniaWorker(this, EventArgs.Empty);

                                LannezoStartResult = SelroniaWorker.StartWorker(Restarting, Autostarting);
                            }
                            break;
                        }
                    case (ConnectionDrivers)TableReaderHardwareType:
                        // The table reader is refused in a service. An error event is raised
                        // unless restarting, and the not-implemented text is returned, which
                        // AutoStart in a service still counts as started.
                        if (isService)
                        {
                            if (!Restarting)
                            {
                                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.NotImplementedError, WorkerMessageType.Error, ErrorLogSources.LannezoWorker, "", Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.DriverNotImplementedAsServiceError + " (" + MekmLanguages.TranslateEnum((StdHardwareType)TableReaderHardwareType) + ")"));
                            }
                            LannezoStartResult = MekmDriversCommonTranslation.DriverNotImplementedAsServiceError;
                            break;
                        }
                        else
                        {
                            // The table reader gets only the plug ID, address and auto-detect
                            // flag, with no database or notify client.
                            MekmWorkerTableReader tableReadWriter = new MekmWorkerTableReader(guid, row.HardwareAddress, true, row.AutoDetect);
                            tableReadWriter.TransponderChanged += new EventHandler<MekmTransponderEventArgs>(this.workerTableReader_TransponderChanged);

                            tableReadWriter.ErrorMessage += new EventHandler<MekmBackgroundServiceErrorEventArgs>(this.Worker_ErrorMessage);
                            tableReadWriter.WorkerInfoChanged += new EventHandler(this.Worker_WorkerInfoChanged);
                            tableReadWriter.WorkerStateChanged += new EventHandler(this.Worker_WorkerStateChanged);

                            // Unlike the serial drivers, StartInternalSelroniaWorker is not raised for
                            // the table reader.
                            if (Autostarting && !MekmGlobalSettings.GlobalSettings.PlugAndPlayAutostartTable)
                            {
                                tableReadWriter.OnWorkerStateChanged(); // return internal state unchanged
                                LannezoStartResult = "X";
                            }
                            else
                            {
                                lock (runningPnPWorkers.SyncRoot)
                                {
                                    runningPnPWorkers.Add(guid, tableReadWriter);
                                }

                                LannezoStartResult = tableReadWriter.StartWorker(Restarting, Autostarting);
                            }
                            break;
                        }
                    default:
                        // An unknown connection type yields an error text naming the translated
                        // connection value. It is reported only when not restarting, but it is
                        // always returned.
                        LannezoErrorText = MekmDriversCommonTranslation.DriverTypeUnknown + " (" + MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ")";
                        if (!Restarting)
                        {
                            OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.NotImplementedError, WorkerMessageType.Error, ErrorLogSources.LannezoWorker, "", Guid.Empty, SourceCompanyTypes.SELRONIA, LannezoErrorText));
                        }
                        LannezoStartResult = LannezoErrorText;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a duplicate-key Add, is reported unless restarting, and
                // its message becomes the result.
                if (!Restarting)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.WorkerSevereException, WorkerMessageType.Error, ErrorLogSources.LannezoWorker, "", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
                LannezoStartResult = ex.Message;
            }

            return LannezoStartResult;
        }

        /// <summary>
        /// When a driver reaches Stopped, it is removed from the table and disposed. Listeners receive
        /// a DummyWorker snapshot taken before disposal, never the disposed instance. Any other
        /// state is forwarded with the real driver as sender.
        /// </summary>
        private void Worker_WorkerStateChanged(object sender, EventArgs e)
        {
            MekmWorker Worker = (MekmWorker)sender;

            if (Worker.WorkerState == WorkerStateType.Stopped)
            {
                lock (runningPnPWorkers.SyncRoot)
                {
                    // The ContainsKey check covers workers that were never registered, such as
                    // autostart candidates left unstarted.
                    if (runningPnPWorkers.ContainsKey(Worker.WorkerID))
                    {
                        runningPnPWorkers.Remove(Worker.WorkerID);
                    }
                }

                DummyWorker worker = new DummyWorker(Worker, WorkerStateType.Stopped);
                Worker.Dispose();
                Worker = null;

                if (this.WorkerStateChanged != null)
                {
                    this.WorkerStateChanged(worker, e);
                }
            }
            else
            {
                // Any other state is passed on unchanged.
                if (this.WorkerStateChanged != null)
                {
                    this.WorkerStateChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Info changes are forwarded in service and non-service mode alike, with the worker as
        /// sender.
        /// </summary>
        private void Worker_WorkerInfoChanged(object sender, EventArgs e)
        {
            if (this.WorkerInfoChanged != null)
            {
                this.WorkerInfoChanged(sender, e);
            }
        }

        /// <summary>
        /// Worker errors are forwarded with the worker as sender, whereas OnErrorMessage uses the
        /// manager as sender.
        /// </summary>
        private void Worker_ErrorMessage(object sender, MekmBackgroundServiceErrorEventArgs e)
        {
            if (this.ErrorMessage != null)
            {
                this.ErrorMessage(sender, e);
            }
        }

        private void workerTableReader_TransponderChanged(object sender, MekmTransponderEventArgs e)
        {
            OnTransponderChanged(sender, e);
        }

        /// <summary>
        /// This and the following SerialPollWorker_ handlers each forward one serial interface
        /// event, and only when not running as a service.
        /// </summary>
        private void SerialPollWorker_InterfaceModulStateChanged(object sender, MekmOrderWorkerModulStateChangedEventArgs e)
        {
            if (!isService && this.InterfaceModulStateChanged != null)
            {
                this.InterfaceModulStateChanged(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceNewModul(object sender, MekmOrderWorkerConnectNewModulEventArgs e)
        {
            if (!isService && this.InterfaceNewModul != null)
            {
                this.InterfaceNewModul(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceStartOrder(object sender, MekmOrderWorkerDoOrderEventArgs e)
        {
            if (!isService && this.InterfaceStartOrder != null)
            {
                this.InterfaceStartOrder(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceProgress(object sender, MekmOrderWorkerProgressEventArgs e)
        {
            if (!isService && this.InterfaceProgress != null)
            {
                this.InterfaceProgress(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceOrderDone(object sender, MekmOrderWorkerOrderDoneEventArgs e)
        {
            if (!isService && this.InterfaceOrderDone != null)
            {
                this.InterfaceOrderDone(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceOrderAborted(object sender, MekmOrderWorkerAbortedOrderEventArgs e)
        {
            if (!isService && this.InterfaceOrderAborted != null)
            {
                this.InterfaceOrderAborted(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceModulDone(object sender, MekmOrderWorkerModulDoneEventArgs e)
        {
            if (!isService && this.InterfaceModulDone != null)
            {
                this.InterfaceModulDone(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceDisconnected(object sender, MekmOrderWorkerDisconnectedEventArgs e)
        {
            if (!isService && this.InterfaceDisconnected != null)
            {
                this.InterfaceDisconnected(sender, e);
            }
        }

        private void SerialPollWorker_InterfacePreModulXchangeConnected(object sender, MekmOrderWorkerConnectModulEventArgs e)
        {
            if (!isService && this.InterfacePreModulXchangeConnected != null)
            {
                this.InterfacePreModulXchangeConnected(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceConnected(object sender, MekmOrderWorkerConnectModulEventArgs e)
        {
            if (!isService && this.InterfaceConnected != null)
            {
                this.InterfaceConnected(sender, e);
            }
        }

        private void SerialPollWorker_InterfaceFormatRunning(object sender, MekmOrderWorkerFormatLogEventArgs e)
        {
            if (!isService && this.InterfaceFormatRunning != null)
            {
                this.InterfaceFormatRunning(sender, e);
            }
        }

        /// <summary>
        /// Raises the manager's own errors with the manager as sender. An ObjectDisposedException
        /// thrown by a listener is swallowed; any other exception reaches the caller.
        /// </summary>
        protected virtual void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            if (this.ErrorMessage != null)
            {
                try
                {
                    this.ErrorMessage(this, e);
                }
                catch (ObjectDisposedException)
                {
                    ;
                }
            }
        }

        /// <summary>
        /// Returns the registered worker if there is one. For a configured but unregistered plug ID
        /// it returns a Stopped DummyWorker whose two names are both the translated connection
        /// type, and for an unknown ID it returns null.
        /// </summary>
        public IWorkersInterface GetWorker(Guid WorkerID)
        {
            lock (runningPnPWorkers.SyncRoot)
            {
                if (runningPnPWorkers.ContainsKey(WorkerID))
                {
                    return (IWorkersInterface)this.runningPnPWorkers[WorkerID];
                }
            }

            DataSetDriverConfig.DbPlugAndPlayManagerRow PlugAndPlayManagerRow = LoadFromXml().FindByPlugID(WorkerID);

            if (PlugAndPlayManagerRow != null)
            {
                return new DummyWorker(WorkerID, (ConnectionDrivers)PlugAndPlayManagerRow.HardwareConnection, MekmLanguages.TranslateEnum((ConnectionDrivers)PlugAndPlayManagerRow.HardwareConnection), MekmLanguages.TranslateEnum((ConnectionDrivers)PlugAndPlayManagerRow.HardwareConnection), PlugAndPlayManagerRow.HardwareAddress, WorkerStateType.Stopped, "", false, "");
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same lookup as the overload above, but the DummyWorker reports Starting instead of
        /// Stopped when oughtRunning is true.
        /// </summary>
        public IWorkersInterface GetWorker(Guid WorkerID, bool oughtRunning)
        {
            lock (runningPnPWorkers.SyncRoot)
            {
                if (runningPnPWorkers.ContainsKey(WorkerID))
                {
                    return (IWorkersInterface)this.runningPnPWorkers[WorkerID];
                }
            }

            DataSetDriverConfig.DbPlugAndPlayManagerRow PlugAndPlayManagerRow = LoadFromXml().FindByPlugID(WorkerID);

            if (PlugAndPlayManagerRow != null)
            {
                return new DummyWorker(WorkerID, (ConnectionDrivers)PlugAndPlayManagerRow.HardwareConnection, MekmLanguages.TranslateEnum((ConnectionDrivers)PlugAndPlayManagerRow.HardwareConnection), MekmLanguages.TranslateEnum((ConnectionDrivers)PlugAndPlayManagerRow.HardwareConnection), PlugAndPlayManagerRow.HardwareAddress, oughtRunning ? WorkerStateType.Starting : WorkerStateType.Stopped, "", false, "");
            }
            else
            {
                return null;
            }
        }

        public string StartWorker(Guid WorkerID)
        {
            return this.StartWorker(WorkerID, false);
        }

        /// <summary>
        /// A registered worker that is still alive is not started again. A dead one is disposed and
        /// removed, then the plug is started afresh from its configuration row.
        /// </summary>
        public string StartWorker(Guid WorkerID, bool Restarting)
        {
            MekmWorker Worker = null;

            lock (runningPnPWorkers.SyncRoot)
            {
                if (runningPnPWorkers.ContainsKey(WorkerID))
                {
                    Worker = (MekmWorker)this.runningPnPWorkers[WorkerID];
                }
            }

            if (Worker != null)
            {
                if (Worker.IsAlive())
                {
                    return Worker.FullName + ": " + MekmDriversCommonTranslation.DriverAlreadyRunning;
                }
                else
                {
                    Worker.Dispose();
                    // The key is checked again under the lock because the Stopped handler may
                    // already have removed the entry after it was read.
                    lock (runningPnPWorkers.SyncRoot)
                    {
                        if (runningPnPWorkers.ContainsKey(WorkerID))
                        {
                            runningPnPWorkers.Remove(WorkerID);
                        }
                    }
                }
            }

            DataSetDriverConfig.DbPlugAndPlayManagerRow PlugAndPlayManagerRow = this.LoadFromXml().FindByPlugID(WorkerID);

            if (PlugAndPlayManagerRow != null)
            {
                // Autostarting is false, so the autostart settings do not apply and "X" cannot be
                // returned.
                string StartWorkerResult = this.StartPnPHardware(PlugAndPlayManagerRow, Restarting, false);

                if (StartWorkerResult == "")
                {
                    return "";
                }
                else
                {
                    // A result that begins with "**" keeps that prefix ahead of the translated
                    // connection name. For example, "**E" becomes "**" + name + ": E".
                    if (StartWorkerResult.StartsWith("**"))
                    {
                        return "**" + MekmLanguages.TranslateEnum((ConnectionDrivers)PlugAndPlayManagerRow.HardwareConnection) + ": " + StartWorkerResult.Substring(2);
                    }
                    else
                    {
                        return MekmLanguages.TranslateEnum((ConnectionDrivers)PlugAndPlayManagerRow.HardwareConnection) + ": " + StartWorkerResult;
                    }
                }
            }

            // This sentinel means the plug ID is not in the configuration, which keeps it distinct
            // from both "" and error texts.
            return "*not*found*";
        }
    }
}
