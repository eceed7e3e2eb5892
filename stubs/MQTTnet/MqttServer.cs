// Stand-in for MQTTnet 3.x: MQTTnet.Server.MqttServer, an MQTT 3.1.1 broker (also 3.1) over TCP:
// CONNECT with the connection validator, PUBLISH at QoS 0-2 (sent on at QoS 0-1), retained
// messages, SUBSCRIBE/UNSUBSCRIBE with + and # wildcards, keep-alive, will messages, persistent
// sessions (kept subscriptions) and the connected/disconnected/received handlers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MQTTnet.Client.Receiving;
using MQTTnet.Protocol;

namespace MQTTnet.Server
{
    public interface IMqttServer
    {
        IMqttServerClientConnectedHandler ClientConnectedHandler { get; set; }
        IMqttServerClientDisconnectedHandler ClientDisconnectedHandler { get; set; }
        IMqttApplicationMessageReceivedHandler ApplicationMessageReceivedHandler { get; set; }
        Task StartAsync(IMqttServerOptions options);
        Task StopAsync();
        Task PublishAsync(MqttApplicationMessage applicationMessage);
    }

    public class MqttServer : IMqttServer
    {
        private const int ConnectTimeoutMs = 10000;

        private readonly object sync = new object();
        private readonly Dictionary<string, ClientConnection> clients = new Dictionary<string, ClientConnection>();
        private readonly Dictionary<string, Dictionary<string, MqttQualityOfServiceLevel>> storedSessions = new Dictionary<string, Dictionary<string, MqttQualityOfServiceLevel>>();
        private readonly Dictionary<string, MqttApplicationMessage> retained = new Dictionary<string, MqttApplicationMessage>();
        private IMqttServerOptions options;
        private TcpListener listener;

        public IMqttServerClientConnectedHandler ClientConnectedHandler { get; set; }
        public IMqttServerClientDisconnectedHandler ClientDisconnectedHandler { get; set; }
        public IMqttApplicationMessageReceivedHandler ApplicationMessageReceivedHandler { get; set; }

        public Task StartAsync(IMqttServerOptions options)
        {
            lock (sync)
            {
                if (listener != null)
                    throw new InvalidOperationException("The MQTT server is already started.");
                this.options = options ?? throw new ArgumentNullException(nameof(options));
                var l = new TcpListener(IPAddress.Any, options.DefaultEndpointPort);
                l.Start();
                listener = l;
                var thread = new Thread(() => AcceptLoop(l)) { IsBackground = true, Name = "MQTT server" };
                thread.Start();
            }
            return Task.FromResult(0);
        }

        public Task StopAsync()
        {
            List<ClientConnection> open;
            lock (sync)
            {
                listener?.Stop();
                listener = null;
                open = clients.Values.ToList();
            }
            foreach (var client in open)
                client.Close();
            return Task.FromResult(0);
        }

        public Task PublishAsync(MqttApplicationMessage applicationMessage)
        {
            if (applicationMessage == null)
                throw new ArgumentNullException(nameof(applicationMessage));
            return DispatchAsync(null, applicationMessage);
        }

        /// <summary>Tells the handler, keeps a retained message and sends the message to every matching subscription.</summary>
        private async Task DispatchAsync(string senderClientId, MqttApplicationMessage message)
        {
            var handler = ApplicationMessageReceivedHandler;
            if (handler != null)
            {
                var args = new MqttApplicationMessageReceivedEventArgs(senderClientId, message);
                try
                {
                    await handler.HandleApplicationMessageReceivedAsync(args).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    Trace.WriteLine("MQTT server: message handler failed: " + e);
                    args.ProcessingFailed = true;
                }
                if (args.ProcessingFailed)
                    return;
            }

            List<ClientConnection> targets;
            lock (sync)
            {
                if (message.Retain)
                {
                    if (message.Payload == null || message.Payload.Length == 0)
                        retained.Remove(message.Topic);
                    else
                        retained[message.Topic] = message;
                }
                targets = clients.Values.ToList();
            }
            foreach (var client in targets)
            {
                var qos = client.MatchingQos(message.Topic);
                if (qos != null)
                    client.SendPublish(message, Min(qos.Value, message.QualityOfServiceLevel), false);
            }
        }

