using System.Collections.Generic;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// The drivers alive in this process: each registers when created and unregisters on Dispose.
    /// </summary>
    public class DriverAggregation
    {
        public static DriverAggregation Instance { get; } = new DriverAggregation();

        private readonly List<SelroniaDriver> _drivers = new List<SelroniaDriver>();

        public void RegisterDriver(SelroniaDriver driver)
        {
            lock (_drivers)
            {
                _drivers.Add(driver);
            }
        }

        public void UnregisterDriver(SelroniaDriver driver)
        {
            lock (_drivers)
            {
                _drivers.Remove(driver);
            }
        }
    }
}
