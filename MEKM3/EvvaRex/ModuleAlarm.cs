/*
 * Represents one alarm of a module: its profile as an Element, its current state and, depending on
 * the constructor, counter-based or date-based thresholds. The base constructor maps the database
 * alarm level to a state. Both threshold constructors chain to it and then compute warning, alarm
 * and overdue limits from the profile's parameters.
 */
using System;
using MEKM3;
using static MEKM3.DataSetMekm3;
using ValsaRa;
using static ValsaRa.DataSetDg;
using static ValsaRa.SoftwareUser;

namespace EvvaRex
{
	public class ModuleAlarm : ModuleAlarmType
	{
		public enum AlarmStateEnum
		{
			inactive,
			ok,
			warning,
			alarm,
			overdue,
			crash_passive,
			crash_passive_I,
			crash_passive_II,
			crash_passive_III,
			crash_active,
			crash_active_I,
			crash_active_II,
			crash_active_III
		}

		public readonly Element alarmProfile;

		public readonly AlarmStateEnum? alarmState;

		public readonly int? btrWarningThreshold;

		public readonly int? btrAlarmThreshold;

		public readonly int? btrOverdueThreshold;

		public readonly DateTime? timeWarningThreshold;

		public readonly DateTime? timeAlarmThreshold;

		public readonly DateTime? timeOverdueThreshold;

		/// <summary>
		/// The plain constructor leaves this true, and the threshold constructors replace it with
		/// whether a threshold is set.
		/// </summary>
		public readonly bool? enabled = true;

		public ModuleAlarm()
		{
		}

		public ModuleAlarm(string id, AlarmTypeEnum alarmType, string name, UI_AlarmProfilesRow profileRow, DbAlarmLevel? dbAlarmLevel)
			: base(id, alarmType, name)
		{
			if (profileRow != null)
			{
				alarmProfile = new Element(profileRow.AlarmProfileID, profileRow.Name, profileRow.Icon.ToString());
			}
			if (!dbAlarmLevel.HasValue)
			{
				alarmState = AlarmStateEnum.inactive;
				return;
			}
			// Level 1 maps to warning, 2 to alarm and 3 to overdue, and level 5 leaves alarmState
			// null. Any other level, including 0 and 4, maps to ok.
			switch ((int)dbAlarmLevel.Value)
			{
			case 5:
				break;
			case 1:
				alarmState = AlarmStateEnum.warning;
				break;
			case 2:
				alarmState = AlarmStateEnum.alarm;
				break;
			case 3:
				alarmState = AlarmStateEnum.overdue;
				break;
			default:
				alarmState = AlarmStateEnum.ok;
				break;
			}
		}

		/// <summary>
		/// btrAlarmThreshold is in seconds and the results are whole hours. profileRow must be
		/// non-null when the threshold is positive. For a threshold of 36000, WarningParam1 7200
		/// and OverdueParam1 3600, the thresholds are 10, 8 and 11.
		/// </summary>
		public ModuleAlarm(string id, AlarmTypeEnum alarmType, string name, UI_AlarmProfilesRow profileRow, DbAlarmLevel? dbAlarmLevel, long btrAlarmThreshold)
			: this(id, alarmType, name, profileRow, dbAlarmLevel)
		{
			enabled = btrAlarmThreshold > 0;
			if (enabled.Value)
			{
				int num = (int)(btrAlarmThreshold / 3600);
				if (profileRow.WarningUse)
				{
					btrWarningThreshold = num + profileRow.WarningParam1 / -3600;
				}
				this.btrAlarmThreshold = num;
				if (profileRow.OverdueUse)
				{
					btrOverdueThreshold = num + profileRow.OverdueParam1 / 3600;
				}
			}
		}

		/// <summary>
		/// The alarm date is the given date plus AlarmParam1 minutes. The warning date is
		/// AlarmParam1 days before it and the overdue date OverdueParam1 days after it, each only
		/// when the profile uses it.
		/// </summary>
		public ModuleAlarm(string id, AlarmTypeEnum alarmType, string name, UI_AlarmProfilesRow profileRow, DbAlarmLevel? dbAlarmLevel, DateTime timeAlarmThreshold)
			: this(id, alarmType, name, profileRow, dbAlarmLevel)
		{
			enabled = timeAlarmThreshold > Globals.NullDate && timeAlarmThreshold != Globals.InactiveDate;
			if (enabled.Value)
			{
				DateTime dateTime = timeAlarmThreshold.AddMinutes(profileRow.AlarmParam1);
				if (profileRow.WarningUse)
				{
					timeWarningThreshold = dateTime.AddDays(-1 * profileRow.WarningParam1);
				}
				this.timeAlarmThreshold = dateTime;
				if (profileRow.OverdueUse)
				{
					timeOverdueThreshold = dateTime.AddDays(profileRow.OverdueParam1);
				}
			}
		}
	}
}
