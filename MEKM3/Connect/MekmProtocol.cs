using System;
using System.Text;
using System.Threading;

namespace MEKM3.Connect
{

	/// <summary>
	/// Basic communication protocol helper class
	/// </summary>
	public class MekmProtocol
	{
		/// <summary>
		/// Mekm MekmConnection object (use get, set;)
		/// </summary>
		protected MekmConnection mekmConnection;

		/// <summary>
		/// Number of retries (use get, set)
		/// </summary>
		protected int retries = 10;

		/// <summary>
		/// public constructor
		/// </summary>
		/// <param name="mekmConnection"></param>
		public MekmProtocol(MekmConnection mekmConnection)
		{
			this.mekmConnection = mekmConnection;
		}

		/// <summary>
		/// Mekm MekmConnection object (use get, set;)
		/// </summary>
		public MekmConnection MekmConnection
		{
			get
			{
				return mekmConnection;
			}
		}

		/// <summary>
		/// Number of retries (use get, set)
		/// </summary>
		public int Retries
		{
			get
			{
				return retries;
			}
			set
			{
				retries = value;
			}
		}

		/// <summary>
		/// Calculates the checksum for the given count of data
		/// </summary>
		/// <param name="Data">The ByteArray to work on</param>
		/// <param name="Count"></param>
		/// <returns>The Checksum</returns>
		protected byte CalcChecksum(byte[] Data, int Count)
		{
			byte Chk = 0;
			// Byte 0 (the 0x2A start byte) is excluded; every byte from index 1 up to Count-1 is
			// folded in. Count == 1 or less yields 0.
			for (int i = 1; i < Count; i++)
			{
				Chk ^= Data[i];
				// Rotate-like step: when the top bit is set it is shifted out and a 0 enters;
				// otherwise a 1 enters at bit 0.
				if (Chk >= 128)
				{
					Chk <<= 1;
				}
				else
				{
					Chk <<= 1;
					Chk++;
				}
			}
			return Chk;
		}

		/// <summary>
		/// Send a Mekm Command
		/// </summary>
		/// <param name="ModulAddress">The Modul-Address of the Modul</param>
		/// <param name="Length">The overall Length of the command including all command-bytes, Data and Checksum</param>
		/// <param name="Command">The Command to send</param>
		/// <param name="Data">The Data to send</param>
		/// <param name="msTimeoutValue">
		/// If not 0, replaces the value set with MekmConnection.msTimeout. Is often needed on the first send
		/// after a OpenConnection attempt.
		/// </param>
		/// <param name="allowJunkData">
		/// If true, junk data-errors are discarded
		/// </param>
		/// <param name="LengthCorrection">only needed for custom commands</param>
		/// <returns>The Data that has been returned, not including the send-echo and the checksum</returns>
		public virtual byte[] SendCommand(ushort ModulAddress, byte Length, byte Command, byte[] Data, int msTimeoutValue, bool allowJunkData, int LengthCorrection)
		{
			byte[] SendData, RecData;
			int RecEcho = 0;
			int RecCount = 0;
			bool RecChk = false;
			bool RecEchoWrong = false;
			System.Text.StringBuilder histSb = new System.Text.StringBuilder();

			int retry = 0;
			int errorRetry = 0;

			try
			{
				if (Data != null)
				{
					// Frame layout: start byte, length, address high, address low, command, data,
					// checksum, so six bytes of overhead around the data.
					SendData = new byte[Data.Length + 6];
					Data.CopyTo(SendData, 5);
				}
				else
				{
					SendData = new byte[6];
				}
				// The receive buffer holds the echo plus the response; Length + 2 accounts for the
				// start and length bytes that Length does not count.
				RecData = new byte[Length + 2];

				SendData[0] = 0x2A;
				// LengthCorrection lets a custom command announce a length byte that differs from
				// the buffer size used for the response.
				SendData[1] = (byte)(Length + LengthCorrection);
				SendData[2] = (byte)(ModulAddress >> 8);
				SendData[3] = (byte)(ModulAddress & 0xFF);
				SendData[4] = Command;
				// The checksum must be written last, after every other byte is in place, because
				// it covers bytes 1..Length-2 of the frame.
				SendData[SendData.Length - 1] = CalcChecksum(SendData, SendData.Length - 1);

				string sendDataString = HexString.ToHexString(SendData, '.');

				int selTimeout = (msTimeoutValue == 0 ? mekmConnection.msTimeout : msTimeoutValue);
				for (int attempt = 0; attempt < retries; attempt++)
				{
					RecCount = 0;
					RecChk = false;
					RecEcho = 0;
					histSb.Append("-> [");
					histSb.Append(sendDataString);
					histSb.Append("]\n");
					// Send returns the number of bytes received beyond the expected count, or -1
					// on error; RecEcho receives how many bytes actually arrived.
					RecCount = mekmConnection.Send(SendData, RecData, ref RecEcho, RecData.Length, selTimeout);
					// With junk allowed, any surplus bytes are treated as none, so the surplus
					// flush and the ResponseToLarge report are skipped.
					if (allowJunkData)
					{
						RecCount = 0;
					}

					histSb.Append("<- [");
					if (RecEcho > 0)
					{
						histSb.Append(HexString.ToHexString(RecData, 0, RecEcho - 1, '.'));
					}
					// A -1 result late in the retry budget widens the timeout by 50 ms per attempt
					// so slow modules get a chance to answer.
					if (RecCount == -1)
					{
						errorRetry++;
						if (errorRetry > retries - 3)
						{
							selTimeout += 50;
						}
					}
					// Only the bytes actually received are compared, so a short or empty echo is
					// not flagged as wrong here; it is caught by the length checks below.
					RecEchoWrong = !ByteArray.Compare(SendData, RecData, Math.Min(SendData.Length, RecEcho));
					if (RecEchoWrong)
					{
						retry++;
						// After half the retry budget of wrong echoes the link is reset; retry
						// restarts at 1, so later resets come one attempt sooner.
						if (retry >= retries / 2)
						{

							Thread.Sleep(selTimeout);
							histSb.Append("<" + MekmConnectionTranslations.ResetConnection + ">");
							mekmConnection.ResetConnection();
							retry = 1;
						}
						else
						{
							// Below that threshold the stale bytes are drained instead, so the
							// next attempt starts on an empty buffer.
							string s = mekmConnection.Flush(selTimeout);
							if (s.Length > 0)
							{
								histSb.Append("+");
								histSb.Append(s);
							}
						}
					}
					else if (RecCount > 0)
					{
						histSb.Append("+");
						histSb.Append(mekmConnection.Flush(selTimeout));
					}
					histSb.Append("]");
					// A reply is accepted only with no error, a full-length echo plus response,
					// and a matching echo; the checksum is checked last.
					if (RecCount != -1 && RecEcho >= RecData.Length && !RecEchoWrong)
					{
						// The response checksum covers bytes 1..Length of RecData; the byte at
						// Length+1 holds the expected value, so RecChk is true on mismatch.
						RecChk = (CalcChecksum(RecData, Length + 1) != RecData[Length + 1]);
						if (!RecChk)
						{
							// The returned array strips the echoed command frame, leaving response
							// bytes including the trailing checksum byte.
							byte[] Ret = new byte[RecData.Length - SendData.Length];
							ByteArray.Copy(RecData, SendData.Length, ref Ret, 0);
							return Ret;
						}
					}
					// The order of these checks matters: each branch assumes the earlier
					// conditions failed, and the same order picks the exception type after the
					// loop.
					if (RecEcho == 0)
					{
						histSb.Append(" <NoEcho (" + MekmConnectionTranslations.NoEcho + ")>\n");
					}
					else if (RecEchoWrong)
					{
						histSb.Append(" <WrongEcho (" + MekmConnectionTranslations.WrongEcho + ")>\n");
					}
					else if (RecEcho < SendData.Length)
					{
						histSb.Append(" <EchoIncomplete (" + MekmConnectionTranslations.EchoIncomplete + ")>\n");
					}
					else if (RecEcho == SendData.Length)
					{
						histSb.Append(" <ResponseMissing (" + MekmConnectionTranslations.ResponseMissing + ")>\n");
					}
					else if (RecEcho < RecData.Length)
					{
						histSb.Append(" <ResponseIncomplete (" + MekmConnectionTranslations.ResponseIncomplete + ")>\n");
					}
					else if (RecCount > 0)
					{
						histSb.Append(" <ResponseToLarge (" + MekmConnectionTranslations.ResponseToLarge + ")>\n");
					}
					else if (RecChk)
					{
						histSb.Append(" <ChecksumError (" + MekmConnectionTranslations.ChecksumError + ")>\n");
					}
					else
					{
						histSb.Append(" <UnknownError (" + MekmConnectionTranslations.UnknownError + ")>\n");
					}
				}
				// Reached only when every attempt failed; the error reported is the one from the
				// final attempt, with the full exchange history attached.
				if (RecEcho == 0)
				{
					throw new MekmProtocolErrorException(MekmProtocolError.EchoMissing, histSb.ToString());
				}
				else if (RecEchoWrong)
				{
					throw new MekmProtocolErrorException(MekmProtocolError.EchoWrong, histSb.ToString());
				}
				else if (RecEcho < SendData.Length)
				{
					throw new MekmProtocolErrorException(MekmProtocolError.EchoIncomplete, histSb.ToString());
				}
				else if (RecEcho == SendData.Length)
				{
					throw new MekmProtocolErrorException(MekmProtocolError.ResponseMissing, histSb.ToString());
				}
				else if (RecEcho < RecData.Length)
				{
					throw new MekmProtocolErrorException(MekmProtocolError.ResponseIncomplete, histSb.ToString());
				}
				else if (RecCount > 0)
				{
					throw new MekmProtocolErrorException(MekmProtocolError.ResponseToLarge, histSb.ToString());
				}
				else if (RecChk)
				{
					throw new MekmProtocolErrorException(MekmProtocolError.ResponseChekcsumError, histSb.ToString());
				}
				else
				{
					throw new MekmProtocolErrorException(MekmProtocolError.UnknownError, histSb.ToString());
				}
			}
			catch (UnauthorizedAccessException)
			{
				throw;
			}
			catch (MekmConnectionLostException)
			{
				throw;
			}
			catch (Exception e1)
			{
				// Any other failure triggers one link reset; if that reset fails too, both
				// exceptions are returned together.
				try
				{
					System.Console.WriteLine("SendCommand2:" + e1.Message);
					mekmConnection.ResetConnection();
				}
				catch (Exception e2)
				{
					throw new MekmProtocolReconnectErrorException(e2.Message, e2, e1);
				}
				throw;
			}
		}

