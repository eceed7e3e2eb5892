/*
 * Pushes a stored configuration row to the connected module in a fixed order of stages: config
 * byte, relay offline timer, DM times, relay/LED and battery settings, event timers, VDI bits, V6
 * GPS intervals, and load and electrolyte sensor MACs. Each stage checks module capabilities and
 * either skips or narrows what it sends. Several stages first read the module's current value,
 * change only the bits the row specifies, and write back only on a difference. _state is set
 * before each stage, and the row is marked done only after every stage has returned.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Threading;
using log4net;
using SELRONIA.Easykey.CrashRemote.V6;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Mekm;
using MekmDataSetDa;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
	class WriteConfig : AbstractUpdate
	{
		private readonly MekmDataSetDa.DataSetDa.DaConfigurationRow _configRow;
		private readonly MekmDataSetDa.DataSetDa.DaStateRow _stateRow;

		/// <summary>
		/// Stage index returned by GetStepProgress against a fixed count of 15; it starts at
		/// ReadConfigByte and stays at the failing stage if a call throws.
		/// </summary>
		private WriteConfigStep _state;

		private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public WriteConfig(MekmDataSetDa.DataSetDa.DaUpdateRow updateRow, MekmDataSetDa.DataSetDa.DaConfigurationRow configRow, MekmDataSetDa.DataSetDa.DaStateRow stateRow)
			: base(updateRow, OrderTypes.Config)
		{
			_configRow = configRow;
			_stateRow = stateRow;
			_state = WriteConfigStep.ReadConfigByte;
		}

		public override void Execute()
		{
			// Programm configuration within modules
			WriteConfigByteIfChanged();

			// Order of relais time and timers matters due to potential "relaisactive" error
			_state = WriteConfigStep.SetRelaisTime;
			SetRelaisTimes();
			_state = WriteConfigStep.WriteDmTimes;
			WriteDmTimes();

			// Write relais- and battery configuration
			// This also resets unlock crash errors
			_state = WriteConfigStep.SetRelaisAnsTime;
			WriteRelaisAndBatteryConfig();

			// Write event timer configuration
			_state = WriteConfigStep.WriteEventsTimer;
			WriteEventsTimerIfSupported();

			// Write VDI configuration
			_state = WriteConfigStep.WriteVdiConfig;
			WriteVdiConfigIfSupported();

			// V6: Write gps defintions (Heartbeat and sample interval)
			_state = WriteConfigStep.WriteV6GpsConfig;
			WriteV6GpsConfig();

			// Write load sensor and battery mac configuration
			_state = WriteConfigStep.WriteBeladungssensorConfig;
			WriteElektrolytAndBeladungsSensorConfig();

			// Reached only when no stage threw, so a failed write leaves Done unset on the row.
			_configRow.Done = true;
			_state = WriteConfigStep.Done;
		}

		/// <summary>
		/// Reads the module's events-timer configuration and rewrites its mode bits and hysteresis
		/// values from the row. For Event 1, Event 2 and usage, a non-null row mode clears that
		/// pair of bits, then sets On for row bit 0 and Off for row bit 1. For example, Ev1LogMode
		/// 2 yields RecordEvent1Off only. A null mode turns both Event 1 or both Event 2 bits on,
		/// but a null usage mode keeps the module's usage bits.
		/// </summary>
		private void WriteEventsTimerIfSupported()
		{
			if (Connection.Capabilities.SupportsEventsTimer())
			{
				EventsTimerConfiguration config = Connection.ReadEventsTimer();

				// Configure Event 1 Logging
				EventsTimerMode eventLoggingMode = config.EventMode;
				if (!_configRow.IsEv1LogModeNull())
				{
					// The mask keeps only the other named pairs plus Future3 and Future4; any bit
					// outside these is cleared.
					eventLoggingMode &= EventsTimerMode.RecordEvent2On | EventsTimerMode.RecordEvent2Off | EventsTimerMode.RecordUsageOn | EventsTimerMode.RecordUsageOff |
										EventsTimerMode.Future3 | EventsTimerMode.Future4;
					if ((_configRow.Ev1LogMode & 1) > 0)
						eventLoggingMode |= EventsTimerMode.RecordEvent1On;
					if ((_configRow.Ev1LogMode & 2) > 0)
						eventLoggingMode |= EventsTimerMode.RecordEvent1Off;
				}
				else
				{
					eventLoggingMode |= EventsTimerMode.RecordEvent1On | EventsTimerMode.RecordEvent1Off;
				}

				// Configure Event 2 Logging
				if (!_configRow.IsEv2LogModeNull())
				{
					eventLoggingMode &= EventsTimerMode.RecordEvent1On | EventsTimerMode.RecordEvent1Off | EventsTimerMode.RecordUsageOn | EventsTimerMode.RecordUsageOff |
										EventsTimerMode.Future3 | EventsTimerMode.Future4;
					if ((_configRow.Ev2LogMode & 1) > 0)
						eventLoggingMode |= EventsTimerMode.RecordEvent2On;
					if ((_configRow.Ev2LogMode & 2) > 0)
						eventLoggingMode |= EventsTimerMode.RecordEvent2Off;
				}
				else
				{
					eventLoggingMode |= EventsTimerMode.RecordEvent2On | EventsTimerMode.RecordEvent2Off;
				}
			
				// Configure Event Used Logging
				if (!_configRow.IsEvUsedLogModeNull())
				{
					eventLoggingMode &= EventsTimerMode.RecordEvent1On | EventsTimerMode.RecordEvent1Off | EventsTimerMode.RecordEvent2On | EventsTimerMode.RecordEvent2Off |
										EventsTimerMode.Future3 | EventsTimerMode.Future4;
					if ((_configRow.EvUsedLogMode & 1) > 0)
						eventLoggingMode |= EventsTimerMode.RecordUsageOn;
					if ((_configRow.EvUsedLogMode & 2) > 0)
						eventLoggingMode |= EventsTimerMode.RecordUsageOff;
				}

				// Backup/Restore future flags
				// Every bit that is not mapped by mekm configuration is taken from the present configuration (last if branch)
				config.EventMode = eventLoggingMode;

				// Hysteresis is always rewritten, unlike the mode bits: null values fall back to 0
				// for On, and to 60 (Event 1) or 30 (Event 2) for Off.
				config.Event1HystOn = _configRow.IsEv1HystOnNull() ? (byte)0 : _configRow.Ev1HystOn;
				config.Event1HystOff = _configRow.IsEv1HystOffNull() ? (byte)60 : _configRow.Ev1HystOff;
				config.Event2HystOn = _configRow.IsEv2HystOnNull() ? (byte)0 : _configRow.Ev2HystOn;
				config.Event2HystOff = _configRow.IsEv2HystOffNull() ? (byte)30 : _configRow.Ev2HystOff;

				if (Connection.Capabilities.SupportsOrangeLedForElectrolytLow())
				{
					// EventD5 is cast directly, with no range check, and is sent only when the
					// orange-LED capability is present.
					config.ExtendedEventConfig = (ExtendedEventConfig)_configRow.EventD5;
				}
				Log.Info("Write event timers");
				Connection.WriteEventsTimer(config);
			}
			else
			{
				Log.Info("Skip writing of event timers (not supported by hybrid version)");
			}
		}

		/// <summary>
		/// Returns at once if neither VDIMode nor VDISeat is set. Enabling VDI mode on a module
		/// without VDI support throws ModuleErrorException, while any other request on such a
		/// module is only logged and ignored. Otherwise the current VDI byte is read, modified and
		/// written back only if it changed.
		/// </summary>
		private void WriteVdiConfigIfSupported()
		{
			bool configureVdiMode = !_configRow.IsVDIModeNull();
			bool configureVdiSeat = !_configRow.IsVDISeatNull();
			bool isHybridSupportingVdi = Connection.Capabilities.IsVdiHybrid();

			if (!configureVdiMode && !configureVdiSeat) return;

			if (configureVdiMode && _configRow.VDIMode && !isHybridSupportingVdi)
			{
				Log.Warn("Cannot enable VDI mode as it is not supported by module");
				throw new ModuleErrorException("VDI mode not supported by module", null);
			}

			// Reaching here on unsupported hardware means only a disable or a seat value was
			// requested, which is dropped silently apart from the warning.
			if (!Connection.Capabilities.IsVdiHybrid())
			{
				Log.Warn("Ignore VDI configuration as it is not supported by hardware");
				return;
			}

			var present = Connection.ReadVdiConfigByte1();
			var newPresentBits = present;

			// Handling of hybrid on/off
			if (configureVdiMode)
			{
				if (_configRow.VDIMode)
				{
					// A locked module refuses enabling before anything is written, so the seat
					// bits are not applied either.
					if (present.HasFlag(MEKHybridProtocol.VdiConfigByte1Bits.VdiLocked))
					{
						Log.Warn("Cannot enable VDI mode as it is not licensed in module");
						throw new ModuleErrorException("VDI mode not licensed in module", null);
					}

					newPresentBits |= MEKHybridProtocol.VdiConfigByte1Bits.VdiActive;
				}
				else
				{
					// The mask 0xFE clears only bit 0 and keeps every other bit of the byte.
					newPresentBits &= (MEKHybridProtocol.VdiConfigByte1Bits)0xFE;
				}
			}

			// Handling of vdi/dp configuration
			if (configureVdiSeat)
			{
				// Clear the presence bits before setting the desired ones
				newPresentBits &= (MEKHybridProtocol.VdiConfigByte1Bits)0xCF;
				// VDISeat 0 leaves both presence bits cleared, 2 selects PresenceDpJhVdiPlus, and
				// 1 or any other value, for example 7, selects PresenceDpVdi.
				switch (_configRow.VDISeat)
				{
					case 0:
						break;
					case 2:
						newPresentBits |= MEKHybridProtocol.VdiConfigByte1Bits.PresenceDpJhVdiPlus;
						break;
					case 1:
					default:
						newPresentBits |= MEKHybridProtocol.VdiConfigByte1Bits.PresenceDpVdi;
						break;
				}
			}

			if (newPresentBits != present)
			{
				Log.DebugFormat("Change VDI Config {0:X2}->{1:X2}", (byte)present, (byte)newPresentBits);
				Connection.WriteVdiConfigByte1(newPresentBits);
			}
			else
			{
				Log.Debug("Skip writing VDI Config as nothing has changed");
			}
		}


		/// <summary>
		/// Builds the crash/LED byte from the module's extended status and adds the UVV alarm blink
		/// and the four R2 relay and flash flags from the rows. With F10 commands, it also sends
		/// battery and three-level crash settings; without them, it sends nulls and None. The
		/// module status, and with F10 the repair mode, are passed back as read. Without two-relay
		/// support nothing is sent.
		/// </summary>
		private void WriteRelaisAndBatteryConfig()
		{
			if (Connection.Capabilities.SupportsTwoRelaisCommands())
			{
				SELRONIA.Easykey.Hybrid.GetExtendedModuleStatusResponse extendedStatusResponse = Connection.GetExtendedModuleStatus();
				// Keeps only the top three bits reported by the module and clears the lower five
				// before the row flags are OR-ed in.
				CrashAndLedStatus crashAndLedStatus = (CrashAndLedStatus)(byte)(((byte)extendedStatusResponse.CrashAndLedStatus) & 0b11100000);

				if (!_stateRow.IsUvvAlarmNull() && _stateRow.UvvAlarm)
					crashAndLedStatus |= CrashAndLedStatus.RedLedBlink;

				if (_configRow.R2PassiveRelais)
					crashAndLedStatus |= CrashAndLedStatus.PassiveCrashRelais;
				if (_configRow.R2PassiveFlash)
					crashAndLedStatus |= CrashAndLedStatus.PassiveFlash;
				if (_configRow.R2ActiveRelais)
					crashAndLedStatus |= CrashAndLedStatus.ActiveCrashRelais;
				if (_configRow.R2ActiveFlash)
					crashAndLedStatus |= CrashAndLedStatus.ActiveFlash;

				if (Connection.Capabilities.SupportsF10Commands())
				{
					BatteryState batteryState = 0;
					// Other module types send a battery state of 0, whatever the row says.
					if (Connection.Capabilities.IsMEKHybrid() || Connection.Capabilities.IsSmartLock())
					{
						if (_configRow.UseBatteryLog)
							batteryState |= BatteryState.RecordingActive;
						if (_configRow.UseBatteryRelease)
							batteryState |= BatteryState.RequireUnlock;
					}

					CrashLevelConfig crashC1 = CrashLevelConfig.None;
					CrashLevelConfig crashC2 = CrashLevelConfig.None;
					CrashLevelConfig crashC3 = CrashLevelConfig.None;
					// Each level stays None unless the module supports three-level logic and the
					// column is non-null; set values are cast without a range check.
					if (Connection.Capabilities.SupportsThreeLevelCrashLogic())
					{
						if (!_configRow.IsCrashCV1Null())
							crashC1 = (CrashLevelConfig)_configRow.CrashCV1;
						if (!_configRow.IsCrashCV2Null())
							crashC2 = (CrashLevelConfig)_configRow.CrashCV2;
						if (!_configRow.IsCrashCV3Null())
							crashC3 = (CrashLevelConfig)_configRow.CrashCV3;
					}

					Log.DebugFormat("SetRelaisAndTime Config {0:X2}->{1:X2}, Battery {2:X2}, Crash {3:X2}/{4:X2}/{5:X2}",
						(byte)extendedStatusResponse.CrashAndLedStatus, (byte)crashAndLedStatus,
						(byte)batteryState, (byte)crashC1, (byte)crashC2, (byte)crashC3);
					Connection.SetRelaisAndLed(extendedStatusResponse.ModuleStatus, crashAndLedStatus,
						batteryState, extendedStatusResponse.RepairMode, crashC1, crashC2, crashC3);
				}
				else
				{
					Log.DebugFormat("SetRelaisAndTime Config {0:X2}->{1:X2}",
						(byte)extendedStatusResponse.CrashAndLedStatus, (byte)crashAndLedStatus);
					Connection.SetRelaisAndLed(extendedStatusResponse.ModuleStatus, crashAndLedStatus,
						null, null, CrashLevelConfig.None, CrashLevelConfig.None, CrashLevelConfig.None);
				}
			}
			else
			{
				Log.Info("Skip writing of relais and battery config (not supported by hybrid version)");
			}
		}

		/// <summary>
		/// Picks the widest DM-time write the row and module allow: 10 times if DM_T10 is set on a
		/// MEK hybrid, 9 if DM_T7 to DM_T9 are set on a MEK hybrid, 6 if DM_T6 is set and not -1
		/// with six-time support, and otherwise 5. For example, a MEK hybrid row with DM_T7 to
		/// DM_T9 set but DM_T10 null gets the 9-time call.
		/// </summary>
		private void WriteDmTimes()
		{
			if (!_configRow.IsDM_T10Null() && Connection.Capabilities.IsMEKHybrid())
			{
				Log.Info("WriteDmTimes with 10 times");
				Connection.WriteDmTimes(_configRow.DM_T1, _configRow.DM_T2, _configRow.DM_T3, _configRow.DM_T4, _configRow.DM_T5, _configRow.DM_T6, _configRow.DM_T7, _configRow.DM_T8, _configRow.DM_T9, _configRow.DM_T10);
			}
			else if (!_configRow.IsDM_T7Null() && !_configRow.IsDM_T8Null() && !_configRow.IsDM_T9Null() && Connection.Capabilities.IsMEKHybrid())
			{
				Log.Info("WriteDmTimes with 9 times");
				Connection.WriteDmTimes(_configRow.DM_T1, _configRow.DM_T2, _configRow.DM_T3, _configRow.DM_T4, _configRow.DM_T5, _configRow.DM_T6, _configRow.DM_T7, _configRow.DM_T8, _configRow.DM_T9);
			}
			else if (!_configRow.IsDM_T6Null() && _configRow.DM_T6 != -1 && Connection.Capabilities.SupportsSixDmTimes())
			{
				Log.InfoFormat("WriteDmTimes with 6 times, DM_T6 specified as {0}", _configRow.DM_T6);
				Connection.WriteDmTimes(_configRow.DM_T1, _configRow.DM_T2, _configRow.DM_T3, _configRow.DM_T4, _configRow.DM_T5, _configRow.DM_T6);
			}
			else
			{
				Log.InfoFormat("WriteDmTimes with 5 times");
				Connection.WriteDmTimes(_configRow.DM_T1, _configRow.DM_T2, _configRow.DM_T3, _configRow.DM_T4, _configRow.DM_T5);
			}

			Log.Debug("Waiting 100ms after writing configuration");
			// A fixed pause between this write and the relay/battery stage that follows.
			Thread.Sleep(100);
		}

		private void SetRelaisTimes()
		{
			// The cast to byte keeps only the low 8 bits of RelaisTime, so 300 would be sent as
			// 44.
			byte addrAreaCode = (byte)(Connection.Capabilities.IsMEKHybrid() ? 0xff : 0x00);
			// 11 bytes
			Connection.SetOfflineTimer(addrAreaCode, 1, (byte)_configRow.RelaisTime);
		}

		/// <summary>
		/// Starts from 0x84 and sets bits from the row; PassiveCrash and LockWithCrash set their
		/// bits when false. For example, RelaisMode 1, PassiveCrash true, UseClock true,
		/// LoginWithoutSeat false and LockWithCrash true give 0x84 | 0x03 | 0x10 = 0x97. Block 2 is
		/// written back, with its other fields as read, only when the byte differs.
		/// </summary>
		private void WriteConfigByteIfChanged()
		{
			ConfigBlock0 configBlock0 = Connection.ReadConfigBlock0();
			ConfigBlock2 configBlock2 = Connection.ReadConfigBlock2(configBlock0.ConfigBlock1Address);

			byte oldConfig = configBlock2.EasyIdentConfig;

			// Set after the reads, so a failure while reading still reports ReadConfigByte.
			_state = WriteConfigStep.WriteConfigByte;
			byte newConfig = 0x84;
			if (_configRow.RelaisMode == 1) newConfig |= 0x03;
			if (!_configRow.PassiveCrash) newConfig |= 0x08;
			if (_configRow.UseClock) newConfig |= 0x10;
			if (_configRow.LoginWithoutSeat) newConfig |= 0x20;
			if (!_configRow.LockWithCrash) newConfig |= 0x40;
			if (oldConfig != newConfig)
			{
				configBlock2.EasyIdentConfig = newConfig;
				Connection.WriteConfigBlock2(configBlock0.ConfigBlock1Address, configBlock2);
			}
			else
			{
				Log.Debug("Skip config write (config byte equal)");
			}
		}

		private void WriteV6GpsConfig()
		{
			// Returns before any module query when the row has neither value.
			if (_configRow.IsGPSTickNull() && _configRow.IsHeartbeatNull())
				return;

			object v6GetInfoObj = Connection.GetAttribute(ConnectionAttribute.IsCellularModule);
			// A missing attribute or false skips the stage; a non-bool value would make the cast
			// throw.
			if (!(v6GetInfoObj != null && (bool)v6GetInfoObj))
			{
				Log.Warn("Skip V6 GPS config (Not identified as cellular module)");
				return;
			}

			Log.Info("Set GPS config");

			if (!_configRow.IsGPSTickNull())
				Connection.V6GpsSetSampleInterval(_configRow.GPSTick);

			if (!_configRow.IsHeartbeatNull())
				Connection.V6GpsSetHeartbeatInterval(_configRow.Heartbeat);
		}

		/// <summary>
		/// Collects the load sensor MAC (null when unset) and up to three battery MACs in Battery1
		/// to Battery3 order. The Beladungssensor, smart-lock electrolyte and V6 write paths are
		/// checked independently, so more than one of them may run.
		/// </summary>
		private void WriteElektrolytAndBeladungsSensorConfig()
		{
			PhysicalAddress loadSensor = _configRow.IsLoadSensorNull() ? null : ToPhyiscalAddress(_configRow.LoadSensor);

			var elektrolyt = new List<PhysicalAddress>();

			if (!_configRow.IsBattery1Null())
				elektrolyt.Add(ToPhyiscalAddress(_configRow.Battery1));

			if (!_configRow.IsBattery2Null())
				elektrolyt.Add(ToPhyiscalAddress(_configRow.Battery2));

			if (!_configRow.IsBattery3Null())
				elektrolyt.Add(ToPhyiscalAddress(_configRow.Battery3));

			if (Connection.Capabilities.SupportsBeladungssensor())
			{
				// A null threshold defaults to 500.
				uint threshold = (uint)(_configRow.IsLoadSensorThresholdNull() ? 500 : _configRow.LoadSensorThreshold);
				Connection.WriteBeladungsSensorMac(loadSensor,threshold);
			}

			if (Connection.Capabilities.SupportsSmartLockElektrolytSensor())
				Connection.SmartLockWriteElektrolytSensorBatteryMac(elektrolyt);

			// A missing attribute skips the V6 writes; an attribute of another type would make the
			// cast throw.
			V6GetInfoResponse getInfo = (V6GetInfoResponse)Connection.GetAttribute(ConnectionAttribute.V6GetInfoResponse);
			if (getInfo != null && getInfo.SupportsBeladungssensor)
			{
				Connection.V6WriteBeladungsSensorMac(loadSensor);
				Connection.V6WriteElektrolytSensorBatteryMacs(elektrolyt);
			}
		}

		public override int GetStepProgress()
		{
			return (int)_state;
		}

		public override int GetStepCount()
		{
			return 15;
		}

		private PhysicalAddress ToPhyiscalAddress(long xmlValue)
		{
			byte[] addr = BitConverter.GetBytes(xmlValue);
			// Reversing on little-endian hosts makes addr big-endian on any platform, so index 0
			// is the most significant byte.
			if (BitConverter.IsLittleEndian)
				Array.Reverse(addr);

			// convert from (8 Bytes: 0000 AABBCCDDEEFFGGHH) to (6x8Bit: AABBCCDDEEFF)
			byte[] addr48 = new byte[6];
			// The top two bytes are dropped whatever they hold, so 0x1234AABBCCDDEEFF gives the
			// same address as 0x0000AABBCCDDEEFF.
			Array.Copy(addr, 2, addr48, 0, 6);
			return new PhysicalAddress(addr48);
		}

	}

}
