/*
 * Records battery alarms for a module in two alarm groups, BatLoad and BatChange. AddAlarmBatLoad
 * and AddAlarmBatChange each turn a power-off duration in seconds into an alarm level and a limit,
 * using the module's alarm profile. They then hand off to AddAlarmBat, which skips duplicates,
 * writes the entry through DbAlarm.Alarm and builds its text and optional mail body. The two Clear
 * methods write a reset entry with no text. All database work runs under DbAlarm.syncObject,
 * inside a transaction that is opened here only when none is already current.
 */
using MEKM3;
using System;
using System.Linq;
using System.Text;

namespace ValsaRa
{
    public class ValsaRaAlarm_T_BatLoadChange
    {
        /// <summary>
        /// Shared owner object that supplies the lock, the transaction, the table adapters, the
        /// profile lookup and the alarm writer used by every method here.
        /// </summary>
        ValsaRaAlarm_T DbAlarm;
        /// <summary>
        /// Profile parameters are in minutes and durations are in seconds, so each parameter is
        /// multiplied by this before it is compared.
        /// </summary>
        const int MinutesToSecond = 60;

        public ValsaRaAlarm_T_BatLoadChange(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }

        /// <summary>
        /// Writes a BatLoad reset entry with no begin time, zero duration and limit, and empty text
        /// and mail. FinishAddAlarm runs, and true is returned, only when IncAlarm gives a nonzero
        /// alarm ID.
        /// </summary>
        internal bool ClearBatLoadAlarm(Guid ModulID)
        {
            bool res = false;

            Guid Icon = MekmGuids.GuidAlarmProfileBatLoadIcon;
            Guid Group = ValsaRaAlarm_T.DbAlarmGroup.BatLoad;

            lock (DbAlarm.syncObject)
            {
                // A transaction is started only if DbAlarm has none open. When the caller already
                // holds one, trans is null, the work joins it and committing is left to that
                // caller.
                using (PelmeNo trans = (DbAlarm.Transaction == null) ? DbAlarm.PelmeNoStart() : null)
                {
                    int AlarmID = DbAlarm.Alarm.IncAlarm(ModulID, Icon, Group, DbAlarmLevel.Reset_NoAlarm, null, DateTime.UtcNow, 0, 0, null, null);
                    if (AlarmID != 0)
                    {
                        DbAlarm.Alarm.FinishAddAlarm(AlarmID, DbAlarmLevel.Reset_NoAlarm, "", "", null);
                        res = true;
                    }

                    if (trans != null)
                        trans.Commit();
                }
            }

            return res;
        }

        /// <summary>
        /// Same as ClearBatLoadAlarm, but for the BatChange group and its icon.
        /// </summary>
        internal bool ClearBatChangeAlarm(Guid ModulID)
        {
            bool res = false;

            Guid Icon = MekmGuids.GuidAlarmProfileBatChangeIcon;
            Guid Group = ValsaRaAlarm_T.DbAlarmGroup.BatChange;

            lock (DbAlarm.syncObject)
            {
                using (PelmeNo trans = (DbAlarm.Transaction == null) ? DbAlarm.PelmeNoStart() : null)
                {
                    int AlarmID = DbAlarm.Alarm.IncAlarm(ModulID, Icon, Group, DbAlarmLevel.Reset_NoAlarm, null, DateTime.UtcNow, 0, 0, null, null);
                    if (AlarmID != 0)
                    {
                        DbAlarm.Alarm.FinishAddAlarm(AlarmID, DbAlarmLevel.Reset_NoAlarm, "", "", null);
                        res = true;
                    }

                    if (trans != null)
                        trans.Commit();
                }
            }

            return res;
        }


