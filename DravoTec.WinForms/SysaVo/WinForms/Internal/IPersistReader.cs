using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Reflection;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Reads the values of an <see cref="IPersistable"/> object. Every read returns whether the value was found;
	/// a value that was not found is left as it was.
	/// </summary>
	[CLSCompliant(false)]
	public interface IPersistReader : IPersistBase, IDisposable
	{
		bool Read(string propertyName, ref bool value);
		bool Read(string propertyName, ref byte value);
		bool Read(string propertyName, ref short value);
		bool Read(string propertyName, ref ushort value);
		bool Read(string propertyName, ref int value);
		bool Read(string propertyName, ref uint value);
		bool Read(string propertyName, ref long value);
		bool Read(string propertyName, ref ulong value);
		bool Read(string propertyName, ref double value);
		bool Read(string propertyName, ref float value);
		bool Read(string propertyName, ref string value);
		bool Read(string propertyName, ref CultureInfo value);
		bool Read(string propertyName, ref Type value);
		bool Read(string propertyName, ref Color value);
		bool Read(string propertyName, ref Font value);
		bool Read(string propertyName, ref Image value);
		bool Read(string propertyName, ref DateTime value);

		ulong ReadEnum(string propertyName, Type enumType, out bool wasRead);
		object ReadObject(string propertyName, object reference, Type type, out bool wasRead);
		ICollection ReadCollection(string propertyName, ICollection collection, Type collectionType, Type itemType, out bool wasRead);
		Array ReadArray(string propertyName, Array array, Type arrayType, Type itemType, out bool wasRead);

		/// <summary>
		/// Makes the types of <paramref name="assemblyName"/> resolvable while reading.
		/// </summary>
		void AddAssemblyReference(AssemblyName assemblyName);
		/// <summary>
		/// Makes the types of the assembly named <paramref name="assemblyName"/> resolvable while reading, with <paramref name="version"/>.
		/// </summary>
		void AddAssemblyReference(string assemblyName, Version version);
	}
}
