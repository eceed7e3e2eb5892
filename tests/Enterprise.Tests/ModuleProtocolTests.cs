using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.CrashRemote.CrashRemote;
using SELRONIA.Easykey.CrashRemote.Firmware;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.IndoorLocator.Events;
using SELRONIA.Easykey.IndoorLocator.Events.Json;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Module protocols and formats that run without a device: the crash-remote driver's Cs3 and V6
    /// commands against a module the test plays on loopback, the indoor locator's panel events, the
    /// hybrid firmware rules and the table reader's detection.
    /// </summary>
    public class ModuleProtocolTests
    {
        /// <summary>Runs the module on a loopback peer while the driver's IoControllerConnection talks to it.</summary>
        private static void WithModule(Action<NetworkStream> module, Action<IoControllerConnection> driver)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Task peer = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        stream.ReadTimeout = 8000;
                        module(stream);
                    }
                });
                using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    socket.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                    driver(new IoControllerConnection(socket));
                    socket.Shutdown(SocketShutdown.Both);
                }
                Assert.True(peer.Wait(10000));
            }
            finally
            {
                listener.Stop();
            }
        }

        private static byte[] Read(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (int got = 0, n; got < count; got += n)
                if ((n = stream.Read(buffer, got, count - got)) == 0) return null;
            return buffer;
        }

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int b; (b = stream.ReadByte()) != '\n';) line.Append((char)b);
            return line.ToString();
        }

        /// <summary>A detached If response frame: '*', length, address, 0x0B, endpoint, 0, request id, text, checksum.</summary>
        private static byte[] IfResponse(string text, bool badChecksum)
        {
            byte[] frame = new byte[] { 0x2A, (byte)(text.Length + 7), 0, 0, 0x0B, 2, 0, 0x42 }.Concat(Encoding.ASCII.GetBytes(text)).Concat(new byte[1]).ToArray();
            frame[frame.Length - 1] = (byte)(EasykeyProtocol.Checksum(frame, 1, frame.Length - 2) ^ (badChecksum ? 1 : 0));
            return frame;
        }

        [Fact]
        public void CrashRemoteReadsProfileLogAndInfoThroughIfFrames()
        {
            // The answers of the Crash Remote in the order the driver asks; "!" sends a bad checksum, null a negative ack.
            var script = new Queue<string[]>(new[]
            {
                new[] { "//Id:[AB12]", "P:2;TEXT:Stapler Halle 3;", "P:2;S:0F;X:3;Y:1;Z:1;M:0;V:0;C1:10|20|30|40|50;C2:1|2|3|4|5;C3:6|7|8|9|10;CO:1|2|2|3|3;",
                        "P:2;TX:1F;TY:20;TZ:21;TM:22;SXYZ:64;SXY:65;SXZ:90;SYZ:A9;MG:12;POS:3;MOD:1;SDT:2;EVTO:3C;EVTR:5;" },
                new[] { "D:3C;C:231450;" },
                new[] { "N:4;D:3C;C:231490;QVS:-17;QVX:3;RS:17;" },
                new[] { "!P:1;PM:4;" },
                new[] { "P:1;PM:4;TIM:3C;TT:A;LMS:64;LMX:5;ERR:0;" },
                new[] { "OK:" },
                null,
            });
            var asked = new List<byte[]>();
            WithModule(stream =>
            {
                byte[] head;
                while ((head = Read(stream, 2)) != null)
                {
                    byte[] frame = head.Concat(Read(stream, head[1] - 2)).ToArray();
                    asked.Add(frame);
                    string[] answers = script.Dequeue();
                    stream.Write(frame.Concat(new byte[] { (byte)(answers == null ? 1 : 0), 0 }).ToArray(), 0, frame.Length + 2);
                    foreach (string answer in answers ?? new string[0])
                        stream.Write(IfResponse(answer.TrimStart('!'), answer.StartsWith("!")), 0, answer.TrimStart('!').Length + 9);
                }
            }, connection =>
            {
                Cs3Profile profile = connection.Cs3ReadProfile(2);
                Assert.Equal("Stapler Halle 3", profile.TeachText);
                Assert.Equal(ChannelFlags.Active | ChannelFlags.MaxTeach | ChannelFlags.AddToSum | ChannelFlags.AndMic, profile.Para1.Sum);
                Assert.Equal(40, profile.Para1.Class1Threshold.Z);
                Assert.Equal(3, profile.Para1.ZCrashFromClass);
                Assert.Equal(new[] { 10, 10, 12, 13 }, new[] { profile.Para2.MaxXYZ, profile.Para2.MaxXY, profile.Para2.MaxXZ, profile.Para2.MaxYZ });
                // TeachStopAndReadProfile stores this text: the id line first, the SetPara2 command last.
                string[] lines = profile.CreateString(2).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Equal("//Id:[AB12]", lines[0]);
                Assert.Equal("SetPara2:P:2;TX:1F;TY:20;TZ:21;TM:22;SXYZ:64;SXY:64;SXZ:90;SYZ:A9;MG:12;POS:3;MOD:1;SDT:2;EVTO:3C;EVTR:5;", lines[3]);

                // A log answer without "N" is asked again; the second one is read.
                Cs3LogEntryResponse entry = connection.Cs3ReadLogEntries(new DateTime(2024, 5, 1, 8, 0, 0), new DateTime(2024, 5, 2, 9, 30, 0), 5);
                Assert.True(entry.HasNext);
                Assert.Equal(new DateTime(2000, 1, 1, 0, 1, 0), entry.LogDate);
                Assert.Equal(9, entry.MaxClass);
                Assert.Equal(4, entry.Sensor); // the highest of SUM, X, Y, Z; MIC and VIB left out
                Assert.Equal(-4, entry.QValue[Cs3Channel.SUM]);
                Assert.Equal("4", entry.OtherFields["RS"]);

                // A garbled answer (bad checksum) is asked again; a negative ack is not.
                Cs3Info info = connection.Cs3ReadInfo();
                Assert.Equal(4, info.MaxProfileCount);
                Assert.Equal(new DateTime(2000, 1, 1, 0, 1, 0), info.ModuleTime);
                Assert.Equal(10, info.LastMaxSum);
                connection.Cs3SetClock(new DateTime(2000, 1, 1, 1, 0, 0, DateTimeKind.Utc)); // seconds since 2000 UTC, hex
                Assert.Throws<IOException>(() => connection.Cs3ReadStatus());
            });

            string[] texts = asked.Select(f => Encoding.ASCII.GetString(f, 8, f.Length - 9)).ToArray();
            string readLog = Cs3Protocol.CreateReadLogCommand(new DateTime(2024, 5, 1, 8, 0, 0), new DateTime(2024, 5, 2, 9, 30, 0), 5);
            Assert.Equal(new[] { "ReadProfil:2", readLog, readLog, "GetInfo;", "GetInfo;", "SetClock:V:E10;", "ReadCsStatus;" }, texts);
            Assert.StartsWith("ReadLog:Cmd:RUNX;Max:5;From:08", readLog);
            // Each request: '*', length = frame size, address 0, If command, endpoint Cs3, 0, request id 0x42, checksum.
            Assert.All(asked, f => Assert.Equal(new byte[] { 0x2A, (byte)f.Length, 0, 0, 0x0A, 2, 0, 0x42 }, f.Take(8).ToArray()));
            Assert.All(asked, f => Assert.Equal(EasykeyProtocol.Checksum(f, 1, f.Length - 2), f[f.Length - 1]));
        }

        [Fact]
        public void V6ModuleGivesGpsLogAndTakesAFirmwareFileOnlyWhenNotCached()
        {
            // The ATmega1284 image the flash order loads from its file into the firmware bundle.
            byte[] image = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();
            string file = Path.Combine(TestFolders.Root, "Hybrid_F_75_02.bin");
            File.WriteAllBytes(file, image);
            var bundle = new SELRONIA.Easykey.Hybrid.Firmware.FirmwareBundle();
            using (FileStream stream = File.OpenRead(file)) bundle.LoadFirmwareAtMega1284(stream);
            string crc = SELRONIA.Easykey.Hybrid.Util.Crypto.SelroniaCrc32.Calculate(image);
            var asked = new List<string>();
            byte[] received = null;
            WithModule(stream =>
            {
                Action<string> send = line => { byte[] b = Encoding.ASCII.GetBytes(line + "\n"); stream.Write(b, 0, b.Length); };
                asked.Add(ReadLine(stream));
                send("v6GetFwInfoMekHybrid;"); // an older V6 only echoes
                asked.Add(ReadLine(stream));
                send("[N:2;B:140;F:0;PN:/NULL]OK");
                send("$GPRMC,123519.000,A,4807.038,N,01131.000,E,22.4,84.4,230394,003.1,W*6A");
                send("$GPRMC,123520.000,V,3345.500,S,07030.250,W,0.0,,230394,,*1F");
                send("OK");
                asked.Add(ReadLine(stream));
                send("[N:1;B:70;F:0;PN:/log1]OK");
                send("$GPRMC,garbled");
                // The flasher first finds this image cached for the same start mode, then for another one.
                foreach (string mode in new[] { "00", "FE" })
                {
                    asked.Add(ReadLine(stream));
                    send("v6GetFwInfoMekHybrid;CTL:" + mode + ";CRC:" + crc + ";LEN:1000;INFO:F-75.02;ST:FW-REC-READY;]OK");
                }
                string command = ReadLine(stream);
                asked.Add(command);
                send("[[COMMODE:2;BLKSIZE:256;BLKDELAY:0]" + command.Substring("v6RecFwMekHybrid=".Length) + "]OK");
                received = Read(stream, image.Length);
                send("[v6RecFw:END;]OK");
            }, connection =>
            {
                Assert.Throws<CommandNotSupportedException>(() => connection.V6GetFirmwareInfoMekHybrid());

                connection.V6GpsGetLog(10, 2);
                var status = connection.V6GpsReadLogStatusLine();
                Assert.Equal(2, status.LogEntriesInBlock);
                Assert.Null(status.InternalStorageName);
                var first = GprmcData.FromMekmCommon(connection.V6GpsReadNextPosition());
                Assert.Equal(new DateTime(1994, 3, 23, 12, 35, 19, DateTimeKind.Utc), first.Time);
                Assert.Equal(48.1173, first.Latitude, 4);
                Assert.Equal(11.51667, first.Longitude, 4);
                Assert.True(first.IsValid);
                string[] mekm = first.ToMekmString().Split(','); // what an order stores as the position
                Assert.Equal(new[] { "G", "N", "E", "22.4" }, new[] { mekm[0], mekm[2], mekm[4], mekm[5] });
                Assert.Equal(4807.038, double.Parse(mekm[1], System.Globalization.CultureInfo.InvariantCulture), 3);
                Assert.Equal(1131.0, double.Parse(mekm[3], System.Globalization.CultureInfo.InvariantCulture), 3);
                var second = GprmcData.FromMekmCommon(connection.V6GpsReadNextPosition());
                Assert.False(second.IsValid);
                Assert.Equal(-33.758333, second.Latitude, 5);
                Assert.Equal(-70.504167, second.Longitude, 5);
                Assert.Equal(0, second.Bearing);
                Assert.Null(connection.V6GpsReadNextPosition());

                connection.V6GpsGetLog();
                Assert.Equal("/log1", connection.V6GpsReadLogStatusLine().InternalStorageName);
                Assert.ThrowsAny<ModuleErrorException>(() => connection.V6GpsReadNextPosition());

                var flasher = new V6StagedMekHybridFirmwareFlasher { Connection = connection, StartMode = FirmwareStartMode.Now, FirmwareBundle = bundle };
                flasher.Flash();
                flasher.Flash();
            });

            Assert.Equal(new[] { "v6GetFwInfoMekHybrid;", "v6GpsGetLog=10,2", "v6GpsGetLog=0,0", "v6GetFwInfoMekHybrid;", "v6GetFwInfoMekHybrid;" }, asked.Take(5).ToArray());
            Assert.StartsWith("v6RecFwMekHybrid=CTL:00;CRC:" + crc + ";LEN:1000;INFO:", asked[5]);
            Assert.Equal(image, received);
        }

        [Fact]
        public void IndoorLocatorPanelEventsDecodeAsTheServiceEncodesThem()
        {
            // The service publishes JsonEncoder's text; the panel picks the class by "Type" and must get every field back.
            var id = Guid.NewGuid();
            foreach (PanelEvent sent in new PanelEvent[] { new DriverCreatedEvent(id, "Tor 1"), new DriverStartedEvent(id, "Tor 2"), new DriverStoppedEvent(id),
                new DriverDestroyedEvent(id), new DriverErrorStateEvent(id, true), new InitCompleteEvent(),
                new ModulePositionEvent { ModuleId = new ModuleIdentification(0x0A5C, 77), Position = "Halle 2" } })
            {
                PanelEvent decoded = PanelEventJsonDecoder.DecodeJson(JsonEncoder.EncodeJson(sent));
                Assert.IsType(sent.GetType(), decoded);
                Assert.Equal(JsonEncoder.EncodeJson(sent), JsonEncoder.EncodeJson(decoded));
            }
            // Unknown or missing type, or a value of the wrong kind: no event.
            Assert.Null(PanelEventJsonDecoder.DecodeJson("{\"Type\":\"ModuleMoved\"}"));
            Assert.Null(PanelEventJsonDecoder.DecodeJson("{\"Name\":\"Tor 1\"}"));
            Assert.Null(PanelEventJsonDecoder.DecodeJson("{\"Type\":\"DriverErrorState\",\"ErrorState\":\"maybe\"}"));

            // The panel net frame: total length (header included) high/low, 0x42, then the JSON.
            byte[] frame = PanelNetProtocol.EncodeEvent(new DriverStoppedEvent(id));
            Assert.Equal(new[] { (byte)(frame.Length >> 8), (byte)frame.Length, (byte)0x42 }, frame.Take(3).ToArray());
            Assert.Equal(id, Assert.IsType<DriverStoppedEvent>(PanelEventJsonDecoder.DecodeJson(Encoding.ASCII.GetString(frame, 3, frame.Length - 3))).DriverId);

            // MAC addresses are written as bare hex and read with or without separators.
            var mac = System.Net.NetworkInformation.PhysicalAddress.Parse("0012AB34CD56");
            Assert.Equal("\"0012AB34CD56\"", JsonEncoder.EncodeJson(mac));
            foreach (string text in new[] { "\"00-12-ab-34-cd-56\"", "\"00:12:AB:34:CD:56\"" })
                Assert.Equal(mac, Newtonsoft.Json.JsonConvert.DeserializeObject<System.Net.NetworkInformation.PhysicalAddress>(text, new PhysicalAddressConverter()));
        }

        private sealed class ScriptedReader : MEKM3.Connect.MekmTR
        {
            public readonly List<byte> Sent = new List<byte>();
            public readonly Queue<int> Headers = new Queue<int>();
            public Func<byte, bool> Echo = b => true;
            public int Cleared;
            public override void Dispose() { }
            public override bool Init() { return true; }
            protected override void ClearBuffer() { Cleared++; }
            protected override bool SendByte(byte b) { Sent.Add(b); return Echo(b); }
            protected override long ReadID(ref int header) { header = Headers.Dequeue(); return 0x0102030A; }
        }

        [Fact]
        public void TableReaderPollDetectsCyrilorAndFsReaders()
        {
            int header = 0;
            // A Cyrilor reader answers the probe with a header from 0xA0: the first poll only detects it.
            var cyrilor = new ScriptedReader();
            cyrilor.Headers.Enqueue(0xA5); cyrilor.Headers.Enqueue(0xA5);
            Assert.Equal(0, cyrilor.Poll(ref header));
            Assert.Equal(0x0102030A, cyrilor.Poll(ref header));
            Assert.Equal(new byte[] { 0x95, 0x95 }, cyrilor.Sent);

            // An FS reader (0x89..0x8C) must acknowledge 0x86; it is asked up to four times, then polled with 0x60.
            int acks = 0;
            var fs = new ScriptedReader { Echo = b => b != 0x86 || ++acks == 3 };
            fs.Headers.Enqueue(0x8A); fs.Headers.Enqueue(0x8A);
            Assert.Equal(0, fs.Poll(ref header));
            Assert.Equal(0x0102030A, fs.Poll(ref header));
            Assert.Equal(new byte[] { 0x95, 0x86, 0x86, 0x86, 0x60 }, fs.Sent);

            // No acknowledge: still undetected, the next poll probes again; no echo at all: -1 and the input drained.
            var silent = new ScriptedReader { Echo = b => b != 0x86 };
            silent.Headers.Enqueue(0x8A);
            Assert.Equal(0, silent.Poll(ref header));
            silent.Echo = b => false;
            Assert.Equal(-1, silent.Poll(ref header));
            Assert.Equal(new byte[] { 0x95, 0x86, 0x86, 0x86, 0x86, 0x95 }, silent.Sent);
            Assert.Equal(3, silent.Cleared);
        }

        [Fact]
        public void HybridFirmwareUpdateIsAllowedByTypeAndComponentVersions()
        {
            // The firmware button of the worker window: hybrid type version >> 8 and the module's component list.
            Assert.Equal(new[] { true, false, true, false, false }, new[] { NordeTro.Firmware.Hybrid_F_Allowed(NordeTro.Firmware.VersionF70 >> 8, "IP-V6:1000"),
                NordeTro.Firmware.Hybrid_F_Allowed(0x3209, ""), NordeTro.Firmware.Hybrid_F_Allowed(0x4410, "IP-V6:1A18;ACC-BT:1A19;GPS:1"),
                NordeTro.Firmware.Hybrid_F_Allowed(0x4410, "IP-V6:1A17;ACC-BT:1A19"), NordeTro.Firmware.Hybrid_F_Allowed(0x4410, "GPS:1") });
            Assert.Equal(new[] { true, false, false, true }, new[] { NordeTro.Firmware.Hybrid_F_Allowed_WlanBt(false, 18000, "IP-V6:1A56;V6:1.0.6", true),
                NordeTro.Firmware.Hybrid_F_Allowed_WlanBt(false, 18000, "IP-V6:1A56;V6:1.0.5", true), NordeTro.Firmware.Hybrid_F_Allowed_WlanBt(false, 18000, "IP-V6:1A56;V6:1.0.6", false),
                NordeTro.Firmware.Hybrid_F_Allowed_WlanBt(true, 17000, "IP-V6:1A30", false) });
        }
    }
}
