/*
 * Records module and battery events in the alarm table: each public entry point picks an icon and
 * alarm group from the level and hands everything to AddModulAlarmEvent, which is keyed by module
 * ID, or to AddBatteryAlarmEvent, which is keyed by battery ID. Both hold DbAlarm.syncObject for
 * the whole write. They skip an entry that already exists, create or increment the alarm row
 * inside a transaction, and fill in the display text and optional mail body from placeholder
 * templates. They then finish the row either as active or as already reset. TestAlarmHybridBat is
 * a polling check that feeds the same path from a database view.
 */
using MEKM3;
using MekmTranslator;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using static MekmTranslator.CommonTranslations;

namespace ValsaRa
{
    /// <summary>
    /// Dient dazu Ereignisse in die Alarm Tabelle einzutragen.
    /// </summary>
    public class ValsaRaAlarm_T_Event
    {
        /// <summary>
        /// Owning alarm context shared with other parts of the alarm system; its syncObject, table
        /// adapters, transaction and text templates are used by every write here.
        /// </summary>
        private ValsaRaAlarm_T DbAlarm;
        /// <summary>
        /// Matches runs of two or more spaces, carriage returns or line feeds, so that multi-line
        /// question texts collapse to one line in the departure control mail.
        /// </summary>
        private readonly Regex regex = new Regex("[ \\r\\n]{2,}");

        /// <summary>
        /// The context is stored as given; every later method dereferences it, and only
        /// FormatDepartureControlText checks it for null.
        /// </summary>
        public ValsaRaAlarm_T_Event(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }

        public void AddAlarmEvent1(DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.LogEntriesRow EventRow, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, Guid? Causer)
        {
            // A Reset_NoAlarm level shows the event's off icon and every other level its on icon;
            // the event name becomes the %E value, and the entry is filed under group Event1.
            AddAlarmEvent(ModulRow, EventRow.Name, AlarmLevel == DbAlarmLevel.Reset_NoAlarm ? EventRow.OffIcon : EventRow.Icon, ValsaRaAlarm_T.DbAlarmGroup.Event1, AlarmLevel, UtcAlarmBeginTime, AlarmProfileRow, Causer);
        }

        public void AddAlarmEvent2(DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.LogEntriesRow EventRow, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, Guid? Causer)
        {
            // Same as AddAlarmEvent1, but the entry goes into group Event2, so history lookups and
            // duplicate checks for the two groups stay separate.
            AddAlarmEvent(ModulRow, EventRow.Name, AlarmLevel == DbAlarmLevel.Reset_NoAlarm ? EventRow.OffIcon : EventRow.Icon, ValsaRaAlarm_T.DbAlarmGroup.Event2, AlarmLevel, UtcAlarmBeginTime, AlarmProfileRow, Causer);
        }

        public void AddAlarmGarage(DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, Guid? Causer)
        {
            // The garage entry has no event row, so its %E name is the translated garage mode
            // text, and the icon GUIDs come from MekmGuids.
            AddAlarmEvent(ModulRow, CommonTranslations.GarageMode, AlarmLevel == DbAlarmLevel.Reset_NoAlarm ? MekmGuids.GuidAlarmProfileGarageOffIcon : MekmGuids.GuidAlarmProfileGarageIcon, ValsaRaAlarm_T.DbAlarmGroup.Garage, AlarmLevel, UtcAlarmBeginTime, AlarmProfileRow, Causer);
        }

