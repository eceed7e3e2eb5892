namespace SolreVik
{
    /// <summary>
    /// A page of the driver settings that also shows the state of the running drivers.
    /// </summary>
    public interface DriverDataRefreshable
    {
        bool ReadonlyMode { get; set; }

        void RefreshData(IDriversInterface Drivers, bool mayEdit, bool mayStart, bool mayStop);
    }
}
