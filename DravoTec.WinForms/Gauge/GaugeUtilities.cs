/*
 * Static helpers for the gauge controls. They check cultures, prepare persistence, map gauge types
 * to style targets, paint a placeholder frame, bind calculated values, find and create files, do
 * matrix and angle geometry, and build tooltip labels. The class holds no state, so the methods
 * can be called in any order. A few methods build on each other: ComputeFitMatrix goes through the
 * private Create, IsIdentityMatrix uses MatricesEqual, and NearestAngle uses Distance.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Text;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.CalculatedValues;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge
{
	#region Utils: GaugeUtilities
	internal class GaugeUtilities
	{
		/// <summary>
		/// A null culture is accepted without any check, and only neutral cultures are rejected.
		/// </summary>
		public static void ValidateCulture(CultureInfo culture)
		{
			if (culture == null)
			{
				return;
			}

			if (culture.IsNeutralCulture)
			{
				throw new ArgumentException("The culture is neutral. Therefore, it cannot be used in formatting and parsing.");
			}
		}

		/// <summary>
		/// A string of only whitespace is not blank.
		/// </summary>
		public static bool IsBlank(string s)
		{
			return ((s == null) || (s == string.Empty));
		}

		public static void SaveGauge(IPersistBase ipb, FileFormat ff, BaseGauge gauge)
		{
			PersistObject(ipb, ff, gauge, gauge.GetType().Name);
		}

		/// <summary>
		/// Both template formats map to Template contents, and every other FileFormat value gets
		/// Settings. Contents and version are set on ipb before Start is called, so they are in
		/// place when it runs.
		/// </summary>
		internal static void PersistObject(IPersistBase ipb, FileFormat ff, object obj, string rootDocumentElementName)
		{
			FileContents contents;

			switch (ff)
			{
				case FileFormat.XmlTemplate:
					contents = FileContents.Template;
					break;

				case FileFormat.BinaryTemplate:
					contents = FileContents.Template;
					break;

				default:
					contents = FileContents.Settings;
					break;
			}

			ipb.FileContents = (int)contents;
			ipb.FileVersion = 8;
			ipb.Start(obj, rootDocumentElementName);
		}

		/// <summary>
		/// Types are compared exactly, so a subclass of RadialGauge, or any other type, throws.
		/// </summary>
		public static Customization.StyleTargetTypes GetStyleTargetType(Type target)
		{
			if (target == typeof(RadialGauge))
			{
				return Customization.StyleTargetTypes.RadialGauge;

			}

			else if (target == typeof(VerticalGauge))
			{
				return Customization.StyleTargetTypes.VerticalGauge;

			}

			else if (target == typeof(HorizontalGauge))
			{
				return Customization.StyleTargetTypes.HorizontalGauge;
			}

			else if (target == typeof(DigitalPanel))
			{
				return Customization.StyleTargetTypes.DigitalPanel;
			}


			else
			{
				throw new ArgumentException("Invalid target.");
			}
		}

		/// <summary>
		/// The graphics state is saved first, and Restore at the end undoes the Smooth change.
		/// </summary>
		public static void PaintRectangleFrame(IGraphicsEx gdi, RectangleF bounds, float penWidth)
		{
			object gs = gdi.Save();

			// Antialiasing is switched on for shapes and text, and of the current flags only
			// UsePrimitives is kept.
			gdi.Smooth = (SmoothFlags.TextAntialias | SmoothFlags.UseAntialias) | (gdi.Smooth & SmoothFlags.UsePrimitives);

			using (Brush brush = new SolidBrush(Color.White))
			{
				gdi.PaintRectangle(brush, null, bounds.X, bounds.Y, bounds.Width, bounds.Height);
			}

			using (Pen p = new Pen(Color.Red, penWidth))
			{
				gdi.DrawLine(p, bounds.X, bounds.Y, bounds.Width + bounds.X, bounds.Height + bounds.Y);
			}

			// The black round-joined outline is drawn last, so it covers the ends of the red
			// diagonal at the corners.
			using (Pen darkPen = new Pen(Color.Black, penWidth))
			{
				darkPen.LineJoin = LineJoin.Round;

				gdi.PaintRectangle(null, darkPen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
			}

			gdi.Restore(gs);
		}

		/// <summary>
		/// A null value does nothing. A value whose source is this indicator is rejected, and so is
		/// a value that already has any target, even the same indicator.
		/// </summary>
		public static void BindTargetValue(IIndicator indicator, CalculatedValue value)
		{
			if (value == null)
			{
				return;
			}

			if (value.SourceValue == indicator)
			{
				throw new ArgumentException("Recursion detected.");
			}

			if (value.TargetValue != null)
			{
				throw new ArgumentException("A calculated value cannot have more than one target value.");
			}

			value.TargetValue = indicator;
		}

		/// <summary>
		/// Folders are searched in this order: the ShareUtils assembly folder, the install path's
		/// bin, the current directory, then the assembly folders. The first folder that holds
		/// filePath wins, and null is returned if none does.
		/// </summary>
		public static FileInfo FindFileInDirectories(string filePath)
		{
			string location = null;

			ArrayList folders = new ArrayList();

			// If one Add throws, the folders after it are skipped, but the folders already added
			// are still searched.
			try
			{
				folders.Add(new FileInfo(typeof(ShareUtils).Assembly.Location).Directory);
				folders.Add(new DirectoryInfo(Path.Combine(Singleton<ChartProductInfo>.Instance.InstallPath, "bin")));
				folders.Add(new DirectoryInfo(Directory.GetCurrentDirectory()));
				folders.AddRange(ShareUtils.GetAssemblyFolders());
			}
			catch (Exception)
			{
			}

			foreach (DirectoryInfo folder in folders)
			{
				if (folder == null)
				{
					continue;
				}

				location = Path.Combine(folder.FullName, filePath);

				if (File.Exists(location))
				{
					return new FileInfo(location);
				}
			}

			return null;
		}

		public static string DescribeRange(IRange rr)
		{
			return String.Format("{0} ({1}, {2})", rr.GetType().Name, rr.Min, rr.Max);
		}

		/// <summary>
		/// Floats are compared exactly, and m2 must have at least as many elements as m1.
		/// </summary>
		public static bool MatricesEqual(Matrix m1, Matrix m2)
		{
			for (int i = 0; i < m1.Elements.Length; i++)
			{
				if (m1.Elements[i] != m2.Elements[i])
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// A new Matrix is the identity. Because equality is exact, an element that is off by a
		/// rounding error counts as not identity.
		/// </summary>
		public static bool IsIdentityMatrix(Matrix m1)
		{
			bool result;

			using (Matrix m2 = new Matrix())
			{
				m2.Reset();

				result = GaugeUtilities.MatricesEqual(m1, m2);
			}

			return result;
		}

		/// <summary>
		/// For the identity matrix this gives "1,0,0,1,0,0"; the trailing comma is cut off at the
		/// end.
		/// </summary>
		public static string MatrixToString(Matrix matrix)
		{
			StringBuilder sb = new StringBuilder();

			foreach (float f in matrix.Elements)
			{
				sb.Append(f);
				sb.Append(",");
			}

			sb.Length -= 1;

			return sb.ToString();
		}

		public static FileInfo GetLogFile(string appName)
		{
			return CreateLogFile(appName, true);
		}

		/// <summary>
		/// Creates the Log folder under the install path if needed and names the file
		/// appName.version.log. Any failure returns null. A failure to delete the old file is
		/// ignored, and the FileInfo is still returned.
		/// </summary>
		public static FileInfo CreateLogFile(string appName, bool deleteOld)
		{
			try
			{
				string initDir = Path.Combine(Singleton<ChartProductInfo>.Instance.InstallPath, "Log");

				if (!Directory.Exists(initDir))
				{
					Directory.CreateDirectory(initDir);
				}

				string path = Path.Combine(initDir, String.Format("{0}.{1}.log", appName, AssemblyMetadata.GetInstance().GetVersion()));

				if (deleteOld)
				{
					try
					{
						if (File.Exists(path))
						{
							File.Delete(path);
						}
					}
					catch (Exception)
					{
					}
				}

				return new FileInfo(path);
			}
			catch
			{

			}

			return null;
		}

		/// <summary>
		/// RadialScale gets Needle and Marker, and any other type gets Filler and Marker.
		/// </summary>
		public static Type[] GetRelatedTypes(Type type)
		{
			if (type == typeof(RadialScale))
			{
				return new Type[] { typeof(Needle), typeof(Marker) };
			}
			else
			{
				return new Type[] { typeof(Filler), typeof(Marker) };
			}


		}

		/// <summary>
		/// The three angles become RadialPoints with first argument 1, and their Cartesian
		/// distances to a2 are compared. a is returned only when it is strictly closer to a2 than
		/// a1 is, so a tie returns a1.
		/// </summary>
		public static float NearestAngle(float a, float a1, float a2)
		{
			RadialPoint cp = new RadialPoint(1, a);
			RadialPoint cp1 = new RadialPoint(1, a1);
			RadialPoint cp2 = new RadialPoint(1, a2);

			if (Distance(cp.CartesianCoordinate, cp2.CartesianCoordinate) < Distance(cp1.CartesianCoordinate, cp2.CartesianCoordinate))
			{
				return a;
			}

			return a1;
		}

		public static float Distance(PointF a, PointF a1)
		{
			return (float)Math.Sqrt((a.X - a1.X) * (a.X - a1.X) + (a.Y - a1.Y) * (a.Y - a1.Y));
		}

		/// <summary>
		/// Ordering each coordinate gives the same result as averaging. For (4,0) and (0,2) the
		/// result is (2,1).
		/// </summary>
		public static PointF Midpoint(PointF point1, PointF point2)
		{
			float xMin = point1.X;
			float yMin = point1.Y;
			float xMax = point2.X;
			float yMax = point2.Y;

			if (xMin > xMax)
			{
				ShareUtils.Swap(ref xMin, ref xMax);
			}
			
			if (yMin > yMax)
			{
				ShareUtils.Swap(ref yMin, ref yMax);
			}

			return new PointF((xMax - xMin) / 2 + xMin, (yMax - yMin) / 2 + yMin);

			
		}

		/// <summary>
		/// The shorter side sets both scales, so the fit keeps its aspect. For bounds 200x100 the
		/// scale is (50,50) and the translation is (100,-50).
		/// </summary>
		public static Matrix ComputeFitMatrix(RectangleF bounds)
		{
			float minSide = Math.Min(bounds.Width, bounds.Height);

			return Create(bounds, minSide, minSide);
		}

		/// <summary>
		/// Only the top-left corner is moved. The size is scaled by the length of the transformed
		/// unit vector from (0,0) to (1,0), and that one factor is used for both width and height.
		/// </summary>
		public static RectangleF TransformRectangle(Matrix cw, RectangleF rect)
		{
			PointF[] ptf = new PointF[3]
			{
				new PointF(rect.X, rect.Y),
				PointF.Empty,
				new PointF(1, 0)
			};

			cw.TransformPoints(ptf);

			PointF point = ptf[0];

			float scale = Distance(ptf[1], ptf[2]);

			return new RectangleF(point, new SizeF(rect.Width * scale, rect.Height * scale));
		}

		/// <summary>
		/// The midpoint comes from the bounds' size, not their location. Translate and Scale
		/// prepend by default, so points are scaled first and then translated.
		/// </summary>
		private static Matrix Create(RectangleF bounds, float width, float height)
		{
			PointF midPoint = new PointF(bounds.Width / 2, bounds.Height / 2);

			Matrix result = ShareUtils.CreateInvertedMatrix();

			result.Translate(midPoint.X, -midPoint.Y);

			result.Scale(width / 2, height / 2);

			return result;
		}

		/// <summary>
		/// 180 gives π; ToDegrees reverses this.
		/// </summary>
		public static double ToRadians(float a)
		{
			return (a * Math.PI) / 180;
		}

		public static float ToDegrees(double a)
		{
			return (float)(a * 180 / Math.PI);
		}

		/// <summary>
		/// A global setting picks between the target's ToString and evaluating its ToolTip text as
		/// a macro against the target.
		/// </summary>
		public static string GetHitTestLabel(IHitTestTarget hitTestTarget)
		{
			string result = null;

			if (GaugeSettings.GetInstance().GetUseToStringForToolTip())
			{
				result = hitTestTarget.ToString();
			}
			else
			{
				MacroEvaluator k = new MacroEvaluator(hitTestTarget.ToolTip, hitTestTarget);

				result = k.Evaluate();
			}

			return result;
		}

		public GaugeUtilities()
		{
		}
	} 

	#endregion // Utils: GaugeUtilities

}
