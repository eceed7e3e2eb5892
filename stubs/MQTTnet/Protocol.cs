// Stand-in for MQTTnet 3.x: MQTTnet.Protocol, the return codes of CONNACK and the quality of
// service levels of MQTT 3.1.1.
namespace MQTTnet.Protocol
{
    public enum MqttConnectReturnCode
    {
        ConnectionAccepted = 0x00,
        ConnectionRefusedUnacceptableProtocolVersion = 0x01,
        ConnectionRefusedIdentifierRejected = 0x02,
        ConnectionRefusedServerUnavailable = 0x03,
        ConnectionRefusedBadUsernameOrPassword = 0x04,
        ConnectionRefusedNotAuthorized = 0x05,
    }

    public enum MqttQualityOfServiceLevel
    {
        AtMostOnce = 0x00,
        AtLeastOnce = 0x01,
        ExactlyOnce = 0x02,
    }
}
