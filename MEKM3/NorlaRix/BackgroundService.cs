using System;
using System.Collections.Generic;
using System.Reflection;
using MEKM3;
using MEKM3.Remote.Client;
using SolreVik;

namespace NorlaRix {

  /// <summary>
  /// The driver engine of one database: creates the managers of the configured drivers (order,
  /// standard hardware, forward, plug-and-play and file drivers) and the internal workers
  /// (sheduler, UVV sheduler, order import, statistics, Selronia, finance, GPS compression), starts
  /// them, passes their events on and stops them. The program holds one while its database is
  /// open; the driver service holds one and serves it as IDriversInterface.
  /// </summary>
  public class BackgroundService : MarshalByRefObject, IDriversInterface, IDisposable {

    #region attributes

    private readonly string databaseName;
    private readonly string sqlConnectionString;
    private readonly MekmTcpNotifyClient notifyClient;
    private readonly MekmAutoSums autoSums;
    private readonly string computerName;
    private readonly string userName;
    private readonly bool isService;
    private readonly bool isServiceRunning;

    private MekmOrderManager orderManager;
    private MekmStdHardwareManager stdHardwareManager;
    private MekmForwardManager forwardManager;
    private LannezoPlugAndPlayManager plugAndPlayManager;
    private LannezoFileManager fileManager;

    /// <summary>
    /// The internal workers, keyed by their configuration Guid (DriverConfigXml.*Guid); one entry
    /// per task index.
    /// </summary>
    private readonly Dictionary<Guid, List<MekmWorker>> internalWorkers = new Dictionary<Guid, List<MekmWorker>>();
    private MekmInternalWorkerSelroniaGlobal selroniaGlobal;

    /// <summary>
    /// Every live worker that reported a state change, so that the running orders can be counted
    /// over all managers.
    /// </summary>
    private readonly Dictionary<Guid, IWorkersInterface> knownWorkers = new Dictionary<Guid, IWorkersInterface>();

    /// <summary>
    /// Callbacks of the driver screens (StartServiceChangedCallback), told of every worker change.
    /// </summary>
    private readonly Dictionary<string, RemoteServiceCallback> callbacks = new Dictionary<string, RemoteServiceCallback>();

    private volatile bool abortStarting;
    private volatile bool disposed;
    private readonly object syncStart = new object();

    #endregion

    #region events

    public event EventHandler WorkerStateChanged;
    public event EventHandler WorkerInfoChanged;
    public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;
    public event EventHandler<MekmTransponderEventArgs> TransponderChanged;
    /// <summary>
    /// Raised after every TransponderChanged handler has run.
    /// </summary>
    public event EventHandler<MekmTransponderEventArgs> TransponderChangedAfter;
    public event EventHandler<MekmOrderWorkerConnectModulEventArgs> InterfaceConnected;
    public event EventHandler<MekmOrderWorkerConnectModulEventArgs> InterfacePreModulXchangeConnected;
    public event EventHandler<MekmOrderWorkerDoOrderEventArgs> InterfaceStartOrder;
    public event EventHandler<MekmOrderWorkerDisconnectedEventArgs> InterfaceDisconnected;
    public event EventHandler<MekmOrderWorkerModulDoneEventArgs> InterfaceModulDone;
    public event EventHandler<MekmOrderWorkerConnectNewModulEventArgs> InterfaceNewModul;

    #endregion

    #region constructor

    /// <param name="IsService">true in the driver service, false in the program</param>
    /// <param name="IsServiceRunning">in the program: the driver service runs on this machine, so
    /// only the sheduler runs here</param>
    public BackgroundService(string DatabaseName, string SqlConnectionString, MekmTcpNotifyClient NotifyClient, MekmAutoSums AutoSums, string ComputerName, string UserName, bool IsService, bool IsServiceRunning) {
      this.databaseName = DatabaseName;
      this.sqlConnectionString = SqlConnectionString;
      this.notifyClient = NotifyClient;
      this.autoSums = AutoSums;
      this.computerName = ComputerName;
      this.userName = UserName;
      this.isService = IsService;
      this.isServiceRunning = IsServiceRunning;
    }

