/*
 * Uploads the hybrid firmware chosen by FlashTypeF into the I/O controller's cache when the cache
 * is empty or holds a different CRC-32, then schedules the staged flash and checks the status the
 * controller echoes back. Flash computes _firmware and _firmwareChecksum before calling
 * ActualUpload, which depends on both. Connection and FirmwareBundle must be set before Flash is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.Hybrid.Firmware;
using SELRONIA.Easykey.Hybrid.Util.Crypto;

namespace SELRONIA.Easykey.CrashRemote.Firmware {
    public class IoStagedHybridFirmwareFlasher : GalnetorHybridFlasher {
        public IoControllerConnection Connection { get; set; }

        public FirmwareStartMode StartMode { get; set; } = FirmwareStartMode.AtPowerOn;

        private List<string> _firmware;
        private String _firmwareChecksum;

        public override void Flash() {
            if (FirmwareBundle == null) {
                throw new InvalidOperationException("Have to set firmware bundle first");
            }
            _firmware = FlashTypeF ? FirmwareBundle.FirmwareF : FirmwareBundle.FirmwareDNew;
            _firmwareChecksum = SelroniaCrc32.Calculate(_firmware);

            StagedHybridFlashStatus status = Connection.GetStagedHybridFlashStatus();
            // The checksum is the string SelroniaCrc32 produces over the firmware lines; a
            // matching cache skips the upload entirely.
            if (status.StatusCode == HybFwStatusCode.EmptyCache || status.CachedFirmwareChecksum != _firmwareChecksum) {
                bool wasUploadSuccessful = false;
                // Two attempts are made. Only ModuleErrorException is retried; any other
                // exception, such as the protocol exception from a refused prepare, leaves at
                // once.
                for (int i = 0; i < 2; i++) {
                    Log.Info($"Upload firmware try {i + 1}");
                    try {
                        ActualUpload();
                        wasUploadSuccessful = true;
                        break;
                    } catch (ModuleErrorException e) {
                        Log.Warn("Could not upload", e);
                    }
                }
                if (!wasUploadSuccessful) {
                    throw new ModuleErrorException("Could not upload hybrid firmware to cache");
                }
            }

            StagedHybridFlashStatus response = Connection.ScheduleStagedHybridFlash(StartMode, 60);
            // After scheduling, the controller must report Cached with the same checksum,
            // otherwise the staged flash is treated as failed.
            if (response.StatusCode != HybFwStatusCode.Cached || response.CachedFirmwareChecksum != _firmwareChecksum) {
                Log.Warn("Status/CRC-32 does not match");
                throw new ModuleErrorException("Status/CRC32 does not match");
            }
        }

        private void ActualUpload() {
            // Prepare cache for download
            bool prepared = Connection.PrepareStagedHybridFlashUpload(_firmwareChecksum);
            if (!prepared) {
                throw new EasykeyProtocolException(EasykeyProtocolExceptionType.UnexpectedCommand);
            }
            // HandleProgress is inherited and receives upload progress; the acknowledgement is
            // then read as a separate reply and must equal this exact text.
            Connection.UploadFirmware(_firmware, HandleProgress);
            string resp = Connection.ReadDetachedAccResponse();
            if (resp == "HybFwUploadComplete:0;") {
                Log.Info("Upload successful");
            } else {
                throw new ModuleErrorException("Controller did not ack firmware: " + resp);
            }
        }
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
