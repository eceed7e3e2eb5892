using System.Collections.Generic;

namespace MEKMReport2
{
    public static class ReportGlobals
    {
        /// <summary>
        /// The selections a report of this type needs, in the order the wizard asks for them: the
        /// elements first, then the time period where the report covers one. Setup infos show the
        /// current settings and need no period.
        /// </summary>
        public static List<ReportDataTypes> GetReportDataTypes(ReportTypes ReportType)
        {
            switch (ReportType)
            {
                case ReportTypes.ModulSetupInfo:
                    return new List<ReportDataTypes> { ReportDataTypes.Modul };
                case ReportTypes.UserSetupInfo:
                    return new List<ReportDataTypes> { ReportDataTypes.User };
                case ReportTypes.BatterySetupInfo:
                    return new List<ReportDataTypes> { ReportDataTypes.Battery };
                case ReportTypes.IndividualProfileReport:
                case ReportTypes.ProfileGroupReport:
                case ReportTypes.ProfileSetupInfo:
                    return new List<ReportDataTypes> { ReportDataTypes.Profile };
                case ReportTypes.IndividualAlarmProfileReport:
                case ReportTypes.AlarmProfileGroupReport:
                    return new List<ReportDataTypes> { ReportDataTypes.AlarmProfile };

                case ReportTypes.ModulGroupReport:
                    return new List<ReportDataTypes> { ReportDataTypes.ModulGroup, ReportDataTypes.TimePeriod };
                case ReportTypes.UserGroupReport:
                    return new List<ReportDataTypes> { ReportDataTypes.UserGroup, ReportDataTypes.TimePeriod };
                case ReportTypes.BatteryGroupReport:
                    return new List<ReportDataTypes> { ReportDataTypes.BatteryGroup, ReportDataTypes.TimePeriod };

                case ReportTypes.IndividualUserReport:
                case ReportTypes.UserMeasureValueReport:
                case ReportTypes.AmperageUserReport:
                case ReportTypes.MachineSummaryUserReport:
                case ReportTypes.PiSummaryUserReport:
                case ReportTypes.JobMachineUsers:
                case ReportTypes.UserAmperageStatistic:
                case ReportTypes.UserTimeStatistic:
                case ReportTypes.UserModuleChanges:
                case ReportTypes.PrintControl:
                case ReportTypes.UserCapacityStatistic:
                case ReportTypes.UserIRStatistic:
                case ReportTypes.UserCapacityOnlyInfo:
                case ReportTypes.UserCapacityOnlyIRInfo:
                    return new List<ReportDataTypes> { ReportDataTypes.User, ReportDataTypes.TimePeriod };

                case ReportTypes.UserProfileMeasureValueReport:
                case ReportTypes.ProfileJobUsers:
                    return new List<ReportDataTypes> { ReportDataTypes.Profile, ReportDataTypes.TimePeriod };

                case ReportTypes.IndividualBatteryReport:
                case ReportTypes.BatteryMeasureValueReport:
                case ReportTypes.BatterySummaryReport:
                case ReportTypes.AmperageBatteryReport:
                case ReportTypes.BatteryCorrectionHistory:
                case ReportTypes.BatteryCapacityInfo:
                case ReportTypes.BatteryCapacityMeasureValueReport:
                case ReportTypes.BatteryCapacityHistory:
                case ReportTypes.BatteryIRMeasureHistory:
                case ReportTypes.BatteryNominalCellVoltage24T:
                    return new List<ReportDataTypes> { ReportDataTypes.Battery, ReportDataTypes.TimePeriod };

                case ReportTypes.IndividualFinanceProfileReport:
                case ReportTypes.FinanceProfileGroupReport:
                    return new List<ReportDataTypes> { ReportDataTypes.FiProfile, ReportDataTypes.TimePeriod };

                case ReportTypes.IndividualShiftModelReport:
                case ReportTypes.ShiftModelGroupReport:
                case ReportTypes.ShiftModelReport:
                case ReportTypes.ShiftModelOverviewReport:
                    return new List<ReportDataTypes> { ReportDataTypes.Shifts, ReportDataTypes.TimePeriod };

                // Module reports, and the templates and customer reports, which read modules.
                default:
                    return new List<ReportDataTypes> { ReportDataTypes.Modul, ReportDataTypes.TimePeriod };
            }
        }
    }
}