		/// <summary>
		/// To be used like the other SendCommand-overloads with specifying a timeout value
		/// </summary>
		public virtual byte[] SendCommand(ushort ModulAddress, byte Length, byte Command, byte[] Data, int msTimeoutValue)
		{
			return SendCommand(ModulAddress, Length, Command, Data, msTimeoutValue, false, 0);
		}

		/// <summary>
		/// To be used like the other SendCommand-overloads without specifying a timeout value
		/// </summary>
		public virtual byte[] SendCommand(ushort ModulAddress, byte Length, byte Command, byte[] Data)
		{
			return SendCommand(ModulAddress, Length, Command, Data, 0, false, 0);
		}

		/// <summary>
		/// To be used like the other SendCommand-overloads without the Data parameter 
		/// for commands that do not need additional data
		/// </summary>
		public virtual byte[] SendCommand(ushort ModulAddress, byte Length, byte Command)
		{
			// Passing 0 as timeout selects the connection's default timeout.
			return SendCommand(ModulAddress, Length, Command, null, 0);
		}

		#region RowParity TrData Packing

		/// <summary>
		/// Contains the Parity bits for the individual 4 bit rows of 
		/// the TrData bytes
		/// </summary>
		private static byte[] RowParity = { 0, 1, 1, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0, 1, 1, 0 };
		private static byte[] NoTransponder = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

		/// <summary>
		/// A 12 byte long 0xFF-filled array
		/// </summary>
		public static byte[] FFFF = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

