/*
 * Resolves the alarm and KPI profile settings of a module from the alarm database and reduces them
 * to one settings row per alarm level. Every database read uses table adapters owned by the
 * ValsaRaAlarm_T instance given to the constructor. Each read runs under that object's syncObject
 * lock, so these queries run one at a time with any other code that locks the same object. The
 * usual path goes from a module row and a group GUID to a profile ID stored in a module column,
 * then to the profile row, then to a part row for one level. Missing columns, empty IDs and
 * queries that find nothing come back as Guid.Empty or null, so callers must check the result of
 * each step.
 */
using System;

namespace ValsaRa
{
    /// <summary>
    /// The class keeps no state of its own beyond the shared alarm object. Each call queries or
    /// reads afresh, so results reflect the database at call time and nothing is cached between
    /// calls.
    /// </summary>
    public class ValsaRaAlarm_T_Profile
    {
        /// <summary>
        /// Provides both the lock object and the table adapters. It is set once by the constructor
        /// and never reassigned in this class.
        /// </summary>
        private ValsaRaAlarm_T DbAlarm;
        /// <summary>
        /// The argument is stored as is with no null check. A null value only fails on the first
        /// call that locks or queries through it.
        /// </summary>
        public ValsaRaAlarm_T_Profile(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }

        /// <summary>
        /// Looks up the KPI profile assigned to a module by the GUID in its KpiProfile column.
        /// Returns the first matching row, or null when the module has no profile or no row
        /// matches. ModulRow must not be null, because unlike GetAlarmProfileID there is no null
        /// guard here.
        /// </summary>
        public DataSetDbAlarm.KpiProfilesRow GetKpiProfileRow(DataSetDbAlarm.ModulesRow ModulRow)
        {
            // The DBNull check runs before the typed KpiProfile property is read, so a null column
            // is answered without reading the value.
            if (ModulRow.IsKpiProfileNull()) { return null; }
            // Guid.Empty also counts as no profile, so an empty ID never reaches the database
            // query.
            if (ModulRow.KpiProfile == Guid.Empty) { return null; }
            // Only the adapter call runs under the shared lock. The early returns above read just
            // the passed row and so stay outside it.
            lock (DbAlarm.syncObject)
            {
                // The query is keyed by the module's KpiProfile GUID; the same first-row rule as
                // the other lookups applies below.
                DataSetDbAlarm.KpiProfilesDataTable tb = DbAlarm.taKpiProfiles.GetDataByKpiProfileID(ModulRow.KpiProfile);
                // Only the first row is used. If the ID matched several rows the rest are ignored,
                // and a null or empty table gives null.
                if (tb == null || tb.Rows.Count == 0) { return null; }
                return tb[0];
            }
        }
        /// <summary>
        /// Fetches an alarm profile by its ID. This is the end point of the module-based overload
        /// below, which passes Guid.Empty whenever a module has no profile for a group.
        /// </summary>
        public DataSetDbAlarm.UI_AlarmProfilesRow GetAlarmProfileRow(Guid AlarmProfileID)
        {
            // Guid.Empty returns null without a query. This is how an unassigned group from
            // GetAlarmProfileID becomes a null profile row.
            if (AlarmProfileID == Guid.Empty) { return null; }
            lock (DbAlarm.syncObject)
            {
                // First row only, and null for a null or empty table, as in GetKpiProfileRow.
                DataSetDbAlarm.UI_AlarmProfilesDataTable tb = DbAlarm.taUI_AlarmProfiles.GetDataByAlarmProfileID(AlarmProfileID);
                if (tb == null || tb.Rows.Count == 0) { return null; }
                return tb[0];
            }
        }
        /// <summary>
        /// Maps a group GUID to the module column that holds that group's alarm profile ID. The
        /// comparisons run top to bottom and the first equal group returns. A matching group whose
        /// column is DBNull gives Guid.Empty, as does any group that no line matches. Example: for
        /// Group equal to DbAlarmGroup.Uvv3 with AlarmProfileUvv3 null, the Uvv3 line returns
        /// Guid.Empty, and GetAlarmProfileRow(ModulRow, Group) then yields null.
        /// </summary>
        public Guid GetAlarmProfileID(DataSetDbAlarm.ModulesRow ModulRow, Guid Group)
        {
            // A null module returns before the lock is taken, so this path never touches DbAlarm.
            if (ModulRow == null) { return Guid.Empty; }
            // Inside the lock only the passed row is read and no adapter is called. The lock keeps
            // these column reads from overlapping with other holders of syncObject.
            lock (DbAlarm.syncObject)
            {
                // Each line pairs one group constant with its own column: the IsNull accessor is
                // checked first, then the typed GUID is returned. A group without such a line
                // falls through to Guid.Empty at the end.
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Btr1) { if (ModulRow.IsAlarmProfileBtr1Null()) { return Guid.Empty; } return ModulRow.AlarmProfileBtr1; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Btr2) { if (ModulRow.IsAlarmProfileBtr2Null()) { return Guid.Empty; } return ModulRow.AlarmProfileBtr2; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Btr3) { if (ModulRow.IsAlarmProfileBtr3Null()) { return Guid.Empty; } return ModulRow.AlarmProfileBtr3; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Btr4) { if (ModulRow.IsAlarmProfileBtr4Null()) { return Guid.Empty; } return ModulRow.AlarmProfileBtr4; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Btr5) { if (ModulRow.IsAlarmProfileBtr5Null()) { return Guid.Empty; } return ModulRow.AlarmProfileBtr5; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Btr6) { if (ModulRow.IsAlarmProfileBtr6Null()) { return Guid.Empty; } return ModulRow.AlarmProfileBtr6; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Btr7) { if (ModulRow.IsAlarmProfileBtr7Null()) { return Guid.Empty; } return ModulRow.AlarmProfileBtr7; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Btr8) { if (ModulRow.IsAlarmProfileBtr8Null()) { return Guid.Empty; } return ModulRow.AlarmProfileBtr8; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Btr9) { if (ModulRow.IsAlarmProfileBtr9Null()) { return Guid.Empty; } return ModulRow.AlarmProfileBtr9; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Btr10) { if (ModulRow.IsAlarmProfileBtr10Null()) { return Guid.Empty; } return ModulRow.AlarmProfileBtr10; }
                // The Uvv groups follow the same pattern as the Btr groups, with one column per
                // numbered group: 1 to 10 for Btr and 1 to 20 for Uvv.
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv1) { if (ModulRow.IsAlarmProfileUvv1Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv1; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv2) { if (ModulRow.IsAlarmProfileUvv2Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv2; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv3) { if (ModulRow.IsAlarmProfileUvv3Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv3; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv4) { if (ModulRow.IsAlarmProfileUvv4Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv4; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv5) { if (ModulRow.IsAlarmProfileUvv5Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv5; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv6) { if (ModulRow.IsAlarmProfileUvv6Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv6; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv7) { if (ModulRow.IsAlarmProfileUvv7Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv7; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv8) { if (ModulRow.IsAlarmProfileUvv8Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv8; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv9) { if (ModulRow.IsAlarmProfileUvv9Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv9; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv10) { if (ModulRow.IsAlarmProfileUvv10Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv10; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv11) { if (ModulRow.IsAlarmProfileUvv11Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv11; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv12) { if (ModulRow.IsAlarmProfileUvv12Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv12; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv13) { if (ModulRow.IsAlarmProfileUvv13Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv13; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv14) { if (ModulRow.IsAlarmProfileUvv14Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv14; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv15) { if (ModulRow.IsAlarmProfileUvv15Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv15; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv16) { if (ModulRow.IsAlarmProfileUvv16Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv16; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv17) { if (ModulRow.IsAlarmProfileUvv17Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv17; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv18) { if (ModulRow.IsAlarmProfileUvv18Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv18; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv19) { if (ModulRow.IsAlarmProfileUvv19Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv19; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv20) { if (ModulRow.IsAlarmProfileUvv20Null()) { return Guid.Empty; } return ModulRow.AlarmProfileUvv20; }
                // The KPI, relative, workload, battery and crash-count groups below each read a
                // column named AlarmProfile plus the group name.
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiPower) { if (ModulRow.IsAlarmProfileKpiPowerNull()) { return Guid.Empty; } return ModulRow.AlarmProfileKpiPower; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiLogin) { if (ModulRow.IsAlarmProfileKpiLoginNull()) { return Guid.Empty; } return ModulRow.AlarmProfileKpiLogin; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiUsed) { if (ModulRow.IsAlarmProfileKpiUsedNull()) { return Guid.Empty; } return ModulRow.AlarmProfileKpiUsed; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiBls) { if (ModulRow.IsAlarmProfileKpiBlsNull()) { return Guid.Empty; } return ModulRow.AlarmProfileKpiBls; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.KpiTotal) { if (ModulRow.IsAlarmProfileKpiTotalNull()) { return Guid.Empty; } return ModulRow.AlarmProfileKpiTotal; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelBtr) { if (ModulRow.IsAlarmProfileRelBtrNull()) { return Guid.Empty; } return ModulRow.AlarmProfileRelBtr; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelEff) { if (ModulRow.IsAlarmProfileRelEffNull()) { return Guid.Empty; } return ModulRow.AlarmProfileRelEff; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadPower) { if (ModulRow.IsAlarmProfileWorkloadPowerNull()) { return Guid.Empty; } return ModulRow.AlarmProfileWorkloadPower; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadLogin) { if (ModulRow.IsAlarmProfileWorkloadLoginNull()) { return Guid.Empty; } return ModulRow.AlarmProfileWorkloadLogin; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadEff) { if (ModulRow.IsAlarmProfileWorkloadEffNull()) { return Guid.Empty; } return ModulRow.AlarmProfileWorkloadEff; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.BatLoad) { if (ModulRow.IsAlarmProfileBatLoadNull()) { return Guid.Empty; } return ModulRow.AlarmProfileBatLoad; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.BatChange) { if (ModulRow.IsAlarmProfileBatChangeNull()) { return Guid.Empty; } return ModulRow.AlarmProfileBatChange; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountI) { if (ModulRow.IsAlarmProfileCrashCountINull()) { return Guid.Empty; } return ModulRow.AlarmProfileCrashCountI; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountII) { if (ModulRow.IsAlarmProfileCrashCountIINull()) { return Guid.Empty; } return ModulRow.AlarmProfileCrashCountII; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountIII) { if (ModulRow.IsAlarmProfileCrashCountIIINull()) { return Guid.Empty; } return ModulRow.AlarmProfileCrashCountIII; }

                // The relative crash-count groups have columns of their own, separate from the
                // CrashCount columns above.
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountI) { if (ModulRow.IsAlarmProfileRelCrashCountINull()) { return Guid.Empty; } return ModulRow.AlarmProfileRelCrashCountI; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountII) { if (ModulRow.IsAlarmProfileRelCrashCountIINull()) { return Guid.Empty; } return ModulRow.AlarmProfileRelCrashCountII; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountIII) { if (ModulRow.IsAlarmProfileRelCrashCountIIINull()) { return Guid.Empty; } return ModulRow.AlarmProfileRelCrashCountIII; }

                if (Group == ValsaRaAlarm_T.DbAlarmGroup.State) { if (ModulRow.IsAlarmProfileStateNull()) { return Guid.Empty; } return ModulRow.AlarmProfileState; }
                // Here the group name and the column name differ: LoadSensorBatteryCapacity reads
                // the AlarmProfileLoadSensorBattery column.
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity) { if (ModulRow.IsAlarmProfileLoadSensorBatteryNull()) { return Guid.Empty; } return ModulRow.AlarmProfileLoadSensorBattery; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.GPS) { if (ModulRow.IsAlarmProfileGPSNull()) { return Guid.Empty; } return ModulRow.AlarmProfileGPS; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.LongPower) { if (ModulRow.IsAlarmProfileLongPowerNull()) { return Guid.Empty; } return ModulRow.AlarmProfileLongPower; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.LongLogin) { if (ModulRow.IsAlarmProfileLongLoginNull()) { return Guid.Empty; } return ModulRow.AlarmProfileLongLogin; }

                // Each finance group has its own column, so the average, monthly and total
                // variants can point to different profiles.
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgBtr) { if (ModulRow.IsAlarmProfileFinanceAvgBtrNull()) { return Guid.Empty; } return ModulRow.AlarmProfileFinanceAvgBtr; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgEff) { if (ModulRow.IsAlarmProfileFinanceAvgEffNull()) { return Guid.Empty; } return ModulRow.AlarmProfileFinanceAvgEff; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthBtr) { if (ModulRow.IsAlarmProfileFinanceMonthBtrNull()) { return Guid.Empty; } return ModulRow.AlarmProfileFinanceMonthBtr; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthEff) { if (ModulRow.IsAlarmProfileFinanceMonthEffNull()) { return Guid.Empty; } return ModulRow.AlarmProfileFinanceMonthEff; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonth) { if (ModulRow.IsAlarmProfileFinanceMonthNull()) { return Guid.Empty; } return ModulRow.AlarmProfileFinanceMonth; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceTotal) { if (ModulRow.IsAlarmProfileFinanceTotalNull()) { return Guid.Empty; } return ModulRow.AlarmProfileFinanceTotal; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvg) { if (ModulRow.IsAlarmProfileFinanceAvgNull()) { return Guid.Empty; } return ModulRow.AlarmProfileFinanceAvg; }

                // Crash, the two event groups and the remaining device groups follow the same
                // null-check-then-return pattern.
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Crash) { if (ModulRow.IsAlarmProfileCrashNull()) { return Guid.Empty; } return ModulRow.AlarmProfileCrash; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Event1) { if (ModulRow.IsAlarmProfileEvent1Null()) { return Guid.Empty; } return ModulRow.AlarmProfileEvent1; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Event2) { if (ModulRow.IsAlarmProfileEvent2Null()) { return Guid.Empty; } return ModulRow.AlarmProfileEvent2; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Garage) { if (ModulRow.IsAlarmProfileGarageNull()) { return Guid.Empty; } return ModulRow.AlarmProfileGarage; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.HybridBat) { if (ModulRow.IsAlarmProfileHybridBatNull()) { return Guid.Empty; } return ModulRow.AlarmProfileHybridBat; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.HwClock) { if (ModulRow.IsAlarmProfileHwClockNull()) { return Guid.Empty; } return ModulRow.AlarmProfileHwClock; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.DepartureControl) { if (ModulRow.IsAlarmProfileDepartureControlNull()) { return Guid.Empty; } return ModulRow.AlarmProfileDepartureControl; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Elektrolyt) { if (ModulRow.IsAlarmProfileElektrolytNull()) { return Guid.Empty; } return ModulRow.AlarmProfileElektrolyt; }

                // These two groups are matched explicitly but have no module column, so they
                // always give Guid.Empty, the same result as an unlisted group.
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.Expiration1) { return Guid.Empty; }
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.BatExpiration1) { return Guid.Empty; }
            }
            // Reached only when no comparison above matched the group.
            return Guid.Empty;
        }
        /// <summary>
        /// Combines the two lookups: the module and group give a profile ID, which is then fetched.
        /// A null module, an unassigned group or an unmatched ID all give null.
        /// </summary>
        public DataSetDbAlarm.UI_AlarmProfilesRow GetAlarmProfileRow(DataSetDbAlarm.ModulesRow ModulRow, Guid Group)
        {
            // The nested calls lock the same object again. C# lock is reentrant for the thread
            // that owns it, so both steps run under this single acquisition without deadlock.
            lock (DbAlarm.syncObject)
            {
                return GetAlarmProfileRow(GetAlarmProfileID(ModulRow, Group));
            }
        }

        /// <summary>
        /// Reads the stored part row for one alarm level of a profile, using a separate adapter
        /// query for each level. Unknown and any other level value return null without a query. The
        /// ID is not checked for Guid.Empty here, so an empty ID is passed on to the query.
        /// </summary>
        public DataSetDbAlarm.UI_AlarmProfilesPartRow GetAlarmProfilePartRow(Guid AlarmProfileID, DbAlarmLevel AlarmLevel)
        {
            lock (DbAlarm.syncObject)
            {
                DataSetDbAlarm.UI_AlarmProfilesPartDataTable tb;

                // The if-chain picks which query to run. Every path that continues past the chain
                // assigns tb, and every other path returns, so tb is definitely assigned below.
                if (AlarmLevel == DbAlarmLevel.Reset_NoAlarm) { tb = DbAlarm.taUI_AlarmProfilesPart.GetDataByReset(AlarmProfileID); }
                else if (AlarmLevel == DbAlarmLevel.LimitChanged) { tb = DbAlarm.taUI_AlarmProfilesPart.GetDataByChangeLimit(AlarmProfileID); }
                else if (AlarmLevel == DbAlarmLevel.Warning) { tb = DbAlarm.taUI_AlarmProfilesPart.GetDataByWarning(AlarmProfileID); }
                else if (AlarmLevel == DbAlarmLevel.Alarm) { tb = DbAlarm.taUI_AlarmProfilesPart.GetDataByAlarm(AlarmProfileID); }
                else if (AlarmLevel == DbAlarmLevel.Overdue) { tb = DbAlarm.taUI_AlarmProfilesPart.GetDataByOverdue(AlarmProfileID); }
                else if (AlarmLevel == DbAlarmLevel.Unknown) { return null; }
                else { return null; }

                // First row only, and null for a null or empty table, as in the other lookups.
                if (tb == null || tb.Rows.Count == 0) { return null; }
                return tb[0];
            }
        }
        /// <summary>
        /// Shorthand for the three-argument form with no group. That form then always uses the
        /// profile row's common level columns.
        /// </summary>
        public DataSetDbAlarm.UI_AlarmProfilesPartRow GetAlarmProfilePartRow(DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfilesRow, DbAlarmLevel AlarmLevel)
        {
            return GetAlarmProfilePartRow(AlarmProfilesRow, AlarmLevel, null);
        }
        /// <summary>
        /// Builds a part row for one level from the columns of a profile row instead of querying
        /// the part table. For CrashIntPassive and CrashIntActive, the Warning, Alarm and Overdue
        /// levels read dedicated crash columns and fill in defaults for nulls. Any other group, and
        /// a null group, use the profile's common Warning, Alarm and Overdue columns. Reset and
        /// LimitChanged use the common columns in every case, and Unknown or unlisted levels give
        /// null.
        /// </summary>
        public DataSetDbAlarm.UI_AlarmProfilesPartRow GetAlarmProfilePartRow(DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfilesRow, DbAlarmLevel AlarmLevel, Guid? AlarmGroup)
        {
            // A null profile gives null, so the result of GetAlarmProfileRow for an unassigned
            // group can be passed straight in.
            if (AlarmProfilesRow == null) { return null; }
                // No lock is taken here, because the method reads only the passed row and a new
                // table and never uses the adapters.
                DataSetDbAlarm.UI_AlarmProfilesPartDataTable tmpDT = new DataSetDbAlarm.UI_AlarmProfilesPartDataTable();
                // The new row has the part table's schema but is never added to tmpDT.Rows. The
                // result is a detached row, and nothing is written to the database.
                DataSetDbAlarm.UI_AlarmProfilesPartRow tmpProfilesRow = tmpDT.NewUI_AlarmProfilesPartRow();

                // Header fields are copied for every level, so the returned row names its source
                // profile whichever branch fills the rest.
                tmpProfilesRow.AlarmProfileID = AlarmProfilesRow.AlarmProfileID;
                tmpProfilesRow.Timestamp = AlarmProfilesRow.Timestamp;
                tmpProfilesRow.Name = AlarmProfilesRow.Name;
                tmpProfilesRow.Icon = AlarmProfilesRow.Icon;
                tmpProfilesRow.Description = AlarmProfilesRow.Description;
                tmpProfilesRow.AlarmSort = AlarmProfilesRow.AlarmSort;
                // Each of the two inner switches returns on every path. The common switch further
                // down therefore runs only when there is no group or the group is neither crash
                // group.
                if (AlarmGroup.HasValue)
                {
                    if (AlarmGroup.Value == ValsaRaAlarm_T.DbAlarmGroup.CrashIntPassive)
                    {
                        switch (AlarmLevel)
                        {
                            // Reset and limit-change settings come from the same common columns as
                            // in the common switch. The crash groups therefore differ only in the
                            // three alarm levels.
                            case DbAlarmLevel.Reset_NoAlarm:
                                tmpProfilesRow.PartUse = true;
                                tmpProfilesRow.UsePopup = AlarmProfilesRow.ResetUsePopup;
                                tmpProfilesRow.UseEmail = AlarmProfilesRow.ResetUseEmail;
                                tmpProfilesRow.AlarmText = AlarmProfilesRow.ResetText;
                                tmpProfilesRow.Email = AlarmProfilesRow.ResetEmail;
                                tmpProfilesRow.Param1 = AlarmProfilesRow.ResetParam1;
                                tmpProfilesRow.Param2 = AlarmProfilesRow.ResetParam2;
                                return tmpProfilesRow;
                            // Same copying as the common LimitChanged case, including both
                            // parameters.
                            case DbAlarmLevel.LimitChanged:
                                tmpProfilesRow.PartUse = true;
                                tmpProfilesRow.UsePopup = AlarmProfilesRow.ChangeLimitUsePopup;
                                tmpProfilesRow.UseEmail = AlarmProfilesRow.ChangeLimitUseEmail;
                                tmpProfilesRow.AlarmText = AlarmProfilesRow.ChangeLimitText;
                                tmpProfilesRow.Email = AlarmProfilesRow.ChangeLimitEmail;
                                tmpProfilesRow.Param1 = AlarmProfilesRow.ChangeLimitParam1;
                                tmpProfilesRow.Param2 = AlarmProfilesRow.ChangeLimitParam2;
                                return tmpProfilesRow;
                            case DbAlarmLevel.Warning:
                                // A null Use column counts as enabled, because null || value
                                // yields true. Example: PassiveCrash1Use null gives PartUse true,
                                // while a stored false gives false.
                                tmpProfilesRow.PartUse = AlarmProfilesRow.IsPassiveCrash1UseNull() || AlarmProfilesRow.PassiveCrash1Use;
                                // At this level a null popup column means no popup: !IsNull &&
                                // value needs a stored true. The Alarm and Overdue branches below
                                // instead treat a null popup as true.
                                tmpProfilesRow.UsePopup = !AlarmProfilesRow.IsPassiveCrash1UsePopupNull() && AlarmProfilesRow.PassiveCrash1UsePopup;
                                // A null e-mail setting becomes byte 0, and a stored byte is
                                // passed on unchanged.
                                tmpProfilesRow.UseEmail = AlarmProfilesRow.IsPassiveCrash1UseEmailNull() ? (byte)0 : AlarmProfilesRow.PassiveCrash1UseEmail;
                                // A null text falls back to this level's fixed default text, and a
                                // null address on the next line becomes an empty string.
                                tmpProfilesRow.AlarmText = AlarmProfilesRow.IsPassiveCrash1TextNull() ? DbAlarmCommonTranslations.Alarm_PassiveCrashIDefaultText : AlarmProfilesRow.PassiveCrash1Text;
                                tmpProfilesRow.Email = AlarmProfilesRow.IsPassiveCrash1EmailNull() ? "" : AlarmProfilesRow.PassiveCrash1Email;
                                // The crash columns have no parameters, so both are set to 0.
                                tmpProfilesRow.Param1 = 0;
                                tmpProfilesRow.Param2 = 0;
                                return tmpProfilesRow;
                            // The second passive crash column set supplies the Alarm level, with
                            // its own default text.
                            case DbAlarmLevel.Alarm:
                                tmpProfilesRow.PartUse = AlarmProfilesRow.IsPassiveCrash2UseNull() || AlarmProfilesRow.PassiveCrash2Use;
                                // Here a null popup column gives true, unlike the Warning branch.
                                // Example: PassiveCrash2UsePopup null yields UsePopup true, while
                                // a null PassiveCrash1UsePopup gave false.
                                tmpProfilesRow.UsePopup = AlarmProfilesRow.IsPassiveCrash2UsePopupNull() || AlarmProfilesRow.PassiveCrash2UsePopup;
                                tmpProfilesRow.UseEmail = AlarmProfilesRow.IsPassiveCrash2UseEmailNull() ? (byte)0 : AlarmProfilesRow.PassiveCrash2UseEmail;
                                tmpProfilesRow.AlarmText = AlarmProfilesRow.IsPassiveCrash2TextNull() ? DbAlarmCommonTranslations.Alarm_PassiveCrashIIDefaultText : AlarmProfilesRow.PassiveCrash2Text;
                                tmpProfilesRow.Email = AlarmProfilesRow.IsPassiveCrash2EmailNull() ? "" : AlarmProfilesRow.PassiveCrash2Email;
                                tmpProfilesRow.Param1 = 0;
                                tmpProfilesRow.Param2 = 0;
                                return tmpProfilesRow;
                            // The third column set supplies Overdue, with the same null defaults
                            // as the Alarm branch.
                            case DbAlarmLevel.Overdue:
                                tmpProfilesRow.PartUse = AlarmProfilesRow.IsPassiveCrash3UseNull() || AlarmProfilesRow.PassiveCrash3Use;
                                tmpProfilesRow.UsePopup = AlarmProfilesRow.IsPassiveCrash3UsePopupNull() || AlarmProfilesRow.PassiveCrash3UsePopup;
                                tmpProfilesRow.UseEmail = AlarmProfilesRow.IsPassiveCrash3UseEmailNull() ? (byte)0 : AlarmProfilesRow.PassiveCrash3UseEmail;
                                tmpProfilesRow.AlarmText = AlarmProfilesRow.IsPassiveCrash3TextNull() ? DbAlarmCommonTranslations.Alarm_PassiveCrashIIIDefaultText : AlarmProfilesRow.PassiveCrash3Text;
                                tmpProfilesRow.Email = AlarmProfilesRow.IsPassiveCrash3EmailNull() ? "" : AlarmProfilesRow.PassiveCrash3Email;
                                tmpProfilesRow.Param1 = 0;
                                tmpProfilesRow.Param2 = 0;
                                return tmpProfilesRow;
                            // Unknown and any other level return null, and the header fields
                            // copied above are discarded with the row.
                            case DbAlarmLevel.Unknown:
                                return null;
                            default:
                                return null;
                        }
                    }
                    else if (AlarmGroup.Value == ValsaRaAlarm_T.DbAlarmGroup.CrashIntActive)
                    {
                        // Mirrors the passive crash switch case for case, reading the ActiveCrash1
                        // to ActiveCrash3 columns and the active default texts instead.
                        switch (AlarmLevel)
                        {
                            case DbAlarmLevel.Reset_NoAlarm:
                                tmpProfilesRow.PartUse = true;
                                tmpProfilesRow.UsePopup = AlarmProfilesRow.ResetUsePopup;
                                tmpProfilesRow.UseEmail = AlarmProfilesRow.ResetUseEmail;
                                tmpProfilesRow.AlarmText = AlarmProfilesRow.ResetText;
                                tmpProfilesRow.Email = AlarmProfilesRow.ResetEmail;
                                tmpProfilesRow.Param1 = AlarmProfilesRow.ResetParam1;
                                tmpProfilesRow.Param2 = AlarmProfilesRow.ResetParam2;
                                return tmpProfilesRow;
                            case DbAlarmLevel.LimitChanged:
                                tmpProfilesRow.PartUse = true;
                                tmpProfilesRow.UsePopup = AlarmProfilesRow.ChangeLimitUsePopup;
                                tmpProfilesRow.UseEmail = AlarmProfilesRow.ChangeLimitUseEmail;
                                tmpProfilesRow.AlarmText = AlarmProfilesRow.ChangeLimitText;
                                tmpProfilesRow.Email = AlarmProfilesRow.ChangeLimitEmail;
                                tmpProfilesRow.Param1 = AlarmProfilesRow.ChangeLimitParam1;
                                tmpProfilesRow.Param2 = AlarmProfilesRow.ChangeLimitParam2;
                                return tmpProfilesRow;
                            case DbAlarmLevel.Warning:
                                tmpProfilesRow.PartUse = AlarmProfilesRow.IsActiveCrash1UseNull() || AlarmProfilesRow.ActiveCrash1Use;
                                // As in the passive case, only the Warning level treats a null
                                // popup column as false.
                                tmpProfilesRow.UsePopup = !AlarmProfilesRow.IsActiveCrash1UsePopupNull() && AlarmProfilesRow.ActiveCrash1UsePopup;
                                tmpProfilesRow.UseEmail = AlarmProfilesRow.IsActiveCrash1UseEmailNull() ? (byte)0 : AlarmProfilesRow.ActiveCrash1UseEmail;
                                tmpProfilesRow.AlarmText = AlarmProfilesRow.IsActiveCrash1TextNull() ? DbAlarmCommonTranslations.Alarm_ActiveCrashIDefaultText : AlarmProfilesRow.ActiveCrash1Text;
                                tmpProfilesRow.Email = AlarmProfilesRow.IsActiveCrash1EmailNull() ? "" : AlarmProfilesRow.ActiveCrash1Email;
                                tmpProfilesRow.Param1 = 0;
                                tmpProfilesRow.Param2 = 0;
                                return tmpProfilesRow;
                            // Alarm and Overdue treat null Use and UsePopup columns as true, as in
                            // the passive branches.
                            case DbAlarmLevel.Alarm:
                                tmpProfilesRow.PartUse = AlarmProfilesRow.IsActiveCrash2UseNull() || AlarmProfilesRow.ActiveCrash2Use;
                                // A null ActiveCrash2UsePopup column gives true here.
                                tmpProfilesRow.UsePopup = AlarmProfilesRow.IsActiveCrash2UsePopupNull() || AlarmProfilesRow.ActiveCrash2UsePopup;
                                tmpProfilesRow.UseEmail = AlarmProfilesRow.IsActiveCrash2UseEmailNull() ? (byte)0 : AlarmProfilesRow.ActiveCrash2UseEmail;
                                tmpProfilesRow.AlarmText = AlarmProfilesRow.IsActiveCrash2TextNull() ? DbAlarmCommonTranslations.Alarm_ActiveCrashIIDefaultText : AlarmProfilesRow.ActiveCrash2Text;
                                tmpProfilesRow.Email = AlarmProfilesRow.IsActiveCrash2EmailNull() ? "" : AlarmProfilesRow.ActiveCrash2Email;
                                tmpProfilesRow.Param1 = 0;
                                tmpProfilesRow.Param2 = 0;
                                return tmpProfilesRow;
                            case DbAlarmLevel.Overdue:
                                tmpProfilesRow.PartUse = AlarmProfilesRow.IsActiveCrash3UseNull() || AlarmProfilesRow.ActiveCrash3Use;
                                tmpProfilesRow.UsePopup = AlarmProfilesRow.IsActiveCrash3UsePopupNull() || AlarmProfilesRow.ActiveCrash3UsePopup;
                                tmpProfilesRow.UseEmail = AlarmProfilesRow.IsActiveCrash3UseEmailNull() ? (byte)0 : AlarmProfilesRow.ActiveCrash3UseEmail;
                                tmpProfilesRow.AlarmText = AlarmProfilesRow.IsActiveCrash3TextNull() ? DbAlarmCommonTranslations.Alarm_ActiveCrashIIIDefaultText : AlarmProfilesRow.ActiveCrash3Text;
                                tmpProfilesRow.Email = AlarmProfilesRow.IsActiveCrash3EmailNull() ? "" : AlarmProfilesRow.ActiveCrash3Email;
                                tmpProfilesRow.Param1 = 0;
                                tmpProfilesRow.Param2 = 0;
                                return tmpProfilesRow;
                            case DbAlarmLevel.Unknown:
                                return null;
                            default:
                                return null;
                        }
                    }
                }
                // Common path for no group and for every group other than the two crash groups.
                // Each level copies its columns with no IsNull checks, so no default values are
                // filled in here.
                switch (AlarmLevel)
                {
                    // Reset matches the crash branches exactly, including both parameters.
                    case DbAlarmLevel.Reset_NoAlarm:
                        tmpProfilesRow.PartUse = true;
                        tmpProfilesRow.UsePopup = AlarmProfilesRow.ResetUsePopup;
                        tmpProfilesRow.UseEmail = AlarmProfilesRow.ResetUseEmail;
                        tmpProfilesRow.AlarmText = AlarmProfilesRow.ResetText;
                        tmpProfilesRow.Email = AlarmProfilesRow.ResetEmail;
                        tmpProfilesRow.Param1 = AlarmProfilesRow.ResetParam1;
                        tmpProfilesRow.Param2 = AlarmProfilesRow.ResetParam2;
                        return tmpProfilesRow;
                    case DbAlarmLevel.LimitChanged:
                        tmpProfilesRow.PartUse = true;
                        tmpProfilesRow.UsePopup = AlarmProfilesRow.ChangeLimitUsePopup;
                        tmpProfilesRow.UseEmail = AlarmProfilesRow.ChangeLimitUseEmail;
                        tmpProfilesRow.AlarmText = AlarmProfilesRow.ChangeLimitText;
                        tmpProfilesRow.Email = AlarmProfilesRow.ChangeLimitEmail;
                        tmpProfilesRow.Param1 = AlarmProfilesRow.ChangeLimitParam1;
                        tmpProfilesRow.Param2 = AlarmProfilesRow.ChangeLimitParam2;
                        return tmpProfilesRow;
                    // Warning, Alarm and Overdue each read their own column set from the profile
                    // row, including their parameters.
                    case DbAlarmLevel.Warning:
                        // PartUse is set to true whatever the profile holds. In the crash
                        // branches, by contrast, a stored false disables the level.
                        tmpProfilesRow.PartUse = true;
                        tmpProfilesRow.UsePopup = AlarmProfilesRow.WarningUsePopup;
                        tmpProfilesRow.UseEmail = AlarmProfilesRow.WarningUseEmail;
                        tmpProfilesRow.AlarmText = AlarmProfilesRow.WarningText;
                        tmpProfilesRow.Email = AlarmProfilesRow.WarningEmail;
                        tmpProfilesRow.Param1 = AlarmProfilesRow.WarningParam1;
                        tmpProfilesRow.Param2 = AlarmProfilesRow.WarningParam2;
                        return tmpProfilesRow;
                    case DbAlarmLevel.Alarm:
                        tmpProfilesRow.PartUse = true;
                        tmpProfilesRow.UsePopup = AlarmProfilesRow.AlarmUsePopup;
                        tmpProfilesRow.UseEmail = AlarmProfilesRow.AlarmUseEmail;
                        tmpProfilesRow.AlarmText = AlarmProfilesRow.AlarmText;
                        tmpProfilesRow.Email = AlarmProfilesRow.AlarmEmail;
                        tmpProfilesRow.Param1 = AlarmProfilesRow.AlarmParam1;
                        tmpProfilesRow.Param2 = AlarmProfilesRow.AlarmParam2;
                        return tmpProfilesRow;
                    case DbAlarmLevel.Overdue:
                        tmpProfilesRow.PartUse = true;
                        tmpProfilesRow.UsePopup = AlarmProfilesRow.OverdueUsePopup;
                        tmpProfilesRow.UseEmail = AlarmProfilesRow.OverdueUseEmail;
                        tmpProfilesRow.AlarmText = AlarmProfilesRow.OverdueText;
                        tmpProfilesRow.Email = AlarmProfilesRow.OverdueEmail;
                        tmpProfilesRow.Param1 = AlarmProfilesRow.OverdueParam1;
                        tmpProfilesRow.Param2 = AlarmProfilesRow.OverdueParam2;
                        return tmpProfilesRow;
                    // Unknown and unlisted levels give null, matching the stored-row overload
                    // GetAlarmProfilePartRow(Guid, DbAlarmLevel).
                    case DbAlarmLevel.Unknown:
                        return null;
                    default:
                        return null;
                }
        }
    }
}
