/*
 * Sums StatLogUser24 rows into one total. The constructor seeds every value from a first row and
 * sets count to 1. Each later call to Append adds another row's values and raises count by one.
 * The date is taken only from the first row, and Append never changes it, so callers decide which
 * rows belong together. Setters are private, so Append is the only way to change the totals after
 * construction.
 */
using ValsaRa;
using System;

namespace EvvaRex
{
	public class StatisticsStatLogUser24Data
	{
		/// <summary>
		/// Set only by the constructor from the first row; null when that row's Date is 0.
		/// </summary>
		public readonly Nullable<System.DateTime> date;
		/// <summary>
		/// Number of rows merged so far, so a per-row mean is a total divided by count.
		/// </summary>
		public Int32 count { get; private set; }
		public Int32 timeCorrection { get; private set; }
		public Int32 garageTime { get; private set; }
		public Int32 crashRelaisTime { get; private set; }
		public Int32 crashFlashTime { get; private set; }
		public Int32 loginTime { get; private set; }
		public Int32 usedTime { get; private set; }
		public Int32 event1Time { get; private set; }
		public Int32 event1UsedTime { get; private set; }
		public Int32 event2Time { get; private set; }
		public Int32 event2UsedTime { get; private set; }
		public Int32 event1And2Time { get; private set; }
		public Int32 event1And2UsedTime { get; private set; }
		public Int32 elektrolytLowPowerTime { get; private set; }
		public Int32 blsLoginTime { get; private set; }
		public Int32 blsUsedTime { get; private set; }
		public Int32 timeCorrectionCount { get; private set; }
		public Int32 loginCount { get; private set; }
		public Int32 crashCount { get; private set; }
		public Int32 crash1Count { get; private set; }
		public Int32 crash2Count { get; private set; }
		public Int32 crash3Count { get; private set; }
		public Int32 crashFlashCount { get; private set; }
		public Int32 crashRelaisCount { get; private set; }
		public Int32 crashResetCount { get; private set; }
		public Int32 garageOnCount { get; private set; }
		public Int32 garageOffCount { get; private set; }
		public Int32 event1Count { get; private set; }
		public Int32 event2Count { get; private set; }
		public Int32 event1And2Count { get; private set; }
		public Int32 elektrolytLowPowerCount { get; private set; }
		public Int32 blsCount { get; private set; }

		public StatisticsStatLogUser24Data(DataSetDstat.StatLogUser24Row row)
		{
			count = 1;
			// A Date of 0 gives null. Otherwise the day offset from NullDate plus ShiftStart
			// quarter-hours is taken and converted with ToLocalTime. Example: Date 10 and
			// ShiftStart 4 give NullDate plus 10 days plus 60 minutes.
			date = (row.Date == 0) ? null : new System.DateTime?(MEKM3.Globals.NullDate.AddDays(row.Date).AddMinutes(15 * row.ShiftStart).ToLocalTime());
			// The starting values come from the same columns that Append later adds, so a
			// single-row object equals a sum over one row.
			timeCorrection = row.TimeCorrection;
			garageTime = row.GarageTime;
			crashRelaisTime = row.CrashRelaisTime;
			crashFlashTime = row.CrashFlashTime;
			loginTime = row.LoginTime;
			usedTime = row.UsedTime;
			event1Time = row.Event1Time;
			event1UsedTime = row.Event1UsedTime;
			event2Time = row.Event2Time;
			event2UsedTime = row.Event2UsedTime;
			event1And2Time = row.Event1And2Time;
			event1And2UsedTime = row.Event1And2UsedTime;
			elektrolytLowPowerTime = row.ElektrolytLowPowerTime;
			blsLoginTime = row.BlsLoginTime;
			blsUsedTime = row.BlsUsedTime;
			timeCorrectionCount = row.TimeCorrectionCount;
			loginCount = row.LoginCount;
			crashCount = row.CrashCount;
			crash1Count = row.Crash1Count;
			crash2Count = row.Crash2Count;
			crash3Count = row.Crash3Count;
			crashFlashCount = row.CrashFlashCount;
			crashRelaisCount = row.CrashRelaisCount;
			crashResetCount = row.CrashResetCount;
			garageOnCount = row.GarageOnCount;
			garageOffCount = row.GarageOffCount;
			event1Count = row.Event1Count;
			event2Count = row.Event2Count;
			event1And2Count = row.Event1And2Count;
			elektrolytLowPowerCount = row.ElektrolytLowPowerCount;
			blsCount = row.BlsCount;
		}

		/// <summary>
		/// Adds each time total and counter of the row to the running values and raises count by
		/// one. It does not compare the row's Date or ShiftStart with date, so rows from different
		/// days are summed just the same. Example: a first row with LoginTime 30 followed by an
		/// appended row with LoginTime 45 gives loginTime 75 and count 2, which is a mean of 37.5
		/// per row. The sums use ordinary int addition, so in an unchecked context a total beyond
		/// Int32.MaxValue wraps around.
		/// </summary>
		public void Append(DataSetDstat.StatLogUser24Row row)
		{
			// count goes up before the sums, but the order has no effect because none of the sums
			// reads count.
			count++;
			timeCorrection += row.TimeCorrection;
			garageTime += row.GarageTime;
			crashRelaisTime += row.CrashRelaisTime;
			crashFlashTime += row.CrashFlashTime;
			loginTime += row.LoginTime;
			usedTime += row.UsedTime;
			event1Time += row.Event1Time;
			event1UsedTime += row.Event1UsedTime;
			event2Time += row.Event2Time;
			event2UsedTime += row.Event2UsedTime;
			event1And2Time += row.Event1And2Time;
			event1And2UsedTime += row.Event1And2UsedTime;
			elektrolytLowPowerTime += row.ElektrolytLowPowerTime;
			blsLoginTime += row.BlsLoginTime;
			blsUsedTime += row.BlsUsedTime;
			timeCorrectionCount += row.TimeCorrectionCount;
			loginCount += row.LoginCount;
			crashCount += row.CrashCount;
			crash1Count += row.Crash1Count;
			crash2Count += row.Crash2Count;
			crash3Count += row.Crash3Count;
			crashFlashCount += row.CrashFlashCount;
			crashRelaisCount += row.CrashRelaisCount;
			crashResetCount += row.CrashResetCount;
			garageOnCount += row.GarageOnCount;
			garageOffCount += row.GarageOffCount;
			event1Count += row.Event1Count;
			event2Count += row.Event2Count;
			event1And2Count += row.Event1And2Count;
			elektrolytLowPowerCount += row.ElektrolytLowPowerCount;
			blsCount += row.BlsCount;
		}
	}
}
