/*
 * Flashes the FirmwareAtMega1284 image of the bundle over a V6 connection, skipping the transfer
 * when the controller already holds it. Flash needs FirmwareBundle and Connection set; it computes
 * a CRC-32 string of the image and compares it, the image length, the start mode and the flash
 * status with what the controller reports.
 */
using System;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.Hybrid.Firmware;
using SELRONIA.Easykey.Hybrid.Util.Crypto;

namespace SELRONIA.Easykey.CrashRemote.Firmware
{
    public class V6StagedMekHybridFirmwareFlasher : HybridFirmwareFlasher
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FirmwareStartMode StartMode { get; set; } = FirmwareStartMode.AtPowerOn;

        public IoControllerConnection Connection { get; set; }

        public override void Flash()
        {
            if (FirmwareBundle == null) throw new InvalidOperationException("Have to set firmware bundle first");

            var firmwareBytes = FirmwareBundle.FirmwareAtMega1284;

            string firmwareChecksum = SelroniaCrc32.Calculate(firmwareBytes);

            var status = Connection.V6GetFirmwareInfoMekHybrid();
            // All four must match to skip; a changed StartMode alone triggers a full resend, which
            // also passes the connection's ReadableVersion.
            if (status.StartMode == StartMode
                && status.CachedFirmwareChecksum == firmwareChecksum
                && status.CachedFirmwareLength == firmwareBytes.Length
                && status.FlashStatus == "FW-REC-READY")
            {
                Log.Info("Firmware and settings already transferred");
            }
            else
            {
                Log.Info("Firmware or settings not cached, uploading...");
                Connection.V6ReceiveFirmwareMekHybrid(firmwareBytes, Connection.ReadableVersion, StartMode);
            }
        }
    }
}
