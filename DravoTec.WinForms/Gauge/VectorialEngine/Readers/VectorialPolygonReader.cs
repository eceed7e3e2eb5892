/*
 * Reads a polygon element from XML into a VectorialPolygonState. The group id is applied first,
 * then the points attribute is cleaned and parsed into an array, and every other attribute goes to
 * the shared ReadAttribute handling.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Xml;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Readers;

internal class VectorialPolygonReader : ShapeReaderBase
{
	private VectorialPolygonState m_polygon;

	protected override VectorialShapeState GetState()
	{
		return m_polygon;
	}

	public VectorialPolygonReader()
	{
		m_polygon = new VectorialPolygonState();
	}

	public override void ReadElement(XmlReader reader, GroupInfo group)
	{
		m_polygon.SetId(group.Id());
		if (!reader.MoveToFirstAttribute())
		{
			return;
		}
		do
		{
			string name = reader.Name;
			if (name == "points")
			{
				string points = reader.Value.Replace("\r", "");
				points = points.Replace("\n", "");
				points = points.Replace("\t", "");
				ParsePoints(points);
			}
			else
			{
				ReadAttribute(reader.Name, reader.Value, group);
			}
		}
		while (reader.MoveToNextAttribute());
	}

	/// <summary>
	/// Each ParsePathPoint call advances position and receives the previous point. An empty string
	/// yields a zero-length array, not null.
	/// </summary>
	private void ParsePoints(string points)
	{
		int length = points.Length;
		ArrayList arrayList = new ArrayList();
		PointF point = default(PointF);
		int position = 0;
		while (position < length)
		{
			point = VectorUtils.ParsePathPoint(points, ref position, 'A', point);
			arrayList.Add(point);
		}
		m_polygon.Points = (PointF[])arrayList.ToArray(typeof(PointF));
	}
}
