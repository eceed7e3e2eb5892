/*
 * Fills the module's extended status into a state row, falling back to the plain status byte on
 * modules without two-relay support. Every status field is first set to null, so fields the module
 * does not report stay null instead of keeping older values. With extended support, D0 to D2 are
 * always written. Repair mode, battery, the maintenance flags, D6 and D7 are written only when a
 * battery value is returned. Each maintenance flag is written only when it has a value.
 */
using log4net;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Mekm;
using System.Reflection;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts {
    class GetExtendedStatus : OrderPart {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private readonly MekmDataSetDa.DataSetDa.DaStateRow _stateRow;

        public GetExtendedStatus(MekmDataSetDa.DataSetDa.DaStateRow stateRow)
            : base(OrderTypes.None) {
            _stateRow = stateRow;
        }

        public override void Execute() {
            _stateRow.SetRepairModeNull();
            _stateRow.SetBatteryStateNull();
            _stateRow.SetUvvStateNull();
            _stateRow.SetBtrAlarmStateNull();
            _stateRow.SetEffAlarmStateNull();
            _stateRow.SetHWStateD0Null();
            _stateRow.SetHWStateD1Null();
            _stateRow.SetHWStateD2Null();
            _stateRow.SetHWStateD6Null();
            _stateRow.SetHWStateD7Null();

            // Capabilities decides which request is sent; only the extended request fills more
            // than HWStateD0.
            if (Connection.Capabilities.SupportsTwoRelaisCommands()) {
                var response = Connection.GetExtendedModuleStatus();

                _stateRow.HWStateD0 = (byte)response.ModuleStatus.RawStatus;
                _stateRow.HWStateD1 = response.StatusAddress;
                _stateRow.HWStateD2 = (byte)response.CrashAndLedStatus;
                // A response without a battery value leaves repair mode, battery, maintenance, D6
                // and D7 null.
                if (response.Battery != null) {
                    _stateRow.RepairMode = response.RepairMode;
                    _stateRow.BatteryState = (byte)response.Battery.Value;
                    if (response.MaintenanceTimerDue.HasValue) {
                        _stateRow.UvvState = (byte)response.MaintenanceTimerDue.Value;
                    }
                    if (response.MaintenanceTimerBhz.HasValue) {
                        _stateRow.BtrAlarmState = (byte)response.MaintenanceTimerBhz.Value;
                    }
                    if (response.MaintenanceTimerEffBhz.HasValue) {
                        _stateRow.EffAlarmState = (byte)response.MaintenanceTimerEffBhz.Value;
                    }
                    _stateRow.HWStateD6 = response.D6Data;
                    _stateRow.HWStateD7 = response.D7Data;
                    return;
                }
            } else {
                Log.Warn("Module does not support extended status, fetching regular status");
                var status = Connection.GetModuleStatus();
                // Only the raw status byte is available here; all other fields stay null from the
                // reset above.
                _stateRow.HWStateD0 = (byte)status.RawStatus;
            }
        }

        public override int GetStepCount() {
            return 1;
        }
    }
}
