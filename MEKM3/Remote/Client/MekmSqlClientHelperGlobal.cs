using System;

namespace MEKM3.Remote.Client {
	/// <summary>
	/// The UDP ports of the program's database service: MekmSqlBrowserClient asks the service on
	/// MekmUdpSqlBrowserPort for its SQL instances and takes the answers on MekmUdpSqlBrowserResponsePort.
	/// </summary>
	public static class MekmSqlClientHelperGlobal {
		public enum MekmPorts {
			MekmUdpSqlBrowserPort = 0,
			MekmUdpSqlBrowserResponsePort = 1,
		}

		/// <summary>
		/// The first port of the service; each port of MekmPorts follows at its offset.
		/// </summary>
		public const int MekmBasePort = 50000;

		public static int GetMekmPortNumber(MekmPorts Port) {
			return MekmBasePort + (int)Port;
		}
	}
}
