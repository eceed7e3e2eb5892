/*
 * Raises, clears and acknowledges operating-hours limit alarms for modules. It covers ten numbered
 * counter limits and two usage-rate checks over a window of days. TestAlarm reads the newest
 * counter row and passes each limit through BtrAlarmTestBtr, then both rate checks through
 * BtrAlarmTestRels and BtrAlarmTestRel; ResetAlarm stores a new limit and records a reset entry.
 * These paths end in AddAlarmBtr, AddAlarmRelBtr or ClearBtrAlarm, which register the event with
 * DbAlarm.Alarm, build its display and mail texts and finish it. All work shares the wrapped
 * DbAlarm object and runs under its syncObject lock; the public entry points open their own
 * transaction only when DbAlarm has none and commit it at the end. Counters are handled in seconds
 * and profile limits in hours, converted with the factor 3600.
 */
using System;
using MEKM3;
using MekmTranslator;
using static ValsaRa.DataSetDbAlarm;

namespace ValsaRa
{
    /// <summary>
    /// BTR Alarmierung
    /// </summary>
    public class ValsaRaAlarm_T_Btr
    {
        /// <summary>
        /// Shared alarm context that every method here uses: the lock object, the current
        /// transaction, the table adapters, profile lookup, the alarm store and the mail body
        /// templates.
        /// </summary>
        private ValsaRaAlarm_T DbAlarm;

        /// <summary>
        /// The given context is kept as is, with no null check, so a null argument only fails on
        /// first use by a method.
        /// </summary>
        public ValsaRaAlarm_T_Btr(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }

        /// <summary>
        /// Quittieren eines Alarmlimit
        /// </summary>
        /// <param name="ModulID"></param>
        /// <param name="AlarmProfileID"></param>
        /// <param name="ModulName"></param>
        /// <param name="BtrNr"></param>
        /// <param name="ActualCounterValue"></param>
        /// <param name="OldAlarmValue"></param>
        /// <param name="NewAlarmValue"></param>
        /// <param name="Causer"></param>
        /// <returns></returns>
        public bool ResetAlarm(
                                Guid ModulID,
                                Guid AlarmProfileID,
                                string ModulName,
                                int BtrNr,
                                long ActualCounterValue,
                                long OldAlarmValue,
                                long NewAlarmValue,
                                Guid Causer)
        {
            // Acknowledges a limit by storing NewAlarmValue as the next limit of counter BtrNr,
            // then logging a reset entry with ActualCounterValue as trigger and Causer as
            // originator. The profile is looked up before the lock is taken; an unknown profile ID
            // ends the call with false and nothing is written.
            UI_AlarmProfilesRow profile = DbAlarm.Profile.GetAlarmProfileRow(AlarmProfileID);
            if (profile == null)
                return false;

            bool Saved = false;
            int AlarmID = 0;

            // The lock covers the limit update and the alarm entry together, so no other pass
            // through this context can interleave between them.
            lock (DbAlarm.syncObject)
            {
                // A transaction is opened only when DbAlarm has none running; otherwise ta stays
                // null, the using block disposes nothing, and commit stays with whoever owns the
                // outer transaction.
                using (PelmeNo ta = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    Guid Group;
                    // BtrNr selects one of ten stored limits and its matching alarm group; Saved
                    // is true only when the update reports at least one affected row. A number
                    // outside 1 to 10 returns false from inside the using block, before any write
                    // and without Commit.
                    switch (BtrNr)
                    {
                        case 1:
                            Saved = DbAlarm.taModulesStateBtr.SetNextBtr1Alarm(NewAlarmValue, ModulID) > 0;
                            Group = ValsaRaAlarm_T.DbAlarmGroup.Btr1;
                            break;
                        case 2:
                            Saved = DbAlarm.taModulesStateBtr.SetNextBtr2Alarm(NewAlarmValue, ModulID) > 0;
                            Group = ValsaRaAlarm_T.DbAlarmGroup.Btr2;
                            break;
                        case 3:
                            Saved = DbAlarm.taModulesStateBtr.SetNextBtr3Alarm(NewAlarmValue, ModulID) > 0;
                            Group = ValsaRaAlarm_T.DbAlarmGroup.Btr3;
                            break;
                        case 4:
                            Saved = DbAlarm.taModulesStateBtr.SetNextBtr4Alarm(NewAlarmValue, ModulID) > 0;
                            Group = ValsaRaAlarm_T.DbAlarmGroup.Btr4;
                            break;
                        case 5:
                            Saved = DbAlarm.taModulesStateBtr.SetNextBtr5Alarm(NewAlarmValue, ModulID) > 0;
                            Group = ValsaRaAlarm_T.DbAlarmGroup.Btr5;
                            break;
                        case 6:
                            Saved = DbAlarm.taModulesStateBtr.SetNextBtr6Alarm(NewAlarmValue, ModulID) > 0;
                            Group = ValsaRaAlarm_T.DbAlarmGroup.Btr6;
                            break;
                        case 7:
                            Saved = DbAlarm.taModulesStateBtr.SetNextBtr7Alarm(NewAlarmValue, ModulID) > 0;
                            Group = ValsaRaAlarm_T.DbAlarmGroup.Btr7;
                            break;
                        case 8:
                            Saved = DbAlarm.taModulesStateBtr.SetNextBtr8Alarm(NewAlarmValue, ModulID) > 0;
                            Group = ValsaRaAlarm_T.DbAlarmGroup.Btr8;
                            break;
                        case 9:
                            Saved = DbAlarm.taModulesStateBtr.SetNextBtr9Alarm(NewAlarmValue, ModulID) > 0;
                            Group = ValsaRaAlarm_T.DbAlarmGroup.Btr9;
                            break;
                        case 10:
                            Saved = DbAlarm.taModulesStateBtr.SetNextBtr10Alarm(NewAlarmValue, ModulID) > 0;
                            Group = ValsaRaAlarm_T.DbAlarmGroup.Btr10;
                            break;
                        default:
                            return false;
                    }

                    // A reset entry is recorded only if the new limit was stored. Its limit
                    // argument packs both limits in whole hours, the new one in the upper 32 bits
                    // and the old one in the lower: new 36000 s and old 18000 s give (10 << 32) +
                    // 5 = 42949672965.
                    if (Saved)
                    {
                        AlarmID = AddAlarmBtr(ModulID,
                                   ModulName,
                                   Group,
                                   DbAlarmLevel.Reset_NoAlarm,
                                   DateTime.UtcNow,
                                   OldAlarmValue,
                                   NewAlarmValue,
                                   ActualCounterValue,
                                   (NewAlarmValue / 3600L << 32) + OldAlarmValue / 3600L,
                                   Causer,
                                   profile);
                    }

                    // Commits only a transaction opened here; a caller-owned one is left to its
                    // owner.
                    if (ta != null) ta.Commit();
                }
            }

            // Success means an alarm entry received an ID, so a stored limit whose alarm
            // registration returned 0 still reports false.
            return AlarmID != 0;
        }

