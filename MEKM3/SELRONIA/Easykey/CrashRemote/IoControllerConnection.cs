using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using log4net;
using SELRONIA.Easykey.CrashRemote.CrashRemote;
using SELRONIA.Easykey.CrashRemote.Firmware;
using SELRONIA.Easykey.CrashRemote.Util;
using SELRONIA.Easykey.CrashRemote.V6;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.Hybrid.CommandSets;
using SELRONIA.Easykey.Hybrid.Util.Crypto;
using SELRONIA.SerialPort;
using SELRONIA.Util;

namespace SELRONIA.Easykey.CrashRemote
{
    /// <summary>
    /// Connection to the IO controller over the Easykey protocol. Crash Remote commands travel as
    /// If commands to the Cs3 endpoint, and V6 commands are written as plain text lines on the same
    /// stream.
    /// </summary>
    public class IoControllerConnection : AccConnection
    {
        /// <summary>
        /// Sends to the Cs3 endpoint with request id 0x42. A CommandNotSupportedException is
        /// rethrown as SubModuleNotRespondingException, so callers see a missing Crash Remote
        /// rather than an unsupported command.
        /// </summary>
        private string SendRawCs3CommandWithDetachedResponse(string command)
        {
            try
            {
                return SendRawIfCommandWithDetachedResponse(IfEndpoints.Cs3, 0x42, command);
            }
            catch (CommandNotSupportedException e)
            {
                throw new SubModuleNotRespondingException("Crash Remote", e);
            }
        }

        public virtual string Cs3ReadModuleID()
        {
            string response = SendRawCs3CommandWithDetachedResponse("GetModulData;");
            if (response.StartsWith("//Id:["))
            {
                // Drops the 6-char "//Id:[" prefix and the final character. For example
                // "//Id:[AB12]" gives "AB12".
                return response.Substring(6, response.Length - 7).Trim();
            }

            throw new FormatException("Wrong response format: GetModulData");
        }

        public virtual string Cs3ReadStatus()
        {
            string response = SendRawCs3CommandWithDetachedResponse("ReadCsStatus;");
            if (!response.StartsWith("OK:"))
            {
                throw new FormatException("Wrong response format: ReadCsStatus");
            }

            return response;
        }

        public Cs3Info Cs3ReadInfo()
        {
            string response = SendRawCs3CommandWithDetachedResponse("GetInfo;");
            if (!response.StartsWith("P:"))
            {
                throw new FormatException();
            }

            return Cs3Info.Parse(response);
        }

        public Cs3Profile Cs3ReadProfile(int profileNumber)
        {
            // The profile answer comes as four detached responses in a fixed order: the module id
            // line, the TEXT line, para 1 and para 2. Reading them out of order would pair the
            // wrong parser with the wrong line.
            string moduleIdLine = SendRawCs3CommandWithDetachedResponse($"ReadProfil:{profileNumber}");
            string responseText = ReadDetachedIfResponse();
            string teachText = null;
            string[] parts = responseText.Split(';');
            foreach (string part in parts)
            {
                // Only the part before the second ':' is kept as the value. Parts without ':' are
                // ignored, and if "TEXT" appears more than once the last one wins.
                string[] subparts = part.Split(':');
                if (subparts.Length > 1)
                {
                    string key = subparts[0];
                    string value = subparts[1];
                    switch (key)
                    {
                        case "TEXT":
                            teachText = value;
                            break;
                    }
                }
            }

            if (teachText == null)
            {
                throw new FormatException("Format error (Teach text): " + responseText);
            }

            string responseText2 = ReadDetachedIfResponse();
            Cs3Para1 para1 = Cs3Para1.Parse(responseText2);
            string responseText3 = ReadDetachedIfResponse();
            Cs3Para2 para2 = Cs3Para2.Parse(responseText3);
            var profile = new Cs3Profile
            {
                ModuleIdLine = moduleIdLine,
                TeachText = teachText,
                Para1 = para1,
                Para2 = para2
            };
            return profile;
        }

