/*
 * Evaluates crash-count alarms for one module from daily statistics. TestAlarm takes the shared
 * lock and, if no transaction is already open, starts and commits its own. Inside,
 * AlarmTestCrashCount walks each statistics day not yet evaluated. For each day it checks three
 * absolute counts and three relative rates: CrashCountAlarm or RelCrashCountAlarm gets the numbers
 * from GetCrashCount or GetRelCrashCount, picks a level and posts it through AddAlarmCrashCount or
 * AddAlarmRelCrashCount. When a profile is missing, ClearCrashCountAlarm resets the alarm instead.
 * Only the last day's figures are written back to the module's crash-count state row.
 */
using System;
using MEKM3;
using System.Linq;

namespace ValsaRa
{
	/// <summary>
	/// Holds the owning ValsaRaAlarm_T and uses its lock, transaction, table adapters, profile
	/// lookup and alarm store for every query and alarm write.
	/// </summary>
	public class ValsaRaAlarm_T_CrashCount
	{
		private ValsaRaAlarm_T DbAlarm;

		public ValsaRaAlarm_T_CrashCount(ValsaRaAlarm_T DbAlarm)
		{
			this.DbAlarm = DbAlarm;
		}

		/// <summary>
		/// Returns true when any of the six checks posted or cleared an alarm. The lock is taken
		/// with Monitor, so the nested locks in the helpers re-enter on the same thread. Returning
		/// early on a null state row disposes a transaction opened here without committing it.
		/// </summary>
		internal bool TestAlarm(DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.DxModulesStateCrashCountRow ModulStateCrashCountRow, bool Recalc)
		{
			bool rtn = false;
			lock (DbAlarm.syncObject)
			{
				// A transaction is opened only when the caller has none. t stays null otherwise,
				// so the caller's transaction is neither committed nor disposed here.
				using (MEKM3.PelmeNo t = (DbAlarm.Transaction == null) ? DbAlarm.PelmeNoStart() : null)
				{
					if (ModulStateCrashCountRow == null)
					{
						return false;
					}

					rtn = AlarmTestCrashCount(ModulRow, ModulStateCrashCountRow, Recalc);

					if (t != null)
					{
						t.Commit();
					}
				}
			}
			return rtn;
		}

		/// <summary>
		/// Result of one absolute check: days is the length of the clipped window, value is the
		/// crash count in it, and changed is set when an alarm was posted or cleared.
		/// </summary>
		private struct CrashCountValue
		{
			public bool changed;
			public short days;
			public int value;

			public CrashCountValue(short days, int value)
			{
				this.changed = false;
				this.days = days;
				this.value = value;
			}
		}

		/// <summary>
		/// Result of one relative check. value is the rate over the window and valueBefore the
		/// reference rate, with -1 meaning not computed and -2 meaning no used time. daysBefore is
		/// the length of the reference period, or 0 for a fixed reference.
		/// </summary>
		private struct RelCrashCountValue
		{
			public bool changed;
			public short days;
			public double value;
			public int daysBefore;
			public double valueBefore;

			/// <summary>
			/// The int parameters are widened into the double fields, so new RelCrashCountValue(0,
			/// -1, 0, -1) starts both rates at -1.
			/// </summary>
			public RelCrashCountValue(short days, int value, int daysBefore, int valueBefore)
			{
				this.changed = false;
				this.days = days;
				this.value = value;
				this.daysBefore = daysBefore;
				this.valueBefore = valueBefore;
			}
		}



