/*
 * Holds a fixed snapshot of a worker's descriptive values behind IWorkersInterface, deriving from
 * MarshalByRefObject so it can be passed by reference across a remoting boundary. The values come
 * either from explicit constructor arguments or are copied from another IWorkersInterface with a
 * replacement state. Fields are set only in the constructors, so the object does not change
 * afterwards apart from the restart-warning backing field. Its lifecycle methods do nothing, and
 * it reports itself as not alive, with zero running orders and no maintenance.
 */
using System;

namespace SolreVik
{
    /// <summary>
    /// Dummy für einen Worker Context, wird benötigt zum Mappen des MarshalByRefObject.
    /// Wir liefern keine zusätzlichen Informationen als die hier vorhandenen.
    /// </summary>
    public class DummyWorker : MarshalByRefObject, IWorkersInterface
    {
        private readonly Guid workerID;
        private readonly MEKM3.ConnectionDrivers workerType;
        private readonly string name;
        private readonly string driverTypeName;
        private readonly string hardwareAddress;
        private readonly string nameHardwareExtention;
        private readonly string version;
        private readonly MEKM3.WorkerStateType workerState;
        private readonly bool allowInitOrders;

        public Guid WorkerID
        {
            get { return workerID; }
        }

        public MEKM3.ConnectionDrivers WorkerType
        {
            get { return workerType; }
        }

        public string Name
        {
            get { return name; }
        }

        public string DriverTypeName
        {
            get { return driverTypeName; }
        }

        public string HardwareAddress
        {
            get { return hardwareAddress; }
        }

        public string NameHardwareExtention
        {
            get { return nameHardwareExtention; }
        }

        public string FullName
        {
            // Concatenates without a separator, since a non-empty extension already carries its
            // leading space: Name "Port1" with address "A" gives "Port1 (A)".
            get { return name + nameHardwareExtention; }
        }

        public bool AllowInitOrders
        {
            get { return allowInitOrders; }
        }

        public MEKM3.WorkerStateType WorkerState
        {
            get { return workerState; }
        }

        /// <summary>
        /// The empty default is what WorkerInfo returns for objects built with the copying
        /// constructor, which does not set this field.
        /// </summary>
        private string workerInfo = "";

        public string WorkerInfo
        {
            get { return workerInfo; }
        }

        public string Version
        {
            get { return version; }
        }

        private bool workerRestartWarning;
        public bool WorkerRestartWarning
        {
            get { return false; }
            set { workerRestartWarning = value; }
        }

        public bool WorkerMaintenance
        {
            get { return false; }
        }

        public DummyWorker(Guid WorkerID, MEKM3.ConnectionDrivers WorkerType, string Name, string DriverTypeName,
            string HardwareAddress, MEKM3.WorkerStateType WorkerState, string Version, bool AllowInitOrders, string WorkerInfo="")
        {
            this.workerID = WorkerID;
            this.workerType = WorkerType;
            this.name = Name;
            this.driverTypeName = DriverTypeName;
            this.hardwareAddress = HardwareAddress;
            // An empty address yields an empty extension; any other, for example "X1", becomes "
            // (X1)".
            this.nameHardwareExtention = HardwareAddress == "" ? "" : " (" + HardwareAddress + ")";
            this.workerState = WorkerState;
            this.version = Version;
            this.allowInitOrders = AllowInitOrders;
            this.workerInfo = WorkerInfo;
        }

        /// <summary>
        /// Copies identity and descriptive values from the given worker but takes the state from
        /// the caller instead of from that worker.
        /// </summary>
        public DummyWorker(IWorkersInterface worker, MEKM3.WorkerStateType WorkerState)
        {
            this.workerID = worker.WorkerID;
            this.workerType = worker.WorkerType;
            this.name = worker.Name;
            this.driverTypeName = worker.DriverTypeName;
            this.hardwareAddress = worker.HardwareAddress;
            this.nameHardwareExtention = worker.NameHardwareExtention;
            this.version = worker.Version;
            this.workerState = WorkerState;
            this.allowInitOrders = worker.AllowInitOrders;
        }

        /// <summary>
        /// Stopping and killing have no effect here, so calls return at once without touching any
        /// state.
        /// </summary>
        public void StoppWorker()
        {
            //Do nothing!
        }

        public void StartKillWorker()
        {
            //Do nothing!
        }

        public void KillWorker()
        {
            //Do nothing!
        }

        public bool IsAlive()
        {
            return false;
        }

        public int RunningOrders => 0;
    }
}
