/*
 * Keeps an in-memory copy of module state rows read from SQL Server and answers the NetManager's
 * questions about modules from that copy. A background thread refreshes the copy every 15 minutes
 * unless suspended, and each lookup refreshes it first. The first refresh loads every row; later
 * ones load only rows newer than two stored timestamps, and only while a change flag is set.
 * Lookups, refreshes and teardown all run under one shared lock. Dispose signals the thread, then
 * releases the helpers under that lock.
 */
using NorlaRix;
using ValsaRa;
using static ValsaRa.MekmDerror;
using AlroLor;
using MEKM3;
using MEKM3.Remote.Client;
using SELRONIA.Easykey.NetManager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
namespace SolreVik
{
	public partial class MekmDataProvider : INetManagerDataProvider, IDisposable
	{
		/// <summary>
		/// Volatile so the worker thread sees the value Dispose sets without taking the lock; it
		/// also ends the worker's loop condition.
		/// </summary>
		private volatile bool ExitThreadFlag;

		private volatile bool StoppingDriverFlag;



		/// <summary>
		/// While true the worker skips refreshing but keeps waking on schedule; only
		/// ResumeTimerCallback clears it again.
		/// </summary>
		private bool SuspendFlag;

		/// <summary>
		/// One-shot timer created by Resume; the callback disposes it and clears the field.
		/// </summary>
		private System.Threading.Timer ResumeTimer;

		private Thread SelroniaThread;

		/// <summary>
		/// Auto-reset, so one Set wakes one wait; Dispose sets it so the worker exits at once
		/// instead of after up to 15 minutes.
		/// </summary>
		private AutoResetEvent ThreadTriggerEvent = new AutoResetEvent(false);

		/// <summary>
		/// Cached module rows that every lookup selects from; it is read and changed only under
		/// DataProviderLock.
		/// </summary>
		private DataSetDriverHelper.DxModulesStateDataTable dtDxModulesState;

		private ValsaRa.ValsaRaAlarm_T DbAlarm;

		/// <summary>
		/// Null means nothing has been loaded yet, which makes UpdateDxState do a full load;
		/// otherwise it is the lower bound for the next incremental fill.
		/// </summary>
		private byte[] LastDxTimestamp;

		private byte[] LastModulTimestamp;

		private Dictionary<Guid, ModulHwStateFlags> LastStates;

		private SolreVik.DataSetDriverHelperTableAdapters.DxModulesStateTableAdapter taDxModulesState;

		/// <summary>
		/// Guards the cached table, the adapter and the connection; each Lock call takes a name and
		/// is released when its using block ends.
		/// </summary>
		private TLock DataProviderLock = new TLock();

		private CalcProgStateBack CalcProgState;

		private string SqlConnectionString;

		private SqlConnection Connection;

		private MekmTcpNotifyClient MekmNotifyClient;

		/// <summary>
		/// Volatile because UpdateDxState reads and clears it on whichever thread happens to call
		/// it.
		/// </summary>
		private volatile bool ModulNamesChanged;

		private volatile bool ModulStatesChanged;

		public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;

		public MekmDataProvider(string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient)
		{
			this.SqlConnectionString = SqlConnectionString;
			this.MekmNotifyClient = MekmNotifyClient;
			// Opening and closing at once makes a bad connection string throw here, before the
			// worker thread exists.
			Connection = SqlEx.NewSqlConnection(SqlConnectionString);
			Connection.Open();
			Connection.Close();
			dtDxModulesState = new DataSetDriverHelper.DxModulesStateDataTable();
			taDxModulesState = new SolreVik.DataSetDriverHelperTableAdapters.DxModulesStateTableAdapter();
			// Without this, FillByTimestamps would drop the rows it does not return; the full load
			// clears the table explicitly instead.
			taDxModulesState.ClearBeforeFill = false;
			taDxModulesState.Connection = Connection;
			LastDxTimestamp = null;
			LastModulTimestamp = null;
			DbAlarm = new ValsaRa.ValsaRaAlarm_T(MekmNotifyClient, SqlConnectionString, false);
			LastStates = new Dictionary<Guid, ModulHwStateFlags>();
			this.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
			// The thread starts last so it sees every field set; its first pass does the full
			// load.
			SelroniaThread = new Thread(ThreadMain);
			SelroniaThread.Start();
		}

