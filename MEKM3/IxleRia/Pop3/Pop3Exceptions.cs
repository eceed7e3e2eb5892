// Pop3Exceptions.cs
using System;

namespace IxleRia.Pop3
{
	/// <summary>
	/// Root of the POP3 exception hierarchy, so catching it also catches the connect and login
	/// subclasses below.
	/// </summary>
	public class Pop3Exception : System.ApplicationException
	{
		public Pop3Exception()
		{
		}
		public Pop3Exception( string exceptionString ) : base( exceptionString )
		{
		}
		public Pop3Exception( string exceptionString, Exception ex ) : base( exceptionString, ex )
		{
		}
	}

	/// <summary>
	/// Subclass for connection failures, which callers can tell apart from login failures by catch
	/// type.
	/// </summary>
	public class Pop3ConnectException : Pop3Exception
	{
		public Pop3ConnectException()
		{
		}
		public Pop3ConnectException( string message ) : base( message ) 
		{
		}
		public Pop3ConnectException( string message, Exception ex ) : base( message, ex )
		{
		}
	}

	/// <summary>
	/// Subclass for login failures, and each constructor only forwards the message and inner
	/// exception to the base.
	/// </summary>
	public class Pop3LoginException : Pop3Exception
	{
		public Pop3LoginException()
		{
		}
		public Pop3LoginException( string message ) : base( message ) 
		{
		}
		public Pop3LoginException( string message, Exception ex ) : base( message, ex )
		{
		}
	}

}
