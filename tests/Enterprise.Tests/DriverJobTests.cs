using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using LansaTra;
using MEKM3.Connect;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.IndoorLocator.Events;
using SELRONIA.Easykey.IndoorLocator.Events.Json;
using SELRONIA.Easykey.IndoorLocator.Impl;
using SELRONIA.Easykey.IndoorLocator.Impl.Model;
using SELRONIA.Easykey.IndoorLocator.Impl.Repository;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The driver jobs that run without a database or a device: each module protocol
    /// against a peer on loopback that the test plays itself.
    /// </summary>
    public class DriverJobTests
    {
        /// <summary>
        /// Plays a module on a loopback listener: reads each request (one JSON object) and sends the
        /// reply that answer gives for it; returns the requests in the order they came.
        /// </summary>
        private static Task<List<string>> PlayJsonModule(TcpListener listener, Func<string, string> answer, int requests)
        {
            return Task.Run(() =>
            {
                var asked = new List<string>();
                using (Socket peer = listener.AcceptSocket())
                {
                    peer.ReceiveTimeout = 5000;
                    var buffer = new byte[8192];
                    for (int i = 0; i < requests; i++)
                    {
                        var request = new StringBuilder();
                        do
                        {
                            int read = peer.Receive(buffer);
                            if (read == 0) return asked;
                            request.Append(Encoding.ASCII.GetString(buffer, 0, read));
                        } while (!request.ToString().TrimEnd().EndsWith("}"));
                        asked.Add(request.ToString());
                        peer.Send(Encoding.ASCII.GetBytes(answer(request.ToString())));
                    }
                }
                return asked;
            });
        }

        [Fact]
        public void LansaTraModulConnectionAsksVersionAndConnectionInfoOverTcp()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Task<List<string>> module = PlayJsonModule(listener, q =>
                    q.Contains("\"MEKM_GetVersion\"")
                        ? "{\"Type\":7,\"Version\":3,\"SN\":4711,\"HID\":12,\"DID\":5,\"UNR\":9,\"CLI\":250,\"MST\":1,\"UTime\":\"2024-05-06T07:08:09\",\"HST\":2}"
                        : q.Contains("\"MEKM_ConnectionInfo\"")
                            ? "{\"GPS\":true,\"SS\":-61,\"AP\":\"AA:BB:CC:DD:EE:FF\",\"NW\":\"127.0.0.1\",\"NWFN\":\"Halle 2\"}"
                            : "{\"Question\":\"?\",\"EX\":false,\"Errortext\":\"unknown\"}", 2);

                using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    socket.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                    using (var connection = new ModulConnection(socket))
                    {
                        connection.StartConnection();

                        Assert.True(module.Wait(10000));
                        Assert.Equal(2, module.Result.Count);
                        Assert.Contains("\"Question\":\"MEKM_GetVersion\"", module.Result[0]);
                        Assert.Contains("\"Question\":\"MEKM_ConnectionInfo\"", module.Result[1]);

                        JsonDefines.MEKMModulVersion version = connection.Version;
                        Assert.Equal(0x33, version.HardwareType);
                        Assert.Equal(3, version.HardwareVersion);
                        Assert.Equal(4711, version.PseudoSerialNumber);
                        Assert.Equal(12, version.PseudoHybridId);
                        Assert.Equal(5, version.PseudoDatabaseId);
                        Assert.Equal(9, version.PseudoUpdateNr);
                        Assert.Equal(250, version.CurrentLogIndex);
                        Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), version.PseudoLastUpdateTime);
                        Assert.Equal(2, version.HybridState);

                        Assert.True(connection.ConnectionInfo.SupportsGps);
                        Assert.Equal(-61, connection.ConnectionInfo.CurrentSignalStrength);
                        Assert.Equal("AA:BB:CC:DD:EE:FF", connection.ConnectionInfo.AccessPointMacAddress);
                        Assert.Equal("Halle 2", connection.ConnectionInfo.NetworkAdressFriendlyName);
                    }
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void LansaTraModulConnectionReadsAReplyLongerThanOneReceive()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                string name = new string('x', 9000);
                Task<List<string>> module = PlayJsonModule(listener, q =>
                    q.Contains("\"MEKM_GetVersion\"")
                        ? "{\"Type\":7,\"Version\":3,\"SN\":4711}"
                        : "{\"GPS\":true,\"SS\":-61,\"NWFN\":\"" + name + "\"}", 2);

                using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    socket.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                    using (var connection = new ModulConnection(socket))
                    {
                        connection.StartConnection();
                        Assert.True(module.Wait(10000));
                        Assert.Equal(name, connection.ConnectionInfo.NetworkAdressFriendlyName);
                    }
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>The module's checksum over bytes 1..count-1 of a frame (the 0x2A start byte is not in it).</summary>
        private static byte ModuleChecksum(byte[] frame, int count)
        {
            byte chk = 0;
            for (int i = 1; i < count; i++)
            {
                chk ^= frame[i];
                chk = (byte)(chk >= 128 ? chk << 1 : (chk << 1) + 1);
            }
            return chk;
        }

        private static byte[] ReadExactly(System.IO.Stream stream, int count)
        {
            var data = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(data, read, count - read);
                if (n <= 0) return null;
                read += n;
            }
            return data;
        }

        [Fact]
        public void MekmProtocolPollsModulAddressAndReadsVersionFromLoopbackModule()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                // The module on the line: echoes each 6-byte command frame, then answers the poll (0x7A)
                // with its address 0x1234 and the version command (0x00) with type 0x21, version 0x07.
                Task<List<byte[]>> module = Task.Run(() =>
                {
                    var frames = new List<byte[]>();
                    using (TcpClient peer = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = peer.GetStream();
                        stream.ReadTimeout = 5000;
                        // A module keeps the line open: it answers until the program closes it.
                        byte[] frame;
                        while ((frame = ReadExactly(stream, 6)) != null)
                        {
                            frames.Add(frame);
                            byte[] reply = new byte[9];
                            frame.CopyTo(reply, 0);
                            if (frame[4] == 0x7A) { reply[6] = 0x12; reply[7] = 0x34; }
                            else if (frame[4] == 0x00) { reply[6] = 0x21; reply[7] = 0x07; }
                            reply[8] = ModuleChecksum(reply, 8);
                            stream.Write(reply, 0, reply.Length);
                            stream.Flush();
                        }
                    }
                    return frames;
                });

                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                    var connection = new MekmConnection(client.GetStream()) { msTimeout = 2000 };
                    var device = new MekmProtocolDevice(connection);

                    Assert.Equal((ushort)0x1234, device.PollModul(3, 2000));
                    Assert.Equal((ushort)0x1234, device.ModulAddress);
                    device.GetVersion(out byte type, out byte version);
                    Assert.Equal(0x21, type);
                    Assert.Equal(0x07, version);
                    connection.Dispose();
                }

                Assert.True(module.Wait(10000));
                List<byte[]> frames = module.Result;
                Assert.Equal(2, frames.Count);
                Assert.Equal(new byte[] { 0x2A, 0x07, 0x00, 0x00, 0x7A, 0x8B }, frames[0]);
                // The version command goes to the polled address, with the frame's checksum.
                Assert.Equal(new byte[] { 0x2A, 0x07, 0x12, 0x34, 0x00 }, frames[1].Take(5).ToArray());
                Assert.Equal(ModuleChecksum(frames[1], 5), frames[1][5]);
            }
            finally
            {
                listener.Stop();
            }
        }
        [Fact]
        public void HybridConnectionInitsAndReadsVersionAndStatusFromLoopbackModule()
        {
            var masterTime = new DateTime(2024, 3, 4, 5, 6, 0);
            var clock = new DateTime(2024, 3, 5, 10, 20, 30);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                // A hybrid module type 0x46 version 0x20 at address 0x0A5C: echoes each command frame and
                // fills the reply up to the length the frame's length byte announces, checksum last.
                Task<List<byte[]>> module = Task.Run(() =>
                {
                    var frames = new List<byte[]>();
                    using (TcpClient peer = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = peer.GetStream();
                        stream.ReadTimeout = 5000;
                        byte[] head;
                        while ((head = ReadExactly(stream, 5)) != null)
                        {
                            int payload = head[4] == 0x10 ? 2 : 0;
                            byte[] frame = head.Concat(ReadExactly(stream, payload + 1)).ToArray();
                            frames.Add(frame);
                            byte[] reply = new byte[frame[1] + 2];
                            frame.CopyTo(reply, 0);
                            switch (frame[4])
                            {
                                case 0x07: reply[6] = 0x0A; reply[7] = 0x5C; break;
                                case 0x09: reply[6] = 0x46; reply[7] = 0x20; break;
                                case 0x10: // EEPROM cell 1: the MEKM master entry (database id, update number, time)
                                    new byte[] { 0, 0, 0x01, 0x2C, 0, 0, 0, 17 }.Concat(MEKConverter.ConvertTimeToEKM(masterTime)).ToArray().CopyTo(reply, 8);
                                    break;
                                case 0x08: // status, status address, crash/LED, type, version, repair, D6, D7, battery, 3 timers, clock
                                    new byte[] { 0x06, 0x3B, 0, 0x46, 0x20, 0x01, 0, 0, 0, 0, 0, 0 }.Concat(MEKConverter.ConvertTimeToEKM(clock)).ToArray().CopyTo(reply, 6);
                                    break;
                            }
                            reply[reply.Length - 1] = ModuleChecksum(reply, reply.Length - 1);
                            stream.Write(reply, 0, reply.Length);
                        }
                    }
                    return frames;
                });

                using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    socket.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                    var connection = new HybridConnection(socket);
                    bool lost = false;
                    connection.ModuleLost += (s, e) => lost = true;

                    connection.EasykeyInit();
                    Assert.Equal(0x0A5Cu, connection.ModuleAddress);
                    Assert.Equal(0x46, connection.HybridType);
                    Assert.Equal(0x20, connection.HybridVersion);
                    Assert.Equal(new MekmMasterEntry(300, 17, masterTime), connection.MekmMasterEntry);

                    GetExtendedModuleStatusResponse status = connection.GetExtendedModuleStatus();
                    Assert.True(status.ModuleStatus.IsLoggedOn);
                    Assert.True(status.ModuleStatus.IsPowerOn);
                    Assert.Equal(0x3B, status.StatusAddress);
                    Assert.Equal((byte)0x46, status.ModuleType);
                    Assert.Equal((byte)0x20, status.ModuleVersion);
                    Assert.True(status.RepairMode);
                    Assert.Equal(clock, status.CurrentTime);
                    Assert.False(lost);
                    socket.Shutdown(SocketShutdown.Both);
                }

                Assert.True(module.Wait(10000));
                List<byte[]> frames = module.Result;
                // Address first (to address 0), then version, master entry and the 21-byte status of an
                // F-10 module, all to the address read.
                Assert.Equal(new byte[] { 0x07, 0x09, 0x10, 0x08 }, frames.Select(f => f[4]).ToArray());
                Assert.Equal(new byte[] { 0, 0 }, frames[0].Skip(2).Take(2).ToArray());
                Assert.All(frames.Skip(1), f => Assert.Equal(new byte[] { 0x0A, 0x5C }, f.Skip(2).Take(2).ToArray()));
                Assert.Equal(new byte[] { 0, 1 }, frames[2].Skip(5).Take(2).ToArray());
                Assert.Equal(21, frames[3][1]);
                Assert.All(frames, f => Assert.Equal(ModuleChecksum(f, f.Length - 1), f[f.Length - 1]));
            }
            finally
            {
                listener.Stop();
            }
        }
        private class MemoryConfigRepository : IIndoorLocatorConfigRepository
        {
            public string Config;
            public string Load() { return Config; }
            public void Save(string config) { Config = config; }
        }

        private class MemoryPositionRepository : IIndoorLocatorVehiclePositionRepository
        {
            public readonly List<IndoorLocatorVehiclePositionEntity> Rows = new List<IndoorLocatorVehiclePositionEntity>();
            public IEnumerable<IndoorLocatorVehiclePositionEntity> FindAll() { lock (Rows) return Rows.ToList(); }
            public IndoorLocatorVehiclePositionEntity FindByModuleAddressAndDbId(uint moduleAddress, int dbId)
            {
                lock (Rows) return Rows.FirstOrDefault(r => r.ModuleAddress == moduleAddress && r.DbId == dbId);
            }
            public void Save(IndoorLocatorVehiclePositionEntity position)
            {
                lock (Rows)
                {
                    Rows.RemoveAll(r => r.ModuleAddress == position.ModuleAddress && r.DbId == position.DbId);
                    Rows.Add(position);
                }
            }
            public void Delete(IndoorLocatorVehiclePositionEntity entity) { lock (Rows) Rows.Remove(entity); }
        }

        private static byte[] MqttString(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            return new[] { (byte)(bytes.Length >> 8), (byte)bytes.Length }.Concat(bytes).ToArray();
        }

        /// <summary>An MQTT 3.1.1 packet: fixed header byte, remaining length, body.</summary>
        private static void MqttWrite(NetworkStream stream, byte header, byte[] body)
        {
            var packet = new List<byte> { header };
            int length = body.Length;
            do { int b = length % 128; length /= 128; packet.Add((byte)(length > 0 ? b | 0x80 : b)); } while (length > 0);
            packet.AddRange(body);
            stream.Write(packet.ToArray(), 0, packet.Count);
        }

        private static KeyValuePair<byte, byte[]> MqttRead(NetworkStream stream)
        {
            byte header = ReadExactly(stream, 1)[0];
            int length = 0, multiplier = 1, b;
            do { b = ReadExactly(stream, 1)[0]; length += (b & 0x7F) * multiplier; multiplier *= 128; } while ((b & 0x80) != 0);
            return new KeyValuePair<byte, byte[]>(header, ReadExactly(stream, length));
        }

        /// <summary>Connects as an indoor locator panel does (user and password); returns the CONNACK return code.</summary>
        private static int MqttConnect(TcpClient client, int port, string password)
        {
            DateTime until = DateTime.Now.AddSeconds(10);
            while (true)
            {
                try { client.Connect(IPAddress.Loopback, port); break; }
                catch (SocketException) when (DateTime.Now < until) { System.Threading.Thread.Sleep(100); }
            }
            NetworkStream stream = client.GetStream();
            stream.ReadTimeout = 5000;
            byte[] body = MqttString("MQTT").Concat(new byte[] { 4, 0xC2, 0, 60 })
                .Concat(MqttString("panel-" + Guid.NewGuid().ToString("N").Substring(0, 8)))
                .Concat(MqttString("indoorlocator")).Concat(MqttString(password)).ToArray();
            MqttWrite(stream, 0x10, body);
            KeyValuePair<byte, byte[]> connack = MqttRead(stream);
            Assert.Equal(0x20, connack.Key);
            return connack.Value[1];
        }

        [Fact]
        public void IndoorLocatorServicePublishesModuleStatusOverItsBroker()
        {
            var positions = new MemoryPositionRepository();
            var service = new IndoorLocatorService(new MemoryConfigRepository(), positions);
            int port = FreePort();
            service.Start(port);
            try
            {
                using (var stranger = new TcpClient())
                    Assert.Equal(4, MqttConnect(stranger, port, "wrong")); // bad user name or password

                using (var panel = new TcpClient())
                {
                    Assert.Equal(0, MqttConnect(panel, port, "MQTT_PASSWORD_PLACEHOLDER"));
                    NetworkStream stream = panel.GetStream();
                    MqttWrite(stream, 0x82, new byte[] { 0, 1 }.Concat(MqttString("il/module/+/status")).Concat(new byte[] { 0 }).ToArray());
                    Assert.Equal(0x90, MqttRead(stream).Key);

                    var id = new ModuleIdentification(0x0A5C, 77);
                    service.ReportModuleStatusEvent(new ModuleStatusEvent
                    {
                        ModuleId = id, Status = 0x05, DriverName = "Meier", VehicleName = "Stapler 3",
                        WifiAccessPointAddress = "00-11-22-33-44-55", LastStatusTime = DateTime.UtcNow,
                    });
                    // The same main status again, without a driver name: the service keeps both from before.
                    service.ReportModuleStatusEvent(new ModuleStatusEvent
                    {
                        ModuleId = id, Status = 0x05, VehicleName = "Stapler 3",
                        WifiAccessPointAddress = "00-11-22-33-44-66", LastStatusTime = DateTime.UtcNow.AddSeconds(5),
                    });

                    var received = new List<ModuleStatusEvent>();
                    for (int i = 0; i < 2; i++)
                    {
                        KeyValuePair<byte, byte[]> publish = MqttRead(stream);
                        Assert.Equal(3, publish.Key >> 4);
                        var reader = new System.IO.MemoryStream(publish.Value);
                        int topicLength = (reader.ReadByte() << 8) | reader.ReadByte();
                        Assert.Equal("il/module/0A5C/status", Encoding.UTF8.GetString(publish.Value, 2, topicLength));
                        received.Add(Assert.IsType<ModuleStatusEvent>(PanelEventJsonDecoder.DecodeJson(Encoding.UTF8.GetString(publish.Value, 2 + topicLength, publish.Value.Length - 2 - topicLength))));
                    }

                    Assert.Equal("Meier", received[0].DriverName);
                    Assert.Equal("Meier", received[1].DriverName);
                    Assert.Equal(id, received[1].ModuleId);
                    Assert.Equal("00-11-22-33-44-66", received[1].WifiAccessPointAddress);
                    Assert.Equal(received[0].MainStatusSinceTime.ToUniversalTime(), received[1].MainStatusSinceTime.ToUniversalTime());
                    Assert.True(received[0].MainStatusSinceTime > DateTime.UtcNow.AddMinutes(-1));

                    IndoorLocatorVehiclePositionEntity stored = Assert.Single(positions.Rows);
                    Assert.Equal(0x0A5Cu, stored.ModuleAddress);
                    Assert.Equal(77, stored.DbId);
                    Assert.Equal("00-11-22-33-44-66", stored.Status.WifiAccessPointAddress);
                }
            }
            finally
            {
                service.Stop();
            }
        }
    }
}
