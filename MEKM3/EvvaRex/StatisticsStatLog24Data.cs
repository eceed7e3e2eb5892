/*
 * Captures one StatLog24 row as an immutable snapshot: a start timestamp followed by time totals
 * and event counters. The only entry point is the constructor, and it copies every value straight
 * from the row. The timestamp is the one value that is derived rather than copied, because it is
 * rebuilt from a day number and a quarter-hour shift index. Every field is readonly, so a new
 * instance is needed whenever the underlying row changes.
 */
using ValsaRa;
using System;

namespace EvvaRex
{
	public class StatisticsStatLog24Data
	{
        /// <summary>
        /// Local start time of the record, built from the row's day and shift values in the
        /// constructor.
        /// </summary>
        public readonly System.DateTime date;
		/// <summary>
		/// The time fields hold the row's numbers unchanged; no unit conversion or validation
		/// happens in this class.
		/// </summary>
		public readonly Int32 dataTime;
		public readonly Int32 timeCorrection;
		public readonly Int32 garageTime;
		public readonly Int32 overdueTime;
		public readonly Int32 powerTime;
		public readonly Int32 crashRelaisTime;
		public readonly Int32 crashFlashTime;
		public readonly Int32 crashPowerOffTime;
		public readonly Int32 usablePowerTime;
		public readonly Int32 loginTime;
		public readonly Int32 usedTime;
		public readonly Int32 event1Time;
		public readonly Int32 event1UsedTime;
		public readonly Int32 event2Time;
		public readonly Int32 event2UsedTime;
		public readonly Int32 event1And2Time;
		public readonly Int32 event1And2UsedTime;
		public readonly Int32 elektrolytLowTime;
		public readonly Int32 elektrolytLowUsedTime;
		public readonly Int32 elektrolytLowPowerTime;
		public readonly Int32 elektrolytLowPowerUsedTime;
		public readonly Int32 blsTime;
		public readonly Int32 blsLoginTime;
		public readonly Int32 blsUsedTime;
		/// <summary>
		/// The counter fields from here on are also copied as they are, so any consistency between
		/// a count and its matching time total depends on the stored data.
		/// </summary>
		public readonly Int32 timeCorrectionCount;
		public readonly Int32 garageCount;
		public readonly Int32 overdueCount;
		public readonly Int32 batteyChangedCount;
		public readonly Int32 powerCount;
		public readonly Int32 powerFluctuationCount;
		public readonly Int32 powerErrorCount;
		public readonly Int32 loginCount;
		public readonly Int32 crashActiveCount;
		public readonly Int32 crashPassiveCount;
		public readonly Int32 crashActive1Count;
		public readonly Int32 crashActive2Count;
		public readonly Int32 crashActive3Count;
		public readonly Int32 crashPassive1Count;
		public readonly Int32 crashPassive2Count;
		public readonly Int32 crashPassive3Count;
		public readonly Int32 crashFlashCount;
		public readonly Int32 crashRelaisCount;
		public readonly Int32 event1Count;
		public readonly Int32 event2Count;
		public readonly Int32 event1And2Count;
		public readonly Int32 elektrolytLowPowerCount;
		public readonly Int32 elektrolytLowCount;
		public readonly Int32 blsCount;

		public StatisticsStatLog24Data(DataSetDstat.StatLog24Row row)
		{
			// Date counts whole days from MEKM3.Globals.NullDate, and ShiftStart counts 15-minute
			// steps within that day. Example: Date 3 and ShiftStart 26 give NullDate plus 3 days
			// plus 390 minutes, which is 06:30 on the third day. ToLocalTime then shifts the
			// result, so the shown hour depends on the machine's time zone. Unlike
			// StatisticsStatLogUser24Data, a Date of 0 is not mapped to null here; it yields
			// NullDate itself.
			date = MEKM3.Globals.NullDate.AddDays(row.Date).AddMinutes(15 * row.ShiftStart).ToLocalTime();
			// The remaining assignments are independent one-to-one copies, so their order does not
			// matter.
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
			elektrolytLowUsedTime = row.ElektrolytLowUsedTime;
			elektrolytLowPowerTime = row.ElektrolytLowPowerTime;
			elektrolytLowPowerUsedTime = row.ElektrolytLowPowerUsedTime;
			blsTime = row.BlsTime;
			blsLoginTime = row.BlsLoginTime;
			blsUsedTime = row.BlsUsedTime;
			timeCorrectionCount = row.TimeCorrectionCount;
			garageCount = row.GarageCount;
			overdueCount = row.OverdueCount;
			// The field batteyChangedCount is filled from the row's BatteryChangedCount column;
			// callers read it under the field's name as written.
			batteyChangedCount = row.BatteryChangedCount;
			powerCount = row.PowerCount;
			powerFluctuationCount = row.PowerFluctuationCount;
			powerErrorCount = row.PowerErrorCount;
			loginCount = row.LoginCount;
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
