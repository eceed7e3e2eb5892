namespace MEKM3
{
    /// <summary>
    /// ModulesTree 1 to AlarmProfilesTree 5, then SwRightsTree 8, SwUsersTree 9 and LocationsTree
    /// 10; Shifts is 6 and 7 is unused. Values from 101 name other views.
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
        SwUsersTree,
        LocationsTree,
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
