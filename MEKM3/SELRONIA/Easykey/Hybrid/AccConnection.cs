/*
 * Sends ACC text commands over a hybrid Easykey connection and reads their replies. Each command
 * string is built by AccProtocol, wrapped with ModuleAddress and sent, and the reply's status byte
 * must be Good. A separate AccStatus frame then carries the text reply, except on smart locks,
 * where no reply is read and null comes back. SendRawAccCommandWithDetachedOkErrResponse adds the
 * OK: check on top, and the AkText methods and AccGetStatus build on these two layers.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using log4net;
using SELRONIA.Easykey.Hybrid.CommandSets;
using SELRONIA.SerialPort;
using Socket = System.Net.Sockets.Socket;

namespace SELRONIA.Easykey.Hybrid {
    public class AccConnection : HybridConnection {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public AccConnection(Stream stream) : base(stream) {
        }

        public AccConnection(Socket socket) : base(socket) {
        }

        public AccConnection(SerialPortBase serialPort) : base(serialPort) {
        }

        public AccConnection(IStreamConnection streamConn) : base(streamConn) {
        }

        /// <summary>
        /// Each AkText method sends one command through the OK/error layer and returns the text
        /// after "OK:", or null on a smart lock.
        /// </summary>
        public virtual string AccAkTextStartReceive(string crc32, byte languageCount, byte totalQuestionsCount, byte askedQuestionsCount) {
            string response = SendRawAccCommandWithDetachedOkErrResponse(
                AccProtocol.CreateAkTextStartReceive(crc32, languageCount, totalQuestionsCount, askedQuestionsCount));
            return response;
        }

        public virtual string AccAkTextData(byte language, byte textNumber, AkTextData data) {
            var cmd = AccProtocol.CreateAkTextData(language, textNumber, data.MekmTextId, data.QuestionText, data.NoText, data.YesText,
                data.ButtonMode, data.ResultMode);
            string response = SendRawAccCommandWithDetachedOkErrResponse(cmd);
            return response;
        }

        public virtual string AccAkTextEndReceive() {
            string response = SendRawAccCommandWithDetachedOkErrResponse(AccProtocol.CreateAkTestEndReceive());
            return response;
        }

        /// <summary>
        /// Reads the next Easykey frame and returns its raw bytes only if its command matches;
        /// otherwise the frame's bytes are attached to the thrown exception.
        /// </summary>
        protected byte[] ReadDetachedEasykeyResponse(MEKCommand expectedCommand) {
            EasykeyResponse response = ReadEasykeyResponse();
            if (response.Command == expectedCommand) {
                return response.RawData;
            }
            throw new EasykeyProtocolException(EasykeyProtocolExceptionType.UnexpectedCommand)
                .WithBuffer(response.RawData, 0, response.RawData.Length);
        }


        private AccResponse SendRawAccCommand(string data) {
            Log.Debug($"Send ACC command: {data}");
            byte[] raw = SendRawCommand(AccProtocol.CreateAccCommand(ModuleAddress, data), false, false, false);
            // The status is the second-to-last byte of the raw reply, cast to AccResponse.
            var response = (AccResponse) raw[raw.Length - 2];
            return response;
        }

        public virtual string ReadDetachedAccResponse() {
            byte[] raw = ReadDetachedEasykeyResponse(MEKCommand.AccStatus);
            // Skips the first five bytes and the last one of the AccStatus frame, so a 20-byte
            // frame yields 14 ASCII characters from bytes 5 to 18.
            var decoded = Encoding.ASCII.GetString(raw, 5, raw.Length - 6);
            Log.Debug($"ACC response: {decoded}");
            return decoded;
        }

        public virtual string SendRawAccCommandWithDetachedResponse(string data) {
            AccResponse statusResponse = SendRawAccCommand(data);
            // A status other than Good stops here with AccNAKException, before any detached reply
            // is read.
            if (statusResponse != AccResponse.Good) {
                throw new AccNAKException();
            }
            string detachedResponse = null;
            // Smart locks send no detached reply, so reading one is skipped; on other devices a
            // timeout is logged and rethrown unchanged.
            if (!Capabilities.IsSmartLock()) {
                try {
                    detachedResponse = ReadDetachedAccResponse();
                } catch (ResponseTimeoutException) {
                    Log.Warn("Timeout receiving detached ACC format response");
                    throw;
                }
            }
            return detachedResponse;
        }

        public virtual string SendRawAccCommandWithDetachedOkErrResponse(string data) {
            string detachedResponse = SendRawAccCommandWithDetachedResponse(data);
            if (detachedResponse == null) {
                return null;
            }
            // Strips the "OK:" prefix; any other reply is thrown as the module error text. On
            // smart locks there is no reply, so null is returned.
            return detachedResponse.StartsWith("OK:")
                ? detachedResponse.Substring(3)
                : throw new ModuleErrorException(detachedResponse);
        }

        public virtual AccGetStatusResponse AccGetStatus() {
            string resp = SendRawAccCommandWithDetachedResponse("HoldON;");
            var parsed = new AccGetStatusResponse();
            // A null reply from a smart lock becomes an empty array, which leaves every status
            // field at its default.
            string[] statusParams = resp?.Split(';') ?? new string[0];
            foreach (string param in statusParams) {
                if (param.Length == 0) {
                    continue;
                }
                // Each non-empty parameter must contain a colon, and the value keeps any later
                // colons; EkNr, EkSt and IpS are read as hex.
                string[] keyValue = param.Split(new[] {':'}, 2);
                string key = keyValue[0];
                string value = keyValue[1];
                if (key == "Ver") {
                    parsed.Version = value;
                } else if (key == "EkNr") {
                    parsed.ModuleAddress = uint.Parse(value, NumberStyles.HexNumber);
                } else if (key == "EkSt") {
                    parsed.EkStatus = byte.Parse(value, NumberStyles.HexNumber);
                } else if (key == "Sn") {
                    parsed.SerialNumber = value;
                } else if (key == "IpS") {
                    parsed.IpStatus = (AccStatusIpStatus) uint.Parse(value, NumberStyles.HexNumber);
                } else {
                    Log.WarnFormat("Unknown ACC status key: {0}", key);
                }
            }
            return parsed;
        }
    }
}
