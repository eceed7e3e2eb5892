/*
 * Turns one 15-minute statistics row into an object that cannot change after it is built. The
 * constructor is the only way in: it reads the row once, turns the day number and slot index into
 * a local timestamp, and copies each column into a readonly Int16 field of the matching name. No
 * state is shared with other code and there is no required call order. No column is checked for
 * null here, so the row must hold a value in every column it reads.
 */
using ValsaRa;
using System;

namespace EvvaRex
{
	/// <summary>
	/// Totals for one 15-minute slot of a module; values are Int16 as read from the row, so each
	/// lies between -32768 and 32767.
	/// </summary>
	public class StatisticsStatLog15Data
	{
		/// <summary>
		/// Unlike the daily data, there are no elektrolytLowUsedTime, elektrolytLowPowerUsedTime or
		/// batteyChangedCount fields here.
		/// </summary>
		public  readonly System.DateTime date;
		/// <summary>
		/// Each field keeps the row's Int16 value unchanged. In C#, adding two Int16 values gives
		/// an int, so totals summed over many slots only wrap if they are stored back into an
		/// Int16.
		/// </summary>
		public  readonly Int16 dataTime;
		public  readonly Int16 timeCorrection;
		public  readonly Int16 garageTime;
		public  readonly Int16 overdueTime;
		public  readonly Int16 powerTime;
		public  readonly Int16 crashRelaisTime;
		public  readonly Int16 crashFlashTime;
		public  readonly Int16 crashPowerOffTime;
		public  readonly Int16 usablePowerTime;
		public  readonly Int16 loginTime;
		public  readonly Int16 usedTime;
		public  readonly Int16 event1Time;
		public  readonly Int16 event1UsedTime;
		public  readonly Int16 event2Time;
		public  readonly Int16 event2UsedTime;
		public  readonly Int16 event1And2Time;
		public  readonly Int16 event1And2UsedTime;
		public  readonly Int16 elektrolytLowTime;
		public  readonly Int16 elektrolytLowPowerTime;
		public  readonly Int16 blsTime;
		public  readonly Int16 blsLoginTime;
		public  readonly Int16 blsUsedTime;
		/// <summary>
		/// From here on the fields are counts of occurrences, not times. crashActiveCount and
		/// crashPassiveCount are copied separately from the level 1 to 3 counts, and nothing checks
		/// that the levels add up to the totals.
		/// </summary>
		public  readonly Int16 timeCorrectionCount;
		public  readonly Int16 garageCount;
		public  readonly Int16 overdueCount;
		public  readonly Int16 powerCount;
		public  readonly Int16 powerFluctuationCount;
		public  readonly Int16 powerErrorCount;
		public  readonly Int16 loginCount;
		public  readonly Int16 crashActiveCount;
		public  readonly Int16 crashPassiveCount;
		public  readonly Int16 crashActive1Count;
		public  readonly Int16 crashActive2Count;
		public  readonly Int16 crashActive3Count;
		public  readonly Int16 crashPassive1Count;
		public  readonly Int16 crashPassive2Count;
		public  readonly Int16 crashPassive3Count;
		public  readonly Int16 crashFlashCount;
		public  readonly Int16 crashRelaisCount;
		public  readonly Int16 event1Count;
		public  readonly Int16 event2Count;
		public  readonly Int16 event1And2Count;
		public  readonly Int16 elektrolytLowPowerCount;
		public  readonly Int16 elektrolytLowCount;
		public  readonly Int16 blsCount;

		/// <summary>
		/// All values are read at construction. Because the fields are readonly, later edits to the
		/// row never show in an existing object.
		/// </summary>
		public StatisticsStatLog15Data(DataSetDstat.StatLog15Row row)
		{
			// Time15 is the slot index within the day, each worth 15 minutes; slot 37 starts 9
			// hours 15 minutes after the start of that day, before conversion to local time.
			date = MEKM3.Globals.NullDate.AddDays(row.Date).AddMinutes(15 * row.Time15).ToLocalTime();
			// Each line copies one column into the field with the same name. A new column needs
			// both a field and a line here, or it stays at zero.
			dataTime = row.DataTime;
			timeCorrection = row.TimeCorrection;
			garageTime = row.GarageTime;
			overdueTime = row.OverdueTime;
			powerTime = row.PowerTime;
			crashRelaisTime = row.CrashRelaisTime;
			crashFlashTime = row.CrashFlashTime;
			crashPowerOffTime = row.CrashPowerOffTime;
			usablePowerTime = row.UsablePowerTime;
			loginTime = row.LoginTime;
			usedTime = row.UsedTime;
			event1Time = row.Event1Time;
			event1UsedTime = row.Event1UsedTime;
			event2Time = row.Event2Time;
			event2UsedTime = row.Event2UsedTime;
			event1And2Time = row.Event1And2Time;
			event1And2UsedTime = row.Event1And2UsedTime;
			elektrolytLowTime = row.ElektrolytLowTime;
			elektrolytLowPowerTime = row.ElektrolytLowPowerTime;
			blsTime = row.BlsTime;
			blsLoginTime = row.BlsLoginTime;
			blsUsedTime = row.BlsUsedTime;
			timeCorrectionCount = row.TimeCorrectionCount;
			garageCount = row.GarageCount;
			overdueCount = row.OverdueCount;
			powerCount = row.PowerCount;
			powerFluctuationCount = row.PowerFluctuationCount;
			powerErrorCount = row.PowerErrorCount;
			loginCount = row.LoginCount;
			// The active and passive crash totals are copied before their level breakdowns. Since
			// each value is taken straight from the row, the order of these lines has no effect on
			// the result.
			crashActiveCount = row.CrashActiveCount;
			crashPassiveCount = row.CrashPassiveCount;
			crashActive1Count = row.CrashActive1Count;
			crashActive2Count = row.CrashActive2Count;
			crashActive3Count = row.CrashActive3Count;
			crashPassive1Count = row.CrashPassive1Count;
			crashPassive2Count = row.CrashPassive2Count;
			crashPassive3Count = row.CrashPassive3Count;
			crashFlashCount = row.CrashFlashCount;
			crashRelaisCount = row.CrashRelaisCount;
			event1Count = row.Event1Count;
			event2Count = row.Event2Count;
			event1And2Count = row.Event1And2Count;
			elektrolytLowPowerCount = row.ElektrolytLowPowerCount;
			elektrolytLowCount = row.ElektrolytLowCount;
			blsCount = row.BlsCount;
		}
	}
}
