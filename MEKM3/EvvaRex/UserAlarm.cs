/*
 * Builds a user alarm from an alarm profile row, a database alarm level and, optionally, an
 * expiration date. The four-argument constructor builds the profile element and maps the level to
 * a state. The five-argument constructor chains to it, then decides whether the alarm is enabled
 * and derives its warning, alarm and overdue times.
 */
using ValsaRa;
using System;

namespace EvvaRex {
    public class UserAlarm : UserAlarmType {
        public readonly Element alarmProfile;
        public enum AlarmStateEnum { inactive, ok, warning, alarm, overdue }
        public readonly AlarmStateEnum? alarmState;
        /// <summary>
        /// Starts as true in every constructor, and only the constructor taking an expiration date
        /// overwrites it.
        /// </summary>
        public readonly Boolean? enabled = true;
        public readonly DateTime? timeWarningThreshold;
        public readonly DateTime? timeAlarmThreshold;
        public readonly DateTime? timeOverdueThreshold;

        public UserAlarm() {
        }

        public UserAlarm(string id, string name, MEKM3.DataSetMekm3.UI_AlarmProfilesRow profileRow, DbAlarmLevel? dbAlarmLevel) : base(id, name) {
            if (profileRow != null)
                alarmProfile = new Element(profileRow.AlarmProfileID, profileRow.Name, profileRow.Icon.ToString());
            // No level means inactive; DbAlarmLevel.Inactive instead leaves alarmState null, and
            // any unlisted level maps to ok.
            if (!dbAlarmLevel.HasValue) { this.alarmState = AlarmStateEnum.inactive; return; }
            switch (dbAlarmLevel) {
                case DbAlarmLevel.Inactive: break;
                case DbAlarmLevel.Warning: this.alarmState = AlarmStateEnum.warning; break;
                case DbAlarmLevel.Alarm: this.alarmState = AlarmStateEnum.alarm; break;
                case DbAlarmLevel.Overdue: this.alarmState = AlarmStateEnum.overdue; break;
                default: this.alarmState = AlarmStateEnum.ok; break;
            }
        }
        public UserAlarm(string id, string name, MEKM3.DataSetMekm3.UI_AlarmProfilesRow profileRow, DbAlarmLevel? dbAlarmLevel,  DateTime expirationDate) : this(id, name, profileRow, dbAlarmLevel) {
            // The alarm is enabled only when the date is after NullDate, differs from InactiveDate
            // and a profile row exists.
            enabled = (expirationDate > MEKM3.Globals.NullDate && expirationDate!= MEKM3.Globals.InactiveDate && profileRow != null );
            if (enabled == true) {
                // AlarmParam1 counts minutes, and the warning and overdue parameters count days.
                // For example, values of 60 and 2 put the alarm an hour after expiry and the
                // warning two days before that.
                DateTime alarmTime = expirationDate.AddMinutes(profileRow.AlarmParam1);
                if (profileRow.WarningUse) timeWarningThreshold = alarmTime.AddDays(-1 * profileRow.WarningParam1);
                timeAlarmThreshold = alarmTime;
                if (profileRow.OverdueUse) timeOverdueThreshold = alarmTime.AddDays(profileRow.OverdueParam1);
            } else timeAlarmThreshold = expirationDate;
        }
    }
}