        /// <summary>
        /// Sends the command again up to 3 times in total, and only when the reply fails to parse
        /// with a FormatException or EasykeyProtocolException. Any other exception propagates at
        /// once. After the third failure it throws ModuleErrorException.
        /// </summary>
        private Cs3LogEntryResponse Cs3RetriedReadLogEntry(string command)
        {
            int maxReadLogRetries = 3;
            int retryCount = 1;
            while (true)
            {
                string response = SendRawCs3CommandWithDetachedResponse(command);
                try
                {
                    return Cs3LogEntryResponse.CreateFromResponseString(response);
                }
                catch (Exception ex)
                {
                    // Only parse errors are treated as transient. Transport and other errors are
                    // not retried.
                    if (!(ex is FormatException) && !(ex is EasykeyProtocolException))
                    {
                        throw;
                    }

                    if (retryCount >= maxReadLogRetries)
                    {
                        Log.Warn("Error parsing Crash Remote log: " + response, ex);
                        throw new ModuleErrorException("Invalid Crash Remote log format: " + response, ex);
                    }

                    Log.Info("Error parsing Crash Remote log: " + response);
                }

                retryCount++;
            }
        }

        public Cs3LogEntryResponse Cs3ReadLogEntries(DateTime fromDate, DateTime toDate, int maxEntriesToRead)
        {
            return Cs3RetriedReadLogEntry(Cs3Protocol.CreateReadLogCommand(fromDate, toDate, maxEntriesToRead));
        }

        public Cs3LogEntryResponse Cs3ReadNextLogEntry()
        {
            return Cs3RetriedReadLogEntry(Cs3Protocol.CreateReadNextLogCommand());
        }

        public virtual Cs3LogEntryResponse Cs3ReadLastLogEntry()
        {
            return Cs3RetriedReadLogEntry("ReadLog:Cmd:LAST;");
        }

        public virtual string Cs3ReadHistStat(int i)
        {
            string responseText = SendRawCs3CommandWithDetachedResponse($"ReadHistStat:V:{i};");
            return responseText;
        }

        public void Cs3TriggerCrashSignal()
        {
            string response = SendRawCs3CommandWithDetachedResponse("CheckCrashSignal;");
            // Both spellings of the reply are accepted, "Signle" and "Signal". Removing either one
            // makes controllers that send it fail.
            if (response != "OK:[Crash Signle set!]" && response != "OK:[Crash Signal set!]")
            {
                throw new FormatException("Unexpected response");
            }
        }

        public void Cs3SetClock(DateTime time)
        {
            SendRawCs3CommandWithDetachedResponse("SetClock:V:" + Cs3Protocol.EncodeTime(time) + ";");
        }

        public string Cs3StartTeach(int currentProfileNumber)
        {
            string responseText = SendRawCs3CommandWithDetachedResponse($"Teach:V:1;P:{currentProfileNumber};");
            return responseText;
        }

        public string Cs3StopTeach(int currentProfileNumber)
        {
            string responseText = SendRawCs3CommandWithDetachedResponse($"Teach:V:0;P:{currentProfileNumber};");
            return responseText;
        }

        public bool EchoExpected { get; set; } = true;

        /// <summary>
        /// With the Socket, SerialPortBase and IStreamConnection constructors, serial line control
        /// depends on whether Stream.SerialPort is available. The DTR/RTS methods throw when it is
        /// null.
        /// </summary>
        public IoControllerConnection(Socket socket) : base(socket)
        {
        }

        public IoControllerConnection(SerialPortBase serialPort) : base(serialPort)
        {
        }

        public IoControllerConnection(System.IO.Ports.SerialPort serialPort) : base(new NativeSerialPortAdapter(serialPort))
        {
        }

