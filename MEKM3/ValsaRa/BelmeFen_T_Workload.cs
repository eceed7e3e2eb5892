/*
 * Checks three workload measures of a module (power, login and used-time sums from the daily
 * statistics) against the alarm profile limits for a window of recent working days, and raises,
 * updates or clears the alarms. TestAlarm takes the shared lock, opens its own transaction when
 * none is active, and calls BtrAlarmTestWorkloads. That method finds the range of complete data
 * days and runs BtrAlarmWorkload once per group. Each window comes from DaysBefore over the shift
 * calendar, and each percentage from GetWorkloadPercent. Results are packed as workdays in the
 * upper 32 bits and percent in the lower 32 bits, both for storage and for alarm values.
 */
namespace ValsaRa
{
    using MEKM3;
    using ElviLix;
    using static ValsaRa.MekmDsys;
    using MEKM3;
    using MEKM3;
    using MekmTranslator;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /*******************************************************************
        W O R K L O A D
     *******************************************************************/
    public class ValsaRaAlarm_T_Workload
    {
        #region -- variables --------------------
        /// <summary>
        /// Shared owner that supplies the lock object, the table adapters, profile lookup and the
        /// alarm service used by every method here.
        /// </summary>
        ValsaRaAlarm_T DbAlarm;
        #endregion
        #region -- constructor --------------------
        public ValsaRaAlarm_T_Workload(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }
        #endregion

        #region --public/internals------------------------
        /// <summary>
        /// Returns true when at least one of the three workload groups changed its alarm, and false
        /// when ModulStateRow is null.
        /// </summary>
        internal bool TestAlarm(DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.DxModulesStateRow ModulStateRow, List<ValsaRaAlarm_T.DbAlarmCache.DbAlarmShift> Chached_DbAlarmShifts)
        {
            bool Result = false;

            lock (DbAlarm.syncObject)
            {
                // A local transaction is started only when the owner has none, so nested calls
                // join the outer one; with null, the using block has nothing to dispose.
                using (PelmeNo pelmeNo = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    // This early return leaves the using block without calling Commit.
                    if (ModulStateRow == null)
                        return false;

                    Result = BtrAlarmTestWorkloads(ModulRow, ModulStateRow, Chached_DbAlarmShifts);

                    // Commits only the transaction this method started; an outer transaction is
                    // left to its owner.
                    if (pelmeNo != null)
                        pelmeNo.Commit();
                }
                return Result;
            }
        }
        #endregion

