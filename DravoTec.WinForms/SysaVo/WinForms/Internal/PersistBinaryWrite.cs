/*
 * Serializes values and object graphs to a binary stream through one BinaryWriter, writing fields
 * strictly in call order with no property names, so a reader must consume them in exactly the same
 * sequence. Objects, fonts, collections, arrays, types and assemblies are tagged with ids from one
 * shared ObjectIDGenerator: an instance's body is written only the first time it is met, later
 * occurrences write just its id, and id 0 stands for null. Start writes the header, then the
 * WriteObject, WriteCollection and WriteArray calls recurse through IPersistable.Save back into
 * this same writer, and Dispose flushes at the end.
 */
using System;
using System.IO;
using System.Collections;
using System.Globalization;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;

namespace SysaVo.WinForms.Internal
{
	[CLSCompliant(false)]
	public sealed class PersistBinaryWrite : PersistBinaryBase, IPersistWriter
	{
		/// <summary>
		/// Every value goes to this writer; Dispose only flushes it, so the caller keeps ownership
		/// of it and of its stream.
		/// </summary>
		private BinaryWriter binaryWriter;
		/// <summary>
		/// One generator lives for the whole write, so ids are unique per reference across objects,
		/// types and assemblies alike, and repeated references collapse to one id.
		/// </summary>
		private System.Runtime.Serialization.ObjectIDGenerator idGenerator;

		public PersistBinaryWrite(Stream stream) : this(new BinaryWriter(stream))
		{
		}

		public PersistBinaryWrite(BinaryWriter writer)
		{
			binaryWriter = writer;
			idGenerator = new System.Runtime.Serialization.ObjectIDGenerator();
		}

		/// <summary>
		/// The propertyName argument is ignored by every primitive overload; only the value's
		/// position in the stream identifies it.
		/// </summary>
		public void Write(string propertyName, bool b)
		{
			binaryWriter.Write(b);
		}

		public void Write(string propertyName, byte n)
		{
			binaryWriter.Write(n);
		}

		public void Write(string propertyName, short n)
		{
			binaryWriter.Write(n);
		}

		public void Write(string propertyName, ushort n)
		{
			binaryWriter.Write(n);
		}

		public void Write(string propertyName, int n)
		{
			binaryWriter.Write(n);
		}

		public void Write(string propertyName, uint n)
		{
			binaryWriter.Write(n);
		}

		public void Write(string propertyName, long n)
		{
			binaryWriter.Write(n);
		}

		public void Write(string propertyName, ulong n)
		{
			binaryWriter.Write(n);
		}

		public void Write(string propertyName, double d)
		{
			binaryWriter.Write(d);
		}

		public void Write(string propertyName, float f)
		{
			binaryWriter.Write(f);
		}

		/// <summary>
		/// A presence byte comes first: 0 for null, 1 followed by BinaryWriter's length-prefixed
		/// string. For example "ab" writes 01 02 61 62, and an empty string writes 01 00, which
		/// stays distinct from null's single 00.
		/// </summary>
		public void Write(string propertyName, string s)
		{
			byte n;

			if (s == null)
				n = 0;
			else
				n = 1;

			binaryWriter.Write(n);

			if (s != null)
				binaryWriter.Write(s);
		}

		public void Write(string propertyName, Type type)
		{
			WriteType(type);
		}

		/// <summary>
		/// Kind as one byte, then Ticks as eight bytes, nine bytes per value.
		/// </summary>
		public void Write(string propertyName, DateTime value)
		{
			binaryWriter.Write((byte)value.Kind);
			binaryWriter.Write(value.Ticks);
		}

		/// <summary>
		/// The culture name goes through the string overload, so a null culture writes only the 00
		/// presence byte; the four number-format settings follow only when a name was written.
		/// </summary>
		public void Write(string propertyName, CultureInfo culture)
		{
			string cultureName;

			if (culture == null)
			{
				cultureName = null;
			}
			else
			{
				cultureName = culture.Name;
			}

			Write(propertyName, cultureName);

			if (cultureName != null)
			{
				Write(propertyName, culture.NumberFormat.NumberGroupSeparator);
				Write(propertyName, culture.NumberFormat.NumberNegativePattern);
				Write(propertyName, culture.NumberFormat.CurrencySymbol);
				Write(propertyName, culture.NumberFormat.CurrencyNegativePattern);
			}
		}

		/// <summary>
		/// IsEmpty is tested before IsSystemColor, so an empty colour always gets the -2 marker. A
		/// named but non-system colour takes the ARGB path: -1 as a short, then A, R, G and B
		/// bytes, six bytes in all.
		/// </summary>
		public void Write(string propertyName, Color color)
		{
			byte n;

			if (color.IsEmpty)
				n = 1;
			else if (color.IsSystemColor)
				n = 0;
			else
				n = 2;

			switch (n)
			{
				case 0:
					binaryWriter.Write((short)color.ToKnownColor());
					break;

				case 1:
					binaryWriter.Write((short)-2);
					break;

				case 2:
					binaryWriter.Write((short)-1);
					binaryWriter.Write(color.A);
					binaryWriter.Write(color.R);
					binaryWriter.Write(color.G);
					binaryWriter.Write(color.B);
					break;
			}
		}