        public IoControllerConnection(System.IO.Stream stream) : base(stream)
        {
            // NetworkStream is rejected here. The Socket constructor must be used for network
            // connections.
            if (stream is NetworkStream)
            {
                throw new ArgumentException("Wrong constructor for NetworkStream");
            }
        }

        public IoControllerConnection(IStreamConnection streamConn) : base(streamConn)
        {
        }

        public void DtrReset()
        {
            if (base.Stream.SerialPort == null)
            {
                throw new InvalidOperationException("No access to serial port");
            }

            Log.Debug("Reset");
            // DTR is held high for 500 ms to reset. The input buffer is then discarded before DTR
            // is released, so reset noise is not read as data.
            base.Stream.SerialPort.DtrEnable = true;
            Thread.Sleep(500);
            base.Stream.SerialPort.DiscardInBuffer();
            base.Stream.SerialPort.DtrEnable = false;
        }

        public void ResetIoController()
        {
            if (base.Stream.SerialPort == null)
            {
                throw new InvalidOperationException("No access to serial port");
            }

            // This is a longer reset than DtrReset, with RTS held low. The banner wait of up to 10
            // s is best-effort: a timeout is only logged, and the caller continues.
            Log.Debug("ResetIoController (6s)");
            base.Stream.SerialPort.RtsEnable = false;
            base.Stream.SerialPort.DtrEnable = true;
            Thread.Sleep(6000);
            base.Stream.SerialPort.DiscardInBuffer();
            base.Stream.SerialPort.DtrEnable = false;
            try
            {
                base.Stream.WaitFor("IO-System ready\n\r", 10000);
                Log.Debug("Got IO-System ready");
            }
            catch (ResponseTimeoutException)
            {
                Log.Info("Timeout waiting for IO-System ready but trying anyway (could be old version)");
            }
        }

        public void SelectController(SelectableController controller)
        {
            if (base.Stream.SerialPort == null)
            {
                throw new InvalidOperationException("No access to serial port");
            }

            string controllerName = EnumDescConverter.GetEnumDescription(controller);
            Log.Debug("Selecting controller " + controllerName);
            // McIo is reached by resetting. Every other controller uses the RTS/DTR selection
            // handshake.
            if (controller == SelectableController.McIo)
            {
                ResetIoController();
            }
            else
            {
                base.Stream.SerialPort.RtsEnable = true;
                Thread.Sleep(500);
                base.Stream.SerialPort.DiscardInBuffer();
                base.Stream.SerialPort.DtrEnable = true;
                // Each line read is limited to 2 s while the controller names cycle, and the whole
                // loop is bounded at 15 s. The previous timeout is restored in finally.
                int oldReadTimeout = base.Stream.ReadTimeout;
                base.Stream.ReadTimeout = 2000;
                try
                {
                    Log.Debug("Controller select mode");
                    DateTime dateTime = DateTime.Now;
                    DateTime timeoutAt = dateTime.AddSeconds(15.0);
                    bool num;
                    string controllerSeen;
                    do
                    {
                        num = DateTime.Now > timeoutAt;
                        if (num)
                        {
                            throw new TimeoutException("Timeout selecting controller");
                        }

                        // The controller names arrive one per line. The loop waits until the
                        // wanted name is announced, then drops RTS to choose it.
                        controllerSeen = base.Stream.ReadNextNonEmptyLine();
                        Log.DebugFormat("Got controller {0}, waiting for {1}", controllerSeen, controllerName);
                    } while (controllerSeen != controllerName);
                    base.Stream.SerialPort.RtsEnable = false;
                    // DTR must stay high until the "prepared" prompt arrives. Releasing it then
                    // completes the switch into ServiceMode.
                    base.Stream.WaitFor("prepared [ServiceMode ON] do pin", 2000);
                    base.Stream.SerialPort.DtrEnable = false;
                    base.Stream.WaitFor("ServiceMode ON\n\r", 2000);
                }
                finally
                {
                    // Both lines are always released, even on timeout. A line left high would keep
                    // the controller in selection mode.
                    base.Stream.SerialPort.RtsEnable = false;
                    base.Stream.SerialPort.DtrEnable = false;
                    base.Stream.ReadTimeout = oldReadTimeout;
                }

                Thread.Sleep(100);
            }

            // Only None and McIo echo commands back. For the others, SendRawIfCommand must not
            // expect an echo.
            EchoExpected = controller == SelectableController.None || controller == SelectableController.McIo;
        }

