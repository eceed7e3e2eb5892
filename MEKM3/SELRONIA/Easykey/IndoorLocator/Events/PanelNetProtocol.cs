using System;
using System.Text;
using SELRONIA.Easykey.IndoorLocator.Events.Json;

namespace SELRONIA.Easykey.IndoorLocator.Events
{
    public class PanelNetProtocol
    {
        /// <summary>
        ///     Encodes a <see cref="PanelEvent"/> for transmission
        /// </summary>
        /// <param name="evt">The event instance</param>
        /// <returns>An array containing the encoded message</returns>
        /// <exception cref="NotSupportedException">The event is too large to fit the protocol</exception>
        public static byte[] EncodeEvent(PanelEvent evt)
        {

            // The JSON is converted to ASCII, so any non-ASCII character in string values is not
            // kept as it was.
            var encodedJson = JsonEncoder.EncodeJson(evt);

            var jsonBytes = Encoding.ASCII.GetBytes(encodedJson);

            // Prepend with length and control bytes (inc msb of line junk)
            var dataArray = new byte[3 + jsonBytes.Length];
            // The length counts the three header bytes as well. For example, 100 JSON bytes give a
            // total of 103, so high is 0 and low is 103.
            var high = (byte)(dataArray.Length / 256.0);
            var low = (byte)(dataArray.Length % 256);
            // Any total above 65535 cannot be held in two bytes, so this check fails and the event
            // is rejected.
            if (high * 256 + low != dataArray.Length)
            {
                throw new NotSupportedException("Event size too big");
            }

            dataArray[0] = high;
            dataArray[1] = low;
            dataArray[2] = 0x42;
            Array.Copy(jsonBytes, 0, dataArray, 3, jsonBytes.Length);

            return dataArray;
        }
    }
}
