using SELRONIA.Easykey.IndoorLocator.Api;
using SELRONIA.Easykey.IndoorLocator.Events;

namespace MEKM_Communicator
{
    /// <summary>
    /// The communicator has no indoor locator display: the driver events reported to it are
    /// dropped, and no module status is stored or loaded.
    /// </summary>
    public class IndoorLocatorDummy : IIndoorLocatorService
    {
        public void Start(int listenPort)
        {
        }

        public void Stop()
        {
        }

        public void ReportDriverCreated(DriverCreatedEvent driverCreatedEvent)
        {
        }

        public void ReportDriverStartedEvent(DriverStartedEvent driverStartedEvent)
        {
        }

        public void ReportDriverStoppedEvent(DriverStoppedEvent driverStoppedEvent)
        {
        }

        public void ReportDriverErrorState(DriverErrorStateEvent driverErrorStateEvent)
        {
        }

        public void ReportDriverDestroyedEvent(DriverDestroyedEvent driverDestroyedEvent)
        {
        }

        /// <summary>No display chooses an image: the name is empty.</summary>
        public string ReportModuleStatusEvent(ModuleStatusEvent newStatus)
        {
            return "";
        }

        public void ReportModuleStatusIconsChanged(uint moduleAddress, int dbId, string[] icons)
        {
        }

        /// <summary>No status is stored: null, as for a module never seen.</summary>
        public ModuleStatusEvent LoadModuleStatus(uint moduleAddress, int dbId)
        {
            return null;
        }
    }
}
