/*
 * Switches the module's repair mode on or off by reading the extended status and writing the same
 * relay, LED and battery state back with the new repair flag. Modules without F10 command support
 * only get a warning event, and the order ends without error.
 */
using log4net;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Mekm;
using System;
using System.Reflection;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts {
    class SetRepairMode : OrderPart {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private readonly bool _activateRepairMode;

        public SetRepairMode(bool activate) : base(activate ? OrderTypes.StartRepairMode : OrderTypes.EndRepairMode) {
            _activateRepairMode = activate;
        }

        public override void Execute() {
            if (!Connection.Capabilities.SupportsF10Commands()) {
                Log.Warn("Setting repair mode not supported by hybrid version");
                InvokeDriverError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.WARNING, DriverErrorEventArgs.DriverErrorType.InsufficientHardwareCapabilities, "RepairMode"));
                // Returning instead of throwing lets the remaining order continue on modules that
                // cannot do this.
                return;
            }

            var extendedModuleStatusResponse = Connection.GetExtendedModuleStatus();
            // A battery value is required because it is passed back unchanged to SetRelaisAndLed.
            if (!extendedModuleStatusResponse.Battery.HasValue) {
                throw new Exception("Illegal state: No battery state returned");
            }
            // The read values are echoed so that only the repair flag changes; all three crash
            // level settings are passed as None.
            Connection.SetRelaisAndLed(extendedModuleStatusResponse.ModuleStatus,
                                       extendedModuleStatusResponse.CrashAndLedStatus,
                                       extendedModuleStatusResponse.Battery,
                                       _activateRepairMode,
                                       CrashLevelConfig.None,
                                       CrashLevelConfig.None,
                                       CrashLevelConfig.None);
        }

        public override int GetStepCount() {
            return 2;
        }
    }
}
