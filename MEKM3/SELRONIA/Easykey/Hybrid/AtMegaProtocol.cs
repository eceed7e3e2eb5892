/*
 * Builds framed bootloader commands for ATmega-based modules. Each public builder checks and packs
 * its payload, then passes a command code and a length value to CreateBootloaderCommand. That
 * method frames it with a 'J' start byte, the length as two big-endian bytes, the command byte and
 * the inherited XOR-rotate checksum.
 */
using System;
using SELRONIA.Easykey.Hybrid.CommandSets;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// ATmega specific easykey protocol, used by both MOBILE hybrids and the SMARTLOCK
    /// </summary>
    public class AtMegaProtocol : EasykeyProtocol
    {
        public static byte[] BuildBootloaderGetVersionCommand()
        {
            var result = CreateBootloaderCommand(AtMegaBootloaderCommand.GetVersion, 5, null);
            return result;
        }

        public static byte[] BuildBootloaderProgramPageCommand(int pageNo, byte[] pageData)
        {
            // The page number must fit the two bytes written below.
            if (pageNo < 0 || pageNo > 65535)
            {
                throw new ArgumentOutOfRangeException(nameof(pageNo));
            }

            // An empty array also throws ArgumentNullException, not a range error.
            if (pageData == null || pageData.Length == 0)
            {
                throw new ArgumentNullException(nameof(pageData));
            }

            if (pageData.Length != 128 && pageData.Length != 256)
            {
                throw new ArgumentOutOfRangeException(nameof(pageData));
            }

            // Payload layout is page number high and low, then page size high and low, then the
            // data. For example, pageNo 300 with 256 bytes gives 0x01 0x2C 0x01 0x00 before the
            // data.
            byte[] payload = new byte[4 + pageData.Length];
            payload[0] = (byte)(pageNo / 256);
            payload[1] = (byte)(pageNo % 256);
            payload[2] = (byte)(pageData.Length / 256);
            payload[3] = (byte)(pageData.Length % 256);
            pageData.CopyTo(payload, 4);
            // For a 256-byte page the length value is 264, written as 0x01 0x08.
            var length = 8 + pageData.Length;

            var result = CreateBootloaderCommand(AtMegaBootloaderCommand.ProgramPage, length, payload);
            return result;
        }

        public static byte[] BuildBootloaderSetLedCommand(bool ledYellow, bool ledGreen, bool ledBlue, bool ledRed = false)
        {
            // Each LED sets its own bit, so green plus red gives 0x0A.
            byte[] payload = new byte[1];

            if (ledYellow)
            {
                payload[0] |= 1;
            }

            if (ledGreen)
            {
                payload[0] |= 2;
            }

            if (ledBlue)
            {
                payload[0] |= 4;
            }

            if (ledRed)
            {
                payload[0] |= 8;
            }

            var result = CreateBootloaderCommand(AtMegaBootloaderCommand.SetLed, 4, payload);
            return result;
        }

        public static byte[] BuildBootloaderStartAppCommand()
        {
            var result = CreateBootloaderCommand(AtMegaBootloaderCommand.StartApp, 3, null);
            return result;
        }

        public static byte[] BuildBootloaderReadSerialNumberCommand()
        {
            var result = CreateBootloaderCommand(AtMegaBootloaderCommand.GetSerialNumber, 5, null);
            return result;
        }

        /// <summary>
        /// The frame holds 'J', length high, length low, command, payload and checksum, so it is
        /// five bytes longer than the payload. length is written as given and is not checked
        /// against the payload size; only zero is rejected.
        /// </summary>
        private static byte[] CreateBootloaderCommand(AtMegaBootloaderCommand command, int length, byte[] payload)
        {
            if (length == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(length));
            }

            if (payload == null)
            {
                // A null payload is treated as empty, which gives a five-byte frame.
                payload = new byte[0];
            }

            byte[] result = new byte[4 + payload.Length + 1];
            result[0] = (byte) 'J';
            result[1] = (byte) (length / 256);
            result[2] = (byte) (length % 256);
            result[3] = (byte) command;
            payload.CopyTo(result, 4);
            // The checksum runs from index 1 to the byte before itself, so the 'J' start byte is
            // left out.
            result[result.Length - 1] = Checksum(result, 1, result.Length - 2);

            return result;
        }
    }
}
