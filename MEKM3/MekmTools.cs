/*
 * Provides static helpers that flatten an exception chain into text, parse loosely formatted dates
 * in a chosen field order, and read hexadecimal transponder strings as 64-bit numbers.
 */
using System;
using System.Linq;
using System.Text;

namespace MEKM3
{
	public static class MekmTools
	{
		public static String GetExceptionMessage(this Exception ex)
		{
			return GetExceptionMessage(ex, "\n");
		}

		/// <summary>
		/// Walks the InnerException chain from ex, appending each message followed by a line break
		/// and putting Separator before every message but the first. Only a message equal to the
		/// one just appended is skipped, so A, A, B yields A and B once each, while A, B, A keeps
		/// all three. A null ex gives an empty string.
		/// </summary>
		public static String GetExceptionMessage(Exception ex, string Separator)
		{
			String lastExceptionMessage = null;
			StringBuilder messageBuilder = new StringBuilder();
			Exception actEx = ex;
			while (actEx != null)
			{
				if (actEx.Message != lastExceptionMessage)
				{
					if (messageBuilder.Length > 0)
						messageBuilder.Append(Separator);
					messageBuilder.AppendLine(actEx.Message);
					lastExceptionMessage = actEx.Message;
				}
				actEx = actEx.InnerException;
			}
			return messageBuilder.ToString();
		}

		public enum DateFormats
		{
			DDMMYY,
			MMDDYY,
			YYMMDD
		}
		/// <summary>
		/// Turns every non-digit into a space, so '.', '/' and '-' separators are treated alike.
		/// With separators the text must split into exactly three numbers; without them it must be
		/// 6 digits (two-digit year) or 8 digits (four-digit year). Years up to 99 get 2000 added:
		/// '31.12.19' with DDMMYY gives 2019-12-31, and '20191231' with YYMMDD gives the same date.
		/// </summary>
		public static DateTime ParseDate(string value, DateFormats DateFormat)
		{
			try
			{
				StringBuilder digits = new StringBuilder();
				foreach (char c in value)
				{
					if (c >= '0' && c <= '9')
						digits.Append(c);
					else
						digits.Append(' ');
				}
				string s = digits.ToString().Trim();
				int day, month, year;
				if(s.Contains(" "))
				{
					string[] parts = s.Split(new char[] {' '}, StringSplitOptions.RemoveEmptyEntries);
					if(parts.Length != 3)
						throw new ArgumentException(string.Format(MekmTranslator.CommonTranslations.CannotParsDate, value));
					switch(DateFormat)
					{
						case DateFormats.MMDDYY:
							month = Int32.Parse(parts[0]);
							day = Int32.Parse(parts[1]);
							year = Int32.Parse(parts[2]);
						break;

						case DateFormats.YYMMDD:
							year = Int32.Parse(parts[0]);
							month = Int32.Parse(parts[1]);
							day = Int32.Parse(parts[2]);
							break;

						default:
						case DateFormats.DDMMYY:
							day = Int32.Parse(parts[0]);
							month = Int32.Parse(parts[1]);
							year = Int32.Parse(parts[2]);
							break;
					}
				}
				else if(s.Length == 6)
				{
					switch (DateFormat)
					{
						case DateFormats.MMDDYY:
							month = Int32.Parse(s.Substring(0, 2));
							day = Int32.Parse(s.Substring(2, 2));
							year = Int32.Parse(s.Substring(4, 2));
							break;

						case DateFormats.YYMMDD:
							year = Int32.Parse(s.Substring(0, 2));
							month = Int32.Parse(s.Substring(2, 2));
							day = Int32.Parse(s.Substring(4, 2));
							break;

						default:
						case DateFormats.DDMMYY:
							day = Int32.Parse(s.Substring(0, 2));
							month = Int32.Parse(s.Substring(2, 2));
							year = Int32.Parse(s.Substring(4, 2));
							break;
					}
				}
				else if (s.Length == 8)
				{
					switch (DateFormat)
					{
						case DateFormats.MMDDYY:
							month = Int32.Parse(s.Substring(0, 2));
							day = Int32.Parse(s.Substring(2, 2));
							year = Int32.Parse(s.Substring(4, 4));
							break;

						case DateFormats.YYMMDD:
							year = Int32.Parse(s.Substring(0, 4));
							month = Int32.Parse(s.Substring(4, 2));
							day = Int32.Parse(s.Substring(6, 2));
							break;

						default:
						case DateFormats.DDMMYY:
							day = Int32.Parse(s.Substring(0, 2));
							month = Int32.Parse(s.Substring(2, 2));
							year = Int32.Parse(s.Substring(4, 4));
							break;
					}
				}
				else
					throw new ArgumentException(string.Format(MekmTranslator.CommonTranslations.CannotParsDate, value));
				
				if (year <= 99)
					year += 2000;
				return new DateTime(year, month, day);
			}
			catch (Exception ex)
			{
				// Rewraps every failure here, with the original as inner exception, including an
				// invalid day or month rejected by the DateTime constructor and the
				// ArgumentExceptions thrown above.
				throw new ArgumentException(string.Format(MekmTranslator.CommonTranslations.CannotParsDate, value), ex);
			}
		}

		/// <summary>
		/// Reads only the first 10 characters as hex, so the result has at most 40 bits;
		/// '0A1B2C3D4E5F' is read as 0x0A1B2C3D4E. Text that is not hex makes Convert.ToInt64
		/// throw.
		/// </summary>
		public static Int64 TransponderToLong(string Transponder)
		{
			String subTransponder = Transponder.Length > 10 ? Transponder.Substring(0, 10) : Transponder;
			return Convert.ToInt64(subTransponder, 16);
		}

		/// <summary>
		/// Applies the same 10-character truncation as TransponderToLong, but returns false instead
		/// of throwing on text that is not hex.
		/// </summary>
		public static bool TryTransponderToLong(string Transponder, out Int64 lTransponder)
		{
		    String subTransponder = Transponder.Length > 10 ? Transponder.Substring(0, 10) : Transponder;
		    return Int64.TryParse(subTransponder, System.Globalization.NumberStyles.HexNumber, null, out lTransponder);
		}
	}

}
