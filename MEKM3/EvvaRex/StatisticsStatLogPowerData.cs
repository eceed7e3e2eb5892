/*
 * Turns one power log row into a display record covering one power-on period. It holds on and off
 * times, the battery resolved into an Element, optional values from before power-on, and
 * per-period time totals and counters. Columns that can be null in the row map to Nullable fields
 * and stay null when absent. Every other column is copied directly. Fields are public and mutable.
 */
using ValsaRa;
using System;

namespace EvvaRex
{
	public class StatisticsStatLogPowerData
	{
		public System.DateTime powerOn;
		/// <summary>
		/// Resolved from the row's BatteryNr through the same UserNrs and Users tables used for
		/// users. It stays null when the number is null, 0 or not found.
		/// </summary>
		public Element battery;
		public System.Nullable<bool> batteryChanged;
		public System.Nullable<int> modulPowerOffTimeBefore;
		public System.Nullable<int> batteryPowerOffTimeBefore;
		public bool powerOnInGarage;
		public int powerOnTime;
		public int timeCorrection;
		public System.Nullable<System.DateTime> powerOff;
		public System.Nullable<bool> powerOffInGarage;
		public int garageTime;
		public int overdueTime;
		public int loginTime;
		public int usedTime;
		public int event1Time;
		public int event1UsedTime;
		public int event2Time;
		public int event2UsedTime;
		public int event1And2Time;
		public int event1And2UsedTime;
		public int elektrolytLowTime;
		public int elektrolytLowUsedTime;
		public int elektrolytLowPowerTime;
		public int elektrolytLowPowerUsedTime;
		public int blsTime;
		public int blsLoginTime;
		public int blsUsedTime;
		public int timeCorrectionCount;
		public int timeErrorCount;
		public int loginCount;
		public int event1Count;
		public int event2Count;
		public int event1And2Count;
		public int elektrolytLowPowerCount;
		public int elektrolytLowCount;
		public int blsCount;

		public StatisticsStatLogPowerData(DataSetDg.DgRightsScopeViewDataTable actualScopeRights, string language, DataSetDstat.StatLogPowerRow row)
		{
			// PowerOn and PowerOff are seconds from NullDate converted to local time; PowerOn is
			// read without a null check.
			powerOn = MEKM3.Globals.NullDate.AddSeconds(row.PowerOn).ToLocalTime();
			if (!row.IsBatteryNrNull())
			{
				if (row.BatteryNr != 0)
				{
					// BatteryNr is looked up as a user number. This NewElement overload receives
					// no HideApiUserID argument, unlike the garage record.
					MEKM3.DataSetMekm3.UserNrsRow userNrRow = Api2.Data.Database.dsLannezo3.UserNrs.FindByUserNr(row.BatteryNr);
					if (!(userNrRow is null))
					{
						MEKM3.DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(userNrRow.UserID);
						if (!(userRow is null))
						{
							// sofort Benutzer Objekt gefunden
							// Element <- Benutzer
							battery = Element.NewElement(userRow, actualScopeRights, language);
						}
					}
				}
			}
			// These three values keep null when the column is null, so a missing value stays
			// distinct from 0 or false.
			if (!row.IsBatteryChangedNull())
			{
				batteryChanged = row.BatteryChanged;
			}
			if (!row.IsModulPowerOffTimeBeforeNull())
			{
				modulPowerOffTimeBefore = row.ModulPowerOffTimeBefore;
			}
			if (!row.IsBatteryPowerOffTimeBeforeNull())
			{
				batteryPowerOffTimeBefore = row.BatteryPowerOffTimeBefore;
			}
			// Read without Is...Null checks, so these columns are treated as always present.
			powerOnInGarage = row.PowerOnInGarage;
			powerOnTime = row.PowerOnTime;
			timeCorrection = row.TimeCorrection;
			if (!row.IsPowerOffNull())
			{
				powerOff = MEKM3.Globals.NullDate.AddSeconds(row.PowerOff).ToLocalTime();
			}
			if (!row.IsPowerOffInGarageNull())
			{
				powerOffInGarage = row.PowerOffInGarage;
			}
			// From here every total and counter is copied without null checks or conversion.
			garageTime = row.GarageTime;
			overdueTime = row.OverdueTime;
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
			timeErrorCount = row.TimeErrorCount;
			loginCount = row.LoginCount;
			event1Count = row.Event1Count;
			event2Count = row.Event2Count;
			event1And2Count = row.Event1And2Count;
			elektrolytLowPowerCount = row.ElektrolytLowPowerCount;
			elektrolytLowCount = row.ElektrolytLowCount;
			blsCount = row.BlsCount;
		}
	}
}
