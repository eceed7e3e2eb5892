using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MQTTnet;
using MQTTnet.Client;
using MQTTnet.Client.Disconnecting;
using MQTTnet.Client.Options;
using MQTTnet.Client.Receiving;
using SELRONIA.Easykey.IndoorLocator.Events;
using SELRONIA.Easykey.IndoorLocator.Events.Json;

namespace IndoorLocator.Connection
{
    public enum ConnectionState
    {
        Starting,
        Connected,
        Disconnected,
        Error
    }

    /// <summary>
    /// The connection to the indoor locator service of MEKM (its MQTT broker): receives the
    /// configuration (il/config/default), the driver events (il/driver/...) and the module
    /// statuses (il/module/.../status), and publishes a changed configuration. A lost or refused
    /// connection is tried again every RetryInterval until Stop. The events come on the
    /// connection's thread.
    /// </summary>
    public class MekmConnection
    {
        private const string TopicConfig = "il/config/default";
        private const string TopicDriverPrefix = "il/driver/";
        private const string TopicModulePrefix = "il/module/";
        private const string UserName = "indoorlocator";
        private const string Password = "MQTT_PASSWORD_PLACEHOLDER";
        private static readonly TimeSpan RetryInterval = TimeSpan.FromSeconds(10);

        private readonly string _host;
        private readonly int _port;
        private readonly string _clientId;
        private IMqttClient _client;
        private Timer _retryTimer;
        private volatile bool _stopped;

        public MekmConnection(string host, int port, string clientId)
        {
            _host = host;
            _port = port;
            _clientId = clientId;
        }

        public event EventHandler<ConnectionState> StateChanged;
        public event EventHandler<string> ConfigReceived;
        public event EventHandler<DriverEvent> DriverEventReceived;
        public event EventHandler<ModuleStatusEvent> ModuleStatusReceived;

        public ConnectionState State { get; private set; } = ConnectionState.Disconnected;

        /// <summary>The error of the last failed attempt, or null.</summary>
        public string LastError { get; private set; }

        public bool IsConnected => _client != null && _client.IsConnected;

        public void Start()
        {
            _stopped = false;
            ConnectAsync();
        }

        public void Stop()
        {
            _stopped = true;
            _retryTimer?.Dispose();
            _client?.DisconnectAsync();
            SetState(ConnectionState.Disconnected);
        }

        /// <summary>Publishes the configuration (retained); the service checks, applies and stores it.</summary>
        public Task PublishConfig(string configXml)
        {
            var message = new MqttApplicationMessageBuilder()
                .WithTopic(TopicConfig)
                .WithPayload(configXml)
                .WithRetainFlag()
                .Build();
            return _client.PublishAsync(message);
        }

        private async void ConnectAsync()
        {
            if (_stopped)
                return;
            SetState(ConnectionState.Starting);
            var client = new MqttFactory().CreateMqttClient();
            client.ApplicationMessageReceivedHandler = new MqttApplicationMessageReceivedHandlerDelegate(OnMessage);
            client.DisconnectedHandler = new MqttClientDisconnectedHandlerDelegate(OnDisconnected);
            var options = new MqttClientOptionsBuilder()
                .WithClientId(_clientId)
                .WithTcpServer(_host, _port)
                .WithCredentials(UserName, Password)
                .Build();
            try
            {
                await client.ConnectAsync(options, CancellationToken.None);
                _client = client;
                LastError = null;
                SetState(ConnectionState.Connected);
                await client.SubscribeAsync(TopicConfig);
                await client.SubscribeAsync(TopicDriverPrefix + "+");
                await client.SubscribeAsync(TopicModulePrefix + "+/status");
            }
            catch (Exception exc)
            {
                Trace.WriteLine("IndoorLocator: connecting to " + _host + ":" + _port + " failed: " + exc.Message);
                LastError = exc.Message;
                SetState(ConnectionState.Error);
                RetryLater();
            }
        }

        private void OnDisconnected(MqttClientDisconnectedEventArgs e)
        {
            LastError = e.Exception?.Message;
            SetState(ConnectionState.Disconnected);
            RetryLater();
        }

        private void RetryLater()
        {
            if (_stopped)
                return;
            _retryTimer?.Dispose();
            _retryTimer = new Timer(_ => ConnectAsync(), null, RetryInterval, Timeout.InfiniteTimeSpan);
        }

        private void OnMessage(MqttApplicationMessageReceivedEventArgs e)
        {
            var topic = e.ApplicationMessage.Topic;
            var payload = Encoding.UTF8.GetString(e.ApplicationMessage.Payload ?? new byte[0]);
            if (payload.Length == 0)
                return;
            try
            {
                if (topic == TopicConfig)
                {
                    ConfigReceived?.Invoke(this, payload);
                    return;
                }

                var panelEvent = PanelEventJsonDecoder.DecodeJson(payload);
                if (panelEvent is DriverEvent driverEvent && topic.StartsWith(TopicDriverPrefix))
                {
                    DriverEventReceived?.Invoke(this, driverEvent);
                }
                else if (panelEvent is ModuleStatusEvent moduleStatus && topic.StartsWith(TopicModulePrefix))
                {
                    ModuleStatusReceived?.Invoke(this, moduleStatus);
                }
            }
            catch (Newtonsoft.Json.JsonException exc)
            {
                Trace.WriteLine("IndoorLocator: message on " + topic + " can't be read: " + exc.Message);
            }
        }

        private void SetState(ConnectionState state)
        {
            State = state;
            StateChanged?.Invoke(this, state);
        }
    }
}
