/*
 * Builds a read-only snapshot of one module's status for display, taken from several data rows:
 * the module row, its state row, its programming-state row, its clock row and a current KPI view
 * row. The main constructor fills each field from a column, turning database nulls into C# nulls,
 * resolving user ids to elements subject to view rights, formatting the hybrid version and scaling
 * KPI values. GetHwState turns the module type and the state bit fields into an ordered list of
 * hardware flags. The nested RelativeData and WorkloadData unpack a long that carries a value in
 * its low 32 bits and a day count in its high 32 bits, and ApplicationCounter pairs a counter name
 * with its hours.
 */
using MEKM3;
using MEKM3;
using ValsaRa;
using System;
using System.Collections.Generic;

namespace EvvaRex
{
	public class ModuleInfo
	{
		public enum UpdateStatesEnum
		{
			locked					= -2,
			no_easykey				= -1,
			no_update_possible		= 0,
			ok						= 1,
			update_running			= 2,
			update_needed			= 3,
			full_update_needed		= 4,
			initialisation_needed	= 5,
			auto_initialisation_needed = 6,
			ok_locked				= 7
		}

		/// <summary>
		/// Only the full constructor sets this to true. An instance from the parameterless
		/// constructor keeps false, which the serializer turns into an object holding nothing but
		/// viewRight.
		/// </summary>
		public readonly bool								 viewRight;

		public readonly DateTime?						 lastUpdateStateTime;
		/// <summary>
		/// Stays null when no programming-state row is passed to the constructor.
		/// </summary>
		public readonly UpdateStatesEnum?				 updateState;

		public readonly DateTime? lastModuleStateTime;
		public readonly List<ModulHwStateFlags>?		 moduleState;
			
		public readonly DateTime?						 lastPositionTime;
		public readonly Position?						 position;		

		public readonly int?							 lastPowerOffDuration;
		public readonly DateTime?						 lastPowerOn;
		public readonly Element?						 battery;
		public readonly int?							 lastBatteryChargeDuration;
		public readonly Element?						 lastUser;		
		public readonly DateTime?						 lastCrashSwitchOff;
		public readonly Element?						 lastCrashCauser;
		public readonly DateTime?						 lastCrashReset;
		public readonly Element?						 lastCrashResetCauser;
		public readonly int?							 lastSignalStregth;
		public readonly string?							 moduleVersion;
		public readonly string?							 hardwareVersion;
		public readonly long?							 clockDeviation;         // difference in seconds between clock of module and PC

		public readonly int?							 hybridBatteryAge;       // 0: newly, 1...100: age in % of nominal life cycle, -1: battery dead

		public readonly DateTime?						 lastOperatingHoursTime;
		public readonly long?							 loginHours;
		public readonly long?							 usedHours;
		public readonly List<ApplicationCounter>?		 applicationCounters;
		public readonly RelativeData?					 relativeLoginHours;
		public readonly RelativeData?					 relativeUsedHours;
		public readonly WorkloadData?					 workloadPowerOn;
		public readonly WorkloadData?					 workloadLogin;
		public readonly WorkloadData?					 workloadUsed;

		
		public readonly DateTime?						 kpiDate;
		public readonly int?							 kpiDays;
		public readonly double?							 kpiDataAvailable;
		public readonly double?							 kpiPower;
		public readonly double?							 kpiLoginFactorY;
		public readonly double?							 kpiLogin;
		public readonly double?							 kpiUsed;
		public readonly double?							 kpiLoad;
		public readonly double?							 kpiLoadFactorZ;
		public readonly double?							 kpiTotal;



		public ModuleInfo()
		{
		}