		public void Dispose()
		{
			// Both flags are set before the event is signalled, so the woken worker returns at its
			// next check.
			StoppingDriverFlag = true;
			ExitThreadFlag = true;
			ThreadTriggerEvent.Set();
			try
			{
				MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
			}
			catch
			{
			}
			// A failure here is reported but does not stop the rest of the cleanup.
			try
			{
				using (DataProviderLock.Lock("DataProvider_StopCalcProcState"))
				{
					if (CalcProgState != null)
					{
						CalcProgState.Dispose();
						CalcProgState = null;
					}
				}
			}
			catch (Exception ex)
			{
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.StoppCalculationProcessError, WorkerMessageType.Error, ErrorLogSources.DataProviderDriver, "DataProvider", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
			}
			// Taking the lock waits for any lookup or refresh in progress before the alarm,
			// adapter and states are released.
			using (DataProviderLock.Lock("DataProvider_StoppWorker"))
			{
				if (DbAlarm != null)
				{
					DbAlarm.Dispose();
					DbAlarm = null;
				}
				if (taDxModulesState != null)
				{
					taDxModulesState.Dispose();
					taDxModulesState = null;
				}
				if (LastStates != null)
				{
					LastStates.Clear();
					LastStates = null;
				}
			}
			// The connection is disposed after the adapter that uses it.
			if (Connection != null)
			{
				Connection.Dispose();
				Connection = null;
			}
		}

		/// <summary>
		/// The handler is copied to a local before it is invoked, so an unsubscribe between the
		/// check and the call does not leave it null. Only ObjectDisposedException from handlers is
		/// swallowed; other exceptions reach the caller.
		/// </summary>
		protected virtual void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
		{
			if (this.ErrorMessage != null)
			{
				EventHandler<MekmBackgroundServiceErrorEventArgs> errorMessage = this.ErrorMessage;
				if (errorMessage != null)
				{
					try
					{
						errorMessage(this, e);
					}
					catch (ObjectDisposedException)
					{
					}
				}
			}
		}

		/// <summary>
		/// Callers must hold DataProviderLock, as every caller here does. When neither change flag
		/// is set after the first load, nothing is queried.
		/// </summary>
		public void UpdateDxState()
		{
			if (LastDxTimestamp == null || LastModulTimestamp == null)
			{
				// The maxima are read before the fill, so rows changed during the fill lie beyond
				// the stored bounds and are loaded again next time.
				LastDxTimestamp = (byte[])taDxModulesState.GetMaxDxTimestamp();
				LastModulTimestamp = (byte[])taDxModulesState.GetMaxModulTimestamp();
				dtDxModulesState.Clear();
				taDxModulesState.Fill(dtDxModulesState);
			}
			else if (ModulNamesChanged || ModulStatesChanged)
			{
				// The flags are cleared before querying, so a change flagged while the query runs
				// sets them again and is not lost.
				ModulNamesChanged = false;
				ModulStatesChanged = false;
				byte[] maxDxTimestamp = (byte[])taDxModulesState.GetMaxDxTimestamp();
				byte[] maxModulTimestamp = (byte[])taDxModulesState.GetMaxModulTimestamp();
				// Only rows changed after the previous timestamps are loaded. ClearBeforeFill is
				// false, so they are merged into the full set by ModulID.
				taDxModulesState.FillByTimestamps(dtDxModulesState, LastDxTimestamp, LastModulTimestamp);
				LastDxTimestamp = maxDxTimestamp;
				LastModulTimestamp = maxModulTimestamp;
			}
		}

		/// <summary>
		/// Selects live rows with a module type from 1 to 254 for one address and database. For
		/// address 17 and database 3 the filter starts "(HybridID = 17) AND (ActualDbID = 3)". It
		/// returns the first match's Name, or "" when none matches.
		/// </summary>
		private string GetModulName(uint moduleAddress, int dbId)
		{
			using (DataProviderLock.Lock("DataProvider_GetModulName"))
			{
				UpdateDxState();
					DataSetDriverHelper.DxModulesStateRow[] array = null;
					string filterExpression = "(HybridID = " + moduleAddress + ") AND (ActualDbID = " + dbId + ") AND (Deleted = 'false') AND (ModulType > 0) AND (ModulType <> 255)";
					DataRow[] rows = dtDxModulesState.Select(filterExpression);
					array = rows as DataSetDriverHelper.DxModulesStateRow[];
					if (array.Length != 0)
					{
						return array[0].Name;
					}
				return "";
			}
		}

