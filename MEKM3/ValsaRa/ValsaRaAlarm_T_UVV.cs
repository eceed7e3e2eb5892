/*
 * Raises, escalates and clears date-based alarms for the 20 numbered slots of each module, and
 * logs a changed next-alarm date of a slot. TestAlarms reads all module rows and profiles, then
 * checks every slot. Configured slots go to UvvAlarmTestUvv; other slots go to ClearAlarmUvv
 * unless their state is already Reset_NoAlarm. UvvAlarmTestUvv and ResetAlarm create alarms
 * through AddAlarmUvv, which picks the icon, finds the profile part, creates the alarm and fills
 * its texts via FormatText. Database work runs under DbAlarm.syncObject, in a PelmeNo transaction
 * started here only when DbAlarm.Transaction is null.
 */
using System;
using MEKM3;
namespace ValsaRa
{
	public class ValsaRaAlarm_T_UVV
	{
		private ValsaRaAlarm_T DbAlarm;

		private DataSetDbAlarm.UvvViewDataTable dtUvvView;
		private DataSetDbAlarm.UI_AlarmProfilesDataTable dtProfiles;

		public ValsaRaAlarm_T_UVV(ValsaRaAlarm_T DbAlarm)
		{
			this.DbAlarm = DbAlarm;
		}

		///   <summary>
		///   Rechnet die Zeit seit 2000 in Minuten um.
		///   </summary>
		///   <param name="date"> Datum </param>
		///   <returns> Minuten seit 2000 </returns>
		private long MinutestSince2000(DateTime date)
		{
			// One minute is 600,000,000 ticks, so a date 90 minutes and 30 seconds after
			// Globals.NullDate gives 90; the division drops the seconds.
			long ticks = date.Ticks - Globals.NullDate.Ticks;
			return ticks / (10000000L * 60);
		}

		#region Test

		/// <summary>
		/// UvvNr is 1-based here, from 1 to 20. Any other number returns false before anything is
		/// written, and the using block disposes the transaction without committing it.
		/// </summary>
		public bool ResetAlarm(Guid ModulID, Guid AlarmProfileID, string ModulName, string UvvName, int UvvNr, DateTime OldAlarmValue, DateTime NewAlarmValue, Guid Causer)
		{
			bool done = false;
			int id = 0;
			lock (DbAlarm.syncObject)
			{
				// A transaction is opened and committed here only when none is active on DbAlarm,
				// so a caller's outer transaction is joined and not committed early.
				using (PelmeNo trans = (DbAlarm.Transaction == null) ? DbAlarm.PelmeNoStart() : null)
				{
					Guid Group;
					switch (UvvNr)
					{
						case 1:
							done = DbAlarm.taModulesStateUvv.SetNextUvv1Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv1;
							break;
						case 2:
							done = DbAlarm.taModulesStateUvv.SetNextUvv2Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv2;
							break;
						case 3:
							done = DbAlarm.taModulesStateUvv.SetNextUvv3Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv3;
							break;
						case 4:
							done = DbAlarm.taModulesStateUvv.SetNextUvv4Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv4;
							break;
						case 5:
							done = DbAlarm.taModulesStateUvv.SetNextUvv5Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv5;
							break;
						case 6:
							done = DbAlarm.taModulesStateUvv.SetNextUvv6Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv6;
							break;
						case 7:
							done = DbAlarm.taModulesStateUvv.SetNextUvv7Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv7;
							break;
						case 8:
							done = DbAlarm.taModulesStateUvv.SetNextUvv8Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv8;
							break;
						case 9:
							done = DbAlarm.taModulesStateUvv.SetNextUvv9Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv9;
							break;
						case 10:
							done = DbAlarm.taModulesStateUvv.SetNextUvv10Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv10;
							break;
						case 11:
							done = DbAlarm.taModulesStateUvv.SetNextUvv11Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv11;
							break;
						case 12:
							done = DbAlarm.taModulesStateUvv.SetNextUvv12Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv12;
							break;
						case 13:
							done = DbAlarm.taModulesStateUvv.SetNextUvv13Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv13;
							break;
						case 14:
							done = DbAlarm.taModulesStateUvv.SetNextUvv14Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv14;
							break;
						case 15:
							done = DbAlarm.taModulesStateUvv.SetNextUvv15Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv15;
							break;
						case 16:
							done = DbAlarm.taModulesStateUvv.SetNextUvv16Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv16;
							break;
						case 17:
							done = DbAlarm.taModulesStateUvv.SetNextUvv17Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv17;
							break;
						case 18:
							done = DbAlarm.taModulesStateUvv.SetNextUvv18Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv18;
							break;
						case 19:
							done = DbAlarm.taModulesStateUvv.SetNextUvv19Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv19;
							break;
						case 20:
							done = DbAlarm.taModulesStateUvv.SetNextUvv20Alarm(NewAlarmValue, ModulID) > 0;
							Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv20;
							break;
						default:
							return false;
					}
					// A reset alarm is logged only when the date update hit a row; otherwise id
					// stays 0 and false is returned.
					if (done)
					{
						DateTime NewAlarm = NewAlarmValue, OldAlarm = OldAlarmValue;
						DataSetDbAlarm.UI_AlarmProfilesRow alarmProfile = DbAlarm.Profile.GetAlarmProfileRow(AlarmProfileID);
						if (alarmProfile != null)
						{
							// Both dates are moved by the profile's AlarmParam1 minutes, the same
							// offset UvvAlarmTestUvv adds to get the alarm begin time.
							NewAlarm = NewAlarm.AddMinutes(alarmProfile.AlarmParam1);
							OldAlarm = OldAlarm.AddMinutes(alarmProfile.AlarmParam1);
						}
						// The new minute goes in the high 32 bits and the old minute in the low 32
						// bits: new 1000 and old 500 give (1000 << 32) + 500.
						long AlarmLimit = ((MinutestSince2000(NewAlarm)) << 32) + (MinutestSince2000(OldAlarm));
						// The profile row is passed by ref so AddAlarmUvv reuses it; if it is
						// null, AddAlarmUvv tries the lookup again.
						id = AddAlarmUvv(ModulID, AlarmProfileID, ModulName, UvvName, Group, DbAlarmLevel.Reset_NoAlarm, DateTime.UtcNow, OldAlarmValue, NewAlarmValue, DateTime.UtcNow.Ticks, AlarmLimit, Causer, ref alarmProfile);
					}

					trans?.Commit();
				}
			}
			return (id != 0);
		}
		#endregion

