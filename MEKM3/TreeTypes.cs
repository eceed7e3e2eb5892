namespace MEKM3
{
    /// <summary>
    /// ModulesTree 1 to AlarmProfilesTree 5, then SwRightsTree 8 (SwUsersTree, the same tree) and
    /// LocationsTree 10; Shifts is 6, 7 and 9 are unused. Values from 101 name other views.
    /// </summary>
    public enum TreeTypes
    {
        None = 0,
        ModulesTree,
        UsersTree,
        BatteryTree,
        ProfilesTree,
        AlarmProfilesTree,
        Shifts = 6,         // Schichten (= DocumentTypes.ShiftsTree); caller: ctrlMainShiftsProp (TraceLog)
        SwRightsTree = 8,
        SwUsersTree = SwRightsTree,
        LocationsTree = 10,
        Invoice = 101,
        DBSettings = 102,
        Sheduler = 103,
        Login = 104,
        ConfidentialLog = 105,
        BackupExportLog = 106,
        SingleTrainingEvent = 107,
        TrainingEventPdfForms = 108,
        SingleTrainingEventPdfForm = 109,
    }
}
