/*
 * Builds the byte frames and text commands used to reach an endpoint through a module, and
 * converts times to and from hex seconds since 2000-01-01 UTC.
 */
using System;
using System.Text;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.Hybrid.CommandSets;

namespace SELRONIA.Easykey.CrashRemote
{
	public class Cs3Protocol
	{
		public static byte[] CreateIfCommand(UInt32 moduleAddress, IfEndpoints device, byte requestId, string data)
		{
			var payload = CreateIfPayload(device, requestId, data);
			// The length byte is 6 plus the payload length, so the payload must stay at or below
			// 249 bytes to fit in a byte.
			return EasykeyProtocol.CreateCommand(MEKCommand.IndirectEasyProtocol, (byte)(6 + payload.Length), moduleAddress, payload);
		}

		public static byte[] CreateIfPayload(IfEndpoints device, byte requestId, string data)
		{
			var encoding = new System.Text.ASCIIEncoding();
			var dataBytes = encoding.GetBytes(data);


			// Layout: endpoint byte, a zero byte, the request id, then the ASCII text, in which
			// non-ASCII characters become '?'.
			var payload = new byte[dataBytes.Length + 3];
			payload[0] = (byte)device;
			payload[1] = 0;
			payload[2] = requestId;

			Array.Copy(dataBytes, 0, payload, 3, dataBytes.Length);

			return payload;
		}

		public static string EncodeTime(DateTime time)
		{
			// Local or unspecified times are converted to UTC first, so 00:01:00 UTC on 2000-01-01
			// gives "3C". DecodeTime reverses this and returns a UTC DateTime.
			return $"{(int)(time.ToUniversalTime() - new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds:X}";
		}

		public static DateTime DecodeTime(string timeData)
		{
			var intRepresentation = Convert.ToInt32(timeData, 16);
			var dateTime = new DateTime(2000, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc) + TimeSpan.FromSeconds(intRepresentation);
			return dateTime;
		}


		public static string CreateReadLogCommand(DateTime fromDate, DateTime toDate, int maxEntriesToRead)
		{
			// The ':' in the date format is the current culture's time separator.
			return $"ReadLog:Cmd:RUNX;Max:{maxEntriesToRead};From:{fromDate:HH:mm:ss-dd.MM.yyyy};To:{toDate:HH:mm:ss-dd.MM.yyyy};";
		}

		public static string CreateReadNextLogCommand()
		{
			return $"ReadLog:Cmd:NEXT;";
		}
	}
}