		/// <summary>
		/// Unpacks a 500xx Transpoonder-ID from 7 bytes of TrData
		/// </summary>
		/// <param name="PackedData">The byte-array containing the 7 bytes of TrData</param>
		/// <param name="StartIndex">The index (0-based) where the 7 bytes of TrData start</param>
		/// <returns>The transponder-ID. Returns -1 if no transponder-ID has been found,
		/// the negated transponder-ID if a parity error occurred</returns>
		/// <exception cref="ArgumentOutOfRangeException"></exception>
		public static long UnpackTransponder(byte[] PackedData, int StartIndex)
		{
			// PackIndex is the bit position inside the current byte counted from the top; each row
			// is 4 data bits followed by 1 parity bit, 5 bits in all.
			int PackIndex = 0;
			int i;
			int CurVal;
			byte CurPar;
			byte ChkVal = 0;
			long TransponderID = 0;
			bool ParityError = false;

			if (PackedData.Length < 7 + StartIndex)
			{
				throw new ArgumentOutOfRangeException("PackedData too small");
			}

			// All 0xFF bytes mean the reader holds no transponder; the StartIndex 0 path compares
			// the whole array, so a longer array never matches there.
			if (StartIndex == 0)
			{
				if (ByteArray.Compare(PackedData, NoTransponder))
					return -1;
			}
			else
			{
				bool noTr = true;
				for (int j = StartIndex; j < StartIndex + 7; ++j)
				{
					if (PackedData[j] != 0xFF)
					{
						noTr = false;
						break;
					}
				}
				if (noTr)
					return -1;
			}
			i = StartIndex;

			do
			{
				if (PackIndex < 4)
				{
					CurVal = (PackedData[i] >> (4 - PackIndex)) & 0xF;
				}
				else if (PackIndex > 4)
				{
					// A row that crosses a byte boundary takes its high bits from the end of this
					// byte and the rest from the start of the next.
					CurVal = ((PackedData[i] << (PackIndex - 4)) & 0xF) + (PackedData[i + 1] >> (12 - PackIndex));
				}
				else
				{
					CurVal = PackedData[i] & 0xF;
				}
				PackIndex += 4;
				if (PackIndex > 7)
				{
					PackIndex -= 8;
					i++;
				}
				if (PackIndex < 7)
				{
					CurPar = (byte)((PackedData[i] >> (7 - PackIndex)) & 1);
				}
				else
				{
					CurPar = (byte)(PackedData[i] & 1);
				}
				PackIndex++;
				if (PackIndex > 7)
				{
					PackIndex -= 8;
					i++;
				}
				if (RowParity[CurVal] != CurPar)
				{
					ParityError = true;
				}
				// Ten rows of 4 bits build a 40-bit ID, most significant nibble first.
				TransponderID <<= 4;
				TransponderID += CurVal;
				ChkVal ^= (byte)CurVal;
			} while (i < 6 + StartIndex);
			// The column check is the XOR of all ten nibbles; a mismatch counts as a parity error
			// just like a row parity mismatch.
			if (((PackedData[6 + StartIndex] >> 2) & 0xF) != ChkVal)
			{
				ParityError = true;
			}

			if (ParityError)
			{
				// A parity failure is signalled by negating the ID, so an ID of 0 with bad parity
				// cannot be told apart from a valid 0.
				return -1 * TransponderID;
			}
			else
			{
				return TransponderID;
			}
		}

		/// <summary>
		/// Unpacks a 500xx Transpoonder-ID from 7 bytes of TrData
		/// </summary>
		/// <param name="PackedData">The byte-array containing the 7 bytes of TrData</param>
		/// <param name="StartIndex">The index (0-based) where the 7 bytes of TrData start</param>
		/// <param name="Relais">Status of the relais</param>
		/// <param name="LedRed">Status of the red led</param>
		/// <returns>The transponder-ID. Returns -1 if no transponder-ID has been found,
		/// the negated transponder-ID if a parity error occurred</returns>
		/// <exception cref="ArgumentOutOfRangeException"></exception>
		public static long UnpackTransponder(byte[] PackedData, int StartIndex, out bool Relais, out bool LedRed)
		{
			if (PackedData.Length < 7 + StartIndex)
			{
				throw new ArgumentOutOfRangeException("PackedData too small");
			}

			// Bits 1 and 0 of the last byte carry output states alongside the check nibble; they
			// are read before unpacking.
			Relais = ((PackedData[6 + StartIndex] & 0x2) == 2);
			LedRed = ((PackedData[6 + StartIndex] & 0x1) == 1);
			return UnpackTransponder(PackedData, StartIndex);
		}

