/*
 * Writes alarm entries in the State alarm group, using each module's state alarm profile.
 * ResetAlarm and TestAlarmDecrease handle a single module. TestAlarms walks the rows the
 * state-alarm adapter returns for the Warning, Alarm and Overdue levels, and reports how many
 * minutes remain until the earliest next time the adapter gives. Each takes DbAlarm.syncObject and
 * opens a transaction when none is current. They then call AddStateAlarm, DecStateAlarm or
 * ClearStateAlarm, which write the entry through DbAlarm.Alarm and format its text from the
 * profile part.
 */
using System;
using MEKM3;

namespace ValsaRa
{
    public class ValsaRaAlarm_T_StateAlarm
    {
        /// <summary>
        /// Shared owner that supplies the lock, transactions, the state-alarm adapter, profiles and
        /// the alarm writer.
        /// </summary>
        ValsaRaAlarm_T DbAlarm;

        public ValsaRaAlarm_T_StateAlarm(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }

        /// <summary>
        /// A module with no state profile, null or empty, gets a bare reset entry. Otherwise a
        /// reset entry is written through its profile, with the current local time as the last
        /// status time shown in the text.
        /// </summary>
        public bool ResetAlarm(Guid ModulID)
        {
            bool res = false;

            lock (DbAlarm.syncObject)
            {
                using (PelmeNo trans = (DbAlarm.Transaction == null) ? DbAlarm.PelmeNoStart() : null)
                {
                    DataSetDbAlarm.ModulesRow ModulRow = DbAlarm.GetModuleRow(ModulID);
                    if (ModulRow.IsAlarmProfileStateNull() || ModulRow.AlarmProfileState == Guid.Empty)
                    {
                        res = ClearStateAlarm(ModulID);
                    }
                    else
                    {
                        res = AddStateAlarm(ModulID, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow, ModulRow.AlarmProfileState, DateTime.Now);
                    }

                    if (trans != null)
                        trans.Commit();
                }
            }
            return res;
        }

        /// <summary>
        /// Only the first row from GetDataByDecAlarmLevel is used, and its stored state level is
        /// passed to DecStateAlarm. If there is no row, or the row has no state profile, nothing is
        /// written and false is returned. A null last status time becomes Globals.NullDate.
        /// </summary>
        public bool TestAlarmDecrease(Guid ModulID, Guid AlarmProfileID)
        {
            bool res = false;

            lock (DbAlarm.syncObject)
            {
                using (PelmeNo trans = (DbAlarm.Transaction == null) ? DbAlarm.PelmeNoStart() : null)
                {
                    DataSetDbAlarm.StateAlarmDataTable data = DbAlarm.taStateAlarm.GetDataByDecAlarmLevel(ModulID);
                    if (data.Count > 0 && !data[0].IsAlarmProfileStateNull())
                    {
                        res = DecStateAlarm(ModulID, (DbAlarmLevel)data[0].StateAlarmState, DateTime.UtcNow, data[0].AlarmProfileState, data[0].IsLastStatusTimeNull() ? Globals.NullDate : data[0].LastStatusTime);
                    }

                    if (trans != null)
                        trans.Commit();
                }
            }
            return res;
        }


