/*
 * Static helpers for a vector drawing layer: they turn text into colors, rectangles, point lists
 * and GraphicsPath figures, adjust pens and brushes, do small geometry sums, and time code.
 * ParsePath, ParsePointsF and ParsePoints move one shared character index through the text.
 * ReadNumber reads each number, and ReadPointF or ReadPoint read x/y pairs. Each pair is made
 * relative to the current point when the command letter is lowercase. The static constructor fills
 * the counter frequency that TimerStop divides by, so TimerStart and TimerStop measure time only
 * as a pair.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

using System.Security.Permissions;
using System.Security;

namespace SysaVo.WinForms.Internal.Vector
{
	public class VectorUtils
	{
		[DllImport("kernel32.dll", EntryPoint="QueryPerformanceFrequency")]
		[SecurityPermission(SecurityAction.Assert, Flags = SecurityPermissionFlag.UnmanagedCode)]
		static extern void QueryPerformanceFrequency(out long lpFrequency);
		
		[DllImport("kernel32.dll", EntryPoint="QueryPerformanceCounter")]
		[SecurityPermission(SecurityAction.Assert, Flags = SecurityPermissionFlag.UnmanagedCode)]
		static extern void QueryPerformanceCounter(out long lpPerformanceCount);

		/// <summary>
		/// Counter ticks per second, set once by the static constructor; TimerStop divides by it to
		/// turn tick differences into milliseconds.
		/// </summary>
		static long mn;
		static VectorUtils()
		{
			// Where kernel32 is not there (Mono on Linux) the managed stopwatch counter is used instead.
			try { QueryPerformanceFrequency(out mn); }
			catch (Exception e) when (e is EntryPointNotFoundException || e is DllNotFoundException) { mn = System.Diagnostics.Stopwatch.Frequency; }
		}

		public static Color ParseColor(string colorString)
		{
			// Null yields black instead of throwing. A leading '#' goes to the HTML parser; any
			// other text is treated as a known color name.
			if (colorString == null) return Color.Black;
			else if (colorString.ToLower() == "transparent") return Color.Transparent;
			else if (colorString.StartsWith("#")) return ColorTranslator.FromHtml(colorString);
			else return Color.FromName(colorString);
		}

		public static Brush CloneBrush(Brush brush, float opacity)
		{
			// The brush is cloned first, so the caller's brush keeps its own color. Only a
			// SolidBrush gets its alpha scaled; other brush types come back unchanged.
			Brush fillBrush = (Brush) brush.Clone();
			if (fillBrush is SolidBrush)
			{
				SolidBrush sb = fillBrush as SolidBrush;
				// Alpha is scaled and truncated: opacity 0.5 on alpha 255 gives 127. Because the
				// product goes to Color.FromArgb, an opacity above 1 that pushes alpha past 255
				// throws ArgumentException.
				sb.Color = Color.FromArgb(
					(int) (opacity * sb.Color.A), sb.Color);
				return sb;
			}
			return fillBrush;
		}

		public static void ApplyStrokeAttributes(Pen pen, StrokeAttributes strokeAttr)
		{
			// A miter limit of -1 means "not set", so the pen keeps its own limit. Line joins are
			// compared and copied as their numeric values.
			if (strokeAttr.MiterLimit != -1.0f)
			{
				pen.MiterLimit = strokeAttr.MiterLimit;
			}
			if  ((int) pen.LineJoin != (int) strokeAttr.LineJoin)
			{
				pen.LineJoin = (LineJoin) strokeAttr.LineJoin;
			}
		}

		public static bool ShouldApplyStrokeAttributes(StrokeAttributes strokeAttr, Pen pen)
		{
			// Returns true exactly when ApplyStrokeAttributes would change the pen, so callers can
			// skip cloning or changing a pen that already matches.
			return (strokeAttr.MiterLimit != -1.0f && strokeAttr.MiterLimit != pen.MiterLimit) ||
				(int)pen.LineJoin != (int)strokeAttr.LineJoin;
		}

		public static RectangleF ParseRectangleF(string value)
		{
			// One part sets all four fields, and two parts reuse X and Y as width and height.
			// Otherwise parts 3 and 4 are read, so exactly three parts throws
			// IndexOutOfRangeException and any parts past four are ignored.
			string[] sP = value.Split(',');
			RectangleF rc = new RectangleF();
			rc.X = ParseFloat(sP[0]);
			if (sP.Length == 1)
			{
				rc.Y = rc.X;
				rc.Width = rc.X;
				rc.Height = rc.X;
			}
			else
			{
				rc.Y = ParseFloat(sP[1]);
				if (sP.Length == 2)
				{
					rc.Width = rc.X;
					rc.Height = rc.Y;
				}
				else
				{
					rc.Width = ParseFloat(sP[2]);
					rc.Height = ParseFloat(sP[3]);
				}
			}
			return rc;
		}

		/// <summary>
		/// Read a number, skipping leading blanks and one
		/// trailing separator (',' or ' ')
		/// </summary>
		public static float ReadNumber(string path, ref int i)
		{
			// Skips spaces and tabs only; newlines are not skipped here.
			while (i < path.Length)
			{
				char cw = path[i];
				if (cw != ' ' && cw != '\t')
					break;
				i++;
			}

			int iEnd = i;
			for(;;)
			{
				if (iEnd >= path.Length)
					break;
			
				char c = path[iEnd];

				// Digits, '.' and 'e' belong to the number. '-' counts only as the first character
				// or right after 'e', so "12.5e-3,7" from index 0 reads 12.5e-3 and leaves i at 8,
				// past the comma.
				if ((c >= '0' && c <= '9') || c == '.' || c == 'e')
				{
					iEnd++;
				}
				else if (c == '-' && (iEnd == i || path[iEnd-1] == 'e'))
				{
					iEnd++;
				}
				else
				{
					break;
				}
			}

			// An empty token, for example when i starts on a letter, makes ParseFloat throw
			// FormatException.
			string fp = path.Substring(i, iEnd - i);

			float pointPart = ParseFloat(fp);

			i = iEnd;

			if (i < path.Length && (path[i] == ',' || path[i] == ' '))
				i++;

			return pointPart;
		}

		public static PointF ReadPointF(string path, ref int i, char cMarker, PointF ptCurr)
		{
		    float x, y;
		    int start;

		    x = VectorUtils.ReadNumber(path, ref i);
		    // After x, every character that cannot start a number is skipped, so extra blanks or
		    // commas between x and y are tolerated. A '-' counts as a number start only when it
		    // sits directly at the skip start.
		    start = i;
		    while (i < path.Length)
		    {
		        char c = path[i];
		        if ((c >= '0' && c <= '9') || c == '.' || (c == '-' && i == start))
		            break;
		        i++;
		    }
		    y = VectorUtils.ReadNumber(path, ref i);

			//see if this is relative or absolute
		    if (cMarker >= 'A' && cMarker <= 'Z')
		    {
		        return new PointF(x, y);
		    }
		    else
		    {
		        // With a lowercase marker, both coordinates are offsets from ptCurr: "5,-3" after
		        // a current point of (10,10) gives (15,7).
		        return new PointF(x + ptCurr.X, y + ptCurr.Y);
		    }
		}
		
		
		public static Point ReadPoint(string path, ref int i, char cMarker, PointF ptCurr)
		{
		    float x, y;
		    int start;

		    x = VectorUtils.ReadNumber(path, ref i);
		    start = i;
		    while (i < path.Length)
		    {
		        char c = path[i];
		        if ((c >= '0' && c <= '9') || c == '.' || (c == '-' && i == start))
		            break;
		        i++;
		    }
		    y = VectorUtils.ReadNumber(path, ref i);
 
			//see if this is relative or absolute
			if (cMarker >= 'A' && cMarker <= 'Z')
			{
				// Coordinates are truncated toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
				return new Point((int) x, (int) y);
			}
			else
			{
				// The relative sum is taken in float before truncation, so 0.6 added to a current
				// X of 0.6 gives 1, not 0.
				return new Point((int) (x + ptCurr.X), (int) (y + ptCurr.Y));
			}
		}

		public static RectangleF ApplyMargin(RectangleF target,
			RectangleF margins)
		{
			// Left and Top shift the origin and shrink the size. Width and Height act as right and
			// bottom margins and only shrink the size. Margins (2,3,4,5) on (0,0,100,100) give
			// (2,3,94,92).
			if (margins.Left != 0.0f) 
			{
				target.X += margins.Left;
				target.Width -= margins.Left;
			}
			if (margins.Top != 0.0f) 
			{
				target.Y += margins.Top;
				target.Height -= margins.Top;
			}
			if (margins.Width != 0.0f) 
			{
				target.Width -= margins.Width;
			}
			if (margins.Height != 0.0f) 
			{
				target.Height -= margins.Height;
			}
			return target;
		}

		public static GraphicsPath ParsePath(string text)
		{
			GraphicsPath gp = new GraphicsPath();

			#region Description
			/* Parameter key:
			* (wsp)+  = 1 whitespace characters (" " | #x9 | #xA | #xC | #xD)
			* (wsp)*  = 0 or more...
			* (wsp)?  = 0 or 1...
			* (comma-wsp)?
			* comma-wsp:
			* 	(wsp+ comma? wsp*) | (comma wsp*)
			* coordinate-pair
			* 	coordinate comma-wsp coordinate
			* coordinate
			* 	number
			*
			* INSTRUCTION (data):
			* M = absolute moveto command: Coordinate
			* m = relative moveto command: x y
			* L = absolute lineto command: Coordinate
			* l = relative lineto command: x y
			* H = absolute horiz command: x coordinate
			* h = relative horiz command: x length
			* V = absolute vert command: y coordinate
			* v = relative vert command: y length
			* C = absolute curveto command: Coordinate Coordinate Coordinate
			* c = relative curveto command: cx1 cy1 cx2 cy2 x y
			* S = absolute smooth curveto command: Coordinate Coordinate
			* s = relative smooth curveto command: cx2 cy2 x y
			* B = absolute arc command: x y width height start-angle sweep-angle
			* b = relative arc command: x y width height start-angle sweep-angle
			* Z = closepath
			* z = closepath
			* A number without a command repeats the previous command.
			*/
			#endregion

			// For relative coordinates
			PointF ptCurr = new PointF();

			// True until the first move command, so only later moves call StartFigure and the
			// first one does not create an empty figure.
			bool bBegin = true;

			// The last command letter, which a bare number repeats. Whitespace continues before
			// the marker is updated, so blanks do not reset it.
			char cMarker = '\0';

			PointF pt1;
			// Holds the second control point of the last curve (for arcs, the size pair), so a
			// following smooth curve can mirror it. Before any curve it is (0,0).
			PointF pt2 = new PointF();
			PointF pt = new PointF();

			int i = 0;
			int iMax = text.Length;

			for(;;)
			{
				if (i >= iMax)
					break;

				char c = text[i];
				// a number without a command repeats the previous command
				if (c >= '0' && c <= '9' && cMarker != '\0' && cMarker != 'Z' && cMarker != 'z')
					c = cMarker;
				else
					i++;

				switch (c)
				{
					case ' ':
					case '\t':
					case '\n':
					case '\r':
						continue;

					//move
					case 'M':
					case 'm':
						//start a new figure
						if (!bBegin)
							gp.StartFigure();
						// The new current point is only recorded here; nothing is added to the
						// path until a drawing command follows.
						ptCurr = ReadPointF(text, ref i, c, ptCurr);
						bBegin = false;
						break;

					//line
					case 'L':
					case 'l':
						pt = ReadPointF(text, ref i, c, ptCurr);

						//draw a line
						gp.AddLine(ptCurr, pt);
						ptCurr = pt;
						break;

					//smooth bezier curve
					case 'S':
					case 's':
					{
						// first control point mirrors the previous second one
						PointF diff = new PointF(pt2.X - ptCurr.X, pt2.Y - ptCurr.Y);
						// Mirrors the previous control point through the current point: ptCurr
						// (10,10) and previous pt2 (8,6) give pt1 (12,14).
						pt1 = new PointF(ptCurr.X - diff.X, ptCurr.Y - diff.Y);
						// Both points are read relative to the same ptCurr, because ptCurr only
						// moves after the curve is added.
						pt2 = ReadPointF(text, ref i, c, ptCurr);
						pt = ReadPointF(text, ref i, c, ptCurr);

						gp.AddBezier(ptCurr, pt1, pt2, pt);
						ptCurr = pt;
						break;
					}

					//horizontal line
					case 'H':
					case 'h':
						// pt is reused between commands, so the Y coordinate must be reset to the
						// current row before X is read.
						pt.Y = ptCurr.Y;
						pt.X = VectorUtils.ReadNumber(text, ref i);
						if (c == 'h')
							pt.X += ptCurr.X;
						gp.AddLine(ptCurr, pt);
						ptCurr = pt;
						break;

					//vertical line
					case 'V':
					case 'v':
						pt.X = ptCurr.X;
						pt.Y = VectorUtils.ReadNumber(text, ref i);
						if (c == 'v')
							pt.Y += ptCurr.Y;
						gp.AddLine(ptCurr, pt);
						ptCurr = pt;
						break;

					case 'B':
					case 'b':
					{
						// Marker B = absolute, b = relative
						pt1 = ReadPointF(text, ref i, c, ptCurr);
						// Read as a point, the size pair gets ptCurr added under the lowercase
						// marker, just like the position pair.
						pt2 = ReadPointF(text, ref i, c, ptCurr);

						// sweep angles
						float angStart = VectorUtils.ReadNumber(text, ref i);
						float angSweep = VectorUtils.ReadNumber(text, ref i);

						gp.AddArc(new RectangleF(pt1.X, pt1.Y, pt2.X, pt2.Y), angStart, angSweep);
						// The new current point is the arc's end, found from half the width as
						// radius: rectangle (0,0,20,20), start 0, sweep 90 give center (10,10) and
						// end angle 90 degrees, so ptCurr becomes (10,20) with y pointing down.
						float radius = pt2.X / 2;
						float xCenter = pt1.X + radius;
						float yCenter = pt1.Y + radius;

						angStart += angSweep;
						angStart = (float) AngleGeometry.DegreesToRadians(angStart);

						ptCurr.X = xCenter + (float) (radius * Math.Cos(angStart));
						ptCurr.Y = yCenter + (float) (radius * Math.Sin(angStart));
						break;
					}

					//bezier curve
					case 'C':
					case 'c':
						// four corners required (starting point from 
						// line above)
						pt1 = ReadPointF(text, ref i, c, ptCurr);
						// As with S, all three points are offsets from the one starting ptCurr
						// under a lowercase marker.
						pt2 = ReadPointF(text, ref i, c, ptCurr);
						pt = ReadPointF(text, ref i, c, ptCurr);

						gp.AddBezier(ptCurr, pt1, pt2, pt);
						ptCurr = pt;
						break;

					case 'Z':
					case 'z':
						gp.CloseFigure();
						// Skips trailing spaces so a following digit is not taken as a repeat of
						// Z, which the repeat rule excludes anyway.
						while (i < iMax && text[i] == ' ')
							i++;
						break;

					default:
						// Any character that is not a known command or blank ends parsing with
						// NotSupportedException, giving both the character and its code.
						throw new NotSupportedException(
							string.Format(
							"Invalid Path Marker [{0}] [{1}]", c, (int) c));
				}
				cMarker = c;
			}
			
			return gp;

		}

		public static PointF[] ParsePointsF(string text)
		{
			PointF pt;
			
			int i = 0;
			int iMax = text.Length;

			List<PointF> plist = new List<PointF>();

			pt = new PointF();

			for(;;)
			{
				if (i >= iMax)
					break;
				// The uppercase marker keeps every point absolute, so the previous point passed in
				// has no effect. "1,2 3,4" gives (1,2) and (3,4).
				pt = ReadPointF(text, ref i, 'A', pt);
				plist.Add(pt);
			}
			return plist.ToArray();
		}

		public static Point[] ParsePoints(string text)
		{
			Point pt;
			
			int i = 0;
			int iMax = text.Length;

			List<Point> plist = new List<Point>();
			
			pt = new Point();

			for(;;)
			{
				if (i >= iMax)
					break;
				pt = ReadPoint(text, ref i, 'A', (PointF) pt);
				plist.Add(pt);
			}
			return plist.ToArray();
		}

		#region Swap Helpers

		public static void Swap(ref int n1, ref int n2)
		{
			int n3 = n1;
			n1 = n2;
			n2 = n3;
		}

		public static void Swap(ref double d1, ref double d2)
		{
			double d3 = d1;
			d1 = d2;
			d2 = d3;
		}
	
		public static void Swap(ref PointF pf1, ref PointF pf2)
		{
			PointF pf3 = pf1;
			pf1 = pf2;
			pf2 = pf3;
		}

		public static void Swap(ref Point p1, ref Point p2)
		{
			Point p3 = p1;
			p1 = p2;
			p2 = p3;
		}

		public static void Swap(ref Color clr1, ref Color clr2)
		{
			Color c3 = clr1;
			clr1 = clr2;
			clr2 = c3;
		}
		#endregion // Swap Helpers

		#region Distance and Angle Methods

		public static float Distance(PointF pt1, PointF pt2)
		{
			
			float dx = pt1.X - pt2.X;
			float dy = pt1.Y - pt2.Y;
			// Plain Euclidean distance: (0,0) to (3,4) gives 5.
			return (float) Math.Sqrt(dx*dx + dy*dy);
		}

		public static float FindFarCorner(PointF center, RectangleF rect)
		{
			// Starting at 0 means the result is never negative; the largest of the four corner
			// distances wins.
			float max = 0.0f;
			max = Math.Max(max, Distance(center, new PointF(rect.Left, rect.Top)));
			max = Math.Max(max, Distance(center, new PointF(rect.Left, rect.Bottom)));
			max = Math.Max(max, Distance(center, new PointF(rect.Right, rect.Top)));
			max = Math.Max(max, Distance(center, new PointF(rect.Right, rect.Bottom)));
			return max;
		}

		public static double Angle(PointF center, PointF p) 
		{
			// Exact horizontal and vertical cases are answered directly. A point straight left
			// returns -PI rather than the +PI that Atan2 would give, and a point equal to the
			// center throws ArgumentException.
			if (p.Y == center.Y) 
			{
				if (p.X < center.X) 
				{
					return -Math.PI;
				}
				if (p.X > center.X) 
				{
					return 0.0;
				}
				throw new System.ArgumentException();
			}
			if (p.X == center.X) 
			{
				if (p.Y < center.Y) 
				{
					return -Math.PI / 2.0;
				}
				return Math.PI / 2.0;
			}
			return Math.Atan2(p.Y - center.Y, p.X - center.X);
		}
 
		// "place a rectangle within a circle"
		public static PointF FitRectangleInCircle(RectangleF rect, PointF center, float radius, double angle) 
		{
			float max = FindFarCorner(center, rect);
			PointF offset = new PointF();
    		
			// If every corner already lies within the radius, the offset stays (0,0). Otherwise
			// the rectangle is pulled back along the angle by the overshoot: far corner 15, radius
			// 10 and angle 0 give (-5,0).
			if (max > radius) 
			{
				offset.X = (float) (-(Math.Cos(angle) * (max - radius)));
				offset.Y = (float) (-(Math.Sin(angle) * (max - radius)));
			}
			return offset;
		}

		#endregion // Distance and Angle Methods

		#region Timing

		public static long TimerStart()
		{
			long lStart;
			// Returns raw counter ticks, falling back to Stopwatch ticks when kernel32 cannot be
			// loaded; pass the value to TimerStop.
			try { QueryPerformanceCounter(out lStart); }
			catch (Exception e) when (e is EntryPointNotFoundException || e is DllNotFoundException) { lStart = System.Diagnostics.Stopwatch.GetTimestamp(); }
			return lStart;
		}

		public static string TimerStop(long lStart)
		{
			long lEnd;
			try { QueryPerformanceCounter(out lEnd); }
			catch (Exception e) when (e is EntryPointNotFoundException || e is DllNotFoundException) { lEnd = System.Diagnostics.Stopwatch.GetTimestamp(); }
			// Integer math truncates to whole milliseconds: a difference of 25,000,000 ticks at
			// 10,000,000 per second gives "2500 ms".
			long ln = ((lEnd - lStart) * 1000) / mn;
			return string.Format("{0} ms", ln);		
		}
		#endregion // Timing

		#region Internal Functions
		internal static int MultiplyDivide(int value, int multiplier, int divisor)
		{
			// The product is formed in long so it cannot overflow: 100000 * 50000 / 10000 gives
			// 500000. A zero divisor throws DivideByZeroException.
			long ln = (long) value * multiplier;
			return (int) (ln / divisor);
		}

		internal static System.Drawing.PointF ParseCoordinatePair(string text)
		{
			string[] sP = text.Split(',');
			// Needs at least one comma; the parts are read with invariant culture.
			return new PointF(ParseFloat(sP[0]), ParseFloat(sP[1]));
		}

		internal static void NormalizeRectangleToCenter(ref Rectangle rect, out int centerX, out int centerY, out int radiusX, out int radiusY, bool square)
		{
			int n;
			// The longer side is cut to the shorter one and the rectangle is re-centered. Both
			// sides are then rounded down to a multiple of 4: (0,0,103,50) becomes (26,0,48,48),
			// with radius 24 and center (50,24).
			if (square)
			{
				if (rect.Width >= rect.Height)
				{
					n = (rect.Width - rect.Height) / 2;
					rect.Width = rect.Height;
					rect.X += n;
				}
				else
				{
					n = (rect.Height - rect.Width) / 2;
					rect.Height = rect.Width;
					rect.Y += n;
				}
			}
			rect.Width = rect.Width - rect.Width % 4;
			rect.Height = rect.Height - rect.Height % 4;
			radiusX = rect.Width / 2;
			radiusY = rect.Height / 2;
			centerX = (rect.Right + rect.Left) / 2;
			centerY = (rect.Top + rect.Bottom) / 2;
		}


		/// <summary>
		/// Only NaN is replaced; infinities pass through.
		/// </summary>
		internal static double NaNToZero(double value)
		{
			if (!double.IsNaN(value))
			{
				return value;
			}
			return 0.0;
		}

		internal static string ExtractAttributeValue(string text, int startIndex)
		{
			int n;
			// The value starts just after the first '=' at or past startIndex.
			int n1 = text.IndexOf('=', startIndex) + 1;
			// A braced value is taken up to and including the next '}'. "a={1,2},b=3}" from 0
			// gives "{1,2}". A plain value runs up to the next ',' or '}', and if neither exists
			// Substring throws ArgumentOutOfRangeException.
			if (text[n1] == '{')
			{
				n = text.IndexOf('}', n1) + 1;
			}
			else
			{
				n = text.IndexOfAny(new char[]
				{
					',',
					'}'
				}, n1);
			}
			return text.Substring(n1, n - n1);
		}
		#endregion // Internal Functions

		public static RectangleF Bounds(PointF[] points, float strokeThickness)
		{
			float minX = float.MaxValue;
			float minY = float.MaxValue;
			float maxX = float.MinValue;
			float maxY = float.MinValue;
			for (int i = 0; i < points.Length; i++)
			{
				PointF pt = points[i];
				minX = Math.Min(minX, pt.X);
				minY = Math.Min(minY, pt.Y);
				maxX = Math.Max(maxX, pt.X);
				maxY = Math.Max(maxY, pt.Y);
			}
			// Thicker strokes widen the box by half the thickness at the minimum side and the full
			// thickness at the maximum side. Points (0,0) and (10,10) with thickness 4 give
			// (-2,-2,16,16).
			if (strokeThickness > 1.0f)
			{
				minX -= strokeThickness / 2;
				minY -= strokeThickness / 2;
				maxX += strokeThickness;
				maxY += strokeThickness;
			}
			return new RectangleF(minX, minY,
				maxX - minX, maxY - minY);
		}

		public static RectangleF Bounds(Point[] points, float strokeThickness)
		{
			// Unlike the PointF overload, null or empty input returns RectangleF.Empty.
			if (points != null && points.Length > 0)
			{
				float minX = float.MaxValue;
				float minY = float.MaxValue;
				float maxX = float.MinValue;
				float maxY = float.MinValue;
				for (int i = 0; i < points.Length; i++)
				{
					Point pt = points[i];
					minX = Math.Min(minX, pt.X);
					minY = Math.Min(minY, pt.Y);
					maxX = Math.Max(maxX, pt.X);
					maxY = Math.Max(maxY, pt.Y);
				}
				if (strokeThickness > 1.0f)
				{
					minX -= strokeThickness / 2;
					minY -= strokeThickness / 2;
					maxX += strokeThickness;
					maxY += strokeThickness;
				}
				return new RectangleF(minX, minY,
					maxX - minX, maxY - minY);
			}
			else
			{
				return RectangleF.Empty;
			}
		}
		

		#region Additional Parsing/Helpers
		public static float ParseFloat(string value)
		{
			// Invariant culture makes "1.5" read the same on every machine locale, whatever its
			// decimal separator.
			return float.Parse(value, CultureInfo.InvariantCulture.NumberFormat);
		}

		public static double ParseDouble(string value)
		{
			return double.Parse(value, CultureInfo.InvariantCulture);
		}
		#endregion // Additional Parsing/Helpers
	}
}
