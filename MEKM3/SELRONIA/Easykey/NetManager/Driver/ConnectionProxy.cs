/*
 * Wraps one IoControllerConnection to a module and exposes its reads, log-state calculations and
 * order execution as a public API, logging each call. Firmware streams loaded beforehand and the
 * ACC settings are carried into each order or into the ACC configuration string. ExecuteOrder runs
 * one order at a time: it builds an Order from XML, forwards the order's progress and error events
 * through this object's events, and returns the order's data XML in an OrderResult. Connection
 * loss clears the flag that IsConnected reports; it can be signalled by the connection or by an
 * order failing with a closed connection or a gone module.
 */
using System;
using System.Data;
using System.IO;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.CrashRemote.V6;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.Hybrid.Firmware;
using SELRONIA.Easykey.NetManager.Orders;
using Stream = System.IO.Stream;
using System.Reflection;

namespace SELRONIA.Easykey.NetManager.Driver
{
    public class ConnectionProxy : IDisposable
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Non-null only while ExecuteOrder is running an order; it makes a second concurrent order
        /// fail and is what AbortOrder acts on.
        /// </summary>
        private Order _currentOrder;
        /// <summary>
        /// Filled by the LoadFirmware methods and shared by reference with every order this proxy
        /// creates, so images must be loaded before ExecuteOrder.
        /// </summary>
        private readonly FirmwareBundle _firmwareBundle = new FirmwareBundle();
        private readonly SelroniaDriver _driver;
        private readonly bool _fetchAccVersion;
        /// <summary>
        /// Starts true. It is set false by the connection's ModuleLost event or when an order fails
        /// with ConnectionClosedException or ModuleGoneException, and nothing here sets it back.
        /// </summary>
        private bool _isConnected = true;

        public void LoadFirmwareF(Stream firmware)
        {
            _firmwareBundle.LoadFirmwareF(firmware);
        }

        public void LoadFirmwareDNew(Stream firmware)
        {
            _firmwareBundle.LoadFirmwareDNew(firmware);
        }

        public void LoadFirmwareDOld(Stream firmware)
        {
            _firmwareBundle.LoadFirmwareDOld(firmware);
        }

        public void LoadFirmwareSmartLockV1(Stream firmware)
        {
            _firmwareBundle.LoadFirmwareSmartLockV1(firmware);
        }

        public void LoadFirmwareAtMega1284(Stream firmware)
        {
            _firmwareBundle.LoadFirmwareAtMega1284(firmware);
        }

        /// <summary>
        /// Only ever set to true, after an order reports a logbook read; SendAccConfig then adds
        /// ReadLog:1 to the ACC configuration.
        /// </summary>
        public bool SuccessfullyReadLogbook { get; private set; }

        internal BootloaderType DetectedBootloaderType { get; set; }

        /// <summary>
        /// True for any detected bootloader type other than None; while it is true, ExecuteOrder
        /// and ChangeBlinking leave the hold mode alone.
        /// </summary>
        internal bool IsBootloaderActive
        {
            get { return DetectedBootloaderType != BootloaderType.None; }
        }

        /// <summary>
        /// Virtual and left null by the parameterless constructor, so a derived class can supply
        /// its own connection.
        /// </summary>
        internal virtual IoControllerConnection Connection { get; }

        public event EventHandler<OrderProgressEventArgs> OrderProgress;

        public event EventHandler<DriverErrorEventArgs> Error;

        public event EventHandler ModuleLost;

        public AccMode AccMode { get; set; }

        public AccConnectConfig AccConnectConfig { get; set; }

        public uint AccConnectInterval { get; set; }

        public uint AccConnectLogEntryCount { get; set; }

        internal bool ShouldUseStagedHybridFlashing { get; set; }

        internal bool TerminateAfterFlash { get; set; }

        public bool IsConnected()
        {
            return _isConnected;
        }

        internal ConnectionProxy()
        {
        }

        internal ConnectionProxy(IoControllerConnection connection, SelroniaDriver driver, bool fetchAccVersion)
        {
            if (connection == null) throw new ArgumentNullException("connection");

            Connection = connection;
            _driver = driver;
            _fetchAccVersion = fetchAccVersion;

            // Defaults: the ACC may connect on an interval of 3000, after 5 log entries, and on
            // the listed crash and power-on events; callers may change these before SendAccConfig.
            AccMode = AccMode.Connectable | AccMode.ConnectOnInterval | AccMode.ConnectOnLogEntryNumber;
            AccConnectConfig = AccConnectConfig.OnCrashActive | AccConnectConfig.OnCrashPassive | AccConnectConfig.OnCrashReset | AccConnectConfig.OnPowerOn;
            AccConnectInterval = 3000;
            AccConnectLogEntryCount = 5;

            connection.ModuleLost += connection_ModuleLost;
        }

