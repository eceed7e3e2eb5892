using System;
using SELRONIA.Easykey.Hybrid.CommandSets;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Low-Level protocol commands shared between MOBILE hybrids and SMARTLOCK
    /// </summary>
    public abstract class EasykeyProtocol
    {
        /// <summary>
        /// Wraps up an Easykey Command with start, length, address and checksum bytes.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="lengthByte"></param>
        /// <param name="moduleAddress"></param>
        /// <param name="payload">The data to put inside the command.</param>
        /// <returns>The Easykey Command to be sent to a module.</returns>
        public static byte[] CreateCommand(MEKCommand command, byte lengthByte, uint moduleAddress, byte[] payload = null)
        {
            // A zero length byte is rejected; otherwise the value is passed on as given and not
            // checked against the payload.
            if (lengthByte == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(lengthByte));
            }

            if (payload == null)
            {
                payload = new byte[0];
            }

            // Frame: '*', length, big-endian 16-bit address, command, payload, checksum. Only the
            // low 16 bits of the address are used.
            byte[] result = new byte[payload.Length + 5 + 1];
            result[0] = (byte) '*';
            result[1] = lengthByte;
            result[2] = (byte) (moduleAddress / 256);
            result[3] = (byte) (moduleAddress % 256);
            result[4] = (byte) command;
            payload.CopyTo(result, 5);
            // The checksum skips the start byte and covers length through payload.
            result[result.Length - 1] = Checksum(result, 1, result.Length - 2);

            return result;
        }


        /// <summary>
        /// Covers firstByte through lastByte, both included. Each step XORs in the byte, then
        /// rotates left by one with the top bit inverted. Byte order matters. An empty range yields
        /// 0.
        /// </summary>
        public static byte Checksum(byte[] buff, int firstByte, int lastByte)
        {
            byte result = 0;
            for (int i = firstByte; i <= lastByte; i++)
            {
                result = (byte) (result ^ buff[i]);
                // rotate left, shifting in the inverted top bit
                result = (byte) ((result << 1) | ((result ^ 0xff) >> 7));
            }

            return result;
        }
    }
}
