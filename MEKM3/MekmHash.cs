using System;
using System.Text;
using System.Security.Cryptography;

namespace MEKM3
{
	public static class MekmHash
		{
		/// <summary>
		/// Hashes with SHA-512, then 64 more rounds, each over the lowercase hex text of the last
		/// hash. Returns 128 lowercase hex characters.
		/// </summary>
		public static String Hash64(String input)
			{
			StringBuilder sb = new StringBuilder();

			using (SHA512 shaM = SHA512.Create())
				{
				byte[] data = shaM.ComputeHash(Encoding.UTF8.GetBytes(input));

				for (byte i = 0; i < 64; i++)
					{
					sb.Clear();
					for (int j = 0; j < data.Length; j++)
						sb.Append(data[j].ToString("x2"));

					data = shaM.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()));
					}

				sb.Clear();
				for (int j = 0; j < data.Length; j++)
					sb.Append(data[j].ToString("x2"));
				}
			return sb.ToString();
			}

		/// <summary>
		/// There are count more rounds over the raw bytes, and the result is 128 uppercase hex
		/// characters, so it does not match Hash64.
		/// </summary>
		public static String HashX(String input, int count)
			{
			byte[] data;
			using (SHA512 shaM = SHA512.Create())
				{
				data = shaM.ComputeHash(Encoding.UTF8.GetBytes(input));

				for (int i = 0; i < count; i++)
					data = shaM.ComputeHash(data);
				}
			StringBuilder sb = new StringBuilder();
			for (int j = 0; j < data.Length; j++)
				sb.Append(data[j].ToString("X2"));

			return sb.ToString();
			}
		}
}
