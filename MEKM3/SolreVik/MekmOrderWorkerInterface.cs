/*
 * Defines the event argument types and the abstract worker base through which module and order
 * events reach a user interface. Derived workers call the protected On… methods, and each one
 * raises the matching event with this worker as sender. Most of them stay silent when the
 * interface visibility is None, and they swallow ObjectDisposedException thrown by handlers. The
 * unknownModulConnected flag is set when an unknown module appears and cleared on connect,
 * pre-exchange connect or disconnect, so it tracks what the last raised event said. The public
 * virtual Do…/Skip…/Reconnect… methods do nothing here and only act when a derived worker
 * overrides them.
 */
using System;
using System.Data.Common;
using MEKM3;
using MEKM3.Remote.Client;

namespace SolreVik {
    // ###################################################
    #region sich ändernder Status
    public class MekmOrderWorkerModulStateChangedEventArgs : EventArgs {
        /// <summary>
        /// All fields are readonly and set only by the constructor, so a handler cannot change what
        /// later handlers of the same event see. Worker repeats the sender, typed so the handler
        /// needs no cast.
        /// </summary>
        public readonly MekmOrderWorkerInterface Worker;
        public readonly Guid ModulID;
        public readonly ModulHwStateFlags ModulState;

        /// <summary>
        /// Copies the three arguments unchanged, with no null or range checks.
        /// </summary>
        public MekmOrderWorkerModulStateChangedEventArgs(MekmOrderWorkerInterface Worker, Guid ModulID, ModulHwStateFlags ModulState) {
            this.Worker = Worker;
            this.ModulID = ModulID;
            this.ModulState = ModulState;
        }
    }
    #endregion // sich ändernder Status

    // ###################################################
    #region Modul anschließen nachdem es erkannt wurde
    public class MekmOrderWorkerConnectModulEventArgs : EventArgs {
        /// <summary>
        /// Sent by both OnInterfaceConnected and OnInterfacePreModulXchangeConnected, so one
        /// handler type can serve both events; every field is fixed at construction.
        /// </summary>
        public readonly MekmOrderWorkerInterface Worker;
        public readonly Guid ModulID;
        public readonly ModulTypes ModulType;
        public readonly int HybridID;
        public readonly int HybridTypeVersion;
        /// <summary>
        /// Nullable, so handlers must allow for a connection that reports no sub version, unlike
        /// HybridTypeVersion, which always has a value.
        /// </summary>
        public readonly int? HybridSubVersion;
        public readonly bool Disconnected;
        public readonly bool IsInit;
        public readonly int PreInitOrderID;
        public readonly bool IsPreInitOriginalBeforeXchange;
        public readonly bool PreInitNoInteractive;
        public readonly int PreInitReadOldLogOrderID;
        public readonly int InitOrderID;
        public readonly string ConnectionInfo;
        public readonly ModulHwStateFlags StateBits;
        public readonly TimeSpan ClockDiff;
        public readonly bool MemResizable;
        public readonly int MaxTransponder;
        public readonly int MaxLog;
        public readonly int LogCount;
        public readonly int NewLogCount;
        public readonly long LastBtrCounter;
        public readonly long LastEffCounter;
        public readonly long BtrCounter;
        public readonly long EffCounter;