        private void connection_ModuleLost(object sender, EventArgs e)
        {
            _isConnected = false;
            // Subscribers receive null rather than EventArgs.Empty as event data.
            if (ModuleLost != null)
            {
                ModuleLost(this, null);
            }
        }

        public GetVersionResponse ReadTypeAndVersion()
        {
            Log.Debug("API ReadTypeAndVersion");
            return Connection.GetVersion();
        }

        public ModuleStatus ReadState()
        {
            Log.Debug("API ReadState");
            return Connection.GetModuleStatus();
        }

        public byte[] ReadExtendedState()
        {
            Log.Debug("API ReadExtendedState");
            return Connection.GetExtendedModuleStatus().RawData;
        }

        /// <summary>
        /// On modules with two-relay commands the state comes from the extended status byte. Bit
        /// 0x40 means active and is tested before 0x20 (passive), so with both bits set the result
        /// is ActiveCrash. Older modules only report a crash flag, which is mapped to PassiveCrash.
        /// </summary>
        public CrashState ReadCrashDetail()
        {
            Log.Info("API ReadCrashDetail");

            CrashState result;
            if (Connection.Capabilities.SupportsTwoRelaisCommands())
            {
                var extendedStatus = Connection.GetExtendedModuleStatus();
                if (((byte)extendedStatus.CrashAndLedStatus & 0x40) > 0)
                {
                    result = CrashState.ActiveCrash;
                }
                else if (((byte)extendedStatus.CrashAndLedStatus & 0x20) > 0)
                {
                    result = CrashState.PassiveCrash;
                }
                else
                {
                    result = CrashState.NoCrash;
                }
            }
            else if (Connection.GetModuleStatus().IsCrash)
            {
                Log.Debug("Not supporting two relais commands, reading log for crash state");
                result = CrashState.PassiveCrash;
                Log.Warn("Detecting of active crash not implemented");
            }
            else
            {
                result = CrashState.NoCrash;
            }

            Log.InfoFormat("API ReadCrashDetail returns {0}", result);
            return result;
        }

        public long ReadTimeDiff()
        {
            Log.Info("API ReadTimeDiff");
            var result = Connection.ReadClockTimeDiff(null);
            Log.DebugFormat("API ReadTimeDiff returns {0}", result);
            return result;
        }

        public DateTime? ReadLatestCrashRemoteLogTime()
        {
            Log.Debug("API ReadLatestCrashRemoteLogTime");
            // Modules with three-level crash logic are not queried and yield null; otherwise the
            // date of the last Crash Remote log entry is returned, or null when there is none.
            if (Connection.Capabilities.SupportsThreeLevelCrashLogic())
            {
                Log.Info("Skip reading Crash Remote log entry because three level crash logic is supported");
                return null;
            }

            DateTime? lastCrashRemoteLog = null;
            CrashRemote.CrashRemote.Cs3LogEntryResponse lastCrashRemoteLogEntry = Connection.Cs3ReadLastLogEntry();
            if (lastCrashRemoteLogEntry != null)
            {
                lastCrashRemoteLog = lastCrashRemoteLogEntry.LogDate;
            }

            Log.InfoFormat("API ReadLatestCrashRemoteLogTime {0}", lastCrashRemoteLogEntry);
            return lastCrashRemoteLog;
        }

        public int ReadCrashRemoteLogEntryCount(DateTime sinceDate)
        {
            Log.Debug("API ReadCrashRemoteLogEntryCount");
            // Three-level crash logic short-circuits here too, to 0.
            if (Connection.Capabilities.SupportsThreeLevelCrashLogic())
            {
                Log.Info("Skip reading Crash Remote log entry because three level crash logic is supported");
                return 0;
            }

            // The query window is bounded by the module's own clock plus one second, not the PC
            // clock, and asks for up to 1000 entries back to sinceDate. The reply's Remaining
            // value is returned, or 0 when the reply is null.
            var ccuCurrentTime = Connection.ReadClock();
            var afterEndDate = ccuCurrentTime.AddSeconds(1);
            int? numRemaining = Connection.Cs3ReadLogEntries(afterEndDate, sinceDate, 1000)?.Remaining;

            var newSmartlock = numRemaining ?? 0;
            Log.DebugFormat("API ReadCrashRemoteLogEntryCount returns {0}", newSmartlock);
            return newSmartlock;
        }

