// Stand-in for MQTTnet 3.x: MQTTnet.MqttApplicationMessage and its builder, the messages that
// the broker receives, keeps (retained) and hands on.
using System;
using System.Text;
using MQTTnet.Protocol;

namespace MQTTnet
{
    public class MqttApplicationMessage
    {
        public string Topic { get; set; }
        public byte[] Payload { get; set; }
        public MqttQualityOfServiceLevel QualityOfServiceLevel { get; set; }
        public bool Retain { get; set; }
    }

    public class MqttApplicationMessageBuilder
    {
        private string topic;
        private byte[] payload;
        private MqttQualityOfServiceLevel qos = MqttQualityOfServiceLevel.AtMostOnce;
        private bool retain;

        public MqttApplicationMessageBuilder WithTopic(string value)
        {
            topic = value;
            return this;
        }

        public MqttApplicationMessageBuilder WithPayload(string value)
        {
            payload = value == null ? null : Encoding.UTF8.GetBytes(value);
            return this;
        }

        public MqttApplicationMessageBuilder WithPayload(byte[] value)
        {
            payload = value;
            return this;
        }

        public MqttApplicationMessageBuilder WithQualityOfServiceLevel(MqttQualityOfServiceLevel value)
        {
            qos = value;
            return this;
        }

        public MqttApplicationMessageBuilder WithRetainFlag(bool value = true)
        {
            retain = value;
            return this;
        }

        public MqttApplicationMessage Build()
        {
            if (string.IsNullOrEmpty(topic))
                throw new InvalidOperationException("Topic is not set.");
            return new MqttApplicationMessage { Topic = topic, Payload = payload ?? new byte[0], QualityOfServiceLevel = qos, Retain = retain };
        }
    }

    /// <summary>A message that reached the broker; ClientId is null for messages the server published itself.</summary>
    public class MqttApplicationMessageReceivedEventArgs : EventArgs
    {
        public MqttApplicationMessageReceivedEventArgs(string clientId, MqttApplicationMessage applicationMessage)
        {
            ClientId = clientId;
            ApplicationMessage = applicationMessage;
        }

        public string ClientId { get; }
        public MqttApplicationMessage ApplicationMessage { get; }

        /// <summary>Set by the handler when it rejects the message; the broker then neither retains nor forwards it.</summary>
        public bool ProcessingFailed { get; set; }
    }

    public class MqttFactory
    {
        public Server.IMqttServer CreateMqttServer()
        {
            return new Server.MqttServer();
        }

        public Client.IMqttClient CreateMqttClient()
        {
            return new Client.MqttClient();
        }
    }
}
