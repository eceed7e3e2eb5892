/*
 * Holds a license given as arguments or read from a file of text, code and optional activation
 * lines, and derives facts from the code. The code's fourth character selects the kind: a digit,
 * or one of h/H, s/S or t/T, which the flag properties test. LicenseVersion accepts the code only
 * if it matches a repeated SHA-512 hash of the text and the code's first four characters, and
 * returns 0 on a mismatch. DaysLeft counts the remaining days from the activation string.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace IxleRia.SolreLin
{
	public class RwLic
	{
		public readonly string LicenseText;

		public readonly string LicenseCode;

		public readonly string LicenseActivation;

		public RwLic(string LicenseText, string LicenseCode, string LicenseActivation = null)
		{
			this. LicenseText = LicenseText;
			this.LicenseCode = LicenseCode;
			this.LicenseActivation = LicenseActivation;
		}

		/// <summary>
		/// Reads two trimmed lines, then an optional third as the activation; with fewer than two
		/// lines, ReadLine returns null and Trim throws.
		/// </summary>
		public RwLic(string Filename)
		{
			using (StreamReader sr = new StreamReader(Filename))
			{
				LicenseText = sr.ReadLine().Trim();
				LicenseCode = sr.ReadLine().Trim();

				try
				{
					if (!sr.EndOfStream)
					{
						LicenseActivation = sr.ReadLine().Trim();
					}
				}
				catch
				{
					LicenseActivation = null;
				}
			}
		}

		public bool IsReseller
		{
			get
			{
				// All flag properties read the fourth character, so the code must be at least four
				// characters long.
				return LicenseCode[3] == 'h' || LicenseCode[3] == 'H';
			}
		}

		public bool IsSmart
		{
			get
			{
				return LicenseCode[3] == 's' || LicenseCode[3] == 'S';
			}
		}

		public bool IsTime
		{
			get
			{
				return LicenseCode[3] == 't' || LicenseCode[3] == 'T';
			}
		}

		public bool IsActivated
		{
			get
			{
				return LicenseActivation != null;
			}
		}

		/// <summary>
		/// Maps 0-9 to 0-9 and letters of either case to 10-35 ('c' gives 12); any other character
		/// gives 0.
		/// </summary>
		public static int xnumber(char c)
		{
			if (c >= '0' && c <= '9')
			{
				return c - '0';
			}

			if (c >= 'A' && c <= 'Z')
			{
				return 10 + (c - 'A');
			}

			if (c >= 'a' && c <= 'z')
			{
				return 10 + (c - 'a');
			}

			return 0;
		}
		
		/// <summary>
		/// Splits off the last digit as the minor part: 20151 gives "2015.1", with " (smart)" added
		/// for s/S codes.
		/// </summary>
		public static string FormatLicenseVersion(int LicenseVersion, string LicenseCode)
		{
			int v = LicenseVersion;
			int vr = v % 10;
			v -= vr;
			v /= 10;

			string v2sm = "";
			if (LicenseCode[3] == 's'||LicenseCode[3] == 'S')
			{
				v2sm = " (smart)";
			}

			return v.ToString() + "." + vr.ToString() + v2sm;
		}

		public int LicenseVersion
		{
			get
			{
				string b=LicenseCode.Substring(0, 4);

				int v1 = int.Parse(b.Substring(0,2));
				int v2 = int.Parse(b.Substring(2,1),NumberStyles.HexNumber);
				int v3 = 0;

				char ch = b[3];

				if (char.IsDigit(ch))
				{
					v3 = int.Parse(b.Substring(3, 1), NumberStyles.HexNumber);
				}
				else if (ch == 'h' || ch == 'H')
				{
					v3 = 0;
				}
				else if (ch == 's' || ch == 'S')
				{
					v3 = 0;
				}
				else if (ch == 't' || ch == 'T')
				{
					// A time code needs a number in its first three characters; otherwise the
					// result is 0.
					if (!int.TryParse(LicenseCode.Substring(0, 3), out v3))
					{
						return 0;
					}
				}
				else
				{
					return 0;
				}

				// The trimmed, lowercased text, the four-character prefix and a fixed suffix are
				// hashed. The first 16 hex digits, uppercased, must equal the code with its dashes
				// removed, taken from the fifth character on.
				if (Hash64(LicenseText.Trim().ToLower() + "++" + b + "++LICENSE_SALT_PLACEHOLDER").ToUpperInvariant().Substring(0, 16) == LicenseCode.Replace("-", "").Substring(4))
				{
					if (IsTime)
					{
						return 99999;
					}

					// An odd v3 moves the minor from 0 to 1, or otherwise rolls over to the next
					// major; then v2 is capped at 1 when v3 > 0, and v3/2 is added to the major.
					// For example, prefix 1516 gives v1 15, v2 1, v3 6, so v1 becomes 18 and the
					// result is 20181.
					if (v3 %2 == 1)
					{
						v3--;
						if (v2 == 0)
						{
							v2++;
						}
						else
						{
							v2 = 0;
							v1++;
						}
					}

					if (v3 > 0 && v2 > 1)
					{
						v2 = 1;
					}

					v1 += v3 / 2;

					return (2000 + v1) * 10 + v2;
				}
				else
				{
					return 0;
				}
			}
		}

		public int LicenseValidMonth
		{
			get
			{
				if (IsTime)
				{
					int months;

					if (!int.TryParse(LicenseCode.Substring(0, 3), out months))
					{
						return 0;
					}

					return months;
				}
				else
				{
					return 0;
				}
			}
		}

		public int DaysLeft
		{
			get
			{
				if (!IsTime)
				{
					return int.MaxValue;
				}

				if (!IsActivated)
				{
					return int.MaxValue;
				}

				// Day and month are single base-36 characters at positions 0 and 1, and the
				// two-digit year is at positions 2-3; if the months or year fail to parse, the
				// result is int.MinValue.
				if (int.TryParse(LicenseCode.Substring(0, 3), out int mc) && int.TryParse(LicenseActivation.Substring(2,2),out int activationYear))
				{
					DateTime td=DateTime.Now;
					DateTime td2=td.Date;
					int day = xnumber(LicenseActivation[0]);
					int month = xnumber(LicenseActivation[1]);

					td = new DateTime(2000 + activationYear, month, day);

					// 864000000000 ticks make one day; an hour's worth is added before the
					// truncating division. An expiry 10 days after today's midnight gives 10.
					return (int)((td.AddMonths(mc).Ticks - td2.Ticks + 864000000000L / 24) / (864000000000L));
				}
				else
				{
					return int.MinValue;
				}
			}
		}

		public string FormattedLicenseVersion
		{
			get
			{
				return FormatLicenseVersion(LicenseVersion, LicenseCode);
			}
		}

		/// <summary>
		/// Time licenses show their month count; others show the number and its formatted form,
		/// e.g. "20181 (2018.1)".
		/// </summary>
		public override string ToString()
		{
			if (IsTime)
			{
				return LicenseValidMonth.ToString() + " Month";				
			}
			else
			{
				return LicenseVersion.ToString() + " (" + FormattedLicenseVersion + ")";
			}
		}

		/// <summary>
		/// Hashes the UTF-8 input with SHA-512, then 64 more times over the lowercase hex text of
		/// the previous digest, and returns the last digest as 128 lowercase hex characters.
		/// </summary>
		private string Hash64(string input)
		{
			StringBuilder sb = new StringBuilder();
			using (SHA512 sha512Hash = SHA512.Create())
			{
				byte[] data = sha512Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

				for (byte x = 0; x < 64; x++)
				{
					sb.Length = 0;
					for (int i = 0; i < data.Length; i++)
					{
						sb.Append(data[i].ToString("x2"));
					}

					data = sha512Hash.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()));
				}

				sb.Length = 0;
				for (int i = 0; i < data.Length; i++)
				{
					sb.Append(data[i].ToString("x2"));
				}
			}

			return sb.ToString();
		}
	}
}
