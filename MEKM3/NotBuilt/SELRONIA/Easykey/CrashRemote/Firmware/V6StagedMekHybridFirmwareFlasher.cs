/*
 * Sends the ATmega1284 image from the firmware bundle to a V6 controller, unless the controller
 * already reports that exact image and start mode as cached and ready. The CRC-32 string of the
 * bytes, the byte length, the start mode and the flash status text are all compared, and any one
 * mismatch triggers a full resend.
 */
using System;
using System.Reflection;
using log4net;

namespace SELRONIA.Easykey.CrashRemote.Firmware {
    public class V6StagedMekHybridFirmwareFlasher : Hybrid.Firmware.HybridFirmwareFlasher {

        public IoControllerConnection Connection { get; set; }

        public FirmwareStartMode StartMode { get; set; } = FirmwareStartMode.AtPowerOn;

        public override void Flash() {
            if (FirmwareBundle == null) {
                throw new InvalidOperationException("Have to set firmware bundle first");
            }
            byte[] firmware = FirmwareBundle.FirmwareAtMega1284;
            string checksum = Hybrid.Util.Crypto.SelroniaCrc32.Calculate(firmware);
            var v6HybFwInfo = Connection.V6GetFirmwareInfoMekHybrid();
            // All four conditions must hold, with FlashStatus exactly "FW-REC-READY". The check
            // needs Connection set, since it queries the controller on every call.
            bool isCurrentAndCommunicationNecessary = v6HybFwInfo.StartMode == StartMode
                                                      && v6HybFwInfo.CachedFirmwareChecksum == checksum
                                                      && v6HybFwInfo.CachedFirmwareLength == firmware.Length
                                                      && v6HybFwInfo.FlashStatus == "FW-REC-READY";
            if (isCurrentAndCommunicationNecessary) {
                Log.Info("Firmware and settings already transferred");
            } else {
                Log.Info("Firmware or settings not cached, uploading...");
                // FIRMWARE
                Connection.V6ReceiveFirmwareMekHybrid(firmware, Connection.ReadableVersion, StartMode);
            }
        }
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