        /// <summary>
        /// Neu berechneten BTR-Stand und alten Alarmierungs-Stand auf Grenzenübertretung prüfen
        /// und ggf. neu alarmieren
        /// </summary>
        /// <param name="ModulRow"></param>
        /// <param name="ModulStateBtrRow"></param>
        /// <param name="ModulStateRow"></param>
        internal void TestAlarm(ModulesRow ModulRow, DxModulesStateBtrRow ModulStateBtrRow, DxModulesStateRow ModulStateRow)
        {
            // Both state rows are required; without either, nothing is checked or written and no
            // lock is taken.
            if (ModulStateBtrRow == null)
                return;

            if (ModulStateRow == null)
                return;

            // The lock is held for the whole pass. The helpers lock the same object again, which a
            // C# lock allows for the thread that already holds it.
            lock (DbAlarm.syncObject)
            {
                // Same transaction rule as in ResetAlarm: a new transaction is opened only when
                // DbAlarm has none, and only that one is committed here.
                using (PelmeNo ta = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    // jetzten Zählerstand auslesen
                    DxBtrRow newestBtr = GetNewestBtrRow(ModulRow.ModulID);
                    // With no counter row for the module there is nothing to compare, so the
                    // method leaves the using block without Commit and without running either
                    // check.
                    if (newestBtr == null)
                        return;

                    // bereits alarmierte BTR-Grenzen überprüfen
                    BtrAlarmTestBtr(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.Btr1, newestBtr.BtrTime, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[0] == 0 ? newestBtr.RuntimeCounter : newestBtr.EffectiveCounter, ModulStateBtrRow.NextBtr1Alarm, ModulStateBtrRow.Btr1AlarmState);
                    BtrAlarmTestBtr(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.Btr2, newestBtr.BtrTime, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[1] == 0 ? newestBtr.RuntimeCounter : newestBtr.EffectiveCounter, ModulStateBtrRow.NextBtr2Alarm, ModulStateBtrRow.Btr2AlarmState);
                    BtrAlarmTestBtr(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.Btr3, newestBtr.BtrTime, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[2] == 0 ? newestBtr.RuntimeCounter : newestBtr.EffectiveCounter, ModulStateBtrRow.NextBtr3Alarm, ModulStateBtrRow.Btr3AlarmState);
                    BtrAlarmTestBtr(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.Btr4, newestBtr.BtrTime, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[3] == 0 ? newestBtr.RuntimeCounter : newestBtr.EffectiveCounter, ModulStateBtrRow.NextBtr4Alarm, ModulStateBtrRow.Btr4AlarmState);
                    BtrAlarmTestBtr(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.Btr5, newestBtr.BtrTime, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[4] == 0 ? newestBtr.RuntimeCounter : newestBtr.EffectiveCounter, ModulStateBtrRow.NextBtr5Alarm, ModulStateBtrRow.Btr5AlarmState);
                    BtrAlarmTestBtr(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.Btr6, newestBtr.BtrTime, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[5] == 0 ? newestBtr.RuntimeCounter : newestBtr.EffectiveCounter, ModulStateBtrRow.NextBtr6Alarm, ModulStateBtrRow.Btr6AlarmState);
                    BtrAlarmTestBtr(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.Btr7, newestBtr.BtrTime, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[6] == 0 ? newestBtr.RuntimeCounter : newestBtr.EffectiveCounter, ModulStateBtrRow.NextBtr7Alarm, ModulStateBtrRow.Btr7AlarmState);
                    BtrAlarmTestBtr(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.Btr8, newestBtr.BtrTime, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[7] == 0 ? newestBtr.RuntimeCounter : newestBtr.EffectiveCounter, ModulStateBtrRow.NextBtr8Alarm, ModulStateBtrRow.Btr8AlarmState);
                    BtrAlarmTestBtr(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.Btr9, newestBtr.BtrTime, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[8] == 0 ? newestBtr.RuntimeCounter : newestBtr.EffectiveCounter, ModulStateBtrRow.NextBtr9Alarm, ModulStateBtrRow.Btr9AlarmState);
                    BtrAlarmTestBtr(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.Btr10, newestBtr.BtrTime, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[9] == 0 ? newestBtr.RuntimeCounter : newestBtr.EffectiveCounter, ModulStateBtrRow.NextBtr10Alarm, ModulStateBtrRow.Btr10AlarmState);

                    // Relativierte Laufzeit überprüfen
                    BtrAlarmTestRels(ModulRow, ModulStateRow, newestBtr);

                    // Commits only a transaction opened here.
                    if (ta != null) ta.Commit();
                }
            }
        }