		#region UVV

		/// <summary>
		/// Returns the minutes until the earliest profile time of day (AlarmParam1), or 60 when no
		/// slot had a profile or stopping was set. uvvAlarmName needs 20 entries, and an empty name
		/// marks a slot as unused.
		/// </summary>
		public int TestAlarms(string[] uvvAlarmName)
		{
			DateTime utcnow = DateTime.UtcNow;
			int nowMin = 0;
			{
				// min of time
				DateTime localTime = utcnow.ToLocalTime();
				// Stepping back 40 seconds keeps a time that just passed on today. At 10:00:30 the
				// step gives 9:59:50, so nowMin is 599, a profile time of 599 is not moved to
				// tomorrow, and 0 is returned.
				localTime = localTime.AddSeconds(-40);
				TimeSpan timeNow = localTime.TimeOfDay;
				nowMin = (int)timeNow.TotalMinutes;
			}
			int earlyTime = int.MaxValue; //Nächste Alarmzeit

			lock (DbAlarm.syncObject)
			{
				// Both tables are loaded in one locked block, so slots and profiles come from the
				// same read.
				dtUvvView = DbAlarm.taUvvView.Get6Data();
				dtProfiles = DbAlarm.taUI_AlarmProfiles.Get10Data();
			}
			using (DataSetDbAlarm.UvvViewDataTable UvvView = dtUvvView)
			using (DataSetDbAlarm.UI_AlarmProfilesDataTable profiles = dtProfiles)
			{
				foreach (DataSetDbAlarm.UvvViewRow uvv in dtUvvView.Rows)
				{
					// Slots are 0-based here, from 0 to 19, while ResetAlarm numbers them 1 to 20.
					// The names and DbAlarmGroup.Uvv use the same index.
					for (int uvvNr = 0; uvvNr < 20; uvvNr++)
					{
						if (DbAlarm.stopping)
							return 60;

						// The lock and the transaction are taken once per slot, so other threads
						// can use DbAlarm between slots, and each slot commits on its own.
						lock (DbAlarm.syncObject)
						{
							using (PelmeNo trans = (DbAlarm.Transaction == null) ? DbAlarm.PelmeNoStart() : null)
							{
								if (uvvAlarmName[uvvNr] != "")
								{
									Guid AlarmProfileID = uvv.GetAlarmProfileUvv(uvvNr);
									if (AlarmProfileID != Guid.Empty)
									{
										DataSetDbAlarm.UI_AlarmProfilesRow profile = dtProfiles.FindByAlarmProfileID(AlarmProfileID);
										if (profile != null)
										{
											UvvAlarmTestUvv(uvv.ModulID, AlarmProfileID, uvv.Name, uvvAlarmName[uvvNr], ValsaRaAlarm_T.DbAlarmGroup.Uvv[uvvNr], utcnow, uvv.GetNextUvvAlarm(uvvNr), (DbAlarmLevel)uvv.GetUvvAlarmState(uvvNr),
											   profile.AlarmParam1, profile.WarningUse, profile.WarningParam1, profile.OverdueUse, profile.OverdueParam1);

											// The smallest upcoming time across all slots sets the
											// result. With nowMin 599, profile times 480 and 720
											// become 1920 and 720, so 121 is returned.
											int nextEvent = profile.AlarmParam1;
											if (nextEvent < nowMin)
												nextEvent += 1440; //Zeit vom nächsten Tag (-12..12)
											if (nextEvent < earlyTime)
												earlyTime = nextEvent;
										}
										else
										{
											// An empty name, an empty profile ID or a missing
											// profile clears the slot, but only when its stored
											// state is not already Reset_NoAlarm, so an idle slot
											// causes no call.
											if (uvv.GetUvvAlarmState(uvvNr) != (int)DbAlarmLevel.Reset_NoAlarm)
											{
												ClearAlarmUvv(uvv.ModulID, uvvNr);
											}
										}
									}
									else
									{
										if (uvv.GetUvvAlarmState(uvvNr) != (int)DbAlarmLevel.Reset_NoAlarm)
										{
											ClearAlarmUvv(uvv.ModulID, uvvNr);
										}
									}
								}
								else
								{
									if (uvv.GetUvvAlarmState(uvvNr) != (int)DbAlarmLevel.Reset_NoAlarm)
									{
										ClearAlarmUvv(uvv.ModulID, uvvNr);
									}
								}
								trans?.Commit();
							}
						}
					}
				}

				dtUvvView = null;
				dtProfiles = null;
			}
			return (earlyTime != int.MaxValue) ? (earlyTime - nowMin) : 60;
		}

