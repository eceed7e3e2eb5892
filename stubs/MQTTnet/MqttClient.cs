// Stand-in for MQTTnet 3.x: the MQTT client (MQTTnet.Client, .Options, .Disconnecting) the indoor
// locator display uses to reach the broker of the indoor locator service: an MQTT 3.1.1 client over
// TCP with user name and password, subscriptions, receiving and publishing, and keep-alive pings.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MQTTnet.Client.Disconnecting;
using MQTTnet.Client.Options;
using MQTTnet.Client.Receiving;
using MQTTnet.Protocol;
using MQTTnet.Server;

namespace MQTTnet.Client.Options
{
    public interface IMqttClientOptions
    {
        string ClientId { get; }
        string Server { get; }
        int Port { get; }
        string UserName { get; }
        string Password { get; }
        TimeSpan KeepAlivePeriod { get; }
    }

    public class MqttClientOptions : IMqttClientOptions
    {
        public string ClientId { get; set; } = Guid.NewGuid().ToString("N");
        public string Server { get; set; }
        public int Port { get; set; } = 1883;
        public string UserName { get; set; }
        public string Password { get; set; }
        public TimeSpan KeepAlivePeriod { get; set; } = TimeSpan.FromSeconds(15);
    }

    public class MqttClientOptionsBuilder
    {
        private readonly MqttClientOptions options = new MqttClientOptions();

        public MqttClientOptionsBuilder WithClientId(string value)
        {
            options.ClientId = value;
            return this;
        }

        public MqttClientOptionsBuilder WithTcpServer(string server, int? port = null)
        {
            options.Server = server;
            options.Port = port ?? 1883;
            return this;
        }

        public MqttClientOptionsBuilder WithCredentials(string userName, string password)
        {
            options.UserName = userName;
            options.Password = password;
            return this;
        }

        public IMqttClientOptions Build()
        {
            if (string.IsNullOrEmpty(options.Server))
                throw new InvalidOperationException("Server is not set.");
            return options;
        }
    }
}

namespace MQTTnet.Client.Disconnecting
{
    public class MqttClientDisconnectedEventArgs : EventArgs
    {
        public MqttClientDisconnectedEventArgs(bool clientWasConnected, Exception exception)
        {
            ClientWasConnected = clientWasConnected;
            Exception = exception;
        }

        public bool ClientWasConnected { get; }
        public Exception Exception { get; }
    }

    public interface IMqttClientDisconnectedHandler
    {
        Task HandleDisconnectedAsync(MqttClientDisconnectedEventArgs eventArgs);
    }

    public class MqttClientDisconnectedHandlerDelegate : IMqttClientDisconnectedHandler
    {
        private readonly Action<MqttClientDisconnectedEventArgs> handler;

        public MqttClientDisconnectedHandlerDelegate(Action<MqttClientDisconnectedEventArgs> handler)
        {
            this.handler = handler ?? throw new ArgumentNullException(nameof(handler));
        }

        public Task HandleDisconnectedAsync(MqttClientDisconnectedEventArgs eventArgs)
        {
            handler(eventArgs);
            return Task.FromResult(0);
        }
    }
}

namespace MQTTnet.Adapter
{
    /// <summary>The broker refused the connection (CONNACK return code other than accepted).</summary>
    public class MqttConnectingFailedException : Exception
    {
        public MqttConnectingFailedException(MqttConnectReturnCode returnCode)
            : base("Connecting with MQTT server failed (" + returnCode + ").")
        {
            ReturnCode = returnCode;
        }

        public MqttConnectReturnCode ReturnCode { get; }
    }
}

namespace MQTTnet.Client
{
    public interface IMqttClient : IDisposable
    {
        bool IsConnected { get; }
        IMqttApplicationMessageReceivedHandler ApplicationMessageReceivedHandler { get; set; }
        IMqttClientDisconnectedHandler DisconnectedHandler { get; set; }
        Task ConnectAsync(IMqttClientOptions options, CancellationToken cancellationToken);
        Task SubscribeAsync(string topic, MqttQualityOfServiceLevel qualityOfServiceLevel = MqttQualityOfServiceLevel.AtMostOnce);
        Task PublishAsync(MqttApplicationMessage applicationMessage);
        Task DisconnectAsync();
    }

    public class MqttClient : IMqttClient
    {
        private readonly object writeLock = new object();
        private TcpClient tcp;
        private Stream stream;
        private Timer pingTimer;
        private string clientId;
        private int nextPacketId;
        private volatile bool isConnected;

        public bool IsConnected => isConnected;
        public IMqttApplicationMessageReceivedHandler ApplicationMessageReceivedHandler { get; set; }
        public IMqttClientDisconnectedHandler DisconnectedHandler { get; set; }

