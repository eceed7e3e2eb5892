/*
 * Plain status record: flash status code, checksum string of the cached firmware, start mode and
 * module state.
 */
namespace SELRONIA.Easykey.CrashRemote.Firmware
{
    public class StagedHybridFlashStatus
    {
        public HybFwStatusCode StatusCode { get; set; }

        public string CachedFirmwareChecksum { get; set; }

        public FirmwareStartMode StartMode { get; set; }

        public StagedFirmwareModuleState ModuleState { get; set; }
    }
}
