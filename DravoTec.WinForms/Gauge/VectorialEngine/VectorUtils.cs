/*
 * Parses SVG-style text (numbers, matrix transforms, path points, colors, style attributes), draws
 * small crosshair markers, saves and loads objects as XML files, and provides a few plane-geometry
 * helpers. Number parsing works with a shared cursor: ParseNumber reads one number at the index,
 * moves the index past it and one separator, and returns it rounded, so ParseMatrix and
 * ParsePathPoint can read several numbers from one string in sequence. Colors can take their alpha
 * from a group's opacity.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;

using SysaVo.WinForms.Internal;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.VectorialEngine
{
	internal static class VectorUtils
	{
		/// <summary>
		/// Decimal places kept by RoundCoordinate; every value ParseNumber returns passes through
		/// it, so 3.14159 becomes 3.14.
		/// </summary>
		const int RoundDigits = 2;

		//---------------------

		public static float RoundCoordinate(float value)
		{
			return (float)Math.Round(value, RoundDigits);
		}

		//---------------------

		public static PointF RoundPoint(PointF point)
		{
			return new PointF(RoundCoordinate(point.X), RoundCoordinate(point.Y));
		}

		//---------------------

		public static System.Drawing.Drawing2D.Matrix ParseMatrix(string value)
		{
			System.Drawing.Drawing2D.Matrix matrix;
			// Only the "matrix(" form is recognised, and 7 is its length. The six numbers map to
			// m11, m12, m21, m22, dx, dy, so "matrix(1,0,0,1,10,20)" is a translation by (10,20).
			// Any other text gives the identity matrix. The closing ')' ends the last number and
			// is never consumed.
			if (value.StartsWith("matrix("))
			{
				int index = 7;
				matrix = new System.Drawing.Drawing2D.Matrix(ParseNumber(value, ref index), ParseNumber(value, ref index), ParseNumber(value, ref index), ParseNumber(value, ref index), ParseNumber(value, ref index), ParseNumber(value, ref index));
			}
			else
			{
				matrix = new System.Drawing.Drawing2D.Matrix();
				matrix.Reset();
			}
			return matrix;
		}

		//---------------------

		public static float ParseNumber(string value, ref int index)
		{
			char firstChar;
			int indexBlank;
			string sub;
			float result;

			// Scans digits, '.' and 'e', and accepts '-' only as the first character or right
			// after 'e'. If nothing matches, the substring is empty and float.Parse throws.
			indexBlank = index;
			while (indexBlank < value.Length)
			{
				firstChar = value[indexBlank];
				if ((firstChar >= '0' && firstChar <= '9') || firstChar == '.' || firstChar == 'e')
				{
					indexBlank++;
					continue;
				}
				if (firstChar == '-' && (indexBlank == index || value[indexBlank - 1] == 'e'))
				{
					indexBlank++;
					continue;
				}
				break;
			}
			sub = value.Substring(index, indexBlank - index);
			result = float.Parse(sub, CultureInfo.InvariantCulture);
			// Skips exactly one ',' or ' ' after the number. For "12.5,-3" from index 0, the first
			// call returns 12.5 and leaves index at 5, and the next call returns -3.
			index = indexBlank;
			if (index < value.Length && (value[index] == ',' || value[index] == ' '))
				index++;
			return RoundCoordinate(result);
		}

		//---------------------

		public static PointF ParsePathPoint(string value, ref int index, char firstChar, PointF current)
		{
			int indexStart;
			float valX, valY;
			char nextChar;

			valX = ParseNumber(value, ref index);
			// Skips characters after X until a digit, a '.', or a '-' at the first skipped
			// position, so Y can follow leftover separators or other text.
			indexStart = index;
			while (index < value.Length)
			{
				nextChar = value[index];
				if ((nextChar >= '0' && nextChar <= '9') || nextChar == '.' || (nextChar == '-' && index == indexStart))
					break;
				index++;
			}
			valY = ParseNumber(value, ref index);

			// Uses the SVG path convention: an uppercase command means absolute coordinates and a
			// lowercase one means relative. For example, 'l' with "5,5" and current (10,10) gives
			// (15,15).
			if (firstChar >= 'A' && firstChar <= 'Z')
				return new PointF(valX, valY);
			return new PointF(valX + current.X, valY + current.Y);
		}

		//---------------------

		public static float Distance(PointF a, PointF b)
		{
			return (float)Math.Sqrt((((a.X - b.X) * (a.X - b.X)) + ((a.Y - b.Y) * (a.Y - b.Y))));
		}

		//--

		public static void DrawCrosshair(IGraphicsEx g, PointF point, float size, Color color, float pen)
		{
			// Draws a vertical line, then a horizontal one, each reaching size on both sides of
			// the point. Each pen is disposed right after its line.
			Pen p1 = new Pen(color, pen);
			g.DrawLine(p1, point.X, point.Y - size, point.X, point.Y + size);
			p1.Dispose();

			Pen p2 = new Pen(color, pen);
			g.DrawLine(p2, point.X - size, point.Y, point.X + size, point.Y);
			p2.Dispose();
		}

		//--

		public static void DrawThinCrosshair(IGraphicsEx g, PointF point, float size, Color color)
		{
			// A pen width of 0.01 gives a hairline.
			DrawCrosshair(g, point, size, color, 0.01f);
		}

		//--

		public static void DrawDefaultMarker(IGraphicsEx g, PointF point, float size)
		{
			DrawMarker(g, point, size, Color.Black);
		}

		//--

		public static void DrawMarker(IGraphicsEx g, PointF point, float size, Color color)
		{
			// Draws the crosshair in the given color with a red one a tenth the size on top. Size
			// 1 gives red arms of 0.1.
			DrawThinCrosshair(g, point, size, color);
			DrawThinCrosshair(g, point, size * 0.1f, Color.Red);
		}

		//--

		public static void DrawUnitMarker(IGraphicsEx g, PointF point)
		{
			DrawDefaultMarker(g, point, 1.0f);
		}

		//-------------------------

		public static AdobeBlendingMode ParseBlendingMode(string AText)
		{
			// A missing or blank "adobe-blending-mode:" value gives Normal. An unrecognised name
			// makes the enum converter throw.
			string text = ExtractAttributeValue(AText, "adobe-blending-mode:");
			if (text != null)
			{
				TypeConverter tc = TypeDescriptor.GetConverter(typeof(AdobeBlendingMode));
				return (AdobeBlendingMode)tc.ConvertFromInvariantString(text);
			}
			return AdobeBlendingMode.Normal;
		}

		//-------------------------

		public static Color ParseColor(string AText)
		{
			// Text starting with '#' is read as HTML hex, "none" in any letter case gives
			// Color.Empty, and anything else goes through ColorConverter as a color name.
			if (AText.StartsWith("#"))
				return System.Drawing.ColorTranslator.FromHtml(AText);
			else if ((String.Compare(AText, "none", true) == 0))
				return System.Drawing.Color.Empty;
			else
			{
				ColorConverter cc = new ColorConverter();
				return (Color)cc.ConvertFrom(AText);
			}
		}

		//-------------------------

		public static void Placeholder(float a, float b, float c)
		{
		}

		//-------------------------

		public static Color ParseColorWithAlpha(string AText, byte A)
		{
			// The parsed alpha is replaced, so "none" yields black with alpha A rather than
			// Color.Empty.
			return Color.FromArgb(A, ParseColor(AText));
		}

		//-------------------------

		public static Color ParseColorForGroup(string AText, GroupInfo AState)
		{
			// Alpha comes from the group's opacity converted to a byte.
			Opacity opacity = AState.Opacity();
			return ParseColorWithAlpha(AText, opacity.ToByte());
		}

		//-------------------------

		public static void SwapPoints(ref PointF p0, ref PointF p1)
		{
			PointF t = p0;
			p0 = p1;
			p1 = t;
		}

		public static void SwapColors(ref Color a, ref Color b)
		{
			Color col = a;
			a = b;
			b = col;
		}

		public static void SwapFloats(ref float a, ref float b)
		{
			float col = a;
			a = b;
			b = col;
		}

		//-------------------------

		public static string ExtractAttributeValue(string source, string pattern)
		{
			// Uses the first occurrence of the pattern. The value runs to the next ';' or the end
			// of the string and is trimmed, and a blank value returns null. Example: "fill:#fff;
			// opacity:0.5" with "opacity:" returns "0.5".
			int index = source.IndexOf(pattern);
			if (index == -1)
				return null;
			index = index + pattern.Length;
			int indexEnd = source.IndexOf(';', index);
			if (indexEnd == -1)
				indexEnd = source.Length;
			string result = source.Substring(index, indexEnd - index).Trim();
			if (result == String.Empty)
				return null;
			return result;
		}

		// --

		public static void SaveXmlToFile(string path, object obj, string name)
		{
			System.Xml.Serialization.XmlSerializer serializer;
			FileStream stream = null;

			// A non-null name replaces the root element name the serializer would otherwise use.
			if (name != null)
			{
				System.Xml.Serialization.XmlRootAttribute root = new System.Xml.Serialization.XmlRootAttribute();
				root.ElementName = name;
				serializer = new System.Xml.Serialization.XmlSerializer(obj.GetType(), root);
			}
			else
				serializer = new System.Xml.Serialization.XmlSerializer(obj.GetType());

			try
			{
				// FileMode.Create overwrites an existing file. The finally block closes the stream
				// even if serialization throws.
				stream = new FileStream(path, FileMode.Create);
				serializer.Serialize(stream, obj);
			}
			finally
			{
				if (stream != null)
					stream.Close();
			}
		}

		//--

		public static object LoadXmlFromFile(string path, System.Xml.Serialization.XmlSerializer serializer)
		{
			object result = null;
			// A missing file returns null without throwing. DTDs are rejected and no external
			// resources are resolved while reading.
			if (File.Exists(path))
			{
				FileStream stream = null;
				try
				{
					stream = new FileStream(path, FileMode.Open);
					XmlReaderSettings settings = new XmlReaderSettings();
					settings.DtdProcessing = DtdProcessing.Prohibit;
					settings.XmlResolver = null;
					using (XmlReader reader = XmlReader.Create(stream, settings))
						result = serializer.Deserialize(reader);
				}
				finally
				{
					if (stream != null)
						stream.Close();
				}
			}
			return result;
		}

		//--

		public static object LoadXmlWithType(string path, System.Type type)
		{
			return LoadXmlFromFile(path, new System.Xml.Serialization.XmlSerializer(type));
		}

		//--

		public static object LoadXmlWithRoot(string path, System.Type type, string root)
		{
			System.Xml.Serialization.XmlRootAttribute xmlRootAttribute;

			// The root name must match the file's root element for deserialization to succeed.
			xmlRootAttribute = new System.Xml.Serialization.XmlRootAttribute(root);
			System.Xml.Serialization.XmlSerializer xmlSerializer;
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(type, xmlRootAttribute);

			return LoadXmlFromFile(path, xmlSerializer);
		}

		//--

		public static float MaxDistanceToRect(PointF a, RectangleF rect)
		{
			float result;
			// Returns the distance to the farthest corner. The assert runs only in debug builds.
			// For the point (0,0) and the rect (1,1,2,2), the far corner is (3,3) and the result
			// is about 4.24.
			System.Diagnostics.Debug.Assert(rect.Right > rect.Left && rect.Bottom > rect.Top);
			result = 0;
			result = Math.Max(result, Distance(a, new PointF(rect.Left, rect.Top)));
			result = Math.Max(result, Distance(a, new PointF(rect.Left, rect.Bottom)));
			result = Math.Max(result, Distance(a, new PointF(rect.Right, rect.Top)));
			result = Math.Max(result, Distance(a, new PointF(rect.Right, rect.Bottom)));
			return result;
		}

		//--

		public static double AngleBetween(PointF p0, PointF p1)
		{
			// Returns the angle in radians from p0 to p1. Horizontal and vertical cases return
			// exact values, and a point directly to the left gives -π, not +π. Identical points
			// throw ArgumentException.
			if (p1.Y == p0.Y)
			{
				if (p1.X < p0.X)
					return -Math.PI;
				if (p1.X > p0.X)
					return 0.0;
				throw new ArgumentException();
			}
			if (p1.X == p0.X)
			{
				if (p1.Y < p0.Y)
					return -Math.PI / 2.0;
				return Math.PI / 2.0;
			}
			return Math.Atan2(p1.Y - p0.Y, p1.X - p0.X);
		}

		//--

		public static PointF ComputeRayEdgePoint(RectangleF rect, PointF point, float distance, double angle)
		{
			float radio;
			PointF returnedPoint;

			// If the farthest corner lies beyond distance, returns a vector of length (radio -
			// distance) pointing opposite to angle; otherwise returns (0,0). Example: radio 10,
			// distance 4, angle 0 gives (-6,0).
			radio = MaxDistanceToRect(point, rect);
			returnedPoint = new PointF();
			if (radio > distance)
			{
				returnedPoint.X = (float)(-(Math.Cos(angle) * (radio - distance)));
				returnedPoint.Y = (float)(-(Math.Sin(angle) * (radio - distance)));
			}
			return returnedPoint;
		}

	}
}