		/// <summary>
		/// Packs a 500xx Transpoonder-ID and some additional bits to 7 bytes of TrData
		/// </summary>
		/// <param name="TransponderID">The Transponder ID to pack</param>
		/// <param name="LedRed">If true, activates the red LED</param>
		/// <param name="Relais">If true, activates the output</param>
		/// <param name="TrData">The resulting bytes</param>
		/// <param name="TrDataStartIndex">The start index (0-based) where the 7 bytes of TrData start</param>
		/// <exception cref="ArgumentNullException"></exception>
		/// <exception cref="ArgumentOutOfRangeException"></exception>
		public static void PackTransponder(long TransponderID, bool LedRed, bool Relais, byte[] TrData, int TrDataStartIndex)
		{
			byte CurVal;
			byte ChkVal = 0;

			if (TrData == null)
			{
				throw new ArgumentNullException("TrData must not be null");
			}
			if (TrData.Length < 7 + TrDataStartIndex)
			{
				throw new ArgumentOutOfRangeException("TrData is too small");
			}
			// -1 is the no-transponder marker and packs to seven 0xFF bytes, matching what
			// UnpackTransponder reports as -1.
			if (TransponderID == -1)
			{
				for (int i = TrDataStartIndex; i < 7 + TrDataStartIndex; i++)
				{
					TrData[i] = 0xFF;
				}
				return;
			}
			if (TransponderID < 0)
			{
				throw new ArgumentOutOfRangeException("TransponderID must not be negative");
			}
			// The ID must fit in ten 4-bit rows, i.e. 40 bits; 0xFFFFFFFFFF is the largest allowed
			// value.
			if (TransponderID > 0xFFFFFFFFFF)
			{
				throw new ArgumentOutOfRangeException("TransponderID must not be greater than 0xFFFFFFFFFF");
			}

			// Nibbles are taken least significant first and placed from the end of the 7 bytes
			// backwards, each followed by its parity bit, mirroring the unpack order.
			CurVal = (byte)(TransponderID & 0xF);
			TransponderID >>= 4;
			// The first write to each byte uses "=", later ones "+="; that order clears any old
			// content, so reordering would leave stale bits.
			TrData[5 + TrDataStartIndex] = (byte)(CurVal >> 1);
			TrData[6 + TrDataStartIndex] = (byte)((CurVal << 7) + (RowParity[CurVal] << 6));
			ChkVal ^= CurVal;
			CurVal = (byte)(TransponderID & 0xF);
			TransponderID >>= 4;
			TrData[5 + TrDataStartIndex] += (byte)((CurVal << 4) + (RowParity[CurVal] << 3));
			ChkVal ^= CurVal;
			CurVal = (byte)(TransponderID & 0xF);
			TransponderID >>= 4;
			TrData[4 + TrDataStartIndex] = (byte)((CurVal << 1) + RowParity[CurVal]);
			ChkVal ^= CurVal;
			CurVal = (byte)(TransponderID & 0xF);
			TransponderID >>= 4;
			TrData[4 + TrDataStartIndex] += (byte)((CurVal << 6) + (RowParity[CurVal] << 5));
			TrData[3 + TrDataStartIndex] = (byte)(CurVal >> 2);
			ChkVal ^= CurVal;
			CurVal = (byte)(TransponderID & 0xF);
			TransponderID >>= 4;
			TrData[3 + TrDataStartIndex] += (byte)((CurVal << 3) + (RowParity[CurVal] << 2));
			ChkVal ^= CurVal;
			CurVal = (byte)(TransponderID & 0xF);
			TransponderID >>= 4;
			TrData[3 + TrDataStartIndex] += (byte)(RowParity[CurVal] << 7);
			TrData[2 + TrDataStartIndex] = (byte)(CurVal);
			ChkVal ^= CurVal;
			CurVal = (byte)(TransponderID & 0xF);
			TransponderID >>= 4;
			TrData[2 + TrDataStartIndex] += (byte)((CurVal << 5) + (RowParity[CurVal] << 4));
			TrData[1 + TrDataStartIndex] = (byte)(CurVal >> 3);
			ChkVal ^= CurVal;
			CurVal = (byte)(TransponderID & 0xF);
			TransponderID >>= 4;
			TrData[1 + TrDataStartIndex] += (byte)((CurVal << 2) + (RowParity[CurVal] << 1));
			ChkVal ^= CurVal;
			CurVal = (byte)(TransponderID & 0xF);
			TransponderID >>= 4;
			TrData[1 + TrDataStartIndex] += (byte)((CurVal << 7) + (RowParity[CurVal] << 6));
			TrData[TrDataStartIndex] = (byte)(CurVal >> 1);
			ChkVal ^= CurVal;
			CurVal = (byte)(TransponderID & 0xF);
			TrData[TrDataStartIndex] += (byte)((CurVal << 4) + (RowParity[CurVal] << 3));
			ChkVal ^= CurVal;
			// The column check goes into bits 2..5 of the last byte, leaving bits 0 and 1 for the
			// flags.
			TrData[6 + TrDataStartIndex] += (byte)(ChkVal << 2);
			if (LedRed)
			{
				// Here LedRed sets bit 1 and Relais bit 0, whereas UnpackTransponder reads bit 1
				// as Relais and bit 0 as LedRed.
				TrData[6 + TrDataStartIndex] += 0x2;
			}
			if (Relais)
			{
				TrData[6 + TrDataStartIndex] += 0x1;
			}
		}

		/// <summary>
		/// Packs a 500xx Transpoonder-ID and some additional bits to 7 bytes of TrData
		/// </summary>
		/// <param name="TransponderID">The Transponder ID to pack</param>
		/// <param name="TrData">The resulting bytes</param>
		/// <param name="TrDataStartIndex">The start index (0-based) where the 7 bytes of TrData start</param>
		/// <exception cref="ArgumentNullException"></exception>
		/// <exception cref="ArgumentOutOfRangeException"></exception>
		public static void PackTransponder(long TransponderID, byte[] TrData, int TrDataStartIndex)
		{
			// This overload always sets both flag bits.
			PackTransponder(TransponderID, true, true, TrData, TrDataStartIndex);
		}

		#endregion
		#region Date and Time Packing

		/// <summary>
		/// Packs a short DateTime-Variable into 4 Bytes
		/// </summary>
		/// <param name="TimeStamp">The DateTime-Variable. Date (Year, Month, Day) and Time (Hour, Minute, Second) are used.</param>
		/// <param name="Data">The target byte-array</param>
		/// <param name="DataStartIndex">The start index (0-based) for the 4 bytes in the array</param>
		/// <exception cref="ArgumentNullException">Data must not be null</exception>
		/// <exception cref="ArgumentOutOfRangeException"></exception>
		public static void PackDateTime(DateTime TimeStamp, byte[] Data, int DataStartIndex)
		{
			if (Data == null)
			{
				throw new ArgumentNullException("Data must not be null");
			}
			if (Data.Length < 4 + DataStartIndex)
			{
				throw new ArgumentOutOfRangeException("Data is too small");
			}
			// The year is stored as a 6-bit offset from 2000, so only 2000..2063 fit.
			if (TimeStamp.Year < 2000 || TimeStamp.Year > 2063)
			{
				throw new ArgumentOutOfRangeException(MekmConnectionTranslations.TimestampOutOfRange);
			}

			// Bit layout over 32 bits, low first: seconds 6, minutes 6, hours 5, day 5, month 4,
			// year offset 6. For example minute 45 puts its low 2 bits in byte 0 and its upper 4
			// bits in byte 1.
			Data[DataStartIndex] = (byte)(TimeStamp.Second & 0x3F);
			Data[DataStartIndex] += (byte)(TimeStamp.Minute << 6);
			Data[1 + DataStartIndex] = (byte)((TimeStamp.Minute & 0x3F) >> 2);
			Data[1 + DataStartIndex] += (byte)(TimeStamp.Hour << 4);
			Data[2 + DataStartIndex] = (byte)((TimeStamp.Hour & 0x1F) >> 4);
			Data[2 + DataStartIndex] += (byte)((TimeStamp.Day & 0x1F) << 1);
			Data[2 + DataStartIndex] += (byte)(TimeStamp.Month << 6);
			Data[3 + DataStartIndex] = (byte)((TimeStamp.Month & 0xF) >> 2);
			Data[3 + DataStartIndex] += (byte)((TimeStamp.Year - 2000) << 2);
		}