        /// <summary>
        /// Takes 25 positional arguments and copies each into the field of the same name. Many
        /// neighbouring parameters share a type (int, bool, long), so swapping two of them at a
        /// call site compiles without error and silently puts values in the wrong fields.
        /// </summary>
        public MekmOrderWorkerConnectModulEventArgs(MekmOrderWorkerInterface Worker, Guid ModulID, ModulTypes ModulType, int HybridID, int HybridTypeVersion, int? HybridSubVersion, bool Disconnected, bool IsInit, int PreInitOrderID, bool IsPreInitOriginalBeforeXchange, bool PreInitNoInteractive, int PreInitReadOldLogOrderID, int InitOrderID, string ConnectionInfo, ModulHwStateFlags StateBits, TimeSpan ClockDiff, bool MemResizable, int MaxTransponder, int MaxLog, int LogCount, int NewLogCount, long LastBtrCounter, long LastEffCounter, long BtrCounter, long EffCounter) {
            this.Worker = Worker;
            this.ModulID = ModulID;
            this.ModulType = ModulType;
            this.HybridID = HybridID;
            this.HybridTypeVersion = HybridTypeVersion;
            this.HybridSubVersion = HybridSubVersion;
            this.Disconnected = Disconnected;
            this.ConnectionInfo = ConnectionInfo;
            this.IsInit = IsInit;
            this.PreInitOrderID = PreInitOrderID;
            this.IsPreInitOriginalBeforeXchange = IsPreInitOriginalBeforeXchange;
            this.PreInitNoInteractive = PreInitNoInteractive;
            this.PreInitReadOldLogOrderID = PreInitReadOldLogOrderID;
            this.InitOrderID = InitOrderID;
            this.StateBits = StateBits;
            this.ClockDiff = ClockDiff;
            this.MemResizable = MemResizable;
            this.MaxTransponder = MaxTransponder;
            this.MaxLog = MaxLog;
            this.LogCount = LogCount;
            this.NewLogCount = NewLogCount;
            this.LastBtrCounter = LastBtrCounter;
            this.LastEffCounter = LastEffCounter;
            this.BtrCounter = BtrCounter;
            this.EffCounter = EffCounter;
        }
    }
    #endregion // Modul anschließen nachdem es erkannt wurde

    // ###################################################
    #region Modul Ordern ausführen
    public class MekmOrderWorkerDoOrderEventArgs : EventArgs {
        /// <summary>
        /// Raised through OnInterfaceStartOrder; AskForOrder is passed through unchanged for the
        /// handler to act on.
        /// </summary>
        public readonly MekmOrderWorkerInterface Worker;
        public readonly Guid ModulID;
        public readonly int OrderID;
        public readonly bool AskForOrder;

        public MekmOrderWorkerDoOrderEventArgs(MekmOrderWorkerInterface Worker, Guid ModulID, int OrderID, bool AskForOrder) {
            this.Worker = Worker;
            this.ModulID = ModulID;
            this.OrderID = OrderID;
            this.AskForOrder = AskForOrder;
        }
    }
    #endregion // Modul Ordern ausführen

    // ###################################################
    #region Order abgebrochen
    public class MekmOrderWorkerAbortedOrderEventArgs : EventArgs {
        /// <summary>
        /// Names the module and order for OnInterfaceOrderAborted; it carries no reason or state
        /// bits.
        /// </summary>
        public readonly MekmOrderWorkerInterface Worker;
        public readonly Guid ModulID;
        public readonly int OrderID;

        public MekmOrderWorkerAbortedOrderEventArgs(MekmOrderWorkerInterface Worker, Guid ModulID, int OrderID) {
            this.Worker = Worker;
            this.ModulID = ModulID;
            this.OrderID = OrderID;
        }
    }
    #endregion // Order abgebrochen

    // ###################################################
    #region Progressänderung
    public class MekmOrderWorkerProgressEventArgs : EventArgs {
        /// <summary>
        /// Both percentages are stored exactly as passed; nothing here clamps them to 0–100 or
        /// relates one to the other.
        /// </summary>
        public readonly MekmOrderWorkerInterface Worker;
        public readonly Guid ModulID;
        public readonly int OrderID;
        public readonly int Percent;
        public readonly int ThisConnectionReallyPercent;

        public MekmOrderWorkerProgressEventArgs(MekmOrderWorkerInterface Worker, Guid ModulID, int OrderID, int Percent, int ThisConnectionReallyPercent) {
            this.Worker = Worker;
            this.ModulID = ModulID;
            this.OrderID = OrderID;
            this.Percent = Percent;
            this.ThisConnectionReallyPercent = ThisConnectionReallyPercent;
        }
    }
    #endregion // Progressänderung

    // ###################################################
    #region Order beendet
    public class MekmOrderWorkerOrderDoneEventArgs : EventArgs {
        /// <summary>
        /// Repeats the state, clock, log and counter fields of the connect arguments but leaves out
        /// the type, init and connection details, so a handler can refresh the same display values
        /// when an order ends.
        /// </summary>
        public readonly MekmOrderWorkerInterface Worker;
        public readonly Guid ModulID;
        public readonly int OrderID;
        public readonly OrderDoneMessages OrderMessage;
        public readonly int HybridTypeVersion;
        public readonly int? HybridSubVersion;
        public readonly ModulHwStateFlags StateBits;
        public readonly TimeSpan ClockDiff;
        public readonly int MaxLog;
        public readonly int LogCount;
        public readonly int NewLogCount;
        public readonly long LastBtrCounter;
        public readonly long LastEffCounter;
        public readonly long BtrCounter;
        public readonly long EffCounter;

