using System;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// How the number of a <see cref="Unit"/> is read: pixels, a percentage of the container, the
	/// size of the content (Auto), or a share of the remaining space (Star, as in "2*").
	/// </summary>
	public enum UnitType
	{
		Pixel,
		Px = Pixel,
		Percentage,
		Auto,
		Star
	}

	/// <summary>
	/// The kind of value a template object property takes (<see cref="IXamlObject.GetPropertyType"/>), for editors.
	/// </summary>
	public enum PropertyTypes
	{
		Text = 0,
		Number = 1,
		Color = 2,
		Brush = 3,
		Image = 4,
		Object = 5
	}

	/// <summary>
	/// The shape of the ends of a stroke; the values match <see cref="System.Drawing.Drawing2D.LineCap"/>.
	/// </summary>
	public enum PenLineCap
	{
		Flat = 0,
		Square = 1,
		Round = 2,
		Triangle = 3
	}

	/// <summary>
	/// How the segments of a stroke are joined; the values match <see cref="System.Drawing.Drawing2D.LineJoin"/>.
	/// </summary>
	public enum PenLineJoin
	{
		Miter = 0,
		Bevel = 1,
		Round = 2
	}

	/// <summary>
	/// Options for <see cref="DataTemplate.Paint(IGraphicsEx, System.Drawing.RectangleF, float, DataTemplatePaintFlags)"/>.
	/// </summary>
	[Flags]
	public enum DataTemplatePaintFlags
	{
		None = 0,
		/// <summary>Painting is clipped to the given bounds.</summary>
		Clip = 1,
		/// <summary>The template is laid out in the given bounds under the transform already set on the graphics.</summary>
		TransformAware = 2,
		/// <summary>The item is painted as enabled (shapes may select their look with it).</summary>
		Enabled = 4,
		/// <summary>The item is painted in a 3D view.</summary>
		Has3D = 8,
		/// <summary>The item lies horizontally: linear gradients are transposed (x and y swapped).</summary>
		IsHorz = 0x10
	}

	/// <summary>
	/// Where a shape with a set width is placed across its container.
	/// </summary>
	public enum HorizontalAlignment
	{
		Stretch = 0,
		Left = 1,
		Center = 2,
		Middle = Center,
		Right = 3
	}

	/// <summary>
	/// Where a shape with a set height is placed down its container.
	/// </summary>
	public enum VerticalAlignment
	{
		Stretch = 0,
		Top = 1,
		Center = 2,
		Middle = Center,
		Bottom = 3
	}
}