        /// <summary>
        /// Returns null when the module reports its log pointer invalid. Flash (large-memory)
        /// positions are negated, so the sign of LastLogPos tells the memory type;
        /// ReadHybridLogState relies on that sign when it is given the position back.
        /// </summary>
        public HybridLogEntry ReadLatestHybridLogEntry(bool crashRemote)
        {
            Log.Debug("API ReadLatestHybridLogEntry");
            var memoryPartition = Connection.ReadMemoryPartiton();
            if (!memoryPartition.LogPointerValid)
            {
                return null;
            }

            var lastLogEntryPos = memoryPartition.NewestLogEntryPos;
            var lastLogEntry = Connection.Capabilities.UsesLargeMemory() ? Connection.ReadLogEntryFromFlash(lastLogEntryPos, true, false) : Connection.ReadLogEntryFromEEProm(lastLogEntryPos);
            var hybridLogEntry = new HybridLogEntry(
                                                    (Connection.Capabilities.UsesLargeMemory() ? -lastLogEntryPos : lastLogEntryPos)
                                                    , 
                                                    lastLogEntry);
            Log.InfoFormat("API ReadLatestHybridLogEntry returns {0}", hybridLogEntry);
            return hybridLogEntry;
        }

        public long ReadBtr()
        {
            Log.Debug("API ReadBtr");
            return Connection.ReadBtrCount();
        }

        public long ReadEffBtr()
        {
            Log.Debug("API ReadEffBtr");
            return Connection.ReadEffBtrCount();
        }

        public HybridMemoryPartition ReadMemoryPartition()
        {
            Log.Debug("API ReadMemoryPartition");
            return new HybridMemoryPartition(Connection.ReadMemoryPartiton());
        }