		/// <summary>
		/// Retrieves a DateTime-Variable from 4 Bytes
		/// </summary>
		/// <param name="Data">The byte-array containing the timestamp</param>
		/// <param name="DataStartIndex">The start index (0-based) of the 4 Bytes in the passed byte-array</param>
		/// <returns>The Parsed DateTime</returns>
		/// <exception cref="ArgumentNullException">Data must not be null</exception>
		/// <exception cref="ArgumentOutOfRangeException">Data is too small</exception>
		public static DateTime UnPackDateTime(byte[] Data, int DataStartIndex)
		{
			int sec, min, hour, day, mon, year;

			if (Data == null)
			{
				throw new ArgumentNullException("Data must not be null");
			}
			if (Data.Length < 4 + DataStartIndex)
			{
				throw new ArgumentOutOfRangeException("Data is too small");
			}
			sec = (0x3F & Data[0 + DataStartIndex]);
			min = (0x3F & ((Data[0 + DataStartIndex] >> 6) + (Data[1 + DataStartIndex] << 2)));
			hour = (0x1F & ((Data[1 + DataStartIndex] >> 4) + (Data[2 + DataStartIndex] << 4)));
			day = (0x1F & (Data[2 + DataStartIndex] >> 1));
			mon = (0xF & ((Data[2 + DataStartIndex] >> 6) + (Data[3 + DataStartIndex] << 2)));
			// Unpacking mirrors PackDateTime's layout; a year offset of 0..63 always lands within
			// 2000..2063.
			year = (0x3F & (Data[3 + DataStartIndex] >> 2));

			// prevent out-of-Range-excepsions that might occur if the
			// device has not correctly initialized the timestamp!
			if (sec > 59) sec = 59;
			if (min > 59) min = 59;
			if (hour > 23) hour = 23;
			if (day > 31) day = 31;
			if (day == 0) day = 1;
			if (mon > 12) mon = 12;
			if (mon == 0) mon = 1;

			// resolve problems with wrong days, when month changes
			// example: 30.2.2005 will definitely cause an exception
			try
			{
				// Clamping can still yield an invalid day for the month, such as 31 in a 30-day
				// month or 29 in a non-leap February.
				return new DateTime(year + 2000, mon, day, hour, min, sec);
			}
			catch (System.ArgumentOutOfRangeException e)
			{
				// The day is lowered step by step down to 28, which every month has; the first
				// valid date is returned.
				while (day > 28)
				{
					--day;
					try
					{
						return new DateTime(year + 2000, mon, day, hour, min, sec);
					}
					catch (System.ArgumentOutOfRangeException)
					{
						// do nothing
					}
				}
				throw e;
			}

		}

		#endregion

		/// <summary>
		/// Converts a runtime-counter to a 5 byte array
		/// </summary>
		/// <param name="RC"></param>
		/// <param name="Data"></param>
		/// <param name="DataStartIndex"></param>
		public static void RuntimeToArray(long RC, byte[] Data, int DataStartIndex)
		{
			// Five bytes hold 40 bits; negative values are not rejected here, and their low 40
			// bits are stored.
			if (RC > 0xFFFFFFFFFF)
			{
				throw new ArgumentOutOfRangeException("RC must not be greater than 0xFFFFFFFFFF");
			}
			if (Data == null)
			{
				throw new ArgumentNullException("Data must not be null");
			}
			if (Data.Length < 5 + DataStartIndex)
			{
				throw new ArgumentOutOfRangeException("Data is too small");
			}

			// Little-endian: the least significant byte comes first, so 0x0102030405 is stored as
			// 05 04 03 02 01.
			for (int i = 0; i < 5; i++)
			{
				Data[i + DataStartIndex] = (byte)(RC & 0xFF);
				RC >>= 8;
			}
		}

		/// <summary>
		/// Converts a 5 byte array to a runtime-counter
		/// </summary>
		/// <param name="Data">the byte array</param>
		/// <param name="DataStartIndex"></param>
		/// <returns></returns>
		public static long ArrayToRuntime(byte[] Data, int DataStartIndex)
		{
			return ArrayToRuntime(Data, DataStartIndex, false);
		}

		/// <summary>
		/// Converts a 5 byte array to a runtime-counter
		/// </summary>
		/// <param name="Data">the byte array</param>
		/// <param name="DataStartIndex"></param>
		/// <param name="AllowFFFF"></param>
		/// <returns></returns>
		public static long ArrayToRuntime(byte[] Data, int DataStartIndex, bool AllowFFFF)
		{
			long Result = 0;
			if (Data == null)
			{
				throw new ArgumentNullException("Data must not be null");
			}
			if (Data.Length < 5 + DataStartIndex)
			{
				throw new ArgumentOutOfRangeException("Data is too small");
			}
			// Unless allowed, values from 0xFFFFFFFFFD to 0xFFFFFFFFFF count as unset and read as
			// 0.
			if (!AllowFFFF &&
				Data[4 + DataStartIndex] == 0xFF &&
				Data[3 + DataStartIndex] == 0xFF &&
				Data[2 + DataStartIndex] == 0xFF &&
				Data[1 + DataStartIndex] == 0xFF &&
				Data[0 + DataStartIndex] >= 0xFD)
			{
				return 0;
			}
			// Bytes 4..1 are folded in from the most significant end and shifted each time; byte 0
			// is added last without a shift.
			for (int i = 4; i > 0; i--)
			{
				Result += Data[i + DataStartIndex];
				Result <<= 8;
			}
			Result += Data[0 + DataStartIndex];
			return Result;
		}
	}

	/// <summary>
	/// Mekm Communication Protocol Command Wrapper for software device polling
	/// </summary>
	public class MekmProtocolDevice : MekmProtocol
	{
		/// <summary>
		/// The Modul-Address to use as target for commands (use get, set)
		/// </summary>
		protected ushort modulAddress;		// Target Modul for Commands

		/// <summary>
		/// Number of successive checksum errors errors during poll
		/// </summary>
		private int ChecksumErrorCount = 0;		// Keeps track of the successive checksum errors during poll

		#region PollModul static variables

		/// <summary>
		/// Ticks count 100 ns units; 10,000,000 ticks are one second, used below to scale
		/// NoPollResultTimeoutResetConnection.
		/// </summary>
		private long LastPollSuccess = DateTime.Now.Ticks;			// .NET: DateTime.Ticks = 100 nanoseconds

		/// <summary>
		/// The poll reply is exactly 9 bytes: 6 echoed bytes then a 2-byte address and a checksum.
		/// </summary>
		private byte[] PollRecData = new byte[9];	// poll-Result receive-Byte-Store.
		//Do not set to require 10 bytes, otherwise it might wait for data after actual answerindefinitely
		private byte[] PollSendData = { 0x2A, 0x07, 0x00, 0x00, 0x7A, 0x8B };	// standard poll-command

