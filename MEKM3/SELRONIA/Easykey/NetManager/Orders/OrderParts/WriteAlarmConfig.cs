/*
 * Brings the module's three maintenance timer sets (runtime, effective runtime and date-based) in
 * line with a configuration row. For each set it reads the module's values and uses a configured
 * value wherever the row has one, keeping the module's value otherwise. It then writes only when
 * something changed or on first init or module change. Runtime warnings below 0 become 0, and
 * overdue values are capped at 1099511627775 (2^40 − 1). Modules without F10 support treat the
 * part as obsolete.
 */
using System;
using System.Reflection;
using log4net;
using MekmDataSetDa;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Mekm;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts {
    class WriteAlarmConfig : OrderPart {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private readonly DataSetDa.DaConfigurationRow _configRow;
        /// <summary>
        /// Forces every set to be written even when the computed values equal the module's.
        /// </summary>
        private readonly bool _isFirstInitOrModuleChange;
        /// <summary>
        /// Incremented after each read and each write step. The UVV write step is counted only when
        /// that write happens, so an unchanged UVV set ends at 5 of the 6 steps.
        /// </summary>
        private int _stepProgress;

        public WriteAlarmConfig(DataSetDa.DaConfigurationRow configRow, bool isFirstInitOrModuleChange)
            : base(OrderTypes.ConfigAlarm) {
            _configRow = configRow;
            _isFirstInitOrModuleChange = isFirstInitOrModuleChange;
        }

        public override bool IsObsolete() {
            return !Connection.Capabilities.SupportsF10Commands();
        }

        public override void Execute() {
            // BTR
            var btrTimers = Connection.ReadMaintenanceTimerDuration(MaintenanceTimerType.Bhz);
            _stepProgress++;
            long newBtrWarning = btrTimers.WarningDuration;
            long newBtrAlarm = btrTimers.AlarmDuration;
            long newBtrOverdue = btrTimers.DueDuration;

            if (!_configRow.IsBtrWarningNull()) {
                newBtrWarning = _configRow.BtrWarning;
            }
            if (!_configRow.IsBtrAlarmNull()) {
                newBtrAlarm = _configRow.BtrAlarm;
            }
            if (!_configRow.IsBtrOverdueNull()) {
                newBtrOverdue = _configRow.BtrOverdue;
            }

            // Only the warning is raised to 0 and only the overdue value is capped; for example, a
            // configured warning of -5 is written as 0, and an alarm value passes through
            // unchanged.
            if (newBtrWarning < 0) {
                newBtrWarning = 0;
            }
            if (newBtrOverdue > 1099511627775L) {
                newBtrOverdue = 1099511627775L;
            }
            // Clamping happens before this comparison, so a clamped value that equals the module's
            // value does not cause a write.
            if (_isFirstInitOrModuleChange ||
                newBtrWarning != btrTimers.WarningDuration ||
                newBtrAlarm != btrTimers.AlarmDuration ||
                newBtrOverdue != btrTimers.DueDuration) {
                Connection.WriteMaintenanceTimerDuration(MaintenanceTimerType.Bhz, newBtrWarning, newBtrAlarm, newBtrOverdue);
            } else {
                Log.Debug("Skipping write of Btr maintenance timers (not changed).");
            }

            _stepProgress++;

            // EffBtr
            var effBtrTimers = Connection.ReadMaintenanceTimerDuration(MaintenanceTimerType.EffBhz);
            _stepProgress++;
            long newEffBtrWarning = effBtrTimers.WarningDuration;
            long newEffBtrAlarm = effBtrTimers.AlarmDuration;
            long newEffBtrOverdue = effBtrTimers.DueDuration;

            if (!_configRow.IsEffWarningNull()) {
                newEffBtrWarning = _configRow.EffWarning;
            }
            if (!_configRow.IsEffAlarmNull()) {
                newEffBtrAlarm = _configRow.EffAlarm;
            }
            if (!_configRow.IsEffOverdueNull()) {
                newEffBtrOverdue = _configRow.EffOverdue;
            }

            // Same clamping as for the runtime set, applied to the effective runtime values.
            if (newEffBtrWarning < 0) {
                newEffBtrWarning = 0;
            }
            if (newEffBtrOverdue > 1099511627775L) {
                newEffBtrOverdue = 1099511627775L;
            }
            if (_isFirstInitOrModuleChange ||
                newEffBtrWarning != effBtrTimers.WarningDuration ||
                newEffBtrAlarm != effBtrTimers.AlarmDuration ||
                newEffBtrOverdue != effBtrTimers.DueDuration) {
                Connection.WriteMaintenanceTimerDuration(MaintenanceTimerType.EffBhz, newEffBtrWarning, newEffBtrAlarm, newEffBtrOverdue);
            } else {
                Log.Debug("Skipping write of EffBtr maintenance timers (not changed).");
            }

            _stepProgress++;

            // UVV
            var uvvTimers = Connection.ReadMaintenanceTimerTime();
            _stepProgress++;

            DateTime? newWarningTime = uvvTimers.WarningTime;
            DateTime? newAlarmTime = uvvTimers.AlarmTime;
            DateTime? newDueTime = uvvTimers.DueTime;

            if (!_configRow.IsUvvWarningNull()) {
                newWarningTime = _configRow.UvvWarning;
            }
            if (!_configRow.IsUvvAlarmNull()) {
                newAlarmTime = _configRow.UvvAlarm;
            }
            if (!_configRow.IsUvvOverdueNull()) {
                newDueTime = _configRow.UvvOverdue;
            }

            // DateTime? comparison treats two nulls as equal, so a set missing on both sides is
            // unchanged and skipped.
            if (_isFirstInitOrModuleChange ||
                newWarningTime != uvvTimers.WarningTime ||
                newAlarmTime != uvvTimers.AlarmTime ||
                newDueTime != uvvTimers.DueTime) {
                // When a write is needed, every time must be known from the row or the module;
                // otherwise the part throws before writing.
                if (newWarningTime == null || newAlarmTime == null || newDueTime == null) {
                    throw new System.ArgumentNullException($"Cannot write maintenance timers because of missing values");
                }
                Connection.WriteMaintenanceTimerTime((DateTime)newWarningTime, (DateTime)newAlarmTime, (DateTime)newDueTime);
                _stepProgress++;
            } else {
                Log.Debug("Skipping write of Uvv maintenance timers (not changed).");
            }
        }

        public override int GetStepProgress() {
            return _stepProgress;
        }

        public override int GetStepCount() {
            return 6;
        }
    }
}
