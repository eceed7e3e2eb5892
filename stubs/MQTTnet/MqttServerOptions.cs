// Stand-in for MQTTnet 3.x: MQTTnet.Server.MqttServerOptionsBuilder and the options it builds
// (listening port, connection validator, persistent sessions).
namespace MQTTnet.Server
{
    public interface IMqttServerOptions
    {
        int DefaultEndpointPort { get; }
        IMqttServerConnectionValidator ConnectionValidator { get; }
        bool EnablePersistentSessions { get; }
    }

    public class MqttServerOptions : IMqttServerOptions
    {
        public int DefaultEndpointPort { get; set; } = 1883;
        public IMqttServerConnectionValidator ConnectionValidator { get; set; }
        public bool EnablePersistentSessions { get; set; }
    }

    public class MqttServerOptionsBuilder
    {
        private readonly MqttServerOptions options = new MqttServerOptions();

        public MqttServerOptionsBuilder WithDefaultEndpointPort(int? value)
        {
            options.DefaultEndpointPort = value ?? 1883;
            return this;
        }

        public MqttServerOptionsBuilder WithConnectionValidator(IMqttServerConnectionValidator value)
        {
            options.ConnectionValidator = value;
            return this;
        }

        /// <summary>Subscriptions of a client that connects without a clean session are kept after it disconnects.</summary>
        public MqttServerOptionsBuilder WithPersistentSessions()
        {
            options.EnablePersistentSessions = true;
            return this;
        }

        public IMqttServerOptions Build() => options;
    }
}
