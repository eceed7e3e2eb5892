using System.Collections.Generic;
using System.IO;

namespace SELRONIA.Easykey.Hybrid.Firmware
{
    /// <summary>
    /// The firmware files registered for flashing: the hybrid images as text lines (sent line by
    /// line), the ATmega1284 image as bytes. An image not loaded stays null.
    /// </summary>
    public class FirmwareBundle
    {
        public List<string> FirmwareF { get; private set; }

        public List<string> FirmwareDNew { get; private set; }

        public List<string> FirmwareDOld { get; private set; }

        public List<string> FirmwareSmartLockV1 { get; private set; }

        public byte[] FirmwareAtMega1284 { get; private set; }

        public void LoadFirmwareF(Stream firmware)
        {
            FirmwareF = ReadLines(firmware);
        }

        public void LoadFirmwareDNew(Stream firmware)
        {
            FirmwareDNew = ReadLines(firmware);
        }

        public void LoadFirmwareDOld(Stream firmware)
        {
            FirmwareDOld = ReadLines(firmware);
        }

        public void LoadFirmwareSmartLockV1(Stream firmware)
        {
            FirmwareSmartLockV1 = ReadLines(firmware);
        }

        public void LoadFirmwareAtMega1284(Stream firmware)
        {
            using (MemoryStream bytes = new MemoryStream())
            {
                firmware.CopyTo(bytes);
                FirmwareAtMega1284 = bytes.ToArray();
            }
        }

        private static List<string> ReadLines(Stream firmware)
        {
            List<string> lines = new List<string>();
            using (StreamReader reader = new StreamReader(firmware))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length > 0)
                    {
                        lines.Add(line.Trim());
                    }
                }
            }
            return lines;
        }
    }
}