        public void UnselectController()
        {
            Log.Debug("Unselect Controller");
            // The unselect handshake mirrors selection: DTR high until the prompt, then released.
            // EchoExpected is set to true again afterwards. Unlike the other serial methods, this
            // one does not check SerialPort for null.
            base.Stream.SerialPort.RtsEnable = false;
            base.Stream.SerialPort.DtrEnable = true;
            try
            {
                base.Stream.WaitFor("prepared [ServiceMode OFF] do pin", 6000);
                Log.Debug("Prepared, releasing DTR");
            }
            finally
            {
                base.Stream.SerialPort.DtrEnable = false;
            }

            base.Stream.WaitFor("ServiceMode OFF", 2000);
            Thread.Sleep(500);
            base.Stream.SerialPort.DiscardInBuffer();
            EchoExpected = true;
        }

        protected Dictionary<string, object> Attributes = new Dictionary<string, object>();

        public void SetAttribute(string key, object value)
        {
            // Uses Dictionary.Add, so setting a key that already exists throws ArgumentException.
            Attributes.Add(key, value);
        }

        public object GetAttribute(string key)
        {
            return Attributes.ContainsKey(key) ? Attributes[key] : null;
        }

        public IfResponse SendRawIfCommand(IfEndpoints targetDevice, byte requestId, string data)
        {
            Log.Debug("Send If Command " + data);
            byte[] dataBytes = Encoding.ASCII.GetBytes(data);
            // Payload layout: [endpoint][0][requestId][ASCII data]. For example, 10 data bytes
            // give a 13-byte payload and a length byte of 19. The length is cast to byte, so it
            // wraps once data exceeds 246 bytes.
            var actualPayload = new byte[dataBytes.Length + 3];
            actualPayload[0] = (byte) targetDevice;
            actualPayload[1] = 0;
            actualPayload[2] = requestId;
            Array.Copy(dataBytes, 0, actualPayload, 3, dataBytes.Length);
            byte[] commandData = SendRawCommand(EasykeyProtocol.CreateCommand(MEKCommand.IfCommand, (byte) (6 + actualPayload.Length), 0u, actualPayload), !EchoExpected, checkCrc: false);
            // The acknowledge byte is read at payload length + 6 in the returned frame. Zero means
            // a positive ack.
            var result = (IfResponse) commandData[actualPayload.Length + 6];
            return result;
        }

        public string ReadDetachedIfResponse()
        {
            byte[] response = ReadDetachedEasykeyResponse(MEKCommand.IfResponse);
            if (response.Length >= 9)
            {
                // The text starts at offset 8 and leaves out the final byte. A frame shorter than
                // 9 bytes carries no text.
                string responseText = Encoding.ASCII.GetString(response, 8, response.Length - 9);
                Log.Debug("If Response " + responseText);
                return responseText;
            }

            throw new EasykeyProtocolException(EasykeyProtocolExceptionType.MissingParts);
        }

        /// <summary>
        /// Only a missing or garbled detached response is retried, up to MaxCommandTries sends. A
        /// negative ack throws IOException at once, without a retry.
        /// </summary>
        public virtual string SendRawIfCommandWithDetachedResponse(IfEndpoints targetDevice, byte requestId, string data)
        {
            int maxCmdTries = MaxCommandTries;
            int tries = 0;
            while (true)
            {
                if (tries > 0)
                {
                    Log.Info("Composite command retry " + tries.ToString());
                    // Before a resend it waits 300 ms and clears the input. Otherwise a late reply
                    // to the previous try could be taken as the answer to the new one.
                    Sleep(300);
                    Stream.ClearInBuffer();
                }

                IfResponse acknowledge = SendRawIfCommand(targetDevice, requestId, data);
                if (acknowledge != 0)
                {
                    throw new System.IO.IOException("Negative ack from controller");
                }

                try
                {
                    return ReadDetachedIfResponse();
                }
                catch (EasykeyProtocolException)
                {
                    if (tries + 1 >= maxCmdTries)
                    {
                        throw;
                    }
                }

                tries++;
            }
        }

