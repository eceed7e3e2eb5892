/*
 * Byte codes 0 to 2 for the Ext, MCWlan and Cs3 endpoints.
 */
namespace SELRONIA.Easykey.CrashRemote
{
    public enum IfEndpoints : byte
    {
        Ext = 0,
        MCWlan = 1,
        Cs3 = 2,
    }
}
