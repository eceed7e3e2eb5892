/*
 * Keeps expiration-date alarms for up to five numbered expiration slots per row of a user
 * expiration view, with separate groups, icons and text for battery rows. ResetAlarm writes a new
 * date into one slot and records a reset alarm. TestAlarms scans every row and slot, raises
 * Warning, Alarm and Overdue levels through the Test and Add helpers, clears slots that have no
 * alarm set up, and returns the minutes until the next profile alarm time. All database work runs
 * under DbAlarm.syncObject, inside a transaction opened here only when DbAlarm has none active.
 * HtmlBuilder separately builds HTML table cells into a string.
 */
using ValsaRa.DataSetDbAlarmTableAdapters;
using MEKM3;
using static ValsaRa.MekmDatabaseSettings;
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Transactions;
using System.Web;

namespace ValsaRa
{
    /// <summary>
    /// Holds no alarm state of its own; it reads and writes through the ValsaRaAlarm_T passed in,
    /// using that object's lock, table adapters, alarm list and profile lookups.
    /// </summary>
    public class ValsaRaAlarm_T_Expiration
    {
        /// <summary>
        /// Owner of the shared lock (syncObject), the transaction check, the table adapters and the
        /// Alarm and Profile helpers used by every method below.
        /// </summary>
        private ValsaRaAlarm_T DbAlarm;

