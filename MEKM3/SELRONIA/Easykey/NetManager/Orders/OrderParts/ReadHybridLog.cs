/*
 * Reads the hybrid module's log from EEPROM into DaLog, walking cell by cell from a planned start
 * down to the newest entry, with wrap-around inside the log partition. PlanReadFrom chooses the
 * start. It resumes a partial result or the last stored position when that cell still matches, and
 * it honours a maximum entry count; otherwise it starts at the oldest entry. Every date read goes
 * through ReadHybridLogRetryState, which makes Execute re-read a cell until the date is confirmed.
 * Rows get falling negative LogNr values, and Done is set on the config row at the end.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Mekm;
using SELRONIA.Easykey.NetManager.Orders.OrderParts.Util;
namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    internal class ReadHybridLog : AbstractReadHybridLog
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public OrderParts.Util.ReadHybridLogRetryState RetryState { get; set; }

        private readonly MekmDataSetDa.DataSetDa.DaReadLogRow _readLogConfig;
        private bool _verifyRead;

        /// <summary>
        /// Stays -1 until Execute has planned a read; GetStepCount returns its fixed estimate while
        /// it is -1.
        /// </summary>
        private int _entryPos = -1;
        private MemoryPartition _memoryPartition;
        private int _nextLogNr;
        /// <summary>
        /// Number of DaLog rows kept from an earlier run once planning is done, reported through
        /// GetResumedStepsCount.
        /// </summary>
        private int _entriesUsedOfPreviousExecutions;

        public ReadHybridLog(int orderId, MekmDataSetDa.DataSetDa.DaReadLogRow readLogConfig, MekmDataSetDa.DataSetDa.DaLogDataTable daLog)
            : base(orderId, daLog)
        {
            Log.DebugFormat("Constructor");
            OrderId = orderId;
            _readLogConfig = readLogConfig;
            DaLog = daLog;

            // When only the newest ReadMaxCount entries are wanted, a partial result is not
            // continued and is dropped.
            if (IsMaxLogCountSpecified() && daLog.Count > 0)
            {
                Log.InfoFormat("Discarding partial result because MaxLogCount is specified");
                daLog.Clear();
            }

            // Rows added here start at LogNr -1 and count down, so a positive LogNr in the first
            // row leads to clearing the table.
            if (daLog.Count > 0 && daLog[0].LogNr > 0)
            {
                Log.InfoFormat("Discarding partial result because of positive LogNr");
                daLog.Clear();
            }

            // The first row added gets LogNr -1, the next -2, and so on.
            _nextLogNr = -1;
        }

        private bool IsMaxLogCountSpecified()
        {
            // A null, zero, negative or Int32.MaxValue count all mean no limit.
            return !_readLogConfig.IsReadMaxCountNull() && _readLogConfig.ReadMaxCount > 0 && _readLogConfig.ReadMaxCount < Int32.MaxValue;
        }

        void retryState_DriverError(object sender, SELRONIA.Easykey.NetManager.Driver.DriverErrorEventArgs e)
        {
            Log.InfoFormat("DriverError due to Logbook retries");
            InvokeDriverError(e);
        }

        public int PlanReadFrom(MemoryPartition memoryPartition)
        {
            if (memoryPartition == null) throw new ArgumentNullException("memoryPartition");

            var lastEntryRead = Connection.ReadLogEntryFromEEProm(memoryPartition.UpperLogBound);
            // If the cell at UpperLogBound is not an end marker, positions down to LowerLogBound
            // count as regular; otherwise the lowest regular position is NewestLogEntryPos. Resume
            // points below this are rejected, and starts below it are moved further down in this
            // method.
            var lastRegularRead = !lastEntryRead.IsEndMarker() ? memoryPartition.LowerLogBound : memoryPartition.NewestLogEntryPos;

            int readStart;
            // With a limit smaller than the partition span, the start lies ReadMaxCount cells
            // above the newest entry, wrapped into the partition. Newest 0x100 with a limit of 50
            // gives 0x132, from which the 50 cells down to 0x100 are read.
            if (IsMaxLogCountSpecified() && _readLogConfig.ReadMaxCount < memoryPartition.UpperLogBound - memoryPartition.LowerLogBound)
            {
                readStart = memoryPartition.CalculateLogOverflow(memoryPartition.NewestLogEntryPos + _readLogConfig.ReadMaxCount);
            }
            else
            {
                readStart = memoryPartition.OldestAndNextLogEntryPos;
            }
            bool selectedPartialReload = false;

            // Fall1: Done-Flag is reset, but intermediate results exist => continue from this point
            if (DaLog.Count > 0)
            {
                // Resuming: the newest stored row is accepted only if it lies in the regular range
                // and its cell still holds the same transponder and date.
                Log.InfoFormat("Case 1: DaLog contains {0} entries. Now checking if continue is possible.", DaLog.Count);
                var lastDaLogEntry = GetLatestRowFromPartialResult();
                if (lastDaLogEntry.MemPos >= lastRegularRead)
                {
                    var comparedLogEntry = Connection.ReadLogEntryFromEEProm(lastDaLogEntry.MemPos);
                    if (lastDaLogEntry.LogValue == comparedLogEntry.Transponder && lastDaLogEntry.LogDate == comparedLogEntry.Date)
                    {
                        Log.InfoFormat("Compared log entry, matches, continue possible");
                        selectedPartialReload = true;
                        // Numbering continues below the last stored LogNr. Reading restarts at
                        // that row's cell, which is not added again.
                        _nextLogNr = lastDaLogEntry.LogNr - 1;
                        readStart = lastDaLogEntry.MemPos;
                        // Seeds the retry state with the anchor's date so the first newly read
                        // entry is compared against it.
                        RetryState.ReportEntry(comparedLogEntry.Date.Value);
                    }
                    else
                    {
                        Log.WarnFormat("Compared log entry, mismatch.");
                        DaLog.Clear();
                    }
                }
                else
                {
                    Log.WarnFormat("Entry to continue is outside log span");
                    DaLog.Clear();
                }
                // Zero when the partial result was dropped above.
                _entriesUsedOfPreviousExecutions = DaLog.Count;
            }
            else if (_readLogConfig.IsLastLogEntryPositionNull() || _readLogConfig.IsLastLogEntryTimeNull() || _readLogConfig.IsLastLogEntryValueNull() || _readLogConfig.LastLogEntryPosition == -1)
            {
                Log.InfoFormat("Case 3: No information");
            }
            else if (_readLogConfig.LastLogEntryPosition < memoryPartition.LowerLogBound || _readLogConfig.LastLogEntryPosition > memoryPartition.UpperLogBound)
            {
                // A stored position outside the partition only raises a WARNING driver error;
                // planning continues with the default start.
                Log.WarnFormat("Case 2 but LastLogEntryPosition {0} outside hardware specs [{1};{2}]", _readLogConfig.LastLogEntryPosition, memoryPartition.LowerLogBound, memoryPartition.UpperLogBound);
                var dee = new SELRONIA.Easykey.NetManager.Driver.DriverErrorEventArgs(SELRONIA.Easykey.NetManager.Driver.DriverErrorEventArgs.DriverErrorLevel.WARNING, SELRONIA.Easykey.NetManager.Driver.DriverErrorEventArgs.DriverErrorType.Unknown, null);
                dee.Exception = new Exception(String.Format("LastLogEntryPosition outside hardware specs: {0:X4} < {1:X4} < {2:X4},  module {3:X4}",
                                                    memoryPartition.LowerLogBound, _readLogConfig.LastLogEntryPosition, memoryPartition.UpperLogBound, Connection.ModuleAddress));
                InvokeDriverError(dee);
            }
            else
            {
                Log.DebugFormat("LastLogEntry {0} {1} {2:X4}", _readLogConfig.LastLogEntryTime, _readLogConfig.LastLogEntryValue, _readLogConfig.LastLogEntryPosition);
                // The stored position is used only if it lies in the regular range and its cell
                // still matches the stored transponder and time; the matching entry is then added
                // as the first row.
                if (_readLogConfig.LastLogEntryPosition >= lastRegularRead)
                {
                    Log.InfoFormat("Case 2a: Continue from MEKM position, pos={0:X4}", _readLogConfig.LastLogEntryPosition);
                    var comparedLogEntry = Connection.ReadLogEntryFromEEProm(_readLogConfig.LastLogEntryPosition);
                    // A cell without a date never matches; the comparison is only reached
                    // for a valid stored position.
                    if (comparedLogEntry.Transponder == _readLogConfig.LastLogEntryValue && comparedLogEntry.Date == _readLogConfig.LastLogEntryTime)
                    {
                        Log.InfoFormat("Compared log entry, matches, continue possible");
                        readStart = _readLogConfig.LastLogEntryPosition;
                        AddLogRowToDataSet(_readLogConfig.LastLogEntryPosition, comparedLogEntry);
                        selectedPartialReload = true;
                        RetryState.ReportEntry(comparedLogEntry.Date.Value);
                    }
                    else
                    {
                        Log.WarnFormat("Compared log entry, mismatch.");
                    }
                }
            }

            // A start below the regular range is moved to UpperLogBound, and the entry read there
            // at the beginning becomes the first row. With lower 0x10, upper 0x1FF, an end marker
            // at the top and newest 0x80, a start of 0x40 becomes 0x1FF.
            if (readStart < lastRegularRead)
            {
                Log.Debug("Adjusting read start (log not started over yet)");
                AddLogRowToDataSet(memoryPartition.UpperLogBound, lastEntryRead);
                readStart = memoryPartition.UpperLogBound;
                selectedPartialReload = true;
            }

            // make sure we have read at least one entry
            if (!selectedPartialReload)
            {
                // Without a resume point the entry at the start cell is added, so DaLog holds at
                // least one row after planning.
                var lastRegular = Connection.ReadLogEntryFromEEProm(readStart);
                AddLogRowToDataSet(readStart, lastRegular);
            }

            return readStart;
        }

        public override void Execute()
        {
            // While the module reports being logged on, every entry after the first is confirmed
            // by three equal readings, not only suspicious ones.
            if (Connection.GetModuleStatus().IsLoggedOn)
            {
                Log.Info("Verify read active");
                _verifyRead = true;
            }

            // A new retry state is created for each Execute; its driver errors are passed on
            // through retryState_DriverError.
            RetryState = new ReadHybridLogRetryState(_verifyRead);
            RetryState.DriverError += retryState_DriverError;

            Log.InfoFormat("Planning log read..");
            _memoryPartition = Connection.ReadMemoryPartiton();
            // Without a valid log pointer no positions can be planned, so the part fails with
            // ModuleErrorException.
            if (!_memoryPartition.LogPointerValid)
            {
                throw new ModuleErrorException("Invalid log pointer");
            }

            var lastCellPos = _memoryPartition.NewestLogEntryPos;
            var readStart = PlanReadFrom(_memoryPartition);

            // When the plan starts at the newest cell, that entry is already in DaLog and nothing
            // more is read.
            if (readStart != lastCellPos)
            {
                Log.InfoFormat("Plan ready: Will read from {0:X4} to {1:X4}", readStart, lastCellPos);
                _entryPos = readStart;
                while (_entryPos != lastCellPos)
                {
                    CheckForAbort();
                    // Moves one cell down before reading, wrapping through CalculateLogOverflow.
                    // The start cell is therefore not read again, and the loop ends after reading
                    // the newest cell.
                    _entryPos = _memoryPartition.CalculateLogOverflow(_entryPos - 1);

                    LogEntry entry;
                    do
                    {
                        entry = Connection.ReadLogEntryFromEEProm(_entryPos);
                        if (entry.IsEndMarker() || entry.Date == null)
                        {
                            // reset because we will skip this entry
                            Log.WarnFormat("Invalid date, resetting retryState");
                            // The break leaves only the retry loop, so the entry is still added
                            // below. Reset makes the next valid date count as a first entry with
                            // no comparison.
                            RetryState.Reset();
                            break;
                        }

                        RetryState.ReportEntry(entry.Date.Value);

                    } while (RetryState.MustRetryCurrentEntry());

                    AddLogRowToDataSet(_entryPos, entry);
                    InvokeProgressChanged();
                }
            }

            _readLogConfig.Done = true;
            Log.InfoFormat("Finish reached");
        }

        private void AddLogRowToDataSet(int cellNr, LogEntry entry)
        {
            Log.DebugFormat("Adding entry #{0:X4} LogNr {1}", cellNr, _nextLogNr);
            var logRow = CreateLogRowFromEntry(cellNr, entry);
            // Takes the current number and then lowers it, so numbers fall by one per added row.
            logRow.LogNr = _nextLogNr--;
            DaLog.AddDaLogRow(logRow);
        }

        public override int GetStepProgress()
        {
            // Rows read so far plus one.
            return DaLog.Count + 1;
        }

        public override int GetResumedStepsCount()
        {
            return _entriesUsedOfPreviousExecutions;
        }

        public override int GetStepCount()
        {
            // Until planning sets _entryPos, a fixed estimate of 4000 steps is returned.
            if (_entryPos == -1)
            {
                return 4000;
            }
            int remainingNonOverflow;
            if (_entryPos >= _memoryPartition.NewestLogEntryPos)
            {
                remainingNonOverflow = _entryPos - _memoryPartition.NewestLogEntryPos;
            }
            else
            {
                // Below the newest entry the walk wraps: the cells above LowerLogBound plus those
                // from NewestLogEntryPos to UpperLogBound. Lower 0x10, upper 0x1FF, newest 0x100
                // and position 0x20 give 0x10 + 0xFF = 271.
                remainingNonOverflow = _entryPos - _memoryPartition.LowerLogBound + (_memoryPartition.UpperLogBound - _memoryPartition.NewestLogEntryPos);
            }
            return DaLog.Count + remainingNonOverflow + 1;
        }
    }
}
