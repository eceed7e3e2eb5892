using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Security;
using Microsoft.Win32;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Reads the values of a registry key as persisted properties: text, numbers, flags and enums (as numbers or
	/// names). Objects, collections and images are not stored in the registry and are never found.
	/// </summary>
	[CLSCompliant(false)]
	public sealed class RegistryPersistReader : SerializerBase, IPersistReader
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private readonly bool keyFound;

		public RegistryPersistReader(RegistryKey root, string keyName)
		{
			try
			{
				using (RegistryKey key = root.OpenSubKey(keyName, false))
				{
					if (key != null)
					{
						keyFound = true;
						foreach (string name in key.GetValueNames())
							values[name] = key.GetValue(name);
					}
				}
			}
			catch (SecurityException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}
			catch (System.IO.IOException)
			{
			}
			catch (NotSupportedException)
			{
			}
		}

		/// <summary>
		/// True when the key exists.
		/// </summary>
		public bool Start(object mainObject, string signature)
		{
			if (mainObject != null)
				Start(mainObject);
			return keyFound;
		}

		public bool OpenElement(string name)
		{
			return false;
		}

		public void CloseElement()
		{
		}

		public void Dispose()
		{
		}

		private bool TryGet(string propertyName, out object value)
		{
			value = null;
			return propertyName != null && values.TryGetValue(propertyName, out value) && value != null;
		}

		private bool ReadConverted<V>(string propertyName, ref V value)
		{
			object raw;
			if (!TryGet(propertyName, out raw))
				return false;
			try
			{
				value = (V)Convert.ChangeType(raw, typeof(V), CultureInfo.InvariantCulture);
				return true;
			}
			catch (FormatException)
			{
				return false;
			}
			catch (InvalidCastException)
			{
				return false;
			}
			catch (OverflowException)
			{
				return false;
			}
		}

		public bool Read(string propertyName, ref bool value)
		{
			object raw;
			if (TryGet(propertyName, out raw) && raw is int)
			{
				value = (int)raw != 0;
				return true;
			}
			return ReadConverted(propertyName, ref value);
		}

		public bool Read(string propertyName, ref byte value) { return ReadConverted(propertyName, ref value); }
		public bool Read(string propertyName, ref short value) { return ReadConverted(propertyName, ref value); }
		public bool Read(string propertyName, ref ushort value) { return ReadConverted(propertyName, ref value); }
		public bool Read(string propertyName, ref int value) { return ReadConverted(propertyName, ref value); }
		public bool Read(string propertyName, ref uint value) { return ReadConverted(propertyName, ref value); }
		public bool Read(string propertyName, ref long value) { return ReadConverted(propertyName, ref value); }
		public bool Read(string propertyName, ref ulong value) { return ReadConverted(propertyName, ref value); }
		public bool Read(string propertyName, ref double value) { return ReadConverted(propertyName, ref value); }
		public bool Read(string propertyName, ref float value) { return ReadConverted(propertyName, ref value); }

		public bool Read(string propertyName, ref string value)
		{
			object raw;
			if (!TryGet(propertyName, out raw))
				return false;
			value = Convert.ToString(raw, CultureInfo.InvariantCulture);
			return true;
		}

		public bool Read(string propertyName, ref CultureInfo value)
		{
			string name = null;
			if (!Read(propertyName, ref name))
				return false;
			try
			{
				value = new CultureInfo(name);
				return true;
			}
			catch (ArgumentException)
			{
				return false;
			}
		}

		public bool Read(string propertyName, ref Type value)
		{
			string name = null;
			if (!Read(propertyName, ref name))
				return false;
			Type type = Type.GetType(name, false);
			if (type == null)
				return false;
			value = type;
			return true;
		}

		public bool Read(string propertyName, ref Color value)
		{
			string text = null;
			if (!Read(propertyName, ref text))
				return false;
			try
			{
				value = ColorTranslator.FromHtml(text);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public bool Read(string propertyName, ref Font value)
		{
			return false;
		}

		public bool Read(string propertyName, ref Image value)
		{
			return false;
		}

		public bool Read(string propertyName, ref DateTime value)
		{
			string text = null;
			if (!Read(propertyName, ref text))
				return false;
			return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out value);
		}

		public ulong ReadEnum(string propertyName, Type enumType, out bool wasRead)
		{
			object raw;
			wasRead = false;
			if (!TryGet(propertyName, out raw))
				return 0;
			string text = raw as string;
			try
			{
				if (text != null && enumType != null && enumType.IsEnum)
				{
					wasRead = true;
					return Convert.ToUInt64(Enum.Parse(enumType, text, true), CultureInfo.InvariantCulture);
				}
				wasRead = true;
				return Convert.ToUInt64(raw, CultureInfo.InvariantCulture);
			}
			catch (ArgumentException)
			{
				wasRead = false;
				return 0;
			}
			catch (FormatException)
			{
				wasRead = false;
				return 0;
			}
		}

		public object ReadObject(string propertyName, object reference, Type type, out bool wasRead)
		{
			wasRead = false;
			return reference;
		}

		public ICollection ReadCollection(string propertyName, ICollection collection, Type collectionType, Type itemType, out bool wasRead)
		{
			wasRead = false;
			return collection;
		}

		public Array ReadArray(string propertyName, Array array, Type arrayType, Type itemType, out bool wasRead)
		{
			wasRead = false;
			return array;
		}
	}
}
