namespace MEKMReport2
{
    /// <summary>
    /// The kinds of report of the report module. The value is stored in DrReports.ReportType and
    /// in the scheduled report tasks, so members keep their numbers.
    /// </summary>
    public enum ReportTypes
    {
        // Modules
        IndividualModulReport = 1,
        ModulGroupReport = 2,
        ModulMeasureValueReport = 3,
        AmperageModulReport = 4,
        MachineSummaryModulReport = 5,
        PiSummaryModulReport = 6,
        ModulSetupInfo = 7,
        InternalResistorReport = 8,
        ModulCapacityOnlyInfo = 9,
        ModulCapacityOnlyIRInfo = 10,

        // Users
        IndividualUserReport = 20,
        UserGroupReport = 21,
        UserMeasureValueReport = 22,
        AmperageUserReport = 23,
        MachineSummaryUserReport = 24,
        PiSummaryUserReport = 25,
        UserSetupInfo = 26,
        JobMachineUsers = 27,
        UserAmperageStatistic = 28,
        UserTimeStatistic = 29,
        UserModuleChanges = 30,
        PrintControl = 31,
        UserCapacityStatistic = 32,
        UserIRStatistic = 33,
        UserCapacityOnlyInfo = 34,
        UserCapacityOnlyIRInfo = 35,

        // Profiles
        IndividualProfileReport = 40,
        ProfileGroupReport = 41,
        UserProfileMeasureValueReport = 42,
        ProfileSetupInfo = 43,
        ProfileJobUsers = 44,

        // Alarm profiles
        IndividualAlarmProfileReport = 50,
        AlarmProfileGroupReport = 51,

        // Batteries
        IndividualBatteryReport = 60,
        BatteryGroupReport = 61,
        BatteryMeasureValueReport = 62,
        BatterySummaryReport = 63,
        AmperageBatteryReport = 64,
        BatterySetupInfo = 65,
        BatteryCorrectionHistory = 66,
        BatteryCapacityInfo = 67,
        BatteryCapacityMeasureValueReport = 68,
        BatteryCapacityHistory = 69,
        BatteryIRMeasureHistory = 70,
        BatteryNominalCellVoltage24T = 71,

        // Finance profiles
        IndividualFinanceProfileReport = 80,
        FinanceProfileGroupReport = 81,

        // Shift models
        IndividualShiftModelReport = 90,
        ShiftModelGroupReport = 91,
        ShiftModelReport = 92,
        ShiftModelOverviewReport = 93,

        // Templates and customer reports (time range from LastXDays / TillDayY)
        RQCustomTemplate = 100,
        DQCustomTemplate = 101,
        Geraet = 102,
        Samel = 103
    }
}
