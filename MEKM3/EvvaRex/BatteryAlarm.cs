/*
 * Turns a stored alarm level and an optional alarm profile row into a serializable alarm state.
 * The five-argument constructor first runs the four-argument one, then decides enabled and derives
 * the warning, alarm and overdue times from an expiration date.
 */
using MEKM3;
using MEKM3;
using System;

namespace EvvaRex
{
  public class BatteryAlarm : BatteryAlarmType
  {
    public enum AlarmStateEnum
    {
      inactive,
      ok,
      warning,
      alarm,
      overdue
    }

    /// <summary>
    /// Stays true unless the expiration-date constructor recomputes it.
    /// </summary>
    public readonly bool? enabled = true;

    public readonly Element alarmProfile;
    public readonly AlarmStateEnum? alarmState;
    public readonly DateTime? timeWarningThreshold;
    public readonly DateTime? timeAlarmThreshold;
    public readonly DateTime? timeOverdueThreshold;


    public BatteryAlarm() : base() { }

    public BatteryAlarm(string id, string name, DataSetMekm3.UI_AlarmProfilesRow profileRow, ValsaRa.DbAlarmLevel? dbAlarmLevel) : base(id, name)
    {
      if (profileRow != null)
      {
        alarmProfile = new Element(profileRow.AlarmProfileID,
                                   profileRow.Name,
                                   profileRow.Icon.ToString());
      }
      //IsNull
      if(!dbAlarmLevel.HasValue) { alarmState = AlarmStateEnum.inactive; return ; }
      switch(dbAlarmLevel.Value)
      {
        case ValsaRa.DbAlarmLevel.Inactive: return;
        case ValsaRa.DbAlarmLevel.Warning: alarmState = AlarmStateEnum.warning; return;
        case ValsaRa.DbAlarmLevel.Alarm: alarmState = AlarmStateEnum.alarm; return;
        case ValsaRa.DbAlarmLevel.Overdue: alarmState = AlarmStateEnum.overdue; return;
        default: break;
      }
      // Reached only through the default branch, so any level not listed above is reported as ok.
      alarmState = AlarmStateEnum.ok;
    }

    public BatteryAlarm(string id, string name, DataSetMekm3.UI_AlarmProfilesRow profileRow, ValsaRa.DbAlarmLevel? dbAlarmLevel, DateTime expirationDate) : this(id, name, profileRow, dbAlarmLevel)
    {
      // Thresholds are computed only for a date later than NullDate that is not InactiveDate, and
      // only when a profile is present.
      enabled = expirationDate > Globals.NullDate && expirationDate != Globals.InactiveDate && profileRow != null;
      if (enabled.Value)
      {
        // The alarm time is the expiration plus AlarmParam1 minutes. Warning and overdue are
        // offset from it in days. For example, with AlarmParam1 30 and WarningParam1 2, the alarm
        // falls 30 minutes after expiration and the warning two days before that.
        var timeAlarmThresholdDate = expirationDate.AddMinutes(profileRow.AlarmParam1);
        if (profileRow.WarningUse)
          timeWarningThreshold = timeAlarmThresholdDate.AddDays(-1 * profileRow.WarningParam1);
        timeAlarmThreshold = timeAlarmThresholdDate;
        if (profileRow.OverdueUse)
          timeOverdueThreshold = timeAlarmThresholdDate.AddDays(profileRow.OverdueParam1);
      }
    }
  }
}