        /// <summary>Opens the TCP connection, sends CONNECT and waits for the CONNACK; then receives on a thread of its own.</summary>
        public async Task ConnectAsync(IMqttClientOptions options, CancellationToken cancellationToken)
        {
            if (isConnected)
                throw new InvalidOperationException("Already connected.");
            var client = new TcpClient();
            try
            {
                await client.ConnectAsync(options.Server, options.Port).ConfigureAwait(false);
                cancellationToken.ThrowIfCancellationRequested();
                var netStream = client.GetStream();

                var body = new MemoryStream();
                MqttPacket.WriteString(body, "MQTT");
                body.WriteByte(4); // protocol level 3.1.1
                byte flags = 0x02; // clean session
                if (options.UserName != null) flags |= 0x80;
                if (options.Password != null) flags |= 0x40;
                body.WriteByte(flags);
                var keepAlive = (ushort)options.KeepAlivePeriod.TotalSeconds;
                body.Write(MqttPacket.Id(keepAlive), 0, 2);
                MqttPacket.WriteString(body, options.ClientId ?? string.Empty);
                if (options.UserName != null) MqttPacket.WriteString(body, options.UserName);
                if (options.Password != null) MqttPacket.WriteString(body, options.Password);
                MqttPacket.Write(netStream, 0x10, body.ToArray());

                var connAck = await Task.Run(() => MqttPacket.Read(netStream), cancellationToken).ConfigureAwait(false);
                if (connAck == null || connAck.Type != 2 || connAck.Body.Length < 2)
                    throw new IOException("No CONNACK from the MQTT server.");
                var returnCode = (MqttConnectReturnCode)connAck.Body[1];
                if (returnCode != MqttConnectReturnCode.ConnectionAccepted)
                    throw new Adapter.MqttConnectingFailedException(returnCode);

                tcp = client;
                stream = netStream;
                clientId = options.ClientId;
                isConnected = true;
            }
            catch
            {
                client.Close();
                throw;
            }

            var thread = new Thread(ReceiveLoop) { IsBackground = true, Name = "MQTT client" };
            thread.Start();
            if (options.KeepAlivePeriod > TimeSpan.Zero)
            {
                var period = TimeSpan.FromTicks(options.KeepAlivePeriod.Ticks / 2);
                pingTimer = new Timer(_ => Send(0xC0, new byte[0]), null, period, period);
            }
        }

        public Task SubscribeAsync(string topic, MqttQualityOfServiceLevel qualityOfServiceLevel = MqttQualityOfServiceLevel.AtMostOnce)
        {
            ThrowIfNotConnected();
            var body = new MemoryStream();
            body.Write(MqttPacket.Id(NextPacketId()), 0, 2);
            MqttPacket.WriteString(body, topic);
            body.WriteByte((byte)qualityOfServiceLevel);
            Send(0x82, body.ToArray());
            return Task.FromResult(0);
        }

        public Task PublishAsync(MqttApplicationMessage applicationMessage)
        {
            ThrowIfNotConnected();
            var qos = applicationMessage.QualityOfServiceLevel;
            var body = new MemoryStream();
            MqttPacket.WriteString(body, applicationMessage.Topic);
            if (qos > MqttQualityOfServiceLevel.AtMostOnce)
                body.Write(MqttPacket.Id(NextPacketId()), 0, 2);
            var payload = applicationMessage.Payload ?? new byte[0];
            body.Write(payload, 0, payload.Length);
            Send((byte)(0x30 | ((int)qos << 1) | (applicationMessage.Retain ? 1 : 0)), body.ToArray());
            return Task.FromResult(0);
        }

        public Task DisconnectAsync()
        {
            if (isConnected)
            {
                Send(0xE0, new byte[0]);
                Close(null);
            }
            return Task.FromResult(0);
        }

        public void Dispose()
        {
            DisconnectAsync();
        }

        private void ThrowIfNotConnected()
        {
            if (!isConnected)
                throw new InvalidOperationException("The MQTT client is not connected.");
        }

        private ushort NextPacketId()
        {
            return (ushort)(Interlocked.Increment(ref nextPacketId) % 65535 + 1);
        }

        private void Send(byte header, byte[] body)
        {
            if (!isConnected)
                return;
            try
            {
                lock (writeLock)
                    MqttPacket.Write(stream, header, body);
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
            {
                Close(e);
            }
        }

        private void ReceiveLoop()
        {
            Exception error = null;
            try
            {
                while (isConnected)
                {
                    var packet = MqttPacket.Read(stream);
                    if (packet == null)
                        break;
                    var reader = new MqttPacket.Reader(packet.Body);
                    switch (packet.Type)
                    {
                        case MqttPacket.Publish:
                            var qos = (MqttQualityOfServiceLevel)((packet.Flags >> 1) & 3);
                            var topic = reader.ReadString();
                            ushort packetId = qos > MqttQualityOfServiceLevel.AtMostOnce ? reader.ReadUInt16() : (ushort)0;
                            var message = new MqttApplicationMessage { Topic = topic, Payload = reader.ReadRest(), QualityOfServiceLevel = qos, Retain = (packet.Flags & 1) != 0 };
                            ApplicationMessageReceivedHandler?.HandleApplicationMessageReceivedAsync(
                                new MqttApplicationMessageReceivedEventArgs(clientId, message)).Wait();
                            if (qos == MqttQualityOfServiceLevel.AtLeastOnce)
                                Send(0x40, MqttPacket.Id(packetId));
                            else if (qos == MqttQualityOfServiceLevel.ExactlyOnce)
                                Send(0x50, MqttPacket.Id(packetId));
                            break;
                        case MqttPacket.PubRel:
                            Send(0x70, MqttPacket.Id(reader.ReadUInt16()));
                            break;
                        case MqttPacket.PubRec:
                            Send(0x62, MqttPacket.Id(reader.ReadUInt16()));
                            break;
                        // SUBACK, UNSUBACK, PUBACK, PUBCOMP and PINGRESP need no answer.
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException || e is InvalidDataException)
            {
                error = e;
            }
            Close(error);
        }

        private void Close(Exception error)
        {
            bool wasConnected = isConnected;
            isConnected = false;
            pingTimer?.Dispose();
            pingTimer = null;
            tcp?.Close();
            if (wasConnected)
                DisconnectedHandler?.HandleDisconnectedAsync(new MqttClientDisconnectedEventArgs(true, error));
        }
    }
}
