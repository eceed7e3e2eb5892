using System;
using System.Net;
using System.Net.Sockets;

namespace SolreVik {
	public class TimeSync {
		/// <summary>
		/// Returns network time minus local UTC in ticks; a positive value means the local clock is
		/// behind.
		/// </summary>
		public static long GetNetworkTimeDiffTicks(string NtpServer = "pool.ntp.org") {
			byte[] NtpData = new byte[48];  //RFC 2030
			NtpData[0] = 0x1B; //LI = 0 (no warning), VN = 3, Mode = 3 (Client Mode)
			IPEndPoint IpEndPoint = new IPEndPoint(Dns.GetHostEntry(NtpServer).AddressList[0], 123);


			long requestTime = DateTime.UtcNow.Ticks;  //local time before we send our NTP request
			long responseTime;
			long responseDelay;

			using (Socket socket = new Socket(IpEndPoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp)) {
				socket.Connect(IpEndPoint);
				socket.ReceiveTimeout = 5000;
				socket.Send(NtpData);

				// The request time is taken again after Send so that DNS lookup and socket setup
				// do not count as network delay.
				requestTime = DateTime.UtcNow.Ticks; //local time when our NTP request was sent

				socket.Receive(NtpData);

				responseTime = DateTime.UtcNow.Ticks; //local time when we received a response 

				responseDelay = responseTime - requestTime; //ROUNDTRIP DELAY
			}

			//Calculate the network time represented by our 8 bytes from binary to a long in ticks (100-nanosecond intervals since January 1, 1900) 
			//RFC 2030
			ulong intPart = (ulong)NtpData[40] << 24 | (ulong)NtpData[41] << 16 | (ulong)NtpData[42] << 8 | (ulong)NtpData[43];
			long fractPart = (long)NtpData[44] << 24 | (long)NtpData[45] << 16 | (long)NtpData[46] << 8 | (long)NtpData[47];
			// The fraction is a count of 2^32ths of a second. For example, 0x80000000 gives
			// 10000000 * 0.5 = 5000000 ticks.
			long networkTimeTicks = (long)intPart * 10000000 + fractPart * 10000000 / 0x100000000;

			long start_of_win_time = new DateTime(1900, 1, 1).Ticks;
			// Half the round trip is added on the assumption that both directions of the trip took
			// equally long.
			long network_DateTime = start_of_win_time + networkTimeTicks + responseDelay / 2 - responseTime;

			return network_DateTime;
		}
	}
}