        /// <summary>
        /// Fifteen positional arguments with several adjacent ints and longs, copied one to one;
        /// the compiler will not catch arguments given in the wrong order.
        /// </summary>
        public MekmOrderWorkerOrderDoneEventArgs(MekmOrderWorkerInterface Worker, Guid ModulID, int OrderID, OrderDoneMessages OrderMessage, int HybridTypeVersion, int? HybridSubVersion, ModulHwStateFlags StateBits, TimeSpan ClockDiff, int MaxLog, int LogCount, int NewLogCount, long LastBtrCounter, long LastEffCounter, long BtrCounter, long EffCounter) {
            this.Worker = Worker;
            this.ModulID = ModulID;
            this.OrderID = OrderID;
            this.OrderMessage = OrderMessage;
            this.HybridTypeVersion = HybridTypeVersion;
            this.HybridSubVersion = HybridSubVersion;
            this.StateBits = StateBits;
            this.ClockDiff = ClockDiff;
            this.MaxLog = MaxLog;
            this.LogCount = LogCount;
            this.NewLogCount = NewLogCount;
            this.LastBtrCounter = LastBtrCounter;
            this.LastEffCounter = LastEffCounter;
            this.BtrCounter = BtrCounter;
            this.EffCounter = EffCounter;
        }
    }
    #endregion // Order beendet

    // ###################################################
    #region Modul beendet
    public class MekmOrderWorkerModulDoneEventArgs : EventArgs {
        /// <summary>
        /// Message is stored as given and may be null; nothing here checks it.
        /// </summary>
        public readonly MekmOrderWorkerInterface Worker;
        public readonly Guid ModulID;
        public readonly string Message;

        public MekmOrderWorkerModulDoneEventArgs(MekmOrderWorkerInterface Worker, Guid ModulID, string Message) {
            this.Worker = Worker;
            this.ModulID = ModulID;
            this.Message = Message;
        }
    }
    #endregion // Modul beendet

    // ###################################################
    #region Trennung des Moduls
    public class MekmOrderWorkerDisconnectedEventArgs : EventArgs {
        /// <summary>
        /// Stopping is passed through unchanged to InterfaceDisconnected handlers.
        /// </summary>
        public readonly MekmOrderWorkerInterface Worker;
        public readonly Guid ModulID;
        public readonly bool Stopping;

        public MekmOrderWorkerDisconnectedEventArgs(MekmOrderWorkerInterface Worker, Guid ModulID, bool Stopping) {
            this.Worker = Worker;
            this.ModulID = ModulID;
            this.Stopping = Stopping;
        }
    }
    #endregion // Trennung des Moduls

    // ###################################################
    #region MekmOrderWorkerInterface
    public class MekmOrderWorkerConnectNewModulEventArgs : EventArgs {
        /// <summary>
        /// Unlike the other argument types, it carries no module Guid; the module is described only
        /// by bootloader, hybrid id, version and connection info. AllowInit tells the handler
        /// whether initialising it is permitted.
        /// </summary>
        public readonly MekmOrderWorkerInterface Worker;
        public readonly SELRONIA.Easykey.Hybrid.BootloaderType Bootloader;
        public readonly int HybridID;
        public readonly int HybridTypeVersion;
        public readonly int? HybridVersionSub;
        public readonly string ConnectionInfo;
        public readonly bool AllowInit;