		private byte[] PollRecModulVersion = new byte[9];	// modul check response receive byte store
		/// <summary>
		/// Address bytes and the checksum are filled in per call by PollModulExists.
		/// </summary>
		private byte[] PollSendModulVersion = { 0x2A, 0x07, 0x00, 0x00, 0x00, 0x00 };	// modul check command

		private byte[] PollRecDbID = new byte[21];	// ModulSerNo check response receive bytes store
		/// <summary>
		/// Address bytes and the checksum are filled in per call by PollDbID; the buffers are
		/// shared, so calls on one instance must not overlap.
		/// </summary>
		private byte[] PollSendDbID = { 0x2A, 0x13, 0x00, 0x00, 0xCB, 0x00, 0x01, 0x00 };	// ModulSerNo check command
		#endregion

		/// <summary>
		/// Public device constructor
		/// </summary>
		/// <param name="mekmConnection">the connection over which the commands are to be sent</param>
		/// <param name="ModulAddress">The Modul-Address (use 0 if unknown)</param>
		public MekmProtocolDevice(MekmConnection mekmConnection, ushort ModulAddress) : base(mekmConnection)
		{
			modulAddress = ModulAddress;
		}

		/// <summary>
		/// Public device constructor
		/// </summary>
		/// <param name="mekmConnection">the connection over which the commands are to be sent</param>
		public MekmProtocolDevice(MekmConnection mekmConnection) : this(mekmConnection, 0)
		{
		}

		/// <summary>
		/// Polls the Modul for Version and Modul-Address
		/// </summary>
		/// <param name="Retries"></param>
		/// <param name="msTimeout"></param>
		/// <returns>The Modul-Address that has been polled if the Modul could be reached, otherwise 0</returns>
		public ushort PollModul(int Retries, int msTimeout)
		{
			int PollRecEcho = 0;
			int PollRecSize = 0;
			bool PollChkErr = false;
			int convRetry = 0;

			try
			{
				for (int i = 0; i < Retries; i++)
				{
					PollRecSize = 0;
					PollRecEcho = 0;

					// Leftover bytes from an earlier exchange are discarded so the echo comparison
					// starts clean.
					mekmConnection.Flush(0);

					PollRecSize = mekmConnection.Send(PollSendData, PollRecData, ref PollRecEcho, 9, msTimeout);
					PollChkErr = !ByteArray.Compare(PollSendData, PollRecData, Math.Min(PollSendData.Length, PollRecEcho));
					if (PollChkErr)
					{
						// With a single retry there is no later loop pass, so the poll is resent
						// once inline before the reset.
						if (Retries > 1)
						{
							convRetry++;
							if (convRetry >= Retries / 2)
							{
								Thread.Sleep(Math.Max(mekmConnection.msTimeout, msTimeout));
								mekmConnection.ResetConnection();
								convRetry = 1;
							}
							else
							{
								mekmConnection.Flush(Math.Max(mekmConnection.msTimeout, msTimeout));
							}
						}
						else
						{
							mekmConnection.Flush(Math.Max(mekmConnection.msTimeout, msTimeout));
							PollRecSize = 0;
							PollRecEcho = 0;
							PollRecSize = mekmConnection.Send(PollSendData, PollRecData, ref PollRecEcho, 9, msTimeout);
							PollChkErr = !ByteArray.Compare(PollSendData, PollRecData, Math.Min(PollSendData.Length, PollRecEcho));
							if (PollChkErr)
							{
								Thread.Sleep(Math.Max(mekmConnection.msTimeout, msTimeout));
								mekmConnection.ResetConnection();
							}
							else if (PollRecSize > 0)
							{
								mekmConnection.Flush(Math.Max(mekmConnection.msTimeout, msTimeout));
							}

						}
					}
					else if (PollRecSize > 0)
					{
						mekmConnection.Flush(Math.Max(mekmConnection.msTimeout, msTimeout));
					}
					if (PollRecSize != -1 && PollRecEcho >= 9 && !PollChkErr)
					{
						// The checksum covers bytes 1..7; on success the module address is taken
						// from bytes 6 and 7 and cached.
						if (CalcChecksum(PollRecData, 8) == PollRecData[8])
						{
							ChecksumErrorCount = 0;
							LastPollSuccess = DateTime.Now.Ticks;
							return modulAddress = ByteArray.GetWord(PollRecData, 6);
						}
						// More than five successive checksum failures reset the link; the counter
						// is only cleared by a good poll.
						if (ChecksumErrorCount++ > 4)
						{
							mekmConnection.ResetConnection();
						}
					}
					// Total silence resets the link only once no reply has arrived for the
					// configured number of seconds; any reply, even a bad one, refreshes the
					// timestamp.
					if (PollRecSize == -1 && PollRecEcho == 0)
					{
						if (LastPollSuccess + 10000000L * mekmConnection.NoPollResultTimeoutResetConnection < DateTime.Now.Ticks)
						{
							mekmConnection.ResetConnection();
							LastPollSuccess = DateTime.Now.Ticks;
						}
					}
					else
					{
						LastPollSuccess = DateTime.Now.Ticks;
					}
				}
			}
			catch (UnauthorizedAccessException)
			{
				throw;
			}
			catch (MekmConnectionLostException)
			{
				throw;
			}
			catch (MekmConnectionException)
			{
				Console.WriteLine("ignor MekmConnectionException");
			}
			catch (Exception e1)
			{
				try
				{
					System.Console.WriteLine("PollModul:" + e1.Message);
					mekmConnection.ResetConnection();
				}
				catch (Exception e2)
				{
					throw new MekmProtocolReconnectErrorException(e2.Message, e2, e1);
				}
			}
			// 0 means no module answered, so address 0 cannot be told apart from failure.
			return 0;

		}

