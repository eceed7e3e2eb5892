/*
 * Raises and resets a module's load-sensor battery capacity alarm from its stored capacity
 * reading, and can add a one-off Overdue entry for that alarm group. TestAlarm reads the capacity,
 * its status time and the stored alarm state from the state row and passes them to
 * LoadSensorBatteryCapacityAlarmTest. That method clears the alarm when the module has no profile,
 * and otherwise compares the capacity with a configured threshold.
 * AddAlarmLoadSensorBatteryCapacity records the outcome and AddLoadSensorFailureOverdue writes the
 * Overdue entry; both format their texts through FormatLoadSensorBatteryCapacityAlarmText. All
 * writes run under DbAlarm.syncObject.
 */
using System;

namespace ValsaRa
{
    public class ValsaRaAlarm_T_LoadSensorBatteryCapacity
    {
        /// <summary>
        /// Shared alarm service supplying the lock, the transaction, profiles, alarm log access and
        /// message templates.
        /// </summary>
        private ValsaRaAlarm_T DbAlarm;

        public ValsaRaAlarm_T_LoadSensorBatteryCapacity(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }

        /// <summary>
        /// Returns false without any change when the state row is missing or has no status time or
        /// no capacity; otherwise it returns the result of the threshold test, with LastStatusTime
        /// as the alarm begin time.
        /// </summary>
        public bool TestAlarm(DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.DxModulesStateRow ModulStateRow)
        {
            bool retval = false;
            lock (DbAlarm.syncObject)
            {
                using (MEKM3.PelmeNo transaction = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                {
                    if (ModulStateRow == null || ModulStateRow.IsLastStatusTimeNull())
                        return false;

                    if (ModulStateRow.IsLoadSensorBatteryCapacityNull())
                        return false;

                    retval = LoadSensorBatteryCapacityAlarmTest(ModulRow, ModulStateRow.LastStatusTime, ModulStateRow.LoadSensorBatteryCapacity,  ModulStateRow.LoadSensorBytteryCapacityAlarmState);

                    if (transaction != null)
                        transaction.Commit();
                    return retval;
                }
            }
        }

        /// <summary>
        /// Adds an Overdue entry for the battery capacity group at the given begin time, but only
        /// when the profile exists and its overdue stage is switched on.
        /// </summary>
        public void AddLoadSensorFailureOverdue(DataSetDbAlarm.ModulesRow ModulRow, DateTime UtcAlarmBeginTime, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow)
        {
            if(AlarmProfileRow != null && AlarmProfileRow.OverdueUse)
            {
                lock (DbAlarm.syncObject)
                {
                    // The alarm log is first searched for an Overdue entry with the same module,
                    // begin time and group, so repeated calls for one event add it only once. This
                    // check runs before the transaction is opened.
                    int? result = DbAlarm.taDbAlarmLog.CountExisting(ModulRow.ModulID, UtcAlarmBeginTime, ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity, (byte)DbAlarmLevel.Overdue);
                    if (result != null && result > 0)
                        return; // Alarm exestiert bereits

                    DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, DbAlarmLevel.Overdue);

                    using (MEKM3.PelmeNo transaction = DbAlarm.Transaction == null ? DbAlarm.PelmeNoStart() : null)
                    {
                        // No measured value or limit is passed here, and the text is built with
                        // trigger and limit 0.
                        int newAlarmID = DbAlarm.Alarm.AddAlarm(ModulRow.ModulID, MEKM3.MekmGuids.GuidAlarmProfileLoadSensorBatteryCapacityIcon, ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity, DbAlarmLevel.Overdue, UtcAlarmBeginTime, UtcAlarmBeginTime, null, null, null, AlarmProfilePartRow);
                        if (newAlarmID != 0)
                        {
                            // Alarmmeldung erzeugen
                            string Text = FormatLoadSensorBatteryCapacityAlarmText(AlarmProfilePartRow.AlarmText, ModulRow, UtcAlarmBeginTime, DbAlarmLevel.Overdue,0,0);

                            #region "E-Mail Nachricht formatieren"
                            String Body = "";
                            string File = null;
                            // On this path the e-mail body is the alarm text itself rather than a
                            // separate body template.
                            if (AlarmProfilePartRow.UseEmail > 0)
                                Body = Text;
                            #endregion

                            DbAlarm.Alarm.FinishAddAlarm(newAlarmID, DbAlarmLevel.Overdue, Text, Body, null, File);
                        }

                        if (transaction != null)
                            transaction.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Without a profile the alarm is cleared only if the stored state is non-zero, and true is
        /// then returned even if the clear wrote nothing.
        /// </summary>
        private bool LoadSensorBatteryCapacityAlarmTest(DataSetDbAlarm.ModulesRow ModulRow, DateTime UtcAlarmBeginTime, byte batteryCapacity, byte AlarmState)
        {
            DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity);
            if (AlarmProfileRow == null)
            {
                if (AlarmState != 0)
                {
                    ClearLoadSensorBatteryCapacityAlarm(ModulRow.ModulID);
                    return true;
                }
                return false;
            }
            // The threshold is raised by 5 while an alarm is active, which gives hysteresis. With
            // threshold 20 and no alarm, capacity 19 raises Alarm; once in alarm, capacity 24
            // keeps it and 25 resets it.
            if (batteryCapacity < MekmDatabaseSettings.DatabaseSettins.Settings.LoadSensorBatteryCapacityThreshold + (AlarmState > 0 ? 5 : 0))
                return AddAlarmLoadSensorBatteryCapacity(ModulRow, DbAlarmLevel.Alarm, UtcAlarmBeginTime, batteryCapacity, MekmDatabaseSettings.DatabaseSettins.Settings.LoadSensorBatteryCapacityThreshold, AlarmProfileRow);
            else
                return AddAlarmLoadSensorBatteryCapacity(ModulRow, DbAlarmLevel.Reset_NoAlarm, UtcAlarmBeginTime, batteryCapacity, MekmDatabaseSettings.DatabaseSettins.Settings.LoadSensorBatteryCapacityThreshold, AlarmProfileRow);
        }

        /// <summary>
        /// Records the test outcome: Reset_NoAlarm goes through IncAlarm and Alarm through
        /// AddNewAlarm, each with the capacity as trigger and the threshold as limit. Returns true
        /// when a non-zero ID came back and the entry was finished with its texts.
        /// </summary>
        private bool AddAlarmLoadSensorBatteryCapacity(DataSetDbAlarm.ModulesRow ModulRow, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, long AlarmTrigger, long AlarmLimit, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow)
        {
            lock (DbAlarm.syncObject)
            {
                DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

                int newAlarmID = 0;

                if(AlarmLevel == DbAlarmLevel.Reset_NoAlarm)
                    newAlarmID = DbAlarm.Alarm.IncAlarm(ModulRow.ModulID, MEKM3.MekmGuids.GuidAlarmProfileLoadSensorBatteryCapacityIcon, ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, null, AlarmProfilePartRow);
                else
                    newAlarmID = DbAlarm.Alarm.AddNewAlarm(ModulRow.ModulID, MEKM3.MekmGuids.GuidAlarmProfileLoadSensorBatteryCapacityIcon, ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, null, AlarmProfilePartRow);

                if (newAlarmID != 0)
                {
                    // Alarmmeldung erzeugen
                    string Text = FormatLoadSensorBatteryCapacityAlarmText(AlarmProfilePartRow.AlarmText, ModulRow, UtcAlarmBeginTime, AlarmLevel, AlarmTrigger, AlarmLimit);

                    #region "E-Mail Nachricht formatieren"
                    String Body = "";
                    // The body uses the shared LoadSensorBatteryCapacityAlarmBody template only
                    // when UseEmail is above zero.
                    if (AlarmProfilePartRow.UseEmail > 0)
                        Body = FormatLoadSensorBatteryCapacityAlarmText(DbAlarm.LoadSensorBatteryCapacityAlarmBody, ModulRow, UtcAlarmBeginTime, AlarmLevel, AlarmTrigger, AlarmLimit);
                    
                    #endregion

                    DbAlarm.Alarm.FinishAddAlarm(newAlarmID, AlarmLevel, Text, Body, null, null);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Resolves module placeholders, then replaces %D with the begin time converted to local
        /// time and formatted as short date plus long time in the current culture.
        /// </summary>
        private string FormatLoadSensorBatteryCapacityAlarmText(string Text, DataSetDbAlarm.ModulesRow ModulRow, DateTime AlarmTime, DbAlarmLevel AlarmLevel, long AlarmTrigger, long AlarmLimit)
        {
            String S = DbAlarm.ResolveModulRelatedText(Text, ModulRow);
            S = S.Replace("%D", AlarmTime.ToLocalTime().ToShortDateString() + " " + AlarmTime.ToLocalTime().ToLongTimeString());
            return S;
        }

        /// <summary>
        /// Writes an Inactive entry for the battery capacity group, with the current UTC time in
        /// ticks as the trigger value, and finishes it with empty texts.
        /// </summary>
        private void ClearLoadSensorBatteryCapacityAlarm(Guid ModulID)
        {
            Guid GuidAlarmIcon = MEKM3.MekmGuids.GuidAlarmProfileLoadSensorBatteryCapacityIcon;
            lock (DbAlarm.syncObject)
            {
                int newAlarmID = DbAlarm.Alarm.IncAlarm(ModulID, GuidAlarmIcon, ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity, DbAlarmLevel.Inactive, null, DateTime.UtcNow, DateTime.UtcNow.Ticks, 0, null, null);
                if (newAlarmID != 0)
                {
                    DbAlarm.Alarm.FinishAddAlarm(newAlarmID, DbAlarmLevel.Inactive, "", "", null, null);                    
                }
            }
        }
        
        
    }

    
}