    #endregion

    #region start and stop

    /// <summary>
    /// Creates the managers and the internal workers and starts what the driver configuration
    /// marks as autostart. AbortStarting ends it between two steps. Returns the IDs of the started
    /// workers.
    /// </summary>
    public Guid[] Start() {
      List<Guid> started = new List<Guid>();
      lock (syncStart) {
        abortStarting = false;
        bool allTasks = isService || !isServiceRunning;

        orderManager = new MekmOrderManager(databaseName, sqlConnectionString, notifyClient, autoSums.ValidHardwareConnections, computerName, autoSums, isService, isServiceRunning);
        orderManager.WorkerStateChanged += Worker_WorkerStateChanged;
        orderManager.WorkerInfoChanged += Worker_WorkerInfoChanged;
        orderManager.ErrorMessage += Worker_ErrorMessage;
        orderManager.StartInternalSelroniaWorker += OrderManager_StartInternalSelroniaWorker;
        orderManager.InterfaceConnected += Manager_InterfaceConnected;
        orderManager.InterfacePreModulXchangeConnected += Manager_InterfacePreModulXchangeConnected;
        orderManager.InterfaceStartOrder += Manager_InterfaceStartOrder;
        orderManager.InterfaceDisconnected += Manager_InterfaceDisconnected;
        orderManager.InterfaceModulDone += Manager_InterfaceModulDone;
        orderManager.InterfaceNewModul += Manager_InterfaceNewModul;

        stdHardwareManager = new MekmStdHardwareManager(databaseName, sqlConnectionString, notifyClient, autoSums, autoSums.ValidStdHardwares, isService);
        stdHardwareManager.WorkerStateChanged += Worker_WorkerStateChanged;
        stdHardwareManager.WorkerInfoChanged += Worker_WorkerInfoChanged;
        stdHardwareManager.ErrorMessage += Worker_ErrorMessage;
        stdHardwareManager.TransponderChanged += Manager_TransponderChanged;

        forwardManager = new MekmForwardManager(databaseName, sqlConnectionString, notifyClient, autoSums, autoSums.ValidForwardConnections, isService);
        forwardManager.WorkerStateChanged += Worker_WorkerStateChanged;
        forwardManager.WorkerInfoChanged += Worker_WorkerInfoChanged;
        forwardManager.ErrorMessage += Worker_ErrorMessage;

        fileManager = new LannezoFileManager(databaseName, sqlConnectionString, notifyClient, autoSums, isService);
        fileManager.WorkerStateChanged += Worker_WorkerStateChanged;
        fileManager.WorkerInfoChanged += Worker_WorkerInfoChanged;
        fileManager.ErrorMessage += Worker_ErrorMessage;

        // The plug-and-play devices (cables, table readers) are plugged into this computer: the
        // service has none.
        if (!isService) {
          plugAndPlayManager = new LannezoPlugAndPlayManager(databaseName, sqlConnectionString, notifyClient, autoSums, isService, computerName);
          plugAndPlayManager.WorkerStateChanged += Worker_WorkerStateChanged;
          plugAndPlayManager.WorkerInfoChanged += Worker_WorkerInfoChanged;
          plugAndPlayManager.ErrorMessage += Worker_ErrorMessage;
          plugAndPlayManager.StartInternalSelroniaWorker += OrderManager_StartInternalSelroniaWorker;
          plugAndPlayManager.TransponderChanged += Manager_TransponderChanged;
          plugAndPlayManager.InterfaceConnected += Manager_InterfaceConnected;
          plugAndPlayManager.InterfacePreModulXchangeConnected += Manager_InterfacePreModulXchangeConnected;
          plugAndPlayManager.InterfaceStartOrder += Manager_InterfaceStartOrder;
          plugAndPlayManager.InterfaceDisconnected += Manager_InterfaceDisconnected;
          plugAndPlayManager.InterfaceModulDone += Manager_InterfaceModulDone;
          plugAndPlayManager.InterfaceNewModul += Manager_InterfaceNewModul;
        }

        // The internal workers, as the driver settings list them.
        int shedulerTaskCount = isService ? ServiceSettings.Settings.ShedulerTaskCount : 1;
        int orderImportTaskCount = isService ? ServiceSettings.Settings.OrderImportTaskCount : 1;
        int statLogTaskCount = isService ? ServiceSettings.Settings.StatLogTaskCount : 1;
        int compressGpsTaskCount = isService ? ServiceSettings.Settings.CompressGpsTaskCount : 1;
        for (int i = 0; i < shedulerTaskCount; i++) {
          AddInternalWorker(DriverConfigXml.ShedulerGuid, new MekmInternalWorkerSheduler(DriverConfigXml.ShedulerGuid, i, databaseName, sqlConnectionString, notifyClient, false, computerName, userName, isService));
        }
        if (allTasks) {
          if (autoSums.Maintenance.Valid) {
            AddInternalWorker(DriverConfigXml.UvvShedulerGuid, new MekmInternalWorkerUvvSheduler(DriverConfigXml.UvvShedulerGuid, sqlConnectionString, notifyClient));
          }
          for (int i = 0; i < orderImportTaskCount; i++) {
            AddInternalWorker(DriverConfigXml.OrderImporterGuid, new MekmInternalWorkerImport(DriverConfigXml.OrderImporterGuid, i, sqlConnectionString, notifyClient, autoSums.SoftwareModulValidUntil(MekmSoftwareModules.BB1_UserBtr)));
          }
          if (autoSums.OnlineStatisticCalc.Valid) {
            for (int i = 0; i < statLogTaskCount; i++) {
              AddInternalWorker(DriverConfigXml.StatLogTaskGuid, new MekmInternalWorkerStatLog(DriverConfigXml.StatLogTaskGuid, i, sqlConnectionString, notifyClient));
            }
          }
          selroniaGlobal = new MekmInternalWorkerSelroniaGlobal(DriverConfigXml.SelroniaWorkerGuid, sqlConnectionString, notifyClient, isService, autoSums);
          AddInternalWorker(DriverConfigXml.SelroniaWorkerGuid, selroniaGlobal);
          if (autoSums.Finance.Valid) {
            AddInternalWorker(DriverConfigXml.FinanceCalcTaskGuid, new MekmInternalWorkerFinanceCalc(DriverConfigXml.FinanceCalcTaskGuid, sqlConnectionString, notifyClient));
          }
          for (int i = 0; i < compressGpsTaskCount; i++) {
            AddInternalWorker(DriverConfigXml.CompressGpsTaskGuid, new MekmInternalWorkerCompressGps(DriverConfigXml.CompressGpsTaskGuid, i, sqlConnectionString, notifyClient));
          }
        }

        // Start: the internal workers first (the drivers write through them), then the managers'
        // autostart drivers.
        foreach (KeyValuePair<Guid, List<MekmWorker>> pair in AllInternalWorkers()) {
          foreach (MekmWorker worker in pair.Value) {
            if (abortStarting || disposed) {
              return started.ToArray();
            }
            if (worker.StartWorker(false, true) == "") {
              started.Add(pair.Key);
            }
          }
        }
        Func<Guid[]>[] autoStarts = {
          () => orderManager.AutoStart(),
          () => stdHardwareManager.AutoStart(),
          () => forwardManager.AutoStart(),
          () => fileManager.AutoStart(),
          () => plugAndPlayManager == null ? new Guid[0] : plugAndPlayManager.AutoStart()
        };
        foreach (Func<Guid[]> autoStart in autoStarts) {
          if (abortStarting || disposed) {
            break;
          }
          try {
            started.AddRange(autoStart());
          } catch (Exception ex) {
            OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStartDriver, WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.Driver, "", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message, ex));
          }
        }
      }
      return started.ToArray();
    }

    private void AddInternalWorker(Guid ConfigGuid, MekmWorker Worker) {
      Worker.WorkerStateChanged += Worker_WorkerStateChanged;
      Worker.WorkerInfoChanged += Worker_WorkerInfoChanged;
      Worker.ErrorMessage += Worker_ErrorMessage;
      lock (internalWorkers) {
        List<MekmWorker> list;
        if (!internalWorkers.TryGetValue(ConfigGuid, out list)) {
          list = new List<MekmWorker>();
          internalWorkers.Add(ConfigGuid, list);
        }
        list.Add(Worker);
      }
    }

    private List<KeyValuePair<Guid, List<MekmWorker>>> AllInternalWorkers() {
      lock (internalWorkers) {
        List<KeyValuePair<Guid, List<MekmWorker>>> copy = new List<KeyValuePair<Guid, List<MekmWorker>>>();
        foreach (KeyValuePair<Guid, List<MekmWorker>> pair in internalWorkers) {
          copy.Add(new KeyValuePair<Guid, List<MekmWorker>>(pair.Key, new List<MekmWorker>(pair.Value)));
        }
        return copy;
      }
    }

    /// <summary>
    /// Ends a Start that is still running after its current step.
    /// </summary>
    public void AbortStarting() {
      abortStarting = true;
    }

    /// <summary>
    /// Asks every driver and internal worker to stop; running orders end first (CountRunningOrders).
    /// </summary>
    public void Stop() {
      abortStarting = true;
      orderManager?.StoppAll();
      stdHardwareManager?.StoppAll();
      forwardManager?.StoppAll();
      fileManager?.StoppAll();
      plugAndPlayManager?.StoppAll();
      foreach (KeyValuePair<Guid, List<MekmWorker>> pair in AllInternalWorkers()) {
        foreach (MekmWorker worker in pair.Value) {
          try {
            worker.StoppWorker();
          } catch (ObjectDisposedException) {
          }
        }
      }
    }

    /// <summary>
    /// Stops the drivers on the serial ports (cables, infrared), e.g. before the ports are taken
    /// for something else.
    /// </summary>
    public void StoppAllSerialDrivers() {
      plugAndPlayManager?.StoppAll(true);
    }

    /// <summary>
    /// The orders that the drivers are working on now.
    /// </summary>
    public int CountRunningOrders {
      get {
        int count = 0;
        IWorkersInterface[] workers;
        lock (knownWorkers) {
          workers = new IWorkersInterface[knownWorkers.Count];
          knownWorkers.Values.CopyTo(workers, 0);
        }
        foreach (IWorkersInterface worker in workers) {
          try {
            count += worker.RunningOrders;
          } catch (ObjectDisposedException) {
          }
        }
        return count;
      }
    }

    /// <summary>
    /// Kills what still runs and releases the managers and workers.
    /// </summary>
    public void Dispose() {
      if (disposed) {
        return;
      }
      disposed = true;
      abortStarting = true;
      orderManager?.Dispose();
      stdHardwareManager?.Dispose();
      forwardManager?.Dispose();
      fileManager?.Dispose();
      plugAndPlayManager?.Dispose();
      foreach (KeyValuePair<Guid, List<MekmWorker>> pair in AllInternalWorkers()) {
        foreach (MekmWorker worker in pair.Value) {
          try {
            worker.KillWorker();
            worker.Dispose();
          } catch (Exception) {
          }
        }
      }
      lock (internalWorkers) {
        internalWorkers.Clear();
      }
      lock (knownWorkers) {
        knownWorkers.Clear();
      }
    }

    #endregion

    #region IDriversInterface

    public string GetVersion() {
      return Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }

    public string GetConfigReadAccess() {
      return DriverConfigXml.ConfigDir;
    }

    public string GetConfigWriteAccess() {
      return DriverConfigXml.ConfigDir;
    }

    public string GetRunningAutoSumCodes() {
      return autoSums.RunningCodes;
    }

    private readonly Random dummy = new Random();

    public int GetDummy() {
      lock (dummy) {
        return dummy.Next();
      }
    }

    public string FullDatabaseName {
      get { return databaseName ?? ""; }
    }

    public IWorkersInterface GetWorker(Guid WorkerID) {
      IWorkersInterface[] internalList = GetWorkers(WorkerID);
      if (internalList != null && internalList.Length > 0) {
        return internalList[0];
      }
      return orderManager?.GetWorker(WorkerID)
        ?? stdHardwareManager?.GetWorker(WorkerID)
        ?? forwardManager?.GetWorker(WorkerID)
        ?? fileManager?.GetWorker(WorkerID)
        ?? plugAndPlayManager?.GetWorker(WorkerID);
    }

    /// <summary>
    /// The internal workers of one configuration Guid, one per task index; a driver as a single
    /// entry; null when the ID is unknown.
    /// </summary>
    public IWorkersInterface[] GetWorkers(Guid WorkerID) {
      lock (internalWorkers) {
        List<MekmWorker> list;
        if (internalWorkers.TryGetValue(WorkerID, out list)) {
          return list.ToArray();
        }
      }
      IWorkersInterface driver = orderManager?.GetWorker(WorkerID)
        ?? stdHardwareManager?.GetWorker(WorkerID)
        ?? forwardManager?.GetWorker(WorkerID)
        ?? fileManager?.GetWorker(WorkerID)
        ?? plugAndPlayManager?.GetWorker(WorkerID);
      return driver == null ? null : new IWorkersInterface[] { driver };
    }

    public string StartWorker(Guid WorkerID, int index) {
      return StartWorker(WorkerID, index, false);
    }

    /// <summary>
    /// "" when started, otherwise the reason; "*not*found*" for an unknown ID.
    /// </summary>
    public string StartWorker(Guid WorkerID, int index, bool Restarting) {
      lock (internalWorkers) {
        List<MekmWorker> list;
        if (internalWorkers.TryGetValue(WorkerID, out list)) {
          if (index < 0 || index >= list.Count) {
            return "*not*found*";
          }
          return list[index].StartWorker(Restarting, false);
        }
      }
      Func<Guid, bool, string>[] managers = {
        (id, r) => orderManager == null ? "*not*found*" : orderManager.StartWorker(id, r),
        (id, r) => stdHardwareManager == null ? "*not*found*" : stdHardwareManager.StartWorker(id, r),
        (id, r) => forwardManager == null ? "*not*found*" : forwardManager.StartWorker(id, r),
        (id, r) => fileManager == null ? "*not*found*" : fileManager.StartWorker(id, r),
        (id, r) => plugAndPlayManager == null ? "*not*found*" : plugAndPlayManager.StartWorker(id, r)
      };
      foreach (Func<Guid, bool, string> start in managers) {
        string result = start(WorkerID, Restarting);
        if (result != "*not*found*") {
          return result;
        }
      }
      return "*not*found*";
    }

    /// <summary>
    /// Stops the worker of this ID (every task index of an internal worker); false when none runs.
    /// </summary>
    public bool StoppWorker(Guid WorkerID) {
      IWorkersInterface[] workers = GetWorkers(WorkerID);
      if (workers == null) {
        return false;
      }
      bool stopped = false;
      foreach (IWorkersInterface worker in workers) {
        if (worker is DummyWorker) {
          continue;
        }
        worker.StoppWorker();
        stopped = true;
      }
      return stopped;
    }

    /// <summary>
    /// Connects to the callback a driver screen published under this IPC port name; it is told
    /// of every worker change from now on.
    /// </summary>
    public Exception StartServiceChangedCallback(string portName) {
      try {
        RemoteServiceCallback callback = (RemoteServiceCallback)Activator.GetObject(typeof(RemoteServiceCallback), "ipc://" + portName + "/" + portName);
        lock (callbacks) {
          callbacks[portName] = callback;
        }
        return null;
      } catch (Exception ex) {
        return ex;
      }
    }

    /// <summary>
    /// Stops every driver and starts the configured ones again; forceStop kills drivers that
    /// still have orders running at once.
    /// </summary>
    public string RestartService(bool forceStop) {
      Stop();
      // Without force the running orders get up to 30 s to end.
      for (int i = 0; !forceStop && i < 300 && CountRunningOrders > 0; i++) {
        System.Threading.Thread.Sleep(100);
      }
      orderManager?.KillAll();
      stdHardwareManager?.KillAll();
      forwardManager?.KillAll();
      fileManager?.KillAll();
      plugAndPlayManager?.KillAll();
      foreach (KeyValuePair<Guid, List<MekmWorker>> pair in AllInternalWorkers()) {
        foreach (MekmWorker worker in pair.Value) {
          worker.KillWorker();
        }
      }
      foreach (KeyValuePair<Guid, List<MekmWorker>> pair in AllInternalWorkers()) {
        foreach (MekmWorker worker in pair.Value) {
          worker.StartWorker(true, true);
        }
      }
      orderManager?.AutoStart();
      stdHardwareManager?.AutoStart();
      forwardManager?.AutoStart();
      fileManager?.AutoStart();
      plugAndPlayManager?.AutoStart();
      return "";
    }

    /// <summary>
    /// Served over IPC for as long as the service runs.
    /// </summary>
    public override object InitializeLifetimeService() {
      return null;
    }

    #endregion

    #region event forwarding

    private void Worker_WorkerStateChanged(object sender, EventArgs e) {
      IWorkersInterface worker = sender as IWorkersInterface;
      if (worker != null && !(worker is DummyWorker)) {
        lock (knownWorkers) {
          knownWorkers[worker.WorkerID] = worker;
        }
      }
      WorkerStateChanged?.Invoke(sender, e);
      NotifyCallbacks();
    }

    private void Worker_WorkerInfoChanged(object sender, EventArgs e) {
      WorkerInfoChanged?.Invoke(sender, e);
      NotifyCallbacks();
    }

    private void Worker_ErrorMessage(object sender, MekmBackgroundServiceErrorEventArgs e) {
      ErrorMessage?.Invoke(sender, e);
    }

    protected virtual void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e) {
      ErrorMessage?.Invoke(this, e);
    }

    /// <summary>
    /// A screen that is gone is dropped from the callbacks.
    /// </summary>
    private void NotifyCallbacks() {
      KeyValuePair<string, RemoteServiceCallback>[] all;
      lock (callbacks) {
        if (callbacks.Count == 0) {
          return;
        }
        all = new KeyValuePair<string, RemoteServiceCallback>[callbacks.Count];
        ((ICollection<KeyValuePair<string, RemoteServiceCallback>>)callbacks).CopyTo(all, 0);
      }
      foreach (KeyValuePair<string, RemoteServiceCallback> callback in all) {
        try {
          callback.Value.OnChanged();
        } catch (Exception) {
          lock (callbacks) {
            callbacks.Remove(callback.Key);
          }
        }
      }
    }

    private void OrderManager_StartInternalSelroniaWorker(object sender, EventArgs e) {
      MekmInternalWorkerSelroniaGlobal worker = selroniaGlobal;
      if (worker != null && !worker.IsAlive()) {
        worker.StartWorker(false, false);
      }
    }

    private void Manager_TransponderChanged(object sender, MekmTransponderEventArgs e) {
      TransponderChanged?.Invoke(sender, e);
      TransponderChangedAfter?.Invoke(sender, e);
    }

    private void Manager_InterfaceConnected(object sender, MekmOrderWorkerConnectModulEventArgs e) {
      InterfaceConnected?.Invoke(sender, e);
    }

    private void Manager_InterfacePreModulXchangeConnected(object sender, MekmOrderWorkerConnectModulEventArgs e) {
      InterfacePreModulXchangeConnected?.Invoke(sender, e);
    }

    private void Manager_InterfaceStartOrder(object sender, MekmOrderWorkerDoOrderEventArgs e) {
      InterfaceStartOrder?.Invoke(sender, e);
    }

    private void Manager_InterfaceDisconnected(object sender, MekmOrderWorkerDisconnectedEventArgs e) {
      InterfaceDisconnected?.Invoke(sender, e);
    }

    private void Manager_InterfaceModulDone(object sender, MekmOrderWorkerModulDoneEventArgs e) {
      InterfaceModulDone?.Invoke(sender, e);
    }

    private void Manager_InterfaceNewModul(object sender, MekmOrderWorkerConnectNewModulEventArgs e) {
      InterfaceNewModul?.Invoke(sender, e);
    }

    #endregion
  }
}