        public void AddAlarmElektrolyt(DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow ModulAlarmProfileRow, DataSetDbAlarm.UI_AlarmProfilesRow BatteryAlarmProfileRow, Guid BatteryID, string BatteryName, string BatID)
        {
            // The module-level entry is written only when a module profile is given; the
            // battery-level entry below has its own, independent check, so a call can write zero,
            // one or two rows.
            if (ModulAlarmProfileRow != null)
            {
                AddElektrolytAlarm(ModulRow, "", AlarmLevel == DbAlarmLevel.Reset_NoAlarm ? MekmGuids.GuidAlarmProfileElektrolytOKIcon : MekmGuids.GuidAlarmProfileElektrolytIcon, ValsaRaAlarm_T.DbAlarmGroup.Elektrolyt, AlarmLevel, UtcAlarmBeginTime, ModulAlarmProfileRow, BatteryID, BatteryName, BatID);
            }
            if (BatteryAlarmProfileRow != null)
            {
                // This entry is keyed by BatteryID rather than the module ID, in group
                // BatElektrolyt, so its duplicate and history checks run per battery.
                AddBatteryElektrolytAlarm(ModulRow, "", AlarmLevel == DbAlarmLevel.Reset_NoAlarm ? MekmGuids.GuidAlarmProfileElektrolytOKIcon : MekmGuids.GuidAlarmProfileElektrolytIcon, ValsaRaAlarm_T.DbAlarmGroup.BatElektrolyt, AlarmLevel, UtcAlarmBeginTime, BatteryAlarmProfileRow, BatteryID, BatteryName, BatID);
            }
        }

        public void AddAlarmDepartureControl(DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, Guid? Causer,
                                             byte Language, Dictionary<int, int> Questions)
        {
            // The initial value is always overwritten by the switch, since every other level
            // throws.
            Guid alarmguid = MekmGuids.GuidAlarmProfileDepartureControlIcon;

            switch (AlarmLevel)
            {
                case DbAlarmLevel.Reset_NoAlarm:
                    alarmguid = MekmGuids.GuidAlarmProfileDepartureControlIcon;
                    break;
                case DbAlarmLevel.Warning:
                    alarmguid = MekmGuids.GuidAlarmProfileDepartureControlWarningIcon;
                    break;
                case DbAlarmLevel.Alarm:
                    alarmguid = MekmGuids.GuidAlarmProfileDepartureControlAlarmIcon;
                    break;
                // Only Reset_NoAlarm, Warning and Alarm are accepted; Overdue or any other level
                // raises ArgumentOutOfRangeException before anything is written.
                default:
                    throw new ArgumentOutOfRangeException("Unknown AlarmLevel");
            }

            AddDepartureControlAlarm(ModulRow, "", alarmguid, ValsaRaAlarm_T.DbAlarmGroup.DepartureControl, AlarmLevel, UtcAlarmBeginTime, AlarmProfileRow, Causer, Language, Questions);
        }

        /// <summary>
        /// The age of the hybrid battery of each module against its profile: a warning when the
        /// battery is older than WarningParam1 (tenths of a year) since its last change, a reset
        /// when a warned battery was changed since. A battery the module itself reports empty
        /// (overdue) is left to the module's report. The result is the minutes until the next test.
        /// </summary>
        public int TestAlarmHybridBat()
        {
            // The view is filled under the lock, but the rows are walked outside it, so other
            // threads can take the lock between the individual alarm writes.
            DataSetDbAlarm.HybridBatViewDataTable view;
            lock (DbAlarm.syncObject)
                view = DbAlarm.taHybridBatView.GetData();
            using (view)
            {
                // A single time snapshot is used for every row, so all batteries in one pass are
                // judged against the same instant.
                DateTime utcNow = DateTime.UtcNow;
                foreach (DataSetDbAlarm.HybridBatViewRow row in view)
                {
                    // Checked on each row so that a shutdown ends the pass early; the method then
                    // still returns its normal interval.
                    if (DbAlarm.stopping)
                        break;
                    // Rows without a change date cannot be aged, and rows at Overdue or above are
                    // skipped.
                    if (row.IsHybridBatUtcDateNull() || row.HybridBatAlarmState >= (byte)DbAlarmLevel.Overdue)
                        continue;
                    // A missing or disabled profile means nothing is evaluated, so the row's alarm
                    // state stays as it is.
                    DataSetDbAlarm.UI_AlarmProfilesRow profile = row.IsAlarmProfileHybridBatNull() ? null : DbAlarm.Profile.GetAlarmProfileRow(row.AlarmProfileHybridBat);
                    if (profile == null || !profile.WarningUse)
                        continue;
                    // WarningParam1 is read in tenths of a year. Example: 30 gives 30 × 365.2425 /
                    // 10 = 1095.7275 days, so a battery changed on day 0 is too old from day
                    // 1095.73 on.
                    bool tooOld = utcNow >= row.HybridBatUtcDate.AddDays(profile.WarningParam1 * 365.2425 / 10.0);
                    DbAlarmLevel level;
                    // Only state changes produce a write: a battery below Warning that is now too
                    // old is raised, and a battery at Warning that is no longer too old is reset.
                    // Every other combination is left alone, so repeated passes add nothing.
                    if (tooOld && row.HybridBatAlarmState < (byte)DbAlarmLevel.Warning)
                        level = DbAlarmLevel.Warning;
                    else if (!tooOld && row.HybridBatAlarmState == (byte)DbAlarmLevel.Warning)
                        level = DbAlarmLevel.Reset_NoAlarm;
                    else
                        continue;
                    // A module that cannot be found is skipped silently.
                    DataSetDbAlarm.ModulesRow modulRow = DbAlarm.GetModuleRow(row.ModulID);
                    if (modulRow != null)
                    {
                        // The lock is taken again per write; C# Monitor locks are re-entrant, so
                        // the inner lock in AddModulAlarmEvent on the same object does not block.
                        lock (DbAlarm.syncObject)
                            AddAlarmHybridBat(modulRow, level, profile);
                    }
                }
            }
            return 60;
        }