        /// <summary>
        /// Runs three passes in order, Warning, then Alarm, then Overdue. Each pass fills the table
        /// from its own adapter query and raises that level for every row that has a state profile.
        /// DbAlarm.stopping is checked before each pass and before each row, so a shutdown cuts the
        /// work short, but whatever was done is still committed.
        /// </summary>
        public int TestAlarms()
        {
            int res;

            lock (DbAlarm.syncObject)
            {
                using (DataSetDbAlarm.StateAlarmDataTable data = new DataSetDbAlarm.StateAlarmDataTable())
                {
                    using (PelmeNo trans = (DbAlarm.Transaction == null) ? DbAlarm.PelmeNoStart() : null)
                    {
                        if (!DbAlarm.stopping)
                        {
                            DbAlarm.taStateAlarm.FillByStateWarning(data);
                            foreach (DataSetDbAlarm.StateAlarmRow row in data.Rows)
                            {
                                if (DbAlarm.stopping)
                                    break;
                                if (!row.IsAlarmProfileStateNull())
                                {
                                    AddStateAlarm(row.ModulID, DbAlarmLevel.Warning, DateTime.UtcNow, row.AlarmProfileState, row.IsLastStatusTimeNull() ? Globals.NullDate : row.LastStatusTime);
                                }
                            }
                        }

                        if (!DbAlarm.stopping)
                        {
                            DbAlarm.taStateAlarm.FillByStateAlarm(data);
                            foreach (DataSetDbAlarm.StateAlarmRow row in data.Rows)
                            {
                                if (DbAlarm.stopping)
                                    break;
                                if (!row.IsAlarmProfileStateNull())
                                {
                                    AddStateAlarm(row.ModulID, DbAlarmLevel.Alarm, DateTime.UtcNow, row.AlarmProfileState, row.IsLastStatusTimeNull() ? Globals.NullDate : row.LastStatusTime);
                                }
                            }
                        }

                        if (!DbAlarm.stopping)
                        {
                            DbAlarm.taStateAlarm.FillByStateOverdue(data);
                            foreach (DataSetDbAlarm.StateAlarmRow row in data.Rows)
                            {
                                if (DbAlarm.stopping)
                                    break;
                                if (!row.IsAlarmProfileStateNull())
                                {
                                    AddStateAlarm(row.ModulID, DbAlarmLevel.Overdue, DateTime.UtcNow, row.AlarmProfileState, row.IsLastStatusTimeNull() ? Globals.NullDate : row.LastStatusTime);
                                }
                            }
                        }

                        if (trans != null)
                            trans.Commit();
                    }
                }

                // While stopping, a fixed 60 is returned.
                if (DbAlarm.stopping)
                {
                    res = 60;
                }
                else
                {
                    // The next time is the earliest of the three adapter results, with a missing
                    // result counting as Globals.MaxDate.
                    DateTime nextAlarmTime = (DbAlarm.taStateAlarm.GetNextStateWarning() ?? Globals.MaxDate);

                    DateTime test = (DbAlarm.taStateAlarm.GetNextStateAlarm() ?? Globals.MaxDate);
                    if (test < nextAlarmTime)
                        nextAlarmTime = test;

                    test = (DbAlarm.taStateAlarm.GetNextStateOverdue() ?? Globals.MaxDate);
                    if (test < nextAlarmTime)
                        nextAlarmTime = test;

                    // Whole minutes from now to that time, truncated: a time 90.5 minutes ahead
                    // gives 90.
                    res = (int)((nextAlarmTime.Ticks - DateTime.Now.Ticks) / TimeSpan.TicksPerMinute);
                }
            }

            return res;
        }

