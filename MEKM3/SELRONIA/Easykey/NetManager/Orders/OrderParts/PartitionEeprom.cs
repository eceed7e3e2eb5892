/*
 * Repartitions the module's EEPROM between the transponder range and the logbook, then verifies
 * that the module applied exactly the requested split. Execute reads config blocks 0 to 2,
 * computes a new highest transponder entry and logbook length, writes block 2, rereads it and
 * throws on any mismatch. On modules without large memory it then writes end markers to EEPROM and
 * adds matching rows to the log table passed in. _state advances before each stage so
 * GetStepProgress shows where a failure stopped.
 */
using System.Data;
using System.Reflection;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Orders;
using log4net;
using SELRONIA.Easykey.NetManager.Mekm;
using MekmDataSetDa;
using System;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
	class PartitionEeprom : AbstractUpdate
	{
		/// <summary>
		/// The member order matters because the values are cast to int for progress; Done doubles
		/// as the step count, which is 5.
		/// </summary>
		internal enum OrderPartState
		{
			ReadConfig,
			WriteConfig,
			VerifyConfig,
			GetHybridTime,
			WriteEndMarker,
			Done
		}

		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private readonly int _orderId;
		private readonly MekmDataSetDa.DataSetDa.DaConfigurationRow _configRow;
		private readonly MekmDataSetDa.DataSetDa.DaLogDataTable _daLog;
		private readonly bool _isFirstInit;
		private OrderPartState _state;
		/// <summary>
		/// Not assigned before the first-init row is written, so on the first Execute that row
		/// takes the default 0.
		/// </summary>
		private int _targetLogNr;
		private DateTime _currentHybridTime;

		public PartitionEeprom(int orderId, MekmDataSetDa.DataSetDa.DaConfigurationRow configRow, MekmDataSetDa.DataSetDa.DaUpdateRow updateRow, MekmDataSetDa.DataSetDa.DaLogDataTable daLog, bool isFirstInit)
			: base(updateRow, OrderTypes.PartitionEeprom)
		{
			_orderId = orderId;
			_configRow = configRow;
			_daLog = daLog;
			_isFirstInit = isFirstInit;
			_state = OrderPartState.ReadConfig;
		}

		public override void Execute()
		{
			ConfigBlock0 configBlock0 = Connection.ReadConfigBlock0();
			ConfigBlock1 configBlock1 = Connection.ReadConfigBlock1(configBlock0.ConfigBlock1Address);
			ConfigBlock2 configBlock2 = Connection.ReadConfigBlock2(configBlock0.ConfigBlock1Address);

			// First memory position below the config blocks, which the transponder range and
			// logbook share; for example, a block 1 address of 0x0400 with 4 blocks gives 0x03FC.
			int cb1StartMemPos = configBlock0.ConfigBlock1Address - configBlock0.NumberOfConfigBlocks;
			// Captured before block 2 is modified so the end-marker step below can tell whether
			// the transponder range grew.
			int oldHighestUser = configBlock2.HighestTransponderEntry;

			_state = OrderPartState.WriteConfig;
			if (Connection.Capabilities.UsesLargeMemory())
			{
				// Write Default Settings: LogbookLength = 10, FirstEntry Logfile)
				configBlock2.LogbookLength = 0x0a;
				// With the example 0x03FC, a logbook of 10 leaves the highest transponder entry at
				// 0x03F2.
				configBlock2.HighestTransponderEntry = cb1StartMemPos - configBlock2.LogbookLength;
			}
			else
			{
				// UserCount wins over LogCount; if both are zero, block 2 keeps the values read
				// from the module and only LogbookPointer changes.
				if (_configRow.UserCount > 0)
				{
					// For example, UserCount 100 gives highest entry 101, and with cb1StartMemPos
					// 0x03FC the logbook gets 0x03FC - 101 = 919 positions.
					configBlock2.HighestTransponderEntry = _configRow.UserCount - 1 + 2;
					configBlock2.LogbookLength = cb1StartMemPos - configBlock2.HighestTransponderEntry;
				}
				else if (_configRow.LogCount > 0)
				{
					configBlock2.LogbookLength = _configRow.LogCount;
					configBlock2.HighestTransponderEntry = cb1StartMemPos - configBlock2.LogbookLength;
				}
				configBlock2.LogbookPointer = 1;
			}
			Connection.WriteConfigBlock2(configBlock0.ConfigBlock1Address, configBlock2);

			_state = OrderPartState.VerifyConfig;
			ConfigBlock2 setConfigBlock2 = Connection.ReadConfigBlock2(configBlock0.ConfigBlock1Address);
			if (configBlock2.HighestTransponderEntry != setConfigBlock2.HighestTransponderEntry ||
				configBlock2.LogbookLength != setConfigBlock2.LogbookLength)
			{
				Log.ErrorFormat("Hybrid applied different settings: Highest user {0:X4}, logCount {1:X4}",
					setConfigBlock2.HighestTransponderEntry, setConfigBlock2.LogbookLength);
				// Nothing further is written; _state stays at VerifyConfig for progress reporting.
				throw new Exception("Hybrid applied different memory partition");
			}

			if (!Connection.Capabilities.UsesLargeMemory())
			{
				_state = OrderPartState.GetHybridTime;
				_currentHybridTime = Connection.ReadClock();

				// We do not need to care about a real log offset position
				// as the formatted eeprom has the reserved mem blocks until the transponder ranges ends
				if (_isFirstInit)
				{
					MekmDataSetDa.DataSetDa.DaLogRow daLog = _daLog.NewDaLogRow();
					daLog.OrderID = _orderId;
					// On the first Execute this row gets LogNr 0 and _targetLogNr becomes -1;
					// _targetLogNr is recomputed from the table further down, which now includes
					// this row.
					daLog.LogNr = _targetLogNr--;
					daLog.MemPos = -1; // Irrelevant
					daLog.LogValue = -2L; // Event: FirstInit or ModuleChange, special marker
					// Dated one second before the clock reading so it precedes the end-marker row,
					// which uses the reading itself.
					daLog.LogDate = _currentHybridTime.AddSeconds(-1);
					_daLog.AddDaLogRow(daLog);
					Log.DebugFormat("Saved fake log entry for FirstInit/ModuleChange to LogNr {0}", daLog.LogNr);
				}

				_state = OrderPartState.WriteEndMarker;
				// If transponder memory was increased, the endmarker is not longer accurate
				// we must write an new end marker (LogOffset == ConfigBlock0Addr) to the beginning of the shrinked memory
				if (configBlock2.HighestTransponderEntry > oldHighestUser)
				{
					// First position past the old transponder range, which now lies inside the
					// enlarged range.
					int tmpMemPos = oldHighestUser + 1;
					Log.DebugFormat("Transponder range increased, writing end marker to mem pos {0:X4}", tmpMemPos);
					// Write 12 bytes with memPos=0 to prevent the hybrid to write 6 bytes in the future (see ticket 37839)
					Connection.WriteEEPromData12ByteEndmarker(tmpMemPos, _currentHybridTime);
				}

				// Upper log bound of the partition as just written and verified.
				int endMemPos = MemoryPartition.CreateForRegularHybrid(configBlock0, configBlock1, configBlock2).UpperLogBound;
				// Write 12 bytes with memPos=0 to prevent the hybrid to write 6 bytes in the future (see ticket 37839)
				Connection.WriteEEPromData12ByteEndmarker(endMemPos, _currentHybridTime);

				if (_daLog.Count > 0)
				{
					// With an empty filter the rows are sorted by LogNr descending, so the last
					// element holds the lowest LogNr; for LogNr 5, 0 and -3 the target becomes -4,
					// the marker row gets -4 and _targetLogNr is left at -5.
					var tmp = _daLog.Select("", "LogNr DESC");
					var lastLog = (MekmDataSetDa.DataSetDa.DaLogRow)tmp[tmp.Length - 1];
					_targetLogNr = lastLog.LogNr - 1;
				}
				else
				{
					_targetLogNr = -1;
				}

				MekmDataSetDa.DataSetDa.DaLogRow daLogEndmarker = _daLog.NewDaLogRow();
				daLogEndmarker.OrderID = _orderId;
				daLogEndmarker.LogNr = _targetLogNr--;
				daLogEndmarker.MemPos = endMemPos;
				daLogEndmarker.LogRaw = null;
				// -1 marks the end marker, and -2 marks the first-init marker above.
				daLogEndmarker.LogValue = -1L; // Event: End marker
				daLogEndmarker.LogDate = _currentHybridTime;
				_daLog.AddDaLogRow(daLogEndmarker);
				Log.DebugFormat("Saved log end marker to LogNr {0}", daLogEndmarker.LogNr);
			}

			_state = OrderPartState.Done;
		}

		public override int GetStepProgress()
		{
			return (int)_state;
		}

		public override int GetStepCount()
		{
			// Large-memory modules skip GetHybridTime and WriteEndMarker, so their progress jumps
			// from VerifyConfig straight to Done.
			return (int)OrderPartState.Done;
		}
	}
}
