using System;

namespace ObveNor
{
	/// <summary>
	/// Exception raised by the port selection.
	/// </summary>
	public class ObveNorException : Exception
	{
		/// <summary>
		/// Takes only a message; no inner exception is kept.
		/// </summary>
		public ObveNorException(String Message) : base(Message) { }
	}
}
