using System;

namespace SolreVik
{
    /// <summary>
    /// The numeric values are fixed explicitly and should stay stable for anything that stores or
    /// compares them as numbers.
    /// </summary>
    public enum DriverWorkerUserInterfaceVisibillityType
    {
        Invisible = 0, // Benutzeroberfläche wird nicht gezeigt
        Visible = 1, // Benutzeroberfläche wird gezeigt
        Minimized = 2, // Benutzeroberfläche wird gezeigt, ist bis zu einem gewissen Grad minimiert
        VisibleDebugMode = 3, // Benutzeroberfläche wird mit Debug-Ausgaben gezeigt
        // Die Namen, unter denen die Worker dieselben Werte nennen:
        None = Invisible,
        Hidden = Invisible,
        NoVisibillity = Invisible,
        Disable = Invisible,
        Default = Visible,
        Normal = Visible,
        IsVisible = Visible,
        WorkerWithLogWindowVisible = Visible,
        VisibleRestricted = Minimized
    }
    /// <summary>
    /// Worker, i.e. Ports  with Mounting Robots attached
    /// </summary>
    public interface IWorkersInterface
    {
        /// <returns>EntityGuid WorkerID</returns>
        Guid WorkerID { get; }

        /// <returns>Enum WorkerType</returns>
        MEKM3.ConnectionDrivers WorkerType { get; }

        /// <returns>String Name</returns>
        string Name { get; }

        /// <returns>Driverdata - Name</returns>
        string DriverTypeName { get; }

        /// <returns>Drivername + GPIB</returns>
        string HardwareAddress { get; }

        /// <returns>String NameHardwareExtention</returns>
        string NameHardwareExtention { get; }

        /// <returns>String FullName</returns>
        string FullName { get; }

        /// <returns>Driverdata - Version</returns>
        string Version { get; }

        /// <returns>Allow der Initiierung neuer Orders</returns>
        bool AllowInitOrders { get; }

        /// <returns>Status des Workers</returns>
        MEKM3.WorkerStateType WorkerState { get; }

        /// <returns>Liefert Fehlerbeschreibung, wenn WorkerState=Fehler</returns>
        string WorkerInfo { get; }

        /// <returns>Erforderlicher Neustart des Workers, ändert keinen Status </returns>
        bool WorkerRestartWarning { get; set; }

        /// <summary>
        /// The placeholder always reports false here.
        /// </summary>
        bool WorkerMaintenance { get; }

        /// <summary>
        /// Count of orders the worker is handling; the placeholder always reports zero.
        /// </summary>
        int RunningOrders { get; }

        /// <summary>
        /// Terminates the process nicely
        /// </summary>
        void StoppWorker();

        /// <summary>
        /// Cleans up order-stuff display message and waits for termination with limit (StartWorker)
        /// </summary>
        void StartKillWorker();

        /// <summary>
        /// Force termination
        /// </summary>
        void KillWorker();

        /// <summary>
        /// True only while the worker is actually running; the placeholder always returns false.
        /// </summary>
        bool IsAlive();
    }

    /// <summary>
    /// Extends the worker contract with the order and module operations a worker offers when it has
    /// its own user interface.
    /// </summary>
    public interface IWorkersUserInterface : IWorkersInterface
    {
        /// <returns>Enum WorkerType</returns>
        MEKM3.ConnectionDrivers AllowedConnections { get; }

        /// <returns>Möglichkeit zur Darstellung von Benutzeroberflächen</returns>
        DriverWorkerUserInterfaceVisibillityType InterfaceVisibillity { get; }
        void DoNewModul(Guid ModulID, int OrderID, int NewHybridID, bool ModultauschVorbereiten = false);
        void DoModul(Guid ModulID);
        void DoOrder(int orderID);
        void SkipModul(Guid ModulID);
        void SkipOrder(int OrderID);
        void DoRealModulXchange();
        void ResetHybridAddress();
        void DoReconnectIgnorOffline();
        void ReconnectModul();
    }
}