        /// <summary>
        /// Holds the expiration view loaded at the start of TestAlarms. TestAlarms resets it to
        /// null at its normal end; it is not read by any other method here.
        /// </summary>
        private DataSetDbAlarm.UserExpirationViewDataTable dtUserExpirationView;
        /// <summary>
        /// Profile table loaded together with dtUserExpirationView, so the scan looks up profiles
        /// in memory with FindByAlarmProfileID instead of querying per slot.
        /// </summary>
        private DataSetDbAlarm.UI_AlarmProfilesDataTable dtProfiles;
        public ValsaRaAlarm_T_Expiration(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }
        /// <summary>
        /// Stores NewExpirationDate in slot ExpirationNr (1 to 5) of user UserID and records a
        /// Reset_NoAlarm entry for that slot. Returns true only when the row update touched at
        /// least one row and the alarm helper returned a nonzero alarm ID. It returns false without
        /// writing anything when no profile is found or the profile does not apply to this kind of
        /// row.
        /// </summary>
        public bool ResetAlarm(Guid UserID, Guid AlarmProfileID, bool IsUser, bool IsMaster, bool IsGarage, bool IsBattery, string UserName, string ExpirationName, int ExpirationNr, DateTime OldExpirationDate,
            DateTime NewExpirationDate, Guid Causer)
        {
            // Globals.DifferentDate is rejected as a new date by throwing, so it is never written
            // into an expiration column.
            if (NewExpirationDate == Globals.DifferentDate)
            {
                throw new ArgumentOutOfRangeException("NewExpirationDate");
            }
            int AlarmID = 0;
            Guid Group;
            bool success = false;

            // An empty profile ID means the row has no profile of its own; the default for the
            // slot is taken from the battery or normal expiration settings, whose arrays are
            // 0-based, hence ExpirationNr - 1.
            if (AlarmProfileID == Guid.Empty)
            {
                if (IsBattery)
                {
                    AlarmProfileID = DatabaseSettins.BatteryExpirationDate.DefaultAlarmProfile[ExpirationNr - 1];
                }
                else
                {
                    AlarmProfileID = DatabaseSettins.ExpirationDate.DefaultAlarmProfile[ExpirationNr - 1];
                }
            }
            
            // The default can itself be Guid.Empty, in which case no lookup is made and the method
            // returns false below.
            DataSetDbAlarm.UI_AlarmProfilesRow ProfileRow = (AlarmProfileID == Guid.Empty) ? null : DbAlarm.Profile.GetAlarmProfileRow(AlarmProfileID);

            if (ProfileRow == null)
            {
                return false;
            }

            // Maps the 1-based slot number to its alarm group; a number outside 1 to 5 throws
            // here, before any database write.
            if (IsBattery)
            {
                switch (ExpirationNr)
                {
                    case 1:
                        Group = ValsaRaAlarm_T.DbAlarmGroup.BatExpiration1;
                        break;
                    case 2:
                        Group = ValsaRaAlarm_T.DbAlarmGroup.BatExpiration2;
                        break;
                    case 3:
                        Group = ValsaRaAlarm_T.DbAlarmGroup.BatExpiration3;
                        break;
                    case 4:
                        Group = ValsaRaAlarm_T.DbAlarmGroup.BatExpiration4;
                        break;
                    case 5:
                        Group = ValsaRaAlarm_T.DbAlarmGroup.BatExpiration5;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("ExpirationNr");
                }
            }
            else
            {
                switch (ExpirationNr)
                {
                    case 1:
                        Group = ValsaRaAlarm_T.DbAlarmGroup.Expiration1;
                        break;
                    case 2:
                        Group = ValsaRaAlarm_T.DbAlarmGroup.Expiration2;
                        break;
                    case 3:
                        Group = ValsaRaAlarm_T.DbAlarmGroup.Expiration3;
                        break;
                    case 4:
                        Group = ValsaRaAlarm_T.DbAlarmGroup.Expiration4;
                        break;
                    case 5:
                        Group = ValsaRaAlarm_T.DbAlarmGroup.Expiration5;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("ExpirationNr");
                }
            }

            // Bit 4 of AlarmParam2 marks the profile as valid for master rows. Bit 2 marks it as
            // valid for user and garage rows, and that also holds whenever bit 4 is clear.
            bool IsUserValid = ((ProfileRow.AlarmParam2 & 4) == 4);
            bool IsGarageValid = ((ProfileRow.AlarmParam2 & 2) == 2) || !IsUserValid;

            // Battery rows always pass. Otherwise, for example, AlarmParam2 = 4 gives IsUserValid
            // true and IsGarageValid false, so only master rows pass; AlarmParam2 = 0 gives
            // IsGarageValid true, so user, garage and rows with no flag pass while master rows
            // fail. TestAlarms applies the same rule to non-battery rows.
            if (!(IsBattery || ((IsUser || IsGarage) && IsGarageValid) || (IsMaster && IsUserValid) || ((!IsUser && !IsGarage && !IsMaster) && IsGarageValid)))
            {
                return false;
            }

            lock (DbAlarm.syncObject)
            {
                // A transaction is opened only when DbAlarm has none running; when one is active,
                // tr1 stays null and the outer code that opened it owns the commit.
                using (var tr1 = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    switch (ExpirationNr)
                    {
                        case 1:
                            // Each slot has its own adapter method; success means the UPDATE
                            // reported at least one affected row, so an unknown UserID yields no
                            // alarm entry.
                            success = DbAlarm.taUserExpirationView.SetExpirationDate1(NewExpirationDate, UserID) > 0;
                            break;
                        case 2:
                            success = DbAlarm.taUserExpirationView.SetExpirationDate2(NewExpirationDate, UserID) > 0;
                            break;
                        case 3:
                            success = DbAlarm.taUserExpirationView.SetExpirationDate3(NewExpirationDate, UserID) > 0;
                            break;
                        case 4:
                            success = DbAlarm.taUserExpirationView.SetExpirationDate4(NewExpirationDate, UserID) > 0;
                            break;
                        case 5:
                            success = DbAlarm.taUserExpirationView.SetExpirationDate5(NewExpirationDate, UserID) > 0;
                            break;
                        default:
                            return false;
                    }

                    if (success)
                    {
                        if (IsBattery)
                        {
                            // AlarmLimit packs two minute counts into one long: the new date in
                            // the upper 32 bits and the old date in the lower bits. For example,
                            // new = 5 and old = 3 minutes give (5 << 32) + 3 = 21474836483.
                            AlarmID = AddAlarmBatExpiration(UserID, ProfileRow, UserName, ExpirationName, Group, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow,
                                OldExpirationDate, NewExpirationDate, DateTime.UtcNow.Ticks, (MinutestSince2000(NewExpirationDate) << 32) + MinutestSince2000(OldExpirationDate), Causer);
                        }
                        else
                        {
                            AlarmID = AddAlarmExpiration(UserID, ProfileRow, UserName, ExpirationName, Group, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow,
                                OldExpirationDate, NewExpirationDate, DateTime.UtcNow.Ticks, (MinutestSince2000(NewExpirationDate) << 32) + MinutestSince2000(OldExpirationDate), Causer);
                        }
                    }

                    // Commits only the transaction opened here; when success is false it still
                    // commits, but nothing was written.
                    if (tr1 != null)
                        tr1.Commit();

                }
            }
            // A zero ID from the add helper counts as failure even though the date column was
            // already updated.
            return AlarmID != 0;
        }
        /// <summary>
        /// Checks every slot of every row against its alarm profile and returns the minutes until
        /// the earliest upcoming profile alarm time of day. The name arrays are indexed by slot 0
        /// to 4, and an empty name disables that slot.
        /// </summary>
        public int TestAlarms(string[] expirationAlarmName, string[] batExpirationAlarmName)
        {
            DateTime UtcNow = DateTime.UtcNow;
            int CurrentMinutesOfDay, AlarmMinuteOfDay;
            // The local time is shifted back 40 seconds before taking the minute of day. At
            // 10:00:30, a profile time of 09:59 (599) counts as now and gives 0, instead of being
            // pushed to the next day.
            DateTime CurentLocalTime = UtcNow.ToLocalTime().AddSeconds(-40);
            CurrentMinutesOfDay = (int)CurentLocalTime.TimeOfDay.TotalMinutes;
            // Sentinel for "no profile time found"; it is replaced by the smallest minute of day
            // seen.
            int earlyAlarmMinuteOfDay = Int32.MaxValue;

            // Both tables are loaded in one locked block so rows and profiles come from the same
            // moment; the scan itself then works on these in-memory copies.
            lock (DbAlarm.syncObject)
            {

                dtUserExpirationView = DbAlarm.taUserExpirationView.Get7Data();
                dtProfiles = DbAlarm.taUI_AlarmProfiles.Get10Data();
            }
            // The using blocks dispose both tables when the scan ends, including the early return
            // when DbAlarm is stopping.
            using (DataSetDbAlarm.UserExpirationViewDataTable dt = dtUserExpirationView)
            using (DataSetDbAlarm.UI_AlarmProfilesDataTable profileList = dtProfiles)
            {


                foreach (var row in dtUserExpirationView)
                {


                    // Five slots per row, indexes 0 to 4; both name arrays and the settings arrays
                    // must have at least five entries.
                    for (int i = 0; i < 5; i++)
                    {

                        // Checked before each slot, so a shutdown interrupts the scan within one
                        // slot and returns 60 as the wait.
                        if (DbAlarm.stopping)
                        {
                            return 60;
                        }
                        // The lock and transaction are taken per slot rather than per scan, so
                        // other callers of syncObject can run between slots.
                        lock (DbAlarm.syncObject)
                        {
                            using (var tr1 = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                            {
                                DataSetDbAlarm.UI_AlarmProfilesRow ProfileRow = null;
                                bool alarmSet = false;
                                // Only User, SwUser and Battery rows can set an alarm; SwAdmin and
                                // any other type leave alarmSet false and fall through to the
                                // clear step.
                                switch ((UserTypes)row.UserType)
                                {
                                    case UserTypes.User:
                                    case UserTypes.SwUser:



                                        // An empty name leaves alarmSet false, so the slot is
                                        // cleared below instead of tested.
                                        if (expirationAlarmName[i] != "")
                                        {
                                            // A per-row profile for the slot wins; when it is
                                            // Guid.Empty the default for the 0-based slot is used,
                                            // as in ResetAlarm.
                                            Guid alarmProfile = row.GetAlarmProfileExpiration(i);
                                            if (alarmProfile == Guid.Empty)
                                            {
                                                alarmProfile = DatabaseSettins.ExpirationDate.DefaultAlarmProfile[i];
                                            }

                                            ProfileRow = (alarmProfile == Guid.Empty) ? null : dtProfiles.FindByAlarmProfileID(alarmProfile);

                                            if (ProfileRow != null)
                                            {
                                                bool IsUserValid = ((ProfileRow.AlarmParam2 & 4) == 4);
                                                bool IsGarageValid = ((ProfileRow.AlarmParam2 & 2) == 2) || !IsUserValid;

                                                // Same applicability rule as in ResetAlarm for
                                                // non-battery rows: pass when user or garage rows
                                                // meet IsGarageValid, master rows meet IsUserValid,
                                                // or a row with no flag meets IsGarageValid.
                                                if ((!(row.IsUser || row.IsGarage) || !IsGarageValid) && (!row.IsMaster || !IsUserValid))
                                                {
                                                    if ((row.IsUser || row.IsGarage || row.IsMaster) || !IsGarageValid)
                                                    {
                                                        // Continues with the next slot, skipping the time
                                                        // update and the clear step for this one.
                                                        continue;
                                                    }
                                                }
                                                // ValsaRaAlarm_T.DbAlarmGroup.Expiration is indexed by
                                                // the 0-based slot i.
                                                TestExpirationAlarm(row.UserID, ProfileRow, row.XName, expirationAlarmName[i], ValsaRaAlarm_T.DbAlarmGroup.Expiration[i], UtcNow, row.GetExpirationDate(i));

                                                // AlarmParam1 is a minute of the day. With the
                                                // current minute at 600 (10:00), a profile at 540
                                                // becomes 540 + 1440 = 1980, while one at 720 stays
                                                // 720, so the earliest is 720.
                                                AlarmMinuteOfDay = ProfileRow.AlarmParam1;
                                                if (AlarmMinuteOfDay < CurrentMinutesOfDay) // Se depois das 24 h
                                                {
                                                    AlarmMinuteOfDay += 24 * 60;
                                                }
                                                if (AlarmMinuteOfDay < earlyAlarmMinuteOfDay)
                                                {
                                                    earlyAlarmMinuteOfDay = AlarmMinuteOfDay;
                                                }
                                                // Marks the slot as handled by a profile, so the
                                                // clear step below does not reset it.
                                                alarmSet = true;
                                            }

                                        }

                                        break;


                                    case UserTypes.Battery:

                                        // Battery slots skip the user, garage and master rule and
                                        // are tested whenever a profile is found.
                                        if (batExpirationAlarmName[i] != "")
                                        {

                                            Guid alarmProfile = row.GetAlarmProfileExpiration(i);
                                            if (alarmProfile == Guid.Empty)
                                            {
                                                alarmProfile = DatabaseSettins.BatteryExpirationDate.DefaultAlarmProfile[i];
                                            }

                                            ProfileRow = (alarmProfile == Guid.Empty) ? null : dtProfiles.FindByAlarmProfileID(alarmProfile);

                                            if (ProfileRow != null)
                                            {
                                                TestBatExpirationAlarm(row.UserID, ProfileRow, row.XName, batExpirationAlarmName[i], ValsaRaAlarm_T.DbAlarmGroup.BatExpiration[i], UtcNow, row.GetExpirationDate(i));

                                                AlarmMinuteOfDay = ProfileRow.AlarmParam1;
                                                if (AlarmMinuteOfDay < CurrentMinutesOfDay) // Se depois das 24 h
                                                {
                                                    AlarmMinuteOfDay += 24 * 60;
                                                }
                                                if (AlarmMinuteOfDay < earlyAlarmMinuteOfDay)
                                                {
                                                    earlyAlarmMinuteOfDay = AlarmMinuteOfDay;
                                                }
                                                alarmSet = true;
                                            }

                                        }

                                        break;


                                    // SwAdmin rows never get expiration alarms; their slots go to
                                    // the clear step.
                                    case UserTypes.SwAdmin:
                                        break;


                                }
                                // A reset is written only when the stored state is missing or not
                                // already Reset_NoAlarm, so repeated scans do not add a reset
                                // entry every time.
                                if (alarmSet == false)
                                {
                                    if ((row.GetExpirationAlarmState(i) == null) || (row.GetExpirationAlarmState(i).Value != (byte)DbAlarmLevel.Reset_NoAlarm))
                                    {
                                        ClearAlarmExpiration(row, i);
                                    }
                                }
                                // Commits the per-slot transaction, if this method opened one.
                                if (tr1 != null)
                                    tr1.Commit();
                            }
                        }
                    }

                }
            }
            // Drops the references to the tables that the using blocks have just disposed.
            dtUserExpirationView = null;
            dtProfiles = null;
            // With no profile time found in any slot, the caller gets a default of 60.
            if (earlyAlarmMinuteOfDay == Int32.MaxValue)
            {
                return 1 * 60;
            }
            // Continuing the example at 10:00 with earliest 720, this returns 720 - 600 = 120; a
            // profile time in the current minute returns 0.
            return earlyAlarmMinuteOfDay - CurrentMinutesOfDay;
        }
        /// <summary>
        /// Whole minutes between Globals.NullDate and date, truncated toward zero: 600000000 ticks
        /// are one minute (10,000,000 ticks per second times 60), so a date one day after NullDate
        /// gives 1440.
        /// </summary>
        private long MinutestSince2000(DateTime date)
        {
            return ((date.Ticks - Globals.NullDate.Ticks) / 600000000L);
        }

        /// <summary>
        /// Raises each level whose time has been reached: Warning at WarningParam1 days before the
        /// alarm time, Alarm at the expiration date plus AlarmParam1 minutes, and Overdue at
        /// OverdueParam1 days after it. One call can add all three. Returns true if any add
        /// produced an alarm ID.
        /// </summary>
        private bool TestExpirationAlarm(Guid UserID, DataSetDbAlarm.UI_AlarmProfilesRow profile, String UserName, string ExpirationName,
            Guid Group, DateTime utcNow, DateTime alarmValue)
        {
            bool r = false;
            // Dates in year 2000 or earlier are treated as unset, and nothing is raised for them.
            if (alarmValue.Year > 2000)
            {
                DateTime ActDateTime = utcNow.ToLocalTime();
                // The profile's minute of day is added to the expiration date, so a date at
                // midnight with AlarmParam1 = 480 gives an alarm time of 08:00 that day.
                DateTime AlarmDateTime = alarmValue.AddMinutes(profile.AlarmParam1);


                if (profile.WarningUse)
                {
                    // For example, WarningParam1 = 7 puts the warning seven days before the alarm
                    // time.
                    DateTime WarningDateTime = AlarmDateTime.AddDays(-1 * profile.WarningParam1);
                    if (ActDateTime >= WarningDateTime)
                    {
                        // The upper 32 bits hold the warning offset in minutes (7 days give
                        // 10080), and the lower bits hold the alarm time in minutes since
                        // NullDate.
                        if (AddAlarmExpiration(UserID, profile, UserName, ExpirationName, Group, DbAlarmLevel.Warning, WarningDateTime.ToUniversalTime(),
                            alarmValue, alarmValue, utcNow.Ticks, (((long)(profile.WarningParam1 * 1440)) << 32) + MinutestSince2000(AlarmDateTime)
                            , null) != 0)
                        {
                            r = true;
                        }
                    }
                }

                // The Alarm level carries only the alarm time in minutes, with no offset in the
                // upper bits.
                if (ActDateTime >= AlarmDateTime)
                {
                    if (AddAlarmExpiration(UserID, profile, UserName, ExpirationName, Group, DbAlarmLevel.Alarm, AlarmDateTime.ToUniversalTime(),
                        alarmValue, alarmValue, utcNow.Ticks, MinutestSince2000(AlarmDateTime), null) != 0)
                    {
                        r = true;
                    }
                }

                // Overdue uses the same packing as Warning, with the offset counted forward from
                // the alarm time.
                if (profile.OverdueUse)
                {
                    DateTime OverdueDateTime = AlarmDateTime.AddDays(profile.OverdueParam1);
                    if (ActDateTime >= OverdueDateTime)
                    {
                        if (AddAlarmExpiration(UserID, profile, UserName, ExpirationName, Group, DbAlarmLevel.Overdue, OverdueDateTime.ToUniversalTime(),
                            alarmValue, alarmValue, utcNow.Ticks, (((long)(profile.OverdueParam1 * 1440)) << 32) + MinutestSince2000(AlarmDateTime),
                            null) != 0)
                        {
                            r = true;
                        }
                    }
                }
            }
            return r;
        }
        /// <summary>
        /// Same timing and packing as TestExpirationAlarm, but it has no year check on alarmValue
        /// and it writes through the battery groups, icons and text.
        /// </summary>
        private bool TestBatExpirationAlarm(Guid UserID, DataSetDbAlarm.UI_AlarmProfilesRow profile, String UserName, string ExpirationName,
            Guid Group, DateTime utcNow, DateTime alarmValue)
        {
            bool r = false;
            DateTime ActDateTime = utcNow.ToLocalTime();
            DateTime AlarmDateTime = alarmValue.AddMinutes(profile.AlarmParam1);


            if (profile.WarningUse)
            {
                DateTime WarningDateTime = AlarmDateTime.AddDays(-1 * profile.WarningParam1);
                if (ActDateTime >= WarningDateTime)
                {
                    if (AddAlarmBatExpiration(UserID, profile, UserName, ExpirationName, Group, DbAlarmLevel.Warning, WarningDateTime.ToUniversalTime(),
                        alarmValue, alarmValue, utcNow.Ticks, (((long)(profile.WarningParam1 * 1440)) << 32) + MinutestSince2000(AlarmDateTime), 
                        null) != 0)
                    {
                        r = true;
                    }
                }
            }

            if (ActDateTime >= AlarmDateTime)
            {
                if (AddAlarmBatExpiration(UserID, profile, UserName, ExpirationName, Group, DbAlarmLevel.Alarm, AlarmDateTime.ToUniversalTime(),
                    alarmValue, alarmValue, utcNow.Ticks, MinutestSince2000(AlarmDateTime), null) != 0)
                {
                    r = true;
                }
            }

            if (profile.OverdueUse)
            {
                DateTime OverdueDateTime = AlarmDateTime.AddDays(profile.OverdueParam1);
                if (ActDateTime >= OverdueDateTime)
                {
                    if (AddAlarmBatExpiration(UserID, profile, UserName, ExpirationName, Group, DbAlarmLevel.Overdue, OverdueDateTime.ToUniversalTime(),
                        alarmValue, alarmValue, utcNow.Ticks, (((long)(profile.OverdueParam1 * 1440)) << 32) + MinutestSince2000(AlarmDateTime), 
                        null) != 0)
                    {
                        r = true;
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Adds or updates an alarm of the given level for a normal expiration slot, fills in its
        /// text and e-mail body from the profile part, and returns the alarm ID, or 0 when nothing
        /// was recorded.
        /// </summary>
        private int AddAlarmExpiration(Guid UserID, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, String UserName, String ExpirationName, Guid Group,
            DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DateTime AlarmLimitDate, DateTime NewAlarmLimitDate, long AlarmTrigger,
            long AlarmLimit, Guid? Causer)
        {
            Guid Icon;
            // The icon follows the slot group; any group other than Expiration1 to Expiration5
            // gets the fixed expiration icon.
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.Expiration1)
            {
                Icon = DatabaseSettins.ExpirationDate.IconID[0];
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Expiration2)
            {
                Icon = DatabaseSettins.ExpirationDate.IconID[1];
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Expiration3)
            {
                Icon = DatabaseSettins.ExpirationDate.IconID[2];
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Expiration4)
            {
                Icon = DatabaseSettins.ExpirationDate.IconID[3];
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Expiration5)
            {
                Icon = DatabaseSettins.ExpirationDate.IconID[4];
            }
            else
            {
                Icon = MekmGuids.GuidAlarmProfileExpiration1Icon;
            }

            // C# locks can be re-entered by the same thread, so ResetAlarm can call this while it
            // already holds syncObject.
            lock (DbAlarm.syncObject)
            {
                if (AlarmProfileRow == null)
                {
                    return 0;
                }
                // The profile part for this level supplies the text template and the UseEmail
                // setting; it can be null.
                DataSetDbAlarm.UI_AlarmProfilesPartRow GetAlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                int AlarmID = DbAlarm.Alarm.IncAlarm(UserID, Icon, Group, AlarmLevel, null, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer,
                    GetAlarmProfilePartRow);

                // When IncAlarm gives 0 for a reset, the entry is recorded instead as LimitChanged
                // through AddAlarm, with the part row for that level, so ResetAlarm can still get
                // a nonzero ID.
                if ((AlarmID == 0) && ((byte)AlarmLevel == (byte)DbAlarmLevel.Reset_NoAlarm))
                {
                    AlarmLevel = DbAlarmLevel.LimitChanged;

                    GetAlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                    AlarmID = DbAlarm.Alarm.AddAlarm(UserID, Icon, Group, AlarmLevel, null, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer,
                        GetAlarmProfilePartRow);
                }

                if (AlarmID != 0)
                {
                    string AlarmText = "";
                    string AlarmBody = "";

                    // Without a part row the alarm is finished with empty text and body.
                    if (GetAlarmProfilePartRow != null)
                    {
                        AlarmText = FormatExpirationText(GetAlarmProfilePartRow.AlarmText, AlarmLevel, UserName, ExpirationName, AlarmLimitDate, UtcAlarmBeginTime, NewAlarmLimitDate);

                        // The e-mail body comes from DbAlarm's shared expiration template and is
                        // filled only when the part row asks for e-mail.
                        if (GetAlarmProfilePartRow.UseEmail > 0)
                        {
                            AlarmBody = FormatExpirationText(DbAlarm.ExpirationAlarmBody, AlarmLevel, UserName, ExpirationName, AlarmLimitDate, UtcAlarmBeginTime, NewAlarmLimitDate);
                        }
                    }

                    // Passes UserID as the fifth argument, where the battery variant passes null.
                    DbAlarm.Alarm.FinishAddAlarm(AlarmID, AlarmLevel, AlarmText, AlarmBody, UserID, null);
                }
                return AlarmID;
            }
        }

        /// <summary>
        /// Battery counterpart of AddAlarmExpiration: the icons come from the battery settings, the
        /// text from FormatBatExpirationText and the body template from BatExpirationAlarmBody.
        /// </summary>
        private int AddAlarmBatExpiration(Guid UserID, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, String UserName, String ExpirationName, Guid Group, DbAlarmLevel AlarmLevel,
        DateTime UtcAlarmBeginTime, DateTime AlarmLimitDate, DateTime NewAlarmLimitDate, long AlarmTrigger, long AlarmLimit, Guid? Causer)
        {
            Guid Icon;
            if (Group == ValsaRaAlarm_T.DbAlarmGroup.BatExpiration1)
            {
                Icon = DatabaseSettins.BatteryExpirationDate.IconID[0];
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.BatExpiration2)
            {
                Icon = DatabaseSettins.BatteryExpirationDate.IconID[1];
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.BatExpiration3)
            {
                Icon = DatabaseSettins.BatteryExpirationDate.IconID[2];
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.BatExpiration4)
            {
                Icon = DatabaseSettins.BatteryExpirationDate.IconID[3];
            }
            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.BatExpiration5)
            {
                Icon = DatabaseSettins.BatteryExpirationDate.IconID[4];
            }
            else
            {
                Icon = MekmGuids.GuidAlarmProfileBatExpiration1Icon;
            }

            lock (DbAlarm.syncObject)
            {
                if (AlarmProfileRow == null)
                {
                    return 0;
                }

                DataSetDbAlarm.UI_AlarmProfilesPartRow GetAlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                int AlarmID = DbAlarm.Alarm.IncAlarm(UserID, Icon, Group, AlarmLevel, null, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer,
                    GetAlarmProfilePartRow);

                if ((AlarmID == 0) && ((byte)AlarmLevel == (byte)DbAlarmLevel.Reset_NoAlarm))
                {
                    AlarmLevel = DbAlarmLevel.LimitChanged;

                    GetAlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                    AlarmID = DbAlarm.Alarm.AddAlarm(UserID, Icon, Group, AlarmLevel, null, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer,
                        GetAlarmProfilePartRow);
                }

                if (AlarmID != 0)
                {
                    string AlarmText = "";
                    string AlarmBody = "";

                    if (GetAlarmProfilePartRow != null)
                    {
                        AlarmText = FormatBatExpirationText(GetAlarmProfilePartRow.AlarmText, AlarmLevel, UserName, ExpirationName, AlarmLimitDate, UtcAlarmBeginTime, NewAlarmLimitDate);

                        if (GetAlarmProfilePartRow.UseEmail > 0)
                        {
                            AlarmBody = FormatBatExpirationText(DbAlarm.BatExpirationAlarmBody, AlarmLevel, UserName, ExpirationName, AlarmLimitDate, UtcAlarmBeginTime, NewAlarmLimitDate);
                        }
                    }
                    // Unlike the normal expiration variant, the fifth argument here is null.
                    DbAlarm.Alarm.FinishAddAlarm(AlarmID, AlarmLevel, AlarmText, AlarmBody, null, null);
                }
                return AlarmID;
            }
        }
        /// <summary>
        /// Fills placeholders in an alarm template for a battery slot; it differs from
        /// FormatExpirationText only in naming the level through the BatExpiration1 group.
        /// </summary>
        private string FormatBatExpirationText(string Text, DbAlarmLevel AlarmLevel, string UserName, string ExpirationName, DateTime AlarmLimitDate, DateTime UtcAlarmBeginTime, DateTime NewAlarmLimitDate)
        {
            string AlarmText = Text;

            // %B and %U both take the user name, %A the old limit date, and %E, %K and %C the
            // expiration name. The replacements run in order on the growing result.
            AlarmText = AlarmText.Replace("%B", UserName);
            AlarmText = AlarmText.Replace("%U", UserName);
            AlarmText = AlarmText.Replace("%A", AlarmLimitDate.ToShortDateString());

            AlarmText = AlarmText.Replace("%E", ExpirationName);
            AlarmText = AlarmText.Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.BatExpiration1));

            AlarmText = AlarmText.Replace("%K", ExpirationName);
            AlarmText = AlarmText.Replace("%C", ExpirationName);

            int DaysToExpire;
            // %T and %D get the same day count and %N the new date, or "-" when there is none.
            // Levels not listed leave these three placeholders unchanged.
            switch (AlarmLevel)
            {
                case DbAlarmLevel.Warning:
                    // Days from now until the limit, truncated by integer division: a limit 3 days
                    // and 12 hours ahead shows 3.
                    DaysToExpire = (int)((AlarmLimitDate.Ticks - DateTime.UtcNow.Ticks) / (24 * 60 * 60 * 10000000L)); // ticks per day = 24 * 60 * 60 * 1000 * 10000L
                    AlarmText = AlarmText.Replace("%T", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%D", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%N", "-");
                    break;
                case DbAlarmLevel.Alarm:
                case DbAlarmLevel.Overdue:
                    // Days since the limit passed, counted the other way round, so an overdue item
                    // shows a positive number.
                    DaysToExpire = (int)((DateTime.UtcNow.Ticks - AlarmLimitDate.Ticks) / (24 * 60 * 60 * 10000000L)); // ticks per day = 24 * 60 * 60 * 1000 * 10000L
                    AlarmText = AlarmText.Replace("%T", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%D", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%N", "-");
                    break;
                case DbAlarmLevel.Reset_NoAlarm:
                case DbAlarmLevel.LimitChanged:
                    // Counts from today's UTC midnight rather than from the current time, so a new
                    // date 10 days after that midnight shows 10 at any hour of the day.
                    DaysToExpire = (int)((NewAlarmLimitDate.Ticks - DateTime.UtcNow.Date.Ticks) / (24 * 60 * 60 * 10000000L)); // ticks per day = 24 * 60 * 60 * 1000 * 10000L
                    AlarmText = AlarmText.Replace("%T", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%D", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%N", NewAlarmLimitDate.ToShortDateString());
                    break;
            }
            return AlarmText;
        }
        /// <summary>
        /// Fills placeholders in an alarm template for a normal expiration slot, with the same
        /// placeholders and day counts as FormatBatExpirationText.
        /// </summary>
        private string FormatExpirationText(string Text, DbAlarmLevel AlarmLevel, string UserName, string ExpirationName, DateTime AlarmLimitDate, DateTime UtcAlarmBeginTime,
            DateTime NewAlarmLimitDate)
        {
            string AlarmText = Text;

            AlarmText = AlarmText.Replace("%B", UserName);
            AlarmText = AlarmText.Replace("%U", UserName);
            AlarmText = AlarmText.Replace("%A", AlarmLimitDate.ToShortDateString());

            AlarmText = AlarmText.Replace("%E", ExpirationName);
            AlarmText = AlarmText.Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.Expiration1));

