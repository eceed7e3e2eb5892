using System;
using System.IO;
using System.Text;

namespace MEKM3.Connect
{
	/// <summary>
	/// The line to the modules that MekmProtocol talks over: a byte stream (a serial port's
	/// BaseStream, a TCP connection). Every byte sent comes back as echo before the module's
	/// response, so a receive buffer holds echo and response.
	/// </summary>
	public class MekmConnection : IDisposable
	{
		/// <summary>
		/// Default wait for a response in ms.
		/// </summary>
		public int msTimeout = 200;

		/// <summary>
		/// Seconds without any poll answer after which the poll resets the connection.
		/// </summary>
		public int NoPollResultTimeoutResetConnection = 30;

		protected Stream stream;

		public MekmConnection(Stream stream)
		{
			this.stream = stream;
		}

		/// <summary>
		/// Sends SendData and receives up to RecCount bytes (echo and response) into RecData.
		/// RecEcho gets the number of bytes received. Returns the number of bytes that came beyond
		/// RecCount (they are consumed), or -1 when fewer than RecCount came within msTimeout.
		/// </summary>
		public int Send(byte[] SendData, byte[] RecData, ref int RecEcho, int RecCount)
		{
			return Send(SendData, RecData, ref RecEcho, RecCount, msTimeout);
		}

		public virtual int Send(byte[] SendData, byte[] RecData, ref int RecEcho, int RecCount, int msTimeout)
		{
			if (stream == null)
			{
				throw new MekmConnectionNotConnectedException(MekmConnectionTranslations.PortNotOpend);
			}
			try
			{
				stream.Write(SendData, 0, SendData.Length);
				stream.Flush();
			}
			catch (ObjectDisposedException ex)
			{
				throw new MekmConnectionLostException(ex.Message, ex);
			}
			catch (IOException ex)
			{
				throw new MekmConnectionWriteException(ex.Message, ex);
			}
			RecEcho = Read(RecData, 0, Math.Min(RecCount, RecData.Length), msTimeout);
			if (RecEcho < RecCount)
			{
				return -1;
			}
			// Surplus bytes that follow at once belong to no request any more.
			byte[] surplus = new byte[256];
			int extra = 0;
			int n;
			try
			{
				while ((n = Read(surplus, 0, surplus.Length, 10)) > 0)
				{
					extra += n;
				}
			}
			catch (MekmConnectionLostException)
			{
				// The peer closed after its response: the response read stands.
			}
			return extra;
		}

		/// <summary>
		/// Reads and drops what arrives within msTimeout; returns it as hex text ("" when nothing
		/// came).
		/// </summary>
		public virtual string Flush(int msTimeout)
		{
			if (stream == null)
			{
				return "";
			}
			StringBuilder sb = new StringBuilder();
			byte[] buffer = new byte[256];
			int n;
			while ((n = Read(buffer, 0, buffer.Length, Math.Max(msTimeout, 1))) > 0)
			{
				if (sb.Length > 0)
				{
					sb.Append('.');
				}
				sb.Append(BitConverter.ToString(buffer, 0, n).Replace('-', '.'));
			}
			return sb.ToString();
		}

		/// <summary>
		/// Brings the line back to a known state after errors: drops what is still in it.
		/// </summary>
		public virtual void ResetConnection()
		{
			Flush(msTimeout);
		}

		/// <summary>
		/// A line with several ports goes on to the next one; one stream has no other.
		/// </summary>
		public virtual void PollNext()
		{
		}

		/// <summary>
		/// Reads until count bytes came or msTimeout passed; returns the number read.
		/// </summary>
		protected int Read(byte[] buffer, int offset, int count, int msTimeout)
		{
			int read = 0;
			DateTime end = DateTime.Now.AddMilliseconds(msTimeout);
			try
			{
				while (read < count)
				{
					int left = (int)(end - DateTime.Now).TotalMilliseconds;
					if (left <= 0)
					{
						break;
					}
					if (stream.CanTimeout)
					{
						stream.ReadTimeout = left;
					}
					int n;
					try
					{
						n = stream.Read(buffer, offset + read, count - read);
					}
					catch (IOException)
					{
						// The read timed out.
						break;
					}
					if (n <= 0)
					{
						if (read == 0)
						{
							throw new MekmConnectionLostException(MekmConnectionTranslations.ReadError);
						}
						break;
					}
					read += n;
				}
			}
			catch (ObjectDisposedException ex)
			{
				throw new MekmConnectionLostException(ex.Message, ex);
			}
			return read;
		}

		public virtual void Dispose()
		{
			if (stream != null)
			{
				stream.Dispose();
				stream = null;
			}
		}
	}
}
