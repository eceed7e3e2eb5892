/*
 * Wraps one caller-owned SQL Server connection with typed table adapters for the statistics
 * tables, and builds per-module locking, last-log bookkeeping, deletion, invalidation and KPI
 * calculation on them. All adapters share the connection, and the Transaction and Timeout setters
 * push one value to every adapter so they act as a unit. Changing operations keep a fixed order:
 * remember the connection state and open it, take the module lock, do the work, then unlock and
 * close the connection only if it was closed on entry. Module and user/battery deletions first
 * negate the owner number and then remove, in batches of 10000, rows whose owner numbers are all
 * non-positive, advancing an optional progress bar per batch. SetStatLogInvalid rewinds a module's
 * StatLogLast row and flags later statistics inside one transaction, rebuilding the last-state
 * fields from DxLog entries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MEKM3;

namespace ValsaRa
{
	/// <summary>
	/// Dispose releases the adapters but not Connection, so the caller keeps ownership of the
	/// connection and must close it.
	/// </summary>
	public class TaldaTia : IDisposable
	{
		private readonly DateTime NullDate = new DateTime(2000, 1, 1);
		
		/// <summary>
		/// Each instance gets its own lock owner id, so locks are held per TaldaTia object and not
		/// per process.
		/// </summary>
		private Guid LockID = Guid.NewGuid();

		/// <summary>
		/// Compared with a DxLog entry's LogAction in SetStatLogInvalid; on a match that entry's
		/// time is copied into LastSetTime.
		/// </summary>
		private const int LogActionSetTime = 78;

		/// <summary>
		/// Shared by every adapter and by the SqlCommand queries built below; those methods open it
		/// when needed and close it again only when they found it closed.
		/// </summary>
		internal readonly SqlConnection Connection;
		
		/// <summary>
		/// Internal adapters. Each is created on Connection in the constructor and gets its
		/// transaction and timeout only through the Transaction and Timeout setters.
		/// </summary>
		internal DataSetDstatTableAdapters.StatLogLocksTableAdapter taStatLogLocks;
		internal DataSetDstatTableAdapters.StatLogLastTableAdapter taStatLogLast;
		internal DataSetDstatTableAdapters.DxLogTableAdapter taDxLog;
		internal DataSetDstatTableAdapters.ModulesTableAdapter taModules;
		internal DataSetDstatTableAdapters.UsersTableAdapter taUsers;
		internal DataSetDstatTableAdapters.ShiftTableAdapter taShifts;
		internal DataSetDstatTableAdapters.HolidaysTableAdapter taHolidays;
		internal DataSetDstatTableAdapters.StatLogEstimateTableAdapter taStatLogEstimate;
		
		/// <summary>
		/// Public adapters callers may use directly; they share the same connection and, once set,
		/// the same transaction as the internal ones.
		/// </summary>
		public DataSetDstatTableAdapters.StatLog15TableAdapter taStatLog15;
		public DataSetDstatTableAdapters.StatLog24TableAdapter taStatLog24;
		public DataSetDstatTableAdapters.StatLogUser24TableAdapter taStatLogUser24;
		public DataSetDstatTableAdapters.StatLogPowerTableAdapter taStatLogPower;
		public DataSetDstatTableAdapters.StatLogGarageTableAdapter taStatLogGarage;
		internal DataSetDstatTableAdapters.StatLogLogoffTableAdapter taStatLogLogoff;
		internal DataSetDstatTableAdapters.StatLogAccessPoint24TableAdapter taStatLogAccessPoint24;
		internal DataSetDstatTableAdapters.StatLogAccessPointTableAdapter taStatLogAccessPoint;
		internal DataSetDstatTableAdapters.StatLogCalcKpiTableAdapter taStatLogCalcKpi;
		public DataSetDstatTableAdapters.StatLogCurrentKpiTableAdapter taStatLogCurrentKpi;
		public DataSetDstatTableAdapters.StatLogCurrentKpiViewTableAdapter taStatLogCurrentKpiView;

		/// <summary>
		/// Binds every adapter to the one connection. An adapter added to the class must also be
		/// added to Dispose and to both the Transaction and Timeout setters; otherwise it runs
		/// outside the shared transaction.
		/// </summary>
		public TaldaTia(SqlConnection Connection)
		{
			this.Connection = Connection;

			this.taStatLogLocks = new DataSetDstatTableAdapters.StatLogLocksTableAdapter();
			this.taStatLogLocks.Connection = Connection;
			this.taStatLogLast = new DataSetDstatTableAdapters.StatLogLastTableAdapter();
			this.taStatLogLast.Connection = Connection;
			this.taDxLog = new DataSetDstatTableAdapters.DxLogTableAdapter();
			this.taDxLog.Connection = Connection;
			this.taModules = new DataSetDstatTableAdapters.ModulesTableAdapter();
			this.taModules.Connection = Connection;
			this.taUsers = new DataSetDstatTableAdapters.UsersTableAdapter();
			this.taUsers.Connection = Connection;
			this.taShifts = new DataSetDstatTableAdapters.ShiftTableAdapter();
			this.taShifts.Connection = Connection;
			this.taHolidays = new DataSetDstatTableAdapters.HolidaysTableAdapter();
			this.taHolidays.Connection = Connection;
			this.taStatLogEstimate = new DataSetDstatTableAdapters.StatLogEstimateTableAdapter();
			this.taStatLogEstimate.Connection = Connection;

			this.taStatLog15 = new DataSetDstatTableAdapters.StatLog15TableAdapter();
			this.taStatLog15.Connection = Connection;
			this.taStatLog24 = new DataSetDstatTableAdapters.StatLog24TableAdapter();
			this.taStatLog24.Connection = Connection;
			this.taStatLogUser24 = new DataSetDstatTableAdapters.StatLogUser24TableAdapter();
			this.taStatLogUser24.Connection = Connection;
			this.taStatLogPower = new DataSetDstatTableAdapters.StatLogPowerTableAdapter();
			this.taStatLogPower.Connection = Connection;
			this.taStatLogGarage = new DataSetDstatTableAdapters.StatLogGarageTableAdapter();
			this.taStatLogGarage.Connection = Connection;
			this.taStatLogLogoff = new DataSetDstatTableAdapters.StatLogLogoffTableAdapter();
			this.taStatLogLogoff.Connection = Connection;
			this.taStatLogAccessPoint24 = new DataSetDstatTableAdapters.StatLogAccessPoint24TableAdapter();
			this.taStatLogAccessPoint24.Connection = Connection;
			this.taStatLogAccessPoint = new DataSetDstatTableAdapters.StatLogAccessPointTableAdapter();
			this.taStatLogAccessPoint.Connection = Connection;
			this.taStatLogCalcKpi = new DataSetDstatTableAdapters.StatLogCalcKpiTableAdapter();
			this.taStatLogCalcKpi.Connection = Connection;
			this.taStatLogCurrentKpi = new DataSetDstatTableAdapters.StatLogCurrentKpiTableAdapter();
			this.taStatLogCurrentKpi.Connection = Connection;
			this.taStatLogCurrentKpiView = new DataSetDstatTableAdapters.StatLogCurrentKpiViewTableAdapter();
			this.taStatLogCurrentKpiView.Connection = Connection;
		}

		/// <summary>
		/// Disposes only the adapters; the connection passed to the constructor is left to the
		/// caller.
		/// </summary>
		public void Dispose()
		{
			this.taStatLogLocks.Dispose();
			this.taStatLogLast.Dispose();
			this.taDxLog.Dispose();
			this.taModules.Dispose();
			this.taUsers.Dispose();
			this.taShifts.Dispose();
			this.taHolidays.Dispose();
			this.taStatLogEstimate.Dispose();
			this.taStatLog15.Dispose();
			this.taStatLog24.Dispose();
			this.taStatLogUser24.Dispose();
			this.taStatLogPower.Dispose();
			this.taStatLogGarage.Dispose();
			this.taStatLogLogoff.Dispose();
			this.taStatLogAccessPoint24.Dispose();
			this.taStatLogAccessPoint.Dispose();
			this.taStatLogCalcKpi.Dispose();
			this.taStatLogCurrentKpi.Dispose();
			this.taStatLogCurrentKpiView.Dispose();
		}

		/// <summary>
		/// Passes RowsPerDay times 15000 to the estimate query and divides the first row's
		/// Bytes_Estimate by 500 with integer division, returning 0 when no row comes back.
		/// Example: RowsPerDay 2 sends 30000; a Bytes_Estimate of 1000000 returns 2000.
		/// </summary>
		public int GetRowSizePerMonth(string TableName, int RowsPerDay)
		{
			using (DataSetDstat.StatLogEstimateDataTable dt = taStatLogEstimate.GetData(TableName, RowsPerDay * 15000))
			{
				if (dt.Count > 0)
				{
					return dt[0].Bytes_Estimate / 500;
				}
				else
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// Returns (shift count + ModulCount) / ModulCount in floating point, with a null shift
		/// count read as 0. Example: 6 shifts and 4 modules give 2.5. A ModulCount of zero or less
		/// returns 1 and avoids dividing by zero.
		/// </summary>
		public double GetStatLog24RowsPerDay(int ModulCount)
		{
			if (ModulCount <= 0) return 1;
			return ((taStatLogEstimate.CountShifts() ?? 0) + ModulCount) / (double)ModulCount;
		}

		/// <summary>
		/// The getter reads only the locks adapter; the setter writes all adapters. ADO.NET
		/// requires every command on a connection with a pending local transaction to carry that
		/// transaction, so each adapter must get it before use and be reset to null afterwards, as
		/// SetStatLogInvalid does.
		/// </summary>
		public SqlTransaction Transaction
		{
			get { return taStatLogLocks.Transaction; }
			set
			{
				taStatLogLocks.Transaction = value;
				taStatLogLast.Transaction = value;
				taDxLog.Transaction = value;
				taModules.Transaction = value;
				taUsers.Transaction = value;
				taShifts.Transaction = value;
				taHolidays.Transaction = value;
				taStatLogEstimate.Transaction = value;
				taStatLog15.Transaction = value;
				taStatLog24.Transaction = value;
				taStatLogUser24.Transaction = value;
				taStatLogPower.Transaction = value;
				taStatLogGarage.Transaction = value;
				taStatLogLogoff.Transaction = value;
				taStatLogAccessPoint24.Transaction = value;
				taStatLogAccessPoint.Transaction = value;
				taStatLogCalcKpi.Transaction = value;
				taStatLogCurrentKpi.Transaction = value;
				taStatLogCurrentKpiView.Transaction = value;
			}
		}

		/// <summary>
		/// Write-only; it sets the command timeout of every adapter. The hand-built SqlCommand
		/// queries below ignore it and set their own CommandTimeout of 300 or 900 seconds.
		/// </summary>
		public int Timeout
		{
			set
			{
				taStatLogLocks.Timeout = value;
				taStatLogLast.Timeout = value;
				taDxLog.Timeout = value;
				taModules.Timeout = value;
				taUsers.Timeout = value;
				taShifts.Timeout = value;
				taHolidays.Timeout = value;
				taStatLogEstimate.Timeout = value;
				taStatLog15.Timeout = value;
				taStatLog24.Timeout = value;
				taStatLogUser24.Timeout = value;
				taStatLogPower.Timeout = value;
				taStatLogGarage.Timeout = value;
				taStatLogLogoff.Timeout = value;
				taStatLogAccessPoint24.Timeout = value;
				taStatLogAccessPoint.Timeout = value;
				taStatLogCalcKpi.Timeout = value;
				taStatLogCurrentKpi.Timeout = value;
				taStatLogCurrentKpiView.Timeout = value;
			}
		}
		
		public DataSetDstat.ModulesDataTable GetModulesWithNewData()
		{
			return taModules.GetDataByMinMaxTable(255, 254);
		}

		public DataSetDstat.ModulesDataTable GetModules()
		{
			return taModules.GetDataByUndeleted();
		}
		
		/// <summary>
		/// Returns the stored row for the module or, when none exists, a new detached row with
		/// ModulID Guid.Empty and zeroed position fields. Callers tell the two apart by RowState
		/// Detached, and must set ModulID themselves before inserting a placeholder through
		/// UpdateLastLog.
		/// </summary>
		public DataSetDstat.StatLogLastRow GetLastLog(Guid ModulID)
		{
			using (DataSetDstat.StatLogLastDataTable dt = taStatLogLast.GetDataByModulID(ModulID))
			{
				if (dt.Count > 0)
				{
					return dt[0];
				}
				else
				{
					DataSetDstat.StatLogLastRow row = dt.NewStatLogLastRow();
					row.ModulID = Guid.Empty;
					row.MemPos = 0;
					row.LogTime = Globals.NullDate;
					row.LogNr = 0;
					row.HasEffValue = false;
					row.PrevBattery = 0;
					row.LockBlocksBefore = 0;
					return row;
				}
			}
		}
		
		public void UpdateLastLogChanged(Guid ModulID)
		{
			taStatLogLast.UpdateChanged(ModulID);
		}
		
		/// <summary>
		/// Resets HasEffValue and nulls the listed Last* columns. LastElektrolytLowPower, LastBls,
		/// the access point columns, LastGarageOnBlock, IgnoredLogNr and the position fields keep
		/// their values, so callers set those separately.
		/// </summary>
		public void LastLogClear(DataSetDstat.StatLogLastRow LastLog)
		{
			LastLog.HasEffValue = false;
			LastLog.SetLastSetTimeNull();
			LastLog.SetLastGarageOnNull();
			LastLog.SetLastOverdueBtrOnNull();
			LastLog.SetLastOverdueEffOnNull();
			LastLog.SetLastOverdueUvvOnNull();
			LastLog.SetLastPowerOffNull();
			LastLog.SetLastPowerOnNull();
			LastLog.SetLastPowerOnBlockNull();
			LastLog.SetLastCrashRelaisNull();
			LastLog.SetLastCrashFlashNull();
			LastLog.SetLastLoginNull();
			LastLog.SetLastLoginUserNull();
			LastLog.SetLastEvent1OnNull();
			LastLog.SetLastEvent2OnNull();
			LastLog.SetLastEffTimeNull();
			LastLog.SetLastEffValueNull();
			LastLog.SetLastElektrolytLowNull();
		}
		
		/// <summary>
		/// Writes the row either as a new StatLogLast record (IsNewLastLog true, then reset to
		/// false) or as an update. Each nullable column is mapped from the row's Is...Null flag to
		/// a C# null. Either path throws when no row is affected.
		/// </summary>
		public void UpdateLastLog(DataSetDstat.StatLogLastRow row, ref int LastMemPos, ref DateTime LastLogTime, ref long LastLogNr, ref bool IsNewLastLog)
		{
			if (IsNewLastLog)
			{
				IsNewLastLog = false;
				// The insert stores DateTime.UtcNow in the second column next to the row's own
				// values.
				if (taStatLogLast.Insert(row.ModulID, DateTime.UtcNow, row.MemPos, row.LogTime, row.LogNr, row.HasEffValue, row.LockBlocksBefore, (row.IsLastSetTimeNull() ? ((DateTime?)null) : row.LastSetTime), (row.IsLastGarageOnNull() ? ((DateTime?)null) : row.LastGarageOn), (row.IsLastOverdueBtrOnNull() ? ((DateTime?)null) : row.LastOverdueBtrOn), (row.IsLastOverdueEffOnNull() ? ((DateTime?)null) : row.LastOverdueEffOn), (row.IsLastOverdueUvvOnNull() ? ((DateTime?)null) : row.LastOverdueUvvOn), (row.IsLastPowerOffNull() ? ((DateTime?)null) : row.LastPowerOff), (row.IsLastPowerOnNull() ? ((DateTime?)null) : row.LastPowerOn), (row.IsLastPowerOnBlockNull() ? ((int?)null) : row.LastPowerOnBlock), (row.IsLastCrashRelaisNull() ? ((DateTime?)null) : row.LastCrashRelais), (row.IsLastCrashFlashNull() ? ((DateTime?)null) : row.LastCrashFlash), (row.IsLastLoginNull() ? ((DateTime?)null) : row.LastLogin), (row.IsLastLoginUserNull() ? ((int?)null) : row.LastLoginUser), (row.IsLastEvent1OnNull() ? ((DateTime?)null) : row.LastEvent1On), (row.IsLastEvent2OnNull() ? ((DateTime?)null) : row.LastEvent2On), (row.IsLastEffTimeNull() ? ((DateTime?)null) : row.LastEffTime), (row.IsLastEffValueNull() ? ((int?)null) : row.LastEffValue), (row.IsIgnoredLogNrNull() ? ((long?)null) : row.IgnoredLogNr), (row.IsLastElektrolytLowNull() ? ((DateTime?)null) : row.LastElektrolytLow), (row.IsLastElektrolytLowPowerNull() ? ((DateTime?)null) : row.LastElektrolytLowPower), (row.IsLastBlsNull() ? ((DateTime?)null) : row.LastBls), row.PrevBattery, (row.IsLastAccessPointConnectedNull() ? ((int?)null) : row.LastAccessPointConnected), (row.IsLastAccessPointMacNrNull() ? ((int?)null) : row.LastAccessPointMacNr), (row.IsLastGarageOnBlockNull() ? ((int?)null) : row.LastGarageOnBlock)) == 0) throw new Exception("StatLogException");
			}
			else
			{
				// The update sends the previously stored MemPos, LogTime and LogNr after ModulID,
				// so the adapter query can match against the state this caller last wrote.
				if (taStatLogLast.UpdateLastLog(row.MemPos, row.LogTime, row.LogNr, row.HasEffValue, row.LockBlocksBefore, (row.IsLastSetTimeNull() ? ((DateTime?)null) : row.LastSetTime), (row.IsLastGarageOnNull() ? ((DateTime?)null) : row.LastGarageOn), (row.IsLastOverdueBtrOnNull() ? ((DateTime?)null) : row.LastOverdueBtrOn), (row.IsLastOverdueEffOnNull() ? ((DateTime?)null) : row.LastOverdueEffOn), (row.IsLastOverdueUvvOnNull() ? ((DateTime?)null) : row.LastOverdueUvvOn), (row.IsLastPowerOffNull() ? ((DateTime?)null) : row.LastPowerOff), (row.IsLastPowerOnNull() ? ((DateTime?)null) : row.LastPowerOn), (row.IsLastPowerOnBlockNull() ? ((int?)null) : row.LastPowerOnBlock), (row.IsLastCrashRelaisNull() ? ((DateTime?)null) : row.LastCrashRelais), (row.IsLastCrashFlashNull() ? ((DateTime?)null) : row.LastCrashFlash), (row.IsLastLoginNull() ? ((DateTime?)null) : row.LastLogin), (row.IsLastLoginUserNull() ? ((int?)null) : row.LastLoginUser), (row.IsLastEvent1OnNull() ? ((DateTime?)null) : row.LastEvent1On), (row.IsLastEvent2OnNull() ? ((DateTime?)null) : row.LastEvent2On), (row.IsLastEffTimeNull() ? ((DateTime?)null) : row.LastEffTime), (row.IsLastEffValueNull() ? ((int?)null) : row.LastEffValue), (row.IsIgnoredLogNrNull() ? ((long?)null) : row.IgnoredLogNr), (row.IsLastElektrolytLowNull() ? ((DateTime?)null) : row.LastElektrolytLow), (row.IsLastElektrolytLowPowerNull() ? ((DateTime?)null) : row.LastElektrolytLowPower), (row.IsLastBlsNull() ? ((DateTime?)null) : row.LastBls), row.PrevBattery, (row.IsLastAccessPointConnectedNull() ? ((int?)null) : row.LastAccessPointConnected), (row.IsLastAccessPointMacNrNull() ? ((int?)null) : row.LastAccessPointMacNr), (row.IsLastGarageOnBlockNull() ? ((int?)null) : row.LastGarageOnBlock), row.ModulID, LastMemPos, LastLogTime, LastLogNr) == 0) throw new Exception("StatLogException");
			}
			// The ref values advance only after a successful write, so the next call passes the
			// state just written as the previous state.
			LastMemPos = row.MemPos;
			LastLogTime = row.LogTime;
			LastLogNr = row.LogNr;
		}

		public DataSetDstat.ShiftDataTable GetShifts(Guid ShiftModelID)
		{
			return taShifts.GetDataByShiftModelID(ShiftModelID);
		}

		public int FillHolidays(DataSetDstat.HolidaysDataTable dtHolidays)
		{
			return taHolidays.Fill(dtHolidays);
		}
		
		/// <summary>
		/// First tries to insert a lock row owned by this instance's LockID. A SqlException, or an
		/// insert that affects no rows, falls through to UpdateLock. The method returns true as
		/// soon as either statement affects a row, otherwise false.
		/// </summary>
		public bool LockModul(Guid ModulID)
		{
			try
			{
				if (taStatLogLocks.InsertLock(ModulID, LockID.ToString()) > 0) return true;
			}
			catch (SqlException)
			{
				//Dublikat da werden wir also ein Update machen
			}
			if (taStatLogLocks.UpdateLock(ModulID, LockID.ToString()) > 0) return true;
			return false;
		}
		
		/// <summary>
		/// Returns true only when the adapter's lock update for this ModulID and this instance's
		/// LockID affects at least one row.
		/// </summary>
		public bool UpdateLock(Guid ModulID)
		{
			if (taStatLogLocks.UpdateLock(ModulID, LockID.ToString()) > 0) return true;
			return false;
		}

		/// <summary>
		/// Deletes by ModulID alone, without LockID. Any exception is swallowed and reported as
		/// false, so callers in finally blocks never throw from here.
		/// </summary>
		public bool UnlockModul(Guid ModulID)
		{
			try
			{
				if (taStatLogLocks.DeleteLock(ModulID) > 0) return true;
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public void ClearAllLocks()
		{
			taStatLogLocks.ClearAll();
		}
		
		/// <summary>
		/// The count comes back nullable, and null becomes 0.
		/// </summary>
		public long CountAllModulStatLog(int ModulNr)
		{
			return ((long?)taStatLogEstimate.CountAllStatLog(ModulNr)) ?? 0;
		}

		/// <summary>
		/// Sums, in one SQL statement, the rows in StatLog15, StatLog24 and StatLogUser24 that
		/// already have ModulNr of zero or less and carry this battery or user number, then adds
		/// the fixed 24 that the step counters below also add.
		/// </summary>
		public int CountAllUserBatteryStatLog(int UserBatteryNr)
		{
			int Steps = 9 + 9 + 5 + 1;
			using (SqlCommand cmd = new SqlCommand(string.Format("Select\r\n (Select count(*) FROM StatLog15 WHERE (ModulNr <= 0) AND (BatteryNr = '{0}'))\r\n+ (Select count(*) FROM StatLog24 WHERE (ModulNr <= 0) AND (BatteryNr = '{0}'))\r\n+ (Select count(*) FROM StatLogUser24 WHERE (ModulNr <= 0) AND (UserNr = '{0}'))", UserBatteryNr.ToString()), Connection))
			{
				// ConnectionState is a flags enum, so the Open bit is tested. The saved state lets
				// the finally block close only a connection this method opened, leaving a caller's
				// open connection untouched.
				ConnectionState state = Connection.State;
				if ((Connection.State & ConnectionState.Open) != ConnectionState.Open) Connection.Open();
				try
				{
					cmd.CommandTimeout = 300;
					return ((int)cmd.ExecuteScalar()) + Steps;
				}
				finally
				{
					if (state == ConnectionState.Closed) Connection.Close();
				}
			}
		}

		/// <summary>
		/// True when StatLogUser24 holds at least one row for the user number, whatever its
		/// ModulNr.
		/// </summary>
		public bool StatisticUserDataExists(int UserNr)
		{
			using (SqlCommand cmd = new SqlCommand(string.Format("Select (count(*)) FROM StatLogUser24 WHERE (UserNr = '{0}')", UserNr.ToString()), Connection))
			{
				ConnectionState state = Connection.State;
				if ((Connection.State & ConnectionState.Open) != ConnectionState.Open) Connection.Open();
				try
				{
					cmd.CommandTimeout = 300;
					return ((int)cmd.ExecuteScalar()) > 0;
				}
				finally
				{
					if (state == ConnectionState.Closed) Connection.Close();
				}
			}
		}
		/// <summary>
		/// Adds the row counts of eight statistics tables for the module in one query; any row in
		/// any of them yields true.
		/// </summary>
		public bool StatistikDataExists(int ModulNr)
		{
			using (SqlCommand cmd = new SqlCommand(string.Format("Select\r\n (Select (count(*)) FROM StatLog15 WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*)) FROM StatLog24 WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*)) FROM StatLogUser24 WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*)) FROM StatLogAccessPoint24 WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*)) FROM StatLogAccessPoint WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*)) FROM StatLogPower WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*)) FROM StatLogGarage WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*)) FROM StatLogLogoff WHERE (ModulNr = '{0}'))", ModulNr.ToString()), Connection))
			{
				ConnectionState state = Connection.State;
				if ((Connection.State & ConnectionState.Open) != ConnectionState.Open) Connection.Open();
				try
				{
					cmd.CommandTimeout = 300;
					return ((int)cmd.ExecuteScalar()) > 0;
				}
				finally
				{
					if (state == ConnectionState.Closed) Connection.Close();
				}
			}
		}
		
		
		/// <summary>
		/// Each table's count is divided by 10000 in SQL with integer division before summing, and
		/// 24 is added. Example: 25000 rows in StatLog15 and none elsewhere give 2 + 24 = 26. This
		/// sizes a progress range for DeleteStatisticsAll, which deletes in 10000-row batches.
		/// </summary>
		public int CountAllDeleteSteps(int ModulNr)
		{
			int Steps = 9 + 9 + 5 + 1;
			using (SqlCommand cmd = new SqlCommand(string.Format("Select\r\n (Select (count(*))/10000 FROM StatLog15 WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*))/10000 FROM StatLog24 WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*))/10000 FROM StatLogUser24 WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*))/10000 FROM StatLogAccessPoint24 WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*))/10000 FROM StatLogAccessPoint WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*))/10000 FROM StatLogPower WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*))/10000 FROM StatLogGarage WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*))/10000 FROM StatLogLogoff WHERE (ModulNr = '{0}'))", ModulNr.ToString()), Connection))
			{
				ConnectionState state = Connection.State;
				if ((Connection.State & ConnectionState.Open) != ConnectionState.Open) Connection.Open();
				try
				{
					cmd.CommandTimeout = 300;
					return ((int)cmd.ExecuteScalar()) + Steps;
				}
				finally
				{
					if (state == ConnectionState.Closed) Connection.Close();
				}
			}
		}

		/// <summary>
		/// Counts only rows that DeleteModulStatistics will actually remove: StatLog15/24 rows with
		/// no battery owner, StatLogUser24 rows with no user owner, and access point rows with no
		/// nmLocationMac LocationID covering their MacNr at that day or second. Each table is
		/// divided by 10000 and 24 is added, as in CountAllDeleteSteps.
		/// </summary>
		public int CountModulDeleteSteps(int ModulNr)
		{
			int Steps = 9 + 9 + 5 + 1;
			using (SqlCommand cmd = new SqlCommand(string.Format("Select\r\n (Select (count(*))/10000 FROM StatLog15 WHERE (ModulNr = '{0}') AND (BatteryNr <= 0))\r\n+ (Select (count(*))/10000 FROM StatLog24 WHERE (ModulNr = '{0}') AND (BatteryNr <= 0))\r\n+ (Select (count(*))/10000 FROM StatLogUser24 WHERE (ModulNr = '{0}') AND (UserNr <= 0))\r\n+ (Select (count(*))/10000 FROM StatLogAccessPoint24 WHERE ((ModulNr = '{0}') AND (SELECT TOP (1) LocationID FROM nmLocationMac WHERE (MacNr = StatLogAccessPoint24.MacNr) AND (FromDateDay <= StatLogAccessPoint24.Date) AND (ToDateDay >= StatLogAccessPoint24.Date)) is null))\r\n+ (Select (count(*))/10000 FROM StatLogAccessPoint WHERE ((ModulNr = '{0}') AND (SELECT TOP (1) LocationID FROM nmLocationMac WHERE (MacNr = StatLogAccessPoint.MacNr) AND (FromDateSec <= StatLogAccessPoint.Connected) AND (ToDateSec >= StatLogAccessPoint.Connected)) is null))\r\n+ (Select (count(*))/10000 FROM StatLogPower WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*))/10000 FROM StatLogGarage WHERE (ModulNr = '{0}'))\r\n+ (Select (count(*))/10000 FROM StatLogLogoff WHERE (ModulNr = '{0}'))", ModulNr.ToString()), Connection))
			{
				ConnectionState state = Connection.State;
				if ((Connection.State & ConnectionState.Open) != ConnectionState.Open) Connection.Open();
				try
				{
					cmd.CommandTimeout = 300;
					return ((int)cmd.ExecuteScalar()) + Steps;
				}
				finally
				{
					if (state == ConnectionState.Closed) Connection.Close();
				}
			}
		}

		/// <summary>
		/// Runs one statement and advances the bar by exactly one step. Application.DoEvents lets
		/// the window repaint during long deletes on the UI thread.
		/// </summary>
		private void ExecuteCommand(ProgressBar Bar, SqlCommand cmd, string cmdText)
		{
			cmd.CommandText = cmdText;
			cmd.ExecuteNonQuery();
			if (Bar != null)
			{
				Bar.Increment(1);
				Application.DoEvents();
			}
		}
		
		/// <summary>
		/// Repeats the statement until it affects no rows, advancing once per non-empty pass and
		/// once more at the end. Example: 25000 matching rows with TOP (10000) give passes of
		/// 10000, 10000, 5000 and 0, so four increments.
		/// </summary>
		private void ExecuteCommandLoop(ProgressBar Bar, SqlCommand cmd, string cmdText)
		{
			cmd.CommandText = cmdText;
			while (cmd.ExecuteNonQuery() > 0)
			{
				if (Bar != null)
				{
					Bar.Increment(1);
					Application.DoEvents();
				}
			}
			if (Bar != null)
			{
				Bar.Increment(1);
				Application.DoEvents();
			}
		}
		
		/// <summary>
		/// Hard-deletes every row of the module number from eight statistics tables, whatever its
		/// BatteryNr or UserNr, then removes its StatLogLast row. Returns false without deleting
		/// anything when the module lock cannot be taken.
		/// </summary>
		public bool DeleteStatisticsAll(ProgressBar Bar, Guid ModulID, int ModulNr)
		{
			ConnectionState state = Connection.State;
			if ((Connection.State & ConnectionState.Open) != ConnectionState.Open) Connection.Open();
			try
			{
				// The outer finally still restores the connection state when the lock fails.
				if (!LockModul(ModulID)) return false;
				try
				{
					string ModulString = ModulNr.ToString();
					using (SqlCommand cmd = new SqlCommand("", Connection))
					{
						cmd.CommandTimeout = 900;
						// Each table is emptied in 10000-row batches so that no single statement
						// has to remove all rows at once; the bar advances per non-empty batch
						// plus once per table.
						foreach(string TableName in new string[]{"StatLog15", "StatLog24", "StatLogUser24", "StatLogPower", "StatLogGarage", "StatLogLogoff", "StatLogAccessPoint", "StatLogAccessPoint24"})
						{
							cmd.CommandText = string.Format("DELETE Top (10000) FROM {0} WHERE (ModulNr = {1})", TableName, ModulString);
							while (cmd.ExecuteNonQuery() > 0)
							{
								if (Bar != null)
								{
									Bar.Increment(1);
									Application.DoEvents();
								}
							}
							if (Bar != null)
							{
								Bar.Increment(1);
								Application.DoEvents();
							}
						}
						// StatLogLast is keyed by ModulID rather than ModulNr, hence the separate
						// statement.
						cmd.CommandText = string.Format("DELETE FROM StatLogLast WHERE (ModulID  = '{0}')", ModulID.ToString());
						cmd.ExecuteNonQuery();
						if (Bar != null)
						{
							Bar.Increment(1);
							Application.DoEvents();
						}
					}
				}
				finally
				{
					UnlockModul(ModulID);
				}
			}
			finally
			{
				if (state == ConnectionState.Closed) Connection.Close();
			}
			return true;
		}

		/// <summary>
		/// Removes a module's statistics without touching rows that still belong to a battery or
		/// user. Example: a StatLog15 row with ModulNr 7 and BatteryNr 3 becomes ModulNr -7 and
		/// survives. A later DeleteUserBatteryStatistics(3) makes BatteryNr -3, and that row is
		/// then deleted.
		/// </summary>
		public bool DeleteModulStatistics(ProgressBar Bar, Guid ModulID, int ModulNr)
		{
			ConnectionState state = Connection.State;
			if ((Connection.State & ConnectionState.Open) != ConnectionState.Open) Connection.Open();
			try
			{
				if (!LockModul(ModulID)) return false;
				try
				{
					string ModulString = ModulNr.ToString();
					using (SqlCommand cmd = new SqlCommand("", Connection))
					{
						cmd.CommandTimeout = 900;
						// Negating marks the module's rows as released instead of deleting them,
						// so the shared tables can be purged by the sign of both owner numbers.
						ExecuteCommand(Bar, cmd, string.Format("UPDATE StatLog15 SET [ModulNr] = -1 * [ModulNr] WHERE (ModulNr = {0})", ModulString));
						ExecuteCommand(Bar, cmd, string.Format("UPDATE StatLog24 SET [ModulNr] = -1 * [ModulNr] WHERE (ModulNr = {0})", ModulString));
						ExecuteCommand(Bar, cmd, string.Format("UPDATE StatLogUser24 SET [ModulNr] = -1 * [ModulNr] WHERE (ModulNr = {0})", ModulString));
						ExecuteCommand(Bar, cmd, string.Format("UPDATE StatLogAccessPoint SET [ModulNr] = -1 * [ModulNr] WHERE (ModulNr = {0})", ModulString));
						ExecuteCommand(Bar, cmd, string.Format("UPDATE StatLogAccessPoint24 SET [ModulNr] = -1 * [ModulNr] WHERE (ModulNr = {0})", ModulString));
						
						// These conditions hit any released row, including rows left by earlier
						// calls for other modules or for batteries and users.
						ExecuteCommandLoop(Bar, cmd, "DELETE Top (10000) FROM StatLog15 WHERE (ModulNr <= 0) AND (BatteryNr <= 0)");
						ExecuteCommandLoop(Bar, cmd, "DELETE Top (10000) FROM StatLog24 WHERE (ModulNr <= 0) AND (BatteryNr <= 0)");
						ExecuteCommandLoop(Bar, cmd, "DELETE Top (10000) FROM StatLogUser24 WHERE (ModulNr <= 0) AND (UserNr <= 0)");
						// Released access point rows are kept while some nmLocationMac entry with
						// a LocationID covers their MacNr at the connection time (seconds) or date
						// (days).
						ExecuteCommandLoop(Bar, cmd, "DELETE Top (10000) FROM StatLogAccessPoint WHERE ((ModulNr <= 0) AND (SELECT TOP (1) LocationID FROM nmLocationMac WHERE (MacNr = StatLogAccessPoint.MacNr) AND (FromDateSec <= StatLogAccessPoint.Connected) AND (ToDateSec >= StatLogAccessPoint.Connected)) is null)");
						ExecuteCommandLoop(Bar, cmd, "DELETE Top (10000) FROM StatLogAccessPoint24 WHERE ((ModulNr <= 0) AND (SELECT TOP (1) LocationID FROM nmLocationMac WHERE (MacNr = StatLogAccessPoint24.MacNr) AND (FromDateDay <= StatLogAccessPoint24.Date) AND (ToDateDay >= StatLogAccessPoint24.Date)) is null)");
						
						// These tables belong to the module alone, so their rows are deleted
						// directly by the positive ModulNr, without negation.
						ExecuteCommandLoop(Bar, cmd, string.Format("DELETE Top (10000) FROM StatLogPower WHERE (ModulNr = {0})", ModulString));
						ExecuteCommandLoop(Bar, cmd, string.Format("DELETE Top (10000) FROM StatLogGarage WHERE (ModulNr = {0})", ModulString));
						ExecuteCommandLoop(Bar, cmd, string.Format("DELETE Top (10000) FROM StatLogLogoff WHERE (ModulNr = {0})", ModulString));
						ExecuteCommandLoop(Bar, cmd, string.Format("DELETE Top (10000) FROM StatLogCurrentKpi WHERE (ModulNr = {0})", ModulString));
						// Without TOP the first pass removes everything, and the second pass, with
						// zero rows, ends the loop.
						ExecuteCommandLoop(Bar, cmd, string.Format("DELETE FROM StatLogLast WHERE (ModulID  = '{0}')", ModulID.ToString()));
					}
				}
				finally
				{
					UnlockModul(ModulID);
				}
			}
			finally
			{
				if (state == ConnectionState.Closed) Connection.Close();
			}
			return true;
		}
		/// <summary>
		/// Releases a user or battery number in the shared tables and purges rows that no longer
		/// have any owner. It takes no module lock. A deadlock victim error (1205) reruns the whole
		/// sequence; rerunning is harmless because rows already negated no longer match the UPDATE
		/// conditions.
		/// </summary>
		public bool DeleteUserBatteryStatistics(ProgressBar Bar, int UserNr)
		{
			int deadlock = 0;
			while (true)
			{
				try
				{
					ConnectionState state = Connection.State;
					if ((Connection.State & ConnectionState.Open) != ConnectionState.Open) Connection.Open();
					try
					{
						string UserString = UserNr.ToString();
						using (SqlCommand cmd = new SqlCommand("", Connection))
						{
							cmd.CommandTimeout = 900;
							// BatteryNr is negated in StatLog15 and StatLog24 and UserNr in
							// StatLogUser24; the same number is used as both.
							ExecuteCommand(Bar, cmd, string.Format("UPDATE StatLog15 SET [BatteryNr] = -1 * [BatteryNr] WHERE (BatteryNr = {0})", UserString));
							ExecuteCommand(Bar, cmd, string.Format("UPDATE StatLog24 SET [BatteryNr] = -1 * [BatteryNr] WHERE (BatteryNr = {0})", UserString));
							ExecuteCommand(Bar, cmd, string.Format("UPDATE StatLogUser24 SET [UserNr] = -1 * [UserNr] WHERE (UserNr = {0})", UserString));
							// Only rows whose module was also released (ModulNr of zero or less)
							// are deleted; the rest wait for DeleteModulStatistics.
							ExecuteCommandLoop(Bar, cmd, "DELETE Top (10000) FROM StatLog15 WHERE (ModulNr <= 0) AND (BatteryNr <= 0)");
							ExecuteCommandLoop(Bar, cmd, "DELETE Top (10000) FROM StatLog24 WHERE (ModulNr <= 0) AND (BatteryNr <= 0)");
							ExecuteCommandLoop(Bar, cmd, "DELETE Top (10000) FROM StatLogUser24 WHERE (ModulNr <= 0) AND (UserNr <= 0)");
						}
						return true;
					}
					finally
					{
						if (state == ConnectionState.Closed) Connection.Close();
					}
				}
				catch (SqlException ex) when (ex.Number == 1205)
				{
					//"deadlock error."
					deadlock++;
					// The fifth deadlock rethrows. Before that, the wait is deadlock × 20 sleeps
					// of 50 ms, so 1 s after the first deadlock and 4 s after the fourth, pumping
					// UI messages between sleeps.
					if (deadlock >= 5) throw;
					for (int i = 0; i < (deadlock * 20); i++)
					{
						System.Threading.Thread.Sleep(50);
						Application.DoEvents();
					}
				}
			}
		}

		/// <summary>
		/// Whole seconds since Globals.NullDate, truncated toward zero. Example: a date one day
		/// after Globals.NullDate gives 86400. The int cast limits the range to about 68 years on
		/// either side.
		/// </summary>
		public static int DateToInt(DateTime date)
		{
			return (int)((date.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerSecond);
		}
		/// <summary>
		/// Same conversion, with null passed through as null.
		/// </summary>
		public static int? DateToInt(DateTime? date)
		{
			if (!date.HasValue) return null;
			return (int)((date.Value.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerSecond);
		}

		public int? GetModulNr(Guid ModulID)
		{
			return taModules.GetModulNr(ModulID);
		}
		
		/// <summary>
		/// Reads a 24-bit little-endian value from a DxLog entry's RawData. It returns null for a
		/// missing row, missing last-log row, missing data or fewer than 16 bytes, and for any
		/// first byte other than 0, 1 or 255.
		/// </summary>
		private int? GetEffValue(DataSetDstat.DxLogRow LogRow, DataSetDstat.StatLogLastRow LastLog)
		{
			if (LogRow == null) return null;
			if (LastLog == null) return null;
			if (LogRow.RawData == null) return null;
			if (LogRow.RawData.Length < 16) return null;
			// First byte 0 or 1: bytes 6–8 carry the value. All of bytes 7–10 at 255 with byte 6
			// at 253 or above return 0 instead.
			if (LogRow.RawData[0] == 0 || LogRow.RawData[0] == 1)
			{
				//Measurement before this effvalue
				if (LogRow.RawData[10] == 255 && LogRow.RawData[9] == 255 && LogRow.RawData[8] == 255 && LogRow.RawData[7] == 255 && LogRow.RawData[6] >= 253)
				{
					//Maximal Value
					return 0;
				}
				else
				{
					// Example: bytes 6, 7, 8 = 0x10, 0x02, 0x00 give (0x00 << 16) + (0x02 << 8) +
					// 0x10 = 528.
					return ((((LogRow.RawData[8] << 8) + LogRow.RawData[7]) << 8) + LogRow.RawData[6]) + 0;
				}
			}
			else if (LogRow.RawData[0] == 255)
			{
				//No Measurement before this effvalue
				if (!LastLog.HasEffValue && LogRow.RawData[3] == 255 && LogRow.RawData[2] == 255 && LogRow.RawData[1] == 255)
				{
					return null;
				}
				else
				{
					int LastEffValue = ((((LogRow.RawData[3] << 8) + LogRow.RawData[2]) << 8) + LogRow.RawData[1]) + 0;
					// Side effect: the first positive value sets HasEffValue on the caller's
					// last-log row, which UpdateLastLog later stores.
					if (!LastLog.HasEffValue && LastEffValue > 0) LastLog.HasEffValue = true;
					if (LastLog.HasEffValue) return LastEffValue;
				}
			}
			return null;
		}

		/// <summary>
		/// Finds the shift bucket for a UTC time. It outputs the start's day count since
		/// Globals.NullDate and its quarter-hour slot (hours × 4 + minutes / 15), both taken from
		/// the UTC start time.
		/// </summary>
		private void GetStatLog24Size(DateTime datetime, DataSetDstat.ShiftRow shift, ref short date, ref byte shiftstart)
		{
			DateTime localShiftStart = datetime.ToLocalTime();
			DateTime shiftStartTime, shiftEndTime;
			if (shift == null)
			{
				// Without a shift, the bucket is the whole local calendar day, converted to UTC.
				shiftStartTime = localShiftStart.Date.ToUniversalTime();
				shiftEndTime = localShiftStart.Date.AddDays(1).ToUniversalTime();
			}
			else
			{
				// StartTimeQ and EndTimeQ count quarter hours from local midnight. The shift is
				// tried on the previous, current and next local day, and the first one whose end
				// is after the time wins. Example: 24 to 56 (06:00–14:00) at local 15:00 skips
				// yesterday and today and picks tomorrow at 06:00. The start is never compared, so
				// a time before a shift's start still maps to that shift.
				shiftStartTime = localShiftStart.Date.AddDays(-1).AddMinutes(shift.StartTimeQ * 15).ToUniversalTime();
				shiftEndTime = localShiftStart.Date.AddDays(-1).AddMinutes(shift.EndTimeQ * 15).ToUniversalTime();
				if (datetime >= shiftEndTime)
				{
					shiftStartTime = localShiftStart.Date.AddMinutes(shift.StartTimeQ * 15).ToUniversalTime();
					shiftEndTime = localShiftStart.Date.AddMinutes(shift.EndTimeQ * 15).ToUniversalTime();
					if (datetime >= shiftEndTime)
					{
						shiftStartTime = localShiftStart.Date.AddDays(1).AddMinutes(shift.StartTimeQ * 15).ToUniversalTime();
						shiftEndTime = localShiftStart.Date.AddDays(1).AddMinutes(shift.EndTimeQ * 15).ToUniversalTime();
					}
				}
			}
			date = (short)((shiftStartTime.Date.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay);
			shiftstart = (byte)(shiftStartTime.TimeOfDay.Hours * 4 + shiftStartTime.TimeOfDay.Minutes / 15);
		}
		
		/// <summary>
		/// Marks a module's statistics invalid from the earliest shift touching a date and rewinds
		/// its StatLogLast row to the last DxLog entry before that point. All of this runs under
		/// the module lock and one transaction. Returns false only when the lock fails; exceptions
		/// are rethrown after rollback.
		/// </summary>
		public bool SetStatLogInvalid(Guid ModulID, int ModulNr, DateTime date, long? lognr)
		{
			int MemPos = 0;
			DateTime LogTime = Globals.NullDate;
			long LogNr = 0;
			
			// The lock is taken before the connection is opened and released in the outer finally
			// after it is closed, so the lock statements run outside the transaction.
			if (!LockModul(ModulID)) return false;
			ConnectionState state = Connection.State;
			try
			{
				if ((Connection.State & ConnectionState.Open) != ConnectionState.Open) Connection.Open();
				// Every adapter is enlisted through the Transaction setter before its first use;
				// the finally below clears it again.
				using (SqlTransaction trans = Connection.BeginTransaction(IsolationLevel.ReadUncommitted))
				{
					try
					{
						Transaction = trans;
						
						DataSetDstat.StatLogLastRow LastLog = GetLastLog(ModulID);
						// A detached row means no StatLogLast record exists, so there is nothing
						// to rewind. Returning here skips Commit, but nothing has been written
						// yet.
						if (LastLog.RowState == DataRowState.Detached)
						{
							return true;
						}
						else
						{
							// When a log number is given and the stored progress is still below
							// it, the method returns without change.
							if (lognr.HasValue && LastLog.LogNr < lognr.Value)
							{
								return true;
							}
							else
							{
								DataSetDstat.DxLogDataTable dt;
								byte? DriveType = taModules.GetDriveType(ModulID);
								// The pair of timer actions searched for depends on the module's
								// drive type: 3 and 4 use the Api pair, all other values use the
								// Send pair. When neither is found, the latest entry of any action
								// before the date is used.
								if (DriveType == 3 || DriveType == 4)
								{
									dt = taDxLog.GetDataByLogEntryBeforeDateAndAction1Or2(ModulID, date, (short)MEKM3.LogActions.IntervallTimerResetApi, (short)MEKM3.LogActions.IntervallTimerStartApi);
								}
								else
								{
									dt = taDxLog.GetDataByLogEntryBeforeDateAndAction1Or2(ModulID, date, (short)MEKM3.LogActions.IntervallTimerResetSend, (short)MEKM3.LogActions.IntervallTimerStartSend);
								}
								if (dt.Count == 0) dt = taDxLog.GetDataByLogEntryBeforeDate(ModulID, date);
								DataSetDstat.DxLogRow LogRow = dt.Count > 0 ? dt[0] : null;
								// Work happens only when no entry exists or the stored progress
								// has reached or passed that entry. Otherwise the transaction
								// commits with nothing changed.
								if (LogRow == null || LastLog.LogNr >= LogRow.LogNr)
								{
									//Get first possibly invalid shift which is also new inserted
									short Date = 0;
									byte ShiftStart = 0;
									// Starts from the plain-day bucket, then keeps the earliest
									// bucket start among the module's shifts, so every shift that
									// might contain the date is invalidated.
									GetStatLog24Size(date, null, ref Date, ref ShiftStart);
									DateTime shiftTime = Globals.NullDate.AddDays(Date).AddMinutes(ShiftStart * 15);
									DataSetDstat.ShiftDataTable shiftTable = taShifts.GetDataByModulID(ModulID);
									foreach (DataSetDstat.ShiftRow shift in shiftTable.Rows)
									{
										GetStatLog24Size(date, shift, ref Date, ref ShiftStart);
										DateTime shiftNew = Globals.NullDate.AddDays(Date).AddMinutes(ShiftStart * 15);
										if (shiftNew < shiftTime)
										{
											shiftTime = shiftNew;
										}
									}
									// If that earliest start lies before the chosen entry, the
									// rewind target moves back to the latest entry before the
									// start.
									if (LogRow != null && shiftTime < LogRow.LogTime)
									{
										using (DataSetDstat.DxLogDataTable LogTable = taDxLog.GetDataByLogEntryBeforeDate(ModulID, shiftTime))
										{
											LogRow = LogTable.Count > 0 ? LogTable[0] : null;
										}
									}
									
									//Calculate date and interval from the invalid time onwards
									DateTime DateValid = shiftTime.Date;
									// DateInvalid is shiftTime's day count from Globals.NullDate
									// plus one, and the slot is its quarter hour. DateSeconds
									// packs them as (day << 8) + slot; example: day 100 and slot
									// 24 give 25624, stored as LockBlocksBefore.
									short DateInvalid = (short)((DateValid.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay);
									byte IntervallInvalid = (byte)(shiftTime.TimeOfDay.Hours * 4 + shiftTime.TimeOfDay.Minutes / 15);
									DateInvalid = (short)(DateInvalid + 1);
									int DateSeconds = (DateInvalid << 8) + IntervallInvalid;
									
									//StatLog15 und 24
									taStatLog15.DeletePowerOn0Since(ModulNr, DateInvalid, IntervallInvalid);
									taStatLog15.SetInvalidSince(ModulNr, DateInvalid, IntervallInvalid);
									taStatLog24.DeletePowerOn0Since(ModulNr, DateInvalid, IntervallInvalid);
									taStatLog24.SetInvalidSince(ModulNr, DateInvalid, IntervallInvalid);
									taStatLog24.DeleteUnusedShifts(ModulNr, DateInvalid, IntervallInvalid, (byte)shiftTable.Count);
									taStatLogUser24.SetInvalidSince(ModulNr, DateInvalid, IntervallInvalid);
									
									//StatLogPower und Garage
									int Time = (int)((((LogRow?.LogTime) ?? date).Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerSecond);
									taStatLogPower.SetInvalidSince(ModulNr, Time);
									taStatLogGarage.SetInvalidSince(ModulNr, Time);
									taStatLogLogoff.SetInvalidSince(ModulNr, Time);
									
									//StatLogAccessPoint24 & StatLogAccessPoint
									taStatLogAccessPoint24.SetInvalidSince(ModulNr, DateInvalid, IntervallInvalid);
									taStatLogAccessPoint.SetInvalidSince(ModulNr, Time);
									
									//Save old State
									MemPos = LastLog.MemPos;
									LogTime = LastLog.LogTime;
									LogNr = LastLog.LogNr;
									
									//StatLogLast
									LastLogClear(LastLog);
									// With no earlier entry, the row is rewound to position zero
									// with every Last* field cleared.
									if (LogRow == null)
									{
										LastLogClear(LastLog);
										LastLog.MemPos = 0;
										LastLog.LogTime = Globals.NullDate;
										LastLog.LogNr = 0;
										LastLog.SetIgnoredLogNrNull();
										LastLog.HasEffValue = false;
										LastLog.LockBlocksBefore = DateSeconds;
										bool IsNewLastLog = false;
										UpdateLastLog(LastLog, ref MemPos, ref LogTime, ref LogNr, ref IsNewLastLog);
									}
									else
									{
										// Otherwise the Last* fields are rebuilt from the rewind
										// entry and from the DxLog and statistics rows before it,
										// so that later processing resumes from a consistent
										// state.
										LastLog.MemPos = LogRow.MemPos;
										LastLog.LogTime = LogRow.LogTime;
										LastLog.LogNr = LogRow.LogNr;
										LastLog.SetIgnoredLogNrNull();
										LastLog.HasEffValue = false;
										LastLog.LockBlocksBefore = DateSeconds;
										
										LastLog.SetLastPowerOnBlockNull();
										if (LogRow.LogAction == LogActionSetTime) LastLog.LastSetTime = LogRow.LogTime;
										if(!LogRow.IsGarageModeNull() && LogRow.GarageMode)
										{
											// A module in garage mode takes the start of its
											// previous garage period from StatLogGarage, falling
											// back to the entry's own time.
											int? PreviousGarageOn = taStatLogGarage.GetPreviousGarageOn(ModulNr, DateToInt(LogRow.LogTime));
											LastLog.LastGarageOn = (PreviousGarageOn==null?LogRow.LogTime:Globals.NullDate.AddSeconds(PreviousGarageOn.Value));
										}
										// Alarm states of 4 or above set the overdue start to the
										// entry's time.
										if (!LogRow.IsBtrAlarmStateNull() && LogRow.BtrAlarmState >= 4) LastLog.LastOverdueBtrOn = LogRow.LogTime;
										if (!LogRow.IsEffAlarmStateNull() && LogRow.EffAlarmState >= 4) LastLog.LastOverdueEffOn = LogRow.LogTime;
										if (!LogRow.IsUvvAlarmStateNull() && LogRow.UvvAlarmState >= 4) LastLog.LastOverdueUvvOn = LogRow.LogTime;
										// Power-on and electrolyte state are rebuilt for all
										// actions except the two Send timer actions.
										if (LogRow.LogAction != (int)MEKM3.LogActions.IntervallTimerResetSend && LogRow.LogAction != (int)MEKM3.LogActions.IntervallTimerStartSend)
										{
											int? PowerOn = taStatLogPower.GetThisPowerOn(ModulNr, DateToInt(LogRow.LogTime));
											LastLog.LastPowerOn = (PowerOn==null?LogRow.LogTime:Globals.NullDate.AddSeconds(PowerOn.Value));
											// Only the latest of the listed actions counts:
											// ElectrolytGarage sets LastElektrolytLow,
											// ElectrolytEngine sets both low fields, and any other
											// listed action clears both.
											using (DataSetDstat.DxLogDataTable LogTable = taDxLog.GetDataByPreviousAction8(ModulID, LogRow.LogNr, (int)MEKM3.LogActions.ElectrolytEngine, (int)MEKM3.LogActions.EffTest, (int)MEKM3.LogActions.EffPrepare, (int)MEKM3.LogActions.ElectrolytBlock, (int)MEKM3.LogActions.ElectrolytGarage, (int)MEKM3.LogActions.PowerOnNT, (int)MEKM3.LogActions.SetupNT, (int)MEKM3.LogActions.CrashReboot))
											{
												if (LogTable.Count > 0)
												{
													switch (LogTable[0].LogAction)
													{
														case (int)MEKM3.LogActions.ElectrolytGarage:
															LastLog.LastElektrolytLow = LogTable[0].LogTime;
															break;
														case (int)MEKM3.LogActions.ElectrolytEngine:
															LastLog.LastElektrolytLow = LogTable[0].LogTime;
															LastLog.LastElektrolytLowPower = LogTable[0].LogTime;
															break;
														default:
															LastLog.SetLastElektrolytLowNull();
															LastLog.SetLastElektrolytLowPowerNull();
															break;
													}
												}
											}
										}
										// CrashMode 2 sets both crash times, and 1 sets only the
										// flash time.
										if (!LogRow.IsCrashModeNull() && LogRow.CrashMode == 2) LastLog.LastCrashRelais = LastLog.LastCrashFlash = LogRow.LogTime;
										else if (!LogRow.IsCrashModeNull() && LogRow.CrashMode == 1) LastLog.LastCrashFlash = LogRow.LogTime;
										// With the relay on, the login time comes from the
										// previous LogIO entry, or from this entry when none
										// exists. Event 1 and 2 start times are restored only when
										// the latest switch entry between login and this entry is
										// an On action.
										if (!LogRow.IsLogRelaisNull() && LogRow.LogRelais)
										{
											using (DataSetDstat.DxLogDataTable LogTable = taDxLog.GetDataByPreviousLogAction(ModulID, LogRow.LogNr, (int)MEKM3.LogActions.LogIO))
											{
												if (LogTable.Count > 0)
												{
													LastLog.LastLogin = LogTable[0].LogTime;
													if (LogTable[0].LogTime < LogRow.LogTime)
													{
														using (DataSetDstat.DxLogDataTable LogTable1 = taDxLog.GetDataBetweenByLogAction2(ModulID, LogTable[0].LogNr, LogRow.LogNr, (int)MEKM3.LogActions.EvalSwitchOn, (int)MEKM3.LogActions.EvalSwitchOff))
														{
															if (LogTable1.Count > 0 && LogTable1[0].LogAction == (int)MEKM3.LogActions.EvalSwitchOn) LastLog.LastEvent1On = LogTable1[0].LogTime;
														}
														using (DataSetDstat.DxLogDataTable LogTable2 = taDxLog.GetDataBetweenByLogAction2(ModulID, LogTable[0].LogNr, LogRow.LogNr, (int)MEKM3.LogActions.EvalConverterOn, (int)MEKM3.LogActions.EvalConverterOff))
														{
															if (LogTable2.Count > 0 && LogTable2[0].LogAction == (int)MEKM3.LogActions.EvalConverterOn) LastLog.LastEvent2On = LogTable2[0].LogTime;
														}
													}
												}
												else
												{
													LastLog.LastLogin = LogRow.LogTime;
												}
											}
										}
										// GetEffValue may also set HasEffValue on LastLog before
										// the update below stores it.
										int? EffValue = GetEffValue(LogRow, LastLog);
										if (EffValue != null)
										{
											LastLog.LastEffTime = LogRow.LogTime;
											LastLog.LastEffValue = EffValue.Value;
										}
										
										bool IsNewLastLog = false;
										UpdateLastLog(LastLog, ref MemPos, ref LogTime, ref LogNr, ref IsNewLastLog);
									}
								}
							}
						}
						trans.Commit();
					}
					catch(Exception e)
					{
						// Rollback errors are ignored so that the original exception, wrapped with
						// the same message, reaches the caller.
						try { trans.Rollback(); } catch {}
						throw new Exception(e.Message, e);
					}
					finally
					{
						// Clearing the transaction before it is disposed keeps later adapter calls
						// from referencing a finished transaction.
						Transaction = null;
					}
				}
			}
			finally
			{
				// The connection is closed here only when it was closed before.
				if (state == ConnectionState.Closed) Connection.Close();
				UnlockModul(ModulID);
			}
			return true;
		}
		
		/// <summary>
		/// The adapter returns a nullable count, and null becomes 0.
		/// </summary>
		public int CountModulesWithShiftDataBySession(Guid SessionID)
		{
			return ((int?)taStatLog24.CountModulesWithShiftDataBySession(SessionID)) ?? 0;
		}
		public int CountModulesWithShiftDataByShiftModel(Guid ShiftModel)
		{
			return ((int?)taStatLog24.CountModulesWithShiftDataByShiftModel(ShiftModel)) ?? 0;
		}
		/// <summary>
		/// Deletes the module's StatLog24 shift data under the module lock. Returns false, with
		/// nothing deleted, when the lock cannot be taken.
		/// </summary>
		public bool DeleteShiftData(Guid ModulID, int ModulNr)
		{
			ConnectionState state = Connection.State;
			if ((Connection.State & ConnectionState.Open) != ConnectionState.Open) Connection.Open();
			try
			{
				if (!LockModul(ModulID)) return false;
				try
				{
					taStatLog24.DeleteShiftDataByModulNr(ModulNr);
				}
				finally
				{
					UnlockModul(ModulID);
				}
			}
			finally
			{
				if (state == ConnectionState.Closed) Connection.Close();
			}
			return true;
		}
		public DateTime? GetStatLog24MaxDate(int ModulNr)
		{
			return taStatLog24.GetMaxDate(ModulNr);
		}

		/// <summary>
		/// Returns the first row from the adapter query for this module and date. When there is
		/// none, it returns a new row with all counters and times at zero, Valid 1 and the given
		/// shift bounds, already added to its table.
		/// </summary>
		public DataSetDstat.StatLog24Row GetStatLog24ImportRow(int ModulNr, short date, byte shiftStart, byte shiftEnd, DateTime datetime)
		{
			using (DataSetDstat.StatLog24DataTable statLog24 = taStatLog24.GetDataBy11(ModulNr, 0, date, 0))
			{
				if (statLog24.Count > 0)
				{
					return statLog24[0];
				}
				else
				{
					DataSetDstat.StatLog24Row dataRow = statLog24.NewStatLog24Row();
					// The week start is the date minus the weekday offset from
					// TaldaTiaModul.DayOfTheWeekInt.
					short dateWeek = (short)(date - TaldaTiaModul.DayOfTheWeekInt(datetime.DayOfWeek));
					// Gives the first day of the month, provided date is the day count of
					// datetime. Example: date 100 on the 15th gives 86.
					short dateMonth = (short)(date - datetime.Day + 1);
					dataRow.ModulNr = ModulNr;
					dataRow.Date = date;
					dataRow.DateWeek = dateWeek;
					dataRow.DateMonth = dateMonth;
					dataRow.PowerOn = 0;
					dataRow.BatteryNr = 0;
					dataRow.IsHoliday = 0;
					dataRow.Valid = 1;
					dataRow.ShiftNr = 0;
					dataRow.ShiftStart = shiftStart;
					dataRow.ShiftEnd = shiftEnd;
					dataRow.ShiftPause = 0;
					dataRow.DataTime = 0;
					dataRow.Overflow = 0;
					dataRow.TimeCorrection = 0;
					dataRow.TimeError = 0;
					dataRow.GarageTime = 0;
					dataRow.OverdueTime = 0;
					dataRow.PowerTime = 0;
					dataRow.CrashRelaisTime = 0;
					dataRow.CrashFlashTime = 0;
					dataRow.CrashPowerOffTime = 0;
					dataRow.UsablePowerTime = 0;
					dataRow.LoginTime = 0;
					dataRow.UsedTime = 0;
					dataRow.Event1Time = 0;
					dataRow.Event1UsedTime = 0;
					dataRow.Event2Time = 0;
					dataRow.Event2UsedTime = 0;
					dataRow.Event1And2Time = 0;
					dataRow.Event1And2UsedTime = 0;
					dataRow.ElektrolytLowTime = 0;
					dataRow.ElektrolytLowUsedTime = 0;
					dataRow.ElektrolytLowPowerTime = 0;
					dataRow.ElektrolytLowPowerUsedTime = 0;
					dataRow.BlsTime = 0;
					dataRow.BlsLoginTime = 0;
					dataRow.BlsUsedTime = 0;
					dataRow.TimeCorrectionCount = 0;
					dataRow.TimeErrorCount = 0;
					dataRow.GarageCount = 0;
					dataRow.OverdueCount = 0;
					dataRow.PowerCount = 0;
					dataRow.PowerFluctuationCount = 0;
					dataRow.PowerErrorCount = 0;
					dataRow.LoginCount = 0;
					dataRow.CrashActiveCount = 0;
					dataRow.CrashActive1Count = 0;
					dataRow.CrashActive2Count = 0;
					dataRow.CrashActive3Count = 0;
					dataRow.CrashPassiveCount = 0;
					dataRow.CrashPassive1Count = 0;
					dataRow.CrashPassive2Count = 0;
					dataRow.CrashPassive3Count = 0;
					dataRow.CrashFlashCount = 0;
					dataRow.CrashRelaisCount = 0;
					dataRow.Event1Count = 0;
					dataRow.Event2Count = 0;
					dataRow.Event1And2Count = 0;
					dataRow.EEPromErrorCount = 0;
					dataRow.ElektrolytLowPowerCount = 0;
					dataRow.ElektrolytLowCount = 0;
					dataRow.BlsCount = 0;
					dataRow.BatteryChangedCount = 0;
					dataRow.HasShiftModel = 0;
					// Adding the new row sets its state to Added, so WriteStatLog24ImportRow
					// inserts it; an existing row is updated instead.
					if (dataRow.RowState == DataRowState.Detached) statLog24.AddStatLog24Row(dataRow);
					return dataRow;
				}
			}
		}

		/// <summary>
		/// Update sends an insert or an update depending on the row's state.
		/// </summary>
		public void WriteStatLog24ImportRow(DataSetDstat.StatLog24Row row)
		{
			taStatLog24.Update(row);
		}
		
		public void SetDxModulesStateLastModulEx(Guid ModulID, int ModulNr, long SecondsM1, int DateMonth1, long SecondsM2, int DateMonth2)
		{
			taStatLog24.SetDxModulesStateLastMonthEx(ModulID, ModulNr, SecondsM1, DateMonth1, SecondsM2, DateMonth2);
		}

		/// <summary>
		/// Computes seven-day KPIs up to the module's latest statistics date and upserts them into
		/// StatLogCurrentKpi. Returns true when the stored KPI is new or differs. When no usable
		/// data exists, it returns whether an older KPI is stored.
		/// </summary>
		public bool CalcAndSaveKPI(int ModulNr, int ShiftCount)
		{
			int Days = 7;
			
			DataSetDstat.StatLogCurrentKpiDataTable dtKpiOld = taStatLogCurrentKpi.GetDataByModulNr(ModulNr);
			DataSetDstat.StatLogCurrentKpiRow KpiOld = (dtKpiOld?.Count??0) > 0 ?  dtKpiOld[0] : null;

			
			short? MaxDateShort;
			// With shifts, the window ends at the latest shift date. When no shift time is missing
			// on that date, the end moves one day later; a null result counts as 1 and leaves the
			// end unchanged.
			if (ShiftCount > 0)
			{
				MaxDateShort = (short?)taStatLog24.GetMaxShiftDateShort(ModulNr);
				if (MaxDateShort != null)
				{
					if ((taStatLog24.GetMissingShiftTime(ModulNr, (byte)ShiftCount, MaxDateShort.Value) ?? 1) == 0)
					{
						MaxDateShort++;
					}
				}
			}
			else
			{
				// Like the shift branch, this yields null when no date exists.
				MaxDateShort = (short?)taStatLog24.GetMaxDateShort(ModulNr);
			}
			// With no statistics date at all, nothing is written.
			if (MaxDateShort == null)
			{
				return KpiOld != null;
			}
				
			using (DataSetDstat.StatLogCalcKpiDataTable KPI = new DataSetDstat.StatLogCalcKpiDataTable())
			{
				if (ShiftCount > 0)
				{
					// Both fills cover the seven days up to the window end: MaxDateShort − 7 to
					// MaxDateShort.
					taStatLogCalcKpi.FillByShifts(KPI, ModulNr, MaxDateShort.Value - Days, MaxDateShort.Value);
				}
				else
				{
					taStatLogCalcKpi.Fill(KPI, ModulNr, MaxDateShort.Value - Days, MaxDateShort.Value);
				}
				// Data and power time must both be positive. This keeps the power and login
				// divisions below away from zero; missing optional sums count as 0.
				if (KPI != null && KPI.Count > 0 && !KPI[0].IsDateNull() && !KPI[0].IsDataTimeNull() && KPI[0].DataTime > 0 && !KPI[0].IsPowerTimeNull() && KPI[0].PowerTime > 0)
				{
					long DataTime = KPI[0].DataTime;
					long PowerTime = KPI[0].PowerTime;
					long LoginTime = KPI[0].IsLoginTimeNull() ? 0 : KPI[0].LoginTime;
					long UsedTime = KPI[0].IsUsedTimeNull() ? 0 : KPI[0].UsedTime;
					long BlsTime = KPI[0].IsBlsTimeNull() ? 0 : KPI[0].BlsTime;
					long BlsLoginTime = KPI[0].IsBlsLoginTimeNull() ? 0 : KPI[0].BlsLoginTime;
					long BlsUsedTime = KPI[0].IsBlsUsedTimeNull() ? 0 : KPI[0].BlsUsedTime;
					long TotalTime = KPI[0].IsTotalTimeNull() ? 0 : KPI[0].TotalTime;
					long TimeCorrection = KPI[0].IsTimeCorrectionNull() ? 0 : KPI[0].TimeCorrection;
					long TimeError = KPI[0].IsTimeErrorNull() ? 0 : KPI[0].TimeError;

					// Percentages. Example: DataTime 10000, PowerTime 8000, LoginTime 6000,
					// UsedTime 3000 give KpiPower 80, KpiLogin 75, KpiUsed 50 and KpiTotal 30.
					double KpiPower = (double)KPI[0].PowerTime / (double)KPI[0].DataTime * 100;
					double KpiLogin = (double)LoginTime / (double)PowerTime * 100;
					double KpiUsed = LoginTime <= 0 ? 0d : ((double)UsedTime / (double)LoginTime * 100);
					double KpiTotal = (double)UsedTime / (double)DataTime * 100;
					double KpiBls = UsedTime <= 0 ? 0d : ((double)BlsUsedTime / (double)UsedTime * 100);
					// When BLS time exists, KpiTotal is scaled by KpiBls / 50. With BlsUsedTime
					// 1500 of 3000 used, KpiBls is 50 and KpiTotal stays 30; with 750, KpiBls is
					// 25 and KpiTotal halves to 15.
					if (BlsTime > 0)
					{
						KpiTotal = KpiTotal * (KpiBls / 50);
					}
					// This value is a plain ratio, not a percentage. Being a double division, a
					// TotalTime of 0 yields infinity or NaN rather than an exception.
					double AvailableData = (double)(DataTime + TimeCorrection + TimeError) / (double)TotalTime;
					// Update first; when no row is affected, the KPI row is inserted.
					if (taStatLogCurrentKpi.UpdateKpi(KPI[0].Date, Days, DataTime, KpiPower, KpiLogin, KpiUsed, KpiBls, KpiTotal, BlsTime > 0, AvailableData, ModulNr) == 0)
					{
						taStatLogCurrentKpi.InsertKpi(ModulNr, KPI[0].Date, Days, DataTime, KpiPower, KpiLogin, KpiUsed, KpiBls, KpiTotal, BlsTime > 0, AvailableData);
					}
					if (KpiOld == null)
					{
						return true;
					}
					else
					{
						// Exact comparisons, so any difference in any stored field counts as a
						// change.
						return (KpiOld.Date != KPI[0].Date || KpiOld.Days != Days || KpiOld.KpiDataTime != DataTime || KpiOld.KpiPower != KpiPower || KpiOld.KpiLogin != KpiLogin || KpiOld.KpiUsed != KpiUsed || KpiOld.KpiBls != KpiBls || KpiOld.KpiTotal != KpiTotal || KpiOld.BlsSeen != BlsTime > 0 || KpiOld.AvailableData != AvailableData);
					}
				}
				else
				{
					return KpiOld != null;
				}
			}
		}

		/// <summary>
		/// Computes the total KPI for the previous local calendar month, with each month boundary
		/// shifted by the shift model's first start time. Returns null when there is no usable
		/// data.
		/// </summary>
		public double? GetKpiLastMonth(int ModulNr, Guid ShiftModel, long Y, double Z)
		{
			using (DataSetDstat.ShiftDataTable Shifts = taShifts.GetDataByShiftModelID(ShiftModel))
			{
				// Only the first shift's start is used. A model without shifts uses midnight and
				// the non-shift fill.
				byte? ShiftStart = Shifts.Count > 0 ? (byte)Shifts[0].StartTimeQ : (byte?)null;
				// Both bounds are local month starts plus the shift offset, converted to UTC and
				// turned into day counts from Globals.NullDate.
				DateTime LastMonth = new DateTime(TimeZone.CurrentTimeZone.ToLocalTime(DateTime.Now).Year, TimeZone.CurrentTimeZone.ToLocalTime(DateTime.Now).Month, 1).AddMonths(-1).AddMinutes(15 * (ShiftStart ?? 0)).ToUniversalTime();
				short DateMin = (short)((LastMonth.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay);
				DateTime ThisMonth = new DateTime(TimeZone.CurrentTimeZone.ToLocalTime(DateTime.Now).Year, TimeZone.CurrentTimeZone.ToLocalTime(DateTime.Now).Month, 1).AddMinutes(15 * (ShiftStart ?? 0)).ToUniversalTime();
				short DateMax = (short)((ThisMonth.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay);
				using (DataSetDstat.StatLogCalcKpiDataTable kpi = new DataSetDstat.StatLogCalcKpiDataTable())
				{
					if (ShiftStart != null)
					{
						taStatLogCalcKpi.FillByShifts(kpi, ModulNr, DateMin, DateMax);
					}
					else
					{
						taStatLogCalcKpi.Fill(kpi, ModulNr, DateMin, DateMax);
					}
					if (kpi != null && kpi.Count > 0 && !kpi[0].IsDateNull() && !kpi[0].IsDataTimeNull() && kpi[0].DataTime > 0 && !kpi[0].IsPowerTimeNull() && kpi[0].PowerTime > 0)
					{
						long DataTime = kpi[0].DataTime;
						long UsedTime = kpi[0].IsUsedTimeNull() ? 0 : kpi[0].UsedTime;
						long BlsTime = kpi[0].IsBlsTimeNull() ? 0 : kpi[0].BlsTime;
						long BlsUsedTime = kpi[0].IsBlsUsedTimeNull() ? 0 : kpi[0].BlsUsedTime;

						// Example: UsedTime 3000 of DataTime 10000 gives 0.3. Y 120 raises it to
						// 0.36, and with no BLS time the result is 36. Y of 100 or less leaves it
						// unscaled. With BLS time, the ratio is also multiplied by BlsUsedTime /
						// UsedTime × Z.
						double KpiTotal = (double)UsedTime / (double)DataTime;
						double KpiBls = UsedTime <= 0 ? 0d : ((double)BlsUsedTime / (double)UsedTime);
						if (Y > 100) KpiTotal = KpiTotal * (Y / 100d);
						if (BlsTime > 0)
						{
							KpiTotal = KpiTotal * (KpiBls * Z);
						}
						return KpiTotal * 100;
					}
				}
				return null;
			}
		}
	}
}