        public virtual StagedHybridFlashStatus GetStagedHybridFlashStatus()
        {
            string response = SendRawAccCommandWithDetachedResponse("HybFwStatus");
            return ParseStagedHybridFlashStatus(response);
        }

        public virtual bool PrepareStagedHybridFlashUpload(string crc32)
        {
            string query = "HybFwUpload:" + crc32 + ";";
            string response = SendRawAccCommandWithDetachedResponse(query);
            bool ok = response == "HybFwUploadReady:0;";
            if (!ok)
            {
                Log.Warn("Unexpected response: " + response);
            }

            return ok;
        }

        public virtual StagedHybridFlashStatus ScheduleStagedHybridFlash(FirmwareStartMode startMode, int wifiTimeoutInSeconds)
        {
            Log.Info($"Schedule Staged Hybrid Flash {startMode}, WiFi timeout {wifiTimeoutInSeconds}s");
            // The start mode is sent as two hex digits, and the hold timeout in seconds.
            string response = SendRawAccCommandWithDetachedResponse($"HybFwCtl:{(byte)startMode:X2};HoldTimeout:{wifiTimeoutInSeconds};");
            return ParseStagedHybridFlashStatus(response);
        }

        public virtual StagedHybridFlashStatus ClearStagedHybridFlashResult()
        {
            Log.Info("HybFwClearResult");
            string response = SendRawAccCommandWithDetachedResponse("HybFwClearResult");
            return ParseStagedHybridFlashStatus(response);
        }

        public virtual bool StartStagedHybridFlash()
        {
            string response = SendRawAccCommandWithDetachedResponse("HybFwFlashOn");
            return response == "HybFwFlashStart";
        }

        private static StagedHybridFlashStatus ParseStagedHybridFlashStatus(string response)
        {
            Dictionary<string, string> kvPairs;
            try
            {
                // A malformed reply or a missing key is turned into CommandNotSupportedException.
                // Callers treat both as firmware that lacks staged flashing.
                kvPairs = response.StringKeyValuesToDictionary();
            }
            catch (FormatException e)
            {
                throw new CommandNotSupportedException(e);
            }

            try
            {
                return new StagedHybridFlashStatus
                {
                    StatusCode = (HybFwStatusCode)(byte)int.Parse(kvPairs["HybFwStatus"]),
                    CachedFirmwareChecksum = kvPairs["Cache"],
                    StartMode = (FirmwareStartMode)(byte)int.Parse(kvPairs["HybFwCtl"], NumberStyles.HexNumber),
                    ModuleState = (StagedFirmwareModuleState)int.Parse(kvPairs["ModSt"], NumberStyles.HexNumber)
                };
            }
            catch (KeyNotFoundException e)
            {
                throw new CommandNotSupportedException(e);
            }
        }