        /// <summary>
        /// BTR-Grenzen über einen TestBtr-Stand prüfen und ggf. neu alarmieren
        /// </summary>
        /// <param name="ModulRow"></param>
        /// <param name="UtcAlarmBeginTime"></param>
        /// <param name="actualCounter"></param>
        /// <param name="AlarmState"></param>
        /// <returns></returns>
        private bool BtrAlarmTestBtr(
                            ModulesRow ModulRow,
                            Guid Group,
                            DateTime UtcAlarmBeginTime,
                            long actualCounter,
                            long alarmValue,
                            int AlarmState)
        {
            // A limit of zero or below counts as not set, so nothing is cleared or raised for it.
            if (alarmValue <= 0)
                return false;

            // The profile is resolved per module and group. Without one, any nonzero state is
            // cleared so no alarm stays open for a limit that has no profile, and no new level is
            // raised.
            UI_AlarmProfilesRow profile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, Group);
            if (profile == null)
            {
                if (AlarmState != 0)
                {
                    ClearBtrAlarm(ModulRow.ModulID, Group);
                    return true;
                }

                return false;
            }

            // ret reports whether anything was cleared or raised; TestAlarm ignores it.
            bool ret = false;

            // First the current state is dropped when the counter is back below that state's
            // threshold, as after a raised limit. With limit 360000 s (100 h) and WarningParam1
            // 10, a warning starts at 324000; the alarm starts at 360000; with OverdueParam1 20,
            // overdue starts at 432000.
            if (AlarmState == 1) // Warning
            {
                if (actualCounter < alarmValue - profile.WarningParam1 * 3600)
                {
                    ClearBtrAlarm(ModulRow.ModulID, Group);
                    ret = true;
                }
            }
            else if (AlarmState == 2) // Alarm
            {
                if (actualCounter < alarmValue)
                {
                    ClearBtrAlarm(ModulRow.ModulID, Group);
                    ret = true;
                }
            }
            else if (AlarmState == 3 && actualCounter < alarmValue + profile.OverdueParam1 * 3600) // Overdue
            {
                ClearBtrAlarm(ModulRow.ModulID, Group);
                ret = true;
            }

            // Then each level whose threshold is reached is raised in turn: warning, alarm,
            // overdue. A counter past the overdue mark therefore goes through all three
            // AddAlarmBtr calls in one run. The warning limit packs WarningParam1 hours in the
            // upper 32 bits and the limit in whole hours in the lower, so 10 and 100 h give (10 <<
            // 32) + 100.
            if (profile.WarningUse && actualCounter >= alarmValue - profile.WarningParam1 * 3600)
            {
                AddAlarmBtr(ModulRow.ModulID,
                               ModulRow.Name,
                               Group,
                               DbAlarmLevel.Warning,
                               UtcAlarmBeginTime,
                               alarmValue,
                               alarmValue,
                               actualCounter,
                               ((long)profile.WarningParam1 << 32) + alarmValue / 3600L,
                               null,
                               profile);
                ret = true;
            }

            // The alarm level stores the limit as plain whole hours with no upper part. The actual
            // counter is the trigger, and the limit is passed as both old and new limit.
            if (actualCounter >= alarmValue)
            {
                AddAlarmBtr(ModulRow.ModulID,
                            ModulRow.Name,
                            Group,
                            DbAlarmLevel.Alarm,
                            UtcAlarmBeginTime,
                            alarmValue,
                            alarmValue,
                            actualCounter,
                            alarmValue / 3600L,
                            null,
                            profile);
                ret = true;
            }

            // Overdue packs OverdueParam1 hours above the limit hours, in the same layout as the
            // warning case.
            if (profile.OverdueUse && actualCounter >= alarmValue + profile.OverdueParam1 * 3600)
            {
                AddAlarmBtr(ModulRow.ModulID,
                            ModulRow.Name,
                            Group,
                            DbAlarmLevel.Overdue,
                            UtcAlarmBeginTime,
                            alarmValue,
                            alarmValue,
                            actualCounter,
                            ((long)profile.OverdueParam1 << 32) + alarmValue / 3600L,
                            null,
                            profile);
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Benutzungsdauer-Grenze über einen TestBtr-Stand
        /// und Einschaltdauer-Grenze über einen TestRelEff-Stand prüfen und ggf. neu alarmieren
        /// </summary>
        /// <param name="ModulRow"></param>
        /// <param name="ModulStateRow"></param>
        /// <param name="newestBtr"></param>
        private void BtrAlarmTestRels(
                                    ModulesRow ModulRow,
                                    DxModulesStateRow ModulStateRow,
                                    DxBtrRow newestBtr)
        {
            // Packed results of the two rate checks. Each stays 0 when no earlier counter row
            // exists, and is then stored as 0.
            long Temp1 = 0;
            long Temp2 = 0;

            UI_AlarmProfilesRow profile1 = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.RelBtr);
            UI_AlarmProfilesRow profile2 = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.RelEff);
            // Each window's length in days comes from its profile's AlarmParam1, or is 30 when the
            // module has no such profile.
            long days1 = (profile1 != null ? profile1.AlarmParam1 : 30);
            long days2 = (profile2 != null ? profile2.AlarmParam1 : 30);