		/// <summary>
		/// Returns true if at least one level was raised. The three levels are checked separately,
		/// so a slot found late can get warning, alarm and overdue in the same run.
		/// </summary>
		private bool UvvAlarmTestUvv(Guid ModulID, Guid AlarmProfileID, String ModulName, String UvvName, Guid Group, DateTime utcNow, DateTime alarmValue, DbAlarmLevel alarmLevel, int AlarmParam1,
			bool WarningUse, int WarningParam1, bool OverdueUse, int OverdueParam1)
		{
			// A date in the year 2000 or earlier counts as unset and raises nothing; FormatText
			// shows such dates with the Inactive text.
			if (alarmValue.Year <= 2000)
				return false;
			bool newAlarm = false;
			// The row starts as null and is passed by ref, so the first AddAlarmUvv call looks it
			// up and later calls reuse it.
			DataSetDbAlarm.UI_AlarmProfilesRow alarmProfile = null;

			DateTime localTime = utcNow.ToLocalTime();
			DateTime beginAlarmTime = alarmValue.AddMinutes(AlarmParam1);
			//Warning-Alarm
			if (WarningUse == true && alarmLevel < DbAlarmLevel.Warning)
			{
				// The warning begins WarningParam1 days before the alarm begin, compared in local
				// time. Its limit holds those days as minutes in the high 32 bits and the begin
				// minute in the low 32 bits: 3 days give (4320 << 32) plus the begin minute.
				DateTime warnBeginTime = beginAlarmTime.AddDays(-1 * WarningParam1);
				if (localTime >= warnBeginTime)
				{
					if (AddAlarmUvv(ModulID, AlarmProfileID, ModulName, UvvName, Group, DbAlarmLevel.Warning, warnBeginTime,
						alarmValue, alarmValue, utcNow.Ticks, ((Int64)(WarningParam1 * (24 * 60)) << 32) + MinutestSince2000(beginAlarmTime), null, ref alarmProfile) != 0)
						newAlarm = true;
				}
			}

			//Red alarm
			if (localTime >= beginAlarmTime && alarmLevel < DbAlarmLevel.Alarm)
			{
				// Each level is added only while the stored state compares below it. The red
				// alarm's limit is only the begin minute.
				if (AddAlarmUvv(ModulID, AlarmProfileID, ModulName, UvvName, Group, DbAlarmLevel.Alarm, beginAlarmTime,
					alarmValue, alarmValue, utcNow.Ticks, MinutestSince2000(beginAlarmTime), null, ref alarmProfile) != 0)
					newAlarm = true;
			}

			//Overdue-Alarm
			if (OverdueUse == true && alarmLevel < DbAlarmLevel.Overdue)
			{
				// Overdue begins OverdueParam1 days after the alarm begin, and its limit is packed
				// like the warning limit.
				DateTime overdueBeginTime = beginAlarmTime.AddDays(OverdueParam1);
				if (localTime >= overdueBeginTime)
				{
					if (AddAlarmUvv(ModulID, AlarmProfileID, ModulName, UvvName, Group, DbAlarmLevel.Overdue, overdueBeginTime,
						alarmValue, alarmValue, utcNow.Ticks, ((Int64)(OverdueParam1 * (24 * 60)) << 32) + MinutestSince2000(beginAlarmTime), null, ref alarmProfile) != 0)
						newAlarm = true;
				}
			}
			return newAlarm;
		}