        public HybridLogState ReadHybridLogState(int? lastKnownLogPos, DateTime? lastKnownLogDate, long? lastKnownLogValue)
        {
            Log.DebugFormat("API ReadHybridLogState, LastKnown = {0}, {1}, {2}", lastKnownLogPos, lastKnownLogDate, lastKnownLogValue);

            // Reverses the negation from ReadLatestHybridLogEntry, so a flash position stored as
            // -0x140 becomes 0x140. A position from the other memory type ends up non-positive and
            // is discarded further down.
            if (Connection.Capabilities.UsesLargeMemory() && lastKnownLogPos != null)
            {
                lastKnownLogPos = -lastKnownLogPos;
            }

            // Read current state
            var memoryPartition = Connection.ReadMemoryPartiton();
            if (!memoryPartition.LogPointerValid)
            {
                return null;
            }

            var lowerLogBoundary = memoryPartition.LowerLogBound;
            // The written range ends at the newest entry only while an upward (flash) log has not
            // wrapped; a downward (EEPROM) or wrapped log is written up to the upper bound.
            var upperLogBoundary = memoryPartition.NewestLogEntryPos;

            // The entry at the upper bound tells whether the log has ever filled: an end marker
            // there means it has not.
            var logUpperBorderEntry = Connection.Capabilities.UsesLargeMemory() ? Connection.ReadLogEntryFromFlash(memoryPartition.UpperLogBound, true, false) : Connection.ReadLogEntryFromEEProm(memoryPartition.UpperLogBound);
            int totalNumberOfLogEntries;

            if (logUpperBorderEntry.IsEndMarker())
            {
                Log.Debug("Not fully written yet.");
                if (Connection.Capabilities.UsesLargeMemory())
                {
                    // Flash grows upward, so the count is the span used from the lower bound. For
                    // example, lower 0x100 and next position 0x150 give 0x50 = 80 entries.
                    totalNumberOfLogEntries = memoryPartition.OldestAndNextLogEntryPos - memoryPartition.LowerLogBound;
                }
                else
                {
                    // EEPROM grows downward, so the written range runs from the newest entry to
                    // the upper bound. For example, newest 0x1C0 and upper 0x1FF give 0x3F
                    // entries.
                    totalNumberOfLogEntries = memoryPartition.UpperLogBound - memoryPartition.NewestLogEntryPos;
                    lowerLogBoundary = memoryPartition.NewestLogEntryPos;
                    upperLogBoundary = memoryPartition.UpperLogBound;
                }
            }
            else
            {
                // Once full, every slot between the inclusive bounds counts; 0x100 to 0x1FF gives
                // 256.
                totalNumberOfLogEntries = (memoryPartition.UpperLogBound - memoryPartition.LowerLogBound + 1);
                upperLogBoundary = memoryPartition.UpperLogBound;
            }

            // Unless the last known entry is found and matches below, every entry in the log
            // counts as new.
            var newLogEntries = totalNumberOfLogEntries;

            if (lastKnownLogPos == null)
            {
                Log.Debug("No last known log pos");
            }
            else if (lastKnownLogPos < lowerLogBoundary || lastKnownLogPos > upperLogBoundary)
            {
                Log.InfoFormat("Last known log entry at pos {0:X4} outside current log range of {1:X4}-{2:X4}",
                               lastKnownLogPos.Value,
                               lowerLogBoundary,
                               upperLogBoundary);
            }
            else
            {
                LogEntry lastKnownLogEntry = null;
                // Non-positive positions come from the other memory type's sign convention and are
                // not read.
                if (lastKnownLogPos > 0)
                {
                    if (Connection.Capabilities.UsesLargeMemory())
                    {
                        lastKnownLogEntry = Connection.ReadLogEntryFromFlash(lastKnownLogPos.Value, true, false);
                    }
                    else
                    {
                        lastKnownLogEntry = Connection.ReadLogEntryFromEEProm(lastKnownLogPos.Value);
                    }
                }
                else
                {
                    Log.Warn("Discarding last known log entry (wrong sign)");
                }

                if (lastKnownLogEntry != null)
                {
                    var logEntry = lastKnownLogEntry;
                    // The stored slot must still hold the same date and transponder; if it holds a
                    // different entry, everything stays counted as new.
                    if (logEntry.MekmCompatibleDate == lastKnownLogDate && logEntry.Transponder == lastKnownLogValue)
                    {
                        Log.Debug("Log entry matches");
                        if (Connection.Capabilities.UsesLargeMemory())
                        {
                            // Flash counts forward from the last known entry: newest 0x140 after
                            // last 0x130 gives 16. After a wrap, last 0x1F0, newest 0x105 and
                            // bounds 0x100-0x1FF give (0x1FF-0x1F0)+(0x105-0x100+1) = 15+6 = 21.
                            if (memoryPartition.NewestLogEntryPos >= lastKnownLogPos)
                            {
                                newLogEntries = memoryPartition.NewestLogEntryPos - (int)lastKnownLogPos;
                            }
                            else
                            {
                                newLogEntries = (memoryPartition.UpperLogBound - (int)lastKnownLogPos) +
                                                (memoryPartition.NewestLogEntryPos - memoryPartition.LowerLogBound + 1);
                            }
                        }
                        else
                        {
                            // EEPROM counts downward: last 0x1E0 and newest 0x1D0 give 16. After a
                            // wrap, the span from the last known entry down to the lower bound is
                            // added to the span from the upper bound down to the newest entry.
                            if (memoryPartition.NewestLogEntryPos <= lastKnownLogPos)
                            {
                                newLogEntries = (int)lastKnownLogPos - memoryPartition.NewestLogEntryPos;
                            }
                            else
                            {
                                newLogEntries = (int)lastKnownLogPos - memoryPartition.LowerLogBound +
                                                (memoryPartition.UpperLogBound - memoryPartition.NewestLogEntryPos + 1);
                            }
                        }
                    }
                }
            }

            Log.DebugFormat("API ReadyHybridLogState returns new: {0}, total: {1}", newLogEntries, totalNumberOfLogEntries);
            return new HybridLogState(newLogEntries, totalNumberOfLogEntries);
        }

        public void ResetModuleAddress()
        {
            Log.Info("API ResetModuleAddress");
            // Writes the same fixed address every time, whatever the module's current address is.
            Connection.ProgramModuleAddress(0x1234u);
        }

        public bool ReadCrashRemoteTeachState()
        {
            Log.Info("API ReadCrashRemoteTeachState");
            string response;
            try
            {
                // Modules without the Crash Remote status command raise a warning-level Error
                // event and report not taught instead of throwing.
                response = Connection.Cs3ReadStatus();
            }
            catch (CommandNotSupportedException)
            {
                Error?.Invoke(this, new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.WARNING, DriverErrorEventArgs.DriverErrorType.InsufficientHardwareCapabilities, new object[] { "GetTeachState" }));
                return false;
            }

