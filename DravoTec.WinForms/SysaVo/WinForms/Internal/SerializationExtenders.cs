/*
 * Extension methods that persist drawing geometry, time spans, point arrays, arbitrary typed
 * values and dictionaries through IPersistWriter and IPersistReader. Each compound value is
 * written as a named element opened and closed around its child entries, and each reader expects
 * the same names in the same order and returns whether anything was found. Rectangles reuse the
 * point and size methods. The object dispatchers route by TypeCode and then by runtime type,
 * either to these helpers or to the reader and writer's own methods, and the generic and
 * dictionary methods build on those dispatchers. In most readers, a missing entry leaves the
 * caller's value as it was.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;

namespace SysaVo.WinForms.Internal
{
	[CLSCompliant(false)]
	public static class SerializationExtenders
	{
		#region Size

		/// <summary>
		/// Writes the two dimensions as child entries Width and Height inside an element named
		/// propertyName; Read looks for exactly these names.
		/// </summary>
		public static void Write(this IPersistWriter writer, string propertyName, Size size)
		{
			writer.OpenElement(propertyName);
			writer.Write("Width", size.Width);
			writer.Write("Height", size.Height);
			writer.CloseElement();
		}

		/// <summary>
		/// Each dimension is taken only when its entry is present, so a missing one keeps the
		/// caller's value, and the result is true when at least one was found. For example, a
		/// stored Width of 40 without a Height turns a size of 10x20 into 40x20 and returns true. A
		/// missing element returns false without calling CloseElement.
		/// </summary>
		public static bool Read(this IPersistReader reader, string propertyName, ref Size size)
		{
			if (reader.OpenElement(propertyName))
			{
				int width = 0, height = 0;
				bool haveWidth = reader.Read("Width", ref width);
				if (haveWidth)
				{
					size.Width = width;
				}

				bool haveHeight = reader.Read("Height", ref height);
				if (haveHeight)
				{
					size.Height = height;
				}

				reader.CloseElement();
				return haveWidth || haveHeight;
			}

			return false;
		}

		#endregion

		#region SizeF

		/// <summary>
		/// Same layout and entry names as the integer Size writer, with float values.
		/// </summary>
		public static void Write(this IPersistWriter writer, string propertyName, SizeF size)
		{
			writer.OpenElement(propertyName);
			writer.Write("Width", size.Width);
			writer.Write("Height", size.Height);
			writer.CloseElement();
		}

		/// <summary>
		/// Follows the Size reader: each missing dimension keeps its prior float value.
		/// </summary>
		public static bool Read(this IPersistReader reader, string propertyName, ref SizeF size)
		{
			if (reader.OpenElement(propertyName))
			{
				float width = 0, height = 0;
				bool haveWidth = reader.Read("Width", ref width);
				if (haveWidth)
				{
					size.Width = width;
				}

				bool haveHeight = reader.Read("Height", ref height);
				if (haveHeight)
				{
					size.Height = height;
				}

				reader.CloseElement();
				return haveWidth || haveHeight;
			}

			return false;
		}

		#endregion

		#region Point

		/// <summary>
		/// Stores the coordinates as X and Y children of the named element.
		/// </summary>
		public static void Write(this IPersistWriter writer, string propertyName, Point point)
		{
			writer.OpenElement(propertyName);
			writer.Write("X", point.X);
			writer.Write("Y", point.Y);
			writer.CloseElement();
		}

		/// <summary>
		/// Partial data is merged into the caller's point, as with Size; the result is true when X
		/// or Y was present.
		/// </summary>
		public static bool Read(this IPersistReader reader, string propertyName, ref Point point)
		{
			if (reader.OpenElement(propertyName))
			{
				int x = 0, y = 0;
				bool haveX = reader.Read("X", ref x);
				if (haveX)
				{
					point.X = x;
				}

				bool haveY = reader.Read("Y", ref y);
				if (haveY)
				{
					point.Y = y;
				}

				reader.CloseElement();
				return haveX || haveY;
			}

			return false;
		}

		#endregion

		#region PointF

		public static void Write(this IPersistWriter writer, string propertyName, PointF point)
		{
			writer.OpenElement(propertyName);
			writer.Write("X", point.X);
			writer.Write("Y", point.Y);
			writer.CloseElement();
		}

		/// <summary>
		/// Float counterpart of the Point reader, with the same entry names and merge behaviour.
		/// </summary>
		public static bool Read(this IPersistReader reader, string propertyName, ref PointF point)
		{
			if (reader.OpenElement(propertyName))
			{
				float x = 0, y = 0;
				bool haveX = reader.Read("X", ref x);
				if (haveX)
				{
					point.X = x;
				}

				bool haveY = reader.Read("Y", ref y);
				if (haveY)
				{
					point.Y = y;
				}

				reader.CloseElement();
				return haveX || haveY;
			}

			return false;
		}

		#endregion

		#region Rectangle

		/// <summary>
		/// Nests a Location element and a Size element inside propertyName by calling the Point and
		/// Size writers, so a rectangle's X ends up at propertyName/Location/X.
		/// </summary>
		public static void Write(this IPersistWriter writer, string propertyName, Rectangle rect)
		{
			writer.OpenElement(propertyName);
			Write(writer, "Location", rect.Location);
			Write(writer, "Size", rect.Size);
			writer.CloseElement();
		}

		public static bool Read(this IPersistReader reader, string propertyName, ref Rectangle rect)
		{
			if (reader.OpenElement(propertyName))
			{
				// The temporaries start at zero, so a Location element carrying only X gives a Y
				// of 0 rather than the rectangle's old Y. Only a wholly missing child element
				// keeps the old Location or Size.
				Point point = new Point();
				Size size = new Size();
				bool havePoint = Read(reader, "Location", ref point);
				if (havePoint)
				{
					rect.Location = point;
				}

				bool haveSize = Read(reader, "Size", ref size);
				if (haveSize)
				{
					rect.Size = size;
				}

				reader.CloseElement();

				return havePoint || haveSize;
			}

			return false;
		}

		#endregion

		#region RectangleF

		public static void Write(this IPersistWriter writer, string propertyName, RectangleF rect)
		{
			writer.OpenElement(propertyName);
			Write(writer, "Location", rect.Location);
			Write(writer, "Size", rect.Size);
			writer.CloseElement();
		}

		public static bool Read(this IPersistReader reader, string propertyName, ref RectangleF rect)
		{
			if (reader.OpenElement(propertyName))
			{
				// Same composition as Rectangle, so the same zero-filled partial children apply to
				// the float values.
				PointF point = new PointF();
				SizeF size = new SizeF();
				bool havePoint = Read(reader, "Location", ref point);
				if (havePoint)
				{
					rect.Location = point;
				}

				bool haveSize = Read(reader, "Size", ref size);
				if (haveSize)
				{
					rect.Size = size;
				}

				reader.CloseElement();

				return havePoint || haveSize;
			}

			return false;
		}

		#endregion

		#region TimeSpan

		public static void Write(this IPersistWriter writer, string propertyName, TimeSpan timeSpan)
		{
			writer.OpenElement(propertyName);
			// Stored as the tick count, a 64-bit number of 100-nanosecond units, so the value
			// comes back exactly.
			writer.Write("Value", timeSpan.Ticks);
			writer.CloseElement();
		}

		public static bool Read(this IPersistReader reader, string propertyName, ref TimeSpan timeSpan)
		{
			if (reader.OpenElement(propertyName))
			{
				long ticks = 0;
				// The result of this read is not checked. Once the element exists, a missing Value
				// leaves ticks at 0, and the caller receives TimeSpan.Zero with true returned.
				reader.Read("Value", ref ticks);
				timeSpan = new TimeSpan(ticks);

				reader.CloseElement();
				return true;
			}

			return false;
		}

		#endregion

		#region Point[]

		public static void Write(this IPersistWriter writer, string propertyName, Point[] pointArray)
		{
			writer.OpenElement(propertyName);

			// A null array is written as Exists false, with no count or items inside the element.
			bool exists = (pointArray != null);
			writer.Write("Exists", exists);

			if (exists)
			{
				int count = pointArray.Length;
				// The length is written under a null name, and Read fetches it the same way. Each
				// point then goes under its index as its name: "0", "1" and so on.
				writer.Write((string)null, count);

				for (int i = 0; i < count; ++i)
				{
					Write(writer, i.ToString(), pointArray[i]);
				}
			}

			writer.CloseElement();
		}

		public static bool Read(this IPersistReader reader, string propertyName, ref Point[] pointArray)
		{
			if (reader.OpenElement(propertyName))
			{
				bool exists = false;
				reader.Read("Exists", ref exists);

				// When Exists is false, the caller's array is left unchanged and false is
				// returned.
				if (exists)
				{
					int count = 0;
					bool haveCount = reader.Read((string)null, ref count);

					// A new array is allocated only for a positive count. With a count of zero, or
					// none found, the existing array stays and true is still returned.
					if (haveCount && count > 0)
					{
						pointArray = new Point[count];
						for (int i = 0; i < count; ++i)
						{
							// Each slot starts from (0,0), so a point entry missing X or Y gets
							// zero there.
							Point point = new Point();
							Read(reader, i.ToString(), ref point);
							pointArray[i] = point;
						}
					}
				}

				reader.CloseElement();
				return exists;
			}

			return false;
		}

		#endregion

		#region PointF[]

		/// <summary>
		/// Same layout as the Point[] writer, with float points.
		/// </summary>
		public static void Write(this IPersistWriter writer, string propertyName, PointF[] pointArray)
		{
			writer.OpenElement(propertyName);

			bool exists = (pointArray != null);
			writer.Write("Exists", exists);

			if (exists)
			{
				int count = pointArray.Length;
				writer.Write((string)null, count);

				for (int i = 0; i < count; ++i)
				{
					Write(writer, i.ToString(), pointArray[i]);
				}
			}

			writer.CloseElement();
		}

		/// <summary>
		/// Mirrors the Point[] reader, including keeping the caller's array when the count is zero
		/// or missing.
		/// </summary>
		public static bool Read(this IPersistReader reader, string propertyName, ref PointF[] pointArray)
		{
			if (reader.OpenElement(propertyName))
			{
				bool exists = false;
				reader.Read("Exists", ref exists);

				if (exists)
				{
					int count = 0;
					bool haveCount = reader.Read((string)null, ref count);

					if (haveCount && count > 0)
					{
						pointArray = new PointF[count];
						for (int i = 0; i < count; ++i)
						{
							PointF point = new PointF();
							Read(reader, i.ToString(), ref point);
							pointArray[i] = point;
						}
					}
				}

				reader.CloseElement();
				return exists;
			}

			return false;
		}

		#endregion

		#region Object

		/// <summary>
		/// Dispatches on typeCode first and looks at type only for codes not listed below. Read
		/// must be called with the same type and code to find the entries written here.
		/// </summary>
		public static void Write(this IPersistWriter writer, string propertyName, object value, Type type, TypeCode typeCode)
		{
			switch (typeCode)
			{
				case TypeCode.Boolean:
					writer.Write(propertyName, (bool)value);
					break;

				case TypeCode.SByte:
					// A signed byte is stored by its bit pattern as a byte, for example -1 as 255;
					// Read casts it back to sbyte.
					writer.Write(propertyName, (byte)(sbyte)value);
					break;

				case TypeCode.Byte:
					writer.Write(propertyName, (byte)value);
					break;

				case TypeCode.Int16:
					writer.Write(propertyName, (short)value);
					break;

				case TypeCode.UInt16:
					writer.Write(propertyName, (ushort)value);
					break;

				case TypeCode.Int32:
					writer.Write(propertyName, (int)value);
					break;

				case TypeCode.UInt32:
					writer.Write(propertyName, (uint)value);
					break;

				case TypeCode.Int64:
					writer.Write(propertyName, (long)value);
					break;

				case TypeCode.UInt64:
					writer.Write(propertyName, (ulong)value);
					break;

				case TypeCode.Single:
					writer.Write(propertyName, (float)value);
					break;

				case TypeCode.Double:
					writer.Write(propertyName, (double)value);
					break;

				case TypeCode.Decimal:
					// Decimal is stored as a double, so digits beyond double precision are
					// rounded; Read converts back with a decimal cast.
					writer.Write(propertyName, (double)(decimal)value);
					break;

				case TypeCode.Char:
					// A char is stored as its UTF-16 code unit, for example 'A' as 65.
					writer.Write(propertyName, (ushort)(char)value);
					break;

				case TypeCode.DateTime:
					writer.Write(propertyName, (DateTime)value);
					break;

				// DBNull and Empty write nothing; Read returns null for them without looking for
				// an entry.
				case TypeCode.DBNull:
					break;

				case TypeCode.Empty:
					break;

				case TypeCode.String:
					writer.Write(propertyName, (string)value);
					break;

				default:
				{
					// Exact type matches come first, then broader tests. IsArray must precede the
					// ICollection test, because every array implements ICollection and would
					// otherwise go to WriteCollection.
					if (type == typeof(Point))
					{
						Write(writer, propertyName, (Point)value);
					}
					else if (type == typeof(PointF))
					{
						Write(writer, propertyName, (PointF)value);
					}
					else if (type == typeof(Color))
					{
						writer.Write(propertyName, (Color)value);
					}
					else if (type == typeof(Font))
					{
						writer.Write(propertyName, (Font)value);
					}
					else if (type == typeof(CultureInfo))
					{
						writer.Write(propertyName, (CultureInfo)value);
					}
					else if (type == typeof(TimeSpan))
					{
						Write(writer, propertyName, (TimeSpan)value);
					}
					else if (type.IsArray)
					{
						writer.WriteArray(propertyName, (Array)value, type, type.GetElementType());
					}
					else if (type.IsEnum)
					{
						// Type.GetTypeCode reports an enum's underlying integer code, so an enum
						// whose code came from it takes an integer case above. This branch serves
						// callers that pass a code such as TypeCode.Object.
						writer.WriteEnum(propertyName, (ulong)value, type);
					}
					else if (typeof(ICollection).IsAssignableFrom(type))
					{
						// Arrays were handled earlier, so GetElementType returns null for the
						// types reaching this branch, and WriteCollection receives null as the
						// element type.
						writer.WriteCollection(propertyName, (ICollection)value, type, type.GetElementType());
					}
					else if (typeof(Image).IsAssignableFrom(type))
					{
						writer.Write(propertyName, (Image)value);
					}
					else
					{
						// Anything not matched above goes to the writer's general object path.
						writer.WriteObject(propertyName, value, type);
					}

					break;
				}
			}
		}

		/// <summary>
		/// The value argument acts as the default: it is returned unchanged unless the matching
		/// entry is read, and wasRead reports whether it was. The array, collection and object
		/// branches also pass it on to the reader.
		/// </summary>
		public static object Read(this IPersistReader reader, string propertyName, object value, Type type, TypeCode typeCode, out bool wasRead)
		{
			wasRead = false;

			switch (typeCode)
			{
				case TypeCode.Boolean:
				{
					bool b = false;
					// Each case assigns the reader's result to wasRead inside the condition, so
					// the same step sets wasRead and decides whether value changes.
					if (wasRead = reader.Read(propertyName, ref b))
					{
						value = b;
					}

					break;
				}

				case TypeCode.SByte:
				{
					byte b = 0;
					if (wasRead = reader.Read(propertyName, ref b))
					{
						// Reverses the writer's bit-pattern storage, so byte 255 comes back as
						// sbyte -1.
						value = (sbyte)b;
					}

					break;
				}

				case TypeCode.Byte:
				{
					byte b = 0;
					if (wasRead = reader.Read(propertyName, ref b))
					{
						value = b;
					}

					break;
				}

				case TypeCode.Int16:
				{
					short s = 0;
					if (wasRead = reader.Read(propertyName, ref s))
					{
						value = s;
					}

					break;
				}

				case TypeCode.UInt16:
				{
					ushort u = 0;
					if (wasRead = reader.Read(propertyName, ref u))
					{
						value = u;
					}

					break;
				}

				case TypeCode.Int32:
				{
					int n = 0;
					if (wasRead = reader.Read(propertyName, ref n))
					{
						value = n;
					}

					break;
				}

				case TypeCode.UInt32:
				{
					uint u = 0;
					if (wasRead = reader.Read(propertyName, ref u))
					{
						value = u;
					}

					break;
				}

				case TypeCode.Int64:
				{
					long l = 0;
					if (wasRead = reader.Read(propertyName, ref l))
					{
						value = l;
					}

					break;
				}

				case TypeCode.UInt64:
				{
					ulong u = 0;
					if (wasRead = reader.Read(propertyName, ref u))
					{
						value = u;
					}

					break;
				}

				case TypeCode.Single:
				{
					float f = 0;
					if (wasRead = reader.Read(propertyName, ref f))
					{
						value = f;
					}

					break;
				}

				case TypeCode.Double:
				{
					double d = 0;
					if (wasRead = reader.Read(propertyName, ref d))
					{
						value = d;
					}

					break;
				}

				case TypeCode.Decimal:
				{
					double d = 0;
					if (wasRead = reader.Read(propertyName, ref d))
					{
						value = (decimal)d;
					}

					break;
				}

				case TypeCode.Char:
				{
					ushort u = 0;
					if (wasRead = reader.Read(propertyName, ref u))
					{
						value = (char)u;
					}

					break;
				}

				case TypeCode.DateTime:
				{
					DateTime dt = new DateTime();
					if (wasRead = reader.Read(propertyName, ref dt))
					{
						value = dt;
					}

					break;
				}

				case TypeCode.DBNull:
				{
					// No entry is read, matching the writer, which stores nothing for these codes.
					value = null;
					wasRead = true;
					break;
				}

				case TypeCode.Empty:
				{
					value = null;
					wasRead = true;
					break;
				}

				case TypeCode.String:
				{
					string s = null;
					if (wasRead = reader.Read(propertyName, ref s))
					{
						value = s;
					}

					break;
				}

				default:
				{
					if (type == typeof(Point))
					{
						Point point = new Point();
						if (wasRead = Read(reader, propertyName, ref point))
						{
							value = point;
						}
					}
					else if (type == typeof(PointF))
					{
						PointF point = new PointF();
						if (wasRead = Read(reader, propertyName, ref point))
						{
							value = point;
						}
					}
					else if (type == typeof(Color))
					{
						Color c = Color.Empty;
						if (wasRead = reader.Read(propertyName, ref c))
						{
							value = c;
						}
					}
					else if (type == typeof(Font))
					{
						Font font = null;
						if (wasRead = reader.Read(propertyName, ref font))
						{
							value = font;
						}
					}
					else if (type == typeof(CultureInfo))
					{
						CultureInfo cultureInfo = null;
						if (wasRead = reader.Read(propertyName, ref cultureInfo))
						{
							value = cultureInfo;
						}
					}
					else if (type == typeof(TimeSpan))
					{
						TimeSpan ts = new TimeSpan();
						if (wasRead = Read(reader, propertyName, ref ts))
						{
							value = ts;
						}
					}
					else if (type.IsArray)
					{
						Type elementType = type.GetElementType();
						Array array = reader.ReadArray(propertyName, (Array)value, type, elementType, out wasRead);

						if (wasRead)
						{
							value = array;
						}
					}
					else if (type.IsEnum)
					{
						ulong v = reader.ReadEnum(propertyName, type, out wasRead);

						if (wasRead)
						{
							// Enum.ToObject turns the stored ulong back into a boxed value of the
							// enum type; for example, 2 becomes the member whose value is 2.
							value = Enum.ToObject(type, v);
						}
					}
					else if (typeof(ICollection).IsAssignableFrom(type))
					{
						Type elementType = type.GetElementType();
						ICollection array = reader.ReadCollection(propertyName, (ICollection)value, type, elementType, out wasRead);

						if (wasRead)
						{
							value = array;
						}
					}
					else if (typeof(Image).IsAssignableFrom(type))
					{
						Image image = null;
						if (wasRead = reader.Read(propertyName, ref image))
						{
							value = image;
						}
					}
					else
					{
						// Counterpart of WriteObject; its result replaces the argument only when
						// wasRead is true.
						object v = reader.ReadObject(propertyName, value, type, out wasRead);

						if (wasRead)
						{
							value = v;
						}
					}

					break;
				}
			}

			return value;
		}

		#endregion

		#region Generic

		public static void WriteGeneric(this IPersistWriter writer, string propertyName, object value, Type type)
		{
			// A type is recorded only when none is supplied and the value is not null. It goes
			// under propertyName plus "_Type", for example "Key_Type", ahead of the value. When
			// both are null, Type.GetTypeCode(null) gives TypeCode.Empty and nothing is written
			// for the value.
			bool dynamic = (type == null) && (value != null);
			if (dynamic)
			{
				type = value.GetType();
				writer.Write(propertyName + "_Type", type);
			}

			Write(writer, propertyName, value, type, Type.GetTypeCode(type));
		}

		public static object ReadGeneric(this IPersistReader reader, string propertyName, Type type, object value, out bool wasRead)
		{
			// The reader looks for the "_Type" entry whenever type is null. If type is still null
			// afterwards, GetTypeCode gives Empty, and the result is null with wasRead true.
			bool dynamic = (type == null);

			if (dynamic)
			{
				reader.Read(propertyName + "_Type", ref type);
			}

			return Read(reader, propertyName, value, type, Type.GetTypeCode(type), out wasRead);
		}

		#endregion

		#region IDictionary

		/// <summary>
		/// Writes Count, then an Items element holding Item0, Item1 and so on, each with a Key and
		/// a Value written by WriteGeneric. A null keyType or valueType makes each entry carry its
		/// own runtime type.
		/// </summary>
		public static void WriteDictionary(this IPersistWriter writer, string propertyName, IDictionary dictionary, Type keyType, Type valueType)
		{
			writer.OpenElement(propertyName);

			if (dictionary == null)
			{
				// -1 marks a null dictionary, so the reader can return null instead of an empty
				// one.
				writer.Write("Count", -1);
			}
			else
			{
				writer.Write("Count", dictionary.Count);
				writer.OpenElement("Items");

				int i = 0;
				// i counts entries in the enumeration order of Keys and supplies the Item index;
				// it is not the key itself.
				foreach (object key in dictionary.Keys)
				{
					#region Item

					writer.OpenElement(string.Format("Item{0}", i));

					object value = dictionary[key];

					WriteGeneric(writer, "Key", key, keyType);
					WriteGeneric(writer, "Value", value, valueType);

					writer.CloseElement();

					#endregion

					++i;
				}

				writer.CloseElement();
			}

			writer.CloseElement();
		}

		/// <summary>
		/// wasRead is set false only when the property element is missing, and the passed
		/// dictionary is then returned as it was.
		/// </summary>
		public static IDictionary ReadDictionary(this IPersistReader reader, string propertyName, IDictionary dictionary, Type keyType, Type valueType, out bool wasRead)
		{
			wasRead = true;

			int count = 0;
			// Only the property element is checked here. The rest of the element structure is
			// assumed to be laid out as WriteDictionary writes it.
			if (!reader.OpenElement(propertyName))
			{
				wasRead = false;
				return dictionary;
			}

			// If Count is absent, count stays 0 and the result is an empty dictionary, which may
			// have been cleared.
			reader.Read("Count", ref count);

			if (count < 0)
			{
				dictionary = null;
			}
			else
			{
				reader.OpenElement("Items");

				// When no dictionary is passed in, a Dictionary<keyType, valueType> is created. An
				// existing one is cleared unless the reader's style includes KeepOldValues; in
				// that case the stored entries are merged over the old ones.
				if (dictionary == null)
				{
					Type dictionaryType = typeof(System.Collections.Generic.Dictionary<,>).MakeGenericType(keyType, valueType);
					dictionary = (IDictionary)Activator.CreateInstance(dictionaryType);
				}
				else if ((reader.Style & PersistableStyle.KeepOldValues) == 0)
				{
					dictionary.Clear();
				}

				for (int i = 0; i < count; ++i)
				{
					#region Item

					reader.OpenElement(string.Format("Item{0}", i));

					// Item types come from keyType and valueType, or from each item's stored _Type
					// when those are null. wasRead is overwritten here, so after the loop it holds
					// the result of the last Value read, or stays true when there are no items.
					object key = ReadGeneric(reader, "Key", keyType, null, out wasRead);
					object value = ReadGeneric(reader, "Value", valueType, null, out wasRead);
					// The indexer adds or replaces, so a repeated key keeps the later value.
					dictionary[key] = value;

					reader.CloseElement();

					#endregion
				}

				reader.CloseElement();
			}

			reader.CloseElement();
			return dictionary;
		}

		#endregion
	}
}
