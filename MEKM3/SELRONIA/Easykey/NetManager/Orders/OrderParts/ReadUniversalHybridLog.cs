/*
 * Reads the module's flash logbook as a ring of positions from FirstPos to 0xFFFF. It reads
 * forward from a planned start to the entry just before the log pointer, adding each entry as a
 * row with a negated memory position and a descending negative LogNr. Before reading it tries to
 * shorten the range by resuming, either from rows left in DaLog by an earlier execution or from
 * the last entry stored in the read configuration; each is accepted only if a fresh read at that
 * position matches. ReadMaxCount trims the oldest part of the range, and pages that begin with
 * four end markers are skipped whole. A retry state can ask for entries to be re-read.
 */
using System;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Orders.OrderParts.Util;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    internal class ReadUniversalHybridLog : AbstractReadHybridLog
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private const int PageSize = 4096;
        private const int MemorySize = 0x10000;
        /// <summary>
        /// Positions below 4 are not log positions; LogSize (0xFFFC) is what gets subtracted to
        /// wrap a position that runs past 0xFFFF.
        /// </summary>
        private const int FirstPos = 4;
        private const int LogSize = MemorySize - FirstPos;

        private MekmDataSetDa.DataSetDa.DaReadLogRow _readLogConfig;
        /// <summary>
        /// Counts down as rows are added, so rows get LogNr -1, -2, -3 and so on.
        /// </summary>
        private int _nextLogNr = -1;
        /// <summary>
        /// Used by GetStepCount until Execute computes the planned range.
        /// </summary>
        private int _totalLogEntriesToRead = 128;
        /// <summary>
        /// Both are set to the resumed DaLog.Count, which is 0 after a discard, and feed
        /// GetStepCount and GetResumedStepsCount.
        /// </summary>
        private int _entriesReadInPreviousExecutions;
        private int _entriesUsedOfPreviousExecutions;
        private ReadHybridLogRetryState _retryState;
        /// <summary>
        /// When true, every flash read passes the verify flag and the date-based retry logic is
        /// bypassed.
        /// </summary>
        private bool _verifyRead = false;

        public ReadUniversalHybridLog(int orderId, MekmDataSetDa.DataSetDa.DaReadLogRow readLogConfig, MekmDataSetDa.DataSetDa.DaLogDataTable daLog)
            : base(orderId, daLog)
        {
            _readLogConfig = readLogConfig;
            _retryState = new ReadHybridLogRetryState(false);
            _retryState.DriverError += retryState_DriverError;
        }

        public override void Execute()
        {
            // A logged-on module switches on verified reads for this whole execution.
            if (Connection.GetModuleStatus().IsLoggedOn)
            {
                Log.Info("Verify read active");
                _verifyRead = true;
            }

            // The code treats the position just before this pointer as the newest entry.
            int lastPos = Connection.ReadConfigFromFlash(true, _verifyRead);
            Log.DebugFormat("Log Pointer: 0x{0:X4}", lastPos);
            // Reads the last memory position; if it holds an end marker, the plan starts at
            // FirstPos instead of the next page boundary.
            LogEntry lastPosEntry = ReadLogEntry(0xFFFF, true);

            // The planned log entries fall into a range in between these borders:
            int inclusiveLowerBoundary = lastPos != FirstPos ? lastPos - 1 : 0xFFFF;
            // Example: lastPos 0x1234 gives lower 0x1233 and upper 0x2000, so the rest of the
            // pointer's own page, 0x1234 to 0x1FFF, is not planned. A pointer in the last page
            // yields 0x10000, which is folded to FirstPos below.
            int inclusiveUpperBoundary = lastPos - lastPos % PageSize + PageSize;
            if (lastPosEntry.IsEndMarker())
            {
                inclusiveUpperBoundary = FirstPos;
            }

            if (DaLog.Count > 0)
            {
                Log.InfoFormat("Case 1: DaLog contains {0} entries. Now checking if continue is possible.", DaLog.Count);
                var latestRow = GetLatestRowFromPartialResult();
                // AddLogRowToDataSet stores both values negated, so only non-positive values can
                // be resumed from; anything else discards the partial result.
                if (latestRow.LogNr > 0 || latestRow.MemPos > 0)
                {
                    Log.Warn("Cannot continue log read order with positive LogNr or MemPos");
                    DaLog.Clear();
                }
                else
                {
                    int latestMemPos = -latestRow.MemPos;
                    LogEntry entry = ReadLogEntry(latestMemPos, true);
                    // Continuing needs the same transponder and date at the stored position;
                    // otherwise the partial rows are dropped and the full range is planned.
                    if (latestRow.LogValue == entry.Transponder && latestRow.LogDate == entry.Date)
                    {
                        Log.InfoFormat("Compared log entry, matches, continue possible");
                        // Returns before the read loop, so nothing is read and the configuration
                        // is left unchanged.
                        if (latestMemPos == inclusiveLowerBoundary)
                        {
                            Log.Info("MEKM already knows the most recent entry, nothing to read.");
                            return;
                        }
                        // Continues numbering below the stored row and starts just after its
                        // position. Example: LogNr -50 at MemPos -0x0400 gives next LogNr -51 and
                        // a start at 0x0401.
                        _nextLogNr = latestRow.LogNr - 1;
                        inclusiveUpperBoundary = latestMemPos + 1;
                    }
                    else
                    {
                        Log.WarnFormat("Compared log entry, mismatch.");
                        DaLog.Clear();
                    }
                }
                _entriesReadInPreviousExecutions = DaLog.Count;
                _entriesUsedOfPreviousExecutions = DaLog.Count;
            }

            // Applies only when DaLog is empty, which includes after a Case 1 discard, and all
            // three last-entry fields are set. A position below -1 is a negated position of at
            // least 2, and the range check then requires 4 to 0xFFFF.
            if (DaLog.Count == 0 && !(_readLogConfig.IsLastLogEntryPositionNull() || _readLogConfig.IsLastLogEntryTimeNull() || _readLogConfig.IsLastLogEntryValueNull())
                && _readLogConfig.LastLogEntryPosition < -1)
            {
                int lastLogEntryPos = -_readLogConfig.LastLogEntryPosition;
                Log.DebugFormat("Case 2a: LastLogEntry: {0} {1} {2:X4}", _readLogConfig.LastLogEntryTime, _readLogConfig.LastLogEntryValue, lastLogEntryPos);
                if (lastLogEntryPos >= FirstPos && lastLogEntryPos < MemorySize)
                {
                    LogEntry entry = ReadLogEntry(lastLogEntryPos, true);
                    // Compares against MekmCompatibleDate, while the Case 1 check uses Date.
                    if (entry.Transponder == _readLogConfig.LastLogEntryValue
                        && entry.MekmCompatibleDate == _readLogConfig.LastLogEntryTime)
                    {
                        Log.InfoFormat("Compared log entry, matches, continue possible");
                        // The matching known entry becomes the first row, LogNr -1, so numbering
                        // continues from it.
                        AddLogRowToDataSet(lastLogEntryPos, entry);
                        if (lastLogEntryPos == inclusiveLowerBoundary)
                        {
                            Log.Info("MEKM already knows the most recent entry, nothing to read.");
                            return;
                        }
                        inclusiveUpperBoundary = lastLogEntryPos + 1;
                    }
                    else
                    {
                        // On a mismatch the plan keeps its full range, from the page boundary or
                        // FirstPos.
                        Log.WarnFormat("Compared log entry, mismatch.");
                    }
                }
                else
                {
                    Log.WarnFormat("MEKM reported last log entry outside hardware specs: {0:X4}", lastLogEntryPos);
                }
            }

            // A start one past the last position wraps to the first log position.
            if (inclusiveUpperBoundary == MemorySize)
            {
                inclusiveUpperBoundary = FirstPos;
            }
            
            // Counts inclusive entries on the ring. Example with wrap: upper 0xFF00, lower 0x0010
            // gives 0x100 + 0x0C + 1 = 269.
            _totalLogEntriesToRead = inclusiveLowerBoundary >= inclusiveUpperBoundary ? inclusiveLowerBoundary - inclusiveUpperBoundary + 1
                : MemorySize - inclusiveUpperBoundary + (inclusiveLowerBoundary - FirstPos) + 1;
            // Trims the oldest entries by moving the start forward. Example: 300 planned and a
            // maximum of 100 gives an overflow of 200, leaving the newest 100. A start of 0xFF80
            // moved by 0x100 gives 0x10080, which becomes 0x0084 after subtracting LogSize.
            if (_readLogConfig.IsReadMaxCountNull() == false)
            {
                int overflow = _totalLogEntriesToRead - _readLogConfig.ReadMaxCount;
                if (overflow > 0)
                {
                    Log.DebugFormat("Would like to read {0} entries, but MEKM restricted to {1}.", _totalLogEntriesToRead, _readLogConfig.ReadMaxCount);
                    inclusiveUpperBoundary += overflow;
                    _totalLogEntriesToRead -= overflow;
                    if (inclusiveUpperBoundary >= MemorySize)
                    {
                        inclusiveUpperBoundary -= LogSize;
                    }
                }
            }
            Log.DebugFormat("Planned to read from {0:X4} to {1:X4}", inclusiveUpperBoundary, inclusiveLowerBoundary);

            // p walks forward from the planned start to inclusiveLowerBoundary, wrapping 0x10000
            // to FirstPos.
            int p = inclusiveUpperBoundary;
            while (true)
            {
                if (p == MemorySize)
                {
                    p = FirstPos;
                }

                CheckForAbort();
                LogEntry entry = ReadLogEntry(p, false);
                bool doSkipPage = false;
                if (entry.IsEndMarker())
                {
                    Log.DebugFormat("Parsed end marker at {0:X4}", p);
                    
                    // The empty-page test runs only at a page start and checks the next three
                    // positions with plain reads.
                    if (p % PageSize == 0)
                    {
                        bool allOverOnPage = true;
                        for (int j = 1; j < 4; j++)
                        {
                            // Do not do a forceRead, otherwise the advantage is gone.
                            LogEntry thisPageEntry = ReadLogEntry(p + j, false);
                            if (thisPageEntry.IsEndMarker() == false)
                            {
                                allOverOnPage = false;
                                break;
                            }
                        }

                        if (allOverOnPage)
                        {
                            Log.Info("Page seems empty (first 4 entries are end markers), skipping to next page");
                            doSkipPage = true;
                        }
                    }
                }
                
                
                if (doSkipPage)
                {
                    _retryState.Reset();
                    // doSkipPage is only set at a page start, so the distance is always a full
                    // 4096. p lands on the page's last position, and the p += 1 below moves it to
                    // the next page start.
                    int distanceToBorder = PageSize - (p % PageSize);
                    Log.DebugFormat("Trying to skip a page ({0} entries)", distanceToBorder);
                    int skippedPageEnd = p + distanceToBorder - 1;
                    // Adds LogSize to the end when it lies behind p on the ring, so the linear
                    // comparison works. The loop stops if the planned end falls inside the skipped
                    // page.
                    int end = inclusiveLowerBoundary >= p ? inclusiveLowerBoundary : inclusiveLowerBoundary + LogSize;
                    if (p < end && skippedPageEnd >= end)
                    {
                        Log.Info("Skip would surpass limit, aborting.");
                        break;
                    }

                    p = skippedPageEnd >= MemorySize ? skippedPageEnd - LogSize : skippedPageEnd;
                    // Lowers LogNr and the planned count by the skipped amount, so numbering and
                    // step counts stay in line with positions.
                    _nextLogNr -= distanceToBorder;
                    _totalLogEntriesToRead -= distanceToBorder;
                }
                else
                {
                    // DaLog.Count includes resumed rows and the known entry added in Case 2a, so
                    // those count toward the limit.
                    if (_readLogConfig.IsReadMaxCountNull() == false && DaLog.Count == _readLogConfig.ReadMaxCount)
                    {
                        Log.Debug("ReadMaxCount reached");
                        break;
                    }
                    // The first entry dated after ReadFromTime ends the whole read, not just that
                    // entry.
                    if (_readLogConfig.IsReadFromTimeNull() == false && entry.Date != null && entry.Date > _readLogConfig.ReadFromTime)
                    {
                        Log.Debug("ReadFromTime reached");
                        break;
                    }

                    // Skip retrying if we are currently verifying the log
                    if (!_verifyRead)
                    {
                        // Reports each date to the retry state and force-reads the same position
                        // while it asks for a retry. A null date stops retrying, and the latest
                        // read is the one added.
                        if (entry.Date != null)
                        {
                            _retryState.ReportEntry((DateTime)entry.Date);
                            while (_retryState.MustRetryCurrentEntry())
                            {
                                entry = ReadLogEntry(p, true);
                                if (entry.Date == null)
                                {
                                    break;
                                }
                                _retryState.ReportEntry((DateTime)entry.Date);
                            }
                        }
                        else
                        {
                            Log.WarnFormat("Invalid date, resetting retryState");
                            _retryState.Reset();
                        }
                    }
                    AddLogRowToDataSet(p, entry);
                }

                // The lower boundary is inclusive: its entry has already been added when the loop
                // stops here.
                if (p == inclusiveLowerBoundary)
                {
                    Log.Debug("Planned end reached");
                    break;
                }

                InvokeProgressChanged();

                p += 1;
            }

            _readLogConfig.Done = true;
        }

        /// <summary>
        /// All flash reads go through here so the verify flag is applied the same way everywhere;
        /// forced reads are used for comparisons and retries.
        /// </summary>
        private LogEntry ReadLogEntry(int logPos, bool forceRead = false)
        {
            return Connection.ReadLogEntryFromFlash(logPos, forceRead, _verifyRead);
        }

        /// <summary>
        /// Positions are stored negated, and LogNr takes the current counter before it is
        /// decremented.
        /// </summary>
        private void AddLogRowToDataSet(int memPos, LogEntry entry)
        {
            int logPos = -memPos;
            MekmDataSetDa.DataSetDa.DaLogRow newLogRow = CreateLogRowFromEntry(logPos, entry);
            newLogRow.LogNr = _nextLogNr--;
            DaLog.AddDaLogRow(newLogRow);
        }

        private void retryState_DriverError(object sender, Driver.DriverErrorEventArgs e)
        {
            Log.InfoFormat("DriverError due to Logbook retries");
            InvokeDriverError(e);
        }

        public override int GetStepCount()
        {
            return _entriesReadInPreviousExecutions + _totalLogEntriesToRead;
        }

        public override int GetStepProgress()
        {
            // Clamped because DaLog can hold more rows than planned, for example the known entry
            // added in Case 2a, which _totalLogEntriesToRead does not count.
            return Math.Min(GetStepCount(), DaLog.Count);
        }

        public override int GetResumedStepsCount()
        {
            return _entriesUsedOfPreviousExecutions;
        }
    }
}