            AlarmText = AlarmText.Replace("%K", ExpirationName);
            AlarmText = AlarmText.Replace("%C", ExpirationName);

            int DaysToExpire;
            // Levels other than these five leave %T, %D and %N in the text.
            switch (AlarmLevel)
            {
                case DbAlarmLevel.Warning:
                    DaysToExpire = (int)((AlarmLimitDate.Ticks - DateTime.UtcNow.Ticks) / (24 * 60 * 60 * 10000000L)); // ticks per day = 24 * 60 * 60 * 1000 * 10000L
                    AlarmText = AlarmText.Replace("%T", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%D", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%N", "-");
                    break;
                case DbAlarmLevel.Alarm:
                case DbAlarmLevel.Overdue:
                    DaysToExpire = (int)((DateTime.UtcNow.Ticks - AlarmLimitDate.Ticks) / (24 * 60 * 60 * 10000000L)); // ticks per day = 24 * 60 * 60 * 1000 * 10000L
                    AlarmText = AlarmText.Replace("%T", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%D", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%N", "-");
                    break;
                case DbAlarmLevel.Reset_NoAlarm:
                case DbAlarmLevel.LimitChanged:
                    DaysToExpire = (int)((NewAlarmLimitDate.Ticks - DateTime.UtcNow.Date.Ticks) / (24 * 60 * 60 * 10000000L)); // ticks per day = 24 * 60 * 60 * 1000 * 10000L
                    AlarmText = AlarmText.Replace("%T", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%D", DaysToExpire.ToString());
                    AlarmText = AlarmText.Replace("%N", NewAlarmLimitDate.ToShortDateString());
                    break;
            }
            return AlarmText;
        }
        /// <summary>
        /// Records a Reset_NoAlarm entry for the 0-based slot of row and returns its ID. It is used
        /// by TestAlarms for slots that have no active profile.
        /// </summary>
        private int ClearAlarmExpiration(DataSetDbAlarm.UserExpirationViewRow row, int ExpirationNr0)
        {
            Guid Group;
            Guid Icon;
            Guid? Causer = null;
            if (row.IsBattery)
            {
                // Any exception while looking up the slot group or icon, such as an index outside
                // the arrays, falls back to the first battery group and the default battery icon.
                try
                {
                    Group = ValsaRaAlarm_T.DbAlarmGroup.BatExpiration[ExpirationNr0];
                    Icon = DatabaseSettins.BatteryExpirationDate.IconID[ExpirationNr0];
                }
                catch
                {
                    Group = ValsaRaAlarm_T.DbAlarmGroup.BatExpiration1;
                    Icon = MekmGuids.GuidAlarmProfileBatExpiration1Icon;
                }
                // Only battery rows pass their own UserID on to FinishAddAlarm; other rows pass
                // null.
                Causer = row.UserID;
            }
            else
            {
                try
                {
                    Group = ValsaRaAlarm_T.DbAlarmGroup.Expiration[ExpirationNr0];
                    Icon = DatabaseSettins.ExpirationDate.IconID[ExpirationNr0];
                }
                catch
                {
                    Group = ValsaRaAlarm_T.DbAlarmGroup.Expiration1;
                    Icon = MekmGuids.GuidAlarmProfileExpiration1Icon;
                }
            }

            lock (DbAlarm.syncObject)
            {
                // A reset carries the current ticks as trigger, 0 as limit, and no profile part,
                // so it has no text template.
                int AlarmID = DbAlarm.Alarm.IncAlarm(row.UserID, Icon, Group, DbAlarmLevel.Reset_NoAlarm, null, DateTime.UtcNow, DateTime.UtcNow.Ticks, 0L, null, null);

                if (AlarmID != 0)
                {
                    // Finished with empty text and body, since no profile supplies a template.
                    DbAlarm.Alarm.FinishAddAlarm(AlarmID, DbAlarmLevel.Reset_NoAlarm, "", "", Causer, null);
                }
                return AlarmID;
            }
        }

    }

    

