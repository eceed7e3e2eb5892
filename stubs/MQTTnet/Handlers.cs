// Stand-in for MQTTnet 3.x: the handler interfaces of the server and their delegate
// implementations (MQTTnet.Server, MQTTnet.Client.Receiving).
using System;
using System.Threading.Tasks;

namespace MQTTnet.Client.Receiving
{
    public interface IMqttApplicationMessageReceivedHandler
    {
        Task HandleApplicationMessageReceivedAsync(MqttApplicationMessageReceivedEventArgs eventArgs);
    }

    public class MqttApplicationMessageReceivedHandlerDelegate : IMqttApplicationMessageReceivedHandler
    {
        private readonly Func<MqttApplicationMessageReceivedEventArgs, Task> handler;

        public MqttApplicationMessageReceivedHandlerDelegate(Action<MqttApplicationMessageReceivedEventArgs> handler)
        {
            if (handler == null) throw new ArgumentNullException(nameof(handler));
            this.handler = e => { handler(e); return Task.FromResult(0); };
        }

        public MqttApplicationMessageReceivedHandlerDelegate(Func<MqttApplicationMessageReceivedEventArgs, Task> handler)
        {
            this.handler = handler ?? throw new ArgumentNullException(nameof(handler));
        }

        public Task HandleApplicationMessageReceivedAsync(MqttApplicationMessageReceivedEventArgs eventArgs) => handler(eventArgs);
    }
}

namespace MQTTnet.Server
{
    public enum MqttClientDisconnectType
    {
        Clean,
        NotClean,
        Takeover,
    }

    public class MqttServerClientConnectedEventArgs : EventArgs
    {
        public MqttServerClientConnectedEventArgs(string clientId)
        {
            ClientId = clientId;
        }

        public string ClientId { get; }
    }

    public class MqttServerClientDisconnectedEventArgs : EventArgs
    {
        public MqttServerClientDisconnectedEventArgs(string clientId, MqttClientDisconnectType disconnectType)
        {
            ClientId = clientId;
            DisconnectType = disconnectType;
        }

        public string ClientId { get; }
        public MqttClientDisconnectType DisconnectType { get; }
    }

    /// <summary>What a connecting client presented; the validator sets ReturnCode to accept or refuse it.</summary>
    public class MqttConnectionValidatorContext
    {
        public string ClientId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool CleanSession { get; set; }
        public string Endpoint { get; set; }
        public Protocol.MqttConnectReturnCode ReturnCode { get; set; } = Protocol.MqttConnectReturnCode.ConnectionAccepted;
    }

    public interface IMqttServerClientConnectedHandler
    {
        Task HandleClientConnectedAsync(MqttServerClientConnectedEventArgs eventArgs);
    }

    public interface IMqttServerClientDisconnectedHandler
    {
        Task HandleClientDisconnectedAsync(MqttServerClientDisconnectedEventArgs eventArgs);
    }

    public interface IMqttServerConnectionValidator
    {
        Task ValidateConnectionAsync(MqttConnectionValidatorContext context);
    }

    public class MqttServerClientConnectedHandlerDelegate : IMqttServerClientConnectedHandler
    {
        private readonly Action<MqttServerClientConnectedEventArgs> handler;

        public MqttServerClientConnectedHandlerDelegate(Action<MqttServerClientConnectedEventArgs> handler)
        {
            this.handler = handler ?? throw new ArgumentNullException(nameof(handler));
        }

        public Task HandleClientConnectedAsync(MqttServerClientConnectedEventArgs eventArgs)
        {
            handler(eventArgs);
            return Task.FromResult(0);
        }
    }

    public class MqttServerClientDisconnectedHandlerDelegate : IMqttServerClientDisconnectedHandler
    {
        private readonly Action<MqttServerClientDisconnectedEventArgs> handler;

        public MqttServerClientDisconnectedHandlerDelegate(Action<MqttServerClientDisconnectedEventArgs> handler)
        {
            this.handler = handler ?? throw new ArgumentNullException(nameof(handler));
        }

        public Task HandleClientDisconnectedAsync(MqttServerClientDisconnectedEventArgs eventArgs)
        {
            handler(eventArgs);
            return Task.FromResult(0);
        }
    }

    public class MqttServerConnectionValidatorDelegate : IMqttServerConnectionValidator
    {
        private readonly Action<MqttConnectionValidatorContext> handler;

        public MqttServerConnectionValidatorDelegate(Action<MqttConnectionValidatorContext> handler)
        {
            this.handler = handler ?? throw new ArgumentNullException(nameof(handler));
        }

        public Task ValidateConnectionAsync(MqttConnectionValidatorContext context)
        {
            handler(context);
            return Task.FromResult(0);
        }
    }
}
