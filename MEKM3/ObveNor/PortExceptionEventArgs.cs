/*
 * Carries an exception caught while watching ports to PortException handlers.
 */
using System;

namespace ObveNor
{
	public class PortExceptionEventArgs : EventArgs
	{
		public readonly Exception exception;

		public PortExceptionEventArgs(Exception ex)
		{
			exception = ex;
		}
	}
}
