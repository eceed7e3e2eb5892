using System;
using System.Reflection;
using log4net;

namespace SELRONIA.Easykey.Hybrid.Firmware
{
    /// <summary>
    /// Flashes the ATmega1284 image page by page through the ATmega bootloader and starts the
    /// application afterwards.
    /// </summary>
    public class DirectAtMegaFirmwareFlasher : HybridFirmwareFlasher
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // ATmega1284: 128 words a flash page.
        private const int PageSize = 256;

        public HybridConnection Connection { get; set; }

        public override void Flash()
        {
            if (FirmwareBundle == null) throw new InvalidOperationException("Have to set firmware bundle first");

            byte[] firmware = FirmwareBundle.FirmwareAtMega1284;
            if (firmware == null) throw new InvalidOperationException("Firmware image not loaded");

            Connection.ActivateAtMegaBootloader();

            // A serial line echoes every byte sent; other links do not.
            bool hasHardwareEcho = Connection.Stream.SerialPort != null;
            int pages = (firmware.Length + PageSize - 1) / PageSize;
            Log.Info($"Flash ATmega1284 firmware: {firmware.Length} bytes, {pages} pages");
            for (int pageNo = 0; pageNo < pages; pageNo++)
            {
                // The last page is filled up with 0xFF (erased flash).
                byte[] page = new byte[PageSize];
                for (int i = 0; i < PageSize; i++)
                {
                    page[i] = 0xFF;
                }
                Array.Copy(firmware, pageNo * PageSize, page, 0, Math.Min(PageSize, firmware.Length - pageNo * PageSize));
                Connection.AtMegaBootloaderProgramPage(pageNo, page, hasHardwareEcho);
                HandleProgress(this, new ProgressEventArgs { Progress = pageNo + 1, Total = pages });
            }

            Connection.AtMegaBootloaderStartApp();
        }
    }
}