		/// <summary>
		/// The object id comes first, so a null font writes 0L and a font already written writes
		/// only its id. A new font writes version 1, its name, its size in points as a float, and
		/// its style widened to eight bytes through WriteEnum.
		/// </summary>
		public void Write(string propertyName, Font font)
		{
			FontStyle fontStyle;
			string fontName;
			int version;
			float fontSize;

			if (!WriteObjectId(font))
				return;

			fontStyle = font.Style;
			fontName = font.Name;
			version = 1;
			fontSize = font.SizeInPoints;

			Write(propertyName, version);
			Write(propertyName, fontName);
			Write(propertyName, fontSize);
			WriteEnum(propertyName, (uint)fontStyle, typeof(FontStyle));
		}

		/// <summary>
		/// Images carry no object id, so a shared image is written again each time. A null image
		/// writes an int 0; otherwise the encoded byte count is followed by the bytes.
		/// </summary>
		public void Write(string propertyName, Image image)
		{
			if (image == null)
				binaryWriter.Write(0);
			else
			{
				byte[] data;
				MemoryStream stream;

				stream = new MemoryStream();
				try
				{
					// If saving in the image's own raw format throws ArgumentException or
					// COMException, the image is saved as PNG instead.
					image.Save(stream, image.RawFormat);
				}
				catch (ArgumentException)
				{
					image.Save(stream, ImageFormat.Png);
				}
				catch (System.Runtime.InteropServices.COMException)
				{
					image.Save(stream, ImageFormat.Png);
				}

				data = stream.ToArray();
				binaryWriter.Write(data.Length);
				binaryWriter.Write(data);
			}
		}

		/// <summary>
		/// enumType is not used; every enum value takes eight bytes whatever its underlying type.
		/// </summary>
		public void WriteEnum(string propertyName, ulong n, Type enumType)
		{
			binaryWriter.Write(n);
		}

		public void WriteObject(string propertyName, object obj, Type type)
		{
			OpenElement(propertyName);
			WriteReference(obj, type);
			CloseElement();
		}

		public void WriteCollection(string propertyName, ICollection collection, Type collectionType, Type itemType)
		{
			OpenElement(propertyName);
			// The items are written only when WriteReference reports a first, non-null occurrence;
			// a repeated collection writes only its id.
			if (WriteReference(collection, collectionType))
				WriteCollectionItems(collection, collectionType, itemType);
			CloseElement();
		}

		public void WriteArray(string propertyName, Array array, Type arrayType, Type itemType)
		{
			OpenElement(propertyName);

			bool isNotNull;

			isNotNull = (array != null);
			// Unlike WriteObject and WriteCollection, a null array writes only this false flag and
			// no id at all.
			binaryWriter.Write(isNotNull);

			if (isNotNull)
			{
				if (WriteReference(array, arrayType))
					WriteArrayItems(array, itemType);
			}
			CloseElement();
		}

		/// <summary>
		/// Start writing the object.
		/// </summary>
		public bool Start(object mainObject, string signature)
		{
			ushort headerCount;
			int dataCount;

			headerCount = 0;
			dataCount = 0;

			// BinaryWriter writes the encoded characters with no length prefix, then a ushort 0
			// and an int 0 follow, and only after that do the base Start and the main assembly
			// name and namespace strings. The method always returns true.
			binaryWriter.Write(signature.ToCharArray());
			binaryWriter.Write(headerCount);
			binaryWriter.Write(dataCount);

			Start(mainObject);
			binaryWriter.Write(MainAssemblyName);
			binaryWriter.Write(MainNamespace);

			return true;
		}

		public void Dispose()
		{
			binaryWriter.Flush();
		}

		public BinaryWriter Writer
		{
			get
			{	return binaryWriter;	}
		}

		#region Private Methods

		/// <summary>
		/// Returns false for null or for an instance already written. When no static type is given,
		/// the runtime type is written after the id; a non-IPersistable object writes nothing more
		/// than that.
		/// </summary>
		private bool WriteReference(object item, Type type)
		{
			IPersistable persistable;

			if (!WriteObjectId(item))
				return false;

			if (type == null)
				WriteType(item.GetType());

			persistable = item as IPersistable;

			if (persistable != null)
				persistable.Save(this);

			return true;
		}

