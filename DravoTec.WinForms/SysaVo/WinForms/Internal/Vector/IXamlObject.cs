using System.Drawing;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// An object of a vector template, filled from its markup: attributes arrive as text (ParseValue) or as values
	/// (SetValue, from bindings and resources), child elements through AddChild.
	/// </summary>
	public interface IXamlObject
	{
		/// <summary>
		/// Sets the property <paramref name="name"/> from its text; false when the object has no such property.
		/// </summary>
		bool ParseValue(string name, string value);
		/// <summary>
		/// Sets the property <paramref name="name"/> to <paramref name="value"/>; false when the object has no such property.
		/// </summary>
		bool SetValue(string name, object value);
		/// <summary>
		/// Adds a child element; false when the object takes no children of that kind.
		/// </summary>
		bool AddChild(object child);
		/// <summary>
		/// Sets an attached property (e.g. "Grid.Row") of <paramref name="child"/>; false when it is not the parent's.
		/// </summary>
		bool HandleChildValue(object child, string name, object value);
		/// <summary>
		/// The kind of value the property <paramref name="name"/> takes (0: text).
		/// </summary>
		int GetPropertyType(string name);
		object Parent { get; set; }
		/// <summary>
		/// The bounds the object was last arranged in.
		/// </summary>
		RectangleF BoundsArrange { get; }
	}

	/// <summary>
	/// Converts a bound value before it is set (see <see cref="Binding"/>).
	/// </summary>
	public interface IConverter
	{
		object Convert(object value, object parameter);
	}
}