        /// <summary>
        /// The time is always the current UTC time, not a caller-supplied begin time, so the
        /// duplicate check in AddModulAlarmEvent matches only calls made at the same instant.
        /// </summary>
        public void AddAlarmHybridBat(DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow)
        {
            // Without a profile no log entry or text is produced; only the stored alarm state of
            // the module's HybridBat group is updated.
            if (AlarmProfileRow == null)
            {
                DbAlarm.Alarm.IncAlarmStateOnly(ModulRow.ModulID, ValsaRaAlarm_T.DbAlarmGroup.HybridBat, AlarmLevel, DateTime.UtcNow);
                return;
            }
            AddModulAlarmEvent(ModulRow, "", MekmGuids.GuidAlarmProfileHybridBatIcon, ValsaRaAlarm_T.DbAlarmGroup.HybridBat, AlarmLevel, DateTime.UtcNow, AlarmProfileRow, null, null, null, 0, null, null, null);
        }

        #region private Funktionen
        /// <summary>
        /// Thin adapter for plain events: there is no battery data, no departure control language
        /// and no questions, and trigger and limit stay null.
        /// </summary>
        private void AddAlarmEvent(DataSetDbAlarm.ModulesRow ModulRow, string Name, Guid Icon, Guid Group, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, Guid? Causer)
        {
            AddModulAlarmEvent(ModulRow, Name, Icon, Group, AlarmLevel, UtcAlarmBeginTime, AlarmProfileRow, Causer, null, null, 0, null, null, null);
        }

        /// <summary>
        /// Passes the language and the question dictionary through; AddModulAlarmEvent turns them
        /// into event arguments and, when mail is enabled, into the mail body.
        /// </summary>
        private void AddDepartureControlAlarm(DataSetDbAlarm.ModulesRow ModulRow, string Name, Guid Icon, Guid Group, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, Guid? Causer,
                                              byte Language, Dictionary<int, int> DepartureControlQuestions)
        {
            AddModulAlarmEvent(ModulRow, Name, Icon, Group, AlarmLevel, UtcAlarmBeginTime, AlarmProfileRow, Causer, null, null, Language, DepartureControlQuestions, null, null);
        }

        /// <summary>
        /// Only the battery name and BatID travel on, for the %BAT and %BID placeholders; the row
        /// itself is still keyed by the module ID.
        /// </summary>
        private void AddElektrolytAlarm(DataSetDbAlarm.ModulesRow ModulRow, string Name, Guid Icon, Guid Group, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow ModulAlarmProfileRow, Guid BatteryID, string BatteryName, string BatID)
        {
            AddModulAlarmEvent(ModulRow, Name, Icon, Group, AlarmLevel, UtcAlarmBeginTime, ModulAlarmProfileRow, null, BatteryName, BatID, 0, null, null, null);
        }

