/*
 * Checks log entry dates read one after another and asks the caller to re-read a cell when a date
 * goes back in time or jumps more than five days ahead. With confirmAllEntries set, every entry is
 * re-read. A retry needs three equal readings in a row; on a mismatch another burst of three
 * starts, up to 15 bursts. Outcomes are reported through DriverError together with a text log of
 * the readings. ReadHybridLog calls ReportEntry for each reading and keeps reading the same cell
 * while MustRetryCurrentEntry is true.
 */
using System;
using System.Text;
using log4net;
using SELRONIA.Easykey.NetManager.Driver;
namespace SELRONIA.Easykey.NetManager.Orders.OrderParts.Util
{
    class ReadHybridLogRetryState
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The three readings of the current burst; in the first burst, slot 0 holds the reading
        /// that started the retry.
        /// </summary>
        private readonly DateTime[] _readValues = new DateTime[3];
        private readonly bool _confirmAllEntries;

        private DateTime? _previousValue;
        private DateTime? _value;
        private int _readPosition;

        private bool _currentlyRetrying;
        private bool _retryingBecauseOfTimeJump;

        /// <summary>
        /// Allows 15 bursts of three readings, 45 readings in all, before giving up.
        /// </summary>
        private int _maxRetryBursts = 15;
        private int _retryBurst;
        private StringBuilder _retryLog;

        public ReadHybridLogRetryState()
        {
        }

        public ReadHybridLogRetryState(bool confirmAllEntries)
        {
            _confirmAllEntries = confirmAllEntries;
        }


        /// <summary>
        /// Clears the comparison values so the next date is taken as a first entry; an open retry
        /// burst is not touched.
        /// </summary>
        public void Reset()
        {
            _value = null;
            _previousValue = null;
        }

        public virtual void ReportEntry(DateTime entry)
        {
            if (!_currentlyRetrying)
            {
                // The previous date moves forward only when a current one exists, so after Reset
                // the first date just becomes the reference.
                if (_value != null)
                {
                    _previousValue = _value;
                }

                _value = entry;
                if (_previousValue != null)
                {
                    bool goesBackInTime = _value < _previousValue;
                    // A gap of exactly five days is still accepted; five days and one minute
                    // starts a retry.
                    bool jumpsTooFarAhead = _value > _previousValue.Value.AddDays(5);
                    if (goesBackInTime || jumpsTooFarAhead || _confirmAllEntries)
                    {
                        Log.Debug("Starting retry");
                        _readValues[0] = _value.Value;
                        _readPosition = 1;
                        _currentlyRetrying = true;
                        // Records whether a forward jump started the retry; in that case three
                        // equal readings end it without a warning.
                        _retryingBecauseOfTimeJump = jumpsTooFarAhead;
                        _retryBurst = 1;
                        _retryLog = new StringBuilder();
                        _retryLog.AppendFormat("1. Lesevorgang: {0}\r\n", _value.Value);
                    }
                }
                else
                {
                    // first entry ever goes undisputed
                    Log.Debug("Skipping first log entry");
                }
            }
            else
            {
                // While retrying, each reading fills the next slot. A new burst starts at slot 0,
                // and its first reading becomes the current value.
                _readValues[_readPosition] = entry;
                _retryLog.AppendFormat("{0}. Lesevorgang: {1}\r\n", _readPosition + 1, entry);
                if (_readPosition == 0)
                {
                    _value = entry;
                }
                _readPosition++;

                // After three readings the retry ends if all three are equal; otherwise the burst
                // restarts at slot 0.
                if (_readPosition == 3)
                {
                    // all 3 entries read
                    if (_readValues[0] == _readValues[1] && _readValues[1] == _readValues[2])
                    {
                        // success, 3x identical entries
                        if (!_retryingBecauseOfTimeJump)
                        {
                            // If the retry was not started by a forward jump, a confirmed reading
                            // still raises a WARNING HybridDataCorrupted with the reading log.
                            _retryLog.AppendLine("Dreimal korrekt gelesen.");
                            if (DriverError != null)
                            {
                                DriverError(this, new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.WARNING, DriverErrorEventArgs.DriverErrorType.HybridDataCorrupted) { Exception = new Exception(_retryLog.ToString()) });
                            }
                        }
                        _currentlyRetrying = false;
                    }
                    else
                    {
                        _readPosition = 0;
                        _retryBurst++;
                        // The counter starts at 1, so the 15th failed burst raises it to 16 and
                        // ends retrying with an ERROR. The comparison values are cleared so the
                        // next entry counts as a first one.
                        if (_retryBurst > _maxRetryBursts)
                        {
                            // tried often enough, give up
                            if (DriverError != null)
                            {
                                DriverError(this, new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.ERROR, DriverErrorEventArgs.DriverErrorType.HybridDataCorrupted) { Exception = new Exception(_retryLog.ToString()) });
                            }
                            _previousValue = null;
                            _value = null;
                            _currentlyRetrying = false;
                        }
                        else
                        {
                            _retryLog.AppendLine("Fehler, Neuer Versuch");
                        }
                    }
                }
            }
        }

        public event EventHandler<DriverErrorEventArgs> DriverError;

        /// <summary>
        /// True while a burst is open; the caller re-reads the same cell until this turns false.
        /// </summary>
        public bool MustRetryCurrentEntry()
        {
            return _currentlyRetrying;
        }
    }
}
