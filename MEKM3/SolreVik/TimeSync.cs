using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace SolreVik
{
    public class TimeSync
    {
        /// <summary>
        /// Returns how far the server clock is ahead of the local UTC clock, in DateTime ticks (100
        /// ns); a negative value means the local clock runs ahead.
        /// </summary>
        public static long GetNetworkTimeDiffTicks(string NtpServer = "pool.ntp.org")
        {
            // NTP message size - 16 bytes of the digest (RFC 2030)
            var ntpData = new byte[48];

            //Setting the Leap Indicator, Version Number and Mode values
            ntpData[0] = 0x1B; //LI = 0 (no warning), VN = 3 (IPv4 only), Mode = 3 (Client Mode)

            // Only the first resolved address is used; a host that resolves to no address makes
            // addresses[0] throw.
            var addresses = Dns.GetHostEntry(NtpServer).AddressList;

            //The UDP port number assigned to NTP is 123
            var ipEndPoint = new IPEndPoint(addresses[0], 123);
            //NTP uses UDP

            DateTime now = DateTime.UtcNow;
            long t1 = now.Ticks;
            long t4;

            using (var socket = new Socket(ipEndPoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Connect(ipEndPoint);
                // Without a timeout Receive would block forever when the reply datagram is lost.
                socket.ReceiveTimeout = 5000; // 5000 ms

                socket.Send(ntpData);

                // The send time is taken again after Send, so socket setup and DNS time do not
                // count as network delay.
                now = DateTime.UtcNow;
                t1 = now.Ticks;

                socket.Receive(ntpData);

                now = DateTime.UtcNow;
                t4 = now.Ticks;

                // t1 now holds the round trip; half of it is assumed to be the one-way delay from
                // the server's transmit time to arrival.
                t1 = t4 - t1; // Netzwerkverzögerung
            }

            //Offset to get to the "Transmit Timestamp" field (time at which the reply
            //departed the server for the client, in 64-bit timestamp format."
            const byte serverReplyTime = 40;

            //Get the seconds part, converted from big-endian
            ulong intPart = ((ulong)ntpData[serverReplyTime + 0] << 24) | ((ulong)ntpData[serverReplyTime + 1] << 16) | ((ulong)ntpData[serverReplyTime + 2] << 8) | ntpData[serverReplyTime + 3];

            //Get the seconds fraction, converted from big-endian
            long fractPart = ((long)ntpData[serverReplyTime + 4] << 24) | ((long)ntpData[serverReplyTime + 5] << 16) | ((long)ntpData[serverReplyTime + 6] << 8) | ntpData[serverReplyTime + 7];

            // Seconds times 10^7 gives ticks; the 32-bit fraction times 10^7 shifted right by 32
            // converts it, e.g. fraction 0x80000000 yields 5000000 ticks (0.5 s).
            long ticks = (long)intPart * 10000000L + ((fractPart * 10000000L) >> 32);
            // Adds the tick count from 0001-01-01 to 1900-01-01, the NTP epoch, so the result is
            // comparable to DateTime.Ticks.
            long ntpTicks = 599266080000000000L + ticks; // GMT 1900-01-01 convert to GMT 0001-01-01

            // Server time at arrival (transmit time plus half the round trip) minus the local
            // arrival time gives the offset.
            long localTicks = ntpTicks + t1 / 2 - t4;

            return localTicks;
        }
    }
}
