/*
 * Converts between Easykey byte layouts and .NET values: 7-byte transponder buffers and
 * transponder numbers, 4-byte packed timestamps and DateTime, little-endian 4- or 5-byte
 * durations, and big-endian 16- and 32-bit integers. The transponder, timestamp and duration
 * conversions come in encode/decode pairs that mirror each other's bit layout, so a change to one
 * side needs the same change on the other. The methods are static, and the only shared state is
 * the logger, which records timestamps that can't be decoded.
 */
using log4net;
using SELRONIA.Util.Logging;
using System;
using System.Reflection;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Conversion between various data representations
    /// </summary>
    public class MEKConverter
    {
        /// <summary>
        /// log4net logger
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Returns 1 when the low four bits of digit hold an odd number of set bits, else 0; for
        /// example, 7 (0111) gives 1 and 5 (0101) gives 0. Bits above bit 3 don't reach bit 0 and
        /// so don't affect the result.
        /// </summary>
        internal static byte Parity(byte digit)
        {
            return (byte)(((digit >> 3) ^ (digit >> 2) ^ (digit >> 1) ^ digit) & 1);
        }

        /// <summary>
        /// Decode transponder data from a transponder buffer
        /// </summary>
        /// <param name="trData">7-byte buffer with transponder data</param>
        /// <returns>Transponder Nr. (-1 if transponder is deleted)</returns>
        public static long ConvertTrDataToTransponder(byte[] trData)
        {
            // Seven 0xFF bytes is the deleted-slot pattern that ConvertTransponderToTrData writes
            // for -1, so it maps back to -1 before any decoding.
            bool trOverwritten = true;
            for (int i = 0; i < 7; i++)
            {
                if (trData[i] != 255) trOverwritten = false;
            }

            if (trOverwritten) return -1;
            byte[] ziffer = new byte[10];

            // The buffer holds ten 5-bit groups, each 4 digit bits followed by 1 parity bit, with
            // the most significant digit first and groups crossing byte boundaries. These lines
            // keep only the 4 digit bits of each group, so parity and the check nibble in
            // trData[6] are not verified.
            ziffer[0] = (byte)(trData[0] >> 4);
            ziffer[1] = (byte)(((trData[0] << 1) | (trData[1] >> 7)) & 0xF);
            ziffer[2] = (byte)(((trData[1] >> 2)) & 0xF);
            ziffer[3] = (byte)(((trData[1] << 3) | (trData[2] >> 5)) & 0xF);

            ziffer[4] = (byte)((trData[2])& 0xF);
            ziffer[5] = (byte)(((trData[3] >> 3)) & 0xF);
            ziffer[6] = (byte)(((trData[3] << 2) | (trData[4] >> 6)) & 0xF);
            ziffer[7] = (byte)(((trData[4] >> 1)) & 0xF);

            ziffer[8] = (byte)(((trData[5] >> 4)) & 0xF);
            ziffer[9] = (byte)(((trData[5] << 1) | (trData[6] >> 7)) & 0xF);

            // Each digit is one hex nibble, with digit 0 as bits 39–36, so the result has at most
            // 40 bits; for example, digits 0,0,0,0,0,0,0,1,2,3 give 0x123 = 291.
            long transponderNr = ((long)ziffer[0] << 36) |
                                 ((long)ziffer[1] << 32) |
                                 ((long)ziffer[2] << 28) |
                                 ((long)ziffer[3] << 24) |
                                 ((long)ziffer[4] << 20) |
                                 ((long)ziffer[5] << 16) |
                                 ((long)ziffer[6] << 12) |
                                 ((long)ziffer[7] << 8) |
                                 ((long)ziffer[8] << 4) |
                                 ((long)ziffer[9]);

            return transponderNr;


        }

        /// <summary>
        /// Encode transponder data to a transponder buffer
        /// </summary>
        /// <param name="transponderNr">Transponder Nr. to encode, between 0 and 999,999,999,999,999 (or -1 if transponder is deleted)</param>
        /// <param name="redLED">Red LED on/off</param>
        /// <param name="relais">Relais On/Off</param>
        /// <returns>7-byte buffer with transponder data</returns>
        public static byte[] ConvertTransponderToTrData(long transponderNr, bool redLED, bool relais)
        {
            byte[] trData = new byte[7];
            // Sonderfall gelöschter Transponder
            if (transponderNr >= 0)
            {
                var lightLed = (byte)(redLED ? 1 : 0);
                var setRelais = (byte)(relais ? 1 : 0);

                byte[] ziffer = new byte[10];

                // The divisors are the powers of two from 2^36 down to 2^4, so each line extracts
                // one hex nibble. Any bits above bit 39 are dropped by the % 16 on the top digit.
                ziffer[0] = (byte)((transponderNr / 68719476736L) % 16L);
                ziffer[1] = (byte)((transponderNr / 4294967296L) % 16L);
                ziffer[2] = (byte)((transponderNr / 268435456L) % 16L);
                ziffer[3] = (byte)((transponderNr / 16777216L) % 16L);

                ziffer[4] = (byte)((transponderNr / 1048576L) % 16L);
                ziffer[5] = (byte)((transponderNr / 65536L) % 16L);
                ziffer[6] = (byte)((transponderNr / 4096L) % 16L);
                ziffer[7] = (byte)((transponderNr / 256L) % 16L);

                ziffer[8] = (byte)((transponderNr / 16L) % 16L);
                ziffer[9] = (byte)((transponderNr) % 16L);

                // Each digit is written as its 4 bits plus its parity bit into one continuous
                // 50-bit stream. When a digit is split across two bytes, the byte cast cuts off
                // the bits that overflow, leaving the upper bits here and the lower bits in the
                // next byte.
                trData[0] = (byte)((ziffer[0] << 4) | (Parity(ziffer[0]) << 3) | (ziffer[1] >> 1));
                trData[1] = (byte)((ziffer[1] << 7) | (Parity(ziffer[1]) << 6) | (ziffer[2] << 2) | (Parity(ziffer[2]) << 1) | (ziffer[3] >> 3));
                trData[2] = (byte)((ziffer[3] << 5) | (Parity(ziffer[3]) << 4) | ziffer[4]);
                trData[3] = (byte)((Parity(ziffer[4]) << 7) | (ziffer[5] << 3) | (Parity(ziffer[5]) << 2) | (ziffer[6] >> 2));
                trData[4] = (byte)((ziffer[6] << 6) | (Parity(ziffer[6]) << 5) | (ziffer[7] << 1) | (Parity(ziffer[7])));
                trData[5] = (byte)((ziffer[8] << 4) | (Parity(ziffer[8]) << 3) | (ziffer[9] >> 1));

                // The check value is the XOR of all ten digits, so it fits in 4 bits. trData[6]
                // then holds the last digit bit, its parity, the check nibble in bits 5–2, the LED
                // flag in bit 1 and the relay flag in bit 0, which LogEntry.LBit and RBit test.
                var check = (byte)0;
                for (var i = 0; i < 10; i++)
                    check = (byte)(check ^ ziffer[i]);

                trData[6] = (byte)((ziffer[9] << 7) | (Parity(ziffer[9]) << 6) | (check << 2) | (lightLed << 1) | setRelais);
            }
            else if (transponderNr == -1)
            {
                // -1 marks a deleted transponder and is stored as seven 0xFF bytes, the pattern
                // the decoder turns back into -1.
                for (int i = 0; i < 7; i++) trData[i] = 255;
            }
            else
            {
                throw new ArgumentOutOfRangeException("Negative Transponder Nr.: " + transponderNr.ToString());
            }
            return trData;
        }

        /// <summary>
        /// Convert DateTime to Easykey Timestamp
        /// </summary>
        /// <param name="dateTime">Input DateTime</param>
        /// <returns>4-byte Easykey Timestamp</returns>
        public static byte[] ConvertTimeToEKM(DateTime dateTime)
        {
            var dataBuffer = new byte[4];
            ConvertTimeToEKM(dateTime, dataBuffer, 0);
            return dataBuffer;
        }

        /// <summary>
        /// Convert DateTime to Easykey Timestamp
        /// </summary>
        /// <param name="dateTime">Input DateTime</param>
        /// <param name="buffer">Output buffer</param>
        /// <param name="offset">Start offset in output buffer</param>
        /// <remarks>Output buffer gets 4 bytes written</remarks>
        public static void ConvertTimeToEKM(DateTime dateTime, byte[] buffer, int offset)
        {
            // Byte 0 holds minute bits 1–0 and the 6-bit second. Byte 1 holds hour bits 3–0 and
            // minute bits 5–2. Byte 2 holds month bits 1–0, the 5-bit day and hour bit 4. Byte 3
            // holds year−2000 in 6 bits and month bits 3–2. For example, 2021-03-15 12:34:56 gives
            // B8 C8 DE 54.
            buffer[offset++] = (byte)((dateTime.Minute << 6) | dateTime.Second);
            buffer[offset++] = (byte)((dateTime.Hour << 4) | (dateTime.Minute >> 2));

            buffer[offset++] = (byte)((dateTime.Month << 6) | (dateTime.Day << 1) | (dateTime.Hour >> 4));

            buffer[offset] = (byte)(((dateTime.Year - 2000) << 2) | (dateTime.Month >> 2));
        }

        public static DateTime? ParseEKMTime(byte[] timeData, int offset = 0)
        {
            // Only a lower length bound is checked, so a longer array is accepted and offset picks
            // which four bytes are read.
            if (timeData.Length < offset + 4)
                throw new ArgumentOutOfRangeException("timeData must be four bytes");

            // These lines reverse ConvertTimeToEKM: B8 C8 DE 54 gives second 56, minute (8<<2)+2 =
            // 34, hour 12, day 15, month 3 and year 21+2000.
            int scndCnt = (timeData[offset + 0] & 0x3F);
            int minuteCnt = ((timeData[offset + 1] & 0xF) << 2) + (timeData[offset + 0] >> 6);
            int hourCnt = ((timeData[offset + 1] >> 4) + ((timeData[offset + 2] & 0x01) << 4));
            int dayCnt = ((timeData[offset + 2] & 0x3E) >> 1);
            int monthCnt = (((timeData[offset + 3] & 0x03) << 2) + (timeData[offset + 2] >> 6));
            int yearCnt = (timeData[offset + 3] >> 2) + 2000;
            // Some values fit the bit fields but not the calendar, such as second 63, month 0 or
            // day 31 in April. These make the DateTime constructor throw, and the exception is
            // caught and turned into a null result.
            try
            {
                return new DateTime(yearCnt, monthCnt, dayCnt, hourCnt, minuteCnt, scndCnt);
            }
            catch (ArgumentOutOfRangeException)
            {
                log.DebugFormat("Illegal EasyKey Date: {0:X2}{1:X2}{2:X2}{3:X2}", timeData[offset + 0], timeData[offset + 1], timeData[offset + 2], timeData[offset + 3]);
                return null;
            }
        }

        /// <summary>
        /// Write a 4- or 5-byte duration in Easykey format
        /// </summary>
        /// <param name="duration">Duration. Maximum value is 1,099,511,627,776 (0xFFFFFFFFFF)</param>
        /// <param name="buffer">Buffer to write 4 or 5 bytes to</param>
        /// <param name="offset">Start offset in buffer</param>
        /// <param name="length">Buffer length (4 or 5)</param>
        public static void ConvertDurationToEKM(long duration, byte[] buffer, int offset, int length)
        {
            if (length < 4 || length > 5)
                throw new ArgumentOutOfRangeException("length");

            // Bytes are written lowest first. With length 4 only bits 0–31 are written, and any
            // higher bits of duration are dropped.
            buffer[offset++] = (byte)(duration % 256);
            buffer[offset++] = (byte)((duration >> 8) % 256);
            buffer[offset++] = (byte)((duration >> 16) % 256);
            buffer[offset++] = (byte)((duration >> 24) % 256);
            if (length == 5)
            {
                buffer[offset++] = (byte)((duration >> 32) % 256);
            }
        }

        /// <summary>
        /// Parse a 4- or 5-byte duration in Easykey format to a long value
        /// </summary>
        /// <param name="buffer">Byte buffer (buffer[offset] = least significant byte)</param>
        /// <param name="offset">Start offset in buffer</param>
        /// <param name="length">Buffer length (4, 5)</param>
        /// <returns>Long time value</returns>
        public static long ParseDuration(byte[] buffer, int offset, int length)
        {
            if (length < 4 || length > 5)
                throw new ArgumentOutOfRangeException("length");

            // C# evaluates operands left to right, so the post-increments read the bytes in order,
            // lowest first. The last term multiplies by a long so that byte 3 values of 128 and
            // above don't overflow int. For example, 10 27 00 00 gives 0x2710 = 10000.
            var value = buffer[offset++] + buffer[offset++] * 256 + buffer[offset++] * 65536 +
                            buffer[offset++] * 16777216L;
            if (length == 5)
            {
                value += buffer[offset++] * 4294967296;
            }
            return value;
        }

        /// <summary>
        /// The first byte is the high byte; for example, 01 02 gives 258.
        /// </summary>
        public static uint ParseUint16(byte[] buffer, int offset)
        {
            var value = buffer[offset++] * 256 + buffer[offset++];
            return (uint)value;
        }

        /// <summary>
        /// Writes the value big-endian, the reverse byte order of ConvertDurationToEKM; for
        /// example, 258 gives 00 00 01 02.
        /// </summary>
        public static void WriteIntBytes(int value, byte[] buffer, int offset)
        {
            buffer[offset++] = (byte)((value / 16777216) % 256);
            buffer[offset++] = (byte)((value / 65536) % 256);
            buffer[offset++] = (byte)((value / 256) % 256);
            buffer[offset] = (byte)(value % 256);
        }
    }
}
