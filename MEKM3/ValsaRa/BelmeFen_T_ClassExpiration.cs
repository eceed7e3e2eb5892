/*
 * Raises, escalates and clears class-expiration alarms for users through the alarm, profile and
 * table-adapter members of ValsaRaAlarm_T. TestAlarms walks every row of the user class expiration
 * view. For each row with a known alarm profile it calls TestExpirationAlarm, which compares local
 * time against the profile's warning, alarm and overdue limits and records each level reached
 * through AddAlarmClassExpiration. Rows without a profile but with a nonzero alarm state are
 * cleared instead. ResetAlarm records a reset when an expiration date changes. Database work runs
 * under DbAlarm.syncObject, inside DbAlarm's open transaction or one started and committed
 * locally.
 */
using System;

using MEKM3;
using ValsaRa.DataSetDbAlarmTableAdapters;
using System.Data;

namespace ValsaRa
{
    public class ValsaRaAlarm_T_ClassExpiration
    {
        /// <summary>
        /// Owning alarm context that supplies the lock, the transaction, the table adapters and the
        /// Alarm and Profile helpers used by every method here.
        /// </summary>
        private ValsaRaAlarm_T DbAlarm;
        public ValsaRaAlarm_T_ClassExpiration(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }
        //---------------------------------------------------------------------
        /// <param name="Causer">The user who caused the alarm. May (normaly must) reference a database user.</param>
        public bool ResetAlarm(
              Guid UserID
            , Guid? AlarmProfileID
            , string UserName
            , string ClassName
            , Guid ClassIcon
            , Guid ClassExpirationID
            , DateTime OldExpirationDate
            , DateTime NewExpirationDate
            , Guid Causer
            )
        {
            // A new date equal to Globals.DifferentDate is rejected before any lookup, lock or
            // write happens.
            if (NewExpirationDate == Globals.DifferentDate)
                throw new ArgumentOutOfRangeException("NewExpirationDate");

            int alarmID = 0;

            // A null profile ID is looked up from the user and class expiration. Guid.Empty,
            // whether passed in or looked up, yields no profile row, so the method returns false
            // without writing anything.
            if (AlarmProfileID == null)
            {
                AlarmProfileID = DbAlarm.GetClassAlarmProfileID(UserID, ClassExpirationID);
            }

            DataSetDbAlarm.UI_AlarmProfilesRow alarmProfileRow = 
                AlarmProfileID.Value  == Guid.Empty ? null : DbAlarm.Profile.GetAlarmProfileRow(AlarmProfileID.Value );

            if (alarmProfileRow == null)
                return false;

            lock (DbAlarm.syncObject)
            {
                // A transaction is started here only when DbAlarm has none open, and only that one
                // is committed. Inside an outer transaction the reset joins it and the outer owner
                // commits. If the add throws, the using disposes a locally started transaction
                // without Commit.
                using (PelmeNo tran = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    // The level is Reset_NoAlarm, and AddAlarmClassExpiration turns it into
                    // LimitChanged when IncAlarm returns 0. The limit packs the new date's minutes
                    // into the high 32 bits and the old date's into the low 32: new 5000 and old
                    // 4000 give 5000*2^32 + 4000.
                    alarmID = AddAlarmClassExpiration(UserID, alarmProfileRow,
                        UserName,
                        DbAlarm.GetClassName(ClassExpirationID),
                        ClassIcon,
                        ClassExpirationID,
                        DbAlarmLevel.Reset_NoAlarm,
                        DateTime.UtcNow,
                        OldExpirationDate,
                        NewExpirationDate,
                        DateTime.UtcNow.Ticks,
                        (MinutestSince2000(NewExpirationDate) << 32) + MinutestSince2000(OldExpirationDate),
                        Causer);

                    if (tran != null)
                        tran.Commit();
                }
            }
            // True only when a nonzero alarm number came back from the add.
            return alarmID != 0;
        }
        //---------------------------------------------------------------------
        public int TestAlarms()
        {
            // Returns the minutes until the earliest profile window minute (AlarmParam1) among
            // profiled rows, counted from the current local minute of day. It returns 60 when no
            // row has a profile or the service is stopping.
            int CyclicSeconds;
            int diff;
            int answerDiff = int.MaxValue;


            DateTime UtcNow = DateTime.UtcNow;
            DateTime swissNow = UtcNow.ToLocalTime();
            
            // The 40 seconds come off before truncating to the minute, so 08:00:30 becomes
            // 07:59:50, minute 479, and a window at minute 480 then gives a wait of 1 rather than
            // 0.
            swissNow = swissNow.AddSeconds(-40);

            TimeSpan span = swissNow.TimeOfDay;
            // TotalMinutes is truncated by the cast, so 10:00:40 local becomes 10:00:00 and
            // CyclicSeconds holds 600, a minute of the day.
            CyclicSeconds = (int) span.TotalMinutes;
            

            

            DataSetDbAlarm.UserClassExpirationViewDataTable exps;
            DataSetDbAlarm.UI_AlarmProfilesDataTable profiles;

            // Both tables are loaded in one locked block and then iterated outside it. The lock is
            // taken again for each row, so other users of syncObject can run between rows.
            lock (DbAlarm.syncObject)
            {
                exps = DbAlarm.taUserClassExpirationView.GetData();

                profiles = DbAlarm.taUI_AlarmProfiles.Get10Data();
            }

            using (exps)
            using (profiles)
                foreach (DataSetDbAlarm.UserClassExpirationViewRow row in exps)
                {
                    // Checked before each row. A stop ends the scan early, leaves the remaining
                    // rows untested and asks for a 60-minute wait.
                    if (DbAlarm.stopping)
                        return 60;

                    lock (DbAlarm.syncObject)
                    {
                        using (PelmeNo tran = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                        {
                            // A profile ID that is Guid.Empty, or that is missing from the loaded
                            // profiles table, counts as no profile.
                            Guid alarmProfileID = row.AlarmProfile;
                            DataSetDbAlarm.UI_AlarmProfilesRow alarmprofileRow = 
                                alarmProfileID == Guid.Empty ? null : profiles.FindByAlarmProfileID(alarmProfileID);

                            if (alarmprofileRow != null)
                            {
                                TestExpirationAlarm(row.UserID, alarmprofileRow, row.XName, row.ClassName, row.ClassIcon, row.ModulClassID, UtcNow, row.ValidUntil);

                                diff = alarmprofileRow.AlarmParam1; // es ist das Zeitfenster, in dem ein Alarm auftreten wird.
                                // A window minute already passed today is shifted by one day,
                                // 24*60 minutes.
                                if (diff < CyclicSeconds)
                                {
                                    diff += 24*60;
                                }

                                if (diff < answerDiff)
                                {
                                    answerDiff = diff;
                                }
                            }
                            else if (row.AlarmState != 0)
                            {
                                // A row without a usable profile but with a nonzero AlarmState
                                // gets a reset entry. Rows already at state 0 are left untouched.
                                ClearAlarmClassExpiration(row);
                        
                            }

                            if (tran != null)
                                tran.Commit();
                        }
                    }
                }
                
            if (answerDiff == int.MaxValue)
            {
                return 60;
            }
            // Example: at minute 600 with windows 480 and 720, 480 becomes 1920 and 720 stays, so
            // the minimum is 720 and the result is 120.
            return answerDiff - CyclicSeconds; 
        }
        //---------------------------------------------------------------------
        private long MinutestSince2000(DateTime date)
        {
            // Counts whole minutes between Globals.NullDate and the date, truncated by integer
            // division, so earlier dates give negative results. Callers use the value as the low
            // 32 bits of a limit or shift it into the high 32 bits.
            return (date.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerMinute;
        }
        //---------------------------------------------------------------------
        private bool TestExpirationAlarm(Guid UserID,
            DataSetDbAlarm.UI_AlarmProfilesRow profile,
            string UserName,
            string ClassName,
            Guid ClassIcon,
            Guid Group,
            DateTime utcNow,
            DateTime alarmValue)
        {
            // Tests one expiration against up to three thresholds around LimitSwiss, which is
            // ValidUntil plus AlarmParam1 minutes: warning WarningParam1 days before it, alarm at
            // it, and overdue OverdueParam1 days after it. Each threshold reached is recorded in
            // that order, so a long-expired entry can produce all three levels in one call.
            // Returns true if any add returned a nonzero number.
            bool insrt = false;
            
            DateTime swissNow = utcNow.ToLocalTime();
            
            DateTime LimitSwiss = alarmValue.AddMinutes(profile.AlarmParam1);

            if (profile.WarningUse)
            {
                // Example: a limit at day D 08:00 with WarningParam1 3 gives D-3 08:00. The packed
                // limit then holds 3*24*60 = 4320 in its high 32 bits above the limit's minutes.
                DateTime AlarmLimitDate = LimitSwiss.AddDays(-1 * profile.WarningParam1);

                if (swissNow >= AlarmLimitDate)
                {
                    if (AddAlarmClassExpiration(UserID, profile, UserName, ClassName, ClassIcon, Group, DbAlarmLevel.Warning, 
                        AlarmLimitDate.ToUniversalTime(), 
                        alarmValue, alarmValue, utcNow.Ticks,
                        ((long)(profile.WarningParam1 * 24 * 60) << 32) + MinutestSince2000(LimitSwiss), null) != 0)
                    {
                        insrt = true;
                    }
                }
            }

            // Local now is compared with local limits, and the begin time handed on is converted
            // to UTC.
            if (swissNow >= LimitSwiss)
            {
                if (AddAlarmClassExpiration(UserID, profile, UserName, ClassName, ClassIcon, Group, DbAlarmLevel.Alarm, 
                    LimitSwiss.ToUniversalTime(), 
                    alarmValue, alarmValue, utcNow.Ticks, 
                    MinutestSince2000(LimitSwiss), null) != 0)
                {
                    insrt = true;
                }
            }

            if (profile.OverdueUse)
            {
                // The overdue limit uses OverdueParam1 days after LimitSwiss, packed the same way
                // as the warning: days in minutes in the high half, limit minutes in the low half.
                DateTime AlarmLimitDate = LimitSwiss.AddDays(profile.OverdueParam1);

                if (swissNow >= AlarmLimitDate)
                {
                    if (AddAlarmClassExpiration(UserID, profile, UserName, ClassName, ClassIcon, Group, DbAlarmLevel.Overdue, 
                        AlarmLimitDate.ToUniversalTime(), 
                        alarmValue, alarmValue, utcNow.Ticks,
                        ((long)(profile.OverdueParam1 * 24 * 60) << 32) + MinutestSince2000(LimitSwiss), null) != 0)
                    {
                        insrt = true;
                    }
                }
            }
            return insrt;
        }
        //---------------------------------------------------------------------
        private int AddAlarmClassExpiration(Guid UserID, 
            DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow,
            string UserName, 
            string ClassName,
            Guid ClassIcon,
            Guid Group,
            DbAlarmLevel AlarmLevel,
            DateTime UtcAlarmBeginTime,
            DateTime AlarmLimitDate,
            DateTime NewAlarmLimitDate,
            long AlarmTrigger,
            long AlarmLimit,
            Guid? Causer)
        {
            
            // IncAlarm is tried first, and n is nonzero when it produced a row. When it returns 0
            // for a level whose byte value is 0, the entry is added again through AddAlarm as
            // LimitChanged, using that level's profile part. The text is then formatted for
            // LimitChanged.
            lock (DbAlarm.syncObject)
            {
                // A null profile row adds nothing and reports 0.
                if (AlarmProfileRow == null)
                    return 0;

                DataSetDbAlarm.UI_AlarmProfilesPartRow part =
                    DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                int n = DbAlarm.Alarm.IncAlarm(UserID, ClassIcon, Group, AlarmLevel, null, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer, part);

                if (n == 0 && (byte)AlarmLevel == 0)
                {
                    AlarmLevel = DbAlarmLevel.LimitChanged;

                    part = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);
                    n = DbAlarm.Alarm.AddAlarm(UserID, ClassIcon, Group, AlarmLevel, null, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer, part);
                }

                if (n != 0)
                {
                    // Both texts stay empty when the profile has no part for the level. The email
                    // body is built from DbAlarm.ExpirationAlarmBody only when the part's UseEmail
                    // is positive.
                    string str = "";
                    string strm = "";
                    if (part != null)
                    {
                        str = FormatExpirationText(part.AlarmText, AlarmLevel, UserName, ClassName, AlarmLimitDate, UtcAlarmBeginTime, NewAlarmLimitDate);

                        if (part.UseEmail > 0)
                            strm = FormatExpirationText(DbAlarm.ExpirationAlarmBody, AlarmLevel, UserName, ClassName, AlarmLimitDate, UtcAlarmBeginTime, NewAlarmLimitDate);
                    }

                    DbAlarm.Alarm.FinishAddAlarm(n, AlarmLevel, str, strm, UserID, null);
                }
                return n;
            }
        }
        //---------------------------------------------------------------------
        private string FormatExpirationText(string Text, DbAlarmLevel AlarmLevel, string UserName, string ClassName, DateTime AlarmLimitDate, DateTime UtcAlarmBeginTime, DateTime NewAlarmLimitDate)
        {
            // %B and %U both become the user name, and %K, %C and %E all become the class name. %A
            // is AlarmLimitDate as a short date, and %L is the level name in group Expiration1.
            string str = Text.Replace("%B", UserName);
            str = str.Replace("%U", UserName);
            
            str = str.Replace("%K", ClassName);
            str = str.Replace("%C", ClassName);
            
            str = str.Replace("%A", AlarmLimitDate.ToShortDateString());

            str = str.Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.Expiration1));
            str = str.Replace("%E", ClassName);