    /// <summary>
    /// Collects HTML table cells in one StringBuilder; ToString returns everything appended so far.
    /// </summary>
    public class HtmlBuilder
    {
        private StringBuilder sb;

        public HtmlBuilder()
        {
            sb = new StringBuilder();
        }
        public void Append(string str)
        {
            sb.Append(str);
        }
        /// <summary>
        /// Header cells are HTML-encoded but keep normal spaces, so header text can wrap while data
        /// cells cannot.
        /// </summary>
        public void AppendHeadField(string str, HtmlAlign align)
        {
            Append("<th align=\"");
            Append(align.ToString());
            Append("\">");
            Append(HttpUtility.HtmlEncode(str));
            Append("</th>");
        }
        public void AppendDataField(string str, HtmlAlign align)
        {
            Append("<td align=\"");
            Append(align.ToString());
            Append("\">");
            // Encoding is done before the spaces are replaced. This way the & of &nbsp; is not
            // encoded again, and the cell text does not wrap.
            Append(HttpUtility.HtmlEncode(str).Replace(" ", "&nbsp;"));
            Append("</td>");
        }
        public void AppendDataFieldBold(string str, HtmlAlign align)
        {
            Append("<td align=\"");
            Append(align.ToString());
            Append("\"><b>");
            Append(HttpUtility.HtmlEncode(str).Replace(" ", "&nbsp;"));
            Append("</b></td>");
        }
        /// <summary>
        /// Colors are written as six hex digits of red, green and blue, and alpha is dropped: RGB
        /// 255, 128, 0 becomes #FF8000.
        /// </summary>
        public void AppendDataField(string str, HtmlAlign align, Color color)
        {
            Append("<td align=\"");
            Append(align.ToString());
            Append("\" bgcolor=\"#");
            Append(color.R.ToString("X2"));
            Append(color.G.ToString("X2"));
            Append(color.B.ToString("X2"));
            Append("\">");
            Append(HttpUtility.HtmlEncode(str).Replace(" ", "&nbsp;"));
            Append("</td>");
        }
        /// <summary>
        /// The text color goes into a style attribute and the background into bgcolor, both with
        /// the same six-digit hex format.
        /// </summary>
        public void AppendDataFieldBold(string str, HtmlAlign align, Color bgcolor, Color textcolor)
        {
            Append("<td align=\"");
            Append(align.ToString());
            Append("\" style=\"color:#");
            Append(textcolor.R.ToString("X2"));
            Append(textcolor.G.ToString("X2"));
            Append(textcolor.B.ToString("X2"));
            Append("\"");
            Append(" bgcolor=\"#");
            Append(bgcolor.R.ToString("X2"));
            Append(bgcolor.G.ToString("X2"));
            Append(bgcolor.B.ToString("X2"));
            Append("\"><b>");
            Append(HttpUtility.HtmlEncode(str).Replace(" ", "&nbsp;"));
            Append("</b></td>");
        }
        public override string ToString()
        {
            return sb.ToString();
        }
    }
}