		/// <summary>
		/// Has no database condition, so a live row at this address in any ActualDbID counts as a
		/// match.
		/// </summary>
		private Guid? GetModulID(uint moduleAddress)
		{
			using (DataProviderLock.Lock("DataProvider_GetModulID"))
			{
				UpdateDxState();
					DataSetDriverHelper.DxModulesStateRow[] array = null;
					string filterExpression = "(HybridID = " + moduleAddress + ") AND (Deleted = 'false') AND (ModulType > 0) AND (ModulType <> 255)";
					DataRow[] rows = dtDxModulesState.Select(filterExpression);
					array = rows as DataSetDriverHelper.DxModulesStateRow[];
					if (array.Length != 0)
					{
						return array[0].ModulID;
					}
				return null;
			}
		}

		private Guid? GetModulID(uint moduleAddress, int dbId)
		{
			using (DataProviderLock.Lock("DataProvider_GetModulID2"))
			{
				UpdateDxState();
					DataSetDriverHelper.DxModulesStateRow[] array = null;
					string filterExpression = "(HybridID = " + moduleAddress + ") AND (ActualDbID = " + dbId + ") AND (Deleted = 'false') AND (ModulType > 0) AND (ModulType <> 255)";
					DataRow[] rows = dtDxModulesState.Select(filterExpression);
					array = rows as DataSetDriverHelper.DxModulesStateRow[];
					if (array.Length != 0)
					{
						return array[0].ModulID;
					}
				return null;
			}
		}

		/// <summary>
		/// Returns a detached copy: a new row that is not added to the table, filled from the
		/// match's cloned values. Callers can read it after the lock is released while the worker
		/// refreshes the table.
		/// </summary>
		private DataSetDriverHelper.DxModulesStateRow GetRow(uint moduleAddress, int dbId)
		{
			using (DataProviderLock.Lock("DataProvider_GetRow"))
			{
				UpdateDxState();
					DataSetDriverHelper.DxModulesStateRow[] array = null;
					string filterExpression = "(HybridID = " + moduleAddress + ") AND (ActualDbID = " + dbId + ") AND (Deleted = 'false') AND (ModulType > 0) AND (ModulType <> 255)";
					DataRow[] rows = dtDxModulesState.Select(filterExpression);
					array = rows as DataSetDriverHelper.DxModulesStateRow[];
					if (array.Length != 0)
					{
						DataSetDriverHelper.DxModulesStateRow dxModulesStateRow = dtDxModulesState.NewDxModulesStateRow();
						dxModulesStateRow.ItemArray = array[0].ItemArray.Clone() as object[];
						return dxModulesStateRow;
					}
				return null;
			}
		}