		/// <summary>
		/// Polls the Modul for Version-Info and Modul-Address,
		/// trying to switch connections if specified
		/// </summary>
		/// <param name="Retries"></param>
		/// <param name="TryNextConnection"></param>
		/// <param name="msTimeout"></param>
		public ushort PollModul(int Retries, bool TryNextConnection, int msTimeout)
		{
			ushort result = 0;
			Exception delayedException = null;
			try
			{
				// A failure while switching connections is held back so the poll on the new
				// connection still runs.
				if (TryNextConnection)
				{
					mekmConnection.PollNext();
				}
			}
			catch (UnauthorizedAccessException)
			{
				throw;
			}
			catch (MekmConnectionLostException)
			{
				throw;
			}
			catch (Exception e)
			{
				// do not throw here, if connection has been switched
				delayedException = e;
			}
			try
			{
				result = PollModul(Retries, msTimeout);
			}
			catch (UnauthorizedAccessException)
			{
				throw;
			}
			catch (MekmConnectionLostException)
			{
				throw;
			}
			catch (Exception e)
			{
				delayedException = e;
			}

			// A held exception triggers one reset and is then rethrown, even if polling itself
			// returned an address.
			if (delayedException != null)
			{
				try
				{
					Console.WriteLine("PollModul:savedEx:" + delayedException.Message);
					mekmConnection.ResetConnection();
				}
				catch (Exception e)
				{
					throw new MekmProtocolReconnectErrorException(e.Message, e, delayedException);
				}
				throw delayedException;
			}
			return result;
		}

		/// <summary>
		/// Workaround function to poll for a specific modul-address using the 
		/// Get "get modul version" command, as some old devices do not understand 
		/// direct poll-commands.
		/// </summary>
		/// <param name="ModulAddress">The module address to poll</param>
		/// <param name="Retries">the number of retries</param>
		/// <param name="msTimeout">the timeout to wait for a response</param>
		/// <returns>true if the module responds appropriately</returns>
		public bool PollModulExists(ushort ModulAddress, int Retries, int msTimeout)
		{
			int PollRecEcho = 0;
			int PollRecSize = 0;
			bool PollChkErr = false;

			PollSendModulVersion[2] = (byte)(ModulAddress >> 8);
			PollSendModulVersion[3] = (byte)(ModulAddress & 0xFF);
			// Checksum is recomputed after the address bytes change, as it covers them.
			PollSendModulVersion[PollSendModulVersion.Length - 1] = CalcChecksum(PollSendModulVersion, PollSendModulVersion.Length - 1);
			try
			{
				for (int i = 0; i < Retries; i++)
				{
					PollRecSize = 0;
					PollRecEcho = 0;

					mekmConnection.Flush(0);

					PollRecSize = mekmConnection.Send(PollSendModulVersion, PollRecModulVersion, ref PollRecEcho, 9);
					PollChkErr = !ByteArray.Compare(PollSendModulVersion, PollRecModulVersion, Math.Min(PollSendModulVersion.Length, PollRecEcho));

					// Any echo mismatch or surplus data drains the link and counts as a failed
					// attempt.
					if (PollChkErr || PollRecSize > 0)
					{
						mekmConnection.Flush(mekmConnection.msTimeout);
					}
					else if (PollRecSize != -1 && PollRecEcho >= 9 && !PollChkErr &&
						CalcChecksum(PollRecModulVersion, 8) == PollRecModulVersion[8])
					{
						return true;
					}
				}
			}
			catch (UnauthorizedAccessException)
			{
				throw;
			}
			catch (MekmConnectionLostException)
			{
				throw;
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Workaround function to poll for a device-ID using the
		/// "Get serial No" command
		/// </summary>
		/// <param name="ModulAddress">The module address to poll</param>
		/// <returns>the ID if the device. long.MinValue if failed.</returns>
		public long PollDbID(ushort ModulAddress)
		{
			int PollRecEcho = 0;
			int PollRecSize = 0;
			bool PollChkErr = false;

			PollSendDbID[2] = (byte)(ModulAddress >> 8);
			PollSendDbID[3] = (byte)(ModulAddress & 0xFF);
			PollSendDbID[PollSendDbID.Length - 1] = CalcChecksum(PollSendDbID, PollSendDbID.Length - 1);
			try
			{
				for (int i = 0; i < 2; i++)
				{
					PollRecSize = 0;
					PollRecEcho = 0;

					mekmConnection.Flush(0);

					PollRecSize = mekmConnection.Send(PollSendDbID, PollRecDbID, ref PollRecEcho, 21);
					PollChkErr = !ByteArray.Compare(PollSendDbID, PollRecDbID, Math.Min(PollSendDbID.Length, PollRecEcho));

					if (PollChkErr || PollRecSize > 0)
					{
						mekmConnection.Flush(mekmConnection.msTimeout);
					}
					else if (PollRecSize != -1 && PollRecEcho >= 21 && !PollChkErr &&
						CalcChecksum(PollRecDbID, 20) == PollRecDbID[20])
					{
						// The ID is read as a 32-bit value from byte 8 of the reply; long.MinValue
						// marks failure since it is outside that range.
						return ByteArray.GetInt32(PollRecDbID, 8);
					}
				}

			}
			catch (UnauthorizedAccessException)
			{
				throw;
			}
			catch (MekmConnectionLostException)
			{
				throw;
			}
			catch (Exception)
			{
			}
			return long.MinValue;
		}

		#region Properties			

		/// <summary>
		/// The Modul-Address to use as target for commands, 
		/// automatically retrieves the Modul-Address if unknown
		/// </summary>
		public ushort ModulAddress
		{
			get
			{
				// 0 marks the address as unknown, so it is fetched from the module on demand and
				// cached.
				if (modulAddress != 0)
				{
					return modulAddress;
				}
				return GetModulAddress();
			}
			set
			{
				modulAddress = value;
			}
		}
		#endregion
		#region Functions

		/// <summary>
		/// Gets the Modul-Address from the currently accessible modul
		/// </summary>
		/// <returns>The Modul-Address</returns>
		public virtual ushort GetModulAddress()
		{
			// Address 0 reaches the currently attached module; the first two response bytes are
			// the address.
			byte[] Ret = SendCommand(0, 7, 122);
			modulAddress = ByteArray.GetWord(Ret, 0);
			return modulAddress;
		}

		/// <summary>
		/// Gets Modul Type &amp; Version-Information
		/// </summary>
		/// <param name="ModulType"></param>
		/// <param name="ModulVersion"></param>
		public virtual void GetVersion(out byte ModulType, out byte ModulVersion)
		{
			byte[] Ret = SendCommand(ModulAddress, 7, 0);
			ModulType = Ret[0];
			ModulVersion = Ret[1];
		}

		/// <summary>
		/// Resets the Modul using the Modul-Command
		/// </summary>
		public virtual void ResetModul()
		{
			SendCommand(ModulAddress, 5, 0x03);
		}

		/// <summary>
		/// Programs the Modul-Address into the target modul
		/// </summary>
		/// <param name="NewModulAddress">the New Modul-Address</param>
		/// <exception cref="ArgumentOutOfRangeException">Thrown if the new Modul-Address is 0</exception>
		public virtual void ProgramModulAddress(ushort NewModulAddress)
		{
			byte[] Data = new byte[4];
			// 0 is reserved as the unknown-address marker, so it cannot be programmed.
			if (NewModulAddress == 0)
			{
				throw new ArgumentOutOfRangeException(MekmConnectionTranslations.ModulAddressIs0);
			}
			Data[0] = (byte)(NewModulAddress >> 8);
			Data[1] = (byte)(NewModulAddress & 0xFF);
			// The last two bytes are the two's complement of each address byte, letting the module
			// verify the pair; for 0x0102 they are 0xFF and 0xFE.
			Data[2] = (byte)(256 - Data[0] & 0xFF);
			Data[3] = (byte)(256 - Data[1] & 0xFF);
			SendCommand(0, 9, 0xA8, Data);
			// The cached address is updated only after the command succeeded, since SendCommand
			// throws on failure.
			modulAddress = NewModulAddress;
		}

		#endregion
	}

	/// <summary>
	/// Exception thrown if the protocol has failed and
	/// followed reconnect attempts also failed
	/// </summary>
	public class MekmProtocolReconnectErrorException : MekmProtocolException
	{
		private Exception reconnectReasonException = null;

		/// <summary>
		/// public constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="inner"></param>
		/// <param name="reconnectReason"></param>
		public MekmProtocolReconnectErrorException(string message, Exception inner, Exception reconnectReason) : base(message, inner)
		{
			reconnectReasonException = reconnectReason;
		}

		/// <summary>
		/// the exception thrown before the reconnect
		/// </summary>
		public Exception ReconnectReasonException
		{
			get
			{
				return reconnectReasonException;
			}
		}

		/// <summary>
		/// Converts all contents to a reusable string format
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return base.ToString() + "\n-----------------------------------------------\n-----------Reconnect Reason--------------------\n" + reconnectReasonException.ToString();
		}
	}

