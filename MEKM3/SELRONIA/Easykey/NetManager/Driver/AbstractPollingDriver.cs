using System;
using System.Collections.Generic;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// A driver that goes out to the modules itself (e.g. by Bluetooth inquiry) with a new
    /// connection each time: it keeps, per module, the time from which it connects to it again.
    /// </summary>
    public abstract class AbstractPollingDriver : SelroniaDriver
    {
        /// <summary>
        /// The modules reached so far and the time of their next connect. Lock it for every access.
        /// </summary>
        protected readonly Dictionary<ModuleAddress, DateTime> TargetHosts = new Dictionary<ModuleAddress, DateTime>();

        protected AbstractPollingDriver(string name, Guid mekmId, bool fetchAccInfo, bool performAccConfig)
            : base(name, mekmId, false, fetchAccInfo, performAccConfig)
        {
        }

        /// <summary>
        /// A time set by the module's ACC settings or by the program replaces the driver's own.
        /// </summary>
        protected override void ScheduleNextConnectTry(ModuleAddress remoteAddress, DateTime nextTry)
        {
            lock (TargetHosts)
            {
                TargetHosts[remoteAddress] = nextTry;
            }
        }
    }
}
