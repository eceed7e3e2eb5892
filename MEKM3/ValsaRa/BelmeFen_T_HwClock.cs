/*
 * Checks a module's hardware clock offset against the limit in its hardware-clock alarm profile
 * and records an alarm or reset level through the alarm store. TestAlarm reads the module's state
 * row, converts its time difference to seconds and hands it to HwClockAlarmTest. HwClockAlarmTest
 * picks the level, or clears the alarm when no profile exists. AddAlarmHwClock and
 * ClearHwClockAlarm both register the event with IncAlarm and then complete it with
 * FinishAddAlarm; AddAlarmHwClock also fills the profile's text templates. All of this runs under
 * the owner's syncObject lock.
 */
using MEKM3;
using MekmTranslator;
using System;
using static ValsaRa.DataSetDbAlarm;

namespace ValsaRa
{
    public class ValsaRaAlarm_T_HwClock
    {
        private ValsaRaAlarm_T DbAlarm;

        public ValsaRaAlarm_T_HwClock(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }

        public void TestAlarm(ModulesRow ModulRow, DxModulesStateRow ModulStateRow)
        {
            lock (DbAlarm.syncObject)
            {
                // A transaction is opened here only when none is active, and only that one is
                // committed, so a caller's outer transaction stays under the caller's control.
                using (PelmeNo t = (DbAlarm.Transaction == null) ? DbAlarm.PelmeNoStart() : null)
                {
                    // Modules whose state is unknown (not reached) and modules without a status time
                    // are not checked, and any current alarm state is left unchanged.
                    if (ModulStateRow == null || ModulStateRow.State == (byte)ModulStateTypes.StateUnknown || ModulStateRow.IsLastStatusTimeNull())
                    {
                        return;
                    }

                    // HybridTimeDiff is in ticks, and dividing by TicksPerSecond gives whole
                    // seconds truncated toward zero; for example, 615000000 ticks become 61
                    // seconds.
                    HwClockAlarmTest(ModulRow, ModulStateRow.LastStatusTime, ModulStateRow.HybridTimeDiff / TimeSpan.TicksPerSecond,
                        ModulStateRow.HwClockAlarmState);

                    t?.Commit();
                }
            }
        }

        private void HwClockAlarmTest(ModulesRow ModulRow, DateTime UtcAlarmBeginTime, long diffSeconds, byte AlarmState)
        {
            var Profile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.HwClock);
            // Without a profile for this module there is no limit to compare against, so a
            // standing alarm is reset instead of evaluated.
            if (Profile == null)
            {
                if(AlarmState != (byte)DbAlarmLevel.Reset_NoAlarm)
                {
                    ClearHwClockAlarm(ModulRow.ModulID);
                }
                return;
            }

            // The long.MinValue check comes first because Math.Abs throws OverflowException on
            // that value, which is treated as an alarm. The limit is exclusive: with AlarmParam1 =
            // 60, a diff of -61 raises an alarm while 60 resets it.
            if ((diffSeconds == long.MinValue) || Math.Abs(diffSeconds) > Profile.AlarmParam1)
            {
                AddAlarmHwClock(ModulRow, DbAlarmLevel.Alarm, UtcAlarmBeginTime, diffSeconds, Profile.AlarmParam1, Profile);
            }
            else
            {
                AddAlarmHwClock(ModulRow, DbAlarmLevel.Reset_NoAlarm, UtcAlarmBeginTime, diffSeconds, Profile.AlarmParam1, Profile);
            }
        }

        private void AddAlarmHwClock(ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, long AlarmTrigger,
            long AlarmLimit, UI_AlarmProfilesRow AlarmProfileRow)
        {
            // C# locks are reentrant, so taking syncObject again while TestAlarm holds it does not
            // block.
            lock (DbAlarm.syncObject)
            {
                UI_AlarmProfilesPartRow ProfilePart = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                int AlarmNumber = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID, MekmGuids.GuidAlarmProfileHwClockAccuracyIcon,
                    ValsaRaAlarm_T.DbAlarmGroup.HwClock, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime,
                    AlarmTrigger, AlarmLimit, null, ProfilePart);
                // Texts are built and the entry is finished only for a nonzero alarm number.
                if (AlarmNumber != 0)
                {
                    string Hint = FormatHwAlarmText(ProfilePart.AlarmText, ModulRow, AlarmLevel, AlarmTrigger, AlarmProfileRow.AlarmParam1);
                    string EmailBody = "";
                    // The email body is formatted only when the profile part enables email;
                    // otherwise an empty body is passed.
                    if(ProfilePart.UseEmail > 0)
                    {
                        EmailBody = FormatHwAlarmText(DbAlarm.HwClockAlarmBody, ModulRow, AlarmLevel, AlarmTrigger, AlarmProfileRow.AlarmParam1);
                    }
                    DbAlarm.Alarm.FinishAddAlarm(AlarmNumber, AlarmLevel, Hint, EmailBody, null, null);
                }
            }
        }

        private string FormatHwAlarmText(string Text, ModulesRow ModulRow, DbAlarmLevel AlarmLevel, long AlarmTrigger, long AlarmLimit)
        {
            // Module-related placeholders are resolved first. Then %D gets the measured offset, %L
            // the level name and %A the limit, with both offsets in signed h:mm:ss form.
            return DbAlarm.ResolveModulRelatedText(Text, ModulRow)
                .Replace("%D", FormatHxClockDiff(AlarmTrigger))
                .Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.HwClock))
                .Replace("%A", FormatHxClockDiff(AlarmLimit));
        }

        private string FormatHxClockDiff(long diffSeconds)
        {
            if (diffSeconds == long.MinValue)
            {
                return CommonTranslations.InvalidDate;
            }
            // Example: -3725 gives Secs 5, then 3720/60 = 62 and Mins 2, then 60/60 = 1 hour, so
            // "-1:02:05". Hours are not capped, and zero yields "+0:00:00".
            long TimeDiff = Math.Abs(diffSeconds);
            long Secs = TimeDiff % 60;

            TimeDiff -= Secs;
            TimeDiff /= 60;
            long Mins = TimeDiff % 60;

            TimeDiff -= Mins;
            TimeDiff /= 60;
            if (diffSeconds < 0)
            {
                return "-" + TimeDiff.ToString() + ":" + Mins.ToString("00") + ":" + Secs.ToString("00");
            }
            else
            {
                return "+" + TimeDiff.ToString() + ":" + Mins.ToString("00") + ":" + Secs.ToString("00");
            }
        }

        private void ClearHwClockAlarm(Guid ModulID)
        {
            Guid ProfileGuid = MekmGuids.GuidAlarmProfileHwClockAccuracyIcon;
            lock (DbAlarm.syncObject)
            {
                // The reset carries no begin time, the current UTC time, the current tick count as
                // trigger, a zero limit and no profile part. It is finished with empty hint and
                // email texts.
                int AlarmNumber = DbAlarm.Alarm.IncAlarm(ModulID, ProfileGuid, ValsaRaAlarm_T.DbAlarmGroup.HwClock, DbAlarmLevel.Reset_NoAlarm, null,
                    DateTime.UtcNow, DateTime.UtcNow.Ticks, 0, null, null);
                if (AlarmNumber != 0)
                {
                    DbAlarm.Alarm.FinishAddAlarm(AlarmNumber, DbAlarmLevel.Reset_NoAlarm, "", "", null, null);
                }
            }
        }

    }
}
