using System;

namespace MEKM3.Connect
{
	/// <summary>
	/// Byte array helpers of the module protocol (values are sent high byte first).
	/// </summary>
	public static class ByteArray
	{
		/// <summary>
		/// True when both arrays have the same length and the same bytes.
		/// </summary>
		public static bool Compare(byte[] a, byte[] b)
		{
			if (a == null || b == null)
			{
				return a == b;
			}
			return a.Length == b.Length && Compare(a, b, a.Length);
		}

		/// <summary>
		/// True when the first count bytes of both arrays are equal.
		/// </summary>
		public static bool Compare(byte[] a, byte[] b, int count)
		{
			if (a == null || b == null || a.Length < count || b.Length < count)
			{
				return false;
			}
			for (int i = 0; i < count; i++)
			{
				if (a[i] != b[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Copies source from sourceIndex into dest from destIndex, as much as dest holds.
		/// </summary>
		public static void Copy(byte[] source, int sourceIndex, ref byte[] dest, int destIndex)
		{
			int count = Math.Min(source.Length - sourceIndex, dest.Length - destIndex);
			if (count > 0)
			{
				Array.Copy(source, sourceIndex, dest, destIndex, count);
			}
		}

		/// <summary>
		/// 16 bit value at index, high byte first.
		/// </summary>
		public static ushort GetWord(byte[] data, int index)
		{
			return (ushort)((data[index] << 8) | data[index + 1]);
		}

		/// <summary>
		/// 32 bit value at index, high byte first.
		/// </summary>
		public static int GetInt32(byte[] data, int index)
		{
			return (data[index] << 24) | (data[index + 1] << 16) | (data[index + 2] << 8) | data[index + 3];
		}
	}

	/// <summary>
	/// Hex text of bytes for the protocol history.
	/// </summary>
	public static class HexString
	{
		public static string ToHexString(byte[] data, char separator)
		{
			return ToHexString(data, 0, data.Length - 1, separator);
		}

		/// <summary>
		/// The bytes from start to end (both included), two hex digits each, separated.
		/// </summary>
		public static string ToHexString(byte[] data, int start, int end, char separator)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = start; i <= end && i < data.Length; i++)
			{
				if (i > start)
				{
					sb.Append(separator);
				}
				sb.Append(data[i].ToString("X2"));
			}
			return sb.ToString();
		}
	}
}
