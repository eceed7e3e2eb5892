/*
 * Drives a module over a byte stream with echoed, length-prefixed, checksummed command frames, and
 * wraps each protocol command in a typed method. Nearly every method builds a frame with a
 * protocol builder class and hands it to SendRawCommand. That method holds _holdLock, writes,
 * reads back the echo plus the reply, checks both and retries; on final failure it may run
 * AnalyzeTimeout and raise ModuleLost. An optional background thread sends keep-alive commands
 * once no command has run for HoldAfter milliseconds, using _lastCommandTime, which DelayHold
 * resets, as the shared idle clock. EasykeyInit must run first for commands that need
 * ModuleAddress, Capabilities or timeout analysis.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using log4net;
using Nito.AsyncEx;
using SELRONIA.Easykey.Hybrid.CommandSets;
using SELRONIA.SerialPort;
using SELRONIA.Util.Logging;
using SELRONIA.Easykey.Hybrid.Firmware;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Owns one stream connection and the hold thread's lifetime; every request and response goes
    /// through SendRawCommand, ReadEasykeyResponse or direct Stream calls under _holdLock.
    /// </summary>
    public class HybridConnection : IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// EEPROM cell that ReadMekmMaster and WriteMekmMaster use for the master entry.
        /// </summary>
        private static readonly int _mekmMasterMemoryPosition = 1;

        /// <summary>
        /// Backing field for AutoHoldMode; the hold thread re-reads it on every pass, so setting
        /// Off ends that thread's loops.
        /// </summary>
        private HoldMode _autoHoldMode = HoldMode.Off;
        /// <summary>
        /// True while the hold thread is actively sending keep-alives; SendRawCommand checks it so
        /// that failures during holding do not raise ModuleLost a second time.
        /// </summary>
        private bool _currentlyHolding;
        private IDisposable _disposableImplementation;
        /// <summary>
        /// Set only at the end of a successful EasykeyInit; it enables timeout analysis in
        /// SendRawCommand and the hold commands sent by HoldThread.
        /// </summary>
        private bool _easykeyInited;
        /// <summary>
        /// Idle clock: DelayHold sets it and HoldThread starts holding once it is more than
        /// HoldAfter ms in the past. MinValue means holding could begin at once.
        /// </summary>
        private DateTime _lastCommandTime = DateTime.MinValue;
        /// <summary>
        /// Block address of the cached flash block; -1 means nothing is cached, since valid block
        /// addresses are 0 to 0xFFFC.
        /// </summary>
        private int _lastFlashBlockPos = -1;
        /// <summary>
        /// Raw response bytes of the block at _lastFlashBlockPos, returned as is by
        /// ReadRawFromFlash.
        /// </summary>
        private byte[] _lastFlashBlockContent;
        /// <summary>
        /// Serializes stream traffic between callers and the hold thread. Monitor locks are
        /// re-entrant, so ClearCrash and Sleep can lock it and still call SendRawCommand, which
        /// locks it again.
        /// </summary>
        private readonly object _holdLock = new object();
        /// <summary>
        /// Keep-alive thread started by the AutoHoldMode setter; it stays non-null until the setter
        /// switches to Off and joins it.
        /// </summary>
        private Thread _holdThread;

        /// <summary>
        /// Set while AnalyzeTimeout or SendRawAtMegaBootloaderCommand runs; it cuts SendRawCommand
        /// to two tries and suppresses nested analysis and ModuleLost.
        /// </summary>
        private bool _inTimeoutAnalysis;

        /// <summary>
        /// Each public constructor wraps its transport in a StreamConnection and then applies
        /// SetDefaults, which also sets the stream's read timeout.
        /// </summary>
        public HybridConnection(System.IO.Stream stream)
        {
            this.Stream = new StreamConnection(stream);
            this.SetDefaults();
        }

        public HybridConnection(Socket socket)
        {
            this.Stream = new StreamConnection(socket);
            this.SetDefaults();
        }

        public HybridConnection(SerialPortBase serialPort)
        {
            this.Stream = new StreamConnection(serialPort);
            this.SetDefaults();
        }

        /// <summary>
        /// Accepts any IStreamConnection as is, for example a replacement connection supplied from
        /// inside the assembly.
        /// </summary>
        internal HybridConnection(IStreamConnection streamConn)
        {
            this.Stream = streamConn;
            this.SetDefaults();
        }

        /// <summary>
        /// Chooses which detector HoldThread calls in CheckBootloaderActive mode:
        /// DetectActivatedAtMegaBootloader when true, DetectActivatedBootloader when false.
        /// </summary>
        public virtual bool ExpectAtMegaBootloader { get; set; }

        public IStreamConnection Stream { get; set; }

        /// <summary>
        /// Switching between two non-Off modes only changes the field; the running thread picks up
        /// the new mode on its next pass.
        /// </summary>
        public HoldMode AutoHoldMode {
            get => this._autoHoldMode;
            set {
                if (value != this._autoHoldMode) {
                    Log.Debug("Setting AutoHoldMode to " + value);
                    this._autoHoldMode = value;
                    // DelayHold first, so the new thread waits a full HoldAfter from now before
                    // sending its first keep-alive.
                    if (this._autoHoldMode != HoldMode.Off && this._holdThread == null) {
                        this.DelayHold();
                        this._holdThread = new Thread(this.HoldThread);
                        this._holdThread.Start();
                    }
                    else if (this._autoHoldMode == HoldMode.Off && this._holdThread != null) {
                        // Join blocks until the thread notices Off; that can take up to
                        // HoldAfter/2 ms of sleep plus one hold command. A thread that already
                        // ended on its own is joined at once and cleared here, and only after that
                        // can a later mode change start a new one.
                        Log.Debug("Waiting for hold thread to join");
                        this._holdThread.Join();
                        this._holdThread = null;
                    }
                }
            }
        }

        /// <summary>
        /// Idle time in ms before holding starts (default 2000); the hold thread also polls every
        /// HoldAfter/2 ms.
        /// </summary>
        public int HoldAfter { get; set; }

        /// <summary>
        /// Gap in ms between keep-alive commands (default 300); it is also the retry delay for hold
        /// commands in SendRawCommand.
        /// </summary>
        public int HoldCommandFrequency { get; set; }

        /// <summary>
        /// Address put into most command frames; GetModuleAddress, ProgramModuleAddress,
        /// EasykeyInit and AnalyzeTimeout overwrite it.
        /// </summary>
        public uint ModuleAddress { get; set; }

        public byte HybridType { get; private set; }

        public byte HybridVersion { get; private set; }

        /// <summary>
        /// Set by EasykeyInit, or by DetectActivatedBootloader to a fixed default when still null.
        /// Most commands query it without a null check, so one of these must run first;
        /// GetExtendedModuleStatus throws InvalidOperationException instead.
        /// </summary>
        public virtual HybridCapabilities Capabilities { get; private set; }

        /// <summary>
        /// Cached copy compared by AnalyzeTimeout to decide whether a different module now answers;
        /// WriteMekmMaster keeps it current.
        /// </summary>
        public virtual MekmMasterEntry MekmMasterEntry { get; private set; }

        /// <summary>
        /// Builds a throwaway GetVersionResponse from the stored type and version only to reuse its
        /// formatting; it sends nothing to the module.
        /// </summary>
        public string ReadableVersion {
            get {
                var response = new GetVersionResponse { ModuleType = this.HybridType, ModuleVersion = this.HybridVersion };
                return response.ReadableModuleTypeVersion;
            }
        }

        /// <summary>
        /// Attempts per command in SendRawCommand (default 3); zero or less makes every command
        /// throw InvalidOperationException because the retry loop never runs.
        /// </summary>
        public int MaxCommandTries { get; set; }

        /// <summary>
        /// Zero when the first attempt succeeded; it is left unchanged when a command fails
        /// completely.
        /// </summary>
        public int RetriesNeededForLastCommand { get; private set; }

        /// <summary>
        /// Measured from before the first write to success, so retry sleeps count in it.
        /// </summary>
        public TimeSpan DurationOfLastCommand { get; private set; }

        /// <summary>
        /// Disposes only the stream; AutoHoldMode is not changed here.
        /// </summary>
        public void Dispose()
        {
            this.Stream?.Dispose();
        }

        /// <summary>
        /// Raised with EventArgs.Empty by SendRawCommand and with null args by HoldThread, so
        /// handlers must not depend on the args.
        /// </summary>
        public event EventHandler ModuleLost;

        /// <summary>
        /// First probes the normal protocol; only if that fails does it listen for the bootloader's
        /// repeated ASCII identify string, and then it falls back to
        /// DetectActivatedAtMegaBootloader.
        /// </summary>
        public virtual BootloaderType DetectActivatedBootloader()
        {
            Log.Debug("DetectActivatedBootloader()");

            try {
                // A short probe: three tries and skipValidation, so a failure neither starts
                // AnalyzeTimeout nor raises ModuleLost. The finally restores the caller's try
                // count even on exceptions.
                var oldValue = this.MaxCommandTries;
                this.MaxCommandTries = 3;
                try {
                    this.SendRawCommand(HybridProtocol.BuildGetModuleAddressCommand(), skipValidation: true);
                }
                finally {
                    this.MaxCommandTries = oldValue;
                }

                // Any valid reply means the application firmware runs, so no bootloader is active.
                Log.Debug("Regular connection / no bootloader");
                return BootloaderType.NOT_DETECTED;
            }
            catch (ConnectionClosedException) {
                // A closed connection must surface; this handler comes first so that the
                // EasykeyIOException handler below does not swallow it.
                throw;
            }
            catch (EasykeyIOException) {
            }

            Log.Info("Easykey connection does not work, check for activated bootloader");

            // -1 is only a placeholder; the finally writes it back only when a serial port exists,
            // and in that case oldBaud has been replaced by the real rate.
            var oldBaud = -1;
            try {
                if (this.Stream.SerialPort != null) {
                    oldBaud = this.Stream.SerialPort.BaudRate;
                    this.Stream.SerialPort.BaudRate = 9600;
                }

                // Stale bytes from the failed probe would otherwise mix into the identify check.
                this.Stream.ClearInBuffer();
                var buffer = new byte[32];
                var now = DateTime.Now;
                var closeTime = now.AddSeconds(5);
                var readCount = 0;
                // Collects up to 32 bytes for at most 5 s; each Read may also block up to the
                // stream's read timeout, and read timeouts are ignored so listening goes on.
                do {
                    try {
                        readCount += this.Stream.Read(buffer, readCount, buffer.Length - readCount);
                    }
                    catch (ResponseTimeoutException) {
                    }

                    // The whole collected text is re-checked each pass, so a marker split across
                    // two reads is still found, for example "a3" then "2a32".
                    var checkString = Encoding.ASCII.GetString(buffer, 0, readCount);
                    Log.Debug("checkString: " + checkString);
                    // Two occurrences are required; a single match is not accepted. Capabilities
                    // are only filled in when still null, so an earlier EasykeyInit result is
                    // kept.
                    if (ContainsTwoTimes(checkString, "a18")) {
                        Log.Info("Old bootloader detected (a18)");
                        if (this.Capabilities == null) {
                            this.Capabilities = HybridCapabilities.ForVersion(68, 101);
                        }

                        return BootloaderType.OLD;
                    }

                    if (ContainsTwoTimes(checkString, "a32")) {
                        Log.Info("New bootloader detected (a32)");
                        if (this.Capabilities == null) {
                            this.Capabilities = HybridCapabilities.ForVersion(70, 16);
                        }

                        return BootloaderType.NEW;
                    }
                } while (readCount < buffer.Length && DateTime.Now < closeTime);
            }
            finally {
                if (this.Stream.SerialPort != null) {
                    this.Stream.SerialPort.BaudRate = oldBaud;
                }
            }

            // Baud rate is already restored here; the next detector sets its own.
            Log.Info("No FS-Hybrid bootloader detected, checking for ATmega");
            return this.DetectActivatedAtMegaBootloader();
        }

        /// <summary>
        /// The order matters: the address must be known before the other commands can be addressed,
        /// and Capabilities come from the version just read. _easykeyInited becomes true only if
        /// everything succeeds, so a failure leaves analysis and hold commands off.
        /// </summary>
        public void EasykeyInit()
        {
            // Collect intial hybrid information
            this.ModuleAddress = this.GetModuleAddress();

            var version = this.GetVersion();
            this.HybridType = version.ModuleType;
            this.HybridVersion = version.ModuleVersion;

            this.MekmMasterEntry = this.ReadMekmMaster();

            this.Capabilities = HybridCapabilities.ForVersion(this.HybridType, this.HybridVersion);
            // Accepted are smart-lock capabilities or a type from 0x44 to 0x46. Capabilities stay
            // set even when this throws.
            if (!this.Capabilities.IsSmartLock() && (this.HybridType < 0x44 || this.HybridType > 0x46)) {
                throw new NotSupportedException($"Hybrid type not supported: {this.HybridType:X2}");
            }

            this._easykeyInited = true;
        }

        /// <summary>
        /// The type and version are the reply bytes at indexes 6 and 7.
        /// </summary>
        public virtual GetVersionResponse GetVersion()
        {
            var cmdBytes = HybridProtocol.BuildGetVersionCommand(this.ModuleAddress);
            var result = this.SendRawCommand(cmdBytes);
            var moduleType = result[6];
            var moduleVersion = result[7];
            var response = new GetVersionResponse { ModuleType = moduleType, ModuleVersion = moduleVersion };
            Log.DebugFormat("GetVersion: " + response.ReadableModuleTypeVersion);
            return response;
        }

        public virtual void SpecialFunction(SpecialFunctionRequest leds)
        {
            if (!this.Capabilities.SupportsSpecialFunction()) {
                throw new NotSupportedException();
            }

            var cmdBytes = HybridProtocol.BuildSpecialFunctionCommand(this.ModuleAddress, leds);
            this.SendRawCommand(cmdBytes);
        }

        /// <summary>
        /// Same request as SpecialFunction, but sent as a hold command: three tries, retry gap
        /// HoldCommandFrequency, and no reset of the idle clock, so holding continues.
        /// </summary>
        public void SpecialFunctionToHold(SpecialFunctionRequest leds)
        {
            if (!this.Capabilities.SupportsSpecialFunction()) {
                throw new NotSupportedException();
            }

            var cmdBytes = HybridProtocol.BuildSpecialFunctionCommand(this.ModuleAddress, leds);
            this.SendRawCommand(cmdBytes, holdCommand: true);
        }

        public void SetStatusAddress(DataOutputFormat dof)
        {
            var cmdBytes = HybridProtocol.BuildSetStatusAddressCommand(this.ModuleAddress, dof);
            this.SendRawCommand(cmdBytes);
        }

        public virtual void ResetHybrid()
        {
            var cmdBytes = HybridProtocol.BuildResetModuleCommand(this.ModuleAddress);
            this.SendRawCommand(cmdBytes);
        }

        /// <summary>
        /// Returns at once if a bootloader is already active; otherwise it makes up to four
        /// activation attempts. Each attempt is followed by a 2 s pause and a new detection.
        /// </summary>
        public virtual BootloaderType ActivateHybridBootloader()
        {
            var activeBootloader = this.DetectActivatedBootloader();
            if (activeBootloader == BootloaderType.OLD || activeBootloader == BootloaderType.NEW) {
                return activeBootloader;
            }

            for (var i = 0; i < 4; i++) {
                Log.Debug("Activate Hybrid bootloader try " + (i + 1));
                // The activation payload is the 7-byte EEPROM cell numbered after the module
                // clock's second, plus one on even tries. Example: a clock second of 41 reads cell
                // 42 on tries 1 and 3 and cell 41 on tries 2 and 4.
                var time = this.ReadClock();
                var second = time.Second;
                if (i % 2 == 0) {
                    second++;
                }

                var data = this.ReadEEPromData7Byte(second);
                var cmdBytes = HybridProtocol.BuildActivateGalnetorBootloaderCommand(this.ModuleAddress, data);
                // Written directly instead of through SendRawCommand, so no echo or reply is
                // awaited; the input buffer is cleared after the pause to drop whatever came back.
                this.Stream.Write(cmdBytes, 0, cmdBytes.Length);
                Thread.Sleep(2000);
                this.Stream.ClearInBuffer();

                activeBootloader = this.DetectActivatedBootloader();
                if (activeBootloader == BootloaderType.OLD || activeBootloader == BootloaderType.NEW) {
                    return activeBootloader;
                }
            }

            throw new ModuleErrorException("Konnte Bootloader nicht aktivieren");
        }

        /// <summary>
        /// The second search starts one past the first match, so overlapping occurrences count:
        /// "aaa" contains "aa" twice (positions 0 and 1).
        /// </summary>
        private static bool ContainsTwoTimes(string haystack, string needle)
        {
            var pos1 = haystack.IndexOf(needle, StringComparison.Ordinal);
            if (pos1 <= -1) {
                return false;
            }

            var pos2 = haystack.IndexOf(needle, pos1 + 1, StringComparison.Ordinal);
            return pos2 > -1 && pos1 != pos2;
        }

        /// <summary>
        /// Sends the address bytes in PhysicalAddress order together with the threshold.
        /// </summary>
        public virtual void WriteBeladungsSensorMac(PhysicalAddress macAddress, uint thresholdInMm)
        {
            var macBytes = macAddress.GetAddressBytes();
            this.SendRawCommand(HybridProtocol.BuildWriteBeladungsSensorMacCommand(this.ModuleAddress, macBytes, thresholdInMm));
        }

        public virtual void WriteModPlusConfigByte1(MEKHybridProtocol.ModPlusConfigByte1 configByte)
        {
            this.SendRawCommand(MEKHybridProtocol.BuildWriteModPlusConfigByte1Command(this.ModuleAddress, configByte));
        }

        public MEKHybridProtocol.ModPlusConfigByte1 ReadModPlusConfigByte1()
        {
            var response = this.SendRawCommand(MEKHybridProtocol.BuildReadModPlusConfigByte1Command(this.ModuleAddress));
            // Reply byte 6 holds the configuration bits.
            return (MEKHybridProtocol.ModPlusConfigByte1)response[6];
        }

        /// <summary>
        /// Only sends the command to the module; the local serial port's baud rate is not changed
        /// here.
        /// </summary>
        public void SetBaudrate(HybridBaudrate newBaudrate)
        {
            switch (newBaudrate) {
                case HybridBaudrate.BR9600:
                    this.SendRawCommand(HybridProtocol.BuildBaudrate9600Command(this.ModuleAddress));
                    break;
                case HybridBaudrate.BR115200:
                    this.SendRawCommand(HybridProtocol.BuildBaudrate115200Command(this.ModuleAddress));
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(newBaudrate));
            }
        }

        public virtual void WriteVdiConfigByte1(MEKHybridProtocol.VdiConfigByte1Bits configByte)
        {
            this.SendRawCommand(MEKHybridProtocol.BuildWriteVdiConfigByte1Command(this.ModuleAddress, configByte));
        }

        public virtual MEKHybridProtocol.VdiConfigByte1Bits ReadVdiConfigByte1()
        {
            var response = this.SendRawCommand(MEKHybridProtocol.BuildReadVdiConfigByte1Command(this.ModuleAddress));
            // Reply byte 6 is cast straight to the flag type.
            return (MEKHybridProtocol.VdiConfigByte1Bits)response[6];
        }

        /// <summary>
        /// Sent without a module address, so it works before ModuleAddress is known. The reply
        /// bytes 6 and 7 form a big-endian value: 0x12, 0x34 gives 0x1234 (4660).
        /// </summary>
        public virtual uint GetModuleAddress()
        {
            var cmdBytes = HybridProtocol.BuildGetModuleAddressCommand();
            var response = this.SendRawCommand(cmdBytes);
            var moduleAddress = response[6] * 0x100u + response[7];
            return moduleAddress;
        }

        /// <summary>
        /// Hold variant used by HoldThread; see SpecialFunctionToHold for how hold commands differ.
        /// </summary>
        private uint GetModuleAddressToHold()
        {
            var cmdBytes = HybridProtocol.BuildGetModuleAddressCommand();
            var response = this.SendRawCommand(cmdBytes, holdCommand: true);
            var moduleAddress = response[6] * 0x100u + response[7];
            return moduleAddress;
        }

        public virtual void SetOfflineTimer(byte deadTime, byte pauseTime, byte relaisTime)
        {
            Log.Info($"Setze Offline-Timer Totzeit={deadTime}, Pause={pauseTime}, Relais={relaisTime}");
            var cmdBytes = HybridProtocol.BuildSetOfflineTimerCommand(this.ModuleAddress, deadTime, pauseTime, relaisTime);
            this.SendRawCommand(cmdBytes);
        }

        /// <summary>
        /// Always performs the extended read and keeps only its status part.
        /// </summary>
        public virtual ModuleStatus GetModuleStatus()
        {
            var response = this.GetExtendedModuleStatus();
            var status = response.ModuleStatus;
            return status;
        }

        /// <summary>
        /// The request parameter depends on the module. With F-10 commands it is 21; else 8 for
        /// type 68 from version 89 or any type of 69 or more; otherwise 7. Example: type 68 with
        /// version 90 gets 8, type 68 with version 88 gets 7.
        /// </summary>
        public virtual GetExtendedModuleStatusResponse GetExtendedModuleStatus()
        {
            if (this.Capabilities == null) {
                throw new InvalidOperationException("Connection not ready");
            }

            byte[] responseBytes;
            if (this.Capabilities.SupportsF10Commands()) {
                responseBytes = this.SendRawCommand(HybridProtocol.BuildGetStatusCommand(this.ModuleAddress, 21));
            }
            else if ((this.HybridType == 68 && this.HybridVersion >= 89) || this.HybridType >= 69) {
                responseBytes = this.SendRawCommand(HybridProtocol.BuildGetStatusCommand(this.ModuleAddress, 8));
            }
            else {
                responseBytes = this.SendRawCommand(HybridProtocol.BuildGetStatusCommand(this.ModuleAddress, 7));
            }

            var response = new GetExtendedModuleStatusResponse(responseBytes);
            Log.Debug("GetModuleStatus: " + response);
            return response;
        }

        /// <summary>
        /// The argument checks throw before anything is sent; crash-level settings other than None
        /// need three-level crash logic.
        /// </summary>
        public virtual void SetRelaisAndLed(ModuleStatus status, CrashAndLedStatus crashAndLedConfig, BatteryState? batteryConfig = null, bool? repairMode = null, CrashLevelConfig crashLevel1Config = CrashLevelConfig.None,
                                            CrashLevelConfig crashLevel2Config = CrashLevelConfig.None, CrashLevelConfig crashLevel3Config = CrashLevelConfig.None)
        {
            // Battery config and repair mode come as a pair: XOR is true exactly when only one of
            // them is given.
            if (batteryConfig.HasValue ^ repairMode.HasValue) {
                throw new NotSupportedException("Must specifiy both battery config and repair mode or none");
            }

            if (!this.Capabilities.SupportsTwoRelaisCommands()) {
                throw new NotSupportedException("Hybrid version does not support SetAnsAndLed command");
            }

            if (!this.Capabilities.SupportsF10Commands() && (batteryConfig.HasValue || repairMode.HasValue)) {
                throw new NotSupportedException("Hybrid version does not support SetAnsAndLed with batteryConfig or repairMode");
            }

            if (!this.Capabilities.SupportsThreeLevelCrashLogic() && (crashLevel1Config != CrashLevelConfig.None || crashLevel2Config != CrashLevelConfig.None || crashLevel3Config != CrashLevelConfig.None)) {
                throw new NotSupportedException("Hybrid version does nut support crash level config");
            }

            // Together with the checks above, F-10 modules need both values and older ones must
            // get neither.
            if (batteryConfig.HasValue && repairMode.HasValue && !this.Capabilities.SupportsF10Commands()) {
                Log.Warn("Hardware does not support battery config and repair Mode");
            } else if (!(batteryConfig.HasValue && repairMode.HasValue) && this.Capabilities.SupportsF10Commands()) {
                throw new ArgumentNullException("Must provide battery config and repair mode for >= F-10 module");
            }

            // The F-10 branch reads .Value safely because the checks above guarantee both values
            // are present there.
            if (this.Capabilities.SupportsF10Commands()) {
                Log.DebugFormat("SetRelaisAndLed (>= F-10) {0} {1} {2} {3}", status, crashAndLedConfig, batteryConfig, repairMode);
                this.SendRawCommand(HybridProtocol.BuildSetRelaisAndLedCommand(this.ModuleAddress, status, crashAndLedConfig, batteryConfig.Value, repairMode.Value, crashLevel1Config, crashLevel2Config, crashLevel3Config));
            } else {
                Log.DebugFormat("SetRelaisAndLed (< F-10) {0} {1}", status, crashAndLedConfig);
                this.SendRawCommand(HybridProtocol.BuildSetRelaisAndLedCommand(this.ModuleAddress, status, crashAndLedConfig));
            }
        }

        public virtual void WriteEventsTimer(EventsTimerConfiguration eventsTimerConfig)
        {
            Log.Info("Write events timer: " + eventsTimerConfig);
            if (!this.Capabilities.SupportsEventsTimer()) {
                throw new NotSupportedException();
            }

            this.SendRawCommand(HybridProtocol.BuildWriteEventsTimerCommand(this.ModuleAddress, eventsTimerConfig));
        }

        public virtual EventsTimerConfiguration ReadEventsTimer()
        {
            Log.Info("Read events timer");
            if (!this.Capabilities.SupportsEventsTimer()) {
                throw new NotSupportedException();
            }

            // The 12-byte timer payload starts at reply offset 6.
            var response = this.SendRawCommand(HybridProtocol.BuildReadEventsTimerCommand(this.ModuleAddress));

            var payload = new byte[12];
            Array.Copy(response, 6, payload, 0, 12);

            var eventsTimerConfig = new EventsTimerConfiguration(payload);
            Log.Debug("Read events timer: " + eventsTimerConfig);
            return eventsTimerConfig;
        }

        /// <summary>
        /// Keeps one block in cache: the same address returns the cached array without sending,
        /// unless forceRead is set. The same array instance is returned each time, so changing it
        /// changes the cache.
        /// </summary>
        public virtual byte[] ReadRawFromFlash(int blockAddress, bool forceRead = false, bool verifyRead = false)
        {
            if (!this.Capabilities.UsesLargeMemory()) {
                throw new NotSupportedException();
            }

            // 0xFFFC is the highest address accepted; the debug message shows a block as four
            // addresses, from blockAddress to blockAddress + 3.
            if (blockAddress < 0 || blockAddress > 0xFFFC) {
                Log.ErrorFormat("Invalid block address {0:X4}", blockAddress);
                throw new ArgumentOutOfRangeException(nameof(blockAddress));
            }

            if (blockAddress != this._lastFlashBlockPos || forceRead) {
                if (blockAddress == 0) {
                    Log.DebugFormat("Fetching log system parameters");
                }
                else {
                    Log.DebugFormat("Fetching flash block [{0:X4},{1:X4}]", blockAddress, blockAddress + 3);
                }

                var blockContent = this.SendRawCommand(HybridProtocol.BuildReadLogFromFlashCommand(this.ModuleAddress, blockAddress));
                // With verifyRead, it reads again until two consecutive reads are byte-identical,
                // each time keeping the newer read as the reference; there is no limit on the
                // number of rounds.
                if (verifyRead) {
                    while (true) {
                        var blockContent2 = this.SendRawCommand(HybridProtocol.BuildReadLogFromFlashCommand(this.ModuleAddress, blockAddress));

                        var equal = true;
                        for (var i = 0; i < blockContent.Length; i++) {
                            if (blockContent[i] != blockContent2[i]) {
                                equal = false;
                                break;
                            }
                        }

                        if (equal) {
                            break;
                        }

                        Log.WarnFormat("Verify read got different result at block address {0:X4}. A = {1} B = {2}",
                                       blockAddress, LogHelper.BytesToHexString(blockContent), LogHelper.BytesToHexString(blockContent2));
                        blockContent = blockContent2;
                    }
                }

                // The cache is updated only after a successful read (and verification), so a
                // failed read keeps the old block.
                this._lastFlashBlockContent = blockContent;
                this._lastFlashBlockPos = blockAddress;
            }

            var result = this._lastFlashBlockContent;
            return result;
        }

        /// <summary>
        /// Four 16-byte entries share a block and start at byte 8. Example: logPos 0x0106 has
        /// modulo 2, reads block 0x0104 and parses at offset 8 + 2 * 16 = 40.
        /// </summary>
        public virtual LogEntry ReadLogEntryFromFlash(int logPos, bool forceRead = false, bool verifyRead = false)
        {
            var modulo = logPos % 4;
            var blockPos = logPos - modulo;

            var blockContent = this.ReadRawFromFlash(blockPos, forceRead, verifyRead);
            var entry = LogEntry.ParseFromFlash(blockContent, 8 + (modulo * 0x10));
            Log.DebugFormat("Read log entry @ {0:X4}: {1}", logPos, entry);
            return entry;
        }

        /// <summary>
        /// Read Hyrbid configuration from flash
        /// </summary>
        /// <param name="forceRead">Always read from hybrid</param>
        /// <param name="verifyRead">Read twice to ensure read accuracy</param>
        /// <returns>Log pointer of hybrid logbook</returns>
        public virtual int ReadConfigFromFlash(bool forceRead = false, bool verifyRead = false)
        {
            var blockAddress = 0;
            var blockContent = this.ReadRawFromFlash(blockAddress, forceRead, verifyRead);
            // Block 0 holds the log pointer big-endian in bytes 8 and 9: 0x01, 0x20 gives 288.
            var logPointer = (blockContent[8] * 256) + blockContent[9];
            Log.DebugFormat("ReadConfigFromFlash LogPointer={0:X4}", logPointer);
            return logPointer;
        }

        /// <summary>
        /// Erase whole flash by erase-command.
        /// </summary>
        /// <returns>True if the module reported success, otherwise false.</returns>
        public virtual bool EraseFlash()
        {
            // Erasing takes far longer than the 2 s default, so the read timeout is raised to 20 s
            // and restored in the finally.
            var oldTimeoutMs = this.Stream.ReadTimeout;
            this.Stream.ReadTimeout = 20000;
            try {
                var response = this.SendRawCommand(HybridProtocol.BuildEraseFlashCommand(this.ModuleAddress, this.HybridType, this.HybridVersion));
                // Reply byte 8 is the module's result code; zero means success.
                var result = response[8];
                Log.DebugFormat("EraseFlash returned {0:X2}", result);
                // Uses the hold-aware Sleep, which keeps the hold lock and resets the idle clock
                // after the erase.
                this.Sleep(300);
                return result == 0;
            }
            finally {
                this.Stream.ReadTimeout = oldTimeoutMs;
            }
        }

        /// <summary>
        /// The command is built from the new address only. ModuleAddress is updated only after the
        /// command succeeded, so a failure leaves the old address in place.
        /// </summary>
        public void ProgramModuleAddress(uint newAddress)
        {
            this.SendRawCommand(HybridProtocol.BuildProgramModuleAddressCommand(newAddress));
            this.ModuleAddress = newAddress;
        }

        public void WriteEEPromData7Byte(int cellNr, byte[] data)
        {
            this.SendRawCommand(HybridProtocol.BuildWriteEEPromData7ByteCommand(this.ModuleAddress, cellNr, data));
        }

        public void WriteConfigBlock1(int configBlock1Address, ConfigBlock1 block1)
        {
            // The seven fields are written in exactly this order to the cell at
            // configBlock1Address.
            var data = new[] { block1.WaitEmergencyTime, block1.WaiteBeforeRelais, block1.RelaisOnTime, block1.V4050Prefix, block1.MasterCount, block1.Reserved1, block1.Reserved2 };
            this.WriteEEPromData7Byte(configBlock1Address, data);
        }

        /// <summary>
        /// Block 2 lives one cell below block 1, matching ReadConfigBlock2.
        /// </summary>
        public virtual void WriteConfigBlock2(int configBlock1Address, ConfigBlock2 block2)
        {
            Log.DebugFormat("Writing highest user {0:X4}, logCount {1:X4}, logEntry: {2:X4}, configByte: {3:X2}", block2.HighestTransponderEntry, block2.LogbookLength, block2.LogbookPointer, block2.EasyIdentConfig);
            var address = configBlock1Address - 1;
            // Each 16-bit value is split high byte first: HighestTransponderEntry 0x0123 becomes
            // 0x01, 0x23.
            var data = new[]
            {
                (byte)(block2.HighestTransponderEntry / 0x100),
                (byte)(block2.HighestTransponderEntry % 0x100),
                (byte)(block2.LogbookLength / 0x100),
                (byte)(block2.LogbookLength % 0x100),
                (byte)(block2.LogbookPointer / 0x100),
                (byte)(block2.LogbookPointer % 0x100),
                block2.EasyIdentConfig
            };
            this.WriteEEPromData7Byte(address, data);
        }

        public void WriteMaintenanceTimerDuration(MaintenanceTimerType timer, long warningDuration, long alarmDuration, long dueDuration)
        {
            if (!this.Capabilities.SupportsF10Commands()) {
                throw new NotSupportedException();
            }

            if (warningDuration < 0) {
                throw new ArgumentOutOfRangeException("warningDuration must not be negative");
            }

            // The limit 0xFFFFFFFFFF is the largest 5-byte value, the same width
            // ReadMaintenanceTimerDuration parses.
            if (dueDuration > 1099511627775) { // 0xFFFFFFFFFF
                throw new ArgumentOutOfRangeException("dueDuration over hardware limit specified");
            }

            Log.DebugFormat("WriteMaintenanceTimerDuration {0}: {1}, {2}, {3}", timer, warningDuration, alarmDuration, dueDuration);
            this.SendRawCommand(HybridProtocol.BuildWriteMaintenanceTimerCommand(this.ModuleAddress, timer, warningDuration, alarmDuration, dueDuration));
        }

        public void WriteMaintenanceTimerTime(DateTime warningTime, DateTime alarmTime, DateTime dueTime)
        {
            Log.DebugFormat("WriteMaintenanceTimerTime {0}, {1}, {2}", warningTime, alarmTime, dueTime);
            // Uses the same builder as the duration variant, with MaintenanceTimerType.Time and
            // DateTime values.
            this.SendRawCommand(HybridProtocol.BuildWriteMaintenanceTimerCommand(this.ModuleAddress, MaintenanceTimerType.Time, warningTime, alarmTime, dueTime));
        }

        /// <summary>
        /// The Time timer has a different reply layout, handled by ReadMaintenanceTimerTime, so it
        /// is rejected here.
        /// </summary>
        public virtual MaintenanceTimerDurationConfig ReadMaintenanceTimerDuration(MaintenanceTimerType timer)
        {
            if (timer == MaintenanceTimerType.Time) {
                throw new ArgumentOutOfRangeException("timer 'time' must not be used with this function");
            }

            var result = this.SendRawCommand(HybridProtocol.BuildReadMaintenanceTimerCommand(this.ModuleAddress, timer));
            // Three 5-byte durations at offsets 7, 12 and 17, followed by the state byte at 22.
            var timerConfig = new MaintenanceTimerDurationConfig
            {
                WarningDuration = MEKConverter.ParseDuration(result, 7, 5),
                AlarmDuration = MEKConverter.ParseDuration(result, 12, 5),
                DueDuration = MEKConverter.ParseDuration(result, 17, 5),
                State = (MaintenanceTimerState)result[22]
            };

            Log.DebugFormat("ReadMaintenanceTimerDuration {0}: {1}", timer, timerConfig);
            return timerConfig;
        }

        public MaintenanceTimerTimeConfig ReadMaintenanceTimerTime()
        {
            var result = this.SendRawCommand(HybridProtocol.BuildReadMaintenanceTimerCommand(this.ModuleAddress, MaintenanceTimerType.Time));
            // Three time stamps 4 bytes apart at offsets 7, 11 and 15, followed by the state at
            // 19.
            var timerConfig = new MaintenanceTimerTimeConfig
            {
                WarningTime = MEKConverter.ParseEKMTime(result, 7),
                AlarmTime = MEKConverter.ParseEKMTime(result, 11),
                DueTime = MEKConverter.ParseEKMTime(result, 15),
                State = (MaintenanceTimerState)result[19]
            };

            return timerConfig;
        }

        public virtual void SetClock(DateTime newTime)
        {
            this.SendRawCommand(HybridProtocol.BuildSetClockCommand(this.ModuleAddress, newTime));
        }

        public virtual DateTime ReadClock()
        {
            var response = this.SendRawCommand(HybridProtocol.BuildReadClockCommand(this.ModuleAddress));
            // ParseEKMTime returns null for bytes it cannot turn into a time; that becomes a
            // FormatException.
            var time = MEKConverter.ParseEKMTime(response, 6);
            if (!time.HasValue) {
                throw new FormatException("Hybrid time");
            }

            return time.Value;
        }

        /// <summary>
        /// Positive when the module clock is ahead of the comparison time. The default comparison
        /// is DateTime.UtcNow. The cast truncates toward zero: 2.9 s gives 2 and -2.9 s gives -2.
        /// </summary>
        public virtual long ReadClockTimeDiff(DateTime? comparisonTime = null)
        {
            if (!comparisonTime.HasValue) {
                comparisonTime = DateTime.UtcNow;
            }

            var hybridTime = this.ReadClock();
            var diffTime = hybridTime - comparisonTime.Value;

            var diffTotalSeconds = (long)diffTime.TotalSeconds;
            return diffTotalSeconds;
        }

        public virtual void WriteEEPromData12ByteRaw(int cellNr, byte[] data)
        {
            this.SendRawCommand(HybridProtocol.BuildWriteEEPromData12ByteCommand(this.ModuleAddress, cellNr, data));
        }

        /// <summary>
        /// Expiration dates later than Capabilities.MaxExpirationDate are rejected before anything
        /// is sent.
        /// </summary>
        public virtual void WriteEEPromData12ByteTransponder(int cellNr, long transponderNr, bool redLed, bool relais, UserType userType, DateTime expirationDate)
        {
            if (expirationDate > this.Capabilities.MaxExpirationDate) {
                throw new NotSupportedException("Hybrid version does not support expiration date");
            }

            this.SendRawCommand(HybridProtocol.BuildWriteEEPromData12ByteCommand(this.ModuleAddress, cellNr, transponderNr, redLed, relais, userType, expirationDate));
        }

        /// <summary>
        /// An end marker is a transponder entry with number -1, both flags off and
        /// UserType.EndMarker; writeDate goes in as the expiration date, so the same
        /// MaxExpirationDate check applies.
        /// </summary>
        public virtual void WriteEEPromData12ByteEndmarker(int cellNr, DateTime writeDate)
        {
            this.WriteEEPromData12ByteTransponder(cellNr, -1, false, false, UserType.EndMarker, writeDate);
        }

        public virtual void WriteMekmMaster(MekmMasterEntry entry)
        {
            Log.DebugFormat("WriteMekmMaster");
            // The cached entry is replaced only after the write succeeded, so AnalyzeTimeout then
            // compares against the new value.
            this.SendRawCommand(HybridProtocol.BuildWriteEEPromMekmMasterCommand(this.ModuleAddress, _mekmMasterMemoryPosition, entry.ValsaRaId, entry.UpdateNr, entry.UpdateTimestamp));
            this.MekmMasterEntry = entry;
        }

        public virtual byte[] ReadEEPromData12Byte(int cellNr)
        {
            var response = this.SendRawCommand(HybridProtocol.BuildReadEEPromData12ByteCommand(this.ModuleAddress, cellNr));
            var result = new byte[12];
            // The 12 data bytes start at reply offset 8.
            Array.Copy(response, 8, result, 0, 12);
            return result;
        }

        public virtual LogEntry ReadLogEntryFromEEProm(int cellNr)
        {
            var data = this.ReadEEPromData12Byte(cellNr);
            var result = LogEntry.ParseFromEEPROM(data, 0);
            return result;
        }

        public virtual MekmMasterEntry ReadMekmMaster()
        {
            var data = this.ReadEEPromData12Byte(_mekmMasterMemoryPosition);
            // The id and the update number are 4-byte big-endian values from bytes 0 to 3 and 4 to
            // 7; the time stamp starts at byte 8.
            var mekmId = (data[0] * 0x0100_0000) + (data[1] * 0x0001_0000) + (data[2] * 0x0100) + data[3];
            var updateNr = (data[4] * 0x0100_0000) + (data[5] * 0x0001_0000) + (data[6] * 0x0100) + data[7];
            var updateTimestamp = MEKConverter.ParseEKMTime(data, 8);
            var result = new MekmMasterEntry(mekmId, updateNr, updateTimestamp);
            Log.Debug($"ReadMekmMaster DbId={result.ValsaRaId}, UpdateNr={result.UpdateNr}, UpdateTimestamp={result.UpdateTimestamp}");
            return result;
        }

        /// <summary>
        /// The five-value form has no capability check; the longer overloads below check first.
        /// </summary>
        public virtual void WriteDmTimes(int delayCrashBlitz, int delayBlitzRelais, int masterUnlock, int userLoginRelais, int delaySeatLogoff)
        {
            this.SendRawCommand(HybridProtocol.BuildWriteDmTimesCommand(this.ModuleAddress, delayCrashBlitz, delayBlitzRelais, masterUnlock, userLoginRelais, delaySeatLogoff));
        }

        public virtual void WriteDmTimes(int delayCrashBlitz, int delayBlitzRelais, int masterUnlock, int userLoginRelais, int delaySeatLogoff, int delayRebootLogin)
        {
            if (!this.Capabilities.SupportsSixDmTimes()) {
                throw new NotSupportedException();
            }

            // Smart-lock modules are given the same flag as MEK hybrids when the command is built.
            var isMekHybridLike = this.Capabilities.IsMEKHybrid() || this.Capabilities.IsSmartLock();
            this.SendRawCommand(HybridProtocol.BuildWriteDmTimesCommand(this.ModuleAddress, delayCrashBlitz, delayBlitzRelais, masterUnlock, userLoginRelais, delaySeatLogoff, delayRebootLogin, isMekHybridLike));
        }

        public virtual void WriteDmTimes(int delayCrashBlitz, int delayBlitzRelais, int masterUnlock, int userLoginRelais, int delaySeatLogoff, int delayRebootLogin, int delayFlashCrashLevel1, int delayFlashCrashLevel2,
                                         int delayFlashCrashLevel3)
        {
            if (!this.Capabilities.SupportsThreeLevelCrashLogic()) {
                throw new NotSupportedException();
            }

            this.SendRawCommand(HybridProtocol.BuildWriteDmTimesCommand(this.ModuleAddress, delayCrashBlitz, delayBlitzRelais, masterUnlock, userLoginRelais, delaySeatLogoff, delayRebootLogin, delayFlashCrashLevel1,
                                                                        delayFlashCrashLevel2, delayFlashCrashLevel3));
        }

        public virtual void WriteDmTimes(int delayCrashBlitz, int delayBlitzRelais, int masterUnlock, int userLoginRelais, int delaySeatLogoff, int delayRebootLogin, int delayFlashCrashLevel1, int delayFlashCrashLevel2,
                                         int delayFlashCrashLevel3, int departureControlMaxInterval)
        {
            if (!this.Capabilities.SupportsThreeLevelCrashLogic()) {
                throw new NotSupportedException();
            }

            this.SendRawCommand(HybridProtocol.BuildWriteDmTimesCommand(this.ModuleAddress, delayCrashBlitz, delayBlitzRelais, masterUnlock, userLoginRelais, delaySeatLogoff, delayRebootLogin, delayFlashCrashLevel1,
                                                                        delayFlashCrashLevel2, delayFlashCrashLevel3, departureControlMaxInterval));
        }

        /// <summary>
        /// The read of cell 0 and the clear command run under one hold lock, so no keep-alive can
        /// slip in between; the 7 config bytes just read are sent back with the clear command.
        /// </summary>
        public void ClearCrash()
        {
            lock (this._holdLock) {
                var response = this.SendRawCommand(HybridProtocol.BuildReadEEPromData7ByteCommand(this.ModuleAddress, 0));

                var configData = new byte[7];
                Array.Copy(response, 8, configData, 0, 7);

                this.SendRawCommand(HybridProtocol.BuildClearCrashCommand(this.ModuleAddress, configData));
            }
        }

        public virtual void WriteBtrCount(long newValue)
        {
            Log.DebugFormat("WriteBtrCount {0}", newValue);

            // On modules that need it, the command is sent while the module is temporarily set to
            // address 65454. The finally programs the old address back even when the command
            // fails.
            var oldModuleAddress = this.ModuleAddress;
            if (this.Capabilities.NeedsSpecialVersionForSetBtr()) {
                this.ProgramModuleAddress(65454);
            }

            try {
                this.SendRawCommand(HybridProtocol.BuildSetBtrCommand(this.ModuleAddress, newValue));
            }
            finally {
                if (this.Capabilities.NeedsSpecialVersionForSetBtr()) {
                    this.ProgramModuleAddress(oldModuleAddress);
                }
            }
        }

        public virtual long ReadBtrCount()
        {
            Log.Debug("ReadBtr");
            var response = this.SendRawCommand(HybridProtocol.BuildReadBtrCountCommand(this.ModuleAddress));
            // The counter is a 5-byte duration at reply offset 6.
            var duration = MEKConverter.ParseDuration(response, 6, 5);
            Log.Debug("ReadBtr " + duration);
            return duration;
        }

        /// <summary>
        /// Same temporary-address steps as WriteBtrCount.
        /// </summary>
        public virtual void WriteEffBtrCount(long newValue)
        {
            var oldModuleAddress = this.ModuleAddress;
            if (this.Capabilities.NeedsSpecialVersionForSetBtr()) {
                this.ProgramModuleAddress(65454);
            }

            try {
                this.SendRawCommand(HybridProtocol.BuildSetEffectiveBtrCommand(this.ModuleAddress, newValue));
            }
            finally {
                if (this.Capabilities.NeedsSpecialVersionForSetBtr()) {
                    this.ProgramModuleAddress(oldModuleAddress);
                }
            }
        }

        public virtual long ReadEffBtrCount()
        {
            var response = this.SendRawCommand(HybridProtocol.BuildReadEffBtrCountCommand(this.ModuleAddress));
            var duration = MEKConverter.ParseDuration(response, 6, 5);
            return duration;
        }

        /// <summary>
        /// Block 0 gives the address of block 1; block 2 sits one cell below it. Large-memory
        /// modules add a log pointer read from flash, with forceRead so the cache is bypassed.
        /// </summary>
        public MemoryPartition ReadMemoryPartiton()
        {
            var configBlock0 = this.ReadConfigBlock0();
            var configBlock1 = this.ReadConfigBlock1(configBlock0.ConfigBlock1Address);
            var configBlock2 = this.ReadConfigBlock2(configBlock0.ConfigBlock1Address);

            if (this.Capabilities.UsesLargeMemory()) {
                var logPointer = this.ReadConfigFromFlash(true);
                return MemoryPartition.CreateForLargeMemHybrid(this.Capabilities, configBlock1, configBlock2, logPointer);
            }

            return MemoryPartition.CreateForRegularHybrid(configBlock0, configBlock1, configBlock2);
        }

        /// <summary>
        /// Don't call easykey commands, simply sleeps - and prolongs hold if hold is active.
        /// </summary>
        /// <param name="millisecondsTimeout">Sleep time</param>
        public virtual void Sleep(int millisecondsTimeout)
        {
            // Holding the lock during the sleep keeps the hold thread from sending; the DelayHold
            // afterwards restarts the idle countdown from the end of the sleep.
            lock (this._holdLock) {
                Log.DebugFormat("Sleeping for {0} ms", millisecondsTimeout);
                Thread.Sleep(millisecondsTimeout);
                this.DelayHold();
            }
        }

        /// <summary>
        /// Upload given firmware
        /// </summary>
        /// <param name="firmwareLines">Firmware lines from a firmwarefile</param>
        public virtual void UploadFirmware(List<string> firmwareLines, EventHandler<SELRONIA.Easykey.Hybrid.Firmware.ProgressEventArgs> progress)
        {
            // The whole upload may be restarted up to three times. A line that fails six attempts
            // sets cellNr to -1, which the loop increment turns into 0, so a restart begins with
            // line 0.
            int tries = 3;
            // Each line plus its acknowledgement byte must fit in these 256 bytes, so lines of
            // more than 255 bytes cannot be read back.
            var buffer = new byte[256];
            var awaitedLineEnd = 0;
            var total = firmwareLines.Count;
            for (var cellNr = 0; cellNr < firmwareLines.Count; cellNr++) {
                awaitedLineEnd = cellNr;

                // Progress is reported every 8 lines, counting blank ones, and once more after the
                // loop. On a restart progress starts again from 0.
                if (cellNr % 8 == 0 && progress != null) {
                    progress(this, new ProgressEventArgs { Progress = awaitedLineEnd, Total = total });
                }

                // Blank lines are skipped and never sent.
                if (firmwareLines[cellNr].Trim().Length == 0) {
                    continue;
                }

                var buf = Encoding.ASCII.GetBytes(firmwareLines[cellNr]);
                var success = false;

                // Six attempts per line. Each attempt sends the line and expects it echoed back
                // followed by one acknowledgement byte.
                for (var i = 1; i <= 6; i++) {
                    this.Stream.Write(buf, 0, buf.Length);
                    try {
                        this.Stream.ReadExact(buffer, 0, buf.Length + 1);
                        var ackString = Encoding.ASCII.GetString(buffer, 0, buf.Length + 1);
                        var pos = 0;
                        // A bootloader identify string may come before the echo. Every leading
                        // "a32"/"a18" is counted, the remaining bytes are moved to the front, and
                        // the same number of bytes is read again. Example: a 10-byte line reads 11
                        // bytes; "a32" in front gives pos 3, 8 bytes move down and 3 more are read
                        // into indexes 8 to 10.
                        while (ackString.StartsWith("a32") || ackString.StartsWith("a18")) {
                            pos += 3;
                            ackString = ackString.Substring(3);
                        }

                        if (pos > 0) {
                            Log.Debug("Purging bootloader identify string");
                            Array.Copy(buffer, pos, buffer, 0, (buf.Length + 1) - pos);
                            this.Stream.ReadExact(buffer, (buf.Length + 1) - pos, pos);
                        }
                    }
                    catch (ResponseTimeoutException e) {
                        Log.Info($"Response timeout {e}");
                        continue;
                    }
                    catch (Exception ex) {
                        Log.Error("Unexpected error during upload", ex);
                        throw;
                    }

                    var echoMatches = true;
                    for (var j = 0; j < buf.Length; j++) {
                        if (buffer[j] == buf[j]) {
                            continue;
                        }

                        echoMatches = false;
                        break;
                    }

                    if (!echoMatches) {
                        Log.Warn("Echo mismatch");
                        this.Stream.ClearInBuffer();
                        continue;
                    }

                    // 'e', 'i' and 'u' count as accepted; 'o' and unknown codes make a new attempt
                    // after the input buffer is cleared.
                    var ack = (char)buffer[buf.Length];
                    switch (ack) {
                        case 'e':
                        case 'i':
                        case 'u':
                            success = true;
                            break;
                        case 'o':
                            Log.Warn("Error in line (Received o).");
                            break;
                        default:
                            Log.Warn("Unknown response code: " + ack);
                            break;
                    }

                    if (ack == 'u') {
                        Log.Debug("Last line signal received");
                    }

                    if (success) {
                        break;
                    }

                    this.Stream.ClearInBuffer();
                }

                if (!success) {
                    Thread.Sleep(1500);
                    cellNr = -1;
                    // The third line that fails all six attempts throws instead of restarting, so
                    // the upload runs at most three times.
                    if (--tries == 0) {
                        throw new ModuleErrorException($"Error transferring firmware at cell {awaitedLineEnd}/{firmwareLines.Count}");
                    }
                }
            }


            if (progress != null) {
                progress(this, new ProgressEventArgs { Progress = awaitedLineEnd, Total = total });
            }
        }

        /// <summary>
        /// Checks the start byte and works out the reply length from the length byte at index 1
        /// plus 2. Example: 0x0A means 12 bytes are read, echo included. skipValidation becomes
        /// noAnalysis in the private overload.
        /// </summary>
        public virtual byte[] SendRawCommand(byte[] commandBytes, bool simulateEcho = false, bool holdCommand = false, bool skipValidation = false, bool checkCrc = true)
        {
            if (commandBytes[0] != 0x2A) {
                throw new NotSupportedException("Wrong start byte");
            }

            int expectedResponseLength = commandBytes[1];
            var cmd = (MEKCommand)commandBytes[4];

            // A dm-times write whose length byte is 18 waits for 19 bytes instead of the 20 the
            // general rule would give.
            if (cmd == MEKCommand.WriteDmTime && expectedResponseLength == 18) {
                Log.Debug("Hybrid workaround: Expecting 0x13 bytes although length byte sent was 0x12");
                expectedResponseLength = 19;
            }
            else {
                expectedResponseLength += 2;
            }

            return this.SendRawCommand(commandBytes, expectedResponseLength, simulateEcho, holdCommand, skipValidation, checkCrc);
        }

        /// <summary>
        /// Retries under _holdLock until the echo and checksum match. When all tries fail and
        /// analysis is allowed, a read timeout may turn into AnalyzeTimeout's result, and
        /// ModuleLost may be raised before the last exception is thrown.
        /// </summary>
        private byte[] SendRawCommand(byte[] commandBytes, int expectedLength, bool simulateEcho, bool holdCommand, bool noAnalysis = false, bool checkCrc = true)
        {
            // Two tries during timeout analysis keep the nested commands short; hold commands get
            // three whatever MaxCommandTries says.
            var retries = this.MaxCommandTries;
            if (this._inTimeoutAnalysis) {
                retries = 2;
            }
            else if (holdCommand) {
                retries = 3;
            }

            EasykeyIOException lastException = null;
            lock (this._holdLock) {
                var stopwatch = Stopwatch.StartNew();
                for (var retry = 0; retry < retries; retry++) {
                    if (retry > 0) {
                        Log.Debug("Retry " + retry);
                        int sleepTime;
                        // Non-hold retries wait 2000 ms on every third retry and 400 ms otherwise;
                        // with the default three tries that is 400 ms before each of the two
                        // retries. The wait goes through Sleep, which also resets the idle clock,
                        // even for hold commands.
                        if (holdCommand) {
                            sleepTime = this.HoldCommandFrequency;
                        }
                        else {
                            sleepTime = retry % 3 == 0 ? 2000 : 400;
                        }

                        Log.Debug($"Sleep {sleepTime} ms");
                        this.Sleep(sleepTime);
                        this.Stream.ClearInBuffer();
                    }

                    this.Stream.Write(commandBytes, 0, commandBytes.Length);

                    var buffer = new byte[expectedLength];
                    var readStart = 0;

                    // With simulateEcho the command bytes are placed in the buffer as if echoed,
                    // and only the rest is read from the stream, so the echo check below always
                    // passes.
                    if (simulateEcho) {
                        Log.DebugFormat("Simulate Echo");
                        Array.Copy(commandBytes, buffer, commandBytes.Length);
                        readStart = commandBytes.Length;
                    }

                    try {
                        this.Stream.ReadExact(buffer, readStart, expectedLength - readStart);
                    }
                    catch (ConnectionClosedException ex) {
                        Log.Debug("Connection closed");
                        lastException = ex;
                        break;
                    }
                    catch (EasykeyIOException ex) {
                        Log.Debug("EasykeyIOException in Read: " + ex.Message);
                        lastException = ex;
                        if (ex.Buffer != null) {
                            Log.Debug("Buffer: " + LogHelper.BytesToHexString(ex.Buffer));
                        }

                        continue;
                    }
                    finally {
                        // Every non-hold read counts as activity, even a failed one, so holding
                        // does not start while a command is being retried.
                        if (!holdCommand) {
                            this.DelayHold();
                        }
                    }

                    var echoMatches = true;
                    // The leading bytes of the reply must repeat the command exactly; a mismatch
                    // is kept as EchoMismatch and the command is retried.
                    for (var i = 0; i < commandBytes.Length; i++) {
                        if (commandBytes[i] == buffer[i]) {
                            continue;
                        }

                        echoMatches = false;
                        break;
                    }

                    if (!echoMatches) {
                        Log.Info("Wrong echo.");
                        lastException = new EasykeyProtocolException(EasykeyProtocolExceptionType.EchoMismatch).WithBuffer(buffer, readStart, expectedLength - readStart);
                        continue;
                    }

                    // The computed checksum must equal the final byte; checkCrc = false accepts
                    // the reply without it.
                    var cs2 = EasykeyProtocol.Checksum(buffer, 1, buffer.Length - 2);
                    if (checkCrc && cs2 != buffer[buffer.Length - 1]) {
                        Log.Info("Wrong checksum.");
                        lastException = new EasykeyProtocolException(EasykeyProtocolExceptionType.InvalidCs2).WithBuffer(buffer, readStart, expectedLength - readStart);
                        continue;
                    }

                    stopwatch.Stop();
                    this.DurationOfLastCommand = stopwatch.Elapsed;
                    this.RetriesNeededForLastCommand = retry;

                    return buffer;
                }
            }

            if (!noAnalysis) {
                if (lastException is ResponseTimeoutException) {
                    // Analysis runs only on a read timeout, after EasykeyInit, when not already
                    // analysing and not for hold commands. If the same module answers,
                    // AnalyzeTimeout throws CommandNotSupportedException, which escapes before
                    // ModuleLost.
                    if (this._easykeyInited && !this._inTimeoutAnalysis && !holdCommand) {
                        this.AnalyzeTimeout(lastException, commandBytes, true);
                    }
                }

                // ModuleLost is left to the hold thread while holding, and it is not raised during
                // analysis.
                if (!this._inTimeoutAnalysis && !this._currentlyHolding) {
                    this.ModuleLost?.Invoke(this, EventArgs.Empty);
                }
            }

            if (lastException != null) {
                throw lastException;
            }

            // Reached only when the loop never ran, which happens when the try count is zero or
            // less.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Tells a module that ignores one command apart from a module that was swapped or is gone.
        /// It re-reads the address and the master entry with _inTimeoutAnalysis set, so nested
        /// failures do not recurse. Timeouts and protocol errors during this check are swallowed,
        /// and the caller then throws its own last exception.
        /// </summary>
        private void AnalyzeTimeout(EasykeyIOException exception, byte[] commandBytes, bool throwOnError)
        {
            Log.Debug("Analyze Timeout");
            Thread.Sleep(200);
            var oldModuleAddress = this.ModuleAddress;
            this._inTimeoutAnalysis = true;
            try {
                this.Stream.ClearInBuffer();
                // ModuleAddress is replaced by the value read before the comparison, so after a
                // ModuleChangedException it holds the new module's address. If this read times
                // out, the old address is kept.
                this.ModuleAddress = this.GetModuleAddress();
                var mekEntry = this.ReadMekmMaster();
                if (oldModuleAddress != this.ModuleAddress) {
                    Log.Info("Module address changed during timeout => wrong module connected");
                    throw new ModuleChangedException();
                }

                // A master-entry mismatch is read once more before it counts, so one garbled read
                // does not report a module change.
                if (!mekEntry.Equals(this.MekmMasterEntry)) {
                    mekEntry = this.ReadMekmMaster();
                    if (!mekEntry.Equals(this.MekmMasterEntry)) {
                        Log.Info("MEKM master entry changed during timeout => wrong module connected");
                        throw new ModuleChangedException();
                    }
                }

                // Getting here means the same module still answers, so the original timeout is
                // reported as an unsupported command.
                if (throwOnError) {
                    Log.WarnFormat("Command not supported");
                    throw new CommandNotSupportedException(exception).WithBuffer(commandBytes, 0, commandBytes.Length);
                }
            }
            catch (ResponseTimeoutException) {
                Log.Debug("Ignoring timeout during analysis");
            }
            catch (EasykeyProtocolException ex) {
                Log.DebugFormat("Ignoring {0} during analysis", ex.ExceptionType);
            }
            finally {
                this._inTimeoutAnalysis = false;
            }
        }

        /// <summary>
        /// Reads one unsolicited frame. First the start byte and length byte are read, then
        /// expected grows to the length byte plus 2. Example: a length byte of 0x08 means a 10-byte
        /// frame with its checksum at index 9. The deadline is the stream's ReadTimeout for the
        /// whole frame.
        /// </summary>
        public EasykeyResponse ReadEasykeyResponse()
        {
            var buffer = new byte[512];
            var count = 0;
            var expected = 2;
            lock (this._holdLock) {
                var now = DateTime.Now;
                var closeTime = now.AddMilliseconds(this.Stream.ReadTimeout);
                do {
                    if (count < expected) {
                        if (DateTime.Now >= closeTime) {
                            throw new ResponseTimeoutException().WithBuffer(buffer, 0, count);
                        }

                        var byteCount = this.Stream.Read(buffer, count, expected - count);
                        count += byteCount;
                        // A read of zero bytes leaves the loop and ends in
                        // ConnectionClosedException below.
                        if (byteCount == 0) {
                            break;
                        }

                        // Incoming bytes count as activity for the hold clock.
                        this.DelayHold();
                        if (Log.IsDebugEnabled) {
                            Log.DebugFormat("Read {0}", LogHelper.BytesToHexString(buffer, 0, count));
                        }
                    }

                    if (count < expected) {
                        // Wieder in schleife reinspringen falls nicht alle Daten da sind
                    }
                    else if (buffer[0] != 0x2A) {
                        throw new EasykeyProtocolException(EasykeyProtocolExceptionType.StartByteWrong).WithBuffer(buffer, 0, count);
                    }
                    else {
                        expected = buffer[1] + 2;
                        if (count >= expected) {
                            var cs2 = EasykeyProtocol.Checksum(buffer, 1, expected - 2);
                            if (cs2 != buffer[expected - 1]) {
                                Log.Info("Wrong checksum.");

                                // Workaround, K100X hat im gehold-Modus die Angewohnheit ihre Antworte 2x zu schicken
                                if (buffer[6] == 0x2A) {
                                    Array.Copy(buffer, 6, buffer, 0, count - 6);
                                    count -= 6;
                                }
                                else {
                                    throw new EasykeyProtocolException(EasykeyProtocolExceptionType.InvalidCs2).WithBuffer(buffer, 0, expected);
                                }
                            }
                            else {
                                var response = new byte[expected];
                                Array.Copy(buffer, response, expected);
                                return new EasykeyResponse(response);
                            }
                        }
                    }
                } while (true);
            }

            throw new ConnectionClosedException();
        }

        public byte[] ReadEEPromData7Byte(int cellNr)
        {
            var response = this.SendRawCommand(HybridProtocol.BuildReadEEPromData7ByteCommand(this.ModuleAddress, cellNr));
            var result = new byte[7];
            // The 7 data bytes start at reply offset 8.
            Array.Copy(response, 8, result, 0, 7);
            return result;
        }

        public byte[] ReadConfigData(int cellNr)
        {
            var result = this.ReadEEPromData7Byte(cellNr);
            return result;
        }

        /// <summary>
        /// Cell 0xFFFF is where config block 0 is read from; the whole reply goes to
        /// ConfigBlock0.FromBytes, which picks its own offsets.
        /// </summary>
        public virtual ConfigBlock0 ReadConfigBlock0()
        {
            var data = this.SendRawCommand(HybridProtocol.BuildReadEEPromData7ByteCommand(this.ModuleAddress, 0xFFFF));
            var result = ConfigBlock0.FromBytes(data);
            return result;
        }

        public virtual ConfigBlock1 ReadConfigBlock1(int configBlock1Address)
        {
            var response = this.SendRawCommand(HybridProtocol.BuildReadEEPromData7ByteCommand(this.ModuleAddress, configBlock1Address));
            var result = ConfigBlock1.FromBytes(response);
            return result;
        }

        public virtual ConfigBlock2 ReadConfigBlock2(int configBlock1Address)
        {
            // Block 2 sits one cell below block 1.
            var response = this.SendRawCommand(HybridProtocol.BuildReadEEPromData7ByteCommand(this.ModuleAddress, configBlock1Address - 1));
            var result = ConfigBlock2.FromBytes(response);
            return result;
        }

        /// <summary>
        /// A positive futureDelay moves the idle clock into the future, postponing holding by that
        /// many ms beyond HoldAfter.
        /// </summary>
        protected void DelayHold(int futureDelay = 0)
        {
            if (futureDelay < 0) {
                throw new ArgumentOutOfRangeException(nameof(futureDelay));
            }

            this._lastCommandTime = DateTime.Now.AddMilliseconds(futureDelay);
        }

        /// <summary>
        /// Outer loop: sleep HoldAfter/2 ms and check idleness. Inner loop: while idle, send one
        /// keep-alive under _holdLock every HoldCommandFrequency ms. Any failure or a detected
        /// module change raises ModuleLost and ends the thread.
        /// </summary>
        private void HoldThread()
        {
            this._currentlyHolding = false;
            try {
                do {
                    Thread.Sleep(this.HoldAfter / 2);
                    // BlinkAlternating starts at Led2 and is toggled before each send, so the
                    // sends go Led1, Led2, Led1 and so on; other modes light both LEDs every time.
                    var ledRequest = this.AutoHoldMode == HoldMode.BlinkAlternating ? SpecialFunctionRequest.Led2 : SpecialFunctionRequest.Led1 | SpecialFunctionRequest.Led2;
                    var oldModuleAddress = this.ModuleAddress;

                    while (true) {
                        lock (this._holdLock) {
                            // Stops holding when the mode is Off or a command ran within the last
                            // HoldAfter ms. Checking inside the lock means a caller's command
                            // always finishes first.
                            if (this.AutoHoldMode == HoldMode.Off || this._lastCommandTime.AddMilliseconds(this.HoldAfter) >= DateTime.Now) {
                                break;
                            }

                            if (!this._currentlyHolding) {
                                Log.Debug("Started holding...");
                                this._currentlyHolding = true;
                            }

                            if (this.AutoHoldMode == HoldMode.CheckBootloaderActive) {
                                // Check if bootloader still active
                                var bootloaderType = this.ExpectAtMegaBootloader ? this.DetectActivatedAtMegaBootloader() : this.DetectActivatedBootloader();
                                if (bootloaderType == BootloaderType.NOT_DETECTED) {
                                    Log.DebugFormat("No bootloader detected any more, module probably gone");
                                    this.ModuleLost?.Invoke(this, null);
                                    return;
                                }
                            }
                            else if (!this._easykeyInited) {
                                Log.Info("Cannot send hold command as connection not inited");
                            }
                            // Abort hold if module address changed
                            else if (this.AutoHoldMode == HoldMode.GetModuleAddress || !this.Capabilities.SupportsSpecialFunction()) {
                                var moduleAddress = this.GetModuleAddressToHold();
                                if (moduleAddress != oldModuleAddress) {
                                    Log.DebugFormat("Module address changed -> Stop holding");
                                    this.ModuleLost?.Invoke(this, null);
                                    return;
                                }
                            }
                            else {
                                if (this.AutoHoldMode == HoldMode.BlinkAlternating) {
                                    ledRequest = ledRequest == SpecialFunctionRequest.Led1
                                        ? SpecialFunctionRequest.Led2
                                        : SpecialFunctionRequest.Led1;
                                }

                                this.SpecialFunctionToHold(ledRequest);
                            }
                        }

                        // The sleep is outside the lock, so callers can take the stream between
                        // keep-alives.
                        Thread.Sleep(this.HoldCommandFrequency);
                    }

                    if (this._currentlyHolding) {
                        this._currentlyHolding = false;
                        Log.Debug("Stopped holding...");
                    }
                } while (this.AutoHoldMode != HoldMode.Off);
            }
            catch (EasykeyIOException ex) {
                Log.Debug("Exception during hold command, abort holding", ex);
                this.ModuleLost?.Invoke(this, null);
            }
            catch (Exception ex) {
                Log.Error("Unexpected exception in hold thread", ex);
                this.ModuleLost?.Invoke(this, null);
            }
        }

        private void SetDefaults()
        {
            // Defaults: 2 s read timeout, 3 tries, holding after 2 s idle, keep-alives every 300
            // ms, address 0.
            this.Stream.ReadTimeout = 2000;
            this.MaxCommandTries = 3;
            this.HoldAfter = 2000;
            this.HoldCommandFrequency = 300;
            this.ModuleAddress = 0;
            this.ExpectAtMegaBootloader = false;
        }

        private bool IsAtMegaBootloaderType(BootloaderType bootloaderType)
        {
            return bootloaderType.IsSmartLock() || bootloaderType.IsMekHybrid();
        }

        /// <summary>
        /// These frames carry a 16-bit big-endian length in bytes 1 and 2, plus 3 bytes overhead:
        /// 0x00, 0x05 means 8 bytes are read. The analysis flag limits the command to two tries and
        /// stops AnalyzeTimeout and ModuleLost.
        /// </summary>
        public virtual byte[] SendRawAtMegaBootloaderCommand(byte[] commandBytes)
        {
            if (commandBytes[0] != 0x4A) {
                throw new NotSupportedException("Wrong start byte");
            }

            int expectedAnswerSize = (commandBytes[1] * 0x100) + commandBytes[2];
            expectedAnswerSize += 3;
            this._inTimeoutAnalysis = true;
            try {
                return this.SendRawCommand(commandBytes, expectedAnswerSize, simulateEcho: false, holdCommand: false, noAnalysis: false);
            }
            finally {
                this._inTimeoutAnalysis = false;
            }
        }

        /// <summary>
        /// Returns at once if the bootloader answers already; otherwise up to four activation
        /// commands, each followed by up to 8 s of detection.
        /// </summary>
        public virtual void ActivateAtMegaBootloader()
        {
            var activeBootloader = this.DetectActivatedAtMegaBootloader();
            if (this.IsAtMegaBootloaderType(activeBootloader)) {
                return;
            }

            for (var i = 0; i < 4; i++) {
                Log.Debug("Activate ATmega bootloader try " + (i + 1));
                var data = SmartLockProtocol.BuildActivateBootloaderCommand();
                // skipValidation keeps a failed reply from starting timeout analysis or raising
                // ModuleLost.
                this.SendRawCommand(data, skipValidation: true);

                activeBootloader = this.DetectActivatedAtMegaBootloader(true);
                if (this.IsAtMegaBootloaderType(activeBootloader)) {
                    return;
                }
            }

            throw new ModuleErrorException("Could not activate bootloader");
        }

        /// <summary>
        /// Polls the bootloader version at 115200 baud with 100 ms reads until one succeeds or the
        /// window ends: 1 s normally, 8 s right after activation. The timeout and baud rate are
        /// restored in the finally.
        /// </summary>
        public virtual BootloaderType DetectActivatedAtMegaBootloader(bool isJustActivated = false)
        {
            var now = DateTime.Now;
            var endTime = now.AddSeconds(isJustActivated ? 8 : 1);
            var oldReadTimeout = this.Stream.ReadTimeout;
            this.Stream.ReadTimeout = 100;
            var oldBaudRate = -1;
            if (this.Stream.SerialPort != null) {
                oldBaudRate = this.Stream.SerialPort.BaudRate;
                this.Stream.SerialPort.BaudRate = 115200;
            }

            try {
                do {
                    try {
                        // The first successful reply returns its type; IO errors only lead to
                        // another poll.
                        return this.AtMegaBootloaderGetVersion();
                    }
                    catch (EasykeyIOException e) {
                        if (e.Buffer != null) {
                            Log.Info(e.ToString());
                        }
                    }
                } while (DateTime.Now < endTime);
            }
            finally {
                this.Stream.ReadTimeout = oldReadTimeout;
                if (this.Stream.SerialPort != null) {
                    this.Stream.SerialPort.BaudRate = oldBaudRate;
                }
            }

            return BootloaderType.NOT_DETECTED;
        }

        public virtual BootloaderType AtMegaBootloaderGetVersion()
        {
            var cmd = AtMegaProtocol.BuildBootloaderGetVersionCommand();
            var response = this.SendRawAtMegaBootloaderCommand(cmd);

            // Reply bytes 5 and 6 are the major and minor version; only the major decides the
            // type.
            var majorVersion = response[5];
            var minorVersion = response[6];
            Log.InfoFormat("ATmega bootloader version {0}.{1} detected", majorVersion, minorVersion);

            var type = this.BootloaderVersionToType(majorVersion, minorVersion);
            return type;
        }

        /// <summary>
        /// With hardware echo the normal frame path is used. Without it, the 11-byte reply is read
        /// directly, and its page number (bytes 4 and 5) and page size (bytes 6 and 7) must match
        /// the request. Example: page 3 with 128 bytes must reply 0x00, 0x03, 0x00, 0x80. The read
        /// timeout is 500 ms for this call.
        /// </summary>
        public virtual void AtMegaBootloaderProgramPage(int pageNo, byte[] data, bool hasHardwareEcho)
        {
            Log.Debug($"AtMegaBootloaderProgramPage pageNo={pageNo}");
            var cmd = AtMegaProtocol.BuildBootloaderProgramPageCommand(pageNo, data);

            var oldTimeout = this.Stream.ReadTimeout;
            this.Stream.ReadTimeout = 500;
            byte[] response;
            try {
                if (hasHardwareEcho) {
                    response = this.SendRawAtMegaBootloaderCommand(cmd);
                }
                else {
                    response = new byte[11];
                    this.Stream.ClearInBuffer();
                    this.Stream.Write(cmd, 0, cmd.Length);
                    this.Stream.ReadExact(response, 0, response.Length); // ATMEL BL can't cope with fast echo, simulate busy
                    var responsePageNo = (response[4] * 0x100) + response[5];
                    var responsePageSize = (response[6] * 0x100) + response[7];
                    if (responsePageNo != pageNo || responsePageSize != data.Length) {
                        throw new EasykeyProtocolException(EasykeyProtocolExceptionType.EchoMismatch).WithBuffer(response, 0, response.Length);
                    }
                }
            }
            finally {
                this.Stream.ReadTimeout = oldTimeout;
            }

            // The result code is the byte before the checksum: 0 is success, 1 wrong page size, 2
            // verify failure; any other value throws with the code.
            var errorCode = response[response.Length - 2];
            switch (errorCode) {
                case 0:
                    break;
                case 1:
                    throw new ModuleErrorException("Wrong page size");
                case 2:
                    throw new ModuleErrorException("Verify failed");
                default:
                    throw new ModuleErrorException("Unknown error code #" + errorCode);
            }
        }

        public virtual void AtMegaBootloaderStartApp()
        {
            var cmd = AtMegaProtocol.BuildBootloaderStartAppCommand();
            this.SendRawAtMegaBootloaderCommand(cmd);
        }

        public virtual void AtMegaBootloaderSetLed(bool ledY, bool ledG, bool ledB)
        {
            var cmd = AtMegaProtocol.BuildBootloaderSetLedCommand(ledY, ledG, ledB, false);
            this.SendRawAtMegaBootloaderCommand(cmd);
        }

        public virtual uint AtMegaBootloaderReadSerialNumber()
        {
            var cmd = AtMegaProtocol.BuildBootloaderReadSerialNumberCommand();
            var response = this.SendRawAtMegaBootloaderCommand(cmd);
            // The serial word is big-endian in reply bytes 5 and 6.
            var serialWord = (response[5] * 0x100u) + response[6];
            return serialWord;
        }

        /// <summary>
        /// Unknown major versions throw instead of mapping to NOT_DETECTED, so they end the
        /// detection polling in DetectActivatedAtMegaBootloader.
        /// </summary>
        private BootloaderType BootloaderVersionToType(byte majorVersion, byte minorVersion)
        {
            switch (majorVersion) {
                case 0x01:
                    return BootloaderType.SMARTLOCK_V1;
                case 0x02:
                    return BootloaderType.SMARTLOCK_V2;
                case 0x03:
                    return BootloaderType.SMARTLOCK_V3;
                case 0x32:
                    return BootloaderType.MEK_HYBRID;
                case 0xC2:
                    return BootloaderType.MEK_HYBRID_V2;
            }

            throw new ModuleErrorException("Unsupported ATmega bootloader type");
        }

        public virtual void SmartLockWriteElektrolytSensorBatteryMac(List<PhysicalAddress> macAddresses)
        {
            this.SendRawCommand(SmartLockProtocol.BuildWriteElektrolytSensorBatteryMacCommand(this.ModuleAddress, macAddresses));
        }

        public virtual void SmartLockWriteConfigByte1(ConfigByte1Bits config)
        {
            this.SendRawCommand(SmartLockProtocol.BuildWriteConfigByte1Command(this.ModuleAddress, (SmartLockProtocol.ConfigByte1Bits)config));
        }

        public virtual ConfigByte1Bits SmartLockReadConfigByte1()
        {
            var response = this.SendRawCommand(SmartLockProtocol.BuildReadConfigByte1Command(this.ModuleAddress));
            var configBitfield = (ConfigByte1Bits)response[6];
            return configBitfield;
        }

        public virtual uint SmartLockReadSerialNumber()
        {
            var response = this.SendRawCommand(SmartLockProtocol.BuildReadSerialNumberCommand(this.ModuleAddress));
            // Only the low word is returned, from bytes 9 and 10 big-endian.
            var serialNrLowWord = (response[9] * 0x100u) + response[10];
            return serialNrLowWord;
        }
    }
}