		/// <summary>
		/// Ids from the generator start at 1, so 0L cannot clash with a real object: the first
		/// object gets 1, and the same instance seen again returns 1 with firstTime false.
		/// </summary>
		private bool WriteObjectId(object item)
		{
			if (item == null)
			{
				binaryWriter.Write(0L);
				return false;
			}
			else
			{
				bool firstTime;
				long id;

				id = idGenerator.GetId(item, out firstTime);

				binaryWriter.Write(id);

				return firstTime;
			}
		}

		/// <summary>
		/// Writes the type id, which is 0 for null and returns true. A repeated type writes only
		/// its id and returns false.
		/// </summary>
		private bool WriteType(Type type)
		{
			bool firstTime;
			bool assemblyFirstTime;
			Assembly assembly;
			long id;
			long assemblyId;
			string ns, name;

			firstTime = false;
			id = (type == null) ? 0L : idGenerator.GetId(type, out firstTime);

			binaryWriter.Write(id);

			if (id == 0L)
				return true;

			if (!firstTime)
				return false;

			assembly = type.Assembly;
			// On a type's first appearance its assembly id follows, and only that assembly's first
			// appearance adds its name; the main assembly writes an empty string instead.
			assemblyId = idGenerator.GetId(assembly, out assemblyFirstTime);
			binaryWriter.Write(assemblyId);

			if (assemblyFirstTime)
			{
				if ((object)assembly == (object)MainAssembly)
					binaryWriter.Write(string.Empty);
				else
					binaryWriter.Write(assembly.GetName().Name);
			}

			ns = type.Namespace;
			// The name is the full name minus the namespace and its dot: "A.B.Outer+Inner" with
			// namespace "A.B" gives "Outer+Inner".
			name = type.FullName.Substring(ns.Length + 1);
			binaryWriter.Write(ns);
			binaryWriter.Write(name);

			return true;
		}

		private void WriteCollectionItems(ICollection items, Type collectionType, Type itemType)
		{
			TypeCode itemTypeCode;
			object enItem;
			object item;
			bool canWrite;
			int[] indexs;
			IEnumerator enumerator;
			IListPersist persist;

			persist = items as IListPersist;

			if (itemType == null)
				itemTypeCode = TypeCode.Object;
			else
				itemTypeCode = Type.GetTypeCode(itemType);

			// The count is written first, and the reader relies on it to know how many entries
			// follow.
			binaryWriter.Write(items.Count);

			enumerator = items.GetEnumerator();

			try
			{
				while (enumerator.MoveNext())
				{
					enItem = enumerator.Current;
					item = enItem;
					canWrite = true;

					if (persist != null)
					{
						// For an IListPersist collection each entry is mapped to an index array
						// and a stored item, and the indices are written before the item as an int
						// array (length, then ints).
						persist.EnumeratedItemToIndex(enItem, out indexs, out item);
						WriteArrayItems(indexs, typeof(int));
						if (indexs == null)
							canWrite = false;
					}

					if (canWrite)
						WriteItem(item, itemType, itemTypeCode);
				}
			}
			finally
			{
				// The enumerator is disposed even when a write throws, as foreach would do.
				IDisposable disposable;

				disposable = enumerator as IDisposable;
				if (disposable != null)
					disposable.Dispose();
			}
		}