        /// <summary>
        /// Copies all seven arguments unchanged.
        /// </summary>
        public MekmOrderWorkerConnectNewModulEventArgs(MekmOrderWorkerInterface Worker, SELRONIA.Easykey.Hybrid.BootloaderType Bootloader, int HybridID, int HybridTypeVersion, int? HybridVersionSub, string ConnectionInfo, bool AllowInit) {
            this.Worker = Worker;
            this.Bootloader = Bootloader;
            this.HybridID = HybridID;
            this.HybridTypeVersion = HybridTypeVersion;
            this.HybridVersionSub = HybridVersionSub;
            this.ConnectionInfo = ConnectionInfo;
            this.AllowInit = AllowInit;
        }
    }
    /// <summary>
    /// Passed to InterfaceFormatRunning with FormatRunning telling whether formatting is under way.
    /// </summary>
    public class MekmOrderWorkerFormatLogEventArgs : EventArgs {
        public readonly MekmOrderWorkerInterface Worker;
        public readonly Guid ModulID;
        public readonly bool FormatRunning;

        public MekmOrderWorkerFormatLogEventArgs(MekmOrderWorkerInterface Worker, Guid ModulID, bool FormatRunning) {
            this.Worker = Worker;
            this.ModulID = ModulID;
            this.FormatRunning = FormatRunning;
        }
    }

   /// <summary>
   /// Adds the user-interface event layer on top of MekmOrderWorker; the constructor passes all
   /// base arguments through and keeps only the visibility setting for itself.
   /// </summary>
   public abstract class MekmOrderWorkerInterface : MekmOrderWorker, IWorkersUserInterface {
        #region Events
        #region InterfaceModulStateChanged Die Statusbits haben sich geändert
        /// <summary>
        /// Each event is raised only from its protected On… method, and each handler receives this
        /// worker as sender.
        /// </summary>
        public event EventHandler<MekmOrderWorkerModulStateChangedEventArgs> InterfaceModulStateChanged;
        #endregion // InterfaceModulStateChanged
        #region InterfaceNewModul Ein Modul is an den Leser gehalten worden das aber nicht bekannt ist
        /// <summary>
        /// This is the only event that is raised even when InterfaceVisibillity is None.
        /// </summary>
        public event EventHandler<MekmOrderWorkerConnectNewModulEventArgs> InterfaceNewModul;
        #endregion // InterfaceNewModul Ein Modul is an den Leser gehalten worden das aber nicht bekannt ist
        #region InterfaceFormatRunning Ein Formatiervorgang hat begonnen
        public event EventHandler<MekmOrderWorkerFormatLogEventArgs> InterfaceFormatRunning;
        #endregion // InterfaceFormatRunning
        #region InterfacePreModulXchangeConnected Untermodul für ModulXchange wurde angeschlossen
        public event EventHandler<MekmOrderWorkerConnectModulEventArgs> InterfacePreModulXchangeConnected;
        #endregion // InterfacePreModulXchangeConnected
        #region InterfaceConnected Order wurde angeschlossen
        public event EventHandler<MekmOrderWorkerConnectModulEventArgs> InterfaceConnected;
        #endregion // InterfaceConnected
        #region InterfaceStartOrder Ein neuer Order wurder zugewiesen
        public event EventHandler<MekmOrderWorkerDoOrderEventArgs> InterfaceStartOrder;
        #endregion // InterfaceStartOrder
        #region InterfaceOrderAborted Der derzeitige Order wurde aus übergordneten Gründen abgebrochen
        public event EventHandler<MekmOrderWorkerAbortedOrderEventArgs> InterfaceOrderAborted;
        #endregion // InterfaceOrderAborted
        #region InterfaceProgress Der Fortschritt des Orders hat sich geändert
        public event EventHandler<MekmOrderWorkerProgressEventArgs> InterfaceProgress;
        #endregion // InterfaceProgress
        #region InterfaceOrderDone Eine Order wurde beendet
        public event EventHandler<MekmOrderWorkerOrderDoneEventArgs> InterfaceOrderDone;
        #endregion // InterfaceOrderDone
        #region ModulOk Ein ModulUpdate ist abgeschlossen
        public event EventHandler<MekmOrderWorkerModulDoneEventArgs> InterfaceModulDone;
        #endregion // ModulOk
        #region InterfaceDisconnected Modul wurde Abgestöpselt
        public event EventHandler<MekmOrderWorkerDisconnectedEventArgs> InterfaceDisconnected;
        #endregion // InterfaceDisconnected
        #endregion // Events

