/*
 * Reads crash log entries from the crash unit for the span between the module clock and the oldest
 * logbook row, and adds one crash log row per entry. IsObsolete skips the part when no logbook
 * rows exist or the module reports hybrid crash logbook support. Execute makes one ranged read
 * capped by MaxEntriesToRead, then fetches the following entries one at a time until a response
 * reports none remaining. _stepCount and _remaining are shared with the progress methods, which
 * count down from the remaining total of the first response.
 */
using System;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Mekm;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts.CrashRemote
{
    /// <summary>
    /// Reads the crash unit's log for the time span covered by the logbook rows read from the
    /// module.
    /// </summary>
    class ReadCs3Log : OrderPart
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private readonly int _orderId;
        private readonly MekmDataSetDa.DataSetDa.DaLogDataTable _daLog;
        private readonly MekmDataSetDa.DataSetDa.DaCsLogDataTable _daCsLog;
        public int MaxEntriesToRead { get; set; }

        /// <summary>
        /// Both start at 1, so progress reads 0 of 1 until Execute sets them.
        /// </summary>
        private int _stepCount = 1;
        private int _remaining = 1;

        public ReadCs3Log(int orderId, MekmDataSetDa.DataSetDa.DaLogDataTable daLog, MekmDataSetDa.DataSetDa.DaCsLogDataTable daCsLog)
            : base(OrderTypes.None)
        {
            _orderId = orderId;
            _daLog = daLog;
            _daCsLog = daCsLog;
            // Default cap passed to the first read; it can be changed through the property before
            // Execute runs.
            MaxEntriesToRead = 1000;
        }

        public override bool IsObsolete()
        {
            // Skipped when no logbook rows exist, because the crash log dates are compared against
            // them.
            if (_daLog.Count == 0)
            {
                // Crash log in CS3 is based on hybrid time, if no hybrid time is read crash data cannot be compared
                Log.Warn("Skip reading of Crash Remote log because no hybrid log entries have been read");
                return true;
            }

            // If the module rejects the ACC status command, status stays null and the part is not
            // skipped.
            AccGetStatusResponse? status = null;
            try
            {
                status = Connection.AccGetStatus();
            }
            catch (CommandNotSupportedException)
            {
                Log.Info("Could not read ACC status. Three level crash logic probably not supported.");
            }

            if (status != null)
            {
                // A status can come back without IpStatus; the part is skipped only when the
                // SupportsHybridCrashLogbook flag is set.
                if (status.Value.IpStatus != null)
                {
                    if (status.Value.IpStatus.Value.HasFlag(AccStatusIpStatus.SupportsHybridCrashLogbook))
                    {
                        Log.Info("Skip reading of Crash Remote log because hybrid crash logbook is supported");
                        return true;
                    }
                }
            }
            return false;
        }

        public override void Execute()
        {
            Log.Debug("Reading current hybrid time for CS-III start date");
            // Starts one second after the module clock and ends at the oldest logbook date; with
            // no older row the end stays at the end of 2099.
            DateTime hybridTime = Connection.ReadClock();
            DateTime dateFrom = hybridTime.AddSeconds(1);
            // Example: clock 10:00:00 gives a dateFrom of 10:00:01, and rows dated 09:00 and 08:00
            // give a dateTo of 08:00. The range therefore runs from newer to older.
            DateTime dateTo = new DateTime(2099, 12, 31, 23, 59, 59);
            foreach (MekmDataSetDa.DataSetDa.DaLogRow dbLogEntry in _daLog.Rows)
            {
                if (dbLogEntry.LogDate < dateTo)
                {
                    dateTo = dbLogEntry.LogDate;
                }
            }
            Log.InfoFormat("Reading CS-III log from {0} to {1}", dateFrom, dateTo);

            SELRONIA.Easykey.CrashRemote.CrashRemote.Cs3LogEntryResponse response = Connection.Cs3ReadLogEntries(dateFrom, dateTo, MaxEntriesToRead);
            // A null response means the range holds nothing, so no rows are added and progress
            // keeps its initial values.
            if (response == null)
            {
                Log.Info("No log entry, finished.");
                return;
            }

            // The loop has no exit condition and ends only at the break on zero remaining or on an
            // exception.
            for (int i = 0; true; ++i)
            {
                var date = response.LogDate;
                var remaining = response.Remaining;
                var maxClass = response.MaxClass;

                int? mtpSec = null, mclass = null, sensor = null, micgain = null, duration = null;

                var sb = new System.Text.StringBuilder();

                // Keys R, QV or V, and T fill fixed columns, and any other key goes to the details
                // text. If both QV and V arrive, the one read later wins.
                foreach (var kvp in response.OtherFields)
                {
                    switch (kvp.Key)
                    {
                        case "R":
                            // A non-numeric value makes Int32.Parse throw FormatException, which
                            // ends the read just as a missing field does.
                            mtpSec = Int32.Parse(kvp.Value);
                            break;
                        case "QV":
                        case "V":
                            mclass = Int32.Parse(kvp.Value);
                            break;
                        case "T":
                            duration = Int32.Parse(kvp.Value);
                            break;
                        default:
                            sb.AppendFormat("{0}:{1}", kvp.Key, kvp.Value).AppendLine();
                            break;
                    }
                }
                // Any missing mandatory field aborts the whole read with a FormatException.
                if (remaining == null || maxClass == null || mtpSec == null || mclass == null || duration == null)
                {
                    throw new FormatException("Missing value in Crash Remote response");
                }

                _remaining = remaining.Value;
                if (i == 0)
                {
                    // The first response's remaining count fixes the total, so progress counts
                    // down from it.
                    _stepCount = _remaining + 1;
                }

                var logRow = _daCsLog.NewDaCsLogRow();
                logRow.OrderID = _orderId;
                // LogNr is the zero-based position of the response within this run.
                logRow.LogNr = i;
                logRow.CSDate = date;
                logRow.CSClass = (byte)maxClass.Value;
                logRow.CSClassMikro = (byte)response.MicrophoneClassValue.Value;
                logRow.CSClassSensor = (byte)response.Sensor.Value;
                logRow.CSValue = mtpSec.Value;
                logRow.CSValueQV = mclass.Value;
                logRow.CSDuration = duration.Value;
                string details = sb.ToString();
                // Unrecognised fields are kept as text, cut to 255 characters.
                details = details.Substring(0, Math.Min(details.Length, 255));
                logRow.CSDetails = details;
                _daCsLog.AddDaCsLogRow(logRow);
                Log.DebugFormat("Read CS-III Log Entry: {1}({2}) @ {0}", logRow.CSDate, logRow.CSValue, logRow.CSClass);

                // Example: a first response with remaining 3 sets the step count to 4 and progress
                // to 1. Three further responses bring remaining to 0, so progress reaches 4 and
                // the loop ends.
                if (_remaining <= 0)
                {
                    break;
                }
                // The abort check runs only between entries, after the current row has been added.
                CheckForAbort();
                Log.InfoFormat("Fetching next entry (remaining {0})", _remaining);
                response = Connection.Cs3ReadNextLogEntry();
            }

            Log.Debug("No entries left");
        }

        public override int GetStepProgress()
        {
            // Progress is the total less what the module still reports as remaining.
            return _stepCount - _remaining;
        }

        public override int GetStepCount()
        {
            return _stepCount;
        }
    }
}