		private void WriteArrayItems(Array items, Type itemType)
		{
			TypeCode itemTypeCode;
			bool[] boolVal;
			int boolVali;
			int itemLen;
			char[] charVal;
			int charVali;
			sbyte[] sbyteVal;
			int sbyteVali;
			byte[] byteVal;
			int byteVali;
			short[] shortVal;
			int shortVali;
			ushort[] ushortVal;
			int ushortVali;
			int[] intVal;
			int intVali;
			uint[] uintVal;
			int uintVali;
			long[] longVal;
			int longVali;
			ulong[] ulongVal;
			int ulongVali;
			float[] floatVal;
			int floatVali;
			double[] doubleVal;
			int doubleVali;
			decimal[] decimalVal;
			int decimalVali;
			DateTime[] datetimeVal;
			int datetimeVali;
			string[] stringVal;
			int stringVali;

			// Only the first dimension's length is written.
			itemLen = items.GetLength(0);
			binaryWriter.Write(itemLen);

			if (itemType == null)
			{
				// Without a static item type, each element carries its own type code byte.
				foreach (object obj in items)
					WriteItem(obj, null, TypeCode.Object);

				return;
			}

			itemTypeCode = Type.GetTypeCode(itemType);
			switch (itemTypeCode)
			{
				// DBNull items write nothing beyond the length.
				case TypeCode.DBNull:
					break;

				// Primitive element types are written raw with no per-element tag. For example, an
				// int[] of {5, 7} writes the length 2 and then two ints, twelve bytes in all.
				case TypeCode.Boolean:
					boolVal = (bool[])items;
					for (boolVali = 0; boolVali < itemLen; boolVali++)
						binaryWriter.Write(boolVal[boolVali]);
					break;

				case TypeCode.Char:
					charVal = (char[])items;
					for (charVali = 0; charVali < itemLen; charVali++)
						binaryWriter.Write(charVal[charVali]);
					break;

				case TypeCode.SByte:
					sbyteVal = (sbyte[])items;
					for (sbyteVali = 0; sbyteVali < itemLen; sbyteVali++)
						binaryWriter.Write(sbyteVal[sbyteVali]);
					break;

				case TypeCode.Byte:
					byteVal = (byte[])items;
					for (byteVali = 0; byteVali < itemLen; byteVali++)
						binaryWriter.Write(byteVal[byteVali]);
					break;

				case TypeCode.Int16:
					shortVal = (short[])items;
					for (shortVali = 0; shortVali < itemLen; shortVali++)
						binaryWriter.Write(shortVal[shortVali]);
					break;

				case TypeCode.UInt16:
					ushortVal = (ushort[])items;
					for (ushortVali = 0; ushortVali < itemLen; ushortVali++)
						binaryWriter.Write(ushortVal[ushortVali]);
					break;

				case TypeCode.Int32:
					intVal = (int[])items;
					for (intVali = 0; intVali < itemLen; intVali++)
						binaryWriter.Write(intVal[intVali]);
					break;

				case TypeCode.UInt32:
					uintVal = (uint[])items;
					for (uintVali = 0; uintVali < itemLen; uintVali++)
						binaryWriter.Write(uintVal[uintVali]);
					break;

				case TypeCode.Int64:
					longVal = (long[])items;
					for (longVali = 0; longVali < itemLen; longVali++)
						binaryWriter.Write(longVal[longVali]);
					break;

				case TypeCode.UInt64:
					ulongVal = (ulong[])items;
					for (ulongVali = 0; ulongVali < itemLen; ulongVali++)
						binaryWriter.Write(ulongVal[ulongVali]);
					break;

				case TypeCode.Single:
					floatVal = (float[])items;
					for (floatVali = 0; floatVali < itemLen; floatVali++)
						binaryWriter.Write(floatVal[floatVali]);
					break;

				case TypeCode.Double:
					doubleVal = (double[])items;
					for (doubleVali = 0; doubleVali < itemLen; doubleVali++)
						binaryWriter.Write(doubleVal[doubleVali]);
					break;

				case TypeCode.Decimal:
					decimalVal = (decimal[])items;
					for (decimalVali = 0; decimalVali < itemLen; decimalVali++)
						binaryWriter.Write(decimalVal[decimalVali]);
					break;

				case TypeCode.DateTime:
					datetimeVal = (DateTime[])items;
					for (datetimeVali = 0; datetimeVali < itemLen; datetimeVali++)
						Write(null, datetimeVal[datetimeVali]);
					break;

				case TypeCode.String:
					stringVal = (string[])items;
					// Strings here are written without the presence byte used by Write(string).
					for (stringVali = 0; stringVali < itemLen; stringVali++)
						binaryWriter.Write(stringVal[stringVali]);
					break;

				default:
					// Other element types go through WriteItem with the known type, so no per-item
					// type code is written.
					foreach (object obj in items)
						WriteItem(obj, itemType, itemTypeCode);
					break;
			}
		}

		private void WriteItem(object item, Type itemType, TypeCode itemTypeCode)
		{
			bool writeType;

			// The type is written per item only when the caller gave no static type.
			writeType = (itemType == null);

			if (writeType)
			{
				if (item == null)
				{
					// A null item gets TypeCode.Empty, which skips the Object branch below, so the
					// null itemType is never dereferenced.
					itemTypeCode = TypeCode.Empty;
				}
				else
				{
					itemType = item.GetType();
					itemTypeCode = Type.GetTypeCode(itemType);
				}

				binaryWriter.Write((byte)itemTypeCode);
			}

			// Object subtags: 0 enum, 1 colour, 2 other object, 3 array; the type follows for 0,
			// 2 and 3 only when written per item.
			if (itemTypeCode == TypeCode.Object)
			{
				// When a static type is given, the subtag still comes from that type, so a null
				// item of an array or enum type still gets its subtag.
				if (itemType.IsEnum)
				{
					binaryWriter.Write((byte)0);
					if (writeType)
						WriteType(itemType);
				}
				else if (item is Color)
				{
					binaryWriter.Write((byte)1);
				}
				else if (itemType.IsArray)
				{
					binaryWriter.Write((byte)3);
					if (writeType)
						WriteType(itemType);
				}
				else
				{
					binaryWriter.Write((byte)2);
					if (writeType)
						WriteType(itemType);
				}
			}

			// The value body is written by SerializationExtenders from the resolved type and type
			// code.
			SerializationExtenders.Write(this, "item", item, itemType, itemTypeCode);
		}
		#endregion
	} // c
} // ns
