using System;
using System.Drawing;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// The base of the objects of a vector template. By itself it has no properties and takes no children; a value
	/// given as text to SetValue is parsed with ParseValue.
	/// </summary>
	public abstract class XamlObject : IXamlObject
	{
		private object parent;

		public virtual bool ParseValue(string name, string value)
		{
			return false;
		}

		public virtual bool SetValue(string name, object value)
		{
			string text = value as string;
			if (text != null)
				return ParseValue(name, text);
			return false;
		}

		/// <summary>
		/// Sets a property that a derived class handles as an object rather than as text.
		/// </summary>
		public virtual bool SetProperty(string name, object value)
		{
			return SetValue(name, value);
		}

		public virtual bool AddChild(object child)
		{
			return false;
		}

		public virtual bool HandleChildValue(object child, string name, object value)
		{
			return false;
		}

		public virtual int GetPropertyType(string name)
		{
			return 0;
		}

		/// <summary>
		/// A short text describing the object (for the designer and for diagnostics).
		/// </summary>
		public virtual string GetDescription()
		{
			return GetType().Name;
		}

		public object Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		public virtual RectangleF BoundsArrange
		{
			get { return RectangleF.Empty; }
		}
	}
}
