using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// Represents resource dictionary as defined by the Extensible
	/// Application Markup Language (XAML) specification. Provides
	/// key-value pair for subset of  the XAML objects. This class
	/// is used internally to parse SVG resources.
	/// </summary>
	public class ResourceDictionary : Dictionary<object, object>, IXamlObject
	{
		private object key;
		private object parent;

		private ResourceKeyParser parser, defaultParser;
		private static ResourceKeyParser defaultResourceKeyParser;

		/// <summary>
		/// Represents method used to extract resource key
		/// from XAML value.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public delegate object ResourceKeyParser(string value);

		/// <summary>
		/// Initializes new instance of <see cref="ResourceDictionary"/> class.
		/// </summary>
		public ResourceDictionary()
		{
			// The delegate for the default parser is created once and shared by every instance
			// that keeps the default parser.
			if(defaultResourceKeyParser == null)
				defaultResourceKeyParser = new ResourceKeyParser(ParseKey);

			parser = defaultResourceKeyParser;
			defaultParser = parser;
		}

		/// <summary>
		/// Initializes new instance of <see cref="ResourceDictionary"/> class.
		/// </summary>
		/// <param name="parser">Key parser.</param>
		public ResourceDictionary(ResourceKeyParser parser)
			: this()
		{
			// The base constructor runs first, so defaultParser still holds the shared default
			// while parser is replaced.
			this.parser = parser;
		}
		/// <summary>
		/// Gets or sets resource key parser.
		/// </summary>
		public ResourceKeyParser KeyParser
		{
			get { return parser; }
			set { parser = value; }
		}

		/// <summary>
		/// Gets object by key.
		/// </summary>
		/// <param name="key">Key of the item to find.</param>
		/// <returns>Object associated with the given key.</returns>
		public new object this[object key]
		{
			get
			{
				object result;
				// A missing key returns null instead of throwing, unlike the hidden base indexer.
				if(TryGetValue(key, out result))
					return result;
				else
					return null;
			}
		}

		/// <summary>
		/// Gets object by key.
		/// </summary>
		/// <param name="key">Key of the item to find.</param>
		/// <returns>Object associated with the given key.</returns>
		public object this[string key]
		{
			get
			{
				object result;
				// A string key goes through the current parser first, so lookups match keys stored
				// by HandleChildValue.
				if(TryGetValue(parser(key), out result))
					return result;
				else
					return null;
			}
		}

		bool IXamlObject.ParseValue(string name, string value)
		{
			return false;
		}

		bool IXamlObject.SetValue(string name, object value)
		{
			return false;
		}

		bool IXamlObject.AddChild(object child)
		{
			// The child is added under the last x:Key seen; Add throws if that key is already
			// present, or if no x:Key was seen yet (key is still null).
			Add(key, child);
			return true;
		}

		bool IXamlObject.HandleChildValue(object child, string name, object value)
		{
			// Children report x:Key before AddChild, so the key set here is used by the next added
			// child.
			if(name == "x:Key")
			{
				key = parser(value.ToString());
				return true;
			}
			else
				return false;
		}

		int IXamlObject.GetPropertyType(string name)
		{
			return 0;
		}

		object IXamlObject.Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		RectangleF IXamlObject.BoundsArrange
		{
			get { return RectangleF.Empty; }
		}

		/// <summary>
		/// By default a key string is stored and looked up as is.
		/// </summary>
		static object ParseKey(string value)
		{
			return value;
		}
	}
}
