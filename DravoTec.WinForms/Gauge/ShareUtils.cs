/*
 * Static helpers for gauge drawing and design-time support: normalizing angles, computing a
 * point's direction angle by quadrant, converting a pixel count through an inverted transform, and
 * loading embedded images and string resources. Every resource lookup goes through
 * GetACorePublicType, whose namespace and assembly form the "{namespace}.Res.{name}" manifest
 * name. ReduceAngle is the common normalizer that maps any angle into the range from 0 up to but
 * not including 360.
 */
namespace DravoTec.WinForms.Gauge
{
	using System;
	using System.Drawing;
	using System.Reflection;
	using System.ComponentModel;
	using System.Drawing.Drawing2D;
	using System.IO;

	public partial class ShareUtils
	{
		public const string AssemblyCulture = "Culture=neutral";
		public const string AssemblyStrongName = "PublicKeyToken=a1878e2052c08dce";
		public const string AssemblyNameSuffix = "Culture=neutral, PublicKeyToken=a1878e2052c08dce, Version = 8.0.0.0";
		public const string DesignerAssemblyFileName = "DravoTec.Designer.Gauge.8";
		public const string DesignerNamespace = "DravoTec.Designer.Gauge";
		/// <summary>
		/// Full display name that GetDesignerAssembly passes to Assembly.Load, so it must match the
		/// designer assembly's identity exactly.
		/// </summary>
		public const string DesignerAssemblyName = "DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce";

		/// <summary>
		/// Maps the segment from (0,0) to (pixelCount,0) back through the inverse of matrix and
		/// returns its length between the two mapped points, i.e. how many untransformed units span
		/// pixelCount device pixels; with a uniform scale of 2, 10 pixels gives 5.
		/// </summary>
		public static float ComputePixelSize(int pixelCount, Matrix matrix)
		{
			System.Drawing.PointF[] buffer = new PointF[2]{
				new PointF(0, 0), 
			new PointF(pixelCount, 0)
			};
			// Inverts a clone so the caller's matrix keeps its value; the finally block disposes
			// the clone even if inversion throws.
			Matrix matrix2 = matrix.Clone();
			try
			{
				matrix2.Invert();
				matrix2.TransformPoints(buffer);
			}
			finally
			{
				if (matrix2 != null)
				{
					matrix2.Dispose();
				}
			}
			return VectorialEngine.VectorUtils.Distance(buffer[0], buffer[1]);
		}

		public static bool IsNumberType(Type type)
		{
			// Only these five exact types count; long, byte or nullable forms return false.
			return (((type == typeof(int)) || (type == typeof(float))) || ((type == typeof(double)) || (type == typeof(decimal)))) || (type == typeof(short));
		}

		/// <summary>
		/// Serves as the anchor whose namespace and assembly locate the embedded resources below.
		/// </summary>
		public static Type GetACorePublicType()
		{return typeof(CharacterSets);
		}

		public static object ProcessContextInstance(object contextInstance)
		{
			return contextInstance;
		}

		public static Stream GetResourceStream(string resourceName)
		{
			string name;
			// A resource name "Dial" becomes "<namespace of CharacterSets>.Res.Dial";
			// GetManifestResourceStream returns null when no resource has that name.
			name = string.Format("{0}.Res.{1}", GetACorePublicType().Namespace, resourceName);
			return GetACorePublicType().Assembly.GetManifestResourceStream(name);
		}

		public static Bitmap GetResourceBitmap(string resourceName)
		{
			Stream stream;
			// The ".png" suffix is added here, and a missing image throws instead of returning
			// null.
			stream = GetResourceStream(string.Format("{0}.png", resourceName));
			if (stream == null)
			{
				throw new InvalidOperationException(string.Format("The image resource was not found. Name: {0} ", resourceName));
			}
			return new Bitmap(stream);
		}

		public static float ReduceAngle(double angle)
		{
			double num;
			// IEEERemainder gives a value in [-180,180], so adding 360 to negatives yields
			// [0,360): 370 becomes 10, 190 gives -170 and then 190, -90 gives 270.
			num = System.Math.IEEERemainder(angle, 360);
			if (num < 0)
			{
				num += 360;
			}
			return (float)num;
		}