        /// <summary>
        /// Routes to the battery-keyed writer, which handles the row differently from
        /// AddModulAlarmEvent: it has no WarningUse or OverdueUse check and always uses electrolyte
        /// text formatting.
        /// </summary>
        private void AddBatteryElektrolytAlarm(DataSetDbAlarm.ModulesRow ModulRow, string Name, Guid Icon, Guid Group, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow BatteryAlarmProfileRow, Guid BatteryID, string BatteryName, string BatID)
        {
            AddBatteryAlarmEvent(BatteryID, BatteryName, BatID, ModulRow, Name, Icon, Group, AlarmLevel, UtcAlarmBeginTime, BatteryAlarmProfileRow, null);
        }

        /// <summary>
        /// Methode added it ein Modulspezifischer Alarm in die Datenbank ein.
        /// </summary>
        private void AddModulAlarmEvent(DataSetDbAlarm.ModulesRow ModulRow, string Name, Guid Icon, Guid Group, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime,
                                        DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, Guid? Causer, string BatteryName, string BatID, byte Language,
                                        Dictionary<int, int> DepartureControlQuestions, long? AlarmTrigger = null, long? AlarmLimit = null)
        {
            // The whole check-then-write sequence runs under the lock, so two threads cannot both
            // pass the duplicate check for the same entry.
            lock (DbAlarm.syncObject)
            {
                // prüfen ob schon ein gleicher alarm DbAlarmLog Eintrag vorhanden ist.
                if (DbAlarm.taDbAlarmLog.CountExisting(ModulRow.ModulID, UtcAlarmBeginTime, Group, (byte)AlarmLevel) > 0) return;

                // AlarmProfileRow is read here for Warning and Overdue, so callers must pass a
                // non-null profile for those levels; a disabled level writes nothing.
                if (AlarmLevel == DbAlarmLevel.Warning && !AlarmProfileRow.WarningUse) return;
                if (AlarmLevel == DbAlarmLevel.Overdue && !AlarmProfileRow.OverdueUse) return;
                DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                // A transaction is started only when the context has none open; otherwise the
                // write joins the outer transaction and the commit below is left to its owner.
                using (PelmeNo trans = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    int savedId;

                    // Resets and HybridBat warnings go through IncAlarm, while every other level
                    // creates a row through AddAlarm. The same UTC time is passed as both time
                    // arguments.
                    if (AlarmLevel == DbAlarmLevel.Reset_NoAlarm)
                        savedId = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID, Icon, Group, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer, AlarmProfilePartRow);
                    else if (Group == ValsaRaAlarm_T.DbAlarmGroup.HybridBat && AlarmLevel == DbAlarmLevel.Warning)
                        savedId = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID, Icon, Group, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer, AlarmProfilePartRow);
                    else
                        savedId = DbAlarm.Alarm.AddAlarm(ModulRow.ModulID, Icon, Group, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer, AlarmProfilePartRow);

                    // Eintrag in Datenbank erzeugt.
                    if (savedId != 0)
                    {
                        // Electrolyte entries use the %BAT and %BID template, and all other groups
                        // use the event template with %E.
                        string strDisplayText;
                        if (Group == ValsaRaAlarm_T.DbAlarmGroup.Elektrolyt)
                            strDisplayText = FormatElektrolytText(AlarmProfilePartRow.AlarmText, ModulRow, AlarmLevel, UtcAlarmBeginTime, BatteryName, BatID);
                        else
                            strDisplayText = FormatEventText(AlarmProfilePartRow.AlarmText, ModulRow, AlarmLevel, UtcAlarmBeginTime, Name);

                        string strMailBody = "";
                        // Stays null for every group except DepartureControl, so only those rows
                        // carry arguments.
                        string event_arguments = null;

                        // The arguments are encoded in hex as the language followed by key;value
                        // pairs. Example: language 2 and {5: 0x8003} give "2;5;8003".
                        if (Group == ValsaRaAlarm_T.DbAlarmGroup.DepartureControl)
                        {
                            StringBuilder sbTemp = new StringBuilder();
                            sbTemp.Append(Language.ToString("X"));
                            foreach (KeyValuePair<int, int> pair in DepartureControlQuestions)
                            {
                                sbTemp.Append(";");
                                sbTemp.Append(pair.Key.ToString("X"));
                                sbTemp.Append(";");
                                sbTemp.Append(pair.Value.ToString("X"));
                            }
                            event_arguments = sbTemp.ToString();
                        }

                        // Wichtige Alarme per Mail versenden.
                        if (AlarmProfilePartRow.UseEmail > 0)
                        {
                            // A profile Param1 of 0 to 3 fixes the mail language; a larger value
                            // falls back to the language of the report. Example: with Param1 = 1
                            // the mail is in language 1 whatever Language is, and with Param1 = 4
                            // it follows Language.
                            if (Group == ValsaRaAlarm_T.DbAlarmGroup.DepartureControl)
                                strMailBody = FormatDepartureControlText(ModulRow, AlarmLevel, UtcAlarmBeginTime, (byte)(AlarmProfileRow.Param1 > 3 ? Language : AlarmProfileRow.Param1), DepartureControlQuestions);
                            else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Elektrolyt)
                            {
                                // An Overdue electrolyte entry takes the reader failure template,
                                // which has no battery placeholders, and so uses event formatting.
                                if (AlarmLevel == DbAlarmLevel.Overdue)
                                {
                                    strMailBody = FormatEventText(DbAlarm.EventElektrolytReaderFailureAlarmBody, ModulRow, AlarmLevel, UtcAlarmBeginTime, Name);
                                }
                                else
                                    strMailBody = FormatElektrolytText(DbAlarm.EventElektrolytAlarmBody, ModulRow, AlarmLevel, UtcAlarmBeginTime, BatteryName, BatID);
                            }
                            else
                                strMailBody = FormatEventText(DbAlarm.EventAlarmBody, ModulRow, AlarmLevel, UtcAlarmBeginTime, Name);
                        }

                        // Hybridbatterie
                        if (Group == ValsaRaAlarm_T.DbAlarmGroup.HybridBat)
                        {
                            // HybridBat rows do not consult the log history; their state depends
                            // only on whether this entry is a reset.
                            if (AlarmLevel == DbAlarmLevel.Reset_NoAlarm)
                            {
                                DbAlarm.Alarm.FinishAddAlarmResetted(savedId, AlarmLevel, strDisplayText, strMailBody, null, event_arguments);
                            }
                            else
                                DbAlarm.Alarm.FinishAddAlarm(savedId, AlarmLevel, strDisplayText, strMailBody, null, event_arguments);
                        }
                        // wird ein OFF alarm hinzugefügt? eher selten
                        else if (AlarmLevel == DbAlarmLevel.Reset_NoAlarm ||
                                 // oder existiert ein alarm vor diesem? mehr als einer, da der davor neu eingetragen ist - ein alarm level 0 einträge auch.
                                 DbAlarm.taDbAlarmLog.CountBeforeThis(ModulRow.ModulID, UtcAlarmBeginTime, Group, 2) > 1 || DbAlarm.taDbAlarmLog.CountBeforeThis(ModulRow.ModulID, UtcAlarmBeginTime, Group, 0) > 0)
                        {
                            DbAlarm.Alarm.FinishAddAlarmResetted(savedId, AlarmLevel, strDisplayText, strMailBody, null, event_arguments);
                        }
                        else
                            DbAlarm.Alarm.FinishAddAlarm(savedId, AlarmLevel, strDisplayText, strMailBody, null, event_arguments);
                    }
                    // Runs whether or not a row was created; a row is left uncommitted only when
                    // an exception leaves the using block early, and the transaction is then only
                    // disposed.
                    trans?.Commit();
                }
            }
        }

        /// <summary>
        /// Methode added it ein Akku-Alarm in die Datenbank ein.
        /// </summary>
        private void AddBatteryAlarmEvent(Guid BatteryID, string BatteryName, string BatID, DataSetDbAlarm.ModulesRow ModulRow, string Name, Guid Icon, Guid Group, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime,
                                        DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow, Guid? Causer)
        {
            // The duplicate check below uses the battery ID, so the same electrolyte event can
            // exist once per module and once per battery.
            lock (DbAlarm.syncObject)
            {
                // prüfen ob schon ein gleicher alarm DbAlarmLog Eintrag vorhanden ist.
                if (DbAlarm.taDbAlarmLog.CountExisting(BatteryID, UtcAlarmBeginTime, Group, (byte)AlarmLevel) > 0) return;

                // Unlike the module path, Warning and Overdue are not filtered by the profile's
                // Use flags here.
                DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                using (PelmeNo trans = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    int savedId;

                    // Only resets go through IncAlarm; all other levels create a new row, with no
                    // trigger or limit values.
                    if (AlarmLevel == DbAlarmLevel.Reset_NoAlarm)
                        savedId = DbAlarm.Alarm.IncAlarm(BatteryID, Icon, Group, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, null, null, Causer, AlarmProfilePartRow);
                    else
                        savedId = DbAlarm.Alarm.AddAlarm(BatteryID, Icon, Group, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, null, null, Causer, AlarmProfilePartRow);

                    // Eintrag in Datenbank erzeugt.
                    if (savedId != 0)
                    {
                        // The battery name and ID fill %BAT and %BID in both the display text and
                        // the mail body.
                        string strDisplayText = FormatElektrolytText(AlarmProfilePartRow.AlarmText, ModulRow, AlarmLevel, UtcAlarmBeginTime, BatteryName, BatID);

                        // The body stays empty when the profile part disables mail.
                        string strMailBody = "";
                        // Wichtige Alarme per Mail versenden.
                        if (AlarmProfilePartRow.UseEmail > 0)
                        {
                            strMailBody = FormatElektrolytText(DbAlarm.EventElektrolytAlarmBody, ModulRow, AlarmLevel, UtcAlarmBeginTime, BatteryName, BatID);
                        }

                        // wird ein OFF alarm hinzugefügt? eher selten
                        if (AlarmLevel == DbAlarmLevel.Reset_NoAlarm ||
                            // oder existiert ein alarm vor diesem? mehr als einer, da der davor neu eingetragen ist - ein alarm level 0 einträge auch.
                            DbAlarm.taDbAlarmLog.CountBeforeThis(BatteryID, UtcAlarmBeginTime, Group, 2) > 1 || DbAlarm.taDbAlarmLog.CountBeforeThis(BatteryID, UtcAlarmBeginTime, Group, 0) > 0)
                            DbAlarm.Alarm.FinishAddAlarmResetted(savedId, AlarmLevel, strDisplayText, strMailBody, null, null);
                        else
                            DbAlarm.Alarm.FinishAddAlarm(savedId, AlarmLevel, strDisplayText, strMailBody, null, null);
                    }
                    // Commits only the transaction this method started itself, as in
                    // AddModulAlarmEvent.
                    trans?.Commit();
                }
            }
        }

        // ----------------------------------------------------------------------------
        // Allgemeine Funktionen
        // ----------------------------------------------------------------------------
        private string FormatEventText(string Text, DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime EventTime, string EventName)
        {
            // Module-related placeholders are resolved first; %D, %E and %L are replaced
            // afterwards.
            string strDisplayText = DbAlarm.ResolveModulRelatedText(Text, ModulRow);

            // The stored time is UTC and is shown in the server's local time zone as a short date
            // followed by a long time.
            strDisplayText = strDisplayText.Replace("%D", EventTime.ToLocalTime().ToShortDateString() + " " + EventTime.ToLocalTime().ToLongTimeString());
            strDisplayText = strDisplayText.Replace("%E", EventName);
            // Event text reports only a translated on or off, without the level name.
            strDisplayText = strDisplayText.Replace("%L", AlarmLevel == DbAlarmLevel.Reset_NoAlarm ? CommonTranslations.Off : CommonTranslations.On);
            return strDisplayText;
        }

        /// <summary>
        /// Unlike FormatEventText, it has no %E and names the level through AlarmLevelName.
        /// </summary>
        private string FormatElektrolytText(string Text, DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime EventTime, string BatteryName, string BatID)
        {
            string strDisplayText = Text;

            // The battery placeholders are replaced before the module-related placeholders are
            // resolved, and a null name or ID throws.
            strDisplayText = strDisplayText.Replace("%BAT", BatteryName);
            strDisplayText = strDisplayText.Replace("%BID", BatID);
            strDisplayText = DbAlarm.ResolveModulRelatedText(strDisplayText, ModulRow);
            strDisplayText = strDisplayText.Replace("%D", EventTime.ToLocalTime().ToShortDateString() + " " + EventTime.ToLocalTime().ToLongTimeString());
            strDisplayText = strDisplayText.Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.DepartureControl));

            return strDisplayText;
        }

        private string FormatDepartureControlText(DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime EventTime, byte Language, Dictionary<int, int> Questions)
        {
            // Checked here because this method dereferences the context before and inside the
            // question loop.
            if (DbAlarm == null)
                throw new ArgumentNullException("DbAlarm");

            string strDisplayText = DbAlarm.ResolveModulRelatedText(DbAlarm.DepartureControlAlarmBody, ModulRow);

            strDisplayText = strDisplayText.Replace("%D", EventTime.ToLocalTime().ToShortDateString() + " " + EventTime.ToLocalTime().ToLongTimeString());
            strDisplayText = strDisplayText.Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.DepartureControl));
            // A blank line separates the header text from the list of answers.
            strDisplayText += "\r\n\r\n";

            StringBuilder text = new StringBuilder();

            foreach (KeyValuePair<int, int> pair in Questions)
            {
                // Only the value of each pair is used. Its bit 0x8000 flags a negative answer and
                // the low 15 bits hold the question ID. Example: 0x8003 gives a negative answer to
                // question 3.
                bool negativ = (pair.Value & 0x8000) > 0;
                int qid = pair.Value & 0x7fff;

                // Checked on every pass because each answer needs the configured question texts.
                if (DbAlarm.dSysConfig == null)
                    throw new ArgumentNullException("DbAlarm.dSysConfig");

                DataSetDsys.DsysDepartureControlTextRow q = DbAlarm.dSysConfig.DepartureControl_GetText(qid);

                if (q != null)
                    switch (Language)
                    {
                        // Languages 1 to 3 select text columns 2 to 4, and any other value,
                        // including 0, uses column 1; each line reads question text, "->", then
                        // the positive or negative answer text.
                        case 1:
                            text.AppendLine(regex.Replace(q.FormattedText2, " ").TrimEnd() + " -> " + (negativ ? q.FormattedNegativ2 : q.FormattedPositiv2));
                            break;
                        case 2:
                            text.AppendLine(regex.Replace(q.FormattedText3, " ").TrimEnd() + " -> " + (negativ ? q.FormattedNegativ3 : q.FormattedPositiv3));
                            break;
                        case 3:
                            text.AppendLine(regex.Replace(q.FormattedText4, " ").TrimEnd() + " -> " + (negativ ? q.FormattedNegativ4 : q.FormattedPositiv4));
                            break;
                        default:
                            text.AppendLine(regex.Replace(q.FormattedText1, " ").TrimEnd() + " -> " + (negativ ? q.FormattedNegativ1 : q.FormattedPositiv1));
                            break;
                    }
                else
                    text.Append(string.Format(DepartureControlUnknownQuestion, qid));

            }

            // With no questions, only the header and the blank line are returned.
            return strDisplayText + text.ToString();
        }
        #endregion
    }
}
