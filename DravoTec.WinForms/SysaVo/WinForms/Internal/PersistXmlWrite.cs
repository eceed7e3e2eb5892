/*
 * Serializes an object graph to XML through the IPersistWriter calls, turning each value into text
 * in a chosen culture. OpenElement does not write a tag; it only records the element on a stack of
 * pending elements. WriteAttributes later emits every pending tag, outermost first, when a value
 * or a forced close needs them, so an element whose content writes nothing leaves no trace.
 * Elements that carry a type get a "type" attribute, plus an "assembly" attribute and a push on an
 * assembly stack when that type's assembly differs from the one in scope. Call Start before
 * writing; Dispose ends the root element and flushes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using System.Xml;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Used to save configuration to XML file
	/// </summary>
	[CLSCompliant(false)]
	public sealed class PersistXmlWrite : SerializerBase, IPersistWriter, IPersistBase, IDisposable
	{
		/// <summary>
		/// Underlying writer that all output goes to; Start opens the root element on it and
		/// Dispose ends it.
		/// </summary>
		private XmlWriter m_writer;
		private struct PersistedElement
		{
			public string Name;
			public KeyValuePair<string, string>[] Attributes;
			public bool PushesAssembly;
		}
		/// <summary>
		/// Elements opened but not yet written; this stack is cleared as soon as WriteAttributes
		/// emits them.
		/// </summary>
		private Stack<PersistedElement> m_elements;
		/// <summary>
		/// Assemblies in scope, with MainAssembly at the bottom after Start; the top one decides
		/// whether a new typed element must state its assembly.
		/// </summary>
		private Stack<Assembly> m_assemblies;
		/// <summary>
		/// Used to lowercase element names and to format every written value, so a double 1.5
		/// becomes "1,5" under a comma-decimal culture.
		/// </summary>
		private CultureInfo m_culture;

		public CultureInfo Culture
		{
			get { return m_culture; }
			set { m_culture = value; }
		}

		public PersistXmlWrite(Stream stream, CultureInfo culture)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			// Characters that are not valid in XML are written without raising an exception.
			settings.CheckCharacters = false;
			m_writer = XmlWriter.Create(stream, settings);
			Style = PersistableStyle.HumanReadable;
			m_elements = new Stack<PersistedElement>();
			m_assemblies = new Stack<Assembly>();
			// A null culture falls back to the thread's current culture.
			Culture = (culture != null) ? culture : CultureInfo.CurrentCulture;
		}

		public bool Start(object mainObject, string signature)
		{
			base.Start(mainObject);
			m_writer.WriteStartDocument();
			m_writer.WriteStartElement(signature);
			// Records the culture name so the reader can parse numbers that were formatted with
			// it.
			m_writer.WriteAttributeString("Culture", Culture.Name);
			m_elements.Clear();
			m_assemblies.Clear();
			// Later OpenElement(string, Type, ...) calls Peek this stack, so writing typed
			// elements before Start throws on an empty stack.
			m_assemblies.Push(MainAssembly);
			return true;
		}

		public bool OpenElement(string name)
		{
			OpenElement(name, false, null);
			return true;
		}

		private void OpenElement(string name, bool open, List<KeyValuePair<string, string>> attributes)
		{
			PersistedElement element = new PersistedElement();
			element.Name = name.ToLower(Culture);
			element.PushesAssembly = open;

			if (attributes != null)
			{
				element.Attributes = attributes.ToArray();
			}
			m_elements.Push(element);
		}

		public void CloseElement()
		{
			CloseElement(true);
		}

		/// <summary>
		/// With end true, a still-pending element is discarded and nothing is written. With end
		/// false, pending elements are forced out and closed, even if they are empty. If nothing is
		/// pending, the element was already written, so only its end tag is emitted.
		/// </summary>
		private bool CloseElement(bool end)
		{
			if (m_elements.Count == 0)
			{
				m_writer.WriteEndElement();
				return true;
			}
			if (!end)
			{
				WriteAttributes();
				m_writer.WriteEndElement();
				return true;
			}
			PersistedElement item = m_elements.Pop();

			if (item.PushesAssembly)
			{
				m_assemblies.Pop();
			}
			return false;
		}

		/// <summary>
		/// A null name writes nothing and leaves pending elements pending. A null value becomes an
		/// empty element, so a null string reads back the same as "".
		/// </summary>
		private void WriteElementString(string name, object value)
		{
			if (name == null)
			{
				return;
			}
			// Emits any pending ancestors first so that this element lands inside them.
			WriteAttributes();
			m_writer.WriteElementString(name.ToLower(Culture), Convert.ToString(value ?? string.Empty, Culture));
		}

		private void WriteAttributes()
		{
			if (m_elements.Count == 0)
			{
				return;
			}
			// ToArray lists the top of the stack first, so looping from the end writes the
			// outermost element first. For example, pending "a" then "b" gives <a><b>.
			PersistedElement[] elements = m_elements.ToArray();
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				m_writer.WriteStartElement(elements[i].Name);
				KeyValuePair<string, string>[] attribs = elements[i].Attributes;
				if (attribs == null)
				{
					continue;
				}
				for (int j = 0; j < attribs.Length; j++)
				{
					KeyValuePair<string, string> attrib = attribs[j];
					m_writer.WriteAttributeString(attrib.Key, attrib.Value);
				}
			}
			m_elements.Clear();
		}

		#region implementation of IPersistWriter
		public void Write(string propertyName, bool b)
		{
			WriteElementString(propertyName, b);
		}

		public void Write(string propertyName, byte n)
		{
			WriteElementString(propertyName, n);
		}

		public void Write(string propertyName, short n)
		{
			WriteElementString(propertyName, n);
		}

		public void Write(string propertyName, ushort n)
		{
			WriteElementString(propertyName, n);
		}

		public void Write(string propertyName, int n)
		{
			WriteElementString(propertyName, n);
		}

		public void Write(string propertyName, uint n)
		{
			WriteElementString(propertyName, n);
		}

		public void Write(string propertyName, long n)
		{
			WriteElementString(propertyName, n);
		}

		public void Write(string propertyName, ulong n)
		{
			WriteElementString(propertyName, n);
		}

		public void Write(string propertyName, double d)
		{
			WriteElementString(propertyName, d);
		}

		public void Write(string propertyName, float f)
		{
			WriteElementString(propertyName, f);
		}

		public void Write(string propertyName, string s)
		{
			WriteElementString(propertyName, s);
		}

		/// <summary>
		/// A non-null culture adds four more sibling elements under the same name after the name
		/// element: group separator, number negative pattern, currency symbol and currency negative
		/// pattern.
		/// </summary>
		public void Write(string propertyName, CultureInfo culture)
		{
			string s;
			if (culture != null)
			{
				s = culture.Name;
			}
			else
			{
				s = null;
			}
			WriteElementString(propertyName, s);
			if (s != null)
			{
				Write(propertyName, culture.NumberFormat.NumberGroupSeparator);
				Write(propertyName, culture.NumberFormat.NumberNegativePattern);
				Write(propertyName, culture.NumberFormat.CurrencySymbol);
				Write(propertyName, culture.NumberFormat.CurrencyNegativePattern);
			}
		}

		public void Write(string propertyName, Type type)
		{
			// Records the Type value itself in the "type" attribute. The forced close writes the
			// element even though it has no content.
			OpenElement(propertyName, type, null);
			CloseElement(false);
		}

		public void Write(string propertyName, DateTime value)
		{
			// The "o" round-trip format keeps the full precision and kind of the value.
			WriteElementString(propertyName, value.ToString("o"));
		}

		public void Write(string propertyName, Color color)
		{
			if (color.IsEmpty)
			{
				return;
			}
			if (color.IsNamedColor)
			{
				WriteElementString(propertyName, color.Name);
			}
			else
			{
				// For a color with no name, Color.Name holds its ARGB value in hex, for example
				// "#ff008000".
				WriteElementString(propertyName, "#" + color.Name);
			}
		}

		public void Write(string propertyName, Font font)
		{
			if (font != null)
			{
				OpenElement(propertyName.ToUpper(Culture), false, null);
				string name = font.Name;
				float size = font.SizeInPoints;
				bool bold = font.Bold;
				bool italic = font.Italic;
				bool underline = font.Underline;
				bool strikeout = font.Strikeout;
				// Only properties that differ from the defaults are written. If all of them are
				// defaults, the pending element is discarded by CloseElement and no font element
				// appears.
				if (name != DefaultFontName)
				{
					WriteElementString("Name", name);
				}
				if (size != 8f)
				{
					WriteElementString("Size", (double)size);
				}
				if (bold)
				{
					WriteElementString("Bold", bold);
				}
				if (italic)
				{
					WriteElementString("Italic", italic);
				}
				if (underline)
				{
					WriteElementString("Underline", underline);
				}
				if (strikeout)
				{
					WriteElementString("Strikeout", strikeout);
				}
			}
			else
			{
				return;
			}
			CloseElement();
		}

		public void Write(string propertyName, Image image)
		{
		}

		public void WriteObject(string propertyName, object obj, Type type)
		{
			WriteObject(propertyName, obj, type, null);
		}

		public void WriteEnum(string propertyName, ulong n, Type enumType)
		{
			// Converting to the enum type makes the value print as its member name rather than as
			// a number.
			WriteElementString(propertyName, Enum.ToObject(enumType, n));
		}

		public void WriteCollection(string propertyName, ICollection collection, Type collectionType, Type itemType)
		{
			WriteCollection(propertyName, collection, collectionType, itemType, false);
		}

		public void WriteArray(string propertyName, Array array, Type arrayType, Type itemType)
		{
			WriteCollection(propertyName, array, arrayType, itemType, true);
		}

		private void WriteCollection(string propertyName, object obj, Type collectionType, Type itemType, bool isArray)
		{
			if (obj == null)
			{
				return;
			}
			bool attribs = WriteObject(propertyName, obj, ref collectionType, null);
			WriteEnumerable(obj, itemType, isArray);
			if (attribs)
			{
				// WriteObject has already filled collectionType when it was null, so this is a
				// normal close: the collection element disappears if no item wrote anything.
				CloseElement(collectionType != null);
			}
		}

		private bool WriteObject(string prop, object obj, ref Type type, List<KeyValuePair<string, string>> attribs)
		{
			if (prop == null)
			{
				return false;
			}
			if (type == null)
			{
				type = obj.GetType();
				OpenElement(prop, type, attribs);
			}
			else
			{
				OpenElement(prop, false, attribs);
			}
			return true;
		}

		/// <summary>
		/// Appends to the caller's list when one is given, so the caller sees the added "type" and
		/// "assembly" entries afterwards.
		/// </summary>
		private void OpenElement(string prop, Type type, List<KeyValuePair<string, string>> attribs)
		{
			string name = type.FullName;
			if (attribs == null)
			{
				attribs = new List<KeyValuePair<string, string>>();
			}
			attribs.Add(new KeyValuePair<string, string>("type", name));
			bool open = false;
			Assembly assembly = type.Assembly;
			if (this.m_assemblies.Peek() != assembly)
			{
				attribs.Add(new KeyValuePair<string, string>("assembly", assembly.GetName().Name));
				this.m_assemblies.Push(assembly);
				open = true;
			}
			OpenElement(prop, open, attribs);
		}

		public void Dispose()
		{
			this.m_writer.WriteEndElement();
			this.m_writer.Flush();
		}
		#endregion

		#region private methods
		private object WriteObject(string prop, object obj, Type type, List<KeyValuePair<string, string>> attribs)
		{
			if (obj == null)
			{
				return null;
			}
			bool opened = WriteObject(prop, obj, ref type, attribs);
			IPersistable saver = obj as IPersistable;
			if (saver != null)
			{
				saver.Save(this);
			}
			if (opened)
			{
				// A type from outside MainAssembly, or an element with attributes, is always
				// written so its type and index details survive. A main-assembly object with no
				// attributes is dropped when Save wrote nothing.
				bool empty;
				if (type.Assembly != MainAssembly)
				{
					empty = false;
				}
				else if (attribs == null)
				{
					empty = true;
				}
				else
				{
					empty = (attribs.Count == 0);
				}
				CloseElement(empty);
			}
			return obj;
		}

		private void WriteEnumerable(object obj, Type collectionItemType, bool isArray)
		{
			if (obj == null)
			{
				return;
			}
			IEnumerable collection = obj as IEnumerable;
			IListPersist editList = obj as IListPersist;
			if (collection == null)
			{
				return;
			}
			string[] statNames = null;
			int dimensions = 0;
			int count = 0;
			if (editList != null)
			{
				dimensions = editList.GetIndexes(out statNames);
			}
			// count tracks the position of every item, including null ones. Nulls write no
			// element, so for {5, null, 7} the array items carry index 0 and 2.
			foreach (object item in collection)
			{
				if (item == null)
				{
					count++;
					continue;
				}
				object key = item;
				List<KeyValuePair<string, string>> attribs = new List<KeyValuePair<string, string>>();
				if (editList != null)
				{
					// multidimensional array or index collection
					int[] indexes;
					editList.EnumeratedItemToIndex(item, out indexes, out key);
					for (int i = 0; i < dimensions; i++)
					{
						// If the list returns no indexes, the running position is used for each
						// dimension.
						int val = (indexes != null) ? indexes[i] : count;
						attribs.Add(new KeyValuePair<string, string>(statNames[i], val.ToString(Culture)));
					}
					WriteObject("item", key, collectionItemType, attribs);
				}
				else
				{
					if (isArray)
					{
						attribs.Add(new KeyValuePair<string, string>("index", count.ToString(Culture)));
					}
					if ((collectionItemType != null) && (IsBuiltInType(collectionItemType)))
					{
						TypeConverter custom = TypeDescriptor.GetConverter(collectionItemType);
						OpenElement("item", false, attribs);
						WriteAttributes();
						// A built-in item type is written as text in place, without a type
						// attribute. CloseElement then finds nothing pending and only ends the
						// element.
						m_writer.WriteString((string)custom.ConvertTo(null, Culture, key, typeof(string)));
						CloseElement(false);
					}
					else
					{
						WriteObject("item", key, collectionItemType, attribs);
					}
				}
				count++;
			}
		}
		#endregion
	}
}