		/// <summary>
		/// Turns the raw state columns of one row into a combined flag set. For example HW_State
		/// 0x24 adds battery_valid (bit 4) and PCB_Error (bit 0x20), and because bit 0x40 is clear
		/// the D2 column is also examined.
		/// </summary>
		private ModulHwStateFlags GetHwState(DataSetDriverHelper.DxModulesStateRow row)
		{
			// unknown is the starting value. Every other flag is ORed onto it, so a null row
			// returns exactly unknown.
			ModulHwStateFlags modulHwStateFlags = ModulHwStateFlags.unknown;
			if (row == null)
			{
				modulHwStateFlags = ModulHwStateFlags.unknown;
			}
			else
			{
				// A row whose last driver value is not valid is marked disconnected.
				if (row.LastDriverValid)
				{
					modulHwStateFlags |= ModulHwStateFlags.unknown;
				}
				else
				{
					modulHwStateFlags |= ModulHwStateFlags.disconnected;
				}
				if (row.IsHW_StateNull())
				{
					modulHwStateFlags |= ModulHwStateFlags.unknown;
				}
				else
				{
					if ((row.HW_State & 4) > 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.battery_valid;
					}
					else
					{
						modulHwStateFlags |= ModulHwStateFlags.battery_invalid;
					}
					// Bit 0x20 means a board (PCB) error. A clear bit sets nothing.
					if ((row.HW_State & 0x20) == 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.unknown;
					}
					else
					{
						modulHwStateFlags |= ModulHwStateFlags.PCB_Error;
					}
					// The EasyKey D2 state is read only while HW_State bit 0x40 is clear.
					if ((row.HW_State & 0x40) == 0)
					{
						if (row.IsHW_StateD2Null())
						{
							modulHwStateFlags |= ModulHwStateFlags.unknown;
						}
						else if ((row.HW_StateD2 & 0x40) > 0)
						{
							modulHwStateFlags |= ModulHwStateFlags.Easykey_RTCerror;
						}
						else if ((row.HW_StateD2 & 0x20) > 0)
						{
							modulHwStateFlags |= ModulHwStateFlags.Easykey_unknown;
						}
						else
						{
							modulHwStateFlags |= ModulHwStateFlags.unknown;
						}
					}
				}
				// D7 bit 1 means the load sensor is present. Bit 2 (not connected) takes priority
				// over the load variants, and bit 4 selects load over no load.
				if (!row.IsHW_StateD7Null() && (row.HW_StateD7 & 1) > 0)
				{
					if ((row.HW_StateD7 & 2) > 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.load_sensor_error;
					}
					else
					{
						// True only when a capacity is stored and it is below the threshold from
						// the database settings; it selects the _bat variants. For example D7 = 5
						// with a low capacity gives load_sensor_load_bat.
						bool flag = !row.IsLoadSensorBatteryCapacityNull() && row.LoadSensorBatteryCapacity < MekmDatabaseSettings.DatabaseSettins.Settings.LoadSensorBatteryCapacityThreshold;
						if ((row.HW_StateD7 & 4) > 0)
						{
							if (flag)
							{
								modulHwStateFlags |= ModulHwStateFlags.load_sensor_load_bat;
							}
							else
							{
								modulHwStateFlags |= ModulHwStateFlags.load_sensor_load;
							}
						}
						else if (flag)
						{
							modulHwStateFlags |= ModulHwStateFlags.load_sensor_noload_bat;
						}
						else
						{
							modulHwStateFlags |= ModulHwStateFlags.load_sensor_noload;
						}
					}
				}
				if (!row.IsHW_RepairModeNull() && row.HW_RepairMode)
				{
					modulHwStateFlags |= ModulHwStateFlags.repair_mode;
				}
				if (!row.IsHW_BatteryStateNull())
				{
					// The low two bits select the battery mode. Mode 1 can only report a failure;
					// modes with bit 2 set also report a valid battery, and bit 8 (failure) wins
					// over it.
					if ((row.HW_BatteryState & 3) == 1)
					{
						if ((row.HW_BatteryState & 8) > 0)
						{
							modulHwStateFlags |= ModulHwStateFlags.els_failure;
						}
					}
					else if ((row.HW_BatteryState & 2) > 0)
					{
						if ((row.HW_BatteryState & 8) > 0)
						{
							modulHwStateFlags |= ModulHwStateFlags.els_failure;
						}
						else if ((row.HW_BatteryState & 4) == 0)
						{
							modulHwStateFlags |= ModulHwStateFlags.battery_valid;
						}
						else
						{
							modulHwStateFlags |= ModulHwStateFlags.battery_valid;
						}
					}
				}
				if (!row.IsHW_BtrAlarmStateNull())
				{
					// For each alarm the priority is overdue (4), then due (2), then warning (1).
					// Only one flag per alarm is set.
					if ((row.HW_BtrAlarmState & 4) > 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.login_hours_alarm_overdue;
					}
					else if ((row.HW_BtrAlarmState & 2) > 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.login_hours_alarm_due;
					}
					else if ((row.HW_BtrAlarmState & 1) > 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.login_hours_alarm_warning;
					}
				}
				if (!row.IsHW_EffAlarmStateNull())
				{
					if ((row.HW_EffAlarmState & 4) > 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.used_hours_alarm_overdue;
					}
					else if ((row.HW_EffAlarmState & 2) > 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.used_hours_alarm_due;
					}
					else if ((row.HW_EffAlarmState & 1) > 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.used_hours_alarm_warning;
					}
				}
				if (!row.IsHW_UvvStateNull())
				{
					if ((row.HW_UvvState & 4) > 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.time_alarm_overdue;
					}
					else if ((row.HW_UvvState & 2) > 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.time_alarm_due;
					}
					else if ((row.HW_UvvState & 1) > 0)
					{
						modulHwStateFlags |= ModulHwStateFlags.time_alarm_warning;
					}
				}
				// Crash teach counts only for module types that support CSIII.
				if (GlobalModulTypes.GetPossibleProperties(row.ModulType).HasCSIII && !row.IsCS_TeachRunningNull() && row.CS_TeachRunning)
				{
					modulHwStateFlags |= ModulHwStateFlags.crash_teach_running;
				}
				if (!row.IsDockedNull() && row.Docked > 0)
				{
					modulHwStateFlags |= ModulHwStateFlags.Docking;
				}
			}
			return modulHwStateFlags;
		}

