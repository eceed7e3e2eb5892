/*
 * Builds the byte frames and text commands for interface requests. CreateIfCommand wraps the bytes
 * from CreateIfPayload in a command made by CreateCommand. The time helpers encode and decode
 * seconds since 2000 UTC as hex text, and the log helpers build ReadLog command strings.
 */
using System;
using System.Text;
using SELRONIA.Easykey.Hybrid.CommandSets;
using static SELRONIA.Easykey.Hybrid.EasykeyProtocol;

namespace SELRONIA.Easykey.CrashRemote
{
    public class Cs3Protocol
    {
        public static byte[] CreateIfCommand(uint moduleAddress, IfEndpoints device, byte requestId, string data)
        {
            var ifPayload = CreateIfPayload(device, requestId, data);
            // The length byte is 6 plus the payload length, so the payload must stay small enough
            // for the sum to fit in a byte.
            return CreateCommand(MEKCommand.IfCommand, (byte)(6 + ifPayload.Length), moduleAddress, ifPayload);
        }

        public static byte[] CreateIfPayload(IfEndpoints device, byte requestId, string data)
        {
            Encoding ascii = new ASCIIEncoding();
            byte[] asciiBytes = ascii.GetBytes(data);
            // Three header bytes (endpoint, a zero byte, request id) come before the ASCII text,
            // so data "AB" gives a 5-byte payload.
            var ifPayload = new byte[asciiBytes.Length + 3];
            ifPayload[0] = (byte)device;
            ifPayload[1] = 0;
            ifPayload[2] = requestId;
            Array.Copy(asciiBytes, 0, ifPayload, 3, asciiBytes.Length);
            return ifPayload;
        }


        public static string EncodeTime(DateTime time)
        {
            string hexTimestamp = "{0:X}";
            // Local times are converted to UTC first. The seconds are truncated to int and written
            // as uppercase hex, e.g. one minute after the epoch gives 3C.
            var secondsSince2000 = (time.ToUniversalTime() -
                                    new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            var timeData = string.Format(hexTimestamp, (int)secondsSince2000);
            return timeData;
        }

        public static DateTime DecodeTime(string timeData)
        {
            // Inverse of EncodeTime: reads hex seconds since the 2000 UTC epoch and returns a time
            // of kind Utc.
            int time = Convert.ToInt32(timeData, 16);
            return new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc) + TimeSpan.FromSeconds(time);
        }

        /// <summary>
        /// Creates the Log request command with the RUNX command.
        /// </summary>
        /// <param name="fromDate">The start date of the log request.</param>
        /// <param name="toDate">The end date of the log request.</param>
        public static string CreateReadLogCommand(DateTime fromDate, DateTime toDate, int maxEntriesToRead)
        {
            // Max is written in decimal. Each date is written as hours, minutes and seconds, then
            // a dash, then day.month and a four-digit year.
            var text = string.Format("ReadLog:Cmd:RUNX;Max:{0};From:{1:HH:mm:ss-dd.MM.yyyy};To:{2:HH:mm:ss-dd.MM.yyyy};",
                maxEntriesToRead, fromDate, toDate);
            return text;
        }

        public static string CreateReadNextLogCommand()
        {
            var text = string.Format("ReadLog:Cmd:NEXT;");
            return text;
        }
    }
}