        // ###################################
        #region Variablen
        private readonly DriverWorkerUserInterfaceVisibillityType interfaceVisibillity;
        /// <summary>
        /// Set to true only by OnInterfaceNewModul and set back to false by the pre-exchange
        /// connected, connected and disconnected raisers, before their handlers run.
        /// </summary>
        protected bool unknownModulConnected;
        /// <summary>
        /// Protected so derived workers can use it; in this class it is only written by
        /// OnInterfaceDisconnected, which resets it to Guid.Empty.
        /// </summary>
        protected Guid connectedModul;
        #endregion // Variablen

        // ###################################
        #region Eigenschaften
        public DriverWorkerUserInterfaceVisibillityType InterfaceVisibillity { get { return interfaceVisibillity; } }
        /// <summary>
        /// Read-only to callers; only this class and derived workers change the flag, through the
        /// On… methods.
        /// </summary>
        public bool UnknownModulConnected { get { return unknownModulConnected; } }
        #endregion // Eigenschaften

        // ###################################
        #region Methoden
        virtual public void ReconnectInterface() { }
        #endregion // Methoden

        // ###################################
        #region Konstruktor
        public MekmOrderWorkerInterface(Guid WorkerID, MEKM3.ConnectionDrivers WorkerType, String Name, String SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient, PollingConfigType PollingConfig, MEKM3.ConnectionDrivers AllowedConnections, String HardwareAddress, string HardwareConfig, String NameHardwareExtention, Boolean AllowInitOrders, DriverWorkerUserInterfaceVisibillityType InterfaceVisibillity) : base(WorkerID, WorkerType, Name, SqlConnectionString, MekmNotifyClient, PollingConfig, AllowedConnections, HardwareAddress, HardwareConfig, NameHardwareExtention, AllowInitOrders) {
            // The visibility field is readonly, so the value chosen here holds for the whole life
            // of the worker.
            interfaceVisibillity = InterfaceVisibillity;
        }
        #endregion // Konstruktor

