using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;

namespace SELRONIA.Easykey.Hybrid.Firmware
{
    /// <summary>
    /// Sends the hybrid firmware line by line straight to the module's bootloader.
    /// </summary>
    public class DirectHybridFirmwareFlasher : GalnetorHybridFlasher
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public HybridConnection Connection { get; set; }

        public override void Flash()
        {
            if (FirmwareBundle == null) throw new InvalidOperationException("Have to set firmware bundle first");

            List<string> firmware = FlashTypeF ? FirmwareBundle.FirmwareF : FirmwareBundle.FirmwareDNew;
            if (firmware == null) throw new InvalidOperationException("Firmware image not loaded");

            Log.Info($"Upload hybrid firmware ({(FlashTypeF ? "F" : "DNew")}, {firmware.Count} lines)");
            Connection.UploadFirmware(firmware, HandleProgress);
        }
    }
}