            // The baseline is the newest counter row found before the window start, that is, the
            // newest row time minus days1.
            DxBtrRow prevBtr = GetNewestBtrRowBefore(ModulRow.ModulID, newestBtr.BtrTime.AddDays(-1 * days1));
            if (prevBtr != null)
            {
                // The runtime rate uses the runtime counter and the RelBtr group and state.
                Temp1 = BtrAlarmTestRel(ModulRow,
                                       ValsaRaAlarm_T.DbAlarmGroup.RelBtr,
                                       newestBtr.BtrTime,
                                       newestBtr.RuntimeCounter,
                                       days1,
                                       profile1,
                                       prevBtr,
                                       ModulStateRow.RelBtrAlarmState);
            }

            // The baseline row is fetched again only when the two windows differ. With equal
            // windows the RelBtr row is reused, so a missing row skips both checks.
            if (days1 != days2)
                prevBtr = GetNewestBtrRowBefore(ModulRow.ModulID, newestBtr.BtrTime.AddDays(-1 * days2));
            if (prevBtr != null)
            {
                // The effective rate uses the effective counter and the RelEff group and state.
                Temp2 = BtrAlarmTestRel(ModulRow,
                                       ValsaRaAlarm_T.DbAlarmGroup.RelEff,
                                       newestBtr.BtrTime,
                                       newestBtr.EffectiveCounter,
                                       days2,
                                       profile2,
                                       prevBtr,
                                       ModulStateRow.RelEffAlarmState);
            }

            // Both packed values are written for the module on every pass, zeros included.
            lock (DbAlarm.syncObject)
            {
                DbAlarm.taModulesState.SetLastRelBtrEff(Temp1,
                                                        Temp2,
                                                        ModulRow.ModulID);
            }
        }

        /// <summary>
        /// Benutzungsdauer- oder Einschaltdauer-Grenze über einen TestBtr-Stand prüfen und ggf. neu alarmieren
        /// </summary>
        /// <param name="ModulRow"></param>
        /// <param name="Group"></param>
        /// <param name="UtcAlarmBeginTime"></param>
        /// <param name="actualCounter"></param>
        /// <param name="days"></param>
        /// <param name="profile"></param>
        /// <param name="prevBtr"></param>
        /// <param name="AlarmState"></param>
        /// <returns></returns>
        private long BtrAlarmTestRel(
                                    ModulesRow ModulRow,
                                    Guid Group,
                                    DateTime UtcAlarmBeginTime,
                                    long actualCounter,
                                    long days,
                                    UI_AlarmProfilesRow profile,
                                    DxBtrRow prevBtr,
                                    byte AlarmState)
        {
            // The baseline counter matches the group: the runtime counter for RelBtr, the
            // effective counter for any other group.
            long prevCounter = 0;
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelBtr)
            {
                prevCounter = prevBtr.RuntimeCounter;
            }
            else
            {
                prevCounter = prevBtr.EffectiveCounter;
            }

            // Elapsed days between baseline and newest row, as the tick difference divided by
            // 864000000000 ticks per day.
            double deltaRuntimedays = (UtcAlarmBeginTime.Ticks - prevBtr.BtrTime.Ticks) / 864000000000.0; // Ticks pro Tag
            // Counter growth minus the sum from GetRelBtrBetween, divided by the elapsed days,
            // gives seconds per day despite the Percent name. For example, 432000 s of growth over
            // 30 days with nothing subtracted gives 14400 s a day.
            double deltaRuntimePercent = ((actualCounter - prevCounter) - GetRelBtrBetween(ModulRow.ModulID, Group, prevBtr.BtrTime, UtcAlarmBeginTime)) / deltaRuntimedays;
            // Scaled back to seconds over the configured window and truncated: 14400 × 30 =
            // 432000.
            long deltaRuntimeseconds = (long)(deltaRuntimePercent * days);

            // Without a profile, only a nonzero state is cleared; the packed value is still
            // returned so it gets stored.
            if (profile == null)
            {
                if (AlarmState != 0)
                    ClearBtrAlarm(ModulRow.ModulID, Group);

                return (days << 32) + deltaRuntimeseconds;
            }

            // The limits become per-day rates in seconds, from hour totals per window.
            // WarningParam2 60 and AlarmParam2 600 over 30 days give 7200 and 72000 s a day.
            double Warning = (double)(profile.WarningParam2 * 3600) / days;
            double Alarm = (double)(profile.AlarmParam2 * 3600) / days;

            // Falling below the warning rate raises a warning. When the stored state is alarm (2),
            // a reset entry goes out first so the level can step down.
            if (profile.WarningUse && deltaRuntimePercent < Warning)
            {
                if (AlarmState == 2) // Alarm
                    AddAlarmRelBtr(ModulRow,
                                    Group,
                                    DbAlarmLevel.Reset_NoAlarm,
                                    UtcAlarmBeginTime,
                                    deltaRuntimeseconds,
                                    profile);

                AddAlarmRelBtr(ModulRow,
                               Group,
                               DbAlarmLevel.Warning,
                               UtcAlarmBeginTime,
                               deltaRuntimeseconds,
                               profile);
            }
            else if (profile.AlarmUse && deltaRuntimePercent > Alarm)
            {
                // Exceeding the alarm rate raises an alarm, first resetting a warning held in
                // state 1.
                if (AlarmState == 1) // Warning
                    AddAlarmRelBtr(ModulRow,
                                    Group,
                                    DbAlarmLevel.Reset_NoAlarm,
                                    UtcAlarmBeginTime,
                                    deltaRuntimeseconds,
                                    profile);

                AddAlarmRelBtr(ModulRow,
                               Group,
                               DbAlarmLevel.Alarm,
                               UtcAlarmBeginTime,
                               deltaRuntimeseconds,
                               profile);
            }
            else
            {
                // Within both limits, or when the matching level is switched off, a reset entry is
                // sent on every pass, whatever the stored state.
                AddAlarmRelBtr(ModulRow,
                               Group,
                               DbAlarmLevel.Reset_NoAlarm,
                               UtcAlarmBeginTime,
                               deltaRuntimeseconds,
                               profile);
            }

