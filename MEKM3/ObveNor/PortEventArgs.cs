/*
 * Carries the port that an added or removed event refers to; may be null.
 */
using System;

namespace ObveNor
{
	public class PortEventArgs : EventArgs
	{
		RwPort port;

		public PortEventArgs()
		{
			port = null;
		}

		public PortEventArgs(RwPort Port)
		{
			port = Port;
		}

		public RwPort Port { get { return port; } }
	}
}
