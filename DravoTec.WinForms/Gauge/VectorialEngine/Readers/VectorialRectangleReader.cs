/*
 * Reads a rectangle element from XML into a VectorialRectangleState. It collects x, y, width and
 * height in any order and passes other attributes to ReadAttribute.
 */
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Readers;

internal class VectorialRectangleReader : ShapeReaderBase
{
	private VectorialRectangleState m_rectangle;

	protected override VectorialShapeState GetState()
	{
		return m_rectangle;
	}

	public VectorialRectangleReader()
	{
		m_rectangle = new VectorialRectangleState();
	}

	public override void ReadElement(XmlReader reader, GroupInfo group)
	{
		m_rectangle.SetId(group.Id());
		if (!reader.MoveToFirstAttribute())
		{
			return;
		}
		// Attributes that are absent stay 0. For example, x="10" and width="5.5" alone give a
		// rectangle at (10, 0) of size 5.5 by 0.
		RectangleF rect = RectangleF.Empty;
		do
		{
			string value = reader.Value;
			switch (reader.Name)
			{
			case "x":
				// Values are parsed with the invariant culture, so "1.5" reads the same everywhere,
				// and bad text throws.
				rect.X = float.Parse(value, CultureInfo.InvariantCulture);
				break;
			case "y":
				rect.Y = float.Parse(value, CultureInfo.InvariantCulture);
				break;
			case "width":
				rect.Width = float.Parse(value, CultureInfo.InvariantCulture);
				break;
			case "height":
				rect.Height = float.Parse(value, CultureInfo.InvariantCulture);
				break;
			default:
				ReadAttribute(reader.Name, reader.Value, group);
				break;
			}
		}
		while (reader.MoveToNextAttribute());
		// Rect is assigned once, after all attributes, and only when the element had any. With
		// none, the early return leaves it unchanged.
		m_rectangle.Rect = rect;
	}
}
