/*
 * Reads values back from a tree of named text nodes, parsing each string with Culture and
 * rebuilding objects, collections and arrays into instances chosen by ReadInstanceState.
 * Subclasses supply the tree through the abstract members, with null from GetElementValue,
 * GetAttributeValue or FindNode meaning absent. OpenElement finds and expands a named node and
 * pushes a frame; CloseElement pops and collapses it. Start must run first to reset both stacks
 * and seed the assembly stack that ReadType resolves type names against. Object and collection
 * reads recurse through IPersistable.Load, which calls back into these Read methods while the
 * object's element is still open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Every OpenElement that returns true must be matched by exactly one CloseElement, or later
	/// reads run against the wrong frame.
	/// </summary>
	[CLSCompliant(false)]
	public abstract class PersistTextRead : SerializerBase, IPersistReader
	{
		/// <summary>
		/// KeepOldValues makes ReadInstanceState return any non-null existing instance, so reads
		/// fill objects the caller already holds instead of replacing them.
		/// </summary>
		protected PersistTextRead()
		{
			Style = PersistableStyle.KeepOldValues | PersistableStyle.HumanReadable;

			m_AssemblyStack = new Stack<Assembly>();
			m_ElementStack = new Stack<ElementFrame>();
		}

		/// <summary>
		/// Left null, the number and date parsers fall back to the current culture, as .NET does
		/// for a null format provider.
		/// </summary>
		public CultureInfo Culture
		{
			get 
			{
				return m_Culture;
			}
			set
			{
				m_Culture = value;
			}
		}

		/// <summary>
		/// Seeding MainAssembly gives ReadType an assembly to Peek before any assembly attribute is
		/// read; clearing the element stack drops frames left by an earlier read.
		/// </summary>
		public virtual bool Start(object mainObject, string signature)
		{
			Start(mainObject);

			m_AssemblyStack.Clear();
			m_AssemblyStack.Push(MainAssembly);

			m_ElementStack.Clear();

			return true;
		}

		/// <summary>
		/// Walks the frames from top to bottom without popping them, passing each ElementFrame
		/// itself to CloseValue.
		/// </summary>
		public virtual void Close()
		{
			foreach (ElementFrame frame in m_ElementStack)
			{
				if (frame != null)
					CloseValue(frame);
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Lets a using block hand any frames still open to CloseValue.
		/// </summary>
		public void Dispose()
		{
			Close();
		}

		#endregion

		#region IPersistReader Members

		/// <summary>
		/// bool.TryParse takes no culture: only "True" or "False", in any case and with surrounding
		/// white space, succeed; anything else returns false and leaves value as it was.
		/// </summary>
		public bool Read(string propertyName, ref bool value)
		{
			bool temp;
			bool result;

			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			result = bool.TryParse(str, out temp);
			if (result)
				value = temp;
			return result;
		}

		/// <summary>
		/// As in every numeric overload, a missing element or failed parse returns false with value
		/// untouched; out-of-range text such as "300" fails rather than wrapping.
		/// </summary>
		public bool Read(string propertyName, ref byte value)
		{
			byte temp;
			bool result;

			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			result = byte.TryParse(str, NumberStyles.Any, Culture, out temp);
			if (result)
				value = temp;
			return result;
		}

		public bool Read(string propertyName, ref short value)
		{
			short temp;
			bool result;

			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			result = short.TryParse(str, NumberStyles.Any, Culture, out temp);
			if (result)
				value = temp;
			return result;
		}

		public bool Read(string propertyName, ref ushort value)
		{
			ushort temp;
			bool result;

			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			result = ushort.TryParse(str, NumberStyles.Any, Culture, out temp);
			if (result)
				value = temp;
			return result;
		}

		/// <summary>
		/// NumberStyles.Any admits group separators, currency symbols and parentheses, so with an
		/// en-US Culture "(1,200)" parses to -1200.
		/// </summary>
		public bool Read(string propertyName, ref int value)
		{
			int temp;
			bool result;

			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			result = int.TryParse(str, NumberStyles.Any, Culture, out temp);
			if (result)
				value = temp;
			return result;
		}

		public bool Read(string propertyName, ref uint value)
		{
			uint temp;
			bool result;

			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			result = uint.TryParse(str, NumberStyles.Any, Culture, out temp);
			if (result)
				value = temp;
			return result;
		}

		public bool Read(string propertyName, ref long value)
		{
			long temp;
			bool result;

			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			result = long.TryParse(str, NumberStyles.Any, Culture, out temp);
			if (result)
				value = temp;
			return result;
		}

		public bool Read(string propertyName, ref ulong value)
		{
			ulong temp;
			bool result;

			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			result = ulong.TryParse(str, NumberStyles.Any, Culture, out temp);
			if (result)
				value = temp;
			return result;
		}

		/// <summary>
		/// Any also allows exponents, so "1.5e3" gives 1500.
		/// </summary>
		public bool Read(string propertyName, ref double value)
		{
			double temp;
			bool result;

			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			result = double.TryParse(str, NumberStyles.Any, Culture, out temp);
			if (result)
				value = temp;
			return result;
		}

		public bool Read(string propertyName, ref float value)
		{
			float temp;
			bool result;

			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			result = float.TryParse(str, NumberStyles.Any, Culture, out temp);
			if (result)
				value = temp;
			return result;
		}

		/// <summary>
		/// An empty string counts as a value and returns true; only null means absent.
		/// </summary>
		public bool Read(string propertyName, ref string value)
		{
			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			value = str;

			return true;
		}

		public bool Read(string propertyName, ref CultureInfo value)
		{
			// get the values
			string strName = GetElementValue(propertyName);
			if (strName == null)
				return false;
			else
			{
				// An unknown name throws here instead of returning false.
				CultureInfo temp = new CultureInfo(strName);

				// Each value starts from the culture's own, which a value not read leaves in place.
				string numberGroupSeparator = temp.NumberFormat.NumberGroupSeparator;
				Read(propertyName, ref numberGroupSeparator);

				int numberNegativePattern = temp.NumberFormat.NumberNegativePattern;
				Read(propertyName, ref numberNegativePattern);

				string currencySymbol = temp.NumberFormat.CurrencySymbol;
				Read(propertyName, ref currencySymbol);

				int currencyNegativePattern = temp.NumberFormat.CurrencyNegativePattern;
				Read(propertyName, ref currencyNegativePattern);

				// A reader that looks values up by name gives the culture name again, not the
				// values written after it; the culture then keeps its own separator and symbol.
				if (numberGroupSeparator != strName)
					temp.NumberFormat.NumberGroupSeparator = numberGroupSeparator;
				// The culture name never parses as an int, so with a name-based reader the
				// culture's own pattern is simply assigned back.
				temp.NumberFormat.NumberNegativePattern = numberNegativePattern;
				if (currencySymbol != strName)
					temp.NumberFormat.CurrencySymbol = currencySymbol;
				temp.NumberFormat.CurrencyNegativePattern = currencyNegativePattern;

				value = temp;
			}
			return true;
		}

		/// <summary>
		/// The type comes from the type and assembly attributes of the named element.
		/// </summary>
		public bool Read(string propertyName, ref Type value)
		{
			OpenElement(propertyName);
			value = ReadType();
			CloseElement(propertyName);

			return true;
		}

		public bool Read(string propertyName, ref Color value)
		{
			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			// parse the color string
			value = StringToColor(str);
			return true;
		}

		/// <summary>
		/// Values not present keep their starting value: the current font's, or DefaultFontName at
		/// 8 when value is null.
		/// </summary>
		public bool Read(string propertyName, ref Font value)
		{
			bool bold = false, underline = false, strikeOut = false, italic = false;
			string fontName = null;
			float fontSize = 0.0f;
			bool wasRead = false;
			FontStyle style = FontStyle.Regular;

			// make sure element exists
			if (!OpenElement(propertyName))
				return false;

			if (value != null)
			{
				fontName = value.Name;
				bold = value.Bold;
				underline = value.Underline;
				strikeOut = value.Strikeout;
				italic = value.Italic;
				fontSize = value.Size;
			}
			else
			{
				fontName = DefaultFontName;
				bold = false;
				underline = false;
				strikeOut = false;
				italic = false;
				fontSize = 8;
			}

			Read("Name", ref fontName);
			Read("Size", ref fontSize);
			// wasRead is scratch for all four flags, so each flag takes it only when its own Read
			// returned true; otherwise a flag would inherit the previous one's value.
			if (Read("Bold", ref wasRead)) { bold = wasRead; }
			if (Read("Italic", ref wasRead)) { italic = wasRead; }
			if (Read("Underline", ref wasRead)) { underline = wasRead; }
			if (Read("Strikeout", ref wasRead)) { strikeOut = wasRead; }
			if (bold) style |= FontStyle.Bold;
			if (italic) style |= FontStyle.Italic;
			if (underline) style |= FontStyle.Underline;
			if (strikeOut) style |= FontStyle.Strikeout;

			// The size is always taken as points, so a font passed in at 12 pixels comes back as
			// 12 points.
			value = new Font(fontName, fontSize, style, GraphicsUnit.Point);

			CloseElement();

			return true;
		}

		public bool Read(string propertyName, ref Image value)
		{
			string str = null;
			if (!Read(propertyName, ref str))
				return false;

			// The element text is a file path; Image.FromFile throws if the file is missing or not
			// an image.
			value = Image.FromFile(str);

			return true;
		}

		public bool Read(string propertyName, ref DateTime value)
		{
			// get the values
			string str = GetElementValue(propertyName);
			if (str == null)
				return false;

			// RoundtripKind keeps the Kind given by a trailing "Z" or offset. Because value is the
			// out target here, a failed parse sets it to DateTime.MinValue instead of leaving the
			// caller's value.
			bool result = DateTime.TryParse(str, Culture, DateTimeStyles.RoundtripKind, out value);
			return result;
		}

		/// <summary>
		/// Returns the enum's bits as a ulong, or 0 with wasRead false; Enum.Parse ignores case and
		/// also takes comma-joined flag names or numeric text.
		/// </summary>
		public ulong ReadEnum(string propertyName, Type enumType, out bool wasRead)
		{
			UInt64 val;

			wasRead = false;

			string str = GetElementValue(propertyName);
			if (str == null)
				return 0;

			// process the string that represents the enumeration
			try
			{
				// The branch uses a conversion that can hold every value of the underlying type:
				// Convert.ToUInt64 throws on a negative int enum, Convert.ToInt64 on a ulong above
				// long.MaxValue. A signed -1 wraps through the cast to 18446744073709551615 in an
				// unchecked context.
				if (Enum.GetUnderlyingType(enumType) == typeof(UInt64))
					val = Convert.ToUInt64(Enum.Parse(enumType, str, true));
				else
					val = (UInt64)Convert.ToInt64(Enum.Parse(enumType, str, true));

				wasRead = true;
				return val;
			}
			catch (ArgumentException)
			{
				// Reached for unknown names and for an enumType that is not an enum.
				return 0;
			}
		}

		/// <summary>
		/// A null propertyName reads from the node the caller has already expanded, opening and
		/// closing nothing; the item readers rely on this. A missing named element returns
		/// reference with wasRead false.
		/// </summary>
		public object ReadObject(string propertyName, object reference, Type type, out bool wasRead)
		{
			if (propertyName != null)
			{
				// open element
				if (!OpenElement(propertyName))
				{
					wasRead = false;
					return reference;
				}
			}

			wasRead = true;

			// get the type of the object
			if (type == null)
				type = ReadType();

			// The instance is settled before Load so Load fills it while the element is open; with
			// no type at all it is null and nothing loads.
			reference = ReadInstanceState(reference, type);

			IPersistable persistableReference = reference as IPersistable;
			if (persistableReference != null)
				persistableReference.Load(this);

			CloseElement(propertyName);

			return reference;
		}

		public ICollection ReadCollection(string propertyName, ICollection collection, Type collectionType, Type itemType, out bool wasRead)
		{
			wasRead = true;

			if (propertyName != null)
			{
				// open element
				if (!OpenElement(propertyName))
					return collection;
			}

			// get the type of collection 
			if (collectionType == null)
				collectionType = ReadType();

			// With KeepOldValues the caller's collection is reused; ReadListItems then clears it,
			// while IListPersist items are updated in place. A collection that is not IListPersist
			// must implement IList for the cast below.
			collection = (ICollection) ReadInstanceState(collection, collectionType);

			if (collection != null)
			{
				// if list nesting is used, the items are located by their indexes
				IListPersist listPersist = collection as IListPersist;
				if (listPersist != null)
					ReadListPersistItems(listPersist, itemType);
				else
					ReadListItems((IList) collection, itemType);
			}

			// if the collection is persistable, we can read the contents using custom methods
			IPersistable persistableCollection = collection as IPersistable;
			if (persistableCollection != null)
				persistableCollection.Load(this);

			CloseElement(propertyName);

			return collection;
		}

		/// <summary>
		/// The result can be a new, larger array, so callers must use the return value.
		/// </summary>
		public Array ReadArray(string propertyName, Array array, Type arrayType, Type itemType, out bool wasRead)
		{
			wasRead = true;

			// open element
			if (propertyName != null)
			{
				if (!OpenElement(propertyName))
					return array;
			}

			// get the type of collection 
			if (arrayType == null)
				arrayType = ReadType();

			array = ReadArrayItems(array, arrayType, itemType);

			CloseElement(propertyName);

			return array;
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Returns false without pushing a frame when the node is not found or cannot be expanded.
		/// </summary>
		public bool OpenElement(string name)
		{
			object node = FindNode(name);
			if (node == null)
				return false;

			object expanded = ExpandNode(node);
			if (expanded == null)
				return false;

			ElementFrame frame = new ElementFrame();
			frame.Node = expanded;
			m_ElementStack.Push(frame);

			return true;
		}

		public void CloseElement()
		{
			// Throws InvalidOperationException when no frame is open.
			ElementFrame frame = m_ElementStack.Pop();
			CollapseNode(frame.Node);
		}
		#endregion

		#region Protected methods
		/// <summary>
		/// A null name is passed by the item readers to read the child they have just expanded.
		/// </summary>
		protected abstract string GetElementValue(string name);

		#endregion 

		#region Private methods
		/// <summary>
		/// Mirrors callers that open an element only for a non-null name.
		/// </summary>
		private void CloseElement(string name)
		{
			if (name != null)
				CloseElement();
		}

		/// <summary>
		/// Example without KeepOldValues: an existing ArrayList with expectedType ArrayList is
		/// returned as is, with expectedType List&lt;object&gt; a new instance is made. Under
		/// KeepOldValues any non-null existing instance wins, even of another type; with no
		/// instance and no type the result is null.
		/// </summary>
		private object ReadInstanceState(object existingInstance, Type expectedType)
		{
			// if keep old values, return the object we have now
			if (existingInstance != null && (this.Style & PersistableStyle.KeepOldValues) != 0)
				return existingInstance;

			// no expectations, use the type of the existing object
			if (expectedType == null && existingInstance != null)
				expectedType = existingInstance.GetType();

			if (expectedType == null)
				return null;

			// existing and expected types are same
			if (existingInstance != null && existingInstance.GetType() == expectedType)
				return existingInstance;

			// create new instance
			return SerializerBase.GetUninitializedObject(expectedType, CreateObjectDelegate, MainAssembly);
		}

		/// <summary>
		/// A type and assembly pair pushes the assembly and marks the top frame, so an open frame
		/// is needed or Peek throws. A type name alone resolves against the most recently pushed
		/// assembly, or the MainAssembly seeded by Start.
		/// </summary>
		private Type ReadType()
		{
			// read the type and assembly names
			string type = GetAttributeValue("type");
			string assembly = GetAttributeValue("assembly");

			if (type != null && assembly != null)
			{
				Assembly resolvedAssembly = ResolveAssembly(assembly, true);
				m_AssemblyStack.Push(resolvedAssembly);
				m_ElementStack.Peek().PushedAssembly = true;
			}

			return GetTypeFromAssembly(m_AssemblyStack.Peek(), type);
		}

		/// <summary>
		/// Names match by prefix, so "Item", "item0" and "Items" all count. Child expansion pushes
		/// no frame, so a type attribute on an item marks the collection's frame.
		/// </summary>
		private void ReadListItems(IList list, Type itemType)
		{
			list.Clear();

			// enumerate element contents
			foreach (object child in this.Childs)
			{
				string nodeName = GetNodeName(child);
				if (!nodeName.StartsWith("item", true, Culture))
					continue;

				object node = ExpandNode(child);
				object instance = null;

				// Built-in items convert from text with Culture. Other items start as a fresh
				// itemType instance, which ReadObject keeps under KeepOldValues; a null itemType
				// lets ReadObject read the type attributes.
				if (itemType != null && IsBuiltInType(itemType))
				{
					TypeConverter converter = TypeDescriptor.GetConverter(itemType);
					string str = GetElementValue(null);
					instance = converter.ConvertFrom(null, Culture, str);
				}
				else
				{
					if (itemType != null)
						instance = SerializerBase.GetUninitializedObject(itemType, CreateObjectDelegate, MainAssembly);

					bool wasRead;
					instance = ReadObject(null, instance, itemType, out wasRead);
				}

				// Null results are skipped, so the list can end up shorter than the number of item
				// children.
				if (instance != null)
					list.Add(instance);

				CollapseNode(node);
			}
		}

		/// <summary>
		/// Example: attributes {"row","col"} and a child with row="1" col="3" fill indexes with
		/// [1,3] for ItemFromIndex; a child lacking col stops at itemIndex 1 and is skipped.
		/// </summary>
		private void ReadListPersistItems(IListPersist listPersist, Type itemType)
		{
			string[] attributes;
			int indexCount = listPersist.GetIndexes(out attributes);
			int[] indexes = new int[indexCount];

			// enumerate element contents
			foreach (object child in this.Childs)
			{
				string nodeName = GetNodeName(child);
				// Unlike ReadListItems the name must be exactly "item"; this String.Compare
				// overload throws ArgumentNullException if Culture is null.
				if (String.Compare(nodeName, "item", true, Culture) != 0)
					continue;

				object node = ExpandNode(child);

				int itemIndex = 0;
				foreach (string attribute in attributes)
				{
					string str = GetAttributeValue(attribute);
					if (str == null)
						break;

					indexes[itemIndex++] = Int32.Parse(str, Culture);
				}

				if (itemIndex == indexCount)
				{
					// ReadObject's result is discarded, so the item must be filled in place;
					// indexes is reused across children.
					object item = listPersist.ItemFromIndex(indexes);

					bool wasRead;
					ReadObject(null, item, itemType, out wasRead);
				}

				CollapseNode(node);
			}
		}

		/// <summary>
		/// Every child is read whatever its name, and values are placed only after the array is
		/// sized.
		/// </summary>
		private Array ReadArrayItems(Array array, Type arrayType, Type itemType)
		{
			List<object> valueList = new List<object>();
			List<int> indexList = new List<int>();

			int maxIndex = -1;

			// enumerate element contents
			foreach (object child in this.Childs)
			{
				object node = ExpandNode(child);
				int index;
				object value;

				try
				{
					// A missing index makes Parse throw ArgumentNullException, non-numeric text
					// FormatException; both give 0, so unindexed items all land in slot 0 and the
					// last one wins.
					index = Int32.Parse(GetAttributeValue("index"), Culture);
				}
				catch (FormatException)
				{
					index = 0;
				}
				catch (ArgumentNullException)
				{
					index = 0;
				}

				if (index > maxIndex)
					maxIndex = index;

				indexList.Add(index);
				value = null;

				if (itemType != null && IsBuiltInType(itemType))
				{
					TypeConverter converter = TypeDescriptor.GetConverter(itemType);
					string str = GetElementValue(null);
					value = converter.ConvertFrom(null, Culture, str);
				}
				else
				{
					// The existing element at that index is the starting object for ReadObject.
					if (array != null && index < array.Length)
						value = array.GetValue(index);

					bool wasRead;
					value = ReadObject(null, value, itemType, out wasRead);
				}

				valueList.Add(value);

				CollapseNode(node);
			}

			// grow the array when the items do not fit
			if (array == null || maxIndex >= array.Length)
			{
				// Example: a length-2 array with indexes 0 and 4 becomes length 5 with the old two
				// copied first. Arrays never shrink, and with no children a null array becomes
				// empty while an existing one is returned unchanged.
				Array newArray = Array.CreateInstance(arrayType.GetElementType(), maxIndex + 1);
				if (array != null)
					array.CopyTo(newArray, 0);

				array = newArray;
			}

			int position = 0;
			foreach (object value in valueList)
			{
				// Set in read order, so for a duplicate index the later value wins.
				array.SetValue(value, indexList[position]);
				position++;
			}

			return array;
		}
		#endregion

		#region Abstract methods
		/// <summary>
		/// ExpandNode must return null when a node cannot be opened; each successful expansion is
		/// undone by one CollapseNode.
		/// </summary>
		protected abstract object ExpandNode(object node);
		protected abstract void CollapseNode(object parent);
		protected abstract string GetNodeName(object node);

		protected abstract object FindNode(string name);

		/// <summary>
		/// Close passes ElementFrame objects here.
		/// </summary>
		protected abstract void CloseValue(object oldValue);

		/// <summary>
		/// Must return null for a missing attribute; ReadType and the index readers depend on it.
		/// </summary>
		protected abstract string GetAttributeValue(string name);

		/// <summary>
		/// Enumerated by the three item readers for the element currently open.
		/// </summary>
		protected abstract IEnumerable Childs { get; }

		#endregion 

		#region Private vars 

		/// <summary>
		/// PushedAssembly is set by ReadType when this frame's element named an assembly.
		/// </summary>
		private sealed class ElementFrame
		{
			public object Node;
			public bool PushedAssembly;
		}
		private CultureInfo m_Culture;

		/// <summary>
		/// Grows by one for each type and assembly pair that ReadType reads.
		/// </summary>
		private Stack<Assembly> m_AssemblyStack;
		private Stack<ElementFrame> m_ElementStack;

		#endregion
	}
}