        /// <summary>
        /// For battery load a short power-off duration is the bad case, so the levels are tested
        /// with less-than, from most to least severe, and the first match wins. Example: with
        /// OverdueUse set and OverdueParam1 = 5 the limit is 300 s; a duration of 200 s gives
        /// Overdue with Limit 300, while 400 s falls through to the Alarm test.
        /// </summary>
        public void AddAlarmBatLoad(DataSetDbAlarm.ModulesRow ModulRow, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, int PowerOffDuration)
        {
            DbAlarmLevel AlarmLevel;
            long Limit;

            if (AlarmProfileRow.OverdueUse && PowerOffDuration < AlarmProfileRow.OverdueParam1 * MinutesToSecond)
            {
                AlarmLevel = DbAlarmLevel.Overdue;
                Limit = AlarmProfileRow.OverdueParam1 * MinutesToSecond;
            }
            else if (PowerOffDuration < AlarmProfileRow.AlarmParam1 * MinutesToSecond)
            {
                // The Alarm step has no Use flag, so it is always tested once Overdue does not
                // apply.
                AlarmLevel = DbAlarmLevel.Alarm;
                Limit = AlarmProfileRow.AlarmParam1 * MinutesToSecond;
            }
            else if (AlarmProfileRow.WarningUse && PowerOffDuration < AlarmProfileRow.WarningParam1 * MinutesToSecond)
            {
                AlarmLevel = DbAlarmLevel.Warning;
                Limit = AlarmProfileRow.WarningParam1 * MinutesToSecond;
            }
            else
            {
                // No threshold was crossed. The reset entry carries the Warning limit if warnings
                // are in use, otherwise the Alarm limit.
                AlarmLevel = DbAlarmLevel.Reset_NoAlarm;
                Limit = AlarmProfileRow.WarningUse ? AlarmProfileRow.WarningParam1 * MinutesToSecond : AlarmProfileRow.AlarmParam1 * MinutesToSecond;
            }

            AddAlarmBat(ModulRow, UtcAlarmBeginTime, AlarmProfileRow, PowerOffDuration, Limit, AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.BatLoad, MekmGuids.GuidAlarmProfileBatLoadIcon);
        }

        /// <summary>
        /// Mirror of AddAlarmBatLoad for battery change, where a long duration is the bad case, so
        /// each test uses greater-than. Example: AlarmParam1 = 30 gives 1800 s; a duration of 2000
        /// s, with Overdue unused or not exceeded, gives Alarm with Limit 1800.
        /// </summary>
        public void AddAlarmBatChange(DataSetDbAlarm.ModulesRow ModulRow, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, int PowerOffDuration)
        {
            DbAlarmLevel AlarmLevel;
            long Limit;

            if (AlarmProfileRow.OverdueUse && PowerOffDuration > AlarmProfileRow.OverdueParam1 * MinutesToSecond)
            {
                AlarmLevel = DbAlarmLevel.Overdue;
                Limit = AlarmProfileRow.OverdueParam1 * MinutesToSecond;
            }
            else if (PowerOffDuration > AlarmProfileRow.AlarmParam1 * MinutesToSecond)
            {
                AlarmLevel = DbAlarmLevel.Alarm;
                Limit = AlarmProfileRow.AlarmParam1 * MinutesToSecond;
            }
            else if (AlarmProfileRow.WarningUse && PowerOffDuration > AlarmProfileRow.WarningParam1 * MinutesToSecond)
            {
                AlarmLevel = DbAlarmLevel.Warning;
                Limit = AlarmProfileRow.WarningParam1 * MinutesToSecond;
            }
            else
            {
                AlarmLevel = DbAlarmLevel.Reset_NoAlarm;
                Limit = AlarmProfileRow.WarningUse ? AlarmProfileRow.WarningParam1 * MinutesToSecond : AlarmProfileRow.AlarmParam1 * MinutesToSecond;
            }

            AddAlarmBat(ModulRow, UtcAlarmBeginTime, AlarmProfileRow, PowerOffDuration, Limit, AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.BatChange, MekmGuids.GuidAlarmProfileBatChangeIcon);
        }