            // The reply loses four leading characters and one trailing character and is then read
            // as semicolon-separated key:value pairs. The ST value is hex and bit 0 is the result,
            // so ST:1F gives 0x1F, bit 0 is set, and the method returns true. Splitting at the
            // first colon only keeps any further colons inside the value.
            string[] statusParts = (response.Substring(4, response.Length - 5)).Split(';');
            foreach (var aPart in statusParts)
            {
                string[] keyValue = aPart.Split(new[] { ':' }, 2);
                if (keyValue.Length == 2)
                {
                    string key = keyValue[0];
                    string value = keyValue[1];
                    if ("ST".Equals(key))
                    {
                        return (Int32.Parse(value, System.Globalization.NumberStyles.HexNumber) & 0x1) > 0;
                    }
                }
            }
            // A reply without an ST pair is treated as a module error.
            throw new ModuleErrorException("Invalid Crash Remote response", null);
        }

        public string QueryPosition()
        {
            Log.Info("API QueryPosition");
            string text = null;
            // When the GPS attribute is absent, null is returned.
            var pos = (GprmcData)Connection.GetAttribute(ConnectionAttribute.GpsPosition);
            if (pos != null)
                text = pos.ToMekmString();
            Log.Info("QueryPosition " + text);
            return text;
        }

        /// <summary>
        /// Blocks until the whole order has run. Errors while parsing or building the order are
        /// thrown to the caller; errors during execution are returned in OrderResult.Reason with
        /// Success false.
        /// </summary>
        public OrderResult ExecuteOrder(string orderXml)
        {
            Log.InfoFormat("API ExecuteOrder (Order size: {0})", orderXml.Length);

            if (string.IsNullOrEmpty(orderXml))
                throw new ArgumentNullException("orderXml");

            // Only one order runs per proxy. _currentOrder is cleared on a build failure and in
            // the finally block below, so a finished or refused order does not block the next one.
            if (_currentOrder != null)
                throw new Exception("Another order is already running");

            var taltarelOrder = new MekmDataSetDa.DataSetDa();
            var strReader = new StringReader(orderXml);
            try
            {
                // A ConstraintException from the dataset is logged and rethrown.
                taltarelOrder.ReadXml(strReader);
            }
            catch (ConstraintException ex)
            {
                Log.ErrorFormat("Constraint exception (invalid XML order): {0}", ex.Message);
                throw;
            }

            try
            {
                // The order takes the proxy's current settings at this moment; bool and enum
                // values are copied, while the firmware bundle is shared.
                _currentOrder = new Order
                {
                    Connection = Connection,
                    DetectedBootloaderType = DetectedBootloaderType,
                    ShouldReadAccVersion = _fetchAccVersion,
                    FirmwareBundle = _firmwareBundle,
                    ExecutingDriver = _driver,
                    ShouldUseStagedHybridFlashing = ShouldUseStagedHybridFlashing,
                    TerminateAfterFlash = TerminateAfterFlash
                };
                _currentOrder.InitFromDataSet(taltarelOrder);
            }
            catch (Exception e)
            {
                Log.Error("Error creating order", e);
                // A refused order does not block the next one.
                _currentOrder = null;
                throw;
            }

            var orderResult = new OrderResult();
            // Saved so the finally block can restore the connection's own retry count after the
            // raised limit below.
            var originalMaxCommandTries = Connection.MaxCommandTries;
            try
            {
                if (!IsBootloaderActive)
                {
                    Connection.AutoHoldMode = HoldMode.GetModuleAddress;
                }

                // Performing an order requires a lot of modbus responses. Some might be garbled because of weak connections, thus
                // we allow to retry them.
                Connection.MaxCommandTries = 8;

                // Handlers are attached only for this run and detached in finally; they forward
                // the order's events as this proxy's OrderProgress and Error.
                _currentOrder.OrderProgress += order_OrderProgress;
                _currentOrder.DriverError += order_DriverError;
                _currentOrder.Execute();
                if (_currentOrder.SuccessfullyReadLogbook)
                {
                    SuccessfullyReadLogbook = true;
                }

                orderResult.Success = true;
            }
            catch (ConnectionClosedException e)
            {
                // A closed connection or lost module makes IsConnected return false; a plain
                // module error leaves it unchanged.
                _isConnected = false;
                orderResult.Success = false;
                orderResult.Reason = e;
            }
            catch (ModuleGoneException e)
            {
                _isConnected = false;
                orderResult.Success = false;
                orderResult.Reason = e;
            }
            catch (ModuleErrorException e)
            {
                orderResult.Success = false;
                orderResult.Reason = e;
            }
            catch (Exception e)
            {
                Log.Info("Order exception unhandled by driver", e);
                orderResult.Success = false;
                orderResult.Reason = e;
            }
            finally
            {
                Connection.MaxCommandTries = originalMaxCommandTries;
                _currentOrder.OrderProgress -= order_OrderProgress;
                _currentOrder.DriverError -= order_DriverError;

                // DataXml is filled even on failure, so partial results reach the caller.
                orderResult.DataXml = _currentOrder.ToXml();
                _currentOrder = null;
            }

            Log.InfoFormat("API ExecuteOrder returns success = {0}, reason = {1}", orderResult.Success, orderResult.Reason);

            if (!TerminateAfterFlash)
            {
                // The bootloader state is detected again after each order, so the next order and
                // ChangeBlinking see the module's current mode; this is skipped when
                // TerminateAfterFlash is set.
                DetectedBootloaderType = Connection.DetectActivatedBootloader();
            }

            return orderResult;
        }

        public void AbortOrder()
        {
            Log.Info("API AbortOrder");
            // Does nothing when no order is running.
            if (_currentOrder != null)
                _currentOrder.Abort();
        }

        private void order_DriverError(object sender, DriverErrorEventArgs e)
        {
            if (Error != null)
                Error(this, e);
        }

        protected void order_OrderProgress(object sender, OrderProgressEventArgs e)
        {
            // The delegate is copied first so a handler removed between the check and the call
            // cannot cause a NullReferenceException. Handlers run synchronously inside the raising
            // code, so any handler taking over 200 ms is logged as a warning.
            var orderProgress = OrderProgress;
            if (orderProgress != null)
            {
                DateTime execStart = DateTime.Now;
                orderProgress(this, e);
                TimeSpan execDuration = DateTime.Now - execStart;
                if (execDuration.TotalMilliseconds > 200)
                {
                    Log.WarnFormat("Progress event took {0} ms", execDuration.TotalMilliseconds);
                }
            }
        }

        public void ChangeBlinking(bool alternating, int toggleDuration)
        {
            Log.InfoFormat("API ChangeBlinking alternating: {0}, duration: {1}", alternating, toggleDuration);

            // Durations below 1 are rejected; while a bootloader is active the setting is skipped
            // with a log entry.
            if (toggleDuration < 1)
                throw new ArgumentOutOfRangeException("toggleDuration");

            if (!IsBootloaderActive)
            {
                Connection.AutoHoldMode = alternating ? HoldMode.BlinkAlternating : HoldMode.OnTimer;
                Connection.HoldCommandFrequency = toggleDuration;
            }
            else
            {
                Log.Info("Skipping hold mode because module is in bootloader");
            }
        }

        public void Blink(bool led1, bool led2)
        {
            if (Connection.Capabilities.SupportsSpecialFunction())
            {
                // Starts with no LED bits, so with both flags false an empty request is still
                // sent. Modules without special-function support are skipped silently.
                SpecialFunctionRequest request = 0;
                if (led1) request |= SpecialFunctionRequest.Led1;
                if (led2) request |= SpecialFunctionRequest.Led2;

                Connection.SpecialFunction(request);
            }
        }

        internal void SendAccConfig()
        {
            // Builds the ACC configuration string: Mode is AccMode as two hex digits, Evt is the
            // config flags as four, and the constructor defaults give T1:3000;T2:5;.
            string accConfig = string.Format("Mode:{0:X2};T1:{1};T2:{2};Evt:{3:X4};", 
                                             (byte)AccMode, 
                                             AccConnectInterval,
                                             AccConnectLogEntryCount, 
                                             (int)AccConnectConfig);
            // ReadLog:1 is appended once any order has read the logbook, except on smart locks.
            if ((SuccessfullyReadLogbook && !Connection.Capabilities.IsSmartLock()))
            {
                accConfig += "ReadLog:1;";
            }

            // Bytes already waiting on the stream are discarded before the command is sent.
            Connection.Stream.ClearInBuffer();
            Connection.SendRawAccCommandWithDetachedResponse(accConfig);
        }

        public void Dispose()
        {
        }
    }
}
