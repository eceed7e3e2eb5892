/*
 * Carries a staged flash reply; IoStagedHybridFirmwareFlasher compares its StatusCode and
 * CachedFirmwareChecksum with the CRC-32 it computed.
 */
using System;

namespace SELRONIA.Easykey.CrashRemote.Firmware {
    public class StagedHybridFlashStatus {
        public HybFwStatusCode StatusCode { get; set; }

        public String CachedFirmwareChecksum { get; set; }

        public FirmwareStartMode StartMode { get; set; }

        public StagedFirmwareModuleState ModuleState { get; set; }
    }
}