        public virtual V6GetInfoResponse V6GetInfo()
        {
            Log.Info("Get V6 Info");
            base.Stream.ClearInBuffer();
            base.Stream.WriteString("v6getinfo");
            // Auto hold is turned off while the XML streams in, and the previous mode is restored
            // in finally, including on timeout.
            HoldMode oldHoldMode = AutoHoldMode;
            AutoHoldMode = HoldMode.Off;
            string xml;
            try
            {
                xml = base.Stream.WaitFor("</v6>", 5000, Encoding.UTF8);
            }
            finally
            {
                AutoHoldMode = oldHoldMode;
            }

            // The regex keeps everything from the XML declaration through "</v6>" and drops any
            // leading noise. Singleline lets '.' match newlines.
            Match match = Regex.Match(xml, "<\\?xml.*<\\/v6>", RegexOptions.Singleline);
            if (!match.Success)
            {
                throw new FormatException("Could not extract XML file");
            }

            string xmlValue = match.Value;
            Log.Debug("V6Info: " + xmlValue);
            V6GetInfoResponse v6GetInfoResponse = V6GetInfoResponse.FromXml(xmlValue);
            Log.InfoFormat("V6GetInfo returned version {0}, connected to AP {1}", v6GetInfoResponse.ApplicationVersion, v6GetInfoResponse.CurrentAccessPoint);
            return v6GetInfoResponse;
        }

        public virtual void V6GpsSetHeartbeatInterval(int intervalInSeconds)
        {
            Log.Debug($"Set V6 GPS Heartbeat interval to {intervalInSeconds} seconds");
            base.Stream.ClearInBuffer();
            base.Stream.WriteString($"v6GpsHeartbeat={intervalInSeconds}\n");
            // The module echoes the value in brackets followed by OK. Any other line throws
            // ModuleErrorException.
            V6VerifyResponse($"[{intervalInSeconds}]OK");
        }

        public virtual void V6GpsSetSampleInterval(int intervalInSeconds)
        {
            Log.Debug($"Set V6 GPS sample interval to {intervalInSeconds} seconds");
            base.Stream.ClearInBuffer();
            base.Stream.WriteString($"v6GpsSampleRate={intervalInSeconds}\n");
            V6VerifyResponse($"[{intervalInSeconds}]OK");
        }

        public virtual string V6GpsGetInfo()
        {
            Log.Debug("Get V6 GPS info");
            base.Stream.ClearInBuffer();
            base.Stream.WriteString("v6GpsInfo\n");
            string result = base.Stream.ReadLine();
            return result;
        }

        /// <summary>
        /// Here 0 means 0 is sent literally. The reply lines are read afterwards with
        /// V6GpsReadLogStatusLine and V6GpsReadNextPosition.
        /// </summary>
        public virtual void V6GpsGetLog(int maxValues = 0, int blockSize = 0)
        {
            Log.Debug($"Query V6 GPS log maxValues {maxValues} blockSize {blockSize}");
            base.Stream.ClearInBuffer();
            base.Stream.WriteString($"v6GpsGetLog={maxValues},{blockSize}\n");
        }

        public virtual void V6GpsGetLogContinue(string lastKnownGprmcEntry)
        {
            Log.Debug("Query V6 GPS log from last entry " + lastKnownGprmcEntry);
            base.Stream.ClearInBuffer();
            base.Stream.WriteString("v6GpsContinueGetLog=" + lastKnownGprmcEntry + "\n");
        }

        public virtual IV6GpsLogStatus V6GpsReadLogStatusLine()
        {
            Log.Debug("Read Log status line");
            string line = base.Stream.ReadLine();
            V6GpsLogStatus logStatus = V6GpsLogStatus.Parse(line);
            Log.Debug("Log status: " + logStatus);
            return logStatus;
        }

        public virtual IGprmcData V6GpsReadNextPosition()
        {
            string line = base.Stream.ReadLine();
            // A line reading "OK" ends the log and yields null. Callers loop until they get null.
            bool stop = line == "OK";
            IGprmcData result;
            if (stop)
            {
                Log.Info("OK Line received. Finished.");
                result = null;
            }
            else
            {
                GpsLog.Info("GPS Raw: " + line);
                try
                {
                    GprmcData v6GpsData = GprmcData.FromString(line);
                    GpsLog.Info("Parsed: " + v6GpsData);
                    result = v6GpsData;
                }
                catch (FormatException fe)
                {
                    Log.Warn("Could not parse GPS Line", fe);
                    throw new ModuleErrorException("Could not parse GPS data", fe);
                }
            }

            return result;
        }