        /// <summary>
        /// Writes one battery entry for the given level and group. The early return makes a
        /// repeated call a no-op when the log already counts an entry for the same module, begin
        /// time, group and level. A reset with ResetParam1 of zero goes through IncAlarm, and every
        /// other case goes through AddAlarm. Text and mail are built only for a nonzero ID.
        /// </summary>
        private void AddAlarmBat(DataSetDbAlarm.ModulesRow ModulRow, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, int PowerOffDuration, long Limit, DbAlarmLevel AlarmLevel, Guid AlarmGroup,Guid Icon)
        {

            lock (DbAlarm.syncObject)
            {
                if ((DbAlarm.taDbAlarmLog.CountExisting(ModulRow.ModulID, UtcAlarmBeginTime, AlarmGroup, (byte)AlarmLevel) ?? 0) > 0)
                    return;
                // The profile part row for this level supplies the alarm text and the UseEmail
                // switch used below.
                DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel, AlarmGroup);
                using (PelmeNo trans = (DbAlarm.Transaction == null) ? DbAlarm.PelmeNoStart() : null)
                {
                    int AlarmID;
                    if((byte)AlarmLevel == (byte)DbAlarmLevel.Reset_NoAlarm && AlarmProfileRow.ResetParam1 == 0)
                    {
                        AlarmID = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID, Icon, AlarmGroup, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, PowerOffDuration, Limit, null, AlarmProfilePartRow);
                    }
                    else
                    {
                        AlarmID = DbAlarm.Alarm.AddAlarm(ModulRow.ModulID, Icon, AlarmGroup, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, PowerOffDuration, Limit, null, AlarmProfilePartRow);
                    }
                    if (AlarmID != 0)
                    {
                        string text = FormatBatLoadChangeText(AlarmProfilePartRow.AlarmText, ModulRow, UtcAlarmBeginTime, PowerOffDuration);
                        string mail = "";
                        if (AlarmProfilePartRow.UseEmail > 0)
                        {
                            // The mail body comes from the shared BatLoadChangeAlarmBody template,
                            // not from the profile part's own text.
                            mail = FormatBatLoadChangeText(DbAlarm.BatLoadChangeAlarmBody, ModulRow, UtcAlarmBeginTime, PowerOffDuration);
                        }

                        // A reset entry, or any reset logged for this module and group before the
                        // begin time, is finished through FinishAddAlarmResetted. All other
                        // entries use the plain FinishAddAlarm.
                        if ((byte)AlarmLevel == (byte)DbAlarmLevel.Reset_NoAlarm || (DbAlarm.taDbAlarmLog.CountBeforeThis(ModulRow.ModulID, UtcAlarmBeginTime, AlarmGroup, (byte)DbAlarmLevel.Reset_NoAlarm) ?? 0)>0)
                        {
                            DbAlarm.Alarm.FinishAddAlarmResetted(AlarmID, AlarmLevel, text, mail, null, null);
                        }
                        else
                        {
                            DbAlarm.Alarm.FinishAddAlarm(AlarmID, AlarmLevel, text, mail, null);
                        }
                    }

                    if (trans != null)
                        trans.Commit();
                }
            }

        }

        /// <summary>
        /// Module placeholders are resolved first. Then %D gets the begin time converted to local
        /// time, as short date plus long time, and %V gets the formatted duration.
        /// </summary>
        string FormatBatLoadChangeText(string Text, DataSetDbAlarm.ModulesRow ModulRow, DateTime PowerOnTimeTime, int Duration)
        {
            return DbAlarm.ResolveModulRelatedText(Text, ModulRow)
                .Replace("%D", PowerOnTimeTime.ToLocalTime().ToShortDateString() + " " + PowerOnTimeTime.ToLocalTime().ToLongTimeString())
                .Replace("%V", FormatDuration(Duration));
        }

        /// <summary>
        /// Formats seconds as hours:mm:ss, with hours not wrapped at 24 and a leading minus for
        /// negative input. Example: 3725 gives 1:02:05, -90 gives -0:01:30 and 90000 gives
        /// 25:00:00.
        /// </summary>
        string FormatDuration(int duration)
        {
            StringBuilder s = new StringBuilder();

            // Widened to long, so negating int.MinValue cannot overflow.
            long DurationSeconds = duration;
            if (DurationSeconds < 0)
            {
                s.Append('-');
                DurationSeconds *= -1;
            }
            long sec = DurationSeconds % 60;
            DurationSeconds -= sec;
            DurationSeconds /= 60;
            long min = DurationSeconds % 60;
            DurationSeconds -= min;
            DurationSeconds /= 60;

            s.Append(DurationSeconds.ToString());
            s.Append(':');
            s.Append(min.ToString("00"));
            s.Append(':');
            s.Append(sec.ToString("00"));
            return s.ToString();
        }



    }
}