		private int AddAlarmUvv(Guid ModulID, Guid AlarmProfileID, String ModulName, String UvvName, Guid Group, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, DateTime AlarmLimitDate, DateTime NewAlarmLimitDate,
			Int64 AlarmTrigger, Int64 AlarmLimit, Guid? Causer, ref DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow)
		{
			Guid AlarmIcon;
			// Groups Uvv1 to Uvv20 map to IconID[0] to IconID[19]; any other group gets
			// GuidAlarmProfileUvv1Icon.
			if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv1)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[0];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv2)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[1];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv3)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[2];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv4)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[3];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv5)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[4];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv6)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[5];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv7)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[6];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv8)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[7];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv9)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[8];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv10)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[9];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv11)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[10];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv12)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[11];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv13)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[12];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv14)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[13];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv15)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[14];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv16)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[15];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv17)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[16];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv18)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[17];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv19)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[18];
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.Uvv20)
				AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[19];
			else
				AlarmIcon = MEKM3.MekmGuids.GuidAlarmProfileUvv1Icon;
			lock (DbAlarm.syncObject)
			{
				// A null row is filled from the lookup and written back to the caller. If no
				// profile exists, 0 is returned and no alarm is made.
				if (AlarmProfileRow == null)
					AlarmProfileRow = DbAlarm.Profile.GetAlarmProfileRow(AlarmProfileID);
				if (AlarmProfileRow == null)
					return 0;

				DataSetDbAlarm.UI_AlarmProfilesPartRow AlarmProfilePart = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);

				int AlarmId = DbAlarm.Alarm.IncAlarm(ModulID, AlarmIcon, Group, AlarmLevel, null, UtcAlarmBeginTime,
					AlarmTrigger, AlarmLimit, Causer, AlarmProfilePart);

				// If IncAlarm returns 0 for a reset, the level becomes LimitChanged and a new
				// alarm is added with that profile part, so the changed date is still logged.
				if (AlarmId == 0 && AlarmLevel == DbAlarmLevel.Reset_NoAlarm)
				{
					AlarmLevel = DbAlarmLevel.LimitChanged;
					AlarmProfilePart = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, DbAlarmLevel.LimitChanged);
					AlarmId = DbAlarm.Alarm.AddAlarm(ModulID, AlarmIcon, Group, AlarmLevel, null, UtcAlarmBeginTime,
						AlarmTrigger, AlarmLimit, Causer, AlarmProfilePart);
				}

				if (AlarmId != 0)
				{
					string text;
					// Texts use the level actually applied, so the LimitChanged case also gets
					// LimitChanged text. The email body is built only when the profile part's
					// UseEmail is above 0.
					text = FormatText(AlarmProfilePart.AlarmText, AlarmLevel, ModulID, ModulName, UvvName, AlarmLimitDate, UtcAlarmBeginTime, NewAlarmLimitDate);
					String textBody = "";
					if (AlarmProfilePart.UseEmail > 0)
						textBody = FormatText(DbAlarm.UvvAlarmBody, AlarmLevel, ModulID, ModulName, UvvName, AlarmLimitDate, UtcAlarmBeginTime, NewAlarmLimitDate);

					DbAlarm.Alarm.FinishAddAlarm(AlarmId, AlarmLevel, text, textBody, null, null);
				}

				return AlarmId;
			}
		}

		private string FormatText(String Text, DbAlarmLevel AlarmLevel, Guid ModulID, String ModulName, String UvvName, DateTime AlarmLimitDate, DateTime UtcAlarmBeginTime, DateTime NewAlarmLimitDate)
		{
			string text;
			// Module placeholders are resolved first. Then %E gets the slot name, %A gets the old
			// limit date or the Inactive text, and %L gets the level name, always looked up with
			// group Uvv1.
			text = DbAlarm.ResolveModulRelatedText(Text, ModulID, ModulName);
			text = text.Replace("%E", UvvName);
			text = text.Replace("%A", AlarmLimitDate.Year <= 2000 ? MekmTranslator.CommonTranslations.Inactive : AlarmLimitDate.ToShortDateString());
			text = text.Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, ValsaRaAlarm_T.DbAlarmGroup.Uvv1));
			int numDays;
			switch (AlarmLevel)
			{
				case DbAlarmLevel.Warning:
					// Counts days from midnight of the begin day up to the limit, cut to whole
					// days: a limit three and a half days after that midnight gives 3.
					numDays = (int)((AlarmLimitDate.Ticks - UtcAlarmBeginTime.Date.Ticks) / TimeSpan.TicksPerDay);
					text = text.Replace("%T", numDays.ToString());
					text = text.Replace("%D", numDays.ToString());
					text = text.Replace("%N", "-");
					break;
				case DbAlarmLevel.Alarm:
				case DbAlarmLevel.Overdue:
					// For alarm and overdue the count runs the other way, from midnight of the
					// limit day up to the begin time.
					numDays = (int)((UtcAlarmBeginTime.Ticks - AlarmLimitDate.Date.Ticks) / TimeSpan.TicksPerDay);
					text = text.Replace("%T", numDays.ToString());
					text = text.Replace("%D", numDays.ToString());
					text = text.Replace("%N", "-");
					break;
				case DbAlarmLevel.Reset_NoAlarm:
				case DbAlarmLevel.LimitChanged:
					// Counts days from today's UTC midnight up to the new limit, and %N shows the
					// new date. Levels not listed in this switch leave %T, %D and %N in the text.
					numDays = (int)((NewAlarmLimitDate.Ticks - DateTime.UtcNow.Date.Ticks) / TimeSpan.TicksPerDay);
					text = text.Replace("%T", numDays.ToString());
					text = text.Replace("%D", numDays.ToString());
					text = text.Replace("%N", NewAlarmLimitDate.Year <= 2000 ? MekmTranslator.CommonTranslations.Inactive : NewAlarmLimitDate.ToShortDateString());
					break;
			}
			return text;
		}

		private string FormatUvvDateTime(DateTime time)
		{
			if (time.Year >= 2079)
				return "";
			else
				return time.ToShortDateString() + " " + time.ToShortTimeString();
		}

		private int ClearAlarmUvv(Guid ModulID, int uvv)
		{
			Guid AlarmIcon;
			// Any exception from the icon lookup, such as an index beyond the IconID entries,
			// falls back to GuidAlarmProfileUvv1Icon.
			try { AlarmIcon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[uvv]; } catch { AlarmIcon = MEKM3.MekmGuids.GuidAlarmProfileUvv1Icon; }

			Guid Group = ValsaRaAlarm_T.DbAlarmGroup.Uvv[uvv];

			lock (DbAlarm.syncObject)
			{
				// Unlike AddAlarmUvv, this reset uses limit 0, no profile part and empty texts,
				// and it has no LimitChanged fallback.
				int AlarmId = DbAlarm.Alarm.IncAlarm(ModulID, AlarmIcon, Group, DbAlarmLevel.Reset_NoAlarm, null, DateTime.UtcNow,
					DateTime.UtcNow.Ticks, 0, null, null);

				if (AlarmId != 0)
					DbAlarm.Alarm.FinishAddAlarm(AlarmId, DbAlarmLevel.Reset_NoAlarm, "", "", null, null);

				return AlarmId;
			}
		}
		#endregion
	}
}