        public virtual void V6GpsLogAck()
        {
            Log.Debug("Ack V6 GPS log block");
            base.Stream.ClearInBuffer();
            base.Stream.WriteString("v6GpsLogAck\n");
        }

        public virtual void V6WriteBeladungsSensorMac(PhysicalAddress macAddress)
        {
            // A null MAC is sent as FF:FF:FF:FF:FF:FF, which unpairs the sensor. Addresses that
            // are not 6 bytes are rejected.
            if (macAddress == null)
            {
                macAddress = EmptyMac;
            }

            Log.Info($"Write BLS Mac address to V6: {macAddress}");
            if (macAddress.GetAddressBytes().Length != 6)
            {
                throw new ArgumentOutOfRangeException("macAddress");
            }

            string macFormatted = RenderPhysicalAddressForV6(macAddress);
            base.Stream.ClearInBuffer();
            base.Stream.WriteString("v6BlsSetMacAddress=1;" + macFormatted + ";\n");
            V6VerifyResponse("[1;" + macFormatted + ";]OK");
        }

        public virtual void V6WriteElektrolytSensorBatteryMacs(List<PhysicalAddress> macAddresses)
        {
            // A null or empty list is sent as one all-FF address, so the count field is never 0.
            if (macAddresses == null || macAddresses.Count == 0)
            {
                macAddresses = new List<PhysicalAddress>
                {
                    EmptyMac
                };
            }

            string macsFormatted = string.Join(";", macAddresses.Select(RenderPhysicalAddressForV6));
            Log.Info("Write ELS Mac address(es) to V6: " + macsFormatted);
            base.Stream.ClearInBuffer();
            base.Stream.WriteString($"v6ElsSetMacAddress={macAddresses.Count};{macsFormatted};\n");
            V6VerifyResponse($"[{macAddresses.Count};{macsFormatted};]OK");
        }

        public virtual void V6ReceiveFirmwareMekHybrid(byte[] firmwareData, string infoText, FirmwareStartMode flashStartMode)
        {
            Log.Info($"V6ReceiveFirmwareMekHybrid {firmwareData.Length} bytes, Info: {infoText}, StartMode: {flashStartMode}");
            string crc = SelroniaCrc32.Calculate(firmwareData);
            HoldMode oldHoldMode = AutoHoldMode;
            AutoHoldMode = HoldMode.Off;
            try
            {
                // The CRC is computed over the whole image before sending. The module has to echo
                // this exact command string, otherwise the upload aborts before any data is sent.
                string cmd = $"CTL:{(byte)flashStartMode:x2};CRC:{crc};LEN:{firmwareData.Length};INFO:\"{infoText}\";";
                base.Stream.ClearInBuffer();
                base.Stream.WriteString("v6RecFwMekHybrid=" + cmd + "\n");
                string str = base.Stream.ReadLine();
                Log.Debug("Read: " + str);
                V6RecFwMekHybridResponse v6RecFwMekHybridResponse = V6RecFwMekHybridResponse.Parse(str);
                if (v6RecFwMekHybridResponse.CommandEcho != cmd)
                {
                    throw new EasykeyProtocolException(EasykeyProtocolExceptionType.EchoMismatch);
                }

                // When the module reports communication mode 0 or block size 0, the whole image
                // goes in one write.
                bool v6matchTrafficLimiting = v6RecFwMekHybridResponse.CommunicationMode == 0 || v6RecFwMekHybridResponse.BlockSize == 0;
                int maxBlockSize;
                if (v6matchTrafficLimiting)
                {
                    maxBlockSize = int.MaxValue;
                }
                else
                {
                    maxBlockSize = v6RecFwMekHybridResponse.BlockSize;
                }

                int blockDelayInMs = v6RecFwMekHybridResponse.BlockDelay;
                Log.Debug($"Sending raw firmware data with block size {maxBlockSize} and block delay {blockDelayInMs} ms");
                // The image is sent in blocks of at most BlockSize bytes, with BlockDelay ms after
                // each block. For example, 1000 bytes with a block size of 256 make writes of 256,
                // 256, 256 and 232.
                for (int i = 0; i < firmwareData.Length;)
                {
                    int writeNowBytes = Math.Min(firmwareData.Length - i, maxBlockSize);
                    base.Stream.Write(firmwareData, i, writeNowBytes);
                    i += writeNowBytes;
                    bool throttleDown = blockDelayInMs > 0;
                    if (throttleDown)
                    {
                        Thread.Sleep(blockDelayInMs);
                    }
                }

                V6VerifyResponse("[v6RecFw:END;]OK");
            }
            finally
            {
                AutoHoldMode = oldHoldMode;
            }
        }