        private static MqttQualityOfServiceLevel Min(MqttQualityOfServiceLevel a, MqttQualityOfServiceLevel b)
        {
            var min = (int)a < (int)b ? a : b;
            return (int)min > 1 ? MqttQualityOfServiceLevel.AtLeastOnce : min;
        }

        private void AcceptLoop(TcpListener l)
        {
            while (true)
            {
                TcpClient tcp;
                try
                {
                    tcp = l.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                var thread = new Thread(() => HandleClient(tcp)) { IsBackground = true, Name = "MQTT client" };
                thread.Start();
            }
        }

        private void HandleClient(TcpClient tcp)
        {
            ClientConnection connection = null;
            var disconnectType = MqttClientDisconnectType.NotClean;
            MqttApplicationMessage will = null;
            bool cleanSession = true;
            try
            {
                var stream = tcp.GetStream();
                tcp.ReceiveTimeout = ConnectTimeoutMs;
                var first = MqttPacket.Read(stream);
                if (first == null || first.Type != MqttPacket.Connect)
                    return;

                var reader = new MqttPacket.Reader(first.Body);
                var protocolName = reader.ReadString();
                var level = reader.ReadByte();
                var flags = reader.ReadByte();
                var keepAlive = reader.ReadUInt16();
                var clientId = reader.ReadString();
                if ((flags & 0x04) != 0)
                {
                    will = new MqttApplicationMessage
                    {
                        Topic = reader.ReadString(),
                        Payload = reader.ReadBinary(),
                        QualityOfServiceLevel = (MqttQualityOfServiceLevel)((flags >> 3) & 3),
                        Retain = (flags & 0x20) != 0,
                    };
                }
                var username = (flags & 0x80) != 0 ? reader.ReadString() : null;
                var password = (flags & 0x40) != 0 ? Encoding.UTF8.GetString(reader.ReadBinary()) : null;
                cleanSession = (flags & 0x02) != 0;

                var context = new MqttConnectionValidatorContext
                {
                    ClientId = clientId,
                    Username = username,
                    Password = password,
                    CleanSession = cleanSession,
                    Endpoint = tcp.Client.RemoteEndPoint?.ToString(),
                };
                if (!((protocolName == "MQTT" && level == 4) || (protocolName == "MQIsdp" && level == 3)))
                    context.ReturnCode = MqttConnectReturnCode.ConnectionRefusedUnacceptableProtocolVersion;
                else if (string.IsNullOrEmpty(clientId) && !cleanSession)
                    context.ReturnCode = MqttConnectReturnCode.ConnectionRefusedIdentifierRejected;
                else if (options.ConnectionValidator != null)
                    options.ConnectionValidator.ValidateConnectionAsync(context).GetAwaiter().GetResult();

                if (context.ReturnCode != MqttConnectReturnCode.ConnectionAccepted)
                {
                    MqttPacket.Write(stream, 0x20, new byte[] { 0, (byte)context.ReturnCode });
                    return;
                }
                if (string.IsNullOrEmpty(clientId))
                    clientId = Guid.NewGuid().ToString("N");

                bool sessionPresent = false;
                ClientConnection previous;
                lock (sync)
                {
                    clients.TryGetValue(clientId, out previous);
                    Dictionary<string, MqttQualityOfServiceLevel> subscriptions = null;
                    if (cleanSession)
                        storedSessions.Remove(clientId);
                    else if (storedSessions.TryGetValue(clientId, out subscriptions))
                        sessionPresent = true;
                    else if (previous != null)
                        subscriptions = previous.Subscriptions;
                    connection = new ClientConnection(clientId, tcp, stream, subscriptions);
                    clients[clientId] = connection;
                }
                previous?.Close(MqttClientDisconnectType.Takeover);

                tcp.ReceiveTimeout = keepAlive == 0 ? 0 : keepAlive * 1500;
                connection.Send(0x20, new byte[] { (byte)(sessionPresent ? 1 : 0), 0 });
                ClientConnectedHandler?.HandleClientConnectedAsync(new MqttServerClientConnectedEventArgs(clientId)).GetAwaiter().GetResult();

                while (true)
                {
                    var packet = MqttPacket.Read(stream);
                    if (packet == null)
                        break;
                    if (packet.Type == MqttPacket.Disconnect)
                    {
                        disconnectType = MqttClientDisconnectType.Clean;
                        will = null;
                        break;
                    }
                    if (!HandlePacket(connection, packet))
                        break;
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException || e is EndOfStreamException || e is InvalidDataException)
            {
                // connection lost, timed out or broken packet
            }
            finally
            {
                tcp.Close();
                if (connection != null)
                {
                    if (connection.CloseType != null)
                        disconnectType = connection.CloseType.Value;
                    lock (sync)
                    {
                        if (clients.TryGetValue(connection.ClientId, out var current) && current == connection)
                            clients.Remove(connection.ClientId);
                        if (options.EnablePersistentSessions && !cleanSession)
                            storedSessions[connection.ClientId] = connection.Subscriptions;
                    }
                    if (will != null && disconnectType == MqttClientDisconnectType.NotClean)
                        DispatchAsync(connection.ClientId, will).GetAwaiter().GetResult();
                    try
                    {
                        ClientDisconnectedHandler?.HandleClientDisconnectedAsync(new MqttServerClientDisconnectedEventArgs(connection.ClientId, disconnectType)).GetAwaiter().GetResult();
                    }
                    catch (Exception e)
                    {
                        Trace.WriteLine("MQTT server: disconnect handler failed: " + e);
                    }
                }
            }
        }

        /// <summary>Handles one packet of a connected client; false ends the connection.</summary>
        private bool HandlePacket(ClientConnection connection, MqttPacket packet)
        {
            var reader = new MqttPacket.Reader(packet.Body);
            switch (packet.Type)
            {
                case MqttPacket.Publish:
                {
                    var qos = (MqttQualityOfServiceLevel)((packet.Flags >> 1) & 3);
                    var topic = reader.ReadString();
                    ushort packetId = qos > MqttQualityOfServiceLevel.AtMostOnce ? reader.ReadUInt16() : (ushort)0;
                    if (topic.Length == 0 || topic.IndexOfAny(new[] { '+', '#' }) >= 0 || (int)qos > 2)
                        return false;
                    var message = new MqttApplicationMessage { Topic = topic, Payload = reader.ReadRest(), QualityOfServiceLevel = qos, Retain = (packet.Flags & 1) != 0 };
                    DispatchAsync(connection.ClientId, message).GetAwaiter().GetResult();
                    if (qos == MqttQualityOfServiceLevel.AtLeastOnce)
                        connection.Send(0x40, MqttPacket.Id(packetId));
                    else if (qos == MqttQualityOfServiceLevel.ExactlyOnce)
                        connection.Send(0x50, MqttPacket.Id(packetId));
                    return true;
                }
                case MqttPacket.PubRel:
                    connection.Send(0x70, MqttPacket.Id(reader.ReadUInt16()));
                    return true;
                case MqttPacket.PubRec:
                    connection.Send(0x62, MqttPacket.Id(reader.ReadUInt16()));
                    return true;
                case MqttPacket.PubAck:
                case MqttPacket.PubComp:
                    return true;
                case MqttPacket.Subscribe:
                {
                    var packetId = reader.ReadUInt16();
                    var granted = new List<byte> { (byte)(packetId >> 8), (byte)packetId };
                    var added = new List<string>();
                    while (reader.HasMore)
                    {
                        var filter = reader.ReadString();
                        var requested = (MqttQualityOfServiceLevel)(reader.ReadByte() & 3);
                        if (!TopicFilter.IsValid(filter))
                        {
                            granted.Add(0x80);
                            continue;
                        }
                        var qos = Min(requested, MqttQualityOfServiceLevel.AtLeastOnce);
                        connection.Subscribe(filter, qos);
                        granted.Add((byte)qos);
                        added.Add(filter);
                    }
                    connection.Send(0x90, granted.ToArray());
                    List<MqttApplicationMessage> toSend;
                    lock (sync)
                        toSend = retained.Values.Where(m => added.Any(f => TopicFilter.Matches(f, m.Topic))).ToList();
                    foreach (var message in toSend)
                    {
                        var qos = connection.MatchingQos(message.Topic) ?? MqttQualityOfServiceLevel.AtMostOnce;
                        connection.SendPublish(message, Min(qos, message.QualityOfServiceLevel), true);
                    }
                    return true;
                }
                case MqttPacket.Unsubscribe:
                {
                    var packetId = reader.ReadUInt16();
                    while (reader.HasMore)
                        connection.Unsubscribe(reader.ReadString());
                    connection.Send(0xB0, MqttPacket.Id(packetId));
                    return true;
                }
                case MqttPacket.PingReq:
                    connection.Send(0xD0, new byte[0]);
                    return true;
                default:
                    return false; // a packet a client must not send
            }
        }

        /// <summary>One connected client: its socket, its subscriptions and the packets sent to it.</summary>
        private class ClientConnection
        {
            private readonly TcpClient tcp;
            private readonly Stream stream;
            private readonly object writeLock = new object();
            private int nextPacketId;

            public ClientConnection(string clientId, TcpClient tcp, Stream stream, Dictionary<string, MqttQualityOfServiceLevel> subscriptions)
            {
                ClientId = clientId;
                this.tcp = tcp;
                this.stream = stream;
                Subscriptions = subscriptions ?? new Dictionary<string, MqttQualityOfServiceLevel>();
            }

            public string ClientId { get; }
            public Dictionary<string, MqttQualityOfServiceLevel> Subscriptions { get; }
            public MqttClientDisconnectType? CloseType { get; private set; }

            public void Subscribe(string filter, MqttQualityOfServiceLevel qos)
            {
                lock (Subscriptions)
                    Subscriptions[filter] = qos;
            }

            public void Unsubscribe(string filter)
            {
                lock (Subscriptions)
                    Subscriptions.Remove(filter);
            }

            /// <summary>The highest QoS of the subscriptions matching the topic, or null when none matches.</summary>
            public MqttQualityOfServiceLevel? MatchingQos(string topic)
            {
                MqttQualityOfServiceLevel? best = null;
                lock (Subscriptions)
                {
                    foreach (var subscription in Subscriptions)
                        if (TopicFilter.Matches(subscription.Key, topic) && (best == null || subscription.Value > best.Value))
                            best = subscription.Value;
                }
                return best;
            }

            public void SendPublish(MqttApplicationMessage message, MqttQualityOfServiceLevel qos, bool retain)
            {
                var body = new MemoryStream();
                MqttPacket.WriteString(body, message.Topic);
                if (qos > MqttQualityOfServiceLevel.AtMostOnce)
                {
                    var id = (ushort)(Interlocked.Increment(ref nextPacketId) % 65535 + 1);
                    body.Write(MqttPacket.Id(id), 0, 2);
                }
                var payload = message.Payload ?? new byte[0];
                body.Write(payload, 0, payload.Length);
                Send((byte)(0x30 | ((int)qos << 1) | (retain ? 1 : 0)), body.ToArray());
            }

            public void Send(byte header, byte[] body)
            {
                try
                {
                    lock (writeLock)
                        MqttPacket.Write(stream, header, body);
                }
                catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
                {
                    Close();
                }
            }

            public void Close(MqttClientDisconnectType type = MqttClientDisconnectType.NotClean)
            {
                CloseType = CloseType ?? type;
                tcp.Close();
            }
        }
    }
}