        // ###################################
        #region Methoden
        virtual public void DoRealModulXchange() { }
        /// <summary>
        /// The empty virtual methods in this class are hooks. Calling one on a worker that does not
        /// override it does nothing and reports nothing.
        /// </summary>
        virtual public void DoReconnectIgnorOffline() { }
        /// <summary>
        /// Raises only when visibility is not None and a handler is attached. An
        /// ObjectDisposedException from a handler is dropped, so a closed window cannot break the
        /// worker, while any other exception still reaches the caller.
        /// </summary>
        protected virtual void OnInterfaceModulStateChanged(Guid ActualModulID, ModulHwStateFlags StateBits) {
            try {
                if (InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.None && InterfaceModulStateChanged != null)
                    InterfaceModulStateChanged(this, new MekmOrderWorkerModulStateChangedEventArgs(this, ActualModulID, StateBits));
            }
            catch (ObjectDisposedException) { }
        }
        /// <summary>
        /// The flag is set before the visibility check and before the handlers run, so it reads
        /// true inside the handlers even when the interface is hidden. No other raiser ignores
        /// visibility.
        /// </summary>
        protected virtual void OnInterfaceNewModul(MekmOrderWorkerConnectNewModulEventArgs e) {
            try { 
                unknownModulConnected = true;
                if (InterfaceNewModul != null)
                    InterfaceNewModul(this, e);
            }
            catch (ObjectDisposedException) { }
        }
        /// <summary>
        /// Has no try/catch, unlike the other raisers, so an ObjectDisposedException from a handler
        /// is passed on to the caller.
        /// </summary>
        protected void OnInterfaceFormatRunning(Guid ActualModulID, bool FormatRunning) {
            if (InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.None && InterfaceFormatRunning != null)
                InterfaceFormatRunning(this, new MekmOrderWorkerFormatLogEventArgs(this, ActualModulID, FormatRunning));
        }
        /// <summary>
        /// Clears the unknown-module flag before raising, so handlers already see it as false. The
        /// flag stays cleared even when visibility is None and the event is not raised.
        /// </summary>
        protected void OnInterfacePreModulXchangeConnected(MekmOrderWorkerConnectModulEventArgs e) {
            try {
                unknownModulConnected = false;
                if (InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.None && InterfacePreModulXchangeConnected != null)
                    InterfacePreModulXchangeConnected(this, e);
            }
            catch (ObjectDisposedException) { }
        }
        /// <summary>
        /// Same order as the pre-exchange raiser: the flag is cleared first, then the event is
        /// raised only if visibility is not None and a handler is attached.
        /// </summary>
        protected void OnInterfaceConnected(MekmOrderWorkerConnectModulEventArgs e) {
            try {
                unknownModulConnected = false;
                if (InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.None && InterfaceConnected != null)
                    InterfaceConnected(this, e);
            }
            catch (ObjectDisposedException) { }
        }
        /// <summary>
        /// Passes on the caller's argument object unchanged; visibility None suppresses it.
        /// </summary>
        protected virtual void OnInterfaceStartOrder(MekmOrderWorkerDoOrderEventArgs e) {
            try {
                if (InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.None && InterfaceStartOrder != null)
                    InterfaceStartOrder(this, e);
            }
            catch (ObjectDisposedException) { }
        }
        /// <summary>
        /// Raises the event only when visibility is not None and a handler is attached, and drops
        /// an ObjectDisposedException from a handler.
        /// </summary>
        protected virtual void OnInterfaceOrderAborted(MekmOrderWorkerAbortedOrderEventArgs e) {
            try {
                if (InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.None && InterfaceOrderAborted != null)
                    InterfaceOrderAborted(this, e);
            }
            catch (ObjectDisposedException) { }
        }
        /// <summary>
        /// Does nothing unless a derived worker overrides it.
        /// </summary>
        virtual public void RestartDoOrders() { }
        /// <summary>
        /// The caller's argument object goes to every handler unchanged, so all of them see the
        /// same readonly values.
        /// </summary>
        protected virtual void OnInterfaceOrderDone(MekmOrderWorkerOrderDoneEventArgs e) {
            try {
                if (InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.None && InterfaceOrderDone != null)
                    InterfaceOrderDone(this, e);
            }
            catch (ObjectDisposedException) { }
        }
        /// <summary>
        /// May be called often during an order. With no handler attached or visibility None, it
        /// returns without raising anything.
        /// </summary>
        protected virtual void OnInterfaceProgress(MekmOrderWorkerProgressEventArgs e) {
            try {
                if (InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.None && InterfaceProgress != null)
                    InterfaceProgress(this, e);
            }
            catch (ObjectDisposedException) { }
        }
        /// <summary>
        /// Raises the event when visibility allows it and a handler is attached, and drops an
        /// ObjectDisposedException from a handler.
        /// </summary>
        protected virtual void OnInterfaceModulDone(MekmOrderWorkerModulDoneEventArgs e) {
            try {
                if (InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.None && InterfaceModulDone != null)
                    InterfaceModulDone(this, e);
            }
            catch (ObjectDisposedException) { }
        }
        /// <summary>
        /// Clears the unknown-module flag first, then raises the event.
        /// </summary>
        protected virtual void OnInterfaceDisconnected(MekmOrderWorkerDisconnectedEventArgs e) {
            try {
                unknownModulConnected = false;
                if (InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.None && InterfaceDisconnected != null)
                    InterfaceDisconnected(this, e);
            }
            catch (ObjectDisposedException) { }
            // Runs after the handlers and outside the try, so handlers still read the previous
            // module id, and the reset happens even when a handler throws ObjectDisposedException.
            connectedModul = Guid.Empty;
        }
        /// <summary>
        /// These entry points let the interface ask the worker to act on a module or order. Here
        /// they ignore their arguments and do nothing until a derived worker overrides them.
        /// </summary>
        virtual public void DoNewModul(Guid ModulID, int OrderID, int NewHybridID, Boolean ModultauschVorbereiten) { }
        virtual public void DoModul(Guid ModulID) { }
        virtual public void DoOrder(int OrderID) { }
        virtual public void SkipModul(Guid ModulID) { }
        virtual public void SkipOrder(int OrderID) { }
        /// <summary>
        /// Does nothing unless a derived worker overrides it, the same as ReconnectModul below.
        /// </summary>
        virtual public void ResetHybridAddress() { }
        virtual public void ReconnectModul() { }
        #endregion // Methoden
    }

    #endregion //MekmOrderWorkerInterface
}