        #region --private---------------------------------
        /// <summary>
        /// Holidays take precedence over the weekday flags, so a listed holiday is never a workday
        /// even if its weekday is enabled.
        /// </summary>
        bool isWorkday(ValsaRaAlarm_T.DbAlarmCache.DbAlarmShift shift, DateTime date)
        {
            if (shift.Holidays.Contains(date))
                return false;

            switch (date.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    return shift.Monday;

                case DayOfWeek.Tuesday:
                    return shift.Tuesday;

                case DayOfWeek.Wednesday:
                    return shift.Wednesday;

                case DayOfWeek.Thursday:
                    return shift.Thursday;

                case DayOfWeek.Friday:
                    return shift.Friday;

                case DayOfWeek.Saturday:
                    return shift.Saturday;

                case DayOfWeek.Sunday:
                    return shift.Sunday;
            }
            // Reached only for a DayOfWeek value outside the seven named days.
            return false;
        }
        /// <summary>
        /// Walks backwards from LastDay until `workdays` days with at least one working shift are
        /// counted, summing their shift seconds minus pauses into totalWorkSeconds. It returns the
        /// day index left after the last decrement, one below the earliest counted day. Example:
        /// LastDay 100, workdays 2, days 100 and 99 working: it counts 100 and 99 and returns 98.
        /// If day 0 is passed first, it can return -1.
        /// </summary>
        short DaysBefore(List<ValsaRaAlarm_T.DbAlarmCache.DbAlarmShift> DbAlarmShifts, short LastDay, int workdays, ref long totalWorkSeconds)
        {
            if (DbAlarmShifts.Count > 0)
            {
                short retVal = LastDay;
                int counted = 0;
                totalWorkSeconds = 0;
                // Stops at day 0, so on short histories fewer than `workdays` days may be counted.
                while (counted < workdays && retVal >= 0)
                {
                    int dayCount = 0;
                    // Holds the end quarter of the previous working shift on the same day. When a
                    // shift starts before that, its start is moved to that end so overlapping time
                    // is not counted twice. This depends on the order of the shift list.
                    byte? StartQBefore = null;

                    foreach (var shift in DbAlarmShifts)
                    {
                        DateTime tagDatum, startQ, endQ;
                        // Day numbers are days after Globals.NullDate.
                        tagDatum = Globals.NullDate.AddDays(retVal);

                        if (isWorkday(shift, tagDatum))
                        {
                            dayCount++;


                            // Example: shift A quarters 24..56 (06:00 to 14:00), shift B 52..88; B
                            // is counted from quarter 56, giving 14:00 to 22:00.
                            if (StartQBefore != null && (byte)StartQBefore > shift.StartQ)
                            {
                                startQ = tagDatum.ToLocalTime().AddMinutes(15 * (double)StartQBefore); ;

                            }
                            else {
                                // StartQ and EndQ are quarter hours: quarter 32 is 15 × 32 = 480
                                // minutes, i.e. 08:00.
                                startQ = tagDatum.ToLocalTime().AddMinutes(15 * (double)shift.StartQ);

                            }
                            endQ = tagDatum.ToLocalTime().AddMinutes(15 * (double)shift.EndQ);


                            // Both ends are converted to UTC before subtracting, so the local
                            // offset in effect at each end is applied to the elapsed seconds.
                            totalWorkSeconds += (endQ.ToUniversalTime().Ticks - startQ.ToUniversalTime().Ticks) / TimeSpan.TicksPerSecond;
                            // PauseTime is in minutes.
                            totalWorkSeconds -= shift.PauseTime * 60;
                            StartQBefore = shift.EndQ;


                        }

                    }
                    // A day counts once however many shifts work on it.
                    if (dayCount > 0)
                    {
                        counted++;
                    }
                    retVal--;
                }
                return retVal;
            }
            // Without shifts, every calendar day counts as 24 hours: 15 days give 1,296,000
            // seconds and LastDay - 15.
            totalWorkSeconds = (long)workdays * 24 * 60 * 60;
            return (short)(LastDay - workdays);
        }


