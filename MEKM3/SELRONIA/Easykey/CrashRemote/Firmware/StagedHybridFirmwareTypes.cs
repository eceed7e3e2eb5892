/*
 * Byte status codes for staged hybrid firmware, from Idle to Error, and a two-value module state.
 */
namespace SELRONIA.Easykey.CrashRemote.Firmware
{
    public enum HybFwStatusCode:byte
    {
        Idle = 0,
        Cached = 1,
        Running = 2,
        Success = 3,
        Error = 4
    }

    public enum StagedFirmwareModuleState
    {
        None = 0,
        AfterPowerOn = 1
    }
}