        /// <summary>
        /// Writes a State entry at the given level through IncAlarm, with zero duration and limit.
        /// Only a nonzero ID leads to the text, the optional mail from the shared StateAlarmBody
        /// template, FinishAddAlarm and a true result. Taking the lock again is harmless because C#
        /// locks are re-entrant for the thread that holds them.
        /// </summary>
        bool AddStateAlarm(Guid ModulID, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, Guid AlarmProfileID, DateTime LastStatusTimeLocal)
        {
            Guid Icon = MekmGuids.GuidAlarmProfileStateIcon;
            Guid Group = ValsaRaAlarm_T.DbAlarmGroup.State;

            lock (DbAlarm.syncObject)
            {
                DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileID, AlarmLevel);

                int AlarmID = DbAlarm.Alarm.IncAlarm(ModulID, Icon, Group, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, 0, 0, null, AlarmProfilePartRow);
                if (AlarmID != 0)
                {
                    string text = FormatStateAlarmText(AlarmProfilePartRow.AlarmText, ModulID, AlarmLevel, LastStatusTimeLocal);
                    string mail = "";
                    if (AlarmProfilePartRow.UseEmail > 0)
                    {
                        mail = FormatStateAlarmText(DbAlarm.StateAlarmBody, ModulID, AlarmLevel, LastStatusTimeLocal);
                    }

                    DbAlarm.Alarm.FinishAddAlarm(AlarmID, AlarmLevel, text, mail, null);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same as AddStateAlarm, but the entry goes through DecAlarm instead of IncAlarm.
        /// </summary>
        bool DecStateAlarm(Guid ModulID, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, Guid AlarmProfileID, DateTime LastStatusTimeLocal)
        {
            Guid Icon = MekmGuids.GuidAlarmProfileStateIcon;
            Guid Group = ValsaRaAlarm_T.DbAlarmGroup.State;

            lock (DbAlarm.syncObject)
            {
                DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileID, AlarmLevel);

                int AlarmID = DbAlarm.Alarm.DecAlarm(ModulID, Icon, Group, AlarmLevel, UtcAlarmBeginTime, UtcAlarmBeginTime, 0, 0, null, AlarmProfilePartRow);
                if (AlarmID != 0)
                {
                    string text = FormatStateAlarmText(AlarmProfilePartRow.AlarmText, ModulID, AlarmLevel, LastStatusTimeLocal);
                    string mail = "";
                    if (AlarmProfilePartRow.UseEmail > 0)
                    {
                        mail = FormatStateAlarmText(DbAlarm.StateAlarmBody, ModulID, AlarmLevel, LastStatusTimeLocal);
                    }

                    DbAlarm.Alarm.FinishAddAlarm(AlarmID, AlarmLevel, text, mail, null);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Module placeholders are resolved first. Then %E gets the no-state translation, %L the
        /// level name for the State group, and %T the last status time as short date plus long
        /// time, used as given with no time-zone conversion.
        /// </summary>
        string FormatStateAlarmText(string Text, Guid ModulID, DbAlarmLevel AlarmLevel, DateTime LastStatusTimeLocal)
        {
            string res = DbAlarm.ResolveModulRelatedText(Text, ModulID)
                .Replace("%E", MekmTranslator.CommonTranslations.AlarmNoState)
                .Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.State))
                .Replace("%T", LastStatusTimeLocal.ToShortDateString() + " " + LastStatusTimeLocal.ToLongTimeString());

            // %V is filled from the whole minutes elapsed since LastStatusTimeLocal by the local
            // clock, split by 60 and written as x:yy, so 125 gives 2:05.
            long DurationSeconds = (DateTime.Now.Ticks - LastStatusTimeLocal.Ticks) / TimeSpan.TicksPerMinute;
            long sec = DurationSeconds % 60;
            long min = (DurationSeconds - sec) / 60;

            return res.Replace("%V", min.ToString() + ":" + sec.ToString("00"));
        }

        /// <summary>
        /// Writes a bare State reset entry with no begin time and empty text. It opens no
        /// transaction itself, so when called from ResetAlarm it runs in that method's transaction.
        /// </summary>
        bool ClearStateAlarm(Guid ModulID)
        {
            bool res = false;

            Guid Icon = MekmGuids.GuidAlarmProfileStateIcon;
            Guid Group = ValsaRaAlarm_T.DbAlarmGroup.State;

            lock (DbAlarm.syncObject)
            {
                int AlarmID = DbAlarm.Alarm.IncAlarm(ModulID, Icon, Group, DbAlarmLevel.Reset_NoAlarm, null, DateTime.UtcNow, 0, 0, null, null);
                if (AlarmID != 0)
                {
                    DbAlarm.Alarm.FinishAddAlarm(AlarmID, DbAlarmLevel.Reset_NoAlarm, "", "", null);
                    res = true;
                }
            }

            return res;
        }


    }
}
