/*
 * Flashes hybrid firmware in two stages over an IoControllerConnection. The image is first
 * uploaded into a cache on the controller, unless the controller already reports the same CRC-32
 * checksum, and then the flash is scheduled with StartMode. Flash needs FirmwareBundle and
 * Connection set; it fills the two private fields that ActualUpload reads, so ActualUpload only
 * works once Flash has filled them. An upload gets two tries, and the status after scheduling must
 * be Cached with the matching checksum or Flash throws.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.Hybrid.Firmware;
using SELRONIA.Easykey.Hybrid.Util.Crypto;

namespace SELRONIA.Easykey.CrashRemote.Firmware
{
    public class IoStagedHybridFirmwareFlasher : GalnetorHybridFlasher
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FirmwareStartMode StartMode { get; set; } = FirmwareStartMode.AtPowerOn;

        public IoControllerConnection Connection { get; set; }

        private List<string> _firmware;
        private string _firmwareChecksum;

        public override void Flash()
        {
            if (FirmwareBundle == null) throw new InvalidOperationException("Have to set firmware bundle first");

            // FlashTypeF picks the F image, otherwise the DNew image; the checksum of the chosen
            // image is what the controller status is matched against.
            _firmware = FlashTypeF ? FirmwareBundle.FirmwareF : FirmwareBundle.FirmwareDNew;
            _firmwareChecksum = SelroniaCrc32.Calculate(_firmware);

            var status = Connection.GetStagedHybridFlashStatus();

            // Idle forces an upload even if the checksum would match; any other status with a
            // matching checksum skips straight to scheduling.
            if (status.StatusCode == HybFwStatusCode.Idle ||
                status.CachedFirmwareChecksum != _firmwareChecksum)
            {
                // not cached or different firmware - upload
                bool uploaded = false;
                for (int i = 0; i < 2; i++)
                {
                    Log.Info($"Upload firmware try {i + 1}");
                    try
                    {
                        ActualUpload();
                        uploaded = true;
                        break;
                    }
                    catch (ModuleErrorException ex)
                    {
                        Log.Warn("Could not upload", ex);
                    }
                }
                if(!uploaded)
                {
                    throw new ModuleErrorException("Could not upload hybrid firmware to cache");
                }
            }
            
            // finally schedule flash
            var statusAfterSchedule = Connection.ScheduleStagedHybridFlash(StartMode, 60);
            // Any other code, or a checksum differing from the chosen image, throws even though
            // the schedule call returned.
            if (statusAfterSchedule.StatusCode != HybFwStatusCode.Cached ||
                statusAfterSchedule.CachedFirmwareChecksum != _firmwareChecksum)
            {
                Log.Warn("Status/CRC-32 does not match");
                throw new ModuleErrorException("Status/CRC32 does not match");
            }
        }

        private void ActualUpload()
        {
            bool isPrepared = Connection.PrepareStagedHybridFlashUpload(_firmwareChecksum);
            if (!isPrepared)
            {
                throw new EasykeyProtocolException(EasykeyProtocolExceptionType.UploadRejected);
            }

            Connection.UploadFirmware(_firmware, HandleProgress);

            string answer = Connection.ReadDetachedAccResponse();
            // Only this exact reply counts as success; anything else throws ModuleErrorException,
            // which Flash catches and retries.
            if (answer == "HybFwUploadComplete:0;")
            {
                Log.Info("Upload successful");
            }
            else
            {
                throw new ModuleErrorException("Controller did not ack firmware: " + answer);
            }
        }
    }
}