		/// <summary>
		/// Profiles are looked up once per call and reused for every day in the loop. A null
		/// profile means that check has none configured.
		/// </summary>
		private bool AlarmTestCrashCount(DataSetDbAlarm.ModulesRow ModulRow, DataSetDbAlarm.DxModulesStateCrashCountRow ModulStateCrashCountRow, bool RecalcToday)
		{
			DataSetDbAlarm.UI_AlarmProfilesRow CrashCount1Profile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.CrashCountI);
			DataSetDbAlarm.UI_AlarmProfilesRow CrashCount2Profile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.CrashCountII);
			DataSetDbAlarm.UI_AlarmProfilesRow CrashCount3Profile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.CrashCountIII);
			DataSetDbAlarm.UI_AlarmProfilesRow relCrashCount1Profile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountI);
			DataSetDbAlarm.UI_AlarmProfilesRow relCrashCount2Profile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountII);
			DataSetDbAlarm.UI_AlarmProfilesRow relCrashCount3Profile = DbAlarm.Profile.GetAlarmProfileRow(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountIII);

			// The newest stored day is dropped, so only days before it are evaluated. With no
			// statistics, or a maximum of 0 or below, statMaxDay becomes 0.
			short statMaxDay = DbAlarm.taStatLog24.GetMaxDate(ModulRow.ModulNr) ?? 0;
			if (statMaxDay <= 0)
			{
				statMaxDay = 0;
			}
			else
			{
				statMaxDay--;
			}

			// Runs when days after LastFullDay are pending. With RecalcToday it also reruns the
			// current last day. Example: LastFullDay 100 and statMaxDay 103 loops over 101, 102
			// and 103.
			if ((ModulStateCrashCountRow.LastFullDay < statMaxDay) ||
				((ModulStateCrashCountRow.LastFullDay <= statMaxDay) && RecalcToday))
			{
				short statMinDay = DbAlarm.taStatLog24.GetMinDate(ModulRow.ModulNr) ?? 0;
				// The earliest stored day is skipped as well, and the result is passed on as the
				// first full day for every window.
				statMinDay++;

				short needFromDay;
				// A forced recalculation, or a state row that was never filled (LastFullDay 0),
				// evaluates only statMaxDay instead of replaying the whole history.
				if (RecalcToday || (ModulStateCrashCountRow.LastFullDay == 0))
				{
					needFromDay = statMaxDay;
				}
				else
				{
					needFromDay = (short)(ModulStateCrashCountRow.LastFullDay + 1);
				};

				CrashCountValue CrashCount1, CrashCount2, CrashCount3;
				RelCrashCountValue relCrashCount1, relCrashCount2, relCrashCount3;
				bool changed = false;
				// Each day is evaluated in order, so alarms are posted day by day with
				// GetDate(lastDay) as their begin time. The same AlarmState bytes from the row are
				// passed on every iteration.
				for (short lastDay = needFromDay; lastDay <= statMaxDay; lastDay++)
				{
					Console.WriteLine(lastDay.ToString() + "  /  " + statMaxDay.ToString());
					CrashCount1 = CrashCountAlarm(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.CrashCountI, statMinDay, lastDay,
						CrashCount1Profile, ModulStateCrashCountRow.CrashCount1AlarmState);
					CrashCount2 = CrashCountAlarm(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.CrashCountII, statMinDay, lastDay,
						CrashCount2Profile, ModulStateCrashCountRow.CrashCount2AlarmState);
					CrashCount3 = CrashCountAlarm(ModulRow, ValsaRaAlarm_T.DbAlarmGroup.CrashCountIII, statMinDay, lastDay,
						CrashCount3Profile, ModulStateCrashCountRow.CrashCount3AlarmState);
					// The relative checks get a first full day 28 days earlier than the absolute
					// ones. This lets their window start up to 28 days before statMinDay before
					// GetRelCrashCount refuses it.
					relCrashCount1 = RelCrashCountAlarm(ModulRow,
						ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountI, (short)(statMinDay - 28), lastDay,
						relCrashCount1Profile, ModulStateCrashCountRow.RelCrashCount1AlarmState);
					relCrashCount2 = RelCrashCountAlarm(ModulRow,
						ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountII, (short)(statMinDay - 28), lastDay,
						relCrashCount2Profile, ModulStateCrashCountRow.RelCrashCount2AlarmState);
					relCrashCount3 = RelCrashCountAlarm(ModulRow,
						ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountIII, (short)(statMinDay - 28), lastDay,
						relCrashCount3Profile, ModulStateCrashCountRow.RelCrashCount3AlarmState);

					changed |= CrashCount1.changed || CrashCount2.changed || CrashCount3.changed ||
						relCrashCount1.changed || relCrashCount2.changed || relCrashCount3.changed;

					// Only the results for the final day are written to the state row. Together
					// with statMaxDay, this sets the LastFullDay from which the next run
					// continues.
					if (lastDay == statMaxDay)
					{
						lock (DbAlarm.syncObject)
						{
							DbAlarm.taModulesStateCrashCount.SetCrashCountValues(statMaxDay,
								CrashCount1.days, CrashCount1.value,
								CrashCount2.days, CrashCount2.value,
								CrashCount3.days, CrashCount3.value,
								relCrashCount1.days, relCrashCount1.daysBefore, relCrashCount1.value, relCrashCount1.valueBefore,
								relCrashCount2.days, relCrashCount2.daysBefore, relCrashCount2.value, relCrashCount2.valueBefore,
								relCrashCount3.days, relCrashCount3.daysBefore, relCrashCount3.value, relCrashCount3.valueBefore,
								ModulRow.ModulID);
						}
					}
				}

				return changed;
			}
			else
			{
				return false;
			}
		}

		// MSSQL rechnet mit 1900-01-01 als Basis, deshalb +1 korrigieren
		private DateTime GetDate(short day)
		{
			// Example: day 0 gives NullDate plus one day, converted with ToUniversalTime.
			DateTime rtn = Globals.NullDate;
			rtn = rtn.AddDays(day + 1);
			return rtn.ToUniversalTime();
		}

		/// <summary>
		/// Without a profile, the count is taken over the default 28 days and any alarm still
		/// flagged in AlarmState is cleared. With a profile, the levels are tested from most to
		/// least severe, and the reset level is posted whenever no limit is exceeded.
		/// </summary>
		private CrashCountValue CrashCountAlarm(DataSetDbAlarm.ModulesRow ModulRow,
			Guid Group, short FirstFullDay, short LastFullDay,
			DataSetDbAlarm.UI_AlarmProfilesRow profile, byte AlarmState)
		{
			short ProfileDays = 28;
			short ProfileFirstDay = 0;
			CrashCountValue rtn;
			if (profile == null)
			{
				ProfileFirstDay = (short)(LastFullDay - ProfileDays + 1);
				rtn = GetCrashCount(ModulRow, Group, ProfileFirstDay, FirstFullDay, LastFullDay, false);
				if (AlarmState != 0)
				{
					ClearCrashCountAlarm(ModulRow.ModulID, Group);
					rtn.changed = true;
				}
			}
			else
			{
				// AlarmParam1 is the window length in days. Bit 0 of Param1 chooses
				// active-and-passive counts over active-only counts.
				ProfileDays = (short)profile.AlarmParam1;
				ProfileFirstDay = (short)(LastFullDay - ProfileDays + 1);
				rtn = GetCrashCount(ModulRow, Group, ProfileFirstDay, FirstFullDay, LastFullDay, (profile.Param1 & 1) > 0);
				// Example: with AlarmParam2 5 and WarningParam2 2 and Overdue unused, a count of 4
				// posts Warning and 6 posts Alarm. The Alarm branch does not consult AlarmUse.
				if (profile.OverdueUse && rtn.value > profile.OverdueParam2)
				{
					rtn.changed = AddAlarmCrashCount(ModulRow, Group, DbAlarmLevel.Overdue, GetDate(LastFullDay),
						rtn.days, rtn.value, profile);
				}
				else if (rtn.value > profile.AlarmParam2)
				{
					rtn.changed = AddAlarmCrashCount(ModulRow, Group, DbAlarmLevel.Alarm, GetDate(LastFullDay),
						rtn.days, rtn.value, profile);
				}
				else if (profile.WarningUse && (rtn.value > profile.WarningParam2))
				{
					rtn.changed = AddAlarmCrashCount(ModulRow, Group, DbAlarmLevel.Warning, GetDate(LastFullDay),
						rtn.days, rtn.value, profile);
				}
				else
				{
					rtn.changed = AddAlarmCrashCount(ModulRow, Group, DbAlarmLevel.Reset_NoAlarm, GetDate(LastFullDay),
						rtn.days, rtn.value, profile);
				}
			}
			return rtn;
		}

		/// <summary>
		/// Compares a crash rate over the window with a reference rate. With no profile it uses a
		/// 28-day window, an automatic reference over 84 earlier days, and clears any flagged
		/// alarm.
		/// </summary>
		private RelCrashCountValue RelCrashCountAlarm(DataSetDbAlarm.ModulesRow ModulRow,
			Guid Group, short FirstFullDay, short LastFullDay,
			DataSetDbAlarm.UI_AlarmProfilesRow profile, byte AlarmState)
		{
			short ProfileDays = 28;
			short ProfileDaysBefore = 84;
			double ProfileReference = 0;
			short ProfileFirstDay = 0;
			RelCrashCountValue rtn;
			if (profile == null)
			{
				ProfileFirstDay = (short)(LastFullDay - ProfileDays + 1);
				rtn = GetRelCrashCount(ModulRow, Group, ProfileFirstDay, FirstFullDay, LastFullDay, false, true, ProfileDaysBefore, ProfileReference);
				if (AlarmState != 0)
				{
					ClearCrashCountAlarm(ModulRow.ModulID, Group);
					rtn.changed = true;
				}
			}
			else
			{
				ProfileDays = (short)profile.AlarmParam1;
				// Param1 holds the active-and-passive flag in bit 0 and the reference period
				// length in the remaining bits. Example: Param1 169 gives flag 1 and 84 days.
				ProfileDaysBefore = (short)(profile.Param1 >> 1);
				// Param2 bit 0 set means a fixed reference in hundredths. Example: Param2 301
				// gives 1.50. Bit 0 clear means the reference is computed automatically (Auto =
				// true).
				ProfileReference = (profile.Param2 >> 1) / 100.0;
				ProfileFirstDay = (short)(LastFullDay - ProfileDays + 1);
				rtn = GetRelCrashCount(ModulRow, Group, ProfileFirstDay, FirstFullDay, LastFullDay,
					((profile.Param1 & 1) > 0), (profile.Param2 & 1) == 0, ProfileDaysBefore, ProfileReference);
				// A negative reference (-1 or -2) means no usable comparison. The alarm is cleared
				// only if one is flagged, and no level is posted.
				if (rtn.valueBefore < 0)
				{
					if (AlarmState != 0)
					{
						ClearCrashCountAlarm(ModulRow.ModulID, Group);
						rtn.changed = true;
					}
					return rtn;
				}
				else
				{
					double uppperLimit;
					if ((profile.Param2 & 1) == 0)
					{
						uppperLimit = rtn.valueBefore;
					}
					else
					{
						uppperLimit = (profile.Param2 >> 1) / 100.0;
					}

					// AlarmParam2 is a percent above the reference. Example: reference 2.0 with
					// AlarmParam2 50 gives an alarm limit of 3.0.
					double limit = uppperLimit + uppperLimit * profile.AlarmParam2 / 100.0;

					if (profile.AlarmUse && (rtn.value > limit))
					{
						rtn.changed = AddAlarmRelCrashCount(ModulRow, Group, DbAlarmLevel.Alarm, GetDate(LastFullDay),
							rtn, uppperLimit, profile);
					}
					else if (profile.WarningUse && rtn.value >= 0 && (rtn.value < (limit = uppperLimit - uppperLimit * profile.WarningParam2 / 100.0)))
					{
						rtn.changed = AddAlarmRelCrashCount(ModulRow, Group, DbAlarmLevel.Warning, GetDate(LastFullDay),
							rtn, uppperLimit, profile);
					}
					else
					{
						rtn.changed = AddAlarmRelCrashCount(ModulRow, Group, DbAlarmLevel.Reset_NoAlarm, GetDate(LastFullDay),
							rtn, uppperLimit, profile);
					}
				}
			}

			return rtn;
		}

		/// <summary>
		/// The window start is moved forward to FirstFullDay, and days counts only the days kept.
		/// Example: LastFullDay 50 with 28 days gives FirstDay 23. With FirstFullDay 30 it counts
		/// days 30 to 50, so days is 21.
		/// </summary>
		private CrashCountValue GetCrashCount(DataSetDbAlarm.ModulesRow ModulRow, Guid Group,
			short FirstDay, short FirstFullDay, short LastFullDay, bool ActiveAndPassive)
		{
			CrashCountValue rtn = new CrashCountValue(0, 0);
			short statisticFirstDay = FirstDay;
			if (FirstDay < FirstFullDay)
			{
				statisticFirstDay = FirstFullDay;
			}

			rtn.days = (short)(LastFullDay - statisticFirstDay + 1);

			// Each group reads its own counter pair from the statistics adapter. A null result
			// counts as 0, and any other group throws.
			if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountI)
			{
				if (ActiveAndPassive)
				{
					rtn.value = DbAlarm.taStatLog24.GetCrashActivePassive1Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
				else
				{
					rtn.value = DbAlarm.taStatLog24.GetCrashActive1Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountII)
			{
				if (ActiveAndPassive)
				{
					rtn.value = DbAlarm.taStatLog24.GetCrashActivePassive2Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
				else
				{
					rtn.value = DbAlarm.taStatLog24.GetCrashActive2Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountIII)
			{
				if (ActiveAndPassive)
				{
					rtn.value = DbAlarm.taStatLog24.GetCrashActivePassive3Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
				else
				{
					rtn.value = DbAlarm.taStatLog24.GetCrashActive3Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
			}
			else
			{
				throw new Exception("unknown DbAlarmGroup");
			}
			return rtn;
		}

		/// <summary>
		/// Unlike GetCrashCount, a window that starts before the first full day is not clipped. It
		/// yields value -1, with either no reference (Auto) or the fixed reference.
		/// </summary>
		private RelCrashCountValue GetRelCrashCount(DataSetDbAlarm.ModulesRow ModulRow, Guid Group,
			short FirstDay, short FirstFullDay, short LastFullDay, bool ActiveAndPassive, bool Auto,
			short DaysBefore, double CrashesPer100UsedHours)
		{
			RelCrashCountValue rtn = new RelCrashCountValue(0, -1, 0, -1);
			if (FirstDay < FirstFullDay)
			{
				rtn.days = (short)(LastFullDay - FirstFullDay + 1);
				rtn.value = -1;
				if (Auto)
				{
					rtn.daysBefore = -1;
					rtn.valueBefore = -1;
				}
				else
				{
					rtn.daysBefore = 0;
					rtn.valueBefore = CrashesPer100UsedHours;
				}
				return rtn;
			}

			short statisticFirstDay = FirstDay;
			rtn.days = (short)(LastFullDay - statisticFirstDay + 1);

			short statisticFirstDayBefore = (short)(FirstDay - DaysBefore);
			if (statisticFirstDayBefore < FirstFullDay)
			{
				statisticFirstDayBefore = FirstFullDay;
			}

			// Length of the clipped reference period before the window. Example: FirstDay 100,
			// LastFullDay 127 and DaysBefore 84 give days 28. With FirstFullDay 50 the period
			// starts at 50, so daysBefore = 127 - 50 - 28 + 1 = 50.
			rtn.daysBefore = (LastFullDay - statisticFirstDayBefore) - rtn.days + 1;

			int crashCount;
			long? usedTime;

			if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountI)
			{
				if (ActiveAndPassive)
				{
					crashCount = DbAlarm.taStatLog24.GetCrashActivePassive1Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
				else
				{
					crashCount = DbAlarm.taStatLog24.GetCrashActive1Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountII)
			{
				if (ActiveAndPassive)
				{
					crashCount = DbAlarm.taStatLog24.GetCrashActivePassive2Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
				else
				{
					crashCount = DbAlarm.taStatLog24.GetCrashActive2Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountIII)
			{
				if (ActiveAndPassive)
				{
					crashCount = DbAlarm.taStatLog24.GetCrashActivePassive3Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
				else
				{
					crashCount = DbAlarm.taStatLog24.GetCrashActive3Count(ModulRow.ModulNr,
						statisticFirstDay, LastFullDay) ?? 0;
				}
			}
			else
			{
				throw new Exception("unknown DbAlarmGroup");
			}

			usedTime = DbAlarm.taStatLog24.GetUsedSum(ModulRow.ModulNr,
				statisticFirstDay, LastFullDay);

			// Rate is crashCount × 360000 divided by the used-time sum. Example: 3 crashes over
			// 720000 gives 1.5. Zero or missing used time gives -2.
			if (usedTime.HasValue && (usedTime.Value > 0))
			{
				rtn.value = (crashCount * 360000.0) / usedTime.Value;
			}
			else
			{
				rtn.value = -2;
			}

			if (Auto)
			{
				// An automatic reference needs a reference period at least as long as the window.
				// Otherwise valueBefore is -1, and a period of 0 days is also marked -1.
				if (rtn.daysBefore < rtn.days)
				{
					rtn.valueBefore = -1;
					if (rtn.daysBefore == 0)
					{
						rtn.daysBefore = -1;
					}
				}
				else
				{
					int crashCountBefore;
					long? usedTimeBefore;

					if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountI)
					{
						if (ActiveAndPassive)
						{
							crashCountBefore = DbAlarm.taStatLog24.GetCrashActivePassive1Count(ModulRow.ModulNr,
								statisticFirstDayBefore, (short)(statisticFirstDay - 1)) ?? 0;
						}
						else
						{
							crashCountBefore = DbAlarm.taStatLog24.GetCrashActive1Count(ModulRow.ModulNr,
								statisticFirstDayBefore, (short)(statisticFirstDay - 1)) ?? 0;
						}
					}
					else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountII)
					{
						if (ActiveAndPassive)
						{
							crashCountBefore = DbAlarm.taStatLog24.GetCrashActivePassive2Count(ModulRow.ModulNr,
								statisticFirstDayBefore, (short)(statisticFirstDay - 1)) ?? 0;
						}
						else
						{
							crashCountBefore = DbAlarm.taStatLog24.GetCrashActive2Count(ModulRow.ModulNr,
								statisticFirstDayBefore, (short)(statisticFirstDay - 1)) ?? 0;
						}
					}
					else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountIII)
					{
						if (ActiveAndPassive)
						{
							crashCountBefore = DbAlarm.taStatLog24.GetCrashActivePassive3Count(ModulRow.ModulNr,
								statisticFirstDayBefore, (short)(statisticFirstDay - 1)) ?? 0;
						}
						else
						{
							crashCountBefore = DbAlarm.taStatLog24.GetCrashActive3Count(ModulRow.ModulNr,
								statisticFirstDayBefore, (short)(statisticFirstDay - 1)) ?? 0;
						}
					}
					else
					{
						throw new Exception("unknown DbAlarmGroup");
					}

					// The reference period ends the day before the window, so the two ranges never
					// overlap.
					usedTimeBefore = DbAlarm.taStatLog24.GetUsedSum(ModulRow.ModulNr,
						statisticFirstDayBefore, (short)(statisticFirstDay - 1));

					if (usedTimeBefore.HasValue && (usedTimeBefore.Value > 0))
					{
						rtn.valueBefore = (crashCountBefore * 360000.0) / usedTimeBefore.Value;
					}
					else
					{
						rtn.valueBefore = -2;
					}
				}
			}
			else
			{
				// With a fixed reference, daysBefore 0 marks that no period was measured.
				rtn.daysBefore = 0;
				rtn.valueBefore = CrashesPer100UsedHours;
			}

			return rtn;
		}

		/// <summary>
		/// Posts one absolute alarm level. Only CrashCountI and CrashCountII get their own icon
		/// GUID; CrashCountIII keeps the generic one. Returns true only when AddNewAlarm returns a
		/// nonzero id.
		/// </summary>
		private bool AddAlarmCrashCount(DataSetDbAlarm.ModulesRow ModulRow, Guid Group, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime,
			int daycount, int crashCount, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow)
		{
			Guid profileGuid = MekmGuids.GuidAlarmProfileCrashCountIcon;
			if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountI)
			{
				profileGuid = MekmGuids.GuidAlarmProfileCrashCount1Icon;
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountII)
			{
				profileGuid = MekmGuids.GuidAlarmProfileCrashCount2Icon;
			}

			int limit = 0;
			switch (AlarmLevel)
			{
				case DbAlarmLevel.Warning:
					limit = AlarmProfileRow.WarningParam2;
					break;

				case DbAlarmLevel.Alarm:
					limit = AlarmProfileRow.AlarmParam2;
					break;

				case DbAlarmLevel.Overdue:
					limit = AlarmProfileRow.OverdueParam2;
					break;

				// The reset level reports against the warning limit.
				case DbAlarmLevel.Reset_NoAlarm:
					limit = AlarmProfileRow.WarningParam2;
					break;
			}

			lock (DbAlarm.syncObject)
			{
				DataSetDbAlarm.UI_AlarmProfilesPartRow row = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);
				// Both numbers pack two values into a long: the high 32 bits hold days, the low 32
				// bits the count or limit. Example: 28 days and 5 crashes give 28 × 2^32 + 5.
				Int32 AlarmID = DbAlarm.Alarm.AddNewAlarm(ModulRow.ModulID, profileGuid, Group, AlarmLevel,
						DateTime.UtcNow, UtcAlarmBeginTime,
						(((long)daycount) << 32) + crashCount,
						(((long)AlarmProfileRow.AlarmParam1) << 32) + limit,
						null, row);
				if (AlarmID != 0)
				{
					string valueLimit = string.Format(MekmTranslator.CommonTranslations.CrashCountAlarmValue,
						limit.ToString(), daycount.ToString());
					string valueActual = string.Format(MekmTranslator.CommonTranslations.CrashCountAlarmValue,
						crashCount.ToString(), daycount.ToString());
					// The same formatted value and limit fill the alarm text. The mail body is
					// built from DbAlarm.CrashCountAlarmBody only when the profile part has
					// UseEmail above 0.
					string AlarmText = FormatCrashCountText(row.AlarmText, ModulRow, Group, AlarmLevel, valueActual, valueLimit);

					string AlarmBody = "";
					if (row.UseEmail > 0)
					{
						AlarmBody = FormatCrashCountText(DbAlarm.CrashCountAlarmBody, ModulRow, Group, AlarmLevel, valueActual, valueLimit);
					}

					DbAlarm.Alarm.FinishAddAlarm(AlarmID, AlarmLevel, AlarmText, AlarmBody, null, null);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Posts one relative alarm level with the deviation from reference encoded both as text
		/// and packed into the stored numbers.
		/// </summary>
		private bool AddAlarmRelCrashCount(DataSetDbAlarm.ModulesRow ModulRow, Guid Group, DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime,
			RelCrashCountValue c, double reference, DataSetDbAlarm.UI_AlarmProfilesRow AlarmProfileRow)
		{
			Guid profileGuid = MekmGuids.GuidAlarmProfileRelCrashCountIcon;
			if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountI)
			{
				profileGuid = MekmGuids.GuidAlarmProfileRelCrashCount1Icon;
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountII)
			{
				profileGuid = MekmGuids.GuidAlarmProfileRelCrashCount2Icon;
			}

			long percentage;
			// A zero reference cannot be divided by. A zero value then counts as 0 deviation, and
			// any other value as the 32767 cap.
			if (reference == 0)
			{
				if (c.value == 0)
				{
					percentage = 0;
				}
				else
				{
					percentage = 32767;
				}
			}
			else
			{
				// Deviation in tenths of a percent, capped at 32767. Example: value 3.0 against
				// reference 2.0 gives 500, shown as +50.0%.
				percentage = Math.Min(32767, (int)(Math.Round((Math.Abs(c.value - reference) / reference) * 1000, 0)));
			}
			string percentageString;
			if (c.value < reference)
			{
				percentageString = "−" + (percentage / 10.0).ToString("0.0") + "%";
				// Values below the reference set bit 15 (adds 32768) so the packed field carries
				// the sign. The text shows a minus sign instead.
				percentage += 32768;
			}
			else if (percentage >= 32767)
			{
				percentageString = "↑";
			}
			else
			{
				percentageString = "+" + (percentage / 10.0).ToString("0.0") + "%";
			}

			// Limits are capped at 255 so each fits in the 8-bit slot it is packed into below.
			long warningLimit = Math.Min(255, AlarmProfileRow.WarningParam2);
			long alarmLimit = Math.Min(255, AlarmProfileRow.AlarmParam2);

			lock (DbAlarm.syncObject)
			{
				DataSetDbAlarm.UI_AlarmProfilesPartRow row = DbAlarm.Profile.GetAlarmProfilePartRow(AlarmProfileRow, AlarmLevel);
				// Value layout: days in bits 48 and up, percentage in bits 32 to 47, and the rate
				// × 100 in the low bits. Limit layout: days, warning limit in bits 40 to 47, alarm
				// limit in bits 32 to 39, and the reference × 100.
				Int32 AlarmID = DbAlarm.Alarm.AddNewAlarm(ModulRow.ModulID, profileGuid, Group, AlarmLevel,
						DateTime.UtcNow, UtcAlarmBeginTime,
						(((long)c.days) << 48) + (percentage << 32) + (int)(c.value * 100),
						(((long)c.days) << 48) + (warningLimit << 40) + (alarmLimit << 32) + (int)(reference * 100),
						null, row);
				if (AlarmID != 0)
				{
					string AlarmTextValue = string.Format(MekmTranslator.CommonTranslations.RelCrashCountAlarmLimit,
						reference.ToString("0.00"), c.days.ToString(),
						AlarmProfileRow.WarningParam2.ToString(), AlarmProfileRow.AlarmParam2.ToString());
					string AlarmTextReference = string.Format(MekmTranslator.CommonTranslations.RelCrashCountAlarmValue,
						reference.ToString("0.00"), c.days.ToString(), percentageString);
					// The reference-and-deviation string fills %V and the limits string fills %A.
					string AlarmText = FormatCrashCountText(row.AlarmText, ModulRow, Group, AlarmLevel, AlarmTextReference, AlarmTextValue);

					string AlarmBody = "";
					if (row.UseEmail > 0)
					{
						AlarmBody = FormatCrashCountText(DbAlarm.CrashCountAlarmBody, ModulRow, Group, AlarmLevel, AlarmTextReference, AlarmTextValue);
					}

					DbAlarm.Alarm.FinishAddAlarm(AlarmID, AlarmLevel, AlarmText, AlarmBody, null, null);
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Module placeholders are resolved first. Then %V, %A, the group name for %E and the level
		/// name for %L are replaced. A group outside the six leaves %E as it is.
		/// </summary>
		private string FormatCrashCountText(string Text, DataSetDbAlarm.ModulesRow ModulRow,
			Guid Group, DbAlarmLevel AlarmLevel,
			string ActualValue, string ActualLimit)
		{
			string rtn = DbAlarm.ResolveModulRelatedText(Text, ModulRow);

			rtn = rtn.Replace("%V", ActualValue);
			rtn = rtn.Replace("%A", ActualLimit);
			if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountI)
			{
				rtn = rtn.Replace("%E", MekmTranslator.CommonTranslations.AlarmCrashCountI);
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountII)
			{
				rtn = rtn.Replace("%E", MekmTranslator.CommonTranslations.AlarmCrashCountII);
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountIII)
			{
				rtn = rtn.Replace("%E", MekmTranslator.CommonTranslations.AlarmCrashCountIII);
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountI)
			{
				rtn = rtn.Replace("%E", MekmTranslator.CommonTranslations.AlarmRelCrashCountI);
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountII)
			{
				rtn = rtn.Replace("%E", MekmTranslator.CommonTranslations.AlarmRelCrashCountII);
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountIII)
			{
				rtn = rtn.Replace("%E", MekmTranslator.CommonTranslations.AlarmRelCrashCountIII);
			}
			rtn = rtn.Replace("%L", ValsaRaAlarm_T.AlarmLevelName(AlarmLevel, Group));

			return rtn;
		}

		/// <summary>
		/// Writes a cleared entry for the group's icon GUID through IncAlarm, with level 0 and zero
		/// values, and finishes it with empty texts. Any group other than the six throws
		/// ArgumentException.
		/// </summary>
		private void ClearCrashCountAlarm(Guid ModulID, Guid Group)
		{
			Guid profileGuid = Guid.Empty;
			if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountI)
			{
				profileGuid = MekmGuids.GuidAlarmProfileCrashCount1Icon;
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountII)
			{
				profileGuid = MekmGuids.GuidAlarmProfileCrashCount2Icon;
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.CrashCountIII)
			{
				profileGuid = MekmGuids.GuidAlarmProfileCrashCountIcon;
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountI)
			{
				profileGuid = MekmGuids.GuidAlarmProfileRelCrashCount1Icon;
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountII)
			{
				profileGuid = MekmGuids.GuidAlarmProfileRelCrashCount2Icon;
			}
			else if (Group == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountIII)
			{
				profileGuid = MekmGuids.GuidAlarmProfileRelCrashCountIcon;
			}
			else
			{
				throw new ArgumentException("Invalid AlarmGroup");
			}
			lock (DbAlarm.syncObject)
			{
				Int32 AlarmID = DbAlarm.Alarm.IncAlarm(ModulID, profileGuid, Group, 0, null, DateTime.UtcNow, 0, 0, null, null);
				if (AlarmID != 0)
				{
					DbAlarm.Alarm.FinishAddAlarm(AlarmID, 0, "", "", null, null);
				}
			}
		}
	}
}