	/// <summary>
	/// Communication Protocol Error-Values
	/// </summary>
	public enum MekmProtocolError
	{
		/// <summary>
		/// None-Error
		/// </summary>
		OK = 0,
		/// <summary>
		/// Command-Echo Missing-Error
		/// </summary>
		EchoMissing = 1,
		/// <summary>
		/// Command-Echo Wrong-Error
		/// </summary>
		EchoWrong = 2,
		/// <summary>
		/// Command-Echo Incomplete-Error
		/// </summary>
		EchoIncomplete = 3,
		/// <summary>
		/// Commmand-Response Missing-Error
		/// </summary>
		ResponseMissing = 4,
		/// <summary>
		/// Command-Response Incomplete-Error
		/// </summary>
		ResponseIncomplete = 5,
		/// <summary>
		/// Command-Response Too Long-Error
		/// </summary>
		ResponseToLarge = 6,
		/// <summary>
		/// Command-Response Checksum-Error
		/// </summary>
		ResponseChekcsumError = 7,
		/// <summary>
		/// Command-Response Wrong-Error (response to unexpected command)
		/// </summary>
		WrongResponse = 8,
		/// <summary>
		/// Command ErrorCode-Response-Value
		/// </summary>
		ErrorResponse = 0x101,
		/// <summary>
		/// Command Response-Pars-Error
		/// </summary>
		ResponseParsError = 0x102,
		/// <summary>
		/// Error not defined, not expected
		/// </summary>
		UnknownError = -1
	}

	/// <summary>
	/// Exception class used for moving Protocol-Errors
	/// </summary>
	public class MekmProtocolErrorException : MekmProtocolException
	{
		/// <summary>
		/// Type of Communication Protocol Errority (use get)
		/// </summary>
		private MekmProtocolError protocolError;

		/// <summary>
		/// The Protocol-Event History (use get)
		/// </summary>
		private string histData;

		/// <summary>
		/// Type of Communication Protocol Errority (use get)
		/// </summary>
		public MekmProtocolError ProtocolError
		{
			get
			{
				return protocolError;
			}
		}

		/// <summary>
		/// Clearer data in comparison to InnerException
		/// </summary>
		public string HistData
		{
			get
			{
				return histData;
			}
		}

		/// <summary>
		/// public constructor
		/// </summary>
		/// <param name="protocolError"></param>
		/// <param name="histData"></param>
		public MekmProtocolErrorException(MekmProtocolError protocolError, string histData) :
			base(protocolError.ToString())
		{
			this.protocolError = protocolError;
			this.histData = histData;
		}

		/// <summary>
		/// public constructor containing inner Exception.
		/// </summary>
		/// <param name="protocolError"></param>
		/// <param name="histData"></param>
		/// <param name="inner"></param>
		public MekmProtocolErrorException(MekmProtocolError protocolError, string histData, Exception inner)
			: base(protocolError.ToString(), inner)
		{
			this.protocolError = protocolError;
			this.histData = histData;
		}

		/// <summary>
		/// overloaded public constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="protocolError"></param>
		/// <param name="histData"></param>
		public MekmProtocolErrorException(string message, MekmProtocolError protocolError, string histData) : base(message)
		{
			this.protocolError = protocolError;
			this.histData = histData;
		}

		/// <summary>
		/// overloaded public constructor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="protocolError"></param>
		/// <param name="histData"></param>
		/// <param name="inner"></param>
		public MekmProtocolErrorException(string message, MekmProtocolError protocolError, string histData, Exception inner) : base(message, inner)
		{
			this.protocolError = protocolError;
			this.histData = histData;
		}

		/// <summary>
		/// Generates a reusable string from the ErrorHistory Data and exception stacktrace
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// History, when present, is placed before the standard exception text so the byte
			// exchange is read first.
			if (histData != null && histData.Length > 0)
			{
				sb.Append("\r\n");
				sb.Append(protocolError.ToString());
				sb.Append("\r\n");
				sb.Append(histData);
				sb.Append("\r\n");
				sb.Append(base.ToString());
				return sb.ToString();
			}
			return base.ToString();
		}
    }

	/// <summary>
	/// Exception for unpacked transponders from the RowParity checks
	/// </summary>
	public class MekmProtocolTrDataParityException : MekmProtocolException
	{
		/// <summary>
		/// public constructor
		/// </summary>
		public MekmProtocolTrDataParityException() : base("TrData Parity Error")
		{			
		}		
	}
}
