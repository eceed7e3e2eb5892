using SELRONIA.Easykey.IndoorLocator.Events;

namespace SELRONIA.Easykey.IndoorLocator.Api
{
    /// <summary>
    /// The indoor locator service: started by the indoor locator worker with its port, fed with the
    /// driver and module status events, and publishing them to the displays.
    /// </summary>
    public interface IIndoorLocatorService
    {
        void Start(int listenPort);

        void Stop();

        void ReportDriverCreated(DriverCreatedEvent driverCreatedEvent);

        void ReportDriverStartedEvent(DriverStartedEvent driverStartedEvent);

        void ReportDriverStoppedEvent(DriverStoppedEvent driverStoppedEvent);

        void ReportDriverErrorState(DriverErrorStateEvent driverErrorStateEvent);

        void ReportDriverDestroyedEvent(DriverDestroyedEvent driverDestroyedEvent);

        /// <summary>Returns the image name the model chose for the vehicle.</summary>
        string ReportModuleStatusEvent(ModuleStatusEvent newStatus);

        void ReportModuleStatusIconsChanged(uint moduleAddress, int dbId, string[] icons);

        ModuleStatusEvent LoadModuleStatus(uint moduleAddress, int dbId);
    }
}
