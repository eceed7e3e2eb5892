/*
 * Provides the base for background workers that track a lifecycle state, raise state, info and
 * error events, and can log lifecycle calls as CSV lines to a debug log shared within the
 * AppDomain. Derived classes override StartWorker, StoppWorker, SuspendWorker, ResumeWorker and
 * KillWorker; the base versions log the call and set the volatile flags (_stoppingWorker,
 * workerKillingStarted, workerSuspended) that derived code can read. Assigning a new WorkerState
 * raises WorkerStateChanged and clears the restart warning on Stopping or Stopped. StartKillWorker
 * marks the worker as stopping and killing, then runs KillWorker on a timer thread about 100 ms
 * later. Deriving from MarshalByRefObject lets callers in another AppDomain use an instance by
 * reference.
 */
using System;
using System.Runtime.InteropServices;

using MEKM3;
using NorlaRix;

namespace SolreVik
{
    public abstract class MekmWorker : MarshalByRefObject, IDisposable, IWorkersInterface
    {
        private readonly Guid workerID;
        private readonly ConnectionDrivers workerType;
        private readonly string name;
        private readonly string driverTypeName;
        private readonly string hardwareAddress;
        private readonly string nameHardwareExtention;
        private readonly bool allowInitOrders;

        public static bool DatabaseMaintenance;

        public Guid WorkerID {
            get {
                return workerID;
            }
        }

        public ConnectionDrivers WorkerType {
            get {
                return workerType;
            }
        }

        public string Name {
            get {
                return name;
            }
        }

        public string DriverTypeName {
            get {
                return driverTypeName;
            }
        }

        public string HardwareAddress {
            get {
                return hardwareAddress;
            }
        }

        public string NameHardwareExtention {
            get {
                return nameHardwareExtention;
            }
        }

        public string FullName {
            get {
                return name + nameHardwareExtention;
            }
        }

        public bool AllowInitOrders {
            get {
                return allowInitOrders;
            }
        }

        public readonly string WorkerStateNameStopped;
        public readonly string WorkerStateNameRunning;
        public readonly string WorkerStateNameStarting;
        public readonly string WorkerStateNameStopping;
        private volatile WorkerStateType workerState = WorkerStateType.Stopped;

        private volatile bool workerRestartWarning = false;
        protected volatile bool workerSuspended = false;
        protected volatile bool workerKillingStarted = false;
        private volatile bool workerDatabaseMaintenance = false;

        protected volatile DebugWriter debugWriter = null;
        /// <summary>
        /// Static, so all workers in the AppDomain share one writer; it is created on the first
        /// write made while debug mode is on.
        /// </summary>
        private static DebugWriter globalDebugWriter = null;
        /// <summary>
        /// Caches DriversDebugMode per instance on first access, so this instance does not see
        /// later changes to the setting.
        /// </summary>
        private bool? isSaveGlobalDebugData = null;
        private bool IsSaveGlobalDebugData {
            get {
                if (!isSaveGlobalDebugData.HasValue) {
                    isSaveGlobalDebugData = MekmGlobalSettings.GlobalSettings.DriversDebugMode;
                }

                return isSaveGlobalDebugData.Value;
            }
        }

        /// <summary>
        /// When no shared writer exists, one is created only if debug mode is on. The file goes in
        /// DriversDebugDirectoryName and is named after the AppDomain's friendly name with its
        /// extension replaced, e.g. "Service.exe" gives "Service.log". The setting is read directly
        /// here, not through the cached flag.
        /// </summary>
        private void SaveGlobalDebugData(string data) {
            if (globalDebugWriter != null) {
                globalDebugWriter.WriteCsvLine(data, true);
            }
            else {
                if (MekmGlobalSettings.GlobalSettings.DriversDebugMode) {
                    globalDebugWriter = new DebugWriter(System.IO.Path.Combine(MekmGlobalSettings.GlobalSettings.DriversDebugDirectoryName,
                        System.IO.Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName) + ".log"));
                    globalDebugWriter.WriteCsvLine(data, true);
                }
            }
        }