        /// <summary>
        /// Runs the three groups independently, stores their packed results on the module state,
        /// and reports whether any alarm changed.
        /// </summary>
        bool BtrAlarmTestWorkloads(DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.DxModulesStateRow ModulStateRow, List<ValsaRaAlarm_T.DbAlarmCache.DbAlarmShift> DbAlarmShifts)
        {
            long pow, log, eff;
            pow = log = eff = 0;
            bool AlarmChanged = false;

            DataSetDbAlarm.UI_AlarmProfilesRow pow_ProfileRow = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.WorkloadPower);
            DataSetDbAlarm.UI_AlarmProfilesRow log_ProfileRow = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.WorkloadLogin);
            DataSetDbAlarm.UI_AlarmProfilesRow eff_ProfileRow = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.WorkloadEff);

            // A null or non-positive maximum yields 0; otherwise the newest day is left out and
            // the one before it is the last full day.
            short? lastDate = DbAlarm.taStatLog24.GetMaxDate(ModulRow.ModulNr);

            short LastFullDay;
            if (lastDate > 0)
                LastFullDay = (short)(lastDate - 1);
            else
                LastFullDay = 0;

            // The oldest day is likewise skipped; a null minimum becomes 0, so FirstFullDay is 1.
            short FirstFullDay = DbAlarm.taStatLog24.GetMinDate(ModulRow.ModulNr).GetValueOrDefault();
            FirstFullDay += 1;

            bool pow_AlarmChanged = false;
            bool log_AlarmChanged = false;
            bool eff_AlarmChanged = false;

            pow = BtrAlarmWorkload(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.WorkloadPower, FirstFullDay, LastFullDay, pow_ProfileRow, ModulStateRow.WorkloadPowerAlarmState, DbAlarmShifts, ref pow_AlarmChanged);
            log = BtrAlarmWorkload(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.WorkloadLogin, FirstFullDay, LastFullDay, log_ProfileRow, ModulStateRow.WorkloadLoginAlarmState, DbAlarmShifts, ref log_AlarmChanged);
            eff = BtrAlarmWorkload(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.WorkloadEff, FirstFullDay, LastFullDay, eff_ProfileRow, ModulStateRow.WorkloadEffAlarmState, DbAlarmShifts, ref eff_AlarmChanged);
            // Each call writes only its own flag, so one changed group is enough to report a
            // change.
            AlarmChanged = pow_AlarmChanged || log_AlarmChanged || eff_AlarmChanged;

            // C# lock is re-entrant, so taking it again while TestAlarm already holds it does not
            // block.
            lock (DbAlarm.syncObject)
            {
                DbAlarm.taModulesState.SetLastWorkload(pow, log, eff, ModulRow.ModulID);
            }

            return AlarmChanged;
        }
        /// <summary>
        /// Checks the levels from most to least severe: Overdue, Alarm, then Warning, each with its
        /// own window length (Param2) and percent limit (Param1). The first limit the percentage
        /// falls below decides the level; otherwise a reset is recorded. Without a profile, the
        /// default 15-day window is measured and any active alarm is cleared.
        /// </summary>
        long BtrAlarmWorkload(DataSetDbAlarm.ModulesRow ModulRow, Guid Group, short FirstFullDay, short LastFullDay, DataSetDbAlarm.UI_AlarmProfilesRow profile, byte AlarmState, List<ValsaRaAlarm_T.DbAlarmCache.DbAlarmShift> DbAlarmShifts, ref bool AlarmChanged)
        {
            short FirstDay = 0;
            int workdays = 15;
            long totalWorkSeconds = 0;
            int percent;
            if (profile == null)
            {
                FirstDay = DaysBefore(DbAlarmShifts, LastFullDay, workdays, ref totalWorkSeconds);
                percent = GetWorkloadPercent(ModulRow, Group, FirstDay, FirstFullDay, LastFullDay, totalWorkSeconds);
                if (AlarmState != 0)
                {
                    ClearWorkloadAlarm(ModulRow.ModulID, Group);
                    AlarmChanged = true;
                }
                else
                    AlarmChanged = false;
            }
            else
            {
                workdays = profile.OverdueParam2;
                // Windows are capped at 3660 workdays.
                if (workdays > 3660)
                    workdays = 3660;
                FirstDay = DaysBefore(DbAlarmShifts, LastFullDay, workdays, ref totalWorkSeconds);
                percent = GetWorkloadPercent(ModulRow, Group, FirstDay, FirstFullDay, LastFullDay, totalWorkSeconds);
                // Low workload triggers the alarm: the level applies when the percentage is under
                // the limit.
                if (percent < profile.OverdueParam1)
                    AlarmChanged = AddAlarmWorkload(ModulRow, Group, DbAlarmLevel.Overdue, System.DateTime.UtcNow, workdays, percent, profile);
                else
                {
                    // The window and percentage are recomputed only when this level's window
                    // length differs from the one already measured.
                    if (profile.AlarmParam2 != workdays)
                    {
                        workdays = profile.AlarmParam2;
                        if (workdays > 3660)
                            workdays = 3660;
                        FirstDay = DaysBefore(DbAlarmShifts, LastFullDay, workdays, ref totalWorkSeconds);
                        percent = GetWorkloadPercent(ModulRow, Group, FirstDay, FirstFullDay, LastFullDay, totalWorkSeconds);
                    }
                    if (percent < profile.AlarmParam1)
                        AlarmChanged = AddAlarmWorkload(ModulRow, Group, DbAlarmLevel.Alarm, System.DateTime.UtcNow, workdays, percent, profile);
                    else
                    {
                        if (profile.WarningParam2 != workdays)
                        {
                            workdays = profile.WarningParam2;
                            if (workdays > 3660)
                                workdays = 3660;
                            FirstDay = DaysBefore(DbAlarmShifts, LastFullDay, workdays, ref totalWorkSeconds);
                            percent = GetWorkloadPercent(ModulRow, Group, FirstDay, FirstFullDay, LastFullDay, totalWorkSeconds);
                        }
                        if (percent < profile.WarningParam1)
                            AlarmChanged = AddAlarmWorkload(ModulRow, Group, DbAlarmLevel.Warning, System.DateTime.UtcNow, workdays, percent, profile);
                        else
                        {
                            // For Reset_NoAlarm the switch in AddAlarmWorkload sets no limit, so
                            // the stored limit is 0.
                            AlarmChanged = AddAlarmWorkload(ModulRow, Group, DbAlarmLevel.Reset_NoAlarm, System.DateTime.UtcNow, workdays, percent, profile);
                        }
                    }
                }
            }

            // Example: 15 workdays and 42 percent give 15 × 4,294,967,296 + 42 = 64,424,509,482.
            return (((long)workdays) << 32) + percent;
        }

        /// <summary>
        /// Returns workload seconds as a percentage of scheduled work seconds.
        /// </summary>
        int GetWorkloadPercent(DataSetDbAlarm.ModulesRow ModulRow, Guid Group, short FirstDay, short FirstFullDay, short LastFullDay, long totalWorkSeconds)
        {
            // A window that starts before the first full data day returns int.MaxValue, which is
            // not below any int limit, so BtrAlarmWorkload records a reset rather than an alarm.
            if (FirstDay < FirstFullDay)
                return int.MaxValue;
            int workload = 0;
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadPower)
                workload = (int)DbAlarm.taStatLog24.GetPowerSum(ModulRow.ModulNr, FirstDay, LastFullDay).GetValueOrDefault();
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadLogin)
                workload = (int)DbAlarm.taStatLog24.GetLoginSum(ModulRow.ModulNr, FirstDay, LastFullDay).GetValueOrDefault();
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadEff)
                workload = (int)DbAlarm.taStatLog24.GetUsedSum(ModulRow.ModulNr, FirstDay, LastFullDay).GetValueOrDefault();
            else
                throw new System.Exception("unknown DbAlarmGroup");
            // Zero scheduled time returns int.MaxValue instead of dividing by zero.
            if (totalWorkSeconds == 0)
                return int.MaxValue;
            // The multiplication is done in long to avoid int overflow; integer division
            // truncates. Example: 162,000 seconds over 432,000 scheduled seconds gives 37.
            return (int)(((long)workload * 100) / totalWorkSeconds);
        }
        /// <summary>
        /// Returns true only when the alarm service creates a history entry for this level.
        /// </summary>
        bool AddAlarmWorkload(DataSetDbAlarm.ModulesRow ModulRow, Guid Group, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, int workdays, int percent, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow)
        {

            Guid groupIcon = MekmGuids.GuidAlarmProfileWorkloadIcon;
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadPower)
                groupIcon = MekmGuids.GuidAlarmProfileWorkloadPowerIcon;
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadLogin)
                groupIcon = MekmGuids.GuidAlarmProfileWorkloadLoginIcon;
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadEff)
                groupIcon = MekmGuids.GuidAlarmProfileWorkloadEffIcon;

            // Levels other than Warning, Alarm and Overdue keep a limit of 0.
            int limit = 0;
            switch (AlarmLevel)
            {
                case DbAlarmLevel.Warning: limit = AlarmProfileRow.WarningParam1; break;
                case DbAlarmLevel.Alarm: limit = AlarmProfileRow.AlarmParam1; break;
                case DbAlarmLevel.Overdue: limit = AlarmProfileRow.OverdueParam1; break;
            }
            lock (DbAlarm.syncObject)
            {
                DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                // Value and limit are packed the same way as the stored workload: workdays in the
                // upper 32 bits, percent or limit in the lower.
                int AlarmHistoryId = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID, groupIcon, Group, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, ((long)workdays << 32) + percent, ((long)workdays << 32) + limit, null, AlarmProfilePartRow);
                // An id of 0 means no new history entry, so no text is built and false is
                // returned.
                if (AlarmHistoryId != 0)
                {
                    // actualValue holds the limit and actualLimit the percentage; they are passed
                    // to FormatWorkloadText in swapped order, so %V receives the measured
                    // percentage and %A the limit.
                    string actualValue = string.Format(CommonTranslations.WorkloadValue, limit.ToString(), workdays.ToString());
                    string actualLimit = string.Format(CommonTranslations.WorkloadValue, percent.ToString(), workdays.ToString());

                    string Text = FormatWorkloadText(AlarmProfilePartRow.AlarmText, ModulRow, Group, AlarmLevel, actualLimit, actualValue);
                    string MailBody = "";
                    // The mail body is built only when the profile part enables e-mail; otherwise
                    // it stays empty.
                    if (AlarmProfilePartRow.UseEmail > 0)
                        MailBody = FormatWorkloadText(DbAlarm.WorkloadAlarmBody, ModulRow, Group, AlarmLevel, actualLimit, actualValue);

                    DbAlarm.Alarm.FinishAddAlarm(AlarmHistoryId, AlarmLevel, Text, MailBody, null, null);

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fills module-related placeholders first, then %V, %A, %E (group name) and %L (level
        /// name). An unknown group leaves %E unchanged.
        /// </summary>
        string FormatWorkloadText(string Text, DataSetDbAlarm.ModulesRow ModulRow, Guid Group, DbAlarmLevel AlarmLevel, string ActualValue, string ActualLimit)
        {
            Text = DbAlarm.ResolveModulRelatedText(Text, ModulRow);
            Text = Text.Replace("%V", ActualValue);
            Text = Text.Replace("%A", ActualLimit);
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadPower)
                Text = Text.Replace("%E", CommonTranslations.AlarmWorkloadPower);
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadLogin)
                Text = Text.Replace("%E", CommonTranslations.AlarmWorkloadLogin);
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadEff)
                Text = Text.Replace("%E", CommonTranslations.AlarmWorkloadEff);
            // The level name is looked up with the RelBtr group, not the workload group.
            Text = Text.Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.RelBtr));
            return Text;
        }

        /// <summary>
        /// Records an Ok level with no begin time, the current time and zero values for the group's
        /// icon; an unknown group throws.
        /// </summary>
        void ClearWorkloadAlarm(Guid ModulID, Guid Group)
        {
            Guid GroupIcon = Guid.Empty;
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadPower)
                GroupIcon = MekmGuids.GuidAlarmProfileWorkloadPowerIcon;
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadLogin)
                GroupIcon = MekmGuids.GuidAlarmProfileWorkloadLoginIcon;
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.WorkloadEff)
                GroupIcon = MekmGuids.GuidAlarmProfileWorkloadEffIcon;
            else
                throw new System.ArgumentException("Invalid AlarmGroup");

            lock (DbAlarm.syncObject)
            {
                int Id = DbAlarm.Alarm.IncAlarm(ModulID, GroupIcon, Group, DbAlarmLevel.Ok, default(DateTime?), DateTime.UtcNow, 0, 0, null, null);
                // Text is finished only when a history entry was created, with empty alarm and
                // mail text.
                if (Id != 0)
                {
                    DbAlarm.Alarm.FinishAddAlarm(Id, DbAlarmLevel.Ok, "", "", null, null);
                }
            }
        }
        #endregion
    }
}