		public static float ReduceAngle(float angle)
		{
			return ReduceAngle((double)angle);
		}

		/// <summary>
		/// Exactly 360 or -360 is kept so a full sweep does not collapse to zero; other values use
		/// %, which keeps the sign: 450 gives 90, -450 gives -90, 720 gives 0.
		/// </summary>
		public static float ReduceSweepAngle(float sweepAngle)
		{
			if (sweepAngle == -360)
			{
				return -360;
			}
			if (sweepAngle == 360)
			{
				return 360;
			}
			return sweepAngle % 360;
		}

		/// <summary>
		/// Determines whether the specified property has a BindableAttribute attribute defined with its "Bindable" property set to true.
		/// </summary>
		public static bool IsDataBindable(PropertyDescriptor property)
		{
			// The first BindableAttribute or name-matched attribute found decides the result; the
			// exact type comparison means subclasses of BindableAttribute are not recognized.
			foreach (Attribute attribute in property.Attributes)
			{
				if (attribute.GetType() == typeof(BindableAttribute))
				{
					BindableAttribute bindableAttribute = (BindableAttribute)attribute;
					return bindableAttribute.Bindable;
				}
				// This attribute is matched by its simple type name only, and its Bindable
				// property is read through reflection and cast to bool.
				if (attribute.GetType().Name == "EldevexBindableAttribute")
				{
					PropertyInfo bindableProperty = attribute.GetType().GetProperty("Bindable");
					return (bool)bindableProperty.GetValue(attribute, new object[0]);
				}
			}
			return false;
		}

		public static Matrix CreateInvertedMatrix()
		{
			// Scales Y by -1, mapping (x,y) to (x,-y).
			return new System.Drawing.Drawing2D.Matrix(1, 0, 0, -1, 0, 0);
		}

		public static System.Resources.ResourceManager CreateResourceManager(string resourceFileName)
		{
			Type acorePublicType = ShareUtils.GetACorePublicType();
			// Uses the same "{namespace}.Res.{name}" base name as GetResourceStream, with
			// case-insensitive key lookups.
			System.Resources.ResourceManager result = new System.Resources.ResourceManager(string.Format("{0}.Res.{1}", acorePublicType.Namespace, resourceFileName), acorePublicType.Assembly);
			result.IgnoreCase = true;
			return result;
		}

		public static int GetDecimalsCount(float value)
		{
			DecimalPlacesCounter counter = new DecimalPlacesCounter(value);
			return counter.GetDecimalPlaces();
		}

		public static int GetDecimalsCount(double value)
		{
			DecimalPlacesCounter counter = new DecimalPlacesCounter(value);
			return counter.GetDecimalPlaces();
		}

		/// <summary>
		/// Returns the direction of pt from the origin in degrees within [0,360), counted from
		/// positive X toward positive Y; the origin itself yields 90.
		/// </summary>
		public static float GetAngle(PointF pt)
		{
			float num;
			// Points on an axis are answered directly, which also avoids dividing by a zero X
			// below.
			if (pt.X == 0)
			{
				if (pt.Y < 0)
				{
					return 270;
				}
				return 90;
			}
			else
			{
				if (pt.Y == 0)
				{
					if (pt.X >= 0)
					{
						return 0;
					}
					return 180;
				}
				// Atan only covers -90 to 90 degrees, so the quadrant is fixed afterwards: (-1,1)
				// gives -45+180=135, (-1,-1) gives 45+180=225, (1,-1) gives -45+360=315.
				num = (float)(System.Math.Atan((double)(pt.Y / pt.X)) * 57.29577951308232);
				if (pt.X < 0)
				{
					num += 180;
				}
				else if (pt.Y < 0)
				{
					num += 360;
				}
				// A tiny negative angle plus 360 can round to exactly 360 in float, so it is
				// folded to 0.
				if (num == 360)
				{
					return 0;
				}
				return num;
			}
		}
	}
}