        public virtual string Version {
            get {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public WorkerStateType WorkerState {
            get {
                return workerState;
            }
            // Assigning the current value does nothing, so listeners get no repeated events. The
            // old -> new transition is logged before the field changes.
            set {
                if (workerState != value) {
                    if (IsSaveGlobalDebugData) {
                        SaveGlobalDebugData(Name + ";WorkerStateChanged;" + workerState.ToString() + " -> " + value.ToString());
                    }

                    workerState = value;

                    // A pending restart warning is dropped as soon as the worker heads toward
                    // Stopped.
                    if (workerState == WorkerStateType.Stopping ||
                        workerState == WorkerStateType.Stopped) {
                        workerRestartWarning = false;
                    }

                    OnWorkerStateChanged();
                }
            }
        }

        private volatile string workerInfo = "";

        public string WorkerInfo {
            get {
                return workerInfo;
            }
            set {
                if (workerInfo != value) {
                    workerInfo = value;
                    OnWorkerInfoChanged();
                }
            }
        }

        public bool WorkerRestartWarning {
            get {
                return workerRestartWarning;
            }
            // true is accepted only while Starting or Running, and false is always accepted. For
            // example, setting true while Stopped is ignored, so the warning cannot outlive a
            // stop.
            set {
                if (workerState == WorkerStateType.Starting ||
                    workerState == WorkerStateType.Running ||
                    !value)
                    workerRestartWarning = value;
            }
        }

        public bool WorkerMaintenance {
            get {
                return workerDatabaseMaintenance;
            }
            // The event is raised only while Running, so listeners can re-read the state; in other
            // states the change is silent.
            set {
                workerDatabaseMaintenance = value;
                if (workerState == WorkerStateType.Running) {
                    OnWorkerStateChanged();
                }
            }
        }

        protected volatile bool allowWorkerDatabaseMaintenance = true;

        public event EventHandler WorkerStateChanged;
        public event EventHandler WorkerInfoChanged;
        public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;


        /// <summary>
        /// The extension is wrapped as " (ext)" unless it is empty, so Name "Pump" with extension
        /// "COM3" gives FullName "Pump (COM3)". A null extension is not equal to "", so it yields "
        /// ()". State names are translated once here and reused by GetWorkerStateName.
        /// </summary>
        public MekmWorker(Guid WorkerID, ConnectionDrivers WorkerType, string Name, string DriverTypeName, string HardwareAddress, string NameHardwareExtention, bool AllowInitOrders) {
            workerID = WorkerID;
            workerType = WorkerType;
            name = Name;
            driverTypeName = DriverTypeName;
            hardwareAddress = HardwareAddress;
            nameHardwareExtention = NameHardwareExtention == "" ? "" : " (" + NameHardwareExtention + ")";
            allowInitOrders = AllowInitOrders;

            WorkerStateNameStopped = MekmTranslator.MekmLanguages.TranslateEnum(WorkerStateType.Stopped);
            WorkerStateNameRunning = MekmTranslator.MekmLanguages.TranslateEnum(WorkerStateType.Running);
            WorkerStateNameStarting = MekmTranslator.MekmLanguages.TranslateEnum(WorkerStateType.Starting);
            WorkerStateNameStopping = MekmTranslator.MekmLanguages.TranslateEnum(WorkerStateType.Stopping);
        }


        /// <summary>
        /// Clears the stop and kill flags so a restarted worker does not see a previous stop
        /// request. An override that skips the base call leaves those flags set.
        /// </summary>
        public virtual string StartWorker(bool Restarting, bool Autostarting) {
            if (IsSaveGlobalDebugData) {
                SaveGlobalDebugData(Name + ";↑ StartWorker");
            }

            _stoppingWorker = false;
            workerKillingStarted = false;

            return "X";
        }


        public virtual void SuspendWorker() {
            if (IsSaveGlobalDebugData) {
                SaveGlobalDebugData(Name + ";- SuspendWorker");
            }

            workerSuspended = true;
        }


        public virtual void ResumeWorker() {
            if (IsSaveGlobalDebugData) {
                SaveGlobalDebugData(Name + ";+ ResumeWorker");
            }

            workerSuspended = false;
        }


        /// <summary>
        /// Set by StoppWorker and StartKillWorker, and cleared only by StartWorker. Outside code
        /// can read it through stoppingWorker but cannot set it.
        /// </summary>
        private volatile bool _stoppingWorker = false;
        public bool stoppingWorker {
            get {
                return _stoppingWorker;
            }
        }

        public virtual void StoppWorker() {
            // The flag is set before logging, so the stop request stands even if writing the log
            // throws.
            _stoppingWorker = true;

            if (IsSaveGlobalDebugData) {
                SaveGlobalDebugData(Name + ";↓ StoppWorker");
            }
        }


        /// <summary>
        /// Kept in a field so the timer stays referenced, and cannot be garbage-collected, until it
        /// fires.
        /// </summary>
        private System.Threading.Timer KillWorkerTimer = null;

        public void StartKillWorker() {
            _stoppingWorker = true;
            workerKillingStarted = true;

            // The timer is created once and is never reset in this class. A second StartKillWorker
            // call only sets the flags again, so this path calls KillWorker at most once per
            // instance. A due time of 100 with an Infinite period makes the timer fire once.
            if (KillWorkerTimer == null) {
                KillWorkerTimer = new System.Threading.Timer(KillWorkerTimerCallback, null, 100, System.Threading.Timeout.Infinite);
            }
        }

        private void KillWorkerTimerCallback(Object state) {
            KillWorker();
        }

        public virtual void KillWorker() {
            if (IsSaveGlobalDebugData) {
                SaveGlobalDebugData(Name + ";X KillWorker");
            }

            // Also set here, so a KillWorker call that does not go through StartKillWorker is
            // visible to derived code.
            workerKillingStarted = true;
        }

        public virtual bool IsAlive() {
            // Any state other than Stopped or Killed counts as alive, including Starting and
            // Stopping.
            return (WorkerState != WorkerStateType.Stopped && WorkerState != WorkerStateType.Killed);
        }

        /// <summary>
        /// Returns 0 unless a derived class reports its own count.
        /// </summary>
        public virtual int RunningOrders {
            get {
                return 0;
            }
        }


        /// <summary>
        /// An ObjectDisposedException from a handler is swallowed, so it does not reach the
        /// property setter that raised the event; other exceptions still propagate to that setter's
        /// caller.
        /// </summary>
        public virtual void OnWorkerStateChanged() {
            try {
                if (WorkerStateChanged != null) {
                    WorkerStateChanged(this, new EventArgs());
                }
            }
            catch (ObjectDisposedException) { }
        }

        protected virtual void OnWorkerInfoChanged() {
            try {
                if (WorkerInfoChanged != null) {
                    WorkerInfoChanged(this, new EventArgs());
                }
            }
            catch (ObjectDisposedException) { }
        }


        protected virtual void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e) {
            if (ErrorMessage != null) {
                // The delegate is copied to a local before it is called, so an unsubscribe on
                // another thread between the check and the call cannot leave it null.
                EventHandler<MekmBackgroundServiceErrorEventArgs> eh = ErrorMessage;
                if (eh != null) {
                    try {
                        eh(this, e);
                    }
                    catch (System.ObjectDisposedException) { }
                }
            }
        }

        public string GetWorkerStateName(int State) {
            // The int is cast without validation. An undefined value such as 99 reaches the
            // fallback and returns "99".
            return GetWorkerStateName((WorkerStateType)State);
        }

        public string GetWorkerStateName(WorkerStateType State) {
            switch (State) {
                case WorkerStateType.Stopped:
                    return WorkerStateNameStopped;
                case WorkerStateType.Running:
                    return WorkerStateNameRunning;
                case WorkerStateType.Stopping:
                    return WorkerStateNameStopping;
                case WorkerStateType.Starting:
                    return WorkerStateNameStarting;
            }

            // Killed and any unlisted value return the enum's own name or number, without
            // translation.
            return State.ToString();
        }



        /// <summary>
        /// Left abstract, so each derived class decides which of its resources to release.
        /// </summary>
        public abstract void Dispose();
    }
}