            // The return value packs the window days in the upper 32 bits and the window seconds
            // in the lower: 30 days and 432000 s give (30 << 32) + 432000.
            return (days << 32) + deltaRuntimeseconds;
        }

        /// <summary>
        /// Neuesten TestBtr-Stand für Modul holen
        /// </summary>
        /// <param name="ModulID"></param>
        /// <returns></returns>
        private DxBtrRow GetNewestBtrRow(Guid ModulID)
        {
            lock (DbAlarm.syncObject)
            {
                // Row 0 of the query result is taken as the newest. A null or empty result yields
                // null, which callers treat as nothing to check.
                DataSetDbAlarm.DxBtrDataTable dt = DbAlarm.taBtr.GetDataByModulIDAndNewestBtrTime(ModulID);
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                return dt[0];
            }
        }

        /// <summary>
        /// TestBtr-Stand bis zu einer bestimmten Uhrzeit für Modul holen
        /// </summary>
        /// <param name="ModulID"></param>
        /// <param name="Before">UTC Uhrzeit</param>
        /// <returns></returns>
        private DxBtrRow GetNewestBtrRowBefore(Guid ModulID, DateTime Before)
        {
            lock (DbAlarm.syncObject)
            {
                // The adapter query decides which row comes first; row 0 is used, or null when
                // there is none. Callers pass the cut-off time in UTC.
                DataSetDbAlarm.DxBtrDataTable dt = DbAlarm.taBtr.GetDataByModulIDAndNewestBtrTimeBefore(ModulID, Before);
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                return dt[0];
            }
        }

        /// <summary>
        /// Laufzeit/Einschaltzeit zwischen zwei TestBtr-Ständen holen
        /// </summary>
        /// <param name="ModulID"></param>
        /// <param name="Group"></param>
        /// <param name="From"></param>
        /// <param name="To"></param>
        /// <returns></returns>
        private long GetRelBtrBetween(Guid ModulID, Guid Group, DateTime From, DateTime To)
        {
            lock (DbAlarm.syncObject)
            {
                // RelBtr sums come from the runtime query and every other group from the
                // effective-time query. A null sum becomes 0 through GetValueOrDefault, so nothing
                // is subtracted.
                if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelBtr)
                    return DbAlarm.taBtr.GetRelStateSum(ModulID, From, To, 30).GetValueOrDefault();
                return DbAlarm.taBtr.GetRelStateSumEff(ModulID, From, To, 30).GetValueOrDefault();
            }
        }

        /// <summary>
        /// Alarm hinzufügen
        /// </summary>
        /// <param name="ModulID"></param>
        /// <param name="ModulName"></param>
        /// <param name="Group"></param>
        /// <param name="AlarmLevel"></param>
        /// <param name="UtcAlarmBeginTime"></param>
        /// <param name="OldAlarmLimit"></param>
        /// <param name="NewAlarmLimit"></param>
        /// <param name="AlarmTrigger"></param>
        /// <param name="AlarmLimit"></param>
        /// <param name="Causer"></param>
        /// <param name="AlarmProfileRow"></param>
        /// <returns></returns>
        private int AddAlarmBtr(
                               Guid ModulID,
                               string ModulName,
                               Guid Group,
                               DbAlarmLevel AlarmLevel,
                               DateTime UtcAlarmBeginTime,
                               long OldAlarmLimit,
                               long NewAlarmLimit,
                               long AlarmTrigger,
                               long AlarmLimit,
                               Guid? Causer,
                               UI_AlarmProfilesRow AlarmProfileRow)
        {
            int AlarmID = 0;

            // Group type 0 maps to the runtime icon profile and any other type to the
            // effective-time one. The alarm is stored under this ID, not under the caller's
            // profile ID.
            Guid AlarmProfileID = ValsaRaAlarm_T.DbAlarmGroup.GetBtrType(Group) == 0 ?
                                  MekmGuids.GuidAlarmProfileBtrIcon :
                                  MekmGuids.GuidAlarmProfileEffIcon;

            lock (DbAlarm.syncObject)
            {
                // The part row for the level carries its text and mail flag, and it is handed to
                // the alarm store with the entry.
                UI_AlarmProfilesPartRow aPartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                // IncAlarm is tried first, with the begin time passed as both time arguments; an
                // ID of 0 means it registered nothing.
                AlarmID = DbAlarm.Alarm.IncAlarm(ModulID,
                                                  AlarmProfileID,
                                                  Group,
                                                  AlarmLevel,
                                                  UtcAlarmBeginTime,
                                                  UtcAlarmBeginTime,
                                                  AlarmTrigger,
                                                  AlarmLimit,
                                                  Causer,
                                                  aPartRow);

                // When nothing was registered and the level's underlying value is 0, the entry is
                // added with AddAlarm as LimitChanged, using that level's part row. From here on,
                // the new level also drives the texts.
                if (AlarmID == 0 && (byte)AlarmLevel == 0)
                {
                    AlarmLevel = DbAlarmLevel.LimitChanged;

                    aPartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, DbAlarmLevel.LimitChanged);

                    AlarmID = DbAlarm.Alarm.AddAlarm(ModulID,
                                                     AlarmProfileID,
                                                     Group,
                                                     AlarmLevel,
                                                     UtcAlarmBeginTime,
                                                     UtcAlarmBeginTime,
                                                     AlarmTrigger,
                                                     AlarmLimit,
                                                     Causer,
                                                     aPartRow);
                }

                // Texts are built and actions run only for a registered ID; a 0 return tells
                // callers that no alarm was made.
                if (AlarmID != 0)
                {
                    string AlarmText = FormatBtrText(aPartRow.AlarmText,
                                                     ModulID,
                                                     Group,
                                                     AlarmLevel,
                                                     ModulName,
                                                     AlarmTrigger,
                                                     OldAlarmLimit,
                                                     UtcAlarmBeginTime,
                                                     NewAlarmLimit);

                    string EmailText = "";
                    // The mail text is built from BtrAlarmBody only when the part row enables
                    // mail; otherwise an empty string is passed on.
                    if (aPartRow.UseEmail > 0)
                        EmailText = FormatBtrText(DbAlarm.BtrAlarmBody,
                                                  ModulID,
                                                  Group,
                                                  AlarmLevel,
                                                  ModulName,
                                                  AlarmTrigger,
                                                  OldAlarmLimit,
                                                  UtcAlarmBeginTime,
                                                  NewAlarmLimit);

                    // Aktionen ausführen
                    DbAlarm.Alarm.FinishAddAlarm(AlarmID, AlarmLevel, AlarmText, EmailText);
                }
            }

            return AlarmID;
        }

        /// <summary>
        /// Texte für BTR Alarm bilden
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="ModulID"></param>
        /// <param name="Group"></param>
        /// <param name="ModulName"></param>
        /// <param name="AlarmTrigger"></param>
        /// <param name="OldAlarmLimit"></param>
        /// <param name="UtcAlarmBeginTime"></param>
        /// <param name="NewAlarmLimit"></param>
        /// <returns></returns>
        private string FormatBtrText(
                                    string Text,
                                    Guid ModulID,
                                    Guid Group,
                                    DbAlarmLevel AlarmLevel,
                                    string ModulName,
                                    long AlarmTrigger,
                                    long OldAlarmLimit,
                                    DateTime UtcAlarmBeginTime,
                                    long NewAlarmLimit)
        {
            // Formatieren
            // %L Alarmlevel  %M Modulen Name
            // %E Einschaltstunden bzw. Nutzungsstunden
            // %V Wert der ausgelöst hat  %A Grenzwert
            string ret = DbAlarm.ResolveModulRelatedText(Text, ModulID, ModulName);
            // %A shows the old limit in whole hours, or the Inactive text when that limit is 0.
            ret = ret.Replace("%A", OldAlarmLimit == 0 ? CommonTranslations.Inactive : FormatBtrAlarmLimit(OldAlarmLimit));
            // %V shows the trigger counter in hours with two decimals.
            ret = ret.Replace("%V", FormatBtrAlarmValue(AlarmTrigger));

            // %E names runtime hours for group type 0 and usage hours for any other type.
            if (ValsaRaAlarm_T.DbAlarmGroup.GetBtrType(Group) == 0)
                ret = ret.Replace("%E", CommonTranslations.AlarmEinschaltstunden);
            else
                ret = ret.Replace("%E", CommonTranslations.AlarmNutzungsstunden);

            ret = ret.Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, Group));

            int days;
            // %T and %D take a day count whose meaning depends on the level, and %N takes the new
            // limit. Levels not listed here leave all three placeholders in the text.
            switch (AlarmLevel)
            {
                case DbAlarmLevel.Warning:
                    // A warning already at or past the old limit shows 0 days left.
                    if (AlarmTrigger >= OldAlarmLimit)
                    {
                        ret = ret.Replace("%T", 0.ToString());
                        ret = ret.Replace("%D", 0.ToString());
                    }
                    else if (ret.Contains("%T") || ret.Contains("%D"))
                    {
                        // Otherwise, and only if a placeholder is present, the days left are
                        // estimated from usage since the newest row before 30 days back. Without
                        // such a row, ? is shown.
                        DxBtrRow prevBtr = GetNewestBtrRowBefore(ModulID, UtcAlarmBeginTime.AddDays(-30));
                        if (prevBtr == null)
                        {
                            ret = ret.Replace("%T", "?");
                            ret = ret.Replace("%D", "?");
                        }
                        else
                        {
                            double deltaRuntimedays = (UtcAlarmBeginTime.Ticks - prevBtr.BtrTime.Ticks) / 864000000000.0; // Ticks pro Tag
                            double deltaRuntimePercent = AlarmTrigger - (ValsaRaAlarm_T.DbAlarmGroup.GetBtrType(Group) == 0 ? prevBtr.RuntimeCounter : prevBtr.EffectiveCounter);
                            deltaRuntimePercent -= GetRelBtrBetween(ModulID, Group, prevBtr.BtrTime, UtcAlarmBeginTime);
                            double diff = OldAlarmLimit - AlarmTrigger;

                            // Days left = elapsed days / net usage × remaining seconds. For
                            // example, 30 days, 108000 s used and 36000 s to go give 10.
                            days = (int)((deltaRuntimedays / deltaRuntimePercent) * diff);

                            ret = ret.Replace("%T", days.ToString());
                            ret = ret.Replace("%D", days.ToString());
                        }
                    }
                    // The warning text has no new limit, so %N shows a dash.
                    ret = ret.Replace("%N", "-");
                    break;
                case DbAlarmLevel.Alarm:
                case DbAlarmLevel.Overdue:
                    // For alarm and overdue, %T and %D give whole days since the current alarm's
                    // start date held by the store; a NullDate start shows ?.
                    DateTime Start = DbAlarm.Alarm.GetActualAlarmDate(ModulID, Group);
                    if (Start == Globals.NullDate)
                    {
                        ret = ret.Replace("%T", "?");
                        ret = ret.Replace("%D", "?");
                    }
                    else
                    {
                        // Whole days, truncated: starts 2.9 days apart show 2.
                        days = (int)((UtcAlarmBeginTime.Ticks - Start.Ticks) / 864000000000L);

                        ret = ret.Replace("%T", days.ToString());
                        ret = ret.Replace("%D", days.ToString());
                    }
                    ret = ret.Replace("%N", "-");
                    break;
                case DbAlarmLevel.Reset_NoAlarm:
                case DbAlarmLevel.LimitChanged:
                    // Reset and limit change measure from the current time rather than from the
                    // begin time, and against the new limit instead of the old one.
                    DateTime ReseTime = DateTime.UtcNow;
                    DxBtrRow lastBtr = GetNewestBtrRowBefore(ModulID, ReseTime.AddDays(-30));
                    // Without a baseline row, ? is put in; when the placeholders are absent, the
                    // text stays as it is.
                    if (lastBtr == null)
                    {
                        ret = ret.Replace("%T", "?");
                        ret = ret.Replace("%D", "?");
                    }
                    else if (ret.Contains("%T") || ret.Contains("%D"))
                    {
                        double deltaRuntimedays = (ReseTime.Ticks - lastBtr.BtrTime.Ticks) / 864000000000.0; // Ticks pro Tag
                        double deltaRuntimePercent = AlarmTrigger - (ValsaRaAlarm_T.DbAlarmGroup.GetBtrType(Group) == 0 ? lastBtr.RuntimeCounter : lastBtr.EffectiveCounter);
                        deltaRuntimePercent -= GetRelBtrBetween(ModulID, Group, lastBtr.BtrTime, ReseTime);
                        // The remaining distance is to the new limit. For example, 30 elapsed
                        // days, 108000 s used and a new limit 72000 s above the trigger give 20
                        // days.
                        double diff = NewAlarmLimit - AlarmTrigger;

                        days = (int)((deltaRuntimedays / deltaRuntimePercent) * diff);

                        ret = ret.Replace("%T", days.ToString());
                        ret = ret.Replace("%D", days.ToString());
                    }
                    // %N shows the new limit in whole hours, or Inactive when it is 0.
                    ret = ret.Replace("%N", NewAlarmLimit == 0 ? CommonTranslations.Inactive : FormatBtrAlarmLimit(NewAlarmLimit));
                    break;
            }

            return ret;
        }

        /// <summary>
        /// RelBTR-Alarm hinzufügen
        /// </summary>
        /// <param name="ModulRow"></param>
        /// <param name="Group"></param>
        /// <param name="AlarmLevel"></param>
        /// <param name="UtcAlarmBeginTime"></param>
        /// <param name="deltaRuntimeseconds"></param>
        /// <param name="AlarmProfileRow"></param>
        private void AddAlarmRelBtr(
                                    ModulesRow ModulRow,
                                    Guid Group,
                                    DbAlarmLevel AlarmLevel,
                                    DateTime UtcAlarmBeginTime,
                                    long deltaRuntimeseconds,
                                    UI_AlarmProfilesRow AlarmProfileRow)
        {
            // RelEff maps to its own icon profile; any other group, RelBtr included, maps to the
            // RelBtr profile.
            Guid AlarmProfileID = Group == ValsaRaAlarm_T.DbAlarmGroup.RelEff ?
                                  MekmGuids.GuidAlarmProfileRelEffIcon :
                                  MekmGuids.GuidAlarmProfileRelBtrIcon;

            lock (DbAlarm.syncObject)
            {
                // The part row for this level supplies Param2 for the packed limit, the text
                // template and the mail flag.
                UI_AlarmProfilesPartRow aPartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                // Trigger and limit both pack AlarmParam1, the window days, into the upper 32
                // bits. The lower part is the window seconds for the trigger and the level's
                // Param2 hours × 3600 for the limit. The profile row is dereferenced, so a
                // non-null profile is required; BtrAlarmTestRel only calls this with one.
                int AlarmID = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID,
                                                     AlarmProfileID,
                                                     Group,
                                                     AlarmLevel,
                                                     UtcAlarmBeginTime,
                                                     UtcAlarmBeginTime,
                                                     ((long)AlarmProfileRow.AlarmParam1 << 32) + deltaRuntimeseconds,
                                                     ((long)AlarmProfileRow.AlarmParam1 << 32) + aPartRow.Param2 * 3600,
                                                     null,
                                                     aPartRow);

                if (AlarmID != 0)
                {
                    string AlarmLimit;
                    // The limit text depends on the level: the warning limit, the alarm limit, or
                    // for other levels the range from warning to alarm, each shown as hours per
                    // window days.
                    switch (AlarmLevel)
                    {
                        case DbAlarmLevel.Warning:
                            AlarmLimit = FormatBtrAlarmLimit(AlarmProfileRow.WarningParam2 * 3600) + " / " + AlarmProfileRow.AlarmParam1.ToString() + CommonTranslations.Days;
                            break;
                        case DbAlarmLevel.Alarm:
                            AlarmLimit = FormatBtrAlarmLimit(AlarmProfileRow.AlarmParam2 * 3600) + " / " + AlarmProfileRow.AlarmParam1.ToString() + CommonTranslations.Days;
                            break;
                        default:
                            AlarmLimit = FormatBtrAlarmLimit(AlarmProfileRow.WarningParam2 * 3600) + " - " + FormatBtrAlarmLimit(AlarmProfileRow.AlarmParam2 * 3600) + " / " + AlarmProfileRow.AlarmParam1.ToString() + CommonTranslations.Days;
                            break;
                    }

                    // The value text gives the window seconds in hours and as a percentage of a
                    // day. Seconds ÷ days ÷ 864 is the daily share of 86400 s in percent,
                    // truncated, so 432000 s over 30 days shows 16%.
                    string AlarmValue = FormatBtrAlarmValue(deltaRuntimeseconds) + " / " + AlarmProfileRow.AlarmParam1.ToString() + " " + CommonTranslations.Days + " (" + (deltaRuntimeseconds / (AlarmProfileRow.AlarmParam1) / 864L).ToString() + "%)";

                    string AlarmText = FormatRelBtrText(aPartRow.AlarmText,
                                                        ModulRow,
                                                        Group,
                                                        AlarmLevel,
                                                        AlarmValue,
                                                        AlarmLimit);

                    string EmailText = "";
                    // The mail text is built from RelBtrAlarmBody only when the part row enables
                    // mail.
                    if (aPartRow.UseEmail > 0)
                        EmailText = FormatRelBtrText(DbAlarm.RelBtrAlarmBody,
                                                     ModulRow,
                                                     Group,
                                                     AlarmLevel,
                                                     AlarmValue,
                                                     AlarmLimit);

                    // Aktionen ausführen
                    DbAlarm.Alarm.FinishAddAlarm(AlarmID, AlarmLevel, AlarmText, EmailText);
                }
            }
        }

        /// <summary>
        /// Texte für RelBTR Alarm bilden
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="ModulRow"></param>
        /// <param name="Group"></param>
        /// <param name="AlarmLevel"></param>
        /// <param name="ActualValue"></param>
        /// <param name="ActualLimit"></param>
        /// <returns></returns>
        private string FormatRelBtrText(
                                        string Text,
                                        ModulesRow ModulRow,
                                        Guid Group,
                                        DbAlarmLevel AlarmLevel,
                                        string ActualValue,
                                        string ActualLimit)
        {
            // Formatieren
            // %L Alarmlevel  %M Modulen Name
            // %E Einschaltstunden bzw. Nutzungsstunden
            // %V Wert der ausgelöst hat  %A Grenzwert
            string ret = DbAlarm.ResolveModulRelatedText(Text, ModulRow);
            // %V and %A take the prebuilt value and limit strings unchanged.
            ret = ret.Replace("%V", ActualValue);
            ret = ret.Replace("%A", ActualLimit);

            // RelBtr shows runtime hours; any other group shows usage hours.
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelBtr)
                ret = ret.Replace("%E", CommonTranslations.AlarmEinschaltstunden);
            else
                ret = ret.Replace("%E", CommonTranslations.AlarmNutzungsstunden);

            // The level name is always looked up with the RelBtr group, whatever group was passed
            // in.
            ret = ret.Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.RelBtr));

            return ret;
        }

        /// <summary>
        /// BTR/EFF-Zeitstempel nach std:min mit unit-String formatieren
        /// </summary>
        /// <param name="counter"></param>
        /// <returns></returns>
        private string FormatBtrAlarmLimit(long counter)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            long intCounter = counter;
            // A negative counter gets a leading minus and is then formatted from its absolute
            // value.
            if (intCounter < 0)
            {
                sb.Append('-');
                intCounter *= -1;
            }
            // Seconds and minutes are split off and removed, so only whole hours reach the text:
            // 5430 s reads as 1 followed by the hour unit.
            long i = (intCounter % 60);
            intCounter -= i;
            intCounter /= 60;
            long j = (intCounter % 60);
            intCounter -= j;
            intCounter /= 60;
            sb.Append(intCounter.ToString());
            sb.Append(' ');
            sb.Append(CommonTranslations.BtrHoursUnit);

            return sb.ToString();
        }

        /// <summary>
        /// BTR/EFF-Zeitstempel in Stundendezimalzahl mit unit-String formatieren
        /// </summary>
        /// <param name="counter"></param>
        /// <returns></returns>
        private string FormatBtrAlarmValue(long counter)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            long intCounter = counter;
            if (intCounter < 0)
            {
                sb.Append('-');
                intCounter *= -1;
            }
            // Hours with two decimals, in the current culture's number format: 5430 s gives 1.51.
            sb.Append((intCounter / 3600.0).ToString("0.00"));
            sb.Append(' ');
            sb.Append(CommonTranslations.BtrHoursUnit);

            return sb.ToString();
        }

        /// <summary>
        /// Laufzeitgrenzen-Alarm im PL rücksetzen
        /// </summary>
        /// <param name="ModulID"></param>
        /// <param name="Group"></param>
        private void ClearBtrAlarm(Guid ModulID, Guid Group)
        {
            Guid profile = Guid.Empty;

            // RelBtr and RelEff map to their own icon profiles; every other group gets its profile
            // from GetBtrIcon.
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelBtr)
                profile = MekmGuids.GuidAlarmProfileRelBtrIcon;
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelEff)
                profile = MekmGuids.GuidAlarmProfileRelEffIcon;
            else
                profile = ValsaRaAlarm_T.DbAlarmGroup.GetBtrIcon(Group);

            lock (DbAlarm.syncObject)
            {
                // The reset is sent with no begin time, the current UTC time as the second time,
                // zero trigger and limit, and no part row.
                int AlarmID = DbAlarm.Alarm.IncAlarm(ModulID,
                                                  profile,
                                                  Group,
                                                  DbAlarmLevel.Reset_NoAlarm,
                                                  null,
                                                  DateTime.UtcNow,
                                                  0,
                                                  0,
                                                  null,
                                                  null);

                // The reset is finished, with empty display and mail texts, only when IncAlarm
                // returned an ID.
                if (AlarmID != 0)
                    DbAlarm.Alarm.FinishAddAlarm(AlarmID, DbAlarmLevel.Reset_NoAlarm, "", "");
            }
        }
    }
}
