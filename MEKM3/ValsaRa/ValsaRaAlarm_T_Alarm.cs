using System;
using System.Collections.Generic;

namespace ValsaRa
{
    /// <summary>
    /// Writes the alarm log: every owner (module, user, battery) has per alarm group at most one
    /// open alarm (no reset time). Raising, lowering and resetting add a log entry; the texts,
    /// popups and e-mails follow in FinishAddAlarm once the caller has built the texts.
    /// </summary>
    public class ValsaRaAlarm_T_Alarm
    {
        private ValsaRaAlarm_T DbAlarm;

        /// <summary>What FinishAddAlarm needs of an entry just added.</summary>
        private class PendingAlarm
        {
            public DataSetDbAlarm.UI_AlarmProfilesPartRow Part;
            public Guid Causer;
        }

        private readonly Dictionary<int, PendingAlarm> pending = new Dictionary<int, PendingAlarm>();

        /// <summary>Entries added since the last change notice (reset by ValsaRaAlarm_T.SetNotify).</summary>
        internal int alarmsAdded;

        public ValsaRaAlarm_T_Alarm(ValsaRaAlarm_T DbAlarm)
        {
            this.DbAlarm = DbAlarm;
        }

        /// <summary>Levels that end an open alarm instead of raising one.</summary>
        private static bool IsResetLevel(DbAlarmLevel Level)
        {
            return Level == DbAlarmLevel.Reset_NoAlarm || Level == DbAlarmLevel.Ok || Level == DbAlarmLevel.Inactive;
        }

        /// <summary>The severity of the levels that rise in steps; 0 for all others.</summary>
        private static int Severity(DbAlarmLevel Level)
        {
            switch (Level)
            {
                case DbAlarmLevel.Warning: return 1;
                case DbAlarmLevel.Alarm: return 2;
                case DbAlarmLevel.Overdue: return 3;
                default: return 0;
            }
        }

        /// <summary>
        /// Adds a log entry in any case. A new alarm closes the open one of the group, a reset
        /// closes it and is logged closed. Returns the ID of the entry.
        /// </summary>
        public int AddAlarm(Guid OwnerID, Guid Icon, Guid Group, DbAlarmLevel AlarmLevel, DateTime? UtcAlarmTime, DateTime UtcAlarmBeginTime, long? AlarmTrigger, long? AlarmLimit, Guid? Causer, DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow)
        {
            DateTime now = UtcAlarmTime ?? DateTime.UtcNow;
            lock (DbAlarm.syncObject)
            {
                DbAlarm.taDbAlarmLog.ResetActive(now, OwnerID, Group);
                int? id = DbAlarm.taDbAlarmLog.InsertAlarm(OwnerID, Group, (byte)AlarmLevel, Icon, UtcAlarmBeginTime, now,
                    IsResetLevel(AlarmLevel) ? (DateTime?)now : null, AlarmTrigger, AlarmLimit, Causer,
                    AlarmProfilePartRow == null ? (Guid?)null : AlarmProfilePartRow.AlarmProfileID,
                    AlarmProfilePartRow != null && AlarmProfilePartRow.UsePopup);
                if (id == null)
                    return 0;
                pending[id.Value] = new PendingAlarm { Part = AlarmProfilePartRow, Causer = Causer ?? Guid.Empty };
                alarmsAdded++;
                return id.Value;
            }
        }

        /// <summary>
        /// As AddAlarm, but nothing is added (0) when the same alarm (owner, begin time, group and
        /// level) is logged already.
        /// </summary>
        public int AddNewAlarm(Guid OwnerID, Guid Icon, Guid Group, DbAlarmLevel AlarmLevel, DateTime? UtcAlarmTime, DateTime UtcAlarmBeginTime, long? AlarmTrigger, long? AlarmLimit, Guid? Causer, DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow)
        {
            lock (DbAlarm.syncObject)
            {
                if (DbAlarm.taDbAlarmLog.CountExisting(OwnerID, UtcAlarmBeginTime, Group, (byte)AlarmLevel).GetValueOrDefault() > 0)
                    return 0;
                return AddAlarm(OwnerID, Icon, Group, AlarmLevel, UtcAlarmTime, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer, AlarmProfilePartRow);
            }
        }

        /// <summary>
        /// Raises the alarm of the group: a higher level (or another kind) is added, the same
        /// level only counted again, a lower one ignored. A reset is added only when an alarm is
        /// open. Returns the ID of the added entry, or 0 when nothing was added.
        /// </summary>
        public int IncAlarm(Guid OwnerID, Guid Icon, Guid Group, DbAlarmLevel AlarmLevel, DateTime? UtcAlarmTime, DateTime UtcAlarmBeginTime, long? AlarmTrigger, long? AlarmLimit, Guid? Causer, DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow = null)
        {
            lock (DbAlarm.syncObject)
            {
                byte? active = DbAlarm.taDbAlarmLog.GetActiveLevel(OwnerID, Group);
                if (IsResetLevel(AlarmLevel))
                {
                    if (active == null)
                        return 0;
                }
                else if (active != null)
                {
                    DbAlarmLevel current = (DbAlarmLevel)active.Value;
                    if (current == AlarmLevel)
                    {
                        int? id = DbAlarm.taDbAlarmLog.GetActiveAlarmID(OwnerID, Group);
                        if (id != null)
                            DbAlarm.taDbAlarmLog.IncAlarmCount(UtcAlarmTime ?? DateTime.UtcNow, AlarmTrigger, id.Value);
                        return 0;
                    }
                    if (Severity(AlarmLevel) > 0 && Severity(current) > Severity(AlarmLevel))
                        return 0;
                }
                return AddAlarm(OwnerID, Icon, Group, AlarmLevel, UtcAlarmTime, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer, AlarmProfilePartRow);
            }
        }