		/// <summary>
		/// Always returns the same fixed text; the transponder id is ignored.
		/// </summary>
		string INetManagerDataProvider.GetPersonNameByTransponder(long transponderId)
		{
			return "no longer supported";
		}

		IEnumerable<string> INetManagerDataProvider.GetModuleStatusIcons(uint moduleAddress, int dbId)
		{
			// A null row (no match) makes GetHwState return unknown, so the caller gets the single
			// icon "Unknown". Exceptions are not caught here.
			DataSetDriverHelper.DxModulesStateRow row = GetRow(moduleAddress, dbId);
			ModulHwStateFlags hwState = GetHwState(row);
			if (hwState == ModulHwStateFlags.unknown)
			{
				return new string[1]
				{
				"Unknown"
				};
			}
			// The flags enum is split into one icon name per set flag. For example "repair_mode,
			// battery_valid" becomes ["repair_mode", "battery_valid"].
			return hwState.ToString().Split(new char[3]
			{
			'|',
			',',
			' '
			}, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// A module that called in is wanted while it is a module of this database.
		/// </summary>
		bool INetManagerDataProvider.IsModuleCurrentlyNeeded(uint moduleAddress, string gpsPosition, bool supportsGpsLog)
		{
			// The GPS arguments are ignored, and the lookup has no database condition.
			return GetModulID(moduleAddress) != null;
		}

		string INetManagerDataProvider.GetModuleName(uint moduleAddress, int dbId)
		{
			// Errors are reported through ErrorMessage and then swallowed. The caller gets "", the
			// same result as an address with no match.
			try
			{
				return GetModulName(moduleAddress, dbId);
			}
			catch (Exception ex)
			{
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.GetModuleNameError, WorkerMessageType.Error, ErrorLogSources.NetManagerDriver, "DataProvider", Guid.Empty, SourceCompanyTypes.SELRONIA, "ModuleNameRequestError", ex));
			}
			return "";
		}

		public void Suspend()
		{
			// Takes effect at the worker's next pass; a refresh already running finishes.
			SuspendFlag = true;
		}

		public void Resume()
		{
			// A due time of 15000 ms with period -1 fires once, 15 seconds from now.
			ResumeTimer = new System.Threading.Timer(ResumeTimerCallback, null, 15000, -1);
		}

		private void ResumeTimerCallback(object state)
		{
			if (ResumeTimer != null)
			{
				// The timer is stopped and disposed before the flag clears, so it cannot fire
				// again.
				ResumeTimer.Change(-1, -1);
				ResumeTimer.Dispose();
				ResumeTimer = null;
			}
			SuspendFlag = false;
		}

		/// <summary>
		/// Any exception is reported once and ends the thread; it is not restarted.
		/// </summary>
		private void ThreadMain()
		{
			try
			{
				do
				{
					if (ExitThreadFlag || StoppingDriverFlag)
					{
						return;
					}
					if (!SuspendFlag)
					{
						using (DataProviderLock.Lock("DataProvider_ThreadMain"))
						{
							UpdateDxState();
						}
					}
					// Waits 900000 ms, which is 15 minutes, or until Dispose signals the event.
					ThreadTriggerEvent.WaitOne(900000, exitContext: false);
				}
				while (!ExitThreadFlag);
			}
			catch (Exception ex)
			{
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DataProviderThreadError, WorkerMessageType.Error, ErrorLogSources.DataProviderDriver, "DataProvider", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
			}
		}

		/// <summary>
		/// Immutable record of a module's id, address, database and state flags; every field is
		/// readonly and set only in the constructor.
		/// </summary>
		private class HwStateModul
		{
			public readonly Guid ModulID;

			public readonly int HybridID;

			public readonly int DbID;

			public readonly ModulHwStateFlags HwState;

			public HwStateModul(Guid ModulID, int HybridID, int DbID, ModulHwStateFlags HwState)
			{
				this.ModulID = ModulID;
				this.HybridID = HybridID;
				this.DbID = DbID;
				this.HwState = HwState;
			}
		}
	}
}
