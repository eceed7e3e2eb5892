using System;
using System.Collections;
using System.Drawing;
using System.Globalization;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Writes the values of an <see cref="IPersistable"/> object.
	/// </summary>
	[CLSCompliant(false)]
	public interface IPersistWriter : IPersistBase, IDisposable
	{
		void Write(string propertyName, bool b);
		void Write(string propertyName, byte n);
		void Write(string propertyName, short n);
		void Write(string propertyName, ushort n);
		void Write(string propertyName, int n);
		void Write(string propertyName, uint n);
		void Write(string propertyName, long n);
		void Write(string propertyName, ulong n);
		void Write(string propertyName, double d);
		void Write(string propertyName, float f);
		void Write(string propertyName, string s);
		void Write(string propertyName, CultureInfo culture);
		void Write(string propertyName, Type type);
		void Write(string propertyName, Color color);
		void Write(string propertyName, Font font);
		void Write(string propertyName, Image image);
		void Write(string propertyName, DateTime value);

		void WriteEnum(string propertyName, ulong n, Type enumType);
		void WriteObject(string propertyName, object obj, Type type = null);
		void WriteCollection(string propertyName, ICollection collection, Type collectionType, Type itemType = null);
		void WriteArray(string propertyName, Array array, Type arrayType, Type itemType);
	}
}
