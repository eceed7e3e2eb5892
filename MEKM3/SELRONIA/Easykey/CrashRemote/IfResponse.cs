/*
 * Byte response codes; only Ack, with value zero, is defined.
 */
namespace SELRONIA.Easykey.CrashRemote
{
    public enum IfResponse : byte
    {
        Ack = 0,
    }
}
