namespace MEKMReport2
{
    /// <summary>
    /// The selections a report needs (one wizard page each). The task dialog names them by the
    /// page (singular), the scheduler worker by the set of elements it reads (plural); both
    /// names stand for one value.
    /// </summary>
    public enum ReportDataTypes
    {
        Modul = 1,
        User = 2,
        Battery = 3,
        Profile = 4,
        CrashProfile = 5,
        KpiProfile = 6,
        FiProfile = 7,
        AlarmProfile = 8,
        ModulGroup = 9,
        UserGroup = 10,
        BatteryGroup = 11,
        Shifts = 12,
        HolidayLists = 13,
        ModulClasses = 14,
        TimePeriod = 15,
        TrainingEvents = 16,

        Modules = Modul,
        Agents = User,
        Candidates = Battery,
        CombinationProfiles = Profile,
        CrashProfiles = CrashProfile,
        KpiProfiles = KpiProfile,
        Fiprofiles = FiProfile,
        AlarmProfiles = AlarmProfile,
        ModulGroups = ModulGroup,
        UserGroups = UserGroup,
        BatteryGroups = BatteryGroup,
        ShiftModels = Shifts,
        ModuleClasses = ModulClasses,
        CounterTrainingEvents = TrainingEvents
    }
}