		/// <summary>
		/// Any of the state rows may be null. Without stateProgRow, updateState stays null, and
		/// without stateRow every field other than viewRight and updateState stays null. moduleRow
		/// is read only when stateProgRow is dirty or stateRow is present, and rtcRow and
		/// dstatCurrentKpiView are used only inside the stateRow block.
		/// </summary>
		public ModuleInfo(ValsaRa.DataSetDg.DgRightsScopeViewDataTable ActualScopeRights, AreaRight rights, string Language, 
				DataSetMekm3.ModulesRow moduleRow,
				ValsaRa.DataSetDx.DxModulesStateRow stateRow,
				ValsaRa.DataSetDxCenterView.DxModulesStateProgRow stateProgRow,
				ValsaRa.DataSetDx.DxModulRtcRow rtcRow,
				ValsaRa.DataSetDstat.StatLogCurrentKpiViewRow dstatCurrentKpiView)
		{
			viewRight					= true;


			if (stateProgRow != null)
			{
				// A dirty row is recalculated first and the update state is then read back by
				// module id. If that read gives no byte, the state falls back to locked.
				if (stateProgRow.Dirty > 0)
				{
					Api2.Data.DxCalcProgState.CalcNeedUpdate(moduleRow.ModulID);
					var updateState = Api2.Data.DxCenterView.taDxModulesStateProg.GetUpdateStateByModulID(moduleRow.ModulID) as byte?;
					this.updateState		= (UpdateStatesEnum?)updateState ?? UpdateStatesEnum.locked;
				}
				else
				{
					// A null UpdateState column maps to 0, which is no_update_possible.
					this.updateState		= (UpdateStatesEnum)(stateProgRow?.IsUpdateStateNull() ?? true ? 0 : stateProgRow.UpdateState);
				}
			}

			if (stateRow != null)
			{
				lastUpdateStateTime			= stateRow.IsLastProgOrderTimeNull() ? null : stateRow.LastProgOrderTime;

				lastModuleStateTime			= stateRow.IsLastStatusTimeNull() ? null : stateRow.LastStatusTime;
				moduleState					= GetHwState(moduleRow, stateRow);

				lastPositionTime			= stateRow.IsLastPositionTimeNull() ? null : stateRow.LastPositionTime;
				position					= stateRow.IsLastPositionXNull() ? null : new Position(stateRow.LastPositionX);

				lastPowerOffDuration		= stateRow.IsLastPowerOffDurationNull() ? null : stateRow.LastPowerOffDuration;
				lastPowerOn					= stateRow.IsLastPowerOnNull() ? null : stateRow.LastPowerOn;

				// The battery is resolved without a rights check or hide prohibition, unlike the
				// user fields below. A null or empty Guid leaves it null.
				if (!stateRow.IsLastBatteryNull() && stateRow.LastBattery != Guid.Empty)
				{
					battery					= Element.NewElement(Api2.Data.Database.dsLannezo3.Users.FindByUserID(stateRow.LastBattery), ActualScopeRights, Language);
				}

				lastBatteryChargeDuration	= stateRow.IsLastBatteryOffDurationNull() ? null : stateRow.LastBatteryOffDuration;

				// All three user fields follow the same rule. No id or Guid.Empty gives null, and
				// a missing view right gives an element built from the language alone. Otherwise
				// the user is looked up and passed the matching hide prohibition.
				if (stateRow.IsLastUserNull() || stateRow.LastUser == Guid.Empty) 
				{
					lastUser				= null;
				}
				else if (!rights.infocenterLastUserView) // no view right
				{
					lastUser				= new Element(Language);
				}
				else
				{
					lastUser				= Element.NewElement(Api2.Data.Database.dsLannezo3.Users.FindByUserID(stateRow.LastUser), ActualScopeRights, Api2.Data.LogProhibitions.HideInfoLastUser, Language);
				}

				lastCrashSwitchOff			= stateRow.IsLastCrashNull() ? null : stateRow.LastCrash;

				if (stateRow.IsLastCrashCauserNull() || stateRow.LastCrashCauser == Guid.Empty) 
				{
					lastCrashCauser			= null;
				}
				else if (!rights.infocenterLastCrashCauserView) // no view right
				{
					lastCrashCauser			= new Element(Language);
				}
				else
				{
					lastCrashCauser			= Element.NewElement(Api2.Data.Database.dsLannezo3.Users.FindByUserID(stateRow.LastCrashCauser), ActualScopeRights, Api2.Data.LogProhibitions.HideInfoLastCrash, Language);
				}

				lastCrashReset				= stateRow.IsLastCrashResetNull() ? null : stateRow.LastCrashReset;

				if (stateRow.IsLastCrashResetCauserNull() || stateRow.LastCrashResetCauser == Guid.Empty)
				{
					lastCrashResetCauser	= null;
				}
				else if (!rights.infocenterLastResetterView) // no view right
				{
					lastCrashResetCauser	= new Element(Language);
				}
				else
				{
					lastCrashResetCauser	= Element.NewElement(Api2.Data.Database.dsLannezo3.Users.FindByUserID(stateRow.LastCrashResetCauser), ActualScopeRights, Api2.Data.LogProhibitions.HideInfoLastCrashReset, Language);
				}

				lastSignalStregth			= stateRow.IsLastSignalStrengthNull() ? null : stateRow.LastSignalStrength;

				#region Hardwareversion
				// A missing or non-positive version leaves moduleVersion null. Otherwise the
				// prefix depends on HybridType: 0 gives D, while the next cases compare against
				// the character codes of '1' to '3' (49 to 51). So a type of 49 with version 26
				// yields SL1-1A.
				if (stateRow.IsHybridVersionNull() || stateRow.HybridVersion <= 0)
				{
					moduleVersion			= null;
				}
				else // Lesbar machen !
				{
					try
					{
						int version			= stateRow.HybridVersion;
						int hybridType		= stateRow.HybridType;

						if (hybridType == 0)
						{
							moduleVersion	= "D-" + version.ToString("X2");
						}
						else if (hybridType == '1')
						{
							moduleVersion	= "SL1-" + version.ToString("X2");
						}
						else if (hybridType == '2')
						{
							moduleVersion	= "SL2-" + version.ToString("X2");
						}
						else if (hybridType == '3')
						{
							moduleVersion	= "SL3-" + version.ToString("X2");
						}
						else
						{
							// Any other type prints as the character with that code, e.g. type 65
							// with version 5 gives A-05.
							char type		= Convert.ToChar((byte)hybridType);
							moduleVersion	= type.ToString() + "-" + version.ToString("X2");
						}
					}
					catch 
					{ 
						// If anything above throws, type and version are joined as two-digit hex
						// values, e.g. 1 and 26 give 011A.
						moduleVersion	= stateRow.HybridType.ToString("X2") + stateRow.HybridVersion.ToString("X2");
					}
				}

				hardwareVersion				= stateRow.IsDeviceVersionNull() ? null : stateRow.DeviceVersion;
				#endregion

				// Integer division by TicksPerSecond gives whole seconds truncated toward zero:
				// 25,000,000 ticks gives 2, and -25,000,000 gives -2.
				clockDeviation				= stateRow.IsHybridTimeDiffNull() ? null : stateRow.HybridTimeDiff / TimeSpan.TicksPerSecond;

				// An overdue battery alarm forces -1. Otherwise the ticks elapsed since
				// HybridBatUtcDate are integer-divided by the constant, so any span shorter than
				// the divisor yields 0.
				hybridBatteryAge			= stateRow.HybridBatAlarmState == (int)DbAlarmLevel.Overdue ? -1 : (int)((DateTime.UtcNow.Ticks - stateRow.HybridBatUtcDate.Ticks) / 31556952000000L);


				lastOperatingHoursTime		= stateRow.IsLastBtrTimeNull() ? null : stateRow.LastBtrTime;
				loginHours					= stateRow.IsLastBtrCounterNull() ? null : stateRow.LastBtrCounter;
				usedHours					= stateRow.IsLastEffCounterNull() ? null : stateRow.LastEffCounter;

				#region ApplicationCounters
				// One entry is added for each non-empty counter name, and the name's index i is
				// also the index passed to the clock row. The list is created at the first such
				// name, so it stays null when every name is empty.
				for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.UserCounters.Name.Length; i++)
				{
					if (MekmDatabaseSettings.DatabaseSettins != null && MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] != "")
					{
						if (applicationCounters == null)
						{
							applicationCounters	= new List<ApplicationCounter>();
						}

						long? loginCount = null;
						long? usedCount = null;

						// The view setting decides which counts are computed: Used leaves
						// loginCount null, Login leaves usedCount null, and any other value fills
						// both. Each count is the module total minus the clock row's value for
						// index i, and becomes 0 when either side is null, e.g. 1200 login hours
						// minus 1000 gives 200.
						if (Api2.Data.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Used)
						{
							loginCount			= (loginHours - (rtcRow?.GetUserBtr(i))) ?? 0;
						}

						if (Api2.Data.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Login)
						{
							usedCount	= (usedHours - (rtcRow?.GetUserEff(i))) ?? 0;
						}

						applicationCounters.Add(new ApplicationCounter(MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i], loginCount, usedCount));
					}
				}
				#endregion