        public virtual V6GetFwInfoMekHybridResponse V6GetFirmwareInfoMekHybrid()
        {
            Log.Info("V6GetFirmwareInfoMekHybrid");
            HoldMode oldHoldMode = AutoHoldMode;
            AutoHoldMode = HoldMode.Off;
            int oldReadTimeout = base.Stream.ReadTimeout;
            try
            {
                base.Stream.ClearInBuffer();
                base.Stream.WriteString("v6GetFwInfoMekHybrid;\n");
                base.Stream.ReadTimeout = 5000;
                string response = base.Stream.ReadLine();
                Log.Debug("Read: " + response);
                V6GetFwInfoMekHybridResponse v6GetFwInfoMekHybridResponse = V6GetFwInfoMekHybridResponse.Parse(response);
                Log.Debug("Firmware info: " + v6GetFwInfoMekHybridResponse);
                return v6GetFwInfoMekHybridResponse;
            }
            finally
            {
                base.Stream.ReadTimeout = oldReadTimeout;
                AutoHoldMode = oldHoldMode;
            }
        }

        public virtual void V6StartFirmwareUpdateMekHybrid()
        {
            Log.Info("V6StartFirmwareUpdateMekHybrid");
            HoldMode oldHoldMode = AutoHoldMode;
            AutoHoldMode = HoldMode.Off;
            int oldReadTimeout = base.Stream.ReadTimeout;
            try
            {
                base.Stream.ClearInBuffer();
                base.Stream.WriteString("v6StartFwUpdateMekHybrid;\n");
                // The firmware start reply can take up to 6 s. The reply is only logged, and an
                // unexpected reply is not rejected.
                base.Stream.ReadTimeout = 6000;
                string response = base.Stream.ReadLine();
                Log.Debug("Start firmware response: " + response);
            }
            finally
            {
                base.Stream.ReadTimeout = oldReadTimeout;
                AutoHoldMode = oldHoldMode;
            }
        }

        private void V6VerifyResponse(string expectedResponse)
        {
            string line = base.Stream.ReadLine();
            Log.Debug("Read: " + line);
            bool good = line == expectedResponse;
            if (!good)
            {
                Log.Warn("Wrong response: " + line + ", expected: " + expectedResponse);
                throw new ModuleErrorException("Unexpected V6 response: " + line + ", expected: " + expectedResponse, null);
            }
        }

        private string RenderPhysicalAddressForV6(PhysicalAddress address)
        {
            var sb = string.Empty;
            byte[] addressBytes = address.GetAddressBytes();
            int i = 0;
            while (i < addressBytes.Length)
            {
                // Bytes are rendered as uppercase hex joined by ':'. For example, {0x0A, 0xFF}
                // gives "0A:FF".
                sb += $"{addressBytes[i]:X2}";
                if (i != addressBytes.Length - 1)
                {
                    sb += ":";
                }

                i++;
            }

            string macFormatted = sb;
            return macFormatted;
        }

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly ILog GpsLog = LogManager.GetLogger("SELRONIA.Gps");

        private static readonly PhysicalAddress EmptyMac = new PhysicalAddress(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF });
    }
}