        /// <summary>
        /// Lowers the open alarm of the group to AlarmLevel. Returns 0 when no higher alarm is
        /// open.
        /// </summary>
        public int DecAlarm(Guid OwnerID, Guid Icon, Guid Group, DbAlarmLevel AlarmLevel, DateTime? UtcAlarmTime, DateTime UtcAlarmBeginTime, long? AlarmTrigger, long? AlarmLimit, Guid? Causer, DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePartRow)
        {
            lock (DbAlarm.syncObject)
            {
                byte? active = DbAlarm.taDbAlarmLog.GetActiveLevel(OwnerID, Group);
                if (active == null)
                    return 0;
                DbAlarmLevel current = (DbAlarmLevel)active.Value;
                if (current == AlarmLevel || (!IsResetLevel(AlarmLevel) && Severity(current) <= Severity(AlarmLevel)))
                    return 0;
                return AddAlarm(OwnerID, Icon, Group, AlarmLevel, UtcAlarmTime, UtcAlarmBeginTime, AlarmTrigger, AlarmLimit, Causer, AlarmProfilePartRow);
            }
        }

        /// <summary>Counts the level of the group without texts, popup or e-mail.</summary>
        public int IncAlarmStateOnly(Guid OwnerID, Guid Group, DbAlarmLevel AlarmLevel, DateTime UtcAlarmTime)
        {
            int id = IncAlarm(OwnerID, Guid.Empty, Group, AlarmLevel, UtcAlarmTime, UtcAlarmTime, null, null, null, null);
            if (id != 0)
                lock (DbAlarm.syncObject)
                    pending.Remove(id);
            return id;
        }

        /// <summary>The begin time of the open alarm of the group, or Globals.NullDate.</summary>
        public DateTime GetActualAlarmDate(Guid OwnerID, Guid Group)
        {
            lock (DbAlarm.syncObject)
                return DbAlarm.taDbAlarmLog.GetActiveBeginTime(OwnerID, Group) ?? MEKM3.Globals.NullDate;
        }

        /// <summary>
        /// Stores the texts of an entry just added and sends its e-mails, if its profile part
        /// asks for them. The e-mails name the causer.
        /// </summary>
        public void FinishAddAlarm(int AlarmID, DbAlarmLevel AlarmLevel, string AlarmText, string EmailText, Guid? Causer = null, string BinData = null)
        {
            Finish(AlarmID, AlarmLevel, AlarmText, EmailText, Causer, BinData, IsResetLevel(AlarmLevel) ? ValsaRaAlarm_T_Email.CauserResetterType.resetter : ValsaRaAlarm_T_Email.CauserResetterType.causer);
        }

        /// <summary>As FinishAddAlarm for an entry that resets an alarm: the e-mails name the resetter.</summary>
        public void FinishAddAlarmResetted(int AlarmID, DbAlarmLevel AlarmLevel, string AlarmText, string EmailText, Guid? Causer = null, string BinData = null)
        {
            Finish(AlarmID, AlarmLevel, AlarmText, EmailText, Causer, BinData, ValsaRaAlarm_T_Email.CauserResetterType.resetter);
        }

        private void Finish(int AlarmID, DbAlarmLevel AlarmLevel, string AlarmText, string EmailText, Guid? Causer, string BinData, ValsaRaAlarm_T_Email.CauserResetterType CauserResetter)
        {
            if (AlarmID == 0)
                return;
            PendingAlarm p;
            lock (DbAlarm.syncObject)
            {
                if (pending.TryGetValue(AlarmID, out p))
                    pending.Remove(AlarmID);
                DbAlarm.taDbAlarmLog.SetAlarmTexts(AlarmText ?? "", EmailText ?? "", AlarmID);
                // the event arguments of the alarm (e.g. the answers of a departure control)
                if (!string.IsNullOrEmpty(BinData))
                    DbAlarm.taDbAlarmLog.SetBinData(BinData, AlarmID);
            }
            if (p != null && p.Part != null && p.Part.UseEmail > 0 && !string.IsNullOrEmpty(p.Part.Email))
            {
                // the causer (or resetter) given here names the person of the e-mails, else the one of the entry
                Guid causer = Causer ?? p.Causer;
                DbAlarm.Email.AddEmails(AlarmID, causer == Guid.Empty ? ValsaRaAlarm_T_Email.CauserResetterType.none : CauserResetter, causer, p.Part.Email, p.Part.UseEmail > 1);
            }
        }
    }
}