				// Only positive packed values are unpacked; zero or negative leaves the field
				// null.
				relativeLoginHours			= stateRow.LastRelBtr <= 0 ? null : new RelativeData(stateRow.LastRelBtr, Language);
				relativeUsedHours			= stateRow.LastRelEff <= 0 ? null : new RelativeData(stateRow.LastRelEff, Language);

				// Null, zero or negative workload columns give null.
				workloadPowerOn				= stateRow.IsLastWorkloadPowerNull() || stateRow.LastWorkloadPower <= 0 ? null : new WorkloadData(stateRow.LastWorkloadPower, Language);
				workloadLogin				= stateRow.IsLastWorkloadLoginNull() || stateRow.LastWorkloadLogin <= 0 ? null : new WorkloadData(stateRow.LastWorkloadLogin, Language);
				workloadUsed				= stateRow.IsLastWorkloadEffNull() || stateRow.LastWorkloadEff <= 0 ? null : new WorkloadData(stateRow.LastWorkloadEff, Language);

				if (dstatCurrentKpiView != null)
				{
							// Y is stored as a percentage and turned into a factor, 1.0 when null.
							// Z is used as stored, 2.0 when null.
							double factorLogin = dstatCurrentKpiView.IsNull("Y") ? 1.0 : dstatCurrentKpiView.Y / 100d;
							double factorLoad = dstatCurrentKpiView.IsNull("Z") ? 2.0 : dstatCurrentKpiView.Z;

					// The KPI date is stored as a day offset from Globals.NullDate.
					kpiDate					= MEKM3.Globals.NullDate.AddDays(dstatCurrentKpiView.Date);
					kpiDays					= dstatCurrentKpiView.Days;
					kpiDataAvailable		= dstatCurrentKpiView.AvailableData * 100;
					kpiPower				= dstatCurrentKpiView.KpiPower;
					kpiLogin				= dstatCurrentKpiView.KpiLogin * factorLogin;
					kpiLoginFactorY			= factorLogin;
					kpiUsed					= dstatCurrentKpiView.KpiUsed;

					// With BLS data the total is scaled by both factors and halved, so the default
					// Z of 2.0 cancels out: KpiTotal 80, Y 50 and Z 3 give 80 × 0.5 × 3 / 2 = 60.
					// Without BLS data only the login factor applies, and kpiLoad and
					// kpiLoadFactorZ stay null.
					if (dstatCurrentKpiView.BlsSeen)
					{
						kpiLoad				= dstatCurrentKpiView.KpiBls;
						kpiLoadFactorZ		= factorLoad;
						kpiTotal			= dstatCurrentKpiView.KpiTotal * factorLogin * factorLoad / 2;
					}
					else
					{
						kpiTotal			= dstatCurrentKpiView.KpiTotal * factorLogin;
					}
				}
			}
		}

		/// <summary>
		/// Flags are appended in a fixed order: connection, lock, digital input, relay, vessel,
		/// active/passive, battery alarm, crash sensor, teach, safety unit, battery voltage,
		/// battery state, repair, service and hour alarms, then docking. Dummy and offline module
		/// types return a single flag at once, as does a missing state row or HW_State, so those
		/// lists never carry the bit-derived flags.
		/// </summary>
		public List<ModulHwStateFlags> GetHwState(DataSetMekm3.ModulesRow modulRow, DataSetDx.DxModulesStateRow stateRow)
		{
			List<ModulHwStateFlags> moduleState = new List<ModulHwStateFlags>();

			#region EK dummy
			if (modulRow.ModulType == (int)ModulTypes.NoEasyKey)
			{
				moduleState.Add(ModulHwStateFlags.DummySystem);
				return moduleState;
			}
			#endregion

			#region Virtual
			else if (modulRow.ModulType == (int)ModulTypes.EasyKeyOffline)
			{
				moduleState.Add(ModulHwStateFlags.Virtual);
				return moduleState;
			}
			#endregion

			#region kein DP-Satz
			if (stateRow == null || stateRow.IsHW_StateNull())
			{
				moduleState.Add(ModulHwStateFlags.unknown);
				return moduleState;
			}
			#endregion

			#region State
			// Disconnected takes precedence over driver validity, so exactly one of the three
			// connection flags is added.
			if (modulRow.Disconnected)
				moduleState.Add(ModulHwStateFlags.DetachedSystem);
			else if (stateRow.LastDriverValid)
				moduleState.Add(ModulHwStateFlags.Online);
			else
				moduleState.Add(ModulHwStateFlags.Offline);

			if (modulRow.Locked)
				moduleState.Add(ModulHwStateFlags.manually_locked);
			#endregion

			#region Stromversorgung
			// Bit 4 set gives DigitalInput and clear gives DigitalInputError. Bit 32 picks the
			// relay flag the same way, so both kinds are present on every list that reaches this
			// point.
			if ((stateRow.HW_State & 4) > 0)
				moduleState.Add(ModulHwStateFlags.DigitalInput);
			else
				moduleState.Add(ModulHwStateFlags.DigitalInputError);
			#endregion

			#region Relais
			if ((stateRow.HW_State & 32) == 0)
				moduleState.Add(ModulHwStateFlags.Relais_Off);
			else
				moduleState.Add(ModulHwStateFlags.Relais_On);
			#endregion

			#region Vessel
			if (!stateRow.IsHW_VDINull())
			{
				// Values other than 1 or 2 add nothing; the active/passive block below follows the
				// same rule.
				if (stateRow.HW_VDI == 1)
					moduleState.Add(ModulHwStateFlags.Vessel_ON);
				else if (stateRow.HW_VDI == 2)
					moduleState.Add(ModulHwStateFlags.Vessel_OFF);
			}
			#endregion

			#region ActivePassive
			if (!stateRow.IsHW_ActivePassiveNull())
			{
				if (stateRow.HW_ActivePassive == 1)
					moduleState.Add(ModulHwStateFlags.active);
				else if (stateRow.HW_ActivePassive == 2)
					moduleState.Add(ModulHwStateFlags.passive);
			}
			#endregion

			#region Hybrid-Battery
			if (stateRow.HybridBatAlarmState > 0)
				moduleState.Add(ModulHwStateFlags.BatteryHybrid);
			#endregion

			#region Crashsensor 
			if (stateRow.CrashSensorError)
				moduleState.Add(ModulHwStateFlags.crash_sensor_failure);
			#endregion

			#region EK- or CS-Teach running
			if (GlobalModulTypes.GetPossibleProperties((ModulTypes)modulRow.ModulType).HasCSIII && !stateRow.IsCS_TeachRunningNull() && stateRow.CS_TeachRunning)
				moduleState.Add(ModulHwStateFlags.crash_teach_running);
			#endregion

			#region Safetyunit
			// The safety unit is examined only while bit 64 of HW_State is clear. D2 bit 64
			// outranks bit 32, and unknown is added when D2 is null or neither bit is set.
			if ((stateRow.HW_State & 64) == 0)
			{
				if (stateRow.IsHW_StateD2Null())
					moduleState.Add(ModulHwStateFlags.unknown);
				else if ((stateRow.HW_StateD2 & 64) > 0)
					moduleState.Add(ModulHwStateFlags.SafetyOperate);
				else if ((stateRow.HW_StateD2 & 32) > 0)
					moduleState.Add(ModulHwStateFlags.SafetyBoot);
				else
					moduleState.Add(ModulHwStateFlags.unknown);
			}
			#endregion

			#region BatteryVoltageState D7
			// Bit 0 of D7 enables this block and bit 1 means there is no voltage information.
			// Otherwise bit 2 picks warning over OK. A missing capacity defaults to the threshold
			// itself, which the strict comparison does not count as insufficient.
			if (!stateRow.IsHW_StateD7Null() && (stateRow.HW_StateD7 & 1) > 0)
			{
				if (((stateRow.HW_StateD7 >> 1) & 1) > 0)
					moduleState.Add(ModulHwStateFlags.NoBatteryVoltageInformation);
				else
				{
					var capacity	= !stateRow.IsLoadSensorBatteryCapacityNull() ? stateRow.LoadSensorBatteryCapacity : MekmDatabaseSettings.DatabaseSettins.Settings.LoadSensorBatteryCapacityThreshold;
					var insufficientCapacity = capacity < MekmDatabaseSettings.DatabaseSettins.Settings.LoadSensorBatteryCapacityThreshold;

					if (((stateRow.HW_StateD7 >> 2) & 1) > 0)
					{
						if (insufficientCapacity)
							moduleState.Add(ModulHwStateFlags.BatteryVoltageWarningWithInsufficientCapacity);
						else
							moduleState.Add(ModulHwStateFlags.BatteryVoltageWarning);
					}
					else
					{
						if (insufficientCapacity)
							moduleState.Add(ModulHwStateFlags.BatteryVoltageOKWithInsufficientCapacity);
						else
							moduleState.Add(ModulHwStateFlags.BatteryVoltageOK);
					}
				}
			}
			#endregion

			#region BatteryState
			// When the low two bits equal 01, only over-voltage (0x08) can be reported. Otherwise
			// bit 0x02 opens a ranking: over-voltage first, then discharged when 0x04 is clear,
			// then OK. So 0x06 gives BatteryOK, 0x0A gives BatteryOverVoltage, and 0x00 adds
			// nothing.
			if (!stateRow.IsHW_BatteryStateNull())
			{
				if ((stateRow.HW_BatteryState & 0x03) == 0x01)
				{
					if ((stateRow.HW_BatteryState & 0x08) > 0)
						moduleState.Add(ModulHwStateFlags.BatteryOverVoltage);
				}
				else if ((stateRow.HW_BatteryState & 0x02) > 0)
				{
					if ((stateRow.HW_BatteryState & 0x08) > 0)
						moduleState.Add(ModulHwStateFlags.BatteryOverVoltage);
					else if ((stateRow.HW_BatteryState & 0x04) == 0)
						moduleState.Add(ModulHwStateFlags.BatteryDischarged);
					else
						moduleState.Add(ModulHwStateFlags.BatteryOK);
				}
			}
			#endregion

			#region RepairModus
			if (!stateRow.IsHW_RepairModeNull() && stateRow.HW_RepairMode)
				moduleState.Add(ModulHwStateFlags.repair_mode);
			#endregion

			#region UvvState
			// Here and in the two alarm blocks below, only the highest set bit of 0x04, 0x02 and
			// 0x01 is reported, e.g. 0x03 adds only the 0x02 flag.
			if (!stateRow.IsHW_UvvStateNull())
			{
				if ((stateRow.HW_UvvState & 0x04) > 0)
					moduleState.Add(ModulHwStateFlags.OperatingTimeNextService);
				else if ((stateRow.HW_UvvState & 0x02) > 0)
					moduleState.Add(ModulHwStateFlags.OperatingTimeMaxProceed);
				else if ((stateRow.HW_UvvState & 0x01) > 0)
					moduleState.Add(ModulHwStateFlags.OperatingTimeMaxAlmostReached);
			}
			#endregion

			#region BtrAlarmState
			if (!stateRow.IsHW_BtrAlarmStateNull())
			{
				if ((stateRow.HW_BtrAlarmState & 0x04) > 0)
					moduleState.Add(ModulHwStateFlags.LoginHoursMaxWarning);
				else if ((stateRow.HW_BtrAlarmState & 0x02) > 0)
					moduleState.Add(ModulHwStateFlags.LoginHoursMaxProceed);
				else if ((stateRow.HW_BtrAlarmState & 0x01) > 0)
					moduleState.Add(ModulHwStateFlags.LoginHoursMaxAlmostReached);
			}
			#endregion

			#region EffAlarmState
			if (!stateRow.IsHW_EffAlarmStateNull())
			{
				if ((stateRow.HW_EffAlarmState & 0x04) > 0)
					moduleState.Add(ModulHwStateFlags.UsedHoursMaxWarning);
				else if ((stateRow.HW_EffAlarmState & 0x02) > 0)
					moduleState.Add(ModulHwStateFlags.UsedHoursMaxProceed);
				else if ((stateRow.HW_EffAlarmState & 0x01) > 0)
					moduleState.Add(ModulHwStateFlags.UsedHoursMaxAlmostReached);
			}
			#endregion

			#region Dockingstation
			if (!stateRow.IsDockedNull() && stateRow.Docked > 0)
				moduleState.Add(ModulHwStateFlags.Docked);
			#endregion

			return moduleState;
		}

		/// <summary>
		/// Unpacks a long whose low 32 bits hold the value and whose high 32 bits hold the day
		/// count. A value of int.MaxValue marks it unavailable and nulls both value and percent.
		/// Percent is value divided by days × 864: data (30 &lt;&lt; 32) | 25920 gives value 25920,
		/// days 30 and percent 1.0.
		/// </summary>
		public class RelativeData
		{
			public int? value;
			public int? days;
			public double? percent;

			public RelativeData(long data, string Language)
			{
				value				= (int)(data & 0xFFFFFFFFL);
				days				= (int)(data >> 32);

				if (value == int.MaxValue)
				{
					value			= null;
					percent			= null;
				}
				else
				{
					percent			= (double)value.Value / (days * 864);
				}
			}
		}

		/// <summary>
		/// Uses the same packing and int.MaxValue rule as RelativeData, but keeps the value as a
		/// double and derives no percent.
		/// </summary>
		public class WorkloadData
		{
			public double? value;
			public int? days;

			public WorkloadData(long data, string Language)
			{
				value				= (int)(data & 0xFFFFFFFFL);
				days				= (int)(data >> 32);

				if (value == int.MaxValue)
				{
					value			= null;
				}
			}
		}

		/// <summary>
		/// Holds one named counter's login and used hours as computed in the ModuleInfo
		/// constructor. Either value is null when the configured view type excludes it.
		/// </summary>
		public class ApplicationCounter
		{
			public	string			name;
			public	long?			loginHours;
			public	long?			usedHours;

			public ApplicationCounter(string name, long? loginHours, long? usedHours)
			{
				this.name = name;
				this.loginHours = loginHours;
				this.usedHours = usedHours;
			}
		}
	} // class
}
