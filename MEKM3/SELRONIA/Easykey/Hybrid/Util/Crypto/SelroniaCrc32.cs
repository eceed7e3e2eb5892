using System.Collections.Generic;
using System.Text;

namespace SELRONIA.Easykey.Hybrid.Util.Crypto
{
    /// <summary>
    /// CRC-32 (polynomial 0x04C11DB7, reflected, start and final XOR 0xFFFFFFFF) of firmware images
    /// and text blocks, as the modules compare it: eight hex digits.
    /// </summary>
    public static class SelroniaCrc32
    {
        private static readonly uint[] Table = CreateTable();

        private static uint[] CreateTable()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                }
                table[i] = c;
            }
            return table;
        }

        private static uint Compute(byte[] data)
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in data)
            {
                crc = Table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            return crc ^ 0xFFFFFFFFu;
        }

        public static string Calculate(byte[] data)
        {
            return Compute(data).ToString("X8");
        }

        /// <summary>
        /// CRC of a text firmware image: its lines as sent (ASCII, one after the other).
        /// </summary>
        public static string Calculate(List<string> lines)
        {
            return Calculate(Encoding.ASCII.GetBytes(string.Concat(lines)));
        }
    }
}
