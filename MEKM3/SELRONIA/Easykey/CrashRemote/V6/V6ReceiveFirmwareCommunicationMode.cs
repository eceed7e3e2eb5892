/*
 * Byte codes 0 to 2 for how firmware is sent: AtOnce, or in blocks without or with Ack.
 */
namespace SELRONIA.Easykey.CrashRemote.V6
{
    public enum V6ReceiveFirmwareCommunicationMode : byte
    {
        AtOnce = 0,
        InBlocksWithoutAck = 1,
        InBlocksWithAck = 2
    }
}