            int Days;
            switch (AlarmLevel)
            {
                case DbAlarmLevel.Warning:
                    // Days left until the limit, truncated toward zero: a limit 2.9 days ahead
                    // gives 2, and a limit already past gives 0 or a negative number.
                    Days = (int) ((AlarmLimitDate.Ticks - DateTime.UtcNow.Ticks) / TimeSpan.TicksPerDay);
                    str = str.Replace("%T", Days.ToString());
                    str = str.Replace("%D", Days.ToString());
                    str = str.Replace("%N", "-");
                    break;
                case DbAlarmLevel.Alarm:
                case DbAlarmLevel.Overdue:
                    // Days since the limit, truncated: a limit 1.5 days past gives 1.
                    Days = (int) ((DateTime.UtcNow.Ticks - AlarmLimitDate.Ticks) / TimeSpan.TicksPerDay);
                    str = str.Replace("%T", Days.ToString());
                    str = str.Replace("%D", Days.ToString());
                    str = str.Replace("%N", "-");
                    break;
                case DbAlarmLevel.Reset_NoAlarm:
                case DbAlarmLevel.LimitChanged:
                    // Counted from today's UTC midnight rather than from now, so a new date at
                    // midnight three days ahead gives exactly 3. %N shows the new date.
                    Days = (int)((NewAlarmLimitDate.Ticks - DateTime.UtcNow.Date.Ticks) / TimeSpan.TicksPerDay);
                    str = str.Replace("%T", Days.ToString());
                    str = str.Replace("%D", Days.ToString());
                    str = str.Replace("%N", NewAlarmLimitDate.ToShortDateString());
                    break;
            }

            // Levels not listed in the switch leave %T, %D and %N in the text unchanged.
            return str;
        }
        //---------------------------------------------------------------------
        private int ClearAlarmClassExpiration(DataSetDbAlarm.UserClassExpirationViewRow row)
        {
            lock (DbAlarm.syncObject)
            {
                // Passes Reset_NoAlarm with the current ticks as trigger, limit 0, no causer and
                // no profile part. Both texts are empty, and there is no LimitChanged fallback
                // when IncAlarm returns 0.
                int n = DbAlarm.Alarm.IncAlarm(row.UserID, row.ClassIcon, row.ModulClassID, DbAlarmLevel.Reset_NoAlarm,
                    null, DateTime.UtcNow, DateTime.UtcNow.Ticks, 0, null, null);
                if (n != 0)
                {
                    DbAlarm.Alarm.FinishAddAlarm(n, DbAlarmLevel.Reset_NoAlarm, "", "", row.UserID, null);
                }
                return n;
            }
        }
    }
}
